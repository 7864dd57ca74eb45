/*
 * Copies values from a report XML node into a ready-made list of template rows, choosing the
 * layout by the node's element name. One table walks three levels of nesting and fills columns L1
 * to L4 row by row, starting at index 1. The other two read a flat list of children and fill only
 * column L3, writing an entry only when its element name matches the position it occupies. The
 * caller must pass a list long enough for every row the XML carries.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSummaryInformationsClass
    {

        /// <summary>
        /// 外部传入产生的XML
        /// </summary>
        private static void AnalysisXML_GTGS(XmlNode demo, List<SB_MBBEntity> listTemplate)
        {
            // Any exception, including an index past the end of listTemplate when the XML has more
            // rows than the template, leaves through the rethrow below; rows written before the
            // failure keep their new values.
            try
            {
                // Only the three names below are handled; any other name falls through the switch
                // and the method returns without changing listTemplate.
                switch (demo.Name)
                {
                    //解析资产负债表
                    case "zcfzbVO":
                        if (demo != null && demo.ChildNodes.Count > 0)
                        {
                            // Row numbering starts at 1, so this table never writes
                            // listTemplate[0]. Each grandchild of demo is one row, and the counter
                            // keeps running across all children of demo instead of restarting;
                            // e.g. two children holding three rows each fill indices 1 to 6.
                            int i = 1;
                            foreach (XmlNode goods in demo.ChildNodes)
                            {
                                foreach (XmlNode LableElList in goods.ChildNodes)
                                {
                                    foreach (XmlNode LableEl in LableElList.ChildNodes)
                                    {
                                        // The check tests the row node, not the field. A
                                        // non-element row has no fields written but still uses up
                                        // an index through the increment below.
                                        if (LableElList.NodeType == XmlNodeType.Element)
                                        {
                                            switch (LableEl.Name)
                                            {
                                                // Field names map to columns: zcxmmc to L1, zcje1 to
                                                // L2, qyxmmc to L3, fzqyje to L4. Other names are
                                                // ignored, and a repeated name overwrites the
                                                // earlier value. The "0" default applies only when
                                                // InnerText is null; an empty string is stored as
                                                // is.
                                                case "zcxmmc":
                                                    listTemplate[i].L1 = LableEl.InnerText == null ? "0" : LableEl.InnerText;
                                                    break;
                                                case "zcje1":
                                                    listTemplate[i].L2 = LableEl.InnerText == null ? "0" : LableEl.InnerText;
                                                    break;
                                                case "qyxmmc":
                                                    listTemplate[i].L3 = LableEl.InnerText == null ? "0" : LableEl.InnerText;
                                                    break;
                                                case "fzqyje":
                                                    listTemplate[i].L4 = LableEl.InnerText == null ? "0" : LableEl.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    // Advances once per row node, after all its fields are read,
                                    // whether or not any field matched.
                                    i++;
                                }
                            }
                        }
                        break;

                    case "sygtgshyssdb":
                        // Flat table: each direct child of demo is one value, and the counter i is
                        // both its position among the children and the target row index.
                        if (demo != null && demo.ChildNodes.Count > 0)
                        {
                            int i = 0;
                            foreach (XmlNode goods in demo.ChildNodes)
                            {
                                switch (goods.Name)
                                {
                                    case "yysr":
                                        // A value is written only when its element sits at its
                                        // expected position: yysr must be child 0, yyzj child 1,
                                        // and so on to bnyssd at child 7, each going into column
                                        // L3 of the row with the same index. If yysr came second
                                        // it would be skipped, and row 0 would keep its template
                                        // value.
                                        if (i == 0)
                                        {
                                            listTemplate[i].L3 = goods.InnerText == null ? "0" : goods.InnerText;
                                        }
                                        break;

                                    case "yyzj":
                                        if (i == 1)
                                        {
                                            listTemplate[i].L3 = goods.InnerText == null ? "0" : goods.InnerText;
                                        }
                                        break;

                                    case "yycb":
                                        if (i == 2)
                                        {
                                            listTemplate[i].L3 = goods.InnerText == null ? "0" : goods.InnerText;
                                        }
                                        break;

                                    case "yyfy":
                                        if (i == 3)
                                        {
                                            listTemplate[i].L3 = goods.InnerText == null ? "0" : goods.InnerText;
                                        }
                                        break;

                                    case "yywsz":
                                        if (i == 4)
                                        {
                                            listTemplate[i].L3 = goods.InnerText == null ? "0" : goods.InnerText;
                                        }
                                        break;

                                    case "bnjysd":
                                        if (i == 5)
                                        {
                                            listTemplate[i].L3 = goods.InnerText == null ? "0" : goods.InnerText;
                                        }
                                        break;

                                    case "ymbdyqndks":
                                        if (i == 6)
                                        {
                                            listTemplate[i].L3 = goods.InnerText == null ? "0" : goods.InnerText;
                                        }
                                        break;

                                    case "bnyssd":
                                        if (i == 7)
                                        {
                                            listTemplate[i].L3 = goods.InnerText == null ? "0" : goods.InnerText;
                                        }
                                        break;
                                }
                                // Incremented for every child, matched or not. An extra or missing
                                // element therefore shifts all later ones off their positions, and
                                // they are skipped without error.
                                i++;
                            }
                        }
                        break;

                    case "sygtgshlclrb":
                        // Same positional scheme with six entries, bnyssd through nmlclr, filling
                        // L3 of rows 0 to 5. Here bnyssd is accepted only at position 0, unlike
                        // the table above, where it belongs at position 7.
                        if (demo != null && demo.ChildNodes.Count > 0)
                        {
                            int i = 0;
                            foreach (XmlNode goods in demo.ChildNodes)
                            {
                                switch (goods.Name)
                                {
                                    case "bnyssd":
                                        if (i == 0)
                                        {
                                            listTemplate[i].L3 = goods.InnerText == null ? "0" : goods.InnerText;
                                        }
                                        break;

                                    case "grsdsse":
                                        if (i == 1)
                                        {
                                            listTemplate[i].L3 = goods.InnerText == null ? "0" : goods.InnerText;
                                        }
                                        break;

                                    case "shlzfy":
                                        if (i == 2)
                                        {
                                            listTemplate[i].L3 = goods.InnerText == null ? "0" : goods.InnerText;
                                        }
                                        break;

                                    case "zryqks":
                                        if (i == 3)
                                        {
                                            listTemplate[i].L3 = goods.InnerText == null ? "0" : goods.InnerText;
                                        }
                                        break;

                                    case "nclclr":
                                        if (i == 4)
                                        {
                                            listTemplate[i].L3 = goods.InnerText == null ? "0" : goods.InnerText;
                                        }
                                        break;

                                    case "nmlclr":
                                        if (i == 5)
                                        {
                                            listTemplate[i].L3 = goods.InnerText == null ? "0" : goods.InnerText;
                                        }
                                        break;
                                }

                                //i++的目的 是前台传回来的值是固定的 所以根据i xml里面的Element进行赋值 这个要和前台的XML进行对应
                                i++;
                            }
                        }
                        break;
                }
            }
            catch (Exception)
            {
                // Rethrows the caught exception unchanged, so callers see the same exception and
                // stack trace as if there were no handler.
                throw;
            }
        }
    }
}
