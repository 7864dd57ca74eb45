/*
 * Downloads a list of update files chunk by chunk from the update service on a BackgroundWorker
 * started in the constructor, checks each against its MD5, then extracts, copies or queues it for
 * running. DownFile walks the list and hands each entry to DownloadedAndDecompression, which
 * pushes progress to the UI through the Dispatcher. Executables are collected in listEXE on the UI
 * thread; when the worker finishes, RunWorkerCompleted runs them one by one and then starts the
 * main client exe. IsClose, set by the close button after confirmation, is polled between entries
 * and chunks so the worker stops and nothing is launched.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoUpdateService;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.IO;
using System.Security.Cryptography;
using System.Diagnostics;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// DownLoadWindow.xaml 的交互逻辑
    /// </summary>
    public partial class DownLoadWindow : Window
    {
        /// <summary>
        /// Entries to download, processed in list order; a null or empty list makes the worker
        /// finish at once with success, which still starts the main client.
        /// </summary>
        private List<US_RJBBMX2Entity> ListDownLoaddata;//下载文件集
        /// <summary>
        /// Full paths of downloaded executables, appended on the UI thread and run in this order
        /// once every download is done.
        /// </summary>
        private List<string> listEXE = new List<string>();//可执行文件目录
        /// <summary>
        /// Prefix joined directly onto file names with no separator, so it must end in one; the
        /// single-argument constructor leaves it empty, so files land relative to the current
        /// directory.
        /// </summary>
        private string strDownLoadFile = "";//下载目录

        /// <summary>
        /// Set once the user confirms closing; the worker loops check it to stop, and
        /// RunWorkerCompleted checks it to skip launching anything.
        /// </summary>
        public bool IsClose;//记录是否关闭
        public DownLoadWindow(List<US_RJBBMX2Entity> _ListDownLoaddata)
        {
            try
            {
                InitializeComponent();
                ListDownLoaddata = _ListDownLoaddata;

                // Work starts as soon as the window is constructed; RunWorkerCompleted is raised
                // back on the UI thread that created the worker, which is why it can read listEXE
                // and close the window directly.
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);

                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "错误", MessageBoxButton.OK, MessageBoxImage.Error);
                Close();
            }

        }
        public DownLoadWindow(List<US_RJBBMX2Entity> _ListDownLoaddata,string _strDownLoadPath)
        {
            try
            {
                InitializeComponent();
                ListDownLoaddata = _ListDownLoaddata;
                // Only this constructor sets the download folder; see strDownLoadFile for the
                // format it needs.
                strDownLoadFile = _strDownLoadPath;

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);

                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "错误", MessageBoxButton.OK, MessageBoxImage.Error);
                Close();
            }

        }

        private void Image_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                // DragMove moves the window while the left button stays pressed; any exception it
                // throws is shown in a message box instead of ending the app.
                this.DragMove();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "错误", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                DownFile();
                e.Result = true;
            }
            catch (Exception ex)
            {
                // On failure the error is shown and the window closed on the UI thread, and the
                // false result makes RunWorkerCompleted skip launching.
                e.Result = false;

                this.Dispatcher.Invoke(new Action(() =>
                {
                    MessageBox.Show(ex.ToString(), "错误", MessageBoxButton.OK, MessageBoxImage.Error);
                    Close();
                }));
            }
        }
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Programs run only if the whole download succeeded and the user did not cancel;
                // in every case the window closes afterwards.
                if ((bool)e.Result && !IsClose)
                {
                    Process p1;
                    foreach (string strexe in listEXE)
                    {
                        p1 = Process.Start(strexe);
                        // Each executable must exit before the next starts, and the main client
                        // starts only after all of them.
                        while (!p1.HasExited) { }
                    }
                    // BaseDirectory ends with a separator, so plain concatenation gives a path in
                    // the application folder.
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "Mibeto.KJPT.Client.exe");

                }
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "错误", MessageBoxButton.OK, MessageBoxImage.Error);
                Close();
            }
        }
        /// <summary>
        /// 文件下载
        /// </summary>
        private void DownFile()
        {
            try
            {
                if (ListDownLoaddata == null || ListDownLoaddata.Count == 0)
                {
                    return;
                }
                foreach (US_RJBBMX2Entity d in ListDownLoaddata)
                {
                    // Checked before each entry so closing stops further downloads; returning
                    // normally still reports success, but IsClose blocks the launch step.
                    if (IsClose)
                    {
                        return;
                    }
                    this.Dispatcher.Invoke(new Action(() => { txtUpdateNow.Text = "正在下载：" + d.BBWJM; }));
                    this.Dispatcher.Invoke(new Action(() => { txtBFB.Text = "0%"; }));
                    this.Dispatcher.Invoke(new Action(() => { pbUpdate.Value = 0d; }));
                    // The server path is BBLJ and BBWJM joined with a backslash; FileSize goes
                    // through its string form to become a double for the progress math.
                    DownloadedAndDecompression(d.BBLJ + "\\" + d.BBWJM, d.KHDWJLJ, (int?)d.IsZIP, d.MD5, Double.Parse(d.FileSize.ToString()));
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 文件下载及解压
        /// </summary>
        /// <param name="serverPath">文件路径</param>
        /// <param name="clientPath">解压路径</param>
        /// <param name="isZIP">是否压缩</param>
        private void DownloadedAndDecompression(string serverPath, string clientPath, int? isZIP, string fileMD5, double FileSize)
        {
            // 下载文件路径
            string UploadFile = "";
            string fileName = "";
            try
            {
                // Repeats the whole download until the MD5 check passes; a file that never matches
                // is fetched again without limit.
                while (true)
                {
                    // Takes the last backslash-separated segment as the local name, e.g.
                    // pkg\v2\a.zip gives a.zip.
                    fileName = serverPath.Split('\\')[serverPath.Split('\\').Length - 1];
                    UploadFile = strDownLoadFile + fileName;
                    // A leftover copy is removed so chunks are appended to an empty file.
                    if (File.Exists(UploadFile))
                    {
                        File.Delete(UploadFile);
                    }

                    using (UpdateServiceClient client = Common.GenerateUpdateServiceClient())
                    {
                        long index = 0;//文件取值位置

                        if (File.Exists(UploadFile))
                        {
                            using (FileStream Fs1 = new FileStream(UploadFile, FileMode.Open))
                            {
                                index = Convert.ToInt32(Fs1.Length);
                            }
                        }
                        // The progress bar counts bytes, so its maximum is the expected size and
                        // each chunk adds its length.
                        pbUpdate.Dispatcher.Invoke((Action)(() => pbUpdate.Maximum = FileSize));

                        while (true)
                        {

                            if (IsClose)
                            {
                                // Returning here leaves the partial file on disk and skips
                                // verification and copying.
                                return;
                            }
                            // Percentage of bytes received so far, rounded to two decimals: 512 of
                            // 2048 bytes shows 25%.
                            string strBFB = Math.Round(double.Parse(index.ToString()) / FileSize * 100, 2).ToString() + "%";

                            this.Dispatcher.Invoke(new Action(() => { txtBFB.Text = strBFB; }));

                            //读每一次文件流
                            byte[] buffer = client.DownloadedFileByte(serverPath, index);
                            // A null buffer from the service marks the end of the file and ends
                            // the chunk loop; each request asks from index, the count of bytes
                            // already written.
                            this.Dispatcher.Invoke(new Action(() => { if (buffer != null) { pbUpdate.Value += buffer.Length; }; }));
                            if (buffer == null)
                            {
                                break;
                            }
                            //这里也可以先将所有的文件存到内存中，最后进行文件写填
                            //由于采用断点续传传输文件，可以认为每次下载的数据量很小
                            //所以这里就不再进行缓存处理
                            //进行文件流的拼接
                            using (FileStream Fs = File.Open(UploadFile, FileMode.Append))
                            {
                                //根据客户端追加文件
                                Fs.Write(buffer, 0, buffer.Length);
                            }
                            //记录下一次获取文件流的起始点
                            index += buffer.Length;

                        }
                    }

                    //验证文件MD5
                    if (string.IsNullOrEmpty(fileMD5) || fileMD5.Equals(GetMD5HashFromFile(UploadFile)))
                    {
                        // An empty expected hash skips verification; otherwise the comparison is
                        // case-sensitive against the uppercase hex from GetMD5HashFromFile, so the
                        // expected value must be uppercase to match.
                        break;
                    }
                    // A mismatched file is deleted before the next attempt.
                    if (File.Exists(UploadFile))
                    {
                        File.Delete(UploadFile);
                    }
                }




                // The extension test ignores case, so .EXE also counts; executables are copied but
                // their downloaded copy is kept.
                if (Path.GetExtension(UploadFile).ToLower().Equals(".exe"))
                {//可执行文件复制后待运行
                    if (!Directory.Exists(clientPath))
                    {
                        Directory.CreateDirectory(clientPath);
                    }
                    // clientPath is joined to the name without a separator, so it must end in one;
                    // an existing target is overwritten.
                    File.Copy(UploadFile, clientPath + fileName, true);
                    // listEXE is changed on the UI thread, the same thread that reads it in
                    // RunWorkerCompleted.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        listEXE.Add(clientPath + fileName);
                    }));
                }
                else//文件Copy
                {
                    if (isZIP == 1)
                    {//压缩文件进行解压到指定目录
                        // Archives are extracted into the download folder, not clientPath, with
                        // 4096 passed to the helper.
                        ZIPHelper.Extract(UploadFile, strDownLoadFile, 4096);
                    }
                    else if (!string.IsNullOrEmpty(clientPath))
                    {//文件Copy
                        if (!Directory.Exists(clientPath))
                        {
                            Directory.CreateDirectory(clientPath);
                        }
                        File.Copy(UploadFile, clientPath + fileName, true);
                    }
                    //清除下载文件; a plain file without a target folder stays where it was downloaded
                    if ((isZIP == 1 || !string.IsNullOrEmpty(clientPath)) && File.Exists(UploadFile))
                    {
                        // Deletion follows extraction or copy, so the downloaded file is removed
                        // only once it has been used.
                        File.Delete(UploadFile);
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 获取MD5
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private string GetMD5HashFromFile(string fileName)
        {
            try
            {
                FileStream file = new FileStream(fileName, FileMode.Open);
                MD5 md5 = new MD5CryptoServiceProvider();
                byte[] retVal = md5.ComputeHash(file);
                file.Close();

                StringBuilder sb = new StringBuilder();
                // Each hash byte becomes two lowercase hex digits, 32 characters for MD5,
                // uppercased at the end, e.g. byte 0xAB gives ab and then AB.
                for (int i = 0; i < retVal.Length; i++)
                {
                    sb.Append(retVal[i].ToString("x2"));
                }
                return sb.ToString().ToUpper();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only a Yes answer cancels; IsClose is set before Close so the worker sees it at
                // its next check and RunWorkerCompleted launches nothing.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, "正在下载文件，请确认是否关闭，点击“是”关闭下载，点击“否”继续下载"
                    , "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.YES)
                {
                    IsClose = true;
                    Close();
                }
            }
            catch (Exception)
            {
                throw;
            }

        }
    }
}
