using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    /// <summary>
    /// The head of venue logs in online, then the venue data is backed up (BackUpFileManager.ExportData)
    /// and the backup is uploaded (UploadToOnlineServer); the message the upload leaves is shown.
    /// </summary>
    public partial class frmUploadData : Form
    {

        public frmUploadData()
        {
            InitializeComponent();
        }

        StaffProfile LoggedStaff()
        {
            using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                return db.StaffProfiles.Where(s => s.StaffId == ContextDataProvider.login_staffid).FirstOrDefault();
            }
        }

        private void frmUploadData_Load(object sender, EventArgs e)
        {
            var staff = LoggedStaff();
            if (staff != null)
                txtEmail.Text = staff.EmailAddress;
        }

        /// <summary>
        /// With a password the login goes through OnlineLogin; without one, CheckOnlineLogin checks the
        /// logged-in staff member's profile at the venue by e-mail and registers it when missing.
        /// While the backup and upload run, the upload flag (DataUploadStarted, the same value as
        /// isOnlineConnectionStarted) is raised, and userToUpload holds the logged-in staff member.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            COMESClasses.RunOnline(LoginAndUpload);
        }

        void LoginAndUpload()
        {
            if (!ContextDataProvider.IsConnectionAvailable() && !ContextDataProvider.IsLocalConnectionAvailable())
            {
                MessageBox.Show("The online server cannot be reached. Check the connection and try again.", "Upload to Online Server", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var staff = LoggedStaff();
            ContextDataProvider.displayMessage = "";
            bool loggedIn = txtPassword.Text.Length > 0
                ? ContextDataProvider.OnlineLogin(txtEmail.Text.Trim(), txtPassword.Text)
                : ContextDataProvider.CheckOnlineLogin(staff);
            if (!loggedIn)
            {
                MessageBox.Show(string.IsNullOrEmpty(ContextDataProvider.displayMessage) ? "Invalid Username or Password!" : ContextDataProvider.displayMessage,
                    "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ContextDataProvider.userToUpload = new List<StaffProfile> { staff };
            ContextDataProvider.fileToUpload = null;
            ContextDataProvider.DataUploadStarted = true;
            try
            {
                BackUpFileManager.ExportData();
                if (string.IsNullOrEmpty(ContextDataProvider.errorMessage))
                    BackUpFileManager.UploadToOnlineServer(ContextDataProvider.fileToUpload);
            }
            finally
            {
                ContextDataProvider.DataUploadStarted = false;
            }
            MessageBox.Show(string.IsNullOrEmpty(ContextDataProvider.errorMessage) ? ContextDataProvider.displayMessage : ContextDataProvider.errorMessage,
                "Upload to Online Server", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
