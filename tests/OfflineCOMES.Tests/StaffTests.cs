using System.Linq;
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
            Assert.True(ContextDataProvider.AddLogin("Ada Obi", "Officer", "HQ", "0801", "ada@x.example", 1, "ada", "secret", true, "LP1"));
            Assert.True(ContextDataProvider.Login("ada", "secret", false));
            Assert.Contains("Authentication Failed", Ui.Answer(() => Assert.False(ContextDataProvider.Login("ada", "wrong", false))));
        }
    }
}
