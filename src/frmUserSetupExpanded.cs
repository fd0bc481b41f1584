/*
 * Registers one staff login from the form's text boxes, the chosen role and, for a subject officer
 * role, the ticked papers. Load fills the role combo and the paper list from ContextDataProvider.
 * Changing the role switches the paper list on or off. Save checks the required fields and the
 * password confirmation, then calls AddLogin with or without paper codes. If that returns true, it
 * calls AddSetup with the provider's current venue, exam type and marking year, and then clears
 * the form for the next entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    public partial class frmUserSetupExpanded : Form
    {

        public frmUserSetupExpanded()
        {
            InitializeComponent();
        }

        private void frmUserSetupExpanded_Load(object sender, EventArgs e)
        {
            // The display and value members are set before DataSource, so the first binding
            // already shows RoleName and SelectedValue returns the RoleID that btnSave_Click
            // converts to int.
            cboRole.DisplayMember = "RoleName";
            cboRole.ValueMember = "RoleID";
            cboRole.DataSource = ContextDataProvider.GetRoles();
            clbPapers.DisplayMember = "PaperName";
            // The whole vwPaperListing objects are added, not strings, so btnSave_Click can cast
            // CheckedItems back and read PaperCode.
            foreach (vwPaperListing paper in ContextDataProvider.GetAllPapers())
                clbPapers.Items.Add(paper);
        }

        private bool IsSubjectOfficerRole()
        {
            Role role = cboRole.SelectedItem as Role;
            // This is a case-insensitive substring test: a role named "Subject Officer" lowers to
            // "subject officer", which contains "subj", so the result is true. With nothing
            // selected, the result is false.
            return role != null && role.RoleName.ToLower().Contains("subj");
        }

        /// <summary>
        /// Papers are assigned only to a subject officer.
        /// </summary>
        private void cboRole_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ticks made while the list was enabled survive a later role change, but the save path
            // ignores them for any role that fails the test.
            clbPapers.Enabled = IsSubjectOfficerRole();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The password is not trimmed, so spaces count and a password of only spaces passes.
            // Designation, office and LP number are optional.
            if (txtFullName.Text.Trim() == "" || txtPhone.Text.Trim() == "" || txtEmail.Text.Trim() == "" || txtUsername.Text.Trim() == "" || txtPassword.Text == "" || cboRole.SelectedItem == null)
            {
                MessageBox.Show("Enter the full name, phone number, email address, role, username and password.", "Register User/Staff", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtPassword.Text != txtConfirmPassword.Text)
            {
                MessageBox.Show("The password and its confirmation must match.", "Register User/Staff", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Because ValueMember is RoleID, SelectedValue is the role's id rather than the Role
            // object.
            int role = Convert.ToInt32(cboRole.SelectedValue);
            bool saved;
            if (IsSubjectOfficerRole())
            {
                List<string> papers = clbPapers.CheckedItems.Cast<vwPaperListing>().Select(p => p.PaperCode).ToList();
                if (papers.Count == 0)
                {
                    MessageBox.Show("Tick the papers of the subject officer.", "Register User/Staff", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                saved = ContextDataProvider.AddLogin(txtFullName.Text.Trim(), txtDesignation.Text.Trim(), txtOffice.Text.Trim(), txtPhone.Text.Trim(), txtEmail.Text.Trim(), role,
                    txtUsername.Text.Trim(), txtPassword.Text, chkShouldLogin.Checked, txtLPNo.Text.Trim(), papers);
            }
            else
                saved = ContextDataProvider.AddLogin(txtFullName.Text.Trim(), txtDesignation.Text.Trim(), txtOffice.Text.Trim(), txtPhone.Text.Trim(), txtEmail.Text.Trim(), role,
                    txtUsername.Text.Trim(), txtPassword.Text, chkShouldLogin.Checked, txtLPNo.Text.Trim());
            // On false, the method returns without clearing, so the entered details stay for
            // another attempt.
            if (!saved)
                return;

            // Stores the officer ids that AddLogin has set on the Setup row of the venue.
            ContextDataProvider.AddSetup(ContextDataProvider.MVCODE, ContextDataProvider.EXAMTYPEID, ContextDataProvider.MARKINGYEAR);
            MessageBox.Show("The staff profile of " + txtFullName.Text.Trim() + " is saved.", "Register User/Staff", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Only TextBoxes placed directly on the form are cleared. The role combo and the login
            // checkbox keep their values.
            foreach (Control c in Controls)
                if (c is TextBox) c.Text = "";
            // Every paper is unticked so the next officer starts with no papers.
            for (int i = 0; i < clbPapers.Items.Count; i++)
                clbPapers.SetItemChecked(i, false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
