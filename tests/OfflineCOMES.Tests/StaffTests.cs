using System.Linq;
using OfflineCOMES;
using Xunit;

namespace OfflineCOMES.Tests
{
    [Collection("db")]
    public class StaffTests
    {
        [Fact]
        public void AddLoginThenLoginChecksThePassword()
        {
            ContextDataProvider.MVCODE = 1;
            Assert.True(Ui.Answer(() => ContextDataProvider.AddLogin("Ada Obi", "Officer", "HQ", "0801", "ada@x.example", 2, "ada", "secret", true, "LP1")).Count == 0);
            Assert.True(ContextDataProvider.Login("ada", "secret", false));
            Assert.Contains("Authentication Failed", Ui.Answer(() => Assert.False(ContextDataProvider.Login("ada", "wrong", false))));
        }

        [Fact]
        public void DisabledAccountIsRefused()
        {
            ContextDataProvider.MVCODE = 1;
            Ui.Answer(() => ContextDataProvider.AddLogin("Bola Eze", "Clerk", "HQ", "0802", "bola@x.example", 2, "bola", "pw", false, "LP2"));
            Assert.Contains("Contact the Administrator!", Ui.Answer(() => Assert.False(ContextDataProvider.Login("bola", "pw", false))));
        }
    }
}
