using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Input;
using System.Diagnostics;
using Microsoft.Win32;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCOther.xaml 的交互逻辑
    /// </summary>
    public partial class UCOther : UserControl
    {
        /// <summary>
        /// 下拉菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Close the popup first so it does not stay open over a dialog or a failed action.
                this.ppMenu.IsOpen = false;
                StackPanel sp = sender as StackPanel;
                // Assumes every menu item is a StackPanel whose second child is the Label; any
                // other layout throws here and lands in the catch below.
                Label lbContent = sp.Children[1] as Label;
                // The menu item is chosen by the label's text, so these case strings must match
                // the menu labels exactly; renaming a label in XAML silently falls to the default
                // and does nothing.
                switch (lbContent.Content.ToString())
                {
                    case "报税向导":
                        Common.ShowGuideMenuWindow("ConsumptionTax", this.tcConsumptionTaxOther);
                        break;
                    case "填写说明":
                        Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\ConsumptionTax\\其他应税消费品消费税纳税申报表.DOC");//打开文件
                        break;
                    case "导入Excel":
                        // ReportInPut's import for this form's tree node (ReportInPutXFSQT).
                        if (!XFSCommon.ReportInPut(ReportInPutClass.ReportInPutXFSQT, this.dicReport))
                        {
                            break;
                        }
                        // The detail grid is imported only when it already has rows, so an empty
                        // grid keeps no imported detail data.
                        if (rdgOtherJMSBMX != null && rdgOtherJMSBMX.DataSource.Count > 0)
                        {
                            ReportInPutClass.reportDataGrid_InPut(rdgOtherJMSBMX, dZSPMXX);
                        }
                        // Formulas are rerun after both imports so totals reflect the imported
                        // values.
                        this.rdgQTZB.RepeatComputationalFormulaGLBB();
                        Common.ShowMesssgeBoxMibeto("导入成功！");
                        break;
                    case "模板下载":
                        ReportInPutClass.TemplateFileDownLoad(this.PZZLDM);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void ReportInPut(string savePath)
        {
        }
    }
}
