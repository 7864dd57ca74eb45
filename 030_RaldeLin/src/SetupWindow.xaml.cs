/*
 * Runs a tabbed WPF install wizard that checks the machine for Word, Excel and a .NET Framework
 * 4.0 language pack, lets the user pick a target folder, unpacks an embedded archive there and
 * adds shortcuts. Refresh fills the shared listProgramRunConditions collection from CheckOffice
 * and CheckNETLanguage, and the grid displays it. When the install button is pressed, IsCheckPass
 * reads the collection again. btnSetup_Click validates the folder, moves tcMain to page 2 and
 * calls Setup, which extracts files, writes the uninstaller, rebuilds the shortcuts and moves to
 * page 3. The installation-path text box holds the path that Setup, CreateShortcut and the finish
 * page all read, so Setup's change to it comes before those uses.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Diagnostics;
using Microsoft.Win32;
using System.Timers;
using System.Windows.Threading;
using System.Threading;
using System.Linq;
using System.Collections.ObjectModel;

namespace RaldeLin
{
    /// <summary>
    /// SetupWindow.xaml 的交互逻辑
    /// </summary>
    public partial class SetupWindow : Window
    {
        /// <summary>
        /// Matches the signature of ShowDisplayGrid, so t_Elapsed can pass that method to
        /// Dispatcher.Invoke.
        /// </summary>
        private delegate void delegateShowDisplayGrid();

        /// <summary>
        /// Rows for the environment grid. Refresh clears and refills it, and IsCheckPass treats any
        /// row whose IsCheckPass mark is not "√" as a failure. Until Refresh has run it is empty,
        /// and IsCheckPass then returns true.
        /// </summary>
        ObservableCollection<ProgramRunConditions> listProgramRunConditions = new ObservableCollection<ProgramRunConditions>();

        /// <summary>
        /// office版本
        /// </summary>
        private string officeVersions;

        /// <summary>
        /// 是否安装Word
        /// </summary>
        private string isInstallWord = "";

        /// <summary>
        /// 是否安装Excel
        /// </summary>
        private string isInstallExcel = "";

        private string isInstallAccessConnectivityEngine = "";

        /// <summary>
        /// 程序名称
        /// </summary>
        private string appName = "Mibeto.CUP.UpdateClient.exe";

        /// <summary>
        /// 卸载名称
        /// </summary>
        private string uninstallName = "Uninstall.exe";

        /// <summary>
        /// 进度条位置
        /// </summary>
        private int showIndex = 1;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SetupWindow()
        {
            InitializeComponent();
        }

        #region 标题栏方法
        /// <summary>
        /// 最小化按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMin_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.WindowState = WindowState.Minimized;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "错误", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Page 3 is the finished page that Setup selects last, and there the window closes
                // without a prompt. After Close the index is still 3, so the confirmation block
                // below is skipped. On any other page the user must confirm before closing.
                if (tcMain.SelectedIndex == 3)
                {
                    this.Close();
                }
                if (tcMain.SelectedIndex != 3)
                {
                    if (MessageBox.Show("程序还未安装成功，是否关闭安装窗体？", "提示", MessageBoxButton.YesNo, MessageBoxImage.Asterisk) == MessageBoxResult.Yes)
                    {
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "错误", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion

        #region 窗体加载方法
        /// <summary>
        /// 窗体加载方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // "Run now" starts checked, so the finish image launches the program unless the
                // user unticks it.
                cbRunNow.IsChecked = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "错误", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion

        #region 上一步按钮方法
        /// <summary>
        /// 上一步按钮方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Keeps the index at 0 or above, so pressing back on the first page does nothing.
                if (tcMain.SelectedIndex > 0)
                {
                    tcMain.SelectedIndex = tcMain.SelectedIndex - 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "错误", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion

        #region 开始安装按钮方法
        /// <summary>
        /// 开始安装按钮方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetup_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                #region 验证安装路径

                // Any exception in this block is reported as a missing root and stops the install.
                // For example, CreateDirectory on "Q:\Apps" fails when no Q drive exists.
                try
                {
                    char[] invalidPathChars = Path.GetInvalidPathChars();//声明一个无效文件路径char数组 

                    char[] pathChar = txtInstallationPath.Text.ToArray();//把文件路径字符串转化为char数组

                    // Compares every character of the typed path with every invalid path
                    // character. The first match shows a message and returns before any folder is
                    // created.
                    foreach (var pc in pathChar)
                    {
                        foreach (var invalid in invalidPathChars)
                        {
                            if (pc.Equals(invalid))
                            {
                                MessageBox.Show("安装路径中包含有非法字符，请重新输入或选择。", "提示", MessageBoxButton.OK);
                                return;
                            }
                        }
                    }

                    // Relative input such as "Apps\Tool" stops here, so a folder is never created
                    // relative to the working directory.
                    if (!Path.IsPathRooted(txtInstallationPath.Text))
                    {
                        MessageBox.Show("安装路径中没有包含根路径，请重新输入或选择。", "提示", MessageBoxButton.OK);
                        return;
                    }

                    // A missing folder is created now, so a bad root fails inside this try block
                    // rather than later inside Setup.
                    if (!Directory.Exists(txtInstallationPath.Text))
                    {
                        Directory.CreateDirectory(txtInstallationPath.Text);
                    }
                }
                catch
                {
                    MessageBox.Show("安装路径中的根路径不存在，请重新输入或选择。", "提示", MessageBoxButton.OK);
                    return;
                }
                #endregion

                // A failed environment check only warns; answering Yes continues with the install.
                if (!IsCheckPass())
                {
                    if (MessageBox.Show("安装环境监测有问题，如果继续安装可能导致程序无法正常运行，请确认是否安装？", "提示", MessageBoxButton.YesNo) == MessageBoxResult.No)
                    {
                        return;
                    }
                }

                // Shows the progress page first. Setup then runs synchronously on this thread and
                // updates the progress bar and percentage text on that page.
                tcMain.SelectedIndex = 2;

                Setup();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "错误", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion

        #region 完成按钮方法
        /// <summary>
        /// 安装完成使用指南链接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void iFinish_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                #region 打开操作手册
                // Both paths are built from txtInstallationPath, which Setup has already extended
                // with the product folder name, so they point inside the installed folder.
                if (cbRunDoc.IsChecked == true)
                {
                    Process.Start(txtInstallationPath.Text + "\\示例网上申报系统操作指南.doc");
                }
                #endregion

                #region 启动程序
                if (cbRunNow.IsChecked == true)
                {
                    Process.Start(txtInstallationPath.Text + "\\" + appName);
                }
                #endregion

                // Reached only if both starts succeed. If either Process.Start throws, the catch
                // shows the error and the window stays open.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "错误", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion

        #region 浏览方法
        /// <summary>
        /// 浏览
        /// </summary>
        private void btnBrowse_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Uses the Windows Forms folder dialog. If the user cancels, the text box keeps
                // its current value.
                System.Windows.Forms.FolderBrowserDialog folder = new System.Windows.Forms.FolderBrowserDialog();
                folder.Description = "请选择安装路径";
                if (folder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    txtInstallationPath.Text = folder.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "错误", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion

        #region 配置页面移动窗口
        /// <summary>
        /// 配置页面移动窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Title_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // DragMove needs the left button held down, which is why it runs from a
                // MouseLeftButtonDown handler.
                this.DragMove();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "错误", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion

        #region 刷新方法
        /// <summary>
        /// 刷新方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Reruns the registry and COM checks and rebuilds the grid. Exceptions thrown by
                // Refresh end up in the message box below.
                this.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "错误", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion

        /// <summary>
        /// 安装任务清单下载
        /// </summary>
        private void ToolkitSetup_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The Tag of the clicked label selects the action. The case strings are the same
                // as the ConditionName values that Refresh writes, and a Tag matching no case does
                // nothing.
                Label label = sender as Label;
                switch (label.Tag.ToString())
                {
                    case "检查Word":
                        // The Word and Excel rows only open a web page in the default browser;
                        // nothing is installed from here.
                        Process.Start("http://office.microsoft.com/zh-cn/");
                        break;
                    case "检查Excel":
                        Process.Start("http://office.microsoft.com/zh-cn/");
                        break;
                    case "检查.NETFramework 4.0语言包":
                        // The language pack is embedded in SetupFile as a byte array. It is
                        // written to the temp folder, where FileMode.Create replaces any earlier
                        // copy. The stream is closed before Process.Start, so the file is complete
                        // when the installer starts.
                        string dotNet = System.IO.Path.GetTempPath() + "dotNetFx40LP_Full_x86_x64zh_Hans.exe";
                        FileStream fsZen4 = System.IO.File.Open(dotNet, FileMode.Create);
                        fsZen4.Write(SetupFile.dotNetFx40LP_Full_x86_x64zh_Hans, 0, SetupFile.dotNetFx40LP_Full_x86_x64zh_Hans.Length);
                        fsZen4.Close();
                        Process.Start(dotNet);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "错误", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// iSetup手续安装
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void iSetup_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Moves to the configuration page and runs the environment check, so the grid is
                // filled before the user can press install.
                tiConfig.IsSelected = true;
                this.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "错误", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void t_Elapsed(object sender, EventArgs e)
        {
            try
            {
                // System.Timers.Timer raises Elapsed on a thread-pool thread, and WPF elements may
                // only be changed on their own thread. ShowDisplayGrid is therefore marshalled to
                // the UI thread, and Invoke waits until it has finished.
                this.Dispatcher.Invoke(DispatcherPriority.Normal, new delegateShowDisplayGrid(ShowDisplayGrid));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "错误", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// 鼠标移入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Image_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Shared by both hover images; the element's Name decides which picture switches to
            // its highlighted version. Image_MouseLeave restores the normal pictures.
            Image image = sender as Image;
            if (image != null && image.Name.Equals("iSetup"))
            {
                iSetup.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/azbot2.png", UriKind.Relative));
            }
            if (image != null && image.Name.Equals("iFinish"))
            {
                iFinish.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/wcbot_2.png", UriKind.Relative));
            }
        }

        /// <summary>
        /// 鼠标移出事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Image_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Reverses Image_MouseMove for the same two image names.
            Image image = sender as Image;
            if (image != null && image.Name.Equals("iSetup"))
            {
                iSetup.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/azbot.png", UriKind.Relative));
            }
            if (image != null && image.Name.Equals("iFinish"))
            {
                iFinish.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/wcbot.png", UriKind.Relative));
            }
        }

        #region "检查Office版本"
        /// <summary>
        /// 检查Office是否安装(通过注册表)
        /// </summary>
        /// <param name="isInstallWord"></param>
        /// <param name="isInstallExcel"></param>
        /// <param name="isInstallAccessConnectivityEngine"></param>
        private void CheckOffice(ref string isInstallWord, ref string isInstallExcel, ref string isInstallAccessConnectivityEngine)
        {
            try
            {
                // Tests the 11.0, 12.0, 14.0 and 15.0 keys for a Path value under the Word and
                // Excel InstallRoot entries, and each hit sets the matching flag to "√". No step
                // clears a flag, so one version found is enough. The flags are the class fields
                // passed in by Refresh and are not reset beforehand, so a "√" from an earlier
                // refresh stays.
                RegistryKey HKLm = Registry.LocalMachine;

                RegistryKey HKLm11w = HKLm.OpenSubKey(@"SOFTWARE\Microsoft\Office\11.0\Word\InstallRoot");

                if (HKLm11w != null && HKLm11w.GetValue("Path") != null)
                {
                    isInstallWord = "√";
                    // officeVersions is written only for the 11.0 and 12.0 keys. When both exist,
                    // the 12.0 check runs later and leaves "Office2007".
                    officeVersions = "Office2003";
                }

                RegistryKey HKLm11e = HKLm.OpenSubKey(@"SOFTWARE\Microsoft\Office\11.0\Excel\InstallRoot");

                if (HKLm11e != null && HKLm11e.GetValue("Path") != null)
                {
                    isInstallExcel = "√";
                }

                RegistryKey HKLm12w = HKLm.OpenSubKey(@"SOFTWARE\Microsoft\Office\12.0\Word\InstallRoot");

                if (HKLm12w != null && HKLm12w.GetValue("Path") != null)
                {
                    isInstallWord = "√";
                    officeVersions = "Office2007";
                }

                RegistryKey HKLm12e = HKLm.OpenSubKey(@"SOFTWARE\Microsoft\Office\12.0\Excel\InstallRoot");

                if (HKLm12e != null && HKLm12e.GetValue("Path") != null)
                {
                    isInstallExcel = "√";
                }

                RegistryKey HKLm14w = HKLm.OpenSubKey(@"SOFTWARE\Microsoft\Office\14.0\Word\InstallRoot");

                if (HKLm14w != null && HKLm14w.GetValue("Path") != null)
                {
                    isInstallWord = "√";
                }

                RegistryKey HKLm14e = HKLm.OpenSubKey(@"SOFTWARE\Microsoft\Office\14.0\Excel\InstallRoot");

                if (HKLm14e != null && HKLm14e.GetValue("Path") != null)
                {
                    isInstallExcel = "√";
                }

                RegistryKey HKLm15w = HKLm.OpenSubKey(@"SOFTWARE\Microsoft\Office\15.0\Word\InstallRoot");

                if (HKLm15w != null && HKLm15w.GetValue("Path") != null)
                {
                    isInstallWord = "√";
                }

                RegistryKey HKLm15e = HKLm.OpenSubKey(@"SOFTWARE\Microsoft\Office\15.0\Excel\InstallRoot");

                if (HKLm15e != null && HKLm15e.GetValue("Path") != null)
                {
                    isInstallExcel = "√";
                }

                #region 是否安装Word
                // When the registry finds nothing, this falls back to COM. It creates
                // Word.Application and accepts its Version property only if it is one of the four
                // listed values. Any failure, including an unregistered ProgID, is swallowed and
                // the flag keeps its value.
                if (isInstallWord != "√")
                {
                    try
                    {
                        Type typeWord = Type.GetTypeFromProgID("Word.Application");
                        if (typeWord != null)
                        {
                            object word = Activator.CreateInstance(typeWord);
                            if (word != null)
                            {
                                object wordVersion = typeWord.GetProperty("Version").GetValue(word, null);
                                if (wordVersion != null)
                                {
                                    switch (wordVersion.ToString())
                                    {
                                        case "11.0":
                                            isInstallWord = "√";
                                            break;
                                        case "12.0":
                                            isInstallWord = "√";
                                            break;
                                        case "14.0":
                                            isInstallWord = "√";
                                            break;
                                        case "15.0":
                                            isInstallWord = "√";
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region 是否安装Excel
                // The same COM fallback, applied to Excel.Application and the Excel flag.
                if (isInstallExcel != "√")
                {
                    try
                    {
                        Type typeWord = Type.GetTypeFromProgID("Excel.Application");
                        if (typeWord != null)
                        {
                            object word = Activator.CreateInstance(typeWord);
                            if (word != null)
                            {
                                object wordVersion = typeWord.GetProperty("Version").GetValue(word, null);
                                if (wordVersion != null)
                                {
                                    switch (wordVersion.ToString())
                                    {
                                        case "11.0":
                                            isInstallExcel = "√";
                                            break;
                                        case "12.0":
                                            isInstallExcel = "√";
                                            break;
                                        case "14.0":
                                            isInstallExcel = "√";
                                            break;
                                        case "15.0":
                                            isInstallExcel = "√";
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    catch
                    { }
                }
                #endregion

            }
            catch (System.Exception e)
            {
                // Rethrows, so failures reach Refresh and then the message box of the click
                // handler that called it.
                throw e;
            }
        }
        #endregion

        #region "检查NET多国语言是否安装"
        /// <summary>
        /// 检查NET多国语言是否安装(通过注册表)
        /// </summary>
        /// <returns></returns>
        private string CheckNETLanguage()
        {
            try
            {
                RegistryKey HKLm = Registry.LocalMachine;

                // Reads the Install value under the v4 Full 2052 subkey, and a value of 1 yields
                // "√". Any other value, or an absent key, returns null, which IsCheckPass counts
                // as a failure.
                RegistryKey localMachine = HKLm.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\2052");

                if (localMachine != null && (int)localMachine.GetValue("Install") == 1)
                {
                    return "√";
                }
                return null;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region "检查是否全部通过"
        /// <summary>
        /// 检查是否全部通过
        /// </summary>
        /// <returns></returns>
        private bool IsCheckPass()
        {
            try
            {
                // Compares each row's mark with "√", so "" and null both fail. For example, rows
                // marked "√", "√" and null give false.
                foreach (var item in listProgramRunConditions)
                {
                    if (item.IsCheckPass != "√")
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        #endregion

        /// <summary>
        /// 删除已生成安装快捷
        /// </summary>
        private void UninstallShortcut()
        {
            try
            {
                // The current user's Shell Folders key supplies the actual Programs and Desktop
                // paths. This runs before Setup creates shortcuts, so an earlier start-menu folder
                // is deleted together with its contents.
                RegistryKey defRegistry = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Folders");
                string sPrograms = defRegistry.GetValue("Programs").ToString();
                if (Directory.Exists(sPrograms + "\\示例软件"))
                {
                    Directory.Delete(sPrograms + "\\示例软件", true);
                }
                string sDesktop = defRegistry.GetValue("Desktop").ToString();
                // Only the desktop link with this older name is removed here. The desktop link
                // that Setup creates has a different name.
                if (File.Exists(sDesktop + "\\示例旧版网上申报系统.lnk"))
                {
                    File.Delete(sDesktop + "\\示例旧版网上申报系统.lnk");
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 安装
        /// </summary>
        private void Setup()
        {
            try
            {
                UninstallShortcut();//删除已生成快捷方式

                // Enabled with a 2000 ms interval. Each Elapsed event calls t_Elapsed, which
                // advances the background image rotation.
                System.Timers.Timer t = new System.Timers.Timer();

                t.Enabled = true;

                t.Interval = 2000;

                t.Elapsed += new System.Timers.ElapsedEventHandler(t_Elapsed);

                #region 安装程序(动态次数)
                // Takes the last backslash-separated segment of the chosen path and appends the
                // product folder name unless that segment already matches it. For example,
                // "D:\Apps" has the last segment "Apps" and becomes "D:\Apps\示例网上申报系统".
                string[] paths = this.txtInstallationPath.Text.Split('\\');

                string path = paths[this.txtInstallationPath.Text.Split('\\').Count() - 1];

                if (!path.Equals("示例网上申报系统"))
                {
                    // Writing back to the text box matters because CreateShortcut and the finish
                    // page both read the install path from it.
                    txtInstallationPath.Text = txtInstallationPath.Text + "\\示例网上申报系统";
                }

                Directory.CreateDirectory(txtInstallationPath.Text);

                // Extracts the embedded archive into the target folder and is handed the progress
                // bar and its percentage text.
                ZIPHelper.Extract(SetupFile.mibeto, txtInstallationPath.Text, 1232896, pbSchedule, txtSchedule);

                string windows = txtInstallationPath.Text + "\\" + uninstallName;
                // Writes the uninstaller from embedded bytes; FileMode.Create overwrites one left
                // by an earlier install.
                FileStream fsMibetoUninstall = System.IO.File.Open(windows, FileMode.Create);
                fsMibetoUninstall.Write(SetupFile.MibetoUninstall, 0, SetupFile.MibetoUninstall.Length);
                fsMibetoUninstall.Close();

                // Each later step adds one to the bar and shows Value/Maximum as a whole percent.
                // For example, Value 5 of Maximum 8 gives 62.5, and Math.Round's default
                // round-to-even shows "62%".
                pbSchedule.Value = pbSchedule.Value + 1;

                txtSchedule.Text = (Math.Round((pbSchedule.Value / pbSchedule.Maximum) * 100, 0)).ToString() + "%";
                #endregion

                RegistryKey defRegistry = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Folders");

                #region 组织快捷菜单
                string sPrograms = defRegistry.GetValue("Programs").ToString();
                // CreateDirectory does not fail when the folder already exists, such as on a
                // reinstall.
                Directory.CreateDirectory(sPrograms + "\\示例软件");

                pbSchedule.Value = pbSchedule.Value + 1;

                txtSchedule.Text = (Math.Round((pbSchedule.Value / pbSchedule.Maximum) * 100, 0)).ToString() + "%";
                #endregion

                #region 创建快捷方式

                // CreateShortcut builds the target from the extended install path plus this file
                // name.
                CreateShortcut(sPrograms + "\\示例软件\\示例网上申报系统.lnk", appName);

                pbSchedule.Value = pbSchedule.Value + 1;

                txtSchedule.Text = (Math.Round((pbSchedule.Value / pbSchedule.Maximum) * 100, 0)).ToString() + "%";

                CreateShortcut(sPrograms + "\\示例软件\\卸载示例网上申报系统.lnk", uninstallName);

                pbSchedule.Value = pbSchedule.Value + 1;

                txtSchedule.Text = (Math.Round((pbSchedule.Value / pbSchedule.Maximum) * 100, 0)).ToString() + "%";

                string sDesktop = defRegistry.GetValue("Desktop").ToString();
                CreateShortcut(sDesktop + "\\示例网上申报系统.lnk", appName);

                pbSchedule.Value = pbSchedule.Value + 1;

                txtSchedule.Text = (Math.Round((pbSchedule.Value / pbSchedule.Maximum) * 100, 0)).ToString() + "%";
                #endregion

                // Page 3 is the finish page; once it is reached, btnClose_Click closes without
                // asking.
                tcMain.SelectedIndex = 3;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 检查安装环境
        /// </summary>
        private void Refresh()
        {
            try
            {
                // Starts from an empty collection, so repeated refreshes do not duplicate rows.
                listProgramRunConditions.Clear();

                #region 检查office
                this.CheckOffice(ref isInstallWord, ref isInstallExcel, ref isInstallAccessConnectivityEngine);

                // Each check yields one row. A pass has empty link text, and a failure gets link
                // text and a hint. Rows are added in the order Word, Excel, language pack.
                if (isInstallWord == "√")//Word
                {
                    listProgramRunConditions.Add(new ProgramRunConditions()
                    {
                        ConditionName = "检查Word",
                        IsCheckPass = isInstallWord,
                        LabelMessage = "",
                        Presentation = "检查通过"
                    });
                }
                else
                {
                    listProgramRunConditions.Add(new ProgramRunConditions()
                    {
                        ConditionName = "检查Word",
                        IsCheckPass = isInstallWord,
                        LabelMessage = "点击下载",
                        Presentation = "请安装Office2003或以上版本"
                    });
                }

                if (isInstallExcel == "√")//Excel
                {
                    listProgramRunConditions.Add(new ProgramRunConditions()
                    {
                        ConditionName = "检查Excel",
                        IsCheckPass = isInstallExcel,
                        LabelMessage = "",
                        Presentation = "检查通过"
                    });
                }
                else
                {
                    listProgramRunConditions.Add(new ProgramRunConditions()
                    {
                        ConditionName = "检查Excel",
                        IsCheckPass = isInstallExcel,
                        LabelMessage = "点击下载",
                        Presentation = "请安装Office2003或以上版本"
                    });
                }
                #endregion

                #region 检查.NETFramework多国语言
                // Returns "√" or null, and that value is stored as the row's mark.
                string isNETLanguage = CheckNETLanguage();

                if (isNETLanguage == "√")
                {
                    listProgramRunConditions.Add(new ProgramRunConditions()
                    {
                        ConditionName = "检查.NETFramework 4.0语言包",
                        IsCheckPass = isNETLanguage,
                        LabelMessage = "",
                        Presentation = "检查通过"
                    });
                }
                else
                {
                    listProgramRunConditions.Add(new ProgramRunConditions()
                    {
                        ConditionName = "检查.NETFramework 4.0语言包",
                        IsCheckPass = isNETLanguage,
                        LabelMessage = "点击安装",
                        Presentation = "请安装Microsoft .NET Framework 4.0多国语言包"
                    });
                }
                #endregion

                // Binds the grid to the collection. Later Clear and Add calls reach the grid
                // through ObservableCollection change notifications.
                dgProgramRunConditions.ItemsSource = listProgramRunConditions;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        #region 生成快捷方式方法
        /// <summary>
        /// 生成快捷方式方法
        /// </summary>
        /// <param name="shortcutPath">快捷方式路径</param>        
        /// <param name="fileName">文件名称</param>
        private void CreateShortcut(string shortcutPath, string fileName)
        {
            try
            {
                // Uses the Windows Script Host object model. CreateShortcut returns a shortcut
                // object for shortcutPath, and the file is written only on Save.
                IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShell();
                IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(shortcutPath);
                // fileName is relative to the installation path; for example, appName and
                // uninstallName resolve to files inside the installed folder.
                shortcut.TargetPath = txtInstallationPath.Text + "\\" + fileName;
                shortcut.Description = "示例软件有限公司示例网上申报系统";
                shortcut.Save();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        private void ShowDisplayGrid()
        {
            try
            {
                // showIndex cycles 1, 2, 3, 1, advancing once per tick. Starting at 1, the first
                // tick gives 2 and shows the second image, the second tick gives 3 and changes
                // nothing, and the third tick gives 1 and shows the first image. With 2000 ms
                // ticks, the second image stays for 4 seconds and the first for 2 seconds in every
                // 6-second cycle.
                if (showIndex < 3)
                {
                    showIndex++;
                }
                else
                {
                    showIndex = 1;
                }
                switch (showIndex)
                {
                    case 1:
                        bgImgSetup1.Visibility = Visibility.Visible;
                        bgImgSetup2.Visibility = Visibility.Hidden;
                        break;
                    case 2:
                        bgImgSetup1.Visibility = Visibility.Hidden;
                        bgImgSetup2.Visibility = Visibility.Visible;

                        break;
                    case 3:
                        break;
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
    }
}
