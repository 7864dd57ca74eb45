/*
 * LoadTable fills the small-scale VAT return on the UI thread. It copies taxpayer category,
 * start-of-tax threshold, flags and rates from smallReportBaseDataEntity.returnData into the
 * control, then builds the report tables through DrawReportNEW and fills them with basic data. It
 * then shows them and sets button state, column visibility and read-only cells. When DrawReportNEW
 * leaves ApplyKey empty, it also reruns the main-table formulas and rewrites selected cells. Cell
 * and button handlers are attached only after these writes.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.MVVM;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// 小规模纳税人申报窗体
    /// </summary>
    public partial class UCSmallVATtestNew : UserControl
    {

        public void LoadTable()
        {
            // Runs on the UI thread through Dispatcher.BeginInvoke, so LoadTable returns before the
            // tables are loaded. Any failure is caught below and handled on the UI thread.
            Action action = () =>
            {
                try
                {
                    // IsFB1show is switched off only for category "01". For any other code it
                    // keeps whatever value it already had.
                    if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.szlbDm))
                    {
                        if (smallReportBaseDataEntity.returnData.szlbDm == "01")
                        {
                            this.IsFB1show = false;
                        }
                    }
                    CategoryCode = smallReportBaseDataEntity.returnData.szlbDm;
                    // Category "01" takes the threshold from zzsqzd and "02" from zzsysfwqzd. Any
                    // other code leaves dStartTaxMoney unchanged. double.Parse throws on a null or
                    // non-numeric string, which ends in the catch block and closes the tab.
                    if (CategoryCode == "01")
                    {
                        dStartTaxMoney = double.Parse(smallReportBaseDataEntity.returnData.zzsqzd);
                    }
                    else if (CategoryCode == "02")
                    {
                        dStartTaxMoney = double.Parse(smallReportBaseDataEntity.returnData.zzsysfwqzd);
                    }
                    // Each flag is true only for exactly "Y". Null, "y" or any other value gives
                    // false.
                    IsCurrentLimitFlag = smallReportBaseDataEntity.returnData.dqdeBz == "Y" ? true : false;
                    IsMicroEnterprise = smallReportBaseDataEntity.returnData.isXW == "Y" ? true : false;
                    IsGtFlag = smallReportBaseDataEntity.returnData.isGT == "Y" ? true : false;
                    TaxRate = smallReportBaseDataEntity.returnData.zsl;
                    SecondaryTaxRate = smallReportBaseDataEntity.returnData.zsl1;
                    // Convert.ToDateTime throws a FormatException on an unparseable date string,
                    // which also reaches the catch block.
                    DateTime SSKSSJ = Convert.ToDateTime(smallReportBaseDataEntity.returnData.YbdgzInfo.sskssj);//所属开始日期
                    DateTime SSJSSJ = Convert.ToDateTime(smallReportBaseDataEntity.returnData.YbdgzInfo.ssjssj);//所属结束日期
                    ServiceInvoiceAmount = smallReportBaseDataEntity.returnData.Ybdgz.fwskptfpje;
                    //申报的企业税号
                    string QYSH = App.SelectedQYXX.QYSH;
                    varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][TaxCategoryCode];
                    Initialization();

                    // Control must exist here because the handlers further down are attached to
                    // this same instance.
                    Control = new ControlCommon(this.Resources);
                    ButtonState = "0";
                    // DrawReportNEW sets FillStatus and ApplyKey through ref. ApplyKey then
                    // decides whether the recalculation block below runs.
                    reportDictionary = this.DrawReportNEW(ref FillStatus, ref ApplyKey, SSKSSJ, SSJSSJ, QYSH, smallReportBaseDataEntity, dTemplate);
                    List<string> sbnbbs = new List<string>();
                    // This runs even when reportDictionary is null. The sbnbbs list it fills is
                    // what ReportShow receives.
                    WriteReportBasicData(reportDictionary, smallReportBaseDataEntity, ref sbnbbs);
                    if (reportDictionary != null)
                    {
                        this.ReportShow(reportDictionary, sbnbbs);
                    }
                    this.ChangeButtonStatus(ButtonState);
                    //根据本期企业状态 设置报表中单元格显示隐藏，只读显示
                    this.SetTableColVisibility();//设置列显隐
                    this.SetCellReadOnly();//设置单元格只读
                    this.SetSFMXBFootToolTip();//设置四方明细表footer提示

                    // These steps run only when DrawReportNEW returned no ApplyKey.
                    if (string.IsNullOrEmpty(ApplyKey))
                    {
                        rdgM_SMALL_ZZSSBTESTZB.RepeatComputationalFormulaGLBB();

                        if (this.ExemptionDetailGrid != null && this.ExemptionDetailGrid.DataSource.Count() > 0)
                        {
                            // rn is the zero-based row index, passed as a string. Each row writes
                            // its own QCYE into column "3", e.g. the second item goes to row "1".
                            int rn = 0;
                            foreach (M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity item in this.ExemptionDetailGrid.DataSource)
                            {
                                string currentRowName10 = item.QCYE;
                                this.ExemptionDetailGrid.SetCellValue(currentRowName10, "3", rn.ToString(), true, true);
                                rn++;
                            }
                        }

                        // Same pass as above, for the online exemption detail grid and its
                        // M_SMALLZNBS_JSXMEntity rows.
                        if (this.ExemptionDetailOnlineGrid != null && this.ExemptionDetailOnlineGrid.DataSource.Count() > 0)
                        {
                            int rn = 0;
                            foreach (M_SMALLZNBS_JSXMEntity item in this.ExemptionDetailOnlineGrid.DataSource)
                            {
                                string currentRowName10 = item.QCYE;
                                this.ExemptionDetailOnlineGrid.SetCellValue(currentRowName10, "3", rn.ToString(), true, true);
                                rn++;
                            }
                        }
                        // Row "14" column "5" takes dqdeYsfwHdxse. The next three lines read cells
                        // 4/14, 4/16 and 5/16 and write each value back into the same cell with
                        // both flags true.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseDataEntity.returnData.dqdeYsfwHdxse, "5", "14", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "14", false), "4", "14", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "16", false), "4", "16", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "16", false), "5", "16", true, true);
                    }

                    // CellValueChange and ButtonDelClick each get two handlers, exemption and
                    // reduction. Both run on each such event, in the order registered here.
                    Control.CellValueChange += new ControlCommon.CellValueChangeHandler(txtTaxExemptoinCellValueChange);//注册单元格值改变事件
                    Control.ButtonTaxExemptoinClick += new ControlCommon.ButtonTaxExemptoinClickHandler(btnTaxExemptoin_Click);//注册增加免税项目按钮点击事件
                    Control.ButtonDelClick += new ControlCommon.ButtonDelClickHandler(btnDelTaxExemptoin_Click);//注册删除免税项目按钮点击事件

                    Control.CellValueChange += new ControlCommon.CellValueChangeHandler(txtTaxReductionCellValueChange);//注册单元格值改变事件
                    Control.ButtonTaxReductionClick += new ControlCommon.ButtonTaxReductionClickHandler(btnTaxReduction_Click);//注册增加减免税项目按钮点击事件
                    Control.ButtonDelClick += new ControlCommon.ButtonDelClickHandler(btnDelTaxReduction_Click);//注册删除减免税项目按钮点击事件

                    ISFrist = true;
                    GetInformationMessageZNSB();
                    // The success write-back passes "true" with no message. The failure path
                    // passes "false" with the exception message.
                    Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "true", null);
                }
                catch (Exception eex)
                {
                    // The write-back, the message box and closing the tab all run on the
                    // Dispatcher after a failure.
                    this.Dispatcher.Invoke(new Action(delegate
                    {
                        Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", eex.Message);
                        Common.ShowSystemErrorMesssgeBoxMibeto(eex);
                        Common.CloseTabItemByUserControl(this);//关闭标签页
                    }));
                }
            };
            // Only the catch block above reports errors from the queued action.
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, action);
        }
    }
}
