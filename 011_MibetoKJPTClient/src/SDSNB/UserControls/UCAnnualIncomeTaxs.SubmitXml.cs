/*
 * Builds the business part of the annual return's filing message as one XML string. JointSubmitXML
 * writes the declaration and the taxML root, then calls AppendSubmitTable once per grid in a fixed
 * order, and that order becomes the order of the elements. A table with several grids is written
 * once per grid under suffixed names, all governed by the same radio button. AppendSubmitTable
 * reads the column order from the table's template in dTemplate. It then writes one mxGridlb per
 * non-deleted row, numbering rows from 1 and emitting each non-null column as L1, L2 and so on.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Security;
using System.Text;
using System.Windows.Controls;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        /// <summary>
        /// 申报报文的业务部分（企业所得税年度纳税申报表（A类）各表的申报明细，同 Commons 的 ReportSubmitClass.GetSubmitXML_SDSNBA）：
        /// 主表 A100000 和表单中选为“填报”的表，元素名为表名（一张表的第二张起的明细表为 表名_1、表名_2……）；
        /// 表内每一未删除的行为一条 mxGridlb：ewbhxh 为行序号（从 1 起），再写该行有值的各列 L1、L2……（按模板中各列的先后）
        /// </summary>
        private string JointSubmitXML()
        {
            // All output is accumulated in memory and returned at once; nothing is written until
            // every table has been appended.
            StringBuilder sb = new StringBuilder();
            // Every element is followed by Environment.NewLine; the declaration states UTF-8
            // whatever encoding is later used for the returned string.
            sb.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
            // The root's attributes are fixed text, and every table element below falls into the
            // default namespace this element declares.
            sb.Append(@"<taxML xsi:type=""HXZGSB10071Request"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_10071_Request_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);
            // The main table passes the same radio check as the others, so it is left out if
            // Form100000Radio is not checked.
            AppendSubmitTable(sb, "A100000", Form100000Radio, ReportGrid);
            AppendSubmitTable(sb, "A101010", Form101010Radio, rdgM_SB_SDSNBA101010);
            AppendSubmitTable(sb, "A101020", Form101020Radio, rdgM_SB_SDSNBA101020);
            AppendSubmitTable(sb, "A102010", Form102010Radio, rdgM_SB_SDSNBA102010);
            AppendSubmitTable(sb, "A102020", Form102020Radio, rdgM_SB_SDSNBA102020);
            AppendSubmitTable(sb, "A103000", Form103000Radio, rdgM_SB_SDSNBA103000);
            AppendSubmitTable(sb, "A104000", Form104000Radio, rdgM_SB_SDSNBA104000);
            AppendSubmitTable(sb, "A105000", Form105000Radio, rdgM_SB_SDSNBA105000);
            AppendSubmitTable(sb, "A105010", Form105010Radio, rdgM_SB_SDSNBA105010);
            AppendSubmitTable(sb, "A105020", Form105020Radio, rdgM_SB_SDSNBA105020);
            AppendSubmitTable(sb, "A105030", Form105030Radio, rdgM_SB_SDSNBA105030);
            AppendSubmitTable(sb, "A105040", Form105040Radio, rdgM_SB_SDSNBA105040);
            AppendSubmitTable(sb, "A105050", Form105050Radio, rdgM_SB_SDSNBA105050);
            AppendSubmitTable(sb, "A105060", Form105060Radio, rdgM_SB_SDSNBA105060);
            AppendSubmitTable(sb, "A105070", Form105070Radio, rdgM_SB_SDSNBA105070);
            // A table's second grid gets the suffix _1 and shares the first grid's radio button,
            // so both are written or neither is, unless one grid is null.
            AppendSubmitTable(sb, "A105070_1", Form105070Radio, Form105070Grid);
            AppendSubmitTable(sb, "A105080", Form105080Radio, Form105080Grid);
            AppendSubmitTable(sb, "A105081", Form105081Radio, Form105081Grid);
            AppendSubmitTable(sb, "A105090", Form105090Radio, rdgM_SB_SDSNBA105090);
            // All five 105091 grids depend on Form105091Radio and are written in order as A105091,
            // then A105091_1 through A105091_4.
            AppendSubmitTable(sb, "A105091", Form105091Radio, rdgM_SB_SDSNBA105091MX1);
            AppendSubmitTable(sb, "A105091_1", Form105091Radio, rdgM_SB_SDSNBA105091MX2);
            AppendSubmitTable(sb, "A105091_2", Form105091Radio, rdgM_SB_SDSNBA105091MX3);
            AppendSubmitTable(sb, "A105091_3", Form105091Radio, rdgM_SB_SDSNBA105091MX4);
            AppendSubmitTable(sb, "A105091_4", Form105091Radio, rdgM_SB_SDSNBA105091MX5);
            AppendSubmitTable(sb, "A105100", Form105100Radio, secondReportGrid);
            AppendSubmitTable(sb, "A105110", Form105110Radio, rdgM_SB_SDSNBA105110);
            AppendSubmitTable(sb, "A105120", Form105120Radio, rdgM_SB_SDSNBA105120);
            AppendSubmitTable(sb, "A106000", Form106000Radio, rdgM_SB_SDSNBA106000);
            AppendSubmitTable(sb, "A107010", Form107010Radio, rdgM_SB_SDSNBA107010);
            AppendSubmitTable(sb, "A107011", Form107011Radio, rdgM_SB_SDSNBA107011);
            AppendSubmitTable(sb, "A107012", Form107012Radio, rdgM_SB_SDSNBA107012);
            AppendSubmitTable(sb, "A107013", Form107013Radio, rdgM_SB_SDSNBA107013);
            AppendSubmitTable(sb, "A107014", Form107014Radio, rdgM_SB_SDSNBA107014);
            AppendSubmitTable(sb, "A107020", Form107020Radio, rdgM_SB_SDSNBA107020);
            AppendSubmitTable(sb, "A107030", Form107030Radio, rdgM_SB_2016SDSNBA107030);
            AppendSubmitTable(sb, "A107040", Form107040Radio, GridA107040);
            AppendSubmitTable(sb, "A107041", Form107041Radio, GridA107041);
            AppendSubmitTable(sb, "A107042", Form107042Radio, GridA107042);
            AppendSubmitTable(sb, "A107050", Form107050Radio, GridA107050);
            AppendSubmitTable(sb, "A108000", Form108000Radio, GridA108000);
            AppendSubmitTable(sb, "A108010", Form108010Radio, rdgM_SB_SDSNBA108010);
            AppendSubmitTable(sb, "A108020", Form108020Radio, rdgM_SB_SDSNBA108020);
            AppendSubmitTable(sb, "A108030", Form108030Radio, rdgM_SB_SDSNBA108030);
            AppendSubmitTable(sb, "A109000", Form109000Radio, rdgM_SB_SDSNBA109000);
            // The two 109010 grids likewise share Form109010Radio and appear as A109010 and
            // A109010_1.
            AppendSubmitTable(sb, "A109010", Form109010Radio, taxCreditGrid);
            AppendSubmitTable(sb, "A109010_1", Form109010Radio, rdgM_SB_SDSNBA109010MX2);
            // If no table passes its checks, the result is only the declaration and an empty taxML
            // element.
            sb.Append(@"</taxML>" + Environment.NewLine);
            return sb.ToString();
        }

        /// <summary>
        /// 一张表的申报明细；表单中未选“填报”或表还没有生成时不写。列次按该表模板（实体名去掉 Entity 为模板名）中行的各列先后
        /// </summary>
        private void AppendSubmitTable<T>(StringBuilder sb, string name, RadioButton filled, ReportDataGrid<T> grid) where T : BaseEntity
        {
            // Derives the template key from the entity type: a type named XEntity gives X. The
            // last six characters are dropped without checking them, so each T used here must end
            // in Entity; a type name shorter than six characters throws
            // ArgumentOutOfRangeException.
            string templateName = typeof(T).Name.Substring(0, typeof(T).Name.Length - "Entity".Length);
            // IsChecked is a nullable bool, so an indeterminate radio counts as unchecked; with no
            // template the table is skipped entirely rather than written empty.
            if (filled.IsChecked != true || grid == null || !dTemplate.ContainsKey(templateName))
            {
                return;
            }
            // Holds the properties in template column order; the index in this list decides each
            // value's L number.
            List<PropertyInfo> columns = new List<PropertyInfo>();
            XmlDocument template = new XmlDocument();
            // MBNR holds the template XML; malformed content makes LoadXml throw XmlException,
            // which propagates out of JointSubmitXML.
            template.LoadXml(dTemplate[templateName].MBNR);
            // Takes the first child element of the templateName element under the root named
            // templateName plus XML; that first row's children define the columns.
            XmlNode firstRow = template.SelectSingleNode(templateName + "XML/" + templateName + "/*");
            if (firstRow != null)
            {
                // If the template has no such row, columns stays empty and each data row is
                // written with only its ewbhxh.
                foreach (XmlNode column in firstRow.ChildNodes)
                {
                    PropertyInfo property = typeof(T).GetProperty(column.Name);
                    // A column is kept only if it is an element node, T has a property of that
                    // name, and it is not ZJ, ID or BES. For example, row children ZJ, A, B, ID, C
                    // with properties A, B and C give A=L1, B=L2 and C=L3.
                    if (column.NodeType == XmlNodeType.Element && property != null && column.Name != "ZJ" && column.Name != "ID" && column.Name != "BES")
                    {
                        columns.Add(property);
                    }
                }
            }
            // The table element is opened even when the grid has no rows, leaving an empty mxGrid
            // inside it.
            sb.Append("<" + name + ">" + Environment.NewLine);
            sb.Append("<mxGrid>" + Environment.NewLine);
            // Counts only the rows written, so numbering stays contiguous: rows kept, deleted,
            // kept are numbered 1 and 2.
            int ewbhxh = 1;
            foreach (T row in grid.DataSource)
            {
                // Rows marked deleted are skipped and do not consume a row number.
                if (row.BES == BaseEntity.BaseEntityState.Delete)
                {
                    continue;
                }
                sb.Append("<mxGridlb>" + Environment.NewLine);
                sb.Append("<ewbhxh>" + ewbhxh + "</ewbhxh>" + Environment.NewLine);
                for (int i = 0; i < columns.Count; i++)
                {
                    object value = columns[i].GetValue(row, null);
                    // A null value emits no element, but its index still advances, so L numbers
                    // stay tied to columns: with B null, the example row writes L1 and L3 only.
                    if (value != null)
                    {
                        // Convert.ToString formats with the current culture;
                        // SecurityElement.Escape replaces ampersands, angle brackets, quotes and
                        // apostrophes so cell text cannot break the markup.
                        sb.Append("<L" + (i + 1) + ">" + SecurityElement.Escape(Convert.ToString(value)) + "</L" + (i + 1) + ">" + Environment.NewLine);
                    }
                }
                sb.Append("</mxGridlb>" + Environment.NewLine);
                // Incremented after each written row only, so the next kept row gets the following
                // number.
                ewbhxh++;
            }
            sb.Append("</mxGrid>" + Environment.NewLine);
            sb.Append("</" + name + ">" + Environment.NewLine);
        }
    }
}
