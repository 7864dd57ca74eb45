/*
 * Copies values from the sheets of an imported Excel workbook into the on-screen grids of an
 * annual enterprise income tax return. The single method first flattens the caller's nested
 * dictionary of templates into one map from item name to grid, then walks the sheets and picks a
 * branch by each sheet's exact name. A branch either reads fixed cells one at a time through
 * SheetGetCellValue, or builds column maps and hands a row range to ReportReadFromSheet; most
 * branches then call the grid's RepeatComputationalFormula, and branches that rebuild a grid also
 * rebind and refresh it. Several branches read or write other tables' grids, so the result can
 * depend on the order the sheets arrive in and on what those grids already hold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity.Common;
using Mibeto.KJPT.Client.Server.MibetoService;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using Mibeto.KJPT;
using CL = Mibeto.KJPT.ClientEntity;
using System.Windows.Resources;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary> 
    /// <description>
    /// 导入数据
    /// </description> 
    /// </summary>
    public static partial class ReportInPutClass
    {
        /// <summary> 
        /// 《中华人民共和国企业所得税年度纳税申报表（A类）》
        /// 导入数据
        /// </summary>
        /// <param name="dicSheet">excel数据源</param>
        /// <param name="Report">模板控件</param>
        /// <param name="YearReport">导入类型</param>
        public static void ReportInPutSDSALNB2017(Dictionary<string, ISheet> dicSheet, object Report, YearReportProcessEnum YearReport)
        {
            // Any exception thrown while reading, converting or writing is caught below and thrown
            // again. One bad cell therefore stops the whole import, including sheets not yet
            // reached, and writes already made to the grids stay in place because nothing here
            // undoes them.
            try
            {
                // A null or empty workbook does nothing at all; in that case the Report argument
                // is never even cast or examined.
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    //excel所有控件
                    Dictionary<string, Dictionary<object, object>> dicReport = Report as Dictionary<string, Dictionary<object, object>>;

                    #region excel所有控件
                    //excel所有控件集合
                    Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReportExcel = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();

                    // Report is expected to be a dictionary of dictionaries whose inner keys are
                    // SB_BBMBEntity templates and whose values are the matching grids. The as
                    // casts give null for anything else, and a null outer map or a
                    // non-SB_BBMBEntity key then fails with a NullReferenceException that the
                    // outer catch passes on.
                    foreach (var child in dicReport)
                    {
                        // Every template from every group is folded into the single flat map
                        // dicReportExcel, so the branches below can look up any table by name
                        // regardless of which group it came from.
                        foreach (var model in child.Value)
                        {
                            SB_BBMBEntity reportModel = model.Key as SB_BBMBEntity;
                            // Only the first grid found for an ITEMNANE is kept; a later template
                            // with the same name, in the same group or another, is ignored. Keys
                            // are compared exactly, so a name with a trailing space, such as
                            // "A100000 " used further down, is a different key from the same code
                            // without it.
                            if (!dicReportExcel.ContainsKey(reportModel.ITEMNANE))
                            {
                                // An inner value that is not a ReportDataGrid<SB_MBBEntity>
                                // becomes null here and is still stored under its name; a branch
                                // that later indexes its DataSource would then throw.
                                ReportDataGrid<SB_MBBEntity> reportData = model.Value as ReportDataGrid<SB_MBBEntity>;
                                dicReportExcel.Add(reportModel.ITEMNANE, reportData);
                            }
                        }
                    }
                    #endregion

                    //irReportData 报表数据集
                    if (dicReportExcel == null && dicReportExcel.Count == 0) { return; }

                    //excel所有列的下标
                    Dictionary<int, string> dicCellName;
                    //excel中的所有值
                    Dictionary<string, string> dicExcelValue;
                    // dicNewI is filled only by branches whose grids are emptied and rebuilt from
                    // the sheet. Each entry pairs a small number with a text such as 合计, 小计 or
                    // "-", and the map is passed to ReportReadFromSheet just before the final 50.
                    Dictionary<int, string> dicNewI;
                    // i and sCellValue are scratch variables shared by the whole method; i is the
                    // row counter in the A107011 branch, and sCellValue holds the text of the most
                    // recent cell read by SheetGetCellValue.
                    int i = 0;
                    string sCellValue = null;

                    // Sheets are handled in the dictionary's enumeration order. That order matters
                    // because several branches read grids that other sheets fill, for example
                    // A100000 and A107042 consult the A000000 grid, and A107011 and A107012 both
                    // call reportData_InPutA107011.
                    foreach (KeyValuePair<string, ISheet> child in dicSheet)
                    {
                        // The three maps are recreated for every sheet so that column mappings
                        // from one sheet never carry over to the next. Branches that fill several
                        // grids from one sheet reuse these same instances and clear them between
                        // blocks instead.
                        dicCellName = new Dictionary<int, string>();
                        dicExcelValue = new Dictionary<string, string>();
                        dicNewI = new Dictionary<int, string>();

                        // Resetting the scratch values keeps a cell text or counter left over from
                        // the previous sheet from being seen by this one.
                        i = 0;
                        sCellValue = null;
                        //按照excel的命名进行分类
                        switch (child.Key)
                        {
                            #region A000000
                            // Case labels must match the workbook's sheet names exactly, spaces
                            // included. Most A-table labels have a space after the table code, but
                            // A100000 through A104000 and A106000 are written without it, so a
                            // workbook that spaces those names differently falls through to
                            // default and is skipped.
                            case "A000000 企业基础信息表":
                                // The basic-information sheet is imported only when YearReport is
                                // defaultValue or OpenQYInfoReport; for any other mode this sheet
                                // does nothing.
                                if (YearReport == YearReportProcessEnum.defaultValue || YearReport == YearReportProcessEnum.OpenQYInfoReport)
                                {
                                    #region A000000
                                    if (dicReportExcel.ContainsKey("A000000"))
                                    {
                                        // The DataSource indexes used below run up to 20, so the
                                        // A000000 grid needs at least 21 rows, and every sheet
                                        // position (row, column) is fixed, so the workbook must
                                        // follow the same layout.
                                        ReportDataGrid<SB_MBBEntity> ReportData = dicReportExcel["A000000"];

                                        //增值税以及消费税实际缴纳税额
                                        sCellValue = SheetGetCellValue(child.Value, 4, 2);
                                        // Convert.ToDecimal throws FormatException on text that is
                                        // not a number, which ends the import through the outer
                                        // catch. N2 formats with the current culture, so "1234.5"
                                        // becomes "1,234.50" where the group separator is a comma.
                                        if (sCellValue != null && sCellValue != "")
                                        {
                                            ReportData.DataSource[1].L4 = Convert.ToDecimal(sCellValue).ToString("N2");
                                        }
                                        //从业人数
                                        sCellValue = SheetGetCellValue(child.Value, 4, 5);
                                        // N0 rounds to a whole number, so "12.6" is stored as
                                        // "13". A blank cell leaves L9 of row 1 as it was.
                                        if (sCellValue != null && sCellValue != "")
                                        {
                                            ReportData.DataSource[1].L9 = Convert.ToDecimal(sCellValue).ToString("N0");
                                        }

                                        //跨地区经营汇总纳税企业类型--总机构
                                        sCellValue = SheetGetCellValue(child.Value, 5, 5);
                                        // L9 and L10 of row 2 act as a yes/no pair where one is
                                        // set to "True" and the other to "False". Only the exact
                                        // texts 是 and 否 change them; an empty or different text
                                        // passes the null test but matches no case, so both keep
                                        // their previous values.
                                        if (sCellValue != null)
                                        {
                                            switch (sCellValue)
                                            {
                                                case "是":
                                                    ReportData.DataSource[2].L9 = "True";
                                                    ReportData.DataSource[2].L10 = "False";
                                                    break;
                                                case "否":
                                                    ReportData.DataSource[2].L10 = "True";
                                                    ReportData.DataSource[2].L9 = "False";
                                                    break;
                                            }
                                        }

                                        //上市公司
                                        sCellValue = SheetGetCellValue(child.Value, 6, 2);
                                        if (sCellValue != null && sCellValue != "")
                                        {
                                            // SetComboxSelectValue takes the column and then the
                                            // row as strings, the same order used by SetCellValue
                                            // and CellIsReadOnly further down, so this selects the
                                            // sheet text in column L4 of grid row 3.
                                            ReportData.SetComboxSelectValue("4", "3", sCellValue);
                                        }

                                        //分支机构情况--跨地区经营汇总纳税企业类型--分支机构
                                        sCellValue = SheetGetCellValue(child.Value, 6, 5);
                                        // Same yes/no pair as row 2, here on row 3. The A100000
                                        // branch later reads this row's L9 and skips
                                        // reportData_InPutA100000 when it is "True".
                                        if (sCellValue != null)
                                        {
                                            switch (sCellValue)
                                            {
                                                case "是":
                                                    ReportData.DataSource[3].L9 = "True";
                                                    ReportData.DataSource[3].L10 = "False";
                                                    break;
                                                case "否":
                                                    ReportData.DataSource[3].L10 = "True";
                                                    ReportData.DataSource[3].L9 = "False";
                                                    break;
                                            }
                                        }

                                        //股份支付企业
                                        sCellValue = SheetGetCellValue(child.Value, 7, 4);
                                        // Row 4 holds three mutually exclusive flags L8, L9 and
                                        // L10; each recognised text sets one to "True" and the
                                        // other two to "False". Example: 是-境外 gives L8 "False", L9
                                        // "True", L10 "False". Any other text changes none of
                                        // them.
                                        if (sCellValue != null)
                                        {
                                            switch (sCellValue)
                                            {
                                                case "是-境内":
                                                    ReportData.DataSource[4].L8 = "True";
                                                    ReportData.DataSource[4].L9 = "False";
                                                    ReportData.DataSource[4].L10 = "False";
                                                    break;
                                                case "是-境外":
                                                    ReportData.DataSource[4].L9 = "True";
                                                    ReportData.DataSource[4].L8 = "False";
                                                    ReportData.DataSource[4].L10 = "False";
                                                    break;
                                                case "否":
                                                    ReportData.DataSource[4].L10 = "True";
                                                    ReportData.DataSource[4].L9 = "False";
                                                    ReportData.DataSource[4].L8 = "False";
                                                    break;
                                            }
                                        }

                                        //非营利组织
                                        sCellValue = SheetGetCellValue(child.Value, 9, 2);
                                        // Unlike the pairs above, these single flags are only ever
                                        // switched on: 是 sets "True", while 否 or any other text
                                        // leaves whatever value was already there, so a "True"
                                        // from an earlier import survives a later sheet that says
                                        // 否. The same holds for the single flags on rows 8, 9, 17,
                                        // 18, 19 and 20 below.
                                        if (sCellValue != null)
                                        {
                                            switch (sCellValue)
                                            {
                                                case "是":
                                                    ReportData.DataSource[6].L4 = "True";
                                                    break;
                                            }
                                        }

                                        // Cell (9, 5) drives L9 of the same row 6 that cell (9, 2)
                                        // drives through L4, so each sheet row fills two
                                        // independent flags of one grid row.
                                        sCellValue = SheetGetCellValue(child.Value, 9, 5);
                                        if (sCellValue != null)
                                        {
                                            switch (sCellValue)
                                            {
                                                case "是":
                                                    ReportData.DataSource[6].L9 = "True";
                                                    break;
                                            }
                                        }

                                        //境外关联交易
                                        sCellValue = SheetGetCellValue(child.Value, 10, 2);
                                        // Row 7 holds three exclusive choices in L4, L6 and L9.
                                        // The form-selection branch later ticks its grid row 31
                                        // when either L4 or L6 here is "True", so either of the
                                        // first two answers ticks that row there.
                                        if (sCellValue != null)
                                        {
                                            switch (sCellValue)
                                            {
                                                case "分国（地区）不分项":
                                                    ReportData.DataSource[7].L4 = "True";
                                                    ReportData.DataSource[7].L6 = "False";
                                                    ReportData.DataSource[7].L9 = "False";
                                                    break;
                                                case "不分国（地区）不分项":
                                                    ReportData.DataSource[7].L6 = "True";
                                                    ReportData.DataSource[7].L4 = "False";
                                                    ReportData.DataSource[7].L9 = "False";
                                                    break;
                                                case "否":
                                                    ReportData.DataSource[7].L9 = "True";
                                                    ReportData.DataSource[7].L6 = "False";
                                                    ReportData.DataSource[7].L4 = "False";
                                                    break;
                                            }
                                        }

                                        //是否属于非居民企业
                                        sCellValue = SheetGetCellValue(child.Value, 11, 2);
                                        if (sCellValue != null)
                                        {
                                            switch (sCellValue)
                                            {
                                                case "是":
                                                    ReportData.DataSource[8].L4 = "True";
                                                    break;
                                            }
                                        }

                                        sCellValue = SheetGetCellValue(child.Value, 11, 5);
                                        if (sCellValue != null)
                                        {
                                            switch (sCellValue)
                                            {
                                                case "是":
                                                    ReportData.DataSource[8].L9 = "True";
                                                    break;
                                            }
                                        }


                                        //纳税申报类型
                                        sCellValue = SheetGetCellValue(child.Value, 12, 2);
                                        // Combo selection for column L4 of grid row 9, using the
                                        // same column-then-row order as row 3 above.
                                        if (sCellValue != null && sCellValue != "")
                                        {
                                            ReportData.SetComboxSelectValue("4", "9", sCellValue);
                                        }

                                        sCellValue = SheetGetCellValue(child.Value, 12, 5);
                                        if (sCellValue != null)
                                        {
                                            switch (sCellValue)
                                            {
                                                case "是":
                                                    ReportData.DataSource[9].L9 = "True";
                                                    break;
                                            }
                                        }

                                        //有研发费用
                                        sCellValue = SheetGetCellValue(child.Value, 13, 2);
                                        if (sCellValue != null && sCellValue != "")
                                        {
                                            // Row 10's L4 combo is filled first because the next
                                            // test and the A107042 branch both read it back from
                                            // the grid.
                                            ReportData.SetComboxSelectValue("4", "10", sCellValue);
                                        }

                                        // The line-width choice is read only while row 10's L4
                                        // holds a value that does not contain the 请选择 prompt text;
                                        // with no real selection, cell (13, 4) is ignored.
                                        if (!string.IsNullOrEmpty(ReportData.DataSource[10].L4) && !ReportData.DataSource[10].L4.Contains("请选择"))
                                        {
                                            sCellValue = SheetGetCellValue(child.Value, 13, 4);
                                            if (sCellValue != null)
                                            {
                                                // L7 and L9 of row 10 form an exclusive pair for the
                                                // two line-width answers; any other text leaves both
                                                // unchanged.
                                                switch (sCellValue)
                                                {
                                                    case "130纳米":
                                                        ReportData.DataSource[10].L7 = "True";
                                                        ReportData.DataSource[10].L9 = "False";
                                                        break;
                                                    case "65纳米":
                                                        ReportData.DataSource[10].L9 = "True";
                                                        ReportData.DataSource[10].L7 = "False";
                                                        break;
                                                }
                                            }
                                        }

                                        //从业人数
                                        sCellValue = SheetGetCellValue(child.Value, 14, 3);
                                        // Rows 14 to 17 of sheet column 3 are copied into L6 of
                                        // grid rows 11 to 14 as raw text, without the numeric
                                        // conversion used for row 1. Because only null is tested,
                                        // an empty cell overwrites the field with an empty string.
                                        if (sCellValue != null)
                                        {
                                            ReportData.DataSource[11].L6 = sCellValue;
                                        }
                                        //资产总额
                                        sCellValue = SheetGetCellValue(child.Value, 15, 3);
                                        if (sCellValue != null)
                                        {
                                            ReportData.DataSource[12].L6 = sCellValue;
                                        }
                                        //国家重点扶持的高新技术企业
                                        sCellValue = SheetGetCellValue(child.Value, 16, 3);
                                        if (sCellValue != null)
                                        {
                                            ReportData.DataSource[13].L6 = sCellValue;
                                        }

                                        //研发费用占企业销售（营业）收入比例
                                        sCellValue = SheetGetCellValue(child.Value, 17, 3);
                                        if (sCellValue != null)
                                        {
                                            ReportData.DataSource[14].L6 = sCellValue;
                                        }


                                        //重组类型
                                        sCellValue = SheetGetCellValue(child.Value, 18, 2);
                                        // L4 and L5 of row 15 form an exclusive pair; only 一般性 and
                                        // 特殊性 change them.
                                        if (sCellValue != null)
                                        {
                                            switch (sCellValue)
                                            {
                                                case "一般性":
                                                    ReportData.DataSource[15].L4 = "True";
                                                    ReportData.DataSource[15].L5 = "False";
                                                    break;
                                                case "特殊性":
                                                    ReportData.DataSource[15].L5 = "True";
                                                    ReportData.DataSource[15].L4 = "False";
                                                    break;
                                            }
                                        }
                                        //重组交易类型代码
                                        sCellValue = SheetGetCellValue(child.Value, 18, 5);
                                        // The code is split after its fourth character with a bar,
                                        // so "12345678" becomes "1234|5678" in L9 of row 15. A
                                        // non-empty value shorter than four characters makes
                                        // Substring throw ArgumentOutOfRangeException, which ends
                                        // the import.
                                        if (sCellValue != null && sCellValue != "")
                                        {
                                            ReportData.DataSource[15].L9 = sCellValue.Substring(0, 4) + "|" + sCellValue.Substring(4);
                                        }

                                        //重大税收优惠政策
                                        sCellValue = SheetGetCellValue(child.Value, 19, 2);
                                        if (sCellValue != null && sCellValue != "")
                                        {
                                            // The raw cell text is handed, together with the grid
                                            // and the dictionary from Common.DicCZDSFLX, to
                                            // reportData_InPutA000000_214, which decides what to
                                            // write; blank cells skip the call.
                                            reportData_InPutA000000_214(ReportData, Common.DicCZDSFLX(), sCellValue);
                                        }
                                        //是否延长亏损结转年限
                                        sCellValue = SheetGetCellValue(child.Value, 20, 2);
                                        if (sCellValue != null)
                                        {
                                            switch (sCellValue)
                                            {
                                                case "是":
                                                    ReportData.DataSource[17].L4 = "True";
                                                    break;
                                            }
                                        }

                                        sCellValue = SheetGetCellValue(child.Value, 20, 5);
                                        if (sCellValue != null)
                                        {
                                            switch (sCellValue)
                                            {
                                                case "是":
                                                    ReportData.DataSource[17].L9 = "True";
                                                    break;
                                            }
                                        }

                                        //上市公司是否股权激励
                                        sCellValue = SheetGetCellValue(child.Value, 21, 2);
                                        if (sCellValue != null)
                                        {
                                            switch (sCellValue)
                                            {
                                                case "是":
                                                    ReportData.DataSource[18].L4 = "True";
                                                    break;
                                            }
                                        }

                                        sCellValue = SheetGetCellValue(child.Value, 21, 5);
                                        if (sCellValue != null)
                                        {
                                            switch (sCellValue)
                                            {
                                                case "是":
                                                    ReportData.DataSource[18].L9 = "True";
                                                    break;
                                            }
                                        }

                                        //非营利组织企业从事非营利性活动
                                        sCellValue = SheetGetCellValue(child.Value, 22, 2);
                                        if (sCellValue != null)
                                        {
                                            switch (sCellValue)
                                            {
                                                case "是":
                                                    ReportData.DataSource[19].L4 = "True";
                                                    break;
                                            }
                                        }

                                        sCellValue = SheetGetCellValue(child.Value, 22, 5);
                                        if (sCellValue != null)
                                        {
                                            switch (sCellValue)
                                            {
                                                case "是":
                                                    ReportData.DataSource[19].L9 = "True";
                                                    break;
                                            }
                                        }

                                        //非营利组织企业取得免税收入
                                        sCellValue = SheetGetCellValue(child.Value, 23, 2);
                                        if (sCellValue != null)
                                        {
                                            switch (sCellValue)
                                            {
                                                case "是":
                                                    ReportData.DataSource[20].L4 = "True";
                                                    break;
                                            }
                                        }

                                        sCellValue = SheetGetCellValue(child.Value, 23, 5);
                                        if (sCellValue != null)
                                        {
                                            switch (sCellValue)
                                            {
                                                case "是":
                                                    ReportData.DataSource[20].L9 = "True";
                                                    break;
                                            }
                                        }
                                    }
                                    #endregion

                                    #region A000000_300控制人
                                    // The second part of the same sheet goes to a separate grid,
                                    // so this block runs even when the main A000000 grid is
                                    // absent, and the other way round.
                                    if (dicReportExcel.ContainsKey("A000000_300"))
                                    {
                                        ReportDataGrid<SB_MBBEntity> ird000000300 = dicReportExcel["A000000_300"];
                                        // Sheet columns 0 to 4 map one-to-one to fields L1 to L5;
                                        // no field-to-column map and no label map are passed for
                                        // this table.
                                        dicCellName.Add(0, "L1");
                                        dicCellName.Add(1, "L2");
                                        dicCellName.Add(2, "L3");
                                        dicCellName.Add(3, "L4");
                                        dicCellName.Add(4, "L5");

                                        // Sheet rows 26 and 37 bound the range handed to
                                        // ReportReadFromSheet. Afterwards reportData_InPutA000000
                                        // gets the grid and the dictionary from Common.DicZJZL,
                                        // and Refresh redraws the grid once both steps have
                                        // changed it.
                                        ReportReadFromSheet<SB_MBBEntity>(ird000000300, dicCellName, child.Value, 26, 37, null, null, 50);
                                        reportData_InPutA000000(ird000000300, Common.DicZJZL());
                                        ird000000300.Refresh();
                                    }
                                    #endregion
                                }
                                break;
                            #endregion

                            #region A000000 申报属性--企业所得税年度纳税申报表填报表单
                            case "企业所得税年度纳税申报表填报表单":
                                // The form-selection sheet is imported only when YearReport is
                                // OpenChoseReport, whereas the A000000 branch above requires
                                // defaultValue or OpenQYInfoReport.
                                if (YearReport == YearReportProcessEnum.OpenChoseReport)
                                {
                                    if (dicReportExcel.ContainsKey("企业所得税年度纳税申报表填报表单"))
                                    {
                                        ReportDataGrid<SB_MBBEntity> ird00000021 = dicReportExcel["企业所得税年度纳税申报表填报表单"];
                                        int irdzxb = 0;
                                        // Sheet rows 4 to 45 are scanned and each maps to grid row
                                        // ird001 − 2, so sheet row 4 sets grid row 2 and sheet row
                                        // 45 sets grid row 43; the grid therefore needs at least
                                        // 44 rows.
                                        for (int ird001 = 4; ird001 < 46; ird001++)
                                        {
                                            //做循环行赋值
                                            irdzxb = ird001 - 2;
                                            // The listed sheet rows are not read, so their grid
                                            // rows 8, 13, 16, 21, 35 and 36 keep the values they
                                            // already had; sheet row 29 is handled separately as
                                            // its own comment states.
                                            switch (ird001)
                                            {
                                                case 10://A100000 ↓
                                                    continue;
                                                case 15://A101010 ↓
                                                    continue;
                                                case 18://A102010 ↓
                                                    continue;
                                                case 23://A104000 ↓
                                                    continue;
                                                case 37://A108010 ↓
                                                    continue;
                                                case 38://A108020 ↓
                                                    continue;
                                                // Sheet row 29 is not read. Instead its grid row 27
                                                // (29 − 2) is always ticked, so it cannot be switched
                                                // off from the workbook.
                                                case 29://A000000
                                                    ird00000021.DataSource[irdzxb].L3 = "True";
                                                    continue;
                                            }
                                            sCellValue = SheetGetCellValue(child.Value, ird001, 2);
                                            // Only the exact check mark √ ticks a row. Any other
                                            // text, an empty cell or null unticks it, so for every
                                            // row it reads, this sheet fully decides the tick.
                                            switch (sCellValue)
                                            {
                                                case "√":
                                                    ird00000021.DataSource[irdzxb].L3 = "True";
                                                    break;
                                                default:
                                                    ird00000021.DataSource[irdzxb].L3 = "False";
                                                    break;
                                            }
                                        }

                                        // After the scan, two rows can be forced on from the
                                        // A000000 grid as it stands when this sheet is reached:
                                        // grid row 11 (the one sheet row 13 sets) when A000000 row
                                        // 6 has L4 "True", and grid row 31 (from sheet row 33)
                                        // when row 7 has L4 or L6 "True". These only add ticks; a
                                        // "False" in A000000 never removes one the sheet set.
                                        if (dicReportExcel.ContainsKey("A000000"))
                                        {
                                            ReportDataGrid<SB_MBBEntity> ird0000001 = dicReportExcel["A000000"];
                                            if (ird0000001.DataSource[6].L4 == "True")
                                            {
                                                ird00000021.DataSource[11].L3 = "True";
                                            }
                                            if (ird0000001.DataSource[7].L4 == "True" || ird0000001.DataSource[7].L6 == "True")
                                            {
                                                ird00000021.DataSource[31].L3 = "True";
                                            }
                                        }
                                    }
                                }
                                break;
                            #endregion
                            #region A100000 中华人民共和国企业所得税年度纳税申报表
                            case "A100000中华人民共和国企业所得税年度纳税申报表（A类）": //4行4列
                                // The grid key carries a trailing space, "A100000 ", and must
                                // match the template's ITEMNANE exactly; many keys below share
                                // that trailing space while others, such as A105050, A105080 and
                                // A107010, do not.
                                if (dicReportExcel.ContainsKey("A100000 "))
                                {
                                    // Only sheet column 3 is read, into L4, and the
                                    // field-to-column map pairs L4 with "4".
                                    dicCellName.Add(3, "L4");

                                    dicExcelValue.Add("L4", "4");

                                    ReportDataGrid<SB_MBBEntity> ReportData = dicReportExcel["A100000 "];

                                    //基础信息表
                                    ReportDataGrid<SB_MBBEntity> ird20000000 = dicReportExcel["A000000"];

                                    // Arguments are the grid, the column map, the sheet, two sheet
                                    // row numbers (3 and 39 here), the field-to-column map, an
                                    // optional label map and a fixed 50; every table below uses
                                    // the same call shape with its own values.
                                    ReportReadFromSheet<SB_MBBEntity>(ReportData, dicCellName, child.Value, 3, 39, dicExcelValue, null, 50);

                                    // reportData_InPutA100000 is skipped when A000000 row 3 has L9
                                    // "True", the flag set from sheet cell (6, 5) when it reads 是.
                                    if (ird20000000.DataSource[3].L9 != "True")
                                    {
                                        reportData_InPutA100000(ReportData);
                                    }
                                    // RepeatComputationalFormula is called only after every field
                                    // of this sheet has been written, so whatever it derives sees
                                    // the imported values; the other table branches keep the same
                                    // order.
                                    ReportData.RepeatComputationalFormula();
                                }
                                break;
                            #endregion

                            #region A101010 一般企业收入明细表
                            case "A101010一般企业收入明细表"://3行3列
                                if (dicReportExcel.ContainsKey("A101010 "))
                                {
                                    // In these single-column tables sheet column index n feeds
                                    // field L(n+1), and the field-to-column map pairs that field
                                    // with the string n+1: column 2 → L3 → "3". Here rows 3 to 29
                                    // are read.
                                    dicCellName.Add(2, "L3");
                                    dicExcelValue.Add("L3", "3");

                                    ReportDataGrid<SB_MBBEntity> ReportData = dicReportExcel["A101010 "];

                                    ReportReadFromSheet<SB_MBBEntity>(ReportData, dicCellName, child.Value, 3, 29, dicExcelValue, null, 50);

                                    ReportData.RepeatComputationalFormula();
                                }
                                break;
                            #endregion

                            #region A101020
                            case "A101020金融企业收入明细表":
                                if (dicReportExcel.ContainsKey("A101020 "))
                                {
                                    // Same single-column layout as A101010, but the range runs to
                                    // row 45.
                                    dicCellName.Add(2, "L3");
                                    dicExcelValue.Add("L3", "3");

                                    ReportDataGrid<SB_MBBEntity> ReportData = dicReportExcel["A101020 "];
                                    ReportReadFromSheet<SB_MBBEntity>(ReportData, dicCellName, child.Value, 3, 45, dicExcelValue, null, 50);
                                    ReportData.RepeatComputationalFormula();
                                }
                                break;
                            #endregion

                            #region A102010 一般企业成本支出明细表
                            case "A102010一般企业成本支出明细表"://3行3列
                                if (dicReportExcel.ContainsKey("A102010 "))
                                {
                                    // Same single-column layout, rows 3 to 29.
                                    dicCellName.Add(2, "L3");
                                    dicExcelValue.Add("L3", "3");

                                    ReportDataGrid<SB_MBBEntity> ReportData = dicReportExcel["A102010 "];
                                    ReportReadFromSheet<SB_MBBEntity>(ReportData, dicCellName, child.Value, 3, 29, dicExcelValue, null, 50);
                                    ReportData.RepeatComputationalFormula();
                                }
                                break;
                            #endregion

                            #region A102020
                            case "A102020金融企业支出明细表":
                                if (dicReportExcel.ContainsKey("A102020 "))
                                {
                                    // Same single-column layout, rows 3 to 42.
                                    dicCellName.Add(2, "L3");
                                    dicExcelValue.Add("L3", "3");

                                    ReportDataGrid<SB_MBBEntity> ReportData = dicReportExcel["A102020 "];
                                    ReportReadFromSheet<SB_MBBEntity>(ReportData, dicCellName, child.Value, 3, 42, dicExcelValue, null, 50);
                                    ReportData.RepeatComputationalFormula();
                                }
                                break;
                            #endregion

                            #region A103000 事业单位、民间非营利组织收入、支出明细表
                            case "A103000事业单位、民间非营利组织收入、支出明细表"://3行3列
                                if (dicReportExcel.ContainsKey("A103000 "))
                                {
                                    dicCellName.Add(2, "L3");
                                    dicExcelValue.Add("L3", "3");

                                    ReportDataGrid<SB_MBBEntity> ReportData = dicReportExcel["A103000 "];
                                    // Rows 3 to 45, column 2 into L3, before the read-only
                                    // settings and the A100000 copy below, which both depend on
                                    // the imported values.
                                    ReportReadFromSheet<SB_MBBEntity>(ReportData, dicCellName, child.Value, 3, 45, dicExcelValue, null, 50);
                                    //设置界面值
                                    CellValueChangeClass.SetA103000IsReadOnly(dicReportExcel);
                                    // A100000 is touched only when that grid exists; without it
                                    // this sheet still imports into its own grid.
                                    if (dicReportExcel.ContainsKey("A100000 "))
                                    {
                                        ReportDataGrid<SB_MBBEntity> irA100000 = dicReportExcel["A100000 "];
                                        //根据A103000表行次2.2的值
                                        if (!string.IsNullOrEmpty(ReportData.DataSource[7].L3))
                                        {
                                            // A103000 row 7 and row 15 both feed the same A100000
                                            // cell, column 4 of row 8, and lock it read-only. When
                                            // both are non-empty the second write wins: row 7 =
                                            // "100" and row 15 = "200" leave "200" in A100000.
                                            irA100000.SetCellValue(ReportData.DataSource[7].L3, "4", "8", true, true);
                                            irA100000.SetCellIsReadOnly("4", "8", true);
                                        }

                                        //根据A103000表行次8.2的值
                                        if (!string.IsNullOrEmpty(ReportData.DataSource[15].L3))
                                        {
                                            // Because this runs after the row 7 write, a non-empty
                                            // row 15 overrides it; an empty row 15 leaves row 7's
                                            // value in place.
                                            irA100000.SetCellValue(ReportData.DataSource[15].L3, "4", "8", true, true);
                                            irA100000.SetCellIsReadOnly("4", "8", true);
                                        }
                                    }
                                    ReportData.RepeatComputationalFormula();
                                }
                                break;
                            #endregion

                            #region A104000 期间费用明细表
                            case "A104000期间费用明细表":
                                if (dicReportExcel.ContainsKey("A104000 "))
                                {
                                    // Six sheet columns 2 to 7 map to L3 to L8, and the
                                    // field-to-column map pairs each with its number; rows 5 to 31
                                    // are read, two rows later than the single-column tables
                                    // start.
                                    dicCellName.Add(2, "L3");
                                    dicCellName.Add(3, "L4");
                                    dicCellName.Add(4, "L5");
                                    dicCellName.Add(5, "L6");
                                    dicCellName.Add(6, "L7");
                                    dicCellName.Add(7, "L8");

                                    dicExcelValue.Add("L3", "3");
                                    dicExcelValue.Add("L4", "4");
                                    dicExcelValue.Add("L5", "5");
                                    dicExcelValue.Add("L6", "6");
                                    dicExcelValue.Add("L7", "7");
                                    dicExcelValue.Add("L8", "8");

                                    ReportDataGrid<SB_MBBEntity> ird14000 = dicReportExcel["A104000 "];
                                    ReportReadFromSheet<SB_MBBEntity>(ird14000, dicCellName, child.Value, 5, 31, dicExcelValue, null, 50);
                                    ird14000.RepeatComputationalFormula();
                                }
                                break;
                            #endregion

                            #region A105000
                            case "A105000 纳税调整项目明细表":
                                if (dicReportExcel.ContainsKey("A105000 "))
                                {
                                    // Four columns 2 to 5 map to L3 to L6 over rows 4 to 49.
                                    dicCellName.Add(2, "L3");
                                    dicCellName.Add(3, "L4");
                                    dicCellName.Add(4, "L5");
                                    dicCellName.Add(5, "L6");

                                    dicExcelValue.Add("L3", "3");
                                    dicExcelValue.Add("L4", "4");
                                    dicExcelValue.Add("L5", "5");
                                    dicExcelValue.Add("L6", "6");

                                    ReportDataGrid<SB_MBBEntity> ird105000 = dicReportExcel["A105000 "];
                                    ReportReadFromSheet<SB_MBBEntity>(ird105000, dicCellName, child.Value, 4, 49, dicExcelValue, null, 50);
                                    ird105000.RepeatComputationalFormula();
                                }
                                break;
                            #endregion

                            #region A105010
                            case "A105010 视同销售和房地产开发企业特定业务纳税调整明细表":
                                if (dicReportExcel.ContainsKey("A105010 "))
                                {
                                    // Two columns 2 and 3 map to L3 and L4 over rows 4 to 33.
                                    dicCellName.Add(2, "L3");
                                    dicCellName.Add(3, "L4");

                                    dicExcelValue.Add("L3", "3");
                                    dicExcelValue.Add("L4", "4");

                                    ReportDataGrid<SB_MBBEntity> ird105010 = dicReportExcel["A105010 "];
                                    ReportReadFromSheet<SB_MBBEntity>(ird105010, dicCellName, child.Value, 4, 33, dicExcelValue, null, 50);
                                    ird105010.RepeatComputationalFormula();
                                }
                                break;
                            #endregion

                            #region A105020
                            case "A105020 未按权责发生制确认收入纳税调整明细表":
                                if (dicReportExcel.ContainsKey("A105020 "))
                                {
                                    // Six columns 2 to 7 map to L3 to L8; only rows 5 to 19 are
                                    // read.
                                    dicCellName.Add(2, "L3");
                                    dicCellName.Add(3, "L4");
                                    dicCellName.Add(4, "L5");
                                    dicCellName.Add(5, "L6");
                                    dicCellName.Add(6, "L7");
                                    dicCellName.Add(7, "L8");

                                    dicExcelValue.Add("L3", "3");
                                    dicExcelValue.Add("L4", "4");
                                    dicExcelValue.Add("L5", "5");
                                    dicExcelValue.Add("L6", "6");
                                    dicExcelValue.Add("L7", "7");
                                    dicExcelValue.Add("L8", "8");

                                    ReportDataGrid<SB_MBBEntity> ird105020 = dicReportExcel["A105020 "];
                                    ReportReadFromSheet<SB_MBBEntity>(ird105020, dicCellName, child.Value, 5, 19, dicExcelValue, null, 50);
                                    ird105020.RepeatComputationalFormula();
                                }
                                break;
                            #endregion

                            #region A105030
                            case "A105030 投资收益纳税调整明细表":
                                if (dicReportExcel.ContainsKey("A105030 "))
                                {
                                    // Eleven columns 2 to 12 map to L3 to L13 over the short range
                                    // of rows 5 to 15.
                                    dicCellName.Add(2, "L3");
                                    dicCellName.Add(3, "L4");
                                    dicCellName.Add(4, "L5");
                                    dicCellName.Add(5, "L6");
                                    dicCellName.Add(6, "L7");
                                    dicCellName.Add(7, "L8");
                                    dicCellName.Add(8, "L9");
                                    dicCellName.Add(9, "L10");
                                    dicCellName.Add(10, "L11");
                                    dicCellName.Add(11, "L12");
                                    dicCellName.Add(12, "L13");

                                    dicExcelValue.Add("L3", "3");
                                    dicExcelValue.Add("L4", "4");
                                    dicExcelValue.Add("L5", "5");
                                    dicExcelValue.Add("L6", "6");
                                    dicExcelValue.Add("L7", "7");
                                    dicExcelValue.Add("L8", "8");
                                    dicExcelValue.Add("L9", "9");
                                    dicExcelValue.Add("L10", "10");
                                    dicExcelValue.Add("L11", "11");
                                    dicExcelValue.Add("L12", "12");
                                    dicExcelValue.Add("L13", "13");

                                    ReportDataGrid<SB_MBBEntity> ird105030 = dicReportExcel["A105030 "];
                                    ReportReadFromSheet<SB_MBBEntity>(ird105030, dicCellName, child.Value, 5, 15, dicExcelValue, null, 50);
                                    ird105030.RepeatComputationalFormula();
                                }
                                break;
                            #endregion

                            #region A105040
                            case "A105040 专项用途财政性资金纳税调整明细表":
                                if (dicReportExcel.ContainsKey("A105040 "))
                                {
                                    // Fourteen columns 2 to 15 map to L3 to L16, read from rows 6
                                    // to 13.
                                    dicCellName.Add(2, "L3");
                                    dicCellName.Add(3, "L4");
                                    dicCellName.Add(4, "L5");
                                    dicCellName.Add(5, "L6");
                                    dicCellName.Add(6, "L7");
                                    dicCellName.Add(7, "L8");
                                    dicCellName.Add(8, "L9");
                                    dicCellName.Add(9, "L10");
                                    dicCellName.Add(10, "L11");
                                    dicCellName.Add(11, "L12");
                                    dicCellName.Add(12, "L13");
                                    dicCellName.Add(13, "L14");
                                    dicCellName.Add(14, "L15");
                                    dicCellName.Add(15, "L16");

                                    dicExcelValue.Add("L3", "3");
                                    dicExcelValue.Add("L4", "4");
                                    dicExcelValue.Add("L5", "5");
                                    dicExcelValue.Add("L6", "6");
                                    dicExcelValue.Add("L7", "7");
                                    dicExcelValue.Add("L8", "8");
                                    dicExcelValue.Add("L9", "9");
                                    dicExcelValue.Add("L10", "10");
                                    dicExcelValue.Add("L11", "11");
                                    dicExcelValue.Add("L12", "12");
                                    dicExcelValue.Add("L13", "13");
                                    dicExcelValue.Add("L14", "14");
                                    dicExcelValue.Add("L15", "15");
                                    dicExcelValue.Add("L16", "16");

                                    ReportDataGrid<SB_MBBEntity> ird105040 = dicReportExcel["A105040 "];
                                    ReportReadFromSheet<SB_MBBEntity>(ird105040, dicCellName, child.Value, 6, 13, dicExcelValue, null, 50);
                                    ird105040.RepeatComputationalFormula();
                                }
                                break;
                            #endregion

                            #region A105050
                            case "A105050 职工薪酬支出及纳税调整明细表":
                                // This key has no trailing space, unlike most of the A105 tables,
                                // so the template's ITEMNANE must be exactly "A105050". Columns 2
                                // to 8 map to L3 to L9 over rows 4 to 17.
                                if (dicReportExcel.ContainsKey("A105050"))
                                {
                                    dicCellName.Add(2, "L3");
                                    dicCellName.Add(3, "L4");
                                    dicCellName.Add(4, "L5");
                                    dicCellName.Add(5, "L6");
                                    dicCellName.Add(6, "L7");
                                    dicCellName.Add(7, "L8");
                                    dicCellName.Add(8, "L9");

                                    dicExcelValue.Add("L3", "3");
                                    dicExcelValue.Add("L4", "4");
                                    dicExcelValue.Add("L5", "5");
                                    dicExcelValue.Add("L6", "6");
                                    dicExcelValue.Add("L7", "7");
                                    dicExcelValue.Add("L8", "8");
                                    dicExcelValue.Add("L9", "9");


                                    ReportDataGrid<SB_MBBEntity> ird105050 = dicReportExcel["A105050"];
                                    ReportReadFromSheet<SB_MBBEntity>(ird105050, dicCellName, child.Value, 4, 17, dicExcelValue, null, 50);
                                    ird105050.RepeatComputationalFormula();

                                }
                                break;
                            #endregion

                            #region A105060
                            case "A105060 广告费和业务宣传费跨年度纳税调整明细表":
                                if (dicReportExcel.ContainsKey("A105060 "))
                                {
                                    // Single column 2 into L3, rows 3 to 16.
                                    dicCellName.Add(2, "L3");

                                    dicExcelValue.Add("L3", "3");

                                    ReportDataGrid<SB_MBBEntity> ird105060 = dicReportExcel["A105060 "];
                                    ReportReadFromSheet<SB_MBBEntity>(ird105060, dicCellName, child.Value, 3, 16, dicExcelValue, null, 50);
                                    ird105060.RepeatComputationalFormula();
                                }
                                break;
                            #endregion

                            #region A105070
                            case "A105070 捐赠支出及纳税调整明细表":
                                if (dicReportExcel.ContainsKey("A105070 "))
                                {
                                    // Columns 2 to 8 map to L3 to L9 over rows 4 to 12.
                                    dicCellName.Add(2, "L3");
                                    dicCellName.Add(3, "L4");
                                    dicCellName.Add(4, "L5");
                                    dicCellName.Add(5, "L6");
                                    dicCellName.Add(6, "L7");
                                    dicCellName.Add(7, "L8");
                                    dicCellName.Add(8, "L9");

                                    dicExcelValue.Add("L3", "3");
                                    dicExcelValue.Add("L4", "4");
                                    dicExcelValue.Add("L5", "5");
                                    dicExcelValue.Add("L6", "6");
                                    dicExcelValue.Add("L7", "7");
                                    dicExcelValue.Add("L8", "8");
                                    dicExcelValue.Add("L9", "9");

                                    ReportDataGrid<SB_MBBEntity> ird105070 = dicReportExcel["A105070 "];
                                    ReportReadFromSheet<SB_MBBEntity>(ird105070, dicCellName, child.Value, 4, 12, dicExcelValue, null, 50);
                                    ird105070.RepeatComputationalFormula();
                                }
                                break;
                            #endregion

                            #region A105080
                            case "A105080 资产折旧、摊销及纳税调整明细表":
                                if (dicReportExcel.ContainsKey("A105080"))
                                {
                                    // Mapping starts at column 3 (→ L4) and ends at column 11 (→
                                    // L12); column 2 is not mapped, so L3 of these rows keeps its
                                    // current value. Rows 5 to 42 are read.
                                    dicCellName.Add(3, "L4");
                                    dicCellName.Add(4, "L5");
                                    dicCellName.Add(5, "L6");
                                    dicCellName.Add(6, "L7");
                                    dicCellName.Add(7, "L8");
                                    dicCellName.Add(8, "L9");
                                    dicCellName.Add(9, "L10");
                                    dicCellName.Add(10, "L11");
                                    dicCellName.Add(11, "L12");

                                    dicExcelValue.Add("L4", "4");
                                    dicExcelValue.Add("L5", "5");
                                    dicExcelValue.Add("L6", "6");
                                    dicExcelValue.Add("L7", "7");
                                    dicExcelValue.Add("L8", "8");
                                    dicExcelValue.Add("L9", "9");
                                    dicExcelValue.Add("L10", "10");
                                    dicExcelValue.Add("L11", "11");
                                    dicExcelValue.Add("L12", "12");


                                    ReportDataGrid<SB_MBBEntity> ird105080 = dicReportExcel["A105080"];
                                    ReportReadFromSheet<SB_MBBEntity>(ird105080, dicCellName, child.Value, 5, 42, dicExcelValue, null, 50);
                                    ird105080.RepeatComputationalFormula();
                                }
                                break;
                            #endregion

                            #region A105090
                            case "A105090 资产损失税前扣除及纳税调整明细表":
                                if (dicReportExcel.ContainsKey("A105090"))
                                {
                                    // Columns 2 to 7 map to L3 to L8 over rows 4 to 33; the key
                                    // has no trailing space.
                                    dicCellName.Add(2, "L3");
                                    dicCellName.Add(3, "L4");
                                    dicCellName.Add(4, "L5");
                                    dicCellName.Add(5, "L6");
                                    dicCellName.Add(6, "L7");
                                    dicCellName.Add(7, "L8");

                                    dicExcelValue.Add("L3", "3");
                                    dicExcelValue.Add("L4", "4");
                                    dicExcelValue.Add("L5", "5");
                                    dicExcelValue.Add("L6", "6");
                                    dicExcelValue.Add("L7", "7");
                                    dicExcelValue.Add("L8", "8");

                                    ReportDataGrid<SB_MBBEntity> ird105090 = dicReportExcel["A105090"];
                                    ReportReadFromSheet<SB_MBBEntity>(ird105090, dicCellName, child.Value, 4, 33, dicExcelValue, null, 50);
                                    ird105090.RepeatComputationalFormula();
                                }
                                break;
                            #endregion

                            #region A105100
                            case "A105100 企业重组及递延纳税事项纳税调整明细表":
                                if (dicReportExcel.ContainsKey("A105100 "))
                                {
                                    // Columns 2 to 8 map to L3 to L9 over rows 5 to 21.
                                    dicCellName.Add(2, "L3");
                                    dicCellName.Add(3, "L4");
                                    dicCellName.Add(4, "L5");
                                    dicCellName.Add(5, "L6");
                                    dicCellName.Add(6, "L7");
                                    dicCellName.Add(7, "L8");
                                    dicCellName.Add(8, "L9");

                                    dicExcelValue.Add("L3", "3");
                                    dicExcelValue.Add("L4", "4");
                                    dicExcelValue.Add("L5", "5");
                                    dicExcelValue.Add("L6", "6");
                                    dicExcelValue.Add("L7", "7");
                                    dicExcelValue.Add("L8", "8");
                                    dicExcelValue.Add("L9", "9");

                                    ReportDataGrid<SB_MBBEntity> ird105100 = dicReportExcel["A105100 "];
                                    ReportReadFromSheet<SB_MBBEntity>(ird105100, dicCellName, child.Value, 5, 21, dicExcelValue, null, 50);
                                    ird105100.RepeatComputationalFormula();
                                }
                                break;
                            #endregion

                            #region A105110
                            case "A105110 政策性搬迁纳税调整明细表":
                                if (dicReportExcel.ContainsKey("A105110 "))
                                {
                                    // Single column 2 into L3, rows 3 to 27.
                                    dicCellName.Add(2, "L3");

                                    dicExcelValue.Add("L3", "3");

                                    ReportDataGrid<SB_MBBEntity> ird105110 = dicReportExcel["A105110 "];
                                    ReportReadFromSheet<SB_MBBEntity>(ird105110, dicCellName, child.Value, 3, 27, dicExcelValue, null, 50);
                                    ird105110.RepeatComputationalFormula();
                                }
                                break;
                            #endregion

                            #region A105120
                            case "A105120 特殊行业准备金及纳税调整明细表":
                                if (dicReportExcel.ContainsKey("A105120 "))
                                {
                                    // Only columns 4 to 6 are mapped (→ L5 to L7); columns 2 and 3
                                    // are not read, so L3 and L4 keep their current values. Rows 4
                                    // to 47 are read.
                                    dicCellName.Add(4, "L5");
                                    dicCellName.Add(5, "L6");
                                    dicCellName.Add(6, "L7");

                                    dicExcelValue.Add("L5", "5");
                                    dicExcelValue.Add("L6", "6");
                                    dicExcelValue.Add("L7", "7");

                                    ReportDataGrid<SB_MBBEntity> ird105120 = dicReportExcel["A105120 "];
                                    ReportReadFromSheet<SB_MBBEntity>(ird105120, dicCellName, child.Value, 4, 47, dicExcelValue, null, 50);
                                    ird105120.RepeatComputationalFormula();
                                }
                                break;
                            #endregion

                            #region A106000
                            case "A106000企业所得税弥补亏损明细表":
                                if (dicReportExcel.ContainsKey("A106000"))
                                {
                                    // Columns 2 to 12 map to L3 to L13 over rows 5 to 17; the key
                                    // has no trailing space.
                                    dicCellName.Add(2, "L3");
                                    dicCellName.Add(3, "L4");
                                    dicCellName.Add(4, "L5");
                                    dicCellName.Add(5, "L6");
                                    dicCellName.Add(6, "L7");
                                    dicCellName.Add(7, "L8");
                                    dicCellName.Add(8, "L9");
                                    dicCellName.Add(9, "L10");
                                    dicCellName.Add(10, "L11");
                                    dicCellName.Add(11, "L12");
                                    dicCellName.Add(12, "L13");

                                    dicExcelValue.Add("L3", "3");
                                    dicExcelValue.Add("L4", "4");
                                    dicExcelValue.Add("L5", "5");
                                    dicExcelValue.Add("L6", "6");
                                    dicExcelValue.Add("L7", "7");
                                    dicExcelValue.Add("L8", "8");
                                    dicExcelValue.Add("L9", "9");
                                    dicExcelValue.Add("L10", "10");
                                    dicExcelValue.Add("L11", "11");
                                    dicExcelValue.Add("L12", "12");
                                    dicExcelValue.Add("L13", "13");

                                    ReportDataGrid<SB_MBBEntity> ird106000 = dicReportExcel["A106000"];
                                    ReportReadFromSheet<SB_MBBEntity>(ird106000, dicCellName, child.Value, 5, 17, dicExcelValue, null, 50);
                                    ird106000.RepeatComputationalFormula();
                                }
                                break;
                            #endregion

                            #region A107010
                            case "A107010 免税、减计收入及加计扣除优惠明细表":
                                if (dicReportExcel.ContainsKey("A107010"))
                                {
                                    // Single column 2 into L3, rows 3 to 34.
                                    dicCellName.Add(2, "L3");

                                    dicExcelValue.Add("L3", "3");

                                    ReportDataGrid<SB_MBBEntity> ird107010 = dicReportExcel["A107010"];
                                    ReportReadFromSheet<SB_MBBEntity>(ird107010, dicCellName, child.Value, 3, 34, dicExcelValue, null, 50);
                                    // reportData_InPutA107010 runs after the sheet values are in
                                    // and before the recompute, so the formulas see both the
                                    // imported and the helper's values.
                                    reportData_InPutA107010(ird107010);
                                    ird107010.RepeatComputationalFormula();
                                }
                                break;
                            #endregion

                            #region A107011
                            case "A107011 符合条件的居民企业之间的股息、红利等权益性投资":
                                if (dicReportExcel.ContainsKey("A107011"))
                                {
                                    // Mapping is irregular: column 3 goes to L3Value rather than
                                    // L3, columns 0, 5, 9, 11, 13, 14 and 15 are not mapped, and
                                    // from column 10 on the field number is one less than the
                                    // column (10 → L9, 12 → L11, 16 → L15). Columns 5 and 13 are
                                    // read separately in the loop below.
                                    dicCellName.Add(1, "L1");
                                    dicCellName.Add(2, "L2");
                                    dicCellName.Add(3, "L3Value");
                                    dicCellName.Add(4, "L4");
                                    dicCellName.Add(6, "L6");
                                    dicCellName.Add(7, "L7");
                                    dicCellName.Add(8, "L8");
                                    dicCellName.Add(10, "L9");
                                    dicCellName.Add(12, "L11");
                                    dicCellName.Add(16, "L15");

                                    // The field-to-column map names L10, L13, L14, L16 and L17,
                                    // none of which the column map fills from the sheet.
                                    dicExcelValue.Add("L10", "10");
                                    dicExcelValue.Add("L13", "13");
                                    dicExcelValue.Add("L14", "14");
                                    dicExcelValue.Add("L16", "16");
                                    dicExcelValue.Add("L17", "17");

                                    dicNewI.Add(1, "合计");

                                    ReportDataGrid<SB_MBBEntity> ird107011 = dicReportExcel["A107011"];
                                    // The grid is emptied first, so after this branch it holds
                                    // only the rows that ReportReadFromSheet adds; the loop below
                                    // walks however many rows that produced.
                                    ird107011.DataSource.Clear();

                                    ReportReadFromSheet<SB_MBBEntity>(ird107011, dicCellName, child.Value, 6, 7, null, dicNewI, 50);

                                    // For each grid row i the two extra cells come from sheet row
                                    // i + 6, matching the start row 6 given above: grid row 0
                                    // reads sheet row 6, grid row 3 reads sheet row 9. Columns 5
                                    // and 13 are read with an extra argument 4 and go to L5 and
                                    // L12.
                                    for (i = 0; i < ird107011.DataSource.Count; i++)
                                    {
                                        //持有时间
                                        sCellValue = SheetGetCellValue(child.Value, (i + 6), 5, 4);
                                        // A blank cell leaves the field alone. A value is written
                                        // both to the DataSource row and through SetCellValue with
                                        // column and row index as strings, so the entity and the
                                        // grid cell receive the same text.
                                        if (!string.IsNullOrEmpty(sCellValue))
                                        {
                                            ird107011.DataSource[i].L5 = sCellValue;
                                            ird107011.SetCellValue(sCellValue, "5", i.ToString(), true, true);
                                        }
                                        sCellValue = SheetGetCellValue(child.Value, (i + 6), 13, 4);
                                        if (!string.IsNullOrEmpty(sCellValue))
                                        {
                                            ird107011.DataSource[i].L12 = sCellValue;
                                            ird107011.SetCellValue(sCellValue, "12", i.ToString(), true, true);
                                        }
                                    }

                                    //绑定
                                    ird107011.DataBinding(ird107011.DataSource);
                                    // The rebuilt list is bound before the formula pass, and both
                                    // happen before reportData_InPutA107011 reads the grid map.
                                    ird107011.RepeatComputationalFormula();

                                    // reportData_InPutA107011 takes the whole grid map and is also
                                    // called at the end of the A107012 branch, so it runs again
                                    // whichever of the two sheets is imported later.
                                    reportData_InPutA107011(dicReportExcel);

                                    ird107011.Refresh();
                                }
                                break;
                            #endregion

                            #region A107012
                            case "A107012 研发费用加计扣除优惠明细表":
                                if (dicReportExcel.ContainsKey("A107012"))
                                {
                                    ReportDataGrid<SB_MBBEntity> ird107012 = dicReportExcel["A107012"];

                                    dicCellName.Add(2, "L3");

                                    dicExcelValue.Add("L3", "3");

                                    // Single column 2 into L3 over rows 3 to 55; the recompute
                                    // comes before reportData_InPutA107011 so that call works on
                                    // A107012's values as they stand after its own formulas.
                                    ReportReadFromSheet<SB_MBBEntity>(ird107012, dicCellName, child.Value, 3, 55, dicExcelValue, null, 50);
                                    ird107012.RepeatComputationalFormula();
                                    //重新读取plA107011的L7的值
                                    reportData_InPutA107011(dicReportExcel);
                                }
                                break;
                            #endregion

                            #region A107020
                            case "A107020 所得减免优惠明细表":
                                // irSmallHj carries a row position from one block to the next:
                                // each ReportReadFromSheet return value becomes the base of the
                                // following block, whose two row arguments are 1 + irSmallHj and 2
                                // + irSmallHj.
                                int irSmallHj = 0;
                                Dictionary<string, string> dicZYHJID = null;
                                //第一行
                                if (dicReportExcel.ContainsKey("A107020"))
                                {
                                    // Column 2 → L2, column 4 → L4Value and columns 5 to 12 → L5
                                    // to L12; column 3 is left out, and several later blocks fill
                                    // L3 with fixed text instead.
                                    dicCellName.Add(2, "L2");
                                    dicCellName.Add(4, "L4Value");
                                    dicCellName.Add(5, "L5");
                                    dicCellName.Add(6, "L6");
                                    dicCellName.Add(7, "L7");
                                    dicCellName.Add(8, "L8");
                                    dicCellName.Add(9, "L9");
                                    dicCellName.Add(10, "L10");
                                    dicCellName.Add(11, "L11");
                                    dicCellName.Add(12, "L12");


                                    dicExcelValue.Add("L10", "10");
                                    dicExcelValue.Add("L11", "11");
                                    dicExcelValue.Add("L12", "12");

                                    // Label map entry for these blocks: 2 paired with 小计.
                                    dicNewI.Add(2, "小计");

                                    ReportDataGrid<SB_MBBEntity> ird107020 = dicReportExcel["A107020"];
                                    ird107020.DataSource.Clear();

                                    // The first block reads from sheet rows 5 and 6 into a cleared
                                    // grid, and its return value becomes the base for the next
                                    // block.
                                    irSmallHj = ReportReadFromSheet<SB_MBBEntity>(ird107020, dicCellName, child.Value, 5, 6, dicExcelValue, dicNewI, 50);

                                    #region A107020节能服务项目

                                    dicZYHJID = CellMouseDoubleClickClass.GetYHXM();

                                    //绑定
                                    ird107020.DataBinding(ird107020.DataSource);
                                    // Each grid cleared in this switch is rebound to its rebuilt
                                    // DataSource before RepeatComputationalFormula runs on it.
                                    ird107020.RepeatComputationalFormula();

                                    #endregion

                                    ird107020.Refresh();
                                }

                                
                                //符合条件的居民企业之间的股息、红利等权益性投资收益
                                if (dicReportExcel.ContainsKey("A107020-2"))
                                {
                                    // The three maps are shared by every block of this sheet, so
                                    // each block clears them before adding its own entries;
                                    // without this, Dictionary.Add would throw ArgumentException
                                    // on the keys the previous block left behind.
                                    dicCellName.Clear();
                                    dicExcelValue.Clear();
                                    dicNewI.Clear();
                                    dicZYHJID.Clear();

                                    dicCellName.Add(2, "L2");
                                    dicCellName.Add(4, "L4Value");
                                    dicCellName.Add(5, "L5");
                                    dicCellName.Add(6, "L6");
                                    dicCellName.Add(7, "L7");
                                    dicCellName.Add(8, "L8");
                                    dicCellName.Add(9, "L9");
                                    dicCellName.Add(10, "L10");
                                    dicCellName.Add(11, "L11");
                                    dicCellName.Add(12, "L12");


                                    dicExcelValue.Add("L10", "10");
                                    dicExcelValue.Add("L11", "11");
                                    dicExcelValue.Add("L12", "12");

                                    dicNewI.Add(2, "小计");

                                    ReportDataGrid<SB_MBBEntity> ird10700212 = dicReportExcel["A107020-2"];
                                    ird10700212.DataSource.Clear();

                                    // Worked example: if the first block returned 12, this block
                                    // passes rows 13 and 14, and its own return value then
                                    // replaces irSmallHj for the block after it.
                                    irSmallHj = ReportReadFromSheet<SB_MBBEntity>(ird10700212, dicCellName, child.Value, (1 + irSmallHj), (2 + irSmallHj), dicExcelValue, dicNewI, 50);

                                    #region A107020节能服务项目

                                    dicZYHJID = CellMouseDoubleClickClass.GetGGSSXMYHXM();

                                    //绑定
                                    ird10700212.DataBinding(ird10700212.DataSource);
                                    ird10700212.RepeatComputationalFormula();

                                    #endregion

                                    ird10700212.Refresh();
                                }

                                
                                //非上市公司股权投资取得的投资收益
                                if (dicReportExcel.ContainsKey("A107020-3"))
                                {
                                    dicCellName.Clear();
                                    dicExcelValue.Clear();
                                    dicNewI.Clear();
                                    dicZYHJID.Clear();

                                    dicCellName.Add(2, "L2");
                                    dicCellName.Add(4, "L4Value");
                                    dicCellName.Add(5, "L5");
                                    dicCellName.Add(6, "L6");
                                    dicCellName.Add(7, "L7");
                                    dicCellName.Add(8, "L8");
                                    dicCellName.Add(9, "L9");
                                    dicCellName.Add(10, "L10");
                                    dicCellName.Add(11, "L11");
                                    dicCellName.Add(12, "L12");


                                    dicExcelValue.Add("L10", "10");
                                    dicExcelValue.Add("L11", "11");
                                    dicExcelValue.Add("L12", "12");

                                    dicNewI.Add(2, "小计");

                                    ReportDataGrid<SB_MBBEntity> ird107020003 = dicReportExcel["A107020-3"];
                                    ird107020003.DataSource.Clear();

                                    // When a grid in this chain is missing, its block is skipped
                                    // and irSmallHj keeps the last value, so the next present
                                    // block starts from the position the previous processed block
                                    // returned.
                                    irSmallHj = ReportReadFromSheet<SB_MBBEntity>(ird107020003, dicCellName, child.Value, 1 + irSmallHj, 2 + irSmallHj, dicExcelValue, dicNewI, 50);

                                    #region A107020节能服务项目

                                    dicZYHJID = CellMouseDoubleClickClass.GetHJXMYHXM();

                                    //绑定
                                    ird107020003.DataBinding(ird107020003.DataSource);
                                    ird107020003.RepeatComputationalFormula();

                                    #endregion

                                    ird107020003.Refresh();
                                }

                                //符合条件的技术转让项目
                                if (dicReportExcel.ContainsKey("A107020-4"))
                                {
                                    dicCellName.Clear();
                                    dicExcelValue.Clear();
                                    dicNewI.Clear();

                                    // This block maps no column 4, and the loop below sets L3 to a
                                    // fixed project name and L4 to "*" on every row read, whatever
                                    // the sheet holds there.
                                    dicCellName.Add(2, "L2");
                                    dicCellName.Add(5, "L5");
                                    dicCellName.Add(6, "L6");
                                    dicCellName.Add(7, "L7");
                                    dicCellName.Add(8, "L8");
                                    dicCellName.Add(9, "L9");
                                    dicCellName.Add(10, "L10");
                                    dicCellName.Add(11, "L11");
                                    dicCellName.Add(12, "L12");


                                    dicExcelValue.Add("L10", "10");
                                    dicExcelValue.Add("L11", "11");
                                    dicExcelValue.Add("L12", "12");

                                    dicNewI.Add(2, "小计");

                                    ReportDataGrid<SB_MBBEntity> ird107020004 = dicReportExcel["A107020-4"];
                                    ird107020004.DataSource.Clear();

                                    irSmallHj = ReportReadFromSheet<SB_MBBEntity>(ird107020004, dicCellName, child.Value, 1 + irSmallHj, 2 + irSmallHj, dicExcelValue, dicNewI, 50);

                                    for (int ir107020 = 0; ir107020 < ird107020004.DataSource.Count; ir107020++)
                                    {
                                        ird107020004.DataSource[ir107020].L3 = "符合条件的技术转让项目";
                                        ird107020004.DataSource[ir107020].L4 = "*";
                                    }

                                    //绑定
                                    ird107020004.DataBinding(ird107020004.DataSource);
                                    ird107020004.RepeatComputationalFormula();
                                    ird107020004.Refresh();

                                    // FormulaA107020_4 receives the grid and an empty string and
                                    // runs after Refresh, making it the last step for this block.
                                    CellValueChangeClass.FormulaA107020_4(ird107020004, "");
                                }

                                //实施清洁发展机制项目的所得
                                if (dicReportExcel.ContainsKey("A107020_5"))
                                {
                                    dicCellName.Clear();
                                    dicExcelValue.Clear();
                                    dicNewI.Clear();

                                    dicCellName.Add(2, "L2");
                                    dicCellName.Add(4, "L4Value");
                                    dicCellName.Add(5, "L5");
                                    dicCellName.Add(6, "L6");
                                    dicCellName.Add(7, "L7");
                                    dicCellName.Add(8, "L8");
                                    dicCellName.Add(9, "L9");
                                    dicCellName.Add(10, "L10");
                                    dicCellName.Add(11, "L11");
                                    dicCellName.Add(12, "L12");


                                    dicExcelValue.Add("L10", "10");
                                    dicExcelValue.Add("L11", "11");
                                    dicExcelValue.Add("L12", "12");

                                    dicNewI.Add(2, "小计");

                                    // Keys for blocks 5, 7 and 8 use an underscore (A107020_5,
                                    // A107020_7, A107020_8) while the others use a hyphen;
                                    // A107020_8 and A107020-8 are two different grids and both are
                                    // read from this sheet.
                                    ReportDataGrid<SB_MBBEntity> ird107020005 = dicReportExcel["A107020_5"];
                                    ird107020005.DataSource.Clear();

                                    irSmallHj = ReportReadFromSheet<SB_MBBEntity>(ird107020005, dicCellName, child.Value, 1 + irSmallHj, 2 + irSmallHj, dicExcelValue, dicNewI, 50);

                                    //设置静态值
                                    for (int ir107020 = 0; ir107020 < ird107020005.DataSource.Count; ir107020++)
                                    {
                                        // Every row read gets the same fixed L3 text; sheet column
                                        // 3 is not mapped, so nothing from the sheet reaches L3 in
                                        // this block.
                                        ird107020005.DataSource[ir107020].L3 = "实施清洁发展机制项目";
                                    }

                                    //绑定
                                    ird107020005.DataBinding(ird107020005.DataSource);
                                    ird107020005.RepeatComputationalFormula();

                                    ird107020005.Refresh();
                                }

                                //符合条件的节能服务公司实施合同能源管理项目
                                if (dicReportExcel.ContainsKey("A107020-6"))
                                {
                                    dicCellName.Clear();
                                    dicExcelValue.Clear();
                                    dicNewI.Clear();

                                    dicCellName.Add(2, "L2");
                                    dicCellName.Add(4, "L4Value");
                                    dicCellName.Add(5, "L5");
                                    dicCellName.Add(6, "L6");
                                    dicCellName.Add(7, "L7");
                                    dicCellName.Add(8, "L8");
                                    dicCellName.Add(9, "L9");
                                    dicCellName.Add(10, "L10");
                                    dicCellName.Add(11, "L11");
                                    dicCellName.Add(12, "L12");

                                    // Unlike the sibling blocks, the field-to-column map here also
                                    // names L3, which the loop below then sets to fixed text on
                                    // every row.
                                    dicExcelValue.Add("L3", "3");
                                    dicExcelValue.Add("L10", "10");
                                    dicExcelValue.Add("L11", "11");
                                    dicExcelValue.Add("L12", "12");

                                    dicNewI.Add(2, "小计");

                                    ReportDataGrid<SB_MBBEntity> ird107020006 = dicReportExcel["A107020-6"];
                                    ird107020006.DataSource.Clear();

                                    irSmallHj = ReportReadFromSheet<SB_MBBEntity>(ird107020006, dicCellName, child.Value, 1 + irSmallHj, 2 + irSmallHj, dicExcelValue, dicNewI, 50);

                                    //设置静态值
                                    for (int ir107020 = 0; ir107020 < ird107020006.DataSource.Count; ir107020++)
                                    {
                                        ird107020006.DataSource[ir107020].L3 = "符合条件的节能服务公司实施合同能源管理项目";
                                    }

                                    //绑定
                                    ird107020006.DataBinding(ird107020006.DataSource);
                                    ird107020006.RepeatComputationalFormula();

                                    ird107020006.Refresh();
                                }

                                //线宽小于130纳米
                                if (dicReportExcel.ContainsKey("A107020_7"))
                                {
                                    dicCellName.Clear();
                                    dicExcelValue.Clear();
                                    dicNewI.Clear();

                                    dicCellName.Add(2, "L2");
                                    dicCellName.Add(4, "L4Value");
                                    dicCellName.Add(5, "L5");
                                    dicCellName.Add(6, "L6");
                                    dicCellName.Add(7, "L7");
                                    dicCellName.Add(8, "L8");
                                    dicCellName.Add(9, "L9");
                                    dicCellName.Add(10, "L10");
                                    dicCellName.Add(11, "L11");
                                    dicCellName.Add(12, "L12");


                                    dicExcelValue.Add("L10", "10");
                                    dicExcelValue.Add("L11", "11");
                                    dicExcelValue.Add("L12", "12");

                                    dicNewI.Add(2, "小计");

                                    ReportDataGrid<SB_MBBEntity> ird107020007 = dicReportExcel["A107020_7"];
                                    ird107020007.DataSource.Clear();

                                    irSmallHj = ReportReadFromSheet<SB_MBBEntity>(ird107020007, dicCellName, child.Value, 1 + irSmallHj, 2 + irSmallHj, dicExcelValue, dicNewI, 50);

                                    //设置静态值
                                    for (int ir107020 = 0; ir107020 < ird107020007.DataSource.Count; ir107020++)
                                    {
                                        // Same fixed-text pattern as the previous blocks, with the
                                        // 130-nanometre project name in L3 of each row.
                                        ird107020007.DataSource[ir107020].L3 = "线宽小于130纳米的集成电路生产项目";
                                    }

                                    //绑定
                                    ird107020007.DataBinding(ird107020007.DataSource);
                                    ird107020007.RepeatComputationalFormula();

                                    ird107020007.Refresh();
                                }

                                //线宽小于65纳米
                                if (dicReportExcel.ContainsKey("A107020_8"))
                                {
                                    dicCellName.Clear();
                                    dicExcelValue.Clear();
                                    dicNewI.Clear();

                                    dicCellName.Add(2, "L2");
                                    dicCellName.Add(4, "L4Value");
                                    dicCellName.Add(5, "L5");
                                    dicCellName.Add(6, "L6");
                                    dicCellName.Add(7, "L7");
                                    dicCellName.Add(8, "L8");
                                    dicCellName.Add(9, "L9");
                                    dicCellName.Add(10, "L10");
                                    dicCellName.Add(11, "L11");
                                    dicCellName.Add(12, "L12");

                                    dicExcelValue.Add("L10", "10");
                                    dicExcelValue.Add("L11", "11");
                                    dicExcelValue.Add("L12", "12");

                                    dicNewI.Add(2, "小计");

                                    ReportDataGrid<SB_MBBEntity> ird107020008 = dicReportExcel["A107020_8"];
                                    ird107020008.DataSource.Clear();

                                    irSmallHj = ReportReadFromSheet<SB_MBBEntity>(ird107020008, dicCellName, child.Value, 1 + irSmallHj, 2 + irSmallHj, dicExcelValue, dicNewI, 50);

                                    //设置静态值
                                    for (int ir107020 = 0; ir107020 < ird107020008.DataSource.Count; ir107020++)
                                    {
                                        // Fixed L3 text for the 65-nanometre block; this grid is
                                        // the underscore key A107020_8, not the hyphen key handled
                                        // next.
                                        ird107020008.DataSource[ir107020].L3 = "线宽小于65纳米或投资额超过150亿元的集成电路生产项目";
                                    }

                                    //绑定
                                    ird107020008.DataBinding(ird107020008.DataSource);
                                    ird107020008.RepeatComputationalFormula();

                                    ird107020008.Refresh();
                                }

                              
                                //企业从业人数不超过300人，年度应纳税所得额不超过300万元
                                if (dicReportExcel.ContainsKey("A107020-8"))
                                {
                                    // The last block differs: its grid is not cleared or rebound,
                                    // no label map is passed, the field-to-column map is empty
                                    // after the Clear, and columns 2 to 4 are not mapped, so only
                                    // L5 to L12 of whatever rows the grid already has are read.
                                    dicCellName.Clear();
                                    dicExcelValue.Clear();
                                    dicNewI.Clear();

                                    dicCellName.Add(5, "L5");
                                    dicCellName.Add(6, "L6");
                                    dicCellName.Add(7, "L7");
                                    dicCellName.Add(8, "L8");
                                    dicCellName.Add(9, "L9");
                                    dicCellName.Add(10, "L10");
                                    dicCellName.Add(11, "L11");
                                    dicCellName.Add(12, "L12");

                                    ReportDataGrid<SB_MBBEntity> ird107020008 = dicReportExcel["A107020-8"];

                                    // The row arguments still come from the previous block's
                                    // return value; this call's own return value is not kept
                                    // because no block follows it.
                                    ReportReadFromSheet<SB_MBBEntity>(ird107020008, dicCellName, child.Value, 1 + irSmallHj, 2 + irSmallHj, dicExcelValue, null, 50);

                                    ird107020008.RepeatComputationalFormula();
                                }
                                break;
                            #endregion

                            #region A107030
                            case "A107030 抵扣应纳税所得额明细表":
                                if (dicReportExcel.ContainsKey("A107030 "))
                                {
                                    // Three columns 2 to 4 map to L3 to L5 over rows 4 to 22.
                                    dicCellName.Add(2, "L3");
                                    dicCellName.Add(3, "L4");
                                    dicCellName.Add(4, "L5");

                                    dicExcelValue.Add("L3", "3");
                                    dicExcelValue.Add("L4", "4");
                                    dicExcelValue.Add("L5", "5");

                                    ReportDataGrid<SB_MBBEntity> ird107030 = dicReportExcel["A107030 "];
                                    ReportReadFromSheet<SB_MBBEntity>(ird107030, dicCellName, child.Value, 4, 22, dicExcelValue, null, 50);
                                    ird107030.RepeatComputationalFormula();
                                }
                                break;

                            #endregion

                            #region A107040
                            case "A107040 减免所得税优惠明细表":
                                if (dicReportExcel.ContainsKey("A107040"))
                                {
                                    // Sheet column 2 feeds L7 of this table rather than L3 as in
                                    // the other single-column tables, and the field-to-column map
                                    // pairs L7 with "7"; rows 3 to 38 are read.
                                    dicCellName.Add(2, "L7");

                                    dicExcelValue.Add("L7", "7");

                                    ReportDataGrid<SB_MBBEntity> ird107040 = dicReportExcel["A107040"];
                                    ReportReadFromSheet<SB_MBBEntity>(ird107040, dicCellName, child.Value, 3, 38, dicExcelValue, null, 50);
                                }
                                break;
                            #endregion

                            #region A107041
                            //A107041高新技术企业优惠情况及明细表
                            case "A107041 高新技术企业优惠情况及明细表":
                                if (dicReportExcel.ContainsKey("A107041"))
                                {
                                    // Certificate number, issue date and validity period are each
                                    // taken from column 5 of rows 3, 4 and 5 and handed to their
                                    // own reportData_InPutA107041 helper; a blank cell skips its
                                    // helper.
                                    ReportDataGrid<SB_MBBEntity> ird107041 = dicReportExcel["A107041"];

                                    //高新技术企业证书编号
                                    sCellValue = SheetGetCellValue(child.Value, 3, 5);
                                    if (sCellValue != null && sCellValue != "")
                                    {
                                        reportData_InPutA107041First(ird107041, sCellValue);
                                    }
                                    //发证时间
                                    sCellValue = SheetGetCellValue(child.Value, 4, 5);
                                    if (sCellValue != null && sCellValue != "")
                                    {
                                        reportData_InPutA107041Two(ird107041, sCellValue);
                                    }
                                    //有效期
                                    sCellValue = SheetGetCellValue(child.Value, 5, 5);
                                    if (sCellValue != null && sCellValue != "")
                                    {
                                        reportData_InPutA107041End(ird107041, sCellValue);
                                    }

                                    dicCellName.Clear();
                                    dicExcelValue.Clear();

                                    // Columns 3 to 6 map to L4 to L7 over rows 3 to 37. The range
                                    // starts at row 3, so it covers the same rows whose column 5
                                    // was just passed to the three helpers; column 5 maps to L6.
                                    dicCellName.Add(3, "L4");
                                    dicCellName.Add(4, "L5");
                                    dicCellName.Add(5, "L6");
                                    dicCellName.Add(6, "L7");

                                    dicExcelValue.Add("L4", "4");
                                    dicExcelValue.Add("L5", "5");
                                    dicExcelValue.Add("L6", "6");
                                    dicExcelValue.Add("L7", "7");

                                    ReportReadFromSheet<SB_MBBEntity>(ird107041, dicCellName, child.Value, 3, 37, dicExcelValue, null, 50);
                                    //计算A107040
                                    CellValueChangeClass.SetA107040XB2HFormul(dicReportExcel);
                                    // SetA107040XB2HFormul gets the whole grid map and runs before
                                    // this grid's own recompute.
                                    ird107041.RepeatComputationalFormula();
                                }

                                break;
                            #endregion

                            #region A107042
                            case "A107042 软件、集成电路企业优惠情况及明细表":
                                ReportDataGrid<SB_MBBEntity> irA107042 = null;
                                if (dicReportExcel.ContainsKey("A107042"))
                                {
                                    irA107042 = dicReportExcel["A107042"];
                                    // A000000 here, and A100000 further down, are fetched without
                                    // ContainsKey, so this sheet needs both grids present; A000000
                                    // row 10 supplies the L4Key passed to the helpers below.
                                    ReportDataGrid<SB_MBBEntity> irA000000 = dicReportExcel["A000000"];
                                    sCellValue = SheetGetCellValue(child.Value, 3, 2);
                                    // Cell (3, 2) is passed with "0" to
                                    // reportData_InPutA107042_JMFS only when A000000 row 10 has a
                                    // real L4 selection, set and not showing the 请选择 prompt; the
                                    // helper gets that row's L4Key, not its display text.
                                    if (sCellValue != null && sCellValue != "")
                                    {
                                        if (!string.IsNullOrEmpty(irA000000.DataSource[10].L4) && !irA000000.DataSource[10].L4.Contains("请选择"))
                                        {
                                            reportData_InPutA107042_JMFS(irA107042, irA000000.DataSource[10].L4Key, sCellValue, "0");
                                        }
                                    }
                                    sCellValue = SheetGetCellValue(child.Value, 4, 2);
                                    if (sCellValue != null && sCellValue != "")
                                    {
                                        // Cell (4, 2) goes to the same helper with "1", but this
                                        // call is gated on A107042 row 0 having an L3 value rather
                                        // than on the A000000 selection.
                                        if (!string.IsNullOrEmpty(irA107042.DataSource[0].L3))
                                        {
                                            reportData_InPutA107042_JMFS(irA107042, irA000000.DataSource[10].L4Key, sCellValue, "1");
                                        }
                                    }
                                    // Sheet rows 7 to 26 fill L5 of grid rows ir01 − 3, so sheet
                                    // row 7 feeds grid row 4 and sheet row 26 feeds grid row 23.
                                    // Sheet row 21 (grid row 18) is left to the helper below.
                                    // Cells the grid reports as read-only are skipped, and the
                                    // value is written without a blank check, so an empty or null
                                    // cell replaces an editable L5.
                                    for (int ir01 = 7; ir01 < 27; ir01++)
                                    {
                                        if (ir01 != 21)
                                        {
                                            sCellValue = SheetGetCellValue(child.Value, ir01, 4);
                                            if (!irA107042.CellIsReadOnly("5", (ir01 - 3).ToString()))
                                            {
                                                irA107042.DataSource[ir01 - 3].L5 = sCellValue;
                                            }
                                        }
                                    }
                                    // Sheet rows 21 and 27 go through
                                    // reporData_InPutA107042_LYOrML with grid rows "18" and "24",
                                    // the same row − 3 offset as the loop. These calls only
                                    // require A000000 row 10's L4 to be non-empty, so a value
                                    // containing the 请选择 prompt also passes.
                                    sCellValue = SheetGetCellValue(child.Value, 21, 4);
                                    if (sCellValue != null && sCellValue != "")
                                    {
                                        if (!string.IsNullOrEmpty(irA000000.DataSource[10].L4))
                                        {
                                            reporData_InPutA107042_LYOrML(irA107042, irA000000.DataSource[10].L4Key, "18", sCellValue);
                                        }
                                    }
                                    sCellValue = SheetGetCellValue(child.Value, 27, 4);
                                    if (sCellValue != null && sCellValue != "")
                                    {
                                        if (!string.IsNullOrEmpty(irA000000.DataSource[10].L4))
                                        {
                                            reporData_InPutA107042_LYOrML(irA107042, irA000000.DataSource[10].L4Key, "24", sCellValue);
                                        }
                                    }

                                    ReportDataGrid<SB_MBBEntity> irA100000 = dicReportExcel["A100000 "];

                                    // sDQ joins the L3 texts of rows 0 and 1; a null part adds
                                    // nothing, so "A" and null give "A". The same string goes to
                                    // both formula setters, the first with A100000 and this grid,
                                    // the second with the whole map.
                                    string sDQ = irA107042.DataSource[0].L3 + irA107042.DataSource[1].L3;
                                    CellValueChangeClass.SetA107042XBFormul(sDQ, irA100000, irA107042);
                                    CellValueChangeClass.SetA107040XBFormul(dicReportExcel, sDQ);
                                    // This grid's own recompute comes last, after the two setters
                                    // have changed A100000 and A107040 from its values.
                                    irA107042.RepeatComputationalFormula();
                                }
                                break;
                            #endregion

                            #region A107050
                            case "A107050 税额抵免优惠明细表":
                                if (dicReportExcel.ContainsKey("A107050 "))
                                {
                                    // Eleven columns 2 to 12 map to L3 to L13 over rows 5 to 16.
                                    dicCellName.Add(2, "L3");
                                    dicCellName.Add(3, "L4");
                                    dicCellName.Add(4, "L5");
                                    dicCellName.Add(5, "L6");
                                    dicCellName.Add(6, "L7");
                                    dicCellName.Add(7, "L8");
                                    dicCellName.Add(8, "L9");
                                    dicCellName.Add(9, "L10");
                                    dicCellName.Add(10, "L11");
                                    dicCellName.Add(11, "L12");
                                    dicCellName.Add(12, "L13");

                                    dicExcelValue.Add("L3", "3");
                                    dicExcelValue.Add("L4", "4");
                                    dicExcelValue.Add("L5", "5");
                                    dicExcelValue.Add("L6", "6");
                                    dicExcelValue.Add("L7", "7");
                                    dicExcelValue.Add("L8", "8");
                                    dicExcelValue.Add("L9", "9");
                                    dicExcelValue.Add("L10", "10");
                                    dicExcelValue.Add("L11", "11");
                                    dicExcelValue.Add("L12", "12");
                                    dicExcelValue.Add("L13", "13");

                                    ReportDataGrid<SB_MBBEntity> ird107050 = dicReportExcel["A107050 "];
                                    ReportReadFromSheet<SB_MBBEntity>(ird107050, dicCellName, child.Value, 5, 16, dicExcelValue, null, 50);
                                    ird107050.RepeatComputationalFormula();
                                }
                                break;
                            #endregion

                            #region A108010
                            //A108010
                            case "A108010 境外所得纳税调整后所得明细表":
                                if (dicReportExcel.ContainsKey("A108010 "))
                                {
                                    // In this table column n feeds Ln directly (2 → L2 … 18 →
                                    // L18), and the field-to-column map lists only L9, L13, L14
                                    // and L18, which are also among the mapped columns.
                                    dicCellName.Add(2, "L2");
                                    dicCellName.Add(3, "L3");
                                    dicCellName.Add(4, "L4");
                                    dicCellName.Add(5, "L5");
                                    dicCellName.Add(6, "L6");
                                    dicCellName.Add(7, "L7");
                                    dicCellName.Add(8, "L8");
                                    dicCellName.Add(9, "L9");
                                    dicCellName.Add(10, "L10");
                                    dicCellName.Add(11, "L11");
                                    dicCellName.Add(12, "L12");
                                    dicCellName.Add(13, "L13");
                                    dicCellName.Add(14, "L14");
                                    dicCellName.Add(15, "L15");
                                    dicCellName.Add(16, "L16");
                                    dicCellName.Add(17, "L17");
                                    dicCellName.Add(18, "L18");

                                    dicExcelValue.Add("L9", "9");
                                    dicExcelValue.Add("L13", "13");
                                    dicExcelValue.Add("L14", "14");
                                    dicExcelValue.Add("L18", "18");

                                    dicNewI.Add(1, "合计");

                                    ReportDataGrid<SB_MBBEntity> ird108010 = dicReportExcel["A108010 "];
                                    // The grid is emptied and rebuilt from sheet rows starting at
                                    // 5, with the 合计 label entry, then rebound, recomputed and
                                    // refreshed.
                                    ird108010.DataSource.Clear();

                                    ReportReadFromSheet<SB_MBBEntity>(ird108010, dicCellName, child.Value, 5, 6, dicExcelValue, dicNewI, 50);

                                    //绑定
                                    ird108010.DataBinding(ird108010.DataSource);
                                    ird108010.RepeatComputationalFormula();
                                    ird108010.Refresh();
                                }
                                break;
                            #endregion

                            #region A108020
                            case "A108020 境外分支机构弥补亏损明细表":
                                if (dicReportExcel.ContainsKey("A108020"))
                                {
                                    // Columns 2 to 10 feed L2 to L10 with matching numbers; the
                                    // field-to-column map lists L2, L5, L6 and L9.
                                    dicCellName.Add(2, "L2");
                                    dicCellName.Add(3, "L3");
                                    dicCellName.Add(4, "L4");
                                    dicCellName.Add(5, "L5");
                                    dicCellName.Add(6, "L6");
                                    dicCellName.Add(7, "L7");
                                    dicCellName.Add(8, "L8");
                                    dicCellName.Add(9, "L9");
                                    dicCellName.Add(10, "L10");


                                    dicExcelValue.Add("L2", "2");
                                    dicExcelValue.Add("L5", "5");
                                    dicExcelValue.Add("L6", "6");
                                    dicExcelValue.Add("L9", "9");

                                    dicNewI.Add(1, "合计");

                                    ReportDataGrid<SB_MBBEntity> ird108020 = dicReportExcel["A108020"];
                                    ird108020.DataSource.Clear();

                                    ReportReadFromSheet<SB_MBBEntity>(ird108020, dicCellName, child.Value, 5, 6, dicExcelValue, dicNewI, 50);

                                    //绑定
                                    ird108020.DataBinding(ird108020.DataSource);
                                    ird108020.RepeatComputationalFormula();
                                    ird108020.Refresh();
                                }
                                break;
                            #endregion

                            #region A108030
                            //A108030
                            case "A108030 跨年度结转抵免境外所得税明细表":
                                if (dicReportExcel.ContainsKey("A108030 "))
                                {
                                    // Columns 2 to 19 feed L2 to L19; the field-to-column map
                                    // lists L7, L13 to L17 and L19.
                                    dicCellName.Add(2, "L2");
                                    dicCellName.Add(3, "L3");
                                    dicCellName.Add(4, "L4");
                                    dicCellName.Add(5, "L5");
                                    dicCellName.Add(6, "L6");
                                    dicCellName.Add(7, "L7");
                                    dicCellName.Add(8, "L8");
                                    dicCellName.Add(9, "L9");
                                    dicCellName.Add(10, "L10");
                                    dicCellName.Add(11, "L11");
                                    dicCellName.Add(12, "L12");
                                    dicCellName.Add(13, "L13");
                                    dicCellName.Add(14, "L14");
                                    dicCellName.Add(15, "L15");
                                    dicCellName.Add(16, "L16");
                                    dicCellName.Add(17, "L17");
                                    dicCellName.Add(18, "L18");
                                    dicCellName.Add(19, "L19");

                                    dicExcelValue.Add("L7", "7");
                                    dicExcelValue.Add("L13", "13");
                                    dicExcelValue.Add("L14", "14");
                                    dicExcelValue.Add("L15", "15");
                                    dicExcelValue.Add("L16", "16");
                                    dicExcelValue.Add("L17", "17");
                                    dicExcelValue.Add("L19", "19");

                                    dicNewI.Add(1, "合计");

                                    ReportDataGrid<SB_MBBEntity> ird108030 = dicReportExcel["A108030 "];
                                    ird108030.DataSource.Clear();

                                    ReportReadFromSheet<SB_MBBEntity>(ird108030, dicCellName, child.Value, 5, 6, dicExcelValue, dicNewI, 50);

                                    //绑定
                                    ird108030.DataBinding(ird108030.DataSource);
                                    ird108030.RepeatComputationalFormula();
                                    ird108030.Refresh();
                                }
                                break;
                            #endregion


                            #region A109000
                            case "A109000 跨地区经营汇总纳税企业年度分摊企业所得税明细表":
                                if (dicReportExcel.ContainsKey("A109000 "))
                                {
                                    // Single column 2 into L3 over rows 3 to 20.
                                    dicCellName.Add(2, "L3");

                                    dicExcelValue.Add("L3", "3");

                                    ReportDataGrid<SB_MBBEntity> ird109000 = dicReportExcel["A109000 "];
                                    ReportReadFromSheet<SB_MBBEntity>(ird109000, dicCellName, child.Value, 3, 20, dicExcelValue, null, 50);
                                    ird109000.RepeatComputationalFormula();
                                }
                                break;

                            #endregion





                            #region 非货币性资产投资递延纳税调整明细表1
                            case "非货币性资产投资递延纳税调整明细表":
                                // Presence is tested with the plain table name, but the grid is
                                // then fetched as the same name with "-1" appended, so both keys
                                // must exist; otherwise the indexer throws KeyNotFoundException
                                // and the import stops.
                                if (dicReportExcel.ContainsKey("非货币性资产投资递延纳税调整明细表"))
                                {
                                    // Columns 1 to 19 feed L1 to L19; column 0 is not read. The
                                    // field-to-column map lists L10, L12 and L18, and the label
                                    // map pairs 1 with ——.
                                    dicCellName.Add(1, "L1");
                                    dicCellName.Add(2, "L2");
                                    dicCellName.Add(3, "L3");
                                    dicCellName.Add(4, "L4");
                                    dicCellName.Add(5, "L5");
                                    dicCellName.Add(6, "L6");
                                    dicCellName.Add(7, "L7");
                                    dicCellName.Add(8, "L8");
                                    dicCellName.Add(9, "L9");
                                    dicCellName.Add(10, "L10");
                                    dicCellName.Add(11, "L11");
                                    dicCellName.Add(12, "L12");
                                    dicCellName.Add(13, "L13");
                                    dicCellName.Add(14, "L14");
                                    dicCellName.Add(15, "L15");
                                    dicCellName.Add(16, "L16");
                                    dicCellName.Add(17, "L17");
                                    dicCellName.Add(18, "L18");
                                    dicCellName.Add(19, "L19");

                                    dicExcelValue.Add("L10", "10");
                                    dicExcelValue.Add("L12", "12");
                                    dicExcelValue.Add("L18", "18");

                                    dicNewI.Add(1, "——");

                                    ReportDataGrid<SB_MBBEntity> ird107060 = dicReportExcel["非货币性资产投资递延纳税调整明细表-1"];
                                    ird107060.DataSource.Clear();

                                    ReportReadFromSheet<SB_MBBEntity>(ird107060, dicCellName, child.Value, 5, 6, dicExcelValue, dicNewI, 50);

                                    //绑定
                                    ird107060.DataBinding(ird107060.DataSource);
                                    ird107060.RepeatComputationalFormula();
                                    ird107060.Refresh();
                                }
                                break;
                            #endregion



                            #region 研发项目可加计扣除研究开发费用情况归集表
                            case "研发项目可加计扣除研究开发费用情况归集表":
                                // irHeight holds the return value of the second block and becomes
                                // the base of the third block's rows; it stays 0 when the second
                                // grid is absent, so the third block would then read rows 0 to 8.
                                int irHeight = 0;
                                //第一行
                                if (dicReportExcel.ContainsKey("研发项目可加计扣除研究开发费用情况归集表"))
                                {
                                    // Here column 3 feeds L3 directly, not column 2 as in the
                                    // other single-column tables; rows 2 to 27 are read.
                                    dicCellName.Add(3, "L3");

                                    dicExcelValue.Add("L3", "3");

                                    ReportDataGrid<SB_MBBEntity> ird107070 = dicReportExcel["研发项目可加计扣除研究开发费用情况归集表"];
                                    ReportReadFromSheet<SB_MBBEntity>(ird107070, dicCellName, child.Value, 2, 27, dicExcelValue, null, 50);
                                    ird107070.RepeatComputationalFormula();
                                }
                                //第二行
                                if (dicReportExcel.ContainsKey("研发项目可加计扣除研究开发费用情况归集表-1"))
                                {
                                    // dicNewI was not used by the first block, so it only holds
                                    // the single label added below; the field-to-column map is
                                    // cleared and later passed empty rather than null.
                                    dicCellName.Clear();
                                    dicExcelValue.Clear();

                                    dicCellName.Add(1, "L1");
                                    // Column 1 → L1 and column 3 → L2; columns 0 and 2 are not
                                    // read.
                                    dicCellName.Add(3, "L2");

                                    dicNewI.Add(1, "七、委托外部机构或个人进行研发活动所发生的费用");


                                    ReportDataGrid<SB_MBBEntity> ird1070701 = dicReportExcel["研发项目可加计扣除研究开发费用情况归集表-1"];
                                    ird1070701.DataSource.Clear();

                                    // The grid is emptied and rebuilt starting from sheet rows 28
                                    // and 29, and the returned value positions the third block.
                                    irHeight = ReportReadFromSheet<SB_MBBEntity>(ird1070701, dicCellName, child.Value, 28, 29, dicExcelValue, dicNewI, 50);

                                    //绑定
                                    ird1070701.DataBinding(ird1070701.DataSource);
                                    ird1070701.RepeatComputationalFormula();
                                    ird1070701.Refresh();
                                }

                                //第三行
                                if (dicReportExcel.ContainsKey("研发项目可加计扣除研究开发费用情况归集表-2"))
                                {
                                    dicCellName.Clear();
                                    dicExcelValue.Clear();

                                    dicCellName.Add(3, "L3");

                                    dicExcelValue.Add("L3", "3");

                                    ReportDataGrid<SB_MBBEntity> ird1070702 = dicReportExcel["研发项目可加计扣除研究开发费用情况归集表-2"];
                                    // Example: if the second block returned 30, this block reads
                                    // rows 30 to 38. It passes null as the label map, so the entry
                                    // added for the second block has no effect here.
                                    ReportReadFromSheet<SB_MBBEntity>(ird1070702, dicCellName, child.Value, (0 + irHeight), (8 + irHeight), dicExcelValue, null, 50);
                                    ird1070702.RepeatComputationalFormula();
                                }

                                break;
                            #endregion

                            #region 海上油气生产设施弃置费情况表
                            case "海上油气生产设施弃置费情况表":
                                // irexcelH receives the first block's return value and positions
                                // the fixed cells of the second grid below.
                                int irexcelH = 0;
                                //第一行
                                if (dicReportExcel.ContainsKey("海上油气生产设施弃置费情况表"))
                                {
                                    // Columns 0 to 17 feed L1 to L18, one field number higher than
                                    // the column; the label map pairs 0 with "-" and no
                                    // field-to-column map is passed.
                                    dicCellName.Add(0, "L1");
                                    dicCellName.Add(1, "L2");
                                    dicCellName.Add(2, "L3");
                                    dicCellName.Add(3, "L4");
                                    dicCellName.Add(4, "L5");
                                    dicCellName.Add(5, "L6");
                                    dicCellName.Add(6, "L7");
                                    dicCellName.Add(7, "L8");
                                    dicCellName.Add(8, "L9");
                                    dicCellName.Add(9, "L10");
                                    dicCellName.Add(10, "L11");
                                    dicCellName.Add(11, "L12");
                                    dicCellName.Add(12, "L13");
                                    dicCellName.Add(13, "L14");
                                    dicCellName.Add(14, "L15");
                                    dicCellName.Add(15, "L16");
                                    dicCellName.Add(16, "L17");
                                    dicCellName.Add(17, "L18");

                                    dicNewI.Add(0, "-");

                                    ReportDataGrid<SB_MBBEntity> ird107080 = dicReportExcel["海上油气生产设施弃置费情况表"];
                                    ird107080.DataSource.Clear();

                                    irexcelH = ReportReadFromSheet<SB_MBBEntity>(ird107080, dicCellName, child.Value, 4, 5, null, dicNewI, 50);

                                    ird107080.DataBinding(ird107080.DataSource);
                                    ird107080.RepeatComputationalFormula();
                                    ird107080.Refresh();
                                }

                                // The second grid reads fixed columns at rows irexcelH + 1 and
                                // irexcelH + 2: with irexcelH = 8, L2 of row 0 comes from (9, 1)
                                // and L2, L4, L6 of row 1 from (10, 1), (10, 5) and (10, 14). If
                                // the first grid is absent irexcelH is 0 and rows 1 and 2 are
                                // read. Values are stored without a blank check.
                                if (dicReportExcel.ContainsKey("海上油气生产设施弃置费情况表-1"))
                                {
                                    ReportDataGrid<SB_MBBEntity> ird1070802 = dicReportExcel["海上油气生产设施弃置费情况表-1"];
                                    sCellValue = SheetGetCellValue(child.Value, (irexcelH + 1), 1);
                                    ird1070802.DataSource[0].L2 = sCellValue;
                                    sCellValue = SheetGetCellValue(child.Value, (irexcelH + 2), 1);
                                    ird1070802.DataSource[1].L2 = sCellValue;
                                    sCellValue = SheetGetCellValue(child.Value, (irexcelH + 2), 5);
                                    ird1070802.DataSource[1].L4 = sCellValue;
                                    sCellValue = SheetGetCellValue(child.Value, (irexcelH + 2), 14);
                                    ird1070802.DataSource[1].L6 = sCellValue;
                                }
                                break;
                            #endregion

                            #region 汇总纳税企业分支机构已备案优惠事项清单
                            case "汇总纳税企业分支机构已备案优惠事项清单":
                                //第一行
                                if (dicReportExcel.ContainsKey("汇总纳税企业分支机构已备案优惠事项清单"))
                                {
                                    // Row 0's L7 and L9 come from cells (1, 6) and (1, 8);
                                    // whatever SheetGetCellValue returns, null included, is stored
                                    // unchanged.
                                    ReportDataGrid<SB_MBBEntity> ird107090 = dicReportExcel["汇总纳税企业分支机构已备案优惠事项清单"];
                                    sCellValue = SheetGetCellValue(child.Value, 1, 6);
                                    ird107090.DataSource[0].L7 = sCellValue;

                                    sCellValue = SheetGetCellValue(child.Value, 1, 8);
                                    ird107090.DataSource[0].L9 = sCellValue;
                                }
                                //第二行
                                if (dicReportExcel.ContainsKey("汇总纳税企业分支机构已备案优惠事项清单-1"))
                                {
                                    // Columns 1, 3, 5 and 7 feed L1, L2, L3Value and L4; neither a
                                    // field-to-column map nor a label map is passed, and the grid
                                    // is emptied and rebuilt from rows starting at 4.
                                    dicCellName.Add(1, "L1");
                                    dicCellName.Add(3, "L2");
                                    dicCellName.Add(5, "L3Value");
                                    dicCellName.Add(7, "L4");

                                    ReportDataGrid<SB_MBBEntity> ird1070902 = dicReportExcel["汇总纳税企业分支机构已备案优惠事项清单-1"];
                                    ird1070902.DataSource.Clear();

                                    ReportReadFromSheet<SB_MBBEntity>(ird1070902, dicCellName, child.Value, 4, 5, null, null, 50);

                                    //绑定
                                    ird1070902.DataBinding(ird1070902.DataSource);
                                    ird1070902.RepeatComputationalFormula();
                                    ird1070902.Refresh();
                                }
                                break;
                            #endregion


                            #region 默认是零
                            // Sheets whose names match no case are skipped; continue and break
                            // have the same effect here because the switch is the last statement
                            // of the loop body.
                            default:
                                continue;
                                #endregion
                        }
                    }
                }
            }
            catch (Exception exx)
            {
                // The caught exception object is thrown again as it is, so callers see the same
                // exception type and message as the original failure.
                throw exx;
            }
        }
    }
}
