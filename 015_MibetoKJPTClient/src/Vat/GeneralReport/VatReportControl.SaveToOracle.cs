/*
 * Builds one VAT general-taxpayer filing and hands it to SaveVATGeneralTaxpayerReport. Its inputs
 * are the control's period and filing-date text boxes, the enterprise in App.SelectedQYXX, the
 * logged-in user and the report template. A single key from Common.GetApplyReportKey links the
 * header, the record row, the optional agent-enterprise row and every detail table. Detail tables
 * come from ReportTemplateToReportOracleEntity as a string-keyed dictionary, and each one is
 * copied only when its key is present and its value has the expected type. The period boxes must
 * hold valid dates before the call, and an empty FillStatus on the control is set to "1".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using NPOI.HSSF.UserModel;
using Mibeto.KJPT.Client.Server;
using System.Windows.Shell;
using System.Diagnostics.Eventing;
using System.Diagnostics.Eventing.Reader;
using System.Windows.Threading;
using System.Data.Common;
using System.Windows.Media.Animation;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// VatReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        /// <summary>
        /// Returns the string that SaveVATGeneralTaxpayerReport returns. It builds the three header
        /// objects first, then the detail arrays, and only then calls the service. Everything is
        /// read from the control's fields and App state at call time, so the template and text
        /// boxes must already reflect what the user wants saved.
        /// </summary>
        private string SaveVATReportToOracle()
        {
            try
            {
                // The key set on this entity is reused as the key or parent reference of every
                // other row built below. Changing how it is derived therefore changes the link
                // between all saved tables at once.
                SB_SBZBEntity sbzbEntity = new SB_SBZBEntity();
                // The key depends on the report type code and both period dates. The same type and
                // period give the key to every row built below, and that key is also passed to the
                // template conversion. These two conversions have no emptiness check, unlike the
                // later ones. An empty or unparseable period box throws a FormatException here,
                // which reaches the catch below before anything is sent.
                sbzbEntity.ZJ = Common.GetApplyReportKey(this.str_ZZS_PZZLDM,
                    Convert.ToDateTime(PeriodStartTextBox.Text),
                    Convert.ToDateTime(PeriodEndTextBox.Text));
                // The report category on the main row is the same code used to build the key. The
                // record row below reuses it for both of its type fields.
                sbzbEntity.SBBLB = this.str_ZZS_PZZLDM;

                // This header row carries the period, filing date, enterprise details and audit
                // fields. Its document number and parent key are both the shared key.
                SB_YBNSR_ZZSSBBTEntity sb_ybnsr_zzssbbtEntity = new SB_YBNSR_ZZSSBBTEntity();
                // CZWDBH and F_SQZB_ZJ are set to the same value. Later code reads F_SQZB_ZJ
                // rather than sbzbEntity.ZJ, so both paths must stay equal.
                sb_ybnsr_zzssbbtEntity.CZWDBH = sbzbEntity.ZJ;
                sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ = sbzbEntity.ZJ;
                // The enterprise's tax ID is taken from App.SelectedQYXX. An enterprise must
                // therefore be selected before saving, otherwise the property access fails.
                sb_ybnsr_zzssbbtEntity.QYSBBH = App.SelectedQYXX.QYSH;
                // The period and filing dates are set only when their boxes are non-empty. An
                // empty box leaves the entity's default value in place instead of failing, so only
                // the filing date can really be left blank at this point.
                if (!String.IsNullOrEmpty(PeriodStartTextBox.Text))  sb_ybnsr_zzssbbtEntity.SKQSRQ = Convert.ToDateTime(PeriodStartTextBox.Text);
                if (!String.IsNullOrEmpty(PeriodEndTextBox.Text))  sb_ybnsr_zzssbbtEntity.SKZZRQ = Convert.ToDateTime(PeriodEndTextBox.Text);
                if (!String.IsNullOrEmpty(FilingDateTextBox.Text))  sb_ybnsr_zzssbbtEntity.BBTBRQ = Convert.ToDateTime(FilingDateTextBox.Text);
                sb_ybnsr_zzssbbtEntity.HYLXBM = App.SelectedQYXX.HYLXBM;
                sb_ybnsr_zzssbbtEntity.DJLXBM = App.SelectedQYXX.DJLXBM;
                sb_ybnsr_zzssbbtEntity.QYKHYH = App.SelectedQYXX.KHYHMC;
                sb_ybnsr_zzssbbtEntity.QYYHZH = App.SelectedQYXX.YHZH;
                sb_ybnsr_zzssbbtEntity.QYLXDH = App.SelectedQYXX.LXDH;
                // The updater is the logged-in user's Guid, while the record row below stores
                // YHGLGUID as its saver. The two come from different fields of
                // App.loginResultEntity.
                sb_ybnsr_zzssbbtEntity.GXR = App.loginResultEntity.userEntity.Guid;
                // Update times come from Common.GetServerDataTime rather than the local clock, so
                // each row's timestamps follow the server.
                sb_ybnsr_zzssbbtEntity.GXSJ = Common.GetServerDataTime();
                // An empty FillStatus is replaced with "1" on the control itself, not only on this
                // entity. Later saves and any other reader of FillStatus will then see "1".
                if (String.IsNullOrEmpty(FillStatus))
                {
                    FillStatus = "1";
                }
                // TBZT always receives a non-empty value, because of the default set just above.
                sb_ybnsr_zzssbbtEntity.TBZT = FillStatus;

                #region 上报记录表生成
                // The record row shares the filing key three ways: as its own key, as its document
                // number and as its parent reference.
                SB_SBJLBEntity sb_sbjlb = new SB_SBJLBEntity();
                sb_sbjlb.ZJ = sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ;
                sb_sbjlb.CZWDBH = sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ;
                sb_sbjlb.F_SBZB_ZJ = sbzbEntity.ZJ;
                // The taxpayer archive number comes from the enterprise's QYBZZD_1 field and the
                // tax ID from QYSH. Both require a selected enterprise.
                sb_sbjlb.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sb_sbjlb.NSRSBH = App.SelectedQYXX.QYSH;
                sb_sbjlb.PZZLDM = this.str_ZZS_PZZLDM;
                // PZZLDM and SBLBDM both hold the same report type code as the main row's SBBLB.
                sb_sbjlb.SBLBDM = this.str_ZZS_PZZLDM;
                if (!String.IsNullOrEmpty(PeriodStartTextBox.Text)) sb_sbjlb.SSSQQ = Convert.ToDateTime(PeriodStartTextBox.Text);
                if (!String.IsNullOrEmpty(PeriodEndTextBox.Text)) sb_sbjlb.SSSQZ = Convert.ToDateTime(PeriodEndTextBox.Text);
                // The record status is fixed at 1 as an Int16 on every call, whether this is a
                // first save or a resave.
                sb_sbjlb.SBZT = (Int16)1;
                sb_sbjlb.BCR = App.loginResultEntity.YHGLGUID;
                // The save time is set only when a filing date has been entered, and it uses the
                // server clock. With an empty filing-date box, BCSJ keeps its default.
                if (!String.IsNullOrEmpty(FilingDateTextBox.Text)) sb_sbjlb.BCSJ = Common.GetServerDataTime();
                // BYZD1 carries the control's GeneralFlag unchanged into the record row.
                sb_sbjlb.BYZD1 = GeneralFlag;
                #endregion

                // The template is converted into a dictionary of table name to entity list, keyed
                // to the shared filing key. Any failure inside this conversion propagates to the
                // catch below before the service is called.
                Dictionary<string, object> XMLOtherTablesDictionary = this.ReportTemplateToReportOracleEntity(sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ);

                //准备调用保存服务
                var entitySaveVATGeneralTaxpayerReport = new SaveVATGeneralTaxpayerReportEntity();

                // The agent-enterprise row is built only when its tab is visible. When the tab is
                // hidden, SB_YBNSR_ZZS_DLQY_CDD_BT stays unset on the request.
                if (AgentEnterpriseTabItem.Visibility == Visibility.Visible)
                {
                    var sb_ybnsr_zzs_dlqy_cdd_btEntity = new SB_YBNSR_ZZS_DLQY_CDD_BTEntity();
                    sb_ybnsr_zzs_dlqy_cdd_btEntity.ZJ = sbzbEntity.ZJ;
                    sb_ybnsr_zzs_dlqy_cdd_btEntity.CZWDBH = sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ;
                    sb_ybnsr_zzs_dlqy_cdd_btEntity.SSDLJT = this.GroupNameTextBox.Text;
                    // The enterprise type comes from the combo box's selected value as text. For
                    // example, a selected value of 2 becomes "2".
                    if (this.EnterpriseTypeComboBox.SelectedValue != null)
                    {
                        sb_ybnsr_zzs_dlqy_cdd_btEntity.QYLX = this.EnterpriseTypeComboBox.SelectedValue.ToString();
                    }
                    else
                    {
                        // When nothing is selected, the type is stored as "0" rather than left
                        // null.
                        sb_ybnsr_zzs_dlqy_cdd_btEntity.QYLX = "0";
                    }
                    // The agent row uses the same key and document number as the other rows, so it
                    // links to the same filing.
                    entitySaveVATGeneralTaxpayerReport.SB_YBNSR_ZZS_DLQY_CDD_BT = sb_ybnsr_zzs_dlqy_cdd_btEntity;

                }
                //2) 表头
                entitySaveVATGeneralTaxpayerReport.sb_sbzbEntity = sbzbEntity;
                // The three header objects are attached to the request before any detail tables.
                // These assignments do not depend on the dictionary.
                entitySaveVATGeneralTaxpayerReport.sb_ybnsr_zzssbbtEntity = sb_ybnsr_zzssbbtEntity;
                entitySaveVATGeneralTaxpayerReport.sb_sbjlb = sb_sbjlb;

                //3）表体
                //增值税申报主表
                if (XMLOtherTablesDictionary.ContainsKey("VATScheduleMaster_201604") && XMLOtherTablesDictionary["VATScheduleMaster_201604"] is List<SB_YBNSR_ZZSSBZBEntity>)
                {
                    // Each block below follows the same rule. A table is copied only when its
                    // dictionary key exists and the value is exactly the expected list type. The
                    // list is then turned into a new array with ToArray. A missing key, a null
                    // value or a different type leaves that request property unset without raising
                    // an error. An empty list still produces an empty array.
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZSSBZB = (XMLOtherTablesDictionary["VATScheduleMaster_201604"] as List<SB_YBNSR_ZZSSBZBEntity>).ToArray();
                }

                // The dictionary keys are matched exactly, so a template that names a table
                // differently produces no array for it.
                if (XMLOtherTablesDictionary.ContainsKey("VATSchedule1") && XMLOtherTablesDictionary["VATSchedule1"] is List<SB_YBNSR_ZZSSBFB1Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZSSBFB1 = (XMLOtherTablesDictionary["VATSchedule1"] as List<SB_YBNSR_ZZSSBFB1Entity>).ToArray();
                }
                //增值税税金申报附表2_明细_1
                if (XMLOtherTablesDictionary.ContainsKey("VATSchedule2_MX1_201604") && XMLOtherTablesDictionary["VATSchedule2_MX1_201604"] is List<SB_YBNSR_ZZSSBFB201Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZSSBFB201 = (XMLOtherTablesDictionary["VATSchedule2_MX1_201604"] as List<SB_YBNSR_ZZSSBFB201Entity>).ToArray();
                }
                //增值税税金申报附表2_明细_2
                if (XMLOtherTablesDictionary.ContainsKey("VATSchedule2_MX2_201604") && XMLOtherTablesDictionary["VATSchedule2_MX2_201604"] is List<SB_YBNSR_ZZSSBFB202Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZSSBFB202 = (XMLOtherTablesDictionary["VATSchedule2_MX2_201604"] as List<SB_YBNSR_ZZSSBFB202Entity>).ToArray();
                }
                //增值税税金申报附表2_明细_3
                if (XMLOtherTablesDictionary.ContainsKey("VATSchedule2_MX3_201604") && XMLOtherTablesDictionary["VATSchedule2_MX3_201604"] is List<SB_YBNSR_ZZSSBFB203Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZSSBFB203 = (XMLOtherTablesDictionary["VATSchedule2_MX3_201604"] as List<SB_YBNSR_ZZSSBFB203Entity>).ToArray();
                }
                //增值税税金申报附表2_明细_4
                if (XMLOtherTablesDictionary.ContainsKey("VATSchedule2_MX4_201604") && XMLOtherTablesDictionary["VATSchedule2_MX4_201604"] is List<SB_YBNSR_ZZSSBFB204Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZSSBFB204 = (XMLOtherTablesDictionary["VATSchedule2_MX4_201604"] as List<SB_YBNSR_ZZSSBFB204Entity>).ToArray();
                }
                //增值税税金申报附表3
                if (XMLOtherTablesDictionary.ContainsKey("VATSchedule3_201604") && XMLOtherTablesDictionary["VATSchedule3_201604"] is List<SB_YBNSR_ZZSSBFB3Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZSSBFB3 = (XMLOtherTablesDictionary["VATSchedule3_201604"] as List<SB_YBNSR_ZZSSBFB3Entity>).ToArray();
                }
                //增值税税金申报附表4
                if (XMLOtherTablesDictionary.ContainsKey("VATSchedule4_201604") && XMLOtherTablesDictionary["VATSchedule4_201604"] is List<SB_YBNSR_ZZSSBFB4Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZSSBFB4 = (XMLOtherTablesDictionary["VATSchedule4_201604"] as List<SB_YBNSR_ZZSSBFB4Entity>).ToArray();
                }
                //增值税税金固定资产
                if (XMLOtherTablesDictionary.ContainsKey("VATFixedAssets") && XMLOtherTablesDictionary["VATFixedAssets"] is List<SB_YBNSR_ZZSSBGDZCEntity>)
                {
                    // Fixed-asset rows are copied under the same present-and-typed rule as the
                    // schedules above.
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZSSBGDZC = (XMLOtherTablesDictionary["VATFixedAssets"] as List<SB_YBNSR_ZZSSBGDZCEntity>).ToArray();
                }
                if (XMLOtherTablesDictionary.ContainsKey("VATTaxableDeduction_MX2") && XMLOtherTablesDictionary["VATTaxableDeduction_MX2"] is List<SB_YBNSR_ZZSYNSEDJQD01Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZSYNSEDJQD01 = (XMLOtherTablesDictionary["VATTaxableDeduction_MX2"] as List<SB_YBNSR_ZZSYNSEDJQD01Entity>).ToArray();
                }
                if (XMLOtherTablesDictionary.ContainsKey("VATTaxableDeduction_MX3") && XMLOtherTablesDictionary["VATTaxableDeduction_MX3"] is List<SB_YBNSR_ZZSYNSEDJQD02Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZSYNSEDJQD02 = (XMLOtherTablesDictionary["VATTaxableDeduction_MX3"] as List<SB_YBNSR_ZZSYNSEDJQD02Entity>).ToArray();
                }
                if (XMLOtherTablesDictionary.ContainsKey("VATTransportInvoiceDeduction") && XMLOtherTablesDictionary["VATTransportInvoiceDeduction"] is List<SB_YBNSR_ZZSYSFPDKQDEntity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZSYSFPDKQD = (XMLOtherTablesDictionary["VATTransportInvoiceDeduction"] as List<SB_YBNSR_ZZSYSFPDKQDEntity>).ToArray();
                }
                //海关完税凭证抵扣清单
                if (XMLOtherTablesDictionary.ContainsKey("VATTheCustomsDutyOn") && XMLOtherTablesDictionary["VATTheCustomsDutyOn"] is List<SB_YBNSR_ZZSHGWSPZDKQDEntity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZSHGWSPZDKQD = (XMLOtherTablesDictionary["VATTheCustomsDutyOn"] as List<SB_YBNSR_ZZSHGWSPZDKQDEntity>).ToArray();
                }
                //成品油购销存情况
                if (XMLOtherTablesDictionary.ContainsKey("VATRefinedOilSalesToSave") && XMLOtherTablesDictionary["VATRefinedOilSalesToSave"] is List<SB_YBNSR_ZZSCPYGXCQKMXBEntity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZSCPYGXCQKMXB = (XMLOtherTablesDictionary["VATRefinedOilSalesToSave"] as List<SB_YBNSR_ZZSCPYGXCQKMXBEntity>).ToArray();
                }
                if (XMLOtherTablesDictionary.ContainsKey("VATProductSalesStatistics") && XMLOtherTablesDictionary["VATProductSalesStatistics"] is List<SB_YBNSR_BFCPXSTJBEntity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_BFCPXSTJB = (XMLOtherTablesDictionary["VATProductSalesStatistics"] as List<SB_YBNSR_BFCPXSTJBEntity>).ToArray();
                }
                // From here several conditions test ContainsKey twice for the same key. The
                // outcome is still decided by the key being present and the value's type.
                if (XMLOtherTablesDictionary.ContainsKey("VATJSMSSBB_MX1") && XMLOtherTablesDictionary.ContainsKey("VATJSMSSBB_MX1") && XMLOtherTablesDictionary["VATJSMSSBB_MX1"] is List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZSJMSSBMXB_MX1 = (XMLOtherTablesDictionary["VATJSMSSBB_MX1"] as List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity>).ToArray();
                }
                if (XMLOtherTablesDictionary.ContainsKey("VATJSMSSBB_MX2") && XMLOtherTablesDictionary.ContainsKey("VATJSMSSBB_MX2") && XMLOtherTablesDictionary["VATJSMSSBB_MX2"] is List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZSJMSSBMXB_MX2 = (XMLOtherTablesDictionary["VATJSMSSBB_MX2"] as List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity>).ToArray();
                }
                if (XMLOtherTablesDictionary.ContainsKey("VATJSMSSBB_MX3_201604") && XMLOtherTablesDictionary.ContainsKey("VATJSMSSBB_MX3_201604") && XMLOtherTablesDictionary["VATJSMSSBB_MX3_201604"] is List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZSJMSSBMXB_MX3 = (XMLOtherTablesDictionary["VATJSMSSBB_MX3_201604"] as List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity>).ToArray();
                }
                if (XMLOtherTablesDictionary.ContainsKey("VATDXQYFZJG_MX1") && XMLOtherTablesDictionary.ContainsKey("VATDXQYFZJG_MX1") && XMLOtherTablesDictionary["VATDXQYFZJG_MX1"] is List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZSDXQYFZJG_MX1 = (XMLOtherTablesDictionary["VATDXQYFZJG_MX1"] as List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity>).ToArray();
                }
                if (XMLOtherTablesDictionary.ContainsKey("VATDXQYFZJG_MX2") && XMLOtherTablesDictionary.ContainsKey("VATDXQYFZJG_MX2") && XMLOtherTablesDictionary["VATDXQYFZJG_MX2"] is List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZSDXQYFZJG_MX2 = (XMLOtherTablesDictionary["VATDXQYFZJG_MX2"] as List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity>).ToArray();
                }
                // This entry is a single entity rather than a list, so it is assigned directly
                // instead of through ToArray. It must be stored under this key as that exact type
                // to be picked up.
                if (XMLOtherTablesDictionary.ContainsKey("SB_YBNSR_ZZSHZNSQY_ZJGXX") && XMLOtherTablesDictionary.ContainsKey("SB_YBNSR_ZZSHZNSQY_ZJGXX") && XMLOtherTablesDictionary["SB_YBNSR_ZZSHZNSQY_ZJGXX"] is SB_YBNSR_ZZSHZNSQY_ZJGXXEntity)
                {
                    entitySaveVATGeneralTaxpayerReport.sb_ybnsr_ZZSHZNSQY_ZJGXXEntity = XMLOtherTablesDictionary["SB_YBNSR_ZZSHZNSQY_ZJGXX"] as SB_YBNSR_ZZSHZNSQY_ZJGXXEntity;
                }
                if (XMLOtherTablesDictionary.ContainsKey("VATHZNSQY_FZJGXX") && XMLOtherTablesDictionary.ContainsKey("VATHZNSQY_FZJGXX") && XMLOtherTablesDictionary["VATHZNSQY_FZJGXX"] is List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZSHZNSQY_FZJGXX = (XMLOtherTablesDictionary["VATHZNSQY_FZJGXX"] as List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity>).ToArray();
                }

                // This list and the single entity above are attached to separate properties, and
                // each is included on its own condition.
                if (XMLOtherTablesDictionary.ContainsKey("VATYBNSRZZSHZNSZJGXX") && XMLOtherTablesDictionary.ContainsKey("VATYBNSRZZSHZNSZJGXX") && XMLOtherTablesDictionary["VATYBNSRZZSHZNSZJGXX"] is List<SB_YBNSR_ZZS_HZNS_ZJGXXEntity>)
                {
                    entitySaveVATGeneralTaxpayerReport.ListSB_YBNSR_ZZS_HZNS_ZJGXX = (XMLOtherTablesDictionary["VATYBNSRZZSHZNSZJGXX"] as List<SB_YBNSR_ZZS_HZNS_ZJGXXEntity>).ToArray();
                }
                if (XMLOtherTablesDictionary.ContainsKey("VATFB5") && XMLOtherTablesDictionary.ContainsKey("VATFB5") && XMLOtherTablesDictionary["VATFB5"] is List<SB_YBNSR_ZZSSBFB5Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.ListSB_YBNSR_ZZSSBFB5Entity = (XMLOtherTablesDictionary["VATFB5"] as List<SB_YBNSR_ZZSSBFB5Entity>).ToArray();
                }
                if (XMLOtherTablesDictionary.ContainsKey("VATBQDKJXSEJGMXB") && XMLOtherTablesDictionary.ContainsKey("VATBQDKJXSEJGMXB") && XMLOtherTablesDictionary["VATBQDKJXSEJGMXB"] is List<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity>)
                {
                    entitySaveVATGeneralTaxpayerReport.ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity = (XMLOtherTablesDictionary["VATBQDKJXSEJGMXB"] as List<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity>).ToArray();
                }
                // This table is copied into its own request property under the same
                // present-and-typed rule as the blocks above.
                if (XMLOtherTablesDictionary.ContainsKey("VATTLJSJJNSSBB") && XMLOtherTablesDictionary.ContainsKey("VATTLJSJJNSSBB") && XMLOtherTablesDictionary["VATTLJSJJNSSBB"] is List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity>)
                {
                    entitySaveVATGeneralTaxpayerReport.ListSB_YBNSR_ZZSSBTLJSJJNSSBBEntity = (XMLOtherTablesDictionary["VATTLJSJJNSSBB"] as List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity>).ToArray();
                }

                if (XMLOtherTablesDictionary.ContainsKey("VATYGZSFFXCSMXB") && XMLOtherTablesDictionary.ContainsKey("VATYGZSFFXCSMXB") && XMLOtherTablesDictionary["VATYGZSFFXCSMXB"] is List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>)
                {
                    entitySaveVATGeneralTaxpayerReport.ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity = (XMLOtherTablesDictionary["VATYGZSFFXCSMXB"] as List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>).ToArray();
                }


                // The paired MX1 and MX2 blocks that follow are checked independently. One can be
                // present without the other, and the request then carries only that one.
                if (XMLOtherTablesDictionary.ContainsKey("VATYZQY_XXCDD_MX1") && XMLOtherTablesDictionary["VATYZQY_XXCDD_MX1"] is List<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZS_YZQY_XXCDD_MX1 = (XMLOtherTablesDictionary["VATYZQY_XXCDD_MX1"] as List<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity>).ToArray();
                }
                if (XMLOtherTablesDictionary.ContainsKey("VATYZQY_XXCDD_MX2") && XMLOtherTablesDictionary["VATYZQY_XXCDD_MX2"] is List<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZS_YZQY_XXCDD_MX2 = (XMLOtherTablesDictionary["VATYZQY_XXCDD_MX2"] as List<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity>).ToArray();
                }
                if (XMLOtherTablesDictionary.ContainsKey("VATTLQY_XXCDD_MX1") && XMLOtherTablesDictionary["VATTLQY_XXCDD_MX1"] is List<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZS_TLQY_XXCDD_MX1 = (XMLOtherTablesDictionary["VATTLQY_XXCDD_MX1"] as List<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity>).ToArray();
                }
                if (XMLOtherTablesDictionary.ContainsKey("VATTLQY_XXCDD_MX2") && XMLOtherTablesDictionary["VATTLQY_XXCDD_MX2"] is List<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZS_TLQY_XXCDD_MX2 = (XMLOtherTablesDictionary["VATTLQY_XXCDD_MX2"] as List<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity>).ToArray();

                }

                // As with the pairs above, either of these two tables can be sent without the
                // other.
                if (XMLOtherTablesDictionary.ContainsKey("VATHZTYCDD_MX1") && XMLOtherTablesDictionary["VATHZTYCDD_MX1"] is List<SB_YBNSR_ZZS_HZTYCDD_MX1Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZS_HZTYCDD_MX1 = (XMLOtherTablesDictionary["VATHZTYCDD_MX1"] as List<SB_YBNSR_ZZS_HZTYCDD_MX1Entity>).ToArray();
                }
                if (XMLOtherTablesDictionary.ContainsKey("VATHZTYCDD_MX2") && XMLOtherTablesDictionary["VATHZTYCDD_MX2"] is List<SB_YBNSR_ZZS_HZTYCDD_MX2Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZS_HZTYCDD_MX2 = (XMLOtherTablesDictionary["VATHZTYCDD_MX2"] as List<SB_YBNSR_ZZS_HZTYCDD_MX2Entity>).ToArray();
                }

                if (XMLOtherTablesDictionary.ContainsKey("VATHKQY_XXCDD_MX1") && XMLOtherTablesDictionary["VATHKQY_XXCDD_MX1"] is List<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZS_HKQY_XXCDD_MX1 = (XMLOtherTablesDictionary["VATHKQY_XXCDD_MX1"] as List<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity>).ToArray();
                }
                if (XMLOtherTablesDictionary.ContainsKey("VATHKQY_XXCDD_MX2") && XMLOtherTablesDictionary["VATHKQY_XXCDD_MX2"] is List<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZS_HKQY_XXCDD_MX2 = (XMLOtherTablesDictionary["VATHKQY_XXCDD_MX2"] as List<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity>).ToArray();
                }

                // These three detail tables are copied from the dictionary whether or not the
                // agent tab was visible. Only the header row above depends on that tab.
                if (XMLOtherTablesDictionary.ContainsKey("VATDLQY_CDD_MX1") && XMLOtherTablesDictionary["VATDLQY_CDD_MX1"] is List<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZS_DLQY_CDD_MX1 = (XMLOtherTablesDictionary["VATDLQY_CDD_MX1"] as List<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity>).ToArray();
                }
                if (XMLOtherTablesDictionary.ContainsKey("VATDLQY_CDD_MX2") && XMLOtherTablesDictionary["VATDLQY_CDD_MX2"] is List<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZS_DLQY_CDD_MX2 = (XMLOtherTablesDictionary["VATDLQY_CDD_MX2"] as List<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity>).ToArray();
                }
                if (XMLOtherTablesDictionary.ContainsKey("VATDLQY_CDD_MX3") && XMLOtherTablesDictionary["VATDLQY_CDD_MX3"] is List<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZS_DLQY_CDD_MX3 = (XMLOtherTablesDictionary["VATDLQY_CDD_MX3"] as List<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity>).ToArray();
                }
                //农产品附表
                if (XMLOtherTablesDictionary.ContainsKey("M_YBNSR_ZZS_NCPFB1") && XMLOtherTablesDictionary["M_YBNSR_ZZS_NCPFB1"] is List<SB_YBNSR_ZZS_NCPFB1Entity>)
                {
                    // The five NCPFB tables are each copied under the same present-and-typed rule
                    // as every block above.
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZS_NCPFB1Entity = (XMLOtherTablesDictionary["M_YBNSR_ZZS_NCPFB1"] as List<SB_YBNSR_ZZS_NCPFB1Entity>).ToArray();
                }
                if (XMLOtherTablesDictionary.ContainsKey("M_YBNSR_ZZS_NCPFB2") && XMLOtherTablesDictionary["M_YBNSR_ZZS_NCPFB2"] is List<SB_YBNSR_ZZS_NCPFB2Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZS_NCPFB2Entity = (XMLOtherTablesDictionary["M_YBNSR_ZZS_NCPFB2"] as List<SB_YBNSR_ZZS_NCPFB2Entity>).ToArray();
                }
                if (XMLOtherTablesDictionary.ContainsKey("M_YBNSR_ZZS_NCPFB3") && XMLOtherTablesDictionary["M_YBNSR_ZZS_NCPFB3"] is List<SB_YBNSR_ZZS_NCPFB3Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZS_NCPFB3Entity = (XMLOtherTablesDictionary["M_YBNSR_ZZS_NCPFB3"] as List<SB_YBNSR_ZZS_NCPFB3Entity>).ToArray();
                }
                if (XMLOtherTablesDictionary.ContainsKey("M_YBNSR_ZZS_NCPFB4") && XMLOtherTablesDictionary["M_YBNSR_ZZS_NCPFB4"] is List<SB_YBNSR_ZZS_NCPFB4Entity>)
                {
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZS_NCPFB4Entity = (XMLOtherTablesDictionary["M_YBNSR_ZZS_NCPFB4"] as List<SB_YBNSR_ZZS_NCPFB4Entity>).ToArray();
                }
                if (XMLOtherTablesDictionary.ContainsKey("M_YBNSR_ZZS_NCPFB5") && XMLOtherTablesDictionary["M_YBNSR_ZZS_NCPFB5"] is List<SB_YBNSR_ZZS_NCPFB5Entity>)
                {
                    // This is the last detail table. After it the request is complete and nothing
                    // else is added before the service call.
                    entitySaveVATGeneralTaxpayerReport.listSB_YBNSR_ZZS_NCPFB5Entity = (XMLOtherTablesDictionary["M_YBNSR_ZZS_NCPFB5"] as List<SB_YBNSR_ZZS_NCPFB5Entity>).ToArray();
                }


                //调用保存服务进行保存
                string strSaveRet = null;
                // The third argument is true when ReportKey is null or empty and false otherwise.
                // The request built above is identical in both cases.
                if (String.IsNullOrEmpty(ReportKey))
                {
                    strSaveRet = this.SaveVATGeneralTaxpayerReport(App.loginResultEntity.userEntity, entitySaveVATGeneralTaxpayerReport, true);
                }
                else
                {
                    // With a non-empty ReportKey, the same request is sent with the flag set to
                    // false.
                    strSaveRet = this.SaveVATGeneralTaxpayerReport(App.loginResultEntity.userEntity, entitySaveVATGeneralTaxpayerReport, false);
                }
                // The service result is returned unchanged, and it is null only if the service
                // returns null.
                return strSaveRet;

            }
            catch (Exception ex)
            {
                // No handling happens here. Date conversion, template conversion and service
                // failures all reach the caller as exceptions.
                throw ex;
            }
        }
    }
}
