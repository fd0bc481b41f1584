/*
 * Walks a first run through capturing two profiles, the Head of Venue first and then the
 * Secretary, and opens the import and details links only once both exist. CheckProfiles reads the
 * Setups table into the two flags, which are the state every other method relies on. ShowStep
 * turns those flags into the current step, and it is called on load and after each save. A timer
 * tick re-reads the flags on its own, so link availability follows the database rather than this
 * form's saves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    public partial class frmInstruction : Form
    {
        /// <summary>
        /// Written only by CheckProfiles; other methods read these after calling it or ShowStep, so
        /// they hold the last database check.
        /// </summary>
        private bool headCaptured;
        private bool secretaryCaptured;

        public frmInstruction()
        {
            InitializeComponent();
        }

        private void frmInstruction_Load(object sender, EventArgs e)
        {
            // These are set here because ShowStep assigns the DataSource just after, and the combo
            // needs them to show RoleName and return RoleID.
            cboRole.DisplayMember = "RoleName";
            cboRole.ValueMember = "RoleID";
            pictureBox4.Image = Properties.Resources.import;
            pictureBox6.Image = Properties.Resources.info;
            ShowStep();
        }

        private void CheckProfiles()
        {
            using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                // A profile counts as captured when any Setup row has a positive id. A 0 or
                // negative id means not captured.
                headCaptured = db.Setups.Any(c => c.HeadofVenueId > 0);
                secretaryCaptured = db.Setups.Any(c => c.OperatorId > 0);
            }
            lblHeadStatus.Text = "Head of Venue profile: " + (headCaptured ? "captured" : "not captured");
            lblSecretaryStatus.Text = "Secretary profile: " + (secretaryCaptured ? "captured" : "not captured");
        }

        /// <summary>
        /// The head of venue is captured first, then the secretary: the flags make GetRoles offer
        /// only the role of the profile being captured.
        /// </summary>
        private void ShowStep()
        {
            CheckProfiles();
            if (headCaptured && secretaryCaptured)
            {
                lblStep.Text = "The Head of Venue and Secretary profiles are captured.";
                btnSave.Enabled = false;
                return;
            }
            // These static flags must be set before GetRoles runs, because it reads them. Before
            // the head exists, isHeadofvenue is true and isSecretary false; after that they swap.
            ContextDataProvider.isHeadofvenue = !headCaptured;
            ContextDataProvider.isSecretary = headCaptured;
            cboRole.DataSource = ContextDataProvider.GetRoles();
            lblStep.Text = headCaptured ? "Step 2 of 2: capture the profile of the Secretary" : "Step 1 of 2: capture the profile of the Head of Venue";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Designation, office and LP number are optional. The password is compared untrimmed,
            // so spaces count as part of it.
            if (txtFullName.Text.Trim() == "" || txtPhone.Text.Trim() == "" || txtEmail.Text.Trim() == "" || txtUsername.Text.Trim() == "" || txtPassword.Text == "" || cboRole.SelectedItem == null)
            {
                MessageBox.Show("Enter the full name, phone number, email address, role, username and password.", "Marking Venue Profiles", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtPassword.Text != txtConfirmPassword.Text)
            {
                MessageBox.Show("The password and its confirmation must match.", "Marking Venue Profiles", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // When AddLogin returns false the form stays open with its inputs kept, so the user
            // can retry.
            if (!ContextDataProvider.AddLogin(txtFullName.Text.Trim(), txtDesignation.Text.Trim(), txtOffice.Text.Trim(), txtPhone.Text.Trim(), txtEmail.Text.Trim(),
                    Convert.ToInt32(cboRole.SelectedValue), txtUsername.Text.Trim(), txtPassword.Text, true, txtLPNo.Text.Trim()))
                return;

            // Only text boxes placed directly on the form are cleared; text boxes inside
            // containers keep their text.
            foreach (Control c in Controls)
                if (c is TextBox) c.Text = "";
            // Re-running ShowStep after a save moves from step 1 to step 2, or disables Save once
            // both profiles exist.
            ShowStep();
            if (headCaptured && secretaryCaptured)
            {
                MessageBox.Show("The Head of Venue and Secretary profiles are captured. You can now login.", "Marking Venue Profiles", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult closes the form when it is shown as a dialog and returns OK
                // to the caller.
                DialogResult = DialogResult.OK;
            }
        }

        private void tmrCheck_Tick(object sender, EventArgs e)
        {
            CheckProfiles();
            // All four link controls are enabled only when both profiles are captured, and
            // disabled again if either goes missing.
            lnkImportData.Enabled = lnkMvDetails.Enabled = pictureBox4.Enabled = pictureBox6.Enabled = headCaptured && secretaryCaptured;
        }

        private void lnkImportData_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                ClsExaminerMaster.LoadTempExaminerMaster(true);
                MessageBox.Show("The examiners of the marking venue are loaded.", "Marking Venue Profiles", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any failure while loading is shown to the user, and the form stays open.
                MessageBox.Show(ex.Message, "Marking Venue Profiles", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lnkMvDetails_LinkClicked(object sender, EventArgs e)
        {
            DataTable details = ContextDataProvider.GetSetupData();
            string text = "";
            foreach (DataRow row in details.Rows)
                text += row["MvCode"] + " - " + row["MVName"] + " - " + row["FullName"] + "\n";
            MessageBox.Show(text == "" ? "No marking venue details." : text, "Marking Venue Details", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
