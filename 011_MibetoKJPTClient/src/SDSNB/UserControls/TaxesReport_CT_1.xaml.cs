#region 程序加载

using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Server.MibetoService;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

#endregion

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// 年度所得税综合申报表
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        /// <summary>
        /// 附表验证2017
        /// </summary>
        /// <returns></returns>
        private string VerificationForm_2017()
        {
            // Holds either the message of the first failing rule or "0" at the end. Every check
            // assigns it and returns at once, so no later rule can overwrite an earlier failure;
            // the order of the blocks therefore decides which message the user sees when several
            // rules are broken together.
            string resultStr;
            try
            {
                // Basic-information rules apply only while this tab is shown. When it is hidden,
                // none of the required fields, shareholder rows or investment rows are looked at,
                // and control goes straight to the A100000 block.
                if (BasicInfoTab.Visibility == Visibility.Visible)
                {
                    #region 填报事项

                    // Trimming before the emptiness test means a name made only of spaces counts
                    // as missing. The same trimmed test is used for the other required text fields
                    // in this block.
                    if (string.IsNullOrEmpty(LegalRepresentativeBox.Text.Trim().ToString()))
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "《企业基础信息表》法定代表人不能为空";
                        return resultStr;
                    }

                    if (string.IsNullOrEmpty(ChiefAccountantBox.Text.Trim().ToString()))
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "《企业基础信息表》会计主管姓名不能为空，允许修改";
                        return resultStr;
                    }

                    // Item 101 is a choice among three radio buttons and fails only when none is
                    // checked. IsChecked is a nullable bool, and a null (indeterminate) value
                    // compared with false gives false, so a button in that state counts as checked
                    // for this test. The other radio groups in this block use the same == false
                    // form.
                    if (ConsolidatedTaxpayerYesRadio.IsChecked == false && BranchAllocationRadio.IsChecked == false && A000000_101_NOT.IsChecked == false)
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "《企业基础信息表》101汇总纳税企业为必填选项";
                        return resultStr;
                    }

                    // Registered capital (item 102) only has to be non-blank here; this method
                    // does not parse it or check its sign.
                    if (string.IsNullOrEmpty(RegisteredCapitalBox.Text.Trim().ToString()))
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "《企业基础信息表》102注册资本（万元）为必填选项";
                        return resultStr;
                    }

                    // Industry detail code (item 103) is likewise required only as non-blank text;
                    // its format is not checked.
                    if (string.IsNullOrEmpty(txtA000000_103_SSHYMXDM.Text.Trim().ToString()))
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "《企业基础信息表》103所属行业明细代码不能为空";
                        return resultStr;
                    }

                    // Head count (item 104) must be non-blank, then goes through the whole-number
                    // check in the else branch.
                    if (string.IsNullOrEmpty(txtA000000_104_CYRS.Text.Trim().ToString()))
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "《企业基础信息表》104从业人数为必填选项";
                        return resultStr;
                    }
                    else
                    {
                        // Uses the raw text, not the trimmed one. When there is no point, IndexOf
                        // gives -1 and Substring(0) keeps the whole text, so "25" stays "25" and
                        // is tested against the regex as a whole; a leading or trailing space
                        // therefore makes the regex fail.
                        var cyrs = txtA000000_104_CYRS.Text.ToString();
                        cyrs = cyrs.Substring(cyrs.IndexOf(".")+1);

                        //正整数判断
                        var flagZZS = txtA000000_104_CYRS.Text.IndexOf(".") < 0 && System.Text.RegularExpressions.Regex.IsMatch(cyrs, @"^[1-9]\d*$");//正整数
                        // The pattern accepts only a digit 1-9 followed by digits, so "0" and "00"
                        // are let through explicitly. With the cut above, "12.00" leaves "00" and
                        // passes, while "12.5" leaves "5" and is rejected, since only text without
                        // a point can pass the regex check.
                        if (flagZZS == false && cyrs != "0" && cyrs != "00")
                        {
                            resultStr = "不符合规则：" + Environment.NewLine + "《企业基础信息表》104从业人数必须为正整数";
                            return resultStr;
                        }
                    }

                    // Asset total (item 105) must be non-blank before it is converted below; the
                    // value is then read through the same TextBox cast.
                    if (string.IsNullOrEmpty((txtA000000_105_ZCZE as TextBox).Text.Trim().ToString()))
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "《企业基础信息表》105资产总额（万元）必填选项";
                        return resultStr;
                    }

                    // i is a scratch value reused for several parsed amounts and ratios further
                    // down. q accumulates the shareholders' investment ratios across the grid so
                    // their sum can be capped at 1; it starts at 0 for each call.
                    double i = 0, q = 0;
                    //105	资产总额（万元）--验证资产总额必须大于0
                    double sum101ZCZE = StrToDoubleTableValue((txtA000000_105_ZCZE as TextBox).Text.Trim().ToString());
                    // Both zero and negative totals stop here, so an asset total of 0 gets this
                    // message.
                    if (sum101ZCZE <= 0)
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "《企业基础信息表》105资产总额必须大于0";
                        return resultStr;
                    }

                    //106	是否境外中资控股居民企业
                    if (OffshoreChineseControlledYesRadio.IsChecked == false && OffshoreChineseControlledNoRadio.IsChecked == false)
                    {
                        // Items 106, 107 and 108 are yes/no pairs; each rule fails only when
                        // neither button of its pair is checked.
                        resultStr = "不符合规则：" + Environment.NewLine + "《企业基础信息表》106境外中资控股居民企业为必选选项";
                        return resultStr;
                    }

                    //107	是否从事国家限制或禁止行业
                    if (RestrictedIndustryYesRadio.IsChecked == false && RestrictedIndustryNoRadio.IsChecked == false)
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "《企业基础信息表》107从事国家限制或禁止行业为必选选项";
                        return resultStr;
                    }

                    //108	是否存在境外关联交易
                    if (OffshoreRelatedTradeYesRadio.IsChecked == false && OffshoreRelatedTradeNoRadio.IsChecked == false)
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "《企业基础信息表》108存在境外关联交易为必选选项";
                        return resultStr;
                    }

                    //109	是否上市公司
                    if (ListedCompanyYesRadio.IsChecked == false && ListedCompanyOverseasRadio.IsChecked == false
                        && rbA000000_109_NOTSSGS.IsChecked == false)
                    {
                        // Item 109 has three choices, and at least one of the three buttons must
                        // be checked.
                        resultStr = "不符合规则：" + Environment.NewLine + "《企业基础信息表》109上市公司为必填选项";
                        return resultStr;
                    }

                    //201	适用的会计准则或会计制度
                    if (GeneralEnterpriseStandardRadio.IsChecked == false && BankStandardRadio.IsChecked == false && SecuritiesStandardRadio.IsChecked == false
                        && InsuranceStandardRadio.IsChecked == false && GuaranteeStandardRadio.IsChecked == false && SmallEnterpriseStandardRadio.IsChecked == false
                        && EnterpriseAccountingRulesRadio.IsChecked == false && UniversityAccountingRulesRadio.IsChecked == false
                        && SchoolAccountingRulesRadio.IsChecked == false && ProductionCooperativeRulesRadio.IsChecked == false
                        && NonProfitOrgRulesRadio.IsChecked == false && ForestryCooperativeRulesRadio.IsChecked == false
                        && PublicInstitutionRulesRadio.IsChecked == false && ScientificInstitutionRulesRadio.IsChecked == false
                        && OtherAccountingRulesRadio.IsChecked == false && HospitalAccountingRulesRadio.IsChecked == false
                        && VillageCollectiveRulesRadio.IsChecked == false)
                    {
                        // Item 201 lists seventeen accounting standards as radio buttons; the rule
                        // passes as soon as any one of them is checked.
                        resultStr = "不符合规则：" + Environment.NewLine + "《企业基础信息表》201适用的会计准则或会计制度为必选选项";
                        return resultStr;
                    }

                    //202	会计档案的存放地
                    if (string.IsNullOrEmpty(txtA000000_202_KJDACFD.Text.Trim().ToString()))
                    {
                        // Items 202 and 203 are free text boxes and pass with any non-blank text
                        // after trimming.
                        resultStr = "不符合规则：" + Environment.NewLine + "当《企业基础信息表》202会计档案的存放地为必填选项";
                        return resultStr;
                    }
                    //203	会计核算软件
                    if (string.IsNullOrEmpty(AccountingSoftwareBox.Text.Trim().ToString()))
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "《企业基础信息表》203会计核算软件为必填选项";
                        return resultStr;
                    }

                    //204	记账本位币
                    if (RmbFunctionalCurrencyRadio.IsChecked == false && rbA000000_204_NORMB.IsChecked == false)
                    {
                        // Item 204 is a two-button choice; item 205 below is a yes/no pair tested
                        // the same way.
                        resultStr = "不符合规则：" + Environment.NewLine + "《企业基础信息表》204记账本位币必选";
                        return resultStr;
                    }

                    //205	会计政策和估计是否发生变化
                    if (PolicyChangeYesRadio.IsChecked == false && PolicyChangeNoRadio.IsChecked == false)
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "《企业基础信息表》205会计政策和估计是否发生变化为必选选项";
                        return resultStr;
                    }

                    //206	固定资产折旧方法
                    if (DepreciationOtherCheck.IsChecked == false
                        && DepreciationStraightLineCheck.IsChecked == false
                        && DepreciationWorkingHoursCheck.IsChecked == false
                        && DepreciationDoubleDecliningCheck.IsChecked == false
                        && DepreciationSumOfYearsCheck.IsChecked == false)
                    {
                        // Items 206 and 207 use check boxes rather than radio buttons, so more
                        // than one method may be ticked; each rule only requires at least one box
                        // to be ticked.
                        resultStr = "不符合规则：" + Environment.NewLine + "《企业基础信息表》206固定资产折旧方法为必选选项";
                        return resultStr;
                    }
                    //207	存货成本计价方法
                    if (InventoryFifoCheck.IsChecked == false
                        && InventoryMovingAverageCheck.IsChecked == false
                        && InventoryPeriodicAverageCheck.IsChecked == false
                        && InventorySpecificIdentificationCheck.IsChecked == false
                        && InventoryRetailMethodCheck.IsChecked == false
                        && InventoryStandardCostCheck.IsChecked == false
                        && InventoryPlanCostCheck.IsChecked == false
                        && InventoryOtherCheck.IsChecked == false)
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "《企业基础信息表》207存货成本计价方法为必选选项";
                        return resultStr;
                    }

                    //208	坏账损失核算方法
                    if (AllowanceAgingRadio.IsChecked == false && AllowanceDirectWriteOffRadio.IsChecked == false)
                    {
                        // Item 208 needs one of two methods and item 209 one of three; a single
                        // checked button is enough for each.
                        resultStr = "不符合规则：" + Environment.NewLine + "《企业基础信息表》208坏账损失核算方法为必选选项";
                        return resultStr;
                    }

                    //209	所得税计算方法条目
                    if (TaxAccrualRadio.IsChecked == false && TaxBalanceSheetRadio.IsChecked == false && TaxOtherRadio.IsChecked == false)
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "《企业基础信息表》209所得税计算方法条目为必选选项";
                        return resultStr;
                    }

                    if (string.IsNullOrEmpty((txtA000000_105_ZCZE as TextBox).Text))
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "当《企业基础信息表》资产总额不能为空";
                        return resultStr;
                    }

                    //105	资产总额（万元）--验证资产总额必须大于等于0
                    i = StrToDoubleTableValue((txtA000000_105_ZCZE as TextBox).Text.Trim().ToString());
                    if (i < 0)
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "当《企业基础信息表》资产总额必须大于等于0";
                        return resultStr;
                    }


                    //加载表格
                    ReportHelper.GetTemplate<M_SB_SDSNBA000000MX1Entity>("M_SB_SDSNBA000000MX1", dTemplate["M_SB_SDSNBA000000MX1"].MBNR);
                    // Together with the call above, this passes each template's MBNR value from
                    // dTemplate to ReportHelper.GetTemplate by table name before the shareholder
                    // and investment grids are read. Both keys have to be present in dTemplate for
                    // these lookups to succeed.
                    ReportHelper.GetTemplate<M_SB_SDSNBA000000MX2Entity>("M_SB_SDSNBA000000MX2", dTemplate["M_SB_SDSNBA000000MX2"].MBNR);

                    //对企业主要股东进行验证


                    for (int ii = 0; ii < ShareholderGrid.DataSource.Count(); ii++)
                    {
                        //301企业主要股东（当其中某个字段已填写，该行次剩余字段必填）
                        if (!string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].GDMC)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].ZJZLValue)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].ZJHM)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].JJXZ)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].TZBL)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].GJZCD)
                            )
                        {
                            // Six near-identical tests follow, one per column; each fires only
                            // when its own column is filled and all five others are empty. A row
                            // with two or more columns filled therefore passes all six, e.g. name
                            // and ID number given but ratio missing. The row number in the message
                            // is ii + 1, so the first grid row is reported as row 1.
                            resultStr = "不符合规则：" + Environment.NewLine + "\u3000\u3000A000000企业基础信息表：当其中" + (ii + 1) + "行某个字段已填写，该行次剩余字段必填；";
                            return resultStr;
                        }
                        if (!string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].ZJZLValue)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].GDMC)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].ZJHM)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].JJXZ)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].TZBL)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].GJZCD)
                            )
                        {
                            resultStr = "不符合规则：" + Environment.NewLine + "\u3000\u3000A000000企业基础信息表：当其中" + (ii + 1) + "行某个字段已填写，该行次剩余字段必填；";
                            return resultStr;
                        }
                        if (!string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].ZJHM)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].GDMC)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].ZJZLValue)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].JJXZ)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].TZBL)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].GJZCD)
                            )
                        {
                            resultStr = "不符合规则：" + Environment.NewLine + "\u3000\u3000A000000企业基础信息表：当其中" + (ii + 1) + "行某个字段已填写，该行次剩余字段必填；";
                            return resultStr;
                        }
                        if (!string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].JJXZ)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].GDMC)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].ZJZLValue)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].ZJHM)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].TZBL)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].GJZCD)
                            )
                        {
                            resultStr = "不符合规则：" + Environment.NewLine + "\u3000\u3000A000000企业基础信息表：当其中" + (ii + 1) + "行某个字段已填写，该行次剩余字段必填；";
                            return resultStr;
                        }
                        if (!string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].TZBL)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].GDMC)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].ZJZLValue)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].ZJHM)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].JJXZ)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].GJZCD)
                            )
                        {
                            resultStr = "不符合规则：" + Environment.NewLine + "\u3000\u3000A000000企业基础信息表：当其中" + (ii + 1) + "行某个字段已填写，该行次剩余字段必填；";
                            return resultStr;
                        }
                        if (!string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].GJZCD)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].GDMC)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].ZJZLValue)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].ZJHM)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].JJXZ)
                            && string.IsNullOrEmpty(ShareholderGrid.DataSource[ii].TZBL)
                            )
                        {
                            resultStr = "不符合规则：" + Environment.NewLine + "\u3000\u3000A000000企业基础信息表：当其中" + (ii + 1) + "行某个字段已填写，该行次剩余字段必填；";
                            return resultStr;
                        }
                        // A null ID number is treated as empty text, including in a wholly
                        // empty row.
                        var ZJHM = ShareholderGrid.DataSource[ii].ZJHM ?? string.Empty;
                        // The length rule depends on the ID type text: 居民身份证 needs 15 or 18
                        // characters and 组织机构代码证 exactly 9; any other type, including an empty
                        // one, has no length rule. Because this runs for every row, a row whose
                        // type is 居民身份证 but whose number is missing fails with length 0.
                        if (ShareholderGrid.DataSource[ii].ZJZLValue == "居民身份证")
                        {
                            if (ZJHM.Length != 15 && ZJHM.Length != 18)
                            {
                                resultStr = "不符合规则：" + Environment.NewLine + "\u3000\u3000A000000企业基础信息表：当证件种类居民身份证时，证件号码的长度必须是15位或18位";
                                return resultStr;
                            }
                        }
                        else
                        {
                            if (ShareholderGrid.DataSource[ii].ZJZLValue == "组织机构代码证")
                            {
                                if (ZJHM.Length != 9)
                                {
                                    resultStr = "不符合规则：" + Environment.NewLine + "\u3000\u3000A000000企业基础信息表：当证件种类是组织机构代码时，证件号码的长度必须是9位";
                                    return resultStr;
                                }
                            }
                        }

                        // Only a null ratio is skipped; an empty string still enters this branch
                        // and is handed to StrToDoubleTableValue, unlike the investment grid
                        // below, which tests for null or empty.
                        if (ShareholderGrid.DataSource[ii].TZBL != null)
                        {
                            i = StrToDoubleTableValue(ShareholderGrid.DataSource[ii].TZBL);
                            if (i < 0 || i > 1)
                            {
                                resultStr = "不符合规则：" + Environment.NewLine + "\u3000\u3000A000000企业基础信息表：301企业主要股东每行投资比例，必须大于等于0小于等于1";
                                return resultStr;
                            }

                            //投资比例合计小于或等于1
                            q += i;
                            // q is the running total over the rows read so far, so the message
                            // appears at the first row that pushes the sum past 1. Example: ratios
                            // 0.6, 0.3, 0.2 pass on the first two rows and fail on the third with
                            // q = 1.1. The sum is compared without rounding.
                            if (q > 1)
                            {
                                resultStr = "不符合规则：" + Environment.NewLine + "\u3000\u3000A000000企业基础信息表：301企业主要股东投资比例之和，必须小于等于1";
                                return resultStr;
                            }
                        }
                    }

                    //302	对外投资情况

                    for (int ii = 0; ii < InvestmentGrid.DataSource.Count(); ii++)
                    {
                        // Investment rows (302) have no completeness rule: the ratio is checked
                        // only when filled and must lie in [0, 1], e.g. 1.2 fails.
                        if (!string.IsNullOrEmpty(InvestmentGrid.DataSource[ii].TZBL))
                        {
                            i = StrToDoubleTableValue(InvestmentGrid.DataSource[ii].TZBL);
                            if (i < 0 || i > 1)
                            {
                                resultStr = "不符合规则：" + Environment.NewLine + "\u3000\u3000A000000企业基础信息表：302投资比例必须大于等于0，小于等于1";
                                return resultStr;
                            }
                        }
                        if (!string.IsNullOrEmpty(InvestmentGrid.DataSource[ii].TZJE))
                        {
                            // The investment amount, when filled, must be zero or more; the row
                            // itself is not reported in this message.
                            if (StrToDoubleTableValue(InvestmentGrid.DataSource[ii].TZJE) < 0)
                            {
                                resultStr = "不符合规则：" + Environment.NewLine + "\u3000\u3000A000000企业基础信息表： 302投资金额必须大于等于0";
                                return resultStr;
                            }
                        }
                    }
                    #endregion
                }
                #region 企业所得税年度纳税申报基础信息

                // ReportGrid rows are zero-based, so DataSource[0] and [1] hold form rows 1 and 2.
                // Their sum, rounded to 2 places, decides whether schedule A104000 must be
                // selected: e.g. 1200.50 + 0 > 0 requires Form104000Radio to be checked, while 0 +
                // 0 does not.
                if (Form100000Tab.Visibility == Visibility.Visible)
                {
                    double cymxbg100000SBBlurry1 = StrToDoubleTableValue(ReportGrid.DataSource[0].JE);
                    double cymxbg100000SBBlurry2 = StrToDoubleTableValue(ReportGrid.DataSource[1].JE);

                    double cymxbg100000SBBlurry3 = Math.Round(cymxbg100000SBBlurry1 + cymxbg100000SBBlurry2, 2);
                    if (cymxbg100000SBBlurry3 > 0)
                    {
                        if (Form104000Radio.IsChecked == false)
                        {
                            resultStr = "不符合规则：" + Environment.NewLine + "　　当《A100000》第1行+第2行＞0时，《A104000》必录";
                            return resultStr;
                        }
                    }

                    if (Form108000Tab.Visibility == Visibility.Visible)
                    {
                        // Rows 13 to 17 come from DataSource by zero-based index 12 to 16, while
                        // row 18 is read as a cell in column "4", row "17". double.Parse throws a
                        // FormatException on text it cannot read, and that exception leaves the
                        // method through the catch below.
                        double C100000_13_line = StrToDoubleTableValue(ReportGrid.DataSource[12].JE);
                        double C100000_14_line = StrToDoubleTableValue(ReportGrid.DataSource[13].JE);
                        double C100000_15_line = StrToDoubleTableValue(ReportGrid.DataSource[14].JE);
                        double C100000_16_line = StrToDoubleTableValue(ReportGrid.DataSource[15].JE);
                        double C100000_17_line = StrToDoubleTableValue(ReportGrid.DataSource[16].JE);
                        double C100000_18_line = double.Parse(ReportGrid.GetCellValue("4", "17", false));
                        double C108000_6_qty_4 = double.Parse(GridA108000.GetFooterCellValue("6", "0", false));

                        // Row 18 is tied to the column "6" footer of A108000 only when 13 − 14 +
                        // 15 − 16 − 17 is negative; otherwise row 18 must be 0. Example: 100 − 300
                        // + 0 − 0 − 0 = −200, so row 18 must equal the footer; with 300 − 100 the
                        // result is 200 and row 18 must be 0. Both comparisons use exact double
                        // equality.
                        if (C100000_13_line - C100000_14_line + C100000_15_line - C100000_16_line - C100000_17_line < 0)
                        {
                            if (C100000_18_line != C108000_6_qty_4)
                            {
                                resultStr = "不符合规则：" + Environment.NewLine + "《A100000》第13行－14行＋15行－16行－17行<0时，第18行=《A108000》第6列，否则为0。";
                                return resultStr;
                            }
                        }
                        else if (C100000_18_line != 0)
                        {
                            resultStr = "不符合规则：" + Environment.NewLine + "《A100000》第13行－14行＋15行－16行－17行<0时，第18行=《A108000》第6列，否则为0。";
                            return resultStr;
                        }
                    }


                    // Cell row "19" is compared below as the value the messages call row 20, while
                    // DataSource[18] holds the amount the messages call row 19.
                    double C100000_19_line = double.Parse(ReportGrid.GetCellValue("4", "19", false));
                    double c100000SBBlurry1 = StrToDoubleTableValue(ReportGrid.DataSource[18].JE);//19行金额


                    if (Form107020Tab.Visibility == Visibility.Visible)
                    {
                        // When A107020 is shown, its cell in column "9", row "39" drives two
                        // rules: if negative, row 20 must be 0; if both row 19 and that cell are
                        // positive, row 20 must equal the smaller of the two. Example: row 19 =
                        // 800 and the A107020 value = 500 give 500, so row 20 must be exactly 500.
                        double C107020_7_qty_39 = double.Parse(rdgM_SB_SDSNBA107020.GetCellValue("9", "39", false));

                        if (C107020_7_qty_39 < 0 && C100000_19_line != 0)
                        {

                            resultStr = "不符合规则：" + Environment.NewLine + "《A107020》第40行7列<0,主表第20行应等于0";
                            return resultStr;
                        }
                        else if (c100000SBBlurry1 > 0 && C107020_7_qty_39 > 0)
                        {
                            double[] qms = { c100000SBBlurry1, C107020_7_qty_39 };
                            double min100000_from_033_to_039 = qms.Min();
                            if (C100000_19_line != min100000_from_033_to_039)
                            {
                                resultStr = "不符合规则：" + Environment.NewLine + "主表《A100000》第19行>0，且《A107020》第40行7列>0,主表《A100000》第20行应等于19行与《A107020》第40行7列的孰小值";
                                return resultStr;
                            }
                        }
                    }

                    // Runs whether or not A107020 is shown: a row 19 of zero or less forces row 20
                    // to 0. When the A107020 rule above already returned, this one is not reached.
                    if (c100000SBBlurry1 <= 0 && C100000_19_line != 0)
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "主表《A100000》第19行<=0,主表第20行应等于0";
                        return resultStr;
                    }


                    // Row 21 (cell row "20") must equal A107030 cell column "3", row "17" of the
                    // 2016 grid and must not be negative. Equality is tested first, so a negative
                    // value that matches both sides gets the second message.
                    if (Form107030Tab2016.Visibility == Visibility.Visible)
                    {
                        double C100000_21_line = double.Parse(ReportGrid.GetCellValue("4", "20", false));
                        double C107030_15_qty_3 = double.Parse(rdgM_SB_2016SDSNBA107030.GetCellValue("3", "17", false));

                        if (C100000_21_line != C107030_15_qty_3)
                        {
                            resultStr = "不符合规则：" + Environment.NewLine + "《A100000》第21行应等于《A107030》第15行金额";
                            return resultStr;
                        }


                        if (C100000_21_line < 0)
                        {
                            resultStr = "不符合规则：" + Environment.NewLine + "《A100000》第21行=《A107030》第15行，且数据必须大于等于0";
                            return resultStr;
                        }
                    }

                    // Cells "24" and "25" are the values the messages call rows 25 and 26; row 26
                    // may not exceed row 25, e.g. 1000 and 1200 fails. Both values are reused by
                    // the row 27 checks below.
                    double C100000_24_line = double.Parse(ReportGrid.GetCellValue("4", "24", false));
                    double C100000_25_line = double.Parse(ReportGrid.GetCellValue("4", "25", false));

                    if (C100000_25_line > C100000_24_line)
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "《A100000》第26行小于等于第25行";
                        return resultStr;
                    }

                    // Applies only when A103000 is shown and enterpriseTypeCode is "2": row 9 must
                    // equal either A103000 row 8 or row 16 (DataSource[7] or [15]); matching one
                    // of them is enough. The message shows the three values formatted with N2.
                    if (Form103000Tab.Visibility == Visibility.Visible && enterpriseTypeCode == "2")
                    {
                        double C100000_9_line = StrToDoubleTableValue(ReportGrid.DataSource[8].JE);
                        double C103000_8_quantity7 = StrToDoubleTableValue(rdgM_SB_SDSNBA103000.DataSource[7].JE);
                        double C103000_16_quantity15 = StrToDoubleTableValue(rdgM_SB_SDSNBA103000.DataSource[15].JE);

                        if (C100000_9_line != C103000_8_quantity7 && C100000_9_line != C103000_16_quantity15)
                        {
                            resultStr = "不符合规则："
                             + Environment.NewLine
                             + "　　《A100000》第9行（" + C100000_9_line.ToString("N2")
                                   + "元）应等于《A103000》第8行（" + C103000_8_quantity7.ToString("N2")
                                   + "元）或《A103000》第16行（" + C103000_16_quantity15.ToString("N2") + "元）";
                            return resultStr;
                        }
                    }

                    // Row 27 (cell "26") is checked three ways: equal to A107050 cell column "13",
                    // row "6" when that tab is shown, no more than row 25 minus row 26, and not
                    // negative. Example: rows 25 = 1000 and 26 = 200 allow at most 800.
                    double C100000_26_line = double.Parse(ReportGrid.GetCellValue("4", "26", false));
                    if (Form107050Tab.Visibility == Visibility.Visible)
                    {
                        double C107050_6_6_line_11 = double.Parse(GridA107050.GetCellValue("13", "6", false));

                        if (C100000_26_line != C107050_6_6_line_11)
                        {
                            resultStr = "不符合规则：" + Environment.NewLine + "《A100000》第27行应等于《A107050》第7行11列";
                            return resultStr;
                        }
                    }

                    if (C100000_26_line > C100000_24_line - C100000_25_line)
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "《A100000》第27行≤本表第25-26行";
                        return resultStr;
                    }

                    if (C100000_26_line < 0)
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "《A100000》第27行“抵免所得税额”不得为负数。";
                        return resultStr;
                    }

                    // Cell "27" is the value the message calls row 28, the tax payable; it may be
                    // zero but not negative.
                    double C100000_27_line = double.Parse(ReportGrid.GetCellValue("4", "27", false));

                    if (C100000_27_line < 0)
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "《A100000》第28行“应纳税额”不得为负数。";
                        return resultStr;
                    }
                }

                #endregion

                #region 企业所得税年度纳税申报表A102020

                // DataSource[36] of A102020 is row 37, donations. A positive donation requires
                // A105070 to be selected, and when the A105070 tab is shown, its first data row's
                // ZZJEGYXJZ plus ZZJEFGYXJZ must reach the donation. Example: donation 5000
                // against 3000 + 1500 = 4500 fails.
                if (Form102020Tab.Visibility == Visibility.Visible)
                {
                    double c102020_SBBlurry1 = StrToDoubleTableValue(rdgM_SB_SDSNBA102020.DataSource[36].JE);
                    if (c102020_SBBlurry1 > 0)
                    {
                        if (Form105070Radio.IsChecked == false)
                        {
                            resultStr = "不符合规则：" + Environment.NewLine + "《A102020》第37行”捐赠支出”大于0时，《A105070》为必填表，请填写《A105070》！";
                            return resultStr;
                        }
                    }

                    // The A105070 comparison runs only for a positive donation; a donation of 0 or
                    // less skips it even when that tab is visible.
                    if (Form105070Tab.Visibility == Visibility.Visible && c102020_SBBlurry1 > 0)
                    {
                        double c105070_SBBlurry15 = 0;
                        c105070_SBBlurry15 += StrToDoubleTableValue(Form105070Grid.DataSource[0].ZZJEGYXJZ);
                        c105070_SBBlurry15 += StrToDoubleTableValue(Form105070Grid.DataSource[0].ZZJEFGYXJZ);
                        if (c105070_SBBlurry15 < c102020_SBBlurry1)
                        {
                            resultStr = "不符合规则：" + Environment.NewLine + "　　《A105070》捐赠支出纳税调整明细表：第2列合计+第6列合计不得小于金融企业支出明细表(A102020)第37行“捐赠支出”";
                            return resultStr;
                        }
                    }
                }

                #endregion

                #region 期间费用明细表A104000

                if (Form104000Tab.Visibility == Visibility.Visible)
                {
                    for (int i = 0; i < rdgM_SB_SDSNBA104000.DataSource.Count(); i++)
                    {
                        //1是否第2列小于等于第1列
                        var ctrl4000SBBlurry1 = Convert.ToDouble(rdgM_SB_SDSNBA104000.GetCellValue("3", i.ToString(), false));
                        var ctrl4000SBBlurry2 = Convert.ToDouble(rdgM_SB_SDSNBA104000.GetCellValue("4", i.ToString(), false));
                        if (ctrl4000SBBlurry2 > ctrl4000SBBlurry1)
                        {

                            resultStr = "不符合规则："
                             + Environment.NewLine
                             + "《A104000》第" + (i + 1) + "行第2列小于等于第1列";
                            return resultStr;
                        }
                    }
                    //2是否第4列小于等于第3列
                    for (int i = 0; i < rdgM_SB_SDSNBA104000.DataSource.Count(); i++)
                    {
                        // Second pass over the same rows; the first pass must finish without a
                        // failure before this one starts, so a row breaking both rules reports the
                        // column 2 rule.
                        var ctrl4000SBBlurry3 = Convert.ToDouble(rdgM_SB_SDSNBA104000.GetCellValue("5", i.ToString(), false));
                        var ctrl4000SBBlurry4 = Convert.ToDouble(rdgM_SB_SDSNBA104000.GetCellValue("6", i.ToString(), false));
                        if (ctrl4000SBBlurry4 > ctrl4000SBBlurry3)
                        {
                            resultStr = "不符合规则："
                             + Environment.NewLine
                             + "《A104000》第" + (i + 1) + "行第4列小于等于第3列";
                            return resultStr;
                        }
                    }
                    //3	第6行5列≥0时第6行5列≥第6行6列，若第6行5列＜0时第6行6列=0
                    var ctrl4000SBBlurry7 = Convert.ToDouble(rdgM_SB_SDSNBA104000.GetCellValue("7", "5", false));
                    var ctrl4000SBBlurry8 = Convert.ToDouble(rdgM_SB_SDSNBA104000.GetCellValue("8", "5", false));
                    // Grid columns "7" and "8" are the message's columns 5 and 6, and row index
                    // "5" is row 6. The first test flags a negative column 5 paired with a
                    // non-zero column 6; the second flags any column 6 larger than column 5, e.g.
                    // 300 and 350.
                    if (ctrl4000SBBlurry7 < 0 && ctrl4000SBBlurry8 != 0)
                    {
                        resultStr = "不符合规则："
                        + Environment.NewLine
                        + "《A104000》当第6行5列＜0时,第6行6列=0";
                        return resultStr;
                    }
                    else if (ctrl4000SBBlurry8 > ctrl4000SBBlurry7)
                    {
                        resultStr = "不符合规则："
                             + Environment.NewLine
                             + "《A104000》"
                             + "当第6行5列≥0时,第6行5列≥第6行6列";
                        return resultStr;
                    }

                    //4、同上21行5列和6列
                    var ctrl4000SBBlurry9 = Convert.ToDouble(rdgM_SB_SDSNBA104000.GetCellValue("7", "20", false));
                    var ctrl4000SBBlurry10 = Convert.ToDouble(rdgM_SB_SDSNBA104000.GetCellValue("8", "20", false));
                    // The same pair of tests is repeated for rows 21, 22 and 24, read at row
                    // indexes "20", "21" and "23"; each pair returns as soon as it fails, so later
                    // rows are not checked.
                    if (ctrl4000SBBlurry9 < 0 && ctrl4000SBBlurry10 != 0)
                    {
                        resultStr = "不符合规则："
                        + Environment.NewLine
                        + "《A104000》第21行5列＜0时,第21行6列=0";
                        return resultStr;
                    }
                    else if (ctrl4000SBBlurry10 > ctrl4000SBBlurry9)
                    {
                        resultStr = "不符合规则："
                             + Environment.NewLine
                             + "《A104000》"
                             + "当第21行5列≥0时,第21行5列≥第21行6列";
                        return resultStr;
                    }

                    //5、同上22行5列和6列
                    var ctrl4000SBBlurry11 = Convert.ToDouble(rdgM_SB_SDSNBA104000.GetCellValue("7", "21", false));
                    var ctrl4000SBBlurry12 = Convert.ToDouble(rdgM_SB_SDSNBA104000.GetCellValue("8", "21", false));
                    if (ctrl4000SBBlurry11 < 0 && ctrl4000SBBlurry12 != 0)
                    {
                        resultStr = "不符合规则："
                        + Environment.NewLine
                        + "《A104000》第22行5列＜0时,第22行6列=0";
                        return resultStr;
                    }
                    else if (ctrl4000SBBlurry12 > ctrl4000SBBlurry11)
                    {
                        resultStr = "不符合规则："
                             + Environment.NewLine
                             + "《A104000》"
                             + "当第22行5列≥0时,第22行5列≥第22行6列";
                        return resultStr;
                    }

                    //6、同上24行5列和6列
                    var ctrl4000SBBlurry13 = Convert.ToDouble(rdgM_SB_SDSNBA104000.GetCellValue("7", "23", false));
                    var ctrl4000SBBlurry14 = Convert.ToDouble(rdgM_SB_SDSNBA104000.GetCellValue("8", "23", false));
                    if (ctrl4000SBBlurry13 < 0 && ctrl4000SBBlurry14 != 0)
                    {
                        resultStr = "不符合规则："
                        + Environment.NewLine
                        + "《A104000》第24行5列＜0时,第24行6列=0";
                        return resultStr;
                    }
                    else if (ctrl4000SBBlurry14 > ctrl4000SBBlurry13)
                    {
                        resultStr = "不符合规则："
                             + Environment.NewLine
                             + "《A104000》"
                             + "当第24行5列≥0时,第24行5列≥第24行6列";
                        return resultStr;
                    }
                }
                #endregion

                #region 收入类调整项目明细表A105010

                // Every A105010 row's SSJE value, which the message calls column 1, must be zero
                // or more, except row indexes 10 and 20 (skipped by the switch) and 21 to 25
                // (skipped by the if), i.e. rows 11, 21 and 22 to 26.
                if (Form105010Tab.Visibility == Visibility.Visible)
                {
                    for (int i = 0; i < rdgM_SB_SDSNBA105010.DataSource.Count; i++)
                    {
                        switch (i)
                        {
                            case 10:
                            case 20:
                                break;
                            default:
                                // A cell holding "*" is skipped before conversion.
                                // Convert.ToDecimal throws on other non-numeric text, so the
                                // null/empty and "*" tests must stay ahead of it in this && chain.
                                if (i != 21 &&
                                    i != 22 &&
                                    i != 23 &&
                                    i != 24 &&
                                    i != 25 &&
                                    !string.IsNullOrEmpty(rdgM_SB_SDSNBA105010.DataSource[i].SSJE) &&
                                    !rdgM_SB_SDSNBA105010.DataSource[i].SSJE.Equals("*") &&
                                    Convert.ToDecimal(rdgM_SB_SDSNBA105010.DataSource[i].SSJE) < 0)
                                {

                                    resultStr = "不符合规则："
                                    + Environment.NewLine
                                    + "《A105010》第" + (i + 1) + "行的1列，必须≥0";
                                    return resultStr;
                                }
                                break;
                        }
                    }
                }

                #endregion

                #region 广告费和业务宣传费跨年度纳税调整明细表A105030

                // Each A105030 row's SSJSDCZSD value, the message's column 9, must be zero or
                // more; empty and "*" cells are skipped by the same short-circuit order as above.
                if (Form105030Tab.Visibility == Visibility.Visible)
                {
                    for (int ii = 0; ii < rdgM_SB_SDSNBA105030.DataSource.Count; ii++)
                    {
                        if (!string.IsNullOrEmpty(rdgM_SB_SDSNBA105030.DataSource[ii].SSJSDCZSD)
                            && !rdgM_SB_SDSNBA105030.DataSource[ii].SSJSDCZSD.Equals("*")
                            && Convert.ToDecimal(rdgM_SB_SDSNBA105030.DataSource[ii].SSJSDCZSD) < 0)
                        {
                            resultStr = "不符合规则："
                            + Environment.NewLine
                            + "《A105030》第" + (ii + 1) + "行的9列，必须≥0";
                            return resultStr;
                        }
                    }
                }

                #endregion



                #region 职工薪酬纳税调整明细表A105050

                // A105050 values are read once up front. DataSource rows are zero-based, ZZJE is
                // the message's column 1, SSJE column 4, SSGDKCL column 2 and YQNDZKCE column 3;
                // the cell in column "4", row "4" is the rate used for row 5.
                if (Form105050Tab.Visibility == Visibility.Visible)
                {
                    double ctrl5050SBBlurry1 = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[0].ZZJE);
                    double ctrl5050SBBlurry2 = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[1].ZZJE);
                    double ctrl5050SBBlurry3 = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.GetCellValue("4", "4", false));
                    double ctrl5050SBBlurry4 = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[1].SSJE);//职工薪酬纳税调整明细表A105050》第2行第4列必须≤第1行第4列
                    double ctrl5050SBBlurry5 = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[0].SSJE);

                    double ctrl5050SBBlurry6 = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[2].SSJE);//职工薪酬纳税调整明细表A105050》第3行第4列数据
                    double ctrl5050SBBlurry7 = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[2].ZZJE);//职工薪酬纳税调整明细表A105050》第3行第1列数据


                    double ctrl5050SBBlurry8 = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[4].SSJE);//职工薪酬纳税调整明细表A105050》第5行第4列数据
                    double ctrl5050SBBlurry9 = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[4].ZZJE);//职工薪酬纳税调整明细表A105050》第5行第1列数据
                    double ctrl5050SBBlurry10 = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[4].YQNDZKCE);//职工薪酬纳税调整明细表A105050》第5行第3列数据
                    // ctrl5050SBBlurry5, 13, 17, 21 and 30 all read the same row 1 column 4 value,
                    // the base that the limits below multiply or compare against.
                    double ctrl5050SBBlurry30 = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[0].SSJE);

                    double ctrl5050SBBlurry11 = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[6].SSJE);//职工薪酬纳税调整明细表A105050》第7行第4列数据
                    double ctrl5050SBBlurry12 = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[6].ZZJE);//职工薪酬纳税调整明细表A105050》第7行第1列数据
                    double ctrl5050SBBlurry13 = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[0].SSJE);//职工薪酬纳税调整明细表A105050》第1行第4列数据
                    double ctrl5050SBBlurry14 = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[6].SSGDKCL);//职工薪酬纳税调整明细表A105050》第7行第2列数据

                    double ctrl5050SBBlurry15 = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[9].SSJE);//职工薪酬纳税调整明细表A105050》第10行第4列数据
                    double ctrl5050SBBlurry16 = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[9].ZZJE);//职工薪酬纳税调整明细表A105050》第10行第1列数据
                    double ctrl5050SBBlurry17 = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[0].SSJE);
                    double ctrl5050SBBlurry18 = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[9].SSGDKCL);

                    double ctrl5050SBBlurry19 = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[10].SSJE);
                    double ctrl5050SBBlurry20 = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[10].ZZJE);
                    double ctrl5050SBBlurry21 = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[0].SSJE);
                    double ctrl5050SBBlurry22 = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[10].SSGDKCL);


                    // With A107010 shown, a non-zero row 1 column 4 requires a non-zero row 1
                    // column 1.
                    if (Form107010Tab.Visibility == Visibility.Visible)
                    {
                        double sdsnb_7010_SBBlurry1 = StrToDoubleTableValue(rdgM_SB_SDSNBA107010.DataSource[23].JE);
                        if (ctrl5050SBBlurry13 != 0 && ctrl5050SBBlurry1 == 0)
                        {
                            resultStr = "不符合规则："
                            + Environment.NewLine
                            + "当《A107010》第4行有值时，职工薪酬纳税调整明细表(A105050)第1第1列不得等于0";
                            return resultStr;
                        }
                    }

                    // Row 2 column 1 may not exceed row 1 column 1; both values appear in the
                    // message formatted with N2.
                    if (ctrl5050SBBlurry2 > ctrl5050SBBlurry1)
                    {
                        resultStr = "不符合规则："
                             + Environment.NewLine
                             + "　　《职工薪酬纳税调整明细表A105050》第2行第1列(" + ctrl5050SBBlurry2.ToString("N2")
                               + ")必须≤第1行第1列(" + ctrl5050SBBlurry1.ToString("N2") + ")";

                        return resultStr;
                    }

                    // The rate must be exactly 0.025 or 0.08 as a double; 2.5 / 100 and 8.0 / 100
                    // are constant divisions, so text such as "0.025" passes while "0.0251" or an
                    // empty cell (read as its converted value) fails unless it equals one of them.
                    if (ctrl5050SBBlurry3 != 2.5 / 100 && ctrl5050SBBlurry3 != 8.0 / 100)
                    {
                        resultStr = "不符合规则："
                             + Environment.NewLine
                             + "《职工薪酬纳税调整明细表A105050》第2列第5行只能填写0.025或者0.08！";

                        return resultStr;
                    }

                    // With A104000 shown, A105050 row 13 column 1 (cell column "3", row "12") must
                    // be at least A104000 row 1 column 1 plus column 3. Example: 80000 against
                    // 50000 + 40000 = 90000 fails.
                    if (Form104000Tab.Visibility == Visibility.Visible)
                    {
                        double ctrl5050Line13Total = Convert.ToDouble(rdgM_SB_SDSNBA105050.GetCellValue("3", "12", false));
                        double ctrl4000Line1Col1 = Convert.ToDouble(rdgM_SB_SDSNBA104000.GetCellValue("3", "0", false));
                        double ctrl4000Line1Col3 = Convert.ToDouble(rdgM_SB_SDSNBA104000.GetCellValue("5", "0", false));
                        if (ctrl5050Line13Total < ctrl4000Line1Col1 + ctrl4000Line1Col3)
                        {
                            resultStr = "不符合规则："
                                 + Environment.NewLine
                                 + "《职工薪酬纳税调整明细表105050》第1列13行合计不得小于《A104000》（期间费用明细表）第1行第1列+第3列之和";

                            return resultStr;
                        }
                    }

                    // Row 2 column 4 may not exceed row 1 column 4, mirroring the column 1 rule
                    // above.
                    if (ctrl5050SBBlurry4 > ctrl5050SBBlurry5)
                    {
                        resultStr = "不符合规则："
                              + Environment.NewLine
                              + "　　《职工薪酬纳税调整明细表A105050》第2行第4列(" + ctrl5050SBBlurry4.ToString("N2") +
                              ")必须≤第1行第4列(" + ctrl5050SBBlurry5.ToString("N2") + ")";

                        return resultStr;
                    }
                    // Row 3 column 4 is capped by the smaller of row 3 column 1 and row 1 column
                    // 4, rounded to 2 places half away from zero; the message shows the unrounded
                    // minimum. Example: 12000 and 10000 give a cap of 10000, so 10500 fails.
                    if (ctrl5050SBBlurry6 > Math.Round(Math.Min(ctrl5050SBBlurry7, ctrl5050SBBlurry5), 2,
                        MidpointRounding.AwayFromZero))
                    {
                        resultStr = "不符合规则："
                              + Environment.NewLine
                              + "《A105050》职工薪酬纳税调整明细表:"
                              + "第3行4列“职工福利费税收金额”" + "(" + Math.Round(ctrl5050SBBlurry6, 2) + "元)"
                              + "应<=第3行1列“职工福利费账载金额”与第1行4列“工资薪金税收金额”*“职工福利费扣除比例”孰小值（"
                              + Math.Min(ctrl5050SBBlurry7, ctrl5050SBBlurry5) + "元）。";

                        return resultStr;
                    }

                    // The row 5 cap is the smaller of (row 5 column 1 + row 5 column 3) and row 1
                    // column 4 times the rate, each rounded half away from zero, with the minimum
                    // rounded again by Math.Round's default to-even mode. Example: 3000 + 500 =
                    // 3500 and 100000 × 0.025 = 2500, so the cap is 2500.
                    if (ctrl5050SBBlurry8 > Math.Round(
                        Math.Min(Math.Round(ctrl5050SBBlurry9 + ctrl5050SBBlurry10, 2,
                            MidpointRounding.AwayFromZero),
                            Math.Round(ctrl5050SBBlurry30 * ctrl5050SBBlurry3, 2, MidpointRounding.AwayFromZero)), 2))
                    {
                        resultStr = "不符合规则："
                              + Environment.NewLine
                              + "《A105050》职工薪酬纳税调整明细表:"
                              + "第5行4列“按税收规定比例扣除的职工福利费税收金额”" + "(" + ctrl5050SBBlurry8 + "元)"
                              + "应<=第5行1列“按税收规定比例扣除的职工福利费账载金额”＋第5行3列“按税收规定比例扣除的职工福利费以前年度结转扣除额”与第1行4列“工资薪金税收金额”*第5行2列“职工教育经费扣除比例”孰小值（"
                              +
                              Math.Round(Math.Min(ctrl5050SBBlurry9 + ctrl5050SBBlurry10, ctrl5050SBBlurry30 * ctrl5050SBBlurry3), 2) +
                              "元）。";

                        return resultStr;
                    }

                    // Row 7 column 4 is capped by the smaller of row 7 column 1 and row 1 column 4
                    // times row 7 column 2. Example: column 1 = 1800 and 100000 × 0.02 = 2000 give
                    // 1800, so 1900 fails.
                    if (ctrl5050SBBlurry11 > Math.Round(Math.Min(ctrl5050SBBlurry12, Math.Round(ctrl5050SBBlurry13 * ctrl5050SBBlurry14, 2,
                            MidpointRounding.AwayFromZero)), 2))
                    {
                        resultStr = "不符合规则："
                              + Environment.NewLine
                              + "《A105050》职工薪酬纳税调整明细表:"
                              + "第7行4列“工会经费税收金额”" + "(" + ctrl5050SBBlurry11 + "元)"
                              + "应<=第7行1列“工会经费载金额”与第1行4列“工资薪金税收金额”*“工会经费扣除比例”孰小值（"
                              + Math.Round(Math.Min(ctrl5050SBBlurry12, (ctrl5050SBBlurry13 * ctrl5050SBBlurry14)), 2) + "元）。";

                        return resultStr;
                    }

                    // Rows 10 and 11 below follow the same pattern as row 7, each using its own
                    // column 1 and column 2 with the row 1 column 4 base.
                    if (ctrl5050SBBlurry15 > Math.Round(Math.Min(ctrl5050SBBlurry16, Math.Round(ctrl5050SBBlurry17 * ctrl5050SBBlurry18, 2,
                            MidpointRounding.AwayFromZero)), 2))
                    {
                        resultStr = "不符合规则："
                              + Environment.NewLine
                              + "《A105050》职工薪酬纳税调整明细表:"
                              + "第10行4列“补充养老保险税收金额”" + "(" + ctrl5050SBBlurry15 + "元)"
                              + "应<=第10行1列“补充养老保险账载金额”与第1行4列“工资薪金税收金额”*“补充养老保险扣除比例”孰小值（"
                              + Math.Round(Math.Min(ctrl5050SBBlurry16, (ctrl5050SBBlurry17 * ctrl5050SBBlurry18)), 2) + "元）。";

                        return resultStr;
                    }

                    if (ctrl5050SBBlurry19 > Math.Round(Math.Min(ctrl5050SBBlurry20, Math.Round(ctrl5050SBBlurry21 * ctrl5050SBBlurry22, 2,
                            MidpointRounding.AwayFromZero)), 2))
                    {
                        resultStr = "不符合规则："
                              + Environment.NewLine
                              + "《A105050》职工薪酬纳税调整明细表:"
                              + "第11行4列“补充医疗保险税收金额”" + "(" + ctrl5050SBBlurry19 + "元)"
                              + "应<=第11行1列“补充医疗保险账载金额”与第1行4列“工资薪金税收金额”*“补充医疗保险扣除比例”孰小值（"
                              + Math.Round(Math.Min(ctrl5050SBBlurry20, (ctrl5050SBBlurry21 * ctrl5050SBBlurry22)), 2) + "元）。";

                        return resultStr;
                    }

                }

                #endregion

                #region 捐赠支出纳税调整明细表A105070

                // Rows whose BES is BaseEntityState.D are dropped before the check. The row number
                // in the message is the position in the filtered list, so it can differ from the
                // on-screen position when such rows sit between others.
                if (Form105070Tab.Visibility == Visibility.Visible)
                {
                    //受赠单位名称不能等于空
                    var lsSB10500070SBBlurry1 = rdgM_SB_SDSNBA105070.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.D).ToList();
                    // An empty filtered list passes this block; there is no minimum row count for
                    // A105070.
                    if (lsSB10500070SBBlurry1.Count > 0)
                    {
                        for (var sb10500070SBBlurry2 = 0; sb10500070SBBlurry2 < lsSB10500070SBBlurry1.Count; sb10500070SBBlurry2++)
                        {
                            var qq = lsSB10500070SBBlurry1[sb10500070SBBlurry2].SZDWMC;
                            if (string.IsNullOrEmpty(qq))
                            {
                                resultStr = "不符合规则："
                                 + Environment.NewLine
                                 + "《A105070》第" + (sb10500070SBBlurry2 + 1) + "行的“受赠单位名称”不能为空";
                                return resultStr;
                            }
                        }
                    }

                }

                #endregion

                #region 固定资产加速折旧、扣除明细表A105081

                // Rows 0 to 27 and grid columns 4 to 21 of A105081 are scanned; the message
                // reports column j − 3, so grid column 4 is column 1. Empty and "*" cells are
                // skipped before double.Parse, which throws on other non-numeric text.
                if (Form105081Tab.Visibility == Visibility.Visible)
                {
                    for (int i = 0; i < 28; i++)//行
                    {
                        for (int j = 4; j < 22; j++)//列
                        {
                            string value = Form105081Grid.GetCellValue(j + "", i + "", false);
                            // The && order matters: the emptiness and "*" tests run before
                            // double.Parse, so only text meant to be a number reaches the parser.
                            if (!string.IsNullOrEmpty(value) && !value.Equals("*") && double.Parse(value) < 0)
                            {
                                resultStr = "不符合规则："
                               + Environment.NewLine
                               + "《A105081》第" + (i + 1) + "行" + (j - 3) + "列不得为负！";

                                return resultStr;
                            }
                        }
                    }

                    // qq1 is the item choice in row 2 (DataSource[1]) and qq2 the one in row 9
                    // (DataSource[8]); the checks below tie values in rows 1–3 and 8–10 to these
                    // two choices.
                    string qq1 = Form105081Grid.DataSource[1].XM;
                    string qq2 = Form105081Grid.DataSource[8].XM;
                    //验证2行：项目类型
                    for (int i = 0; i < 3; i++)//行
                    {
                        for (int j = 4; j < 22; j++)//列
                        {
                            string value = Form105081Grid.GetCellValue(j + "", i + "", false);
                            // Any non-zero value in rows 1 to 3, columns 1 to 18, requires row 2's
                            // item to be chosen.
                            if (!string.IsNullOrEmpty(value) && double.Parse(value) != 0 && !value.Equals("*") && string.IsNullOrEmpty(qq1))
                            {
                                resultStr = "不符合规则："
                               + Environment.NewLine
                               + "《A105081》第1至第3行有数据时，第2行项目必选！";

                                return resultStr;
                            }
                        }
                    }

                    // IndexOf("1") == 0 means the choice text starts with "1"; an empty qq2
                    // skips this check.
                    if (!string.IsNullOrEmpty(qq2) && qq2.IndexOf("1") == 0 && string.IsNullOrEmpty(qq1))
                    {
                        resultStr = "不符合规则："
                               + Environment.NewLine
                               + "《A105081》第9行项目列选择“重要行业小微”，第2行项目类型必选！";

                        return resultStr;
                    }


                    //验证9行：项目列
                    for (int i = 7; i < 10; i++)//行
                    {
                        for (int j = 4; j < 22; j++)//列
                        {
                            string value = Form105081Grid.GetCellValue(j + "", i + "", false);
                            // Likewise any non-zero value in rows 8 to 10 requires row 9's item to
                            // be chosen.
                            if (!string.IsNullOrEmpty(value) && double.Parse(value) != 0 && !value.Equals("*") && string.IsNullOrEmpty(qq2))
                            {
                                resultStr = "不符合规则："
                               + Environment.NewLine
                               + "《A105081》第8至第10行有数据时，第9行项目必选！";

                                return resultStr;
                            }
                        }
                    }

                    //「第2行项目」选择了「重要行业」，且企业符合小型微利企业标准的，则第9行项目列只能选择「重要行业小微」。


                    if (!string.IsNullOrEmpty(qq2) && !string.IsNullOrEmpty(qq1) && IsSmallMicroEnterprise())
                    {
                        // Runs only when both items are chosen and IsSmallMicroEnterprise()
                        // returns true; row 9's text must then contain "1" somewhere, and IndexOf
                        // returning -1 means it does not.
                        if (qq2.IndexOf("1") == -1)
                        {
                            resultStr = "不符合规则："
                               + Environment.NewLine
                               + "《A105081》第2行项目选择了“重要行业”且符合小型微利企业标准，第9行项目列只能选择“重要行业小微”。";

                            return resultStr;
                        }
                    }
                    //第5行第3列应大于等于100万
                    var fa105081value1 = double.Parse(Form105081Grid.GetCellValue("6", "4", false));
                    // Grid column "6", row "4" is the message's row 5 column 3. Zero is allowed;
                    // any other value must be at least 1,000,000, e.g. 999,999.99 fails and
                    // 1,000,000 passes.
                    if (fa105081value1 < 1000000 && fa105081value1 != 0)
                    {
                        resultStr = "不符合规则："
                               + Environment.NewLine
                               + "《A105081》第5行3列应大于等于100万";

                        return resultStr;
                    }

                    // From row index 16 on, only rows whose XH text is 17, 18, 20, 21, 23, 24, 26
                    // or 27 are checked. In each, six value/deduction pairs must have the value
                    // column at least equal to the deduction column.
                    for (int i = 16; i < Form105081Grid.DataSource.Count; i++)//行
                    {
                        if (Form105081Grid.DataSource[i].XH.ToString() == "17" || Form105081Grid.DataSource[i].XH.ToString() == "18" ||
                            Form105081Grid.DataSource[i].XH.ToString() == "20" || Form105081Grid.DataSource[i].XH.ToString() == "21" ||
                            Form105081Grid.DataSource[i].XH.ToString() == "23" || Form105081Grid.DataSource[i].XH.ToString() == "24" ||
                            Form105081Grid.DataSource[i].XH.ToString() == "26" || Form105081Grid.DataSource[i].XH.ToString() == "27")
                        {
                            // Example: FWJZWYZ = 500000 and FWJZWSSZJKCE = 520000 fail as columns
                            // 1 and 2 of that row; the other five pairs are checked in order
                            // afterwards.
                            var value_1 = StrToDoubleTableValue(Form105081Grid.DataSource[i].FWJZWYZ);
                            var value_2 = StrToDoubleTableValue(Form105081Grid.DataSource[i].FWJZWSSZJKCE);
                            if (value_1 < value_2)
                            {
                                resultStr = "不符合规则："
                                       + Environment.NewLine
                                       + "　　《固定资产加速折旧、扣除明细表A105081》第" + (i + 1) + "行第1列(" + value_1.ToString("N2")
                                       + ")必须≥第" + (i + 1) + "行第2列(" + value_2.ToString("N2") + ")";
                                return resultStr;
                            }

                            var value_3 = StrToDoubleTableValue(Form105081Grid.DataSource[i].FJHCLCJXHQTSCSBYZ);
                            var value_4 = StrToDoubleTableValue(Form105081Grid.DataSource[i].FJHCLCJXHQTSCSBSSZJKCE);
                            if (value_3 < value_4)
                            {
                                resultStr = "不符合规则："
                                       + Environment.NewLine
                                       + "　　《固定资产加速折旧、扣除明细表A105081》第" + (i + 1) + "行第3列(" + value_3.ToString("N2")
                                       + ")必须≥第" + (i + 1) + "行第4列(" + value_4.ToString("N2") + ")";
                                return resultStr;
                            }

                            var value_5 = StrToDoubleTableValue(Form105081Grid.DataSource[i].YSCJYHDXGDQJGJJJYZ);
                            var value_6 = StrToDoubleTableValue(Form105081Grid.DataSource[i].YSCJYHDXGDQJGJJJSSZJKCE);
                            if (value_5 < value_6)
                            {
                                resultStr = "不符合规则："
                                       + Environment.NewLine
                                       + "　　《固定资产加速折旧、扣除明细表A105081》第" + (i + 1) + "行第5列(" + value_5.ToString("N2")
                                       + ")必须≥第" + (i + 1) + "行第6列(" + value_6.ToString("N2") + ")";
                                return resultStr;
                            }

                            var value_7 = StrToDoubleTableValue(Form105081Grid.DataSource[i].FJHCLCYWDYSGJYZ);
                            var value_8 = StrToDoubleTableValue(Form105081Grid.DataSource[i].FJHCLCYWDYSGJSSZJKCE);
                            if (value_7 < value_8)
                            {
                                resultStr = "不符合规则："
                                       + Environment.NewLine
                                       + "　　《固定资产加速折旧、扣除明细表A105081》第" + (i + 1) + "行第7列(" + value_7.ToString("N2")
                                       + ")必须≥第" + (i + 1) + "行第8列(" + value_8.ToString("N2") + ")";
                                return resultStr;
                            }

                            var value_9 = StrToDoubleTableValue(Form105081Grid.DataSource[i].DZSBYZ);
                            var value_10 = StrToDoubleTableValue(Form105081Grid.DataSource[i].DZSBSSZJKCE);
                            if (value_9 < value_10)
                            {
                                resultStr = "不符合规则："
                                       + Environment.NewLine
                                       + "　　《固定资产加速折旧、扣除明细表A105081》第" + (i + 1) + "行第9列(" + value_9.ToString("N2")
                                       + ")必须≥第" + (i + 1) + "行第10列(" + value_10.ToString("N2") + ")";
                                return resultStr;
                            }

                            var value_11 = StrToDoubleTableValue(Form105081Grid.DataSource[i].QTYZ);
                            var value_12 = StrToDoubleTableValue(Form105081Grid.DataSource[i].QTSSZJKCE);
                            if (value_11 < value_12)
                            {
                                resultStr = "不符合规则："
                                       + Environment.NewLine
                                       + "　　《固定资产加速折旧、扣除明细表A105081》第" + (i + 1) + "行第11列(" + value_11.ToString("N2")
                                       + ")必须≥第" + (i + 1) + "行第12列(" + value_12.ToString("N2") + ")";
                                return resultStr;
                            }
                        }
                    }

                    //第5行第5列应大于等于100万
                    var fa105081value2 = double.Parse(Form105081Grid.GetCellValue("8", "4", false));
                    // The remaining thresholds follow the same rule as row 5 column 3: zero or at
                    // least 1,000,000, for row 5 columns 5, 7, 9 and row 6 columns 9 and 11 (grid
                    // columns "8", "10", "12", "12", "14").
                    if (fa105081value2 < 1000000 && fa105081value2 != 0)
                    {
                        resultStr = "不符合规则："
                               + Environment.NewLine
                               + "《A105081》第5行5列应大于等于100万";

                        return resultStr;
                    }

                    //第5行第7列应大于等于100万
                    var fa105081value3 = double.Parse(Form105081Grid.GetCellValue("10", "4", false));
                    if (fa105081value3 < 1000000 && fa105081value3 != 0)
                    {
                        resultStr = "不符合规则："
                               + Environment.NewLine
                               + "《A105081》第5行7列应大于等于100万";

                        return resultStr;
                    }

                    //第5行第9列应大于等于100万
                    var fa105081value4 = double.Parse(Form105081Grid.GetCellValue("12", "4", false));
                    if (fa105081value4 < 1000000 && fa105081value4 != 0)
                    {
                        resultStr = "不符合规则："
                               + Environment.NewLine
                               + "《A105081》第5行9列应大于等于100万";

                        return resultStr;
                    }
                    //第6行第9列应大于等于100万
                    var fa105081value5 = double.Parse(Form105081Grid.GetCellValue("12", "5", false));
                    if (fa105081value5 < 1000000 && fa105081value5 != 0)
                    {
                        resultStr = "不符合规则："
                               + Environment.NewLine
                               + "《A105081》第6行9列应大于等于100万";

                        return resultStr;
                    }
                    //第6行第11列应大于等于100万
                    var fa105081value6 = double.Parse(Form105081Grid.GetCellValue("14", "5", false));
                    if (fa105081value6 < 1000000 && fa105081value6 != 0)
                    {
                        resultStr = "不符合规则："
                               + Environment.NewLine
                               + "《A105081》第6行11列应大于等于100万";

                        return resultStr;
                    }


                }

                #endregion

                #region A105091

                // Each of the four A105091 sections is filtered to rows whose BES is not
                // BaseEntityState.D. a1 to a5 are overwritten for every row of every section, so
                // no total is carried between rows.
                if (Form105091Tab.Visibility == Visibility.Visible)
                {
                    var lsSB105091SBBlurry1 = rdgM_SB_SDSNBA105091MX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.D).ToList();
                    var lsSB105091SBBlurry2 = rdgM_SB_SDSNBA105091MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.D).ToList();
                    var lsSB105091SBBlurry3 = rdgM_SB_SDSNBA105091MX3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.D).ToList();
                    var lsSB105091SBBlurry4 = rdgM_SB_SDSNBA105091MX4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.D).ToList();
                    decimal a1 = 0;
                    decimal a2 = 0;
                    decimal a3 = 0;
                    decimal a4 = 0;
                    decimal a5 = 0;
                    // Money-asset rows: the item (XM) is required, then ZZJE, CZSR, PCSR, JSJC and
                    // SSJE, which the messages call columns 2 to 6, must each be zero or more.
                    for (int i = 0; i < lsSB105091SBBlurry1.Count; i++)
                    {
                        if (string.IsNullOrEmpty(lsSB105091SBBlurry1[i].XM))
                        {
                            resultStr = "不符合规则："
                              + Environment.NewLine
                              + "《A105091》的“一、货币资产损失”中第" + (i + 1) + "行的“项目”不能为空";
                            return resultStr;
                        }
                        // An empty field counts as 0; non-empty text goes to Convert.ToDecimal,
                        // which throws on non-numeric input.
                        a1 = !string.IsNullOrEmpty(lsSB105091SBBlurry1[i].ZZJE) ? Convert.ToDecimal(lsSB105091SBBlurry1[i].ZZJE) : 0;
                        a2 = !string.IsNullOrEmpty(lsSB105091SBBlurry1[i].CZSR) ? Convert.ToDecimal(lsSB105091SBBlurry1[i].CZSR) : 0;
                        a3 = !string.IsNullOrEmpty(lsSB105091SBBlurry1[i].PCSR) ? Convert.ToDecimal(lsSB105091SBBlurry1[i].PCSR) : 0;
                        a4 = !string.IsNullOrEmpty(lsSB105091SBBlurry1[i].JSJC) ? Convert.ToDecimal(lsSB105091SBBlurry1[i].JSJC) : 0;
                        a5 = !string.IsNullOrEmpty(lsSB105091SBBlurry1[i].SSJE) ? Convert.ToDecimal(lsSB105091SBBlurry1[i].SSJE) : 0;
                        if (a1 < 0)
                        {
                            resultStr = "不符合规则："
                                + Environment.NewLine
                                + "《A105091》的“一、货币资产损失”中第" + (i + 1) + "行2列不能填写负数。";
                            return resultStr;
                        }
                        if (a2 < 0)
                        {
                            resultStr = "不符合规则："
                               + Environment.NewLine
                               + "《A105091》的“一、货币资产损失”中第" + (i + 1) + "行3列不能填写负数。";
                            return resultStr;
                        }
                        if (a3 < 0)
                        {
                            resultStr = "不符合规则："
                              + Environment.NewLine
                              + "《A105091》的“一、货币资产损失”中第" + (i + 1) + "行4列不能填写负数。";
                            return resultStr;
                        }
                        if (a4 < 0)
                        {
                            resultStr = "不符合规则："
                              + Environment.NewLine
                              + "《A105091》的“一、货币资产损失”中第" + (i + 1) + "行5列不能填写负数。";
                            return resultStr;
                        }
                        if (a5 < 0)
                        {
                            resultStr = "不符合规则："
                               + Environment.NewLine
                               + "《A105091》的“一、货币资产损失”中第" + (i + 1) + "行6列不能填写负数。";
                            return resultStr;
                        }
                    }
                    // Non-money asset rows, with the same required item and non-negative columns 2
                    // to 6.
                    for (int i = 0; i < lsSB105091SBBlurry2.Count; i++)
                    {
                        if (string.IsNullOrEmpty(lsSB105091SBBlurry2[i].XM))
                        {
                            resultStr = "不符合规则："
                              + Environment.NewLine
                              + "《A105091》的“二、非货币资产损失”中第" + (i + 1) + "行的“项目”不能为空";
                            return resultStr;
                        }
                        a1 = !string.IsNullOrEmpty(lsSB105091SBBlurry2[i].ZZJE) ? Convert.ToDecimal(lsSB105091SBBlurry2[i].ZZJE) : 0;
                        a2 = !string.IsNullOrEmpty(lsSB105091SBBlurry2[i].CZSR) ? Convert.ToDecimal(lsSB105091SBBlurry2[i].CZSR) : 0;
                        a3 = !string.IsNullOrEmpty(lsSB105091SBBlurry2[i].PCSR) ? Convert.ToDecimal(lsSB105091SBBlurry2[i].PCSR) : 0;
                        a4 = !string.IsNullOrEmpty(lsSB105091SBBlurry2[i].JSJC) ? Convert.ToDecimal(lsSB105091SBBlurry2[i].JSJC) : 0;
                        a5 = !string.IsNullOrEmpty(lsSB105091SBBlurry2[i].SSJE) ? Convert.ToDecimal(lsSB105091SBBlurry2[i].SSJE) : 0;
                        if (a1 < 0)
                        {
                            resultStr = "不符合规则："
                                + Environment.NewLine
                                + "《A105091》的“二、非货币资产损失”中第" + (i + 1) + "行2列不能填写负数。";
                            return resultStr;
                        }
                        if (a2 < 0)
                        {
                            resultStr = "不符合规则："
                               + Environment.NewLine
                               + "《A105091》的“二、非货币资产损失”中第" + (i + 1) + "行3列不能填写负数。";
                            return resultStr;
                        }
                        if (a3 < 0)
                        {
                            resultStr = "不符合规则："
                              + Environment.NewLine
                              + "《A105091》的“二、非货币资产损失”中第" + (i + 1) + "行4列不能填写负数。";
                            return resultStr;
                        }
                        if (a4 < 0)
                        {
                            resultStr = "不符合规则："
                              + Environment.NewLine
                              + "《A105091》的“二、非货币资产损失”中第" + (i + 1) + "行5列不能填写负数。";
                            return resultStr;
                        }
                        if (a5 < 0)
                        {
                            resultStr = "不符合规则："
                               + Environment.NewLine
                               + "《A105091》的“二、非货币资产损失”中第" + (i + 1) + "行6列不能填写负数。";
                            return resultStr;
                        }
                    }
                    // Investment loss rows, checked the same way.
                    for (int i = 0; i < lsSB105091SBBlurry3.Count; i++)
                    {
                        if (string.IsNullOrEmpty(lsSB105091SBBlurry3[i].XM))
                        {
                            resultStr = "不符合规则："
                              + Environment.NewLine
                              + "《A105091》的“三、投资损失”中第" + (i + 1) + "行的“项目”不能为空";
                            return resultStr;
                        }
                        a1 = !string.IsNullOrEmpty(lsSB105091SBBlurry3[i].ZZJE) ? Convert.ToDecimal(lsSB105091SBBlurry3[i].ZZJE) : 0;
                        a2 = !string.IsNullOrEmpty(lsSB105091SBBlurry3[i].CZSR) ? Convert.ToDecimal(lsSB105091SBBlurry3[i].CZSR) : 0;
                        a3 = !string.IsNullOrEmpty(lsSB105091SBBlurry3[i].PCSR) ? Convert.ToDecimal(lsSB105091SBBlurry3[i].PCSR) : 0;
                        a4 = !string.IsNullOrEmpty(lsSB105091SBBlurry3[i].JSJC) ? Convert.ToDecimal(lsSB105091SBBlurry3[i].JSJC) : 0;
                        a5 = !string.IsNullOrEmpty(lsSB105091SBBlurry3[i].SSJE) ? Convert.ToDecimal(lsSB105091SBBlurry3[i].SSJE) : 0;
                        if (a1 < 0)
                        {
                            resultStr = "不符合规则："
                                + Environment.NewLine
                                + "《A105091》的“三、投资损失”中第" + (i + 1) + "行2列不能填写负数。";
                            return resultStr;
                        }
                        if (a2 < 0)
                        {
                            resultStr = "不符合规则："
                               + Environment.NewLine
                               + "《A105091》的“三、投资损失”中第" + (i + 1) + "行3列不能填写负数。";
                            return resultStr;
                        }
                        if (a3 < 0)
                        {
                            resultStr = "不符合规则："
                              + Environment.NewLine
                              + "《A105091》的“三、投资损失”中第" + (i + 1) + "行4列不能填写负数。";
                            return resultStr;
                        }
                        if (a4 < 0)
                        {
                            resultStr = "不符合规则："
                              + Environment.NewLine
                              + "《A105091》的“三、投资损失”中第" + (i + 1) + "行5列不能填写负数。";
                            return resultStr;
                        }
                        if (a5 < 0)
                        {
                            resultStr = "不符合规则："
                               + Environment.NewLine
                               + "《A105091》的“三、投资损失”中第" + (i + 1) + "行6列不能填写负数。";
                            return resultStr;
                        }
                    }
                    // Rows of the "other" section, checked the same way.
                    for (int i = 0; i < lsSB105091SBBlurry4.Count; i++)
                    {
                        if (string.IsNullOrEmpty(lsSB105091SBBlurry4[i].XM))
                        {
                            resultStr = "不符合规则："
                              + Environment.NewLine
                              + "《A105091》的“四、其他”中第" + (i + 1) + "行的“项目”不能为空";
                            return resultStr;
                        }
                        a1 = !string.IsNullOrEmpty(lsSB105091SBBlurry4[i].ZZJE) ? Convert.ToDecimal(lsSB105091SBBlurry4[i].ZZJE) : 0;
                        a2 = !string.IsNullOrEmpty(lsSB105091SBBlurry4[i].CZSR) ? Convert.ToDecimal(lsSB105091SBBlurry4[i].CZSR) : 0;
                        a3 = !string.IsNullOrEmpty(lsSB105091SBBlurry4[i].PCSR) ? Convert.ToDecimal(lsSB105091SBBlurry4[i].PCSR) : 0;
                        a4 = !string.IsNullOrEmpty(lsSB105091SBBlurry4[i].JSJC) ? Convert.ToDecimal(lsSB105091SBBlurry4[i].JSJC) : 0;
                        a5 = !string.IsNullOrEmpty(lsSB105091SBBlurry4[i].SSJE) ? Convert.ToDecimal(lsSB105091SBBlurry4[i].SSJE) : 0;
                        if (a1 < 0)
                        {
                            resultStr = "不符合规则："
                                + Environment.NewLine
                                + "《A105091》的“四、其他”中第" + (i + 1) + "行2列不能填写负数。";
                            return resultStr;
                        }
                        if (a2 < 0)
                        {
                            resultStr = "不符合规则："
                               + Environment.NewLine
                               + "《A105091》的“四、其他”中第" + (i + 1) + "行3列不能填写负数。";
                            return resultStr;
                        }
                        if (a3 < 0)
                        {
                            resultStr = "不符合规则："
                              + Environment.NewLine
                              + "《A105091》的“四、其他”中第" + (i + 1) + "行4列不能填写负数。";
                            return resultStr;
                        }
                        if (a4 < 0)
                        {
                            resultStr = "不符合规则："
                              + Environment.NewLine
                              + "《A105091》的“四、其他”中第" + (i + 1) + "行5列不能填写负数。";
                            return resultStr;
                        }
                        if (a5 < 0)
                        {
                            resultStr = "不符合规则："
                               + Environment.NewLine
                               + "《A105091》的“四、其他”中第" + (i + 1) + "行6列不能填写负数。";
                            return resultStr;
                        }
                    }

                }




                #endregion

                #region 政策性搬迁纳税调整明细表A105110

                // A105110 rows 1, 9 and 16 (DataSource[0], [8], [15]) must each be zero or more;
                // the message shows the value with N2.
                if (Form105110Tab.Visibility == Visibility.Visible)
                {
                    //1行
                    double C5110_SB_base_line_6 = StrToDoubleTableValue(rdgM_SB_SDSNBA105110.DataSource[0].JE);
                    if (C5110_SB_base_line_6 < 0)
                    {

                        resultStr = "不符合规则："
                             + Environment.NewLine
                             + "　　《政策性搬迁纳税调整明细表A105110》第1行(" + C5110_SB_base_line_6.ToString("N2")
                             + ")必须≥0";

                        return resultStr;
                    }
                    //9行
                    double C5110_SB_base_line_4 = StrToDoubleTableValue(rdgM_SB_SDSNBA105110.DataSource[8].JE);
                    if (C5110_SB_base_line_4 < 0)
                    {

                        resultStr = "不符合规则："
                             + Environment.NewLine
                             + "　　《政策性搬迁纳税调整明细表A105110》第9行(" + C5110_SB_base_line_4.ToString("N2")
                             + ")必须≥0";

                        return resultStr;
                    }
                    //16行
                    double C5110_SB_base_line_17 = StrToDoubleTableValue(rdgM_SB_SDSNBA105110.DataSource[15].JE);
                    if (C5110_SB_base_line_17 < 0)
                    {

                        resultStr = "不符合规则："
                             + Environment.NewLine
                             + "　　《政策性搬迁纳税调整明细表A105110》第16行(" + C5110_SB_base_line_17.ToString("N2")
                             + ")必须≥0";

                        return resultStr;
                    }
                }

                #endregion

                if (Form106000Tab.Visibility == Visibility.Visible)
                {
                    #region 106000验证第1-6行的1/2/3

                    // Rows 1 to 6 compare grid column "5" (message column 3) with column "4"
                    // (column 2), each rounded to 2 places half away from zero, e.g. 0.005 becomes
                    // 0.01.
                    for (int i = 0; i < 6; i++)
                    {
                        decimal sbc100000SBBlurry1 =
                            Math.Round(Convert.ToDecimal(rdgM_SB_SDSNBA106000.GetCellValue("5", i.ToString(), false)), 2,
                                MidpointRounding.AwayFromZero);
                        decimal sbc100000SBBlurry2 =
                            Math.Round(Convert.ToDecimal(rdgM_SB_SDSNBA106000.GetCellValue("4", i.ToString(), false)), 2,
                                MidpointRounding.AwayFromZero);
                        // When column 3 is positive and column 2 negative, column 3 must be below
                        // |column 2|: column 2 = −500 with column 3 = 500 fails, 499.99 passes.
                        // For rows 1 to 5 only, a positive column 3 with column 2 of zero or more
                        // also fails; row 6 is exempt from that second test.
                        if (sbc100000SBBlurry1 > 0 && sbc100000SBBlurry2 < 0 && sbc100000SBBlurry1 >= Math.Abs(sbc100000SBBlurry2))
                        {
                            resultStr = "不符合规则："
                                            + Environment.NewLine
                                            + "《A106000》当第" + (i + 1) + "行的3列＞0且2列＜0，则3列＜2列的绝对值";
                            return resultStr;
                        }
                        else if (i != 5 && sbc100000SBBlurry1 > 0 && sbc100000SBBlurry2 >= 0)
                        {
                            resultStr = "不符合规则："
                                + Environment.NewLine
                                + "《A106000》当第" + (i + 1) + "行的3列＞0且第" + (i + 1) + "行的2列≥0则第" + (i + 1) + "行3列应≤0";
                            return resultStr;
                        }
                    }

                    #endregion

                    #region 106000验证第1-4行的6/9/10/11列

                    // Rows 1 to 4 compare grid column "6" (message column 4) with "11" (column 9).
                    for (int i = 0; i < 4; i++)
                    {
                        decimal C6000_106_line6 =
                            Math.Round(Convert.ToDecimal(rdgM_SB_SDSNBA106000.GetCellValue("6", i.ToString(), false)), 2,
                                MidpointRounding.AwayFromZero);
                        decimal C6000_106_line11 =
                            Math.Round(Convert.ToDecimal(rdgM_SB_SDSNBA106000.GetCellValue("11", i.ToString(), false)), 2,
                                MidpointRounding.AwayFromZero);
                        // A column 4 of zero or more requires column 9 to be 0; a negative column
                        // 4 allows column 9 from 0 up to its absolute value, e.g. −800 allows 0 to
                        // 800.
                        if (C6000_106_line6 >= 0)
                        {
                            if (C6000_106_line11 != 0)
                            {
                                resultStr = "不符合规则："
                                                + Environment.NewLine
                                                + "《A106000》当第" + (i + 1) + "行4列>=0，第" + (i + 1)
                                                + "行9列“合计”应等于0";
                                return resultStr;
                            }
                        }
                        else
                        {
                            if (C6000_106_line11 > Math.Abs(C6000_106_line6))
                            {
                                resultStr = "不符合规则："
                                                + Environment.NewLine
                                                + "《A106000》第" + (i + 1) + "行4列<0,第" + (i + 1) + "行9列“合计”应≤第" + (i + 1)
                                                + "行4列绝对值";
                                return resultStr;
                            }
                            else if (C6000_106_line11 < 0)
                            {
                                resultStr = "不符合规则："
                                                + Environment.NewLine
                                                + "《A106000》第" + (i + 1) + "行4列<0,第" + (i + 1) + "行9列不得为负数";
                                return resultStr;
                            }
                        }
                    }

                    #endregion

                    #region 106000验证第1-5行的6/10/12列

                    // Row 6's NSTZHSD value (DataSource[5]) selects between the two branches below
                    // and is also the cap for row 6 column 10 at the end.
                    double C6000_SB_106_line_31 =
                        StrToDoubleTableValue(rdgM_SB_SDSNBA106000.DataSource[5].NSTZHSD);
                    // When it is zero or less, grid column "12" (message column 10) must be 0 in
                    // rows 1 to 5.
                    if (C6000_SB_106_line_31 <= 0)
                    {
                        for (int i = 0; i < 5; i++)
                        {
                            decimal C6000_106_line12 =
                                Math.Round(Convert.ToDecimal(rdgM_SB_SDSNBA106000.GetCellValue("12", i.ToString(), false)), 2,
                                    MidpointRounding.AwayFromZero);
                            if (C6000_106_line12 != 0)
                            {
                                resultStr = "不符合规则："
                                    + Environment.NewLine
                                    + "《A106000》第6行2列≤0，第" + (i + 1) + "行10列=0";
                                return resultStr;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 5; i++)
                        {
                            decimal C6000_106_line6 =
                                Math.Round(Convert.ToDecimal(rdgM_SB_SDSNBA106000.GetCellValue("6", i.ToString(), false)), 2,
                                    MidpointRounding.AwayFromZero);
                            decimal C6000_106_line11 =
                                Math.Round(Convert.ToDecimal(rdgM_SB_SDSNBA106000.GetCellValue("11", i.ToString(), false)), 2,
                                    MidpointRounding.AwayFromZero);
                            decimal C6000_106_line12 =
                                Math.Round(Convert.ToDecimal(rdgM_SB_SDSNBA106000.GetCellValue("12", i.ToString(), false)), 2,
                                    MidpointRounding.AwayFromZero);

                            // When it is positive, each of rows 1 to 5 limits column 10 to |column
                            // 4| − column 9 and forbids negatives. Example: column 4 = −1000 and
                            // column 9 = 300 allow column 10 from 0 to 700.
                            decimal dd = Math.Abs(C6000_106_line6) - C6000_106_line11;
                            if (C6000_106_line12 > dd)
                            {
                                resultStr = "不符合规则："
                                                + Environment.NewLine
                                                + "《A106000》第6行2列>0，则第" + (i + 1) + "行10列必须≤第" + (i + 1)
                                                + "行4列的绝对值-第" + (i + 1) + "行9列";
                                return resultStr;

                            }
                            else if (C6000_106_line12 < 0)
                            {

                                resultStr = "不符合规则："
                                                + Environment.NewLine
                                                + "《A106000》第6行2列>0，第" + (i + 1) + "行第10列必须≥0";
                                return resultStr;
                            }
                        }
                    }

                    double C6000_SB_106_line_12 =
                        double.Parse(rdgM_SB_SDSNBA106000.GetCellValue("12", "5", false));
                    // Row 6 column 10 may not exceed row 6 column 2 when the latter is positive,
                    // e.g. 1200 against 1000 fails.
                    if (C6000_SB_106_line_31 > 0 && C6000_SB_106_line_12 > C6000_SB_106_line_31)
                    {
                        resultStr = "不符合规则："
                                        + Environment.NewLine
                                        + "《A106000》第6行2列大于0,则第6行10列应≤第6行2列";
                        return resultStr;
                    }

                    #endregion
                }

                #region A107011

                // A107011 rows whose BES is not BaseEntityState.D are checked field by field in a
                // fixed order, each failing row reporting its position in the filtered list.
                if (Form107011Tab.Visibility == Visibility.Visible)
                {
                    //判断A107011的行数大于0时，进行的检测
                    var lsSB107011SBBlurry1 = rdgM_SB_SDSNBA107011.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.D).ToList();
                    // An empty list fails with a request to fill a row or mark the form as not
                    // filed, unlike most other list schedules, which pass when empty.
                    if (lsSB107011SBBlurry1.Count > 0)
                    {
                        for (int i = 0; i < lsSB107011SBBlurry1.Count; i++)
                        {
                            if (string.IsNullOrEmpty(lsSB107011SBBlurry1[i].BTZDQY))
                            {
                                resultStr = "不符合规则："
                                   + Environment.NewLine
                                   + "《A107011》第" + (i + 1) + "行的“被投资企业”不能为空";
                                return resultStr;
                            }
                            if (string.IsNullOrEmpty(lsSB107011SBBlurry1[i].TZXZValue))
                            {
                                resultStr = "不符合规则："
                                   + Environment.NewLine
                                   + "《A107011》第" + (i + 1) + "行的“投资性质”不能为空";
                                return resultStr;
                            }
                            // The || chain stops at an empty ratio, so Convert.ToDecimal only sees
                            // filled text; the ratio must lie in [0, 1].
                            if (string.IsNullOrEmpty(lsSB107011SBBlurry1[i].TZBL) || Convert.ToDecimal(lsSB107011SBBlurry1[i].TZBL) > 1 || Convert.ToDecimal(lsSB107011SBBlurry1[i].TZBL) < 0)
                            {
                                resultStr = "不符合规则："
                                   + Environment.NewLine
                                   + "《A107011》第" + (i + 1) + "行的“投资比例”不能为空，不能为负,不能大于1";

                                return resultStr;
                            }
                            // The decision date is required and may not fall after taxPeriodEnd;
                            // Convert.ToDateTime throws on text it cannot parse as a date.
                            if (string.IsNullOrEmpty(lsSB107011SBBlurry1[i].BTZQYZCLRFPFZGJDSJ) || Convert.ToDateTime(lsSB107011SBBlurry1[i].BTZQYZCLRFPFZGJDSJ) > taxPeriodEnd)
                            {
                                resultStr = "不符合规则："
                                   + Environment.NewLine
                                   + "《A107011》第" + (i + 1) + "行的“被投资企业做出利润分配或转股决定时间”不能为空，且不能大于本报表的所属结束日期";
                                return resultStr;
                            }
                            if (string.IsNullOrEmpty(lsSB107011SBBlurry1[i].YJDGSBGSDGXHLDQYXTZSYJE) || Convert.ToDecimal(lsSB107011SBBlurry1[i].YJDGSBGSDGXHLDQYXTZSYJE) < 0)
                            {
                                resultStr = "不符合规则："
                                   + Environment.NewLine
                                   + "《A107011》第" + (i + 1) + "行第6列必须≥0";

                                return resultStr;
                            }
                            if (string.IsNullOrEmpty(lsSB107011SBBlurry1[i].YQRDGXSDBTZQYQSJE) || Convert.ToDecimal(lsSB107011SBBlurry1[i].YQRDGXSDBTZQYQSJE) < 0)
                            {
                                resultStr = "不符合规则："
                                   + Environment.NewLine
                                   + "《A107011》第" + (i + 1) + "行第9列必须≥0";

                                return resultStr;
                            }
                            // tzbl starts at 0 and is set only from non-empty text; an empty or
                            // null value fails immediately with the same message as an
                            // out-of-range one.
                            decimal tzbl = 0;//减少投资比例
                            if (lsSB107011SBBlurry1[i].JSTZBL != "" && lsSB107011SBBlurry1[i].JSTZBL != null)
                            {
                                tzbl = Convert.ToDecimal(lsSB107011SBBlurry1[i].JSTZBL);
                            }
                            else
                            {
                                resultStr = "不符合规则："
                                                + Environment.NewLine
                                                + "《A107011》第" + (i + 1) + "行的“减少投资比例”不能为空，不能为负,不能大于1";
                                return resultStr;
                            }
                            if (tzbl > 1 || tzbl < 0)
                            {
                                resultStr = "不符合规则："
                                                + Environment.NewLine
                                                + "《A107011》第" + (i + 1) + "行的“减少投资比例”不能为空，不能为负,不能大于1";
                                return resultStr;
                            }
                            // The ratio and the reduction are read again from grid columns "4" and
                            // "11" and rounded to 2 places half away from zero before comparing,
                            // so 0.304 against 0.30 rounds to 0.30 and passes.
                            decimal C7011_70114_tzbl = Math.Round(Convert.ToDecimal(rdgM_SB_SDSNBA107011.GetCellValue("4", i.ToString(), false)), 2, MidpointRounding.AwayFromZero);//“投资比例”
                            decimal C7011_70111_jstzbl = Math.Round(Convert.ToDecimal(rdgM_SB_SDSNBA107011.GetCellValue("11", i.ToString(), false)), 2, MidpointRounding.AwayFromZero);//减少投资比例
                            if (C7011_70111_jstzbl > C7011_70114_tzbl)
                            {
                                resultStr = "不符合规则："
                                                + Environment.NewLine
                                                + "《A107011》第" + (i + 1) + "行的“减少投资比例”不能大于“投资比例”";
                                return resultStr;
                            }
                            // Column 13 may be negative only when A105090 is selected; otherwise
                            // it must be zero or more. Convert.ToDecimal returns 0 for a null
                            // value, so a missing column 13 passes.
                            if ((Form105090Radio.IsChecked==false))
                            {
                                if (Convert.ToDecimal(lsSB107011SBBlurry1[i].QDZCZCGSHCSTZCBBF) < 0)
                                {
                                    resultStr = "不符合规则："
                                                + Environment.NewLine
                                                + "《A107011》第" + (i + 1) + "行第13列不得小于0！第13列小于0时，请填写《资产损失税前扣除及纳税调整明细表》(A105090)进行纳税调整。";
                                    return resultStr;
                                }
                            }
                            if (string.IsNullOrEmpty(lsSB107011SBBlurry1[i].YQRDGXSDCHFJSTZJE) || Convert.ToDecimal(lsSB107011SBBlurry1[i].YQRDGXSDCHFJSTZJE) < 0)
                            {
                                resultStr = "不符合规则："
                                                + Environment.NewLine
                                                + "《A107011》第" + (i + 1) + "行第15列必须≥0";
                                return resultStr;
                            }
                        }
                    }
                    else
                    {
                        // Reached only when the filtered A107011 list has no rows.
                        resultStr = "不符合规则："
                          + Environment.NewLine
                          + "《A107011》请至少填写一行数据，如不需要填写，请将《企业所得税年度纳税申报表填报表单》中对应的填报状态修改为“不填报”。";
                        return resultStr;
                    }

                }

                #endregion



                #region A107013

                // A107013 values at DataSource[4] and [7] must each be zero or more; both are read
                // through StrToDoubleTableValue.
                if (Form107013Tab.Visibility == Visibility.Visible)
                {
                    double C7013_SB_7_line_8 = StrToDoubleTableValue(rdgM_SB_SDSNBA107013.DataSource[4].JE);
                    if (C7013_SB_7_line_8 < 0)
                    {

                        resultStr = "不符合规则："
                             + Environment.NewLine
                             + "　　《A107013》第8行(" + C7013_SB_7_line_8.ToString("N2")
                             + ")必须≥0";

                        return resultStr;
                    }

                    double C7013_SB_8_line_11 = StrToDoubleTableValue(rdgM_SB_SDSNBA107013.DataSource[7].JE);
                    if (C7013_SB_8_line_11 < 0)
                    {

                        resultStr = "不符合规则："
                             + Environment.NewLine
                             + "　　《A107013》第8行(" + C7013_SB_8_line_11.ToString("N2")
                             + ")必须≥0";

                        return resultStr;
                    }

                }

                #endregion

                #region 减免所得税优惠明细表A107020

                // For grid columns "3" to "7", the value in row "8" must be at least the value in
                // row "9"; the message reports these as rows 9 and 10, column i − 2, so grid
                // column 3 is column 1.
                if (Form107020Tab.Visibility == Visibility.Visible)
                {
                    for (int i = 3; i < 8; i++)
                    {
                        double const3_line_8 = double.Parse(rdgM_SB_SDSNBA107020.GetCellValue(i + "", "8", false));
                        double const3_line_9 = double.Parse(rdgM_SB_SDSNBA107020.GetCellValue(i + "", "9", false));

                        if (const3_line_8 < const3_line_9)
                        {
                            resultStr = "不符合规则："
                                            + Environment.NewLine
                                            + "《A107020》第9行第" + (i - 2) + "列≥第10行第" + (i - 2) + "列";
                            return resultStr;

                        }
                    }

                    // For every row except indexes 33 and 34, when grid columns "3" to "7"
                    // (message columns 1 to 5) are all zero, columns "8" and "9" (6 and 7) must be
                    // zero too. double.Parse is applied to every cell read, so each must hold
                    // number text.
                    for (int i = 0; i < rdgM_SB_SDSNBA107020.DataSource.Count; i++)
                    {
                        if (i != 33 && i != 34)
                        {
                            double const3_0_col_3 = double.Parse(rdgM_SB_SDSNBA107020.GetCellValue("3", i + "", false));
                            double const3_0_col_4 = double.Parse(rdgM_SB_SDSNBA107020.GetCellValue("4", i + "", false));
                            double const3_0_col_5 = double.Parse(rdgM_SB_SDSNBA107020.GetCellValue("5", i + "", false));
                            double const3_0_col_6 = double.Parse(rdgM_SB_SDSNBA107020.GetCellValue("6", i + "", false));
                            double const3_0_col_7 = double.Parse(rdgM_SB_SDSNBA107020.GetCellValue("7", i + "", false));
                            double const3_0_col_8 = double.Parse(rdgM_SB_SDSNBA107020.GetCellValue("8", i + "", false));
                            double const3_0_col_9 = double.Parse(rdgM_SB_SDSNBA107020.GetCellValue("9", i + "", false));
                            if (const3_0_col_3 == 0 && const3_0_col_4 == 0 && const3_0_col_5 == 0 && const3_0_col_6 == 0 && const3_0_col_7 == 0)
                            {
                                if (const3_0_col_8 != 0 || const3_0_col_9 != 0)
                                {
                                    resultStr = "不符合规则："
                                                     + Environment.NewLine
                                                     + "《A107020》第" + (i + 1) + "行1-5列无数据时,第" + (i + 1) + "行6-7列不应有数据";
                                    return resultStr;
                                }
                            }
                        }

                    }

                    // Again skipping indexes 33 and 34, a zero column 6 forces column 7 to be
                    // zero.
                    for (int i = 0; i < rdgM_SB_SDSNBA107020.DataSource.Count; i++)
                    {
                        if (i != 33 && i != 34)
                        {
                            double const3_0_col_8 = double.Parse(rdgM_SB_SDSNBA107020.GetCellValue("8", i + "", false));
                            double const3_0_col_9 = double.Parse(rdgM_SB_SDSNBA107020.GetCellValue("9", i + "", false));
                            if (const3_0_col_8 == 0)
                            {
                                if (const3_0_col_9 != 0)
                                {
                                    resultStr = "不符合规则："
                                                     + Environment.NewLine
                                                     + "《A107020》第" + (i + 1) + "行6列“项目所得额”无数据时,第" + (i + 1) + "行7列“减免所得额”不应有数据";
                                    return resultStr;
                                }
                            }
                        }

                    }
                    // For the listed row indexes, column 7 may not exceed column 6, e.g. 600
                    // against 500 fails.
                    for (int i = 0; i < rdgM_SB_SDSNBA107020.DataSource.Count; i++)
                    {
                        if (i == 2 || i == 3 || i == 4 || i == 5 || i == 6 || i == 7 || i == 8 || i == 9 ||
                            i == 10 || i == 13 || i == 14 || i == 17 || i == 18 ||
                            i == 19 || i == 20 || i == 21 || i == 22 || i == 23 || i == 26 || i == 27 || i == 28 ||
                            i == 29 || i == 30 || i == 31 || i == 36 || i == 37
                        )
                        {
                            double const3_0_col_8 = double.Parse(rdgM_SB_SDSNBA107020.GetCellValue("8", i + "", false));
                            double const3_0_col_9 = double.Parse(rdgM_SB_SDSNBA107020.GetCellValue("9", i + "", false));
                            if (const3_0_col_9 > const3_0_col_8)
                            {
                                resultStr = "不符合规则："
                                                 + Environment.NewLine
                                                 + "《A107020》第" + (i + 1) + "行第7列必须小于等于第" + (i + 1) + "行第6列";
                                return resultStr;
                            }
                        }

                    }
                    // Rows 33, 34 and 35 (indexes 32, 33, 34) are tied to a 5,000,000 threshold on
                    // row 33 column 6. At or below it, row 34 column 7 may not exceed row 33
                    // column 6, e.g. 3,000,000 caps row 34 at 3,000,000; above it, row 34 column 7
                    // may not exceed 5,000,000.
                    double var_39_7_col = double.Parse(rdgM_SB_SDSNBA107020.GetCellValue("8", "32", false));
                    double var_40_7_col = double.Parse(rdgM_SB_SDSNBA107020.GetCellValue("9", "33", false));
                    double var_41_7_col = double.Parse(rdgM_SB_SDSNBA107020.GetCellValue("9", "34", false));
                    if (var_39_7_col <= 5000000)
                    {
                        if (var_40_7_col > var_39_7_col)
                        {
                            resultStr = "不符合规则："
                                             + Environment.NewLine
                                             + "《A107020》当第33行第6列≤500万时，第34行第7列不能大于33行6列的值";
                            return resultStr;
                        }
                    }
                    else if (var_40_7_col > 5000000)
                    {
                        {
                            resultStr = "不符合规则："
                                             + Environment.NewLine
                                             + "《A107020》当第33行第6列＞500万时，第34行第7列的值不能大于5000000";
                            return resultStr;
                        }
                    }

                    {
                        // Row 35 column 7 must be 0 when row 33 is at or below 5,000,000; above it
                        // the cap is half the excess. Example: 8,000,000 gives (8,000,000 −
                        // 5,000,000) × 0.5 = 1,500,000. value is computed before the test, and is
                        // negative when the threshold is not reached, but is used only in the
                        // second branch.
                        double value =
                            (var_39_7_col - 5000000) * 0.5;
                        if (var_39_7_col <= 5000000 && var_41_7_col != 0)
                        {
                            resultStr = "不符合规则："
                                             + Environment.NewLine
                                             + "《A107020》当第33行第6列≤500万时，第35行第7列必须=0";
                            return resultStr;
                        }
                        else if (var_39_7_col > 5000000 && var_41_7_col > value)
                        {
                            resultStr = "不符合规则："
                                             + Environment.NewLine
                                             + "《A107020》当第33行第6列＞500万时，第35行第7列不能大于（第33行第6列-5000000）*0.5";
                            return resultStr;
                        }
                    }


                }

                #endregion

                #region 减免所得税优惠明细表A107040

                // The A107040 (2016) values are read from grid column "3" at fixed row indexes;
                // the total at row index "47" is rounded to 2 places. Every cell goes through
                // double.Parse.
                if (Form107040Tab2016.Visibility == Visibility.Visible)
                {
                    double C7040_SB_line_32 =
                       Math.Round(double.Parse(GridA107040.GetCellValue("3", "47", false)), 2);

                    double C7040_SB_line_1 =
                        double.Parse(GridA107040.GetCellValue("3", "0", false));
                    double C7040_SB_line_31_1 =
                        double.Parse(GridA107040.GetCellValue("3", "3", false));
                    double C7040_SB_line_4 =
                        double.Parse(GridA107040.GetCellValue("3", "2", false));
                    double C7040_SB_line_14_2 =
                        double.Parse(GridA107040.GetCellValue("3", "22", false));
                    double C7040_SB_line_14_3 =
                        double.Parse(GridA107040.GetCellValue("3", "27", false));
                    double C7040_SB_line_15_2 =
                        double.Parse(GridA107040.GetCellValue("3", "30", false));
                    double C7040_SB_line_18 =
                        double.Parse(GridA107040.GetCellValue("3", "32", false));
                    double C7040_SB_line_22 =
                        double.Parse(GridA107040.GetCellValue("3", "36", false));
                    double C7040_SB_line_24 =
                        double.Parse(GridA107040.GetCellValue("3", "38", false));
                    double C7040_SB_line_31 =
                        double.Parse(GridA107040.GetCellValue("3", "39", false));
                    double C7040_SB_line_32_1 =
                        double.Parse(GridA107040.GetCellValue("3", "42", false));
                    double C7040_SB_line_34 =
                        double.Parse(GridA107040.GetCellValue("3", "49", false));

                    // IsChecked ?? false treats a null state as not selected. With A107041
                    // selected, the cell at row index "2" must equal A107041 cell column "4", row
                    // "25".
                    if (Form107041Radio.IsChecked ?? false)
                    {
                        double sbln7040SBBlurry4 = StrToDoubleTableValue(GridA107041.GetCellValue("4", "25", false));
                        if (C7040_SB_line_4 != sbln7040SBBlurry4)
                        {
                            resultStr = "不符合规则："
                              + Environment.NewLine
                              + "《A107040》第4行应=A107041第29行数据";
                            return resultStr;
                        }
                    }

                    // A second A107040 cell, row index "3", must also equal that same A107041
                    // cell.
                    if (Form107041Radio.IsChecked ?? false)
                    {
                        double sbln7040SBBlurry4 = StrToDoubleTableValue(GridA107041.GetCellValue("4", "25", false));
                        if (C7040_SB_line_31_1 != sbln7040SBBlurry4)
                        {
                            resultStr = "不符合规则："
                              + Environment.NewLine
                              + "《A107040》第4行应=A107041第29行数据";
                            return resultStr;
                        }
                    }

                    double c7040SBBlurry14 =
                        double.Parse(GridA107040.GetCellValue("3", "14", false));
                    double c7040SBBlurry15 =
                        double.Parse(GridA107040.GetCellValue("3", "18", false));
                    // The cells at row indexes "14" and "18" may not both be non-zero; either may
                    // be filled alone.
                    if (c7040SBBlurry14 != 0 && c7040SBBlurry15 != 0)
                    {
                        resultStr = "不符合规则："
                                       + Environment.NewLine
                                       + "《A107040》第9行与第10行只能同时填写其中一项";
                        return resultStr;
                    }

                    //验证13-24行中的几个单元格
                    double sheet01011Value =
                        double.Parse(ReportGrid.GetCellValue("4", "22", false));

                    // With A100000 selected, several A107040 cells must equal A100000 cell column
                    // "4", row "22" times a rate, rounded to 2 places half away from zero. 10%
                    // applies here and to the next two cells; for example 1,000,000 gives 100,000.
                    if (Form100000Radio.IsChecked ?? false)
                    {
                        double sheet07040Value11 = Math.Round(sheet01011Value * 0.1, 2, MidpointRounding.AwayFromZero);
                        if (C7040_SB_line_14_2 != sheet07040Value11)
                        {
                            resultStr = "不符合规则："
                                          + Environment.NewLine
                                          + "《A107040》第11行= A100000第23行*10%";
                            return resultStr;
                        }
                    }

                    if (Form100000Radio.IsChecked ?? false)
                    {
                        double sheet07040Value12 = Math.Round(sheet01011Value * 0.1, 2, MidpointRounding.AwayFromZero);
                        if (C7040_SB_line_14_3 != sheet07040Value12)
                        {
                            resultStr = "不符合规则："
                                          + Environment.NewLine
                                          + "《A107040》第14.2行= A100000第23行*10%";
                            return resultStr;
                        }
                    }
                    if (Form100000Radio.IsChecked ?? false)
                    {
                        double sheet07040Value13 = Math.Round(sheet01011Value * 0.1, 2, MidpointRounding.AwayFromZero);
                        if (C7040_SB_line_15_2 != sheet07040Value13)
                        {
                            resultStr = "不符合规则："
                                          + Environment.NewLine
                                          + "《A107040》第15.2行= A100000第23行*10%";
                            return resultStr;
                        }
                    }
                    // Rows at indexes "32" and "36" use 15% and the row at index "38" uses 25%;
                    // with 1,000,000 they must be 150,000 and 250,000.
                    if (Form100000Radio.IsChecked ?? false)
                    {
                        double sheet07040Value14 = Math.Round(sheet01011Value * 0.15, 2, MidpointRounding.AwayFromZero);
                        if (C7040_SB_line_18 != sheet07040Value14)
                        {
                            resultStr = "不符合规则："
                                          + Environment.NewLine
                                          + "《A107040》第17行= 《A100000》第23行*15%";
                            return resultStr;
                        }
                    }
                    if (Form100000Radio.IsChecked ?? false)
                    {
                        double sheet07040Value15 = Math.Round(sheet01011Value * 0.15, 2, MidpointRounding.AwayFromZero);
                        if (C7040_SB_line_22 != sheet07040Value15)
                        {
                            resultStr = "不符合规则："
                                          + Environment.NewLine
                                          + "《A107040》第21行= 《A100000》第23行*15%";
                            return resultStr;
                        }
                    }
                    if (Form100000Radio.IsChecked ?? false)
                    {
                        double sheet07040Value16 = Math.Round(sheet01011Value * 0.25, 2, MidpointRounding.AwayFromZero);
                        if (C7040_SB_line_24 != sheet07040Value16)
                        {
                            resultStr = "不符合规则："
                                          + Environment.NewLine
                                          + "《A107040》第23行= A100000第23行*25%";
                            return resultStr;
                        }
                    }
                    //减免性质“（二十五）其他”与金额判定
                    //当31行金额非0时，第31行减免性质必选；
                    //当31行减免性质不为空时，第31行金额必填【减免性质与金额联动】
                    double var_7040_line_31 =
                        Math.Round(double.Parse(GridA107040.GetCellValue("3", "46", false)), 2);
                    // The relief-type text "（二十五）其他3" is treated here as no choice: a non-zero
                    // amount with that text fails, and a zero amount with any other text fails
                    // too. Zero with that text passes.
                    string var_7040_line_31_code = GridA107040.GetCellValue("2", "46", false);
                    if (var_7040_line_31 != 0 && var_7040_line_31_code.Trim() == "（二十五）其他3")
                    {
                        resultStr = "不符合规则："
                                          + Environment.NewLine
                                          + "《A107040》 当31行金额非0时，第31行减免性质必选";
                        return resultStr;
                    }
                    if (var_7040_line_31 == 0 && var_7040_line_31_code.Trim() != "（二十五）其他3")
                    {
                        resultStr = "不符合规则："
                                          + Environment.NewLine
                                          + "《A107040》 当31行减免性质不为空时，第31行金额必填";
                        return resultStr;
                    }
                    //当A107020第40行6列数据≤0时，第32行不允许纳税人填报；
                    if (gM_SB_SDSNBA107020.Visibility == Visibility.Visible)
                    {
                        // When the A107020 grid is shown and its cell column "8", row "39" is zero
                        // or less, the rounded total at row index "47" may not be positive.
                        double var_107020_line40_col6 =
                                            double.Parse(rdgM_SB_SDSNBA107020.GetCellValue("8", "39", false));
                        if (var_107020_line40_col6 <= 0 && C7040_SB_line_32 > 0)
                        {
                            resultStr = "不符合规则："
                                          + Environment.NewLine
                                          + "《A107040》当A107020第6列第40行“项目所得额-合计”数据为空或小于等于0时，第32行为灰色，不允许纳税人填报";
                            return resultStr;
                        }
                    }
                    if (C7040_SB_line_32 < 0)
                    {
                        resultStr = "不符合规则："
                                          + Environment.NewLine
                                          + "《A107040》 第32行不能为负数";
                        return resultStr;
                    }
                    // The upper bound for that total is the sum of the cells at row indexes 0, 2,
                    // 22, 27, 30, 32, 36 and 42, rounded to 2 places. Example: parts adding to
                    // 250,000 cap the total at 250,000.
                    double var_7040_line_32
                     = Math.Round(C7040_SB_line_1 + C7040_SB_line_4 + C7040_SB_line_14_2 +
                        C7040_SB_line_14_3 + C7040_SB_line_15_2 + C7040_SB_line_18 +
                        C7040_SB_line_22
                        + C7040_SB_line_32_1, 2);
                    if (C7040_SB_line_32 > var_7040_line_32)
                    {
                        resultStr = "不符合规则："
                                          + Environment.NewLine
                                          + "《A107040》第32行不得大于本表（第1行+第3行+第11行+第14.2行+第15.2行+第17行+第21行+第27行）！";
                        return resultStr;
                    }
                    //对第32行是否填写进行校验：
                    //当A107020第13至39行无值时，第32行不可以填报；
                    if (gM_SB_SDSNBA107020.Visibility == Visibility.Visible)
                    {
                        // flag becomes true when any cell in A107020 rows 12 to 38, grid columns 4
                        // to 10, holds non-empty text; "0" is non-empty and counts. Without any
                        // such cell, the total may not be positive.
                        bool flag = false;
                        for (int i = 12; i < 39; i++)
                        {
                            for (int j = 4; j < 11; j++)
                            {
                                string value = rdgM_SB_SDSNBA107020.GetCellValue(j + "", i + "", false);
                                if (!string.IsNullOrEmpty(value))
                                {
                                    flag = true;
                                }
                            }
                        }

                        if (!flag && C7040_SB_line_32 > 0)

                        {
                            resultStr = "不符合规则："
                                          + Environment.NewLine
                                          + "当《A107020》第13行至39行无值时，《A107040》第32行不可以填报";
                            return resultStr;
                        }
                    }
                    //第34行校验：第34行≤《A100000》表第25行
                    if (gM_SB_SDSNBA100000.Visibility == Visibility.Visible)
                    {
                        // With the A100000 grid shown, the cell at row index "49" may not exceed
                        // A100000 cell column "4", row "24".
                        double sheet01012Value =
                            double.Parse(ReportGrid.GetCellValue("4", "24", false));
                        if (C7040_SB_line_34 > sheet01012Value)
                        {
                            resultStr = "不符合规则："
                                          + Environment.NewLine
                                          + "《A107040》第34行≤《A100000》第25行";
                            return resultStr;
                        }
                    }
                }


                #endregion

                #region A107042

                if (Form107042Tab.Visibility == Visibility.Visible)
                {
                    // The founding date is required as text; its value is not compared with any
                    // date here.
                    if (string.IsNullOrEmpty(EffectiveDateText.Text))
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "《A107042》企业成立日期必选";
                        return resultStr;
                    }

                    //7_2_firmSize
                    decimal sb107042SBBlurry2 =
                        Math.Round(Convert.ToDecimal(GridA107042.GetCellValue("4", "2", false)), 2,
                            MidpointRounding.AwayFromZero);
                    // Head-count cells at row indexes 2, 3, 26 and 27 are rounded to 2 places and
                    // must be zero or a whole number: decimal % 1 is the fraction, so 12.5 fails
                    // while 12.004 rounds to 12.00 and passes.
                    if (sb107042SBBlurry2 < 0 || (sb107042SBBlurry2 % 1) != 0)
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "《A107042》第7行人数只能输入正整数！";
                        return resultStr;
                    }

                    //8_2_firmSize
                    decimal sb107042SBBlurry3 =
                        Math.Round(Convert.ToDecimal(GridA107042.GetCellValue("4", "3", false)), 2,
                            MidpointRounding.AwayFromZero);
                    if (sb107042SBBlurry3 < 0 || (sb107042SBBlurry3 % 1) != 0)
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "《A107042》 第8行人数只能输入正整数！";
                        return resultStr;
                    }

                    //31_2_firmSize
                    decimal sb107042SBBlurry4 =
                        Math.Round(Convert.ToDecimal(GridA107042.GetCellValue("4", "26", false)), 2,
                            MidpointRounding.AwayFromZero);
                    if (sb107042SBBlurry4 < 0 || (sb107042SBBlurry4 % 1) != 0)
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "《A107042》第31行人数只能输入正整数！";
                        return resultStr;
                    }

                    //32_2_firmSize
                    decimal sb107042SBBlurry5 =
                        Math.Round(Convert.ToDecimal(GridA107042.GetCellValue("4", "27", false)), 2,
                            MidpointRounding.AwayFromZero);
                    if (sb107042SBBlurry5 < 0 || (sb107042SBBlurry5 % 1) != 0)
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "《A107042》第32行人数只能输入正整数！";
                        return resultStr;
                    }

                    //28_2_firmSize
                    decimal sb107042SBBlurry6 =
                        Math.Round(Convert.ToDecimal(GridA107042.GetCellValue("4", "23", false)), 6,
                            MidpointRounding.AwayFromZero);
                    // The cell at row index "23" is rounded to 6 places and must lie between 0 and
                    // 10000 inclusive.
                    if (sb107042SBBlurry6 < 0 || sb107042SBBlurry6 > 10000)
                    {
                        resultStr = "不符合规则：" + Environment.NewLine + "《A107042》 第28行只能输入大于等于0且小于等于1的数字！";
                        return resultStr;
                    }
                }

                #endregion

                #region A108000

                if (Form108000Tab.Visibility == Visibility.Visible)
                {
                    // A108000 rows whose BES is not BaseEntityState.D are walked in order, and
                    // each row's index i is used for the matching row of the schedules it is
                    // compared with.
                    var lsSB108000SBBlurry1 = GridA108000.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.D).ToList();
                    if (lsSB108000SBBlurry1.Count > 0)
                    {
                        for (int i = 0; i < lsSB108000SBBlurry1.Count; i++)
                        {
                            if (string.IsNullOrEmpty(lsSB108000SBBlurry1[i].GJDQ))
                            {
                                resultStr = "不符合规则："
                                   + Environment.NewLine
                                   + "《A108000》第" + (i + 1) + "行的“国家（地区）”不能为空";
                                return resultStr;
                            }

                            //与A108010核对
                            if (Form108010Radio.IsChecked ?? false)
                            {
                                // With A108010 selected, columns 2, 3 and 10 of this row must
                                // equal A108010 columns 14, 18 and 13 of the same row index;
                                // column 10 must also be zero or more.
                                double c108010_col14 = double.Parse(rdgM_SB_SDSNBA108010.GetCellValue("14", i.ToString(), false));
                                double c108000_col2 = double.Parse(GridA108000.GetCellValue("2", i.ToString(), false));
                                if (c108010_col14 != c108000_col2)
                                {
                                    resultStr = "不符合规则："
                                       + Environment.NewLine
                                       + "《A108000》第" + (i + 1) + "行2列应等于《A108010》第" + (i + 1) + "行14列";
                                    return resultStr;
                                }

                                double c108010_col18 = double.Parse(rdgM_SB_SDSNBA108010.GetCellValue("18", i.ToString(), false));
                                double c108000_col3 = double.Parse(GridA108000.GetCellValue("3", i.ToString(), false));
                                if (c108010_col18 != c108000_col3)
                                {
                                    resultStr = "不符合规则："
                                       + Environment.NewLine
                                       + "《A108000》第" + (i + 1) + "行3列应等于《A108010》第" + (i + 1) + "行18列";
                                    return resultStr;
                                }

                                double c108000_col10 = double.Parse(GridA108000.GetCellValue("10", i.ToString(), false));
                                double c108010_col13 = double.Parse(rdgM_SB_SDSNBA108010.GetCellValue("13", i.ToString(), false));
                                if (c108010_col13 != c108000_col10)
                                {
                                    resultStr = "不符合规则："
                                       + Environment.NewLine
                                       + "《A108000》第" + (i + 1) + "行10列应等于《A108010》第" + (i + 1) + "行13列";
                                    return resultStr;
                                }

                                if (c108000_col10 < 0)
                                {
                                    resultStr = "不符合规则："
                                       + Environment.NewLine
                                       + "《A108000》第" + (i + 1) + "行10列必须≥0";
                                    return resultStr;
                                }

                                // The column 2 footer must equal the A108010 column 14 footer.
                                // This comparison sits inside the row loop, so it runs for every
                                // row while A108010 is selected.
                                double c108000_total2 = StrToDoubleTableValue(GridA108000.GetFooterCellValue("2", "0", false));
                                double c108010_total14 = StrToDoubleTableValue(rdgM_SB_SDSNBA108010.GetFooterCellValue("14", "0", false));
                                if (c108000_total2 != c108010_total14)
                                {
                                    resultStr = "不符合规则："
                                       + Environment.NewLine
                                       + "《A108000》第2列合计=《A108010》第14列合计";
                                    return resultStr;
                                }
                            }

                            //与A108020核对
                            if (Form108020Radio.IsChecked ?? false)
                            {
                                // With A108020 selected, column 4 must equal A108020 columns 4
                                // plus 13 of the same row, rounded to 2 places, and must be zero
                                // or more. Example: 1000.25 + 200.10 = 1200.35.
                                double c108020_col4 = double.Parse(rdgM_SB_SDSNBA108020.GetCellValue("4", i.ToString(), false));
                                double c108020_col13 = double.Parse(rdgM_SB_SDSNBA108020.GetCellValue("13", i.ToString(), false));
                                double c108000_col4 = double.Parse(GridA108000.GetCellValue("4", i.ToString(), false));
                                if (c108000_col4 != Math.Round(c108020_col4 + c108020_col13, 2))
                                {
                                    resultStr = "不符合规则："
                                       + Environment.NewLine
                                       + "《A108000》第" + (i + 1) + "行4列应等于《A108020》第" + (i + 1) + "行4列+《A108020》第" + (i + 1) + "行13列";
                                    return resultStr;
                                }

                                if (c108000_col4 < 0)
                                {
                                    resultStr = "不符合规则："
                                       + Environment.NewLine
                                       + "《A108000》第" + (i + 1) + "行4列必须≥0";
                                    return resultStr;
                                }
                            }

                            // The tax rate key (SLKey) is required for every row, whether or not
                            // the other schedules are selected.
                            if (string.IsNullOrEmpty(lsSB108000SBBlurry1[i].SLKey))
                            {
                                resultStr = "不符合规则："
                                   + Environment.NewLine
                                   + "《A108000》第" + (i + 1) + "行的“税率”不能为空";
                                return resultStr;
                            }

                            double c108000_col11 = StrToDoubleTableValue(GridA108000.GetCellValue("11", i.ToString(), false));
                            if (c108000_col11 < 0)
                            {
                                resultStr = "不符合规则："
                                   + Environment.NewLine
                                   + "《A108000》第" + (i + 1) + "行的11列必须≥0";
                                return resultStr;
                            }

                            double c108000_col10_value = StrToDoubleTableValue(GridA108000.GetCellValue("10", i.ToString(), false));
                            double c108000_col12 = StrToDoubleTableValue(GridA108000.GetCellValue("12", i.ToString(), false));
                            // Column 12 must equal the smaller of columns 10 and 11, rounded half
                            // away from zero, e.g. 3000 and 2500 require 2500.
                            if (c108000_col12 != Math.Round(Math.Min(c108000_col10_value, c108000_col11), 2, MidpointRounding.AwayFromZero))
                            {
                                resultStr = "不符合规则："
                                   + Environment.NewLine
                                   + "《A108000》第" + (i + 1) + "行第12列=第" + (i + 1) + "行10列与第" + (i + 1) + "行11列孰小值";
                                return resultStr;
                            }

                            //与A108030核对
                            if (Form108030Radio.IsChecked ?? false)
                            {
                                // With A108030 selected, its filtered row count must match the
                                // A108000 count; this is rechecked for every row.
                                var lsSB108030SBBlurry1 = rdgM_SB_SDSNBA108030.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.D).ToList();
                                if (lsSB108000SBBlurry1.Count != lsSB108030SBBlurry1.Count)
                                {
                                    resultStr = "不符合规则："
                                       + Environment.NewLine
                                       + "《A108000》表的总条数应与A108030表的总条数相等";
                                    return resultStr;
                                }

                                if (lsSB108030SBBlurry1.Count > 0)
                                {
                                    // Column 14 must equal the smaller of column 13 and A108030
                                    // column 7 of the same position, e.g. 800 and 650 require 650,
                                    // and may not be negative.
                                    double c108030_col7 = StrToDoubleTableValue(lsSB108030SBBlurry1[i].QWNJWSDYJSDSWDMSEXJ);
                                    double c108000_col14 = StrToDoubleTableValue(GridA108000.GetCellValue("14", i.ToString(), false));
                                    double c108000_col13 = StrToDoubleTableValue(GridA108000.GetCellValue("13", i.ToString(), false));
                                    double c108000_min13 = Math.Round(Math.Min(c108030_col7, c108000_col13), 2, MidpointRounding.AwayFromZero);
                                    if (c108000_col14 != c108000_min13)
                                    {
                                        resultStr = "不符合规则："
                                           + Environment.NewLine
                                           + "《A108000》第" + (i + 1) + "行的14列必须=第13列与A108030第7列孰小值金额";
                                        return resultStr;
                                    }

                                    if (c108000_col14 < 0)
                                    {
                                        resultStr = "不符合规则："
                                           + Environment.NewLine
                                           + "《A108000》第" + (i + 1) + "行的14列必须≥0";
                                        return resultStr;
                                    }
                                }
                            }

                            // Columns 15, 16 and 17 must each be zero or more.
                            double c108000_col15 = StrToDoubleTableValue(GridA108000.GetCellValue("15", i.ToString(), false));
                            if (c108000_col15 < 0)
                            {
                                resultStr = "不符合规则："
                                   + Environment.NewLine
                                   + "《A108000》第" + (i + 1) + "行15列必须≥0";
                                return resultStr;
                            }

                            double c108000_col16 = StrToDoubleTableValue(GridA108000.GetCellValue("16", i.ToString(), false));
                            if (c108000_col16 < 0)
                            {
                                resultStr = "不符合规则："
                                   + Environment.NewLine
                                   + "《A108000》第" + (i + 1) + "行16列必须≥0";
                                return resultStr;
                            }

                            double c108000_col17 = StrToDoubleTableValue(GridA108000.GetCellValue("17", i.ToString(), false));
                            if (c108000_col17 < 0)
                            {
                                resultStr = "不符合规则："
                                   + Environment.NewLine
                                   + "《A108000》第" + (i + 1) + "行17列必须≥0";
                                return resultStr;
                            }

                            //与主表第13-17行核对
                            if (Form100000Radio.IsChecked ?? false)
                            {
                                // With A100000 selected, its rows 13 to 17 are re-read for every
                                // A108000 row to evaluate 13 − 14 + 15 − 16 − 17.
                                double C100000_13_line = StrToDoubleTableValue(ReportGrid.DataSource[12].JE);
                                double C100000_14_line = StrToDoubleTableValue(ReportGrid.DataSource[13].JE);
                                double C100000_15_line = StrToDoubleTableValue(ReportGrid.DataSource[14].JE);
                                double C100000_16_line = StrToDoubleTableValue(ReportGrid.DataSource[15].JE);
                                double C100000_17_line = StrToDoubleTableValue(ReportGrid.DataSource[16].JE);
                                double c108000_col5 = StrToDoubleTableValue(GridA108000.GetCellValue("5", i.ToString(), false));
                                double c108000_col6 = StrToDoubleTableValue(GridA108000.GetCellValue("6", i.ToString(), false));
                                double c100000_sum = C100000_13_line - C100000_14_line + C100000_15_line - C100000_16_line - C100000_17_line;
                                double c100000_abs = Math.Round(Math.Abs(c100000_sum), 2);
                                // When that sum is negative and column 5 is positive, column 6
                                // must be the smaller of column 5 and the rounded absolute sum.
                                // Example: sum −200 and column 5 = 350 require column 6 = 200.
                                if (c100000_sum < 0 && c108000_col5 > 0 && c108000_col6 != Math.Round(Math.Min(c108000_col5, c100000_abs), 2, MidpointRounding.AwayFromZero))
                                {
                                    resultStr = "不符合规则："
                                       + Environment.NewLine
                                       + "当《A100000》第13行-第14行+第15行-第16行-第17行＜0，且 《A108000》第" + (i + 1)
                                       + "行5列>0时， 《A108000》第" + (i + 1)
                                       + "行6列 必须= 《A108000》第" + (i + 1)
                                       + "行5列与《A100000》第13行-第14行+第15行-第16行-第17行绝对值的熟小值";
                                    return resultStr;
                                }
                            }
                        }
                    }
                }

                #endregion

                #region A108020

                if (Form108020Tab.Visibility == Visibility.Visible)
                {
                    // A108020 rows whose BES is not BaseEntityState.D need a country (GJDQ); an
                    // empty list passes.
                    var lsSB108020SBBlurry1 = rdgM_SB_SDSNBA108020.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.D).ToList();
                    if (lsSB108020SBBlurry1.Count > 0)
                    {
                        for (int i = 0; i < lsSB108020SBBlurry1.Count; i++)
                        {
                            if (string.IsNullOrEmpty(lsSB108020SBBlurry1[i].GJDQ))
                            {
                                resultStr = "不符合规则："
                                   + Environment.NewLine
                                   + "《A108020》第" + (i + 1) + "行的“国家（地区）”不能为空";
                                return resultStr;
                            }
                            for (int j = 6; j <= 19; j++)
                            {
                                // The loop spans grid columns 6 to 19 but skips 11 and 12; the
                                // rest must be zero or more, and the message reports column j + 1.
                                if ((j >= 6 && j <= 10) || (j >= 13 && j <= 19))
                                {
                                    double c108020SBBlurry2 = double.Parse(rdgM_SB_SDSNBA108020.GetCellValue(j.ToString(), i.ToString(), false));
                                    if (c108020SBBlurry2 < 0)
                                    {
                                        resultStr = "不符合规则："
                                                         + Environment.NewLine
                                                         + "《A108020》第" + (i + 1) + "行" + (j + 1) + "列必须≥0";

                                        return resultStr;
                                    }
                                }
                            }
                        }
                    }
                }

                #endregion

                #region A109000

                if (Form109000Tab.Visibility == Visibility.Visible)
                {
                    // A109000 rows 11 to 14 come from grid column "3", row indexes 10 to 13,
                    // rounded to 2 places half away from zero.
                    decimal c109000_line11 = Math.Round(Convert.ToDecimal(rdgM_SB_SDSNBA109000.GetCellValue("3", "10", false)), 2, MidpointRounding.AwayFromZero);
                    decimal c109000_line12 = Math.Round(Convert.ToDecimal(rdgM_SB_SDSNBA109000.GetCellValue("3", "11", false)), 2, MidpointRounding.AwayFromZero);
                    decimal c109000_line13 = Math.Round(Convert.ToDecimal(rdgM_SB_SDSNBA109000.GetCellValue("3", "12", false)), 2, MidpointRounding.AwayFromZero);
                    decimal c109000_line14 = Math.Round(Convert.ToDecimal(rdgM_SB_SDSNBA109000.GetCellValue("3", "13", false)), 2, MidpointRounding.AwayFromZero);
                    // The decimal sum is exact, so row 11 must match it to the cent, e.g. 100.10 +
                    // 50.20 + 0 requires 150.30.
                    decimal c109000_sum = c109000_line12 + c109000_line13 + c109000_line14;
                    if (c109000_line11 != c109000_sum)
                    {
                        resultStr = "不符合规则："
                             + Environment.NewLine
                             + "《A109000》第11行数据（" + c109000_line11.ToString("N2")
                             + "）应等于《A109000》的12行+13行+14行的数据（" + Math.Round(c109000_sum, 2) + "）";
                        return resultStr;
                    }
                }

                #endregion

                #region 研发项目可加计扣除研究开发费用情况归集表
                if (DevelopmentExpenseTab.Visibility == Visibility.Visible)
                {
                    // With A107014 shown, its footer column 19 must equal DataSource[32].FSE of
                    // the collection table, the row the message calls row 11.
                    if (Form107014Tab.Visibility == Visibility.Visible)
                    {
                        //A107014合计行第19列：
                        double footerValue = StrToDoubleTableValue(rdgM_SB_SDSNBA107014.GetFooterCellValue( 19 + "", "0", false));
                        //归集表第11行：
                        double line11Value = StrToDoubleTableValue(rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB.DataSource[32].FSE);
                        if (footerValue != line11Value)
                        {
                            resultStr = "不符合规则："
                               + Environment.NewLine
                               + "《研发项目可加计扣除研究开发费用情况归集表》:第11行应等于A107014合计行第19列数据。";
                            return resultStr;
                        }

                    }

                    // Every row of the collection table must hold a non-negative FSE; the message
                    // uses the row's own HC label.
                    foreach (var item in rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB.DataSource)
                    {
                        double value = StrToDoubleTableValue(item.FSE);
                        if (value < 0)
                        {
                            resultStr = "不符合规则："
                              + Environment.NewLine
                              + "《研发项目可加计扣除研究开发费用情况归集表》:第" + item.HC + "行不得填写负数。";
                            return resultStr;
                        }

                    }

                    // Rows of the detail grid whose BES is BaseEntityState.D are skipped without
                    // advancing index, so the message numbers the rest as 6.1, 6.2 and so on in
                    // order.
                    int index = 1;
                    foreach (var item in DevelopmentExpenseGrid.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.D)
                        {
                            double value = StrToDoubleTableValue(item.FSE);
                            if (value < 0)
                            {
                                resultStr = "不符合规则："
                                  + Environment.NewLine
                                  + "《研发项目可加计扣除研究开发费用情况归集表》:第6." + index + "行不得填写负数。";
                                return resultStr;
                            }

                            index = index + 1;
                        }
                    }

                    // DataSource[30] is row 10 and DataSource[31] row 10.1; row 10.1 may not
                    // exceed row 10.
                    double value1 = StrToDoubleTableValue(rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB.DataSource[30].FSE);
                    double value2 = StrToDoubleTableValue(rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB.DataSource[31].FSE);
                    if (value1 < value2)
                    {
                        resultStr = "不符合规则："
                             + Environment.NewLine
                             + "　　《研发项目可加计扣除研究开发费用情况归集表》:第10.1行不得大于第10行。";
                        return resultStr;
                    }
                }
                #endregion

                #region 高新技术企业优惠情况及明细表A107041

                // A107041 first checks the certificate number, the certificate date (required and
                // not after taxPeriodEnd) and the scope text.
                if (Form107041Tab.Visibility == Visibility.Visible)
                {
                    //高新技术企业证书编号为必选
                    if (string.IsNullOrEmpty(EnterpriseCertificateNoBox.Text) && string.IsNullOrEmpty(EnterpriseCertificateNoBox.Text.Trim()))
                    {
                        resultStr = "不符合规则："
                            + Environment.NewLine
                            + "《A107041》必须输入一个“高新技术企业证书编号”";
                        return resultStr;
                    }
                    //高新技术企业证书取得时间为必选
                    if (EnterpriseCertificateStartDate.SelectedDate == null || EnterpriseCertificateStartDate.SelectedDate.Value > taxPeriodEnd)
                    {
                        resultStr = "不符合规则："
                            + Environment.NewLine
                            + "《A107041》必须选择一个“高新技术企业证书取得时间”,且取得时间不能大于本报表的所属结束日期";
                        return resultStr;
                    }
                    //产品（服务）属于《国家重点支持的高新技术领域》规定的范围（填写具体范围名称）为必填
                    if (string.IsNullOrEmpty(EnterpriseSourceTextBox.Text) && string.IsNullOrEmpty(EnterpriseSourceTextBox.Text.Trim()))
                    {
                        resultStr = "不符合规则："
                            + Environment.NewLine
                            + "《A107041》必须输入一个“产品（服务）属于《国家重点支持的高新技术领域》规定的范围（填写具体范围名称）”";
                        return resultStr;
                    }
                    // Counts bytes under Encoding.Default, so the character limit depends on that
                    // encoding; with a two-byte-per-character code page, 150 bytes hold 75 Chinese
                    // characters as the message says.
                    if (Encoding.Default.GetByteCount(EnterpriseSourceTextBox.Text) > 150)
                    {
                        resultStr = "不符合规则："
                            + Environment.NewLine
                            + "《A107041》 产品（服务）属于《国家重点支持的高新技术领域》规定的范围（填写具体范围名称）不得多于75个汉字！";
                        return resultStr;
                    }

                    //1是否发生重大安全、质量事故
                    if (RadioDisasterReliefYes.IsChecked != true && RadioDisasterReliefNo.IsChecked != true)
                    {
                        // Unlike the basic-information block, these yes/no pairs use != true, so a
                        // null state counts as unchecked.
                        resultStr = "不符合规则："
                            + Environment.NewLine
                            + "《A107041》必须选择一个“是否发生重大安全、质量事故”";
                        return resultStr;
                    }


                    //2是否有环境等违法、违规行为，受到有关部门处罚的
                    if (RadioPovertyReliefYes.IsChecked != true && RadioPovertyReliefNo.IsChecked != true)
                    {
                        resultStr = "不符合规则："
                            + Environment.NewLine
                            + "《A107041》必须选择一个“是否有环境等违法、违规行为，受到有关部门处罚的”";
                        return resultStr;
                    }

                    //3是否发生偷骗税行为
                    if (RadioDonationYes.IsChecked != true && RadioDonationNo.IsChecked != true)
                    {
                        resultStr = "不符合规则："
                            + Environment.NewLine
                            + "《A107041》必须选择一个“是否发生偷骗税行为”";
                        return resultStr;
                    }
                    //10行是否必须为非负整数
                    decimal exqySB10 = Math.Round(Convert.ToDecimal(GridA107041.GetCellValue("4", "6", false)), 2, MidpointRounding.AwayFromZero);
                    // Rows 10, 11 and 12 (row indexes 6, 7, 8) are head counts: rounded to 2
                    // places, they must be zero or whole, e.g. 3.5 fails.
                    if (exqySB10 < 0 || (exqySB10 % 1) != 0)
                    {
                        resultStr = "不符合规则："
                             + Environment.NewLine
                             + "《A107041》的第10行是人数，只能输入正整数";
                        return resultStr;
                    }
                    //11行是否必须为非负整数
                    decimal exqySB11 = Math.Round(Convert.ToDecimal(GridA107041.GetCellValue("4", "7", false)), 2, MidpointRounding.AwayFromZero);
                    if ((exqySB11 < 0) || ((exqySB11 % 1) != 0))
                    {
                        resultStr = "不符合规则："
                             + Environment.NewLine
                             + "《A107041》的第11行是人数，只能输入正整数";
                        return resultStr;
                    }
                    //12行是否必须为非负整数
                    decimal exqySB12 = Math.Round(Convert.ToDecimal(GridA107041.GetCellValue("4", "8", false)), 2, MidpointRounding.AwayFromZero);
                    if ((exqySB12 < 0) || ((exqySB12 % 1) != 0))
                    {
                        resultStr = "不符合规则："
                             + Environment.NewLine
                             + "《A107041》的第12行是人数，只能输入正整数";
                        return resultStr;
                    }
                    //28行比例
                    decimal exqySB22 = Math.Round(Convert.ToDecimal(GridA107041.GetCellValue("4", "24", false)), 6, MidpointRounding.AwayFromZero);
                    // Row 28 (row index "24", 6 places) must be 0 unless all three "No" buttons
                    // are checked; any other state of the three, including null, forces 0.
                    if ((RadioDisasterReliefNo.IsChecked != true) || (RadioPovertyReliefNo.IsChecked != true) || (RadioDonationNo.IsChecked != true))
                    {
                        if (exqySB22 != 0)
                        {
                            resultStr = "不符合规则："
                                 + Environment.NewLine
                                 + "“基本信息中是否发生重大安全、质量事故”为“否”且“基本信息中是否有环境等违法、违规行为，受到有关部门处罚的”为“否”且“基本信息中是否发生偷骗税行为”为“否”，才能填报《A107041》第28行！";
                            return resultStr;
                        }
                    }
                    // Row 28 is then bounded between 0 and 10000 inclusive.
                    if (exqySB22 < 0 || exqySB22 > 10000)
                    {
                        resultStr = "不符合规则："
                             + Environment.NewLine
                             + "《A107041》的第28行是比例，只能输入大于等于0且小于1的数字";
                        return resultStr;
                    }

                    //29行应为“0”或“《A100000》第23行×减征率”
                    double sbcA107041_SB_line_25 = Math.Round(Convert.ToDouble(
                                     GridA107041.GetCellValue("4", "25", false)), 2, MidpointRounding.AwayFromZero);
                    double sbcA100000_SB_line_23 = Math.Round(Convert.ToDouble(
                                      ReportGrid.GetCellValue("4", "22", false)), 2, MidpointRounding.AwayFromZero);
                    // Row 29 (row index "25") must likewise be 0 unless all three "No" buttons are
                    // checked; here the cell is read through StrToDoubleTableValue and not
                    // rounded.
                    if ((RadioDisasterReliefNo.IsChecked != true) || (RadioPovertyReliefNo.IsChecked != true) ||
                        (RadioDonationNo.IsChecked != true))
                    {
                        //29是否应=0
                        double sbcA107041_SB_line_26 = StrToDoubleTableValue(
                                  GridA107041.GetCellValue("4", "25", false));
                        if (sbcA107041_SB_line_26 != 0)
                        {
                            resultStr = "不符合规则："
                                 + Environment.NewLine
                                 + "“基本信息中是否发生重大安全、质量事故”为“否”且“基本信息中是否有环境等违法、违规行为，受到有关部门处罚的”为“否”且“基本信息中是否发生偷骗税行为”为“否”，才能填报《A107041》第29行！";
                            return resultStr;
                        }
                    }

                    // A non-zero row 29 must equal A100000 row 23 times 0.1, rounded half away
                    // from zero, e.g. 1,000,000 requires 100,000.
                    if (sbcA107041_SB_line_25 != 0
                        && sbcA107041_SB_line_25 != Math.Round(sbcA100000_SB_line_23 * 0.1, 2, MidpointRounding.AwayFromZero))
                    {
                        resultStr = "不符合规则："
                             + Environment.NewLine
                             + "《A107041》第29行有填写值，则填写的值必须等于《A100000》第23行的值×减征率（10%）【值为："
                             + (sbcA100000_SB_line_23 * 0.1).ToString("N2") + "】。";
                        return resultStr;
                    }
                }

                #endregion

                if (Form107050Tab.Visibility == Visibility.Visible)
                {
                    #region A107050

                    for (int i = 0; i < 5; i++)
                    {
                        decimal sbcA106000_SB11_61 = Math.Round(Convert.ToDecimal(GridA107050.GetCellValue("13", i.ToString(), false)), 2, MidpointRounding.AwayFromZero);
                        decimal sbcA106000_SB11_62 = Math.Round(Convert.ToDecimal(GridA107050.GetCellValue("6", i.ToString(), false)), 2, MidpointRounding.AwayFromZero);
                        decimal sbcA106000_SB11_63 = Math.Round(Convert.ToDecimal(GridA107050.GetCellValue("12", i.ToString(), false)), 2, MidpointRounding.AwayFromZero);
                        // Rows 1 to 5 of A107050: grid column "13" (message column 11) may not
                        // exceed column "6" minus column "12" (4 minus 10), e.g. 1000 − 300 caps
                        // it at 700.
                        if (sbcA106000_SB11_61 > sbcA106000_SB11_62 - sbcA106000_SB11_63)
                        {
                            resultStr = "不符合规则："
                                 + Environment.NewLine
                                 + "《A107050》第" + (i + 1) + "行11列≤第" + (i + 1) + "行4列-10列";
                            return resultStr;
                        }

                    }
                    //第6行
                    {
                        // Row 6 column 11 may not exceed row 6 column 4.
                        decimal sbcA106000_SB12_1 = Math.Round(Convert.ToDecimal(GridA107050.GetCellValue("13", "5", false)), 2, MidpointRounding.AwayFromZero);
                        decimal sbcA106000_SB12_2 = Math.Round(Convert.ToDecimal(GridA107050.GetCellValue("6", "5", false)), 2, MidpointRounding.AwayFromZero);
                        if (sbcA106000_SB12_1 > sbcA106000_SB12_2)
                        {
                            resultStr = "不符合规则："
                                 + Environment.NewLine
                                 + "《A107050》第6行第11列≤第6行第4列";
                            return resultStr;
                        }
                    }

                    //第7行
                    {
                        // Row 7 column 11 may not exceed A100000 cell row "24" minus cell row
                        // "25", which the message calls rows 25 and 26.
                        decimal c1 = Math.Round(Convert.ToDecimal(GridA107050.GetCellValue("13", "6", false)), 2, MidpointRounding.AwayFromZero);
                        decimal c2 = Math.Round(Convert.ToDecimal(ReportGrid.GetCellValue("4", "24", false)), 2, MidpointRounding.AwayFromZero);
                        decimal c3 = Math.Round(Convert.ToDecimal(ReportGrid.GetCellValue("4", "25", false)), 2, MidpointRounding.AwayFromZero);

                        if (c1 > c2 - c3)
                        {
                            resultStr = "不符合规则："
                                 + Environment.NewLine
                                 + "《A107050》第7行第11列≤A100000第25行-第26行";
                            return resultStr;
                        }
                    }

                    #endregion
                }

                #region A108010

                // A108010 rows whose BES is not BaseEntityState.D need a country; an empty list
                // passes.
                if (Form108010Tab.Visibility == Visibility.Visible)
                {
                    //判断A108010的行数大于0时，进行的检测
                    var lsSB108010SBBlurry1 = rdgM_SB_SDSNBA108010.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.D).ToList();
                    if (lsSB108010SBBlurry1.Count > 0)
                    {
                        for (int i = 0; i < lsSB108010SBBlurry1.Count; i++)
                        {
                            if (string.IsNullOrEmpty(lsSB108010SBBlurry1[i].GJDQ))
                            {
                                resultStr = "不符合规则："
                                   + Environment.NewLine
                                   + "《A108010》第" + (i + 1) + "行的“国家（地区）”不能为空";
                                return resultStr;
                            }
                            // Grid columns 10 to 12 of each row must be zero or more; the message
                            // uses j itself as the column number.
                            for (int j = 10; j < 13; j++)
                            {
                                double c108010SBBlurry2 = double.Parse(rdgM_SB_SDSNBA108010.GetCellValue(j.ToString(), i.ToString(), false));
                                if (c108010SBBlurry2 < 0)
                                {
                                    resultStr = "不符合规则："
                                                     + Environment.NewLine
                                                     + "《A108010》第" + (i + 1) + "行" + (j) + "列必须≥0";

                                    return resultStr;
                                }
                            }
                        }

                    }
                }

                #endregion



                #region 分支机构情况A109010

                if (Form109010Tab.Visibility == Visibility.Visible)
                {
                    //分支机构情况表
                    var lsSb1090102 = rdgM_SB_SDSNBA109010MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.D).ToList();
                    if (lsSb1090102.Count > 0)
                    {
                        for (int i = 0; i < lsSb1090102.Count; i++)
                        {
                            // Both the taxpayer ID and the name of each branch row must be
                            // non-blank; null, empty and whitespace-only all fail.
                            if (string.IsNullOrEmpty(lsSb1090102[i].FZJGNSRSBH) || string.IsNullOrEmpty(lsSb1090102[i].FZJGNSRSBH.Trim()))
                            {
                                resultStr = "不符合规则："
                                   + Environment.NewLine
                                   + "《A109010》第" + (i + 1) + "行的“分支机构纳税人识别号”不能为空";
                                return resultStr;
                            }
                            if (string.IsNullOrEmpty(lsSb1090102[i].FZJGMC) || string.IsNullOrEmpty(lsSb1090102[i].FZJGMC.Trim()))
                            {
                                resultStr = "不符合规则："
                                   + Environment.NewLine
                                   + "《A109010》第" + (i + 1) + "行的“分支机构名称”不能为空";
                                return resultStr;
                            }
                        }
                    }

                    //合计行的分配比例应等于1
                    decimal value_7 = Math.Round(Convert.ToDecimal(rdgM_SB_SDSNBA109010MX2.GetFooterCellValue("6", "0", false)), 7, MidpointRounding.AwayFromZero);
                    // The allocation ratio footer, rounded to 7 places, must be exactly 1, e.g.
                    // 0.9999999 fails.
                    if (value_7 != 1)
                    {
                        resultStr = "不符合规则："
                            + Environment.NewLine
                            + "《A109010》合计行的“分配比例”必须等于1";
                        return resultStr;
                    }

                    // Compares taxCreditGrid cell column "5", row "0" with the footer column 7 of
                    // the branch grid.
                    double value_5 = double.Parse(taxCreditGrid.GetCellValue("5", "0", false));
                    double value_6 = double.Parse(rdgM_SB_SDSNBA109010MX2.GetFooterCellValue("7", "0", false));
                    double totall_jsq = 0;//允许的误差
                    // Looks up a config entry through ServerConfigManager.ScreenUS_CSGL by a fixed
                    // ZJ key; when the result has entries, the first one's SCSJ text is parsed as
                    // the allowed difference. Otherwise the difference allowed stays 0, and
                    // double.Parse throws on SCSJ text that is not a number.
                    var lmdatajsq = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity { ZJ = "ABCDE0123456789ABCDE1234errB0041" });
                    if (lmdatajsq != null && lmdatajsq.Count > 0)
                    {
                        totall_jsq = double.Parse(lmdatajsq[0].SCSJ);
                    }
                    // The difference is rounded to 2 places before comparing: 10000.00 against
                    // 9999.99 gives 0.01, which fails with a zero tolerance and passes with 0.01.
                    if (Math.Round(Math.Abs(value_5 - value_6), 2) > totall_jsq)
                    {
                        resultStr = "不符合规则："
                           + Environment.NewLine
                           + "《A109010》分支机构情况的合计行“分配所得税额”应等于“分支机构分摊所得税额”，请重新手工录入分配比例！";
                        return resultStr;
                    }
                }

                #endregion


                #region 一般企业成本支出明细表A102010

                // A102010 DataSource[20] is row 21, donations. A positive value requires A105070
                // to be selected.
                if (Form102010Tab.Visibility == Visibility.Visible)
                {
                    double c102010_SB_line_22 = 0;
                    c102010_SB_line_22 = StrToDoubleTableValue(rdgM_SB_SDSNBA102010.DataSource[20].JE);
                    if (c102010_SB_line_22 > 0)
                    {
                        if (Form105070Radio.IsChecked == false)
                        {
                            resultStr = "不符合规则：" + Environment.NewLine + "第21行”捐赠支出”大于0时，《捐赠支出纳税调整明细表》（A105070）为必填表。";
                            return resultStr;
                        }
                    }

                    //捐赠支出纳税调整明细表：第2列合计+第6列合计不得小于一般企业成本支出明细表(A102010)第21行“捐赠支出”
                    if (Form105070Tab.Visibility == Visibility.Visible)
                    {
                        // With the A105070 tab shown, its first data row's two totals must reach
                        // the A102010 donation; this runs even when the donation is zero or
                        // negative.
                        double c105070_SBBlurry15 = 0;
                        c105070_SBBlurry15 += StrToDoubleTableValue(Form105070Grid.DataSource[0].ZZJEGYXJZ);
                        c105070_SBBlurry15 += StrToDoubleTableValue(Form105070Grid.DataSource[0].ZZJEFGYXJZ);
                        if (c105070_SBBlurry15 < c102010_SB_line_22)
                        {
                            resultStr = "不符合规则：" + Environment.NewLine + "第21行”捐赠支出”大于0时，《捐赠支出纳税调整明细表》（A105070）为必填表。且A105070捐赠支出纳税调整明细表：第2列合计+第6列合计不得小于一般企业成本支出明细表(A102010)第21行“捐赠支出”";
                            return resultStr;
                        }
                    }

                    //一般企业成本支出明细表(A102010)第17+18+19+20+21+24+25行的合计大于0时，资产损失税前扣除及纳税调整明细表（A105090）必须填写。
                    double c102010_SB_line_17_24 = 0;
                    // Sums indexes 16 to 20, 23 and 24, i.e. rows 17 to 21, 24 and 25, rounding
                    // after each addition.
                    for (int iz = 16; iz < 25; iz++)
                    {
                        if (iz <= 20 || iz > 22)
                        {
                            c102010_SB_line_17_24 = Math.Round(c102010_SB_line_17_24 + StrToDoubleTableValue(rdgM_SB_SDSNBA102010.DataSource[iz].JE), 2);
                        }
                    }
                    // When that sum is positive and A105090 is shown, ic865090 counts rows whose
                    // BES is not BaseEntityState.D and whose NSTZJE, SSJE and ZZJE are all empty.
                    if (c102010_SB_line_17_24 > 0 && Form105090Tab.Visibility == Visibility.Visible)
                    {
                        int ic865090 = 0;
                        var lsSB105090SBBlurry1 = rdgM_SB_SDSNBA105090.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.D).ToList();
                        for (int i = 0; i < lsSB105090SBBlurry1.Count; i++)
                        {
                            if (string.IsNullOrEmpty(lsSB105090SBBlurry1[i].NSTZJE) && string.IsNullOrEmpty(lsSB105090SBBlurry1[i].SSJE) && string.IsNullOrEmpty(lsSB105090SBBlurry1[i].ZZJE))
                            {
                                ic865090 = ic865090 + 1;
                            }
                        }
                        // The rule fails when every remaining row is empty, which includes the
                        // case of no rows at all (0 equals 0).
                        if (ic865090 == lsSB105090SBBlurry1.Count)
                        {
                            resultStr = "不符合规则：" + Environment.NewLine + "　　一般企业成本支出明细表(A102010)第17+18+19+20+24+25行大于0时，资产损失税前扣除及纳税调整明细表（A105090）必须填写。";
                            return resultStr;
                        }
                    }
                }

                #endregion

                #region 纳税调整项目明细表A105000

                if (Form105000Tab.Visibility == Visibility.Visible)
                {
                    //15行1列≥A104000第4行1列＋第4行3列
                    if (Form104000Tab.Visibility == Visibility.Visible)
                    {
                        // With A104000 shown, A105000 row 15 column 1 (cell column "3", row "14")
                        // must be at least A104000 row 4 columns 1 plus 3.
                        double A5000_line_15_1 = StrToDoubleTableValue(rdgM_SB_SDSNBA105000.GetCellValue("3", "14", false));
                        double A4000_line_3_1 = StrToDoubleTableValue(rdgM_SB_SDSNBA104000.GetCellValue("3", "3", false));
                        double A4000_line_5_1 = StrToDoubleTableValue(rdgM_SB_SDSNBA104000.GetCellValue("5", "3", false));
                        double sum_A4definedName = Math.Round(A4000_line_3_1 + A4000_line_5_1, 2);
                        if (A5000_line_15_1 < sum_A4definedName)
                        {
                            resultStr = "不符合规则："
                                + Environment.NewLine
                                + "　　《A105000》第15行1列≥《A104000》第4行1列＋4行3列";
                            return resultStr;

                        }
                        //23行1列≥A104000第6行1列＋第6行3列
                        double A5000_line_23_1 = StrToDoubleTableValue(rdgM_SB_SDSNBA105000.GetCellValue("3", "22", false));
                        // Row 23 column 1 must be at least A104000 row 6 columns 1 plus 3, e.g.
                        // 5000 against 3000 + 2500 fails.
                        double A4000_line_6_1 = StrToDoubleTableValue(rdgM_SB_SDSNBA104000.GetCellValue("3", "5", false));
                        double A4000_line_6_3 = StrToDoubleTableValue(rdgM_SB_SDSNBA104000.GetCellValue("5", "5", false));
                        double sum_A4000_line_6_col = Math.Round(A4000_line_6_1 + A4000_line_6_3, 2);
                        if (A5000_line_23_1 < sum_A4000_line_6_col)
                        {
                            resultStr = "不符合规则："
                                + Environment.NewLine
                                + "　　《A105000》第23行1列不得低于《A104000》第6行1列＋3列";
                            return resultStr;

                        }
                    }
                    //18行1列≥0
                    double A5000_line_18_1 = StrToDoubleTableValue(rdgM_SB_SDSNBA105000.GetCellValue("3", "17", false));
                    // Single cells in grid columns "3" and "4" at row indexes 17 and 21 must each
                    // be zero or more.
                    if (A5000_line_18_1 < 0)
                    {
                        resultStr = "不符合规则："
                           + Environment.NewLine
                           + "　　《A105000》第18行1列不得低于0";
                        return resultStr;

                    }
                    //20行1列≥0
                    double A5000_line_20_1 = StrToDoubleTableValue(rdgM_SB_SDSNBA105000.GetCellValue("3", "21", false));
                    if (A5000_line_20_1 < 0)
                    {
                        resultStr = "不符合规则："
                           + Environment.NewLine
                           + "　　《A105000》第20行1列不得低于0";
                        return resultStr;

                    }
                    //18行2列≥0
                    double A5000_line_18_2 = StrToDoubleTableValue(rdgM_SB_SDSNBA105000.GetCellValue("4", "17", false));
                    if (A5000_line_18_2 < 0)
                    {
                        resultStr = "不符合规则："
                           + Environment.NewLine
                           + "　　《A105000》第18行1列不得低于0";
                        return resultStr;

                    }
                    //22行2列≥0
                    double A5000_line_22_2 = StrToDoubleTableValue(rdgM_SB_SDSNBA105000.GetCellValue("4", "21", false));
                    if (A5000_line_22_2 < 0)
                    {
                        resultStr = "不符合规则："
                           + Environment.NewLine
                           + "　　A105000第22行2列不得低于0";
                        return resultStr;

                    }
                    //第8行3列≥第9行3列
                    double A5000_line_8_col_3 = StrToDoubleTableValue(rdgM_SB_SDSNBA105000.GetCellValue("5", "7", false));
                    // In grid columns "5" and "6", the row index 7 value must be at least the row
                    // index 8 value, e.g. 100 against 120 fails.
                    double A5000_line_9_col_3 = StrToDoubleTableValue(rdgM_SB_SDSNBA105000.GetCellValue("5", "8", false));
                    if (A5000_line_8_col_3 < A5000_line_9_col_3)
                    {
                        resultStr = "不符合规则："
                           + Environment.NewLine
                           + "　　《A105000》第8行3列不得低于A105000第9行3列";
                        return resultStr;
                    }

                    double A5000_line_8_col_4 = StrToDoubleTableValue(rdgM_SB_SDSNBA105000.GetCellValue("6", "7", false));
                    double A5000_line_9_col_4 = StrToDoubleTableValue(rdgM_SB_SDSNBA105000.GetCellValue("6", "8", false));
                    if (A5000_line_8_col_4 < A5000_line_9_col_4)
                    {
                        resultStr = "不符合规则："
                           + Environment.NewLine
                           + "　　A105000第8行4列不得低于A105000第9行4列";
                        return resultStr;
                    }

                    //对两列数字进行验证：
                    double A5000_line_24_col_3 = StrToDoubleTableValue(rdgM_SB_SDSNBA105000.GetCellValue("5", "23", false));
                    // Likewise in column "5", row index 23 must be at least row index 24.
                    double A5000_line_25_col_3 = StrToDoubleTableValue(rdgM_SB_SDSNBA105000.GetCellValue("5", "24", false));
                    if (A5000_line_24_col_3 < A5000_line_25_col_3)
                    {
                        resultStr = "不符合规则："
                           + Environment.NewLine
                           + "　　《A105000》第24行3列不得低于《A105000》第25行3列";
                        return resultStr;
                    }

                    // For every row with TZJE or TJJE filled, both values must be zero or more; an
                    // empty one is read through StrToDoubleTableValue alongside the filled one.
                    for (int i = 0; i < rdgM_SB_SDSNBA105000.DataSource.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(rdgM_SB_SDSNBA105000.DataSource[i].TZJE) || !string.IsNullOrEmpty(rdgM_SB_SDSNBA105000.DataSource[i].TJJE))
                        {
                            double value_1 = StrToDoubleTableValue(rdgM_SB_SDSNBA105000.DataSource[i].TZJE);
                            double value_2 = StrToDoubleTableValue(rdgM_SB_SDSNBA105000.DataSource[i].TJJE);
                            if (value_1 < 0)
                            {
                                resultStr = "不符合规则："
                                   + Environment.NewLine
                                   + "　　《纳税调整项目明细表A105000》3列" + (i + 1) + "填数不得低于0";
                                return resultStr;
                            }
                            if (value_2 < 0)
                            {
                                resultStr = "不符合规则："
                                   + Environment.NewLine
                                   + "　　《纳税调整项目明细表A105000》4列" + (i + 1) + "填数不得低于0";
                                return resultStr;
                            }
                        }
                    }
                }


                #endregion


                #region 金融企业准备金纳税调整明细表A105040

                if (Form105040Tab.Visibility == Visibility.Visible)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        double value1 = StrToDoubleTableValue(rdgM_SB_SDSNBA105040.DataSource[i].JE);
                        double value2 = StrToDoubleTableValue(rdgM_SB_SDSNBA105040.DataSource[i].CZXZJ);
                        double value3 = StrToDoubleTableValue(rdgM_SB_SDSNBA105040.DataSource[i].JRBNSYDJE);
                        double value4 = StrToDoubleTableValue(rdgM_SB_SDSNBA105040.DataSource[i].ZCJE);
                        double value5 = StrToDoubleTableValue(rdgM_SB_SDSNBA105040.DataSource[i].FYHZCJE);
                        double value6 = StrToDoubleTableValue(rdgM_SB_SDSNBA105040.DataSource[i].JYJE);
                        double value7 = StrToDoubleTableValue(rdgM_SB_SDSNBA105040.DataSource[i].SJCZJE);

                        // For each of A105040's first six rows, JE must lie between JRBNSYDJE and
                        // CZXZJ, FYHZCJE may not exceed ZCJE, and SJCZJE may not exceed JYJE.
                        if (value1 > value2)
                        {

                            resultStr = "不符合规则："
                              + Environment.NewLine
                              + "　　《A105040》第" + (i + 1) + "行第3列必须≤《A105040》第" + (i + 1) + "行第2列";
                            return resultStr;
                        }
                        if (value1 < value3)
                        {

                            resultStr = "不符合规则："
                              + Environment.NewLine
                              + "　　《A105040》第" + (i + 1) + "行第4列必须≤《A105040》第" + (i + 1) + "行第3列";
                            return resultStr;
                        }
                        if (value5 > value4)
                        {

                            resultStr = "不符合规则："
                              + Environment.NewLine
                              + "　《A105040》第" + (i + 1) + "行第11列必须≤《A105040》第" + (i + 1) + "行第10列";
                            return resultStr;
                        }
                        if (value7 > value6)
                        {

                            resultStr = "不符合规则："
                              + Environment.NewLine
                              + "　《A105040》　第" + (i + 1) + "行第13列必须≤《A105040》第" + (i + 1) + "行第12列";
                            return resultStr;
                        }
                    }
                }

                #endregion


                #region 专项用途财政性资金纳税调整明细表A105060

                if (Form105060Tab.Visibility == Visibility.Visible)
                {
                    double value1 = StrToDoubleTableValue(rdgM_SB_SDSNBA105060.DataSource[2].JE);//3	（三）符合不征税收入条件的财政性资金
                    double value2 = StrToDoubleTableValue(rdgM_SB_SDSNBA105060.DataSource[0].JE);//1	一、本年收到的财政性资金
                    double value3 = StrToDoubleTableValue(rdgM_SB_SDSNBA105060.DataSource[1].JE);//2	其中：　　县级以上各级人民政府拨付
                    //3行应大于等于1-2行
                    if (value1 < value2 - value3)
                    {
                        // Row 3 must be at least row 1 minus row 2, e.g. 1000 − 600 requires at
                        // least 400.
                        resultStr = "不符合规则："
                               + Environment.NewLine
                               + "　　《A105060》第3行应大于等于第1行-第2行";
                        return resultStr;

                    }
                    double value4 = StrToDoubleTableValue(rdgM_SB_SDSNBA105060.DataSource[4].JE);//5	税收规定扣除率
                    // The deduction rate must be exactly 0.15 or 0.3 as a double; other values,
                    // including 0, fail.
                    if (value4 != 0.15 && value4 != 0.3)
                    {

                        resultStr = "不符合规则："
                              + Environment.NewLine
                              + "　　《A105060》第5行“税收规定扣除率”应等于0.15或0.3";
                        return resultStr;
                    }
                    double value5 = StrToDoubleTableValue(rdgM_SB_SDSNBA105060.DataSource[7].JE);//8	以前年度支出金额
                    if (value5 < 0)
                    {

                        resultStr = "不符合规则："
                              + Environment.NewLine
                              + "　　《A105060》第8行应不低于0";
                        return resultStr;
                    }
                    // Row 10 comes from grid column "3", row "9" rather than from DataSource.
                    double value6 = StrToDoubleTableValue(rdgM_SB_SDSNBA105060.GetCellValue("3", "9", false));//10	符合条件的支出金额
                    double value7 = StrToDoubleTableValue(rdgM_SB_SDSNBA105060.DataSource[5].JE);//6	可税前扣除的不征税收入
                    double value8 = 0;
                    // value8 is the smaller of rows 3 and 6, rounded to 2 decimals.
                    // For example 500 and 300 give 300.
                    if (value1 > value7)
                    {
                        value8 = Math.Round(value7, 2);
                    }
                    else
                    {
                        value8 = Math.Round(value1, 2);
                    }
                    if (value6 > value8)
                    {

                        resultStr = "不符合规则："
                              + Environment.NewLine
                              + "　　《A105060》第10行应不高于第3行或第6行的孰小值";
                        return resultStr;
                    }
                }

                #endregion

                #region 资产折旧摊销情况及纳税调整明细表A105080

                // A105080 row 1 BNJSZJE is checked against A105081 only when that tab is shown and
                // at least one of its two totals is filled.
                if (Form105080Tab.Visibility == Visibility.Visible)
                {
                    double c5080_SB_line_1 = StrToDoubleTableValue(Form105080Grid.DataSource[0].BNJSZJE);
                    if (Form105081Tab.Visibility == Visibility.Visible)
                    {
                        // A105081 DataSource[13] and [27] SSZJKCEHJNSJSE are added and rounded;
                        // e.g. 40,000 + 25,000 = 65,000 requires row 1 to be at least 65,000.
                        if (!string.IsNullOrEmpty(Form105081Grid.DataSource[13].SSZJKCEHJNSJSE) ||
                            !string.IsNullOrEmpty(Form105081Grid.DataSource[27].SSZJKCEHJNSJSE))
                        {

                            double value1 = StrToDoubleTableValue(Form105081Grid.DataSource[13].SSZJKCEHJNSJSE);
                            double value2 = StrToDoubleTableValue(Form105081Grid.DataSource[27].SSZJKCEHJNSJSE);
                            double value3 = Math.Round(value1 + value2, 2);
                            //第1行6列金额≥A105081第14行17列和第28行17列的合计数

                            if (c5080_SB_line_1 < value3)
                            {
                                resultStr = "不符合规则："
                                                 + Environment.NewLine
                                                 + "　　《资产折旧摊销情况及纳税调整明细表A105080》第1行6列(" + c5080_SB_line_1.ToString("N2")
                                                 + ")必须≥《固定资产加速折旧、扣除明细表A105081》第14行第17列+第28行第17列(" + value3.ToString("N2") + ")";
                                return resultStr;

                            }
                        }
                    }

                    //第2行-第7行
                    for (int i = 1; i < 7; i++)
                    {
                        // Row indexes 1 to 6: when either BNJSZJE or GDZCJSZJE is filled, BNJSZJE
                        // minus GDZCJSZJE, rounded to 2 places, must not be negative.
                        if (!string.IsNullOrEmpty(Form105080Grid.DataSource[i].BNJSZJE) ||
                            !string.IsNullOrEmpty(Form105080Grid.DataSource[i].GDZCJSZJE))
                        {
                            double c5080_SB_value1_line_sys_amount_6 =
                                StrToDoubleTableValue(Form105080Grid.DataSource[i].BNJSZJE);
                            double c5080_SB_value2_line_sys_amount_7 =
                                StrToDoubleTableValue(Form105080Grid.DataSource[i].GDZCJSZJE);
                            double c5080_SB_line_sys_amount_10 = Math.Round(c5080_SB_value1_line_sys_amount_6 - c5080_SB_value2_line_sys_amount_7, 2);

                            if (c5080_SB_line_sys_amount_10 < 0)
                            {
                                resultStr = "不符合规则："
                                                 + Environment.NewLine
                                                 + "　　《资产折旧摊销情况及纳税调整明细表A105080》第" + i + "行6列(" + c5080_SB_value1_line_sys_amount_6.ToString("N2")
                                                 + ")必须≥《资产折旧摊销情况及纳税调整明细表A105080》第" + i + "行第7列(" + c5080_SB_value2_line_sys_amount_7.ToString("N2") + ")";
                                return resultStr;
                            }
                        }
                    }
                    //第9列＞0时，第10列必选
                    for (int i = 0; i < Form105080Grid.DataSource.Count; i++)
                    {
                        // A positive JE requires TZYY at row indexes 0 to 5, 8, 9, 11 to 17 and 19
                        // to 25; other rows have no such rule.
                        if (!string.IsNullOrEmpty(Form105080Grid.DataSource[i].JE))
                        {
                            double sys_amount_9 = StrToDoubleTableValue(Form105080Grid.DataSource[i].JE);
                            if (sys_amount_9 > 0)
                            {
                                if (i <= 5 || i == 8 || i == 9 || (i >= 11 && i <= 17) || (i >= 19 && i <= 25))
                                {
                                    if (string.IsNullOrEmpty(Form105080Grid.DataSource[i].TZYY))
                                    {
                                        resultStr = "不符合规则："
                                                         + Environment.NewLine
                                                         + "《资产折旧摊销情况及纳税调整明细表A105080》第" + (i + 1) + "行9列>0,第" + (i + 1) + "行10列必选";
                                        return resultStr;
                                    }
                                }
                            }
                        }
                    }
                }

                #endregion


                #region 资产损失税前扣除及纳税调整明细表A105090

                // Every A105090 row, with no BES filter, must have non-negative ZZJE and SSJE.
                if (Form105090Tab.Visibility == Visibility.Visible)
                {
                    for (int i = 0; i < rdgM_SB_SDSNBA105090.DataSource.Count; i++)
                    {
                        double sbA5090_10line = StrToDoubleTableValue(rdgM_SB_SDSNBA105090.DataSource[i].ZZJE);
                        double sbA5090_5line = StrToDoubleTableValue(rdgM_SB_SDSNBA105090.DataSource[i].SSJE);
                        if (sbA5090_10line < 0)
                        {
                            resultStr = "不符合规则："
                                             + Environment.NewLine
                                             + "　　《资产损失税前扣除及纳税调整明细表A105090》1列" + (i + 1) + "填数不得低于0";
                            return resultStr;
                        }
                        if (sbA5090_5line < 0)
                        {
                            resultStr = "不符合规则："
                                             + Environment.NewLine
                                             + "　　《资产损失税前扣除及纳税调整明细表A105090》2列" + (i + 1) + "填数不得低于0";
                            return resultStr;
                        }
                    }
                }
                #endregion




                #region A107010
                if (Form107010Tab.Visibility == Visibility.Visible)
                {

                    if (rdgM_SB_SDSNBA103000.Visibility == Visibility.Visible)
                    {
                        double sdsnb_7010_SB_solid_1_line_3 = StrToDoubleTableValue(rdgM_SB_SDSNBA107010.DataSource[3].JE);
                        // When A103000 is shown and either DataSource[9] or [23] is empty, A107010
                        // row 4 must be zero or more.
                        if (string.IsNullOrEmpty(rdgM_SB_SDSNBA103000.DataSource[9].JE) || string.IsNullOrEmpty(rdgM_SB_SDSNBA103000.DataSource[23].JE))
                        {
                            if (sdsnb_7010_SB_solid_1_line_3 < 0)
                            {

                                resultStr = "不符合规则："
                                                 + Environment.NewLine
                                                 + "　　《A107010》第4行的值应该大于等于0";
                                return resultStr;
                            }
                        }
                        else
                        {
                            // When both are filled, validation instead makes A107010 cell column
                            // "3", row "3" editable, a change on screen that happens even when a
                            // later rule fails.
                            rdgM_SB_SDSNBA107010.SetCellIsReadOnly("3", "3", false);
                        }
                    }
                    //2  是否必须大于0
                    double sdsnb_7010_SB_solid_2_line_2 = StrToDoubleTableValue(rdgM_SB_SDSNBA107010.DataSource[1].JE);
                    // Rows 2, 6, 8, 10, 11, 12, 13 and 19 (DataSource indexes 1 to 18) must each
                    // be zero or more, checked in this order.
                    if (sdsnb_7010_SB_solid_2_line_2 < 0)
                    {

                        resultStr = "不符合规则："
                                         + Environment.NewLine
                                         + "　　A107010第2行的值应该大于等于0";
                        return resultStr;
                    }
                    //6 是否必须大于0
                    double sdsnb_7010_SB_solid_6_line_6 = StrToDoubleTableValue(rdgM_SB_SDSNBA107010.DataSource[5].JE);
                    if (sdsnb_7010_SB_solid_6_line_6 < 0)
                    {

                        resultStr = "不符合规则："
                                         + Environment.NewLine
                                         + "　　A107010第6行的值应该大于等于0";
                        return resultStr;
                    }
                    //8 是否必须大于0
                    double sdsnb_7010_SB_solid_8_line_8 = StrToDoubleTableValue(rdgM_SB_SDSNBA107010.DataSource[7].JE);
                    if (sdsnb_7010_SB_solid_8_line_8 < 0)
                    {

                        resultStr = "不符合规则："
                                         + Environment.NewLine
                                         + "　　A107010第8行的值应该大于等于0";
                        return resultStr;
                    }

                    //10 是否必须大于0
                    double sdsnb_7010_SB_solid_10_line_10 = StrToDoubleTableValue(rdgM_SB_SDSNBA107010.DataSource[9].JE);
                    if (sdsnb_7010_SB_solid_10_line_10 < 0)
                    {

                        resultStr = "不符合规则："
                                         + Environment.NewLine
                                         + "　　A107010第10行的值应该大于等于0";
                        return resultStr;
                    }

                    //11 是否必须大于0
                    double sdsnb_7010_SB_solid_11_line_11 = StrToDoubleTableValue(rdgM_SB_SDSNBA107010.DataSource[10].JE);
                    if (sdsnb_7010_SB_solid_11_line_11 < 0)
                    {

                        resultStr = "不符合规则："
                                         + Environment.NewLine
                                         + "　　A107010第11行的值应该大于等于0";
                        return resultStr;
                    }
                    //12 是否必须大于0
                    double sdsnb_7010_SB_solid_12_line_12 = StrToDoubleTableValue(rdgM_SB_SDSNBA107010.DataSource[11].JE);
                    if (sdsnb_7010_SB_solid_12_line_12 < 0)
                    {

                        resultStr = "不符合规则："
                                         + Environment.NewLine
                                         + "　　A107010第12行的值应该大于等于0";
                        return resultStr;
                    }
                    //13 是否必须大于0
                    double sdsnb_7010_SB_solid_13_line_13 = StrToDoubleTableValue(rdgM_SB_SDSNBA107010.DataSource[12].JE);
                    if (sdsnb_7010_SB_solid_13_line_13 < 0)
                    {

                        resultStr = "不符合规则："
                                         + Environment.NewLine
                                         + "　　A107010第13行的值应该大于等于0";
                        return resultStr;
                    }
                    //19 是否必须大于0
                    double sdsnb_7010_SB_solid_19_line_19 = StrToDoubleTableValue(rdgM_SB_SDSNBA107010.DataSource[18].JE);
                    if (sdsnb_7010_SB_solid_19_line_19 < 0)
                    {

                        resultStr = "不符合规则："
                                         + Environment.NewLine
                                         + "　　A107010第19行的值应该大于等于0";
                        return resultStr;
                    }

                    if (rdgM_SB_SDSNBA105050.Visibility == Visibility.Visible)
                    {
                        //24 是否必须大于0
                        double var_24_line_24 = StrToDoubleTableValue(rdgM_SB_SDSNBA107010.DataSource[23].JE);
                        //A105050第1行4列的值
                        double var_105050_line_1_4 = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[0].SSJE);

                        // With the A105050 grid shown, row 24 must lie between 0 and A105050 row 1
                        // column 4, e.g. 60,000 against 50,000 fails.
                        if (var_24_line_24 < 0 || var_24_line_24 > var_105050_line_1_4)
                        {


                            resultStr = "不符合规则："
                                             + Environment.NewLine
                                             + "　　A107010 第24行必须大于等于0，且第24行必须小于等于A105050第1行4列的值";
                            return resultStr;
                        }
                    }
                }

                #endregion


                #region 综合利用资源生产产品取得的收入优惠明细表A107012


                // A107012 rows whose BES is not BaseEntityState.D are checked; an empty list
                // passes.
                if (Form107012Tab.Visibility == Visibility.Visible)
                {
                    //判断A107012的行数大于0时，进行的检测
                    var lsSB107012SBBlurry1 = rdgM_SB_SDSNBA107012.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.D).ToList();
                    for (int i = 0; i < lsSB107012SBBlurry1.Count; i++)
                    {
                        // A null field is treated as empty text before Trim.
                        if (string.IsNullOrEmpty((lsSB107012SBBlurry1[i].SCDCPMC ?? string.Empty).Trim()))
                        {
                            resultStr = "不符合规则："
                                             + Environment.NewLine
                                             + "　　《综合利用资源生产产品取得的收入优惠明细表A107012》1列" + (i + 1) + "行，“生产的产品名称”不能为空！";
                            return resultStr;

                        }
                        if (string.IsNullOrEmpty((lsSB107012SBBlurry1[i].ZYZHLYSQDSJ ?? string.Empty).Trim()))
                        {
                            resultStr = "不符合规则："
                                             + Environment.NewLine
                                             + "　　《综合利用资源生产产品取得的收入优惠明细表A107012》2列" + (i + 1) + "行， “《资源综合利用认定证书》取得时间”不能为空！";
                            return resultStr;

                        }

                        // The date text is already known to be non-blank here, and
                        // Convert.ToDateTime throws if it cannot be parsed.
                        if (Convert.ToDateTime(lsSB107012SBBlurry1[i].ZYZHLYSQDSJ) > taxPeriodEnd)
                        {
                            resultStr = "不符合规则："
                                           + Environment.NewLine
                                           + "　　《综合利用资源生产产品取得的收入优惠明细表A107012》2列" + (i + 1) + "行， “《资源综合利用认定证书》取得时间”且不能大于本报表的所属结束日期！";
                            return resultStr;
                        }

                        if (string.IsNullOrEmpty((lsSB107012SBBlurry1[i].ZYZHLYSYXQ ?? string.Empty).Trim()))
                        {
                            resultStr = "不符合规则："
                                             + Environment.NewLine
                                             + "　　《综合利用资源生产产品取得的收入优惠明细表A107012》3列" + (i + 1) + "行， “《资源综合利用认定证书》有效期”必选！";
                            return resultStr;

                        }

                        if (string.IsNullOrEmpty((lsSB107012SBBlurry1[i].ZYZHLYSBH ?? string.Empty).Trim()))
                        {
                            resultStr = "不符合规则："
                                             + Environment.NewLine
                                             + "　　《综合利用资源生产产品取得的收入优惠明细表A107012》4列" + (i + 1) + "行，《资源综合利用认定证书》编号”不能为空！";
                            return resultStr;

                        }
                        if (string.IsNullOrEmpty((lsSB107012SBBlurry1[i].SYZYZHLYQYSDSYFMLLBValue ?? string.Empty).Trim()))
                        {
                            resultStr = "不符合规则："
                                           + Environment.NewLine
                                           + "　　《综合利用资源生产产品取得的收入优惠明细表A107012》5列" + (i + 1) + "行，“属于《资源综合利用企业所得税优惠目录》类别”不能为空！";
                            return resultStr;

                        }
                        if (string.IsNullOrEmpty((lsSB107012SBBlurry1[i].ZHLYDZY ?? string.Empty).Trim()))
                        {

                            resultStr = "不符合规则："
                                    + Environment.NewLine
                                    + "　　《综合利用资源生产产品取得的收入优惠明细表A107012》6列" + (i + 1) + "行，“综合利用的资源”不能为空！";

                            return resultStr;
                        }
                        if (string.IsNullOrEmpty((lsSB107012SBBlurry1[i].ZHLYDZYZSCCPCLDBL ?? string.Empty).Trim()))
                        {
                            resultStr = "不符合规则："
                                       + Environment.NewLine
                                       + "　　《综合利用资源生产产品取得的收入优惠明细表A107012》7列" + (i + 1) + "行，“综合利用的资源占生产产品材料的比例”不能为空！";
                            return resultStr;

                        }
                        // The resource ratio in column 7 must lie in [0, 1], e.g. 1.05 fails.
                        if (StrToDoubleTableValue(lsSB107012SBBlurry1[i].ZHLYDZYZSCCPCLDBL) < 0 || StrToDoubleTableValue(lsSB107012SBBlurry1[i].ZHLYDZYZSCCPCLDBL) > 1)
                        {
                            resultStr = "不符合规则："
                                          + Environment.NewLine
                                          + "　　《综合利用资源生产产品取得的收入优惠明细表A107012》7列" + (i + 1) + "行，“综合利用的资源占生产产品材料的比例”不能为负,不能大于1！";
                            return resultStr;

                        }
                        if (string.IsNullOrEmpty((lsSB107012SBBlurry1[i].ZYZHLYQYSDSYFMLGDDBZ ?? string.Empty).Trim()))
                        {
                            resultStr = "不符合规则："
                                           + Environment.NewLine
                                           + "　　《综合利用资源生产产品取得的收入优惠明细表A107012》8列" + (i + 1) + "行，“《资源综合利用企业所得税优惠目录》规定的标准”不能为空！";
                            return resultStr;

                        }
                        // The column 8 standard must also lie in [0, 1].
                        if (StrToDoubleTableValue(lsSB107012SBBlurry1[i].ZYZHLYQYSDSYFMLGDDBZ) < 0 || StrToDoubleTableValue(lsSB107012SBBlurry1[i].ZYZHLYQYSDSYFMLGDDBZ) > 1)
                        {

                            resultStr = "不符合规则："
                             + Environment.NewLine
                             + "　　《综合利用资源生产产品取得的收入优惠明细表A107012》8列" + (i + 1) + "行，“《资源综合利用企业所得税优惠目录》规定的标准”不能为负,不能大于1！";
                            return resultStr;

                        }
                    }
                }
                #endregion


                #region A107030

                // A107030 (2016) DataSource[10], [11] and [17] must each be strictly positive, so
                // 0 fails; the messages call them rows 9, 10 and 15.
                if (Form107030Tab2016.Visibility == Visibility.Visible)
                {
                    //第9行
                    double sdsnb_7012_SB_solid_1_line_9 = StrToDoubleTableValue(rdgM_SB_2016SDSNBA107030.DataSource[10].JE);
                    if (sdsnb_7012_SB_solid_1_line_9 <= 0)
                    {

                        resultStr = "不符合规则："
                                         + Environment.NewLine
                                         + "　　《A107030》第9行的值应该大于0";
                        return resultStr;
                    }
                    //第10行
                    double sdsnb_7012_SB_solid_1_line_10 = StrToDoubleTableValue(rdgM_SB_2016SDSNBA107030.DataSource[11].JE);
                    if (sdsnb_7012_SB_solid_1_line_10 <= 0)
                    {

                        resultStr = "不符合规则："
                                         + Environment.NewLine
                                         + "　　《A107030》第10行的值应该大于0";
                        return resultStr;
                    }
                    //第15行
                    double sdsnb_7012_SB_solid_1_line_16 = StrToDoubleTableValue(rdgM_SB_2016SDSNBA107030.DataSource[17].JE);
                    if (sdsnb_7012_SB_solid_1_line_16 <= 0)
                    {

                        resultStr = "不符合规则："
                                         + Environment.NewLine
                                         + "　　《A107030》第15行的值应该大于0";
                        return resultStr;
                    }
                }

                #endregion

                // Reached only when no block returned earlier; "0" is the success marker returned
                // in place of a message.
                resultStr = "0";
            }
            catch (Exception error)
            {
                // Rethrows, so a parse or lookup failure reaches the caller as an exception rather
                // than as a message.
                throw error;
            }
            // Returns "0" on success, or the message set before an early return.
            return resultStr;
        }
    }
}
