/*
 * Lets an operator enrol a fingerprint for an examiner of a chosen paper and store it. Load starts
 * the shared fingerprint engine once and binds the paper list. Each paper change runs
 * LoadExaminers, which rebuilds the examiner list and the list of stored fingerprints from the
 * paper's records. Capture enrols a print into the pending pair captured/capturedFor, which waits
 * until Save writes it as a new biometric record or as an update and then reloads the lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Neurotec.Biometrics;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    public partial class frmExaminerBiometricCapture : Form
    {
        /// <summary>
        /// Replaced by the selected paper's records in LoadExaminers; btnSave_Click adds new
        /// biometric records through whichever instance is current.
        /// </summary>
        private UserDatabase _userDB = new UserDatabase();
        /// <summary>
        /// The enrolled print not yet saved; at most one is pending, and LoadExaminers drops it
        /// whenever the lists are rebuilt.
        /// </summary>
        private CData captured;
        /// <summary>
        /// The list record the pending print belongs to, set together with captured and compared by
        /// reference when an examiner is selected.
        /// </summary>
        private tempExaminerBiometricTemplate capturedFor;

        public frmExaminerBiometricCapture()
        {
            InitializeComponent();
        }

        private void frmExaminerBiometricCapture_Load(object sender, EventArgs e)
        {
            try
            {
                // The engine is static and shared, so it is created only on the first load; if
                // creation throws, the engine stays null and the capture button is disabled below.
                if (ContextDataProvider.engine == null)
                    ContextDataProvider.engine = new Nffv(ContextDataProvider.FINGER_SCANNER_DB, ContextDataProvider.FINGER_SCANNER_DB_PASSWORD, ContextDataProvider.FINGER_SCANNER_TYPE);
                ContextDataProvider.isBiometricDeviceConnected = true;
            }
            catch (Exception ex)
            {
                ContextDataProvider.isBiometricDeviceConnected = false;
                MessageBox.Show("The fingerprint scanner could not be started.\r\n" + ex.Message, "Biometric Capture", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            btnCapture.Enabled = ContextDataProvider.isBiometricDeviceConnected;

            cboPaper.DisplayMember = "PaperName";
            cboPaper.ValueMember = "PaperCode";
            // DataSource is set after DisplayMember and ValueMember, so SelectedValue already
            // holds a PaperCode when the selection change reaches LoadExaminers.
            cboPaper.DataSource = ContextDataProvider.GetAllPapers();
        }

        private void cboPaper_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadExaminers();
        }

        /// <summary>
        /// Trim drops the stray space left by an empty OtherName, so "Surname First " becomes
        /// "Surname First".
        /// </summary>
        private static string ExaminerName(tempExaminerBiometricTemplate rec)
        {
            return (rec.Surname + " " + rec.FirstName + " " + rec.OtherName).Trim();
        }

        /// <summary>
        /// Everything is cleared before the paper check, so an empty paper or a failed read leaves
        /// the lists empty and Save disabled.
        /// </summary>
        private void LoadExaminers()
        {
            captured = null;
            capturedFor = null;
            btnSave.Enabled = false;
            picFinger.Image = null;
            lvExaminers.Items.Clear();
            // Each CData is disposed before the list is cleared, because the list is rebuilt with
            // new instances.
            foreach (CData item in lstFingerprints.Items)
                item.Dispose();
            lstFingerprints.Items.Clear();

            string paperCode = cboPaper.SelectedValue as string;
            if (string.IsNullOrEmpty(paperCode))
                return;
            try
            {
                // If this throws, _userDB keeps the previous paper's records.
                _userDB = UserDatabase.GetRecords(paperCode);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Biometric Capture", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            foreach (tempExaminerBiometricTemplate rec in _userDB)
            {
                // The record is kept in Tag so that selection and capture get it back; the third
                // column shows whether a print is stored.
                lvExaminers.Items.Add(new ListViewItem(new[] { rec.ExaminerCode, ExaminerName(rec), rec.FingerImage == null ? "No" : "Yes" }) { Tag = rec });
                if (rec.FingerImage != null)
                    lstFingerprints.Items.Add(new CData(new NffvUser((int)rec.BiometricID.Value, (Bitmap)rec.FingerImage), ExaminerName(rec)));
            }
            // For example "12 examiner(s), 5 with a stored fingerprint".
            lblStatus.Text = _userDB.Count + " examiner(s), " + lstFingerprints.Items.Count + " with a stored fingerprint";
        }

        private void lvExaminers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvExaminers.SelectedItems.Count == 0)
                return;
            var rec = (tempExaminerBiometricTemplate)lvExaminers.SelectedItems[0].Tag;
            // The pending print is shown only for the record it was taken for; otherwise the
            // stored image appears, or the box is cleared when there is none.
            picFinger.Image = (captured != null && capturedFor == rec) ? captured.FingerImage : rec.FingerImage;
        }

        private void lstFingerprints_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = lstFingerprints.SelectedItem as CData;
            if (item != null)
                picFinger.Image = item.FingerImage;
        }

        private void btnCapture_Click(object sender, EventArgs e)
        {
            if (lvExaminers.SelectedItems.Count == 0)
            {
                MessageBox.Show("Select the examiner whose fingerprint is to be captured.", "Biometric Capture", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var rec = (tempExaminerBiometricTemplate)lvExaminers.SelectedItems[0].Tag;
            try
            {
                NffvUser user = ContextDataProvider.engine.Enroll(20000);
                // No user means nothing was enrolled; any earlier pending print is kept.
                if (user == null)
                    return;
                // A new capture replaces and disposes the previous pending one.
                if (captured != null)
                    captured.Dispose();
                captured = new CData(user, ExaminerName(rec));
                capturedFor = rec;
                picFinger.Image = captured.FingerImage;
                btnSave.Enabled = true;
                lblStatus.Text = "Fingerprint captured for " + captured.ExaminerName + ": click Save to store it";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Biometric Capture", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (captured == null)
                return;
            try
            {
                // With no BiometricID the examiner has no stored print, so a new record is added;
                // otherwise the existing image is overwritten as bytes.
                if (capturedFor.BiometricID == null)
                {
                    _userDB.AddRecords(new List<tempExaminerBiometricTemplate>
                    {
                        new tempExaminerBiometricTemplate
                        {
                            BiometricID = captured.BiometricID,
                            ExaminerId = capturedFor.ExaminerId,
                            Uniquecode = capturedFor.Uniquecode,
                            FingerImage = captured.FingerImage
                        }
                    });
                }
                else
                {
                    ClsExaminerBiometrics.UpdateExaminerBiometric(new ExaminerBiometric { ExaminerID = capturedFor.ExaminerId, FingerImage = COMESClasses.GetByteFromBitmap(captured.FingerImage) });
                }
                MessageBox.Show("Fingerprint saved for " + captured.ExaminerName, "Biometric Capture", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The reference is kept because LoadExaminers sets captured to null, and it is
                // disposed only after the reload has removed the image from picFinger.
                CData saved = captured;
                LoadExaminers();
                saved.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Biometric Capture", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
