/*
 * Builds software-update records from a local folder and sends them to the update service, with
 * two parallel workflows: one for the RJ tables (header US_RJBBGL2, detail US_RJBBMX2) and one for
 * the GXRJ tables. For either workflow, the user picks a folder and enters a server root and a
 * numeric version. Generate then creates one header row and walks the folder recursively to create
 * one detail row per file. Both results are bound to grids. Insert reads the lists back from those
 * grids' ItemsSource, so Generate must run before Insert.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Mibeto.KJPT.Client.MibetoUpdateService;
using System.Windows;
using System.Windows.Controls;


namespace Mibeto.KJPT.Client {
    /// <summary>
    /// UCGenerateUpdateData.xaml 的交互逻辑
    /// </summary>
    public partial class UCGenerateUpdateData : UserControl {
        public UCGenerateUpdateData() {
            InitializeComponent();
        }

        #region 控件事件--客户端
        /// <summary>
        /// 浏览按钮点击事件
        /// </summary>
        private void btnBrowse_Click(object sender, RoutedEventArgs e) {
            try {
                // One handler serves both browse buttons. The WinForms folder dialog is used
                // because WPF has no built-in folder picker.
                System.Windows.Forms.FolderBrowserDialog fbd = new System.Windows.Forms.FolderBrowserDialog();
                fbd.Description = "请选择文件路径";
                if (fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    // The sender decides which workflow's path box receives the folder. Any button
                    // other than the GXRJ one fills the RJ box.
                    if (sender == btngxrjBrowse) {
                        txtgxrjUpdateDirectory.Text = fbd.SelectedPath;
                    }
                    else {
                        txtUpdateDirectory.Text = fbd.SelectedPath;
                    }
                }
            }
            catch (Exception ex) {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, ex.ToString(), "错误");
            }
        }

        /// <summary>
        /// 生成数据按钮点击事件
        /// </summary>
        private void btnGenerateData_Click(object sender, RoutedEventArgs e) {
            try {
                // These checks only reject empty text, so whitespace passes. A non-numeric version
                // fails later in Convert.ToInt64, and the catch below shows that error.
                if (string.IsNullOrEmpty(txtUpdateDirectory.Text)) {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, "请选择更新文件路径。", "提示");
                    return;
                }
                if (string.IsNullOrEmpty(txtUpdateRootDirectory.Text)) {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, "请选填写更新文件在服务器上的根目录。", "提示");
                    return;
                }
                if (string.IsNullOrEmpty(txtVersion.Text)) {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, "请输入更新版本号。", "提示");
                    return;
                }
                // Header and detail rows are rebuilt from scratch, so any earlier grid contents
                // are replaced.
                GetDataRJGX();
            }
            catch (Exception ex) {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, ex.ToString(), "错误");
            }
        }
        /// <summary>
        /// 生成数据按钮点击事件
        /// </summary>
        private void btngxrjGenerateData_Click(object sender, RoutedEventArgs e) {
            try {
                if (string.IsNullOrEmpty(txtgxrjUpdateDirectory.Text)) {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, "请选择更新文件路径。", "提示");
                    return;
                }
                if (string.IsNullOrEmpty(txtgxrjUpdateRootDirectory.Text)) {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, "请选填写更新文件在服务器上的根目录。", "提示");
                    return;
                }
                if (string.IsNullOrEmpty(txtgxrjVersion.Text)) {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, "请输入更新版本号。", "提示");
                    return;
                }
                GetDataGXRJGX();
            }
            catch (Exception) {
                
                // Unlike the RJ handler, exceptions here are rethrown rather than shown in a
                // message box.
                throw;
            }
        }

        /// <summary>
        /// 查询国性软件更新数据
        /// </summary>
        private void GetDataGXRJGX() {
            try {
                // The header list always holds exactly one row. It is a list only so it can be
                // bound to the grid and later converted to an array for the service.
                List<US_GXRJBBGLEntity> listUS_GXRJRJBBGL = new List<US_GXRJBBGLEntity>();
                US_GXRJBBGLEntity US_GXRJRJBBGL = new US_GXRJBBGLEntity();
                // Keys are new GUIDs in 32-character uppercase hex form without hyphens.
                US_GXRJRJBBGL.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                US_GXRJRJBBGL.BBH = Convert.ToInt64(txtgxrjVersion.Text);
                US_GXRJRJBBGL.QYBZ = 1;
                US_GXRJRJBBGL.GXSJ = DateTime.Now;
                listUS_GXRJRJBBGL.Add(US_GXRJRJBBGL);
                // This grid's ItemsSource is the state the GXRJ Insert button later reads.
                dggxrjUpdateData_ZB.ItemsSource = listUS_GXRJRJBBGL;

                List<US_GXRJBBMXEntity> listUS_GXRJRJBBMX = new List<US_GXRJBBMXEntity>();
                // The list is filled in place by the recursive walk.
                GetGXUpdateFileMessage(txtgxrjUpdateDirectory.Text, ref listUS_GXRJRJBBMX);
                dggxrjUpdateData_MX.ItemsSource = listUS_GXRJRJBBMX;
            }
            catch (Exception) {
                
                throw;
            }
        }
        /// <summary>
        /// 查询软件更新数据
        /// </summary>
        private void GetDataRJGX() {
            try {
                List<US_RJBBGL2Entity> listUS_RJBBGL2 = new List<US_RJBBGL2Entity>();
                US_RJBBGL2Entity US_RJBBGL2 = new US_RJBBGL2Entity();
                US_RJBBGL2.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                US_RJBBGL2.BBH = Convert.ToInt64(txtVersion.Text);
                US_RJBBGL2.QYBZ = 1;
                US_RJBBGL2.GXNR = "";
                US_RJBBGL2.GXSJ = DateTime.Now;
                // The updater is the logged-in user's id, so a login must have completed before
                // this control is used.
                US_RJBBGL2.GXR = App.loginResultEntity.YHGLGUID;
                listUS_RJBBGL2.Add(US_RJBBGL2);
                dgUpdateData_ZB.ItemsSource = listUS_RJBBGL2;

                List<US_RJBBMX2Entity> listUS_RJBBMX2 = new List<US_RJBBMX2Entity>();
                // Every detail row carries the same BBH as the header, which links the two tables.
                GetUpdateFileMessage(txtUpdateDirectory.Text, ref listUS_RJBBMX2);
                dgUpdateData_MX.ItemsSource = listUS_RJBBMX2;
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// 插入数据按钮点击事件
        /// </summary>
        private void btnInsertData_Click(object sender, RoutedEventArgs e) {
            try {
                // A null ItemsSource means Generate has not run for this workflow yet.
                if (dgUpdateData_ZB.ItemsSource == null || dgUpdateData_MX.ItemsSource == null) {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, "请先点击“生成数据”按钮，然后再点击“插入数据”按钮。", "提示");
                    return;
                }
                // When the service returns false, no message is shown.
                if (InsertUpdateFileDada(dgUpdateData_ZB.ItemsSource as List<US_RJBBGL2Entity>, dgUpdateData_MX.ItemsSource as List<US_RJBBMX2Entity>)) {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "更新数据插入成功。", "提示");
                }
            }
            catch (Exception ex) {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, ex.ToString(), "错误");
            }
        }
        /// <summary>
        /// 插入数据按钮点击事件
        /// </summary>
        private void btngxrjInsertData_Click(object sender, RoutedEventArgs e) {
            try {
                if (dggxrjUpdateData_ZB.ItemsSource == null || dggxrjUpdateData_MX.ItemsSource == null) {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, "请先点击“生成数据”按钮，然后再点击“插入数据”按钮。", "提示");
                    return;
                }
                // The lists are cast back from ItemsSource, which GetDataGXRJGX set to lists of
                // exactly these types.
                if (InsertGXRJUpdateFileDada(dggxrjUpdateData_ZB.ItemsSource as List<US_GXRJBBGLEntity>, dggxrjUpdateData_MX.ItemsSource as List<US_GXRJBBMXEntity>)) {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "更新数据插入成功。", "提示");
                }
            }
            catch (Exception) {
                throw;
            }
        }
        #endregion

        #region 生成表数据
        /// <summary>
        /// 获取国性软件更新数据
        /// </summary>
        /// <param name="path">文件的路径</param>
        /// <param name="listUS_GXRJBBMXGX"></param>
        private void GetGXUpdateFileMessage(string path, ref List<US_GXRJBBMXEntity> listUS_GXRJBBMXGX) {
            try {
                // Files become rows, and any other entry is treated as a directory and recursed
                // into. Nested files therefore end up in the same flat list.
                foreach (string NewDirectory in Directory.GetFileSystemEntries(path)) {
                    if (File.Exists(NewDirectory)) {
                        // The version text only has to appear somewhere in the full path. If it
                        // does not, WJLJ stays unset.
                        int i = NewDirectory.IndexOf(txtgxrjVersion.Text);
                        FileInfo file = new FileInfo(NewDirectory);

                        US_GXRJBBMXEntity US_RJBBMX = new US_GXRJBBMXEntity();
                        US_RJBBMX.ZJ = Guid.NewGuid().ToString("N").ToUpper();

                        string[] pathMessage = NewDirectory.Split('\\');
                        if (i != -1) {
                            US_RJBBMX.WJLJ = txtgxrjUpdateRootDirectory.Text + "\\" + pathMessage[pathMessage.Length - 1];//根目录+文件名
                        }
                        US_RJBBMX.BBH = Convert.ToInt64(txtgxrjVersion.Text);
                        US_RJBBMX.GXSJ = DateTime.Now;
                        US_RJBBMX.GXR = App.loginResultEntity.YHGLGUID;
                        // The extension comparison ignores case, so "A.ZIP" also sets ISZIP to 1.
                        // GXRJ rows get no MD5, unlike RJ rows.
                        if (file.Extension.ToLower().Equals(".zip")) {
                            US_RJBBMX.ISZIP = 1;
                        }
                        else {
                            US_RJBBMX.ISZIP = 0;
                        }
                        US_RJBBMX.QYBZ = 1;

                        listUS_GXRJBBMXGX.Add(US_RJBBMX);
                    }
                    else {
                        GetGXUpdateFileMessage(NewDirectory, ref listUS_GXRJBBMXGX);
                    }
                }
            }
            catch (Exception x) {
                throw x;
            }
        }

        /// <summary>
        /// 获取软件更新数据
        /// </summary>
        /// <param name="path">文件的路径</param>
        /// <param name="listUS_RJBBMX2">更新数据集合</param>
        private void GetUpdateFileMessage(string path, ref List<US_RJBBMX2Entity> listUS_RJBBMX2) {
            try {
                foreach (string NewDirectory in Directory.GetFileSystemEntries(path)) {
                    if (File.Exists(NewDirectory)) {
                        //文件
                        string chosenRoot = txtUpdateDirectory.Text.TrimEnd('\\');
                        // This locates where the version text starts in the file path. If the
                        // chosen folder itself ends with the version, it starts at that folder's
                        // tail. Otherwise the search begins after the chosen folder, so digits
                        // earlier in the path are not mistaken for the version. For example,
                        // "D:\pkg\105" with version "105" gives i = 7.
                        int i = chosenRoot.EndsWith(txtVersion.Text) ? chosenRoot.Length - txtVersion.Text.Length : NewDirectory.IndexOf(txtVersion.Text, chosenRoot.Length);
                        // Fallback: search the whole path from the start. If it is still -1, BBLJ
                        // and KHDWJLJ are left unset.
                        if (i == -1) i = NewDirectory.IndexOf(txtVersion.Text);
                        FileInfo file = new FileInfo(NewDirectory);

                        US_RJBBMX2Entity US_RJBBMX2 = new US_RJBBMX2Entity();
                        US_RJBBMX2.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        if (i != -1) {
                            // This takes the text after the version segment and removes "\" plus
                            // the file name, leaving the relative folder. For example,
                            // "D:\pkg\105\bin\x\a.dll" with root "Soft" gives "Soft\bin\x". A file
                            // directly under the version folder gives just "Soft".
                            US_RJBBMX2.BBLJ = txtUpdateRootDirectory.Text + NewDirectory.Substring(i + txtVersion.Text.Length, NewDirectory.Length - i - txtVersion.Text.Length).Replace("\\" + file.Name, "");
                        }
                        US_RJBBMX2.BBH = Convert.ToInt64(txtVersion.Text);
                        US_RJBBMX2.BBWJM = file.Name;
                        US_RJBBMX2.GXSJ = DateTime.Now;
                        US_RJBBMX2.GXR = App.loginResultEntity.YHGLGUID;
                        if (i != -1) {
                            // The same relative folder is used for the client side. "\bin\x"
                            // becomes "bin\x\" by dropping the leading separator and appending
                            // one. A top-level file keeps an empty string.
                            US_RJBBMX2.KHDWJLJ = NewDirectory.Substring(i + txtVersion.Text.Length, NewDirectory.Length - i - txtVersion.Text.Length).Replace("\\" + file.Name, "");
                            if (!string.IsNullOrEmpty(US_RJBBMX2.KHDWJLJ)) {
                                US_RJBBMX2.KHDWJLJ = US_RJBBMX2.KHDWJLJ.Substring(1, US_RJBBMX2.KHDWJLJ.Length - 1) + "\\";
                            }
                        }
                        if (file.Extension.ToLower().Equals(".zip")) {
                            US_RJBBMX2.IsZIP = 1;
                        }
                        else {
                            US_RJBBMX2.IsZIP = 0;
                        }
                        US_RJBBMX2.QYBZ = 1;
                        // Each file is hashed so its content can be compared against the stored
                        // value.
                        US_RJBBMX2.MD5 = GetMD5HashFromFile(NewDirectory);
                        listUS_RJBBMX2.Add(US_RJBBMX2);
                    }
                    else {
                        GetUpdateFileMessage(NewDirectory, ref listUS_RJBBMX2);
                    }
                }
            }
            catch (Exception x) {
                throw x;
            }
        }

        /// <summary>  
        /// 获取文件的MD5码  
        /// </summary>  
        /// <param name="fileName">文件绝对路径</param>  
        /// <returns>MD5码</returns>  
        private string GetMD5HashFromFile(string fileName) {
            try {
                // FileShare.ReadWrite lets files that another process holds open for writing still
                // be read.
                FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                System.Security.Cryptography.MD5 md5 = new MD5CryptoServiceProvider();
                byte[] retVal = md5.ComputeHash(file);
                file.Close();
                StringBuilder sb = new StringBuilder();
                // Each of the 16 hash bytes becomes two hex digits, giving a 32-character string.
                for (int i = 0; i < retVal.Length; i++) {
                    sb.Append(retVal[i].ToString("x2"));
                }
                // The result is uppercased to match the uppercase style used for the GUID keys.
                return sb.ToString().ToUpper();
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 插入文件更新数据
        /// </summary>
        /// <param name="listUS_RJBBGL2">条状态和版本表</param>
        /// <param name="listUS_RJBBMX2">详细更新表</param>
        public bool InsertUpdateFileDada(List<US_RJBBGL2Entity> listUS_RJBBGL2, List<US_RJBBMX2Entity> listUS_RJBBMX2) {
            try {
                // A fresh service client is created for each insert and disposed afterwards.
                // Header and detail arrays are sent together in one call, and the service's
                // boolean result is returned to the click handler.
                using (UpdateServiceClient update = Common.GenerateUpdateServiceClient()) {
                    return update.InsertUpdateFileDada(listUS_RJBBGL2.ToArray(), listUS_RJBBMX2.ToArray());
                }
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 插入文件更新数据
        /// </summary>
        /// <param name="listUS_GXRJRJBBGL2"></param>
        /// <param name="listUS_GXRJRJBBMX"></param>
        /// <returns></returns>
        public bool InsertGXRJUpdateFileDada(List<US_GXRJBBGLEntity> listUS_GXRJRJBBGL2, List<US_GXRJBBMXEntity> listUS_GXRJRJBBMX) {
            try {
                using (UpdateServiceClient update = Common.GenerateUpdateServiceClient()) {
                    // This is the same pattern as the RJ insert, but it calls the service's GXRJ
                    // operation with the GXRJ entity arrays.
                    return update.InsertGXRJUpdateFileDada(listUS_GXRJRJBBGL2.ToArray(), listUS_GXRJRJBBMX.ToArray());
                }
            }
            catch (Exception x) {
                throw x;
            }
        }
        #endregion

       
    }
}
