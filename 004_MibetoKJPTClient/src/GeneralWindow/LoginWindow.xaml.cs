/*
 * Runs the login screen. On load it points the data layer at two local Access databases and copies
 * three configuration keys from a local table into shared Common fields. It then restores a
 * remembered user ID from the current user's registry and tries a one-shot automatic login from an
 * INI file next to the executable. Every login path (the button, the Enter command and the
 * automatic one) sets the password login way, builds a WaitWindow with the credentials, closes
 * this window and shows the wait window. The other handlers manage the password hint overlay,
 * moving and minimizing the window, side windows and a password-change link.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.ZZS;
using Mibeto.KJPT.Client.GeneralWindow;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// LoginWindow.xaml 的交互逻辑
    /// </summary>
    public partial class LoginWindow : BaseWindow
    {
        /// <summary>
        /// Set in the constructor to a Cache folder under the current user's local application data
        /// directory.
        /// </summary>
        string CachePath;
        /// <summary>
        /// 回车事件触发互斥系数
        /// </summary>
        private int KeyDownTimes;
        /// <summary>
        /// Each new login window resets the shared App.YhglGUID and App.Key to null. Any exception
        /// during construction is shown in an error box rather than stopping window creation.
        /// </summary>
        public LoginWindow()
        {
            try
            {
                InitializeComponent();
                Commons.App.YhglGUID = null;
                Commons.App.Key = null;
                CachePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\MIBETO\SST\Cache";
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove only works while the left mouse button is down, which this event
            // guarantees, so pressing on the image drags the borderless window.
            this.DragMove();
        }

        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }



        private void ConfirmLogin_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The two empty checks return before the login way is set or any window is
                // created, so nothing changes when a field is blank.
                if (this.txtUserID.Text == "")
                {
                    Common.ShowMesssgeBoxMibeto("用户名不能为空！");
                    return;
                }
                if (this.pbUserPassWord.Password == "")
                {
                    Common.ShowMesssgeBoxMibeto("密码不能为空！");
                    return;
                }
                Common.loginway = LoginWay.LoginWayByPwd;
                // IsChecked is a nullable bool, so the cast assumes the checkbox is never left
                // indeterminate. The user ID and password are passed trimmed, followed by false
                // and two empty strings.
                WaitWindow downLoaderProjectWindow = new WaitWindow((bool)this.RememberUserCheckBox.IsChecked, this.txtUserID.Text.Trim(), this.pbUserPassWord.Password.Trim(), false, string.Empty, string.Empty);

                // The wait window is fully built from this window's field values before Close
                // runs, and only then is it shown.
                this.Close();

                //跳转到等待界面
                downLoaderProjectWindow.Show();

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        private void CommandBinding_Decrease_ESC(object sender, ExecutedRoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Bound to the Enter key, this starts the same password login as the button.
        /// </summary>
        private void CommandBinding_Decrease_Enter(object sender, ExecutedRoutedEventArgs e)
        {
            Common.loginway = LoginWay.LoginWayByPwd;
            WaitWindow downLoaderProjectWindow = new WaitWindow((bool)this.RememberUserCheckBox.IsChecked, this.txtUserID.Text.Trim(), this.pbUserPassWord.Password.Trim(), false, string.Empty, string.Empty);

            this.Close();

            //跳转到等待界面
            downLoaderProjectWindow.Show();
        }

        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                ImageAndIcoBing();

                // Both connection strings use the Jet OLEDB provider with .mdb files in the
                // application's base directory. They must be set before UC_CSGLBLL reads from the
                // local database on the next lines.
                ClientDAL.Common.AccessConnString = "Provider = Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;User ID=admin;Data Source=" + AppDomain.CurrentDomain.BaseDirectory + "\\KJPTData.mdb";
                ClientDAL.Common.XXGLAccessConnString = "Provider = Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;User ID=admin;Data Source=" + AppDomain.CurrentDomain.BaseDirectory + "\\MessageData.mdb";
                UC_CSGLBLL uc_cslgl = new UC_CSGLBLL();
                // Rows are filtered by a fixed ZJ_CSLJGL key. A null result skips the mapping and
                // leaves the Common keys unchanged.
                List<UC_CSGLEntity> uc_scgllist = uc_cslgl.ScreenUC_CSGL(new UC_CSGLEntity() { ZJ_CSLJGL = "930DE91E041E47BAACC6C9EF19C6C435" });
                if (uc_scgllist != null)
                {
                    foreach (UC_CSGLEntity model in uc_scgllist)
                    {
                        // Codes 01, 02 and 03 fill sysConfigKey, softKey and JsSoftKey, and any
                        // other code is ignored. If two rows share a code, the later row's SCSJ
                        // wins.
                        switch (model.SCBM)
                        {
                            //System.Configuration配置
                            case "01":
                                {
                                    Common.sysConfigKey = model.SCSJ;
                                    break;
                                }
                            //金税盘相关配置
                            case "02":
                                {
                                    Common.softKey = model.SCSJ;
                                    break;
                                }
                            case "03":
                                {
                                    Common.JsSoftKey = model.SCSJ;
                                    break;
                                }
                        }
                    }
                }

                // The user ID is restored only when the registry flag reads "true". An exception
                // thrown by ImageAndIcoBing above goes to this method's catch and skips everything
                // after it, including this step.
                bool isRemembered = GetIsRememberUserID();

                if (isRemembered)
                {
                    this.RememberUserCheckBox.IsChecked = true;
                    txtUserID.Text = GetRememberedUserID();
                }
                #region 远征受理平台菜单自动登陆
                // Runs last, so the window is fully set up even when no automatic login happens.
                // If the automatic login does run, it closes this window.
                YZSFWPTAUTOLogin();
                #endregion
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        private void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.WindowState = WindowState.Minimized;
            }
            catch (Exception ex)
            {

                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 远征受理平台菜单自动登陆
        /// </summary>
        private void YZSFWPTAUTOLogin()
        {
            // Any exception from reading, decrypting or deleting is swallowed, leaving the login
            // window open for a manual login.
            try
            {
                // Each missing INI entry comes back as the empty-string default, so an absent file
                // yields three empty values.
                string userID = Commons.ReadINI.INIGetStringValue(AppDomain.CurrentDomain.BaseDirectory + "dontreadme.ini", "CCTV", "JJDONTFLY", "");
                string pwd = Commons.ReadINI.INIGetStringValue(AppDomain.CurrentDomain.BaseDirectory + "dontreadme.ini", "CCTV", "JJDOFLY", "");
                string AesKey = Commons.ReadINI.INIGetStringValue(AppDomain.CurrentDomain.BaseDirectory + "dontreadme.ini", "CCTV2", "JJFLY", "");
                // All three values are required. If any one is empty, the method returns before
                // decryption and the file is left in place.
                if (AesKey == "" || userID == "" || pwd == "")//文件数值不存在或无
                {
                    return;  //跳出这个方法，继续用以前的思维打开登录界面。
                }
                userID = Commons.Common.AESDecrypt(userID, AesKey);//解包userID
                pwd = Commons.Common.AESDecrypt(pwd, AesKey);//解包密码
                // Deleting the file after decryption and before logging in makes the automatic
                // login one-shot: the next start finds no values and shows the normal login.
                System.IO.File.Delete(AppDomain.CurrentDomain.BaseDirectory + "dontreadme.ini");
                Common.loginway = LoginWay.LoginWayByPwd;
                // Remember-user is passed as false, so an automatic login never asks to record the
                // user ID.
                WaitWindow downLoaderProjectWindow = new WaitWindow(false, userID, pwd, false, string.Empty, string.Empty);
                this.Close();
                #region 跳转到等待界面
                downLoaderProjectWindow.Show();
                #endregion
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 记住用户ID登陆
        /// </summary>
        /// <param name="userID"></param>
        private void RemenberUserID(string userID)
        {
            // If the key is missing, CreateSubKey makes it and the key is reopened writable. The
            // flag is written as the string "true", which is exactly what GetIsRememberUserID
            // compares against. Exceptions are rethrown to the caller.
            try
            {
                //HKEY_CURRENT_USER\Software\MIBETO\KJPT

                Microsoft.Win32.RegistryKey HKCU = Microsoft.Win32.Registry.CurrentUser;

                Microsoft.Win32.RegistryKey RK = HKCU.OpenSubKey(@"Software\MIBETO\KJPT", true);
                if (RK == null)
                {
                    HKCU.CreateSubKey(@"Software\MIBETO\KJPT");
                    RK = HKCU.OpenSubKey(@"Software\MIBETO\KJPT", true);
                }

                RK.SetValue("IsNeedRememberUserID", "true");

                RK.SetValue("UserID", userID);

                RK.Close();
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// 获取是否需要记录账户ID
        /// </summary>
        /// <returns></returns>
        private bool GetIsRememberUserID()
        {
            // Returns true only when the key exists and IsNeedRememberUserID converts to exactly
            // "true". A missing key, a missing value, any other text or an exception all give
            // false.
            try
            {
                Microsoft.Win32.RegistryKey HKCU = Microsoft.Win32.Registry.CurrentUser;

                Microsoft.Win32.RegistryKey RK = HKCU.OpenSubKey(@"Software\MIBETO\KJPT", true);

                if (RK == null)
                {
                    return false;
                }

                var isRemembed = RK.GetValue("IsNeedRememberUserID");

                RK.Close();

                if (isRemembed == null)
                {
                    return false;
                }

                if (isRemembed.ToString() != "true")
                {
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// 获取记住的用记ID
        /// </summary>
        /// <returns></returns>
        private string GetRememberedUserID()
        {
            // Returns null when the key or the UserID value is missing, or when reading throws.
            // Otherwise it returns the stored value as a string.
            try
            {
                Microsoft.Win32.RegistryKey HKCU = Microsoft.Win32.Registry.CurrentUser;

                Microsoft.Win32.RegistryKey RK = HKCU.OpenSubKey(@"Software\MIBETO\KJPT", true);

                if (RK == null)
                {
                    return null;
                }

                var userID = RK.GetValue("UserID");


                if (userID == null)
                {
                    return null;
                }

                return userID.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 获取登陆界面图片和标签图片
        /// </summary>
        private void ImageAndIcoBing()
        {
            // Exceptions are rethrown, so a missing image aborts the rest of BaseWindow_Loaded
            // through its catch.
            try
            {
                //标题图
                Common.ImageSourceBing(this.imgTitle, "loginend.jpg");
                Common.ImageSourceBing(this.iUser, "n_login_tb1.png");
                Common.ImageSourceBing(this.iPassword, "n_login_tb2.jpg");
                this.Icon = Common.IconUri();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 记住此人，记录自动登陆标识
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RememberUserCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // Runs only when the box becomes checked, not when it is cleared, and adds one to
            // KeyDownTimes each time.
            KeyDownTimes++;
        }

        private void txtChangeNetworkConnection_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // ShowDialog is modal, so the login window waits until the network switcher
                // closes.
                wdNetworkSwitcher win = new wdNetworkSwitcher();
                win.ShowDialog();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void pbUserPassWord_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // txtPassWord is a hint overlay. It reappears on losing focus only if no password
                // was typed, so an entered password stays visible as masked characters.
                if (string.IsNullOrEmpty(pbUserPassWord.Password))
                    this.txtPassWord.Visibility = Visibility.Visible;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void pbUserPassWord_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // The hint is hidden in the catch as well, so a failure here never leaves the
                // overlay covering the password box.
                this.txtPassWord.Visibility = Visibility.Hidden;
            }
            catch (Exception ex)
            {
                this.txtPassWord.Visibility = Visibility.Hidden;
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void txtPassWord_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Focus moves from the hint to the real PasswordBox, which in turn fires
                // pbUserPassWord_GotFocus and hides the hint.
                this.pbUserPassWord.Focus();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void TextBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)//点击修改密码时间咨询
        {
            try
            {
                var accessTokens = ZZS.CommonHelp.CommonSmallHelper.GetSB(new List<Mibeto.KJPT.Client.Server.MibetoService.US_QYXXEntity>() { new Mibeto.KJPT.Client.Server.MibetoService.US_QYXXEntity() { QYSH = "510104L57896082" } });
                //打开受理平台是改密码链接
                var uS_CSGLEntity = ServerConfigManager.ScreenUS_CSGLNotLogin(new Server.MibetoService.US_CSGLEntity() { ZJ = "SBBD0000000000000000000LJDZ00010", QYBZ = 1 });
                // If the lookup returns null or no rows, the click does nothing, with no message
                // shown.
                if (uS_CSGLEntity == null || uS_CSGLEntity.Count == 0)
                {
                    return;
                }
                // Only the first returned entry is used, and its SCSJ value is opened as the URL.
                Common.OpenUrlbyexplorerPath(uS_CSGLEntity[0].SCSJ);//省局一样，联网点击密码更改
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnTest_Click(object sender, RoutedEventArgs e)//测试网速按钮
        {

            double speedA = 0.0;
            double speedB = 0.0;
            DateTime dt = Common.GetServerDataTime();
            string strResult = "";
            // The connection is reported as working ("是") whenever GetServerDataTime returns
            // anything other than the zero-tick DateTime, and as not working ("否") otherwise.
            if (dt != new DateTime(0))
            {
                strResult = "是";
            }
            else
            {
                strResult = "否";
            }
            string str = "当前本机实时下载网速：" + speedA + "K/s" + Environment.NewLine + "当前连接省局下载网速：" + speedB + "K/s" + Environment.NewLine + "受理平台连接是否正常：" + strResult;
            // The report is shown in a single-button info box whose button reads "知道了".
            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, str, "温馨提示", MibetoMessageButtonType.Single, new ButtonMessage() { okMessage = "知道了" });
        }

        private void btnCaLogin_PreviewMouseDown(object sender, MouseButtonEventArgs e)//认证地址咨询
        {
            try
            {
                // Common.Notice("00000001") acts as a gate: when it returns false, no certificate
                // window opens.
                if (!Common.Notice("00000001"))
                {
                    return;
                }
                CAWindow calw = new CAWindow();
                // The login window is stored in the CAWindow's Tag, giving the new window a
                // reference back to it.
                calw.Tag = this;
                calw.Show();

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
