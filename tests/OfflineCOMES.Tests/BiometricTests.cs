/*
 * Tests the examiner fingerprint capture. It drives frmExaminerBiometricCapture through the Ui
 * helpers and checks the results through Db and ClsExaminerBiometrics. The first test picks an
 * image through the fingerprint engine's file dialog, saves it, then reopens the form to see that
 * the row and the stored picture survived. The second writes a biometric row straight into the
 * database and reads it back through getExaminerBiometric. Both tests first load the sample venue
 * with SampleVenueTests.Import, and both need that data to hold paper 202001 at venue 1.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfflineCOMES;
using OfflineCOMES.Classes;
using Xunit;
using static OfflineCOMES.Tests.Ui;

namespace OfflineCOMES.Tests
{
    /// <summary>
    /// Classes in the db collection share one database, and xUnit never runs tests of the same
    /// collection in parallel.
    /// </summary>
    [Collection("db")]
    public class BiometricTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this opens and disposes a database context
        /// before every one.
        /// </summary>
        public BiometricTests() { Db.Context().Dispose(); }

        // Opens the form as frmMain's handler does (less the MDI parent) on the given paper.
        static frmExaminerBiometricCapture Open(string paperCode)
        {
            var frm = new frmExaminerBiometricCapture();
            frm.Show();
            Find<ComboBox>(frm, "cboPaper").SelectedValue = paperCode;
            return frm;
        }

        // Answers the engine's file dialog (Mono's: file name box, then Open) with the given file.
        static void PickFile(string path, Action action)
        {
            // The callback runs for each dialog Ui.Answer meets; only the engine's dialog, known
            // by its title, gets the path typed and Open pressed.
            Ui.Answer(action, DialogResult.OK, dialog =>
            {
                if (dialog.Text == "Fingerprint image")
                {
                    dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                }
                return true;
            });
        }

        [Fact]
        public void CapturedFingerprintIsSavedAndShownAfterReopening()
        {
            // MVCODE and isSubjectOfficer are static, so a value set by an earlier test lingers;
            // this test sets both rather than rely on one.
            SampleVenueTests.Import();
            ContextDataProvider.MVCODE = 1;
            ContextDataProvider.isSubjectOfficer = false;
            // A 40x60 image filled with one colour lets the check after reopening test any one
            // pixel, here (5, 5), against DarkRed.
            string image = Db.Picture("finger.png");
            using (var bmp = new Bitmap(40, 60))
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(Color.DarkRed);
                bmp.Save(image, ImageFormat.Png);
            }

            var frm = Open("202001");
            // Takes the first examiner whose third column reads No, so the same row reading Yes
            // after saving shows that the capture was stored.
            var examiner = Find<ListView>(frm, "lvExaminers").Items.Cast<ListViewItem>().First(i => i.SubItems[2].Text == "No");
            examiner.Selected = true;
            PickFile(image, () => Find<Button>(frm, "btnCapture").PerformClick());
            // Ui.Answer must report exactly one entry for the save click, Biometric Capture.
            Assert.Equal(new[] { "Biometric Capture" }, Ui.Answer(() => Find<Button>(frm, "btnSave").PerformClick()));
            frm.Close();

            // A second form loads everything again, so the checks that follow test the stored data
            // and not the first form's state.
            frm = Open("202001");
            var saved = Find<ListView>(frm, "lvExaminers").Items.Cast<ListViewItem>().Single(i => i.Text == examiner.Text);
            Assert.Equal("Yes", saved.SubItems[2].Text);
            // The fingerprint list is matched to the examiner by name, the text of the list view
            // row's second column.
            var stored = Find<ListBox>(frm, "lstFingerprints").Items.Cast<CData>().Single(c => c.ExaminerName == saved.SubItems[1].Text);
            // Colours are compared as ARGB values because Color equality also compares names, and
            // a pixel read back is not the named colour DarkRed.
            Assert.Equal(Color.DarkRed.ToArgb(), stored.FingerImage.GetPixel(5, 5).ToArgb());
            frm.Close();
        }

        [Fact]
        public void ExaminerBiometricsOfAPaperAreListedWithTheirImages()
        {
            SampleVenueTests.Import();
            vwTeamFinal team;
            using (var db = Db.Context())
            {
                // Emptying the table first means Single below fails if any row but the one added
                // here comes back.
                db.ExecuteStoreCommand("DELETE FROM ExaminerBiometrics");
                // Ordering by ExaminerCode picks the same team member on every run; First throws
                // if the sample venue has no team for paper 202001.
                team = db.vwTeamFinals.Where(t => t.acMvCode == 1 && t.PaperCode == "202001").OrderBy(t => t.ExaminerCode).First();
                // The 30x20 blank image has a width unlike its height, so reading back a width of
                // 30 also shows the image kept its orientation.
                db.ExaminerBiometrics.AddObject(new ExaminerBiometric { ID = 7001, ExaminerID = team.ExaminerId, UniqueCode = team.Uniquecode,
                    FingerImage = COMESClasses.GetByteFromBitmap(new Bitmap(30, 20)), DateCaptured = DateTime.Now });
                db.SaveChanges();
            }
            var listed = ClsExaminerBiometrics.getExaminerBiometric("202001").Single();
            Assert.Equal(team.ExaminerCode, listed.ExaminerCode);
            Assert.Equal(30, listed.FingerImage.Width);
        }
    }
}
