/*
 * Password change window. Each of the three password boxes re-marks its label on every change: "*"
 * when empty, "×" when invalid and "√" when valid. The submit handler reads those marks instead of
 * testing the passwords again. The company record comes either from the constructor or, for the
 * tax-number constructor, from a lookup at submit time, and its QYBZZD_1 value keys the server
 * update. A success stores the tax number in the registry, records the action, shuts the
 * application down and launches the update client; closing the window before a successful login
 * does the same without the password change.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Text.RegularExpressions;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.GeneralWindow;
using Microsoft.Win32;

namespace Mibeto.KJPT.Client.GeneralWindow
{
    /// <summary>
    /// LoginPasswordRevise.xaml 的交互逻辑
    /// </summary>
    public partial class LoginPasswordRevise : Window
    {
        private US_QYXXEntity QYXX;
        private string qysh;
        /// <summary>
        /// True only when built from a company record; btnClose_Click then closes just this window
        /// instead of ending the application.
        /// </summary>
        private bool IsloginSusse = false;
        private Window mainWindow;
        /// <summary>
        /// Used when only the tax number is known; the company record is looked up on submit.
        /// </summary>
        public LoginPasswordRevise(string _qysh)
        {
            InitializeComponent();
            qysh = _qysh;
            this.Icon = Common.IconUri();
        }

        public LoginPasswordRevise(US_QYXXEntity _QYXX)
        {
            InitializeComponent();
            QYXX = _QYXX;
            this.Icon = Common.IconUri();
            IsloginSusse = true;
        }

        /// <summary>
        /// 密码修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLogin_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                #region 校验
                // lb1 reads √ only when the current-password box equals Common.UserPassWord, as
                // set in OldPassword_PasswordChanged.
                if (lb1.Content.ToString() != "√")
                {
                    Common.ShowErrorMesssgeBoxMibeto("当前密码不正确,请重新输入！");
                    return;
                }
                // lb2 reads √ only when the new password passes the pattern in
                // NewPassWord_PasswordChanged and differs from the current one.
                if (lb2.Content.ToString() != "√")
                {
                    Common.ShowErrorMesssgeBoxMibeto("新的密码不符合规则，请重新输入,请输入8至20位，且为数字、字母和字符中至少两种形式的组合密码,不能与旧密码相同！");
                    return;
                }
                if (NewPassWord.Password != UpdateNewPassword.Password)
                {
                    Common.ShowErrorMesssgeBoxMibeto("确认密码应等于新的密码,请重新输入！");
                    return;
                }
                // Only the second value is compared case-insensitively, through ToLower; the first
                // is matched exactly.
                if (NewPassWord.Password == "88888" || NewPassWord.Password.ToLower() == "scgs88888")
                {
                    Common.ShowErrorMesssgeBoxMibeto("新密码不能为初始密码（不区分大小写）,请重新输入！");
                    return;
                }
                #endregion

                // At least one source of company data is needed; with both present the passed
                // record wins below.
                if (string.IsNullOrWhiteSpace(qysh) && QYXX == null)
                {
                    Common.ShowErrorMesssgeBoxMibeto("企业信息不完整，无法修改密码，请稍后再试！");
                    return;
                }
                string dataid = "";
                if (QYXX != null)
                {
                    dataid = QYXX.QYBZZD_1;
                }
                else if (!string.IsNullOrWhiteSpace(qysh))
                {
                    // The looked-up record is kept in QYXX so the success branch can read its tax
                    // number.
                    QYXX = Common.GetCompanyInformation(qysh);
                    if (QYXX != null)
                    {
                        dataid = QYXX.QYBZZD_1;
                    }
                }
                if (QYXX != null)
                {
                    // The record is made the application's selected company even if the update
                    // later fails.
                    Commons.App.SelectedQYXX = QYXX;
                }
                if (string.IsNullOrWhiteSpace(dataid))
                {
                    Common.ShowErrorMesssgeBoxMibeto("企业登记序号获取失败，请稍后再试！");
                    return;
                }

                // The confirm box is sent, which the earlier check made equal to the new password.
                string code = ServerConfigManager.UserUpdatePassword(dataid, OldPassword.Password, UpdateNewPassword.Password);
                // Only the code "100" counts as success; any other code is recorded and shown to
                // the user as the message text.
                if (code == "100")
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.标准, "       密码修改成功，请使用新密码重新登录！新密码请妥善保存！", "温馨提示", MibetoMessageButtonType.确定);
                    if (mainWindow != null)
                    {
                        mainWindow.Close();
                    }
                    // QYXX is non-null here, since an empty dataid already returned, so its tax
                    // number is remembered for the next login.
                    this.RemenberUserID(QYXX.QYSH);
                    ServerConfigManager.MibetoUserRecord("密码修改", code, "",null);
                    // Shutdown returns to this handler, so the update client is still started
                    // before the process exits.
                    Application.Current.Shutdown();
                    System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "Mibeto.CUP.UpdateClient.exe");
                }
                else
                {
                    ServerConfigManager.MibetoUserRecord("密码修改", code, "",null);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.标准, code, "温馨提示", MibetoMessageButtonType.确定);
                    return;
                }

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            // Opened by tax number, the window closes the whole application and starts the update
            // client; opened with a record, only this window closes.
            if (!IsloginSusse)
            {
                Application.Current.Shutdown();
                System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "Mibeto.CUP.UpdateClient.exe");
            }
            this.Close();
        }

        /// <summary>
        /// 当前密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OldPassword_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // Empty gives *, a match with the in-memory Common.UserPassWord gives √, and anything
            // else gives ×.
            if (string.IsNullOrWhiteSpace(OldPassword.Password))
            {
                lb1.Content = "*";
                lb1.Foreground = Brushes.Red;
            }
            else
            {
                if (OldPassword.Password == Common.UserPassWord)
                {
                    lb1.Content = "√";
                    lb1.Foreground = Brushes.Green;
                }
                else
                {
                    lb1.Content = "×";
                    lb1.Foreground = Brushes.Red;
                }
            }
        }

        /// <summary>
        /// 新的密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewPassWord_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // The new password is marked × when it equals the current one, before the pattern is
            // even tried.
            if (string.IsNullOrWhiteSpace(NewPassWord.Password))
            {
                lb2.Content = "*";
                lb2.Foreground = Brushes.Red;
            }
            else if (NewPassWord.Password == Common.UserPassWord)
            {
                lb2.Content = "×";
                lb2.Foreground = Brushes.Red;
            }
            else
            {
                // Allows 8 to 20 characters from digits, letters and the listed punctuation; the
                // lookaheads reject strings made of only digits, only lowercase, only uppercase or
                // only punctuation. So abcdefgh fails, while abcd1234 and abcdEFGH pass.
                Regex reg = new Regex(@"^(?![0-9]+$)(?![a-z]+$)(?![A-Z]+$)(?![,\.#%'\+\*\-:;^_`]+$)[,\.#%'\+\*\-:;^_`0-9A-Za-z]{8,20}$");
                if (reg.IsMatch(NewPassWord.Password))
                {
                    lb2.Content = "√";
                    lb2.Foreground = Brushes.Green;
                }
                else
                {
                    lb2.Content = "×";
                    lb2.Foreground = Brushes.Red;
                }
            }


            // The confirm mark is redone here because changing the new password can break or
            // create a match with the confirm box.
            if (string.IsNullOrWhiteSpace(UpdateNewPassword.Password))
            {
                lb3.Content = "*";
                lb3.Foreground = Brushes.Red;
            }
            else
            {       
                if (NewPassWord.Password != UpdateNewPassword.Password)
                {
                    lb3.Content = "×";
                    lb3.Foreground = Brushes.Red;
                }
                else
                {
                    lb3.Content = "√";
                    lb3.Foreground = Brushes.Green;
                }
            }
        }

        /// <summary>
        /// 再次输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpdateNewPassword_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // Same marking as the tail of NewPassWord_PasswordChanged, run when the confirm box
            // changes.
            if (string.IsNullOrWhiteSpace(UpdateNewPassword.Password))
            {
                lb3.Content = "*";
                lb3.Foreground = Brushes.Red;
            }
            else
            {
                if (NewPassWord.Password != UpdateNewPassword.Password)
                {
                    lb3.Content = "×";
                    lb3.Foreground = Brushes.Red;
                }
                else
                {
                    lb3.Content = "√";
                    lb3.Foreground = Brushes.Green;
                }
            }
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        //当控件失去焦点时
        private void OldPassword_LostFocus(object sender, RoutedEventArgs e)
        {
            // x1 to x3 are shown when focus leaves an empty box and hidden when an empty box gains
            // focus.
            if (string.IsNullOrWhiteSpace(OldPassword.Password))
            {
                x1.Visibility = Visibility.Visible;
            }
        }

        private void NewPassWord_LostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(NewPassWord.Password))
            {
                x2.Visibility = Visibility.Visible;
            }
        }


        private void UpdateNewPassword_LostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(UpdateNewPassword.Password))
            {
                x3.Visibility = Visibility.Visible;
            }
        }

        //当控件获得焦点时
        private void OldPassword_GotFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(OldPassword.Password))
            {
                x1.Visibility = Visibility.Hidden;
            }
        }

        private void NewPassWord_GotFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(NewPassWord.Password))
            {
                x2.Visibility = Visibility.Hidden;
            }
        }
        private void UpdateNewPassword_GotFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(UpdateNewPassword.Password))
            {
                x3.Visibility = Visibility.Hidden;
            }
        }

        #region 注册表操作

        /// <summary>
        /// 记住UserID
        /// </summary>
        /// <param name="userID"></param>
        private void RemenberUserID(string userID)
        {
            try
            {
                // Values go under the current user's hive, so each Windows user keeps a separate
                // remembered ID.
                RegistryKey currentUser = Registry.CurrentUser;
                RegistryKey regKey = currentUser.OpenSubKey(@"Software\MIBETO\KJPT", true);
                // OpenSubKey gives null for a missing key; the key is created, then reopened
                // writable for the SetValue calls.
                if (regKey == null)
                {
                    currentUser.CreateSubKey(@"Software\MIBETO\KJPT");
                    regKey = currentUser.OpenSubKey(@"Software\MIBETO\KJPT", true);
                }
                // Both values are stored as strings, so the flag is the text true.
                regKey.SetValue("IsNeedRememberUserID", "true");//是否记住用户ID
                regKey.SetValue("UserID", userID);
                regKey.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

    }
}
