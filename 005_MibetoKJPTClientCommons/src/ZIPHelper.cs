using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Unpacks a downloaded zip file into a folder, overwriting files already there.
    /// </summary>
    public static class ZIPHelper
    {
        public static void Extract(string zipFile, string targetDirectory)
        {
            // The default 4096-byte copy buffer is shared by every entry.
            Extract(zipFile, targetDirectory, 4096);
        }

        public static void Extract(string zipFile, string targetDirectory, int bufferSize)
        {
            byte[] buffer = new byte[bufferSize];
            using (ZipFile zip = new ZipFile(zipFile))
            {
                foreach (ZipEntry entry in zip)
                {
                    // Entry names are joined onto targetDirectory as they stand.
                    string path = Path.Combine(targetDirectory, entry.Name);
                    if (entry.IsDirectory)
                    {
                        Directory.CreateDirectory(path);
                        continue;
                    }
                    // Parent folders are created for every file, since an archive may hold no
                    // separate directory entries.
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    using (Stream input = zip.GetInputStream(entry))
                    using (FileStream output = File.Create(path))
                    {
                        int read;
                        while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            output.Write(buffer, 0, read);
                        }
                    }
                }
            }
        }
    }
}
