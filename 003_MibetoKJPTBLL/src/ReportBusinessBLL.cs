using System;
using System.Data;
using System.Linq;
using System.Text;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 报表模板的 XML：与客户端 ReportHelper.GenerateXML / GenerateFormulaXML 同一格式，
    /// 由服务端模板各表（ReportBusinessDAL）生成
    /// </summary>
    public class ReportBusinessBLL : BaseBusiness
    {
        private ReportBusinessDAL dal = new ReportBusinessDAL();

        /// <summary>样式表各列，按客户端实体的属性名输出（ZJ 除外）</summary>
        private static readonly string[] TbodyColumns = { "BorderWidth", "DataGridHeight", "F_BBMB_ZJ", "FooterHeight", "HeaderHeight", "HeaderRows", "IsAddAndDeleteButton", "IsDragWidth", "IsFooterDisplay", "IsPlaceholderDisplay", "IsSerialNumberDisplay", "MinColumnWidth", "ProjectColumns", "RowHeight", "TbodyColumns" };
        private static readonly string[] HeaderColumns = { "Alignment", "DECIMALDIGITS", "EndPoint", "FooterCategory", "FooterText", "HeaderName", "HeaderWidth", "MaxLength", "ModelName", "SequenceNumber", "StartPoint", "SustainingControl", "TextFormatting" };

        /// <summary>
        /// name 为模板名（SB_BBMB.MODENAME）时返回 gxsj 时有效的那一版模板（更新时间不晚于 gxsj 的最新一版；
        /// gxsj 为空取最新），公式节点留空；否则按功能主键返回该功能启用各模板的公式；都没有时返回 null
        /// </summary>
        public string ScreenReportBusiness(string name, DateTime? gxsj)
        {
            DataRow template = dal.QueryTemplates(name).Rows.Cast<DataRow>()
                .Where(p => gxsj == null || p["GXSJ"] == DBNull.Value || Convert.ToDateTime(p["GXSJ"]) <= gxsj.Value)
                .OrderByDescending(p => p["GXSJ"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(p["GXSJ"]))
                .FirstOrDefault();
            if (template != null)
            {
                return GenerateXML(name, Convert.ToString(template["ZJ"]));
            }
            DataTable templates = dal.QueryFunctionTemplates(name);
            return templates.Rows.Count > 0 ? GenerateFormulaXML(templates) : null;
        }

        private string GenerateXML(string tableName, string bbmbZj)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>" + Environment.NewLine);
            sb.Append("<" + tableName + "XML>" + Environment.NewLine);

            sb.Append("	<TbodyStyle>" + Environment.NewLine + "		<Row>" + Environment.NewLine);
            DataTable tbody = dal.QueryParts("SB_TBODY_STYLE", "F_BBMB_ZJ", bbmbZj, null);
            if (tbody.Rows.Count > 0)
            {
                DataRow style = tbody.Rows[0];
                foreach (string column in TbodyColumns)
                {
                    sb.Append("			" + Cdata(column, Value(style, column)));
                }
                sb.Append("			" + Cdata("TableName", tableName));
                string tbodyZj = Convert.ToString(style["ZJ"]);
                DataTable merge = dal.QueryParts("SB_MERGECELLS", "F_TBODY_ZJ", tbodyZj, null);
                if (merge.Rows.Count > 0)
                {
                    sb.Append("			" + Cdata("MergeCells", string.Join("|", merge.Rows.Cast<DataRow>().Select(p => Value(p, "MergeCells")))));
                }
                DataTable readOnly = dal.QueryParts("SB_READNOLYCELL", "F_TBODY_ZJ", tbodyZj, null);
                if (readOnly.Rows.Count > 0)
                {
                    sb.Append("			" + Cdata("ReadOnlyCell", string.Join(":", readOnly.Rows.Cast<DataRow>().Select(p => Value(p, "ReadonlyCell")))));
                }
                sb.Append(Cdata("Formula", ""));
            }
            sb.Append("		</Row>" + Environment.NewLine + "	</TbodyStyle>" + Environment.NewLine);

            int headerCount = 0;
            sb.Append("	<HeaderAndFooterStyle>" + Environment.NewLine);
            foreach (DataRow row in dal.QueryParts("SB_HEADANDFOOT_STYLE", "F_BBMB_ZJ", bbmbZj, "SequenceNumber").Rows)
            {
                sb.Append("		<Row>" + Environment.NewLine);
                sb.Append("			" + Cdata("TableName", tableName));
                foreach (string column in HeaderColumns)
                {
                    string value = Value(row, column);
                    if (column == "ModelName" && Value(row, "SustainingControl") == "ComboBox")
                    {
                        sb.Append("			" + Cdata("ModelName", value + "List"));
                    }
                    else if (column == "DECIMALDIGITS")
                    {
                        sb.Append("			" + (value == "" ? "<DecimalDigits></DecimalDigits>" + Environment.NewLine : Cdata("DecimalDigits", value)));
                    }
                    else
                    {
                        sb.Append("			" + Cdata(column, value));
                    }
                    // 表头所占的最大栏次（如 L12）决定模板行输出的列数
                    int count;
                    if (value.Contains("L") && int.TryParse(value.Substring(1), out count) && count > headerCount)
                    {
                        headerCount = count;
                    }
                }
                sb.Append("		</Row>" + Environment.NewLine);
            }
            sb.Append("	</HeaderAndFooterStyle>" + Environment.NewLine);

            sb.Append("	<" + tableName + ">" + Environment.NewLine);
            DataTable rows = dal.QueryParts("SB_MBB", "F_BBMB_ZJ", bbmbZj, "ID");
            foreach (DataRow row in rows.Rows)
            {
                sb.Append("		<Row>" + Environment.NewLine);
                sb.Append("			" + Cdata("ID", Value(row, "ID")));
                for (int i = 1; i <= headerCount && rows.Columns.Contains("L" + i); i++)
                {
                    sb.Append("			" + Cdata("L" + i, Value(row, "L" + i)));
                }
                sb.Append("		</Row>" + Environment.NewLine);
            }
            sb.Append("	</" + tableName + ">" + Environment.NewLine);
            sb.Append("</" + tableName + "XML>");
            return sb.ToString();
        }

        private string GenerateFormulaXML(DataTable templates)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<FormulaList>" + Environment.NewLine);
            foreach (DataRow template in templates.Rows)
            {
                foreach (DataRow formula in dal.QueryParts("SB_FORMULA", "F_BBMB_ZJ", Convert.ToString(template["ZJ"]), null).Rows)
                {
                    sb.Append("<Formula>" + Environment.NewLine);
                    sb.Append("<Category>" + Value(formula, "Category") + "</Category>" + Environment.NewLine);
                    sb.Append("<Cell ToolTip=\"" + Value(formula, "ToolTip") + "\">" + Environment.NewLine);
                    sb.Append("<Row>" + Value(formula, "Row") + "</Row>" + Environment.NewLine);
                    sb.Append("<Column>" + Value(formula, "Column") + "</Column>" + Environment.NewLine);
                    AppendIfSet(sb, "DecimalDigits", Value(formula, "DecimalDigits"));
                    AppendIfSet(sb, "Location", Value(formula, "LOCATION"));
                    AppendIfSet(sb, "HiddenAttributeName", Value(formula, "HIDDENATTRIBUTENAME"));
                    sb.Append("<UserControlName>" + Value(formula, "UserControlName") + "</UserControlName>" + Environment.NewLine);
                    sb.Append("</Cell>" + Environment.NewLine);
                    foreach (DataRow cell in dal.QueryParts("SB_FORMULACELL", "F_FORMULA_ZJ", Convert.ToString(formula["ZJ"]), "ID").Rows)
                    {
                        sb.Append("<Cell>" + Environment.NewLine);
                        sb.Append("<Row>" + Value(cell, "Row") + "</Row>" + Environment.NewLine);
                        sb.Append("<Column>" + Value(cell, "Column") + "</Column>" + Environment.NewLine);
                        sb.Append("<UserControlName>" + Value(cell, "UserControlName") + "</UserControlName>" + Environment.NewLine);
                        AppendIfSet(sb, "HiddenAttributeName", Value(cell, "HiddenAttributeName"));
                        AppendIfSet(sb, "Location", Value(cell, "LOCATION"));
                        sb.Append("</Cell>" + Environment.NewLine);
                    }
                    sb.Append("<MathematicalFormula>" + Value(formula, "MathematicalFormula") + "</MathematicalFormula>" + Environment.NewLine);
                    sb.Append("</Formula>" + Environment.NewLine);
                }
            }
            sb.Append("</FormulaList>" + Environment.NewLine);
            return sb.ToString();
        }

        private static string Value(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) ? Convert.ToString(row[column]) : "";
        }

        private static string Cdata(string name, string value)
        {
            return "<" + name + "><![CDATA[" + value + "]]></" + name + ">" + Environment.NewLine;
        }

        private static void AppendIfSet(StringBuilder sb, string name, string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                sb.Append("<" + name + ">" + value + "</" + name + ">" + Environment.NewLine);
            }
        }
    }
}
