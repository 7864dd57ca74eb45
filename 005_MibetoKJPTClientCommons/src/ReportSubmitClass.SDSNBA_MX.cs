/*
 * Writes the detail part of the annual corporate income tax submission. The table codes to include
 * come from the form-selection grid, plus A100000, which is always included. Each matching grid in
 * dicReports then becomes an element holding its undeleted rows. Row codes for the tables that
 * need them come from GetSDSNBAHDM, which is keyed by table code and row number.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSubmitClass
    {
        /// <summary>
        /// 企业所得税年度纳税申报表（A类）各表的申报明细：主表 A100000 和“企业所得税年度纳税申报表填报表单”中选中的表，
        /// 按表格在 dicReports 中的顺序逐表写出，元素名为表名（ITEMNANE 去掉首尾空格；A108000_1 之类为该表的分表）。
        /// 表内每一未删除的行为一条 mxGridlb：ewbhxh 为行序号（从 1 起），有行代码的表（A105070、A105080、A105090、
        /// A105100、A105120、A107012、A107041）另写 hdm 行代码，再写该行有值的各列 L1～L38，“代码|名称”形式的值只写代码。
        /// </summary>
        public static string GetSubmitXML_SDSNBA_MX(string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports)
        {
            try
            {
                // A100000 is added first, so the main table is written even when the selection
                // grid is absent.
                List<string> selected = new List<string> { "A100000" };
                if (dicReports.ContainsKey("企业所得税年度纳税申报表填报表单"))
                {
                    List<string> listTBBD = Gettbbd(dicReports["企业所得税年度纳税申报表填报表单"]);
                    if (listTBBD != null && listTBBD.Count > 1)
                    {
                        // Only the second entry returned by Gettbbd is read, and it is split on
                        // '|'. Empty pieces are dropped, so a leading or trailing '|' adds no
                        // blank code.
                        selected.AddRange(listTBBD[1].Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries));
                    }
                }

                StringBuilder sb = new StringBuilder();
                foreach (KeyValuePair<string, ReportDataGrid<SB_MBBEntity>> report in dicReports)
                {
                    string name = report.Key.Trim();
                    // Grids are matched on the text before the first underscore, so a sub-table
                    // such as A108000_1 is written whenever A108000 is selected. Null grids are
                    // skipped.
                    if (report.Value == null || !selected.Contains(name.Split('_')[0]))
                        continue;
                    string code = name.Split('_')[0];
                    sb.Append("<" + name + ">" + Environment.NewLine);
                    sb.Append("<mxGrid>" + Environment.NewLine);
                    // The counter restarts for each table and advances only for rows that are
                    // written. Deleted rows therefore leave no gap in the numbering, and the row
                    // code lookup uses this written position.
                    int ewbhxh = 1;
                    foreach (SB_MBBEntity row in report.Value.DataSource)
                    {
                        if (row.BES == SB_MBBEntity.BaseEntityState.Delete)
                            continue;
                        sb.Append("<mxGridlb>" + Environment.NewLine);
                        sb.Append("<ewbhxh>" + ewbhxh + "</ewbhxh>" + Environment.NewLine);
                        string hdm = GetSDSNBAHDM(code, ewbhxh.ToString());
                        if (!string.IsNullOrEmpty(hdm))
                        {
                            sb.Append("<hdm>" + hdm + "</hdm>" + Environment.NewLine);
                        }
                        // L1 to L38 are read by reflection. A missing property or a value that is
                        // not a string is skipped, while an empty string still produces an empty
                        // element.
                        for (int i = 1; i <= 38; i++)
                        {
                            PropertyInfo property = typeof(SB_MBBEntity).GetProperty("L" + i);
                            string value = property == null ? null : property.GetValue(row, null) as string;
                            if (value == null)
                                continue;
                            string xmdm = GetXMDM(value);
                            // When GetXMDM returns a non-empty result, it replaces the raw value.
                            // SecurityElement.Escape turns <, >, &, quotes and apostrophes into
                            // entities, so cell text cannot break the XML.
                            sb.Append("<L" + i + ">" + SecurityElement.Escape(string.IsNullOrEmpty(xmdm) ? value : xmdm) + "</L" + i + ">" + Environment.NewLine);
                        }
                        sb.Append("</mxGridlb>" + Environment.NewLine);
                        ewbhxh++;
                    }
                    sb.Append("</mxGrid>" + Environment.NewLine);
                    sb.Append("</" + name + ">" + Environment.NewLine);
                }
                return sb.ToString();
            }
            catch (Exception)
            {
                // The rethrow keeps the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// 有行代码的年度申报表按行序号取行代码，其余表为空串
        /// </summary>
        private static string GetSDSNBAHDM(string code, string row)
        {
            // Any code not listed here returns an empty string, and the caller then writes no hdm
            // element.
            switch (code)
            {
                case "A105070": return GetA105070HDM(row);
                case "A105080": return GetA105080HDM(row);
                case "A105090": return GetA105090HDM(row);
                case "A105100": return GetA105100HDM(row);
                case "A105120": return GetA105120HDM(row);
                case "A107012": return GetA107012HDM(row);
                case "A107041": return Get107041HDM(row);
                default: return "";
            }
        }
    }
}
