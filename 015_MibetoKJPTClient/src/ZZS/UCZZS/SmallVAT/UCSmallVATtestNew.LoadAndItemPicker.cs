/*
 * Resets, loads and edits a small-scale VAT return screen. LoadReportFunc reads the tax period
 * from the enterprise report status, asks GetReportBaseData for base data and builds a template
 * dictionary. On success it switches to the UI dispatcher to draw the report, write basic data,
 * show it, set button and cell state, and subscribe exemption and reduction handlers. RestReport
 * deletes the saved report on the server and locally, pops the previously added grids off their
 * containers, clears the online-filing inputs and then calls LoadReportFunc again.
 * SMALLDerateExemptionItemClick lets the user pick an exemption code for a grid row, and
 * QuerySB_SMALL_ZZSSBBTByGUID fetches a record by key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Commons.DataWrite;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.ZZS.localhost;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server.MibetoSoap;
using Mibeto.KJPT.Client.Vat.GeneralReport;
using Mibeto.KJPT.ClientEntity.ReturnDataEntity;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtestNew.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtestNew : UserControl
    {
        #region 初始化
        /// <summary>
        /// 重置报表
        /// </summary>
        private void RestReport()
        {
            try
            {
                // The key is built from the period dates currently held, which are still those of
                // the previous load, because LoadReportFunc only overwrites them later.
                string APPLY_KEY = Common.GetApplyKey(App.SelectedQYXX.QYSH, TaxCategoryCode, PeriodStartDate, PeriodEndDate);

                using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
                {
                    // The saved report is deleted on the server first and then through the local
                    // BLL with the same key, so both copies go before the screen is rebuilt.
                    var returnResult = client.GYDeleteFinancialStatementReport(this.userEntity, APPLY_KEY);

                    new UC_CWBBDeleteReportBLL().GYDeleteFinancialStatementReport(APPLY_KEY);
                }
                // Each name is unregistered before its grid is taken out, so the name is free
                // again when LoadReportFunc draws the report anew.
                UnregisterName(rdgM_SMALL_ZZSSBTESTZB.Name);
                // RemoveAt(Count - 1) takes whatever child is last at that moment and throws
                // ArgumentOutOfRangeException if the container is empty, so this relies on the
                // drawn grid sitting at the end.
                gM_SMALL_ZZSSBZB.Children.RemoveAt(gM_SMALL_ZZSSBZB.Children.Count - 1);


                // The next four removals all pop from gM_SMALL_ZZSSBFB; each call takes the
                // current last child, so together they remove the last four children whatever grid
                // each name belongs to.
                UnregisterName(rdgM_SMALL_ZZSSBTESTFB1_KC3.Name);
                gM_SMALL_ZZSSBFB.Children.RemoveAt(gM_SMALL_ZZSSBFB.Children.Count - 1);

                UnregisterName(rdgM_SMALL_ZZSSBTESTFB1_JS3.Name);
                gM_SMALL_ZZSSBFB.Children.RemoveAt(gM_SMALL_ZZSSBFB.Children.Count - 1);


                UnregisterName(rdgM_SMALL_ZZSSBTESTFB1_KC5.Name);
                gM_SMALL_ZZSSBFB.Children.RemoveAt(gM_SMALL_ZZSSBFB.Children.Count - 1);

                UnregisterName(rdgM_SMALL_ZZSSBTESTFB1_JS5.Name);
                gM_SMALL_ZZSSBFB.Children.RemoveAt(gM_SMALL_ZZSSBFB.Children.Count - 1);

                // Three pops from the exemption-detail container follow the same pattern as above.
                UnregisterName(ExemptionDetailGrid.Name);
                gM_SMALL_ZZSSBJMSMX.Children.RemoveAt(gM_SMALL_ZZSSBJMSMX.Children.Count - 1);

                UnregisterName(ExemptionGridMSXMMX1.Name);
                gM_SMALL_ZZSSBJMSMX.Children.RemoveAt(gM_SMALL_ZZSSBJMSMX.Children.Count - 1);

                UnregisterName(ExemptionGridMSXMMX2.Name);
                gM_SMALL_ZZSSBJMSMX.Children.RemoveAt(gM_SMALL_ZZSSBJMSMX.Children.Count - 1);





                // The online-filing inputs are cleared only when that tab is shown: checkboxes are
                // unchecked and every amount text is set to null.
                if (tiSmallZNBS.Visibility == Visibility.Visible)
                {
                    CheckSalesInvoicedGoods3.IsChecked = false; SalesGoodsInvoiceAmount.Text = null; SalesGoodsDeductionAmount.Text = null; SalesGoodsOtherAmount.Text = null;
                    CheckSalesFixedAssets3.IsChecked = false; FixedAssetInvoiceAmount3.Text = null; FixedAssetOtherAmount3.Text = null;
                    CheckServiceRealEstate3.IsChecked = false; RealEstateInvoiceAmount3.Text = null; RealEstateDeductionAmount3.Text = null; RealEstateOtherAmount3.Text = null;
                    CheckServiceRealEstate5.IsChecked = false; RealEstateInvoiceAmount5.Text = null; RealEstateDeductionAmount5.Text = null; RealEstateOtherAmount5.Text = null;
                    CheckSalesExemptService.IsChecked = false; SalesExemptGoodsAmount.Text = null;
                    CheckTransferExemptService3.IsChecked = false; TransferExemptServiceAmount3.Text = null;
                    CheckTransferExemptService5.IsChecked = false; TransferExemptServiceAmount5.Text = null;
                    CheckSalesExportGoods.IsChecked = false; TransferExportGoodsInvoiceAmount.Text = null; TransferExportGoodsOtherAmount.Text = null;
                    CheckTransferExportService.IsChecked = false; TransferExportServiceInvoiceAmount.Text = null; TransferExportServiceOtherAmount.Text = null;
                    CheckTransferExportService5.IsChecked = false; TransferExportServiceInvoiceAmount5.Text = null; TransferExportServiceOtherAmount5.Text = null;
                    CheckDeductibleBalanceItem3.IsChecked = false; DeductibleItemPriorPeriodAmount3.Text = null; DeductibleItemOpeningBalance3.Text = null; DeductibleItemCurrentAmount3.Text = null; DeductibleItemCurrentDeductedAmount3.Text = null;
                    CheckDeductibleBalanceItem5.IsChecked = false; DeductibleItemPriorPeriodAmount5.Text = null; DeductibleItemOpeningBalance5.Text = null; DeductibleItemCurrentAmount5.Text = null; DeductibleItemCurrentDeductedAmount5.Text = null;
                    CheckTaxReductionItem.IsChecked = false;
                    CheckTaxExemptionItem.IsChecked = false;
                }


                // The report is rebuilt from scratch once the old grids and inputs are gone.
                LoadReportFunc();
            }
            catch (Exception)
            {
                throw;
            }
        }



        /// <summary>
        /// 报表初始化
        /// </summary>
        private void LoadReportFunc()
        {
            try
            {
                Common.GetServerDataTime();

                PeriodStartDate = Convert.ToDateTime("2018-06-01");
                PeriodEndDate = Convert.ToDateTime("2018-06-30"); //结束日期

                // The period is looked up by tax number and then tax category; a missing key
                // throws KeyNotFoundException, which the outer catch turns into an error box and a
                // closed tab.
                PeriodStartDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][TaxCategoryCode].SBSSQQ);
                PeriodEndDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][TaxCategoryCode].SBSSQZ);

                // A fresh basic-data entity is passed to the base-data call, together with
                // ReturnDictionaryYSBMX by ref.
                this.vatBasicData = new VATBasicDataEntity();

                SmallReportBaseDataEntity retGetReportBaseData = GetReportBaseData.GetSmallReportBaseData(App.SelectedQYXX.QYBZZD_1, PeriodStartDate, PeriodEndDate, this.vatBasicData, false, null, ref this.ReturnDictionaryYSBMX);


                this.smallReportBaseLSBC = retGetReportBaseData;
                // Only return code "100" continues to drawing; any other code shows returnMessage,
                // records a failed statistic and closes the tab.
                if (retGetReportBaseData.returnCode.Equals("100"))
                {
                    this.FilingDate = Convert.ToDateTime(retGetReportBaseData.returnData.tbrq);

                    // Templates are filtered by MBLB "SmallVAT" and keyed by MBMC; with duplicate
                    // names the first one stays, and a null list leaves the dictionary empty.
                    List<UC_SB_BBMBEntity> lstZZSXGMBBMB = new UC_SB_VATBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "SmallVAT" });
                    Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();

                    if (lstZZSXGMBBMB != null)
                    {
                        foreach (UC_SB_BBMBEntity item in lstZZSXGMBBMB)
                        {
                            if (!dTemplate.ContainsKey(item.MBMC))
                            {
                                dTemplate.Add(item.MBMC, item);
                            }
                        }
                    }

                    Dictionary<string, object> retdic = null;
                    DateTime TaxPeriodStart = System.DateTime.Now;
                    DateTime TaxPeriodEnd = System.DateTime.Now;
                    string EnterpriseTaxNo = null;
                    // All control work runs inside Dispatcher.Invoke, which blocks until the UI
                    // thread has finished it; exceptions in here are handled by the inner catch.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {


                            // Category code "01" hides the first attachment.
                            if (!string.IsNullOrEmpty(retGetReportBaseData.returnData.szlbDm) && retGetReportBaseData.returnData.szlbDm == "01")
                            {
                                IsFB1show = false;

                            }

                            CategoryCode = retGetReportBaseData.returnData.szlbDm;
                            // The start threshold comes from zzsqzd for "01" and from zzsysfwqzd
                            // for "02"; other codes leave dStartTaxMoney unchanged, and
                            // double.Parse throws on an empty or malformed value.
                            if (CategoryCode == "01")
                            {
                                dStartTaxMoney = double.Parse(retGetReportBaseData.returnData.zzsqzd);
                            }
                            else if (CategoryCode == "02")
                            {
                                dStartTaxMoney = double.Parse(retGetReportBaseData.returnData.zzsysfwqzd);
                            }

                            // Each flag is true only for the exact string "Y"; null or any other
                            // value gives false.
                            IsCurrentLimitFlag = retGetReportBaseData.returnData.dqdeBz == "Y" ? true : false;

                            IsMicroEnterprise = retGetReportBaseData.returnData.isXW == "Y" ? true : false;
                            IsGtFlag = retGetReportBaseData.returnData.isGT == "Y" ? true : false;
                            this.TaxRate = retGetReportBaseData.returnData.zsl;
                            this.SecondaryTaxRate = retGetReportBaseData.returnData.zsl1;
                            this.ServiceInvoiceAmount = retGetReportBaseData.returnData.Ybdgz.fwskptfpje;   //纳税人开票系统填开发票不含税合计金额 

                            EnterpriseTaxNo = App.SelectedQYXX.QYSH;
                            this.varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][TaxCategoryCode];

                            //控件通用类初始化
                            Initialization();
                            // A new ControlCommon is created on every load, so the handlers
                            // subscribed below don't pile up across resets.
                            Control = new ControlCommon(this.Resources);
                            //智能申报征期原因

                            ButtonState = "0";

                            // DrawReportNEW fills FillStatus and ApplyKey by ref; an empty
                            // ApplyKey afterwards selects the new-report branch further down.
                            retdic = DrawReportNEW(ref FillStatus, ref ApplyKey, TaxPeriodStart, TaxPeriodEnd, EnterpriseTaxNo, retGetReportBaseData, dTemplate);
                            //增值税一般纳税人小规模
                            List<string> lstSB = new List<string>();
                            // lstSB is filled here and handed to ReportShow, which runs only when
                            // drawing returned a dictionary.
                            WriteReportBasicData(retdic, retGetReportBaseData, ref lstSB);

                            if (retdic != null)
                            {
                                ReportShow(retdic, lstSB);
                            }

                            // ButtonState was set to "0" above, so the buttons take that state
                            // unless the intervening calls changed it.
                            ChangeButtonStatus(this.ButtonState);

                            SetTableColVisibility();
                            SetCellReadOnly();
                            SetSFMXBFootToolTip();


                            //税表报表处理

                            if (string.IsNullOrEmpty(ApplyKey))
                            {
                                // With no saved report, the main sheet formulas are recomputed and
                                // each exemption-detail row gets its QCYE written into column "3".
                                // For example, the third row (index 2) writes its QCYE to column
                                // "3", row "2".
                                rdgM_SMALL_ZZSSBTESTZB.RepeatComputationalFormulaGLBB();
                                //基础资料
                                if (ExemptionDetailGrid != null && ExemptionDetailGrid.DataSource.Count() > 0)
                                {
                                    int index = 0;
                                    foreach (var v in ExemptionDetailGrid.DataSource)
                                    {
                                        string var = v.QCYE;
                                        ExemptionDetailGrid.SetCellValue(var, "3", index.ToString(), true, true);
                                        index++;
                                    }
                                }
                                //智能申报
                                if (ExemptionDetailOnlineGrid != null && ExemptionDetailOnlineGrid.DataSource.Count() > 0)
                                {
                                    int index = 0;
                                    foreach (var v in ExemptionDetailOnlineGrid.DataSource)
                                    {
                                        string var = v.QCYE;
                                        ExemptionDetailOnlineGrid.SetCellValue(var, "3", index.ToString(), true, true);
                                        index++;
                                    }
                                }

                                // Column "5", row "14" receives dqdeYsfwHdxse; the next three
                                // lines read cells with GetCellValue and write the same values
                                // back through SetCellValue with both flags true.
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(retGetReportBaseData.returnData.dqdeYsfwHdxse, "5", "14", true, true);
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "14", false), "4", "14", true, true);
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "16", false), "4", "16", true, true);
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "16", false), "5", "16", true, true);
                            }


                            //绑定增加减免税
                            Control.CellValueChange += new ControlCommon.CellValueChangeHandler(txtTaxExemptoinCellValueChange);
                            // CellValueChange and ButtonDelClick each get two handlers, one for
                            // exemption and one for reduction, so both run on every event.
                            Control.ButtonTaxExemptoinClick += new ControlCommon.ButtonTaxExemptoinClickHandler(this.btnTaxExemptoin_Click);
                            Control.ButtonDelClick += new ControlCommon.ButtonDelClickHandler(this.btnDelTaxExemptoin_Click);
                            Control.CellValueChange += new ControlCommon.CellValueChangeHandler(txtTaxReductionCellValueChange);
                            Control.ButtonTaxReductionClick += new ControlCommon.ButtonTaxReductionClickHandler(this.btnTaxReduction_Click);
                            Control.ButtonDelClick += new ControlCommon.ButtonDelClickHandler(this.btnDelTaxReduction_Click);

                            this.ISFrist = true;

                            GetInformationMessageZNSB();

                            // A successful load records "true" under the statistics write-back;
                            // every failure path records "false" with the message.
                            Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "true", null);

                        }
                        catch (Exception Error)
                        {

                            // Any failure inside drawing shows the error and closes this tab, so a
                            // half-drawn report is not left open.
                            this.Dispatcher.Invoke(new Action(() =>
                            {
                                Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", Error.Message);
                                Common.ShowSystemErrorMesssgeBoxMibeto(Error);
                                Common.CloseTabItemByUserControl(this);
                            }));
                        }
                    }));

                }
                else
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Prompt, retGetReportBaseData.returnMessage);
                        Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", retGetReportBaseData.returnMessage);
                        Common.CloseTabItemByUserControl(this);
                    }));
                }
            }
            catch (Exception Error)
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    // The outer catch also closes the loading window before reporting the error.
                    this.ldwindow.Close();
                    Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", Error.Message);
                    Common.ShowSystemErrorMesssgeBoxMibeto(Error);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }


        #region 弹出选择征收项目
        /// <summary>
        /// 弹出选择征收项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private bool? SMALLDerateExemptionItemClick(object sender, EventArgs e)
        {
            try
            {
                if (sender is System.Windows.Controls.TextBlock)
                {
                    TextBlock btn = sender as TextBlock;
                    object objTag = btn.Tag;
                    // The sender's name is split on '_': part 1 is the column and part 2 the row,
                    // so "X_2_5_1" gives column "2", row "5". A name with fewer than four parts
                    // throws, and the catch shows it as an error.
                    string sRowIndex = btn.Name.Split(new char[] { '_' })[2];
                    string colIndex = btn.Name.Split(new char[] { '_' })[1];
                    string sNum = btn.Name.Split(new char[] { '_' })[3];

                    string strname = btn.Name;

                    string cellCode = "";
                    string cellName = "";

                    // IndexOf > 0 requires the marker to be present but not at position 0, so a
                    // name starting with it is not matched.
                    if (strname.IndexOf("MSMALLZNBSMSXM") > 0)
                    {
                        cellCode = ExemptionGridMSXMMX1Znsb.GetCellValue("1", sRowIndex, true);
                        cellName = ExemptionGridMSXMMX1Znsb.GetCellValue("2", sRowIndex, true);
                    }

                    if (strname.IndexOf("MSMALLZZSSBTESTJMSBMXBMSXMMX1") > 0)
                    {
                        cellCode = ExemptionGridMSXMMX1.GetCellValue("1", sRowIndex, true);
                        cellName = ExemptionGridMSXMMX1.GetCellValue("2", sRowIndex, true);
                    }



                    // The picker opens only for columns "1" and "2" of either exemption item grid,
                    // seeded with the row's current code and name joined by "&".
                    if (strname.IndexOf("MSMALLZZSSBTESTJMSBMXBMSXMMX1") > 0 || strname.IndexOf("MSMALLZNBSMSXM") > 0)
                    {
                        if (colIndex == "1" || colIndex == "2")
                        {
                            JionTheCodeAndNameWindow win = new JionTheCodeAndNameWindow(InitdicForMS, cellCode + "&" + cellName, "增值税免税性质代码及名称", "免税性质代码", "免税性质名称", TaxCategoryCode);
                            win.ShowDialog();
                            // ReturnValue is split on '|' and needs at least three parts: part 0
                            // becomes the code and parts 1 and 2 are rejoined as the name, so
                            // "A|B|C" writes "A" and "B|C".
                            string[] strReturn = win.ReturnValue.Split('|');
                            if (strReturn != null && strReturn.Count() > 2)
                            {

                                // The choice is written to ExemptionGridMSXMMX1 in every case, and
                                // also to the online grid when it exists, so both grids keep the
                                // same row.
                                ExemptionGridMSXMMX1.SetCellValue(strReturn[0], "1", sRowIndex, false, false);
                                ExemptionGridMSXMMX1.SetCellValue(strReturn[1] + "|" + strReturn[2], "2", sRowIndex, false, false);

                                if (ExemptionGridMSXMMX1Znsb != null)
                                {
                                    ExemptionGridMSXMMX1Znsb.SetCellValue(strReturn[0], "1", sRowIndex, false, false);
                                    ExemptionGridMSXMMX1Znsb.SetCellValue(strReturn[1] + "|" + strReturn[2], "2", sRowIndex, false, false);
                                }

                                // Button state is reset only after a valid pick.
                                ChangeButtonStatus("0");
                            }
                            else
                            {
                                // A cancelled or short return value clears the code and name in
                                // both grids.
                                ExemptionGridMSXMMX1.SetCellValue("", "1", sRowIndex, false, false);
                                ExemptionGridMSXMMX1.SetCellValue("", "2", sRowIndex, false, false);

                                if (ExemptionGridMSXMMX1Znsb != null)
                                {
                                    ExemptionGridMSXMMX1Znsb.SetCellValue("", "1", sRowIndex, false, false);
                                    ExemptionGridMSXMMX1Znsb.SetCellValue("", "2", sRowIndex, false, false);
                                }

                            }
                        }
                    }
                }
                // The method returns null on every path.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion

        /// <summary>
        /// 数据绑定完成之后执行的方法
        /// </summary>
        /// <param name="uc"></param>
        private bool? DataBindingFinish(UserControl uc)
        {
            try
            {
                // Nothing is done after binding; null is returned.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }




        #endregion

        #region 查询方法
        /// <summary>
        /// 根据Key查询
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns></returns>
        public SB_SMALL_ZZSSBTESTBTEntity QuerySB_SMALL_ZZSSBBTByGUID(string queryGUID)
        {
            try
            {
                // The client is disposed by the using block once the query returns, and the
                // request is sent with the logged-in user entity.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.QuerySB_SMALL_ZZSSBTESTBTByGUID(App.loginResultEntity.userEntity, queryGUID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
