/*
 * Reads the JYGZ and SYTJ text boxes, builds an SB_JYGZBEntity with the logged-in user's DLMC, the
 * current time and a new key, and passes it to ServerConfigManager.InsertSB_JYGZB. A positive
 * result is reported as success and any other count as failure. The window closes after either
 * outcome, and also when the call throws.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.InsideUCs.Verification
{
    /// <summary>
    /// MessageRuleInsertWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MessageRuleInsertWindow : BaseWindow
    {
        public MessageRuleInsertWindow()
        {
            InitializeComponent();
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch(Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void Save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                SB_JYGZBEntity jygzbEntity = new SB_JYGZBEntity();
                // If either box is empty or only whitespace, the handler returns with no message
                // and the window stays open, so nothing is sent.
                if (string.IsNullOrWhiteSpace(JYGZ.Text))
                {
                    return;
                }
                if (string.IsNullOrWhiteSpace(SYTJ.Text))
                {
                    return;
                }
                jygzbEntity.JYGZ = JYGZ.Text.Trim();
                jygzbEntity.GXR = App.loginResultEntity.userEntity.DLMC;
                jygzbEntity.JYSM =SYTJ.Text.Trim();
                // Stored as a string of local time in the current culture's default date-time
                // format.
                jygzbEntity.GXSJ = DateTime.Now.ToString();
                // The "N" format gives 32 hex digits with no hyphens, upper-cased here for ZJ.
                jygzbEntity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                int result = ServerConfigManager.InsertSB_JYGZB(jygzbEntity);
                if(result>0)
                {
                    Common.ShowMesssgeBoxMibeto("保存成功！");
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("保存失败！");
                }
                this.Close();
            }
            catch(Exception ex)
            {
                // Because the window closes before the error box appears, the typed text is lost
                // when the save throws.
                this.Close();
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }

        }
    }
}
