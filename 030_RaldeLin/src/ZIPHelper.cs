/*
 * Unpacks an in-memory zip into a folder with SharpZipLib and reports progress. Unzip walks the
 * entries in archive order, creating folders and overwriting files. It calls its callback once
 * before the first entry and once after each entry. Extract adapts that (done, count) callback to
 * a WPF progress bar and a percentage text, so Extract must run on the thread that owns those
 * controls.
 */
using System;
using System.IO;
using System.Windows.Controls;
using ICSharpCode.SharpZipLib.Zip;

namespace RaldeLin
{
    /// <summary>
    /// 解压安装包
    /// </summary>
    public static class ZIPHelper
    {
        /// <summary>
        /// 把内存中的 zip 解压到目标文件夹，每解压一项进度条走一格；进度条总数另留 5 格给安装的后续步骤
        /// </summary>
        /// <param name="zipBytes">zip 内容</param>
        /// <param name="targetDirectory">目标文件夹</param>
        /// <param name="bufferSize">读写缓冲区大小</param>
        /// <param name="pbSchedule">进度条</param>
        /// <param name="txtSchedule">进度百分比</param>
        public static void Extract(byte[] zipBytes, string targetDirectory, int bufferSize, ProgressBar pbSchedule, TextBlock txtSchedule)
        {
            Unzip(zipBytes, targetDirectory, bufferSize, (done, count) =>
            {
                // Maximum is reset on every report, but count never changes during one archive, so
                // the value stays the same.
                pbSchedule.Maximum = count + 5;
                pbSchedule.Value = done;
                // Example: with 20 entries and 10 done, Maximum is 25 and the text is 10/25*100 =
                // 40%. After all 20 entries it shows 80%. An empty zip shows 0%.
                txtSchedule.Text = (Math.Round((pbSchedule.Value / pbSchedule.Maximum) * 100, 0)).ToString() + "%";
            });
        }

        /// <summary>
        /// 把内存中的 zip 解压到目标文件夹，已有文件覆盖；每解压一项报告 (已解压项数, 总项数)
        /// </summary>
        public static void Unzip(byte[] zipBytes, string targetDirectory, int bufferSize, Action<int, int> progress)
        {
            // One buffer is reused for every entry. A bufferSize of 0 makes Read return 0 at once,
            // so every file would be written empty.
            byte[] buffer = new byte[bufferSize];
            using (ZipFile zip = new ZipFile(new MemoryStream(zipBytes)))
            {
                int count = (int)zip.Count;
                int done = 0;
                progress(done, count);
                foreach (ZipEntry entry in zip)
                {
                    // Zip entry names use '/' separators, which the Windows file APIs accept.
                    string path = Path.Combine(targetDirectory, entry.Name);
                    if (entry.IsDirectory)
                    {
                        Directory.CreateDirectory(path);
                    }
                    else
                    {
                        // Creates the parent folder here because an archive may list a file
                        // without, or before, its directory entry.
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
                    // Directory entries are counted too, so done reaches count after the last
                    // entry.
                    progress(++done, count);
                }
            }
        }
    }
}
