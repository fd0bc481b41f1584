/*
 * Checks first start and login on a new database for each test. OnNewDatabase moves the current
 * directory to a new folder, loads the embedded COMES.sql schema there, runs the test body and
 * moves back. The forms are then driven through their controls: venue setup, head of venue and
 * secretary profiles, login with remembering, password change, roles, and registering a subject
 * officer with papers. Dispose clears the static role and login flags these tests set, so later
 * tests in the collection start without them.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfflineCOMES;
using OfflineCOMES.Classes;
using Xunit;

namespace OfflineCOMES.Tests
{
    [Collection("db")]
    public class StartupTests : IDisposable
    {
        /// <summary>
        /// Opens a database context and disposes it at once, before each test.
        /// </summary>
        public StartupTests() { Db.Context().Dispose(); }

        public void Dispose()
        {
            // These flags are static and shared, so a test left logged in or in a role would
            // otherwise change the next test's results.
            ContextDataProvider.isHeadofvenue = ContextDataProvider.isSecretary = ContextDataProvider.isSubjectOfficer = false;
            ContextDataProvider.isMalpracticeOfficer = ContextDataProvider.isAccountOfficer = false;
            ContextDataProvider.loginSuccessful = ContextDataProvider.passwordChanged = false;
        }

        /// <summary>
        /// Runs the action on a new COMES.db of its own, as on a first start, so that the rows and
        /// the emptied tables stay out of the shared database.
        /// </summary>
        static void OnNewDatabase(Action action)
        {
            // The current directory is switched before the schema runs, so that the schema and
            // everything in the action go to a database in that new folder.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Db.Folder, "startup-" + Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                // The schema comes from the COMES.sql resource in the assembly that holds
                // SQLiteAccessor, and is executed as one batch.
                using (var schema = new StreamReader(typeof(SQLiteAccessor).Assembly.GetManifestResourceStream("COMES.sql")))
                    SQLiteAccessor.ExecuteNonQuery(schema.ReadToEnd());
                action();
            }
            finally { Environment.CurrentDirectory = Db.Folder; }
        }

        /// <summary>
        /// Takes name and value pairs, so the array length must be even; an odd count makes the
        /// index past the end throw. Only direct child controls are searched by name.
        /// </summary>
        static void Fill(Control form, params string[] fieldsAndValues)
        {
            for (int i = 0; i < fieldsAndValues.Length; i += 2)
                form.Controls[fieldsAndValues[i]].Text = fieldsAndValues[i + 1];
        }

        static void AddStaff(string user, string password, int role, bool shouldLogin)
        {
            // Each user gets the phone "09" plus the username, for example "09st_pwd", which the
            // password-change test types in.
            Assert.True(ContextDataProvider.AddLogin("Startup " + user, "Officer", "Office", "09" + user, user + "@startup.example", role, user, password, shouldLogin, "LP" + user));
        }

        [Fact]
        public void FirstStartSetupThenHeadOfVenueAndSecretaryProfiles()
        {
            OnNewDatabase(() =>
            {
                // The rows the venue data file brings (see frmWaitImport.FileImportProcess).
                SQLiteAccessor.ExecuteNonQuery("INSERT INTO MarkingVenue (MVCode, MVName, acMVCode) VALUES (9301, 'Startup Venue', 9301);" +
                    "INSERT INTO ExamType (ExamTypeId, ExamTypeName) VALUES (93, 'Startup Exam'); INSERT INTO CurrentExam (ExamId, ExamTypeId, Year) VALUES (1, 93, 2031);" +
                    "INSERT INTO Paper (PaperCode, PaperName) VALUES ('930001', 'Startup Paper');" +
                    "INSERT INTO ExaminerMaster (ExaminerID, Uniquecode, Surname, FirstName, OtherName, MVCode, PaperCode) VALUES (930001, 'U930001', 'Obi', 'Ada', 'N', 9301, '930001');" +
                    "INSERT INTO tempTeam (MVCode, PaperCode, ExaminerId, ExaminerCode, Team, RankCode, [Group], NoOfScripts) VALUES (9301, '930001', 930001, 'E1', 'T1', 1, 1, 0);");

                var setup = new frmSetup();
                setup.Show();
                // The value is given as a long (9301L); the test expects that to select the venue.
                setup.cboVenue.SelectedValue = 9301L;
                // Saving must show the "Marking Venue Setup" dialog and mark venue 9301 as
                // imported.
                Assert.Contains("Marking Venue Setup", Ui.Answer(() => setup.btnSave.PerformClick()));
                Assert.True(ContextDataProvider.GetDataImport(9301));
                using (var db = Db.Context())
                {
                    Setup row = db.Setups.Single();
                    // The setup row is expected to take the venue, exam type 93 and year 2031 from
                    // the inserted CurrentExam row.
                    Assert.Equal(new long?[] { 9301, 93, 2031 }, new[] { (long?)row.MvCode, row.ExamTypeId, row.MarkingYear });
                    Assert.Equal(9301, db.TempExaminerMasters.Single().acMVCode);
                    // The single tempTeam row is expected to become a Team row after saving.
                    Assert.Equal("930001", db.Teams.Single().PaperCode);
                }

                var profiles = new frmInstruction();
                profiles.Show();
                Fill(profiles, "txtFullName", "Ada Head", "txtPhone", "0930", "txtEmail", "h@startup.example", "txtUsername", "s_head", "txtPassword", "pw", "txtConfirmPassword", "pw");
                // The form offers Head of Venue first; after that profile is saved, it offers
                // Secretary.
                Assert.Equal("Head of Venue", ((Role)profiles.cboRole.SelectedItem).RoleName);
                Ui.Answer(() => profiles.btnSave.PerformClick());
                Fill(profiles, "txtFullName", "Ben Sec", "txtPhone", "0931", "txtEmail", "s@startup.example", "txtUsername", "s_sec", "txtPassword", "pw", "txtConfirmPassword", "pw");
                Assert.Equal("Secretary", ((Role)profiles.cboRole.SelectedItem).RoleName);
                // Only the second save is expected to end with the "Marking Venue Profiles" dialog
                // and close the form with OK.
                Assert.Contains("Marking Venue Profiles", Ui.Answer(() => profiles.btnSave.PerformClick()));
                Assert.Equal(DialogResult.OK, profiles.DialogResult);
                using (var db = Db.Context())
                    Assert.True(db.Setups.Count(c => c.HeadofVenueId > 0) > 0 && db.Setups.Count(c => c.OperatorId > 0) > 0);
            });
            // MVCODE is reset after leaving the new database, so the venue chosen here does not
            // carry over.
            ContextDataProvider.MVCODE = 0;
        }

        [Fact]
        public void FirstStartSetupKeepsTheQualityControlSamplesOfTheChosenVenue()
        {
            OnNewDatabase(() =>
            {
                // The sample file is copied into the new database's own folder, and that path
                // becomes fileToImport.
                string file = Path.Combine(Environment.CurrentDirectory, "ExaminerMasterData.emn");
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "ExaminerMasterData.emn"), file);
                ContextDataProvider.MVCODE = 0;
                ContextDataProvider.folderToImport = "";
                ContextDataProvider.fileToImport = file;
                var setup = new frmSetup();
                setup.Show();
                Ui.Answer(() => { using (var wait = new frmWaitImport()) wait.ImportDataFromFile(); });
                setup.txtFile.Text = file;
                // The venue data is loaded from the file before venue 1 is chosen. Saving is then
                // expected to keep 3 quality control samples for venue 1.
                setup.LoadVenueData();
                setup.cboVenue.SelectedValue = 1L;
                Ui.Answer(() => setup.btnSave.PerformClick());
                using (var db = Db.Context())
                    Assert.Equal(3, db.QualityControlSamples.Count(q => q.MVCode == 1));
            });
            ContextDataProvider.MVCODE = 0;
        }

        [Fact]
        public void LoginChecksPasswordAccountAndRememberedLogin()
        {
            OnNewDatabase(() =>
            {
                ContextDataProvider.MVCODE = 9302;
                // Two accounts: st_login is enabled and st_off is disabled, both with password
                // "pw".
                AddStaff("st_login", "pw", 2, true);
                AddStaff("st_off", "pw", 2, false);

                var login = new frmLogin { login_successful = false };
                login.Show();
                Fill(login, "txtUsername", "st_login", "txtPassword", "wrong");
                Assert.Contains("Authentication Failed", Ui.Answer(() => login.btnLogin.PerformClick()));
                // After the failed attempt, the form's own success flag stays false.
                Assert.False(login.login_successful);

                Fill(login, "txtUsername", "st_off", "txtPassword", "pw");
                Assert.Contains("Contact the Administrator!", Ui.Answer(() => login.btnLogin.PerformClick()));
                Assert.False(ContextDataProvider.loginSuccessful);

                // No password: only a login that was remembered before goes through.
                Fill(login, "txtUsername", "st_login", "txtPassword", "");
                Assert.Contains("Authentication Failed", Ui.Answer(() => login.btnLogin.PerformClick()));
                Fill(login, "txtUsername", "st_login", "txtPassword", "pw");
                // A successful login with Remember checked is what lets the empty-password login
                // below go through.
                login.chkRemember.Checked = true;
                Ui.Answer(() => login.btnLogin.PerformClick());
                Assert.True(login.login_successful && ContextDataProvider.loginSuccessful);
                Assert.Equal("st_login", login.login_staff);
                login.Dispose();

                var again = new frmLogin { login_successful = false };
                again.Show();
                // Only the username is filled. The password box of this new form keeps its initial
                // text, and no dialog may appear.
                Fill(again, "txtUsername", "st_login");
                Assert.Empty(Ui.Answer(() => again.btnLogin.PerformClick()));
                Assert.True(again.login_successful);
                again.Dispose();
            });
        }

        [Fact]
        public void ChangePasswordNeedsUserPhoneAndOldPassword()
        {
            OnNewDatabase(() =>
            {
                ContextDataProvider.MVCODE = 9302;
                AddStaff("st_pwd", "old", 2, true);
                var form = new frmChangePassword();
                form.Show();

                // The phone "0000" does not match the account's "09st_pwd", so this attempt is
                // expected to show the "Change Password" dialog.
                Fill(form, "txtUsername", "st_pwd", "txtPhone", "0000", "txtOldPassword", "old", "txtNewPassword", "new", "txtConfirmPassword", "new");
                Assert.Contains("Change Password", Ui.Answer(() => form.btnChange.PerformClick()));
                // Username and new passwords keep their earlier text; only the phone is corrected
                // and the old password made wrong.
                Fill(form, "txtPhone", "09st_pwd", "txtOldPassword", "bad");
                Ui.Answer(() => form.btnChange.PerformClick());
                Assert.False(ContextDataProvider.passwordChanged);

                Fill(form, "txtOldPassword", "old");
                Ui.Answer(() => form.btnChange.PerformClick());
                Assert.True(ContextDataProvider.passwordChanged);
                // The change must take effect: logging in with "new" succeeds.
                Assert.True(ContextDataProvider.Login("st_pwd", "new", false));
                form.Dispose();
            });
        }

        [Fact]
        public void RolesBeforeLoginFollowTheProfileBeingCaptured()
        {
            OnNewDatabase(() =>
            {
                ContextDataProvider.isSubjectOfficer = false;
                ContextDataProvider.loginSuccessful = false;
                ContextDataProvider.isHeadofvenue = true;
                ContextDataProvider.isSecretary = false;
                // Before login, GetRoles is expected to return only the role of the profile being
                // captured, picked by the head-of-venue or secretary flag.
                Assert.Equal(new[] { "Head of Venue" }, ContextDataProvider.GetRoles().Select(r => r.RoleName));
                ContextDataProvider.isHeadofvenue = false;
                ContextDataProvider.isSecretary = true;
                Assert.Equal(new[] { "Secretary" }, ContextDataProvider.GetRoles().Select(r => r.RoleName));
                ContextDataProvider.loginSuccessful = true;
                // After a successful login, at least five roles are expected.
                Assert.True(ContextDataProvider.GetRoles().Count >= 5);
            });
        }

        [Fact]
        public void RolesFormAddsARoleOnce()
        {
            OnNewDatabase(() =>
            {
                var form = new frmRoles();
                form.Show();
                int before = form.dgvRoles.Rows.Count;
                form.txtRoleName.Text = "Startup Checker";
                Ui.Answer(() => form.btnAdd.PerformClick());
                Assert.Equal(before + 1, form.dgvRoles.Rows.Count);
                form.txtRoleName.Text = "Startup Checker";
                // Adding the same name a second time must show "Record Exists". The row count is
                // not rechecked here.
                Assert.Contains("Record Exists", Ui.Answer(() => form.btnAdd.PerformClick()));
                form.Dispose();
            });
        }

        [Fact]
        public void RegisterSubjectOfficerWithPapers()
        {
            OnNewDatabase(() =>
            {
                ContextDataProvider.MVCODE = 9302;
                ContextDataProvider.isSubjectOfficer = false;
                ContextDataProvider.loginSuccessful = true;
                // Paper 930002 needs a team at venue 9302 to be offered to the subject officer,
                // and a Setup row to receive SubjectOfficerId.
                SQLiteAccessor.ExecuteNonQuery("INSERT INTO Paper (PaperCode, PaperName) VALUES ('930002', 'Startup Paper 2');" +
                    "INSERT INTO Team (MVCode, PaperCode, ExaminerId, ExaminerCode, Team) VALUES (9302, '930002', 930002, 'E2', 'T1');" +
                    "INSERT INTO Setup (MvCode, ExamTypeId, MarkingYear) VALUES (9302, 1, 2031);");
                // The staff member is added with role 1 and logged in; the test then expects that
                // login to count as head of venue, with its StaffId as VENUEHEADID.
                AddStaff("st_head", "pw", 1, true);
                Assert.True(ContextDataProvider.Login("st_head", "pw", false));
                int head = ContextDataProvider.login_staffid;
                var form = new frmUserSetupExpanded();
                form.Show();
                // The Subject Officer role is chosen by name, and choosing it must enable the
                // paper list.
                form.cboRole.SelectedIndex = form.cboRole.Items.Cast<Role>().ToList().FindIndex(r => r.RoleName == "Subject Officer");
                Assert.True(form.clbPapers.Enabled);
                Fill(form, "txtFullName", "Sam Subject", "txtPhone", "0932", "txtEmail", "o@startup.example", "txtUsername", "st_subj", "txtPassword", "pw", "txtConfirmPassword", "pw");
                // The first save has no paper ticked and is expected to show the "Register
                // User/Staff" dialog. The second save, after paper 930002 is ticked, registers the
                // user.
                Assert.Contains("Register User/Staff", Ui.Answer(() => form.btnSave.PerformClick()));
                form.clbPapers.SetItemChecked(form.clbPapers.Items.Cast<vwPaperListing>().ToList().FindIndex(p => p.PaperCode == "930002"), true);
                Ui.Answer(() => form.btnSave.PerformClick());
                using (var db = Db.Context())
                {
                    long id = db.StaffProfiles.Single(s => s.Username == "st_subj").StaffId;
                    Assert.Equal("930002", db.StaffSubjects.Single(s => s.StaffId == id).PaperCode);
                    Assert.Equal(id, db.Setups.Single().SubjectOfficerId);
                }
                // The logged-in head of venue keeps the session's roles.
                Assert.True(ContextDataProvider.isHeadofvenue && !ContextDataProvider.isSubjectOfficer);
                // Registering another staff member must leave the logged-in session's ids alone:
                // the head keeps VENUEHEADID and SUBJECTOFFICERID stays 0.
                Assert.Equal(new[] { head, 0 }, new[] { ContextDataProvider.VENUEHEADID, ContextDataProvider.SUBJECTOFFICERID });
                form.Dispose();
            });
        }
    }
}
