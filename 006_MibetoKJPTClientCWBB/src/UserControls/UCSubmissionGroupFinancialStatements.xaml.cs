/*
 * Lets the user choose files, lists them in a grid with their size and status, and uploads the
 * acceptable ones. btChioce_Click refills the shared ListFileUpdateLoad collection and marks files
 * of 10 MB or more as ToBig. btUpLoad_Click reads that same collection, so files must be chosen
 * first. It asks the server whether a record already exists for the selected company and the
 * server date, then sends each NotUpload file and writes the server's reply into the file's status
 * text.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Xml;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// 选中文件
    /// </summary>
    public partial class UCSubmissionGroupFinancialStatements : UserControl
    {
        /// <summary>
        /// Kept as a field so the catch block in btUpLoad_Click can close the window if an upload
        /// throws partway through.
        /// </summary>
        LoadlingWindow ldwindow;

        public UCSubmissionGroupFinancialStatements()
        {
           
            InitializeComponent();
        }

        ObservableCollection<FileUpdateLoadEntity> ListFileUpdateLoad = new ObservableCollection<FileUpdateLoadEntity>();

        private void btChioce_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string[] fileName = null;
                // The paths are returned and the display names come back through fileName; the
                // loop below indexes both arrays with the same i, so they must be the same length
                // and in the same order.
                string[] filepath = Common.UploadFileChoiceFiles(ref fileName);

                if (filepath != null)
                {
                    // Clearing first means a new choice replaces the earlier list instead of
                    // adding to it.
                    ListFileUpdateLoad.Clear();
                    for (int i = 0; i < filepath.Count(); i++)
                    {
                        FileUpdateLoadEntity file = new FileUpdateLoadEntity();

                        file.FilePath = filepath[i];
                        file.FileName = fileName[i];
                        using (System.IO.FileStream fs = new System.IO.FileStream(filepath[i], System.IO.FileMode.Open, System.IO.FileAccess.Read))
                        {
                            // Size text is in MB when the size is above 1024 KB, otherwise in KB,
                            // with two decimals; for example 512,000 bytes gives 500 KB and is
                            // shown as "500.00KB".
                            file.FileSize = double.Parse(fs.Length.ToString()) / 1024 > 1024 ? (double.Parse(fs.Length.ToString()) / 1024/1024).ToString("N2") + "MB" : (double.Parse(fs.Length.ToString()) / 1024).ToString("N2") + "KB";
                            file.FileState = FileState.NotUpload;
                            // Integer division makes this true from 10,485,760 bytes (10 MB)
                            // upward; a file of 10,485,759 bytes gives 9 / 10 = 0 and stays
                            // NotUpload.
                            if (fs.Length / 1024 / 1024 / 10 > 0)
                            {
                                file.FileState = FileState.ToBig;
                                file.FileStateName = "单个上传附件大小限制：<10M";
                            }
                            else
                            {
                                file.FileStateName = "未上传";
                            }
                        }

                        ListFileUpdateLoad.Add(file);
                    }
                }

                // Runs even when no files were chosen, re-binding the grid to the unchanged list.
                this.UpLoadDataGrid.ItemsSource = ListFileUpdateLoad;
            }
            catch (Exception ex)
            {

                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void btUpLoad_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any record returned for this company's DJXH and the server time stops the upload
                // before any file is sent.
                List<ZH_SXJBXXEntity> lszsj = ServerConfigManager.ScreenZH_SXJBXX(new ZH_SXJBXXEntity { DJXH = App.SelectedQYXX.QYBZZD_1, LRRQ = Common.GetServerDataTime() });
                if (lszsj != null && lszsj.Count > 0)
                {
                    Common.ShowMesssgeBoxMibeto("本月文件已上传！");
                    return;
                }

                if (ListFileUpdateLoad == null || ListFileUpdateLoad.Count == 0)
                {
                    Common.ShowMesssgeBoxMibeto("请选择上传文件！");
                    return;
                }

                // Only used to check that at least one file is acceptable; the loop below filters
                // again by FileState.
                List<FileUpdateLoadEntity> OK = ListFileUpdateLoad.Where(p => p.FileState == FileState.NotUpload).ToList();//正常文件
                if (OK.Count == 0)
                {
                    Common.ShowMesssgeBoxMibeto("请选择有效的上传文件！");
                    return;
                }

                ldwindow = new LoadlingWindow("正在上传，请稍候……");
                ldwindow.Topmost = true;
                ldwindow.Show();

                foreach (FileUpdateLoadEntity file in ListFileUpdateLoad)
                {
                    if (file.FileState == FileState.NotUpload)
                    {
                        // The reply is parsed as XML. If the returnCode or returnMessage node is
                        // missing, SelectSingleNode returns null, the exception goes to the catch
                        // block and the remaining files are not sent.
                        string json = Common.UploadFile(file.FileName, file.FilePath);
                        XmlDocument doc = new XmlDocument();
                        doc.LoadXml(json);

                        string resultcode = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                        string resultmeaasge = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;

                        // Only the status text changes; FileState stays NotUpload after a
                        // successful upload.
                        if (resultcode.Equals("100"))
                        {
                            file.FileStateName = "上传成功！";
                        }
                        else
                        {
                            file.FileStateName = resultmeaasge;
                        }

                    }
                }
                // FileUpdateLoadEntity raises no change notifications, so the grid is unbound and
                // bound again to show the new status texts.
                this.UpLoadDataGrid.ItemsSource = null;
                this.UpLoadDataGrid.ItemsSource = ListFileUpdateLoad;
                ldwindow.Close();
                Common.ShowMesssgeBoxMibeto("上传完成！");

            }
            catch (Exception ex)
            {
                // ldwindow is null if the exception happened before the loading window was
                // created.
                if (ldwindow != null)
                    ldwindow.Close();
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        /// <summary>
        /// Only NotUpload and ToBig are assigned in this class; the upload selects files by
        /// NotUpload.
        /// </summary>
        private enum FileState
        {
            /// <summary>
            /// 上传成功
            /// </summary>
            Upload,
            /// <summary>
            /// 未上传
            /// </summary>
            NotUpload,
            /// <summary>
            /// 上传失败
            /// </summary>
            UpdateFail,

            /// <summary>
            /// 失败文件
            /// </summary>
            Fail,
            /// <summary>
            /// 超大文件
            /// </summary>
            ToBig,

            defult

        }

        /// <summary>
        /// 上传文件实体
        /// </summary>
        private class FileUpdateLoadEntity
        {
            /// <summary>
            /// 文件名称
            /// </summary>
            public string FileName { get; set; }

            /// <summary>
            /// 上传状态——上传成功，未上传
            /// </summary>
            public string FileStateName { get; set; }

            /// <summary>
            /// 文件路径
            /// </summary>
            public string FilePath { get; set; }

            /// <summary>
            /// 文件大小
            /// </summary>
            public string FileSize { get; set; }

            /// <summary>
            /// Decides whether a file is uploaded, while FileStateName is only the text shown in
            /// the grid.
            /// </summary>
            public FileState FileState { get; set; }
        }
    }
}
