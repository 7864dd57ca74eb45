/*
 * Serves version 3 of the client's project from a release folder and runs the installer with an
 * install folder. The project holds a 60000-byte client and DAL/CUP.db. The test checks that both
 * files arrive byte for byte in the install folder.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class OnlineInstallTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "OnlineInstallTests_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        [Fact]
        public void TheInstallerFetchesEveryFileOfTheCurrentVersionIntoTheFolderItIsGiven()
        {
            string program = Path.Combine(dir, "program");
            string install = Path.Combine(dir, "install");
            string release = Path.Combine(dir, "release", CupUpdateService.Project);
            Directory.CreateDirectory(program);
            Directory.CreateDirectory(Path.Combine(release, "DAL"));
            File.WriteAllText(Path.Combine(release, "version"), "3");
            // The cast wraps i * 7 into a byte, so the content varies and pieces joined in the
            // wrong order would not match.
            byte[] client = Enumerable.Range(0, 60000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(Path.Combine(release, "Mibeto.KJPT.Client.exe"), client);
            File.WriteAllText(Path.Combine(release, "DAL", "CUP.db"), "db");

            // the client comes in two pieces of up to 51200 bytes
            Assert.True(CupUpdateService.ArrayQuota("OnlineInstallOrange2.exe") >= 51200);
            using (CupUpdateService service = new CupUpdateService(Path.Combine(dir, "release")))
            {
                // The install path is quoted because the temp folder may contain spaces.
                string run = service.Run(program, "\"" + install + "\"", "OnlineInstallOrange2.exe");
                // The run's text is passed as the assertion message, so a failure shows it.
                Assert.True(run.StartsWith("0 "), run);
            }
            Assert.Equal(client, File.ReadAllBytes(Path.Combine(install, "Mibeto.KJPT.Client.exe")));
            Assert.Equal("db", File.ReadAllText(Path.Combine(install, "DAL", "CUP.db")));
        }
    }
}
