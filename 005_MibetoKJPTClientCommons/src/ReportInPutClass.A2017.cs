/*
 * Rewrites imported text for the 2017 annual income tax return into the values the form's
 * selection windows, checkboxes and dropdowns would store, and copies totals between sheets the
 * way edits on screen do. Free text becomes "code|name" entries through FindCode and
 * JoinCodeAndName. A107011 totals flow into A107011-1 and optionally A107010, and A107012's total
 * flows into A107010. The methods read fixed DataSource row indexes, so the grids must already
 * hold those rows. Each method catches exceptions only to rethrow them to the caller.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 企业所得税年度纳税申报表（A类，2017）导入（ReportInPutSDSALNB2017）后：把读入的文字写成画面上选择、录入后的样子
    /// </summary>
    public static partial class ReportInPutClass
    {
        /// <summary>
        /// 一格中多项的分隔符（“代码|名称,代码|名称”之外也认中文逗号、顿号、分号）
        /// </summary>
        private static readonly char[] ItemSeparators = new char[] { ',', '，', '、', ';', '；' };

        /// <summary>
        /// 把读入的多项文字在代码表中找到的各项写成“代码|名称,代码|名称”（选择窗口写入的样子）；一项也找不到为空串
        /// </summary>
        public static string JoinCodeAndName(Dictionary<string, string> dicCode, string text)
        {
            // Entries keep the order in which they appear in the text.
            List<string> items = new List<string>();
            // The empty result is still written by callers, so blank text or a missing table
            // clears the target cell.
            if (dicCode == null || string.IsNullOrWhiteSpace(text))
            {
                return "";
            }
            // Empty pieces are dropped, so "A,,B；" yields the two parts A and B.
            foreach (string part in text.Split(ItemSeparators, StringSplitOptions.RemoveEmptyEntries))
            {
                KeyValuePair<string, string>? found = FindCode(dicCode, part);
                // A duplicate is detected by its formatted "code|name" string, so "A、B，A" with
                // both found gives "codeA|nameA,codeB|nameB".
                if (found != null && !items.Contains(found.Value.Key + "|" + found.Value.Value))
                {
                    items.Add(found.Value.Key + "|" + found.Value.Value);
                }
            }
            // If nothing matched, the empty list joins to "".
            return string.Join(",", items);
        }

        /// <summary>
        /// A000000 重组当事方类型（第 16 行 L4）：可选项为第 15 行 L9 所填各重组交易类型（0600 法律形式改变除外）的当事方类型，
        /// 同 CellMouseDoubleClickClass 的选择窗口；没有可选项时不写
        /// </summary>
        /// <param name="ReportData">A000000 企业基础信息表</param>
        /// <param name="dicCZDSFLX">重组当事方类型（按重组交易类型分组，Common.DicCZDSFLX）</param>
        /// <param name="sCellValue">读入的文字</param>
        public static void reportData_InPutA000000_214(ReportDataGrid<SB_MBBEntity> ReportData, Dictionary<string, Dictionary<string, string>> dicCZDSFLX, string sCellValue)
        {
            try
            {
                // Row 15 L9 holds the transaction types as "code|name,code|name"; only the code
                // before '|' is used to pick party types.
                string types = ReportData.DataSource[15].L9;
                if (dicCZDSFLX == null || string.IsNullOrEmpty(types))
                {
                    return;
                }
                Dictionary<string, string> dics = new Dictionary<string, string>();
                // The split uses the ASCII comma only, which matches the separator JoinCodeAndName
                // writes.
                foreach (string type in types.Split(','))
                {
                    string code = type.Split('|')[0];
                    // Type 0600 adds no party types, and codes absent from the grouping are
                    // ignored.
                    if (code == "0600" || !dicCZDSFLX.ContainsKey(code))
                    {
                        continue;
                    }
                    foreach (KeyValuePair<string, string> d in dicCZDSFLX[code])
                    {
                        // Party types from several transaction types are merged; when a code
                        // repeats, the first name found is kept.
                        if (!dics.ContainsKey(d.Key))
                        {
                            dics.Add(d.Key, d.Value);
                        }
                    }
                }
                // With no options, row 16 keeps its imported text.
                if (dics.Count == 0)
                {
                    return;
                }
                // Only the data row is set here; text that matches nothing becomes "".
                ReportData.DataSource[16].L4 = JoinCodeAndName(dics, sCellValue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A000000_300（股东、控制人）的证件种类（L2，下拉框存代码）：读入的名称换成代码，代码表中没有的不动
        /// </summary>
        /// <param name="Report">A000000_300</param>
        /// <param name="dicZJZL">证件种类（代码 → 名称，Common.DicZJZL）</param>
        public static void reportData_InPutA000000(ReportDataGrid<SB_MBBEntity> Report, Dictionary<string, string> dicZJZL)
        {
            try
            {
                // A missing grid or table leaves every row as imported.
                if (Report == null || dicZJZL == null)
                {
                    return;
                }
                foreach (SB_MBBEntity item in Report.DataSource)
                {
                    if (string.IsNullOrWhiteSpace(item.L2))
                    {
                        continue;
                    }
                    // On a match, L2 takes the code and L2Value the name. Text that matches
                    // nothing stays in L2 unchanged.
                    KeyValuePair<string, string>? found = FindCode(dicZJZL, item.L2);
                    if (found != null)
                    {
                        item.L2 = found.Value.Key;
                        item.L2Value = found.Value.Value;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 填报表单的“选择填报情况”（L4，勾选框）：读入的“是/√/Y”为 True，“否/×/N”为 False，其他文字不动
        /// </summary>
        /// <param name="ReportData">填报表单</param>
        public static void reportData_InPutA100000(ReportDataGrid<SB_MBBEntity> ReportData)
        {
            try
            {
                foreach (SB_MBBEntity item in ReportData.DataSource)
                {
                    string check = CheckBoxValue(item.L4);
                    // A null result means the text was not recognised, so something like "已填"
                    // stays as read.
                    if (check != null)
                    {
                        item.L4 = check;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 勾选框的文字：是 → "True"，否 → "False"，认不出为 null
        /// </summary>
        public static string CheckBoxValue(string text)
        {
            // Null becomes "", and Trim and ToUpper make " y " and "true" match. The result is the
            // string "True" or "False", which is the form reportData_InPutA107011 compares
            // against.
            switch ((text ?? "").Trim().ToUpper())
            {
                case "是":
                case "√":
                case "Y":
                case "TRUE":
                    return "True";
                case "否":
                case "×":
                case "N":
                case "FALSE":
                    return "False";
                default:
                    return null;
            }
        }

        /// <summary>
        /// A107010 第 5 至 7 行 L3 三项至多填一项：有一项不为 0 时锁住另两项，都为 0 时都可填（同 CellValueChangeClass 对该表的规则）
        /// </summary>
        /// <param name="Report">A107010</param>
        public static void reportData_InPutA107010(ReportDataGrid<SB_MBBEntity> Report)
        {
            try
            {
                // Rows 5 to 7 are indexed directly, so at least 8 rows are required; otherwise
                // nothing changes.
                if (Report == null || Report.DataSource.Count < 8)
                {
                    return;
                }
                // filled is the first row from 5 to 7 with a nonzero L3, or -1 when all three are
                // zero. If row 6 is 100, rows 5 and 7 become read-only and row 6 stays editable.
                // If rows 5 and 7 are both nonzero, row 5 wins and row 7 is locked.
                int filled = -1;
                for (int row = 5; row <= 7; row++)
                {
                    if (Common.StrToDoubleTableValue(Report.DataSource[row].L3) != 0)
                    {
                        filled = row;
                        break;
                    }
                }
                for (int row = 5; row <= 7; row++)
                {
                    // Every row's flag is set on each call, so earlier locks are lifted once all
                    // three rows are zero.
                    Report.SetCellIsReadOnly("3", row.ToString(), filled != -1 && filled != row);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A107011、A107012 读入后带到其他表（同 CellValueChangeClass 对这两张表的规则）：
        /// A107011 各行 L17 合计及沪港通、深港通 H 股小计写 A107011-1 第 0 至 2 行，填报表单第 22 行勾选时也写 A107010 第 2 至 4 行；
        /// A107012 第 50 行 L3 写 A107010 第 25 行（A000000 第 12 行 L6 有值时写第 26 行），另一行清空
        /// </summary>
        /// <param name="dicReportExcel">报表名 → 表格</param>
        public static void reportData_InPutA107011(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReportExcel)
        {
            try
            {
                // A107010 may be missing; in that case the copies into it are skipped.
                ReportDataGrid<SB_MBBEntity> A107010 = dicReportExcel.ContainsKey("A107010") ? dicReportExcel["A107010"] : null;
                if (dicReportExcel.ContainsKey("A107011") && dicReportExcel.ContainsKey("A107011-1"))
                {
                    // Rows whose BES state is Deleted are left out of all three sums.
                    List<SB_MBBEntity> rows = dicReportExcel["A107011"].DataSource.Where(p => ((BaseEntity)p).BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    // je sums L17 over all remaining rows, while cj and ss count only rows whose
                    // L3 is exactly that investment text. With 100 Shanghai, 50 Shenzhen and 30
                    // other, je is 180, cj is 100 and ss is 50.
                    double je = rows.Sum(p => Common.StrToDoubleTableValue(p.L17));
                    double cj = rows.Where(p => p.L3 == "股票投资（沪港通H股投资）").Sum(p => Common.StrToDoubleTableValue(p.L17));
                    double ss = rows.Where(p => p.L3 == "股票投资（深港通H股投资）").Sum(p => Common.StrToDoubleTableValue(p.L17));
                    ReportDataGrid<SB_MBBEntity> A107011_1 = dicReportExcel["A107011-1"];
                    // Rows 0 to 2 of column 2 in A107011-1 take the total and the two subtotals.
                    A107011_1.SetCellValue(je.ToString(), "2", "0", true, true);
                    A107011_1.SetCellValue(cj.ToString(), "2", "1", true, true);
                    A107011_1.SetCellValue(ss.ToString(), "2", "2", true, true);
                    // The same three values go to A107010 rows 2 to 4 only when row 22 L3 of the
                    // filing form is the string "True".
                    if (A107010 != null && dicReportExcel.ContainsKey("企业所得税年度纳税申报表填报表单") && dicReportExcel["企业所得税年度纳税申报表填报表单"].DataSource[22].L3 == "True")
                    {
                        A107010.SetCellValue(je.ToString(), "3", "2", true, true);
                        A107010.SetCellValue(cj.ToString(), "3", "3", true, true);
                        A107010.SetCellValue(ss.ToString(), "3", "4", true, true);
                    }
                }
                if (A107010 != null && dicReportExcel.ContainsKey("A107012") && dicReportExcel.ContainsKey("A000000"))
                {
                    string total = dicReportExcel["A107012"].DataSource[50].L3;
                    // A non-empty A000000 row 12 L6 selects row 26 instead of row 25.
                    bool second = !string.IsNullOrEmpty(dicReportExcel["A000000"].DataSource[12].L6);
                    // The unused row's data is cleared before the chosen row is written. With L6
                    // filled, row 26 gets the total and row 25 becomes "".
                    A107010.DataSource[second ? 25 : 26].L3 = "";
                    A107010.DataSource[second ? 26 : 25].L3 = total;
                    A107010.SetCellValue(total, "3", second ? "26" : "25", true, true);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A107041 高新技术企业证书编号（第 0 行 L6）
        /// </summary>
        public static void reportData_InPutA107041First(ReportDataGrid<SB_MBBEntity> Report, string sCellValue)
        {
            // The certificate number is only trimmed, not reformatted, and sCellValue must not be
            // null here.
            SetA107041Value(Report, "0", sCellValue.Trim());
        }

        /// <summary>
        /// A107041 高新技术企业证书取得时间（第 1 行 L6），日期写成 yyyy-MM-dd
        /// </summary>
        public static void reportData_InPutA107041Two(ReportDataGrid<SB_MBBEntity> Report, string sCellValue)
        {
            SetA107041Value(Report, "1", DateText(sCellValue));
        }

        /// <summary>
        /// A107041 证书有效期（第 2 行 L6），是日期时写成 yyyy-MM-dd
        /// </summary>
        public static void reportData_InPutA107041End(ReportDataGrid<SB_MBBEntity> Report, string sCellValue)
        {
            // Text that is not a date, such as a word for no end date, is kept, trimmed.
            SetA107041Value(Report, "2", DateText(sCellValue));
        }

        /// <summary>
        /// 能读成日期的文字写成 yyyy-MM-dd，其他原样（去首尾空白）
        /// </summary>
        public static string DateText(string text)
        {
            DateTime date;
            // TryParse uses the current culture, so "2017/3/5" becomes "2017-03-05".
            if (DateTime.TryParse((text ?? "").Trim(), out date))
            {
                return date.ToString("yyyy-MM-dd");
            }
            // Null input returns "".
            return (text ?? "").Trim();
        }

        /// <summary>
        /// A107041 表头第 row 行的第 6 列（数据与单元格）
        /// </summary>
        private static void SetA107041Value(ReportDataGrid<SB_MBBEntity> Report, string row, string value)
        {
            try
            {
                // The row index comes from the string, and the data row is set before the visible
                // cell.
                Report.DataSource[int.Parse(row)].L6 = value;
                Report.SetCellValue(value, "6", row, false, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A107042 减免方式（第 0、1 行 L3，多选）：可选项为减免对照表（ReportInitClass.dicJMDZB）中
        /// A000000 申报企业类型（L4Key 分号前一段）的各项，同 CellMouseDoubleClickClass 的选择窗口
        /// </summary>
        /// <param name="Report">A107042</param>
        /// <param name="L4Key">A000000 第 10 行 L4Key</param>
        /// <param name="sCellValue">读入的文字</param>
        /// <param name="row">"0" 或 "1"</param>
        public static void reportData_InPutA107042_JMFS(ReportDataGrid<SB_MBBEntity> Report, string L4Key, string sCellValue, string row)
        {
            try
            {
                // An empty L4Key gives an empty qylx, and then every entry in the reduction table
                // is offered.
                string qylx = (L4Key ?? "").Split(';')[0];
                Dictionary<string, string> dicInit = new Dictionary<string, string>();
                foreach (US_CSGLEntity entity in ReportInitClass.dicJMDZB)
                {
                    // SCSJ serves as the code and SCBYSJ as the name; when a code repeats, the
                    // first entry is kept.
                    if ((qylx == "" || entity.SCBM == qylx) && !dicInit.ContainsKey(entity.SCSJ))
                    {
                        dicInit.Add(entity.SCSJ, entity.SCBYSJ);
                    }
                }
                // Text matching no option becomes "", which clears L3 of the chosen row.
                string value = JoinCodeAndName(dicInit, sCellValue);
                Report.DataSource[int.Parse(row)].L3 = value;
                Report.SetCellValue(value, "3", row, true, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
