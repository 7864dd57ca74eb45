/*
 * Rewrites the code column of a tax-relief detail grid after import into the code-and-name form
 * that the selection window stores. Each row's first-column text is matched against a code table
 * through FindCode.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表导入：导入后把代码列补成画面选择框写入的形式
    /// </summary>
    public static partial class ReportInPutClass
    {
        /// <summary>
        /// 增值税小规模减免税申报明细导入后：第 1 列读入的减（免）税性质（“代码”、“代码|名称”或名称）在代码表中时，
        /// 写成选择窗口（JionTheCodeAndNameWindow）返回后的样子：L1 为代码，L2 为“名称|附加”（代码表的值）
        /// </summary>
        /// <param name="Report">减免税申报明细表</param>
        /// <param name="dicCode">代码表（CellMouseDoubleClickClass.GetJMXM/GetMSXM：“代码|…” → “名称|…”）</param>
        public static void reportData_InPutZZSXGM(ReportDataGrid<SB_MBBEntity> Report, Dictionary<string, string> dicCode)
        {
            try
            {
                // A null grid or a null or empty code table leaves every row unchanged.
                if (Report == null || dicCode == null || dicCode.Count == 0)
                {
                    return;
                }
                foreach (SB_MBBEntity item in Report.DataSource)
                {
                    KeyValuePair<string, string>? found = FindCode(dicCode, item.L1);
                    if (found == null)
                    {
                        continue;
                    }
                    // L1 keeps only the code part of the table key and L2 takes the whole table
                    // value, so key "01|x" with value "名称|附加" gives L1 "01".
                    item.L1 = found.Value.Key.Split('|')[0];
                    item.L2 = found.Value.Value;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 在代码表（键“代码|…”、值“名称|…”）中找读入的文字：先按其第一段对代码，再按整段对名称；找不到为 null
        /// </summary>
        public static KeyValuePair<string, string>? FindCode(Dictionary<string, string> dicCode, string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }
            // All entries are tried by code before any by name, so a code hit always wins, and
            // "01|名称" is cut to "01" for this pass.
            string code = text.Split('|')[0].Trim();
            foreach (KeyValuePair<string, string> kv in dicCode)
            {
                if (kv.Key.Split('|')[0] == code)
                {
                    return kv;
                }
            }
            foreach (KeyValuePair<string, string> kv in dicCode)
            {
                // The whole trimmed text is compared with each |-separated part of a value, so
                // "附加" matches as well as "名称".
                foreach (string name in kv.Value.Split('|'))
                {
                    if (name == text.Trim())
                    {
                        return kv;
                    }
                }
            }
            return null;
        }
    }
}
