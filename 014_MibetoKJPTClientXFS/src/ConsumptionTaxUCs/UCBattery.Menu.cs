/*
 * Backs the "more" popup: menuList feeds lbPullDownMenu (set as its ItemsSource in the
 * constructor), btnMenu_Click opens ppMenu, and picking an entry dispatches on its menuName. The
 * guide, filling notes and template download need no loaded data. Import reads dicReport and
 * dZSPMXX, which are filled by the loading code, then reruns the main-table formulas and marks the
 * form unsaved.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 电池申报表的“更多”菜单（报税向导、填写说明、模板下载、导入Excel，同 UCXQC 的菜单）；导入读 dicReport 中的各表
    /// </summary>
    public partial class UCBattery : UserControl
    {
        /// <summary>
        /// The menuName strings double as the switch labels below, so renaming an entry also means
        /// changing its case.
        /// </summary>
        private List<DataGridMenuEntity> menuList = new List<DataGridMenuEntity>
        {
            new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" },
            new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" },
            new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iExport.png", menuName = "模板下载" },
            new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iDataInput.png", menuName = "导入Excel" }
        };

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
            // Clearing the selection lets the same entry be picked again; the SelectionChanged
            // this raises finds a null item and returns at the check above.
            lbPullDownMenu.SelectedItem = null;
            ppMenu.IsOpen = false;
            try
            {
                switch (menu.menuName)
                {
                    case "报税向导":
                        Common.ShowGuideMenuWindow("ConsumptionTax", tcConsumptionTaxBattery);
                        break;
                    case "填写说明":
                        // The file is opened through the shell's default handler, at a path
                        // relative to the application's base directory.
                        System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\ConsumptionTax\\电池消费税纳税申报表.DOC");
                        break;
                    case "模板下载":
                        ReportInPutClass.TemplateFileDownLoad(this.PZZLDM);
                        break;
                    case "导入Excel":
                        // ReportInPut tells of a successful import itself for this form.
                        ReportInPutClass.ReportInPut(this.Name, this.dicReport, "");
                        // After the import, the relief list is reprocessed against dZSPMXX only
                        // when it has rows. The main table's formulas are then recomputed, and the
                        // state drops to "0" so the imported data must be saved again.
                        if (rdgBatteryJMSBMX != null && rdgBatteryJMSBMX.DataSource.Count > 0)
                        {
                            ReportInPutClass.reportDataGrid_InPut(rdgBatteryJMSBMX, dZSPMXX);
                        }
                        rdgBatteryZB.RepeatComputationalFormulaGLBB();
                        _TBZT = "0";
                        ChangeButtonStatus(_TBZT);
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
