/*
 * Rebuilds and recalculates the rows of the A108000_1 report grid from the A108010, A108020 and
 * A108030 grids held in a shared report dictionary, and decides when that rebuild runs. The
 * two-argument DistinguishCountry shows a wait window and reads row 7 of A000000. From that row it
 * picks either the single-summary-row loader or A108000DistinguishCountryFor2019, then clears
 * IsLoadingA108000 and runs FormulaA108000FG, which writes the smaller of L10 and L11 into L12.
 * The report-name checks set the shared static IsLoadingA108000 flag. The checkbox helpers keep
 * per-group check states in the shared dicCheckBoxIsCheck dictionary. Each loader first deletes
 * the live A108000 rows, so earlier contents never survive a rebuild.
 */
using FabTab;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Mibeto.KJPT.Client.Server.MibetoService;

using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Commons {
    #region 单元格值改变
    public static partial class CellValueChangeClass {

        #region  A108000 2016界面（有分国（地区））
        /// <summary>
        /// A108000界面数据载入
        /// </summary>
        /// <param name="dicLondingReports"></param>
        /// <param name="ReportComboxData"></param>
        public static void A108000DistinguishCountry(
            Dictionary<string, Dictionary<object, object>> dicLondingReports,
            Dictionary<string, Dictionary<string, Dictionary<string, string>>> ReportComboxData) {
            //加载数据

            ReportDataGrid<SB_MBBEntity> A108000 = ReportInitClass.FindReport(dicLondingReports, "A108000_1");

            //防止不是A108000表单调用
            if (A108000 == null) {
                // Returning here leaves every grid untouched when the report set has no A108000_1
                // grid.
                return;
            }

            // Each source grid is optional: when it is missing, its list stays null and the whole
            // matching block below is skipped, including its Refresh call.
            ReportDataGrid<SB_MBBEntity> A108010 = ReportInitClass.FindReport(dicLondingReports, "A108010 ");
            List<SB_MBBEntity> listA108010 = null;
            if (A108010 != null) {
                // Rows in the Delete state are dropped, so only live rows are ever copied into
                // A108000.
                listA108010 = A108010.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
            }

            ReportDataGrid<SB_MBBEntity> A108020 = ReportInitClass.FindReport(dicLondingReports, "A108020 ");
            List<SB_MBBEntity> listA108020 = null;
            if (A108020 != null) {
                listA108020 = A108020.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
            }

            ReportDataGrid<SB_MBBEntity> A108030 = ReportInitClass.FindReport(dicLondingReports, "A108030 ");
            List<SB_MBBEntity> listA108030 = null;
            if (A108030 != null) {
                listA108030 = A108030.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
            }

            List<SB_MBBEntity> A108000List = A108000.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();

            //删除旧数据
            for (int i = A108000List.Count; i > 0; i--) {
                // Positions are deleted from Count-1 down to 0, for example 2, 1, 0 for three live
                // rows; the count is taken once, before any deletion starts.
                A108000.DeleteRow(i - 1);
            }

            //A108000视图数据
            List<SB_MBBEntity> listSource = new List<SB_MBBEntity>();
            // Counts the rows added across all three source loops.
            int RowIndex = 0;
            // A snapshot of the live rows ordered by ID; it is taken again after each source block
            // because AddRow changes DataSource.
            List<SB_MBBEntity> A108000List1 = A108000.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).OrderBy(o => o.ID).ToList();

            //录入界面数据
            if (listA108030 != null) {
                for (int i = 0; i < listA108030.Count; i++) {
                    // A source row with an empty or null L1 never produces an A108000 row.
                    if (!string.IsNullOrEmpty(listA108030[i].L1)) {
                        // A108030 rows are matched on L13 against the L13 of rows already taken.
                        // A108020 and A108010 rows below are matched on L1 instead.
                        SB_MBBEntity mbb = listSource.Find(p => p.L13 == listA108030[i].L13);

                        // Only the first A108030 row for each L13 value adds a row; for example,
                        // two rows both with L13 "X" yield a single A108000 row.
                        if (mbb == null) {

                            // The new row is then addressed as DataSource[Count-1], so the writes
                            // below rely on AddRow appending at the end.
                            A108000.AddRow();
                            // Combo-box data is applied again after each added row, and only when
                            // data exists under this grid's name.
                            if (ReportComboxData.ContainsKey(A108000.Name)) {
                                //搭载CBB
                                ReportInitClass.ReportCombox(ReportComboxData[A108000.Name], A108000);
                            }

                            string cCol1 = listA108030[i].L1;
                            string DBBH = listA108030[i].L13;

                            // The source L1 goes to L1 and the source L13 goes to L14 of the new
                            // row.
                            A108000.DataSource[A108000.DataSource.Count - 1].L1 = cCol1;
                            A108000.DataSource[A108000.DataSource.Count - 1].L14 = DBBH;

                            // The source row itself is kept, so the later L1 lookups also compare
                            // against A108030 rows; an A108020 or A108010 row whose L1 equals one
                            // of these adds nothing.
                            listSource.Add(listA108030[i]);
                            RowIndex++;
                        }
                    }
                }

                A108030.Refresh();
            }

            // Taken after the A108030 rows were appended, so the positional pass below sees them.
            A108000List1 = A108000.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).OrderBy(o => o.ID).ToList();

            if (listA108020 != null) {
                // This loop starts at 0, so every row of A108020 is looked at here; rows already
                // taken are skipped by the L1 match.
                for (int i = 0; i < listA108020.Count; i++) {
                    if (!string.IsNullOrEmpty(listA108020[i].L1)) {

                        // Matches against every row taken so far from any source, not only from
                        // A108020.
                        SB_MBBEntity mbb = listSource.Find(p => p.L1 == listA108020[i].L1);

                        if (mbb == null) {
                            A108000.AddRow();
                            if (ReportComboxData.ContainsKey(A108000.Name)) {
                                //搭载CBB
                                ReportInitClass.ReportCombox(ReportComboxData[A108000.Name], A108000);
                            }

                            // A new row from A108020 gets L1 and L4; L4 is overwritten by the
                            // positional pass below when a row exists at the same position.
                            A108000.DataSource[A108000.DataSource.Count - 1].L1 = listA108020[i].L1;
                            A108000.DataSource[A108000.DataSource.Count - 1].L4 = listA108020[i].L4;

                            listSource.Add(listA108020[i]);
                            RowIndex++;
                        }

                    }
                }

                // Rows are paired by position: A108020 row i sets L4 of the i-th live A108000 row,
                // by ID order, to its own L4 + L8. For example, "100" and "20.5" give "120.5".
                // Extra A108020 rows beyond the A108000 count are ignored.
                for (int i = 0; i < listA108020.Count; i++) {
                    if (A108000List1.Count - 1 >= i) {
                        A108000List1[i].L4 = (Convert.ToDouble(listA108020[i].L4) +
                            Convert.ToDouble(listA108020[i].L8)).ToString();

                    }
                }
                A108020.Refresh();
            }

            A108000List1 = A108000.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).OrderBy(o => o.ID).ToList();

            if (listA108010 != null) {
                // This also starts at 0; rows already taken are skipped by the L1 match.
                for (int i = 0; i < listA108010.Count; i++) {
                    if (!string.IsNullOrEmpty(listA108010[i].L1)) {

                        // Rows already taken from A108030 or A108020 with the same L1 are skipped.
                        SB_MBBEntity mbb = listSource.Find(p => p.L1 == listA108010[i].L1);
                        if (mbb == null) {
                            A108000.AddRow();
                            if (ReportComboxData.ContainsKey(A108000.Name)) {
                                //搭载CBB
                                ReportInitClass.ReportCombox(ReportComboxData[A108000.Name], A108000);
                            }
                            // A new row from A108010 gets L1 and L4, just like the A108020 loop.
                            A108000.DataSource[A108000.DataSource.Count - 1].L1 = listA108010[i].L1;
                            A108000.DataSource[A108000.DataSource.Count - 1].L4 = listA108010[i].L4;

                            listSource.Add(listA108010[i]);
                            RowIndex++;
                        }

                    }
                }


                // Refreshed so that rows added just above take part in the positional pass.
                A108000List1 = A108000.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).OrderBy(o => o.ID).ToList();

                // Another pass by position. A108010 row i with a non-empty L1 writes L14 to L2,
                // L18 to L3 and L13 to L10 of the i-th A108000 row. A row with an empty L1 still
                // uses up its index.
                for (int i = 0; i < listA108010.Count; i++) {
                    if (!string.IsNullOrEmpty(listA108010[i].L1)) {
                        if (A108000List1.Count - 1 >= i) {
                            A108000List1[i].L2 = listA108010[i].L14;
                            A108000List1[i].L3 = listA108010[i].L18;
                            A108000List1[i].L10 = listA108010[i].L13;
                        }

                    }
                }
                A108010.Refresh();
            }

            // This list is in DataSource order, not ID order, and index i is passed as the row
            // text to SetCellValue for columns "2", "3", "4", "10" and "14".
            List<SB_MBBEntity> A108000List1V = A108000.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
            if (A108000List1V != null && A108000List1V.Count > 0) {
                for (int i = 0; i < A108000List1V.Count; i++) {
                    A108000.SetCellValue(A108000List1V[i].L2, "2", i.ToString(), true, true);
                    A108000.SetCellValue(A108000List1V[i].L3, "3", i.ToString(), true, true);
                    A108000.SetCellValue(A108000List1V[i].L4, "4", i.ToString(), true, true);
                    A108000.SetCellValue(A108000List1V[i].L10, "10", i.ToString(), true, true);
                    A108000.SetCellValue(A108000List1V[i].L14, "14", i.ToString(), true, true);
                }
            }

            // Hiding add and delete leaves this rebuild as the only source of A108000 rows.
            A108000.SetAddButtonIsVisible(false);
            A108000.SetDeleteButtonIsVisible(false);
        }
        #endregion

        /// <summary>
        /// A108000界面数据载入
        /// </summary>
        /// <param name="dicLondingReports"></param>
        /// <param name="ReportComboxData"></param>
        public static void A108000NotDistinguishCountry(Dictionary<string, Dictionary<object, object>> dicLondingReports, Dictionary<string, Dictionary<string, Dictionary<string, string>>> ReportComboxData) {
            //加载数据

            ReportDataGrid<SB_MBBEntity> A108000 = ReportInitClass.FindReport(dicLondingReports, "A108000_1");

            //防止不是A108000表单调用
            if (A108000 == null) {
                return;
            }


            // Same clearing step as the per-row loader: every live row is deleted before the
            // single summary row is added.
            List<SB_MBBEntity> A108000List = A108000.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();

            //删除旧数据
            for (int i = A108000List.Count; i > 0; i--) {
                A108000.DeleteRow(i - 1);
            }

            string tenCol2 = "";
            string RelationName = "";
            string Agency = "";

            ReportDataGrid<SB_MBBEntity> A108010 = ReportInitClass.FindReport(dicLondingReports, "A108010 ");
            if (A108010 != null) {
                // Footer values of A108010 are read from row "0" of columns 13, 14 and 18; they
                // stay empty strings when that grid is missing.
                tenCol2 = A108010.GetFooterCellValue("13", "0", false);
                RelationName = A108010.GetFooterCellValue("14", "0", false);
                Agency = A108010.GetFooterCellValue("18", "0", false);
            }

            double nineTenCol4Total = 0;
            double nineOneCol8Total = 0;

            ReportDataGrid<SB_MBBEntity> A108020 = ReportInitClass.FindReport(dicLondingReports, "A108020");
            if (A108020 != null) {
                // Commas are stripped before parsing, so "1,234.50" becomes 1234.5; double.Parse
                // throws on an empty or non-numeric footer.
                nineTenCol4Total = double.Parse(A108020.GetFooterCellValue("4", "0", false).Replace(",", ""));
                nineOneCol8Total = double.Parse(A108020.GetFooterCellValue("8", "0", false).Replace(",", ""));
            }

            string tenNineCol1 = "";

            ReportDataGrid<SB_MBBEntity> A108030 = ReportInitClass.FindReport(dicLondingReports, "A108030 ");
            if (A108030 != null) {
                tenNineCol1 = A108030.GetFooterCellValue("13", "0", false);
            }



            //A108000
            A108000.AddRow();
            // Exactly one row is added, and every SetCellValue below targets row "0".
            A108000.Refresh();
            if (ReportComboxData.ContainsKey(A108000.Name)) {
                //搭载CBB
                ReportInitClass.ReportCombox(ReportComboxData[A108000.Name], A108000);
            }

            A108000.SetCellValue(RelationName, "2", "0", true, true);
            A108000.SetCellValue(Agency, "3", "0", true, true);
            // The two footer totals are summed and rounded to two places away from zero; for
            // example, 1234.5 + 0.125 = 1234.625 gives "1234.63".
            A108000.SetCellValue(Math.Round(nineTenCol4Total + nineOneCol8Total, 2, MidpointRounding.AwayFromZero).ToString(), "4", "0", true, true);
            A108000.SetCellValue(tenCol2, "10", "0", true, true);
            A108000.SetCellValue(tenNineCol1, "14", "0", true, true);
            A108000.SetAddButtonIsVisible(false);
            A108000.SetDeleteButtonIsVisible(false);
        }

        /// <summary>
        /// 保存时检测当前表单是否为A108000的指定表单
        /// </summary>
        /// <param name="reportName"></param>
        /// <returns></returns>
        public static bool A108000DistinguishCountryIsChange(string reportName) {
            // Only these four fixed report names return true and set IsLoadingA108000; any other
            // name returns false and leaves the flag as it was.
            if (reportName == "Sb4b035c872f46be801d2e9b9ea0a6d9"     //2016Part
              || reportName == "21730c0b2026433d9e95bc4300de74ca"    //2017Part
              || reportName == "S06dbc7260b04d2b90b3d9f0c5e0dcfb"    //2017企业
              || reportName == "S46164e95ab94bbba5da60e49d80895a")    //2017机关
            {
                //单元格数据改变
                IsLoadingA108000 = true;
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// 保存时检测当前表单是否为A108000的指定表单
        /// </summary>
        /// <param name="reportName"></param>
        /// <returns></returns>
        public static bool A108000DistinguishCountryIsChange(string reportName, string strCol) {
            // A change in column "8" of this one report skips the flag update; every other call
            // delegates for its side effect on IsLoadingA108000.
            if (strCol == "8" && reportName == "Sb0994246a1241bf827e3e0efcbb801a") {
                //不用更新A108000
            } else {
                A108000DistinguishCountryIsChange(reportName);
            }
            // The result of the delegated check is discarded, so this overload returns false in
            // every case.
            return false;
        }

        #region A108000的公式改变 V2019.3.18 补贴企稳扩岗的金额

        /// <summary>
        /// 确认是否选择分国 是否需要计算1.1的公式
        /// </summary>
        /// <param name="dicReports"></param>
        /// <returns></returns>
        public static bool IsA108000FG(Dictionary<string, Dictionary<object, object>> dicReports) {
            try {


                // Stays true when the A000000 grid is missing.
                bool boolReturn = true;//默认为分国计算

                ReportDataGrid<SB_MBBEntity> A000000 = ReportInitClass.FindReport(dicReports, "A000000");
                if (A000000 != null) {
                    // Row 7 must exist, so A000000 needs at least eight rows; otherwise the
                    // indexer throws and the catch rethrows it unchanged.
                    string data7L6 = A000000.DataSource[7].L6;//是否分国
                    string data7L4 = A000000.DataSource[7].L4;//是否计算1.1
                    // Decision order: L6 empty or "false" in any case gives true; otherwise L4
                    // empty or "false" gives false; otherwise true. For example, L6 "True" with L4
                    // "" returns false.
                    if (string.IsNullOrEmpty(data7L6) || data7L6.ToLower() == "false") {
                        return true;//不进行分国计算
                    }

                    if (string.IsNullOrEmpty(data7L4) || data7L4.ToLower() == "false") {
                        return false;//不进行财政补贴类型的计算
                    }
                }

                return boolReturn;

            } catch (Exception) {
                // The exception is rethrown as is, so callers see the original failure.
                throw;
            }
        }

        /// <summary>
        /// 确认是否选择分国 是否需要计算1.1的公式
        /// </summary>
        /// <param name="dicReports"></param>
        /// <returns></returns>
        public static bool IsA108000FG(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports) {
            try {


                bool boolReturn = true;//默认为分国计算

                ReportDataGrid<SB_MBBEntity> A000000 = null;
                // Same rules as the overload above, but the grid is taken from the dictionary by
                // its exact key instead of through FindReport.
                if (dicReports.ContainsKey("A000000")) {
                    A000000 = dicReports["A000000"];
                }
                if (A000000 != null) {
                    string data7L6 = A000000.DataSource[7].L6;//是否分国
                    string data7L4 = A000000.DataSource[7].L4;//是否计算1.1
                    if (string.IsNullOrEmpty(data7L6) || data7L6.ToLower() == "false") {
                        return true;//不进行分国计算
                    }

                    if (string.IsNullOrEmpty(data7L4) || data7L4.ToLower() == "false") {
                        return false;//不进行财政补贴类型的计算
                    }
                }

                return boolReturn;

            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// A108000的公式改变
        /// 如果不分国，也不多收取1.1。只有一行的时候更新总额到RY10，有多行的时候按照顺序更新值到RY10
        /// 如果不分国，选择1.1。所有人取 MIN(RY10,PJ9)
        /// 如果分国，选择1.1。取 MIN(RY10,PJ10) 因为是几行数据，所以PJ9，PJ10的值都是需要按照顺序进行获取
        /// </summary>
        public static void FormulaA108000FG(Dictionary<string, Dictionary<object, object>> dicReports) {
            try {
                // This flag decides whether every row or only the first row gets an L12 value.
                bool isFG = IsA108000FG(dicReports);//是否分国

                ReportDataGrid<SB_MBBEntity> A108000 = ReportInitClass.FindReport(dicReports, "A108000_1");
                if (A108000 != null) {
                    List<SB_MBBEntity> data108000List = A108000.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    // 补贴的合计数表单 联系部门-A108030
                    ReportDataGrid<SB_MBBEntity> A108030 = ReportInitClass.FindReport(dicReports, "A108030 ");
                    List<SB_MBBEntity> listA108030 = null;
                    if (A108030 != null) {
                        listA108030 = A108030.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    }
                    if (isFG) {
                        // The per-row pass runs only when A108030 exists and A108000 has at least
                        // as many live rows as A108030.
                        if (listA108030 != null && data108000List.Count >= listA108030.Count) {//考录多行之后多出来的没有数据，是不需要设置的
                            for (int i = 0; i < data108000List.Count; i++) {
                                string newL12Value = "";//新的L12值
                                // Blank L10 or L11 counts as "0.00", so a row with only L10 "500"
                                // gets L12 "0.00".
                                string data10L10 = string.IsNullOrEmpty(data108000List[i].L10) ? "0.00" : data108000List[i].L10;
                                string data10L11 = string.IsNullOrEmpty(data108000List[i].L11) ? "0.00" : data108000List[i].L11;
                                double A108000Lowest_RY10 = Convert.ToDouble(data10L10);//RY10
                                double temp_PJ10 = Convert.ToDouble(data10L11);
                                // L12 is the smaller of L10 and L11, formatted with two decimals
                                // and group separators; for example, L10 "500" and L11 "300.456"
                                // give "300.46".
                                newL12Value = A108000Lowest_RY10 > temp_PJ10 ? temp_PJ10.ToString("N2") : A108000Lowest_RY10.ToString("N2");
                                // Every pass writes its own row, so each row holds its own
                                // minimum.
                                data108000List[i].L12 = newL12Value;//按顺序赋值每一行的金额
                            }
                        }
                    }
                    //如果不进行分国，相比较国别数据的小值
                    else if (!isFG) {
                        string newL12Value = "";//新的L12值
                        // Only row 0 is updated; the L12 of any other row keeps its previous
                        // value.
                        if (A108000 != null && data108000List.Count > 0) {
                            string data10L10 = string.IsNullOrEmpty(data108000List[0].L10) ? "0.00" : data108000List[0].L10;
                            string data10L11 = string.IsNullOrEmpty(data108000List[0].L11) ? "0.00" : data108000List[0].L11;
                            double A108000Lowest_RY10 = Convert.ToDouble(data10L10);//RY10
                            double temp_PJ10 = Convert.ToDouble(data10L11);
                            newL12Value = A108000Lowest_RY10 > temp_PJ10 ? temp_PJ10.ToString("N2") : A108000Lowest_RY10.ToString("N2");
                            data108000List[0].L12 = newL12Value;//只赋值第一行的总金额
                        }
                    }
                    // This runs whenever A108000 exists, on both paths, even when no L12 value was
                    // written.
                    SetCellValueOfAddRow(A108000.Name, A108000);//因为给界面传值
                }
            } catch (Exception) {
                throw;
            }
        }

        #endregion

        #region 2019年的A108000

        /// <summary>
        /// 2019年A108000的核心方法
        /// </summary>
        /// <param name="ReportName"></param>
        /// <param name="Cols"></param>
        /// <param name="Ischeck"></param>
        /// <param name="dicLondingReports"></param>
        /// <param name="ReportComboxData"></param>
        /// <returns></returns>
        public static bool DistinguishCountry(string ReportName, string Cols, bool Ischeck, Dictionary<string, Dictionary<object, object>> dicLondingReports, Dictionary<string, Dictionary<string, Dictionary<string, string>>> ReportComboxData) {
            //社会保险费是历史遗留数据，就是A108010表单的选择框。
            //稳定岗位补贴是历史遗留数据，就是A108020表单的选择框。
            //根据OA283785号文件改为稳定岗位补贴根据A108030自动获取，并且根据是否分国来确认A108030的国别信息
            if (ReportName == "Sd31cadaa6e5487b96cb4c6567ce12be") {//A108030
                // Only changes on this one report trigger a rebuild; Cols and Ischeck do not
                // affect the outcome, and the method returns false in every case.
                DistinguishCountry(dicLondingReports, ReportComboxData);
            }
            return false;
        }

        public static bool DistinguishCountry(Dictionary<string, Dictionary<object, object>> dicLondingReports,
                                        Dictionary<string, Dictionary<string, Dictionary<string, string>>> ReportComboxData) {
            // The wait window is closed on each exit path: the early return, the normal end and
            // the catch.
            LoadlingWindow wnd = new LoadlingWindow("正在进行数据计算，请稍候……");
            try {
                wnd.Topmost = true;
                wnd.Show();

                //加载数据
                ReportDataGrid<SB_MBBEntity> A108000 = ReportInitClass.FindReport(dicLondingReports, "A108000_1");
                // If A000000 is absent, the access to row 7 below throws, and the catch clears the
                // flag, closes the window and rethrows.
                ReportDataGrid<SB_MBBEntity> A000000 = ReportInitClass.FindReport(dicLondingReports, "A000000");
                //防止不是A108000表单调用
                if (A108000 == null) {
                    IsLoadingA108000 = false;
                    wnd.Close();
                    return false;
                }
                bool boolIsFG = false;
                // The comparison is exact and case-sensitive, unlike IsA108000FG, so "true" in
                // lowercase leaves boolIsFG false.
                if (A000000.DataSource[7].L6 == "True") {
                    boolIsFG = true;//分国 进行计算
                }

                // A true flag leads to the single summary-row loader; a false flag leads to
                // A108000DistinguishCountryFor2019.
                if (boolIsFG) {//不分国
                    A108000NotDistinguishCountry(dicLondingReports, ReportComboxData);

                } else {//分国
                    A108000DistinguishCountryFor2019(dicLondingReports, ReportComboxData);
                }


                //解除定位标记
                IsLoadingA108000 = false;

                //重新计算
                FormulaA108000FG(dicLondingReports);//计算第10，11的公式

                wnd.Close();
                return false;
            } catch (Exception e) {
                IsLoadingA108000 = false;
                wnd.Close();
                // The flag and the window are reset before rethrowing, so a failed rebuild does
                // not leave loading marked as active.
                throw e;
            }
        }

        #region checkbox选中处理
        /// <summary>
        /// Stores the state under the key Row + "_" + Cols inside the entry for reportName,
        /// creating that entry on first use. For example, Row "3" and Cols "5" give the key "3_5".
        /// </summary>
        private static void CheckBoxIsCheck(bool Checked, string Row, string Cols, string reportName) {
            Dictionary<string, bool> dicColRow = new Dictionary<string, bool>();
            dicColRow.Add(Row + "_" + Cols, Checked);

            if (dicCheckBoxIsCheck.ContainsKey(reportName)) {
                if (dicCheckBoxIsCheck[reportName].ContainsKey(Row + "_" + Cols)) {
                    // An existing key is overwritten only when its stored state differs from the
                    // new one.
                    if (dicCheckBoxIsCheck[reportName][Row + "_" + Cols] != Checked) {
                        dicCheckBoxIsCheck[reportName][Row + "_" + Cols] = Checked;
                    }
                } else {
                    dicCheckBoxIsCheck[reportName].Add(Row + "_" + Cols, Checked);
                }
            } else {
                dicCheckBoxIsCheck.Add(reportName, dicColRow);
            }
        }

        /// <summary>
        /// 判断组中那些check是否被勾选
        /// </summary>
        /// <param name="Checked"></param>
        /// <param name="Row"></param>
        /// <param name="Cols"></param>
        /// <param name="GroupName"></param>
        /// <param name="CheckName"></param>
        /// <returns></returns>
        private static bool CheckBoxGroup(bool Checked, string Row, string Cols, string GroupName, string CheckName) {
            //组为空时，跳出
            if (string.IsNullOrWhiteSpace(GroupName)) {
                // With no group name, nothing is recorded and the result is false.
                return false;
            }

            // The group name is suffixed with App.SelectedQYXX.QYBZZD_1, so check states for
            // different values of that field are kept apart.
            GroupName += App.SelectedQYXX.QYBZZD_1;
            CheckBoxIsCheck(Checked, Row, Cols, GroupName);

            Dictionary<string, bool> dicCheckkBoxs = new Dictionary<string, bool>();

            //Unchecked
            if (CheckName == "Unchecked") {
                // The group entry always exists here because CheckBoxIsCheck has just created or
                // updated it; the state just recorded is included in the lookup.
                dicCheckkBoxs = dicCheckBoxIsCheck[GroupName].Where(p => p.Value == true)
                                  .ToDictionary(p => p.Key, p => p.Value);
            }

            // For "Unchecked", the result is false while any box in the group is still checked.
            // Every other case returns true, for example "Unchecked" after the last checked box is
            // cleared.
            if (CheckName == "Unchecked" && dicCheckkBoxs != null && dicCheckkBoxs.Count > 0) {
                return false;
            }

            return true;
        }
        #endregion

        #endregion 2019年的A108000
    }
    #endregion
}
