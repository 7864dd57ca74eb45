using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Entity;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class LoginBLLPasswordTests
    {
        [Fact]
        public void TypedPasswordIsComparedByItsMD5()
        {
            // US_MMB.MM holds the MD5 of the password: the default one that UserManagementBLL stores is that of scgs88888
            UserManagementEntity user = new UserManagementEntity { DLID = "u01", MM = "e4bcfcb3287f8365b09f367eda452c79" };

            Assert.True(LoginBLL.IsPassword(user, "scgs88888"));
            Assert.False(LoginBLL.IsPassword(user, "88888"));
            // the CA and scan-code logins, which have no typed password, send the account's MM (WaitWindow)
            Assert.True(LoginBLL.IsPassword(user, user.MM));
            Assert.False(LoginBLL.IsPassword(user, ""));
        }
    }
}
