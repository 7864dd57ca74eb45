/*
 * Helpers for a static partial class that work on the loaded report grids, which are held as a
 * dictionary of dictionaries and looked up by name through ReportInitClass. A107040ClearValue
 * writes "0.00" into fixed cells of a grid when another named grid is not loaded.
 * StrToDoubleTableValue turns table text into a double. NoUnChecked maps a report name, plus
 * sometimes the header row and column, to a group identifier and hands the decision to
 * CheckBoxGroup. A108000DistinguishCountryFor2019 empties one grid and refills it by merging rows
 * from three source grids matched on column L1. All cell writes go through SetCellValue(value,
 * column, row, true, true) with column and row passed as strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Mibeto.KJPT.Client.Server.MibetoService;
using Microsoft.Practices.Prism.ViewModel;
using System.Xml.Linq;
using System.Collections;
using System.Windows.Input;
using DateTimeUtil = System.DateTime;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class CellValueChangeClass
    {
        #region 【固定报表单元格写死值】

        /// <summary>
        /// Has three independent blocks. Each looks up one grid, and only when that grid is not
        /// loaded does it look up a second grid and write "0.00" into hard-coded cells there. If
        /// both grids in a block are missing, the block does nothing.
        /// </summary>
        public static void A107040ClearValue(Dictionary<string, Dictionary<object, object>> dicReports)
        {
            try
            {
                ReportDataGrid<SB_MBBEntity> reportDataGrid = ReportInitClass.ReportDataGridByReportName(dicReports, "Sc0b8c0d2eae44a4a00fdceb87829d15");
                if (reportDataGrid == null)
                {
                    ReportDataGrid<SB_MBBEntity> reportDataGrid_1_9 = ReportInitClass.ReportDataGridByReportName(dicReports, "S7e0931b35ab426191cb55faa2fd25e1");
                    if (reportDataGrid_1_9 != null)
                    {
                        // Runs i from 5 to 15 inclusive, so 11 cells of column 7 are set before
                        // rows 26 and 25 are handled separately.
                        for (int i = 5; i < 16; i++)
                        {
                            reportDataGrid_1_9.SetCellValue("0.00", "7", i.ToString(), true, true);
                        }
                        reportDataGrid_1_9.SetCellValue("0.00", "7", "26", true, true);
                        reportDataGrid_1_9.SetCellValue("0.00", "7", "25", true, true);
                    }
                }

                ReportDataGrid<SB_MBBEntity> reportDataGrid_2_8 = ReportInitClass.ReportDataGridByReportName(dicReports, "Sdd0ff768d534287bf7e533524762be2");
                if (reportDataGrid_2_8 == null)
                {
                    // Uses the same fallback name as the first block. When both primary grids are
                    // missing, that one grid gets both sets of writes: column 7 rows 5–15 and
                    // 25–26 from the first block, and rows 1–2 from this one.
                    ReportDataGrid<SB_MBBEntity> reportDataGrid_2_9 = ReportInitClass.ReportDataGridByReportName(dicReports, "S7e0931b35ab426191cb55faa2fd25e1");
                    if (reportDataGrid_2_9 != null)
                    {
                        reportDataGrid_2_9.SetCellValue("0.00", "7", "1", true, true);
                        reportDataGrid_2_9.SetCellValue("0.00", "7", "2", true, true);
                    }
                }

                ReportDataGrid<SB_MBBEntity> reportDataGrid_3_8 = ReportInitClass.ReportDataGridByReportName(dicReports, "S9860b7596dc408f8e8f8180b8c1f6ef");
                if (reportDataGrid_3_8 == null)
                {
                    ReportDataGrid<SB_MBBEntity> reportDataGrid_3_9 = ReportInitClass.ReportDataGridByReportName(dicReports, "Scf9c2dc06584ac090d03c4ec18819ec");
                    if (reportDataGrid_3_9 != null)
                    {
                        reportDataGrid_3_9.SetCellValue("0.00", "3", "25", true, true);
                        reportDataGrid_3_9.SetCellValue("0.00", "3", "26", true, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookups or cell writes is passed back to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// Returns 0 for null, empty and the placeholder markers. Otherwise it strips thousands
        /// separators and parses the text. A trailing percent sign divides by 100, so "1,250%"
        /// becomes "1250" and then 12.5, and "3.5" stays 3.5. Text that double.Parse rejects
        /// throws, and the exception is rethrown.
        /// </summary>
        private static double StrToDoubleTableValue(string strValue)
        {
            try
            {
                double rtn_dSum = 0;
                // The three markers are compared exactly, so a marker with extra spaces around it
                // goes on to double.Parse.
                if (strValue != "*" && strValue != "——" && strValue != "-")
                {
                    // The IndexOf check finds a percent sign anywhere in the text, and Replace
                    // removes all of them before parsing.
                    if (!string.IsNullOrEmpty(strValue) && strValue.IndexOf("%") != -1)
                    {
                        rtn_dSum = double.Parse(strValue.Replace(",", "").Replace("%", "")) / 100;
                    }
                    else if (!string.IsNullOrEmpty(strValue))
                    {
                        rtn_dSum = double.Parse(strValue.Replace(",", ""));
                    }
                }

                return rtn_dSum;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion 【固定报表单元格写死值】


        #region 【个性化多选框选中表头数据验证】

        /// <summary>
        ///  个性化多选框选中表头数据验证
        /// </summary>
        /// <param name="Checked"></param>       
        /// <param name="Row"></param>
        /// <param name="Cols"></param>
        /// <param name="reportName"></param>
        /// <param name="CheckName"></param>
        /// <param name="dicReports"></param>
        public static bool NoUnChecked(bool Checked, string Row, string Cols, string reportName, string CheckName,Dictionary<string, Dictionary<object, object>> dicReports)
        {

            // Builds a map from each template key's ITEMNANE to its grid across all report groups,
            // and keeps the first grid when a name repeats. Every inner key must be an
            // SB_BBMBEntity: otherwise the as cast yields null and reading ITEMNANE throws.
            System.Collections.Generic.Dictionary<string, ReportDataGrid<SB_MBBEntity>> dics = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
            foreach (KeyValuePair<string, Dictionary<object, object>> keyvaluePair in dicReports)
            {
                foreach (var keyValue in keyvaluePair.Value)
                {
                    SB_BBMBEntity sb_bbmb = keyValue.Key as SB_BBMBEntity;
                    ReportDataGrid<SB_MBBEntity> data = keyValue.Value as ReportDataGrid<SB_MBBEntity>;
                    if (!dics.ContainsKey(sb_bbmb.ITEMNANE))                    
                        dics.Add(sb_bbmb.ITEMNANE, data);
                    
                }

            }

            string ReportID = "";
            // Each case picks ReportID from the report name and, for some reports, from the
            // clicked header row and column. It then returns CheckBoxGroup's result with the other
            // arguments unchanged. When no branch in a case matches, ReportID stays "" and is
            // still passed on.
            switch (reportName)
            {
                case "Sac94f27dc1d42cea95b725010b8d429":

                    ReportID = "Sac94f27dc1d42cea95b725010b8d327";
                    return CheckBoxGroup(Checked, Row, Cols, ReportID, CheckName);

                case "S0d43d50a001483fae83c0d5756dff4d":

                    ReportID = "Sac94f27dc1d42cea95b725010b8d328";
                    return CheckBoxGroup(Checked, Row, Cols, ReportID, CheckName);

                case "Sd31cadaa6e5487b96cb4c6567ce12be":
                    ReportID = "Sd31cadaa6e5487b96cb4c6567ce12be";
                    return CheckBoxGroup(Checked, Row, Cols, ReportID, CheckName);

                case "S9ac16a6350741399c39455854ec4a4e":

                    // Row and Cols are parsed as integers here, so non-numeric text throws
                    // FormatException. For example, Row "0" with Cols "3" picks the first ID and
                    // Cols "8" the second; Row "2" leaves ReportID empty.
                    if (int.Parse(Row) == 0)
                    {
                        if (int.Parse(Cols) < 7)
                            ReportID = "Sac94f27dc1d42cea95b725010b8d329";
                        else
                            ReportID = "Sac94f27dc1d42cea95b725010b8d330";
                    }
                    if (int.Parse(Row) == 1)
                    {
                        if (int.Parse(Cols) < 6)
                            ReportID = "Sac94f27dc1d42cea95b725010b8d331";
                        else
                            ReportID = "Sac94f27dc1d42cea95b725010b8d332";
                    }
                    return CheckBoxGroup(Checked, Row, Cols, ReportID, CheckName);

                case "S5c0cfd05b4d426b87c187d9085351b2":
                    ReportID = "Sac94f27dc1d42cea95b725010b8d333";
                    return CheckBoxGroup(Checked, Row, Cols, ReportID, CheckName);

                case "S6248396fecd4e48a78ed398894a3ee9":

                    // Each of rows 0 to 3 gets its own ID, whatever the column. Any other row
                    // leaves ReportID empty.
                    if (int.Parse(Row) == 0)
                    {
                        ReportID = "Sac94f27dc1d42cea95b725010b8d334";
                    }
                    if (int.Parse(Row) == 1)
                    {
                        ReportID = "Sac94f27dc1d42cea95b725010b8d335";
                    }
                    if (int.Parse(Row) == 2)
                    {
                        ReportID = "Sac94f27dc1d42cea95b725010b8d336";
                    }
                    if (int.Parse(Row) == 3)
                    {
                        ReportID = "Sac94f27dc1d42cea95b725010b8d337";
                    }
                    return CheckBoxGroup(Checked, Row, Cols, ReportID, CheckName);

                case "S26e4f99a40c401cb88beda277e6817b":
                    // When ReportInitClass.UnchcekA107040 is set, the method returns false without
                    // calling CheckBoxGroup. Otherwise the ID is built from the row, so Row "2"
                    // gives the common prefix followed by "2yx".
                    if (!ReportInitClass.UnchcekA107040)
                    {
                        ReportID = "Sac94f27dc1d42cea95b725010b8d" + Row + "yx";
                        return CheckBoxGroup(Checked, Row, Cols, ReportID, CheckName);
                    }
                    return false;

                case "S1159fa7cbcf4056a96bad6630fdcbeb":
                    // Only columns "9" and "10" get an ID. The comparison is on the exact string,
                    // unlike the parsed comparisons used earlier.
                    if (Cols == "9" || Cols == "10")
                    {
                        ReportID = "Sd31cadJMFS5487b96cb4c6567ce12be";
                    }
                    return CheckBoxGroup(Checked, Row, Cols, ReportID, CheckName);

                case "S6d9bbc238f147089fe20ef3d78154c7":
                    ReportID = "Sac94f27dc1d42cea95b725010b854c7";
                    return CheckBoxGroup(Checked, Row, Cols, ReportID, CheckName);

                case "S7c2a3f018fa4efe97727281fdd68593":
                    // Only header row "0" with column "3" or "4" sets the ID; every other cell
                    // passes an empty ID.
                    if (Row == "0")
                    {
                        if (Cols == "3" || Cols == "4")
                            ReportID = "Sac94f27dc1d42cea95b725010b88593";
                    }
                    return CheckBoxGroup(Checked, Row, Cols, ReportID, CheckName);

                case "S4f858b98f4548fdb8da45d3b55191ae":
                    if (Row == "0")
                    {
                        if (Cols == "6" || Cols == "7")
                            ReportID = "Sac94f27dc1d42cea95b725010b88594";
                    }

                    return CheckBoxGroup(Checked, Row, Cols, ReportID, CheckName);

                case "S32dd3aa6b5648618dd8bf75791756b8":
                    if (Row == "0")
                    {
                        ReportID = "S32dd3aa6b5648618dd8bf75791756b8";
                    }
                    if (Row == "1")
                    {
                        ReportID = "S32dd3aa6b5648618dd8bf75791756A8";
                    }
                    return CheckBoxGroup(Checked, Row, Cols, ReportID, CheckName);

                case "Saf9d780304444eb917529dd1da00e0f":
                    // The four checks cover rows "0" and "1", each with column pair 2–3 or 5–6,
                    // and give four distinct IDs. Any other cell keeps the empty ID.
                    if (Row == "0")
                    {
                        if (Cols == "2" || Cols == "3")
                            ReportID = "Saf9d780304444eb917529dd1da00e0f";
                    }
                    if (Row == "0")
                    {
                        if (Cols == "5" || Cols == "6")
                            ReportID = "Saf9d780304444eb917529dd1da00e1f";
                    }
                    if (Row == "1")
                    {
                        if (Cols == "2" || Cols == "3")
                            ReportID = "Saf9d780304444eb917529dd1da00e2f";
                    }
                    if (Row == "1")
                    {
                        if (Cols == "5" || Cols == "6")
                            ReportID = "Saf9d780304444eb917529dd1da00e3f";
                    }

                    return CheckBoxGroup(Checked, Row, Cols, ReportID, CheckName);

                case "Sb086876168641689606ef48b0005c7e":
                    ReportID = "Sd31cadJMFS5487bhylx4c6567ce12be";
                    return CheckBoxGroup(Checked, Row, Cols, ReportID, CheckName);

                case "Sac84c5e502e4e62bc8df3349b277965":
                    // Only row "0" with column "2" or "8" sets the ID.
                    if (Row == "0")
                    {
                        if (Cols == "2" || Cols == "8")
                            ReportID = "Sd31cadJMFS5487bffxx4c6567ce12be";
                    }
                    return CheckBoxGroup(Checked, Row, Cols, ReportID, CheckName);

                case "b7877be3b3494f15b900343e88d03227":
                    // Row "3" has two column pairs with separate IDs (2–3 and 5–6), while row "5"
                    // uses only columns 2–3.
                    if (Row == "3")
                    {
                        if (Cols == "2" || Cols == "3")
                            ReportID = "S7877be3b3494f15b900343e88d03227";
                    }
                    if (Row == "3")
                    {
                        if (Cols == "5" || Cols == "6")
                            ReportID = "S7877be3b3494f15b900343e88d03237";
                    }
                    if (Row == "5")
                    {
                        if (Cols == "2" || Cols == "3")
                            ReportID = "S7877be3b3494f15b900343e88d03247";
                    }
                    return CheckBoxGroup(Checked, Row, Cols, ReportID, CheckName);

                case "S9b45e659e794d0b98155692abc11f35":
                // An empty report name shares this case. Only Row "X" with Cols "X" sets an ID.
                case "":
                    if (Row=="X"&&Cols=="X"||Row == "X"&&Cols=="X")
                    {
                        ReportID = "XXXXXXXXXX";
                    }
                    return CheckBoxGroup(Checked, Row, Cols, ReportID, CheckName);
                // Report names with no case return false, and CheckBoxGroup is not called.
                default:
                    return false;
            }
          
        }
        #endregion 【个性化多选框选中表头数据验证】

        #region 【执行国家映射】

        /// <summary>
        /// A108000-执行国家映射显示
        /// </summary>
        /// <param name="dicLondingReports"></param>
        /// <param name="ReportComboxData"></param>
        public static void A108000DistinguishCountryFor2019(Dictionary<string, Dictionary<object, object>> dicLondingReports, Dictionary<string, Dictionary<string, Dictionary<string, string>>> ReportComboxData)
        {
            // Nothing happens unless the target grid "A108000_1" is loaded.
            ReportDataGrid<SB_MBBEntity> rdg = ReportInitClass.FindReport(dicLondingReports, "A108000_1");
            if (rdg == null)
            {
                return;
            }
            ReportDataGrid<SB_MBBEntity> A108010表 = ReportInitClass.FindReport(dicLondingReports, "A108010 ");
            // If a source grid is not loaded, the null-conditional gives a null list, and the null
            // checks below skip that source.
            List<SB_MBBEntity> workScopes1 = A108010表?.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
            ReportDataGrid<SB_MBBEntity> A108020表 = ReportInitClass.FindReport(dicLondingReports, "A108020");
            List<SB_MBBEntity> workScopes2 = A108020表?.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
            ReportDataGrid<SB_MBBEntity> A108030表 = ReportInitClass.FindReport(dicLondingReports, "A108030 ");
            List<SB_MBBEntity> workScopes3 = A108030表?.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
            List<SB_MBBEntity> source = rdg?.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();

            // Deletes from the last index down to 0, so each removal leaves the indices still to
            // be deleted unchanged. With 3 live rows the calls are DeleteRow(2), DeleteRow(1),
            // DeleteRow(0).
            for (int i = source.Count; i > 0; i--)
            {
                rdg.DeleteRow(i - 1);
            }
            List<SB_MBBEntity> secondAngle = new List<SB_MBBEntity>();
            List<SB_MBBEntity> regCapUnpaid = new List<SB_MBBEntity>();
            List<SB_MBBEntity> alternative = new List<SB_MBBEntity>();
            // Only rows with a non-empty L1 take part in the merge, because L1 is the key used to
            // match rows from the three grids.
            if (workScopes3 != null)
                for (int i = 0; i < workScopes3.Count; i++)
                {
                    if (!(string.IsNullOrEmpty(workScopes3[i].L1)))
                    {
                        alternative.Add(workScopes3[i]);
                    }
                }
            if (workScopes2 != null)
                for (int i = 0; i < workScopes2.Count; i++)
                {
                    if (!(string.IsNullOrEmpty(workScopes2[i].L1)))
                    {
                        regCapUnpaid.Add(workScopes2[i]);
                    }
                }
            if (workScopes1 != null)
                for (int i = 0; i < workScopes1.Count; i++)
                {
                    if (!(string.IsNullOrEmpty(workScopes1[i].L1)))
                    {
                        secondAngle.Add(workScopes1[i]);
                    }
                }

                // Merged records start with the rows of the first source grid. Its L14, L18 and
                // L13 are copied into the L2, L3 and L10 slots that the target columns 2, 3 and 10
                // read.
                List<SB_MBBEntity> assetChangeCopy = new List<SB_MBBEntity>();
                foreach (SB_MBBEntity item in secondAngle)
                {
                    SB_MBBEntity sb = new SB_MBBEntity { L1 = item.L1, L2 = item.L14, L3 = item.L18, L10 = item.L13 };
                    assetChangeCopy.Add(sb);
                }

                // A second-grid row whose L1 already has a record updates that same list object
                // through First(). A row with a new L1 adds a new record. L4 is set to the sum of
                // the numeric values of the row's L4 and L8, so if those convert to 100 and 20 the
                // stored text is "120". A repeated L1 overwrites L4 rather than adding to it.
                foreach (SB_MBBEntity item in regCapUnpaid)
                {
                    SB_MBBEntity sb = new SB_MBBEntity();
                    IEnumerable<SB_MBBEntity> firstAngles = assetChangeCopy.Where(p=>p.L1==item.L1);
                    if ( firstAngles!=null && firstAngles.Count()>0 )
                    {
                        sb = firstAngles.First();
                        sb.L4 = (Common.ChangeCellqTONumericForCommon(item.L4) + Common.ChangeCellqTONumericForCommon(item.L8)).ToString();
                    }
                    else
                    {
                        sb.L1 = item.L1;
                        sb.L4 = (Common.ChangeCellqTONumericForCommon(item.L4) + Common.ChangeCellqTONumericForCommon(item.L8)).ToString();
                        assetChangeCopy.Add(sb);
                    }
                }
                // The third grid adds its L13 as L14 in the same way: it updates the record with
                // the same L1 or appends a new one.
                foreach (SB_MBBEntity item in alternative)
                {
                    SB_MBBEntity sb = new SB_MBBEntity();
                    IEnumerable<SB_MBBEntity> firstAngles = assetChangeCopy.Where(p => p.L1 == item.L1);
                    if (firstAngles != null && firstAngles.Count() > 0)
                    {
                        sb = firstAngles.First();
                        sb.L14 = (item.L13);
                    }
                    else
                    {
                        sb.L1 = item.L1;
                        sb.L14 = (item.L13);
                        assetChangeCopy.Add(sb);
                    }
                }

                // The list is never null here. When it is empty, no cells are written, but the
                // buttons below are still hidden.
                if (assetChangeCopy != null && assetChangeCopy.Count > 0)
                {
                   // Takes a snapshot of the live rows once, before the loop. Rows appended inside
                   // the loop are not in it, so two merged records with the same L1 cannot match
                   // each other.
                   List<SB_MBBEntity> qq= rdg.DataSource.Where(p=>p.BES!=BaseEntity.BaseEntityState.Deleted).ToList();
                    foreach (SB_MBBEntity item in assetChangeCopy)
                    {
                        // After the inner loop, i is the index of the first row whose L1 equals
                        // the record's key, or qq's count when no row matches.
                        int i = 0;
                        foreach (SB_MBBEntity item1 in qq)
                        {
                            if (item.L1 == item1.L1)
                            {
                                break;
                            }
                            i++;
                        }
                        // A matched row is updated in place. Column 1 is not rewritten because it
                        // already holds the matching L1.
                        if (i < qq.Count() - 1)
                        {
                            rdg.SetCellValue(item.L2, "2", i.ToString(), true, true);
                            rdg.SetCellValue(item.L3, "3", i.ToString(), true, true);
                            rdg.SetCellValue(item.L4, "4", i.ToString(), true, true);
                            rdg.SetCellValue(item.L10, "10", i.ToString(), true, true);
                            rdg.SetCellValue(item.L14, "14", i.ToString(), true, true);
                        }
                        else
                        {
                            // Counts the live rows before AddRow, which is the index the new row
                            // receives. For example, with 2 live rows the new row is "2". An empty
                            // grid gives "0" through either branch.
                            int rowIndex = rdg.DataSource.Where(p =>p.BES != BaseEntity.BaseEntityState.Deleted).ToList().Count();
                            string rowIndexStr = "";
                            if (rowIndex > 0)
                            {
                                rowIndexStr = rowIndex.ToString();
                            }
                            else
                            {
                                rowIndexStr = "0";
                            }
                            // The new row's cells are only filled after the drop-down lists are
                            // applied, so cells that hold a drop-down have their options in place
                            // first.
                            rdg.AddRow();

                            //添加完，单元格中包含下拉框，需要添加数据
                            if (ReportComboxData.ContainsKey(rdg.Name))
                            {
                                ReportInitClass.ReportCombox(ReportComboxData[rdg.Name], rdg);
                            }

                            // Unlike the update branch, this one also writes column 1, because the
                            // new row has no key yet.
                            rdg.SetCellValue(item.L1, "1", rowIndexStr, true, true);
                            rdg.SetCellValue(item.L2, "2", rowIndexStr, true, true);
                            rdg.SetCellValue(item.L3, "3", rowIndexStr, true, true);
                            rdg.SetCellValue(item.L4, "4", rowIndexStr, true, true);
                            rdg.SetCellValue(item.L10, "10", rowIndexStr, true, true);
                            rdg.SetCellValue(item.L14, "14", rowIndexStr, true, true);
                        }
                    }
                }
                // The add and delete buttons are hidden after the refill, so users cannot add or
                // remove rows by hand in the rebuilt grid.
                rdg.SetAddButtonIsVisible(false);
                rdg.SetDeleteButtonIsVisible(false);
        }
        #endregion



    }
}
