/*
 * Builds a VAT general-taxpayer return for the period in the control's text boxes, saves it, and
 * can delete it again. Saving derives a header key from the report type code and the period, and
 * fills the main table from the selected enterprise and the logged-in user. It gathers the
 * schedule entities returned by ReportTemplateToReportAccessEntity into one aggregate and hands
 * that aggregate to UC_VATSaveReportBLL. Depending on the storage location and on whether a server
 * key was passed, it then inserts or updates a filing record through ServerConfigManager.
 * ReportKey, state shared across the control, chooses insert or update in both steps. Deleting
 * rebuilds the same header key from the same period fields, reads a flag from the matching filing
 * record, and removes the return on the server and locally.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// VatReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        /// <summary>
        /// 保存增值税一般纳税人申报表。
        /// </summary>
        /// <param name="oracleCZWDBH">服务器端申报主键</param>
        /// <returns></returns>
        private string SaveVATReportToAccess(string oracleCZWDBH)
        {
            // The storage-location value is read once, before the try, and is used only at the end
            // to decide whether the filing record is written. Because it is nullable, a null value
            // compares unequal to 3, so in that case the record is written.
            int? generatrix = App.dStorageLocation["Mibeto.KJPT.Client.ZZS.UCZZS.UcZZS"];
            try
            {
                #region 创建报表头表
                UC_SB_SBZBEntity tblReportHeadEntity = new UC_SB_SBZBEntity();
                // The header key comes from the report type code and both period dates.
                // DeleteVatReport derives its key from the same three inputs, so any change to
                // them here must be mirrored there, or a delete will look for a different key than
                // the one saved. Convert.ToDateTime throws FormatException on an empty string, so
                // both period boxes must hold dates before this call; the empty-text checks
                // further down run only after it.
                tblReportHeadEntity.ZJ = Common.GetApplyReportKey(this.str_ZZS_PZZLDM, Convert.ToDateTime(this.PeriodStartTextBox.Text), Convert.ToDateTime(this.PeriodEndTextBox.Text));
                tblReportHeadEntity.SBBLB = this.str_ZZS_PZZLDM;

                #region 一般纳税人申报主表
                UC_SB_YBNSR_ZZSSBBTEntity uc_SB_YBNSR_ZZSSBBTEntity = new UC_SB_YBNSR_ZZSSBBTEntity();
                // CZWDBH on the main table carries the local header key, while F_SQZB_ZJ carries
                // the server key, or with local storage (no server key) the header key, as the
                // server save keys it. The two must not be swapped, because the schedules are
                // gathered by F_SQZB_ZJ further down.
                uc_SB_YBNSR_ZZSSBBTEntity.CZWDBH = tblReportHeadEntity.ZJ;
                uc_SB_YBNSR_ZZSSBBTEntity.F_SQZB_ZJ = string.IsNullOrEmpty(oracleCZWDBH) ? tblReportHeadEntity.ZJ : oracleCZWDBH;
                // Enterprise fields are copied from App.SelectedQYXX at the moment of saving, so
                // the return takes the enterprise that is selected when the save runs.
                uc_SB_YBNSR_ZZSSBBTEntity.QYSBBH = App.SelectedQYXX.QYSH;
                uc_SB_YBNSR_ZZSSBBTEntity.QYSBMC = App.SelectedQYXX.QYMC;
                // Each date is assigned only when its box has text. An empty filing date leaves
                // BBTBRQ at the entity's default instead of failing the save.
                if (!string.IsNullOrEmpty(this.PeriodStartTextBox.Text)) { uc_SB_YBNSR_ZZSSBBTEntity.SKQSRQ = Convert.ToDateTime(this.PeriodStartTextBox.Text); }
                if (!string.IsNullOrEmpty(this.PeriodEndTextBox.Text)) { uc_SB_YBNSR_ZZSSBBTEntity.SKZZRQ = Convert.ToDateTime(this.PeriodEndTextBox.Text); }
                if (!string.IsNullOrEmpty(this.FilingDateTextBox.Text)) { uc_SB_YBNSR_ZZSSBBTEntity.BBTBRQ = Convert.ToDateTime(this.FilingDateTextBox.Text); }
                uc_SB_YBNSR_ZZSSBBTEntity.HYLXBM = App.SelectedQYXX.HYLXBM;
                uc_SB_YBNSR_ZZSSBBTEntity.DJLXBM = App.SelectedQYXX.DJLXBM;
                uc_SB_YBNSR_ZZSSBBTEntity.QYFRDB = App.SelectedQYXX.QYFRDB;
                uc_SB_YBNSR_ZZSSBBTEntity.QYZCDZ = App.SelectedQYXX.QYZCDZ;
                uc_SB_YBNSR_ZZSSBBTEntity.QYLXDZ = App.SelectedQYXX.LXDZ;
                uc_SB_YBNSR_ZZSSBBTEntity.QYKHYH = App.SelectedQYXX.KHYHMC;
                uc_SB_YBNSR_ZZSSBBTEntity.QYYHZH = App.SelectedQYXX.YHZH;
                uc_SB_YBNSR_ZZSSBBTEntity.QYLXDH = App.SelectedQYXX.LXDH;
                // GXR takes the user entity's Guid, while the filing record below stores YHGLGUID
                // from the login result in BCR; the two come from different properties.
                uc_SB_YBNSR_ZZSSBBTEntity.GXR = App.loginResultEntity.userEntity.Guid;
                uc_SB_YBNSR_ZZSSBBTEntity.GXSJ = Common.GetServerDataTime();
                // The fill status is passed through unchanged from the control's FillStatus.
                uc_SB_YBNSR_ZZSSBBTEntity.TBZT = this.FillStatus;
                #endregion
                // Schedule entities are built against F_SQZB_ZJ, so they are linked to the same
                // filing as the main table.
                Dictionary<string, Object> dicReportEntity = this.ReportTemplateToReportAccessEntity(uc_SB_YBNSR_ZZSSBBTEntity.F_SQZB_ZJ);
                // One aggregate carries the header, the main table and every schedule list, so the
                // BLL receives the whole return in a single call.
                UC_SaveVATGeneralTaxpayerReportEntity uc_SaveVATGeneralTaxpayerReportEntity = new UC_SaveVATGeneralTaxpayerReportEntity();
                uc_SaveVATGeneralTaxpayerReportEntity.uc_sb_sbzbEntity = tblReportHeadEntity;
                uc_SaveVATGeneralTaxpayerReportEntity.uc_sb_ybnsr_zzssbbtEntity = uc_SB_YBNSR_ZZSSBBTEntity;
                // Keys read with the plain indexer must exist in the dictionary, or a
                // KeyNotFoundException aborts the save. The is-test skips a null value or a value
                // of another type and leaves the aggregate's property unset; for example, a null
                // entry under this key leaves listUC_SB_YBNSR_ZZSSBZB as the aggregate created it.
                if (dicReportEntity["VATScheduleMaster_201604"] is List<UC_SB_YBNSR_ZZSSBZBEntity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSSBZB = dicReportEntity["VATScheduleMaster_201604"] as List<UC_SB_YBNSR_ZZSSBZBEntity>;
                }
                if (dicReportEntity["VATSchedule1"] is List<UC_SB_YBNSR_ZZSSBFB1Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSSBFB1 = dicReportEntity["VATSchedule1"] as List<UC_SB_YBNSR_ZZSSBFB1Entity>;
                }
                if (dicReportEntity["VATSchedule2_MX1_201604"] is List<UC_SB_YBNSR_ZZSSBFB201Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSSBFB201 = dicReportEntity["VATSchedule2_MX1_201604"] as List<UC_SB_YBNSR_ZZSSBFB201Entity>;
                }
                if (dicReportEntity["VATSchedule2_MX2_201604"] is List<UC_SB_YBNSR_ZZSSBFB202Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSSBFB202 = dicReportEntity["VATSchedule2_MX2_201604"] as List<UC_SB_YBNSR_ZZSSBFB202Entity>;
                }
                if (dicReportEntity["VATSchedule2_MX3_201604"] is List<UC_SB_YBNSR_ZZSSBFB203Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSSBFB203 = dicReportEntity["VATSchedule2_MX3_201604"] as List<UC_SB_YBNSR_ZZSSBFB203Entity>;
                }
                if (dicReportEntity["VATSchedule2_MX4_201604"] is List<UC_SB_YBNSR_ZZSSBFB204Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSSBFB204 = dicReportEntity["VATSchedule2_MX4_201604"] as List<UC_SB_YBNSR_ZZSSBFB204Entity>;
                }
                if (dicReportEntity["VATSchedule3_201604"] is List<UC_SB_YBNSR_ZZSSBFB3Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSSBFB3 = dicReportEntity["VATSchedule3_201604"] as List<UC_SB_YBNSR_ZZSSBFB3Entity>;
                }
                if (dicReportEntity["VATSchedule4_201604"] is List<UC_SB_YBNSR_ZZSSBFB4Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSSBFB4 = dicReportEntity["VATSchedule4_201604"] as List<UC_SB_YBNSR_ZZSSBFB4Entity>;
                }
                if (dicReportEntity["VATFixedAssets"] is List<UC_SB_YBNSR_ZZSSBGDZCEntity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSSBGDZC = dicReportEntity["VATFixedAssets"] as List<UC_SB_YBNSR_ZZSSBGDZCEntity>;
                }
                if (dicReportEntity["VATTaxableDeduction_MX2"] is List<UC_SB_YBNSR_ZZSYNSEDJQD01Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSYNSEDJQD01 = dicReportEntity["VATTaxableDeduction_MX2"] as List<UC_SB_YBNSR_ZZSYNSEDJQD01Entity>;
                }
                if (dicReportEntity["VATTaxableDeduction_MX3"] is List<UC_SB_YBNSR_ZZSYNSEDJQD02Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSYNSEDJQD02 = dicReportEntity["VATTaxableDeduction_MX3"] as List<UC_SB_YBNSR_ZZSYNSEDJQD02Entity>;
                }
                if (dicReportEntity["VATTransportInvoiceDeduction"] is List<UC_SB_YBNSR_ZZSYSFPDKQDEntity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSYSFPDKQD = dicReportEntity["VATTransportInvoiceDeduction"] as List<UC_SB_YBNSR_ZZSYSFPDKQDEntity>;
                }
                if (dicReportEntity["VATTheCustomsDutyOn"] is List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSHGWSPZDKQD = dicReportEntity["VATTheCustomsDutyOn"] as List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity>;
                }
                if (dicReportEntity["VATRefinedOilSalesToSave"] is List<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSCPYGXCQKMXB = dicReportEntity["VATRefinedOilSalesToSave"] as List<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity>;

                }
                if (dicReportEntity["VATProductSalesStatistics"] is List<UC_SB_YBNSR_BFCPXSTJBEntity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_BFCPXSTJB = dicReportEntity["VATProductSalesStatistics"] as List<UC_SB_YBNSR_BFCPXSTJBEntity>;
                }
                // From here, keys checked with ContainsKey are optional. A missing key is skipped
                // in the same way as a value of the wrong type, so templates that do not produce
                // these schedules still save.
                if (dicReportEntity.ContainsKey("VATJSMSSBB_MX1") && dicReportEntity["VATJSMSSBB_MX1"] is List<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSJMSSBMXB_MX1 = dicReportEntity["VATJSMSSBB_MX1"] as List<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity>;
                }
                if (dicReportEntity.ContainsKey("VATJSMSSBB_MX2") && dicReportEntity["VATJSMSSBB_MX2"] is List<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSJMSSBMXB_MX2 = dicReportEntity["VATJSMSSBB_MX2"] as List<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity>;
                }
                if (dicReportEntity.ContainsKey("VATJSMSSBB_MX3_201604") && dicReportEntity["VATJSMSSBB_MX3_201604"] is List<UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSJMSSBMXB_MX3 = dicReportEntity["VATJSMSSBB_MX3_201604"] as List<UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity>;
                }
                if (dicReportEntity.ContainsKey("VATDXQYFZJG_MX1") && dicReportEntity["VATDXQYFZJG_MX1"] is List<UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSDXQYFZJG_MX1 = dicReportEntity["VATDXQYFZJG_MX1"] as List<UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity>;
                }
                if (dicReportEntity.ContainsKey("VATDXQYFZJG_MX2") && dicReportEntity["VATDXQYFZJG_MX2"] is List<UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSDXQYFZJG_MX2 = dicReportEntity["VATDXQYFZJG_MX2"] as List<UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity>;
                }
                // This key holds a single entity rather than a list, so it is tested against the
                // entity type itself.
                if (dicReportEntity.ContainsKey("SB_YBNSR_ZZSHZNSQY_ZJGXX") && dicReportEntity["SB_YBNSR_ZZSHZNSQY_ZJGXX"] is UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.uc_sb_ybnsr_ZZSHZNSQY_ZJGXXEntity = dicReportEntity["SB_YBNSR_ZZSHZNSQY_ZJGXX"] as UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity;
                }
                if (dicReportEntity.ContainsKey("VATYBNSRZZSHZNSZJGXX") && dicReportEntity["VATYBNSRZZSHZNSZJGXX"] is List<UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZS_HZNS_ZJGXX = dicReportEntity["VATYBNSRZZSHZNSZJGXX"] as List<UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity>;
                }
                if (dicReportEntity.ContainsKey("VATHZNSQY_FZJGXX") && dicReportEntity["VATHZNSQY_FZJGXX"] is List<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSHZNSQY_FZJGXX = dicReportEntity["VATHZNSQY_FZJGXX"] as List<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity>;
                }
                // The fifth schedule is optional as well; without the key,
                // listUC_SB_YBNSR_ZZSSBFB5 stays unset.
                if(dicReportEntity.ContainsKey("VATFB5") && dicReportEntity["VATFB5"] is List<UC_SB_YBNSR_ZZSSBFB5Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSSBFB5=dicReportEntity["VATFB5"] as List<UC_SB_YBNSR_ZZSSBFB5Entity>;
                }

                // The keys from here to the agricultural-product block are read without
                // ContainsKey again, so the dictionary must supply each of them, even if only as
                // null.
                if (dicReportEntity["VATBQDKJXSEJGMXB"] is List<UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity = dicReportEntity["VATBQDKJXSEJGMXB"] as List<UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity>;
                }

                if (dicReportEntity["VATTLJSJJNSSBB"] is List<UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity = dicReportEntity["VATTLJSJJNSSBB"] as List<UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity>;
                }

                if (dicReportEntity["VATYGZSFFXCSMXB"] is List<UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSCPYGXCQKMXBEntity = dicReportEntity["VATYGZSFFXCSMXB"] as List<UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>;
                }

                if (dicReportEntity["VATYZQY_XXCDD_MX1"] is List<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1 = dicReportEntity["VATYZQY_XXCDD_MX1"] as List<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity>;
                }
                if (dicReportEntity["VATYZQY_XXCDD_MX2"] is List<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2 = dicReportEntity["VATYZQY_XXCDD_MX2"] as List<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity>;
                }

                if (dicReportEntity["VATTLQY_XXCDD_MX1"] is List<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1 = dicReportEntity["VATTLQY_XXCDD_MX1"] as List<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity>;
                }
                if (dicReportEntity["VATTLQY_XXCDD_MX2"] is List<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2 = dicReportEntity["VATTLQY_XXCDD_MX2"] as List<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity>;
                }

                if (dicReportEntity["VATHZTYCDD_MX1"] is List<UC_SB_YBNSR_ZZS_HZTYCDD_MX1Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZS_HZTYCDD_MX1 = dicReportEntity["VATHZTYCDD_MX1"] as List<UC_SB_YBNSR_ZZS_HZTYCDD_MX1Entity>;
                }
                if (dicReportEntity["VATHZTYCDD_MX2"] is List<UC_SB_YBNSR_ZZS_HZTYCDD_MX2Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZS_HZTYCDD_MX2 = dicReportEntity["VATHZTYCDD_MX2"] as List<UC_SB_YBNSR_ZZS_HZTYCDD_MX2Entity>;
                }

                if (dicReportEntity["VATHKQY_XXCDD_MX1"] is List<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1 = dicReportEntity["VATHKQY_XXCDD_MX1"] as List<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity>;
                }
                if (dicReportEntity["VATHKQY_XXCDD_MX2"] is List<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2 = dicReportEntity["VATHKQY_XXCDD_MX2"] as List<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity>;
                }

                if (dicReportEntity["VATDLQY_CDD_MX1"] is List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX1Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZS_DLQY_CDD_MX1 = dicReportEntity["VATDLQY_CDD_MX1"] as List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX1Entity>;
                }
                if (dicReportEntity["VATDLQY_CDD_MX2"] is List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX2Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZS_DLQY_CDD_MX2 = dicReportEntity["VATDLQY_CDD_MX2"] as List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX2Entity>;
                }
                if (dicReportEntity["VATDLQY_CDD_MX3"] is List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX3Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZS_DLQY_CDD_MX3 = dicReportEntity["VATDLQY_CDD_MX3"] as List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX3Entity>;
                }

                #region 保存农产品核定扣除增值税进项税额计算表（农产品核定扣除增值税进项税额汇总表）
                // All five agricultural-product deduction tables are optional and guarded by
                // ContainsKey, so a template without them leaves their lists unset.
                if (dicReportEntity.ContainsKey("M_YBNSR_ZZS_NCPFB1") && dicReportEntity["M_YBNSR_ZZS_NCPFB1"] is List<UC_SB_YBNSR_ZZS_NCPFB1Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZS_NCPFB1Entity = dicReportEntity["M_YBNSR_ZZS_NCPFB1"] as List<UC_SB_YBNSR_ZZS_NCPFB1Entity>;
                }
                if (dicReportEntity.ContainsKey("M_YBNSR_ZZS_NCPFB2") && dicReportEntity["M_YBNSR_ZZS_NCPFB2"] is List<UC_SB_YBNSR_ZZS_NCPFB2Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZS_NCPFB2Entity = dicReportEntity["M_YBNSR_ZZS_NCPFB2"] as List<UC_SB_YBNSR_ZZS_NCPFB2Entity>;
                }
                if (dicReportEntity.ContainsKey("M_YBNSR_ZZS_NCPFB3") && dicReportEntity["M_YBNSR_ZZS_NCPFB3"] is List<UC_SB_YBNSR_ZZS_NCPFB3Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZS_NCPFB3Entity = dicReportEntity["M_YBNSR_ZZS_NCPFB3"] as List<UC_SB_YBNSR_ZZS_NCPFB3Entity>;
                }
                if (dicReportEntity.ContainsKey("M_YBNSR_ZZS_NCPFB4") && dicReportEntity["M_YBNSR_ZZS_NCPFB4"] is List<UC_SB_YBNSR_ZZS_NCPFB4Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZS_NCPFB4Entity = dicReportEntity["M_YBNSR_ZZS_NCPFB4"] as List<UC_SB_YBNSR_ZZS_NCPFB4Entity>;
                }
                if (dicReportEntity.ContainsKey("M_YBNSR_ZZS_NCPFB5") && dicReportEntity["M_YBNSR_ZZS_NCPFB5"] is List<UC_SB_YBNSR_ZZS_NCPFB5Entity>)
                {
                    uc_SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZS_NCPFB5Entity = dicReportEntity["M_YBNSR_ZZS_NCPFB5"] as List<UC_SB_YBNSR_ZZS_NCPFB5Entity>;
                }
                #endregion
                // The BLL's return value is kept and returned as is, after the filing record step.
                string strResult = null;
                // ReportKey decides insert versus update for both the local save and the server
                // record. An empty key means a temporary save or a new return, and anything else
                // is an edit. Both branches must stay in step, or the local data and the server
                // record diverge. A return not stored locally (as after DeleteVatReport) is
                // inserted by the local save either way, all but the railway-fund rows, which
                // keep their states.
                if (string.IsNullOrEmpty(ReportKey))//如果是暂存或新建操作为空 否则是修改操作
                {
                    // true is passed when ReportKey is empty and false otherwise; the two calls
                    // differ only in this flag.
                    strResult = new UC_VATSaveReportBLL().SaveVATGeneralTaxpayerReport(uc_SaveVATGeneralTaxpayerReportEntity, true);
                }
                else
                {
                    strResult = new UC_VATSaveReportBLL().SaveVATGeneralTaxpayerReport(uc_SaveVATGeneralTaxpayerReportEntity, false);
                }

                // The filing record is skipped only when the storage location is 3 and a server
                // key was passed. Traced: a null location with any key gives true and writes the
                // record; 3 with an empty key writes it; 3 with a non-empty key skips it.
                if (!(generatrix == 3 && !string.IsNullOrEmpty(oracleCZWDBH)))
                {
                    // The filing record uses the same enterprise selection and period boxes as the
                    // main table, so both describe the same filing.
                    SB_SBJLBEntity tblEntity = new SB_SBJLBEntity();
                    // The record's ZJ and CZWDBH both take F_SQZB_ZJ (here the header key, as no
                    // server key was passed), while F_SBZB_ZJ points at the local header key.
                    // Lookups by ZJ, as in DeleteVatReport, therefore depend on which key was used
                    // here.
                    tblEntity.ZJ = uc_SB_YBNSR_ZZSSBBTEntity.F_SQZB_ZJ;
                    tblEntity.CZWDBH = uc_SB_YBNSR_ZZSSBBTEntity.F_SQZB_ZJ;
                    tblEntity.F_SBZB_ZJ = tblReportHeadEntity.ZJ;
                    // The NSRDZDAH archive field is filled from the enterprise's QYBZZD_1.
                    tblEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    tblEntity.NSRSBH = App.SelectedQYXX.QYSH;
                    tblEntity.NSRMC = App.SelectedQYXX.QYMC;
                    // PZZLDM and SBLBDM both take the same report type code.
                    tblEntity.PZZLDM = str_ZZS_PZZLDM;
                    tblEntity.SBLBDM = str_ZZS_PZZLDM;
                    if (!string.IsNullOrEmpty(this.PeriodStartTextBox.Text)) { tblEntity.SSSQQ = Convert.ToDateTime(this.PeriodStartTextBox.Text); }
                    if (!string.IsNullOrEmpty(this.PeriodEndTextBox.Text)) { tblEntity.SSSQZ = Convert.ToDateTime(this.PeriodEndTextBox.Text); }

                    // SBZT is set to 1 on every save, whatever the FillStatus written to the main
                    // table.
                    tblEntity.SBZT = 1;
                    tblEntity.BCR = App.loginResultEntity.YHGLGUID;
                    // BCSJ takes the current time from Common.GetServerDataTime and not the filing
                    // date. The filing-date box only decides whether the field is set at all.
                    if (!string.IsNullOrEmpty(this.FilingDateTextBox.Text)) { tblEntity.BCSJ = Common.GetServerDataTime(); }

                    // The same ReportKey test as the local save picks insert or update, which
                    // keeps the filing record in step with the BLL call above.
                    if (string.IsNullOrEmpty(ReportKey))
                    {
                        ServerConfigManager.InsertSB_SBJLB(tblEntity);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(tblEntity);
                    }
                }
                // The result is returned only after the filing record has been written or skipped.
                // An exception in either step propagates to the caller instead of returning.
                return strResult;
                #endregion
            }
            catch (Exception ex)
            {
                // Every exception from the save is passed on to the caller; nothing is rolled back
                // here, so a failure in the filing-record step comes after the local save has
                // already run.
                throw ex;
            }
        }

        /// <summary>
        /// 删除当前所属期的申报表及申报记录
        /// </summary>
        private void DeleteVatReport()
        {
            // The steps run in a fixed order: look up the filing record, delete on the server,
            // delete locally, then delete the SB_JBYB entry. An exception at any step stops the
            // rest.
            try
            {
                // The service client exists only for this call, and the using block disposes it
                // when the block exits, including on an exception.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The key is rebuilt from the report type code and the period boxes exactly as
                    // in SaveVATReportToAccess, so both period boxes must hold parseable dates.
                    string snczj = Common.GetApplyReportKey(this.str_ZZS_PZZLDM, Convert.ToDateTime(this.PeriodStartTextBox.Text), Convert.ToDateTime(this.PeriodEndTextBox.Text));
                    // The filing record is looked up by ZJ equal to this header key. If the list
                    // is null or empty, GeneralFlag keeps its previous value.
                    List<SB_SBJLBEntity> listJLB = ServerConfigManager.ScreenSB_SBJLB(new SB_SBJLBEntity { ZJ = snczj });
                    // BYZD1 of the first match is read before any delete runs, so the flag comes
                    // from the record as it stood before the deletes.
                    if (listJLB != null && listJLB.Count > 0) { this.GeneralFlag = listJLB[0].BYZD1; }
                    // The server delete runs before the local delete; if the server call throws,
                    // the local copy is left in place.
                    client.DeleteVATGeneralTaxpayerReport(App.loginResultEntity.userEntity, snczj);
                    new UC_VATDeleteReportBLL().DeleteVATGeneralTaxpayerReport(snczj);
                    // This delete uses Common.YBJBZJ, not the period key, so it removes whatever
                    // entry that shared key names.
                    client.DeleteSB_JBYB(App.loginResultEntity.userEntity, Common.YBJBZJ);
                }
            }
            catch (Exception)
            {

                // The original exception is rethrown with its stack trace, after the using block
                // has disposed the client.
                throw;
            }
        }
    }
}
