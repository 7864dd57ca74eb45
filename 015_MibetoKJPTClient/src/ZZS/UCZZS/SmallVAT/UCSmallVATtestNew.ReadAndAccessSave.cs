/*
 * Loads a saved report's rows into the form and saves the form back through the business layer, as
 * part of a WPF UserControl. GetReadNEW asks the server for rows tied to ApplyKey and uses each
 * row's L5 code to pick which checkbox to tick and which amount boxes to fill.
 * SaveSmallReportToAccess builds a main-table entity and a header entity, then chooses the header
 * key F_SQZB_ZJ. It gathers detail lists for the visible tabs and saves everything as an insert or
 * an update. It then writes or updates a filing record unless the save went down the
 * movibleTaxControl path with an Oracle key. Both methods depend on shared control state:
 * ApplyKey, TaxCategoryCode, the period dates, FillStatus and App.SelectedQYXX.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server.CWBBService;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtestNew.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtestNew : UserControl
    {
        #region  读取（不包含从帐务处理系统导入数据）
        /// <summary>
        /// 将数据绑定到页面上
        /// </summary>
        private void GetReadNEW()
        {
            try
            {
                // The query filters on CZWDBH equal to ApplyKey, so only rows of the report being
                // edited come back. A null result leaves every control as it was.
                List<SB_CWBB_GY_15LEntity> LISTGY_15L = ServerConfigManager.ScreenSB_CWBB_GY_15L(userEntity, new SB_CWBB_GY_15LEntity()
                {
                    CZWDBH = ApplyKey
                });
                if (LISTGY_15L != null)
                {
                    // Each row's L5 value picks one group of controls. L2 always goes to that
                    // group's first amount box, and L7, L8 and L9 go to the following boxes where
                    // the group has them. Rows with an unlisted L5 are ignored, and a later row
                    // with the same L5 overwrites the earlier one. Example: a row with L5 "10", L2
                    // "100", L7 "20", L8 "30" and L9 "5" ticks CheckDeductibleBalanceItem3 and
                    // fills its four boxes with 100, 20, 30 and 5.
                    for (int i = 0; i < LISTGY_15L.Count; i++)
                    {
                        // These are plain string comparisons, so a value such as "01" or " 1"
                        // matches no branch.
                        if (LISTGY_15L[i].L5 == "1")
                        {
                            CheckSalesInvoicedGoods3.IsChecked = true;
                            SalesGoodsInvoiceAmount.Text = LISTGY_15L[i].L2;
                            SalesGoodsDeductionAmount.Text = LISTGY_15L[i].L7;
                            SalesGoodsOtherAmount.Text = LISTGY_15L[i].L8;
                        }
                        if (LISTGY_15L[i].L5 == "2")
                        {
                            CheckSalesFixedAssets3.IsChecked = true;
                            FixedAssetInvoiceAmount3.Text = LISTGY_15L[i].L2;
                            FixedAssetOtherAmount3.Text = LISTGY_15L[i].L7;
                        }
                        if (LISTGY_15L[i].L5 == "3")
                        {
                            CheckServiceRealEstate3.IsChecked = true;
                            RealEstateInvoiceAmount3.Text = LISTGY_15L[i].L2;
                            RealEstateDeductionAmount3.Text = LISTGY_15L[i].L7;
                            RealEstateOtherAmount3.Text = LISTGY_15L[i].L8;
                        }
                        if (LISTGY_15L[i].L5 == "4")
                        {
                            CheckServiceRealEstate5.IsChecked = true;
                            RealEstateInvoiceAmount5.Text = LISTGY_15L[i].L2;
                            RealEstateDeductionAmount5.Text = LISTGY_15L[i].L7;
                            RealEstateOtherAmount5.Text = LISTGY_15L[i].L8;
                        }
                        if (LISTGY_15L[i].L5 == "5")
                        {
                            CheckSalesExemptService.IsChecked = true;
                            SalesExemptGoodsAmount.Text = LISTGY_15L[i].L2;
                        }
                        if (LISTGY_15L[i].L5 == "6")
                        {
                            CheckTransferExemptService3.IsChecked = true;
                            TransferExemptServiceAmount3.Text = LISTGY_15L[i].L2;
                        }
                        if (LISTGY_15L[i].L5 == "7")
                        {
                            CheckTransferExemptService5.IsChecked = true;
                            TransferExemptServiceAmount5.Text = LISTGY_15L[i].L2;
                        }
                        if (LISTGY_15L[i].L5 == "8")
                        {
                            CheckSalesExportGoods.IsChecked = true;
                            TransferExportGoodsInvoiceAmount.Text = LISTGY_15L[i].L2;
                            TransferExportGoodsOtherAmount.Text = LISTGY_15L[i].L7;
                        }
                        if (LISTGY_15L[i].L5 == "9")
                        {
                            CheckTransferExportService.IsChecked = true;
                            TransferExportServiceInvoiceAmount.Text = LISTGY_15L[i].L2;
                            TransferExportServiceOtherAmount.Text = LISTGY_15L[i].L7;
                        }
                        // Code "14" sits between "9" and "10", but the order does not matter
                        // because each row can match only one value.
                        if (LISTGY_15L[i].L5 == "14")
                        {
                            CheckTransferExportService5.IsChecked = true;
                            TransferExportServiceInvoiceAmount5.Text = LISTGY_15L[i].L2;
                            TransferExportServiceOtherAmount5.Text = LISTGY_15L[i].L7;
                        }
                        if (LISTGY_15L[i].L5 == "10")
                        {
                            CheckDeductibleBalanceItem3.IsChecked = true;
                            DeductibleItemPriorPeriodAmount3.Text = LISTGY_15L[i].L2;
                            DeductibleItemOpeningBalance3.Text = LISTGY_15L[i].L7;
                            DeductibleItemCurrentAmount3.Text = LISTGY_15L[i].L8;
                            DeductibleItemCurrentDeductedAmount3.Text = LISTGY_15L[i].L9;
                        }
                        if (LISTGY_15L[i].L5 == "11")
                        {
                            CheckDeductibleBalanceItem5.IsChecked = true;
                            DeductibleItemPriorPeriodAmount5.Text = LISTGY_15L[i].L2;
                            DeductibleItemOpeningBalance5.Text = LISTGY_15L[i].L7;
                            DeductibleItemCurrentAmount5.Text = LISTGY_15L[i].L8;
                            DeductibleItemCurrentDeductedAmount5.Text = LISTGY_15L[i].L9;
                        }
                    }
                }
                // GetIsqx runs after the controls are filled, including when the query returned
                // null.
                GetIsqx();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// 保存申报数据
        /// </summary>
        /// <param name="oracleCZWDBH">与Oracle申报表主表ZJ相同 “操作唯一标识”。</param>
        /// <returns></returns>
        private string SaveSmallReportToAccess(string oracleCZWDBH)
        {
            try
            {
                // A null value means no storage location is set for this control's full type name.
                // In that case the key is chosen the same way as for any location other than
                // movibleTaxControl.
                int? storageLocation = App.dStorageLocation["Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT.UCSmallVATtestNew"];
                //保存申报主表
                UC_SB_SBZBEntity UC_SB_SBZBEntity = new UC_SB_SBZBEntity();
                // The main key is built from the company tax number, tax category and period start
                // and end. Every save for the same company, category and period therefore produces
                // the same ZJ.
                UC_SB_SBZBEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, TaxCategoryCode, PeriodStartDate, PeriodEndDate);//企业税号_税种代码_开始时间_结束时间为唯一码
                UC_SB_SBZBEntity.SBBLB = TaxCategoryCode;

                UC_SB_SMALL_ZZSSBTESTBTEntity UC_SB_SMALL_ZZSSBTESTBTEntity = new UC_SB_SMALL_ZZSSBTESTBTEntity();
                UC_SB_SMALL_ZZSSBTESTBTEntity.CZWDBH = UC_SB_SBZBEntity.ZJ;
                // The header key comes from oracleCZWDBH only when the location is
                // movibleTaxControl and that argument is non-empty. Otherwise an existing ApplyKey
                // is reused, and a new report with no ApplyKey gets a fresh GUID.
                if (storageLocation.HasValue)
                {
                    if (storageLocation == (int)EnumStorageLocation.movibleTaxControl
                        && !string.IsNullOrEmpty(oracleCZWDBH))
                    {
                        UC_SB_SMALL_ZZSSBTESTBTEntity.F_SQZB_ZJ = oracleCZWDBH;
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(ApplyKey))
                        {
                            // The "N" format gives 32 hex digits with no hyphens, which are then
                            // upper-cased.
                            UC_SB_SMALL_ZZSSBTESTBTEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            UC_SB_SMALL_ZZSSBTESTBTEntity.F_SQZB_ZJ = ApplyKey;
                        }
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(ApplyKey))
                    {
                        UC_SB_SMALL_ZZSSBTESTBTEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        UC_SB_SMALL_ZZSSBTESTBTEntity.F_SQZB_ZJ = ApplyKey;
                    }
                }

                UC_SB_SMALL_ZZSSBTESTBTEntity.QYSBBH = App.SelectedQYXX.QYSH;
                UC_SB_SMALL_ZZSSBTESTBTEntity.QYSBMC = App.SelectedQYXX.QYMC;
                // Dates are stored as strings in a fixed "yyyy-MM-dd HH:mm:ss" layout, so a period
                // that starts at midnight keeps "00:00:00" in the text.
                UC_SB_SMALL_ZZSSBTESTBTEntity.SKQSRQ = PeriodStartDate.ToString("yyyy-MM-dd HH:mm:ss");
                UC_SB_SMALL_ZZSSBTESTBTEntity.SKZZRQ = PeriodEndDate.ToString("yyyy-MM-dd HH:mm:ss");
                UC_SB_SMALL_ZZSSBTESTBTEntity.BBTBRQ = FilingDate.ToString("yyyy-MM-dd HH:mm:ss");
                UC_SB_SMALL_ZZSSBTESTBTEntity.GXR = App.loginResultEntity.userEntity.Guid;
                // The update time comes from the server clock rather than the local machine.
                UC_SB_SMALL_ZZSSBTESTBTEntity.GXSJ = Common.GetServerDataTime().ToString("yyyy-MM-dd HH:mm:ss");
                UC_SB_SMALL_ZZSSBTESTBTEntity.TBZT = FillStatus;

                // The form contents are turned into lists keyed by table name. The header key is
                // passed in so the detail rows can point back to this header.
                Dictionary<string, object> dicAccessEntity = ReportTemplateToReportAccessEntity(UC_SB_SMALL_ZZSSBTESTBTEntity.F_SQZB_ZJ);


                UC_SaveSMALLVATReportTestEntity saveSMALLEntity = new UC_SaveSMALLVATReportTestEntity();
                saveSMALLEntity.uc_sb_sbzbEntity = UC_SB_SBZBEntity;
                saveSMALLEntity.uc_sb_sbtestbtEntity = UC_SB_SMALL_ZZSSBTESTBTEntity;

                // The dictionary indexer throws if the key is absent, so every key read here must
                // be present. The type check leaves the field unset, instead of failing a cast,
                // when the value is null or of another type.
                if (dicAccessEntity["M_SMALL_ZZSSBTESTZB"] is List<UC_SB_SMALL_ZZSSBTESTZBEntity>)
                {
                    saveSMALLEntity.listUC_SB_SMALL_ZZSSBTESTZB = dicAccessEntity["M_SMALL_ZZSSBTESTZB"] as List<UC_SB_SMALL_ZZSSBTESTZBEntity>;
                }
                // Attachment lists are saved only while their tab is visible, so data on a hidden
                // tab is not sent. MX1 maps to KC3, MX2 to JS3, MX3 to KC5 and MX4 to JS5.
                if (tiSmallVATFB.Visibility == Visibility.Visible)
                {
                    if (dicAccessEntity["M_SMALL_ZZSSBTESTFB1MX1"] is List<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity>)
                    {
                        saveSMALLEntity.listUC_SB_SMALL_ZZSSBTESTFB1_KC3 = dicAccessEntity["M_SMALL_ZZSSBTESTFB1MX1"] as List<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity>;
                    }
                    if (dicAccessEntity["M_SMALL_ZZSSBTESTFB1MX2"] is List<UC_SB_SMALL_ZZSSBTESTFB1MX2Entity>)
                    {
                        saveSMALLEntity.listUC_SB_SMALL_ZZSSBTESTFB1_JS3 = dicAccessEntity["M_SMALL_ZZSSBTESTFB1MX2"] as List<UC_SB_SMALL_ZZSSBTESTFB1MX2Entity>;
                    }
                    if (dicAccessEntity["M_SMALL_ZZSSBTESTFB1MX3"] is List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity>)
                    {
                        saveSMALLEntity.listUC_SB_SMALL_ZZSSBTESTFB1_KC5 = dicAccessEntity["M_SMALL_ZZSSBTESTFB1MX3"] as List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity>;
                    }
                    if (dicAccessEntity["M_SMALL_ZZSSBTESTFB1MX4"] is List<UC_SB_SMALL_ZZSSBTESTFB1MX4Entity>)
                    {
                        saveSMALLEntity.listUC_SB_SMALL_ZZSSBTESTFB1_JS5 = dicAccessEntity["M_SMALL_ZZSSBTESTFB1MX4"] as List<UC_SB_SMALL_ZZSSBTESTFB1MX4Entity>;
                    }
                }

                // The same visibility rule applies to the relief-detail tab and its three lists.
                if (tiSmallVATJMSMX.Visibility == Visibility.Visible)
                {
                    if (dicAccessEntity["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"] is List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>)
                    {
                        saveSMALLEntity.listUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM = dicAccessEntity["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"] as List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>;
                    }
                    if (dicAccessEntity["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"] is List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity>)
                    {
                        saveSMALLEntity.listUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1 = dicAccessEntity["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"] as List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity>;
                    }
                    if (dicAccessEntity["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"] is List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity>)
                    {
                        saveSMALLEntity.listUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2 = dicAccessEntity["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"] as List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity>;
                    }
                }


                string CZWDBH = null;
                // The flag tells the business layer to insert (true, when there is no ApplyKey
                // yet) or to update an existing report. Its return value becomes this method's
                // result.
                if (string.IsNullOrEmpty(ApplyKey))
                {
                    CZWDBH = (new UC_VATSaveReportBLL()).SaveSMALLVATReportTest(saveSMALLEntity, true);
                }
                else
                {
                    CZWDBH = (new UC_VATSaveReportBLL()).SaveSMALLVATReportTest(saveSMALLEntity, false);
                }
                // This condition is the exact opposite of the one that chose oracleCZWDBH as the
                // header key. The filing record is skipped only when the Oracle key was used.
                if (!storageLocation.HasValue
                    || storageLocation != (int)EnumStorageLocation.movibleTaxControl
                    || string.IsNullOrEmpty(oracleCZWDBH))
                {
                    SB_SBJLBEntity JLBEntity = new SB_SBJLBEntity();
                    // The record's own key and CZWDBH both equal the header key, and F_SBZB_ZJ
                    // holds the main-table key. These three values tie the record to both saved
                    // entities.
                    JLBEntity.ZJ = UC_SB_SMALL_ZZSSBTESTBTEntity.F_SQZB_ZJ;
                    JLBEntity.CZWDBH = UC_SB_SMALL_ZZSSBTESTBTEntity.F_SQZB_ZJ;
                    JLBEntity.F_SBZB_ZJ = UC_SB_SBZBEntity.ZJ;
                    JLBEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    JLBEntity.NSRSBH = App.SelectedQYXX.QYSH;
                    JLBEntity.NSRMC = App.SelectedQYXX.QYMC;
                    JLBEntity.PZZLDM = TaxCategoryCode;
                    JLBEntity.SBLBDM = TaxCategoryCode;
                    JLBEntity.SSSQQ = PeriodStartDate;
                    JLBEntity.SSSQZ = PeriodEndDate;
                    JLBEntity.SBZT = 1;
                    JLBEntity.BCR = App.loginResultEntity.YHGLGUID;
                    JLBEntity.BCSJ = Common.GetServerDataTime();
                    // A new report inserts the record and an existing one updates it, matching the
                    // flag passed to the business layer above.
                    if (string.IsNullOrEmpty(ApplyKey))
                    {
                        ServerConfigManager.InsertSB_SBJLB(JLBEntity);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(JLBEntity);
                    }
                }
                                        
                // The value returned is the key given back by the business layer, not F_SQZB_ZJ.
                return CZWDBH;
            }
            catch (Exception)
            {
                // A bare throw rethrows the exception and keeps its original stack trace.
                throw;
            }
        }
    }
}
