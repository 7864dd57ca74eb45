using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using OnlineInstallOrange2.UpdateService;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class CUPUpdateServiceTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "CUPUpdateServiceTests_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void AnUpdateListsTheReleaseFilesThatTheClientLacksOrHoldsOtherwise()
        {
            Directory.CreateDirectory(Path.Combine(dir, "P", "sub"));
            File.WriteAllText(Path.Combine(dir, "P", "version"), "2");
            File.WriteAllText(Path.Combine(dir, "P", "same.txt"), "same");
            File.WriteAllText(Path.Combine(dir, "P", "sub", "changed.txt"), "new");
            File.WriteAllText(Path.Combine(dir, "P", "missing.txt"), "missing");
            Dictionary<string, string> client = new Dictionary<string, string>
            {
                { @"P\same.txt", MD5Of("same") },
                { @"P\sub\changed.txt", MD5Of("old") },
            };
            CUPUpdateService.UpdateService service = new CUPUpdateService.UpdateService(dir);

            UpdateData data = service.GetUpdateData(1, "P", client);

            Assert.True(data.isUpdate);
            Assert.Equal(2, data.ServerSoftWareVersion);
            Assert.Equal(new[] { "missing.txt", @"sub\changed.txt" }, data.listBBWJGLMX.Select(f => f.KHDWJLJ).OrderBy(p => p, StringComparer.Ordinal));
            Assert.Equal(3, data.listWJGLMX.Length);
            Assert.False(service.GetUpdateData(2, "P", client).isUpdate);
        }

        private static string MD5Of(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(text))).Replace("-", "");
            }
        }
    }
}
