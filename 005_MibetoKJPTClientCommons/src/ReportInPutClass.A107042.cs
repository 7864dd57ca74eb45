/*
 * Fills column 5 of A107042 row 18 or row 24 from imported text, using the declaring type in
 * A000000 to pick a lookup table. The text is matched with FindCode, and the result is written as
 * "code|name" to both the grid cell and the row's L5, with the code alone in L5Key.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportInPutClass
    {
        /// <summary>
        /// A107042 第 18、24 行 L5（单选）：可选项按 A000000 申报企业类型（L4Key 分号前一段）取，同 CellMouseDoubleClickClass 的选择窗口
        /// （第 18 行 230 为 dlLY、313/323 为 DicSYLY，第 24 行 500 为 DicSYML、600 为 DicGJZY，其他类型没有可选项，不写）；
        /// 写成“代码|名称”，L5Key 为代码
        /// </summary>
        /// <param name="Report">A107042</param>
        /// <param name="L4Key">A000000 第 10 行 L4Key</param>
        /// <param name="row">"18" 或 "24"</param>
        /// <param name="sCellValue">读入的文字</param>
        public static void reporData_InPutA107042_LYOrML(ReportDataGrid<SB_MBBEntity> Report, string L4Key, string row, string sCellValue)
        {
            try
            {
                // Only the part before the first semicolon counts, so "230;x" gives "230"; a null
                // L4Key becomes "", matches no branch and leaves the row untouched.
                string qylx = (L4Key ?? "").Split(';')[0];
                Dictionary<string, string> dicInit = null;
                if (row == "18" && qylx == "230")
                {
                    dicInit = CellMouseDoubleClickClass.dlLY();
                }
                else if (row == "18" && (qylx == "313" || qylx == "323"))
                {
                    dicInit = CellMouseDoubleClickClass.DicSYLY();
                }
                else if (row == "24" && qylx == "500")
                {
                    dicInit = CellMouseDoubleClickClass.DicSYML();
                }
                else if (row == "24" && qylx == "600")
                {
                    dicInit = CellMouseDoubleClickClass.DicGJZY();
                }
                // Other row/type pairs have no table, so the imported text stays in the cell as
                // read.
                if (dicInit == null)
                {
                    return;
                }
                KeyValuePair<string, string>? found = FindCode(dicInit, sCellValue);
                // When a table exists but nothing matches, L5 and L5Key become empty strings,
                // which clears the cell.
                string value = found == null ? "" : found.Value.Key + "|" + found.Value.Value;
                Report.SetCellValue(value, "5", row, false, false);
                // The row string doubles as the DataSource index, so it must be numeric; int.Parse
                // throws otherwise.
                Report.DataSource[int.Parse(row)].L5 = value;
                Report.DataSource[int.Parse(row)].L5Key = found == null ? "" : found.Value.Key;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
