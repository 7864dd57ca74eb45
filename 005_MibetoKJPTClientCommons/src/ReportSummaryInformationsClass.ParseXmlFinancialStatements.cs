/*
 * Reads submitted financial-statement XML back into template rows for several kinds of reporting
 * entity. Each table-specific method first fills a dictionary that maps a grid line number (the
 * text of ewbhxh) to a template row and a list of "node:column" pairs, numbering the rows the same
 * way the submission did. ReadGridLines then walks the grid's row elements, looks up each ewbhxh
 * and copies the matching child node text into the named SB_MBBEntity property by reflection.
 * Section and Child locate the grid; when the section or grid is absent they return null and
 * nothing is written. Template rows are changed in place, and a later entry for the same line
 * number replaces an earlier one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 财务报表（证券公司、担保公司、科学事业单位、金融控股集团公司、勘察设计企业）报送报文的解析：
    /// 每张表按其报送拼接（ReportSubmitClass 的 GetSubmitXML_ZQGS/_DBGS/_KXSYDW、金融控股集团与勘察设计企业的拼接）
    /// 给报文行编 ewbhxh 的同一办法，由行号找回模板行，再把各金额节点写回拼接时取值的那一列
    /// </summary>
    public static partial class ReportSummaryInformationsClass
    {
        #region 证券公司
        /// <summary>证券公司财务报表（qykjzqgs）：资产负债表、利润表、现金流量表、所有者权益变动表</summary>
        private static void AnalysisXML_ZQGS(XmlDocument xd, List<SB_MBBEntity> listTemplate, string name)
        {
            // Filled completely before ReadGridLines runs, since each grid row is resolved only
            // through this lookup.
            var lines = new Dictionary<string, KeyValuePair<SB_MBBEntity, string[]>>();
            switch (name)
            {
                case "资产负债表":
                    // 行号即模板行下标；第 22～27 行只报权益方
                    for (int i = 0; i < listTemplate.Count; i++)
                    {
                        // Example: i = 5 gives key "5" with all four pairs, while i = 23 gives key
                        // "23" with only qmyeQy→L5 and ncyeQy→L6, so L2 and L3 of rows 22–27 keep
                        // their template values even if the XML carries qmyeZc or ncyeZc.
                        lines[i.ToString()] = Line(listTemplate[i], i < 22 || i > 27 ? new[] { "qmyeZc:L2", "ncyeZc:L3", "qmyeQy:L5", "ncyeQy:L6" } : new[] { "qmyeQy:L5", "ncyeQy:L6" });
                    }
                    ReadGridLines(Section(xd, "zcfzb", "zcfzbzqgsGrid"), lines);
                    break;
                case "利润表":
                    // The line number is the row's ID, so a template row with a null ID can never
                    // be matched.
                    NumberLinesById(lines, listTemplate, "bqje:L2", "sqje:L3");
                    ReadGridLines(Section(xd, "lrb", "lrbzqgsGrid"), lines);
                    break;
                case "现金流量表":
                    // 首行不报；ID 为 18、28 的行不报，也不占行号
                    int irow = 0;
                    // irow counts only the rows that take a number: the first row is passed over
                    // but still moves irow to 1, so the second row gets key "1".
                    foreach (SB_MBBEntity row in listTemplate)
                    {
                        if (irow > 0)
                        {
                            // The continue comes before irow++, so a skipped row does not use a
                            // number and the next reported row takes the number it would have had.
                            if (row.ID == 18 || row.ID == 28) continue;
                            lines[irow.ToString()] = Line(row, "bqje:L2", "sqje:L3");
                        }
                        irow++;
                    }
                    ReadGridLines(Section(xd, "xjllb", "xjllbzqgsGrid"), lines);
                    break;
                case "所有者权益变动表":
                    // Sixteen pairs: the "bn" nodes go to L2–L9 and the "sn" nodes go to L10–L17
                    // of the same row.
                    NumberLinesById(lines, listTemplate, "bnsszbhgb:L2", "bnzbgj:L3", "bnjkcg:L4", "bnyygj:L5", "bnybfxzb:L6", "bnwfplr:L7", "bnwbbbzsce:L8", "bnsyzqyhj:L9",
                        "snsszbhgb:L10", "snzbgj:L11", "snjkcg:L12", "snyygj:L13", "snybfxzb:L14", "snwfplr:L15", "snwbbbzsce:L16", "snsyzqyhj:L17");
                    ReadGridLines(Section(xd, "syzqybdb", "qybzqgsGrid"), lines);
                    break;
            }
        }
        #endregion

        #region 担保公司
        /// <summary>担保公司财务报表（sydwzlbsyxxcj）：报送时行号取模板行号列（左 L2、右 L6 或 L5），表外项目取 ID</summary>
        private static void AnalysisXML_DBGS(XmlDocument xd, List<SB_MBBEntity> listTemplate, string name)
        {
            var lines = new Dictionary<string, KeyValuePair<SB_MBBEntity, string[]>>();
            switch (name)
            {
                case "资产负债表":
                    // The line number comes from the text in L2 (left side) and then L6 (right
                    // side); both passes share one dictionary, so a right-side code equal to a
                    // left-side code replaces the left entry.
                    NumberLinesByCode(lines, listTemplate, p => p.L2, "ncs:L3", "nms:L4");
                    NumberLinesByCode(lines, listTemplate, p => p.L6, "ncs:L7", "nms:L8");
                    ReadGridLines(Section(xd, "zcfzbVO", "dbqykjhsbfZcfzbGrid"), lines);
                    break;
                case "利润及利润分配表":
                    NumberLinesByCode(lines, listTemplate, p => p.L2, "sns:L3", "bns:L4");
                    NumberLinesByCode(lines, listTemplate, p => p.L6, "sns:L7", "bns:L8");
                    ReadGridLines(Section(xd, "lrjlrfpbVO", "dbqykjhsbfLrjlrfpbGrid"), lines);
                    break;
                case "所有者权益（或股东权益）增减变动表":
                    NumberLinesByCode(lines, listTemplate, p => p.L2, "je:L3");
                    // On the right side of this table the code is in L5 and the amount goes to L6.
                    NumberLinesByCode(lines, listTemplate, p => p.L5, "je:L6");
                    ReadGridLines(Section(xd, "syzqybdbVO", "dbqykjhsbfSyzqybdbGrid"), lines);
                    break;
                case "资产负债表表外项目":
                    NumberLinesById(lines, listTemplate, "bqqms:L2", "sqqms:L3");
                    ReadGridLines(Section(xd, "zcfzbbwxmVO", "dbqykjhsbfZcfzbbwxmGrid"), lines);
                    break;
            }
        }
        #endregion

        #region 科学事业单位
        /// <summary>科学事业单位财务报表（kxsydwkjzdcwbb）：资产负债表行号为 ID 减 1，其余各表行号即 ID</summary>
        private static void AnalysisXML_KXSYDW(XmlDocument xd, List<SB_MBBEntity> listTemplate, string name)
        {
            var lines = new Dictionary<string, KeyValuePair<SB_MBBEntity, string[]>>();
            switch (name)
            {
                case "资产负债表":
                    // Rows with a null ID or ID 1 are skipped, and the rest are shifted down by
                    // one: ID 5 becomes key "4".
                    foreach (SB_MBBEntity row in listTemplate.Where(p => p.ID != null && p.ID != 1))
                    {
                        lines[(row.ID - 1).ToString()] = Line(row, "qmsZc:L2", "ncsZc:L3", "qmsQy:L5", "ncsQy:L6");
                    }
                    ReadGridLines(Section(xd, "zcfzb", "bdxxGrid"), lines);
                    break;
                case "收入支出表_月报":
                    NumberLinesById(lines, listTemplate, "bys:L2", "bnljs:L3");
                    ReadGridLines(Section(xd, "srzcbyb", "srzcbybGrid"), lines);
                    break;
                case "收入支出表_年报":
                    NumberLinesById(lines, listTemplate, "bns:L2", "sns:L3");
                    ReadGridLines(Section(xd, "srzcbnb", "srzcbnbGrid"), lines);
                    break;
                case "财政补助收入支出表":
                    NumberLinesById(lines, listTemplate, "bns:L2", "sns:L3");
                    ReadGridLines(Section(xd, "czbzsrzc", "czbzsrzcGrid"), lines);
                    break;
            }
        }
        #endregion

        #region 金融控股集团公司
        /// <summary>
        /// 金融控股集团公司财务报表：基本情况表以外各表与金融资产管理公司的同名表格式相同（两者的报送拼接行、列节点一致），
        /// 由报文网格名找到表名后按 PraseInJRZCGLGSLJRQYCWBBBSYXXCJ 解析；基本情况表按本表的拼接读：
        /// 左栏 L2 有值的行依次编号（sl 为 L3），接着右栏每一行编号（sl 为 L6）
        /// </summary>
        private static void PraseInJRKGJTGSLJRQYCWBBBSYXXCJ(XmlNode xd, List<SB_MBBEntity> listTemplate, string name)
        {
            // Recognised grid names are mapped to a table name and fall through to the
            // asset-management-company parser at the end; an unrecognised name keeps the caller's
            // name.
            switch (xd.Name)
            {
                case "jrkgjtzcfzdxxGrid": name = "资产负债表"; break;
                case "jrkgjtlrbxxGrid": name = "利润表"; break;
                case "jrkgjtqybxxGrid": name = "所有者权益变动表"; break;
                case "jrkgjtjbqkbxxGrid":
                    var lines = new Dictionary<string, KeyValuePair<SB_MBBEntity, string[]>>();
                    // The inner call numbers the rows with a non-empty L2 from 1 and returns the
                    // next number; the outer call starts there and numbers every template row for
                    // sl→L6. Example: 12 rows with L2 give keys 1–12, and the outer call starts at
                    // 13.
                    NumberLines(lines, listTemplate, NumberLines(lines, listTemplate.Where(p => !string.IsNullOrEmpty(p.L2)), 1, "sl:L3"), "sl:L6");
                    ReadGridLines(xd, lines);
                    // Returns here so the generic parser below is not also run on this grid.
                    return;
                case "jrkgjtsjjsbfjnqkbxxGrid": name = "税金及社会保险费用缴纳情况表"; break;
                case "jrkgjtywjglfyyywszmxbbxxGrid": name = "业务及管理费与营业外收支明细表"; break;
                case "jrkgjtzcjzzbmxbxxGrid": name = "资产减值准备（呆账准备）明细表"; break;
            }
            PraseInJRZCGLGSLJRQYCWBBBSYXXCJ(xd, listTemplate, name);
        }
        #endregion

        #region 勘察设计企业
        /// <summary>
        /// 勘察设计企业会计制度财务报表（Kcsjqykjzdcwbb），按报文网格名分表：资产负债表左栏（行号列 L2 有值，至多 31 行）、
        /// 右栏（L6 有值，行号接续至 61）之后是按名称报送的资本明细行；收益表、利润分配表逐行编号；财务状况变动表先左栏（L2）后右栏（L5）
        /// </summary>
        private static void PraseInKCSJQYKJZDCWBBBSYXXCJ(XmlNode xd, List<SB_MBBEntity> listTemplate, string name)
        {
            var lines = new Dictionary<string, KeyValuePair<SB_MBBEntity, string[]>>();
            switch (xd.Name)
            {
                case "KcsjqykjzdZcfzbGrid":
                    // Left-column rows (non-empty L2) are numbered from 1 and capped at 31; with
                    // 31 such rows count becomes 32.
                    int count = NumberLines(lines, listTemplate.Where(p => !string.IsNullOrEmpty(p.L2)).Take(31), 1, "ncs:L3", "qms:L4");
                    // Take(61 - count + 1) keeps the right column ending at 61: with count 32 it
                    // takes 30 rows, numbered 32–61, and count becomes 62.
                    count = NumberLines(lines, listTemplate.Where(p => !string.IsNullOrEmpty(p.L6)).Take(61 - count + 1), count, "ncs:L7", "qms:L8");
                    // The capital detail rows are found by their exact label text and numbered
                    // after both columns; only qms is read, into L4 for rows labelled in L2 and
                    // into L7 for rows labelled in L5.
                    foreach (SB_MBBEntity row in listTemplate)
                    {
                        if (row.L2 == "1．已包括在固定资产原价内的融资租人固定资产原价" || row.L2 == "2．国家资本")
                            lines[(count++).ToString()] = Line(row, "qms:L4");
                        if (row.L5 == "3．法人资本")
                            lines[(count++).ToString()] = Line(row, "qms:L7");
                    }
                    // A second pass, so labels 4 and 5 always come after labels 1–3 whatever their
                    // position in the template.
                    foreach (SB_MBBEntity row in listTemplate)
                    {
                        if (row.L2 == "4．个人资本")
                            lines[(count++).ToString()] = Line(row, "qms:L4");
                        if (row.L5 == "5．外商资本")
                            lines[(count++).ToString()] = Line(row, "qms:L7");
                    }
                    break;
                case "KcsjqykjzdSybGrid":
                    // Every template row is numbered from 1 in list order, with no filtering.
                    NumberLines(lines, listTemplate, 1, "bys:L3", "bnljs:L4");
                    break;
                case "KcsjqykjzdLrfpbGrid":
                    NumberLines(lines, listTemplate, 1, "bnsj:L3", "snsj:L4");
                    break;
                case "KcsjqykjzdCwzkbdbGrid":
                    // Rows with a non-empty L2 take 1..n, then the rows with a non-empty L5
                    // continue from n+1.
                    int next = NumberLines(lines, listTemplate.Where(p => !string.IsNullOrEmpty(p.L2)), 1, "je:L3");
                    NumberLines(lines, listTemplate.Where(p => !string.IsNullOrEmpty(p.L5)), next, "je:L6");
                    break;
            }
            // A single read serves every case; for a grid name not listed above the dictionary
            // stays empty and no cell changes.
            ReadGridLines(xd, lines);
        }
        #endregion

        #region 报文网格行与模板行
        /// <summary>报文一行要写入的模板行，及“节点名:列名”</summary>
        private static KeyValuePair<SB_MBBEntity, string[]> Line(SB_MBBEntity row, params string[] columns)
        {
            return new KeyValuePair<SB_MBBEntity, string[]>(row, columns);
        }

        /// <summary>rows 依次编行号 first、first+1…，返回下一个行号</summary>
        private static int NumberLines(Dictionary<string, KeyValuePair<SB_MBBEntity, string[]>> lines, IEnumerable<SB_MBBEntity> rows, int first, params string[] columns)
        {
            // Duplicate keys overwrite earlier entries; with no rows the method returns first
            // unchanged (for example, three rows from 1 give keys 1–3 and return 4).
            foreach (SB_MBBEntity row in rows)
            {
                lines[(first++).ToString()] = Line(row, columns);
            }
            return first;
        }

        /// <summary>行号即模板行的 ID</summary>
        private static void NumberLinesById(Dictionary<string, KeyValuePair<SB_MBBEntity, string[]>> lines, List<SB_MBBEntity> rows, params string[] columns)
        {
            foreach (SB_MBBEntity row in rows.Where(p => p.ID != null))
            {
                // The ID's text is used as the key, so ID 7 matches ewbhxh "7".
                lines[row.ID.ToString()] = Line(row, columns);
            }
        }

        /// <summary>行号即模板行某一列（行次）的内容，该列为空的行不报</summary>
        private static void NumberLinesByCode(Dictionary<string, KeyValuePair<SB_MBBEntity, string[]>> lines, List<SB_MBBEntity> rows, Func<SB_MBBEntity, string> code, params string[] columns)
        {
            // Whitespace-only codes are skipped and codes are trimmed, so " 3 " matches ewbhxh
            // "3", which ReadGridLines also trims.
            foreach (SB_MBBEntity row in rows.Where(p => !string.IsNullOrWhiteSpace(code(p))))
            {
                lines[code(row).Trim()] = Line(row, columns);
            }
        }

        /// <summary>报文中 section 元素（取第一个）下名为 grid 的子节点</summary>
        private static XmlNode Section(XmlDocument xd, string section, string grid)
        {
            // Searches the whole document but uses only the first element with the section name.
            XmlNodeList sections = xd.GetElementsByTagName(section);
            return sections.Count > 0 ? Child(sections[0], grid) : null;
        }

        private static XmlNode Child(XmlNode node, string name)
        {
            // Only direct element children are searched, so text and comment nodes are ignored and
            // the first match wins.
            return node.ChildNodes.Cast<XmlNode>().FirstOrDefault(p => p.NodeType == XmlNodeType.Element && p.Name == name);
        }

        /// <summary>
        /// grid 的每个行节点按其 ewbhxh 找到模板行（没有的略过），把所列节点的值写入对应列；
        /// 模板里的占位横线（“──”“────”“——”）不改
        /// </summary>
        private static void ReadGridLines(XmlNode grid, Dictionary<string, KeyValuePair<SB_MBBEntity, string[]>> lines)
        {
            if (grid == null) return;
            foreach (XmlNode line in grid.ChildNodes)
            {
                if (line.NodeType != XmlNodeType.Element) continue;
                XmlNode code = Child(line, "ewbhxh");
                KeyValuePair<SB_MBBEntity, string[]> target;
                // Rows with no ewbhxh child, or whose trimmed number has no entry, are passed
                // over.
                if (code == null || !lines.TryGetValue(code.InnerText.Trim(), out target)) continue;
                foreach (string pair in target.Value)
                {
                    // names[0] is the child node of the grid row and names[1] is the SB_MBBEntity
                    // property that receives its text.
                    string[] names = pair.Split(':');
                    XmlNode value = Child(line, names[0]);
                    System.Reflection.PropertyInfo cell = typeof(SB_MBBEntity).GetProperty(names[1]);
                    // The property is read as a string, so every column named in the pairs must be
                    // a string property.
                    string old = (string)cell.GetValue(target.Key, null);
                    // A missing node leaves the cell as it is, but a present empty node writes an
                    // empty string.
                    if (value != null && old != "──" && old != "────" && old != "——")
                    {
                        cell.SetValue(target.Key, value.InnerText, null);
                    }
                }
            }
        }
        #endregion
    }
}
