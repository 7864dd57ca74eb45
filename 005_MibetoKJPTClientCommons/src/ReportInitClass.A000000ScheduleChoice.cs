/*
 * Static helpers for the annual income-tax return grids, all working on the same dictionary shape:
 * each outer entry maps report template entities (SB_BBMBEntity) to their ReportDataGrid.
 * ReportChioseIsReadByA000000 and FindReport flatten that shape into a name-to-grid lookup. The
 * main flow reads answers from the A000000 basic-information grids and uses them to check,
 * uncheck, lock and colour rows of the report-selection grid, mostly through
 * ReportChoiceIsReadOnlyAndIsCheckedOrNotChecked. A later call on the same row overrides an
 * earlier one, so the order of the rules decides each row's final state. Other helpers fill header
 * rows with the selected enterprise's name and tax number, set up header buttons and combo boxes,
 * and convert cell text to numbers. State shared across calls lives in the static fields
 * UnchcekA107040 and SelectIndex and in App.SelectedQYXX.
 */
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportInitClass
    {
        /// <summary>
        /// Inside ReportChioseIsReadByA000000, the parameter with the same name hides this field,
        /// so that method reads the argument and not this field.
        /// </summary>
        private static object ReportDataBase;//公共基础数据类

        /// <summary>
        /// Raised to true only for the duration of one SetCellValue call in
        /// ReportChioseIsReadByA000000, the one that unchecks row 27, and lowered right after. Any
        /// handler that this cell change triggers sees it as true.
        /// </summary>
        public static bool UnchcekA107040;


        /// <summary>
        /// ReportHeadComboxValue selects index 0 while this is -1; any other value is used as the
        /// combo box's SelectedIndex unchanged.
        /// </summary>
        public static int SelectIndex = -1;

        /// <summary>
        /// 当报表布局加载完成时，根据凭证字段判断是否哦只读
        /// </summary>
        /// <param name="_PZZLDM">凭证字段</param>
        /// <param name="dicReports">处理对象</param>
        public static void ReportChioseIsReadByA000000(string _PZZLDM, Dictionary<
            string, Dictionary<object, object>> dicReports, string _TBZT, object ReportDataBase, YearSaveStatusEnum YearSaveStatus = YearSaveStatusEnum.None)
        {
            // Nothing happens unless _PZZLDM is exactly "BDA0610994". Every inner key of
            // dicReports must be an SB_BBMBEntity, because its ITEMNANE is read with no null
            // check.
            try
            {
                if (_PZZLDM.Equals("BDA0610994"))
                {
                    Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReport = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                    ReportDataGrid<SB_MBBEntity> tbReportGrid = null;
                    SB_BBMBEntity BBMBEntity;
                    ReportDataGrid<SB_MBBEntity> dtItems;
                    // Builds a name-to-grid map from every template. When two templates share an
                    // ITEMNANE, the first one met in enumeration order is kept and later ones are
                    // ignored.
                    foreach (KeyValuePair<string, Dictionary<object, object>> item in dicReports)
                    {
                        foreach (KeyValuePair<object, object> item1 in item.Value)
                        {
                            BBMBEntity = item1.Key as SB_BBMBEntity;
                            if (!dicReport.ContainsKey(BBMBEntity.ITEMNANE))
                            {
                                dtItems = item1.Value as ReportDataGrid<SB_MBBEntity>;
                                dicReport.Add(BBMBEntity.ITEMNANE, dtItems);
                            }
                        }
                    }
                    if (dicReport.ContainsKey("企业所得税年度纳税申报表填报表单"))
                    {
                        tbReportGrid = dicReport["企业所得税年度纳税申报表填报表单"];
                    }
                    // All remaining rules act on the selection grid. If no grid has this name, the
                    // method ends without changing anything.
                    if (tbReportGrid != null)
                    {
                        AnnualIncomeTaxBaseDataEntity baseData = ReportDataBase as AnnualIncomeTaxBaseDataEntity;
                        // GetCellValue takes the column first and then the row. Here column 7 of
                        // row 1 decides whether selection row 11 is locked as checked with an
                        // explanatory tooltip, or cleared and made editable again.
                        if (dicReport.ContainsKey("A000000_106"))
                        {
                            ReportDataGrid<SB_MBBEntity> BaseInfo_Dividendtable = dicReport["A000000_106"];
                            string zqtz = BaseInfo_Dividendtable.GetCellValue("7", "1", false);
                            if (zqtz.Equals("True"))
                            {
                                ReportChoiceIsReadOnlyAndIsCheckedOrNotChecked(tbReportGrid, 11, true, "当《A000000》基础信息表中,109选择“是”时，《A105030》必选");
                            }
                            else
                            {
                                ReportChoiceIsReadOnlyAndIsCheckedOrNotChecked(tbReportGrid, 11, false);
                            }
                        }
                        // If any of column 3 in rows 0 to 3, or column 4 in row 3, reads "True",
                        // row 18 is locked as checked; otherwise row 18 is cleared and unlocked.
                        if (dicReport.ContainsKey("A000000_200"))
                        {
                            ReportDataGrid<SB_MBBEntity> BaseInfo_table200 = dicReport["A000000_200"];
                            string nO = BaseInfo_table200.GetCellValue("3", "0", false);
                            string yES = BaseInfo_table200.GetCellValue("3", "1", false);
                            string yES1 = BaseInfo_table200.GetCellValue("3", "2", false);
                            string yES2 = BaseInfo_table200.GetCellValue("3", "3", false);
                            string nofinal = BaseInfo_table200.GetCellValue("4", "3", false);
                            if (nO.Equals("True") || yES.Equals("True") || yES1.Equals("True") || yES2.Equals("True") || nofinal.Equals("True"))
                            {
                                ReportChoiceIsReadOnlyAndIsCheckedOrNotChecked(tbReportGrid, 18, true, "当《A000000》基础信息表中,201/202/203/204选择“是”后，《A105100》必选");
                            }
                            else
                            {
                                ReportChoiceIsReadOnlyAndIsCheckedOrNotChecked(tbReportGrid, 18, false);
                            }
                        }
                        // Any one of columns 4 to 7 in row 0 reading "True" locks row 20 as
                        // checked; if none of them does, row 20 is unchecked and editable.
                        if (dicReport.ContainsKey("A000000_110"))
                        {
                            ReportDataGrid<SB_MBBEntity> BaseInfo_table110 = dicReport["A000000_110"];
                            string yH = BaseInfo_table110.GetCellValue("4", "0", false);
                            string zq = BaseInfo_table110.GetCellValue("5", "0", false);
                            string bx = BaseInfo_table110.GetCellValue("6", "0", false);
                            string db = BaseInfo_table110.GetCellValue("7", "0", false);
                            if (yH.Equals("True") || zq.Equals("True") || bx.Equals("True") || db.Equals("True"))
                            {
                                ReportChoiceIsReadOnlyAndIsCheckedOrNotChecked(tbReportGrid, 20, true, "当《A000000》基础信息表中,110勾选了“银行”、“证券”、“保险”、“担保”4个中的其中一个选项时，《A105120》必选");
                            }
                            else
                            {
                                ReportChoiceIsReadOnlyAndIsCheckedOrNotChecked(tbReportGrid, 20, false);
                            }
                        }
                        // These four rows are locked as checked on every run, with no tooltip and
                        // whatever the answers.
                        ReportChoiceIsReadOnlyAndIsCheckedOrNotChecked(tbReportGrid, 8, true);
                        ReportChoiceIsReadOnlyAndIsCheckedOrNotChecked(tbReportGrid, 13, true);
                        ReportChoiceIsReadOnlyAndIsCheckedOrNotChecked(tbReportGrid, 16, true);
                        ReportChoiceIsReadOnlyAndIsCheckedOrNotChecked(tbReportGrid, 21, true);
                        if (dicReport.ContainsKey("A000000"))
                        {
                            ReportDataGrid<SB_MBBEntity> BaseInfoTable = dicReport["A000000"];
                            // Starts out true. It stays true unless the row-0 code branch below
                            // has already settled rows 35 and 36.
                            bool IsSelect=true;   //是否跨地区选择
                            if (!string.IsNullOrEmpty(BaseInfoTable.DataSource[0].L4))
                            {
                                // These are substring tests, so "210" is tested first: a value
                                // that contains both "210" and "230" takes this branch. Both
                                // branches also need baseData.sfhyfzjg to equal "Y".
                                if (BaseInfoTable.DataSource[0].L4.Contains("210"))
                                {
                                    if (baseData.sfhyfzjg == "Y")
                                    {
                                        ReportChoiceIsReadOnlyAndIsCheckedOrNotChecked(tbReportGrid, 35, true);
                                        ReportChoiceIsReadOnlyAndIsCheckedOrNotChecked(tbReportGrid, 36, true);
                                        IsSelect = false;
                                    }
                                }
                                else if (BaseInfoTable.DataSource[0].L4.Contains("230"))
                                {
                                    if (baseData.sfhyfzjg == "Y")
                                    {
                                        // Unlike the "210" branch, rows 35 and 36 are checked here
                                        // but left editable, and their L30 flags are set to "1"
                                        // directly.
                                        tbReportGrid.SetCellValue("True", "3", "35", false);
                                        tbReportGrid.SetCellValue("True", "3", "36", false);
                                        tbReportGrid.DataSource[35].L30 = "1";
                                        tbReportGrid.DataSource[36].L30 = "1";
                                        IsSelect = false;
                                    }
                                }
                            }
                            // The helper always checks a row when it locks it. Setting "False"
                            // right afterwards leaves rows 35 and 36 locked, grey and unchecked.
                            // Example: if L4 contains "230" and sfhyfzjg is "N", IsSelect stays
                            // true and both rows end up unchecked and read-only.
                            if (IsSelect)
                            {
                                ReportChoiceIsReadOnlyAndIsCheckedOrNotChecked(tbReportGrid, 35, true);
                                ReportChoiceIsReadOnlyAndIsCheckedOrNotChecked(tbReportGrid, 36, true);
                                tbReportGrid.SetCellValue("False", "3", "35", false);
                                tbReportGrid.SetCellValue("False", "3", "36", false);
                            }
                            // The rules from here to row 27 only ever lock rows as checked and
                            // never release them. They can therefore override an earlier unlock of
                            // the same row: row 11, for example, is locked again when row 6's L4
                            // is "True", even if the A000000_106 rule had cleared it.
                            if (BaseInfoTable.DataSource[6].L4 == "True")
                            {
                                ReportChoiceIsReadOnlyAndIsCheckedOrNotChecked(tbReportGrid, 11, true);
                            }
                            if (BaseInfoTable.DataSource[8].L4 == "True" || BaseInfoTable.DataSource[8].L9 == "True")
                            {
                                ReportChoiceIsReadOnlyAndIsCheckedOrNotChecked(tbReportGrid, 26, true);
                            }
                            if (BaseInfoTable.DataSource[15].L4 == "True" || BaseInfoTable.DataSource[15].L5 == "True")
                            {
                                ReportChoiceIsReadOnlyAndIsCheckedOrNotChecked(tbReportGrid, 18, true);
                            }
                            if (BaseInfoTable.DataSource[17].L4 == "True" || BaseInfoTable.DataSource[17].L9 == "True" ||
                                BaseInfoTable.DataSource[18].L4 == "True" || BaseInfoTable.DataSource[18].L9 == "True" ||
                                BaseInfoTable.DataSource[19].L4 == "True" || BaseInfoTable.DataSource[19].L9 == "True" ||
                                BaseInfoTable.DataSource[20].L4 == "True" || BaseInfoTable.DataSource[20].L9 == "True")
                            {
                                ReportChoiceIsReadOnlyAndIsCheckedOrNotChecked(tbReportGrid, 18, true);
                            }
                            // Row 27 is checked and flagged with L30 "1" whenever the A000000 grid
                            // exists. The rule further down may uncheck it again.
                            tbReportGrid.SetCellValue("True", "3", "27", false);
                            tbReportGrid.DataSource[27].L30 = "1";
                        }
                        // Runs only when the integer value of YearSaveStatus is below 3.
                        if ((int)YearSaveStatus < 3)
                        {
                            // This key carries a trailing space, so it matches only a grid whose
                            // ITEMNANE is exactly "A000000 ", not the "A000000" grid used above.
                            if (dicReport.ContainsKey("A000000 "))
                            {
                                ReportDataGrid<SB_MBBEntity> BaseInfoTable = dicReport["A000000 "];
                                // Columns 3 and 4 of rows 35 and 36 are set as an opposing pair.
                                // Column 3 is checked only when column 2 of row 0 or row 2 is
                                // "True" and sfhyfzjg is "Y"; every other case checks column 4 and
                                // clears column 3.
                                if (BaseInfoTable.GetCellValue("2", "0", false) == "True" || BaseInfoTable.GetCellValue("2", "2", false) == "True")
                                {
                                    if (baseData.sfhyfzjg == "Y")
                                    {
                                        tbReportGrid.SetCellValue("True", "3", "35", false);
                                        tbReportGrid.SetCellValue("True", "3", "36", false);
                                        tbReportGrid.SetCellValue("False", "4", "35", false);
                                        tbReportGrid.SetCellValue("False", "4", "36", false);
                                    }
                                    else
                                    {
                                        tbReportGrid.SetCellValue("True", "4", "35", false);
                                        tbReportGrid.SetCellValue("True", "4", "36", false);
                                        tbReportGrid.SetCellValue("False", "3", "35", false);
                                        tbReportGrid.SetCellValue("False", "3", "36", false);
                                    }
                                }
                                else
                                {
                                    tbReportGrid.SetCellValue("True", "4", "35", false);
                                    tbReportGrid.SetCellValue("True", "4", "36", false);
                                    tbReportGrid.SetCellValue("False", "3", "35", false);
                                    tbReportGrid.SetCellValue("False", "3", "36", false);
                                }
                            }
                            if (dicReport.ContainsKey("A000000 "))
                            {
                                // The classification is computed from the whole report dictionary.
                                // When it fails, row 27 is unchecked only if its L3 is not already
                                // "True", with UnchcekA107040 raised around that single call.
                                if (IsXSXWCalculation.IsXWQYForTBBD(dicReport))
                                {
                                    tbReportGrid.SetCellValue("True", "3", "27", false);
                                }
                                else
                                {
                                    if (tbReportGrid.DataSource[27].L3 != "True")
                                    {
                                        UnchcekA107040 = true;
                                        tbReportGrid.SetCellValue("False", "3", "27", false);
                                        UnchcekA107040 = false;
                                    }
                                }
                            }
                        }
                        // Default selections are applied only while row 7's L3 is null, empty or
                        // whitespace. Rows 2, 4 and 7 are checked first, and the industry-code
                        // rules below may then swap some of them.
                        if (dicReport.ContainsKey("A000000") && string.IsNullOrWhiteSpace(tbReportGrid.DataSource[7].L3))
                        {
                            ReportDataGrid<SB_MBBEntity> BaseInfoTable = dicReport["A000000"];
                            tbReportGrid.SetCellValue("True", "3", "2", false);
                            tbReportGrid.SetCellValue("True", "3", "4", false);
                            tbReportGrid.SetCellValue("True", "3", "7", false);

                            if (!string.IsNullOrEmpty(BaseInfoTable.DataSource[2].L4))
                            {
                                // Reads the code in row 2 of the base table. A first three
                                // characters (from Common.strGetSubstring) of "661" or "662", or
                                // an exact match with one of the five listed codes, checks rows 3,
                                // 5 and 7. Rows 2 and 4 are unticked through their CheckBox
                                // controls rather than through SetCellValue.
                                if (Common.strGetSubstring(BaseInfoTable.DataSource[2].L4, 0, 3) == "661" || Common.strGetSubstring(BaseInfoTable.DataSource[2].L4, 0, 3) == "662"
                                || BaseInfoTable.DataSource[2].L4 == "6711" || BaseInfoTable.DataSource[2].L4 == "6712" || BaseInfoTable.DataSource[2].L4 == "6811"
                                || BaseInfoTable.DataSource[2].L4 == "6812" || BaseInfoTable.DataSource[2].L4 == "6820")
                                {
                                    tbReportGrid.SetCellValue("True", "3", "3", false);
                                    tbReportGrid.SetCellValue("True", "3", "5", false);
                                    tbReportGrid.SetCellValue("True", "3", "7", false);
                                    tbReportGrid.GetCheckBox("3", "2").IsChecked = false;
                                    tbReportGrid.GetCheckBox("3", "4").IsChecked = false;
                                }
                                else if (Common.strGetSubstring(BaseInfoTable.DataSource[2].L4, 0, 2) == "66" || Common.strGetSubstring(BaseInfoTable.DataSource[2].L4, 0, 2) == "67"
                                 || Common.strGetSubstring(BaseInfoTable.DataSource[2].L4, 0, 2) == "68" || Common.strGetSubstring(BaseInfoTable.DataSource[2].L4, 0, 2) == "69")
                                {
                                    if (!string.IsNullOrEmpty(BaseInfoTable.DataSource[3].L4))
                                    {
                                        if (BaseInfoTable.DataSource[3].L4.Contains("120") || BaseInfoTable.DataSource[3].L4.Contains("130")
                                        || BaseInfoTable.DataSource[3].L4.Contains("140") || BaseInfoTable.DataSource[3].L4.Contains("150"))
                                        {
                                            tbReportGrid.SetCellValue("True", "3", "3", false);
                                            tbReportGrid.SetCellValue("True", "3", "5", false);
                                            tbReportGrid.SetCellValue("True", "3", "7", false);
                                            tbReportGrid.GetCheckBox("3", "2").IsChecked = false;
                                            tbReportGrid.GetCheckBox("3", "4").IsChecked = false;
                                        }
                                    }
                                }
                                // Runs for any code outside the first list, including the 66-to-69
                                // group just handled, as long as row 3's L4 is not null.
                                if (Common.strGetSubstring(BaseInfoTable.DataSource[2].L4, 0, 3) != "661" &&
                                            Common.strGetSubstring(BaseInfoTable.DataSource[2].L4, 0, 3) != "662" &&
                                            BaseInfoTable.DataSource[2].L4 != "6711" && BaseInfoTable.DataSource[2].L4 != "6712" &&
                                            BaseInfoTable.DataSource[2].L4 != "6811" && BaseInfoTable.DataSource[2].L4 != "6812" &&
                                            BaseInfoTable.DataSource[2].L4 != "6820" && BaseInfoTable.DataSource[3].L4 != null)
                                {
                                    // Because && binds tighter than ||, the "500" exclusion
                                    // applies only to the "460" test. Any of 410 to 450 matches
                                    // even when "500" is also present. A match checks row 6 and
                                    // unticks rows 2 to 5.
                                    if (BaseInfoTable.DataSource[3].L4.Contains("410") || BaseInfoTable.DataSource[3].L4.Contains("420")
                                    || BaseInfoTable.DataSource[3].L4.Contains("430") || BaseInfoTable.DataSource[3].L4.Contains("440")
                                    || BaseInfoTable.DataSource[3].L4.Contains("450") || (BaseInfoTable.DataSource[3].L4.Contains("460")) && !BaseInfoTable.DataSource[3].L4.Contains("500"))
                                    {
                                        tbReportGrid.SetCellValue("True", "3", "6", false);
                                        tbReportGrid.GetCheckBox("3", "2").IsChecked = false;
                                        tbReportGrid.GetCheckBox("3", "4").IsChecked = false;
                                        tbReportGrid.GetCheckBox("3", "3").IsChecked = false;
                                        tbReportGrid.GetCheckBox("3", "5").IsChecked = false;
                                    }
                                }
                            }
                        }
                        //赋值行为 是否配置公式 勾选特殊通用计算项
                        if (dicReport.ContainsKey("企业所得税年度纳税申报表填报表单"))
                        {
                            // Runs after every rule above, so each row's L30 ends as "1" or "0" to
                            // mirror whether its L3 is "True". This overwrites the L30 values set
                            // earlier for rows 27, 35 and 36.
                            ReportDataGrid<SB_MBBEntity> tbb = dicReport["企业所得税年度纳税申报表填报表单"];
                            for (int index = 0; index < tbb.DataSource.Count(); index++)
                            {
                                if (tbb.DataSource[index].L3 == "True")
                                {
                                    tbb.DataSource[index].L30 = "1";
                                }
                                else
                                {
                                    tbb.DataSource[index].L30 = "0";
                                }
                            }
                            // The enterprise's own industry code is used here, not the base
                            // table's. A first-two-character prefix of 66 to 69 sets L31 to "1" on
                            // row 20; it is never reset to anything else here.
                            if (Common.strGetSubstring(App.SelectedQYXX.HYLXBM, 0, 2) == "66" || Common.strGetSubstring(App.SelectedQYXX.HYLXBM, 0, 2) == "67"
                                || Common.strGetSubstring(App.SelectedQYXX.HYLXBM, 0, 2) == "68" || Common.strGetSubstring(App.SelectedQYXX.HYLXBM, 0, 2) == "69")
                            {
                                tbb.DataSource[20].L31 = "1";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 初始化企业年度纳税申报表头数据
        /// </summary>
        /// <param name="dicReports"></param>
        public static void InitData(Dictionary<string, Dictionary<object, object>> dicReports)
        {
            // A null or empty dictionary is a no-op. Each grid is matched by its template's ZJ,
            // and templates that match none of the three identifiers are left unchanged.
            try
            {
                if (dicReports != null && dicReports.Count > 0)
                {
                    foreach (KeyValuePair<string, Dictionary<object, object>> item in dicReports)
                    {
                        foreach (KeyValuePair<object, object> item1 in item.Value)
                        {
                            SB_BBMBEntity bBMBEntity = item1.Key as SB_BBMBEntity;
                            ReportDataGrid<SB_MBBEntity> dtItems = item1.Value as ReportDataGrid<SB_MBBEntity>;
                            switch (bBMBEntity.ZJ)
                            {
                                // Each of these three header templates puts the enterprise name
                                // (QYMC) and tax number (QYSH) into different columns of row 0.
                                case "f36aef4006b14c1abc009694c5433216":
                                    dtItems.DataSource[0].L4 = App.SelectedQYXX.QYMC;
                                    dtItems.DataSource[0].L2 = App.SelectedQYXX.QYSH;
                                    // Writes the four-digit year before the server's current time,
                                    // so the header shows the previous year.
                                    dtItems.DataSource[0].L6 = Common.GetServerDataTime().AddYears(-1).ToString("yyyy");
                                    break;
                                case "3df292af33e14feda653f5884b2e4b14":
                                    dtItems.DataSource[0].L3 = App.SelectedQYXX.QYMC;
                                    dtItems.DataSource[0].L5 = App.SelectedQYXX.QYSH;
                                    break;
                                case "a5eaa655977c480c8b10fc89bbb56ab6":
                                    dtItems.DataSource[0].L2 = App.SelectedQYXX.QYMC;
                                    dtItems.DataSource[0].L4 = App.SelectedQYXX.QYSH;
                                    break;
                                default:
                                    break;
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

        /// <summary>
        /// 添加计算赋值公式
        /// </summary>
        /// <param name="GNZJ"></param>
        /// <param name="dicReports"></param>
        public static void ReportSetCellValueFormual(string GNZJ, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            // Only this one GNZJ registers a calculation through
            // CellValueChangeClass.CellValueChange; every other value does nothing.
            switch (GNZJ)
            {
                case "S51e78837f0f74ca5a8c5acdedc667d7":
                    CellValueChangeClass.CellValueChange("", GNZJ, dicReports, "0", "4", "Sc354671cf0745828ca02277029f44bb", "");
                    break;
            }
        }

        /// <summary>
        /// 当报表布局加载完成事件 FG A108000 四张表处理
        /// 隐藏增加删除按钮
        /// 进行增加缴费工资比例合计 职工教育经费
        /// </summary>
        /// <param name="dicReports"></param>
        public static void ReportChioseFGA108000(Dictionary<string, Dictionary<object, object>> dicReports)
        {
            try
            {
                // Everything is skipped when no grid is named "A108000_1". When it exists, its add
                // and delete buttons are hidden before the A108000 formulas are attached across
                // the whole dictionary.
                ReportDataGrid<SB_MBBEntity> reportTable = FindReport(dicReports, "A108000_1");
                if (reportTable != null)
                {
                    reportTable.SetAddButtonIsVisible(false);
                    reportTable.SetDeleteButtonIsVisible(false);
                    CellValueChangeClass.FormulaA108000FG(dicReports);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 查询历年报表选择
        /// </summary>
        /// <param name="TBBD"></param>
        /// <returns></returns>
        public static List<string> FindChoiceReportName(ReportDataGrid<SB_MBBEntity> TBBD)
        {
            // Returns an empty list when nothing is checked.
            try
            {
                List<string> listReports = new List<string>();
                // The last two rows are never examined. With fewer than three rows the loop does
                // not run at all.
                for (int datarowNum = 0; datarowNum < TBBD.DataSource.Count - 2; datarowNum++)
                {
                    string cbstatus = TBBD.GetCellValue("3", datarowNum.ToString(), false);
                    if (cbstatus == "True")
                    {
                        //tab
                        string strReportID = TBBD.GetCellValue("1", datarowNum.ToString(), false);
                        //报表编号
                        string strPzzlbh = TBBD.GetCellValue("2", datarowNum.ToString(), false);

                        // Column 1 is preferred unless it is empty or "0"; otherwise column 2 is
                        // used, and rows where both are empty are skipped. Example: a checked row
                        // with column 1 "0" and column 2 "X" adds "X". The list keeps row order
                        // and any duplicates.
                        if (!string.IsNullOrEmpty(strReportID) && strReportID != "0")
                        {
                            listReports.Add(strReportID);
                            continue;
                        }
                        if (!string.IsNullOrEmpty(strPzzlbh))
                        {
                            listReports.Add(strPzzlbh);
                            continue;
                        }
                    }
                }
                return listReports;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 查找报表
        /// </summary>
        /// <param name="dicReports"></param>
        /// <param name="strReportName"></param>
        /// <returns></returns>
        public static ReportDataGrid<SB_MBBEntity> FindReport(Dictionary<string, Dictionary<object, object>> dicReports, string strReportName = "企业所得税年度纳税申报表填报表单")
        {
            try
            {
                // Rebuilds the same first-name-wins lookup as ReportChioseIsReadByA000000 on every
                // call, so each lookup costs a full pass over all templates.
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReport = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                foreach (KeyValuePair<string, Dictionary<object, object>> item in dicReports)
                {
                    foreach (KeyValuePair<object, object> item1 in item.Value)
                    {
                        SB_BBMBEntity BBMBEntity = item1.Key as SB_BBMBEntity;
                        if (!dicReport.ContainsKey(BBMBEntity.ITEMNANE))
                        {
                            ReportDataGrid<SB_MBBEntity> dtItems = item1.Value as ReportDataGrid<SB_MBBEntity>;
                            dicReport.Add(BBMBEntity.ITEMNANE, dtItems);
                        }
                    }
                }
                ReportDataGrid<SB_MBBEntity> tbReportGrid = null;
                // Returns null when no grid has the requested name. By default it looks for the
                // report-selection grid.
                if (dicReport.ContainsKey(strReportName))
                {
                    tbReportGrid = dicReport[strReportName];
                }
                return tbReportGrid;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 当报表布局加载完成时，将企业选择年报的情况反应到各tab页进行只读处理
        /// </summary>
        /// <param name="TBBD"></param>
        public static void ReportIsReadForYearReport(ReportDataGrid<SB_MBBEntity> TBBD, bool IsRead = true)
        {
            try
            {
                // IsRead true locks columns 3 and 4 and colours them light grey; false makes them
                // editable and white again.
                if (TBBD == null) { return; }
                Color color;
                if (IsRead)
                {
                    color = Colors.LightGray;
                }
                else
                {
                    color = Colors.White;
                }
                for (int datarowNum = 0; datarowNum < TBBD.DataSource.Count; datarowNum++)
                {
                    string strTab = TBBD.GetCellValue("1", datarowNum.ToString(), false, false);
                    // Only the list entries are trimmed, not strTab. Rows whose column-1 value
                    // matches an entry are left untouched and all other rows are changed. When
                    // strTab is null and nothing matches, Find also returns null, the two are
                    // equal, and the row is left as it is.
                    string rtnTab = listWorkRead.Find(o => o.Trim() == strTab);
                    if (strTab != rtnTab)
                    {
                        TBBD.SetCellIsReadOnly("3", datarowNum.ToString(), IsRead);
                        TBBD.SetCellIsReadOnly("4", datarowNum.ToString(), IsRead);
                        TBBD.SetCellBackground("1", datarowNum.ToString(), color);
                        TBBD.SetCellBackground("2", datarowNum.ToString(), color);
                        TBBD.SetCellBackground("3", datarowNum.ToString(), color);
                        TBBD.SetCellBackground("4", datarowNum.ToString(), color);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 当报表布局加载完成事件，如果为报表选择填报情况，那么首先将选择表格区域置为只读
        /// </summary>
        /// <param name="ReportChoiceTable"></param>
        public static void ReportChoiceIsReadOnly(ReportDataGrid<SB_MBBEntity> ReportChoiceTable)
        {
            try
            {
                // Only rows 0 and 1 are affected, or fewer if the grid has fewer rows. Cell values
                // and tooltips stay as they are.
                if (ReportChoiceTable == null) { return; }
                for (int datarowNum = 0; datarowNum < ReportChoiceTable.DataSource.Count; datarowNum++)
                {
                    if (datarowNum < 2)
                    {
                        //设置表格区域暂时
                        ReportChoiceTable.SetCellIsReadOnly("3", datarowNum.ToString(), true);
                        ReportChoiceTable.SetCellIsReadOnly("4", datarowNum.ToString(), true);
                        ReportChoiceTable.SetCellBackground("1", datarowNum.ToString(), Colors.LightGray);
                        ReportChoiceTable.SetCellBackground("2", datarowNum.ToString(), Colors.LightGray);
                        ReportChoiceTable.SetCellBackground("3", datarowNum.ToString(), Colors.LightGray);
                        ReportChoiceTable.SetCellBackground("4", datarowNum.ToString(), Colors.LightGray);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 当报表布局加载完成事件，如果为报表选择填报情况，那么首先将选择表格区域置为只读，并对指定行进行选中和不选中
        /// </summary>
        /// <param name="ReportChoiceTable"></param>
        /// <param name="row">报表行</param>
        /// <param name="IsReadOnly">只读</param>
        /// <param name="tooltip">提示</param>
        public static void ReportChoiceIsReadOnlyAndIsCheckedOrNotChecked(ReportDataGrid<SB_MBBEntity> ReportChoiceTable, int row, bool IsReadOnly, string tooltip = null)
        {
            try
            {
                // IsReadOnly does two jobs: true both checks column 3 and locks the row, and false
                // both unchecks it and unlocks it. A caller that wants a locked, unchecked row
                // must set "False" afterwards.
                if (IsReadOnly)
                {
                    //设置表格区域只读
                    ReportChoiceTable.SetCellValue("True", "3", row.ToString(), false);
                    ReportChoiceTable.SetCellIsReadOnly("3", row.ToString(), true);
                    ReportChoiceTable.SetCellIsReadOnly("4", row.ToString(), true);
                    ReportChoiceTable.SetCellBackground("1", row.ToString(), Colors.LightGray);
                    ReportChoiceTable.SetCellBackground("2", row.ToString(), Colors.LightGray);
                    ReportChoiceTable.SetCellBackground("3", row.ToString(), Colors.LightGray);
                    ReportChoiceTable.SetCellBackground("4", row.ToString(), Colors.LightGray);
                    // A tooltip is only ever added here. The unlock branch leaves an earlier
                    // tooltip in place.
                    if (tooltip != null)
                    {
                        ReportChoiceTable.SetCellTooltip("1", row.ToString(), tooltip);
                        ReportChoiceTable.SetCellTooltip("2", row.ToString(), tooltip);
                        ReportChoiceTable.SetCellTooltip("3", row.ToString(), tooltip);
                        ReportChoiceTable.SetCellTooltip("4", row.ToString(), tooltip);
                    }
                }
                else
                {
                    ReportChoiceTable.SetCellValue("False", "3", row.ToString(), false);
                    ReportChoiceTable.SetCellIsReadOnly("3", row.ToString(), false);
                    ReportChoiceTable.SetCellIsReadOnly("4", row.ToString(), false);
                    ReportChoiceTable.SetCellBackground("1", row.ToString(), Colors.White);
                    ReportChoiceTable.SetCellBackground("2", row.ToString(), Colors.White);
                    ReportChoiceTable.SetCellBackground("3", row.ToString(), Colors.White);
                    ReportChoiceTable.SetCellBackground("4", row.ToString(), Colors.White);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// string转double
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private static double StrToDoubleTableValue(string strValue)
        {
            double rValue = 0;
            try
            {
                // Null, "*", "——" and the empty string all give 0.
                if (strValue != null && !strValue.Equals("*") && !strValue.Equals("——"))
                {
                    // Commas are stripped first, and a value containing "%" is divided by 100
                    // after all percent signs are removed. Example: "1,234.5%" becomes 1234.5 /
                    // 100 = 12.345. Any other non-numeric text makes double.Parse throw, and
                    // parsing follows the current culture.
                    if (!string.IsNullOrEmpty(strValue) && strValue.IndexOf("%") != -1)
                        rValue = double.Parse(strValue.Replace(",", "").Replace("%", "")) / 100;
                    else if (!string.IsNullOrEmpty(strValue))
                        rValue = double.Parse(strValue.Replace(",", ""));
                }
                return rValue;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 报表头部如果为历年企业所得税申报表填报控件类型为按钮添加
        /// </summary>
        /// <param name="GNZJ"></param>
        /// <returns></returns>
        public static bool ReportHeadButton(string GNZJ)
        {
            try
            {
                // Returns true only for this one GNZJ; every other value gives false.
                switch (GNZJ)
                {
                    //历年企业所得税申报表填报按钮
                    case "Sa015f71cf6254963986cd070c75c759":
                        return true;
                    default:
                        break;
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 报表头部如果为历年企业所得税申报表选择类型为下拉框添加
        /// </summary>
        /// <param name="GNZJ"></param>
        /// <returns></returns>
        public static bool ReportHeadCombox(string GNZJ)
        {
            try
            {
                // Returns true only for this one GNZJ, and ReportHeadComboxValue fills the list
                // for the same value.
                switch (GNZJ)
                {
                    //历年企业所得税申报表选择
                    case "S0a9d80e06c4c410eb204ebb80683a06":
                        return true;
                    default:
                        break;
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 报表头部类型为下拉框，对下拉框进行赋值
        /// </summary>
        /// <param name="GNZJ"></param>
        /// <param name="cb"></param>
        public static void ReportHeadComboxValue(string GNZJ, System.Windows.Controls.ComboBox cb)
        {
            try
            {
                // For any other GNZJ this dictionary stays empty and an empty source is still
                // bound to the combo box.
                Dictionary<string, string> SbrqDic = new Dictionary<string, string>();
                switch (GNZJ)
                {
                    //历年企业所得税申报表选择
                    case "S0a9d80e06c4c410eb204ebb80683a06":
                        // Records are ordered by DSSBQXBM before de-duplication, so when several
                        // records share an NSQX_DM, the name from the first one in that order is
                        // kept.
                        List<EnterpriseReportStatusEntity> listEnterRepost = Common.DSYHSZJL.Values.OrderBy(p => p.DSSBQXBM).ToList();
                        foreach (var item in listEnterRepost)
                        {
                            if (!SbrqDic.ContainsKey(item.NSQX_DM))
                            {
                                SbrqDic.Add(item.NSQX_DM, item.NSQX_MC);
                            }
                        }
                        break;
                    default:
                        break;
                }
                // Each item shows the NSQX_MC name, and SelectedValue returns its NSQX_DM code.
                cb.ItemsSource = SbrqDic;
                cb.DisplayMemberPath = "Value";
                cb.SelectedValuePath = "Key";
                // SelectIndex is used as given and is not checked against the item count.
                if (SelectIndex == -1)
                {
                    cb.SelectedIndex = 0;
                }
                else
                {
                    cb.SelectedIndex = SelectIndex;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
