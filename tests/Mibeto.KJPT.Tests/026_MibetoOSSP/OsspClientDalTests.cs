using System.IO;
using Mibeto.OSSP.ClientDAL;
using Mibeto.OSSP.ClientDAL.FileServer;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class OsspClientDalTests
    {
        // no endpoint is configured here, so the client cannot be made: the download reports null
        [Fact]
        public void DownloadWithoutAReachableFileServiceReturnsNull()
        {
            int fileClassfly = 1;
            long length = 0;
            US_FJGLEntity entity = new US_FJGLEntity();
            UserManagementEntity user = new UserManagementEntity();
            Stream data = null;
            Assert.Null(ChatServerConfigManager.DownLoadFileToClient(ref fileClassfly, ref length, ref entity, ref user, ref data));
        }
    }
}
