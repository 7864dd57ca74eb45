using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using Mibeto.KJPT.Server;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class ServerServicesTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "ServerServicesTests_" + Guid.NewGuid().ToString("N"));

        public ServerServicesTests()
        {
            Directory.CreateDirectory(dir);
            UpdateService.UpdateRoot = dir;
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        // BaseService's static constructor reads the error-log path from Oracle: the service is made
        // without running it, and only paths that write no error log are taken.
        private static UpdateService NewService()
        {
            return (UpdateService)FormatterServices.GetUninitializedObject(typeof(UpdateService));
        }

        private string NewFile(int length)
        {
            string path = Path.Combine(dir, "update.bin");
            File.WriteAllBytes(path, Enumerable.Range(0, length).Select(i => (byte)(i * 7)).ToArray());
            return path;
        }

        [Fact]
        public void DownloadComesIn50KChunksAndResumesFromAnyOffset()
        {
            string path = NewFile(51200 * 2 + 1000);
            byte[] original = File.ReadAllBytes(path);
            UpdateService service = NewService();

            List<int> sizes = new List<int>();
            List<byte> received = new List<byte>();
            byte[] chunk;
            while ((chunk = service.DownloadedFileByte(path, received.Count)) != null)
            {
                sizes.Add(chunk.Length);
                received.AddRange(chunk);
            }
            Assert.Equal(new[] { 51200, 51200, 1000 }, sizes);
            Assert.Equal(original, received.ToArray());

            // a broken download goes on from the bytes it already has
            Assert.Equal(original.Skip(60000).Take(51200), service.DownloadedFileByte(path, 60000));
            Assert.Equal(original.Skip(102000), service.DownloadedFileByte(path, 102000));
            Assert.Null(service.DownloadedFileByte(path, original.Length + 5));
        }

        [Fact]
        public void OnlyFilesInsideTheUpdateRootAreServed()
        {
            string outside = NewFile(300);
            string root = Path.Combine(dir, "update");
            Directory.CreateDirectory(root);
            File.Copy(outside, Path.Combine(root, "update.bin"));
            UpdateService.UpdateRoot = root;
            UpdateService service = NewService();

            // the paths that the update lists hand out: the root's files
            Assert.Equal(300, service.DownloadedFileByte(Path.Combine(root, "update.bin"), 0).Length);
            using (Stream stream = service.GetFileStream(new Mibeto.KJPT.Entity.ServiceEntity.UpdateFile { ServerFilePath = root, FileName = "update.bin" }, 0))
            {
                Assert.Equal(300, stream.Length);
            }

            // nothing outside it comes back (the refusal's error log stops here at BaseService's Oracle
            // read; on a server it is a FaultException)
            Assert.ThrowsAny<Exception>(() => service.DownloadedFileByte(outside, 0));
            Assert.ThrowsAny<Exception>(() => service.DownloadedFileByte(Path.Combine(root, "..", "update.bin"), 0));
            Assert.ThrowsAny<Exception>(() => service.GetFileStream(new Mibeto.KJPT.Entity.ServiceEntity.UpdateFile { ServerFilePath = dir, FileName = "update.bin" }, 0).Dispose());
            Assert.ThrowsAny<Exception>(() => service.GetFileStream(new Mibeto.KJPT.Entity.ServiceEntity.UpdateFile { ServerFilePath = root, FileName = "..\\update.bin" }, 0).Dispose());
        }

        [Fact]
        public void TwoDownloadsOfOneFileAtOnceBothSucceed()
        {
            string path = NewFile(300);
            UpdateService service = NewService();

            // another download of the same file holds it open for reading
            using (new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                Assert.Equal(300, service.DownloadedFileByte(path, 0).Length);
            }
        }

        [Fact]
        public void BusyFileIsRetriedAndGivenUpAfterFourRetries()
        {
            string path = NewFile(300);
            UpdateService service = NewService();

            // released while CheckFileOpen waits between tries: the download still succeeds
            FileStream holder = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None);
            using (new Timer(_ => holder.Dispose(), null, 150, Timeout.Infinite))
            {
                Assert.Equal(300, service.DownloadedFileByte(path, 0).Length);
            }

            // held for good: CheckFileOpen answers null after its retries (100 ms apart)
            MethodInfo checkFileOpen = typeof(UpdateService).GetMethod("CheckFileOpen", BindingFlags.NonPublic | BindingFlags.Instance);
            using (new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                DateTime start = DateTime.Now;
                Assert.Null(checkFileOpen.Invoke(service, new object[] { path, 0 }));
                Assert.True(DateTime.Now - start >= TimeSpan.FromMilliseconds(350));
            }
        }

        [Fact]
        public void CheckUpdateAsksForNothingWhenTheClientIsCurrent()
        {
            UpdateService service = NewService();
            service.LastestAppVersion = "2.3.0";
            service.ListLastestGXNR = new List<string> { "修正报表打印" };
            // a server without a database version sends no commands, whatever the client has
            service.LastestDatabaseVersion = "";

            Mibeto.KJPT.Entity.ServiceEntity.CheckUpdateResult result = service.CheckUpdate("2.3.0", "17");

            Assert.Equal("2.3.0", result.LatestAppVersion);
            Assert.Equal(new[] { "修正报表打印" }, result.Detail);
            Assert.Null(result.UpdateFiles);
            Assert.Null(result.UpdateCommands);
        }
    }
}
