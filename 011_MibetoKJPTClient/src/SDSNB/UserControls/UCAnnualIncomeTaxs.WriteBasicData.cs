/*
 * Fills the annual income-tax return's grids and form controls from a base-data entity, and turns
 * stored code strings into checked radio buttons and check boxes. WriteReportBasicData first seeds
 * grid cells in a one-time pass guarded by the shared reportStatus field. It gathers the names of
 * formula cells that SetCellValue returns into a deduplicated list passed by ref. It then copies
 * taxpayer basic information into the A000000 controls, using the Choice helpers to map codes to
 * controls. SetA105000_15H2LToolTip reads the same revenue-form radios that the seeding pass
 * checks, and SetTBBD checks form-filing radios from a positional flag array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// 年度所得税部分
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        /// <summary>
        /// 年度所得税报表报表基本数据
        /// </summary>
        /// <param name="reportDictionary">报表字典</param>
        /// <param name="annualIncomeTaxBaseDataEntity">基本信息实体</param>
        /// <param name="formulaCellNames">返回的公式项</param>
        private void WriteReportBasicData(ref Dictionary<string, object> reportDictionary, AnnualIncomeTaxBaseDataEntity annualIncomeTaxBaseDataEntity, ref List<string> formulaCellNames)
        {
            // Work happens in two stages: a seeding pass guarded by reportStatus, then a
            // basic-information block that runs on every call. Any exception inside goes on to the
            // caller, such as a missing dictionary key or a date string Convert.ToDateTime cannot
            // parse.
            try
            {
                // Holds the return of each SetCellValue call. A non-empty result is the name of a
                // formula cell and is appended to formulaCellNames; null or empty means nothing is
                // recorded.
                string formulaCellValue = null;
                // The seeding pass runs only while reportStatus is "-1". Setting it to "0" at once
                // means a later call skips this whole block unless other code puts "-1" back.
                if (reportStatus == "-1")
                {

                    reportStatus = "0";
                    // The indexer throws KeyNotFoundException if the key is absent. The as cast
                    // yields null if the entry holds a grid of another entity type, which then
                    // fails at the first DataSource access.
                    var m_SB_SDSNBA100000 = reportDictionary["M_SB_SDSNBA100000"] as ReportDataGrid<M_SB_SDSNBA100000Entity>;

                    // Every A100000 row receives the same enterpriseTypeCode in IsSYDWorMJFYLZZ.
                    foreach (var item in m_SB_SDSNBA100000.DataSource)
                    {
                        item.IsSYDWorMJFYLZZ = enterpriseTypeCode;

                    }
                    // The second and third arguments are column, then row index. The
                    // loss-carryforward loop below passes a row ID as the third argument and
                    // indexes DataSource with that same ID. So this writes YJS into column 4, row
                    // 31 of A100000.
                    formulaCellValue = m_SB_SDSNBA100000.SetCellValue(annualIncomeTaxBaseDataEntity.YJS, "4", "31", false);
                    if (!string.IsNullOrEmpty(formulaCellValue))
                    {
                        formulaCellNames.Add(formulaCellValue);
                    }
                    if (!string.IsNullOrEmpty(enterpriseTypeCode))
                    {
                        if (reportStatus.Equals("-1") || reportStatus.Equals("0"))
                        {
                            // Only code "1" marks the enterprise as financial; "0", "2" and any
                            // other non-empty code set the flag to false.
                            if (enterpriseTypeCode.Equals("1"))
                            {
                                //金融
                                isFinancialEnterprise = true;
                            }
                            else
                            {
                                //非金融
                                isFinancialEnterprise = false;
                            }
                            // Code "0" selects forms 101010 and 102010, and "1" selects 101020 and
                            // 102020. Code "2" selects 103000 and makes A100000 column 4, row 8
                            // read-only. Any other code leaves every radio as it was.
                            switch (enterpriseTypeCode)
                            {
                                case "0": Form101010Radio.IsChecked = true; Form102010Radio.IsChecked = true; break;
                                case "1": Form101020Radio.IsChecked = true; Form102020Radio.IsChecked = true; break;
                                case "2":
                                    m_SB_SDSNBA100000.SetCellIsReadOnly("4", "8");
                                    Form103000Radio.IsChecked = true;
                                    break;

                            }
                        }
                    }


                    // Copied straight from the base data, whatever the branch checks below decide.
                    isSummaryTaxBranch = annualIncomeTaxBaseDataEntity.ISHZNSQYFZJG;
                    //当区域总部企业类型 不是0 自由北方企业类别是 企业总机构  开启 分支机构信息采集
                    if (!string.IsNullOrEmpty(annualIncomeTaxBaseDataEntity.KDQZYQYLX) && !string.IsNullOrEmpty(annualIncomeTaxBaseDataEntity.HZHBQYLB))
                    {
                        // Both branch forms 109000 and 109010 are enabled and selected, with their
                        // header borders cleared to transparent, only when KDQZYQYLX is not "0"
                        // and HZHBQYLB is "1". Any other non-empty pair unchecks both forms and
                        // their BTB radios. If either value is null or empty, nothing here
                        // changes.
                        if (!annualIncomeTaxBaseDataEntity.KDQZYQYLX.Equals("0") && annualIncomeTaxBaseDataEntity.HZHBQYLB.Equals("1"))
                        {
                            Form109000Radio.IsEnabled = true;
                            Form109000Radio.IsChecked = true;
                            bA109000BDBH.Background = new SolidColorBrush(Colors.Transparent);
                            bA109000BDMC.Background = new SolidColorBrush(Colors.Transparent);
                            bA109000TB.Background = new SolidColorBrush(Colors.Transparent);
                            bA109000BTB.Background = new SolidColorBrush(Colors.Transparent);
                            Form109010Radio.IsEnabled = true;
                            Form109010Radio.IsChecked = true;
                            bA109010BDBH.Background = new SolidColorBrush(Colors.Transparent);
                            bA109010BDMC.Background = new SolidColorBrush(Colors.Transparent);
                            bA109010TB.Background = new SolidColorBrush(Colors.Transparent);
                            bA109010BTB.Background = new SolidColorBrush(Colors.Transparent);
                        }
                        else
                        {
                            Form109000Radio.IsChecked = false;
                            A109000BTB.IsChecked = false;
                            Form109010Radio.IsChecked = false;
                            A109010BTB.IsChecked = false;
                        }
                    }
                    #region 105050
                    var m_SB_SDSNBA105040 = reportDictionary["M_SB_SDSNBA105040"] as ReportDataGrid<M_SB_SDSNBA105040Entity>;
                    // Column 3 of A105040 gets six year labels, from row 5 (the tax period's end
                    // year) back to row 0. For a period ending in 2020, rows 5 to 0 become 2020,
                    // 2019, 2018, 2017, 2016 and 2015. These calls pass false twice, and their
                    // return values are not collected.
                    m_SB_SDSNBA105040.SetCellValue((taxPeriodEnd.Year).ToString(), "3", "5", false, false);
                    m_SB_SDSNBA105040.SetCellValue((taxPeriodEnd.Year - 1).ToString(), "3", "4", false, false);
                    m_SB_SDSNBA105040.SetCellValue((taxPeriodEnd.Year - 2).ToString(), "3", "3", false, false);
                    m_SB_SDSNBA105040.SetCellValue((taxPeriodEnd.Year - 3).ToString(), "3", "2", false, false);
                    m_SB_SDSNBA105040.SetCellValue((taxPeriodEnd.Year - 4).ToString(), "3", "1", false, false);
                    m_SB_SDSNBA105040.SetCellValue((taxPeriodEnd.Year - 5).ToString(), "3", "0", false, false);

                    var m_SB_SDSNBA105050 = reportDictionary["M_SB_SDSNBA105050"] as ReportDataGrid<M_SB_SDSNBA105050Entity>;
                    // Seeds A105050 column 5 at rows 4 and 11 from the base data and keeps any
                    // formula names returned.
                    formulaCellValue = m_SB_SDSNBA105050.SetCellValue(annualIncomeTaxBaseDataEntity.A105050.A105050_5H3L, "5", "4");
                    if (!string.IsNullOrEmpty(formulaCellValue))
                    {
                        formulaCellNames.Add(formulaCellValue);
                    }
                    formulaCellValue = m_SB_SDSNBA105050.SetCellValue(annualIncomeTaxBaseDataEntity.A105050.A105050_12H3L, "5", "11");
                    if (!string.IsNullOrEmpty(formulaCellValue))
                    {
                        formulaCellNames.Add(formulaCellValue);
                    }
                    // The grid is looked up under the 2016-prefixed key and cast to the 2016
                    // entity type; only the local variable name lacks the prefix.
                    var m_SB_SDSNBA107030 = reportDictionary["M_SB_2016SDSNBA107030"] as ReportDataGrid<M_SB_2016SDSNBA107030Entity>;
                    // A107030 receives two values in column 3, at rows 4 and 12. A109000 below
                    // receives two in column 3, at rows 5 and 9.
                    formulaCellValue = m_SB_SDSNBA107030.SetCellValue(annualIncomeTaxBaseDataEntity.A107030.A107030_4H, "3", "4");
                    if (!string.IsNullOrEmpty(formulaCellValue))
                    {
                        formulaCellNames.Add(formulaCellValue);
                    }
                    formulaCellValue = m_SB_SDSNBA107030.SetCellValue(annualIncomeTaxBaseDataEntity.A107030.A107030_11H, "3", "12");
                    if (!string.IsNullOrEmpty(formulaCellValue))
                    {
                        formulaCellNames.Add(formulaCellValue);
                    }
                    var m_SB_SDSNBA109000 = reportDictionary["M_SB_SDSNBA109000"] as ReportDataGrid<M_SB_SDSNBA109000Entity>;
                    formulaCellValue = m_SB_SDSNBA109000.SetCellValue(annualIncomeTaxBaseDataEntity.A109000.A109000_6H, "3", "5");
                    if (!string.IsNullOrEmpty(formulaCellValue))
                    {
                        formulaCellNames.Add(formulaCellValue);
                    }
                    formulaCellValue = m_SB_SDSNBA109000.SetCellValue(annualIncomeTaxBaseDataEntity.A109000.A109000_10H, "3", "9");
                    if (!string.IsNullOrEmpty(formulaCellValue))
                    {
                        formulaCellNames.Add(formulaCellValue);
                    }
                    

                    //亏损弥补

                    var m_SB_SDSNBA106000 = reportDictionary["M_SB_SDSNBA106000"] as ReportDataGrid<M_SB_SDSNBA106000Entity>;
                    // The loss-carryforward records come from the control's
                    // annualIncomeTaxBaseDataEntity field, not from the method parameter of the
                    // same name. Each record's ID serves directly as a zero-based DataSource
                    // index, so it must fall within the grid's rows.
                    foreach (var item106000 in this.annualIncomeTaxBaseDataEntity.ListA106000JCSJ)
                    {
                        // The year goes straight into the row's ND field, with no formula check
                        // and no "*" test.
                        m_SB_SDSNBA106000.DataSource[item106000.ID].ND = item106000.nd;
                        // A null cell is skipped, and so is a cell whose value is "*". The same
                        // test guards each of columns 4, 5, 7, 8, 9 and 10 below. For a row whose
                        // QSIND is "*", only column 7 keeps its value and the other columns
                        // receive base data.
                        if (m_SB_SDSNBA106000.DataSource[item106000.ID].NSTZHSD != null && !m_SB_SDSNBA106000.DataSource[item106000.ID].NSTZHSD.Equals("*"))
                        {
                            // Unlike the seeding calls above, these calls pass true as the fourth
                            // argument and false as the fifth.
                            formulaCellValue = m_SB_SDSNBA106000.SetCellValue(item106000.ylehkse, "4", item106000.ID.ToString(), true, false);
                            if (!string.IsNullOrEmpty(formulaCellValue))
                            {
                                formulaCellNames.Add(formulaCellValue);
                            }
                        }
                        if (m_SB_SDSNBA106000.DataSource[item106000.ID].HBFLZRKMBDKSE != null && !m_SB_SDSNBA106000.DataSource[item106000.ID].HBFLZRKMBDKSE.Equals("*"))
                        {
                            formulaCellValue = m_SB_SDSNBA106000.SetCellValue(item106000.hbflqyzrkmbkse, "5", item106000.ID.ToString(), true, false);
                            if (!string.IsNullOrEmpty(formulaCellValue))
                            {
                                formulaCellNames.Add(formulaCellValue);
                            }
                        }
                        if (m_SB_SDSNBA106000.DataSource[item106000.ID].QSIND != null && !m_SB_SDSNBA106000.DataSource[item106000.ID].QSIND.Equals("*"))
                        {
                            formulaCellValue = m_SB_SDSNBA106000.SetCellValue(item106000.yqndksmbeqsnd, "7", item106000.ID.ToString(), true, false);
                            if (!string.IsNullOrEmpty(formulaCellValue))
                            {
                                formulaCellNames.Add(formulaCellValue);
                            }
                        }
                        if (m_SB_SDSNBA106000.DataSource[item106000.ID].QSANND != null && !m_SB_SDSNBA106000.DataSource[item106000.ID].QSANND.Equals("*"))
                        {
                            formulaCellValue = m_SB_SDSNBA106000.SetCellValue(item106000.yqndksmbeqsannd, "8", item106000.ID.ToString(), true, false);
                            if (!string.IsNullOrEmpty(formulaCellValue))
                            {
                                formulaCellNames.Add(formulaCellValue);
                            }
                        }
                        if (m_SB_SDSNBA106000.DataSource[item106000.ID].QERND != null && !m_SB_SDSNBA106000.DataSource[item106000.ID].QERND.Equals("*"))
                        {
                            formulaCellValue = m_SB_SDSNBA106000.SetCellValue(item106000.yqndksmbeqernd, "9", item106000.ID.ToString(), true, false);
                            if (!string.IsNullOrEmpty(formulaCellValue))
                            {
                                formulaCellNames.Add(formulaCellValue);
                            }
                        }
                        if (m_SB_SDSNBA106000.DataSource[item106000.ID].QYIND != null && !m_SB_SDSNBA106000.DataSource[item106000.ID].QYIND.Equals("*"))
                        {
                            formulaCellValue = m_SB_SDSNBA106000.SetCellValue(item106000.yqndksmbeqyind, "10", item106000.ID.ToString(), true, false);
                            if (!string.IsNullOrEmpty(formulaCellValue))
                            {
                                formulaCellNames.Add(formulaCellValue);
                            }
                        }
                    }
                    // A107050 rows are addressed by each record's hc value. Only the year column 3
                    // is filled, again skipping null or "*" cells.
                    var m_SB_SDSNBA107050 = reportDictionary["M_SB_SDSNBA107050"] as ReportDataGrid<M_SB_SDSNBA107050Entity>;
                    foreach (var item107050 in this.annualIncomeTaxBaseDataEntity.ListA107050JCSJ)
                    {
                        if (m_SB_SDSNBA107050.DataSource[item107050.hc].ND != null && !m_SB_SDSNBA107050.DataSource[item107050.hc].ND.Equals("*"))
                        {
                            formulaCellValue = m_SB_SDSNBA107050.SetCellValue(item107050.nd, "3", item107050.hc.ToString(), true, false);
                            if (!string.IsNullOrEmpty(formulaCellValue))
                            {
                                formulaCellNames.Add(formulaCellValue);
                            }
                        }
                    }

                    var m_sB_SDSNBA109010MX1 = reportDictionary["M_SB_SDSNBA109010MX1"] as ReportDataGrid<M_SB_SDSNBA109010MX1Entity>;
                    // Row 0 of the first branch-allocation grid always receives the tax number of
                    // the enterprise currently selected in App, so that grid must have at least
                    // one row.
                    m_sB_SDSNBA109010MX1.DataSource[0].ZJGNSRSBH = App.SelectedQYXX.QYSH;
                    // The second detail grid may be absent from the dictionary, so it is checked
                    // with ContainsKey before indexing.
                    if (reportDictionary.ContainsKey("M_SB_SDSNBA109010MX2"))
                    {
                        var m_sB_SDSNBA109010MX2 = reportDictionary["M_SB_SDSNBA109010MX2"] as ReportDataGrid<M_SB_SDSNBA109010MX2Entity>;
                        // For each branch record, every MX2 row with the same non-empty FZJGNSRSBH
                        // has its three branch fields overwritten. Rows with no match keep their
                        // values, and duplicate tax numbers in the grid all get the same data. The
                        // nested scan costs records times rows comparisons.
                        foreach (var item109010 in annualIncomeTaxBaseDataEntity.ListA109010FZJGFPB)
                        {
                            foreach (var itemMX2 in m_sB_SDSNBA109010MX2.DataSource)
                            {
                                if (!string.IsNullOrEmpty(itemMX2.FZJGNSRSBH) && itemMX2.FZJGNSRSBH.Equals(item109010.fzjgnsrsbh))
                                {
                                    itemMX2.fzjgzgswjDm = item109010.fzjgzgswjDm;
                                    itemMX2.fzjglxlb = item109010.fzjglxlb;
                                    itemMX2.fzjgdjxh = item109010.fzjgdjxh;
                                }
                            }
                        }
                    }
                    #endregion
                }
                {

                    #region 报表基本数据写入
                    // This block is not an else branch: it runs on every call, whether or not the
                    // seeding pass ran. Basic information loads only while declarationNo is empty
                    // and NSRJBXX holds the sbQysdsczzsndsb2014NsrjbxxVO entry.
                    if (string.IsNullOrEmpty(declarationNo) && annualIncomeTaxBaseDataEntity.NSRJBXX.ContainsKey("sbQysdsczzsndsb2014NsrjbxxVO")) //2016申报表只采集纳税人基本信息
                    {
                        NSRJBXX hqyjbxxVO = annualIncomeTaxBaseDataEntity.NSRJBXX["sbQysdsczzsndsb2014NsrjbxxVO"];
                        ChiefAccountantBox.Text = hqyjbxxVO.kjzgmc;
                        if (hqyjbxxVO.dlsbrq != null && hqyjbxxVO.dlsbrq != "")
                        {
                            // Convert.ToDateTime parses with the current culture. An unparseable
                            // string throws FormatException, which leaves all later fields unset.
                            A000000DLSBRQ.SelectedDate = Convert.ToDateTime(hqyjbxxVO.dlsbrq);
                        }
                        if (hqyjbxxVO.slrq != null && hqyjbxxVO.slrq != "")
                        {
                            A000000SLRQ.SelectedDate = Convert.ToDateTime(hqyjbxxVO.slrq);
                        }
                        A000000SLR.Text = hqyjbxxVO.slrxm;
                        A000000SLSWJG.Text = hqyjbxxVO.slswjgDm;
                        // Codes "1", "2" and "0" choose consolidated taxpayer, branch allocation
                        // and the third radio. Null or any other code leaves all three as they
                        // were. Most yes/no pairs below follow the same rule: only a listed code
                        // changes a selection, and nothing is ever unchecked.
                        if (hqyjbxxVO.hznsqy != null)
                        {
                            if (hqyjbxxVO.hznsqy.Equals("1"))
                            {
                                ConsolidatedTaxpayerYesRadio.IsChecked = true;
                            }
                            else if (hqyjbxxVO.hznsqy.Equals("2"))
                            {
                                BranchAllocationRadio.IsChecked = true;
                            }
                            else if (hqyjbxxVO.hznsqy.Equals("0"))
                            {
                                A000000_101_NOT.IsChecked = true;
                            }
                        }
                        RegisteredCapitalBox.Text = hqyjbxxVO.zczb;
                        if (hqyjbxxVO.jwzzkgjmqy != null)
                        {
                            if (hqyjbxxVO.jwzzkgjmqy.Equals("Y"))
                            {
                                OffshoreChineseControlledYesRadio.IsChecked = true;
                            }
                            else if (hqyjbxxVO.jwzzkgjmqy.Equals("N"))
                            {
                                OffshoreChineseControlledNoRadio.IsChecked = true;
                            }
                        }
                        txtA000000_103_SSHYMXDM.Text = hqyjbxxVO.sshyDm;
                        // When the industry code is a key in industryDetails, its entry becomes
                        // both the Tag and the ToolTip of the code box. A null map or an unknown
                        // code leaves both untouched.
                        if (industryDetails != null && industryDetails.ContainsKey((txtA000000_103_SSHYMXDM.Text)))
                        {
                            txtA000000_103_SSHYMXDM.Tag = industryDetails[txtA000000_103_SSHYMXDM.Text];
                            txtA000000_103_SSHYMXDM.ToolTip = industryDetails[txtA000000_103_SSHYMXDM.Text];
                        }
                        // Unlike the other pairs, this one always ends with a selection: anything
                        // other than "Y", including null, selects No.
                        if (hqyjbxxVO.csgjfxzhjzhy != null)
                        {
                            if (hqyjbxxVO.csgjfxzhjzhy.Equals("Y"))
                            {
                                RestrictedIndustryYesRadio.IsChecked = true;
                            }
                            else if (hqyjbxxVO.csgjfxzhjzhy.Equals("N"))
                            {
                                RestrictedIndustryNoRadio.IsChecked = true;
                            }
                            else
                            {
                                RestrictedIndustryNoRadio.IsChecked = true;
                            }
                        }
                        else
                        {
                            RestrictedIndustryNoRadio.IsChecked = true;
                        }
                        txtA000000_104_CYRS.Text = hqyjbxxVO.cyrs;
                        // Here the numeric code "0" selects Yes and "1" selects No.
                        if (hqyjbxxVO.czjwgljy != null)
                        {
                            if (hqyjbxxVO.czjwgljy.Equals("0"))
                            {
                                OffshoreRelatedTradeYesRadio.IsChecked = true;
                            }
                            else if (hqyjbxxVO.czjwgljy.Equals("1"))
                            {
                                OffshoreRelatedTradeNoRadio.IsChecked = true;
                            }
                        }
                        ((TextBox)txtA000000_105_ZCZE).Text = hqyjbxxVO.zcze;
                        if (hqyjbxxVO.ssgs != null)
                        {
                            // "0" selects ListedCompanyYesRadio, "1" selects
                            // ListedCompanyOverseasRadio and "2" selects rbA000000_109_NOTSSGS.
                            if (hqyjbxxVO.ssgs.Equals("0"))
                            {
                                ListedCompanyYesRadio.IsChecked = true;
                            }
                            else if (hqyjbxxVO.ssgs.Equals("1"))
                            {
                                ListedCompanyOverseasRadio.IsChecked = true;
                            }
                            else if (hqyjbxxVO.ssgs.Equals("2"))
                            {
                                rbA000000_109_NOTSSGS.IsChecked = true;
                            }
                        }
                        if (!string.IsNullOrEmpty(hqyjbxxVO.sykjzdzeDm))
                        {
                            // The accounting-standard code is a single value handed to
                            // Choiceqykjzd. Empty values are skipped here, so the helper never
                            // sees null from this call.
                            Choiceqykjzd(hqyjbxxVO.sykjzdzeDm);
                        }
                        txtA000000_202_KJDACFD.Text = hqyjbxxVO.kjdacfd;
                        AccountingSoftwareBox.Text = hqyjbxxVO.kjhsrjmc;
                        if (hqyjbxxVO.kjjzbb != null)
                        {
                            if (hqyjbxxVO.kjjzbb.Equals("Y"))
                            {
                                RmbFunctionalCurrencyRadio.IsChecked = true;
                            }
                            else if (hqyjbxxVO.kjjzbb.Equals("N"))
                            {
                                rbA000000_204_NORMB.IsChecked = true;
                            }
                        }
                        if (hqyjbxxVO.kjzchgjsffsbh != null)
                        {
                            if (hqyjbxxVO.kjzchgjsffsbh.Equals("Y"))
                            {
                                PolicyChangeYesRadio.IsChecked = true;
                            }
                            else if (hqyjbxxVO.kjzchgjsffsbh.Equals("N"))
                            {
                                PolicyChangeNoRadio.IsChecked = true;
                            }
                        }
                        if (!string.IsNullOrEmpty(hqyjbxxVO.gdzczjff))
                        {
                            // The depreciation field may hold several comma-separated codes, and
                            // each code checks its own box; "11,21" checks straight-line and
                            // double-declining. Split does not trim, so a code written as " 21"
                            // matches nothing.
                            string[] id = hqyjbxxVO.gdzczjff.Split(',');
                            foreach (var idChild in id)
                            {
                                ChoiceGdzcjszj(idChild);
                            }
                        }
                        if (!string.IsNullOrEmpty(hqyjbxxVO.chcbjjff))
                        {
                            // Inventory costing codes work the same way through ChoiceChcbjjff;
                            // "0,3" checks FIFO and specific identification.
                            string[] id = hqyjbxxVO.chcbjjff.Split(',');
                            foreach (var idChild in id)
                            {
                                ChoiceChcbjjff(idChild);
                            }
                        }
                        if (hqyjbxxVO.hzsshsff != null)
                        {
                            if (hqyjbxxVO.hzsshsff.Equals("Y"))
                            {
                                AllowanceAgingRadio.IsChecked = true;
                            }
                            else if (hqyjbxxVO.hzsshsff.Equals("N"))
                            {
                                AllowanceDirectWriteOffRadio.IsChecked = true;
                            }
                        }
                        if (hqyjbxxVO.sdsjsff != null)
                        {
                            // Codes "0", "1" and "2" select TaxAccrualRadio, TaxBalanceSheetRadio
                            // and TaxOtherRadio. Any other code leaves them unchanged.
                            if (hqyjbxxVO.sdsjsff.Equals("0"))
                            {
                                TaxAccrualRadio.IsChecked = true;
                            }
                            else if (hqyjbxxVO.sdsjsff.Equals("1"))
                            {
                                TaxBalanceSheetRadio.IsChecked = true;
                            }
                            else if (hqyjbxxVO.sdsjsff.Equals("2"))
                            {
                                TaxOtherRadio.IsChecked = true;
                            }
                        }
                        #endregion
                    }


                    // Runs the list through a HashSet to drop duplicate names, such as one cell
                    // reported by two SetCellValue calls. Because formulaCellNames is ref, the
                    // caller's variable now points to the new list, and HashSet does not promise
                    // to keep the original order. This runs on every call, even when the seeding
                    // pass was skipped.
                    formulaCellNames = new HashSet<string>(formulaCellNames).ToList<string>();

                }

            }
            catch (Exception exc)
            {
                // Any failure ends the method here. Cells and controls filled before the error
                // keep their new values, and reportStatus may already be "0".
                throw exc;
            }
        }
        /// <summary>
        /// 设置105000_15H2L单元格提示
        /// </summary>
        private void SetA105000_15H2LToolTip()
        {
            try
            {
                if (Form101010Radio.IsChecked == true)
                {
                    rdgM_SB_SDSNBA105000.SetCellTooltip("4", "14", "《A105000》第15行“（三）业务招待费支出” 第2列“税收金额”为“本行第1列×60%”与(《A101010》一般企业收入明细表的第1行+《A105010》表第1行“税收金额”+ 《A105010》表第23行“税收金额”- 《A105010》表第27行“税收金额”)×5‰的孰小值。");
                }
                else if (Form101020Radio.IsChecked == true)
                {
                    rdgM_SB_SDSNBA105000.SetCellTooltip("4", "14", "《A105000》第15行“（三）业务招待费支出” 第2列“税收金额”为“本行第1列×60%”与(《A101020》金融企业收入明细表的第1行+《A105010》表第1行“税收金额”)×5‰的孰小值。");
                }
                else if (Form103000Radio.IsChecked == true)
                {
                    rdgM_SB_SDSNBA105000.SetCellTooltip("4", "14", "《A105000》第15行“（三）业务招待费支出” 第2列“税收金额”为“本行第1列×60%”与(《A103000》)事业单位、民间非营利组织收入、支出明细表的（第1行+第10行）+《A105010》表第1行“税收金额”)×5‰的孰小值。");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 企业会计核算制度与执行类型
        /// </summary>
        /// <param name="LX"></param>
        private void Choiceqykjzd(string LX)
        {
            // Maps one accounting-standard code to its radio. An unlisted code such as "30"
            // selects nothing and keeps the current choice. A null LX would throw
            // NullReferenceException at Equals.
            try
            {
                if (LX.Equals("10"))
                {
                    EnterpriseAccountingRulesRadio.IsChecked = true;
                }

                else if (LX.Equals("20"))
                {
                    SmallEnterpriseStandardRadio.IsChecked = true;
                }
                else if (LX.Equals("41"))
                {
                    PublicInstitutionRulesRadio.IsChecked = true;
                }
                else if (LX.Equals("42"))
                {
                    ScientificInstitutionRulesRadio.IsChecked = true;
                }
                else if (LX.Equals("43"))
                {
                    HospitalAccountingRulesRadio.IsChecked = true;
                }
                else if (LX.Equals("44"))
                {
                    UniversityAccountingRulesRadio.IsChecked = true;
                }
                else if (LX.Equals("45"))
                {
                    SchoolAccountingRulesRadio.IsChecked = true;
                }
                else if (LX.Equals("46"))
                {
                    ProductionCooperativeRulesRadio.IsChecked = true;
                }
                else if (LX.Equals("51"))
                {
                    GeneralEnterpriseStandardRadio.IsChecked = true;
                }
                else if (LX.Equals("52"))
                {
                    BankStandardRadio.IsChecked = true;
                }
                else if (LX.Equals("53"))
                {
                    SecuritiesStandardRadio.IsChecked = true;
                }
                else if (LX.Equals("54"))
                {
                    InsuranceStandardRadio.IsChecked = true;
                }
                else if (LX.Equals("55"))
                {
                    GuaranteeStandardRadio.IsChecked = true;
                }
                else if (LX.Equals("60"))
                {
                    NonProfitOrgRulesRadio.IsChecked = true;
                }
                else if (LX.Equals("70"))
                {
                    VillageCollectiveRulesRadio.IsChecked = true;
                }
                else if (LX.Equals("80"))
                {
                    ForestryCooperativeRulesRadio.IsChecked = true;
                }
                else if (LX.Equals("99"))
                {
                    OtherAccountingRulesRadio.IsChecked = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Checks one inventory-costing box for each code from "0" to "7". The tests are separate
        /// ifs, but a given string can match at most one. Called once per comma-separated code, so
        /// several boxes can end up checked; none is ever cleared.
        /// </summary>
        private void ChoiceChcbjjff(string LX)
        {
            try
            {
                if (LX.Equals("0"))
                {
                    InventoryFifoCheck.IsChecked = true;
                }
                if (LX.Equals("1"))
                {
                    InventoryMovingAverageCheck.IsChecked = true;
                }
                if (LX.Equals("2"))
                {
                    InventoryPeriodicAverageCheck.IsChecked = true;
                }
                if (LX.Equals("3"))
                {
                    InventorySpecificIdentificationCheck.IsChecked = true;
                }
                if (LX.Equals("4"))
                {
                    InventoryRetailMethodCheck.IsChecked = true;
                }
                if (LX.Equals("5"))
                {
                    InventoryStandardCostCheck.IsChecked = true;
                }
                if (LX.Equals("6"))
                {
                    InventoryPlanCostCheck.IsChecked = true;
                }
                if (LX.Equals("7"))
                {
                    InventoryOtherCheck.IsChecked = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Fixed-asset depreciation uses the same pattern: "11", "12", "21", "22" and "90" each
        /// check one box, and other codes do nothing.
        /// </summary>
        private void ChoiceGdzcjszj(string LX)
        {
            try
            {
                if (LX.Equals("11"))
                {
                    DepreciationStraightLineCheck.IsChecked = true;
                }
                if (LX.Equals("12"))
                {
                    DepreciationWorkingHoursCheck.IsChecked = true;
                }
                if (LX.Equals("21"))
                {
                    DepreciationDoubleDecliningCheck.IsChecked = true;
                }
                if (LX.Equals("22"))
                {
                    DepreciationSumOfYearsCheck.IsChecked = true;
                }
                if (LX.Equals("90"))
                {
                    DepreciationOtherCheck.IsChecked = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Marks the forms being filed from a positional flag array. It visits only FormGrid's
        /// direct children that are Borders holding a Grid. Within each, it looks only at
        /// RadioButtons that are direct children of that Grid, in child order.
        /// </summary>
        private void SetTBBD(string[] TBBD)
        {
            try
            {
                // n indexes TBBD and advances only for counted filing radios, so TBBD[k] applies
                // to the (k+1)th such radio in walk order.
                int n = 0;
                foreach (var item in this.FormGrid.Children)
                {
                    if (item is Border)
                    {
                        if ((item as Border).Child is Grid)
                        {

                            foreach (var itemChild in ((item as Border).Child as Grid).Children)
                            {
                                if (itemChild is RadioButton)
                                {
                                    // Radios whose names contain A000000TB or A100000TB are always
                                    // checked and do not use a TBBD entry.
                                    if ((itemChild as RadioButton).Name.IndexOf("A000000TB") != -1 || (itemChild as RadioButton).Name.IndexOf("A100000TB") != -1)
                                    {
                                        (itemChild as RadioButton).IsChecked = true;
                                    }
                                    else
                                    {
                                        // Once every flag is used, later radios are left alone.
                                        if (TBBD.Length > n)
                                        {
                                            // A radio counts only if its name contains "TB" but
                                            // not "BTB", so BTB radios neither use a flag nor get
                                            // checked. With TBBD {"1","0","1"}, the first and
                                            // third counted radios are checked and the second is
                                            // left as it was; "0" never unchecks.
                                            if ((itemChild as RadioButton).Name.IndexOf("BTB") == -1 && (itemChild as RadioButton).Name.IndexOf("TB") != -1)
                                            {
                                                if (TBBD[n] == "1")
                                                {
                                                    (itemChild as RadioButton).IsChecked = true;
                                                }
                                                n++;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
