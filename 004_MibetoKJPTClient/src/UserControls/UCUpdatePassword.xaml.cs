/*
 * WPF control that lets the logged-in user change their password. The constructor fills the login
 * ID box from the cached login result. Confirm checks the three password boxes in turn and
 * compares the hash of the old password with the hash cached at login. After the user confirms, it
 * sends the new hash to ServerConfigManager.UpdateUserPasswordByUser and refreshes the cached
 * hash. Cancel empties the password boxes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.Exceptions;

namespace Mibeto.KJPT.Client.UserControls
{
    /// <summary>
    /// 密码修改 
    /// </summary>
    public partial class UCUpdatePassword : UserControl
    {
        string stMD5_MM;
        public UCUpdatePassword()
        {
            InitializeComponent();
            // Reads the cached login result, so a user must already be logged in; a null
            // App.loginResultEntity would throw here.
            this.txtDLZH.Text = App.loginResultEntity.userEntity.DLID;
            UserPasswordEntity userPasswordEntity = new UserPasswordEntity();
        }

        /// <summary>
        /// 确定按钮逻辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            // Each check trims its input, so a password of only spaces counts as empty. The first
            // failing check shows its message and stops.
            if (string.IsNullOrEmpty(this.pbOldPassWord.Password.Trim()))
            {
                Common.ShowErrorMesssgeBoxMibeto("请输入原始密码。");
                return;
            }
            if (string.IsNullOrEmpty(this.pbNewPassWord_1.Password.Trim()))
            {
                Common.ShowErrorMesssgeBoxMibeto("请输入新的密码。");
                return;
            }
            if (string.IsNullOrEmpty(this.pbNewPassWord_2.Password.Trim()))
            {
                Common.ShowErrorMesssgeBoxMibeto("请再次输入新的密码。");
                return;
            }
            // Trimmed values are compared, so "abc " matches "abc". The same trimmed text is what
            // gets hashed and saved.
            if (!this.pbNewPassWord_1.Password.Trim().Equals(this.pbNewPassWord_2.Password.Trim()))
            {
                Common.ShowErrorMesssgeBoxMibeto("两次输入的新密码不一致，请重新输入。");
                return;
            }
            try
            {
                this.stMD5_MM = Function.GetStringMD5Code(this.pbOldPassWord.Password.Trim());

                // The old password is verified only against the hash cached at login, with no
                // server round trip.
                if (Function.GetStringMD5Code(this.pbOldPassWord.Password.Trim()) != App.loginResultEntity.userEntity.MM)
                {
                    Common.ShowErrorMesssgeBoxMibeto("原始密码录入错误。");
                    return;
                }
                if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要修改密码？") == MibetoMessageResult.YES)
                {
                    int irst = ServerConfigManager.UpdateUserPasswordByUser(new UserPasswordEntity()
                    {
                        F_YHZJ = App.loginResultEntity.userEntity.Guid,
                        GXSJ = Common.GetServerDataTime(),
                        MM = Function.GetStringMD5Code(pbNewPassWord_1.Password.Trim()),
                        QYBZ = 0
                    });
                    // Only a return of exactly 1 counts as success. Updating the cached hash lets
                    // a second change in the same session verify against the new password.
                    if (irst == 1)
                    {
                        App.loginResultEntity.userEntity.MM = Function.GetStringMD5Code(pbNewPassWord_1.Password.Trim());
                        Common.ShowMesssgeBoxMibeto("保存成功。");
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto("保存失败。");
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 取消按钮逻辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only the password boxes are reset; the login ID box keeps its value.
                this.pbOldPassWord.Password = "";
                this.pbNewPassWord_1.Password = "";
                this.pbNewPassWord_2.Password = "";
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
