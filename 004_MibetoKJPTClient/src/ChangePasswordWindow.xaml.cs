/*
 * Lets the logged-in user change their password from a WPF dialog. The buttons and the Enter and
 * Esc commands all lead either to closing the window or to ChangePassword. ChangePassword checks
 * the input, compares the MD5 hash of the old password with the hash cached on
 * Commons.App.loginResultEntity.userEntity, and then sends the new hash to the server.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
using System;




using System.Windows;

using System.Windows.Controls;



using System.Windows.Input;







namespace Mibeto.KJPT.Client
{
    /// <summary>

    /// ChangePasswordWindow.xaml 的交互逻辑

    /// </summary>

    public partial class ChangePasswordWindow : Window
    {
        public ChangePasswordWindow()
        {
            InitializeComponent();
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Enter_Click(object sender, RoutedEventArgs e)
        {
            ChangePassword();
        }

        /// <summary>
        /// Esc closes the window without saving, the same as Cancel.
        /// </summary>
        private void CommandBinding_Decrease_ESC(object sender, ExecutedRoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter runs the same path as the OK button.
        /// </summary>
        private void CommandBinding_Decrease_Enter(object sender, ExecutedRoutedEventArgs e)
        {
            ChangePassword();
        }
        /// <summary>
        /// The checks run in order, and the first one that fails shows its message and returns;
        /// whitespace-only input counts as empty because it is trimmed first.
        /// </summary>
        private void ChangePassword()
        {
            if (string.IsNullOrEmpty(pbOldPassword.Password.Trim()))
            {
                Common.ShowErrorMesssgeBoxMibeto("请输入原始密码。");
                return;
            }
            if (string.IsNullOrEmpty(pbNewPassword1.Password.Trim()))
            {
                Common.ShowErrorMesssgeBoxMibeto("请输入新的密码。");
                return;
            }
            if (string.IsNullOrEmpty(pbNewPassword2.Password.Trim()))
            {
                Common.ShowErrorMesssgeBoxMibeto("请再次输入新的密码。");
                return;
            }
            // The trimmed values are compared, so "abc " and "abc" count as matching.
            if (!pbNewPassword1.Password.Trim().Equals(pbNewPassword2.Password.Trim()))
            {
                Common.ShowErrorMesssgeBoxMibeto("两次输入的新密码不一致，请重新输入。");
                return;
            }
            try
            {
                // The old password is hashed as typed, without trimming.
                if (Function.GetStringMD5Code(pbOldPassword.Password) != Commons.App.loginResultEntity.userEntity.MM)//原始密码加密
                {
                    Common.ShowErrorMesssgeBoxMibeto("原始密码录入错误");
                    return;
                }
                
                // Only a return of 1 updates the cached hash, so a later change in the same
                // session checks against the new password.
                if (ServerConfigManager.UpdateUserPasswordByUser(new UserPasswordEntity() { MM = Function.GetStringMD5Code(pbNewPassword1.Password.Trim()), F_YHZJ = Commons.App.loginResultEntity.userEntity.Guid, QYBZ = 1 }) == 1)
                {
                    Commons.App.loginResultEntity.userEntity.MM = Function.GetStringMD5Code(pbNewPassword1.Password.Trim());
                }
            }
            catch (Exception err)
            {

                // An exception from hashing or from the service call is shown in the system error
                // box, and the cached hash stays as it was.
                Common.ShowSystemErrorMesssgeBoxMibeto(err);

            }
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void rTitle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }
    }
}
