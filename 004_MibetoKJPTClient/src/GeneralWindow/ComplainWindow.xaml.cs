/*
 * Collects a complaint or suggestion in a WPF window and submits it to the service as two linked
 * records. The submit handler checks the contact numbers and builds a question record keyed by a
 * new GUID. It then builds a log record that points to the question through that key, and checks
 * the category and content before calling SaveYHWTGLInfo. SaveYHWTGLInfo sends both records with
 * the logged-in user and lets any failure reach the handler's catch, which shows an error dialog.
 * After a successful save the text fields are cleared, and a TextChanged handler keeps a
 * 1000-character counter label current.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.ServiceModel;
using Mibeto.KJPT.Client.Commons;


namespace Mibeto.KJPT.Client.GeneralWindow
{
    /// <summary>
    /// 意见建议投诉窗体
    /// </summary>
    public partial class ComplainWindow : BaseWindow
    {

        #region 变量

        /// <summary>
        /// Sent as TWZL through Convert.ToInt16; as an int field it defaults to 0.
        /// </summary>
        private int _suggestType;
        string YHWTGL_ZJ;
        #endregion 变量

        /// <summary>
        /// 构造函数
        /// </summary>
        public ComplainWindow()
        {
            InitializeComponent();
        }
        int TSDH = 1;
        /// <summary>
        /// 提交投诉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {


             // Either number is enough on its own; the submit stops only when both boxes are
             // empty.
             if (string.IsNullOrEmpty(MachineNumber.Text) && string.IsNullOrEmpty(PhoneNumber.Text))
             {
                 Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "请输入联系方式");
                 return;
             }
           
            // The mobile number is checked only when it is not empty, and only by length: exactly
            // 11 characters passes, and digits are not verified.
            if(PhoneNumber .Text!="" && PhoneNumber.Text.Length!=11)
             {
                  Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "请输入11位手机号码");
                 return;
             }
            // A landline passes at 8 characters (local) or 11 (with area code); for example, 7 or
            // 10 characters are rejected.
            if (MachineNumber.Text != "" && MachineNumber.Text.Length !=11&& MachineNumber.Text.Length != 8)
             {
                 Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "成都地区请输入8位座机号码，非成都市本地号码请加区号！");
                 return;
             }

            try
            {
                #region 初始化参数
               
                // ZJ is the GUID in "N" format, 32 hex characters in upper case, and it becomes
                // the link key for the log record. TSFKDH is the server time as 14 digits
                // (yyyyMMddHHmmss) followed by the company's QYSH. That time comes from a separate
                // GetServerDataTime call from TWSJ.
                Server.MibetoService.US_YHWTGLEntity entity = new Server.MibetoService.US_YHWTGLEntity()
                {
                    ZJ = Guid.NewGuid().ToString("N").ToUpper(),
                    F_YHGL_ZJ = Commons.App.loginResultEntity.userEntity.Guid,
                    TWZL = Convert.ToInt16(_suggestType),
                    TWSJ = Common.GetServerDataTime(),
                    TWNR = ComplainContent.Text,
                    YHXM =yhxm.Text,
                    ZJHA = MachineNumber.Text,
                    SJHM = PhoneNumber.Text,
                    NSRMC = Commons.App.SelectedQYXX.QYSH,
                    NSRSH = Commons.App.SelectedQYXX.QYSH,
                    TSFKDH = Common.GetServerDataTime().ToString("yyyyMMddHHmmss") + Commons.App.SelectedQYXX.QYSH,
                };

                // If neither gender option is checked, YHXB keeps the entity's default value.
                if (xiansheng.IsChecked == true)
                {
                    entity.YHXB = 1;
                }
                if (nvshi.IsChecked == true)
                {
                    entity.YHXB = 0;
                }
                // These checks run in sequence, so if several category options are checked, the
                // last match wins, and others (104) takes precedence.
                if (Apply.IsChecked==true)
                {
                    entity.TSFKLX = 101;
                }
                if (server.IsChecked == true)
                {
                    entity.TSFKLX = 102;

                }
                if (Attestation.IsChecked == true)
                {
                    entity.TSFKLX = 103;
                }
                if (others.IsChecked == true)
                {
                    entity.TSFKLX = 104;
                }
                // TSFKLX stays null only when no category option was checked. Category and content
                // are validated after the entity is built but before any service call, so nothing
                // is sent on failure.
                if (entity.TSFKLX == null)
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "请选择投诉类别！");
                    return;
                }
                if (string.IsNullOrEmpty(ComplainContent.Text))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "请输入投诉内容详细描述");
                    return;
                }
               
                // F_YHWTGL_ZJ ties this log entry to the question record. The HD fields are left
                // null at submission.
                Server.MibetoService.US_YHWTJLJLEntity entityJL = new Server.MibetoService.US_YHWTJLJLEntity()
                {
                    ZJ = Guid.NewGuid().ToString("N").ToUpper(),
                    F_YHWTGL_ZJ = entity.ZJ,
                    TWNR = ComplainContent.Text,
                    TWSJ =Convert.ToDateTime( entity.TWSJ),
                     HDNR =null,
                     HDSJ = null,
                     HDR =null
                };

               // An exception from the save skips the clearing and the success message and goes to
               // the catch below.
               SaveYHWTGLInfo(entity, entityJL);



               // Only the text boxes are cleared; the gender and category selections keep their
               // state for the next submission.
               ComplainContent.Text = null;
               yhxm.Text = null;
               MachineNumber.Text = null;
               PhoneNumber.Text = null;

                #endregion
                
               Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "提交成功，感谢您的监督！！");

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 新增修改用户请求信息
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="entityJL"></param>
        public void SaveYHWTGLInfo(Server.MibetoService.US_YHWTGLEntity entity, Server.MibetoService.US_YHWTJLJLEntity entityJL)
        {
            try
            {
                // The using block disposes the client after the single call, whether it succeeds
                // or throws.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Both records go in one call, together with the logged-in user entity.
                    client.SaveYHWTGLInfo(Commons.App.loginResultEntity.userEntity, entity, entityJL);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancle_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Closing is wrapped so that any exception raised while the window closes appears
                // as an error dialog.
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            try
            {
                // Does the same as Cancle_Click.
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 监控输入字数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtContent_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Below 1000 the real count is shown in green. At 1000 or more the label is fixed
                // at 1000/1000 in red, so a 1200-character text also shows 1000/1000, and the text
                // itself is not trimmed here.
                if (ComplainContent.Text.Length < 1000)
                {
                    lbWordCount.Content = "字数：" + ComplainContent.Text.Length + "/1000";
                    lbWordCount.Foreground = new SolidColorBrush(Colors.Green);
                }
                else
                {
                    lbWordCount.Content = "字数：1000/1000";
                    lbWordCount.Foreground = new SolidColorBrush(Colors.Red);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
