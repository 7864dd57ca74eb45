/*
 * Checks the declaration report form and returns either the first validation message or a success
 * entity. VerificationForm walks the header fields, the toggle groups and then each report grid in
 * a fixed order. For the first rule that fails it returns the NewMessageEntity built by
 * Common.NewMessageShow; when every rule passes it returns an entity whose XXDM is "0". Grid rows
 * are mostly read through DataSource with rows whose BES is DELETE filtered out. The table
 * sections from G101000 onward run only while their tab element is Visible. The relation-table
 * list listMX1 is shared: the asset, financing, labor and overseas-party tables require their
 * party names to appear in it.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.AssetReport
{
    /// <summary>
    /// DeclarationReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class DeclarationReportControl : UserControl
    {
        /// <summary>
        /// 表单校验
        /// </summary>
        /// <returns></returns>
        private NewMessageEntity VerificationForm()
        {
            // nme stays null until a rule fails. Every failing rule assigns it and returns at
            // once, so only the first problem found is reported and none of the later checks run.
            NewMessageEntity nme = null;
            try
            {
                #region listG100000表格存储
                // Each grid below is read once here into a list of its non-deleted rows, and a
                // list stays null when its grid field is null. The table sections further down
                // loop over these lists instead of reading the grids again. listMX1, the relation
                // table, is also the lookup target for party names in several of those sections.
                List<M_SB_GN2016_GLGXBEntity> listMX1 = null;
                if (relationGrid != null)
                {
                    // ToList copies the filtered rows into a new list. Rows added to or removed
                    // from the grid after this point are therefore not reflected in the checks
                    // below, though the row objects themselves are shared with the grid.
                    listMX1 = relationGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                }
                List<M_SB_GN2016_YXZCEntity> listrdgG102000 = null;
                if (ReportGridG102000 != null)
                {
                    listrdgG102000 = ReportGridG102000.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                }
                List<M_SB_GN2016_WXZCEntity> listrdgG103000 = null;
                if (ReportGridG103000 != null)
                {
                    listrdgG103000 = ReportGridG103000.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                }
                List<M_SB_GN2016_YXZCSYEntity> listrdgG104000 = null;
                if (ReportGridG104000 != null)
                {
                    listrdgG104000 = ReportGridG104000.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                }
                List<M_SB_GN2016_WXZCSYEntity> listrdgG105000 = null;
                if (ReportGridG105000 != null)
                {
                    listrdgG105000 = ReportGridG105000.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                }
                List<M_SB_GN2016_JYZCJYEntity> listrdgG106000 = null;
                if (ReportGridG106000 != null)
                {
                    listrdgG106000 = ReportGridG106000.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                }
                List<M_SB_GN2016_RTZJEntity> listrdgG107000 = null;
                if (FinancingGrid != null)
                {
                    listrdgG107000 = FinancingGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                }
                List<M_SB_GN2016_RTZJ2Entity> listrdgG107000_2 = null;
                if (FinancingDetailGrid != null)
                {
                    listrdgG107000_2 = FinancingDetailGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                }
                List<M_SB_GN2016_GLLWEntity> listrdgG108000 = null;
                if (LaborGrid != null)
                {
                    listrdgG108000 = LaborGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                }
                #endregion
                #region 表格2020-1-9修改
                // The shareholder-status and cost-sharing basic-info lists assign null through an
                // explicit else branch. The result is the same as the null initializers used for
                // the other lists.
                List<M_SB_GN2016_QYGDQKEntity> TableByG109000_300;
                if (ShareholderStatusGrid != null)
                {
                    TableByG109000_300 = ShareholderStatusGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                }
                else
                {
                    TableByG109000_300 = null;
                }
                List<M_SB_GN2016_CBJBXXEntity> TableByG110000_100;
                if (CostSharingBasicGrid != null)
                {
                    TableByG110000_100 = CostSharingBasicGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                }
                else
                {
                    TableByG110000_100 = null;
                }
                // Holds the cost-sharing participants. In the G110000 section, each row's CBFTXYMC
                // must match a CBFTXY value in TableByG110000_100.
                List<M_SB_GN2016_CYFXXEntity> listrdgG110000_200 = null;
                if (CostSharingMemberGrid != null)
                {
                    listrdgG110000_200 = CostSharingMemberGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                }
                #endregion
                #region 以下表格
                // The header checks are nested. The operating-address checks and everything after
                // them only run once the registered-address country passes. The grid checks for
                // tables 200, 300 and 400 sit inside the same else branch, so they are reached
                // only after the whole header is valid.
                string BasicInfoByGuojiadiqu = RegAddressCountryBox.Text;//01_注册地址_国家(地区)
                // When VerificationFormISbt returns true for the text, the method returns message
                // 11026012 with the field label. The same helper and the same code are used for
                // the other required text boxes that follow.
                if (VerificationFormISbt(BasicInfoByGuojiadiqu))
                {
                    nme = Common.NewMessageShow("11026012", "103国家地区");
                    return nme;
                }
                else
                {
                    // When the country is exactly "156|中华人民共和国" (People's Republic of China), the
                    // province and prefecture-level city boxes must also be non-empty. Any other
                    // text for the country skips both checks. A box holding only spaces passes,
                    // because Text is compared to "" without trimming.
                    if (BasicInfoByGuojiadiqu == "156|中华人民共和国")
                    {
                        if (RegAddressProvinceBox.Text == "")
                        {
                            nme = Common.NewMessageShow("11026012", "103省份");
                            return nme;
                        }
                        if (RegAddressCityBox.Text == "")
                        {
                            nme = Common.NewMessageShow("11026012", "103地级市");
                            return nme;
                        }
                    }
                    // The operating address repeats the registered-address rule. The country is
                    // always required, while province and city are required only for the China
                    // value, each with its own label under 11026012.
                    string G000000JYDZGJDQ = OperAddressCountryBox.Text;//02_经营地址_国家(地区)
                    if (VerificationFormISbt(G000000JYDZGJDQ))
                    {
                        nme = Common.NewMessageShow("11026012", "104国家地区");
                        return nme;
                    }
                    else
                    {
                        if (G000000JYDZGJDQ == "156|中华人民共和国")
                        {
                            if (OperAddressProvinceBox.Text == "")
                            {
                                nme = Common.NewMessageShow("11026012", "104省份");
                                return nme;
                            }
                            if (OperAddressCityBox.Text == "")
                            {
                                nme = Common.NewMessageShow("11026012", "104地级市");
                                return nme;
                            }
                        }
                        string G000000JYFW = BusinessScopeBox.Text;//03_经营范围
                        if (VerificationFormISbt(G000000JYFW))
                        {
                            nme = Common.NewMessageShow("11026012", "105经营范围");
                            return nme;
                        }
                        // The registered-capital and investment currency boxes come next, then the
                        // registration-type and industry boxes. Each one returns 11026012 with its
                        // own label when VerificationFormISbt returns true.
                        if (VerificationFormISbt(RegCapitalNoteBox.Text))
                        {
                            nme = Common.NewMessageShow("11026012", "108币种");
                            return nme;
                        }
                        if (VerificationFormISbt(InvestmentNoteBox.Text))
                        {
                            nme = Common.NewMessageShow("11026012", "109币种");
                            return nme;
                        }
                        if (VerificationFormISbt(RegisteredTypeBox.Text))
                        {
                            nme = Common.NewMessageShow("11026012", "110登记注册类型");
                            return nme;
                        }
                        if (VerificationFormISbt(txtG000000SSHY.Text))
                        {
                            nme = Common.NewMessageShow("11026012", "111所属行业");
                            return nme;
                        }
                        // Each yes/no pair is a required choice, and it fails only when both
                        // toggles are explicitly unchecked. IsChecked is a nullable bool, so a
                        // toggle in the null state does not equal false and counts as answered.
                        if (LegalRepYesToggle.IsChecked == false &&
                            LegalRepNoToggle.IsChecked == false)
                        {
                            nme = Common.NewMessageShow("11026013", "112独立法人");
                            return nme;
                        }
                        if (AccountantYesToggle.IsChecked == false &&
                            AccountantNoToggle.IsChecked == false)
                        {
                            nme = Common.NewMessageShow("11026013", "114独立核算");
                            return nme;
                        }
                        // At least one of these seventeen toggles must not be false:
                        // EntityOption01 to 16 plus the one named db. Otherwise 11026013 is
                        // returned with the accounting-standard label.
                        if (EntityOption01Toggle.IsChecked == false &&
                                EntityOption02Toggle.IsChecked == false &&
                                EntityOption03Toggle.IsChecked == false &&
                                EntityOption04Toggle.IsChecked == false &&
                                db.IsChecked == false &&
                                EntityOption05Toggle.IsChecked == false &&
                                EntityOption06Toggle.IsChecked == false &&
                                EntityOption07Toggle.IsChecked == false &&
                                EntityOption08Toggle.IsChecked == false &&
                                EntityOption09Toggle.IsChecked == false &&
                                EntityOption10Toggle.IsChecked == false &&
                                EntityOption11Toggle.IsChecked == false &&
                                EntityOption12Toggle.IsChecked == false &&
                                    EntityOption13Toggle.IsChecked == false &&
                                    EntityOption14Toggle.IsChecked == false &&
                                    EntityOption15Toggle.IsChecked == false &&
                                    EntityOption16Toggle.IsChecked == false
                                )
                        {
                            nme = Common.NewMessageShow("11026013", "115适用的会计准则或会计制度");
                            return nme;
                        }
                        if (ListedYesToggle.IsChecked == false &&
                            ListedNoToggle.IsChecked == false)
                        {
                            nme = Common.NewMessageShow("11026013", "116上市公司");
                            return nme;
                        }
                        if (VerificationFormISbt(ControllerReportBox.Text))
                        {
                            nme = Common.NewMessageShow("11026012", "119记账本位币");
                            return nme;
                        }

                        // The group-controlled, country-report, contemporaneous-documentation,
                        // pricing-arrangement and cost-sharing-agreement groups below each require
                        // at least one option. Each failure returns its own label with the message
                        // code given on its line.
                        if (GroupControlledYesToggle.IsChecked == false &&
                            GroupControlledNoToggle.IsChecked == false)
                        {
                            nme = Common.NewMessageShow("11026012", "120企业集团最终控股企业");
                            return nme;
                        }
                        if (GuaranteeYesToggle.IsChecked == false &&
                            GuaranteeNoToggle.IsChecked == false)
                        {
                            nme = Common.NewMessageShow("11026013", "123被指定为国别报告的报送企业");
                            return nme;
                        }
                        // These four checkboxes are read again further down to build BASValue.
                        // There the first checked box, in this same order, decides the value.
                        if (ReportNoteCheck01.IsChecked == false &&
                            ReportNoteCheck02.IsChecked == false &&
                            ReportNoteCheck03.IsChecked == false &&
                            G000000wu.IsChecked == false)
                        {
                            nme = Common.NewMessageShow("11026013", "124本年度准备同期资料");
                            return nme;
                        }
                        if (RegisteredAgentYesToggle.IsChecked == false &&
                            RegisteredAgentNoToggle.IsChecked == false)
                        {
                            nme = Common.NewMessageShow("11026013", "125执行预约定价安排");
                            return nme;
                        }
                        if (ReportingEntityYesToggle.IsChecked == false &&
                            ReportingEntityNoToggle.IsChecked == false)
                        {
                            nme = Common.NewMessageShow("11026013", "126签订或者执行成本分摊协议");
                            return nme;
                        }

                        // A yes answer on the cost-sharing agreement requires two things: the
                        // G110000 tab must not be Collapsed (11026036), and G100000FTXYS must be
                        // checked (11026014). A no answer requires ForeignTradeNoToggle to be
                        // checked instead. This ties the header answer to the matching yes/no
                        // boxes of the G100000 table.
                        if (ReportingEntityYesToggle.IsChecked == true && tiG110000Master.Visibility == Visibility.Collapsed)
                        {
                            nme = Common.NewMessageShow("11026036");
                            return nme;
                        }
                        if (ReportingEntityYesToggle.IsChecked == true && G100000FTXYS.IsChecked == false)
                        {
                            nme = Common.NewMessageShow("11026014");
                            return nme;
                        }
                        if (ReportingEntityNoToggle.IsChecked == true && ForeignTradeNoToggle.IsChecked == false)
                        {
                            nme = Common.NewMessageShow("11026014");
                            return nme;
                        }
                        // Both values are trimmed, so a box of spaces counts as empty. A listed
                        // company needs both a stock code and an exchange, and an unlisted one
                        // must leave both empty; either mismatch returns 11026000. For example,
                        // listed-yes with a code filled in and the exchange blank fails, and so
                        // does listed-no with only the exchange filled in.
                        string AppG100000FTXYS = StockCodeBox.Text.Trim();//128所属股票代码
                        string AppG100000FTXYF = ListingExchangeBox.Text.Trim();//130所属股票交易所
                        if (ListedYesToggle.IsChecked == true && (AppG100000FTXYS == "" || AppG100000FTXYF == ""))
                        {
                            nme = Common.NewMessageShow("11026000");
                            return nme;
                        }
                        if (ListedNoToggle.IsChecked == true && (AppG100000FTXYS != "" || AppG100000FTXYF != ""))
                        {
                            nme = Common.NewMessageShow("11026000");
                            return nme;
                        }
                        //选取内部报告企业信息行非零的项
                        List<M_SB_GN2016_QYNBXXEntity> TableByG000000_200 = enterpriseInfoGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                        // IsNot200Zero starts true and is cleared by any row with content. A row
                        // with an empty BMMC returns before the loop ends, so any row that
                        // survives the loop has cleared the flag. The flag is therefore still true
                        // only when the table has no rows, which returns 11026046.
                        bool IsNot200Zero = true;
                        for (int i = 0; i < TableByG000000_200.Count; ++i)
                        {
                            // YGSL is compared as text, so only the exact string "0" is treated as
                            // zero, both here and in the required-value check below.
                            if ((!string.IsNullOrEmpty(TableByG000000_200[i].BMMC) ||  
                                 !string.IsNullOrEmpty(TableByG000000_200[i].ZZFW) ||
                                 (!string.IsNullOrEmpty(TableByG000000_200[i].YGSL) && TableByG000000_200[i].YGSL != "0") ||
                                 (!string.IsNullOrEmpty(TableByG000000_200[i].SJBMMC))))
                            {
                                IsNot200Zero=false;
                            }
                            if (string.IsNullOrEmpty(TableByG000000_200[i].BMMC))
                            {
                                // (i + 1) turns the zero-based loop index into the row number
                                // shown to the user, so the first row is reported as row 1. Every
                                // row message in this method follows the same convention.
                                nme = Common.NewMessageShow("11026025", "G000000报告企业信息表", "200企业内部部门信息", (i + 1).ToString(), "201部门名称");
                                return nme;
                            }
                            if (string.IsNullOrEmpty(TableByG000000_200[i].ZZFW))
                            {
                                nme = Common.NewMessageShow("11026025", "G000000报告企业信息表", "200企业内部部门信息", (i + 1).ToString(), "202部门履行的职责业务范围及履行职责业务流程");
                                return nme;
                            }
                            if (string.IsNullOrEmpty(TableByG000000_200[i].YGSL) || TableByG000000_200[i].YGSL == "0")
                            {
                                nme = Common.NewMessageShow("11026025", "G000000报告企业信息表", "200企业内部部门信息", (i + 1).ToString(), "203员工数量");
                                return nme;
                            }
                            if (string.IsNullOrEmpty(TableByG000000_200[i].SJBMMC))
                            {
                                nme = Common.NewMessageShow("11026025", "G000000报告企业信息表", "200企业内部部门信息", (i + 1).ToString(), "204上一级部门名称");
                                return nme;
                            }
                        }
                        if (IsNot200Zero)
                        {
                            nme = Common.NewMessageShow("11026046");
                            return nme;
                        }
                        //选取企业高级管理人员信息行非零的项
                        List<M_SB_GN2016_GLRYXXEntity> TableByG000000_300 = managerInfoGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();//选取·非删除的项目
                        // As with the department table, any row that passes the checks has a
                        // non-empty ZWMC and has cleared IsNot300Zero. So 11026045 is returned
                        // only when the manager table has no non-deleted rows.
                        bool IsNot300Zero = true;
                        for (int i = 0; i < TableByG000000_300.Count; ++i)
                        {
                            if (!string.IsNullOrEmpty(TableByG000000_300[i].ZWMC) || 
                                !string.IsNullOrEmpty(TableByG000000_300[i].XM) ||
                                !String.IsNullOrEmpty(TableByG000000_300[i].GJDQ) ||
                                !String.IsNullOrEmpty(TableByG000000_300[i].ZJMC) ||
                                !String.IsNullOrEmpty(TableByG000000_300[i].ZJHM) ||
                                !String.IsNullOrEmpty(TableByG000000_300[i].QSRQ) ||
                                !String.IsNullOrEmpty(TableByG000000_300[i].JZRQ) ||
                                !String.IsNullOrEmpty(TableByG000000_300[i].WRFMC)
                                )
                            {
                                IsNot300Zero = false;
                            }
                            if (string.IsNullOrEmpty(TableByG000000_300[i].ZWMC))
                            {
                                nme = Common.NewMessageShow("11026025", "G000000报告企业信息表", "300企业高级管理人员信息", (i + 1).ToString(), "301职务名称");
                                return nme;
                            }
                            if (string.IsNullOrEmpty(TableByG000000_300[i].XM))
                            {
                                nme = Common.NewMessageShow("11026025", "G000000报告企业信息表", "300企业高级管理人员信息", (i + 1).ToString(), "302姓名");
                                return nme;
                            }
                            if (string.IsNullOrEmpty(TableByG000000_300[i].GJDQ))
                            {
                                nme = Common.NewMessageShow("11026025", "G000000报告企业信息表", "300企业高级管理人员信息", (i + 1).ToString(), "303国家（地区）");
                                return nme;
                            }
                            if (string.IsNullOrEmpty(TableByG000000_300[i].ZJMC))
                            {
                                nme = Common.NewMessageShow("11026025", "G000000报告企业信息表", "300企业高级管理人员信息", (i + 1).ToString(), "304身份证件名称");
                                return nme;
                            }
                            if (string.IsNullOrEmpty(TableByG000000_300[i].ZJHM))
                            {
                                nme = Common.NewMessageShow("11026025", "G000000报告企业信息表", "300企业高级管理人员信息", (i + 1).ToString(), "305身份证件号码");
                                return nme;
                            }
                            if (string.IsNullOrEmpty(TableByG000000_300[i].QSRQ))
                            {
                                nme = Common.NewMessageShow("11026025", "G000000报告企业信息表", "300企业高级管理人员信息", (i + 1).ToString(), "306任职起始日期");
                                return nme;
                            }
                            if (string.IsNullOrEmpty(TableByG000000_300[i].JZRQ))
                            {
                                nme = Common.NewMessageShow("11026025", "G000000报告企业信息表", "300企业高级管理人员信息", (i + 1).ToString(), "307任职截止日期");
                                return nme;
                            }
                            if (string.IsNullOrEmpty(TableByG000000_300[i].WRFMC))
                            {
                                nme = Common.NewMessageShow("11026025", "G000000报告企业信息表", "300企业高级管理人员信息", (i + 1).ToString(), "308委任方名称");
                                return nme;
                            }
                            if (VerificationFormISbtDate(TableByG000000_300[i].QSRQ, TableByG000000_300[i].JZRQ))
                            {
                                nme = Common.NewMessageShow("11026015", "G000000报告企业信息表", (i + 1).ToString(), "307任职截止日期", "306任职起始日期");
                                return nme;
                            }
                        }
                        if (IsNot300Zero)
                        {
                            nme = Common.NewMessageShow("11026045");
                            return nme;
                        }
                        //选取企业股东信息非零字段
                        List<M_SB_GN2016_QYGDXXEntity> TableByG000000_400 = shareholderGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                        bool IsNot400Zero = true;
                        for (int i = 0; i < TableByG000000_400.Count; ++i)
                        {
                            // A CGBL of "0.000000" counts as no content, so a row holding only
                            // that ratio value leaves the flag set.
                            if (!string.IsNullOrEmpty(TableByG000000_400[i].GDMC) ||
                                !string.IsNullOrEmpty(TableByG000000_400[i].GDLX) ||
                                !string.IsNullOrEmpty(TableByG000000_400[i].GJDQ) ||
                                !string.IsNullOrEmpty(TableByG000000_400[i].ZCLX) ||
                                !string.IsNullOrEmpty(TableByG000000_400[i].ZJZL) ||
                                !string.IsNullOrEmpty(TableByG000000_400[i].ZJHM) ||
                                !string.IsNullOrEmpty(TableByG000000_400[i].CGQSRQ) ||
                                (!string.IsNullOrEmpty(TableByG000000_400[i].CGBL) && TableByG000000_400[i].CGBL!="0.000000")
                                )
                            {
                                IsNot400Zero = false;
                            }

                            // IsNot400ZeroOfLine marks a blank row. When it is true, every
                            // required-field check below is skipped for that row, so empty rows
                            // can stay in the grid without an error.
                            bool IsNot400ZeroOfLine = false;
                            if (
                                string.IsNullOrEmpty(TableByG000000_400[i].GDMC) &&
                                string.IsNullOrEmpty(TableByG000000_400[i].GDLX) &&
                                string.IsNullOrEmpty(TableByG000000_400[i].GJDQ) &&
                                string.IsNullOrEmpty(TableByG000000_400[i].ZCLX) &&
                                string.IsNullOrEmpty(TableByG000000_400[i].ZJHM) &&
                                string.IsNullOrEmpty(TableByG000000_400[i].CGQSRQ) &&
                                (string.IsNullOrEmpty(TableByG000000_400[i].CGBL) || TableByG000000_400[i].CGBL == "0.000000")
                                )
                            {
                                IsNot400ZeroOfLine = true;
                            }
                            double zbl = 0;
                            if (!string.IsNullOrEmpty(TableByG000000_400[i].CGBL))
                            {
                                zbl = Convert.ToDouble(TableByG000000_400[i].CGBL);
                            }
                            // For a row with any content, these columns must all be filled. The
                            // first empty one returns 11026023 with the column label first and the
                            // row number second, which is the reverse of the argument order used
                            // in the 11026025 calls above.
                            if (string.IsNullOrEmpty(TableByG000000_400[i].GDMC) && !IsNot400ZeroOfLine)
                            {
                                nme = Common.NewMessageShow("11026023", "401股东名称", (i + 1).ToString());
                                return nme;
                            }
                            if (string.IsNullOrEmpty(TableByG000000_400[i].GDLX) && !IsNot400ZeroOfLine)
                            {
                                nme = Common.NewMessageShow("11026023", "402股东类型", (i + 1).ToString());
                                return nme;
                            }
                            if (string.IsNullOrEmpty(TableByG000000_400[i].GJDQ) && !IsNot400ZeroOfLine)
                            {
                                nme = Common.NewMessageShow("11026023", "403国家（地区）", (i + 1).ToString());
                                return nme;
                            }
                            if (string.IsNullOrEmpty(TableByG000000_400[i].ZCLX) && !IsNot400ZeroOfLine)
                            {
                                nme = Common.NewMessageShow("11026023", "404登记注册类型", (i + 1).ToString());
                                return nme;
                            }
                            if (string.IsNullOrEmpty(TableByG000000_400[i].ZJHM) && !IsNot400ZeroOfLine)
                            {
                                nme = Common.NewMessageShow("11026023", "406纳税人识别号或身份证件号码", (i + 1).ToString());
                                return nme;
                            }
                            if (string.IsNullOrEmpty(TableByG000000_400[i].CGQSRQ) && !IsNot400ZeroOfLine)
                            {
                                nme = Common.NewMessageShow("11026023", " 407持股起始日期", (i + 1).ToString());
                                return nme;
                            }
                            if (string.IsNullOrEmpty(TableByG000000_400[i].CGBL) && !IsNot400ZeroOfLine)
                            {
                                nme = Common.NewMessageShow("11026023", " 408持股比例", (i + 1).ToString());
                                return nme;
                            }
                            // The holding ratio must lie between 0 and 1 inclusive. So "0.35"
                            // passes, while "35" gives zbl 35 and returns 11026022 with the row
                            // number. This check also runs for blank rows, where zbl is 0 and
                            // passes.
                            if (zbl < 0 || zbl > 1)
                            {
                                nme = Common.NewMessageShow("11026022", (i + 1).ToString());
                                return nme;
                            }
                        }
                        if (IsNot400Zero)
                        {
                            nme = Common.NewMessageShow("11026044");
                            return nme;
                        }
                    }
                }


                // This check sits outside the nested header checks. When the country-report answer
                // is yes, G114010MainRadio must be exactly checked, and the != true test also
                // rejects the null state; otherwise 11026112 is returned.
                if (GuaranteeYesToggle.IsChecked == true && G114010MainRadio.IsChecked != true)
                {
                    nme = Common.NewMessageShow("11026112");
                    return nme;
                }

                #region 100表格相关的校验17、18
                try
                {
                    //01校验收入与支出
                    bool TableG100000Master100IsNo0 = false;
                    for (int i = 0; i < managerSummaryGrid.DataSource.Count(); i++)
                    {
                        for (int j = 3; j < 7; j++)
                        {
                            if(StrToDoubleTableValue(managerSummaryGrid.GetCellValue(j.ToString(), i.ToString(), false))!=0)
                            {
                                TableG100000Master100IsNo0 = true;
                            }
                        }
                    }
                    if (StrToDoubleTableValue(BondAmountBox.Text)!=0 ||
                        StrToDoubleTableValue(EnterpriseAmountBox.Text) != 0 ||
                        StrToDoubleTableValue(txtG100000ZZBL.Text) != 0 ||
                        StrToDoubleTableValue(txtG100000CBJE.Text) != 0 ||
                        StrToDoubleTableValue(PaidAmountBox.Text) != 0 ||
                        StrToDoubleTableValue(txtG100000BCJE.Text) != 0 )
                    {
                        TableG100000Master100IsNo0 = true;
                    }

                    // The summary rows are compared here, except rows whose HC is "11", "12" or
                    // "15". In each remaining row, the related-party total GLJYHJ may not exceed
                    // the overall amount JYZJE. Empty and "0.00" values are not parsed and stay 0,
                    // and GLJYHJ has its commas removed before parsing. For example, GLJYHJ
                    // "1,200.00" gives 1200 and JYZJE "1000" gives 1000; since 1000 < 1200, the
                    // method returns 11026033 for that row.
                    List<M_SB_GN2016_GLHZMXEntity> TableG100000Master100 = managerSummaryGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                    for(int i = 0; i < TableG100000Master100.Count; ++i)
                    {
                        if (TableG100000Master100[i].HC != "11" &&
                            TableG100000Master100[i].HC != "12" &&
                            TableG100000Master100[i].HC != "15")
                        {

                            double dblTotal = 0;
                            double dblTotalnm = 0;
                            if (TableG100000Master100[i].GLJYHJ!="" && TableG100000Master100[i].GLJYHJ != "0.00")
                            {
                                dblTotalnm = Convert.ToDouble(TableG100000Master100[i].GLJYHJ.Replace(",",""));
                            }
                            if (TableG100000Master100[i].JYZJE != "" && TableG100000Master100[i].JYZJE != "0.00")
                            {
                                dblTotal = Convert.ToDouble(TableG100000Master100[i].JYZJE);
                            }

                            if (dblTotal < dblTotalnm)
                            {
                                nme = Common.NewMessageShow("11026033",(i+1).ToString());
                                return nme;
                            }
                        }
                    }
                    // Both three-way answers are encoded the same way: "0" for the yes box, "1"
                    // for the no box and "2" when neither is checked. The two codes must be equal,
                    // or 11026001 is returned. For example, ReportingEntityNoToggle with
                    // ForeignTradeNoToggle checked passes the earlier checks. If G100000FTXYS is
                    // checked as well, strFTXYS becomes "0" while strFTXYS1 is "1", so this check
                    // fails.
                    string strFTXYS = G100000FTXYS.IsChecked == true ? "0" : (ForeignTradeNoToggle.IsChecked == true ? "1" : "2");
                    string strFTXYS1 = ReportingEntityYesToggle.IsChecked == true ? "0" : (ReportingEntityNoToggle.IsChecked == true ? "1" : "2");
                    if (strFTXYS != strFTXYS1)
                    {
                        nme = Common.NewMessageShow("11026001");
                        return nme;
                    }
                    // BASValue is the index of the first checked box among the four header
                    // options, with "4" when none is checked. HGLValue is built the same way from
                    // ReportNoteCheck04 to 07. The two must match, so ticking the second header
                    // option requires ticking the second G100000 option, both giving "1";
                    // otherwise 11026002 is returned.
                    string BASValue;//05_G000000
                    if (ReportNoteCheck01.IsChecked == true)
                    {
                        BASValue = "0";
                    }
                    else if (ReportNoteCheck02.IsChecked == true)
                    {
                        BASValue = "1";
                    }
                    else if (ReportNoteCheck03.IsChecked == true)
                    {
                        BASValue = "2";
                    }
                    else if (G000000wu.IsChecked == true)
                    {
                        BASValue = "3";
                    }
                    else
                    {
                        BASValue = "4";
                    }
                   
                    string HGLValue;//06_G100000
                    if (ReportNoteCheck04.IsChecked == true)
                    {
                        HGLValue = "0";
                    }
                    else if (ReportNoteCheck05.IsChecked == true)
                    {
                        HGLValue = "1";
                    }
                    else if (ReportNoteCheck06.IsChecked == true)
                    {
                        HGLValue = "2";
                    }
                    else if (ReportNoteCheck07.IsChecked == true)
                    {
                        HGLValue = "3";
                    }
                    else
                    {
                        HGLValue = "4";
                    }
                    if (BASValue != HGLValue)
                    {
                        nme = Common.NewMessageShow("11026002");
                        return nme;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                #endregion
                // Reads column "5" of the last row of managerSummaryGrid's full data source; this
                // index counts deleted rows too, since the source is not filtered here. If that
                // value converts to 0, the method returns 11026113, so the related-transaction
                // total must be filled in before any table section runs.
                double double1 = StrToDoubleTableValue(managerSummaryGrid.GetCellValue("5", (managerSummaryGrid.DataSource.Count() - 1).ToString(), false));
                if (double1 == 0)
                {
                    //表格G100000内关联交易合计数没填写
                    nme = Common.NewMessageShow("11026113");
                    return nme;
                }
                //表格1
                bool isExchange = false;
                if (tiG101000Master.Visibility == Visibility.Visible)
                {
                    #region 表格1：G101000——关联关系表
                    try
                    {
                        // listMX1 is read again from relationGrid here. When this tab is hidden,
                        // the later sections keep the list built at the top of the method. A
                        // visible relation table with no non-deleted rows returns 11026017.
                        listMX1 = relationGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                        if (listMX1 == null || listMX1.Count == 0)
                        {
                            //当表格设为可见时必须录入数据
                            nme = Common.NewMessageShow("11026017", "G101000关联关系表");
                            return nme;
                        }
                        #region 验证表格中类型是否为空，国家地区是否为156，格式是否正确
                        // Each relation row needs all eight columns, checked in this order, and
                        // each gap has its own message code with the row number. The date pair
                        // then goes to VerificationFormISbtDate, and a true result returns
                        // 11026015.
                        for (int i = 0; i < listMX1.Count; ++i)
                        {
                            if (string.IsNullOrEmpty(listMX1[i].GLFMC))
                            {
                                nme = Common.NewMessageShow("11026003", (i + 1).ToString());
                                return nme;
                            }
                            if (string.IsNullOrEmpty(listMX1[i].GLFLX))
                            {
                                nme = Common.NewMessageShow("11026004", (i + 1).ToString());
                                return nme;
                            }
                            if (string.IsNullOrEmpty(listMX1[i].GJDQ))
                            {
                                nme = Common.NewMessageShow("11026005", (i + 1).ToString());
                                return nme;
                            }
                            if (string.IsNullOrEmpty(listMX1[i].ZJZL))
                            {
                                nme = Common.NewMessageShow("11026006", (i + 1).ToString());
                                return nme;
                            }
                            if (string.IsNullOrEmpty(listMX1[i].ZJHM))
                            {
                                nme = Common.NewMessageShow("11026007", (i + 1).ToString());
                                return nme;
                            }
                            if (string.IsNullOrEmpty(listMX1[i].GLGXLX))
                            {
                                nme = Common.NewMessageShow("11026008", (i + 1).ToString());
                                return nme;
                            }
                            if (string.IsNullOrEmpty(listMX1[i].QSRQ))
                            {
                                nme = Common.NewMessageShow("11026009", (i + 1).ToString());
                                return nme;
                            }
                            if (string.IsNullOrEmpty(listMX1[i].JZRQ))
                            {
                                nme = Common.NewMessageShow("11026010", (i + 1).ToString());
                                return nme;
                            }
                            if (VerificationFormISbtDate(listMX1[i].QSRQ, listMX1[i].JZRQ))
                            {
                                nme = Common.NewMessageShow("11026015", "G101000关联关系表", (i + 1).ToString(), "截至日期", "起始日期");
                                return nme;
                            }
                            // A natural-person party whose country is not China must have a
                            // document type containing 护照 (passport), or 11026114 is returned.
                            // ZJZL is already known to be non-empty here, because of the earlier
                            // check on it.
                            if (listMX1[i].GJDQ != "156|中华人民共和国" && listMX1[i].GLFLX == "2|自然人" && listMX1[i].ZJZL.Contains("护照") == false)
                            {
                                nme = Common.NewMessageShow("11026114", (i + 1).ToString());
                                return nme;
                            }
                            var ss = listMX1[i].QSRQ;
                            var js = listMX1[i].JZRQ;
                            // Both dates are parsed with Convert.ToDateTime, which uses the
                            // current culture, and text it cannot read throws. The start may not
                            // be before periodStartDate and the end may not be after
                            // periodEndDate. Either failure returns 11026115 with the period
                            // formatted as yyyy-MM-dd. A start one day before periodStartDate
                            // fails even when the end date lies inside the period.
                            DateTime dtime = Convert.ToDateTime(ss);
                            DateTime dtime2 = Convert.ToDateTime(js);
                            if (dtime < periodStartDate)
                            {
                                nme = Common.NewMessageShow("11026115", (i + 1).ToString(), periodStartDate.ToString("yyyy-MM-dd"), periodEndDate.ToString("yyyy-MM-dd"));
                                return nme;
                            }
                            if (dtime2 > periodEndDate)
                            {
                                nme = Common.NewMessageShow("11026115", (i + 1).ToString(), periodStartDate.ToString("yyyy-MM-dd"), periodEndDate.ToString("yyyy-MM-dd"));
                                return nme;
                            }
                            //检查是否有境外关联关系  不是中国开头的关联方
                            if (listMX1[i].GJDQ != "156|中华人民共和国")
                            {
                                isExchange = true;
                                if (tiG112000Master.Visibility != Visibility.Visible)
                                {
                                    nme = Common.NewMessageShow("11026119");
                                    return nme;
                                }
                            }
                          
                            // GetCodes is applied to the party type and the document type, and the
                            // results are compared to fixed sets. A party type of "1" or "3"
                            // allows only document codes "101", "102" or "103", and returns
                            // 11026018 otherwise. Any other party type allows only "201", "227",
                            // "208", "235" or "236", and returns 11026019 otherwise.
                            string Exchange = GetCodes(listMX1[i].GLFLX);
                            string takeExchange = GetCodes(listMX1[i].ZJZL);
                            if (Exchange == "1" || Exchange == "3")
                            {
                                if (takeExchange != "101" && takeExchange != "102" && takeExchange != "103")
                                {
                                    nme = Common.NewMessageShow("11026018", (i + 1).ToString());
                                    return nme;
                                }                              
                            }
                            else
                            {
                                if (takeExchange != "201" && takeExchange != "227"&& takeExchange != "208" && takeExchange != "235" && takeExchange != "236")
                                {
                                    nme = Common.NewMessageShow("11026019", (i + 1).ToString());
                                    return nme;
                                }
                            }
                         
                        }
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    #endregion
                }
                //表格2
                if (tiG102000Master.Visibility == Visibility.Visible)
                {
                    #region 表格2：G102000——有形资产所有权交易表
                    // Rows whose HC is one of the ten listed values are skipped. Every other row
                    // that names a party needs two things: an exact GLFMC match in listMX1
                    // (11026020) and non-empty content GLJYNR (11026032). Rows with an empty GLFMC
                    // are not checked at all, so content is required only where a party is named.
                    for (int i = 0; i < listrdgG102000.Count; i++)
                    {
                        var item = listrdgG102000[i];
                        if (item.HC != "6" && item.HC != "7" && item.HC != "13" && item.HC != "14" && item.HC != "15" && item.HC != "21" && item.HC != "22" && item.HC != "28" && item.HC != "29" && item.HC != "30")
                        {
                            if (item.GLFMC != "" && item.GLFMC != null)
                            {
                                // The match compares the whole GLFMC string, including the part
                                // before '|', so both tables must store the party in the same
                                // form.
                                List<M_SB_GN2016_GLGXBEntity> retLish = listMX1.Where(p => p.GLFMC == item.GLFMC).ToList();//筛选符合条件的
                                if (retLish == null || retLish.Count == 0) {
                                    // IndexOf('|') + 1 drops everything up to the first '|', so
                                    // "12|ABC" is shown as "ABC". A name with no '|' gives -1 + 1
                                    // = 0, and Substring(0) shows the whole name.
                                    nme = Common.NewMessageShow("11026020", "G102000有形资产所有权交易表", (i + 1).ToString(), item.GLFMC.Substring(item.GLFMC.IndexOf('|') + 1));
                                    return nme;
                                }
                                if (item.GLJYNR == "" || item.GLJYNR == null)
                                {
                                    nme = Common.NewMessageShow("11026032", "G102000有形资产所有权交易表", (i + 1).ToString(), "关联交易内容");
                                    return nme;
                                }
                            }
                        }
                    }
                    #endregion
                }
                //表格3
                if (tiG103000Master.Visibility == Visibility.Visible)
                {
                    #region 表格3：G103000——无形资产所有权交易表
                    // The intangible-asset ownership table uses the same skipped HC values and the
                    // same party-name and content rules as G102000, reported under its own table
                    // title.
                    for (int i = 0; i < listrdgG103000.Count; i++)
                    {
                        var item = listrdgG103000[i];
                        if (item.HC != "6" && item.HC != "7" && item.HC != "13" && item.HC != "14" && item.HC != "15" && item.HC != "21" && item.HC != "22" && item.HC != "28" && item.HC != "29" && item.HC != "30")
                        {
                            if (item.GLFMC != "" && item.GLFMC != null)
                            {
                                List<M_SB_GN2016_GLGXBEntity> retLish = listMX1.Where(p => p.GLFMC == item.GLFMC).ToList();//筛选符合条件的
                                if (retLish == null || retLish.Count == 0) {
                                    nme = Common.NewMessageShow("11026020", "G103000无形资产所有权交易表", (i + 1).ToString(), item.GLFMC.Substring(item.GLFMC.IndexOf('|') + 1));
                                    return nme;
                                }
                                if (item.GLJYNR == "" || item.GLJYNR == null)
                                {
                                    nme = Common.NewMessageShow("11026032", "G103000无形资产所有权交易表", (i + 1).ToString(), "关联交易内容");
                                    return nme;
                                }
                            }
                        }
                    }
                    #endregion
                }
                //表格4
                if (tiG104000Master.Visibility == Visibility.Visible)
                {
                    #region 表格4：G104000——有形资产使用权交易表
                    // The tangible-asset usage table applies the G102000 rules unchanged: skipped
                    // HC values, an exact listMX1 match for named parties, and required content.
                    for (int i = 0; i < listrdgG104000.Count; i++)
                    {
                        var item = listrdgG104000[i];
                        if (item.HC != "6" && item.HC != "7" && item.HC != "13" && item.HC != "14" && item.HC != "15" && item.HC != "21" && item.HC != "22" && item.HC != "28" && item.HC != "29" && item.HC != "30")
                        {
                            if (item.GLFMC != "" && item.GLFMC != null)
                            {

                                List<M_SB_GN2016_GLGXBEntity> retLish = listMX1.Where(p => p.GLFMC == item.GLFMC).ToList();//筛选符合条件的
                                if (retLish == null || retLish.Count == 0) {
                                    nme = Common.NewMessageShow("11026020", "G104000有形资产使用权交易表", (i + 1).ToString(), item.GLFMC.Substring(item.GLFMC.IndexOf('|') + 1));
                                    return nme;
                                }
                                if (item.GLJYNR == "" || item.GLJYNR == null)
                                {
                                    nme = Common.NewMessageShow("11026032", "G104000有形资产使用权交易表", (i + 1).ToString(), "关联交易内容");
                                    return nme;
                                }
                            }
                        }
                    }
                    #endregion
                }
                //表格5
                if (tiG105000Master.Visibility == Visibility.Visible)
                {
                    #region 表格5：G105000——无形资产使用权交易表
                    // The intangible-asset usage table follows the same row rules, with messages
                    // 11026020 and 11026032 carrying the G105000 title.
                    for (int i = 0; i < listrdgG105000.Count; i++)
                    {
                        var item = listrdgG105000[i];
                        if (item.HC != "6" && item.HC != "7" && item.HC != "13" && item.HC != "14" && item.HC != "15" && item.HC != "21" && item.HC != "22" && item.HC != "28" && item.HC != "29" && item.HC != "30")
                        {
                            if (item.GLFMC != "" && item.GLFMC != null)
                            {
                                List<M_SB_GN2016_GLGXBEntity> retLish = listMX1.Where(p => p.GLFMC == item.GLFMC).ToList();//筛选符合条件的
                                if (retLish == null || retLish.Count == 0) {
                                    nme = Common.NewMessageShow("11026020", "G105000无形资产使用权交易表", (i + 1).ToString(), item.GLFMC.Substring(item.GLFMC.IndexOf('|') + 1));
                                    return nme;
                                }
                                if (item.GLJYNR == "" || item.GLJYNR == null)
                                {
                                    nme = Common.NewMessageShow("11026032", "G105000无形资产使用权交易表", (i + 1).ToString(), "关联交易内容");
                                    return nme;
                                }
                            }
                        }
                    }
                    #endregion
                }
                //表格6
                if (tiG106000Master.Visibility == Visibility.Visible)
                {
                    #region 表格6：G106000——金融资产交易
                    // The financial-asset table follows the same row rules as the other asset
                    // tables, under the G106000 title.
                    for (int i = 0; i < listrdgG106000.Count; i++)
                    {
                        var item = listrdgG106000[i];
                        if (item.HC != "6" && item.HC != "7" && item.HC != "13" && item.HC != "14" && item.HC != "15" && item.HC != "21" && item.HC != "22" && item.HC != "28" && item.HC != "29" && item.HC != "30")
                        {
                            if (item.GLFMC != "" && item.GLFMC != null)
                            {
                                List<M_SB_GN2016_GLGXBEntity> retLish = listMX1.Where(p => p.GLFMC == item.GLFMC).ToList();//筛选符合条件的
                                if (retLish == null || retLish.Count == 0) {
                                    nme = Common.NewMessageShow("11026020", "G106000金融资产交易表", (i + 1).ToString(), item.GLFMC.Substring(item.GLFMC.IndexOf('|') + 1));
                                    return nme;
                                }
                                if (item.GLJYNR == "" || item.GLJYNR == null)
                                {
                                    nme = Common.NewMessageShow("11026032", "G106000金融资产交易表", (i + 1).ToString(), "关联交易内容");
                                    return nme;
                                }
                            }
                        }
                    }
                    #endregion
                }
                //表格7
                if (tiG107000Master.Visibility == Visibility.Visible)
                {
                    #region 表格7：G107000——融通资金
                    // In the financing tables, every row must name a party, with no HC rows
                    // skipped, or 11026031 is returned. A row named "合计" (total) then skips the
                    // content and relation checks. Any other name needs GLJYNR and an exact match
                    // in listMX1, and a missing match returns 11026034 rather than 11026020.
                    for (int i = 0; i < listrdgG107000.Count; i++)
                    {
                        var item = listrdgG107000[i];
                        if (string.IsNullOrEmpty(item.GLFMC))
                        {
                            nme = Common.NewMessageShow("11026031", "G107000融通资金表", "关联融入资金（全部）", (i + 1).ToString(), "关联方名称");
                            return nme;
                        }
                        if (item.GLFMC != "" && item.GLFMC != null  && item.GLFMC != "合计")
                        {
                            if (string.IsNullOrEmpty(item.GLJYNR))
                            {
                                nme = Common.NewMessageShow("11026031", "G107000融通资金表", "关联融入资金（全部）", (i + 1).ToString(), "关联交易内容");
                                return nme;
                            }
                            List<M_SB_GN2016_GLGXBEntity> retLish = listMX1.Where(p => p.GLFMC == item.GLFMC).ToList();//筛选符合条件的
                            if (retLish == null || retLish.Count == 0)
                            {
                                nme = Common.NewMessageShow("11026034", "G107000融通资金表", "关联融入资金（全部）", (i + 1).ToString(), item.GLFMC.Substring(item.GLFMC.IndexOf('|') + 1));
                                return nme;
                            }
                        }
                    }
                    // The outgoing-funds list follows the same three rules as the incoming list,
                    // reported under 关联融出资金（全部）.
                    for (int i = 0; i < listrdgG107000_2.Count; i++)
                    {
                        var item = listrdgG107000_2[i];
                        if (string.IsNullOrEmpty(item.GLFMC))
                        {
                            nme = Common.NewMessageShow("11026031", "G107000融通资金表", "关联融出资金（全部）", (i + 1).ToString(), "关联方名称");
                            return nme;
                        }
                        if (item.GLFMC != "" && item.GLFMC != null && item.GLFMC != "合计")
                        {
                            if (string.IsNullOrEmpty(item.GLJYNR))
                            {
                                nme = Common.NewMessageShow("11026031", "G107000融通资金表", "关联融出资金（全部）", (i + 1).ToString(), "关联交易内容");
                                return nme;
                            }
                            List<M_SB_GN2016_GLGXBEntity> retLish = listMX1.Where(p => p.GLFMC == item.GLFMC).ToList();//筛选符合条件的
                            if (retLish == null || retLish.Count == 0)
                            {
                                nme = Common.NewMessageShow("11026034", "G107000融通资金表", "关联融出资金（全部）", (i + 1).ToString(), item.GLFMC.Substring(item.GLFMC.IndexOf('|') + 1));
                                return nme;
                            }
                        }
                    }
                    #endregion
                }

                #region 校验当前日期
                // Each financing row's SJZYTS, read as a day count, must fall within the year of
                // periodStartDate. A leap year allows more than 0 and up to 366, and any other
                // year allows more than 0 and up to 365. The leap test passes when the year is
                // divisible by 4 and either not by 100 or also by 400. For example, 2024 gives
                // 366, 1900 gives 365 and 2000 gives 366.
                if (tiG107000Master.Visibility == Visibility.Visible)
                {
                    // hgdays only carries the limit shown in message 11026116, and it is set to
                    // "366" or "365" before each use. The year comes from periodStartDate, so
                    // every row shares one limit. A value that converts to 0 fails in both
                    // branches, while a fraction such as 30.5 passes.
                    string hgdays = "365";
                    for (int i = 0; i < listrdgG107000.Count; ++i)
                    {
                        int year = periodStartDate.Year;
                        double numdays = StrToDoubleTableValue(listrdgG107000[i].SJZYTS);
                        if (year % 4 == 0 && (year % 100 != 0 || year % 400 == 0))
                        {
                            if (numdays > 0 && numdays <= 366)
                            {
                            }
                            else
                            {
                                hgdays = "366";
                                nme = Common.NewMessageShow("11026116", "关联融入资金（全部）", (i + 1).ToString(), hgdays);
                                return nme;
                            }
                        }
                        else
                        {
                            // The non-leap branch tests the negated range directly: values at or
                            // below 0, or above 365, fail.
                            if (numdays <= 0 || numdays > 365)
                            {
                                hgdays = "365";
                                nme = Common.NewMessageShow("11026116", "关联融入资金（全部）", (i + 1).ToString(), hgdays);
                                return nme;
                            }
                        }
                    }


                    // The outgoing-funds rows get the same day-count limits, with the section
                    // label changed to 关联融出资金（全部）.
                    for (int i = 0; i < listrdgG107000_2.Count; ++i)
                    {
                        int year2 = periodStartDate.Year;
                        double numdays = StrToDoubleTableValue(listrdgG107000_2[i].SJZYTS);
                        if (year2 % 4 == 0 && (year2 % 100 != 0 || year2 % 400 == 0))
                        {
                            if (numdays > 0 && numdays <= 366)
                            {
                            }
                            else
                            {
                                hgdays = "366";
                                nme = Common.NewMessageShow("11026116", "关联融出资金（全部）", (i + 1).ToString(), hgdays);
                                return nme;
                            }
                        }
                        else
                        {
                            if (numdays <= 0 || numdays > 365)
                            {
                                hgdays = "365";
                                nme = Common.NewMessageShow("11026116", "关联融出资金（全部）", (i + 1).ToString(), hgdays);
                                return nme;
                            }
                        }
                    }
                }
                #endregion

                //表格8
                if (tiG108000Master.Visibility == Visibility.Visible)
                {
                    #region 表格8：G108000——关联劳务
                    // The labor-services table uses the same skipped HC values, the same exact
                    // listMX1 match for named parties and the same required content as the asset
                    // tables.
                    for (int i = 0; i < listrdgG108000.Count; i++)
                    {
                        var item = listrdgG108000[i];
                        if (item.HC != "6" && item.HC != "7" && item.HC != "13" && item.HC != "14" && item.HC != "15" && item.HC != "21" && item.HC != "22" && item.HC != "28" && item.HC != "29" && item.HC != "30")
                        {
                            if (item.GLFMC != "" && item.GLFMC != null)
                            {
                                List<M_SB_GN2016_GLGXBEntity> retLish = listMX1.Where(p => p.GLFMC == item.GLFMC).ToList();//筛选符合条件的
                                if (retLish == null ||retLish.Count == 0) {
                                    nme = Common.NewMessageShow("11026020", "G108000关联劳务表", (i + 1).ToString(), item.GLFMC.Substring(item.GLFMC.IndexOf('|') + 1));
                                    return nme;
                                }
                                if (item.GLJYNR == "" || item.GLJYNR == null)
                                {
                                    nme = Common.NewMessageShow("11026032", "G108000关联劳务表", (i + 1).ToString(), "关联交易内容");
                                    return nme;
                                }
                            }
                        }
                    }
                    #endregion
                }
                //表格9获得10
                if (tiG109000Master.Visibility == Visibility.Visible)
                {
                    #region 添加非空且未删除的内容
                    // A row counts as blank when GDMC, GDLX and GJDQ are empty and GXHLJE is empty
                    // or "0.00". Blank rows skip every check below. In any other row, each of the
                    // four columns must be non-empty, and the first gap returns 11026029 with the
                    // column label.
                    for (int i = 0; i < TableByG109000_300.Count; i++)
                    {
                        //检查数据行是否为空
                        bool IsNoneOfLine = false;
                        if (TableByG109000_300[i].GDMC == "" || TableByG109000_300[i].GDMC == null)
                        {
                            if (TableByG109000_300[i].GDLX == "" || TableByG109000_300[i].GDLX == null)
                            {
                                if (TableByG109000_300[i].GJDQ == "" || TableByG109000_300[i].GJDQ == null)
                                {
                                    // "0.00" makes the amount blank only for blank-row detection.
                                    // The per-cell amount check below rejects only "" or null, so
                                    // a row with a name and an amount of "0.00" passes.
                                    if (TableByG109000_300[i].GXHLJE == "" || TableByG109000_300[i].GXHLJE == null || TableByG109000_300[i].GXHLJE == "0.00")
                                    {
                                        IsNoneOfLine = true;
                                    }
                                }
                            }
                        }

                        //检查单个单元格
                        if (TableByG109000_300[i].GDMC == "" || TableByG109000_300[i].GDMC == null)
                        {
                            if (!IsNoneOfLine)
                            {
                                nme = Common.NewMessageShow("11026029", "G109000权益性投资表", (i + 1).ToString(), "股东名称");
                                return nme;
                            }
                        }
                        if (TableByG109000_300[i].GDLX == "" || TableByG109000_300[i].GDLX == null)
                        {
                            if (!IsNoneOfLine)
                            {
                                nme = Common.NewMessageShow("11026029", "G109000权益性投资表", (i + 1).ToString(), "股东类型");
                                return nme;
                            }
                        }
                        if (TableByG109000_300[i].GJDQ == "" || TableByG109000_300[i].GJDQ == null)
                        {
                            if (!IsNoneOfLine)
                            {
                                nme = Common.NewMessageShow("11026029", "G109000权益性投资表", (i + 1).ToString(), "国家（地区）");
                                return nme;
                            }
                        }
                        if (TableByG109000_300[i].GXHLJE == "" || TableByG109000_300[i].GXHLJE == null)
                        {
                            if (!IsNoneOfLine)
                            {
                                nme = Common.NewMessageShow("11026029", "G109000权益性投资表", (i + 1).ToString(), "股息、红利金额");
                                return nme;
                            }
                        }
                    }
                    #endregion
                    #region 检验表格填报数量和填报内容的对齐
                        //获得表格数组
                        List<M_SB_GN2016_QYGDQKEntity> CheckTableByG109000_300 = null;//G109000
                        // The shareholder-status rows are read again here, giving the same
                        // non-deleted rows as TableByG109000_300 for the count comparison below.
                        if (ShareholderStatusGrid != null)
                        {
                            CheckTableByG109000_300 = ShareholderStatusGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                        }
                        //检查表格数值设置是否正确
                        int CheckTableByG109000_300_MasterCount = 0;
                        int CheckTableByG109000_301_MasterCount = 0;
                        // Counts how many of columns 2 through 5 in row "0" of
                        // ProfitAllocationGrid hold a non-zero value. The number of filled
                        // shareholder-status rows must be at least that count, or 11026117 is
                        // returned. For example, three non-zero cells with only two filled rows
                        // fails, while two cells with two rows passes.
                        for (int i = 2; i < 6; i++)
                        {
                            double MasterDouble = StrToDoubleTableValue(ProfitAllocationGrid.GetCellValue(i.ToString(), "0", false));
                            if (MasterDouble != 0)
                            {
                                CheckTableByG109000_300_MasterCount++;//统计所填信息数量
                            }
                        }
                        //统计填写主表格数量
                        for (int i = 0; i < CheckTableByG109000_300.Count; ++i)
                        {
                            // A row counts as filled when any text column is non-empty or GXHLJE
                            // converts to a non-zero value.
                            if (!string.IsNullOrEmpty(CheckTableByG109000_300[i].GDMC) || !string.IsNullOrEmpty(CheckTableByG109000_300[i].GDLX) || !string.IsNullOrEmpty(CheckTableByG109000_300[i].GJDQ) || StrToDoubleTableValue(CheckTableByG109000_300[i].GXHLJE) != 0)
                            {
                                CheckTableByG109000_301_MasterCount++;
                            }
                        }
                        if (CheckTableByG109000_300_MasterCount > CheckTableByG109000_301_MasterCount)
                        {
                            nme = Common.NewMessageShow("11026117");
                            return nme;
                        }
                    #endregion

                }
                //表格11 G110000成本分摊表
                if (tiG110000Master.Visibility == Visibility.Visible)
                {
                    #region 是否存在非协议参与方使用该协议成果
                    // One of the two radios on the non-participant question must be checked. A yes
                    // answer requires a non-blank trimmed explanation in txtG110000300, or
                    // 11026040 is returned.
                    if (AgreementSignedYesRadio.IsChecked == false && AgreementSignedNoRadio.IsChecked == false)
                    {
                        nme = Common.NewMessageShow("11026039", "300本年度存在非协议参与方使用协议成果情况");
                        return nme;
                    }
                    if (AgreementSignedYesRadio.IsChecked == true && txtG110000300.Text.Trim() == "")
                    {
                        nme = Common.NewMessageShow("11026040", "");
                        return nme;
                    }
                    #endregion
                    #region 成本分摊协议变更或者终止情况
                    // One of the three change/termination radios is required. ChangeRadio or
                    // TransferRadio requires a non-blank explanation in txtG110000400 (11026041),
                    // while NoChangeTransferRadio needs no text.
                    if (ChangeRadio.IsChecked == false && TransferRadio.IsChecked == false && NoChangeTransferRadio.IsChecked == false)
                    {
                        nme = Common.NewMessageShow("11026039", "400成本分摊协议变更或者终止情况");
                        return nme;
                    }
                    if ((ChangeRadio.IsChecked == true || TransferRadio.IsChecked == true) && txtG110000400.Text.Trim() == "")
                    {
                        nme = Common.NewMessageShow("11026041", "");
                        return nme;
                    }
                    #endregion
                    #region 检验基本信息中重要项是否填写
                    // A visible cost-sharing table needs at least one basic-info row. Otherwise
                    // 11026030 names the G110000 table and its 100 section.
                    if (TableByG110000_100.Count == 0 || TableByG110000_100 == null)
                    {
                        //请完整填写G110000成本分摊协议表中的《100基本信息》表;
                        nme = Common.NewMessageShow("11026030", "G110000成本分摊协议表", "100基本信息");
                        return nme;
                    }
                    // Each basic-info row needs the agreement name, the content, the signing date,
                    // both term dates and the two currency columns, each reported through 11026031
                    // with its label. The term dates then go to VerificationFormISbtDate, and a
                    // true result returns 11026016.
                    for (int i = 0; i < TableByG110000_100.Count; ++i)
                    {
                        if (TableByG110000_100[i].CBFTXY == "" || TableByG110000_100[i].CBFTXY == null)
                        {
                            nme = Common.NewMessageShow("11026031", "G110000成本分摊协议表", "100基本信息", (i + 1).ToString(), "成本分摊协议名称");
                            return nme;
                        }
                        if (TableByG110000_100[i].YXSJNR == "" || TableByG110000_100[i].YXSJNR == null)
                        {
                            nme = Common.NewMessageShow("11026031", "G110000成本分摊协议表", "100基本信息", (i + 1).ToString(), "协议涉及内容");
                            return nme;
                        }
                        if (TableByG110000_100[i].QDRQ == "" || TableByG110000_100[i].QDRQ == null)
                        {
                            nme = Common.NewMessageShow("11026031", "G110000成本分摊协议表", "100基本信息", (i + 1).ToString(), "签订日期");
                            return nme;
                        }
                        if (TableByG110000_100[i].XYQSRQ == "" || TableByG110000_100[i].XYQSRQ == null)
                        {
                            nme = Common.NewMessageShow("11026031", "G110000成本分摊协议表", "100基本信息", (i + 1).ToString(), "协议期限起始日期");
                            return nme;
                        }
                        if (TableByG110000_100[i].XYZZRQ == "" || TableByG110000_100[i].XYZZRQ == null)
                        {
                            nme = Common.NewMessageShow("11026031", "G110000成本分摊协议表", "100基本信息", (i + 1).ToString(), "协议期限截止日期");
                            return nme;
                        }

                        if (TableByG110000_100[i].SJSYZEBZ == "" || TableByG110000_100[i].SJSYZEBZ == null)
                        {
                            nme = Common.NewMessageShow("11026031", "G110000成本分摊协议表", "100基本信息", (i + 1).ToString(), "本年度实际收益总额-币种");
                            return nme;
                        }
                        if (TableByG110000_100[i].SJFSCBZEBZ == "" || TableByG110000_100[i].SJFSCBZEBZ == null)
                        {
                            nme = Common.NewMessageShow("11026031", "G110000成本分摊协议表", "100基本信息", (i + 1).ToString(), "本年度实际发生成本总额-币种");
                            return nme;
                        }
                        if (TableByG110000_100[i].SJSYZEBZ == "" || TableByG110000_100[i].SJSYZEBZ == null)
                        {
                            nme = Common.NewMessageShow("11026031", "G110000成本分摊协议表", "100基本信息", (i + 1).ToString(), "本年度实际收益总额-币种");
                            return nme;
                        }
                        if (VerificationFormISbtDate(TableByG110000_100[i].XYQSRQ, TableByG110000_100[i].XYZZRQ))
                        {
                            nme = Common.NewMessageShow("11026016", "G110000成本分摊协议表", "100基本信息", (i + 1).ToString(), "协议期限截止日期", "协议期限起始日期");
                            return nme;
                        }
                    }
                    #endregion
                    #region 检验参与方
                    // At least one participant row is required as well, with the same 11026030
                    // message naming the 200 section.
                    if (listrdgG110000_200.Count == 0 || listrdgG110000_200 == null)
                    {
                        //请完整填写G110000成本分摊协议表中的《200参与方信息》表;
                        nme = Common.NewMessageShow("11026030", "G110000成本分摊协议表", "200参与方信息");
                        return nme;
                    }
                    for (int i = 0; i < listrdgG110000_200.Count; ++i)
                    {
                        // A participant's CBFTXYMC must equal some basic-info CBFTXY exactly. For
                        // example, basic-info agreements "A" and "B" with a participant row naming
                        // "C" returns 11026021 with that participant's row number.
                        if (TableByG110000_100.Where(p => p.CBFTXY == listrdgG110000_200[i].CBFTXYMC).ToList().Count == 0)
                        {
                            //在《G110000/200参与方信息表》中，第 * 行参与方名工程中的协议名称超出《G110000/100基本信息表》指定范围，无法查找此数据。
                            nme = Common.NewMessageShow("11026021", (i + 1).ToString());
                            return nme;
                        }
                        // After the agreement lookup, every participant column is required:
                        // agreement name, participant name, country, relation type, both dates and
                        // the three currency columns. Each gap returns 11026031 with the 200
                        // section and the column label.
                        if (listrdgG110000_200[i].CBFTXYMC == "" || listrdgG110000_200[i].CBFTXYMC == null)
                        {
                            nme = Common.NewMessageShow("11026031", "G110000成本分摊协议表", "200参与方信息", (i + 1).ToString(), "成本分摊协议名称");
                            return nme;
                        }
                        if (listrdgG110000_200[i].XYGCYFMC == "" || listrdgG110000_200[i].XYGCYFMC == null)
                        {
                            nme = Common.NewMessageShow("11026031", "G110000成本分摊协议表", "200参与方信息", (i + 1).ToString(), "协议各参与方名称");
                            return nme;
                        }
                        if (listrdgG110000_200[i].GJDQ == "" || listrdgG110000_200[i].GJDQ == null)
                        {
                            nme = Common.NewMessageShow("11026031", "G110000成本分摊协议表", "200参与方信息", (i + 1).ToString(), "国家（地区）");
                            return nme;
                        }
                        if (listrdgG110000_200[i].GLGXLX == "" || listrdgG110000_200[i].GLGXLX == null)
                        {
                            nme = Common.NewMessageShow("11026031", "G110000成本分摊协议表", "200参与方信息", (i + 1).ToString(), "关联关系类型）");
                            return nme;
                        }
                        if (listrdgG110000_200[i].XYQSRQ == "" || listrdgG110000_200[i].XYQSRQ == null)
                        {
                            nme = Common.NewMessageShow("11026031", "G110000成本分摊协议表", "200参与方信息", (i + 1).ToString(), "参与协议起始日期");
                            return nme;
                        }
                        if (listrdgG110000_200[i].XYZZRQ == "" || listrdgG110000_200[i].XYZZRQ == null)
                        {
                            nme = Common.NewMessageShow("11026031", "G110000成本分摊协议表", "200参与方信息", (i + 1).ToString(), "参与协议截止日期");
                            return nme;
                        }
                        if (listrdgG110000_200[i].SJFTCBBZ == "" || listrdgG110000_200[i].SJFTCBBZ == null)
                        {
                            nme = Common.NewMessageShow("11026031", "G110000成本分摊协议表", "200参与方信息", (i + 1).ToString(), "本年度实际分摊成本金额-币种");
                            return nme;
                        }
                        if (listrdgG110000_200[i].JRZFBZ == "" || listrdgG110000_200[i].JRZFBZ == null)
                        {
                            nme = Common.NewMessageShow("11026031", "G110000成本分摊协议表", "200参与方信息", (i + 1).ToString(), "本年度加入支付金额-币种");
                            return nme;
                        }
                        if (listrdgG110000_200[i].TCBCBZ == "" || listrdgG110000_200[i].TCBCBZ == null)
                        {
                            nme = Common.NewMessageShow("11026031", "G110000成本分摊协议表", "200参与方信息", (i + 1).ToString(), "本年度退出补偿金额-币种");
                            return nme;
                        }
                        //校验日期正确性
                        if (VerificationFormISbtDate(listrdgG110000_200[i].XYQSRQ, listrdgG110000_200[i].XYZZRQ))
                        {
                            nme = Common.NewMessageShow("11026016", "G110000成本分摊协议表", "200参与方信息", (i + 1).ToString(), "协议期限截止日期", "协议期限起始日期");
                            return nme;
                        }
                        if (VerificationFormISbtDate(listrdgG110000_200[i].XYQSRQ, listrdgG110000_200[i].XYZZRQ))
                        {
                            nme = Common.NewMessageShow("11026016", "G110000成本分摊协议表", "200基本信息", (i + 1).ToString(), "协议期限截止日期", "协议期限起始日期");
                            return nme;
                        }
                    }
                    #endregion
                }
                //表格12 G111000/111境外关联方分国（地区）欠税情况表
                if (tiG111000Master.Visibility == Visibility.Visible)
                {
                    #region 检验表格111信息
                    try
                    {
                        List<M_SB_GN2016_DWZFEntity> Listrdg = ExternalPaymentGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();//选取·非删除的项目
                        // The loop stops at Count - 1, so the last non-deleted row is never
                        // compared. A table with a single row runs no comparison at all.
                        for (int i = 0; i < Listrdg.Count - 1; ++i)
                        {
                            double dblTotal = 0;
                            double dblTotalnm = 0;
                            if (!string.IsNullOrEmpty(Listrdg[i].BNDXJWZFJE))
                            {
                                dblTotal = Convert.ToDouble(Listrdg[i].BNDXJWZFJE);
                            }
                            if (!string.IsNullOrEmpty(Listrdg[i].JWGLFJFJE))
                            {
                                dblTotalnm = Convert.ToDouble(Listrdg[i].JWGLFJFJE);
                            }
                            if (dblTotal < dblTotalnm)
                            {
                                nme = Common.NewMessageShow("11026011", (i + 1).ToString());
                                return nme;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    #endregion
                }
                //表格13，三个表关联
                if (tiG112000Master.Visibility == Visibility.Visible)
                {
                    #region 检验表格112信息
                    // Each overseas-party row must fill thirteen columns, from the
                    // registered-address country to the functional currency, each reported through
                    // 11026029 with its label. After that come the party-name match and the date
                    // check.
                    List<M_SB_GN2016_JWGLXXEntity> Listrdg112000 = JwglxxGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();//选取·非删除的项目
                    for (int i = 0; i < Listrdg112000.Count; i++)
                    {
                        if (Listrdg112000[i].ZCDZGJDQ == "" || Listrdg112000[i].ZCDZGJDQ == null)
                        {
                            nme = Common.NewMessageShow("11026029", "G112000境外关联方信息表", (i + 1).ToString(), "注册地址-国家（地区）");
                            return nme;
                        }
                        if (Listrdg112000[i].JYDZGJDQ == "" || Listrdg112000[i].JYDZGJDQ == null)
                        {
                            nme = Common.NewMessageShow("11026029", "G112000境外关联方信息表", (i + 1).ToString(), "经营地址-国家（地区）");
                            return nme;
                        }
                        if (Listrdg112000[i].YYFW == "" || Listrdg112000[i].YYFW == null)
                        {
                            nme = Common.NewMessageShow("11026029", "G112000境外关联方信息表", (i + 1).ToString(), "经营范围");
                            return nme;
                        }
                        if (Listrdg112000[i].SZMC == "" || Listrdg112000[i].SZMC == null)
                        {
                            nme = Common.NewMessageShow("11026029", "G112000境外关联方信息表", (i + 1).ToString(), "适用所得税性质的税种名称");
                            return nme;
                        }
                        if (Listrdg112000[i].ZCZBBZ == "" || Listrdg112000[i].ZCZBBZ == null)
                        {
                            nme = Common.NewMessageShow("11026029", "G112000境外关联方信息表", (i + 1).ToString(), "注册资本-币种");
                            return nme;
                        }
                        if (Listrdg112000[i].TZZEBZ == "" || Listrdg112000[i].TZZEBZ == null)
                        {
                            nme = Common.NewMessageShow("11026029", "G112000境外关联方信息表", (i + 1).ToString(), "投资总额-币种");
                            return nme;
                        }
                        if (Listrdg112000[i].SSHY == "" || Listrdg112000[i].SSHY == null)
                        {
                            nme = Common.NewMessageShow("11026029", "G112000境外关联方信息表", (i + 1).ToString(), "所属行业");
                            return nme;
                        }
                        if (Listrdg112000[i].QSRQ == "" || Listrdg112000[i].QSRQ == null)
                        {
                            nme = Common.NewMessageShow("11026029", "G112000境外关联方信息表", (i + 1).ToString(), "所在国纳税年度起始日期");
                            return nme;
                        }
                        if (Listrdg112000[i].JZRQ == "" || Listrdg112000[i].JZRQ == null)
                        {
                            nme = Common.NewMessageShow("11026029", "G112000境外关联方信息表", (i + 1).ToString(), "所在国纳税年度截止日期");
                            return nme;
                        }
                        if (Listrdg112000[i].DLFr == "" || Listrdg112000[i].DLFr == null)
                        {
                            nme = Common.NewMessageShow("11026029", "G112000境外关联方信息表", (i + 1).ToString(), "独立法人");
                            return nme;
                        }
                        if (Listrdg112000[i].DLHS == "" || Listrdg112000[i].DLHS == null)
                        {
                            nme = Common.NewMessageShow("11026029", "G112000境外关联方信息表", (i + 1).ToString(), "独立核算");
                            return nme;
                        }
                        if (Listrdg112000[i].BZGBCWBB == "" || Listrdg112000[i].BZGBCWBB == null)
                        {
                            nme = Common.NewMessageShow("11026029", "G112000境外关联方信息表", (i + 1).ToString(), "编制个别财务报表");
                            return nme;
                        }
                        if (Listrdg112000[i].SSGS == "" || Listrdg112000[i].SSGS == null)
                        {
                            nme = Common.NewMessageShow("11026029", "G112000境外关联方信息表", (i + 1).ToString(), "上市公司");
                            return nme;
                        }
                        if (Listrdg112000[i].JZBWB == "" || Listrdg112000[i].JZBWB == null)
                        {
                            nme = Common.NewMessageShow("11026029", "G112000境外关联方信息表", (i + 1).ToString(), "记账本位币");
                            return nme;
                        }
                        // The row's GLFMC must exactly equal a party name in listMX1, or 11026028
                        // is returned. This message shows the full GLFMC, without dropping the
                        // part before '|'.
                        List<M_SB_GN2016_GLGXBEntity> retLish = listMX1.Where(p => p.GLFMC == Listrdg112000[i].GLFMC).ToList();//筛选符合条件的
                        if (retLish == null || retLish.Count == 0)
                        {
                            nme = Common.NewMessageShow("11026028", "G112000境外关联方信息表", (i + 1).ToString(), Listrdg112000[i].GLFMC);
                            return nme;
                        }

                        // The tax-year start and end dates go to VerificationFormISbtDate, and a
                        // true result returns 11026015 naming both fields.
                        if (VerificationFormISbtDate(Listrdg112000[i].QSRQ, Listrdg112000[i].JZRQ))
                        {
                            nme = Common.NewMessageShow("11026015", "G112000境外关联方信息表", (i + 1).ToString(), "所在国纳税年度截止日期", "所在国纳税年度开始日期");
                            return nme;
                        }
                    }
                    List<M_SB_GN2016_JWGLXXEntity> TableByG112000;
                    if (JwglxxGrid != null)
                    {
                        TableByG112000 = JwglxxGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                    }
                    else
                    {
                        TableByG112000 = null;
                    }
                    // This reverses the direction of the check above. Every relation row outside
                    // China must have an overseas-party row with the same GLFMC. The row number
                    // reported with 11026120 is the relation table's row, not an overseas-party
                    // row. For example, relation row 3 with a foreign party and no matching
                    // overseas row returns 11026120 with "3".
                    for (int i = 0; i < listMX1.Count; ++i)
                    {
                        if (listMX1[i].GJDQ != "156|中华人民共和国")
                        {
                            if (TableByG112000.Where(p => p.GLFMC == listMX1[i].GLFMC).ToList().Count == 0)
                            {
                                nme = Common.NewMessageShow("11026120", (i + 1).ToString());
                                return nme;
                            }
                        }
                    }
                    //如果101中存在境外关联方，但112中数据为空，则弹出需要补录境外关联方的提示
                    if ((isExchange == true) && (TableByG112000.Count() == 0))
                    {
                        nme = Common.NewMessageShow("11026119");
                        return nme;
                    }
                    #endregion
                }
                //表格13
                if (tiG114010Master.Visibility == Visibility.Visible)
                {
                    #region 检验表格114010信息
                    //获得表格数组
                    List<M_SB_GN2016_YSFBBEntity> TableByG114010;
                    // Every row of the country-by-country distribution table must name its
                    // country, or 11026037 is returned with the table title and row number.
                    if (fundStatementGrid != null)
                    {
                        TableByG114010 = fundStatementGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                    }
                    else
                    {
                        TableByG114010 = null;
                    }
                    //检查表格数值设置是否正确
                    for (int i = 0; i < TableByG114010.Count; ++i)
                    {
                        if (TableByG114010[i].GJDQ == "" || TableByG114010[i].GJDQ == null)
                        {
                            nme = Common.NewMessageShow("11026037", "G114010营业收入、税收和经营活动国别分布表", (i + 1).ToString(), "国家（地区）");
                            return nme;
                        }
                    }
                    #endregion
                }
                //表格15
                string message = "";
                if (tiG114010Master.Visibility == Visibility.Visible)
                {
                    #region 检验表格114010与114020信息
                    //获得表格数组
                    List<M_SB_GN2016_YSFBBEntity> TableByG114010;
                    if (fundStatementGrid != null)
                    {
                        TableByG114010 = fundStatementGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                    }
                    else
                    {
                        TableByG114010 = null;
                    }

                    if (TableByG114010.Count() == 0)
                    {
                        message = "《G114010所得、税收和业务活动国别分布表》";
                        nme = Common.NewMessageShow("11026118", message);
                        return nme;
                    }
                    #endregion
                }
                // The English distribution table must also be non-empty when its tab is visible.
                if (tiG114011Master.Visibility == Visibility.Visible)
                {
                    #region 检验表格114011信息
                    //获得表格数组
                    List<M_SB_GN2016_YSFBBEntity> TableByG114011;
                    if (fundStatementDetailGrid != null)
                    {
                        TableByG114011 = fundStatementDetailGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                    }
                    else
                    {
                        TableByG114011 = null;
                    }

                    if (TableByG114011.Count() == 0)
                    {
                        message = "《G114011所得、税收和业务活动国别分布表（英文表）》";
                        nme = Common.NewMessageShow("11026118", message);
                        return nme;
                    }
                    #endregion
                }
                // The member-entity list G114020 must have at least one non-deleted row while
                // visible.
                if (tiG114020Master.Visibility == Visibility.Visible)
                {
                    #region 检验表格114020信息
                    //获得表格数组
                    List<M_SB_GN2016_CYSTMDEntity> TableByG114020;
                    if (ownerCapitalGrid != null)
                    {
                        TableByG114020 = ownerCapitalGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                    }
                    else
                    {
                        TableByG114020 = null;
                    }

                    if (TableByG114020.Count() == 0)
                    {
                        message = "《G114020跨国集团成员实体名单》";
                        nme = Common.NewMessageShow("11026118", message);
                        return nme;
                    }
                    #endregion
                }
                // The English member-entity list G114021 has the same at-least-one-row rule.
                if (tiG114021Master.Visibility == Visibility.Visible)
                {
                    #region 检验表格114021信息
                    //获得表格数组
                    List<M_SB_GN2016_CYSTMDEntity> TableByG114021;
                    if (ownerCapitalDetailGrid != null)
                    {
                        TableByG114021 = ownerCapitalDetailGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                    }
                    else
                    {
                        TableByG114021 = null;
                    }

                    if (TableByG114021.Count() == 0)
                    {
                        message = "《G114021跨国集团成员实体名单》";
                        nme = Common.NewMessageShow("11026118", message);
                        return nme;
                    }
                    #endregion
                }
                // This second pass over G114011 runs only after every visible table has passed the
                // emptiness checks above. It then requires a country in each row, labeled Tax
                // Jurisdiction.
                if (tiG114011Master.Visibility == Visibility.Visible)
                {
                    #region 检验表格114011信息
                    //获得表格数组
                    List<M_SB_GN2016_YSFBBEntity> TableByG114011;
                    if (fundStatementDetailGrid != null)
                    {
                        TableByG114011 = fundStatementDetailGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                    }
                    else
                    {
                        TableByG114011 = null;
                    }

                    //检验数据正确性
                    for (int i = 0; i < TableByG114011.Count; ++i)
                    {
                        if (TableByG114011[i].GJDQ == "" || TableByG114011[i].GJDQ == null)
                        {
                            nme = Common.NewMessageShow("11026037", "G114011营业收入、税收和经营活动国别分布表（英文表）", (i + 1).ToString(), "Tax Jurisdiction");
                            return nme;
                        }
                    }
                    #endregion
                }
                // Each G114020 member row needs a country, an entity name and a place of
                // incorporation, each reported through 11026037 with its label.
                if (tiG114020Master.Visibility == Visibility.Visible)
                {
                    #region 检验表格114020数据
                    List<M_SB_GN2016_CYSTMDEntity> TableByG114020 = ownerCapitalGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();

                    //检验数据正确性
                    for (int i = 0; i < TableByG114020.Count; ++i)
                    {
                        if (TableByG114020[i].GJDQ == "" || TableByG114020[i].GJDQ == null)
                        {
                            nme = Common.NewMessageShow("11026037", " G114020跨国集团成员实体名单", (i + 1).ToString(), "国家（地区）");
                            return nme;
                        }
                        if (TableByG114020[i].STMC == "" || TableByG114020[i].STMC == null)
                        {
                            nme = Common.NewMessageShow("11026037", " G114020跨国集团成员实体名单", (i + 1).ToString(), "该国家（地区）的成员实体名称");
                            return nme;
                        }
                        if (TableByG114020[i].STZCDZ == "" || TableByG114020[i].STZCDZ == null)
                        {
                            nme = Common.NewMessageShow("11026037", " G114020跨国集团成员实体名单", (i + 1).ToString(), "成员实体注册成立地");
                            return nme;
                        }
                    }
                    #endregion
                }
                // G114021 repeats the G114020 row rules, using the English column labels in its
                // messages.
                if (tiG114021Master.Visibility == Visibility.Visible)
                {
                    #region 检验表格114021数据
                    List<M_SB_GN2016_CYSTMDEntity> TableByG114021 = ownerCapitalDetailGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();

                    //检验数据正确性
                    for (int i = 0; i < TableByG114021.Count; ++i)
                    {
                        if (TableByG114021[i].GJDQ == "" || TableByG114021[i].GJDQ == null)
                        {
                            nme = Common.NewMessageShow("11026037", " G114021跨国集团成员实体名单（英文表）", (i + 1).ToString(), "Tax Jurisdiction");
                            return nme;
                        }
                        if (TableByG114021[i].STMC == "" || TableByG114021[i].STMC == null)
                        {
                            nme = Common.NewMessageShow("11026037", " G114021跨国集团成员实体名单（英文表）", (i + 1).ToString(), "Constituent Entities resident in the Tax Jurisdiction");
                            return nme;
                        }
                        if (TableByG114021[i].STZCDZ == "" || TableByG114021[i].STZCDZ == null)
                        {
                            nme = Common.NewMessageShow("11026037", " G114021跨国集团成员实体名单（英文表）", (i + 1).ToString(), "Tax Jurisdiction of organization or incorporation if different from Tax Jurisdiction of Residence");
                            return nme;
                        }
                    }
                    #endregion
                }
                // Rows of the G114020 member list whose QT is true require a non-blank explanation
                // in txtG114030SM, or 11026027 is returned. The trigger is the G114020 grid, even
                // though the check sits under the G114030 tab.
                if (tiG114030Master.Visibility == Visibility.Visible)
                {
                    #region 检验表格114030信息
                    List<M_SB_GN2016_CYSTMDEntity> Tablebyrdg5 = null;//G114020
                    if (ownerCapitalGrid != null)
                    {
                        Tablebyrdg5 = ownerCapitalGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE && p.QT == true).ToList();
                    }
                    if (Tablebyrdg5 != null)
                    {
                        if (Tablebyrdg5.Count > 0)
                        {
                            if (txtG114030SM.Text == null || txtG114030SM.Text.Trim() == "")
                            {
                                nme = Common.NewMessageShow("11026027", "G114030附加说明表");
                                return nme;
                            }
                        }
                    }
                    #endregion
                }
                // In the same way, QT rows in the English member list require text in
                // txtG114031SM, with message 11026038.
                if (tiG114031Master.Visibility == Visibility.Visible)
                {
                    #region 检验表格114031信息
                    List<M_SB_GN2016_CYSTMDEntity> Tablebyrdg5 = null;//G114021
                    if (ownerCapitalDetailGrid != null)
                    {
                        Tablebyrdg5 = ownerCapitalDetailGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE && p.QT == true).ToList();
                    }
                    if (Tablebyrdg5 != null)
                    {
                        if (Tablebyrdg5.Count > 0)
                        {
                            if (txtG114031SM.Text == null || txtG114031SM.Text.Trim() == "")
                            {
                                nme = Common.NewMessageShow("11026038", "G114031附加说明表");
                                return nme;
                            }
                        }
                    }
                    #endregion
                }
                #endregion

                // Reached only when no earlier check has returned. The entity returned then
                // carries XXDM "0" instead of a message from Common.NewMessageShow.
                nme = new NewMessageEntity() { XXDM = "0" };
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Every failing path returns from inside the try block, so this return is used only
            // for the success entity built just above.
            return nme;
        }
    }
}
