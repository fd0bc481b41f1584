/*
 * Changes a staff member's password once the new password is non-empty and matches its
 * confirmation, and the trimmed username and phone number identify a staff profile. The
 * constructor clears the shared ContextDataProvider.passwordChanged flag, and only a successful
 * change sets it again before the form's DialogResult is set to OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    public partial class frmChangePassword : Form
    {

        public frmChangePassword()
        {
            InitializeComponent();
            // frmMain logs off after this form only when the change succeeds here.
            ContextDataProvider.passwordChanged = false;
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            string user = txtUsername.Text.Trim();
            string phone = txtPhone.Text.Trim();
            // The new password and its confirmation are compared untrimmed, unlike the username
            // and phone. Empty or unequal values stop here, before any data lookup.
            if (txtNewPassword.Text == "" || txtNewPassword.Text != txtConfirmPassword.Text)
            {
                MessageBox.Show("The new password and its confirmation must match.", "Change Password", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (ContextDataProvider.GetStaffId(user, phone) == 0)
            {
                MessageBox.Show("No staff profile has this username and phone number.", "Change Password", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // On a false result this form shows no message of its own and leaves passwordChanged
            // false.
            if (!ContextDataProvider.ChangeLogin(user, phone, txtOldPassword.Text, txtNewPassword.Text))
                return;

            ContextDataProvider.passwordChanged = true;
            MessageBox.Show("Your password has been changed. Please login with the new password.", "Change Password", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
