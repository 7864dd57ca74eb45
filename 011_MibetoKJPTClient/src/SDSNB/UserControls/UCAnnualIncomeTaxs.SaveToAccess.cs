/*
 * Turns the annual income tax declaration held in this control into entity objects and stores them
 * through BLL save and delete classes, returning the main save's result. SaveReportToAccess reads
 * radios, check boxes, text boxes and date pickers into a header entity and a main entity, then
 * copies detail-row lists from the dictionary returned by ReportTemplateToReportAccessEntity. When
 * the foreign-enterprise tab is visible, that part is saved first. Then any report under the
 * Common.GetApplyKey key is deleted, the full report is saved, and a declaration record is
 * inserted or updated. It relies on declarationNo, voucherTypeCode, taxPeriodStart, taxPeriodEnd,
 * reportStatus, and the selected enterprise and login data on App.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows.Threading;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.MultiLanguage;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using NPOI.XWPF.UserModel;
using NPOI.HSSF.UserModel;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Windows.Automation.Peers;


namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        #region 保存申报表到本地Access数据库
        /// <summary>
        /// Builds and saves the whole report from the current control state and returns the value
        /// given back by UC_SDSNBSaveReportBLL.SaveAnnualIncomeTaxReport. oracleCZWDBH matters only
        /// when the storage location for this control is 3. In that case a non-empty value becomes
        /// the CZWDBH of the foreign-enterprise header, and the declaration record step is skipped;
        /// in every other case it is ignored. The order inside is fixed: the foreign part is saved
        /// first, then the delete runs, then the main save.
        /// </summary>
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            // The catch rethrows every exception, so callers see any failure from the BLL or
            // server calls. Steps that already ran, such as the foreign save or the delete, are
            // not reversed by this method.
            try
            {
                // Looked up by the control's full type name. The result is a nullable int and is
                // compared with 3 in two places below, so a value without HasValue behaves like
                // any value other than 3.
                int? storageLocation = App.dStorageLocation["Mibeto.KJPT.Client.SDSNB.UserControls.UCAnnualIncomeTaxs"];
                #region SB_SBZBEntity实体
                // Header entity. Its ZJ is reused as the ZJ of the main entity and of the foreign
                // header, and as F_SBZB_ZJ of the declaration record.
                UC_SB_SBZBEntity uc_sb_sbzbEntity = new UC_SB_SBZBEntity();
                // The key is built from the enterprise tax number QYSH, voucherTypeCode and
                // taxPeriodEnd. The delete step near the end calls GetApplyKey again with these
                // same three values.
                uc_sb_sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, this.voucherTypeCode, this.taxPeriodEnd);
                // SBBLB carries the same voucherTypeCode that is later written to PZZLDM and
                // SBLBDM of the declaration record.
                uc_sb_sbzbEntity.SBBLB = this.voucherTypeCode;
                #endregion
                // Main-table entity. It receives the fixed flags, one "1"/"0" flag per form, the
                // basic-information fields, and the enterprise, period and update stamps before it
                // is attached to the save aggregate.
                UC_SB_SDSNBABTEntity uc_sb_sdsnbabtEntity = new UC_SB_SDSNBABTEntity();
                uc_sb_sdsnbabtEntity.ZJ = uc_sb_sbzbEntity.ZJ;
                // CZWDBH choice: a new declaration (declarationNo null or empty) takes the header
                // ZJ, and an existing one keeps declarationNo. The summary entity, the template
                // conversion and the declaration record all follow this choice, but the foreign
                // header makes its own choice further down.
                if (string.IsNullOrEmpty(this.declarationNo))
                {
                    // With no declarationNo, the main CZWDBH equals the header ZJ, so for a new
                    // declaration one value identifies both entities.
                    uc_sb_sdsnbabtEntity.CZWDBH = uc_sb_sbzbEntity.ZJ;
                }
                else
                {
                    // An existing declaration keeps its number, so re-saving it leaves CZWDBH
                    // unchanged even though ZJ is recomputed on every call.
                    uc_sb_sdsnbabtEntity.CZWDBH = this.declarationNo;
                }
                uc_sb_sdsnbabtEntity.A000000 = "1";//一般企业纳税人，写死

                uc_sb_sdsnbabtEntity.A100000 = "1";//查账征收，写死

                //企业会计核算
                if (Form101010Radio.IsChecked == true)
                {
                    // Each form flag follows the same rule: "1" only when the radio's IsChecked is
                    // exactly true. Both false and null give "0", because comparing a nullable
                    // bool holding null with true yields false.
                    uc_sb_sdsnbabtEntity.A101010 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A101010 = "0";
                }
                //财务会计制度
                if (Form101020Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A101020 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A101020 = "0";
                }
                //居民企业纳税人基本情况
                if (Form102010Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A102010 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A102010 = "0";
                }
                //非居民企业基本情况
                if (Form102020Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A102020 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A102020 = "0";
                }
                //主要股东及分红情况
                if (Form103000Radio.IsChecked == true)
                {
                    // The A103000 flag does not control whether the M_SB_SDSNBA103000 list is
                    // copied further down. That copy depends only on the dictionary returned by
                    // ReportTemplateToReportAccessEntity.
                    uc_sb_sdsnbabtEntity.A103000 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A103000 = "0";
                }
                //分支机构情况
                if (Form104000Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A104000 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A104000 = "0";
                }
                //收入总额及分类情况
                if (Form105000Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A105000 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A105000 = "0";
                }
                //销售（营业）收入
                if (Form105010Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A105010 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A105010 = "0";
                }
                //其中：主营业务收入
                if (Form105020Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A105020 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A105020 = "0";
                }
                //服务费收入
                if (Form105030Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A105030 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A105030 = "0";
                }
                //其中：其他业务收入
                if (Form105040Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A105040 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A105040 = "0";
                }
                //租金收入
                if (Form105050Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A105050 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A105050 = "0";
                }
                //转让财产收入(A105060 + A105061 + A105062 + A105063 + A105064)
                if (Form105060Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A105060 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A105060 = "0";
                }
                //股权转让所得（A105060 + A105070 + A105071 + A105072 + A105073 + A105080 + A105081 + A105082 + A105083 +A105090 + A105091 + A105092 + A105093 + A105100 + A105110 + A105120）
                if (Form105070Radio.IsChecked == true)
                {
                    // Only the A105070 flag is set here. The lists under M_SB_SDSNBA105070 and
                    // M_SB_SDSNBA105070MX are copied separately, so this radio does not decide
                    // whether those rows are saved.
                    uc_sb_sdsnbabtEntity.A105070 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A105070 = "0";
                }
                //不动产转让所得（A105060 +A105080 + A105081 + A105082 + A105083）
                if (Form105080Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A105080 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A105080 = "0";
                }
                //不动产转让所得（2016A）（A105060 +A105080 +A105081 ）
                if (Form105081Radio.IsChecked == true)
                {
                    // A105081 is read from its own radio, while its detail list uses the key
                    // M_SB_2016SDSNBA105081 rather than the M_SB_SDSNBA prefix used by most keys.
                    uc_sb_sdsnbabtEntity.A105081 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A105081 = "0";
                }
                //债务重组所得（A105060 + A105090 + A105091 + A105092 + A105093）
                if (Form105090Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A105090 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A105090 = "0";
                }
                //股权转让所得（2016A版）（A105060 + A105090 +A105091）
                if (Form105091Radio.IsChecked == true)
                {
                    // A105091 is a single flag, while its detail data arrives in five lists,
                    // M_SB_SDSNBA105091MX1 through MX5, each copied on its own further down.
                    uc_sb_sdsnbabtEntity.A105091 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A105091 = "0";
                }
                //接受捐赠收入
                if (Form105100Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A105100 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A105100 = "0";
                }
                //政府补助收入
                if (Form105110Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A105110 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A105110 = "0";
                }
                //违约金收入（2017A版）
                if (Form105120Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A105120 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A105120 = "0";
                }
                //成本支出情况
                if (Form106000Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A106000 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A106000 = "0";
                }
                //期间费用
                if (Form107010Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A107010 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A107010 = "0";
                }
                //职工薪酬
                if (Form107011Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A107011 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A107011 = "0";
                }
                //限额扣除的费用
                if (Form107012Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A107012 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A107012 = "0";
                }
                //廉租住房的租金实际支出
                if (Form107013Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A107013 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A107013 = "0";
                }
                //合法职工教育经费
                if (Form107014Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A107014 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A107014 = "0";
                }
                //视同销售成本
                if (Form107020Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A107020 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A107020 = "0";
                }
                //准予在当期扣除的呆坏账损失
                if (Form107030Radio.IsChecked == true)
                {
                    // Flag A107030 pairs with the list stored under M_SB_2016SDSNBA107030, whose
                    // key prefix differs from the flag's name.
                    uc_sb_sdsnbabtEntity.A107030 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A107030 = "0";
                }
                //境外所得损失
                if (Form107040Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A107040 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A107040 = "0";
                }
                //特殊重组（键盘输入并计算：A107041）
                if (Form107041Radio.IsChecked == true)
                {
                    // A107041 and A107042 are flags only. Their detail rows come from keys
                    // M_SB_SDSNBA107041 and M_SB_SDSNBA107042 and land in the list properties
                    // ending in MX.
                    uc_sb_sdsnbabtEntity.A107041 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A107041 = "0";
                }
                //一般性重组（键盘输入并计算：A107042）
                if (Form107042Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A107042 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A107042 = "0";
                }
                //非货币性交易增值所得
                if (Form107050Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A107050 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A107050 = "0";
                }
                //纳税调整项目
                if (Form108000Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A108000 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A108000 = "0";
                }
                //一、收入类调整项目
                if (Form108010Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A108010 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A108010 = "0";
                }
                //二、扣除类调整项目
                if (Form108020Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A108020 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A108020 = "0";
                }
                //三、不征税收入、免税收入、减计收入、所得减免等优惠及抵扣应纳税所得额项目
                if (Form108030Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A108030 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A108030 = "0";
                }
                //弥补亏损
                if (Form109000Radio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.A109000 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A109000 = "0";
                }
                //税额抵免优惠
                if (Form109010Radio.IsChecked == true)
                {
                    // Last form flag. Every flag from A101010 through A109010 has an else branch,
                    // so after this point each of them holds "1" or "0" and none is left unset.
                    uc_sb_sdsnbabtEntity.A109010 = "1";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.A109010 = "0";
                }

                #region 以下是企业基础信息表

                uc_sb_sdsnbabtEntity.YXBY1 = this.LegalRepresentativeBox.Text;
                // SelectedDate is a nullable DateTime, and calling ToString on a nullable without
                // a value gives an empty string. An unpicked date is therefore stored as "" here,
                // not null. A picked date uses the current culture's default format, unlike the
                // fixed yyyy-MM-dd HH:mm:ss pattern used for the certificate dates further down.
                uc_sb_sdsnbabtEntity.YXBY2 = this.A000000SBRQ.SelectedDate.ToString();
                uc_sb_sdsnbabtEntity.YXBY3 = this.A000000TBRQ.SelectedDate.ToString();

                // SelectedIndex is the zero-based position of the chosen item and -1 when nothing
                // is chosen. This field therefore stores text such as "-1", "0" or "1", not the
                // item's content.
                uc_sb_sdsnbabtEntity.A000000SBLX = this.A000000SBLX.SelectedIndex.ToString();
                // Text boxes in this group are copied as typed, with no Trim and no conversion of
                // empty to null. The registered capital and certificate fields below differ: they
                // trim and store null when empty.
                uc_sb_sdsnbabtEntity.A000000DLJBR = this.A000000DLJBR.Text;
                uc_sb_sdsnbabtEntity.A000000DLJBRZYZJHM = this.A000000DLJBRZYZJHM.Text;

                // Same nullable-date rule as YXBY2: an empty string when no date is chosen,
                // otherwise the culture-dependent default format.
                uc_sb_sdsnbabtEntity.A000000DLSBRQ = this.A000000DLSBRQ.SelectedDate.ToString();

                uc_sb_sdsnbabtEntity.A000000SLR = this.A000000SLR.Text;
                uc_sb_sdsnbabtEntity.A000000SLRQ = this.A000000SLRQ.SelectedDate.ToString();
                uc_sb_sdsnbabtEntity.A000000SLSWJG = this.A000000SLSWJG.Text;

                uc_sb_sdsnbabtEntity.KJZGXM = this.ChiefAccountantBox.Text;

                // SBLX on the main entity is "0" only for an original declaration; any other state
                // stores null rather than a second code. The separate A000000SBLX field above
                // keeps the combo box index.
                if (OriginalDeclarationRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SBLX = "0";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.SBLX = null;
                }
                // Three radios map to "1", "2" and "0". There is no final else, so with none
                // checked HZNSQY101 keeps whatever value the new entity started with.
                if (ConsolidatedTaxpayerYesRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.HZNSQY101 = "1";
                }
                else if (BranchAllocationRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.HZNSQY101 = "2";
                }
                else if (A000000_101_NOT.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.HZNSQY101 = "0";
                }

                // ZCZB102, CYRS104 and ZCZE105 are trimmed but kept as strings, and no parsing or
                // range check happens here. For example, " 500 " is saved as "500", and a
                // non-numeric entry is saved as typed.
                if (!string.IsNullOrEmpty(RegisteredCapitalBox.Text))
                {
                    uc_sb_sdsnbabtEntity.ZCZB102 = RegisteredCapitalBox.Text.Trim();
                }
                else
                {
                    uc_sb_sdsnbabtEntity.ZCZB102 = null;
                }

                // Unlike the neighbouring boxes, this value is not trimmed, so leading or trailing
                // spaces are kept when the box is non-empty.
                if (!string.IsNullOrEmpty(txtA000000_103_SSHYMXDM.Text))
                {
                    uc_sb_sdsnbabtEntity.SSHYMXDM103 = txtA000000_103_SSHYMXDM.Text;
                }
                else
                {
                    uc_sb_sdsnbabtEntity.SSHYMXDM103 = null;
                }

                if (!string.IsNullOrEmpty(txtA000000_104_CYRS.Text))
                {
                    uc_sb_sdsnbabtEntity.CYRS104 = txtA000000_104_CYRS.Text.Trim();
                }
                else
                {
                    uc_sb_sdsnbabtEntity.CYRS104 = null;
                }

                if (!string.IsNullOrEmpty(txtA000000_105_ZCZE.Text))
                {
                    uc_sb_sdsnbabtEntity.ZCZE105 = txtA000000_105_ZCZE.Text.Trim();
                }
                else
                {
                    uc_sb_sdsnbabtEntity.ZCZE105 = null;
                }

                // Yes/no radio pairs like this one produce "1", "0", or null when neither is
                // checked, so an unanswered question stays distinguishable from "no".
                if (OffshoreChineseControlledYesRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.JWZZKGJMQY106 = "1";
                }
                else if (OffshoreChineseControlledNoRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.JWZZKGJMQY106 = "0";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.JWZZKGJMQY106 = null;
                }

                if (RestrictedIndustryYesRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.CSGJFXZHJZHY107 = "1";
                }
                else if (RestrictedIndustryNoRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.CSGJFXZHJZHY107 = "0";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.CSGJFXZHJZHY107 = null;
                }

                if (OffshoreRelatedTradeYesRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.JWGLJY108 = "1";
                }
                else if (OffshoreRelatedTradeNoRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.JWGLJY108 = "0";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.JWGLJY108 = null;
                }
                // Three-way mapping with its own code order: ListedCompanyYesRadio gives "0",
                // ListedCompanyOverseasRadio gives "1", rbA000000_109_NOTSSGS gives "2", and none
                // checked gives null. Anything reading SSGS109 must use this mapping, which
                // differs from the yes = "1" pattern of the pairs above.
                if (ListedCompanyYesRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SSGS109 = "0";
                }
                else if (ListedCompanyOverseasRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SSGS109 = "1";
                }
                else if (rbA000000_109_NOTSSGS.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SSGS109 = "2";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.SSGS109 = null;
                }

                // The first checked radio in this chain decides the code, so if several were
                // somehow checked, only the earliest in this order counts. Each radio maps to a
                // two-digit string, for example SmallEnterpriseStandardRadio to "20" and
                // OtherAccountingRulesRadio to "99". No selection gives null.
                if (GeneralEnterpriseStandardRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "51";
                }
                else if (BankStandardRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "52";
                }
                else if (SecuritiesStandardRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "53";
                }
                else if (InsuranceStandardRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "54";
                }
                else if (GuaranteeStandardRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "55";
                }
                else if (EnterpriseAccountingRulesRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "10";
                }
                else if (SmallEnterpriseStandardRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "20";
                }
                else if (PublicInstitutionRulesRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "41";
                }
                else if (ScientificInstitutionRulesRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "42";
                }
                else if (HospitalAccountingRulesRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "43";
                }
                else if (UniversityAccountingRulesRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "44";
                }
                else if (SchoolAccountingRulesRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "45";
                }
                else if (ProductionCooperativeRulesRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "46";
                }
                else if (NonProfitOrgRulesRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "60";
                }
                else if (VillageCollectiveRulesRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "70";
                }
                else if (ForestryCooperativeRulesRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "80";
                }
                else if (OtherAccountingRulesRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "99";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.SYDKJZZHKJZD201 = null;
                }

                // Archive location and accounting software are copied untrimmed when non-empty and
                // set to null when empty.
                if (!string.IsNullOrEmpty(txtA000000_202_KJDACFD.Text))
                {
                    uc_sb_sdsnbabtEntity.KJDACFD202 = txtA000000_202_KJDACFD.Text;
                }
                else
                {
                    uc_sb_sdsnbabtEntity.KJDACFD202 = null;
                }

                if (!string.IsNullOrEmpty(AccountingSoftwareBox.Text))
                {
                    uc_sb_sdsnbabtEntity.KJHSRJ203 = AccountingSoftwareBox.Text;
                }
                else
                {
                    uc_sb_sdsnbabtEntity.KJHSRJ203 = null;
                }

                // Two radios give "1" or "0", with no else branch, so with neither checked
                // JZBWB204 keeps the new entity's initial value. KJZCHGJSFSSBH205 just below
                // follows the same pattern.
                if (RmbFunctionalCurrencyRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.JZBWB204 = "1";
                }
                else if (rbA000000_204_NORMB.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.JZBWB204 = "0";
                }

                if (PolicyChangeYesRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.KJZCHGJSFSSBH205 = "1";
                }
                else if (PolicyChangeNoRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.KJZCHGJSFSSBH205 = "0";
                }

                // Multi-select field: each checked box appends its code plus a "|" separator.
                // Appending to a null string works because C# treats null as empty in
                // concatenation, so the first append yields "01|". With the straight-line and
                // double-declining boxes checked, the value becomes "01|03|" and is trimmed to
                // "01|03" below.
                if (DepreciationStraightLineCheck.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.GDZCZJFF206 += "01|";
                }
                if (DepreciationWorkingHoursCheck.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.GDZCZJFF206 += "02|";
                }
                if (DepreciationDoubleDecliningCheck.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.GDZCZJFF206 += "03|";
                }
                if (DepreciationSumOfYearsCheck.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.GDZCZJFF206 += "04|";
                }
                if (DepreciationOtherCheck.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.GDZCZJFF206 += "09|";
                }
                // The trailing separator is removed only when something was appended. The guard
                // keeps Substring from running on a null value, where reading Length would throw,
                // or on an empty one, where a length of -1 would throw.
                if (!string.IsNullOrEmpty(uc_sb_sdsnbabtEntity.GDZCZJFF206))
                {
                    //去掉最后一个“|”
                    uc_sb_sdsnbabtEntity.GDZCZJFF206 = uc_sb_sdsnbabtEntity.GDZCZJFF206.Substring(0, uc_sb_sdsnbabtEntity.GDZCZJFF206.Length - 1);
                }
                // Same append-and-trim scheme for inventory cost methods, in the fixed order 01 to
                // 07 and then 99. For instance, FIFO plus standard cost gives "01|06" after
                // trimming. The order of codes always follows the order of these checks, not the
                // order in which the user ticked the boxes.
                if (InventoryFifoCheck.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.CHCBJSFF207 += "01|";
                }
                if (InventoryMovingAverageCheck.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.CHCBJSFF207 += "02|";
                }
                if (InventoryPeriodicAverageCheck.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.CHCBJSFF207 += "03|";
                }
                if (InventorySpecificIdentificationCheck.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.CHCBJSFF207 += "04|";
                }
                if (InventoryRetailMethodCheck.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.CHCBJSFF207 += "05|";
                }
                if (InventoryStandardCostCheck.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.CHCBJSFF207 += "06|";
                }
                if (InventoryPlanCostCheck.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.CHCBJSFF207 += "07|";
                }
                if (InventoryOtherCheck.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.CHCBJSFF207 += "99|";
                }

                if (!string.IsNullOrEmpty(uc_sb_sdsnbabtEntity.CHCBJSFF207))
                {
                    //去掉最后一个“|”
                    uc_sb_sdsnbabtEntity.CHCBJSFF207 = uc_sb_sdsnbabtEntity.CHCBJSFF207.Substring(0, uc_sb_sdsnbabtEntity.CHCBJSFF207.Length - 1);
                }

                // Two-way choice with null for no selection: "1" for the aging radio, "2" for
                // direct write-off.
                if (AllowanceAgingRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.HZSSHSFF208 = "1";
                }
                else if (AllowanceDirectWriteOffRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.HZSSHSFF208 = "2";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.HZSSHSFF208 = null;
                }

                // Codes "1", "2" and "9", with null when none is checked; the third option maps to
                // "9", not "3".
                if (TaxAccrualRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SDSKJHSFF209 = "1";
                }
                else if (TaxBalanceSheetRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SDSKJHSFF209 = "2";
                }
                else if (TaxOtherRadio.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SDSKJHSFF209 = "9";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.SDSKJHSFF209 = null;
                }

                // Certificate number: trimmed when present, otherwise null.
                if (!string.IsNullOrEmpty(this.EnterpriseCertificateNoBox.Text))
                {
                    uc_sb_sdsnbabtEntity.GXJSQYZSBH = this.EnterpriseCertificateNoBox.Text.Trim();
                }
                else
                {
                    uc_sb_sdsnbabtEntity.GXJSQYZSBH = null;
                }
                // Certificate dates use the fixed yyyy-MM-dd HH:mm:ss pattern; a picker holding
                // only a date yields a time part of 00:00:00. An unpicked date gives null here,
                // not the empty string stored for YXBY2.
                if (this.EnterpriseCertificateStartDate.SelectedDate != null)
                {
                    uc_sb_sdsnbabtEntity.GXJSQYZSQDSJ = this.EnterpriseCertificateStartDate.SelectedDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    uc_sb_sdsnbabtEntity.GXJSQYZSQDSJ = null;
                }
                if (!string.IsNullOrEmpty(this.EnterpriseSourceTextBox.Text))
                {
                    uc_sb_sdsnbabtEntity.CPFWSYGDDFW = this.EnterpriseSourceTextBox.Text.Trim();
                }
                else
                {
                    uc_sb_sdsnbabtEntity.CPFWSYGDDFW = null;
                }

                // The three yes/no groups from here on use the same "1"/"0"/null mapping as the
                // earlier pairs.
                if (RadioDisasterReliefYes.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SFFSZDAQZLSG = "1";
                }
                else if (RadioDisasterReliefNo.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SFFSZDAQZLSG = "0";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.SFFSZDAQZLSG = null;
                }

                if (RadioPovertyReliefYes.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SDYHJDWFWGXW = "1";
                }
                else if (RadioPovertyReliefNo.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SDYHJDWFWGXW = "0";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.SDYHJDWFWGXW = null;
                }

                if (RadioDonationYes.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SFFSTPSXW = "1";
                }
                else if (RadioDonationNo.IsChecked == true)
                {
                    uc_sb_sdsnbabtEntity.SFFSTPSXW = "0";
                }
                else
                {
                    uc_sb_sdsnbabtEntity.SFFSTPSXW = null;
                }

                // This check compares Text with null, not with the empty string, so an empty box
                // stores "" in QYCLRQ. The IsNullOrEmpty checks used for most other text fields
                // store null instead.
                if (EffectiveDateText.Text != null)
                {
                    uc_sb_sdsnbabtEntity.QYCLRQ = EffectiveDateText.Text;
                }
                else
                {
                    uc_sb_sdsnbabtEntity.QYCLRQ = null;
                }

                // Same fixed date pattern as GXJSQYZSQDSJ, with null when no date is picked.
                if (this.EnterpriseCertificateDate.SelectedDate != null)
                {
                    uc_sb_sdsnbabtEntity.RJQYZSQDRQ = this.EnterpriseCertificateDate.SelectedDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    uc_sb_sdsnbabtEntity.RJQYZSQDRQ = null;
                }
                // The certificate and recognition numbers from here down to JCDLSJQYRDZSBH are all
                // trimmed when non-empty and stored as null when empty.
                if (!string.IsNullOrEmpty(this.EnterpriseRecognitionNoBox.Text))
                {
                    uc_sb_sdsnbabtEntity.RJQYRDZSBH = this.EnterpriseRecognitionNoBox.Text.Trim();
                }
                else
                {
                    uc_sb_sdsnbabtEntity.RJQYRDZSBH = null;
                }
                if (!string.IsNullOrEmpty(this.ProductRecordNoBox.Text))
                {
                    uc_sb_sdsnbabtEntity.RJCPDJZSBH = this.ProductRecordNoBox.Text.Trim();
                }
                else
                {
                    uc_sb_sdsnbabtEntity.RJCPDJZSBH = null;
                }
                if (!string.IsNullOrEmpty(this.SoftwareRecognitionNoBox.Text))
                {
                    uc_sb_sdsnbabtEntity.JSJXXXTJCZZDJRDZSBH = this.SoftwareRecognitionNoBox.Text.Trim();
                }
                else
                {
                    uc_sb_sdsnbabtEntity.JSJXXXTJCZZDJRDZSBH = null;
                }
                if (!string.IsNullOrEmpty(this.IntegratedCircuitEnterpriseBox.Text))
                {
                    uc_sb_sdsnbabtEntity.JCDLSCQYRDWH = this.IntegratedCircuitEnterpriseBox.Text.Trim();
                }
                else
                {
                    uc_sb_sdsnbabtEntity.JCDLSCQYRDWH = null;
                }
                if (!string.IsNullOrEmpty(this.IntegratedCircuitRecognitionNoBox.Text))
                {
                    uc_sb_sdsnbabtEntity.JCDLSJQYRDZSBH = this.IntegratedCircuitRecognitionNoBox.Text.Trim();
                }
                else
                {
                    uc_sb_sdsnbabtEntity.JCDLSJQYRDZSBH = null;
                }

                // ZJGMC takes the displayed taxpayer name as is, with no empty check or trimming.
                uc_sb_sdsnbabtEntity.ZJGMC = this.TaxpayerNameText.Text;


                #endregion


                // QYSH and QYMC come from the enterprise currently selected in App, so the report
                // is tied to that selection at save time rather than to anything typed in this
                // form.
                uc_sb_sdsnbabtEntity.QYSH = App.SelectedQYXX.QYSH;
                uc_sb_sdsnbabtEntity.QYMC = App.SelectedQYXX.QYMC;
                // Period bounds are stored as text in the fixed yyyy-MM-dd HH:mm:ss pattern, while
                // the declaration record below receives the same two values as DateTime.
                uc_sb_sdsnbabtEntity.SSKSSJ = this.taxPeriodStart.ToString("yyyy-MM-dd HH:mm:ss");
                uc_sb_sdsnbabtEntity.SSJSRQ = this.taxPeriodEnd.ToString("yyyy-MM-dd HH:mm:ss");
                uc_sb_sdsnbabtEntity.GXR = App.loginResultEntity.userEntity.Guid;
                // The update time comes from Common.GetServerDataTime rather than the local clock.
                // The foreign header and the declaration record each make their own call, so the
                // three stamps come from separate reads.
                uc_sb_sdsnbabtEntity.GXSJ = Common.GetServerDataTime().ToString("yyyy-MM-dd HH:mm:ss");
                // TBZT copies reportStatus; the foreign header receives the same value.
                uc_sb_sdsnbabtEntity.TBZT = this.reportStatus;

                // Converts the report templates into a dictionary keyed by table name, whose
                // values are lists of row entities. CZWDBH is passed in, so its choice must be
                // settled before this call. Every detail list attached below, including the two
                // foreign lists, is taken from this one dictionary.
                Dictionary<string, object> reportTemplateToReportAccessEntity = this.ReportTemplateToReportAccessEntity(uc_sb_sdsnbabtEntity.CZWDBH);

                #region 构造保存报表实体UC_SaveAnnualIncomeTaxReportEntity
                // Aggregate passed to the main save. It holds the header and main entities, an
                // optional summary entity and the detail lists.
                UC_SaveAnnualIncomeTaxReportEntity uc_SaveAnnualIncomeTaxReportEntity = new UC_SaveAnnualIncomeTaxReportEntity();

                #region 中间股东实体
                // The summary entity is built only when summaryInfoTab is visible. Otherwise
                // UC_SB_SDSNBAHZNSYBAYHXXQDBT is never assigned on the aggregate.
                if (this.summaryInfoTab.Visibility == Visibility.Visible)
                {
                    UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity uc_sb_sdsnbaZJGXXEntity = new UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity();
                    // Both ZJ and CZWDBH take the main entity's CZWDBH, so this entity follows the
                    // main entity's choice between the header ZJ and declarationNo.
                    uc_sb_sdsnbaZJGXXEntity.ZJ = uc_sb_sdsnbabtEntity.CZWDBH;
                    uc_sb_sdsnbaZJGXXEntity.CZWDBH = uc_sb_sdsnbabtEntity.CZWDBH;
                    // Summary fields are copied from their text boxes untrimmed, and empty boxes
                    // store the empty string.
                    uc_sb_sdsnbaZJGXXEntity.NSRMC = this.txtZJGNSRMC.Text;
                    uc_sb_sdsnbaZJGXXEntity.NSRSBH = this.txtZJGNSRSBH.Text;
                    uc_sb_sdsnbaZJGXXEntity.JBR = this.txtjbr.Text;
                    uc_sb_sdsnbaZJGXXEntity.LXDH = this.txtzjglxdh.Text;
                    uc_SaveAnnualIncomeTaxReportEntity.UC_SB_SDSNBAHZNSYBAYHXXQDBT = uc_sb_sdsnbaZJGXXEntity;
                }
                #endregion

                // Header and main entity are attached after the summary block. Nothing in this
                // aggregate is written until the main save near the end, so the assignment order
                // here has no effect.
                uc_SaveAnnualIncomeTaxReportEntity.uc_sb_sbzbEntity = uc_sb_sbzbEntity;
                uc_SaveAnnualIncomeTaxReportEntity.uc_sb_sdsnbabtEntity = uc_sb_sdsnbabtEntity;

                #region 报表明细
                // Every detail block below follows one rule: a list is attached only when its key
                // exists and the stored object is a List of the exact entity type expected. A
                // missing key or a value of another type leaves that property unset without any
                // error, so renaming a key or changing a type on the producing side drops those
                // rows from the save.
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA000000MX1")
                    && reportTemplateToReportAccessEntity["M_SB_SDSNBA000000MX1"] is List<UC_SB_SDSNBA000000MX1Entity>)
                {
                    // The as cast cannot yield null here, because the is test above already passed
                    // for the same key.
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA000000MX1 = reportTemplateToReportAccessEntity["M_SB_SDSNBA000000MX1"] as List<UC_SB_SDSNBA000000MX1Entity>;
                }
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA000000MX2")
                    && reportTemplateToReportAccessEntity["M_SB_SDSNBA000000MX2"] is List<UC_SB_SDSNBA000000MX2Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA000000MX2 = reportTemplateToReportAccessEntity["M_SB_SDSNBA000000MX2"] as List<UC_SB_SDSNBA000000MX2Entity>;
                }

                //居民企业纳税人基本情况
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA100000")
                    && reportTemplateToReportAccessEntity["M_SB_SDSNBA100000"] is List<UC_SB_SDSNBA100000Entity>)
                {
                    // Rows under M_SB_SDSNBA100000 are copied whenever present; the matching
                    // A100000 flag was fixed to "1" above rather than read from a radio.
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA100000 = reportTemplateToReportAccessEntity["M_SB_SDSNBA100000"] as List<UC_SB_SDSNBA100000Entity>;
                }

                //企业会计核算
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA101010") && reportTemplateToReportAccessEntity["M_SB_SDSNBA101010"] is List<UC_SB_SDSNBA101010Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA101010 = reportTemplateToReportAccessEntity["M_SB_SDSNBA101010"] as List<UC_SB_SDSNBA101010Entity>;
                }

                //财务会计制度
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA101020")
                        && reportTemplateToReportAccessEntity["M_SB_SDSNBA101020"] is List<UC_SB_SDSNBA101020Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA101020 = reportTemplateToReportAccessEntity["M_SB_SDSNBA101020"] as List<UC_SB_SDSNBA101020Entity>;
                }

                //居民企业纳税人基本情况
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA102010") && reportTemplateToReportAccessEntity["M_SB_SDSNBA102010"] is List<UC_SB_SDSNBA102010Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA102010 = reportTemplateToReportAccessEntity["M_SB_SDSNBA102010"] as List<UC_SB_SDSNBA102010Entity>;
                }

                //非居民企业基本情况
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA102020") && reportTemplateToReportAccessEntity["M_SB_SDSNBA102020"] is List<UC_SB_SDSNBA102020Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA102020 = reportTemplateToReportAccessEntity["M_SB_SDSNBA102020"] as List<UC_SB_SDSNBA102020Entity>;
                }

                //主要股东及分红情况（明细）
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA103000") && reportTemplateToReportAccessEntity["M_SB_SDSNBA103000"] is List<UC_SB_SDSNBA103000Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA103000 = reportTemplateToReportAccessEntity["M_SB_SDSNBA103000"] as List<UC_SB_SDSNBA103000Entity>;
                }

                //分支机构情况（明细）
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA104000") && reportTemplateToReportAccessEntity["M_SB_SDSNBA104000"] is List<UC_SB_SDSNBA104000Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA104000 = reportTemplateToReportAccessEntity["M_SB_SDSNBA104000"] as List<UC_SB_SDSNBA104000Entity>;
                }

                //收入总额及分类情况
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA105000")
                    && reportTemplateToReportAccessEntity["M_SB_SDSNBA105000"] is List<UC_SB_SDSNBA105000Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA105000 = reportTemplateToReportAccessEntity["M_SB_SDSNBA105000"] as List<UC_SB_SDSNBA105000Entity>;
                }
                //销售（营业）收入
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA105010")
                    && reportTemplateToReportAccessEntity["M_SB_SDSNBA105010"] is List<UC_SB_SDSNBA105010Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA105010 = reportTemplateToReportAccessEntity["M_SB_SDSNBA105010"] as List<UC_SB_SDSNBA105010Entity>;
                }
                //其中：主营业务收入
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA105020")
                    && reportTemplateToReportAccessEntity["M_SB_SDSNBA105020"] is List<UC_SB_SDSNBA105020Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA105020 = reportTemplateToReportAccessEntity["M_SB_SDSNBA105020"] as List<UC_SB_SDSNBA105020Entity>;
                }
                //服务费收入
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA105030")
                    && reportTemplateToReportAccessEntity["M_SB_SDSNBA105030"] is List<UC_SB_SDSNBA105030Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA105030 = reportTemplateToReportAccessEntity["M_SB_SDSNBA105030"] as List<UC_SB_SDSNBA105030Entity>;
                }
                //其中：其他业务收入
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA105040")
                    && reportTemplateToReportAccessEntity["M_SB_SDSNBA105040"] is List<UC_SB_SDSNBA105040Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA105040 = reportTemplateToReportAccessEntity["M_SB_SDSNBA105040"] as List<UC_SB_SDSNBA105040Entity>;
                }
                //租金收入
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA105050")
                    && reportTemplateToReportAccessEntity["M_SB_SDSNBA105050"] is List<UC_SB_SDSNBA105050Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA105050 = reportTemplateToReportAccessEntity["M_SB_SDSNBA105050"] as List<UC_SB_SDSNBA105050Entity>;
                }
                //转让财产收入
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA105060")
                    && reportTemplateToReportAccessEntity["M_SB_SDSNBA105060"] is List<UC_SB_SDSNBA105060Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA105060 = reportTemplateToReportAccessEntity["M_SB_SDSNBA105060"] as List<UC_SB_SDSNBA105060Entity>;
                }
                //股权转让所得
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA105070")
                    && reportTemplateToReportAccessEntity["M_SB_SDSNBA105070"] is List<UC_SB_SDSNBA105070Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA105070 = reportTemplateToReportAccessEntity["M_SB_SDSNBA105070"] as List<UC_SB_SDSNBA105070Entity>;
                }
                // A second list for the same form: rows under M_SB_SDSNBA105070MX are copied
                // independently of the main A105070 list, so either may be present without the
                // other.
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA105070MX")
                    && reportTemplateToReportAccessEntity["M_SB_SDSNBA105070MX"] is List<UC_SB_SDSNBA105070MXEntity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA105070MX = reportTemplateToReportAccessEntity["M_SB_SDSNBA105070MX"] as List<UC_SB_SDSNBA105070MXEntity>;
                }

                //不动产转让所得
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA105080")
                    && reportTemplateToReportAccessEntity["M_SB_SDSNBA105080"] is List<UC_SB_SDSNBA105080Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA105080 = reportTemplateToReportAccessEntity["M_SB_SDSNBA105080"] as List<UC_SB_SDSNBA105080Entity>;
                }
                //不动产转让所得（2016A）
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_2016SDSNBA105081")
                    && reportTemplateToReportAccessEntity["M_SB_2016SDSNBA105081"] is List<UC_SB_2016SDSNBA105081Entity>)
                {
                    // Both the key and the entity type carry the 2016 prefix here, unlike most
                    // neighbouring blocks.
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_2016SDSNBA105081 = reportTemplateToReportAccessEntity["M_SB_2016SDSNBA105081"] as List<UC_SB_2016SDSNBA105081Entity>;
                }
                //债务重组所得
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA105090")
                    && reportTemplateToReportAccessEntity["M_SB_SDSNBA105090"] is List<UC_SB_SDSNBA105090Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA105090 = reportTemplateToReportAccessEntity["M_SB_SDSNBA105090"] as List<UC_SB_SDSNBA105090Entity>;
                }
                //股权转让所得（2016A版）
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA105091MX1") && reportTemplateToReportAccessEntity["M_SB_SDSNBA105091MX1"] is List<UC_SB_SDSNBA105091MX1Entity>)
                {
                    // The five MX lists for A105091 are copied one by one, so any subset of them
                    // may end up attached.
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA105091MX1 = reportTemplateToReportAccessEntity["M_SB_SDSNBA105091MX1"] as List<UC_SB_SDSNBA105091MX1Entity>;
                }
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA105091MX2") && reportTemplateToReportAccessEntity["M_SB_SDSNBA105091MX2"] is List<UC_SB_SDSNBA105091MX2Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA105091MX2 = reportTemplateToReportAccessEntity["M_SB_SDSNBA105091MX2"] as List<UC_SB_SDSNBA105091MX2Entity>;
                }
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA105091MX3") && reportTemplateToReportAccessEntity["M_SB_SDSNBA105091MX3"] is List<UC_SB_SDSNBA105091MX3Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA105091MX3 = reportTemplateToReportAccessEntity["M_SB_SDSNBA105091MX3"] as List<UC_SB_SDSNBA105091MX3Entity>;
                }
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA105091MX4") && reportTemplateToReportAccessEntity["M_SB_SDSNBA105091MX4"] is List<UC_SB_SDSNBA105091MX4Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA105091MX4 = reportTemplateToReportAccessEntity["M_SB_SDSNBA105091MX4"] as List<UC_SB_SDSNBA105091MX4Entity>;
                }
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA105091MX5") && reportTemplateToReportAccessEntity["M_SB_SDSNBA105091MX5"] is List<UC_SB_SDSNBA105091MX5Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA105091MX5 = reportTemplateToReportAccessEntity["M_SB_SDSNBA105091MX5"] as List<UC_SB_SDSNBA105091MX5Entity>;
                }

                //接受捐赠收入
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA105100")
                    && reportTemplateToReportAccessEntity["M_SB_SDSNBA105100"] is List<UC_SB_SDSNBA105100Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA105100 = reportTemplateToReportAccessEntity["M_SB_SDSNBA105100"] as List<UC_SB_SDSNBA105100Entity>;
                }
                //政府补助收入
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA105110")
                    && reportTemplateToReportAccessEntity["M_SB_SDSNBA105110"] is List<UC_SB_SDSNBA105110Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA105110 = reportTemplateToReportAccessEntity["M_SB_SDSNBA105110"] as List<UC_SB_SDSNBA105110Entity>;
                }
                //违约金收入（2017A版）
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA105120")
                    && reportTemplateToReportAccessEntity["M_SB_SDSNBA105120"] is List<UC_SB_SDSNBA105120Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA105120 = reportTemplateToReportAccessEntity["M_SB_SDSNBA105120"] as List<UC_SB_SDSNBA105120Entity>;
                }
                //成本支出情况
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA106000")
                    && reportTemplateToReportAccessEntity["M_SB_SDSNBA106000"] is List<UC_SB_SDSNBA106000Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA106000 = reportTemplateToReportAccessEntity["M_SB_SDSNBA106000"] as List<UC_SB_SDSNBA106000Entity>;
                }
                //期间费用
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA107010")
                    && reportTemplateToReportAccessEntity["M_SB_SDSNBA107010"] is List<UC_SB_SDSNBA107010Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA107010 = reportTemplateToReportAccessEntity["M_SB_SDSNBA107010"] as List<UC_SB_SDSNBA107010Entity>;
                }
                //职工薪酬
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA107011")
                   && reportTemplateToReportAccessEntity["M_SB_SDSNBA107011"] is List<UC_SB_SDSNBA107011Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA107011 = reportTemplateToReportAccessEntity["M_SB_SDSNBA107011"] as List<UC_SB_SDSNBA107011Entity>;
                }
                //限额扣除的费用
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA107012")
                   && reportTemplateToReportAccessEntity["M_SB_SDSNBA107012"] is List<UC_SB_SDSNBA107012Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA107012 = reportTemplateToReportAccessEntity["M_SB_SDSNBA107012"] as List<UC_SB_SDSNBA107012Entity>;
                }
                //廉租住房的租金实际支出
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA107013")
                     && reportTemplateToReportAccessEntity["M_SB_SDSNBA107013"] is List<UC_SB_SDSNBA107013Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA107013 = reportTemplateToReportAccessEntity["M_SB_SDSNBA107013"] as List<UC_SB_SDSNBA107013Entity>;
                }

                //合法职工教育经费
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA107014")
                 && reportTemplateToReportAccessEntity["M_SB_SDSNBA107014"] is List<UC_SB_SDSNBA107014Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA107014 = reportTemplateToReportAccessEntity["M_SB_SDSNBA107014"] as List<UC_SB_SDSNBA107014Entity>;
                }
                //视同销售成本
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA107020") && reportTemplateToReportAccessEntity["M_SB_SDSNBA107020"] is List<UC_SB_SDSNBA107020Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA107020 = reportTemplateToReportAccessEntity["M_SB_SDSNBA107020"] as List<UC_SB_SDSNBA107020Entity>;
                }
                //准予在当期扣除的呆坏账损失
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_2016SDSNBA107030")
                    && reportTemplateToReportAccessEntity["M_SB_2016SDSNBA107030"] is List<UC_SB_SDSNBA107030Entity>)
                {
                    // Key and property names differ here: rows stored under M_SB_2016SDSNBA107030
                    // land in listUC_SB_SDSNBA107030, and the same holds for M_SB_2016SDSNBA107040
                    // just below.
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA107030 = reportTemplateToReportAccessEntity["M_SB_2016SDSNBA107030"] as List<UC_SB_SDSNBA107030Entity>;
                }
                //境外所得损失（键盘输入并计算：当年亏损企业选填，否则为主表相关行的相加）
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_2016SDSNBA107040")
                    && reportTemplateToReportAccessEntity["M_SB_2016SDSNBA107040"] is List<UC_SB_SDSNBA107040Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA107040 = reportTemplateToReportAccessEntity["M_SB_2016SDSNBA107040"] as List<UC_SB_SDSNBA107040Entity>;
                }
                //特殊重组（键盘输入并计算：A107041）
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA107041") && reportTemplateToReportAccessEntity["M_SB_SDSNBA107041"] is List<UC_SB_SDSNBA107041MXEntity>)
                {
                    // Key M_SB_SDSNBA107041 holds MX entities and fills listUC_SB_SDSNBA107041MX;
                    // A107042 below uses the same pairing.
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA107041MX = reportTemplateToReportAccessEntity["M_SB_SDSNBA107041"] as List<UC_SB_SDSNBA107041MXEntity>;
                }
                //一般性重组（键盘输入并计算：A107042）
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA107042") && reportTemplateToReportAccessEntity["M_SB_SDSNBA107042"] is List<UC_SB_SDSNBA107042MXEntity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA107042MX = reportTemplateToReportAccessEntity["M_SB_SDSNBA107042"] as List<UC_SB_SDSNBA107042MXEntity>;
                }
                //非货币性交易增值所得
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA107050") && reportTemplateToReportAccessEntity["M_SB_SDSNBA107050"] is List<UC_SB_SDSNBA107050Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA107050 = reportTemplateToReportAccessEntity["M_SB_SDSNBA107050"] as List<UC_SB_SDSNBA107050Entity>;
                }
                //纳税调整项目
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA108000") && reportTemplateToReportAccessEntity["M_SB_SDSNBA108000"] is List<UC_SB_SDSNBA108000Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA108000 = reportTemplateToReportAccessEntity["M_SB_SDSNBA108000"] as List<UC_SB_SDSNBA108000Entity>;
                }
                //一、收入类调整项目
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA108010")
                    && reportTemplateToReportAccessEntity["M_SB_SDSNBA108010"] is List<UC_SB_SDSNBA108010Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA108010 = reportTemplateToReportAccessEntity["M_SB_SDSNBA108010"] as List<UC_SB_SDSNBA108010Entity>;
                }
                //二、扣除类调整项目
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA108020") && reportTemplateToReportAccessEntity["M_SB_SDSNBA108020"] is List<UC_SB_SDSNBA108020Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA108020 = reportTemplateToReportAccessEntity["M_SB_SDSNBA108020"] as List<UC_SB_SDSNBA108020Entity>;
                }
                //三、不征税收入、免税收入、减计收入、所得减免等优惠及抵扣应纳税所得额项目
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA108030") && reportTemplateToReportAccessEntity["M_SB_SDSNBA108030"] is List<UC_SB_SDSNBA108030Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA108030 = reportTemplateToReportAccessEntity["M_SB_SDSNBA108030"] as List<UC_SB_SDSNBA108030Entity>;
                }
                //弥补亏损
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA109000") && reportTemplateToReportAccessEntity["M_SB_SDSNBA109000"] is List<UC_SB_SDSNBA109000Entity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA109000 = reportTemplateToReportAccessEntity["M_SB_SDSNBA109000"] as List<UC_SB_SDSNBA109000Entity>;
                }
                //税额抵免优惠
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA109010MX1") && reportTemplateToReportAccessEntity["M_SB_SDSNBA109010MX1"] is List<UC_SB_SDSNBA109010BTEntity>)
                {
                    // The MX1 key holds BT entities for listUC_SB_SDSNBA109010BT, while the MX2
                    // key holds MX entities for listUC_SB_SDSNBA109010MX.
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA109010BT = reportTemplateToReportAccessEntity["M_SB_SDSNBA109010MX1"] as List<UC_SB_SDSNBA109010BTEntity>;
                }
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA109010MX2") && reportTemplateToReportAccessEntity["M_SB_SDSNBA109010MX2"] is List<UC_SB_SDSNBA109010MXEntity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA109010MX = reportTemplateToReportAccessEntity["M_SB_SDSNBA109010MX2"] as List<UC_SB_SDSNBA109010MXEntity>;
                }


                //高新技术企业减免企业所得税年度纳税申报基础信息表（研发项目（课题）及研发费用情况归集表）
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB") && reportTemplateToReportAccessEntity["M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB"] is List<UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB = reportTemplateToReportAccessEntity["M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB"] as List<UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity>;
                }
                //高新技术企业减免企业所得税年度纳税申报基础信息表（研发项目（课题）研究人员情况）
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2") && reportTemplateToReportAccessEntity["M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2"] is List<UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity>)
                {
                    // Both research-project keys hold UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity
                    // lists, so the type test cannot tell them apart; only the key decides which
                    // property is filled.
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2 = reportTemplateToReportAccessEntity["M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2"] as List<UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity>;
                }
                //总分机构所得税银行信息情况表
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBAHZNSYBAYHXXQD") && reportTemplateToReportAccessEntity["M_SB_SDSNBAHZNSYBAYHXXQD"] is List<UC_SB_SDSNBAHZNSYBAYHXXQDEntity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBAHZNSYBAYHXXQD = reportTemplateToReportAccessEntity["M_SB_SDSNBAHZNSYBAYHXXQD"] as List<UC_SB_SDSNBAHZNSYBAYHXXQDEntity>;
                }
                #endregion


                #region 构造保存涉外实体SaveTheSKWGQYReportEntity
                // The foreign-enterprise part is built and saved only when EnterpriseInfoTab is
                // visible. It is written here, before the main report's delete and save.
                if (this.EnterpriseInfoTab.Visibility == Visibility.Visible)
                {
                    UC_SB_SKWGQYXXBGB_BTEntity uc_sb_skwgqyxxbgb_BTEntity = new UC_SB_SKWGQYXXBGB_BTEntity();
                    // Shares the header ZJ with the main entity.
                    uc_sb_skwgqyxxbgb_BTEntity.ZJ = uc_sb_sbzbEntity.ZJ;
                    // This header's CZWDBH is chosen in three steps. It takes the passed
                    // oracleCZWDBH when the storage location is 3 and that value is non-empty;
                    // otherwise a new GUID when there is no declarationNo; otherwise
                    // declarationNo. For a new declaration this differs from the main entity's
                    // CZWDBH, which uses the header ZJ.
                    if (storageLocation.HasValue && storageLocation.Value == 3 && !string.IsNullOrEmpty(oracleCZWDBH))
                    {
                        uc_sb_skwgqyxxbgb_BTEntity.CZWDBH = oracleCZWDBH;//Access中的CZWDBH，从Oracle中获得
                    }
                    else if (string.IsNullOrEmpty(this.declarationNo))
                    {
                        // The N format gives 32 hexadecimal digits with no hyphens or braces, and
                        // ToUpper turns the letters a to f into upper case. Each save of a new
                        // declaration produces a fresh value.
                        uc_sb_skwgqyxxbgb_BTEntity.CZWDBH = Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        uc_sb_skwgqyxxbgb_BTEntity.CZWDBH = this.declarationNo;
                    }

                    // Enterprise number and name come from the selected enterprise, as on the main
                    // entity.
                    uc_sb_skwgqyxxbgb_BTEntity.BGRNSRSBH = App.SelectedQYXX.QYSH;
                    uc_sb_skwgqyxxbgb_BTEntity.BGRQYMC = App.SelectedQYXX.QYMC;
                    uc_sb_skwgqyxxbgb_BTEntity.GXR = App.loginResultEntity.userEntity.Guid;
                    // A separate server-time call from the one used for the main entity's GXSJ.
                    uc_sb_skwgqyxxbgb_BTEntity.GXSJ = Common.GetServerDataTime().ToString("yyyy-MM-dd HH:mm:ss");
                    uc_sb_skwgqyxxbgb_BTEntity.TBZT = this.reportStatus;

                    // Aggregate for the foreign save, holding the header and up to two detail
                    // lists.
                    UC_SaveTheSKWGQYtAXReportEntity uC_SaveTheSKWGQYReportEntity = new UC_SaveTheSKWGQYtAXReportEntity();
                    uC_SaveTheSKWGQYReportEntity.uc_sb_skwgqyxxbgb_btEntity = uc_sb_skwgqyxxbgb_BTEntity;

                    #region 新投资者情况 UC_SB_CYSKWGQYDZGJMGDCGXXEntity
                    // Same presence-and-type rule as the main detail lists: absent or differently
                    // typed entries are skipped.
                    if (reportTemplateToReportAccessEntity.ContainsKey("M_CYSKWGQYDZGJMGDCGXX") && reportTemplateToReportAccessEntity["M_CYSKWGQYDZGJMGDCGXX"] is List<UC_SB_CYSKWGQYDZGJMGDCGXXEntity>)
                    {
                        uC_SaveTheSKWGQYReportEntity.listUC_SB_CYSKWGQYDZGJMGDCGXX = reportTemplateToReportAccessEntity["M_CYSKWGQYDZGJMGDCGXX"] as List<UC_SB_CYSKWGQYDZGJMGDCGXXEntity>;
                    }
                    #endregion

                    #region 收入总表分配明细 UC_SB_SKWGLRFPEntity
                    if (reportTemplateToReportAccessEntity.ContainsKey("M_SKWGLRFP") && reportTemplateToReportAccessEntity["M_SKWGLRFP"] is List<UC_SB_SKWGLRFPEntity>)
                    {
                        uC_SaveTheSKWGQYReportEntity.listUC_SB_SKWGLRFP = reportTemplateToReportAccessEntity["M_SKWGLRFP"] as List<UC_SB_SKWGLRFPEntity>;
                    }
                    #endregion

                    // The second argument is true exactly when declarationNo is empty. The same
                    // test later chooses between insert and update for the declaration record.
                    if (string.IsNullOrEmpty(this.declarationNo))
                    {
                        new UC_SaveReportBLL().SaveTheSKWGQYtAXReport(uC_SaveTheSKWGQYReportEntity, true);
                    }
                    else
                    {
                        new UC_SaveReportBLL().SaveTheSKWGQYtAXReport(uC_SaveTheSKWGQYReportEntity, false);
                    }
                }

                #endregion

                // These two lists belong to the main aggregate and are attached after the foreign
                // block, still before the main save. Key M_SB_SDSNBA_CZ_ZCHZ_HCF fills
                // listUC_SB_SDSNBA_CZ_ZCHZ_KJCLHCF with KJCL entities.
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA_CZ_ZCHZ_GX") && reportTemplateToReportAccessEntity["M_SB_SDSNBA_CZ_ZCHZ_GX"] is List<UC_SB_SDSNBA_CZ_ZCHZ_GXEntity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA_CZ_ZCHZ_GX = reportTemplateToReportAccessEntity["M_SB_SDSNBA_CZ_ZCHZ_GX"] as List<UC_SB_SDSNBA_CZ_ZCHZ_GXEntity>;
                }
                if (reportTemplateToReportAccessEntity.ContainsKey("M_SB_SDSNBA_CZ_ZCHZ_HCF") && reportTemplateToReportAccessEntity["M_SB_SDSNBA_CZ_ZCHZ_HCF"] is List<UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity>)
                {
                    uc_SaveAnnualIncomeTaxReportEntity.listUC_SB_SDSNBA_CZ_ZCHZ_KJCLHCF = reportTemplateToReportAccessEntity["M_SB_SDSNBA_CZ_ZCHZ_HCF"] as List<UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity>;
                }
                #endregion

                // Stays null until the main save returns; it becomes the method's result.
                string jyyxxx = null;
                UC_SDSNBDeleteReportBLL uc_SDSNBDeleteReportBLL = new UC_SDSNBDeleteReportBLL();
                // zj is computed again from the same three arguments used for the header ZJ, and
                // the delete is keyed on it.
                string zj = Common.GetApplyKey(App.SelectedQYXX.QYSH, this.voucherTypeCode, this.taxPeriodEnd);
                // The delete runs on every call, for new and existing declarations alike, and
                // always before the main save.
                uc_SDSNBDeleteReportBLL.DeleteAnnualIncomeTaxReport(zj);


                // The main save passes true as its second argument regardless of declarationNo,
                // unlike the foreign save above.
                UC_SDSNBSaveReportBLL uc_SaveReportBLL = new UC_SDSNBSaveReportBLL();
                jyyxxx = uc_SaveReportBLL.SaveAnnualIncomeTaxReport(uc_SaveAnnualIncomeTaxReportEntity, true);//表单保存在Oracle中，是为了后续的申报及审批业务

                //申报记录
                if (!(storageLocation.HasValue && storageLocation.Value == 3 && !string.IsNullOrEmpty(oracleCZWDBH)))
                {
                    // The record is written unless the storage location is 3 and oracleCZWDBH is
                    // non-empty. With location 3 and an empty oracleCZWDBH, the record is still
                    // written.
                    SB_SBJLBEntity sb_sbjlbEntity = new SB_SBJLBEntity();
                    // ZJ and CZWDBH of the record both take the main entity's CZWDBH, and
                    // F_SBZB_ZJ links the record to the header ZJ.
                    sb_sbjlbEntity.ZJ = uc_sb_sdsnbabtEntity.CZWDBH;
                    sb_sbjlbEntity.CZWDBH = uc_sb_sdsnbabtEntity.CZWDBH;
                    sb_sbjlbEntity.F_SBZB_ZJ = uc_sb_sbzbEntity.ZJ;
                    sb_sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    sb_sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                    sb_sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                    sb_sbjlbEntity.PZZLDM = this.voucherTypeCode;
                    sb_sbjlbEntity.SBLBDM = this.voucherTypeCode;
                    // Period bounds are passed as DateTime values here, not as formatted strings.
                    sb_sbjlbEntity.SSSQQ = this.taxPeriodStart;
                    sb_sbjlbEntity.SSSQZ = this.taxPeriodEnd;
                    // SBZT is set to 1 on every save that reaches this step.
                    sb_sbjlbEntity.SBZT = 1;
                    // BCR takes YHGLGUID from the login result, a different member from the
                    // userEntity.Guid written to GXR.
                    sb_sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                    // A further server-time call, separate from the ones used for the main and
                    // foreign GXSJ.
                    sb_sbjlbEntity.BCSJ = Common.GetServerDataTime();
                    // Insert for a new declaration, update when declarationNo is set. In the
                    // update case the record's ZJ and CZWDBH both equal declarationNo.
                    if (string.IsNullOrEmpty(this.declarationNo))
                    {
                        ServerConfigManager.InsertSB_SBJLB(sb_sbjlbEntity);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(sb_sbjlbEntity);
                    }
                }

                // Returns whatever the main save returned, including when the declaration record
                // step was skipped.
                return jyyxxx;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion
    }
}
