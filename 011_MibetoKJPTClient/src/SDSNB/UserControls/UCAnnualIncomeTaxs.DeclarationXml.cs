/*
 * Serializes the annual income tax form's WPF controls into one XML request string built with a
 * StringBuilder. BuildDeclarationXml reads text boxes, date pickers, radio buttons, check boxes
 * and two grid data sources as they stand at call time, so it must run on the UI thread once the
 * form is filled in; free text goes through ToXmlText for escaping. The order of elements is fixed
 * by the order of the Append calls: taxpayer header details, a digit string of schedule
 * selections, the shareholder grid, the investment grid, then the tax period and an identifier
 * taken from the selected enterprise record. The method keeps nothing between calls and returns
 * the whole document as one string.
 */
#pragma warning disable 1591

using System;
using System.Linq;
using System.Security;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.SDSNB.UserControls {
    
    
    /// <summary>
    /// UCAnnualIncomeTaxs
    /// </summary>
    public partial class UCAnnualIncomeTaxs : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {

        #region 获取申报表XML字符串
        /// <summary>
        /// Turns any value into element text: Convert.ToString gives an empty string for a null
        /// object, and SecurityElement.Escape replaces &lt;, &gt;, &amp;, " and ' with entities, so
        /// a name like A&amp;B is written as A&amp;amp;B and cannot break the surrounding markup.
        /// </summary>
        private static string ToXmlText(object value) {
            return SecurityElement.Escape(Convert.ToString(value));
        }

        /// <summary>
        /// 获取申报表XML字符串
        /// </summary>
        public string BuildDeclarationXml() {
            // Gets one digit per qualifying radio button, in visual-tree order, and is written to
            // qysdsndsbtbb near the end, so the length and digit order depend on how the radio
            // buttons are laid out in FormGrid.
            string BTBXml = "";//标题表描述
            System.Text.StringBuilder XMLBody = new System.Text.StringBuilder();

            // Only radio buttons that sit directly in a Grid that is the Child of a Border
            // directly under FormGrid are visited; buttons nested deeper or placed elsewhere add
            // no digit.
            foreach (object objRb in FormGrid.Children) {
                if (objRb is Border && (objRb as Border).Child is Grid) {
                    foreach (object objRbx in ((objRb as Border).Child as Grid).Children) {
                        // Radio buttons whose name contains BTB anywhere are left out of the digit
                        // string.
                        if (objRbx is RadioButton && (objRbx as RadioButton).Name.IndexOf("BTB") == -1) {

                            RadioButton rBtn = objRbx as RadioButton;
                            if (rBtn.IsChecked == true)
                            {
                                // The name must be at least seven characters long, or Substring
                                // throws ArgumentOutOfRangeException; buttons whose name starts
                                // with A000000 add no digit.
                                if (rBtn.Name.Substring(0, 7) != "A000000")
                                {
                                    BTBXml += "1";
                                }
                            }
                            else
                            {
                                // This branch is reached when IsChecked is false or null, so an
                                // indeterminate button counts as 0; for example checked,
                                // unchecked, checked gives "101".
                                if (rBtn.Name.Substring(0, 7) != "A000000")
                                {
                                    BTBXml += "0";
                                }
                            }
                        }
                    }
                }
            }

            // The declaration names UTF-8, but the method returns a .NET string, so the bytes
            // actually sent depend on how the caller encodes it.
            XMLBody.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
            XMLBody.Append("<taxML xsi:type=\"HXZGSB00856Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_00856_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
            XMLBody.Append("<sbQysdsczzsndsb2014NsrjbxxVO>" + Environment.NewLine);
            XMLBody.Append("<nsrsbh>" + ToXmlText(A000000NSRSBH.Text.Trim()) + "</nsrsbh>" + Environment.NewLine);
            XMLBody.Append("<nsrmc>" + ToXmlText(A000000NSRMC.Text.Trim()) + "</nsrmc>" + Environment.NewLine);
            // SelectedDate.Value throws InvalidOperationException when no date is picked, so this
            // picker and the filing, agent and acceptance date pickers used below must all have a
            // date before the call.
            XMLBody.Append("<skssqq>" + A000000SSSQQ.SelectedDate.Value.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
            XMLBody.Append("<skssqz>" + A000000SSSQZ.SelectedDate.Value.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
            XMLBody.Append("<fddbr>" + ToXmlText(LegalRepresentativeBox.Text.Trim()) + "</fddbr>" + Environment.NewLine);
            XMLBody.Append("<kjzgmc>" + ToXmlText(ChiefAccountantBox.Text.Trim()) + "</kjzgmc>" + Environment.NewLine);
            // The same filing date feeds both sbrq1 and tbrq, in the compact yyyyMMdd form rather
            // than the dashed form used for the period.
            XMLBody.Append("<sbrq1>" + A000000SBRQ.SelectedDate.Value.ToString("yyyyMMdd") + "</sbrq1>" + Environment.NewLine);
            XMLBody.Append("<tbrq>" + A000000SBRQ.SelectedDate.Value.ToString("yyyyMMdd") + "</tbrq>" + Environment.NewLine);
            // When neither this radio nor A000000BCSB is checked, no sbsxDm1 element is written at
            // all.
            if (OriginalDeclarationRadio.IsChecked == true) {
                XMLBody.Append("<sbsxDm1>11</sbsxDm1>" + Environment.NewLine);//11=正常
            }
            if (A000000BCSB.IsChecked == true) {
                XMLBody.Append("<sbsxDm1>21</sbsxDm1>" + Environment.NewLine);//21=补充
            }
            // The first checked radio of the three decides the code; when none is checked, an
            // empty element is still written, so the tag is always present.
            if (A000000_101_NOT.IsChecked == true) {
                XMLBody.Append("<hznsqy>3</hznsqy>" + Environment.NewLine);
            } else if (ConsolidatedTaxpayerYesRadio.IsChecked == true) {
                XMLBody.Append("<hznsqy>1</hznsqy>" + Environment.NewLine);
            } else if (BranchAllocationRadio.IsChecked == true) {
                XMLBody.Append("<hznsqy>2</hznsqy>" + Environment.NewLine);
            } else {
                XMLBody.Append("<hznsqy></hznsqy>" + Environment.NewLine);
            }
            XMLBody.Append("<zczb>" + ToXmlText(RegisteredCapitalBox.Text.Trim()) + "</zczb>" + Environment.NewLine);
            XMLBody.Append("<sshyDm>" + ToXmlText(txtA000000_103_SSHYMXDM.Text.Trim()) + "</sshyDm>" + Environment.NewLine);
            // The industry name comes from the ToolTip property, which is an object; ToXmlText
            // converts it, and a null tooltip becomes empty text.
            XMLBody.Append("<sshyMc>" + ToXmlText(txtA000000_103_SSHYMXDM.ToolTip) + "</sshyMc>" + Environment.NewLine);
            XMLBody.Append("<cyrs>" + ToXmlText(txtA000000_104_CYRS.Text.Trim()) + "</cyrs>" + Environment.NewLine);
            XMLBody.Append("<zcze>" + ToXmlText(txtA000000_105_ZCZE.Text.Trim()) + "</zcze>" + Environment.NewLine);
            if (OffshoreChineseControlledYesRadio.IsChecked == true) {
                XMLBody.Append("<jwzzkgjmqy>Y</jwzzkgjmqy>" + Environment.NewLine);
            } else if (OffshoreChineseControlledNoRadio.IsChecked == true) {
                XMLBody.Append("<jwzzkgjmqy>N</jwzzkgjmqy>" + Environment.NewLine);
            } else {
                XMLBody.Append("<jwzzkgjmqy></jwzzkgjmqy>" + Environment.NewLine);
            }
            if (RestrictedIndustryYesRadio.IsChecked == true) {
                XMLBody.Append("<csgjfxzhjzhy>Y</csgjfxzhjzhy>" + Environment.NewLine);
            } else if (RestrictedIndustryNoRadio.IsChecked == true) {
                XMLBody.Append("<csgjfxzhjzhy>N</csgjfxzhjzhy>" + Environment.NewLine);
            } else {
                XMLBody.Append("<csgjfxzhjzhy></csgjfxzhjzhy>" + Environment.NewLine);
            }
            // Here Yes writes 0 and No writes 1, unlike the Y/N elements just above, so the
            // mapping must be kept as it stands when editing.
            if (OffshoreRelatedTradeYesRadio.IsChecked == true) {
                XMLBody.Append("<czjwgljy>0</czjwgljy>" + Environment.NewLine);
            } else if (OffshoreRelatedTradeNoRadio.IsChecked == true) {
                XMLBody.Append("<czjwgljy>1</czjwgljy>" + Environment.NewLine);
            } else {
                XMLBody.Append("<czjwgljy></czjwgljy>" + Environment.NewLine);
            }
            if (ListedCompanyYesRadio.IsChecked == true) {
                XMLBody.Append("<ssgs>0</ssgs>" + Environment.NewLine);
            } else if (ListedCompanyOverseasRadio.IsChecked == true) {
                XMLBody.Append("<ssgs>1</ssgs>" + Environment.NewLine);
            } else if (rbA000000_109_NOTSSGS.IsChecked == true) {
                XMLBody.Append("<ssgs>2</ssgs>" + Environment.NewLine);
            } else {
                XMLBody.Append("<ssgs></ssgs>" + Environment.NewLine);
            }
            // An unchecked or indeterminate radio both give N, so these flag elements are never
            // empty, unlike the three-way chains that fall back to an empty tag.
            if (EnterpriseAccountingRulesRadio.IsChecked == true) {
                XMLBody.Append("<qykjzd>Y</qykjzd>" + Environment.NewLine);
            } else {
                XMLBody.Append("<qykjzd>N</qykjzd>" + Environment.NewLine);
            }
            if (SmallEnterpriseStandardRadio.IsChecked == true) {
                XMLBody.Append("<xqykjzz>Y</xqykjzz>" + Environment.NewLine);
            } else {
                XMLBody.Append("<xqykjzz>N</xqykjzz>" + Environment.NewLine);
            }
            // Only the first checked radio in this chain is used; its position gives a code from 0
            // to 5, and none checked gives an empty element.
            if (PublicInstitutionRulesRadio.IsChecked == true) {
                XMLBody.Append("<sydwkjzz>0</sydwkjzz>" + Environment.NewLine);
            } else if (ScientificInstitutionRulesRadio.IsChecked == true) {
                XMLBody.Append("<sydwkjzz>1</sydwkjzz>" + Environment.NewLine);
            } else if (HospitalAccountingRulesRadio.IsChecked == true) {
                XMLBody.Append("<sydwkjzz>2</sydwkjzz>" + Environment.NewLine);
            } else if (UniversityAccountingRulesRadio.IsChecked == true) {
                XMLBody.Append("<sydwkjzz>3</sydwkjzz>" + Environment.NewLine);
            } else if (SchoolAccountingRulesRadio.IsChecked == true) {
                XMLBody.Append("<sydwkjzz>4</sydwkjzz>" + Environment.NewLine);
            } else if (ProductionCooperativeRulesRadio.IsChecked == true) {
                XMLBody.Append("<sydwkjzz>5</sydwkjzz>" + Environment.NewLine);
            } else {
                XMLBody.Append("<sydwkjzz></sydwkjzz>" + Environment.NewLine);
            }
            // This chain writes exactly one element: a qykjzz code for the first of five checked
            // radios, or else a mjfylzzkjzd flag that is Y when NonProfitOrgRulesRadio is checked
            // and N otherwise.
            if (GeneralEnterpriseStandardRadio.IsChecked == true) {
                XMLBody.Append("<qykjzz>0</qykjzz>" + Environment.NewLine);
            } else if (BankStandardRadio.IsChecked == true) {
                XMLBody.Append("<qykjzz>1</qykjzz>" + Environment.NewLine);
            } else if (SecuritiesStandardRadio.IsChecked == true) {
                XMLBody.Append("<qykjzz>2</qykjzz>" + Environment.NewLine);
            } else if (InsuranceStandardRadio.IsChecked == true) {
                XMLBody.Append("<qykjzz>3</qykjzz>" + Environment.NewLine);
            } else if (GuaranteeStandardRadio.IsChecked == true) {
                XMLBody.Append("<qykjzz>4</qykjzz>" + Environment.NewLine);
            } else if (NonProfitOrgRulesRadio.IsChecked == true) {
                XMLBody.Append("<mjfylzzkjzd>Y</mjfylzzkjzd>" + Environment.NewLine);
            } else {
                XMLBody.Append("<mjfylzzkjzd>N</mjfylzzkjzd>" + Environment.NewLine);
            }
            if (VillageCollectiveRulesRadio.IsChecked == true) {
                XMLBody.Append("<cjtjjzzkjzd>Y</cjtjjzzkjzd>" + Environment.NewLine);
            } else {
                XMLBody.Append("<cjtjjzzkjzd>N</cjtjjzzkjzd>" + Environment.NewLine);
            }
            if (ForestryCooperativeRulesRadio.IsChecked == true) {
                XMLBody.Append("<nmzyhzscwkjzd>Y</nmzyhzscwkjzd>" + Environment.NewLine);
            } else {
                XMLBody.Append("<nmzyhzscwkjzd>N</nmzyhzscwkjzd>" + Environment.NewLine);
            }
            if (OtherAccountingRulesRadio.IsChecked == true) {
                XMLBody.Append("<kjzdqt>Y</kjzdqt>" + Environment.NewLine);
            } else {
                XMLBody.Append("<kjzdqt>N</kjzdqt>" + Environment.NewLine);
            }
            XMLBody.Append("<kjdacfd>" + ToXmlText(txtA000000_202_KJDACFD.Text) + "</kjdacfd>" + Environment.NewLine);
            XMLBody.Append("<kjhsrjmc>" + ToXmlText(AccountingSoftwareBox.Text) + "</kjhsrjmc>" + Environment.NewLine);
            if (RmbFunctionalCurrencyRadio.IsChecked == true) {
                XMLBody.Append("<kjjzbb>Y</kjjzbb>" + Environment.NewLine);
            } else if (rbA000000_204_NORMB.IsChecked == true) {
                XMLBody.Append("<kjjzbb>N</kjjzbb>" + Environment.NewLine);
            } else {
                XMLBody.Append("<kjjzbb></kjjzbb>" + Environment.NewLine);
            }
            if (PolicyChangeYesRadio.IsChecked == true) {
                XMLBody.Append("<kjzchgjsffsbh>Y</kjzchgjsffsbh>" + Environment.NewLine);
            } else if (PolicyChangeNoRadio.IsChecked == true) {
                XMLBody.Append("<kjzchgjsffsbh>N</kjzchgjsffsbh>" + Environment.NewLine);
            } else {
                XMLBody.Append("<kjzchgjsffsbh></kjzchgjsffsbh>" + Environment.NewLine);
            }
            // Several depreciation methods may be checked at once; each adds its code followed by
            // @, in this fixed order.
            string A000000_206 = "";
            if (DepreciationStraightLineCheck.IsChecked == true) {
                A000000_206 += "11@";
            }
            if (DepreciationWorkingHoursCheck.IsChecked == true) {
                A000000_206 += "12@";
            }
            if (DepreciationDoubleDecliningCheck.IsChecked == true) {
                A000000_206 += "21@";
            }
            if (DepreciationSumOfYearsCheck.IsChecked == true) {
                A000000_206 += "22@";
            }
            if (DepreciationOtherCheck.IsChecked == true) {
                A000000_206 += "90@";
            }
            if (!string.IsNullOrEmpty(A000000_206)) {
                // The trailing @ is removed, so straight line plus double declining gives "11@21@"
                // and then "11@21"; with nothing checked, the element is empty.
                XMLBody.Append("<gdzczjff>" + A000000_206.Substring(0, A000000_206.Length - 1) + "</gdzczjff>" + Environment.NewLine);
            } else {
                XMLBody.Append("<gdzczjff></gdzczjff>" + Environment.NewLine);
            }


            // These are check boxes, but only the first checked one in this order is reported, so
            // checking both FIFO and retail method writes 0.
            if (InventoryFifoCheck.IsChecked == true) {
                XMLBody.Append("<chcbjjff>0</chcbjjff>" + Environment.NewLine);
            } else if (InventoryMovingAverageCheck.IsChecked == true) {
                XMLBody.Append("<chcbjjff>1</chcbjjff>" + Environment.NewLine);
            } else if (InventoryPeriodicAverageCheck.IsChecked == true) {
                XMLBody.Append("<chcbjjff>2</chcbjjff>" + Environment.NewLine);
            } else if (InventorySpecificIdentificationCheck.IsChecked == true) {
                XMLBody.Append("<chcbjjff>3</chcbjjff>" + Environment.NewLine);
            } else if (InventoryRetailMethodCheck.IsChecked == true) {
                XMLBody.Append("<chcbjjff>4</chcbjjff>" + Environment.NewLine);
            } else if (InventoryStandardCostCheck.IsChecked == true) {
                XMLBody.Append("<chcbjjff>5</chcbjjff>" + Environment.NewLine);
            } else if (InventoryPlanCostCheck.IsChecked == true) {
                XMLBody.Append("<chcbjjff>6</chcbjjff>" + Environment.NewLine);
            } else if (InventoryOtherCheck.IsChecked == true) {
                XMLBody.Append("<chcbjjff>7</chcbjjff>" + Environment.NewLine);
            } else {
                XMLBody.Append("<chcbjjff></chcbjjff>" + Environment.NewLine);
            }
            if (AllowanceAgingRadio.IsChecked == true) {
                XMLBody.Append("<hzsshsff>Y</hzsshsff>" + Environment.NewLine);
            } else if (AllowanceDirectWriteOffRadio.IsChecked == true) {
                XMLBody.Append("<hzsshsff>N</hzsshsff>" + Environment.NewLine);
            } else {
                XMLBody.Append("<hzsshsff></hzsshsff>" + Environment.NewLine);
            }
            if (TaxAccrualRadio.IsChecked == true) {
                XMLBody.Append("<sdsjsff>0</sdsjsff>" + Environment.NewLine);
            } else if (TaxBalanceSheetRadio.IsChecked == true) {
                XMLBody.Append("<sdsjsff>1</sdsjsff>" + Environment.NewLine);
            } else if (TaxOtherRadio.IsChecked == true) {
                XMLBody.Append("<sdsjsff>2</sdsjsff>" + Environment.NewLine);
            } else {
                XMLBody.Append("<sdsjsff></sdsjsff>" + Environment.NewLine);
            }
            // Six fixed zeros follow the collected digits, so "101" from the radio scan is written
            // as "101000000".
            XMLBody.Append("<qysdsndsbtbb>" + BTBXml + "000000</qysdsndsbtbb>" + Environment.NewLine);
            XMLBody.Append("<yxbz>Y</yxbz>" + Environment.NewLine);
            XMLBody.Append("<dljbrxm>" + ToXmlText(A000000DLJBR.Text.Trim()) + "</dljbrxm>" + Environment.NewLine);
            XMLBody.Append("<dljbrzjhm>" + ToXmlText(A000000DLJBRZYZJHM.Text.Trim()) + "</dljbrzjhm>" + Environment.NewLine);
            XMLBody.Append("<dlsbrq>" + A000000DLSBRQ.SelectedDate.Value.ToString("yyyyMMdd") + "</dlsbrq>" + Environment.NewLine);
            XMLBody.Append("<slrxm>" + ToXmlText(A000000SLR.Text.Trim()) + "</slrxm>" + Environment.NewLine);
            XMLBody.Append("<slrq>" + A000000SLRQ.SelectedDate.Value.ToString("yyyyMMdd") + "</slrq>" + Environment.NewLine);
            XMLBody.Append("<slswjgDm>" + ToXmlText(A000000SLSWJG.Text.Trim()) + "</slswjgDm>" + Environment.NewLine);
            // This element is always written empty.
            XMLBody.Append("<zxbztzsuuid></zxbztzsuuid>" + Environment.NewLine);
            XMLBody.Append("</sbQysdsczzsndsb2014NsrjbxxVO>" + Environment.NewLine);
            XMLBody.Append("<qyzygdGrid>" + Environment.NewLine);

            #region 股东明细信息 A000000MX1 1022
            // The Where/Count guard skips the loop entirely when every shareholder name is empty,
            // which leaves only the empty grid wrapper.
            if (ShareholderGrid.DataSource.Where(p => !string.IsNullOrEmpty(p.GDMC)).Count() > 0)
            {
                // The loop reads fixed indexes 0 to 4: rows after the fifth are never written, and
                // the data source needs at least five rows whenever any name is filled in; rows
                // with an empty GDMC are skipped.
                for (int i = 0; i < 5; i++)
                {
                    if (!string.IsNullOrEmpty(ShareholderGrid.DataSource[i].GDMC))
                    {
                        XMLBody.Append("<qyzygdGridlb>" + Environment.NewLine);
                        XMLBody.Append("<mxuuid>" + ToXmlText(ShareholderGrid.DataSource[i].ID) + "</mxuuid>" + Environment.NewLine);
                        XMLBody.Append("<gdmc>" + ToXmlText(ShareholderGrid.DataSource[i].GDMC) + "</gdmc>" + Environment.NewLine);
                        XMLBody.Append("<sfzjzlDm>" + ToXmlText(ShareholderGrid.DataSource[i].ZJZLKey) + "</sfzjzlDm>" + Environment.NewLine);
                        XMLBody.Append("<zjhm>" + ToXmlText(ShareholderGrid.DataSource[i].ZJHM) + "</zjhm>" + Environment.NewLine);
                        XMLBody.Append("<jjxz>" + ToXmlText(ShareholderGrid.DataSource[i].JJXZDM) + "</jjxz>" + Environment.NewLine);
                        XMLBody.Append("<tzbl>" + ToXmlText(ShareholderGrid.DataSource[i].TZBL) + "</tzbl>" + Environment.NewLine);
                        XMLBody.Append("<gjdqDm>" + ToXmlText(ShareholderGrid.DataSource[i].GJZCDDM) + "</gjdqDm>" + Environment.NewLine);
                        XMLBody.Append("</qyzygdGridlb>" + Environment.NewLine);
                    }
                }
            }
            // The closing tag is written even when no rows were emitted, so the element is always
            // balanced.
            XMLBody.Append("</qyzygdGrid>" + Environment.NewLine);
            #endregion
            #region 对外投资情况 A000000MX2  1022
            XMLBody.Append("<dwtzGrid>" + Environment.NewLine);
            #region 对外投资 
            // The same rules as the shareholder grid apply: a guard on any non-empty BTZZMC, then
            // fixed indexes 0 to 4 that skip blank names.
            if (InvestmentGrid.DataSource.Where(p => !string.IsNullOrEmpty(p.BTZZMC)).Count() > 0)
            {
                for (int i = 0; i < 5; i++)
                {
                    if (!string.IsNullOrEmpty(InvestmentGrid.DataSource[i].BTZZMC))
                    {
                        XMLBody.Append("<dwtzGridlb>" + Environment.NewLine);
                        XMLBody.Append("<mxuuid>" + ToXmlText(InvestmentGrid.DataSource[i].ID) + "</mxuuid>" + Environment.NewLine);
                        XMLBody.Append("<btznsrmc>" + ToXmlText(InvestmentGrid.DataSource[i].BTZZMC) + "</btznsrmc>" + Environment.NewLine);
                        XMLBody.Append("<nsrsbh>" + ToXmlText(InvestmentGrid.DataSource[i].NSRSBH) + "</nsrsbh>" + Environment.NewLine);
                        XMLBody.Append("<jjxz>" + ToXmlText(InvestmentGrid.DataSource[i].JJXZDM) + "</jjxz>" + Environment.NewLine);
                        // The fragments from Common.GetApplyRowForCommon are appended as returned,
                        // without going through ToXmlText.
                        XMLBody.Append(Common.GetApplyRowForCommon(InvestmentGrid.DataSource[i].TZBL, "tzbl", true, true));
                        XMLBody.Append(Common.GetApplyRowForCommon(InvestmentGrid.DataSource[i].TZJE, "tzje", true, true));
                        XMLBody.Append("<zcdz>" + ToXmlText(InvestmentGrid.DataSource[i].ZCDZ) + "</zcdz>" + Environment.NewLine);
                        XMLBody.Append("</dwtzGridlb>" + Environment.NewLine);
                    }
                }
            }
            #endregion
            XMLBody.Append("</dwtzGrid>" + Environment.NewLine);
            #endregion
            // This second period pair sits at taxML level and is taken from the taxPeriodStart and
            // taxPeriodEnd fields, not from the A000000SSSQQ and A000000SSSQZ pickers, so the two
            // pairs can differ.
            XMLBody.Append("<skssqq>" + taxPeriodStart.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);//读申报表顶部规定申报时间值
            XMLBody.Append("<skssqz>" + taxPeriodEnd.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
            // App.SelectedQYXX must be set before the call, or this dereference throws
            // NullReferenceException; the value is written without escaping.
            XMLBody.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
            XMLBody.Append("</taxML>" + Environment.NewLine);


            // Nothing is validated against the schema named in the root element; the caller
            // receives the raw text.
            return XMLBody.ToString();
        }
        #endregion
    }
}

#pragma warning restore 1591
