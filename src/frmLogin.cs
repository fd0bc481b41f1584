using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    public partial class frmLogin : Form
    {
        /// <summary>
        /// The same value as ContextDataProvider.loginSuccessful, which GetRoles reads.
        /// </summary>
        public bool login_successful
        {
            get { return ContextDataProvider.loginSuccessful; }
            set { ContextDataProvider.loginSuccessful = value; }
        }
        public string login_staff;

        public frmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With a password the login checks it; with none it takes the password the user asked
        /// to be remembered at an earlier login.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            string user = txtUsername.Text.Trim();
            if (user == "")
            {
                MessageBox.Show("Enter your username.", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            bool ok;
            if (txtPassword.Text == "")
            {
                ok = ContextDataProvider.Login(user, chkRemember.Checked);
                if (!ok)
                    MessageBox.Show("Please review your login setting!", "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                ok = ContextDataProvider.Login(user, txtPassword.Text, chkRemember.Checked);

            if (!ok)
            {
                txtPassword.Text = "";
                return;
            }
            login_successful = true;
            login_staff = user;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
