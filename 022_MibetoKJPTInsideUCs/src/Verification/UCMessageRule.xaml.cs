/*
 * Lets the user search and add records through ServerConfigManager. The search button sends the
 * trimmed tbMessagerule and tbgxr texts as JYGZ and GXR in a filter entity to ScreenSB_JYGZB, and
 * binds any returned rows to dgMessageRule. The insert button opens MessageRuleInsertWindow as a
 * modal dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.InsideUCs.Verification
{
    /// <summary>
    /// UCMessageRule.xaml 的交互逻辑
    /// </summary>
    public partial class UCMessageRule : UserControl
    {
        public UCMessageRule()
        {
            InitializeComponent();
        }

        private void BtScreenMessageRule_Click(object sender, RoutedEventArgs e)
        {
            // The loading window is shown for the length of the server call and is closed on both
            // the normal path and the exception path.
            ReportLoadingWindow report = new ReportLoadingWindow("校验规则查询中...");
            try
            {
                report.Show();
                // Clearing the grid first means a search that finds nothing or throws leaves it
                // empty, not showing the earlier results.
                dgMessageRule.ItemsSource = null;
                List<SB_JYGZBEntity> jygzbEntitys= ServerConfigManager.ScreenSB_JYGZB(new SB_JYGZBEntity()
                    {
                        JYGZ = tbMessagerule.Text.Trim(),
                        GXR = tbgxr.Text.Trim()
                    });
                if(jygzbEntitys!=null&&jygzbEntitys.Count>0)
                {
                    dgMessageRule.ItemsSource = jygzbEntitys;
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("未查询到对应数据！");
                }
                report.Close();
            }
            catch(Exception ex)
            {
                report.Close();
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void BtInsertMessageRule_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                MessageRuleInsertWindow win = new MessageRuleInsertWindow();
                // ShowDialog blocks here until the insert window closes.
                win.ShowDialog();
            }
            catch(Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void btUpdate_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
