/*
 * Loads the small-scale VAT declaration into this control and handles the pop-up pickers for its
 * exemption grids. LoadReportFunc reads the tax period for the selected enterprise, asks
 * GetReportBaseData for the report's base data, and on return code "100" runs all UI work inside
 * Dispatcher.Invoke: it sets flags, draws and fills the report, adjusts grids and wires
 * ControlCommon events. Any failure closes the tab and records a "false" statistics write-back.
 * SMALLDerateExemptionItemClick reads a row and column from a clicked TextBlock's name, opens a
 * code-and-name dialog and copies the result into both exemption grids.
 * QuerySB_SMALL_ZZSSBBTByGUID fetches a saved main-table record through the service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;
using System.ServiceModel;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class UCSmallVATtest : UserControl
    {
        #region 页面加载方法
        /// <summary>
        /// Builds the whole report in a set order: dates and base data first, then UI state,
        /// drawing, cell fixes and event wiring. A failed return code and an exception both end
        /// with the tab closed.
        /// </summary>
        private void LoadReportFunc()
        {
            try
            {
                DateTime now = Common.GetServerDataTime();
                // Both period bounds come from the same status entry, keyed by the enterprise tax
                // number and VoucherTypeCode. A string that cannot be converted throws here and
                // lands in the outer catch.
                TaxPeriodStart = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][VoucherTypeCode].SBSSQQ);
                TaxPeriodEnd = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][VoucherTypeCode].SBSSQZ);
                vatBasicData = new VATBasicDataEntity();
                // A fresh VATBasicDataEntity is passed in on each load, and ReturnDictionaryYSBMX
                // is passed by ref so the call can replace it.
                SmallReportBaseDataEntity smallReportBaseDataEntity = GetReportBaseData.GetSmallReportBaseData(App.SelectedQYXX.QYBZZD_1, TaxPeriodStart, TaxPeriodEnd, vatBasicData, false, null, ref ReturnDictionaryYSBMX);
                smallReportBaseLSBC = smallReportBaseDataEntity;
                // Only the exact code "100" counts as success. Any other code shows returnMessage
                // as a warning; a null returnCode throws into the outer catch.
                if (smallReportBaseDataEntity.returnCode.Equals("100"))
                {
                    ReportDate = Convert.ToDateTime(smallReportBaseDataEntity.returnData.tbrq);
                    // Templates are filtered by category "SmallVAT" and indexed by name (MBMC) so
                    // DrawReport can look them up.
                    List<UC_SB_BBMBEntity> lt_UC_SB_BBMB = new UC_SB_VATBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "SmallVAT" });//查找增值税模板
                    Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (lt_UC_SB_BBMB != null)
                    {
                        foreach (UC_SB_BBMBEntity item in lt_UC_SB_BBMB)
                        {
                            // When two templates share a name, the first one in the list is kept.
                            if (!dTemplate.ContainsKey(item.MBMC))
                            {
                                dTemplate.Add(item.MBMC, item);
                            }
                        }
                    }
                    Dictionary<string, Object> reportDictionary = null;
                    // Both times are captured here, outside the dispatched delegate, and passed
                    // unchanged to DrawReport.
                    DateTime SSKSSJ = DateTime.Now;//解决线程无法获取程序集里的当前时间的方法
                    DateTime SSJSSJ = DateTime.Now;//解决线程无法获取程序集里的当前时间的方法
                    string QYSH = null;
                    // Exceptions raised inside this delegate are handled by the inner catch, not
                    // the outer one.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.szlbDm) && smallReportBaseDataEntity.returnData.szlbDm == "01")
                            {
                                IsFB1show = false;
                            }
                            TaxCategoryCode = smallReportBaseDataEntity.returnData.szlbDm;
                            // The threshold amount depends on the category code: "01" parses
                            // zzsqzd and "02" parses zzsysfwqzd. Any other code leaves
                            // dStartTaxMoney as it was. A null or non-numeric string makes
                            // double.Parse throw.
                            if (TaxCategoryCode == "01")
                            {
                                dStartTaxMoney = double.Parse(smallReportBaseDataEntity.returnData.zzsqzd);
                            }
                            else if (TaxCategoryCode == "02")
                            {
                                dStartTaxMoney = double.Parse(smallReportBaseDataEntity.returnData.zzsysfwqzd);
                            }
                            // Each flag is true only for the exact string "Y"; "y", empty or null
                            // all give false.
                            CurrentLimitFlag = smallReportBaseDataEntity.returnData.dqdeBz == "Y" ? true : false;
                            IsXw = smallReportBaseDataEntity.returnData.isXW == "Y" ? true : false;
                            IsGt = smallReportBaseDataEntity.returnData.isGT == "Y" ? true : false;
                            TaxRate = smallReportBaseDataEntity.returnData.zsl;
                            SecondaryTaxRate = smallReportBaseDataEntity.returnData.zsl1;
                            ServiceInvoiceAmount = smallReportBaseDataEntity.returnData.Ybdgz.fwskptfpje;
                            QYSH = App.SelectedQYXX.QYSH;
                            varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][VoucherTypeCode];
                            // Initialization runs before Control is created and before DrawReport
                            // uses the templates.
                            Initialization();
                            Control = new ControlCommon(this.Resources);
                            // The source code is set to "0" before drawing, and the same value
                            // later drives ChangeButtonStatus.
                            DeclarationSourceCode = "0";
                            // FilingStatus and OperationNodeCode are passed by ref, so their
                            // values after this call decide whether the cell recalculation below
                            // runs.
                            reportDictionary = DrawReport(ref FilingStatus, ref OperationNodeCode, SSKSSJ, SSJSSJ, QYSH, smallReportBaseDataEntity, dTemplate);//先找到报表属性的报表
                            List<string> ListTableName = new List<string>();
                            // This runs even when reportDictionary is null; it fills
                            // ListTableName, which ReportShow then uses.
                            WriteReportBasicData(reportDictionary, smallReportBaseDataEntity, ref ListTableName);
                            if (reportDictionary != null)
                            {
                                ReportShow(reportDictionary, ListTableName);
                            }
                            ChangeButtonStatus(DeclarationSourceCode);
                            SetTableColVisibility();
                            SetCellReadOnly();
                            SetSFMXBFootToolTip();
                            // The recalculation and cell rewrites run only when DrawReport left
                            // OperationNodeCode empty.
                            if (string.IsNullOrEmpty(OperationNodeCode))
                            {
                                rdgM_SMALL_ZZSSBTESTZB.RepeatComputationalFormulaGLBB();

                                if (ExemptionDeductionGrid != null && ExemptionDeductionGrid.DataSource.Count() > 0)
                                {
                                    // h is the zero-based row index passed as a string. With two
                                    // rows, each row's QCYE goes into column "3" of rows "0" and
                                    // "1".
                                    int h = 0;
                                    foreach (var item in ExemptionDeductionGrid.DataSource)
                                    {
                                        string OperateKey = item.QCYE;
                                        ExemptionDeductionGrid.SetCellValue(OperateKey, "3", h.ToString(), true, true);
                                        h += 1;
                                    }
                                }
                                //智能申报的
                                if (ExemptionDeductionDeclarationGrid != null && ExemptionDeductionDeclarationGrid.DataSource.Count() > 0)
                                {
                                    // Same pass as above for the smart-declaration grid, using its
                                    // own counter.
                                    int jj = 0;
                                    foreach (var item in ExemptionDeductionDeclarationGrid.DataSource)
                                    {
                                        string OperateKey = item.QCYE;
                                        ExemptionDeductionDeclarationGrid.SetCellValue(OperateKey, "3", jj.ToString(), true, true);
                                        jj += 1;
                                    }
                                }
                                //发票开具行业
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseDataEntity.returnData.dqdeYsfwHdxse, "5", "14", true, true);
                                // Cells 4/14, 4/16 and 5/16 are written back with their current
                                // values, passing the same two true flags as the other writes.
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "14"), "4", "14", true, true);
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "16"), "4", "16", true, true);
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "16"), "5", "16", true, true);
                            }
                            // These handlers are attached only after all the programmatic cell
                            // writes above, so those writes happen before the handlers exist.
                            // CellValueChange and ButtonDelClick each get two handlers.
                            Control.CellValueChange += new ControlCommon.CellValueChangeHandler(txtTaxExemptoinCellValueChange);
                            Control.ButtonTaxExemptoinClick += new ControlCommon.ButtonTaxExemptoinClickHandler(btnTaxExemptoin_Click);
                            Control.ButtonDelClick += new ControlCommon.ButtonDelClickHandler(btnDelTaxExemptoin_Click);
                            Control.CellValueChange += new ControlCommon.CellValueChangeHandler(txtTaxReductionCellValueChange);
                            Control.ButtonTaxReductionClick += new ControlCommon.ButtonTaxReductionClickHandler(btnTaxReduction_Click);
                            Control.ButtonDelClick += new ControlCommon.ButtonDelClickHandler(btnDelTaxReduction_Click);
                            ISFrist = true;
                            GetInformationMessageZNSB();
                            // Records a successful "数据统计" write-back for the current enterprise,
                            // using strTZLR.
                            Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "true");
                        }
                        catch (Exception ex)
                        {
                            // The error path shows the exception, records a "false" write-back
                            // with its message and closes this control's tab.
                            Dispatcher.Invoke(new Action(() =>
                            {
                                Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", ex.Message);
                                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                                Common.CloseTabItemByUserControl(this);
                            }));
                        }
                    }));
                }
                else
                {
                    // For a non-"100" code, the loading window is closed first, then the warning
                    // is shown and the tab closed.
                    Dispatcher.Invoke(new Action(() =>
                    {
                        ldwindow.Close();
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, smallReportBaseDataEntity.returnMessage);
                        Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", smallReportBaseDataEntity.returnMessage);
                        Common.CloseTabItemByUserControl(this);
                    }));
                }
            }
            catch (Exception ex)
            {
                Dispatcher.Invoke(new Action(() =>
                {
                    // This outer catch and the error-code branch above close ldwindow.
                    ldwindow.Close();
                    Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", ex.Message);
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }
        #endregion

        #region 弹框控制
        /// <summary>
        /// 弹出选择框,小规模的特色方法
        /// </summary>
        /// <param name="sender">源</param>
        /// <param name="e">参数</param>
        /// <returns>返回信息</returns>
        private bool? SMALLDerateExemptionItemClick(object sender, EventArgs e)
        {
            // The TextBlock name is split on '_': part 1 is the column, part 2 the row and part 3
            // the proportion. For a name "A_2_7_B" this gives column "2" and row "7". A name with
            // fewer than four parts throws, and the catch shows the error.
            try
            {
                if (sender is TextBlock)
                {
                    object objtag = (sender as TextBlock).Tag;
                    string lastNumber = (sender as TextBlock).Name.Split('_')[2];
                    string Index = (sender as TextBlock).Name.Split('_')[1];
                    string Proportion = (sender as TextBlock).Name.Split('_')[3];

                    string ListTable = (sender as TextBlock).Name;
                    string MDM = "";
                    string MMC = "";
                    // IndexOf must be greater than 0, so a name that starts with the marker does
                    // not match. If both markers match, the second block's values replace the
                    // first.
                    if (ListTable.IndexOf("MSMALLZNBSMSXM") > 0)
                    {
                        MDM = ExemptionItemDeclarationGrid.GetCellValue("1", lastNumber);//代码
                        MMC = ExemptionItemDeclarationGrid.GetCellValue("2", lastNumber);//名称
                    }
                    if (ListTable.IndexOf("MSMALLZZSSBTESTJMSBMXBMSXMMX1") > 0)
                    {
                        MDM = ExemptionDetail1Grid.GetCellValue("1", lastNumber);//代码
                        MMC = ExemptionDetail1Grid.GetCellValue("2", lastNumber);//名称
                    }
                    if ((ListTable.IndexOf("MSMALLZZSSBTESTJMSBMXBMSXMMX1") > 0) || (ListTable.IndexOf("MSMALLZNBSMSXM") > 0))
                    {
                        // Only columns "1" and "2", code and name, open the dialog; other columns
                        // do nothing.
                        if (Index == "1" || Index == "2")
                        {
                            // The current code and name are joined with "&" as the dialog's
                            // starting value.
                            JionTheCodeAndNameWindow jtcan = new JionTheCodeAndNameWindow(InitdicForMS, MDM + "&" + MMC, "增值税免税性质代码及名称", "免税性质代码", "免税性质名称", VoucherTypeCode);
                            jtcan.ShowDialog();
                            // The dialog result must split into at least three '|' parts. Part 0
                            // is the code, and parts 1 and 2 are rejoined with '|' as the name.
                            string[] strrtn = jtcan.ReturnValue.Split('|');
                            if (strrtn != null && strrtn.Count() > 2)
                            {
                                // The pick is always written to ExemptionDetail1Grid, whichever
                                // grid was clicked, and copied to ExemptionItemDeclarationGrid
                                // when it exists.
                                ExemptionDetail1Grid.SetCellValue(strrtn[0], "1", lastNumber);
                                ExemptionDetail1Grid.SetCellValue(strrtn[1] + "|" + strrtn[2], "2", lastNumber);
                                if (ExemptionItemDeclarationGrid != null)
                                {
                                    ExemptionItemDeclarationGrid.SetCellValue(strrtn[0], "1", lastNumber);
                                    ExemptionItemDeclarationGrid.SetCellValue(strrtn[1] + "|" + strrtn[2], "2", lastNumber);
                                }
                                // Buttons are reset with source code "0" only after a successful
                                // pick.
                                ChangeButtonStatus("0");
                            }
                            else
                            {
                                // A result with fewer than three parts clears the code and name
                                // cells of that row in both grids.
                                ExemptionDetail1Grid.SetCellValue("", "1", lastNumber);
                                ExemptionDetail1Grid.SetCellValue("", "2", lastNumber);
                                if (ExemptionItemDeclarationGrid != null)
                                {
                                    ExemptionItemDeclarationGrid.SetCellValue("", "1", lastNumber);
                                    ExemptionItemDeclarationGrid.SetCellValue("", "2", lastNumber);
                                }
                            }
                        }
                    }
                }
                // Returns null on every path, whether or not a value was picked.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        /// <summary>
        /// 选择框赋值才执行
        /// </summary>
        /// <param name="UC">UC控件</param>
        /// <returns>返回信息</returns>
        private bool? DataBindingFinish(UserControl UC)
        {
            try
            {
                // Always returns null without acting on UC.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 通过服务获取本地申报保存报错时的申报表主表信息
        /// </summary>
        /// <param name="queryGUID">主键</param>
        /// <returns>返回信息</returns>
        public SB_SMALL_ZZSSBTESTBTEntity QuerySB_SMALL_ZZSSBBTByGUID(string queryGUID)
        {
            try
            {
                // The using block disposes the service client once the query returns or throws.
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    // The logged-in user entity is sent along with the GUID.
                    return mibetoServiceClient.QuerySB_SMALL_ZZSSBTESTBTByGUID(App.loginResultEntity.userEntity,queryGUID);
                }
            }
            catch (Exception ex)
            {
                // Errors are not handled here; the exception is rethrown to the caller.
                throw ex;
            }
        }
        #endregion
    }
}
