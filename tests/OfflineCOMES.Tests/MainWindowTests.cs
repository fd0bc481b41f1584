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
                Assert.Equal(2, teams.DropDownItems.Count);
                Assert.Equal(3, provisional.DropDownItems.Count);

                main.RemoveSubMenu(teams, "Examiner Teams");
                main.RemoveSubMenu(provisional, "Provisional List");
                Assert.Empty(teams.DropDownItems);
                Assert.Empty(provisional.DropDownItems);
            }
        }
    }
}
