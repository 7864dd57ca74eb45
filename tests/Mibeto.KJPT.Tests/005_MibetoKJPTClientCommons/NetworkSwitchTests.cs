/*
 * Runs SetWCFAddressToUpdateAppConfig in a separate AppDomain whose base folder is a temporary
 * copy of the two updater configs. The edit therefore lands on the copies and not on the test's
 * own bin files. The test then checks that only the KJPT updater's config gains the new address.
 */
using System;
using System.IO;
using Mibeto.KJPT.Client.Commons;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class NetworkSwitchTests
    {
        // 网络切换's IUpdateService row (Common.SetNetworkConnection → SetWCFAddressToUpdateAppConfig) moves the
        // updater of the main server's UpdateService (025), in a folder holding both updaters' configs as built.
        [Fact]
        public void TheUpdateServiceRowMovesTheKJPTUpdaterAndLeavesTheCUPUpdater()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // A GUID-named folder keeps repeated runs apart; the trailing separator lets the file
            // names be joined by plain concatenation.
            string dir = Path.Combine(Path.GetTempPath(), "net" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            try
            {
                File.Copy(Path.Combine(bin, "Mibeto.KJPT.UpdateClient.exe.config"), dir + "Mibeto.KJPT.UpdateClient.exe.config");
                File.Copy(Path.Combine(bin, "Mibeto.CUP.UpdateClient.exe.config"), dir + "Mibeto.CUP.UpdateClient.exe.config");
                AppDomain domain = AppDomain.CreateDomain("net", null, new AppDomainSetup { ApplicationBase = dir });
                try
                {
                    // The runner type is loaded from the test assembly in bin, since the new
                    // domain's folder holds only the two configs.
                    NetworkSwitchRunner runner = (NetworkSwitchRunner)domain.CreateInstanceFromAndUnwrap(Path.Combine(bin, "Mibeto.KJPT.Tests.dll"), typeof(NetworkSwitchRunner).FullName);
                    runner.Switch("http://localhost:8081/UpdateService.svc", "IUpdateService");
                }
                finally
                {
                    // The domain is unloaded before its folder is read and deleted.
                    AppDomain.Unload(domain);
                }
                Assert.Contains("address=\"http://localhost:8081/UpdateService.svc\"", File.ReadAllText(dir + "Mibeto.KJPT.UpdateClient.exe.config"));
                // The CUP updater's copy must still read exactly like its bin original.
                Assert.Equal(File.ReadAllText(Path.Combine(bin, "Mibeto.CUP.UpdateClient.exe.config")), File.ReadAllText(dir + "Mibeto.CUP.UpdateClient.exe.config"));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }

    /// <summary>Makes the switch's edit in a domain whose base folder is the program folder.</summary>
    public class NetworkSwitchRunner : MarshalByRefObject
    {
        /// <summary>
        /// Called across the domain boundary, so the edit runs with the new domain's base folder.
        /// </summary>
        public void Switch(string address, string contractName)
        {
            ServiceAddressConfig.SetWCFAddressToUpdateAppConfig(address, contractName);
        }
    }
}
