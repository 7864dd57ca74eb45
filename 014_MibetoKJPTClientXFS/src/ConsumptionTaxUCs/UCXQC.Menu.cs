/*
 * Handles the form's "更多" drop-down. The button only opens the popup; picking an entry closes it
 * and runs that entry inside one try block, so any failure ends in the system error box. Import is
 * the only entry that changes form state: it re-syncs the relief list, recomputes the main table
 * and resets the fill status.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 小汽车申报表的“更多”菜单（Initialization 填的报税向导、填写说明、模板下载、导入Excel，同 UCOther 的菜单）
    /// </summary>
    public partial class UCXQC : UserControl
    {
        /// <summary>
        /// 更多：打开菜单
        /// </summary>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            ppMenu.IsOpen = true;
        }

        /// <summary>
        /// 菜单项
        /// </summary>
        private void lbPullDownMenu_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DataGridMenuEntity menu = lbPullDownMenu.SelectedItem as DataGridMenuEntity;
            if (menu == null)
            {
                return;
            }
            // Setting SelectedItem to null raises this handler again with no item, and the null
            // check above ends that call; the reset also lets the same entry be picked twice in a
            // row.
            lbPullDownMenu.SelectedItem = null;
            ppMenu.IsOpen = false;
            try
            {
                switch (menu.menuName)
                {
                    case "报税向导":
                        Common.ShowGuideMenuWindow("ConsumptionTax", tcConsumptionTaxXQC);
                        break;
                    case "填写说明":
                        System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\ConsumptionTax\\小汽车消费税纳税申报表.DOC");
                        break;
                    case "模板下载":
                        ReportInPutClass.TemplateFileDownLoad(this.PZZLDM);
                        break;
                    case "导入Excel":
                        ReportInPutClass.ReportInPut(this.Name, this.dicReport, "");
                        // The relief list is re-synced with dZSPMXX only when the import left rows
                        // in it.
                        if (rdgXQCJMSBMX != null && rdgXQCJMSBMX.DataSource.Count > 0)
                        {
                            ReportInPutClass.reportDataGrid_InPut(rdgXQCJMSBMX, dZSPMXX);
                        }
                        rdgXQCZB.RepeatComputationalFormulaGLBB();
                        _TBZT = "0";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto("导入成功！");
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
