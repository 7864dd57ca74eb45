/*
 * Copies values from a parsed XML node into the rows of a report template, which is held as a list
 * of SB_MBBEntity objects. The node's name picks one of six layouts, and any other name leaves the
 * list untouched. Each layout walks three levels below the node. Every element at the second level
 * stands for one template row, and the leaf elements under it are matched by name to that row's
 * column properties, L2 through L17. Rows are filled in document order, so the XML entries must
 * follow the template's row order, and the list must already hold a row for every entry.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
///
/// 用于解析xml，制作表
///
namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSummaryInformationsClass
    {
        /// <summary>
        /// 解析xml节点，填充报表模板
        /// </summary>
        /// <param name="demo"></param>
        private static void AnalysisXML_CPKJ(System.Xml.XmlNode demo, List<SB_MBBEntity> listTemplate)
        {
            #region cpjgZcfzbVO
            // The name comparison is ordinal and case-sensitive, so a node whose name differs only
            // in casing falls through every branch and nothing is written.
            if (demo.Name == "cpjgZcfzbVO")
            {
                if (demo != null && demo.ChildNodes.Count > 0)
                {
                    // This layout starts at row 1, so the first XML entry lands on listTemplate[1]
                    // and row 0 keeps whatever the template holds; the other layouts start at row
                    // 0.
                    int i = 1;//从第二行开始是动态报表
                    // The first level below the node only groups entries, and all groups share one
                    // running row index. For example, two groups of three entries fill rows 1 to 6
                    // here rather than restarting for the second group.
                    foreach (System.Xml.XmlNode demoChild in demo.ChildNodes)
                    {
                        foreach (System.Xml.XmlNode xmlNodeChilds in demoChild.ChildNodes)
                        {
                            // Leaves with unmatched names are ignored. A column whose leaf is
                            // absent keeps the value already in the template row, and if a leaf
                            // name repeats within one entry, the later one overwrites the earlier.
                            foreach (System.Xml.XmlNode xmlNodeChild in xmlNodeChilds.ChildNodes)
                            {
                                switch (xmlNodeChild.Name)
                                {
                                    // The leaf's text is stored as a string and is not parsed as a
                                    // number; the null test supplies "0" when there is no text
                                    // value.
                                    case "qmyeZc": listTemplate[i].L2 = xmlNodeChild.InnerText == null ? "0" : xmlNodeChild.InnerText; break;
                                    case "ncyeZc": listTemplate[i].L3 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                    case "qmyeQy": listTemplate[i].L5 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                    case "ncyeQy": listTemplate[i].L6 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                }
                            }
                            // The index advances once per entry, whether or not any of its leaves
                            // matched, which keeps entries aligned with template rows. Once the
                            // index passes the last row, the List indexer throws
                            // ArgumentOutOfRangeException at the next matched leaf.
                            i++;
                        }
                    }
                }
            }
            #endregion cpjgZcfzbVO

            #region cpjgFjjjbdxmVO
            else if (demo.Name == "cpjgFjjjbdxmVO")
            {
                if (demo != null && demo.ChildNodes.Count > 0)
                {
                    // This layout starts at row 0, so the first entry fills listTemplate[0].
                    int i = 0;
                    foreach (System.Xml.XmlNode demoChild in demo.ChildNodes)
                    {
                        foreach (System.Xml.XmlNode xmlNodeChilds in demoChild.ChildNodes)
                        {
                            foreach (System.Xml.XmlNode xmlNodeChild in xmlNodeChilds.ChildNodes)
                            {
                                switch (xmlNodeChild.Name)
                                {
                                    // Only columns L3 to L11 are written in this layout; L2 and
                                    // any higher columns keep their template values.
                                    case "cpCtx": listTemplate[i].L3 = xmlNodeChild.InnerText == null ? "0" : xmlNodeChild.InnerText; break;
                                    case "cpJkx": listTemplate[i].L4 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                    case "cpSzx": listTemplate[i].L5 = xmlNodeChild.InnerText  != null ? xmlNodeChild.InnerText : "0"; break;
                                    case "cpLtx": listTemplate[i].L6 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                    case "cpJcx": listTemplate[i].L7= xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                    case "cpSpx": listTemplate[i].L8 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                    case "cpJnx": listTemplate[i].L9 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                    case "cpYbtjjj": listTemplate[i].L10 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                    case "hj": listTemplate[i].L11 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                }
                            }
                            i++;
                        }
                    }
                }
            }
            #endregion cpjgFjjjbdxmVO

            #region cpjgCpzjfpmxVO
            else if (demo.Name == "cpjgCpzjfpmxVO")
            {
                if (demo != null && demo.ChildNodes.Count > 0)
                {
                    // This layout also starts at row 0, with the index shared across all groups as
                    // in the other layouts.
                    int i = 0;
                    foreach (System.Xml.XmlNode demoChild in demo.ChildNodes)
                    {
                        foreach (System.Xml.XmlNode xmlNodeChilds in demoChild.ChildNodes)
                        {
                            foreach (System.Xml.XmlNode xmlNodeChild in xmlNodeChilds.ChildNodes)
                            {
                                switch (xmlNodeChild.Name)
                                {
                                    // Fifteen leaf names map in order to the consecutive columns
                                    // L3 through L17.
                                    case "cpxse": listTemplate[i].L3 = xmlNodeChild.InnerText == null ? "0" : xmlNodeChild.InnerText; break;
                                    case "jtbl": listTemplate[i].L4 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                    case "jtjeJj": listTemplate[i].L5 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                    case "jtjeTjjj": listTemplate[i].L6 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                    case "jtjeXj": listTemplate[i].L7 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                    case "zjje": listTemplate[i].L8 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                    case "cpgyjJtbl": listTemplate[i].L9 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                    case "cpgyjJtje": listTemplate[i].L10 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                    case "cpgyjQjjjzre": listTemplate[i].L11 = xmlNodeChild.InnerText  != null ? xmlNodeChild.InnerText : "0"; break;
                                    case "cpgyjSjsje": listTemplate[i].L12 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                    case "cpywfFxjg": listTemplate[i].L13 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                    case "cpywfSjxsjg": listTemplate[i].L14 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                    case "cpywfSjyx": listTemplate[i].L15 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                    case "cpywfXj": listTemplate[i].L16 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                    case "cpdxf": listTemplate[i].L17 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                }
                            }
                            i++;
                        }
                    }
                }
            }
            #endregion cpjgCpzjfpmxVO

            #region cpjgSrzcnbVO
            else if (demo.Name == "cpjgSrzcnbVO")
            {
                if (demo != null && demo.ChildNodes.Count > 0)
                {
                    // Row numbering starts at 0 and runs across all groups.
                    int i = 0;
                    foreach (System.Xml.XmlNode demoChild in demo.ChildNodes)
                    {
                        foreach (System.Xml.XmlNode xmlNodeChilds in demoChild.ChildNodes)
                        {
                            foreach (System.Xml.XmlNode xmlNodeChild in xmlNodeChilds.ChildNodes)
                            {
                                switch (xmlNodeChild.Name)
                                {
                                    // Only two columns are written here: sns goes to L2 and bns
                                    // goes to L3.
                                    case "sns": listTemplate[i].L2 = xmlNodeChild.InnerText == null ? "0" : xmlNodeChild.InnerText; break;
                                    case "bns": listTemplate[i].L3 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                }
                            }
                            i++;
                        }
                    }
                }
            }
            #endregion cpjgSrzcnbVO


            #region cpjgSrzcybVO
            else if (demo.Name == "cpjgSrzcybVO")
            {
                if (demo != null && demo.ChildNodes.Count > 0)
                {
                    // Starts at row 0, like the other layouts after the first.
                    int i = 0;
                    foreach (System.Xml.XmlNode demoChild in demo.ChildNodes)
                    {
                        foreach (System.Xml.XmlNode xmlNodeChilds in demoChild.ChildNodes)
                        {
                            foreach (System.Xml.XmlNode xmlNodeChild in xmlNodeChilds.ChildNodes)
                            {
                                switch (xmlNodeChild.Name)
                                {
                                    // Only two columns are written here: bys goes to L2 and bnljs
                                    // goes to L3.
                                    case "bys": listTemplate[i].L2 = xmlNodeChild.InnerText == null ? "0" : xmlNodeChild.InnerText; break;
                                    case "bnljs": listTemplate[i].L3 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                }
                            }
                            i++;
                        }
                    }
                }
            }
            #endregion cpjgSrzcybVO


            #region cpjgCzzhhbzjsrzcbVO
            else if (demo.Name == "cpjgCzzhhbzjsrzcbVO")
            {
                if (demo != null && demo.ChildNodes.Count > 0)
                {
                    // CountSort and countNo both start at 0 and are both incremented once per
                    // entry, so they always hold the same value. CountSort chooses the band of
                    // rules below, and countNo chooses the row.
                    int CountSort = 0;
                    int countNo = 0;
                    foreach (System.Xml.XmlNode demoChild in demo.ChildNodes)
                    {
                        foreach (System.Xml.XmlNode xmlNodeChilds in demoChild.ChildNodes)
                        {
                            foreach (System.Xml.XmlNode xmlNodeChild in xmlNodeChilds.ChildNodes)
                            {
                                // Entries 0 to 13 form the first band.
                                if (CountSort < 14)
                                {
                                    switch (xmlNodeChild.Name)
                                    {
                                        // In this layout bns goes to L2 and sns to L3, which is
                                        // the reverse of how the cpjgSrzcnbVO layout maps the same
                                        // names.
                                        case "bns": listTemplate[countNo].L2 = xmlNodeChild.InnerText == null ? "0" : xmlNodeChild.InnerText; break;
                                        // In the first band, an empty or missing sns is written as
                                        // the placeholder "——" rather than "0".
                                        case "sns": listTemplate[countNo].L3 = string.IsNullOrEmpty(xmlNodeChild.InnerText) ? "——" : xmlNodeChild.InnerText; break;
                                    }
                                }
                                // Entries 14 to 25 form the middle band, where a null sns becomes
                                // "0" and an empty string is stored as it is. For example, the
                                // 15th entry (CountSort 14) is handled here.
                                if (CountSort > 13 && CountSort < 26)
                                {
                                    switch (xmlNodeChild.Name)
                                    {
                                        case "bns": listTemplate[countNo].L2 = xmlNodeChild.InnerText == null ? "0" : xmlNodeChild.InnerText; break;
                                        case "sns": listTemplate[countNo].L3 = xmlNodeChild.InnerText != null ? xmlNodeChild.InnerText : "0"; break;
                                    }
                                }
                                // From entry 26 onward, the first band's "——" rule applies again;
                                // bns is treated the same way in all three bands.
                                if (CountSort > 25)
                                {
                                    switch (xmlNodeChild.Name)
                                    {
                                        case "bns": listTemplate[countNo].L2 = xmlNodeChild.InnerText == null ? "0" : xmlNodeChild.InnerText; break;
                                        case "sns": listTemplate[countNo].L3 = string.IsNullOrEmpty(xmlNodeChild.InnerText) ? "——" : xmlNodeChild.InnerText; break;
                                    }
                                }

                            }
                            // Both counters advance once per entry, whether or not any leaf
                            // matched. The band boundaries therefore depend on an entry's
                            // position, not on how many leaves it held.
                            CountSort++;
                            countNo++;
                        }
                    }
                }
            }
            #endregion cpjgCzzhhbzjsrzcbVO
        }




    }
}
