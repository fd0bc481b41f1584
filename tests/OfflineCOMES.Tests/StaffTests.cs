/*
 * Checks staff accounts made through AddLogin. A correct password logs in, a wrong one shows
 * "Authentication Failed", and a disabled account shows "Contact the Administrator!". A second
 * profile with the same phone attaches its papers to the existing staff member. A separate class
 * uses a central server fixture to check that a one-word name still gets an online profile.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OfflineCOMES.Classes;
using OfflineCOMES;
using Xunit;

namespace OfflineCOMES.Tests
{
    [Collection("db")]
    public class StaffTests
    {
        public StaffTests() { Db.Context().Dispose(); }

        [Fact]
        public void AddLoginThenLoginChecksThePassword()
        {
            ContextDataProvider.MVCODE = 1;
            // No dialog may appear while the account is added.
            Assert.True(Ui.Answer(() => ContextDataProvider.AddLogin("Ada Obi", "Officer", "HQ", "0801", "ada@x.example", 2, "ada", "secret", true, "LP1")).Count == 0);
            Assert.True(ContextDataProvider.Login("ada", "secret", false));
            Assert.Contains("Authentication Failed", Ui.Answer(() => Assert.False(ContextDataProvider.Login("ada", "wrong", false))));
        }

        [Fact]
        public void DisabledAccountIsRefused()
        {
            ContextDataProvider.MVCODE = 1;
            // The ninth argument, false, adds the account disabled, so logging in with the right
            // password is still refused.
            Ui.Answer(() => ContextDataProvider.AddLogin("Bola Eze", "Clerk", "HQ", "0802", "bola@x.example", 2, "bola", "pw", false, "LP2"));
            Assert.Contains("Contact the Administrator!", Ui.Answer(() => Assert.False(ContextDataProvider.Login("bola", "pw", false))));
        }

        [Fact]
        public void SubjectsGoToAnExistingProfileFoundByItsPhone()
        {
            ContextDataProvider.MVCODE = 1;
            Ui.Answer(() => ContextDataProvider.AddLogin("Chi Udo", "Clerk", "HQ", "0803", "chi@x.example", 2, "chi", "pw", true, "LP3"));
            // Same name and phone "0803" as before, with a new username and paper 310005. The one
            // dialog is answered Yes, and the paper is expected to land on chi's existing StaffId,
            // not on a new profile.
            Assert.Equal(new[] { "Contact the Administrator!" }, Ui.Answer(() => Assert.True(ContextDataProvider.AddLogin("Chi Udo", "Clerk", "HQ", "0803",
                "udo@x.example", 2, "udo", "pw", true, "LP3", new List<string> { "310005" })), DialogResult.Yes));
            using (var db = Db.Context())
                Assert.Equal(db.StaffProfiles.Single(s => s.Username == "chi").StaffId, db.StaffSubjects.Single(s => s.PaperCode == "310005").StaffId);
        }
    }

    [Collection("db")]
    public class StaffOnlineTests : IClassFixture<CentralServerFixture>
    {
        readonly CentralServer.Store server;

        public StaffOnlineTests(CentralServerFixture fixture) { server = fixture.Store; }

        [Fact]
        public void AStaffNamedInOneWordGetsAnOnlineProfile()
        {
            ContextDataProvider.MVCODE = 3115;
            ContextDataProvider.EXAMTYPEID = 1;
            var staff = new StaffProfile { FullName = "Ngozi", EmailAddress = "ngozi@venue.example", LPNo = "LP15", Phone = "0815" };
            bool ok = false;
            // The check runs through RunOnline inside Ui.Answer. Exactly one dialog, "::Online
            // User Profile::", must appear, and the result is captured in ok.
            Assert.Equal(new[] { "::Online User Profile::" }, Ui.Answer(() => COMESClasses.RunOnline(() => ok = ContextDataProvider.CheckOnlineLogin(staff))));
            Assert.True(ok);
            // The server is expected to hold a user under the email, with the one-word name kept
            // whole.
            Assert.Equal("Ngozi", server.FindUser("ngozi@venue.example").FullName);
        }
    }
}
