/*
 * Builds the full save request for a general-taxpayer VAT return and sends it through
 * SaveVATGeneralTaxpayerReport. SaveVATReportToOracle fills three header entities from the period
 * and filing-date boxes, the selected enterprise (App.SelectedQYXX) and the logged-in user, and
 * links them by shared keys. It then gets a dictionary of schedule rows, keyed by template name,
 * from ReportTemplateToReportOracleEntity. Each entry that has the expected type is copied into an
 * array on the request. Whether reportKey is empty decides both the primary key and the
 * new-or-update flag sent to the server, and the id the server returns is the method's result.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// VatBasicDataControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatBasicDataControl : UserControl
    {
        #region [保存增值税一般纳税人申报数据]
        /// <summary>
        /// 保存增值税一般纳税人申报数据
        /// </summary>
        /// <returns></returns>
        private string SaveVATReportToOracle()
        {
            try
            {
                //申报主表
                SB_SBZBEntity sb_sbzbEntity = new SB_SBZBEntity();
                // The summary key is made from the form-type code and the parsed period dates.
                // This conversion runs before the empty-text checks further down, so both period
                // boxes must hold parseable dates here. An empty or unparseable text throws
                // FormatException, which leaves through the catch below.
                sb_sbzbEntity.ZJ = Common.GetApplyReportKey(str_ZZS_PZZLDM, Convert.ToDateTime(PeriodStartBox.Text), Convert.ToDateTime(PeriodEndBox.Text));
                sb_sbzbEntity.SBBLB = str_ZZS_PZZLDM;
                //增值税一般纳税人申报主表
                SB_YBNSR_ZZSSBBTEntity sb_ybnsr_zzssbbtEntity = new SB_YBNSR_ZZSSBBTEntity();
                // CZWDBH on the VAT header points at the summary key. The filing record below
                // points at the same key through F_SBZB_ZJ, so all three entities reach the same
                // summary row.
                sb_ybnsr_zzssbbtEntity.CZWDBH = sb_sbzbEntity.ZJ;
                //申请主表主键赋值，如果是新建申请，则为空，自动生成主键
                if (string.IsNullOrEmpty(reportKey))
                {
                    // A new report gets a fresh GUID in "N" format: 32 hex digits with no hyphens,
                    // upper-cased. This one value becomes the header key, the record key and the
                    // key handed to the schedule builder.
                    sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }
                else
                {
                    // An existing report keeps its key, so the save addresses the same report. The
                    // same emptiness test at the end chooses update instead of insert.
                    sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ = reportKey;
                }

                //申报信息

                sb_ybnsr_zzssbbtEntity.QYSBBH = App.SelectedQYXX.QYSH;
                sb_ybnsr_zzssbbtEntity.QYSBMC = App.SelectedQYXX.QYMC;
                if (!string.IsNullOrEmpty(PeriodStartBox.Text))
                {
                    // Blank date boxes leave SKQSRQ, SKZZRQ and BBTBRQ unset instead of throwing.
                    // The start and end texts were already parsed when the summary key was built
                    // above, so in practice only a blank filing date reaches the skip.
                    sb_ybnsr_zzssbbtEntity.SKQSRQ = Convert.ToDateTime(PeriodStartBox.Text);
                }
                if (!string.IsNullOrEmpty(PeriodEndBox.Text))
                {
                    sb_ybnsr_zzssbbtEntity.SKZZRQ = Convert.ToDateTime(PeriodEndBox.Text);
                }
                if (!string.IsNullOrEmpty(FilingDateBox.Text))
                {
                    // The form's filing date is stored as typed. The record's save time below
                    // comes from the server clock instead.
                    sb_ybnsr_zzssbbtEntity.BBTBRQ = Convert.ToDateTime(FilingDateBox.Text);
                }
                sb_ybnsr_zzssbbtEntity.HYLXBM = App.SelectedQYXX.HYLXBM;
                sb_ybnsr_zzssbbtEntity.DJLXBM = App.SelectedQYXX.DJLXBM;
                //激活客户端选择企业信息[2017-01-06],指定企业的企业法定代表人不予取值
                if (App.SelectedQYXX.QYSH != "510000000000001")
                {
                    // For exactly one tax ID, compared by equality, the legal representative is
                    // left unset. Every other enterprise copies it.
                    sb_ybnsr_zzssbbtEntity.QYFRDB = App.SelectedQYXX.QYFRDB;
                }
                //激活客户端选择企业信息[2017-02-16],上网零申报的企业不予取值
                if (!App.SelectedQYXX.QYSH.Contains("510000000000002") && !App.SelectedQYXX.QYSH.Contains("510000000000003"))
                {
                    // This test uses Contains, so any tax ID that includes either string leaves
                    // the registered address unset. The legal-representative test above matches
                    // only the whole ID.
                    sb_ybnsr_zzssbbtEntity.QYZCDZ = App.SelectedQYXX.QYZCDZ;
                }
                //激活客户端选择企业信息[2017-02-16],上网零申报的企业不予取值
                if (!App.SelectedQYXX.QYSH.Contains("510000000000002") && !App.SelectedQYXX.QYSH.Contains("510000000000003"))
                {
                    // Same two-ID substring test as the registered address; matching enterprises
                    // get no contact address.
                    sb_ybnsr_zzssbbtEntity.QYLXDZ = App.SelectedQYXX.LXDZ;
                }
                sb_ybnsr_zzssbbtEntity.QYKHYH = App.SelectedQYXX.KHYHMC;
                sb_ybnsr_zzssbbtEntity.QYYHZH = App.SelectedQYXX.YHZH;
                sb_ybnsr_zzssbbtEntity.QYLXDH = App.SelectedQYXX.LXDH;
                //当前人信息
                sb_ybnsr_zzssbbtEntity.GXR = App.loginResultEntity.userEntity.Guid;
                // The update time comes from Common.GetServerDataTime, not the local clock, so
                // stamps agree across clients.
                sb_ybnsr_zzssbbtEntity.GXSJ = Common.GetServerDataTime();
                // TBZT copies the control's filingStatus field as it stands when the save runs.
                sb_ybnsr_zzssbbtEntity.TBZT = filingStatus;
                //增值税申报记录表
                SB_SBJLBEntity sb_sbjlb = new SB_SBJLBEntity();
                // The filing record uses the report key as both its own key and CZWDBH, so it is
                // tied one-to-one to the VAT header built above.
                sb_sbjlb.ZJ = sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ;
                sb_sbjlb.CZWDBH = sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ;
                sb_sbjlb.F_SBZB_ZJ = sb_sbzbEntity.ZJ;
                sb_sbjlb.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sb_sbjlb.NSRSBH = App.SelectedQYXX.QYSH;
                //激活客户端选择企业信息[2017-01-06],指定企业的企业名称不予取值
                if (App.SelectedQYXX.QYSH != "510000000000001")
                {
                    // Same exact-ID exception as the legal representative: that one enterprise
                    // saves the record without a taxpayer name.
                    sb_sbjlb.NSRMC = App.SelectedQYXX.QYMC;
                }
                // The form-type code fills PZZLDM, SBLBDM and the summary's SBBLB, so all three
                // carry the same value.
                sb_sbjlb.PZZLDM = str_ZZS_PZZLDM;
                sb_sbjlb.SBLBDM = str_ZZS_PZZLDM;
                if (!string.IsNullOrEmpty(PeriodStartBox.Text))
                {
                    sb_sbjlb.SSSQQ = Convert.ToDateTime(PeriodStartBox.Text);
                }
                if (!string.IsNullOrEmpty(PeriodEndBox.Text))
                {
                    sb_sbjlb.SSSQZ = Convert.ToDateTime(PeriodEndBox.Text);
                }
                // SBZT is always set to 1, whatever filingStatus holds.
                sb_sbjlb.SBZT = 1;
                // The saver is taken from YHGLGUID, while the header's GXR uses userEntity.Guid;
                // the two user identifiers come from different fields.
                sb_sbjlb.BCR = App.loginResultEntity.YHGLGUID;
                if (!string.IsNullOrEmpty(FilingDateBox.Text))
                {
                    // The save time is filled from the server clock only when a filing date was
                    // entered. Otherwise BCSJ stays at its default.
                    sb_sbjlb.BCSJ = Common.GetServerDataTime();
                }

                // The request carries the summary, the VAT header and the filing record together,
                // and the schedule arrays are added to it below.
                SaveVATGeneralTaxpayerReportEntity _SaveVATGeneralTaxpayerReportEntity = new SaveVATGeneralTaxpayerReportEntity();
                _SaveVATGeneralTaxpayerReportEntity.sb_sbzbEntity = sb_sbzbEntity;
                _SaveVATGeneralTaxpayerReportEntity.sb_ybnsr_zzssbbtEntity = sb_ybnsr_zzssbbtEntity;
                _SaveVATGeneralTaxpayerReportEntity.sb_sbjlb = sb_sbjlb;

                //ReportTemplateToReportOracleEntity
                Dictionary<string, object> _TemplateDic = ReportTemplateToReportOracleEntity(sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ);

                //增值税一般纳税人申报主表

                if (_TemplateDic["VATScheduleMaster_201604"] is List<SB_YBNSR_ZZSSBZBEntity>)
                {
                    // The keys from here down to the product-sales statistics are read without
                    // ContainsKey, so the dictionary must contain each of them. A missing key
                    // throws KeyNotFoundException. A null value or one of another type fails the
                    // is test and leaves that array null in the request.
                    _SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSSBZB = (_TemplateDic["VATScheduleMaster_201604"] as List<SB_YBNSR_ZZSSBZBEntity>).ToArray();
                }

                //SB_YBNSR_ZZSSBFB1 1.本期销售情况明细

                if (_TemplateDic["VATSchedule1"] is List<SB_YBNSR_ZZSSBFB1Entity>)
                {
                    // Each block repeats the same steps: type test, cast, then ToArray. The
                    // request therefore holds array copies, and later changes to the lists do not
                    // affect it.
                    _SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSSBFB1 = (_TemplateDic["VATSchedule1"] as List<SB_YBNSR_ZZSSBFB1Entity>).ToArray();
                }

                //SB_YBNSR_ZZSSBFB201 2.1表 之详细内容

                if (_TemplateDic["VATSchedule2_MX1_201707"] is List<SB_YBNSR_ZZSSBFB201Entity>)
                {
                    // The detail lines of schedule 2 are split over four keys, one per sub-table,
                    // each with its own entity type.
                    _SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSSBFB201 = (_TemplateDic["VATSchedule2_MX1_201707"] as List<SB_YBNSR_ZZSSBFB201Entity>).ToArray();
                }

                //SB_YBNSR_ZZSSBFB202 2.2表 之详细内容

                if (_TemplateDic["VATSchedule2_MX2_201604"] is List<SB_YBNSR_ZZSSBFB202Entity>)
                {
                    _SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSSBFB202 = (_TemplateDic["VATSchedule2_MX2_201604"] as List<SB_YBNSR_ZZSSBFB202Entity>).ToArray();
                }

                //SB_YBNSR_ZZSSBFB203 2.3表 之详细内容

                if (_TemplateDic["VATSchedule2_MX3_201604"] is List<SB_YBNSR_ZZSSBFB203Entity>)
                {
                    _SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSSBFB203 = (_TemplateDic["VATSchedule2_MX3_201604"] as List<SB_YBNSR_ZZSSBFB203Entity>).ToArray();
                }

                //SB_YBNSR_ZZSSBFB204 2.4表 之详细内容

                if (_TemplateDic["VATSchedule2_MX4_201604"] is List<SB_YBNSR_ZZSSBFB204Entity>)
                {
                    _SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSSBFB204 = (_TemplateDic["VATSchedule2_MX4_201604"] as List<SB_YBNSR_ZZSSBFB204Entity>).ToArray();
                }

                //SB_YBNSR_ZZSSBFB3 3.表

                if (_TemplateDic["VATSchedule3_201604"] is List<SB_YBNSR_ZZSSBFB3Entity>)
                {
                    _SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSSBFB3 = (_TemplateDic["VATSchedule3_201604"] as List<SB_YBNSR_ZZSSBFB3Entity>).ToArray();
                }

                //SB_YBNSR_ZZSSBFB4  4.表

                if (_TemplateDic["VATSchedule4_201604"] is List<SB_YBNSR_ZZSSBFB4Entity>)
                {
                    _SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSSBFB4 = (_TemplateDic["VATSchedule4_201604"] as List<SB_YBNSR_ZZSSBFB4Entity>).ToArray();
                }
                //SB_YBNSR_ZZSSBGDZC
                if (_TemplateDic["VATFixedAssets"] is List<SB_YBNSR_ZZSSBGDZCEntity>)
                {
                    // The fixed-asset rows follow the same required-key rule as the schedules
                    // above.
                    _SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSSBGDZC = (_TemplateDic["VATFixedAssets"] as List<SB_YBNSR_ZZSSBGDZCEntity>).ToArray();
                }

                //SB_YBNSR_ZZSYNSEDJQD01

                if (_TemplateDic["VATTaxableDeduction_MX2"] is List<SB_YBNSR_ZZSYNSEDJQD01Entity>)
                {
                    _SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSYNSEDJQD01 = (_TemplateDic["VATTaxableDeduction_MX2"] as List<SB_YBNSR_ZZSYNSEDJQD01Entity>).ToArray();
                }

                //SB_YBNSR_ZZSYNSEDJQD02

                if (_TemplateDic["VATTaxableDeduction_MX3"] is List<SB_YBNSR_ZZSYNSEDJQD02Entity>)
                {
                    _SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSYNSEDJQD02 = (_TemplateDic["VATTaxableDeduction_MX3"] as List<SB_YBNSR_ZZSYNSEDJQD02Entity>).ToArray();
                }

                //SB_YBNSR_ZZSYSFPDKQD

                if (_TemplateDic["VATTransportInvoiceDeduction"] is List<SB_YBNSR_ZZSYSFPDKQDEntity>)
                {
                    _SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSYSFPDKQD = (_TemplateDic["VATTransportInvoiceDeduction"] as List<SB_YBNSR_ZZSYSFPDKQDEntity>).ToArray();
                }

                //SB_YBNSR_ZZSHGWSPZDKQD

                if (_TemplateDic["VATTheCustomsDutyOn"] is List<SB_YBNSR_ZZSHGWSPZDKQDEntity>)
                {
                    _SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSHGWSPZDKQD = (_TemplateDic["VATTheCustomsDutyOn"] as List<SB_YBNSR_ZZSHGWSPZDKQDEntity>).ToArray();
                }

                //SB_YBNSR_ZZSCPYGXCQKMXB

                if (_TemplateDic["VATRefinedOilSalesToSave"] is List<SB_YBNSR_ZZSCPYGXCQKMXBEntity>)
                {
                    _SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSCPYGXCQKMXB = (_TemplateDic["VATRefinedOilSalesToSave"] as List<SB_YBNSR_ZZSCPYGXCQKMXBEntity>).ToArray();
                }

                //SB_YBNSR_BFCPXSTJB

                if (_TemplateDic["VATProductSalesStatistics"] is List<SB_YBNSR_BFCPXSTJBEntity>)
                {
                    // This is the last key that must be present; the blocks after it are optional.
                    _SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_BFCPXSTJB = (_TemplateDic["VATProductSalesStatistics"] as List<SB_YBNSR_BFCPXSTJBEntity>).ToArray();
                }

                //SB_YBNSR_ZZSJMSSBMXB_MX1

                if (_TemplateDic.ContainsKey("VATJSMSSBB_MX1"))
                {
                    // From here on each key is checked with ContainsKey first, so a template that
                    // was not produced simply leaves its request field null.
                    if (_TemplateDic["VATJSMSSBB_MX1"] is List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity>)
                    {
                        _SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSJMSSBMXB_MX1 = (_TemplateDic["VATJSMSSBB_MX1"] as List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity>).ToArray();
                    }
                }

                //SB_YBNSR_ZZSJMSSBMXB_MX2

                if (_TemplateDic.ContainsKey("VATJSMSSBB_MX2"))
                {
                    if (_TemplateDic["VATJSMSSBB_MX2"] is List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity>)
                    {
                        _SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSJMSSBMXB_MX2 = (_TemplateDic["VATJSMSSBB_MX2"] as List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity>).ToArray();
                    }
                }

                //SB_YBNSR_ZZSJMSSBMXB_MX3

                if (_TemplateDic.ContainsKey("VATJSMSSBB_MX3_201604"))
                {
                    if (_TemplateDic["VATJSMSSBB_MX3_201604"] is List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity>)
                    {
                        _SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSJMSSBMXB_MX3 = (_TemplateDic["VATJSMSSBB_MX3_201604"] as List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity>).ToArray();
                    }
                }

                //SB_YBNSR_ZZSDXQYFZJG_MX1

                if (_TemplateDic.ContainsKey("VATDXQYFZJG_MX1"))
                {
                    if (_TemplateDic["VATDXQYFZJG_MX1"] is List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity>)
                    {
                        _SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSDXQYFZJG_MX1 = (_TemplateDic["VATDXQYFZJG_MX1"] as List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity>).ToArray();
                    }
                }

                //SB_YBNSR_ZZSDXQYFZJG_MX2

                if (_TemplateDic.ContainsKey("VATDXQYFZJG_MX2"))
                {
                    if (_TemplateDic["VATDXQYFZJG_MX2"] is List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity>)
                    {
                        _SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSDXQYFZJG_MX2 = (_TemplateDic["VATDXQYFZJG_MX2"] as List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity>).ToArray();
                    }
                }

                //SB_YBNSR_ZZSHZNSQY_ZJGXX  整体转登记为一般纳税人总机构信息

                if (_TemplateDic.ContainsKey("SB_YBNSR_ZZSHZNSQY_ZJGXX"))
                {
                    if (_TemplateDic["SB_YBNSR_ZZSHZNSQY_ZJGXX"] is SB_YBNSR_ZZSHZNSQY_ZJGXXEntity)
                    {
                        // This entry holds a single entity, not a list, so it is assigned directly
                        // without ToArray.
                        _SaveVATGeneralTaxpayerReportEntity.sb_ybnsr_ZZSHZNSQY_ZJGXXEntity = _TemplateDic["SB_YBNSR_ZZSHZNSQY_ZJGXX"] as SB_YBNSR_ZZSHZNSQY_ZJGXXEntity;
                    }
                }

                //SB_YBNSR_ZZSHZNSQY_FZJGXX  整体转登记为一般纳税人分支机构信息

                if (_TemplateDic.ContainsKey("VATHZNSQY_FZJGXX"))
                {
                    if (_TemplateDic["VATHZNSQY_FZJGXX"] is List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity>)
                    {
                        // The branch rows sit under a different key prefix from the head-office
                        // entity above; both keys must match what the builder puts in the
                        // dictionary.
                        _SaveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSHZNSQY_FZJGXX = (_TemplateDic["VATHZNSQY_FZJGXX"] as List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity>).ToArray();
                    }
                }
                if (_TemplateDic.ContainsKey("VATFB5"))
                {
                    if (_TemplateDic["VATFB5"] is List<SB_YBNSR_ZZSSBFB5Entity>)
                    {
                        // The last four optional blocks fill request properties whose names start
                        // with capital "List", unlike the earlier ones.
                        _SaveVATGeneralTaxpayerReportEntity.ListSB_YBNSR_ZZSSBFB5Entity = (_TemplateDic["VATFB5"] as List<SB_YBNSR_ZZSSBFB5Entity>).ToArray();
                    }
                }
                if (_TemplateDic.ContainsKey("VATBQDKJXSEJGMXB"))
                {
                    if (_TemplateDic["VATBQDKJXSEJGMXB"] is List<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity>)
                    {
                        _SaveVATGeneralTaxpayerReportEntity.ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity = (_TemplateDic["VATBQDKJXSEJGMXB"] as List<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity>).ToArray();
                    }
                }
                if (_TemplateDic.ContainsKey("VATTLJSJJNSSBB"))
                {
                    if (_TemplateDic["VATTLJSJJNSSBB"] is List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity>)
                    {
                        _SaveVATGeneralTaxpayerReportEntity.ListSB_YBNSR_ZZSSBTLJSJJNSSBBEntity = (_TemplateDic["VATTLJSJJNSSBB"] as List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity>).ToArray();
                    }
                }

                // This is the final optional schedule; when it is absent, that array stays null in
                // the request.
                if (_TemplateDic.ContainsKey("VATYGZSFFXCSMXB"))
                {
                    if (_TemplateDic["VATYGZSFFXCSMXB"] is List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>)
                    {
                        _SaveVATGeneralTaxpayerReportEntity.ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity = (_TemplateDic["VATYGZSFFXCSMXB"] as List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>).ToArray();
                    }
                }

                #region 根据申请主表主键是否存在来判断是新建还是修改操作

                // sqid is set by one of the two branches below, so it never stays null unless the
                // server returns null.
                string sqid = null;

                if (string.IsNullOrEmpty(reportKey))
                {
                    // true marks a new report; the key generated above is the one the server is
                    // asked to insert.
                    sqid = SaveVATGeneralTaxpayerReport(App.loginResultEntity.userEntity, _SaveVATGeneralTaxpayerReportEntity, true);
                }
                else
                {
                    // false marks an update of the report identified by reportKey.
                    sqid = SaveVATGeneralTaxpayerReport(App.loginResultEntity.userEntity, _SaveVATGeneralTaxpayerReportEntity, false);
                }
                #endregion

                // The caller gets the id string returned by the server.
                return sqid;

            }
            catch (Exception ex)
            {
                // Exceptions are not handled here. They are rethrown to the caller, so a failed
                // parse, a missing template key or a service error all reach whoever called the
                // save.
                throw ex;
            }

        }
        #endregion
    }
}
