/*
 * Searches examiners by surname, loads one into the fields together with any team place held at
 * this venue, and saves the edited details. A search fills dgSearch, and a double-click passes the
 * row to ShowExaminer, which sets the shared examiner and team fields. Choosing a paper refills
 * the teams offered for it. Save checks the required fields and builds a tempExaminer from the
 * form, copying the values the form does not show from examiner and team. It passes the
 * tempExaminer to AddUpdateExaminerData and reloads through ShowExaminer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    /// <summary>
    /// Registers a gate crasher (an examiner who came without being on the venue's list) into a
    /// team place, or edits an examiner already on the list.
    /// </summary>
    public partial class frmExaminerDetails : Form
    {
        // The examiner being edited; ExaminerID 0 is a new one, numbered when saved.
        vwTempExaminerMaster examiner = new vwTempExaminerMaster();
        // The examiner's place at this venue, or null for a gate crasher.
        vwTeamFinal team;

        public frmExaminerDetails()
        {
            InitializeComponent();
        }

        private void frmExaminerDetails_Load(object sender, EventArgs e)
        {
            try
            {
                cboPaper.DisplayMember = "PaperName";
                cboPaper.ValueMember = "PaperCode";
                cboPaper.DataSource = ContextDataProvider.GetPapersListing();
                // For an examiner not yet loaded, the first paper that binding selects is cleared,
                // so Save's paper check fails until one is picked.
                if (examiner.ExaminerID == 0)
                    cboPaper.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The text is trimmed first, so an entry of only spaces counts as empty.
            if (String.IsNullOrEmpty(txtSearch.Text.Trim()))
            {
                MessageBox.Show("Please enter the surname of the examiner", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                dgSearch.DataSource = ContextDataProvider.GetTempExaminerMaster(txtSearch.Text.Trim());
                // Every column whose name is not one of these six is hidden; the names must match
                // the bound property names exactly.
                foreach (DataGridViewColumn column in dgSearch.Columns)
                    column.Visible = new[] { "Uniquecode", "Surname", "FirstName", "OtherName", "Telephone", "PaperCode" }.Contains(column.Name);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        private void dgSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, which has no bound item.
            if (e.RowIndex >= 0)
            {
                // The cast requires the grid rows to be bound to vwTempExaminerMaster items.
                vwTempExaminerMaster found = (vwTempExaminerMaster)dgSearch.Rows[e.RowIndex].DataBoundItem;
                ShowExaminer(found.ExaminerID, found.PaperCode);
            }
        }

        /// <summary>
        /// Loads an examiner (from the venue's list first, else from the examiner master) into
        /// the fields, with the team place the examiner holds here, if any.
        /// </summary>
        public void ShowExaminer(long examinerId, string paperCode)
        {
            try
            {
                // Both calls narrow the long id to int.
                examiner = ContextDataProvider.LoadExaminer((int)examinerId, paperCode, true);
                team = ContextDataProvider.LoadTeam((int)examinerId);
                txtUniquecode.Text = examiner.Uniquecode;
                txtSurname.Text = examiner.Surname;
                txtFirstName.Text = examiner.FirstName;
                txtOtherName.Text = examiner.OtherName;
                txtTelephone.Text = examiner.Telephone;
                txtEmail.Text = examiner.EmailAddress;
                txtAddress.Text = examiner.ContactAddress;
                txtTown.Text = examiner.ContactTown;
                // An examiner with no team place here shows as a gate crasher whatever status is
                // stored, and takes the paper from the examiner record rather than from the team.
                lblStatus.Text = team == null ? "Gate Crasher" : examiner.StatusName;
                // Setting the paper runs cboPaper_SelectedIndexChanged, which clears and refills
                // the teams, so the team text is set only after it.
                cboPaper.SelectedValue = team == null ? examiner.PaperCode : team.PaperCode;
                cboTeam.Text = team == null ? "" : team.Team;
                txtExaminerCode.Text = team == null ? "" : team.ExaminerCode;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        private void cboPaper_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Teams come only from LoadAvailableTeam for the selected paper; the type check skips
            // a null SelectedValue, such as after SelectedIndex is set to -1.
            cboTeam.Items.Clear();
            if (cboPaper.SelectedValue is string)
            {
                foreach (vwAvailableTeam t in ContextDataProvider.LoadAvailableTeam((string)cboPaper.SelectedValue))
                    cboTeam.Items.Add(t.Team);
            }
        }

        /// <summary>
        /// Clears the fields to enter an examiner who is in neither list.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // The paper selection is left as it was.
            examiner = new vwTempExaminerMaster();
            team = null;
            foreach (TextBox box in new[] { txtUniquecode, txtSurname, txtFirstName, txtOtherName, txtTelephone, txtEmail, txtAddress, txtTown, txtExaminerCode })
                box.Text = "";
            lblStatus.Text = "Gate Crasher";
            cboTeam.Text = "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only surname, paper, team and examiner code are required; the other text boxes may
            // be blank.
            if (String.IsNullOrEmpty(txtSurname.Text.Trim()) || !(cboPaper.SelectedValue is string)
                || String.IsNullOrEmpty(cboTeam.Text.Trim()) || String.IsNullOrEmpty(txtExaminerCode.Text.Trim()))
            {
                MessageBox.Show("Please enter the surname, paper, team and examiner code", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Fields missing from the form are copied from examiner, so an edit keeps them and a
            // new examiner gets the defaults of a fresh record. Group, scripts and reallocation
            // are carried over only when a team place was loaded.
            tempExaminer rec = new tempExaminer
            {
                ExaminerID = examiner.ExaminerID,
                Uniquecode = txtUniquecode.Text.Trim(),
                Surname = txtSurname.Text.Trim(),
                FirstName = txtFirstName.Text.Trim(),
                OtherName = txtOtherName.Text.Trim(),
                TitleId = examiner.TitleId,
                RankCode = examiner.RankCode,
                ContactState = examiner.ContactState,
                ContactAddress = txtAddress.Text.Trim(),
                ContactTown = txtTown.Text.Trim(),
                Telephone = txtTelephone.Text.Trim(),
                EmailAddress = txtEmail.Text.Trim(),
                QualCode = examiner.QualCode,
                JoinExamType = examiner.JoinExamType,
                JoinYear = examiner.JoinYear,
                CourseID = examiner.CourseID,
                NoOfMarking = examiner.NoOfMarking,
                MVCode = ContextDataProvider.MVCODE,
                PaperCode = (string)cboPaper.SelectedValue,
                // A gate crasher is given no status, so AddUpdateExaminerData gives the gate
                // crasher one.
                StatusId = team == null ? (long?)null : examiner.StatusId,
                ExaminerCode = txtExaminerCode.Text.Trim(),
                iTeam = cboTeam.Text.Trim(),
                Group = team == null ? null : team.Group,
                NoOfScripts = team == null ? null : team.NoOfScripts,
                isReallocated = team == null ? null : team.isReallocated,
                ReallocatedToExaminerId = team == null ? null : team.ReallocatedToExaminerId
            };
            try
            {
                new ClsExaminerMaster().AddUpdateExaminerData(rec);
                // Reloading with the saved id and paper replaces examiner and team with whatever
                // LoadExaminer and LoadTeam now return.
                ShowExaminer(rec.ExaminerID, rec.PaperCode);
                MessageBox.Show("The details of " + rec.Surname + " " + rec.FirstName + " have been saved", "Update Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // On failure the fields keep what the user typed, and examiner and team are
                // unchanged.
                MessageBox.Show("Error: " + ex.Message);
            }
        }
    }
}
