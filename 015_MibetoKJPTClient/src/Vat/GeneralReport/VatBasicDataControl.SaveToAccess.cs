/*
 * Saves the current general-taxpayer VAT return through UC_VATSaveReportBLL and, outside the
 * Oracle-keyed case, writes a matching entry to the filing log. SaveVATReportToAccess builds a
 * header row keyed by the form code and the tax period. It then builds a return row whose key
 * comes from the Oracle id, the existing reportKey or a fresh GUID, and gathers the schedule rows
 * from ReportTemplateToReportAccessEntity into one save entity. It reads shared control state:
 * str_ZZS_PZZLDM, reportKey, filingStatus, the period and filing-date boxes, and the selected
 * company and login on App. The save runs before the log step, so a save that throws leaves no log
 * entry.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

#endregion

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    public partial class VatBasicDataControl : UserControl
    {
        /// <summary>
        /// Returns the string given back by SaveVATGeneralTaxpayerReport. oracleCZWDBH matters only
        /// when the stored location for the ZZS control is 3. In that case it becomes the return
        /// key and the log step is skipped. For any other location, or a null or empty id, the key
        /// comes from reportKey or a new GUID.
        /// </summary>
        private string SaveVATReportToAccess(string oracleCZWDBH)
        {
            try
            {
                // A null value here fails the "== 3" tests below, so it is handled like any
                // location other than 3.
                int? dStorageLocation = App.dStorageLocation["Mibeto.KJPT.Client.ZZS.UCZZS.UcZZS"];
                UC_SB_SBZBEntity model3 = new UC_SB_SBZBEntity();
                // Both period boxes are parsed here without the empty checks used further down. An
                // empty or non-date period text therefore throws at this point, before anything is
                // saved.
                model3.ZJ = Common.GetApplyReportKey(str_ZZS_PZZLDM,Convert.ToDateTime(PeriodStartBox.Text), Convert.ToDateTime(PeriodEndBox.Text));
                model3.SBBLB = str_ZZS_PZZLDM;
                UC_SB_YBNSR_ZZSSBBTEntity model4 = new UC_SB_YBNSR_ZZSSBBTEntity();
                // The return row points back at the header through CZWDBH, which holds the header
                // key.
                model4.CZWDBH = model3.ZJ;
                // The Oracle case is location 3 together with a non-empty id. The same three-part
                // test is repeated before the log step, so the two tests must stay in step.
                if ((dStorageLocation != null) && (dStorageLocation == 3) && !string.IsNullOrEmpty(oracleCZWDBH))
                {
                    model4.F_SQZB_ZJ = oracleCZWDBH;
                }
                else
                {
                    if (string.IsNullOrEmpty(reportKey))
                    {
                        // A new return gets a 32-character uppercase hex GUID with no hyphens
                        // (format "N"). An empty reportKey also turns the save below into an
                        // insert.
                        model4.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        model4.F_SQZB_ZJ = reportKey;
                    }
                }
                // Company identity and contact fields are copied from App.SelectedQYXX when the
                // save runs, so the row records whichever company is selected at that moment.
                model4.QYSBBH = App.SelectedQYXX.QYSH;
                model4.QYSBMC = App.SelectedQYXX.QYMC;
                // Each date field is set only when its box has text. An empty box leaves that
                // property at its default.
                if (!string.IsNullOrEmpty(PeriodStartBox.Text))
                {
                    model4.SKQSRQ = Convert.ToDateTime(PeriodStartBox.Text);
                }
                if (!string.IsNullOrEmpty(PeriodEndBox.Text))
                {
                    model4.SKZZRQ = Convert.ToDateTime(PeriodEndBox.Text);
                }
                if (!string.IsNullOrEmpty(FilingDateBox.Text))
                {
                    model4.BBTBRQ = Convert.ToDateTime(FilingDateBox.Text);
                }
                model4.HYLXBM = App.SelectedQYXX.HYLXBM;
                model4.DJLXBM = App.SelectedQYXX.DJLXBM;
                model4.QYFRDB = App.SelectedQYXX.QYFRDB;
                model4.QYZCDZ = App.SelectedQYXX.QYZCDZ;
                model4.QYLXDZ = App.SelectedQYXX.LXDZ;
                model4.QYKHYH = App.SelectedQYXX.KHYHMC;
                model4.QYYHZH = App.SelectedQYXX.YHZH;
                model4.QYLXDH = App.SelectedQYXX.LXDH;
                // Updater, update time and filing state are refreshed on every save, whether it
                // inserts or updates.
                model4.GXR = App.loginResultEntity.userEntity.Guid;
                model4.GXSJ = Common.GetServerDataTime();
                model4.TBZT = filingStatus;

                // The return key must be settled before this call because it is passed in. Entries
                // read below without ContainsKey must be present in the returned dictionary, or
                // the indexer throws KeyNotFoundException and nothing is saved.
                Dictionary<string, object> dicData = ReportTemplateToReportAccessEntity(model4.F_SQZB_ZJ);

                UC_SaveVATGeneralTaxpayerReportEntity entity = new UC_SaveVATGeneralTaxpayerReportEntity();
                entity.uc_sb_sbzbEntity = model3;
                entity.uc_sb_ybnsr_zzssbbtEntity = model4;
                // Each "is" test copies an entry only when it is a non-null list of the expected
                // row type. Otherwise the entity's list stays at its default.
                if (dicData["VATScheduleMaster_201604"] is List<UC_SB_YBNSR_ZZSSBZBEntity>)//主表
                {
                    entity.listUC_SB_YBNSR_ZZSSBZB = dicData["VATScheduleMaster_201604"] as List<UC_SB_YBNSR_ZZSSBZBEntity>;
                }
                if (dicData["VATSchedule1"] is List<UC_SB_YBNSR_ZZSSBFB1Entity>)//附表一
                {
                    entity.listUC_SB_YBNSR_ZZSSBFB1 = dicData["VATSchedule1"] as List<UC_SB_YBNSR_ZZSSBFB1Entity>;
                }
                if (dicData["VATSchedule2_MX1_201707"] is List<UC_SB_YBNSR_ZZSSBFB201Entity>)//附表二明细1
                {
                    entity.listUC_SB_YBNSR_ZZSSBFB201 = dicData["VATSchedule2_MX1_201707"] as List<UC_SB_YBNSR_ZZSSBFB201Entity>;
                }
                if (dicData["VATSchedule2_MX2_201604"] is List<UC_SB_YBNSR_ZZSSBFB202Entity>)//附表二明细2
                {
                    entity.listUC_SB_YBNSR_ZZSSBFB202 = dicData["VATSchedule2_MX2_201604"] as List<UC_SB_YBNSR_ZZSSBFB202Entity>;
                }
                if (dicData["VATSchedule2_MX3_201604"] is List<UC_SB_YBNSR_ZZSSBFB203Entity>)//附表二明细3
                {
                    entity.listUC_SB_YBNSR_ZZSSBFB203 = dicData["VATSchedule2_MX3_201604"] as List<UC_SB_YBNSR_ZZSSBFB203Entity>;
                }
                if (dicData["VATSchedule2_MX4_201604"] is List<UC_SB_YBNSR_ZZSSBFB204Entity>)//附表二明细4
                {
                    entity.listUC_SB_YBNSR_ZZSSBFB204 = dicData["VATSchedule2_MX4_201604"] as List<UC_SB_YBNSR_ZZSSBFB204Entity>;
                }
                if (dicData["VATSchedule3_201604"] is List<UC_SB_YBNSR_ZZSSBFB3Entity>)//附表三
                {
                    entity.listUC_SB_YBNSR_ZZSSBFB3 = dicData["VATSchedule3_201604"] as List<UC_SB_YBNSR_ZZSSBFB3Entity>;
                }
                if (dicData["VATSchedule4_201604"] is List<UC_SB_YBNSR_ZZSSBFB4Entity>)//附表四
                {
                    entity.listUC_SB_YBNSR_ZZSSBFB4 = dicData["VATSchedule4_201604"] as List<UC_SB_YBNSR_ZZSSBFB4Entity>;
                }
                if (dicData["VATFixedAssets"] is List<UC_SB_YBNSR_ZZSSBGDZCEntity>)//固定资产进项税额抵扣情况表
                {
                    entity.listUC_SB_YBNSR_ZZSSBGDZC = dicData["VATFixedAssets"] as List<UC_SB_YBNSR_ZZSSBGDZCEntity>;
                }
                if (dicData["VATTaxableDeduction_MX2"] is List<UC_SB_YBNSR_ZZSYNSEDJQD01Entity>)
                {
                    entity.listUC_SB_YBNSR_ZZSYNSEDJQD01 = dicData["VATTaxableDeduction_MX2"] as List<UC_SB_YBNSR_ZZSYNSEDJQD01Entity>;
                }
                if (dicData["VATTaxableDeduction_MX3"] is List<UC_SB_YBNSR_ZZSYNSEDJQD02Entity>)
                {
                    entity.listUC_SB_YBNSR_ZZSYNSEDJQD02 = dicData["VATTaxableDeduction_MX3"] as List<UC_SB_YBNSR_ZZSYNSEDJQD02Entity>;
                }
                if (dicData["VATTransportInvoiceDeduction"] is List<UC_SB_YBNSR_ZZSYSFPDKQDEntity>)//运输发票抵扣清单
                {
                    entity.listUC_SB_YBNSR_ZZSYSFPDKQD = dicData["VATTransportInvoiceDeduction"] as List<UC_SB_YBNSR_ZZSYSFPDKQDEntity>;
                }
                if (dicData["VATTheCustomsDutyOn"] is List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity>)//海关完税凭证抵扣清单
                {
                    entity.listUC_SB_YBNSR_ZZSHGWSPZDKQD = dicData["VATTheCustomsDutyOn"] as List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity>;
                }

                if (dicData["VATRefinedOilSalesToSave"] is List<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity>)//成品油购销存明细表
                {
                    entity.listUC_SB_YBNSR_ZZSCPYGXCQKMXB = dicData["VATRefinedOilSalesToSave"] as List<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity>;
                }
                if (dicData["VATProductSalesStatistics"] is List<UC_SB_YBNSR_BFCPXSTJBEntity>)//部分产品销售统计表
                {
                    entity.listUC_SB_YBNSR_BFCPXSTJB = dicData["VATProductSalesStatistics"] as List<UC_SB_YBNSR_BFCPXSTJBEntity>;
                }

                // From here the entries are optional. ContainsKey guards them, so a template set
                // that does not produce them simply leaves those lists unset.
                if (dicData.ContainsKey("VATJSMSSBB_MX1") && dicData["VATJSMSSBB_MX1"] is List<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity>)//增值税减免税申报明细表(明细1)
                {
                    entity.listUC_SB_YBNSR_ZZSJMSSBMXB_MX1 = dicData["VATJSMSSBB_MX1"] as List<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity>;
                } 
                if (dicData.ContainsKey("VATJSMSSBB_MX2") && dicData["VATJSMSSBB_MX2"] is List<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity>)//减免税申报明细表(明细2)
                {
                    entity.listUC_SB_YBNSR_ZZSJMSSBMXB_MX2 = dicData["VATJSMSSBB_MX2"] as List<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity>;
                } 
                if (dicData.ContainsKey("VATJSMSSBB_MX3_201604") && dicData["VATJSMSSBB_MX3_201604"] is List<UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity>)//减免税申报明细表(明细3)
                {
                    entity.listUC_SB_YBNSR_ZZSJMSSBMXB_MX3 = dicData["VATJSMSSBB_MX3_201604"] as List<UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity>;
                } 

                if (dicData.ContainsKey("VATDXQYFZJG_MX1") && dicData["VATDXQYFZJG_MX1"] is List<UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity>)
                {
                    entity.listUC_SB_YBNSR_ZZSDXQYFZJG_MX1 = dicData["VATDXQYFZJG_MX1"] as List<UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity>;
                }
                if (dicData.ContainsKey("VATDXQYFZJG_MX2") && dicData["VATDXQYFZJG_MX2"] is List<UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity>)
                {
                    entity.listUC_SB_YBNSR_ZZSDXQYFZJG_MX2 = dicData["VATDXQYFZJG_MX2"] as List<UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity>;
                }

                // Unlike its neighbours, this entry is a single entity, not a list.
                if (dicData.ContainsKey("SB_YBNSR_ZZSHZNSQY_ZJGXX") && dicData["SB_YBNSR_ZZSHZNSQY_ZJGXX"] is UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity)//总机构信息
                {
                    entity.uc_sb_ybnsr_ZZSHZNSQY_ZJGXXEntity = dicData["SB_YBNSR_ZZSHZNSQY_ZJGXX"] as UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity;
                }
                if (dicData.ContainsKey("VATHZNSQY_FZJGXX") && dicData["VATHZNSQY_FZJGXX"] is List<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity>)//分支机构信息
                {
                    entity.listUC_SB_YBNSR_ZZSHZNSQY_FZJGXX = dicData["VATHZNSQY_FZJGXX"] as List<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity>;
                }

                if (dicData.ContainsKey("VATFB5") && dicData["VATFB5"] is List<UC_SB_YBNSR_ZZSSBFB5Entity>)//附表五
                {
                    entity.listUC_SB_YBNSR_ZZSSBFB5 = dicData["VATFB5"] as List<UC_SB_YBNSR_ZZSSBFB5Entity>;
                }

                // These three reads are unguarded again, so their keys must exist in dicData.
                if (dicData["VATBQDKJXSEJGMXB"] is List<UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity>)//本期抵扣进项税额结构明细表
                {
                    entity.listUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity = dicData["VATBQDKJXSEJGMXB"] as List<UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity>;
                }
                if (dicData["VATTLJSJJNSSBB"] is List<UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity>)
                {
                    entity.listUC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity = dicData["VATTLJSJJNSSBB"] as List<UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity>;
                }

                if (dicData["VATYGZSFFXCSMXB"] is List<UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>)
                {
                    entity.listUC_SB_YBNSR_ZZSCPYGXCQKMXBEntity = dicData["VATYGZSFFXCSMXB"] as List<UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>;
                }

                string result = null;
                // The same empty-reportKey test that chose the key picks insert (true) or update
                // (false). The log below follows it too, so a new report is inserted in both
                // places and an existing one is updated in both. A return no longer stored locally
                // (btnSave_Click deletes it first) is inserted by the save either way, all but the
                // railway-fund rows, which keep their states.
                if (string.IsNullOrEmpty(reportKey))
                {
                    result = new UC_VATSaveReportBLL().SaveVATGeneralTaxpayerReport(entity, insertOrUpdate: true);
                }
                else
                {
                    result = new UC_VATSaveReportBLL().SaveVATGeneralTaxpayerReport(entity, insertOrUpdate: false);
                }

                // The log entry is written only outside the Oracle case. Because it runs after the
                // save, it is never reached when the save throws.
                if (!((dStorageLocation != null) && (dStorageLocation == 3) && !string.IsNullOrEmpty(oracleCZWDBH)))
                {
                    SB_SBJLBEntity entitySB_SBJLB = new SB_SBJLBEntity();
                    // The log entry reuses the return key as both its own key and its CZWDBH, and
                    // links to the header through F_SBZB_ZJ.
                    entitySB_SBJLB.ZJ = model4.F_SQZB_ZJ;
                    entitySB_SBJLB.CZWDBH = model4.F_SQZB_ZJ;
                    entitySB_SBJLB.F_SBZB_ZJ = model3.ZJ;
                    entitySB_SBJLB.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    entitySB_SBJLB.NSRSBH = App.SelectedQYXX.QYSH;
                    entitySB_SBJLB.NSRMC = App.SelectedQYXX.QYMC;
                    // The form code fills both the voucher-type and the filing-category codes.
                    entitySB_SBJLB.PZZLDM = str_ZZS_PZZLDM;
                    entitySB_SBJLB.SBLBDM = str_ZZS_PZZLDM;
                    if (!string.IsNullOrEmpty(PeriodStartBox.Text))
                    {
                        entitySB_SBJLB.SSSQQ = Convert.ToDateTime(PeriodStartBox.Text);
                    }
                    if (!string.IsNullOrEmpty(PeriodEndBox.Text))
                    {
                        entitySB_SBJLB.SSSQZ = Convert.ToDateTime(PeriodEndBox.Text);
                    }
                    // SBZT is set to 1 on every save, whether the entry is inserted or updated.
                    entitySB_SBJLB.SBZT = 1;
                    entitySB_SBJLB.BCR = App.loginResultEntity.YHGLGUID;
                    // The save time is stamped only when a filing date has been entered. Its value
                    // is the server time, not the date in the box.
                    if (!string.IsNullOrEmpty(FilingDateBox.Text))
                    {
                        entitySB_SBJLB.BCSJ = Common.GetServerDataTime();
                    }
                    if (string.IsNullOrEmpty(reportKey))
                    {
                        ServerConfigManager.InsertSB_SBJLB(entitySB_SBJLB);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(entitySB_SBJLB);
                    }
                }
                // result holds only what the report save returned; the log call adds nothing to
                // it.
                return result;
            }
            catch (Exception ex)
            {
                // Any failure reaches the caller, including date parsing, a missing dictionary
                // key, the save or the log call. No result is returned on that path.
                throw (ex);
            }
        }
    }
}
