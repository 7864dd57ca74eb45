/*
 * Validates the enterprise basic-information form of the annual income tax return. It returns the
 * first rule violation as a ready-to-show message, or the string "0" when every check passes.
 * Checks run only while BasicInfoTab is visible; otherwise "0" comes back without any field being
 * read. The order is fixed: text boxes and option groups for items 101 to 209 first, then each
 * ShareholderGrid row, then each InvestmentGrid row, and the first failing check ends the method.
 * Callers must compare the result against "0" rather than test for an empty string.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.Text.RegularExpressions;
using Mibeto.KJPT.MultiLanguage;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        #region 验证表

        /// <summary>
        /// A000000验证
        /// </summary>
        private string VerificationForm_A000000()
        {
            try
            {
                // When the tab is hidden, no field is read and the method goes straight to
                // returning "0".
                if (BasicInfoTab.Visibility == Visibility.Visible)
                {
                    // Each text check trims first, so a box holding only spaces counts as empty.
                    if (string.IsNullOrEmpty(LegalRepresentativeBox.Text.Trim().ToString()))
                    {
                        return "不符合规则：" + Environment.NewLine + "《企业基础信息表》法定代表人不能为空";
                    }
                    if (string.IsNullOrEmpty(ChiefAccountantBox.Text.Trim().ToString()))
                    {
                        return "不符合规则：" + Environment.NewLine + "《企业基础信息表》会计主管姓名不能为空，允许修改";
                    }
                    // Item 101 is a group of three radio buttons, and the error fires only when
                    // none is checked. IsChecked is a nullable bool, and comparing it with false
                    // holds only for an explicit false; every option group below uses the same
                    // pattern.
                    if (ConsolidatedTaxpayerYesRadio.IsChecked == false && BranchAllocationRadio.IsChecked == false && A000000_101_NOT.IsChecked == false)
                    {
                        return "不符合规则：" + Environment.NewLine + "《企业基础信息表》101汇总纳税企业为必填选项";
                    }
                    if (string.IsNullOrEmpty(RegisteredCapitalBox.Text.Trim().ToString()))
                    {
                        return "不符合规则：" + Environment.NewLine + "《企业基础信息表》102注册资本（万元）为必填选项";
                    }
                    if (string.IsNullOrEmpty(txtA000000_103_SSHYMXDM.Text.Trim().ToString()))
                    {
                        return "不符合规则：" + Environment.NewLine + "《企业基础信息表》103所属行业明细代码不能为空";
                    }
                    if (string.IsNullOrEmpty(txtA000000_104_CYRS.Text.Trim().ToString()))
                    {
                        return "不符合规则：" + Environment.NewLine + "《企业基础信息表》104从业人数为必填选项";
                    }
                    /*判断小数点后*/
                    string strA000000_104_CYRS = txtA000000_104_CYRS.Text.ToString();
                    // Keeps only the text after the first decimal point. With no point, IndexOf
                    // gives -1 and the whole text is kept, so "12.00" leaves "00" and "35" stays
                    // "35". Unlike the empty check above, this text is not trimmed.
                    strA000000_104_CYRS = strA000000_104_CYRS.Substring(strA000000_104_CYRS.IndexOf(".") + 1);
                    /*判断是否为正整数*/
                    bool boolA000000_104_CYRS = txtA000000_104_CYRS.Text.IndexOf(".") < 0 && Regex.IsMatch(strA000000_104_CYRS, @"^[1-9]\d*$");/*判断如果不是正整数,并且不是0*/
                    // The regex accepts only digits with no leading zero, such as "5" or "120".
                    // "0" and "00" are let through explicitly, so a trailing ".0" or ".00" passes.
                    // "0.5" gives "5" and is rejected, since only text without a point can pass the regex check.
                    if (boolA000000_104_CYRS == false && strA000000_104_CYRS != "0" && strA000000_104_CYRS != "00")
                    {
                        // A plain count such as "35" passes the regex. "012" fails it because of
                        // the leading zero and ends up here. A bare "0" passes, because the whole
                        // text then equals "0".
                        return "不符合规则：" + Environment.NewLine + "《企业基础信息表》104从业人数必须为正整数";
                    }


                    if (string.IsNullOrEmpty(txtA000000_105_ZCZE.Text.Trim().ToString()))
                    {
                        return "不符合规则：" + Environment.NewLine + "《企业基础信息表》105资产总额（万元）必填选项";
                    }
                    // StrToDoubleTableValue turns the trimmed total-assets text into a double
                    // before the range test.
                    double dblZCZE = StrToDoubleTableValue(txtA000000_105_ZCZE.Text.Trim().ToString());
                    // Zero is rejected here along with negative values, so total assets must be
                    // strictly positive.
                    if (dblZCZE <= 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "《企业基础信息表》105资产总额必须大于0";
                    }
                    //106//
                    if (OffshoreChineseControlledYesRadio.IsChecked == false && OffshoreChineseControlledNoRadio.IsChecked == false)
                    {
                        return "不符合规则：" + Environment.NewLine + "《企业基础信息表》106境外中资控股居民企业为必选选项";
                    }
                    //107//
                    if (RestrictedIndustryYesRadio.IsChecked == false && RestrictedIndustryNoRadio.IsChecked == false)
                    {
                        return "不符合规则：" + Environment.NewLine + "《企业基础信息表》107从事国家限制或禁止行业为必选选项";
                    }
                    //108//

                    if (OffshoreRelatedTradeYesRadio.IsChecked == false && OffshoreRelatedTradeNoRadio.IsChecked == false)
                    {
                        return "不符合规则：" + Environment.NewLine + "《企业基础信息表》108存在境外关联交易为必选选项";
                    }
                    //109//
                    if (ListedCompanyYesRadio.IsChecked == false && ListedCompanyOverseasRadio.IsChecked == false && rbA000000_109_NOTSSGS.IsChecked == false)  
                    { 
                          return "不符合规则：" + Environment.NewLine + "《企业基础信息表》109上市公司为必填选项";  
                    }
                    //201//
                    if (GeneralEnterpriseStandardRadio.IsChecked == false && BankStandardRadio.IsChecked == false && SecuritiesStandardRadio.IsChecked == false && InsuranceStandardRadio.IsChecked == false && GuaranteeStandardRadio.IsChecked == false && SmallEnterpriseStandardRadio.IsChecked == false && EnterpriseAccountingRulesRadio.IsChecked == false && UniversityAccountingRulesRadio.IsChecked == false && SchoolAccountingRulesRadio.IsChecked == false && ProductionCooperativeRulesRadio.IsChecked == false && NonProfitOrgRulesRadio.IsChecked == false && ForestryCooperativeRulesRadio.IsChecked == false && PublicInstitutionRulesRadio.IsChecked == false && ScientificInstitutionRulesRadio.IsChecked == false && OtherAccountingRulesRadio.IsChecked == false && HospitalAccountingRulesRadio.IsChecked == false && VillageCollectiveRulesRadio.IsChecked == false)
                    {
                        // Reached only when none of the seventeen accounting-standard radio
                        // buttons for item 201 is checked; any single one satisfies the rule.
                        return "不符合规则：" + Environment.NewLine + "《企业基础信息表》201适用的会计准则或会计制度为必选选项";
                    }
                    if (string.IsNullOrEmpty(txtA000000_202_KJDACFD.Text.Trim().ToString()))
                    {
                        return "不符合规则：" + Environment.NewLine + "当《企业基础信息表》202会计档案的存放地为必填选项";
                    }
                    if (string.IsNullOrEmpty(AccountingSoftwareBox.Text.Trim().ToString()))
                    {
                        return "不符合规则：" + Environment.NewLine + "《企业基础信息表》203会计核算软件为必填选项";
                    }

                    //RmbFunctionalCurrencyRadio//
                    if (RmbFunctionalCurrencyRadio.IsChecked == false && rbA000000_204_NORMB.IsChecked == false)
                    {
                        return "不符合规则：" + Environment.NewLine + "《企业基础信息表》204记账本位币必选";
                    }
                    //PolicyChangeYesRadio//
                    if (PolicyChangeYesRadio.IsChecked == false && PolicyChangeNoRadio.IsChecked == false)
                    {
                        return "不符合规则：" + Environment.NewLine + "《企业基础信息表》205会计政策和估计是否发生变化为必选选项";
                    }
                    //DepreciationStraightLineCheck// 
                    if (DepreciationStraightLineCheck.IsChecked == false && DepreciationWorkingHoursCheck.IsChecked == false && DepreciationDoubleDecliningCheck.IsChecked == false && DepreciationSumOfYearsCheck.IsChecked == false && DepreciationOtherCheck.IsChecked == false)
                    {
                        // Reached when none of the five depreciation boxes is ticked. These are
                        // check boxes, so ticking several also passes.
                        return "不符合规则：" + Environment.NewLine + "《企业基础信息表》206固定资产折旧方法为必选选项";
                    }
                    //InventoryFifoCheck//                    
                    if (InventoryFifoCheck.IsChecked == false && InventoryMovingAverageCheck.IsChecked == false && InventoryPeriodicAverageCheck.IsChecked == false && InventorySpecificIdentificationCheck.IsChecked == false && InventoryRetailMethodCheck.IsChecked == false && InventoryStandardCostCheck.IsChecked == false && InventoryPlanCostCheck.IsChecked == false && InventoryOtherCheck.IsChecked == false)
                    {
                        // Same rule for the eight inventory-costing check boxes: at least one must
                        // be ticked, and more than one is allowed.
                        return "不符合规则：" + Environment.NewLine + "《企业基础信息表》207存货成本计价方法为必选选项";
                    }
                    //AllowanceAgingRadio//
                    if (AllowanceAgingRadio.IsChecked == false && AllowanceDirectWriteOffRadio.IsChecked == false)
                    {
                        return "不符合规则：" + Environment.NewLine + "《企业基础信息表》208坏账损失核算方法为必选选项";
                    }

                    //TaxAccrualRadio//     
                    if (TaxAccrualRadio.IsChecked == false && TaxBalanceSheetRadio.IsChecked == false && TaxOtherRadio.IsChecked == false)
                    {
                        return "不符合规则：" + Environment.NewLine + "《企业基础信息表》209所得税计算方法条目为必选选项";
                    }

                    // Tests the raw, untrimmed text, so only a box with no characters at all fails
                    // here.
                    if (string.IsNullOrEmpty(txtA000000_105_ZCZE.Text))
                    {
                        return "不符合规则：" + Environment.NewLine + "当《企业基础信息表》资产总额不能为空";
                    }

                    // Reads the same total-assets box again through StrToDoubleTableValue; the
                    // range accepted on this pass includes zero.
                    double dblA000000_105_ZCZE = StrToDoubleTableValue(txtA000000_105_ZCZE.Text.Trim().ToString());

                    if (dblA000000_105_ZCZE < 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "当《企业基础信息表》资产总额必须大于等于0";
                    }

                    // Both template keys are read from dTemplate before either grid is walked. The
                    // values GetTemplate returns are not stored by this method.
                    ReportHelper.GetTemplate<M_SB_SDSNBA000000MX1Entity>("M_SB_SDSNBA000000MX1", this.dTemplate["M_SB_SDSNBA000000MX1"].MBNR);
                    ReportHelper.GetTemplate<M_SB_SDSNBA000000MX2Entity>("M_SB_SDSNBA000000MX2", this.dTemplate["M_SB_SDSNBA000000MX2"].MBNR);
                    // intM_SB_SDSNBA000000MX1_3 holds the current row's ratio for both grids. db1
                    // is the running ratio total of ShareholderGrid only.
                    double intM_SB_SDSNBA000000MX1_3 = 0.0;
                    double db1 = 0.0;
                    // Rows are checked in order, and the first failing row ends the method.
                    // Messages count rows from 1, so index 0 is reported as row 1.
                    for (int i = 0; i < this.ShareholderGrid.DataSource.Count<M_SB_SDSNBA000000MX1Entity>(); i++)
                    {
                        // These six tests cover rows where exactly one of the six shareholder
                        // columns is filled. Each test takes one column as filled and the other
                        // five as empty, so a row with two to five columns filled, or none,
                        // matches none of them.
                        if (!string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].GDMC) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].ZJZLValue) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].ZJHM) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].JJXZ) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].TZBL) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].GJZCD))
                        {
                            return "不符合规则：" + Environment.NewLine + "　　A000000企业基础信息表：当其中" + (i + 1) + "行某个字段已填写，该行次剩余字段必填；";
                        }
                        if (!string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].ZJZLValue) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].GDMC) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].ZJHM) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].JJXZ) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].TZBL) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].GJZCD))
                        {
                            return "不符合规则：" + Environment.NewLine + "　　A000000企业基础信息表：当其中" + (i + 1) + "行某个字段已填写，该行次剩余字段必填；";
                        }
                        if (!string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].ZJHM) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].GDMC) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].ZJZLValue) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].JJXZ) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].TZBL) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].GJZCD))
                        {
                            return "不符合规则：" + Environment.NewLine + "　　A000000企业基础信息表：当其中" + (i + 1) + "行某个字段已填写，该行次剩余字段必填；";
                        }
                        if (!string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].JJXZ) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].GDMC) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].ZJZLValue) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].ZJHM) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].TZBL) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].GJZCD))
                        {
                            return "不符合规则：" + Environment.NewLine + "　　A000000企业基础信息表：当其中" + (i + 1) + "行某个字段已填写，该行次剩余字段必填；";
                        }
                        if (!string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].TZBL) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].GDMC) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].ZJZLValue) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].ZJHM) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].JJXZ) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].GJZCD))
                        {
                            return "不符合规则：" + Environment.NewLine + "　　A000000企业基础信息表：当其中" + (i + 1) + "行某个字段已填写，该行次剩余字段必填；";
                        }
                        if (!string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].GJZCD) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].GDMC) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].ZJZLValue) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].ZJHM) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].JJXZ) && string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].TZBL))
                        {
                            return "不符合规则：" + Environment.NewLine + "　　A000000企业基础信息表：当其中" + (i + 1) + "行某个字段已填写，该行次剩余字段必填；";
                        }

                        // The ID length rules below apply only to the two named certificate types;
                        // any other type value skips them.
                        string str = this.ShareholderGrid.DataSource[i].ZJHM.ToString();
                        // A resident ID must be 15 or 18 characters long, so an 18-digit number
                        // passes and a 16-digit one fails. An organization code certificate number
                        // must be exactly 9 characters.
                        if (this.ShareholderGrid.DataSource[i].ZJZLValue == "居民身份证" && (str.Length != 15 && str.Length != 18))
                        {
                            return "不符合规则：" + Environment.NewLine + "　　A000000企业基础信息表：当证件种类居民身份证时，证件号码的长度必须是15位或18位";
                        }
                        else if (this.ShareholderGrid.DataSource[i].ZJZLValue == "组织机构代码证" && str.Length != 9)
                        {
                            return "不符合规则：" + Environment.NewLine + "　　A000000企业基础信息表：当证件种类是组织机构代码时，证件号码的长度必须是9位";
                        }
                        // An empty ratio is skipped and adds nothing to the running total.
                        if (!string.IsNullOrEmpty(this.ShareholderGrid.DataSource[i].TZBL))
                        {
                            intM_SB_SDSNBA000000MX1_3 = Convert.ToDouble(this.ShareholderGrid.DataSource[i].TZBL);
                            // Each row's ratio is a fraction of the whole, so 0.25 means a
                            // quarter; 1.5 fails here.
                            if (intM_SB_SDSNBA000000MX1_3 < 0.0 || intM_SB_SDSNBA000000MX1_3 > 1)
                            {
                                return "不符合规则：" + Environment.NewLine + "　　A000000企业基础信息表：301企业主要股东每行投资比例，必须大于等于0小于等于1";
                            }
                            // With rows of 0.6 and 0.5, each passes the per-row range, but the
                            // total reaches 1.1 on the second row, and that row triggers the sum
                            // error. Rows of 0.6 and 0.4 total exactly 1 and pass.
                            db1 = db1 + intM_SB_SDSNBA000000MX1_3;
                            if (db1 > 1)
                            {
                                return "不符合规则：" + Environment.NewLine + "　　A000000企业基础信息表：301企业主要股东投资比例之和，必须小于等于1";
                            }
                        }
                    }
                    // InvestmentGrid rows get per-row checks only: the ratio must be within 0 to 1
                    // and the amount must not be negative. There is no total across rows and no
                    // rule that a partly filled row be completed.
                    for (int k = 0; k < this.InvestmentGrid.DataSource.Count<M_SB_SDSNBA000000MX2Entity>(); k++)
                    {
                        if (!string.IsNullOrEmpty(this.InvestmentGrid.DataSource[k].TZBL))
                        {
                            intM_SB_SDSNBA000000MX1_3 = Convert.ToDouble(this.InvestmentGrid.DataSource[k].TZBL);
                            if (intM_SB_SDSNBA000000MX1_3 < 0.0 || intM_SB_SDSNBA000000MX1_3 > 1)
                            {
                                return "不符合规则：" + Environment.NewLine + "　　A000000企业基础信息表：302投资比例必须大于等于0，小于等于1";
                            }
                        }
                        // An empty amount is skipped. A filled amount of 0 passes, since only
                        // values below zero are rejected.
                        if (!string.IsNullOrEmpty(this.InvestmentGrid.DataSource[k].TZJE))
                        {
                            if (Convert.ToDouble(this.InvestmentGrid.DataSource[k].TZJE) < 0)
                            {
                                return "不符合规则：" + Environment.NewLine + "　　A000000企业基础信息表： 302投资金额必须大于等于0";
                            }
                        }
                    }

                }
                // Reached both when every check passes and when the tab is hidden; callers cannot
                // tell these two cases apart from the result.
                return "0";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
