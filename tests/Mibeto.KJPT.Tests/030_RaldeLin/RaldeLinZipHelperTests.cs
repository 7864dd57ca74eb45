/*
 * Extracts a zip built in memory over a folder that already holds files, and checks what ends up
 * on disk and what progress is reported. The archive has a folder entry, a 16-byte file in that
 * folder, and a 3-byte file two folders deep. Each test gets its own temp folder from the
 * constructor, and Dispose removes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using RaldeLin;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class RaldeLinZipHelperTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "RaldeLinZip" + Guid.NewGuid().ToString("N"));

        public RaldeLinZipHelperTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void UnzipWritesFoldersAndFilesOverwritingAndCountsEachEntry()
        {
            byte[] zip;
            using (var ms = new MemoryStream())
            {
                using (var zos = new ZipOutputStream(ms))
                {
                    // The trailing slash makes this a folder entry, and it still counts in the
                    // progress totals.
                    zos.PutNextEntry(new ZipEntry("DAL/"));
                    zos.PutNextEntry(new ZipEntry("DAL/data.txt"));
                    byte[] data = Encoding.UTF8.GetBytes("0123456789abcdef");
                    zos.Write(data, 0, data.Length);
                    zos.PutNextEntry(new ZipEntry("sub/inner/a.txt"));
                    zos.Write(data, 0, 3);
                }
                // The zip stream is disposed first so the archive is complete, and ToArray still
                // works on a closed MemoryStream.
                zip = ms.ToArray();
            }
            File.WriteAllText(Path.Combine(dir, "placeholder"), "x");
            Directory.CreateDirectory(Path.Combine(dir, "DAL"));
            // The old file is longer than the new data, so the exact-content check shows the file
            // is replaced rather than written over in place.
            File.WriteAllText(Path.Combine(dir, "DAL", "data.txt"), "an older and longer file from an earlier install");

            var steps = new List<string>();
            // a buffer smaller than the file: the copy loop runs several times
            ZIPHelper.Unzip(zip, dir, 5, (done, count) => steps.Add(done + "/" + count));

            // Progress comes once before any entry (0/3) and once after each of the three entries.
            Assert.Equal(new[] { "0/3", "1/3", "2/3", "3/3" }, steps);
            Assert.Equal("0123456789abcdef", File.ReadAllText(Path.Combine(dir, "DAL", "data.txt")));
            Assert.Equal("012", File.ReadAllText(Path.Combine(dir, "sub", "inner", "a.txt")));
            // Extracting leaves files outside the archive in place.
            Assert.True(File.Exists(Path.Combine(dir, "placeholder")));
        }
    }
}
