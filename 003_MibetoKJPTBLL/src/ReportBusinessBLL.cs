/*
 * Builds report XML strings. ScreenReportBusiness first treats name as a template name and picks
 * the version valid at gxsj. It loads that version's configuration through TableControlBLL, trims
 * it to the one chosen template, and renders it with GenerateXML. If no template version
 * qualifies, name is treated as a function key, and the formulas of that function's enabled tables
 * are rendered with GenerateFormulaXML. Cdata and AppendIfSet write single elements for both
 * renderers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 报表模板的 XML：模板配置由 TableControlBLL 读出，XML 与客户端 ReportHelper.GenerateXML / GenerateFormulaXML 同一格式
    /// </summary>
    public class ReportBusinessBLL : BaseBusiness
    {
        private SB_BBMBDAL bbmbDal = new SB_BBMBDAL();
        private TableControlBLL tableControlBLL = new TableControlBLL();

        /// <summary>
        /// name 为模板名（SB_BBMB.MODENAME）时返回 gxsj 时有效的那一版模板（更新时间不晚于 gxsj 的最新一版；
        /// gxsj 为空取最新），公式节点留空；否则按功能主键返回该功能启用各模板的公式；都没有时返回 null
        /// </summary>
        public string ScreenReportBusiness(string name, DateTime? gxsj)
        {
            // A null result becomes an empty list, so the filter below just finds nothing and
            // control falls through to the function case.
            List<SB_BBMBEntity> versions = bbmbDal.ScreenSB_BBMB(new SB_BBMBEntity { MODENAME = name }) ?? new List<SB_BBMBEntity>();
            // For example, with versions updated at t1 and t3 and gxsj at t2, the t1 version is
            // chosen; with gxsj null, t3 is chosen. A GXSJ that does not parse counts as
            // DateTime.MinValue, so it passes any gxsj and sorts last.
            SB_BBMBEntity template = versions.Where(p => p.MODENAME == name && (gxsj == null || UpdateTime(p) <= gxsj.Value))
                .OrderByDescending(UpdateTime).FirstOrDefault();
            if (template != null)
            {
                TableControlEntity table = tableControlBLL.TableControlScreenTable(template.PZZLDM, template.MODENAME, template.BBH);
                // A template whose configuration cannot be loaded gives null here; the function
                // case is not tried.
                return table == null ? null : GenerateXML(name, OneTemplate(table, template.ZJ));
            }
            // This is reached when no template qualifies, including when every version of the
            // template is newer than gxsj.
            List<TableControlEntity> tables = tableControlBLL.ScreenTables(new SB_SBGNGLEntity { F_GNZJ = name, QYBZ = "1" });
            return tables == null ? null : GenerateFormulaXML(tables);
        }

        private static DateTime UpdateTime(SB_BBMBEntity template)
        {
            DateTime time;
            // TryParse uses the current culture's date formats.
            return DateTime.TryParse(template.GXSJ, out time) ? time : DateTime.MinValue;
        }

        /// <summary>同名同版本号的模板不止一个时，只留主键为 zj 的那个模板的配置</summary>
        private static TableControlEntity OneTemplate(TableControlEntity table, string zj)
        {
            // More than one template loaded means several share this name and version number.
            // Merge and read-only cells are kept through the table-body rows they point to,
            // because they link to table-body rows rather than to the template.
            if (table.ListSB_BBMB.Count > 1)
            {
                table.ListSB_TBODY_STYLE = table.ListSB_TBODY_STYLE.Where(p => p.F_BBMB_ZJ == zj).ToList();
                List<string> tbodies = table.ListSB_TBODY_STYLE.Select(p => p.ZJ).ToList();
                table.ListSB_MERGECELLS = table.ListSB_MERGECELLS.Where(p => tbodies.Contains(p.F_TBODY_ZJ)).ToList();
                table.ListSB_READNOLYCELL = table.ListSB_READNOLYCELL.Where(p => tbodies.Contains(p.F_TBODY_ZJ)).ToList();
                table.ListSB_HEADANDFOOT_STYLE = table.ListSB_HEADANDFOOT_STYLE.Where(p => p.F_BBMB_ZJ == zj).ToList();
                table.ListSB_MBB = table.ListSB_MBB.Where(p => p.F_BBMB_ZJ == zj).ToList();
            }
            // The same object is changed in place and returned.
            return table;
        }

        /// <summary>模板 XML：表体样式（公式节点为空）、表头表尾样式、模板行，同 ReportHelper.GenerateXML</summary>
        private static string GenerateXML(string tableName, TableControlEntity tab)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>" + Environment.NewLine);
            sb.Append("<" + tableName + "XML>" + Environment.NewLine);

            sb.Append("	<TbodyStyle>" + Environment.NewLine + "		<Row>" + Environment.NewLine);
            if (tab.ListSB_TBODY_STYLE.Count > 0)
            {
                // Only the first table-body style row is written, with every property except ZJ
                // and BES, in the order reflection returns them.
                SB_TBODY_STYLEEntity style = tab.ListSB_TBODY_STYLE[0];
                foreach (PropertyInfo item in style.GetType().GetProperties())
                {
                    if (item.Name != "ZJ" && item.Name != "BES")
                    {
                        sb.Append("			" + Cdata(item.Name, item.GetValue(style, null)));
                    }
                }
                sb.Append("			" + Cdata("TableName", tableName));
                if (tab.ListSB_MERGECELLS.Count > 0)
                {
                    // Merge cells are joined with "|" and read-only cells with ":", so for example
                    // entries A and B give "A|B" and "A:B".
                    sb.Append("			" + Cdata("MergeCells", string.Join("|", tab.ListSB_MERGECELLS.Select(p => p.MergeCells))));
                }
                if (tab.ListSB_READNOLYCELL.Count > 0)
                {
                    sb.Append("			" + Cdata("ReadOnlyCell", string.Join(":", tab.ListSB_READNOLYCELL.Select(p => p.ReadonlyCell))));
                }
                sb.Append(Cdata("Formula", ""));
            }
            sb.Append("		</Row>" + Environment.NewLine + "	</TbodyStyle>" + Environment.NewLine);

            int headerCount = 0;
            sb.Append("	<HeaderAndFooterStyle>" + Environment.NewLine);
            foreach (SB_HEADANDFOOT_STYLEEntity row in tab.ListSB_HEADANDFOOT_STYLE)
            {
                sb.Append("		<Row>" + Environment.NewLine);
                sb.Append("			" + Cdata("TableName", tableName));
                foreach (PropertyInfo item in row.GetType().GetProperties())
                {
                    if (item.Name == "ZJ" || item.Name == "F_BBMB_ZJ" || item.Name == "BES")
                    {
                        continue;
                    }
                    object value = item.GetValue(row, null);
                    if (row.SustainingControl == "ComboBox" && item.Name == "ModelName")
                    {
                        // ComboBox rows get "List" appended to their model name; for example
                        // "Unit" becomes "UnitList".
                        sb.Append("			" + Cdata("ModelName", value + "List"));
                    }
                    else if (item.Name == "DECIMALDIGITS")
                    {
                        // A null DECIMALDIGITS writes an empty element without CDATA; either way
                        // the element is named DecimalDigits.
                        sb.Append("			" + (value == null ? "<DecimalDigits></DecimalDigits>" + Environment.NewLine : Cdata("DecimalDigits", value)));
                    }
                    else
                    {
                        sb.Append("			" + Cdata(item.Name, value));
                    }
                    // 表头所占的最大栏次（如 L12）决定模板行输出的列数
                    int count;
                    string text = value == null ? "" : value.ToString();
                    // Every property value is tested, not only column fields. For example, "L12"
                    // gives 12, while "L" alone or "AL5" is ignored because the text after the
                    // first character is not a number. If no header row exists, headerCount stays
                    // 0 and the template rows below get no L columns.
                    if (text.Contains("L") && int.TryParse(text.Substring(1), out count) && count > headerCount)
                    {
                        headerCount = count;
                    }
                }
                sb.Append("		</Row>" + Environment.NewLine);
            }
            sb.Append("	</HeaderAndFooterStyle>" + Environment.NewLine);

            sb.Append("	<" + tableName + ">" + Environment.NewLine);
            // Template rows are written in ID order.
            foreach (SB_MBBEntity template in tab.ListSB_MBB.OrderBy(p => p.ID))
            {
                sb.Append("		<Row>" + Environment.NewLine);
                foreach (PropertyInfo item in template.GetType().GetProperties())
                {
                    int column;
                    if (item.Name == "ID")
                    {
                        sb.Append("			" + Cdata("ID", item.GetValue(template, null)));
                    }
                    else if (item.Name.StartsWith("L") && int.TryParse(item.Name.Substring(1), out column) && column <= headerCount)
                    {
                        sb.Append("			" + Cdata(item.Name, item.GetValue(template, null)));
                    }
                }
                sb.Append("		</Row>" + Environment.NewLine);
            }
            sb.Append("	</" + tableName + ">" + Environment.NewLine);
            sb.Append("</" + tableName + "XML>");
            return sb.ToString();
        }

        /// <summary>各模板的公式及其单元格，同 ReportHelper.GenerateFormulaXML</summary>
        private static string GenerateFormulaXML(List<TableControlEntity> tables)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<FormulaList>" + Environment.NewLine);
            foreach (TableControlEntity item in tables)
            {
                // Each formula writes its target cell, then its source cells, then the formula
                // text.
                foreach (SB_FORMULAEntity formula in item.ListSB_FORMULA)
                {
                    sb.Append("<Formula>" + Environment.NewLine);
                    sb.Append("<Category>" + formula.Category + "</Category>" + Environment.NewLine);
                    sb.Append("<Cell ToolTip=\"" + formula.ToolTip + "\">" + Environment.NewLine);
                    sb.Append("<Row>" + formula.Row + "</Row>" + Environment.NewLine);
                    sb.Append("<Column>" + formula.Column + "</Column>" + Environment.NewLine);
                    AppendIfSet(sb, "DecimalDigits", formula.DecimalDigits);
                    AppendIfSet(sb, "Location", formula.LOCATION);
                    AppendIfSet(sb, "HiddenAttributeName", formula.HIDDENATTRIBUTENAME);
                    sb.Append("<UserControlName>" + formula.UserControlName + "</UserControlName>" + Environment.NewLine);
                    sb.Append("</Cell>" + Environment.NewLine);
                    // A formula's source cells are those whose F_FORMULA_ZJ equals its key, in ID
                    // order.
                    foreach (SB_FORMULACELLEntity cell in item.ListSB_FORMULACELL.Where(p => p.F_FORMULA_ZJ == formula.ZJ).OrderBy(p => p.ID))
                    {
                        sb.Append("<Cell>" + Environment.NewLine);
                        sb.Append("<Row>" + cell.Row + "</Row>" + Environment.NewLine);
                        sb.Append("<Column>" + cell.Column + "</Column>" + Environment.NewLine);
                        sb.Append("<UserControlName>" + cell.UserControlName + "</UserControlName>" + Environment.NewLine);
                        AppendIfSet(sb, "HiddenAttributeName", cell.HiddenAttributeName);
                        AppendIfSet(sb, "Location", cell.LOCATION);
                        sb.Append("</Cell>" + Environment.NewLine);
                    }
                    sb.Append("<MathematicalFormula>" + formula.MathematicalFormula + "</MathematicalFormula>" + Environment.NewLine);
                    sb.Append("</Formula>" + Environment.NewLine);
                }
            }
            sb.Append("</FormulaList>" + Environment.NewLine);
            return sb.ToString();
        }

        private static string Cdata(string name, object value)
        {
            // A null value gives an empty CDATA section, so the element is always present.
            return "<" + name + "><![CDATA[" + (value == null ? "" : value.ToString()) + "]]></" + name + ">" + Environment.NewLine;
        }

        private static void AppendIfSet(StringBuilder sb, string name, string value)
        {
            // Null, empty or whitespace-only values leave the element out entirely.
            if (!string.IsNullOrWhiteSpace(value))
            {
                sb.Append("<" + name + ">" + value + "</" + name + ">" + Environment.NewLine);
            }
        }
    }
}
