/*
 * Prepares software update data and copies update files to network shares. Two tabs scan a local
 * folder recursively: one builds a single header row plus one detail row per file, including an
 * MD5 hash; the other builds simpler detail rows without a hash. Both put the rows into grids, and
 * a separate insert click sends those rows to the update service, so generating must come before
 * inserting. The upload handlers copy a folder, a single update.zip or a hand-picked file list to
 * every server in the configuration list, after filtering by the test or production radio buttons.
 * The server list is loaded once in the constructor, and each upload works on a filtered copy.
 * Each upload helper connects with Common.ConnectServerCom and then writes the bytes through
 * WebClient.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Net;
using System.IO;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoUpdateService;
using Mibeto.KJPT.Client.Server.MibetoService;
using US_CSGLEntity = Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity;
using System.Security.Cryptography;
using System.Text;

namespace Mibeto.KJPT.InsideUCs.RJBBManager
{
    /// <summary>
    /// UCGenerateUpdateData.xaml 的交互逻辑
    /// </summary>
    public partial class UCGenerateUpdateData : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Loading window shared by btnsc_Click and btupdate_Click. It is created after input
        /// validation and closed both after the server loop and in the exception path.
        /// </summary>
        LoadlingWindow ldwindow;
        /// <summary>
        /// Working subset of servers for the current upload. Each upload handler first points it
        /// back at listCSGLAll and then filters it, so a filter from an earlier click never carries
        /// over to the next one.
        /// </summary>
        List<US_CSGLEntity> listCSGL = null;
        /// <summary>
        /// Full server list from the constructor. It is assigned only there, and the filters always
        /// build new lists with ToList, so it keeps every configured server.
        /// </summary>
        List<US_CSGLEntity> listCSGLAll = null;
        /// <summary>
        /// UserName and UserPwd receive each server's SCSJ and SCBYSJ in turn inside btnsc_Click
        /// and are passed straight to UpLoadFile.
        /// </summary>
        string UserName;
        string UserPwd;
        /// <summary>
        /// Local source folder read from txtwjlj or txtwjljF by the folder upload handlers. It is
        /// overwritten on each click.
        /// </summary>
        string BdwjLoad;
        /// <summary>
        /// Target path built in the most recent upload loop. btnsc_Click copies it into
        /// txtUpdateDirectory after a successful upload, and btnUploadS_Click sets it before each
        /// UploadServer call.
        /// </summary>
        string addresss;
        public UCGenerateUpdateData()
        {
            InitializeComponent();
            // Loads the server list once, when the control is built. Each entry gives a share path
            // in SCMC, a user and password in SCSJ and SCBYSJ, and an environment code in SCBM
            // ("cshj" for test, "zshj" for production). Every upload handler starts from this full
            // list.
            listCSGLAll = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "6DE7332E650C4BEF96864A6332A11111", QYBZ = 1 });
            // At this point both fields refer to the same list instance. The handlers later
            // replace listCSGL with a filtered copy and do not alter the shared list, so
            // listCSGLAll stays whole.
            listCSGL = listCSGLAll;
        }
        #region 浏览按钮事件
        /// <summary>
        /// 浏览按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowse_Click(object sender, RoutedEventArgs e)
        {
            // Chooses the local folder that GetDataRJGX later scans.
            try
            {
                // This is the WinForms dialog, which is why its result is compared with
                // DialogResult.OK and not with a nullable bool.
                FolderBrowserDialog fileDialog = new FolderBrowserDialog();
                fileDialog.Description = "请选择文件路径";
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    txtUpdateDirectory.Text = fileDialog.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                // The full ex.ToString(), including the stack trace, is shown here. The upload
                // handlers show only ex.Message.
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");
            }
        }
        #endregion

        #region 生成数据按钮事件
        /// <summary>
        /// 生成数据按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGenerateData_Click(object sender, RoutedEventArgs e)
        {
            // The three inputs are checked in order, and the first empty one stops with its own
            // message. Text made only of spaces passes this check and fails later in
            // Convert.ToInt64 or in the directory scan.
            try
            {
                if (string.IsNullOrEmpty(txtUpdateDirectory.Text))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "请选择更新文件路径。", "提示");
                    return;
                }
                if (string.IsNullOrEmpty(txtUpdateRootDirectory.Text))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "请选填写更新文件在服务器上的根目录。", "提示");
                    return;
                }
                if (string.IsNullOrEmpty(txtVersion.Text))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "请输入更新版本号。", "提示");
                    return;
                }
                // Any exception raised while generating, such as a non-numeric version or a folder
                // that does not exist, is rethrown by GetDataRJGX and shown by the catch below.
                GetDataRJGX();
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");
            }
        }

        /// <summary>
        /// 更新包数据获取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btngxrjGenerateData_Click(object sender, RoutedEventArgs e)
        {
            // This is the same three-step validation as btnGenerateData_Click, applied to the gxrj
            // text boxes and followed by GetDataGXRJGX.
            try
            {
                if (string.IsNullOrEmpty(txtgxrjUpdateDirectory.Text))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "请选择更新文件路径。", "提示");
                    return;
                }
                if (string.IsNullOrEmpty(txtgxrjUpdateRootDirectory.Text))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "请选填写更新文件在服务器上的根目录。", "提示");
                    return;
                }
                if (string.IsNullOrEmpty(txtgxrjVersion.Text))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "请输入更新版本号。", "提示");
                    return;
                }
                GetDataGXRJGX();
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");
            }
        }

        /// <summary>
        /// 获取更新包数据
        /// </summary>
        private void GetDataGXRJGX()
        {
            // The catch block only rethrows, so every failure reaches btngxrjGenerateData_Click,
            // which displays it.
            try
            {
                // The header list always holds exactly one row. btngxrjInsertData_Click reads
                // ItemsSource back with an "as List<US_GXRJBBGLEntity>" cast, so the grid's source
                // must keep this concrete type.
                List<US_GXRJBBGLEntity> listUS_GXRJBBGL = new List<US_GXRJBBGLEntity>();
                US_GXRJBBGLEntity us_gxrjbbgl = new US_GXRJBBGLEntity();
                // "N" format gives 32 hex digits with no hyphens, which are then upper-cased to
                // form the key.
                us_gxrjbbgl.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                // A version that is not numeric throws FormatException. The click handler shows it
                // as an error message.
                us_gxrjbbgl.BBH = Convert.ToInt64(txtgxrjVersion.Text);
                us_gxrjbbgl.QYBZ = 1;
                us_gxrjbbgl.GXSJ = DateTime.Now;
                listUS_GXRJBBGL.Add(us_gxrjbbgl);
                dggxrjUpdateData_ZB.ItemsSource = listUS_GXRJBBGL;

                // GetGXUpdateFileMessage only appends to the list it is given, so rows from every
                // subfolder collect in this one list before it becomes the detail grid's source.
                List<US_GXRJBBMXEntity> listUs_RJBBMX2 = new List<US_GXRJBBMXEntity>();
                GetGXUpdateFileMessage(txtgxrjUpdateDirectory.Text, ref listUs_RJBBMX2);
                dggxrjUpdateData_MX.ItemsSource = listUs_RJBBMX2;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        private void GetDataRJGX()
        {
            try
            {
                // Unlike the gxrj header, this header also records GXR and starts with an empty
                // GXNR. btnInsertData_Click refuses to insert until GXNR holds text that is not
                // blank.
                List<US_RJBBGL2Entity> listUS_RJBBGL2 = new List<US_RJBBGL2Entity>();
                US_RJBBGL2Entity us_rjbbgl2 = new US_RJBBGL2Entity();
                us_rjbbgl2.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                us_rjbbgl2.BBH = Convert.ToInt64(txtVersion.Text);
                us_rjbbgl2.QYBZ = 1;
                us_rjbbgl2.GXNR = "";
                us_rjbbgl2.GXSJ = DateTime.Now;
                // This reads the logged-in user's YHGLGUID. If App.loginResultEntity is null, a
                // NullReferenceException goes to the click handler.
                us_rjbbgl2.GXR = App.loginResultEntity.YHGLGUID;
                listUS_RJBBGL2.Add(us_rjbbgl2);
                dgUpdateData_ZB.ItemsSource = listUS_RJBBGL2;

                List<US_RJBBMX2Entity> listUs_RJBBMX2 = new List<US_RJBBMX2Entity>();
                // GetUpdateFileMessage also hashes every file it finds, so this call reads the
                // full contents of the folder tree on the UI thread.
                GetUpdateFileMessage(txtUpdateDirectory.Text, ref listUs_RJBBMX2);
                dgUpdateData_MX.ItemsSource = listUs_RJBBMX2;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 插入数据按钮事件
        /// <summary>
        /// 插入数据按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInsertData_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Both grids must have been filled by a generate click. They are null before the
                // first generate, and btnljxz_Click sets them back to null when the selected
                // folder no longer matches txtVersion.
                if (dgUpdateData_ZB.ItemsSource == null || dgUpdateData_MX.ItemsSource == null)
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "请先点击“生成数据”按钮，然后再点击“插入数据”按钮。", "提示");
                    return;
                }
                // GetDataRJGX always puts exactly one header row in this list, so index 0 is that
                // row. A null GXNR would throw at Trim, and the catch below would show the
                // exception.
                List<US_RJBBGL2Entity> listUS_RJBBGL2 = dgUpdateData_ZB.ItemsSource as List<US_RJBBGL2Entity>;
                if (listUS_RJBBGL2[0].GXNR.Trim() == "")
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "更新内容不能为空，请检查并填写“更新内容”，再点击“插入数据”按钮。", "提示");
                    return;
                }
                // The service's bool result decides whether the success message appears. A false
                // result shows nothing.
                if (InsertUpdateFileDada(dgUpdateData_ZB.ItemsSource as List<US_RJBBGL2Entity>, dgUpdateData_MX.ItemsSource as List<US_RJBBMX2Entity>))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "更新数据插入成功。", "提示");
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");
            }
        }
        /// <summary>
        /// 更新包数据插入按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btngxrjInsertData_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (dggxrjUpdateData_ZB.ItemsSource == null || dggxrjUpdateData_MX.ItemsSource == null)
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "请先点击“生成数据”按钮，然后再点击“插入数据”按钮。", "提示");
                    return;
                }

                // The gxrj insert checks only that both grids were generated. It has no content
                // check like the GXNR check in btnInsertData_Click.
                if (InsertGXRJUpdateFileDada(dggxrjUpdateData_ZB.ItemsSource as List<US_GXRJBBGLEntity>, dggxrjUpdateData_MX.ItemsSource as List<US_GXRJBBMXEntity>))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "更新数据插入成功。", "提示");
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");
            }
        }
        #endregion
        #region 打开路径
        /// <summary>
        /// Uploads the top-level files of the chosen folder to each selected server, into a folder
        /// named after the local folder. Each success also fills in the generate tab. Example:
        /// local "C:\pkg\105" and SCMC "\\srv1\share\" give the target "\\srv1\share\105".
        /// </summary>
        private void btnsc_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                BdwjLoad = txtwjlj.Text;
                if (string.IsNullOrEmpty(BdwjLoad))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "请选择上传的文件路径。", "提示");
                    return;
                }

                ldwindow = new LoadlingWindow("上传文件中，请稍候……");
                ldwindow.Topmost = true;
                ldwindow.Show();
                // Takes the last path segment. When the path has no backslash, LastIndexOf returns
                // -1, the start index becomes 0, and the whole string is used.
                string NewInfos = BdwjLoad.Substring(BdwjLoad.LastIndexOf("\\") + 1);

                // If neither radio button is checked, listCSGL stays the full list and every
                // configured server receives the upload.
                listCSGL = listCSGLAll;
                if (rdocs.IsChecked == true)
                {
                    // The filter result replaces listCSGL itself, which is first reset to the
                    // full list loaded in the constructor.
                    listCSGL = listCSGL.Where(p => p.SCBM == "cshj").ToList();
                }
                if (rdozs.IsChecked == true)
                {
                    listCSGL = listCSGL.Where(p => p.SCBM == "zshj").ToList();
                }
                string msg = "";
                // The loop continues after a failed server. msg gathers one line per server, and
                // the summary is shown once at the end.
                for (int i = 0; i < listCSGL.Count(); i++)
                {
                    UserName = listCSGL[i].SCSJ;
                    UserPwd = listCSGL[i].SCBYSJ;
                    addresss = listCSGL[i].SCMC + NewInfos;
                    bool isload = UpLoadFile(BdwjLoad, addresss, UserName, UserPwd);


                    if (isload)
                    {
                        // These fields are overwritten after each successful upload, so the last
                        // successful server decides them. txtVersion gets the folder name, and
                        // GetDataRJGX parses it with Convert.ToInt64, so a folder name that is not
                        // numeric uploads fine but later makes generation fail.
                        txtUpdateDirectory.Text = addresss;
                        // The root text is cut from addresss at a fixed offset past its first
                        // backslash and prefixed with "D:". If addresss is too short for that
                        // offset, Substring throws, and the catch below ends the whole loop.
                        txtUpdateRootDirectory.Text = "D:" + addresss.Substring(addresss.IndexOf("\\") + 15);
                        txtVersion.Text = NewInfos;
                        // Segment 2 of a UNC path is the host. Example: "\\srv1\share\" splits
                        // into "", "", "srv1", "share", "", so the line reads "srv1上传成功".
                        msg = msg + Environment.NewLine + listCSGL[i].SCMC.Split('\\')[2] + "上传成功";
                    }
                    else
                    {
                        msg = msg + Environment.NewLine + listCSGL[i].SCMC.Split('\\')[2] + "上传失败";
                    }
                }
                // Common.ConnectServerStop is called once, after every server has been tried, and
                // not once per server.
                Common.ConnectServerStop();
                ldwindow.Close();
                Common.ShowMesssgeBoxMibeto(msg);
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.Message.ToString());
            }
        }


        /// <summary>
        /// 上传文件
        /// </summary>
        /// <param name="fileNamePath"></param>
        /// <param name="urlPath"></param>
        /// <param name="User"></param>
        /// <param name="Pwd"></param>
        /// <returns></returns>
        private Boolean UpLoadFile(string fileNamePath, string urlPath, string User, string Pwd)
        {
            try
            {
                // Segment 2 of the target path is the host given to the connection call. A path
                // that does not start with two backslashes yields the wrong segment or throws
                // IndexOutOfRangeException, which the outer catch turns into false.
                string server = urlPath.Split('\\')[2].ToString();
                bool isConnect = Common.ConnectServerCom(server, User, Pwd);
                if (!isConnect)
                {
                    return false;
                }
                // Directory.CreateDirectory builds any missing intermediate folders as well, so a
                // new version folder under the share is created in one call.
                if (!Directory.Exists(urlPath))
                {
                    Directory.CreateDirectory(urlPath);
                }
                // The trailing backslash lets each file name be appended directly to form the
                // target file path.
                if (!urlPath.EndsWith("\\"))
                {
                    urlPath += "\\";
                }
                DirectoryInfo d = new DirectoryInfo(fileNamePath);
                FileInfo[] infos = d.GetFiles();
                string path = "";
                string fileUrlpath = "";
                if (infos.Length > 0)
                {
                    for (int i = 0; i < infos.Count(); i++)
                    {
                        fileUrlpath = urlPath + infos[i].Name;
                        // A directory with the same name as the file would block the write, so it
                        // is removed first. Directory.Delete without the recursive flag throws on
                        // a folder that is not empty, and the outer catch then returns false.
                        if (Directory.Exists(fileUrlpath))
                        {
                            Directory.Delete(fileUrlpath);
                        }
                        path = fileNamePath + "\\" + infos[i].Name;
                        // Each file is read entirely into memory and then written through
                        // WebClient.OpenWrite. The (int) cast on the length restricts a single
                        // file to int.MaxValue bytes.
                        WebClient client = new WebClient();
                        NetworkCredential networkCredential = new NetworkCredential(User, Pwd, "Domain");
                        client.Credentials = networkCredential;
                        FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
                        BinaryReader b = new BinaryReader(fileStream);
                        try
                        {
                            byte[] bytes = b.ReadBytes((int)fileStream.Length);
                            Stream strm = client.OpenWrite(fileUrlpath);
                            if (strm.CanWrite)
                            {
                                strm.Write(bytes, 0, bytes.Length);
                            }
                            strm.Close();
                        }
                        catch (Exception ex)
                        {
                            // A failure writing one file shows a plain message box and returns
                            // false, so the remaining files are not attempted.
                            System.Windows.MessageBox.Show(ex.Message, "错误");
                            return false;
                        }
                    }
                    return true;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Only an exception whose message matches this exact text is replaced with a
                // shorter connection message. Every other exception shows its own message.
                if (ex.Message == @"UNC 路径的形式应为 \\server\shar")
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "无法连接到服务器");
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.Message.ToString());
                }



                return false;
            }
        }
        #endregion

        /// <summary>
        /// 浏览文件路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnljxz_Click(object sender, RoutedEventArgs e)
        {
            // After a folder is picked, if its last segment differs from a version that is not
            // empty, the generate tab is cleared so rows built for another version cannot be
            // inserted. Example: txtVersion "105" and folder "C:\pkg\106" clear it, "C:\pkg\105"
            // keeps it, and an empty txtVersion never clears anything.
            try
            {
                FolderBrowserDialog fileDialog = new FolderBrowserDialog();
                fileDialog.Description = "请选择文件路径";
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    txtwjlj.Text = fileDialog.SelectedPath;
                    if (txtwjlj.Text.Substring(txtwjlj.Text.LastIndexOf("\\") + 1) != txtVersion.Text && txtVersion.Text != "")
                    {
                        txtUpdateDirectory.Text = "";
                        txtUpdateRootDirectory.Text = "";
                        txtVersion.Text = "";

                        dgUpdateData_MX.ItemsSource = null;
                        dgUpdateData_ZB.ItemsSource = null;
                    }
                }
            }
            catch (Exception Ex)
            {

                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, Ex.Message.ToString());
            }
        }

        #region 按钮上传客户端
        /// <summary>
        /// 按钮上传客户端
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btupdate_Click(object sender, RoutedEventArgs e)
        {
            // Uploads one file, which must be named update.zip, to SCMC plus the name in
            // txtupdatename on each selected server, and reports one line per server.
            try
            {
                if (string.IsNullOrEmpty(txtupdatelj.Text.Trim()))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "update路径不能为空");
                    return;

                }
                if (string.IsNullOrEmpty(txtupdatename.Text.Trim()))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "update上传到服务器上的名称不能为空");
                    return;
                }
                string san = txtupdatename.Text;

                // The comparison is exact and case-sensitive, so "Update.zip" or "update.ZIP" is
                // rejected even though the message mentions ZIP in capitals.
                if (txtupdatelj.Text.Substring(txtupdatelj.Text.LastIndexOf("\\") + 1) != "update.zip")
                {
                    System.Windows.Forms.MessageBox.Show("添加格式不正确，必须是压缩文件update.ZIP格式！");
                    return;
                }


                ldwindow = new LoadlingWindow("更新文件中，请稍候……");
                ldwindow.Topmost = true;
                ldwindow.Show();

                string pathNew = "";
                // This handler uses else-if, while the other upload handlers use two separate ifs.
                // With neither radio button checked, all servers are used in every case.
                listCSGL = listCSGLAll;
                if (rdocs.IsChecked == true)
                {
                    listCSGL = listCSGL.Where(p => p.SCBM == "cshj").ToList();
                }
                else if (rdozs.IsChecked == true)
                {
                    listCSGL = listCSGL.Where(p => p.SCBM == "zshj").ToList();
                }
                string msg = "";
                for (int i = 0; i < listCSGL.Count(); i++)
                {
                    // The server name is appended directly to SCMC. Example: "\\srv1\share\" +
                    // "client" gives "\\srv1\share\client", into which UpLoadFilename then writes
                    // update.zip.
                    pathNew = listCSGL[i].SCMC + san;
                    bool isload = UpLoadFilename(txtupdatelj.Text, pathNew, listCSGL[i].SCSJ, listCSGL[i].SCBYSJ);

                    if (isload)
                    {
                        msg = msg + Environment.NewLine + listCSGL[i].SCMC.Split('\\')[2] + "更新成功";
                    }
                    else
                    {
                        msg = msg + Environment.NewLine + listCSGL[i].SCMC.Split('\\')[2] + "更新失败";
                    }
                }
                // The connection is stopped once after the loop, as in btnsc_Click.
                Common.ConnectServerStop();
                ldwindow.Close();
                Common.ShowMesssgeBoxMibeto(msg);

            }
            catch (Exception ex)
            {
                ldwindow.Close();
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.Message.ToString());
            }
        }

        /// <summary>
        /// 上传文件
        /// </summary>
        /// <param name="fileNamePath"></param>
        /// <param name="urlPath"></param>
        /// <param name="User"></param>
        /// <param name="Pwd"></param>
        /// <returns></returns>
        private Boolean UpLoadFilename(string fileNamePath, string urlPath, string User, string Pwd)
        {
            try
            {
                string server = urlPath.Split('\\')[2].ToString();
                bool isConnect = Common.ConnectServerCom(server, User, Pwd);
                if (!isConnect)
                {
                    return false;
                }
                if (!Directory.Exists(urlPath))
                {
                    return false;
                }
                string fileName = fileNamePath.Substring(fileNamePath.LastIndexOf("\\") + 1);
                if (!urlPath.EndsWith("\\"))
                {
                    urlPath += "\\";
                }
                urlPath += fileName;

                WebClient client = new WebClient();
                NetworkCredential networkCredential = new NetworkCredential(User, Pwd, "Domain");
                client.Credentials = networkCredential;
                FileStream fileStream = new FileStream(fileNamePath, FileMode.Open, FileAccess.Read);
                BinaryReader b = new BinaryReader(fileStream);
                try
                {
                    byte[] bytes = b.ReadBytes((int)fileStream.Length);
                    Stream strm = client.OpenWrite(urlPath);
                    if (strm.CanWrite)
                    {
                        strm.Write(bytes, 0, bytes.Length);
                    }
                    strm.Close();
                    return true;
                }
                catch (Exception ex)
                {
                    // A write failure shows a plain message box, and the server is then reported
                    // as failed by btupdate_Click.
                    System.Windows.MessageBox.Show(ex.Message, "错误");
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.Message.ToString());

                return false;
            }
        }
        #endregion

        #region 路径浏览
        /// <summary>
        /// 路径浏览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btlook_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // This is the WinForms file dialog, which is why it is compared with DialogResult.
                OpenFileDialog fileDialog = new OpenFileDialog();
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    txtupdatelj.Text = fileDialog.FileName;
                    txtupdatename.Text = txtupdatelj.Text.Split('\\')[4].ToString();
                }
            }
            catch (Exception Ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, Ex.Message.ToString());
            }

        }
        #endregion

        #region 获取FTP
        /// <summary>
        /// Returns null after showing a message when the request cannot be built. For example,
        /// WebRequest.Create throws for an unknown URI scheme, and the cast throws for a URI that
        /// is not ftp. Callers must check for null.
        /// </summary>
        private static FtpWebRequest GetRequest(string URI, string username, string password)
        {
            try
            {
                //根据服务器信息FtpWebRequest创建类的对象
                FtpWebRequest result = (FtpWebRequest)FtpWebRequest.Create(URI);
                //提供身份验证信息
                result.Credentials = new NetworkCredential(username, password);
                //设置请求完成之后是否保持到FTP服务器的控制连接，默认值为true
                result.KeepAlive = false;
                return result;
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.Message.ToString());
                return null;
            }
        }

        #endregion


        #region 生成更新包文件清单
        /// <summary>
        /// 生成更新包文件清单
        /// </summary>
        /// <param name="path">A file or directory path.</param>
        /// <param name="listUS_GXRJBBMXGX">文件清单</param>
        private void GetGXUpdateFileMessage(string path, ref List<US_GXRJBBMXEntity> listUS_GXRJBBMXGX)
        {
            try
            {

                // GetFileSystemEntries returns files and folders together, and File.Exists
                // separates the two. Anything that is not a file is treated as a folder and
                // scanned recursively.
                foreach (string str in Directory.GetFileSystemEntries(path))
                {
                    if (File.Exists(str))
                    {
                        // WJLJ is set only when the full path contains the version text anywhere.
                        // Otherwise the row is added with WJLJ left unset.
                        int indexVersion = str.IndexOf(txtgxrjVersion.Text);
                        FileInfo fileInfo = new FileInfo(str);
                        US_GXRJBBMXEntity us_rjbbmx2 = new US_GXRJBBMXEntity();
                        us_rjbbmx2.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                        string[] items = str.Split('\\');
                        if (indexVersion != -1)
                        {
                            us_rjbbmx2.WJLJ = txtgxrjUpdateRootDirectory.Text + '\\' + items[items.Length - 1];
                        }
                        // The version is parsed again for each file. A version that is not numeric
                        // throws on the first file, before any row is added.
                        us_rjbbmx2.BBH = Convert.ToInt64(txtgxrjVersion.Text);
                        us_rjbbmx2.GXSJ = DateTime.Now;
                        us_rjbbmx2.GXR = App.loginResultEntity.YHGLGUID;
                        // ISZIP is 1 only for a ".zip" extension, and the lower-casing makes
                        // ".ZIP" count too.
                        if (fileInfo.Extension.ToLower().Equals(".zip"))
                        {
                            us_rjbbmx2.ISZIP = 1;
                        }
                        else
                        {
                            us_rjbbmx2.ISZIP = 0;
                        }

                        us_rjbbmx2.QYBZ = 1;
                        listUS_GXRJBBMXGX.Add(us_rjbbmx2);
                    }
                    else
                    {
                        GetGXUpdateFileMessage(str, ref listUS_GXRJBBMXGX);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 生成更新包文件清单
        /// </summary>
        /// <param name="path">A file or directory path.</param>
        /// <param name="listUS_RJBBMX2">文件清单</param>
        private void GetUpdateFileMessage(string path, ref List<US_RJBBMX2Entity> listUS_RJBBMX2)
        {
            try
            {
                foreach (string str in Directory.GetFileSystemEntries(path))
                {
                    if (File.Exists(str))
                    {
                        // The version text is looked for at the end of the chosen folder, or
                        // else below it, so a parent folder holding the same digits is skipped.
                        string chosenRoot = txtUpdateDirectory.Text.TrimEnd('\\');
                        int indexVersion = chosenRoot.EndsWith(txtVersion.Text) ? chosenRoot.Length - txtVersion.Text.Length : str.IndexOf(txtVersion.Text, chosenRoot.Length);
                        if (indexVersion == -1) indexVersion = str.IndexOf(txtVersion.Text);
                        FileInfo fileInfo = new FileInfo(str);
                        US_RJBBMX2Entity us_rjbbmx2 = new US_RJBBMX2Entity();
                        us_rjbbmx2.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                        if (indexVersion != -1)
                        {
                            us_rjbbmx2.BBLJ = txtUpdateRootDirectory.Text + str.Substring(indexVersion + txtVersion.Text.Length, str.Length - indexVersion - txtVersion.Text.Length).Replace("\\" + fileInfo.Name, "");
                        }
                        us_rjbbmx2.BBH = Convert.ToInt64(txtVersion.Text);
                        us_rjbbmx2.BBWJM = fileInfo.Name;
                        us_rjbbmx2.GXSJ = DateTime.Now;
                        us_rjbbmx2.GXR = App.loginResultEntity.YHGLGUID;
                        if (indexVersion != -1)
                        {
                            // KHDWJLJ uses the same tail as BBLJ without a root. In the example,
                            // "\plugins" becomes "plugins\" after the leading backslash is dropped
                            // and a trailing one is added. Files directly in the chosen folder
                            // keep an empty KHDWJLJ.
                            us_rjbbmx2.KHDWJLJ = str.Substring(indexVersion + txtVersion.Text.Length, str.Length - indexVersion - txtVersion.Text.Length).Replace("\\" + fileInfo.Name, "");
                            if (!string.IsNullOrEmpty(us_rjbbmx2.KHDWJLJ))
                            {
                                us_rjbbmx2.KHDWJLJ = us_rjbbmx2.KHDWJLJ.Substring(1, us_rjbbmx2.KHDWJLJ.Length - 1) + "\\";
                            }
                        }
                        // IsZIP is 1 only for the ".zip" extension, checked case-insensitively.
                        if (fileInfo.Extension.ToLower().Equals(".zip"))
                        {
                            us_rjbbmx2.IsZIP = 1;
                        }
                        else
                        {
                            us_rjbbmx2.IsZIP = 0;
                        }

                        us_rjbbmx2.QYBZ = 1;
                        // Each file is read in full to compute its hash, in addition to the walk
                        // itself.
                        us_rjbbmx2.MD5 = GetMD5HashFromFile(str);
                        listUS_RJBBMX2.Add(us_rjbbmx2);
                    }
                    else
                    {
                        // Each subfolder gets its own GetFileSystemEntries call, and an access
                        // error anywhere in the tree ends the whole scan with an exception.
                        GetUpdateFileMessage(str, ref listUS_RJBBMX2);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 生成文件MD5值
        /// </summary>
        /// <param name="fileName">A file path.</param>
        /// <returns></returns>
        private string GetMD5HashFromFile(string fileName)
        {
            try
            {
                // The stream is opened for reading only and is closed even if hashing throws.
                byte[] retVal;
                // FileShare.ReadWrite lets the hash be taken even while another process has the
                // file open for writing.
                using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    MD5 md5 = new MD5CryptoServiceProvider();
                    retVal = md5.ComputeHash(file);
                }

                StringBuilder sb = new StringBuilder();
                // The MD5 digest is 16 bytes, and "x2" turns each byte into two lowercase hex
                // digits, giving 32 characters. ToUpper then makes them uppercase, so byte 0x0A
                // ends as "0A".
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

        #endregion

        #region 往数据库插入更新信息
        /// <summary>
        /// 往数据库插入更新信息
        /// </summary>
        /// <param name="listUS_RJBBGL2"></param>
        /// <param name="listUS_RJBBMX2"></param>
        public bool InsertUpdateFileDada(List<US_RJBBGL2Entity> listUS_RJBBGL2, List<US_RJBBMX2Entity> listUS_RJBBMX2)
        {
            try
            {
                // The lists become arrays for the service call, and the using block disposes the
                // client after the call. A null list from a failed "as" cast in the caller throws
                // NullReferenceException at ToArray.
                using (UpdateServiceClient client = Common.GenerateUpdateServiceClient())
                {
                    return client.InsertUpdateFileDada(listUS_RJBBGL2.ToArray(), listUS_RJBBMX2.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入更新包数据
        /// </summary>
        /// <param name="listUS_GXRJRJBBGL2"></param>
        /// <param name="listUS_GXRJRJBBMX"></param>
        /// <returns></returns>
        public bool InsertGXRJUpdateFileDada(List<US_GXRJBBGLEntity> listUS_GXRJRJBBGL2, List<US_GXRJBBMXEntity> listUS_GXRJRJBBMX)
        {
            try
            {
                // This matches InsertUpdateFileDada but calls the service's gxrj insert with the
                // header and detail arrays.
                using (UpdateServiceClient client = Common.GenerateUpdateServiceClient())
                {
                    return client.InsertGXRJUpdateFileDada(listUS_GXRJRJBBGL2.ToArray(), listUS_GXRJRJBBMX.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 发布生产更新包

        /// <summary>
        /// 浏览文件路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnljxzF_Click(object sender, RoutedEventArgs e)
        {
            // Chooses the local folder for btnscF_Click, which accepts it only if its last segment
            // is exactly "bin".
            try
            {
                FolderBrowserDialog fileDialog = new FolderBrowserDialog();
                fileDialog.Description = "请选择文件路径";
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    txtwjljF.Text = fileDialog.SelectedPath;
                }
            }
            catch (Exception Ex)
            {

                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, Ex.Message.ToString());
            }
        }


        /// <summary>
        /// Uploads the top-level files of a local "bin" folder to a "bin" folder under each
        /// server's host and share, taken from SCMC. Example: SCMC "\\srv1\share\client\" splits
        /// into "", "", "srv1", "share", "client", "", which gives "\\srv1\share\bin".
        /// </summary>
        private void btnscF_Click(object sender, RoutedEventArgs e)
        {
            // The window is created before the try block so that the catch can close it. It is
            // shown only after validation passes.
            LoadlingWindow load = new LoadlingWindow("正在上传...");
            try
            {
                BdwjLoad = txtwjljF.Text;
                if (string.IsNullOrEmpty(BdwjLoad))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "请选择上传的文件路径。", "提示");
                    return;
                }
                string NewInfos = BdwjLoad.Substring(BdwjLoad.LastIndexOf("\\") + 1);
                // The check is exact and case-sensitive, so a folder named "Bin" is rejected.
                if (NewInfos!="bin")
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "请选择文件夹名为bin的文件夹", "提示");
                    return;
                }
                load.Show();
                string pathNew = "";

                listCSGL = listCSGLAll;
                if (rdocsF.IsChecked == true)
                {
                    listCSGL = listCSGL.Where(p => p.SCBM == "cshj").ToList();
                }
                if (rdozsF.IsChecked == true)
                {
                    listCSGL = listCSGL.Where(p => p.SCBM == "zshj").ToList();
                }
                string msg = "";
                for (int i = 0; i < listCSGL.Count(); i++)
                {
                    var path = listCSGL[i].SCMC.Split('\\');
                    // An SCMC with fewer than four segments makes path[3] throw. The catch then
                    // closes the window and shows the error, and the remaining servers are
                    // skipped.
                    pathNew = @"\\" + path[2].ToString() + @"\" + path[3].ToString()+@"\"+NewInfos;
                    bool isload = UpLoadFileUpdate(BdwjLoad, pathNew, listCSGL[i].SCSJ, listCSGL[i].SCBYSJ);

                    if (isload)
                    {
                        // Results are joined with no separator, so the summary for several servers
                        // runs together on one line.
                        msg = msg + pathNew + "上传成功";
                    }
                    else
                    {
                        msg = msg + pathNew + "上传失败";
                    }
                }
                load.Close();
                Common.ShowMesssgeBoxMibeto(msg);
            }
            catch (Exception ex)
            {
                load.Close();
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.Message.ToString());
            }
        }

        /// <summary>
        /// 上传文件
        /// </summary>
        /// <param name="fileNamePath"></param>
        /// <param name="urlPath"></param>
        /// <param name="User"></param>
        /// <param name="Pwd"></param>
        /// <returns></returns>
        private Boolean UpLoadFileUpdate(string fileNamePath, string urlPath, string User, string Pwd)
        {
            try
            {
                string server = urlPath.Split('\\')[2].ToString();
                bool isConnect = Common.ConnectServerCom(server, User, Pwd);
                if (!isConnect)
                {
                    return false;
                }
                if (!Directory.Exists(urlPath))
                {
                    Directory.CreateDirectory(urlPath);
                }
                if (!urlPath.EndsWith("\\"))
                {
                    urlPath += "\\";
                }
                DirectoryInfo d = new DirectoryInfo(fileNamePath);
                FileInfo[] infos = d.GetFiles();
                string path = "";
                string fileUrlpath = "";
                if (infos.Length > 0)
                {
                    for (int i = 0; i < infos.Count(); i++)
                    {
                        fileUrlpath = urlPath + infos[i].Name;
                        if (Directory.Exists(fileUrlpath))
                        {
                            Directory.Delete(fileUrlpath);
                        }
                        path = fileNamePath + "\\" + infos[i].Name;
                        WebClient client = new WebClient();
                        NetworkCredential networkCredential = new NetworkCredential(User, Pwd, "Domain");
                        client.Credentials = networkCredential;
                        FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
                        BinaryReader b = new BinaryReader(fileStream);
                        try
                        {
                            byte[] bytes = b.ReadBytes((int)fileStream.Length);
                            Stream strm = client.OpenWrite(fileUrlpath);
                            if (strm.CanWrite)
                            {
                                strm.Write(bytes, 0, bytes.Length);
                            }
                            strm.Close();
                        }
                        catch (Exception ex)
                        {
                            System.Windows.MessageBox.Show(ex.Message, "错误");
                            return false;
                        }
                    }
                    return true;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                if (ex.Message == @"UNC 路径的形式应为 \\server\shar")
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "无法连接到服务器");
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.Message.ToString());
                }



                return false;
            }
        }


        #endregion
        #region  新发布上传文件
        /// <summary>
        /// Backing list for dgUpdateData_FW. IDs are 1-based and renumbered 1..n after each add or
        /// remove.
        /// </summary>
        private List<FilesList> filesList = new List<FilesList>();
        /// <summary>
        /// 添加文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The list is cleared before the dialog opens, so cancelling leaves the grid empty and
            // does not keep the earlier selection.
            filesList.Clear();

            List<string> lispaht = new List<string>();

            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog();
            openFileDialog.Multiselect = true;

            // The WPF dialog returns a nullable bool, so only an explicit true counts as
            // confirmation.
            if (openFileDialog.ShowDialog() == true)
            {
                lispaht = openFileDialog.FileNames.ToList();
                int i = 0;
                foreach (var item in lispaht)
                {
                    FilesList fl = new FilesList()
                    {
                        ID = i + 1,
                        FilesPahe = item.ToString()
                    };
                    filesList.Add(fl);
                    i++;
                }
            }
            // List<T> sends no change notifications, so ItemsSource is reset to null and assigned
            // again to make the grid read the list anew.
            dgUpdateData_FW.ItemsSource = null;
            dgUpdateData_FW.ItemsSource = filesList;
        }

        /// <summary>
        /// 二次添加文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Adds to the current list instead of replacing it. A cancelled dialog leaves lispaht
            // empty, so only the renumbering below runs.
            List<string> lispaht = new List<string>();

            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog();
            openFileDialog.Multiselect = true;
            if (openFileDialog.ShowDialog() == true)
            {
                lispaht = openFileDialog.FileNames.ToList();
            }
            int i = 0;
            // Numbering continues from the highest existing ID, but the deduplication that follows
            // renumbers everything anyway.
            i = filesList.Count > 0 ? filesList.Max(o => o.ID) : 0;
            foreach (var item in lispaht)
            {

                FilesList fl = new FilesList()
                {
                    ID = i + 1,
                    FilesPahe = item.ToString()
                };
                filesList.Add(fl);
                i++;

            }
            //去除重复文件
            var num = filesList.Select(p => p.FilesPahe).Distinct().ToList();
            int k = 0;
            filesList.Clear();
            foreach (var item in num)
            {
                FilesList fl = new FilesList()
                {
                    ID = k + 1,
                    FilesPahe = item.ToString()
                };
                filesList.Add(fl);
                k++;
            }
            dgUpdateData_FW.ItemsSource = null;
            dgUpdateData_FW.ItemsSource = filesList;
        }


        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            var dataidlist = dgUpdateData_FW.SelectedItems;

            // Every selected item is checked before anything is removed, so one null entry cancels
            // the whole deletion.
            foreach (var item in dataidlist)
            {
                var data = item as FilesList;
                if (data == null)
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "所选选项有空", "提示");
                    return;
                }
            }

            if (filesList.Count > 0)
            {
                // The loop enumerates the grid's SelectedItems and not filesList, so removing
                // items from filesList inside the loop does not invalidate the enumeration.
                foreach (FilesList item in dataidlist)
                {
                    filesList.Remove(item);
                }

                //去除重复文件
                List<string> num = filesList.Select(p => p.FilesPahe).Distinct().ToList();

                int k = 0;
                filesList.Clear();
                foreach (var item in num)
                {
                    FilesList fl = new FilesList()
                    {
                        ID = k + 1,
                        FilesPahe = item.ToString()
                    };
                    filesList.Add(fl);
                    k++;
                }
            }

            dgUpdateData_FW.ItemsSource = null;
            // When every file has been removed, ItemsSource stays null and the grid shows nothing.
            if (filesList.Count > 0)
            {
                dgUpdateData_FW.ItemsSource = filesList;
            }

        }

        /// <summary>
        /// 上传至服务器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUploadS_Click(object sender, RoutedEventArgs e)
        {
            // Uploads every listed file into the root of each selected server's share. It uses the
            // same rdocsF/rdozsF filter as btnscF_Click.
            LoadlingWindow load = new LoadlingWindow("正在上传...");
            try
            {
                load.Show();
                // With an empty list, no server is contacted and the handler only shows the
                // prompt.
                if (filesList.Count > 0)
                {
                    listCSGL = listCSGLAll;
                    if (rdocsF.IsChecked == true)
                    {
                        listCSGL = listCSGL.Where(p => p.SCBM == "cshj").ToList();
                    }
                    if (rdozsF.IsChecked == true)
                    {
                        listCSGL = listCSGL.Where(p => p.SCBM == "zshj").ToList();
                    }
                    string msg = "";
                    for (int i = 0; i < listCSGL.Count(); i++)
                    {
                        // A null SCMC becomes "", but the path still needs at least four
                        // backslash-separated segments, or path[3] throws. That exception is
                        // shown as an error message by this handler.
                        addresss = listCSGL[i].SCMC ?? "";
                        var path = addresss.Split('\\');
                        // Only the host and share of SCMC are kept, followed by a trailing
                        // backslash so that UploadServer can append file names directly. Example:
                        // "\\srv1\share\client\" gives "\\srv1\share\".
                        string pathNew = @"\\" + path[2].ToString() + @"\" + path[3].ToString() + @"\";

                        // UploadServer rethrows unexpected exceptions, such as a local file that
                        // no longer exists. The catch here then ends the loop for all remaining
                        // servers, where a write failure would only mark one server as failed.
                        bool isload = UploadServer(filesList, pathNew, listCSGL[i].SCSJ, listCSGL[i].SCBYSJ);


                        if (isload)
                        {
                            msg = msg + pathNew + "上传成功";
                        }
                        else
                        {
                            msg = msg + pathNew + "上传失败";
                        }
                    }

                    load.Close();
                    Common.ShowMesssgeBoxMibeto(msg);
                }
                else
                {
                    load.Close();
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "请选择上传的文件路径。", "提示");
                }

            }
            catch (Exception ex)
            {
                load.Close();
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.Message.ToString());
            }
        }

        /// <summary>
        /// 服务器文件上传
        /// </summary>
        /// <param name="listPath">文件集合</param>
        /// <param name="address">服务器地址</param>
        /// <param name="user">用户</param>
        /// <param name="pwd">密码</param>
        /// <returns></returns>
        public bool UploadServer(List<FilesList> listPath, string address, string user, string pwd)
        {
            try
            {
                string[] path = addresss.Split('\\');
                string server = address.Split('\\')[2].ToString();
                string newpath = address;

                bool isConnect = Common.ConnectServerCom(server, user, pwd);
                if (!isConnect)
                {
                    return false;
                }
                if (!Directory.Exists(newpath))
                {
                    Directory.CreateDirectory(newpath);
                }
                if (listPath.Count > 0)
                {
                    for (int i = 0; i < listPath.Count; i++)
                    {
                        string pathurl = "";
                        // The file name is the text after the last backslash. Example:
                        // "C:\out\a.dll" becomes "a.dll", so two listed files with the same name
                        // in different folders write to the same target, and the later one
                        // overwrites the earlier.
                        string name = listPath[i].FilesPahe.Substring(listPath[i].FilesPahe.LastIndexOf("\\") + 1);
                        pathurl = newpath + name;
                        // A directory with the file's name is removed first, as in UpLoadFile. A
                        // directory that is not empty makes Directory.Delete throw, and that
                        // exception is rethrown to the caller.
                        if (Directory.Exists(pathurl))
                        {
                            Directory.Delete(pathurl);
                        }

                        WebClient client = new WebClient();
                        NetworkCredential networkCredential = new NetworkCredential(user, pwd, "Domain");
                        client.Credentials = networkCredential;
                        FileStream fileStream = new FileStream(listPath[i].FilesPahe, FileMode.Open, FileAccess.Read);
                        BinaryReader b = new BinaryReader(fileStream);
                        try
                        {
                            byte[] bytes = b.ReadBytes((int)fileStream.Length);
                            Stream strm = client.OpenWrite(pathurl);
                            if (strm.CanWrite)
                            {
                                strm.Write(bytes, 0, bytes.Length);
                            }
                            strm.Close();
                        }
                        catch (Exception ex)
                        {
                            System.Windows.MessageBox.Show(ex.Message, "错误");
                            // A failed write shows a plain message box and returns false, leaving
                            // the remaining files unsent.
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion
    }
}
