/*
 * Tests frmMain's menu handling by reading its private menu fields and calling its private log-off
 * click handler through reflection, after a sample venue has been imported. SubMenu fills a menu
 * item's drop-down and RemoveSubMenu empties it again. The log-off handler brings up the login
 * dialog, which the tests either fill in and submit or cancel by way of Ui.Answer. Membership of
 * the "db" collection keeps these tests from running in parallel with the other classes that share
 * the one database.
 */
using System.Reflection;
using System.Windows.Forms;
using OfflineCOMES;
using Xunit;

namespace OfflineCOMES.Tests
{
    [Collection("db")]
    public class MainWindowTests
    {
        [Fact]
        public void LogOffRemovesTheSubjectMenusItBuilt()
        {
            SampleVenueTests.Import();
            using (var main = new frmMain())
            {
                var teams = (ToolStripMenuItem)typeof(frmMain).GetField("examinerTeamsToolStripMenuItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
                var provisional = (ToolStripMenuItem)typeof(frmMain).GetField("provisionalListToolStripMenuItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
                main.SubMenu(teams, "Examiner Teams");
                main.SubMenu(provisional, "Provisional List");
                // The counts of two and three come from whatever SampleVenueTests.Import loaded
                // for these menus.
                Assert.Equal(2, teams.DropDownItems.Count);
                Assert.Equal(3, provisional.DropDownItems.Count);

                // RemoveSubMenu gets the same caption that SubMenu was given, and must clear every
                // entry SubMenu added.
                main.RemoveSubMenu(teams, "Examiner Teams");
                main.RemoveSubMenu(provisional, "Provisional List");
                Assert.Empty(teams.DropDownItems);
                Assert.Empty(provisional.DropDownItems);
            }
        }

        /// <summary>Log off, then log in as the given user at the login dialog.</summary>
        static void LogOffAndLogIn(frmMain main, string user)
        {
            // The handler is invoked with the form as sender and null event args. The callback
            // fills in and submits only a frmLogin, and returns false for any other form.
            Ui.Answer(() => typeof(frmMain).GetMethod("logOffToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { main, null }),
                DialogResult.OK, f =>
                {
                    var login = f as frmLogin;
                    if (login == null) return false;
                    login.txtUsername.Text = user;
                    login.txtPassword.Text = "pw";
                    login.btnLogin.PerformClick();
                    return true;
                });
        }

        [Fact]
        public void AfterLogOffTheSecretaryHasNoMalpracticeEntry()
        {
            SampleVenueTests.Import();
            // The head gets role 1 and the secretary gets role 2, and both use the password "pw"
            // that LogOffAndLogIn types.
            Assert.True(ContextDataProvider.AddLogin("Menu Head", "Head", "Office", "0701", "menuhead@venue.example", 1, "menu_head", "pw", true, "LP1"));
            Assert.True(ContextDataProvider.AddLogin("Menu Secretary", "Secretary", "Office", "0702", "menusec@venue.example", 2, "menu_sec", "pw", true, "LP2"));
            using (var main = new frmMain())
            {
                var entry = (ToolStripMenuItem)typeof(frmMain).GetField("malpracticeDataEntryToolStripMenuItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
                // Both logins happen on one window, so the entry's availability has to be worked
                // out again at each login and not kept from the previous user.
                LogOffAndLogIn(main, "menu_head");
                Assert.True(entry.Available);
                LogOffAndLogIn(main, "menu_sec");
                Assert.False(entry.Available);
            }
        }

        [Fact]
        public void ClosingTheLoginAtLogOffEndsTheMainWindowAndDisposesTheLogin()
        {
            SampleVenueTests.Import();
            frmLogin login = null;
            // No using block here, because the test expects cancelling the login to dispose the
            // window itself.
            var main = new frmMain();
            Ui.Answer(() => typeof(frmMain).GetMethod("logOffToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { main, null }),
                DialogResult.Cancel, f => { login = login ?? f as frmLogin; return false; });
            Assert.True(main.IsDisposed);
            Assert.True(login.IsDisposed);
        }
    }
}
