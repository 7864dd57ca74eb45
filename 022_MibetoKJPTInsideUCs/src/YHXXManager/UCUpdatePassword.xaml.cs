/*
 * A WPF control that lets the signed-in user change their own password. The constructor shows the
 * login ID held in the app-wide login result. The confirm handler checks the three password boxes
 * and compares the old password's MD5 hash with the hash stored in that shared login result. After
 * the user confirms, it sends the new hash to the server and, on success, writes the new hash back
 * into the shared result.
 */
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.InsideUCs.YHXXManager
{
    /// <summary>
    /// 修改口令
    /// </summary>
    public partial class UCUpdatePassword : UserControl
    {
        private string stMD5_MM;

        public UCUpdatePassword()
        {
            InitializeComponent();
            // App.loginResultEntity must already be filled in before this control is built,
            // because the constructor reads it directly.
            this.txtDLZH.Text = App.loginResultEntity.userEntity.DLID;
            UserPasswordEntity userPasswordEntity = new UserPasswordEntity();
        }

        /// <summary>
        /// 确认按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            // Each check trims first, so a box holding only spaces counts as empty. The checks
            // stop at the first failure and show its message.
            if (string.IsNullOrEmpty(pbOldPassWord.Password.Trim()))
            {
                Common.ShowErrorMesssgeBoxMibeto("请输入原始密码。");
                return;
            }

            if (string.IsNullOrEmpty(pbNewPassWord_1.Password.Trim()))
            {
                Common.ShowErrorMesssgeBoxMibeto("请输入新的密码。");
                return;
            }

            if (string.IsNullOrEmpty(pbNewPassWord_2.Password.Trim()))
            {
                Common.ShowErrorMesssgeBoxMibeto("请再次输入新的密码。");
                return;
            }

            // The comparison is case-sensitive on trimmed text, so "abc " and "abc" match.
            if (!pbNewPassWord_1.Password.Trim().Equals(pbNewPassWord_2.Password.Trim()))
            {
                Common.ShowErrorMesssgeBoxMibeto("两次输入的新密码不一致，请重新输入。");
                return;
            }

            try
            {
                stMD5_MM = Function.GetStringMD5Code(pbOldPassWord.Password.Trim());
                // The old password is checked locally against the cached hash with no server call.
                // A mismatch returns before the confirmation dialog.
                if (Function.GetStringMD5Code((pbOldPassWord.Password.Trim())) != App.loginResultEntity.userEntity.MM)
                {
                    Common.ShowErrorMesssgeBoxMibeto("原始密码录入错误。");
                    return;
                }
                MibetoMessageResult cmr3 =
                            Common.ShowConfirmMesssgeBoxMibeto("请确认是否要修改密码？");
                if (cmr3 == MibetoMessageResult.Yes)
                {
                    // Only the hash of the new password is sent, together with the server's time
                    // as the update time.
                    int i = ServerConfigManager.UpdateUserPasswordByUser(new UserPasswordEntity()
                                                {
                                                    F_YHZJ = App.loginResultEntity.userEntity.Guid,
                                                    GXSJ = Common.GetServerDataTime(),
                                                    MM = Function.GetStringMD5Code(pbNewPassWord_1.Password.Trim()),
                                                    QYBZ = 0
                                                });

                    if (i == (int)Result.OK)
                    {
                        // Refreshing the cached hash means a second change in the same session
                        // checks against the new password. If the save fails, the old hash stays.
                        App.loginResultEntity.userEntity.MM = Function.GetStringMD5Code(pbNewPassWord_1.Password.Trim());
                        Common.ShowMesssgeBoxMibeto("保存成功。");
                    }
                    else
                    { 
                        Common.ShowMesssgeBoxMibeto("保存失败。");
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Errors from hashing, the server call or the time lookup end up here instead of
                // escaping the click handler.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only the password boxes are cleared. The login ID stays as it is.
                this.pbOldPassWord.Password = "";
                this.pbNewPassWord_1.Password = "";
                this.pbNewPassWord_2.Password = "";
            }
            catch (System.Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
