/*
 * Copies values from tax-return XML into a list of report template rows (SB_MBBEntity), with one
 * method per kind of report. Each method switches on the name argument and finds a known element.
 * It then walks that element's children and writes their text, or a label built from it, into
 * fixed row indexes and column properties (L1 to L12). Rows are addressed by position, so the
 * caller's list must already hold enough rows, except in the detail-row branch, which appends
 * rows. Some cells get "code|label" text from lookup dictionaries in other classes. One branch
 * fills the shared static ReportInitClass.ReportComboxDataByRow cache on demand if it is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
using System.Xml;
using System.Windows;
//导入到报表数据的 过程  数据解析
namespace Mibeto.KJPT.Client.Commons
{
   public static partial class ReportSummaryInformationsClass
    {
        /// <summary>
        /// 企业所得税月(季)度预缴和年度纳税申报表(A 类)
        /// </summary>
        /// <param name="xd">xml</param>
        /// <param name="listTemplate">模板</param>
        /// <param name="name">取xml特定节点区分规则</param>
        private static void AnalysisXML_KDQNSQYFZJG(XmlDocument xd, List<SB_MBBEntity> listTemplate, string name)
        {
            // The catch below rethrows with a bare throw, so the original exception and stack
            // trace reach the caller unchanged. If the tag is missing, the XmlNodeList indexer
            // returns null and reading ChildNodes throws NullReferenceException, which passes
            // through here.
            try
            {

                //跨地区经营汇总纳税企业的分支机构年度纳税申报表
                switch (name)
                {
                    // The label is compared with name exactly, character for character, including
                    // its trailing space. Any name that does not match leaves listTemplate
                    // untouched, because the switch has no default branch.
                    case "跨地区经营汇总纳税企业的分支机构年度纳税申报表 ":
                        // Only the first element with this tag is read. Of its direct children,
                        // only nsrxxForm and sbbxxForm are handled; any other child is skipped.
                        XmlNode xnFileList = xd.GetElementsByTagName("qysdsyjdyjnssbbal")[0];
                        foreach (XmlNode xn in xnFileList.ChildNodes)
                        {
                            // This section holds choice codes. Each is turned into a row of three
                            // checkbox labels, where the chosen option gets ■ and the others get
                            // □.
                            if (xn.Name.Equals("nsrxxForm"))
                            {
                                foreach (XmlNode xnodenexs in xn.ChildNodes)
                                {
                                    switch (xnodenexs.Name)
                                    {
                                        // Value "1" ticks L3, "2" ticks L5 and "3" ticks L8, all
                                        // in row 0. For example, "2" writes □ to L3, ■ to L5 and □
                                        // to L8. Any other value, including empty text, leaves
                                        // whatever the template already had in these three cells.
                                        case "yjfs":
                                            if (xnodenexs.InnerText.Equals("1"))
                                            {
                                                listTemplate[0].L3 = "■按照实际利润额预缴";
                                                listTemplate[0].L5 = "□按照上一纳税年度应纳税所得额平均额预缴";
                                                listTemplate[0].L8 = "□按照税务机关确定的其他方法预缴";
                                            }
                                            else if (xnodenexs.InnerText.Equals("2"))
                                            {
                                                listTemplate[0].L3 = "□按照实际利润额预缴";
                                                listTemplate[0].L5 = "■按照上一纳税年度应纳税所得额平均额预缴";
                                                listTemplate[0].L8 = "□按照税务机关确定的其他方法预缴";
                                            }
                                            else if (xnodenexs.InnerText.Equals("3"))
                                            {
                                                listTemplate[0].L3 = "□按照实际利润额预缴";
                                                listTemplate[0].L5 = "□按照上一纳税年度应纳税所得额平均额预缴";
                                                listTemplate[0].L8 = "■按照税务机关确定的其他方法预缴";
                                            }
                                            break;
                                        // This code starts at "0" rather than "1". "0", "1" and
                                        // "2" tick L3, L5 and L8 of row 1. Other values leave the
                                        // row unchanged. The full-width spaces padding the labels
                                        // are part of the text written to the cell.
                                        case "sbqylx":
                                            if (xnodenexs.InnerText.Equals("0"))
                                            {
                                                listTemplate[1].L3 = "■一般企业　　　　　";
                                                listTemplate[1].L5 = "□跨地区经营汇总纳税企业总机构　　　　　";
                                                listTemplate[1].L8 = "□跨地区经营汇总纳税企业分支机构";
                                            }
                                            else if (xnodenexs.InnerText.Equals("1"))
                                            {
                                                listTemplate[1].L3 = "□一般企业　　　　　";
                                                listTemplate[1].L5 = "■跨地区经营汇总纳税企业总机构　　　　　";
                                                listTemplate[1].L8 = "□跨地区经营汇总纳税企业分支机构";
                                            }
                                            else if (xnodenexs.InnerText.Equals("2"))
                                            {
                                                listTemplate[1].L3 = "□一般企业　　　　　";
                                                listTemplate[1].L5 = "□跨地区经营汇总纳税企业总机构　　　　　";
                                                listTemplate[1].L8 = "■跨地区经营汇总纳税企业分支机构";
                                            }
                                            break;
                                    }
                                }
                            }
                            else if (xn.Name.Equals("sbbxxForm"))
                            {
                                // This section lists amount elements. For most of them only the
                                // element's presence matters: row L9 gets the dash "——" whatever
                                // the element contains. Only a few elements have their text
                                // copied.
                                foreach (XmlNode xnodesbb in xn.ChildNodes)
                                {
                                    switch (xnodesbb.Name)
                                    {
                                        // The elements map in order to rows 4 through 18. Each
                                        // case here writes to the next row index, so reordering
                                        // the cases is harmless, but changing an index moves the
                                        // dash to another printed line.
                                        case "yysrLj":
                                            listTemplate[4].L9 = "——";
                                            break;
                                        case "yycbLj":
                                            listTemplate[5].L9 = "——";
                                            break;
                                        case "lrzeLj":
                                            listTemplate[6].L9 = "——";
                                            break;
                                        case "tdywjsdynssdeLj":
                                            listTemplate[7].L9 = "——";
                                            break;
                                        case "bzssrLj":
                                            listTemplate[8].L9 = "——";
                                            break;
                                        case "mssrLj":
                                            listTemplate[9].L9 = "——";
                                            break;
                                        case "gdzcjszjkctjeLj":
                                            listTemplate[10].L9 = "——";
                                            break;
                                        case "mbyqndksLj":
                                            listTemplate[11].L9 = "——";
                                            break;
                                        case "sjlreLj":
                                            listTemplate[12].L9 = "——";
                                            break;
                                        case "slLj":
                                            listTemplate[13].L9 = "——";
                                            break;
                                        case "ynsdseLj":
                                            listTemplate[14].L9 = "——";
                                            break;
                                        case "jmsdseLj":
                                            listTemplate[15].L9 = "——";
                                            break;
                                        // This is the only element ending in Lj whose text is
                                        // copied, so row 16 shows the real amount while the rows
                                        // around it show dashes.
                                        case "sjyyjsdseLj":
                                            listTemplate[16].L9 = xnodesbb.InnerText;
                                            break;
                                        case "tdywyjzsdseLj":
                                            listTemplate[17].L9 = "——";
                                            break;
                                        case "ybtsdseLj":
                                            listTemplate[18].L9 = "——";
                                            break;
                                        // Row 19 is never written in this branch. Rows 20 to 23
                                        // take dashes in L9, and rows 21 to 23 also take ratios in
                                        // L5 (and L7 for row 23).
                                        case "zjgybtsdseBq":
                                            listTemplate[20].L9 = "——";//总机构应补退所得税额
                                            break;
                                        // A blank or whitespace-only ratio is replaced by a run of
                                        // spaces, so the cell is never empty. For example, ""
                                        // becomes four spaces here and five spaces in the other
                                        // ratio cases below.
                                        case "zjgftbl":
                                            listTemplate[21].L5 = string.IsNullOrWhiteSpace(xnodesbb.InnerText) ? "    " : xnodesbb.InnerText;
                                            break;
                                        case "zjgyftsdseBq":
                                            listTemplate[21].L9 = "——";//总机构应分摊所得税额
                                            break;
                                        case "zjgczjzftbl":
                                            listTemplate[22].L5 = string.IsNullOrWhiteSpace(xnodesbb.InnerText) ? "     " : xnodesbb.InnerText;
                                            break;
                                        case "czjzfpsdseBq":
                                            listTemplate[22].L9 = "——";//财政集中分配所得税额
                                            break;
                                        case "fzjgftbl":
                                            listTemplate[23].L5 = string.IsNullOrWhiteSpace(xnodesbb.InnerText) ? "     " : xnodesbb.InnerText;
                                            break;
                                        // Row 23 gets two ratios, fzjgftbl in L5 and this one in
                                        // L7, and the following case puts a dash in its L9.
                                        case "dlscjybmftbl":
                                            listTemplate[23].L7 = string.IsNullOrWhiteSpace(xnodesbb.InnerText) ? "     " : xnodesbb.InnerText;
                                            break;
                                        case "zjgdlscjybmyftsdseBq":
                                            listTemplate[23].L9 = "——";//总机构独立生产经营部门/二级机构应分摊所得税额
                                            break;
                                        // These two values are copied as they stand into L9 of
                                        // rows 24 and 25, with no blank handling.
                                        case "fpbl":
                                            listTemplate[24].L9 = xnodesbb.InnerText;//分配比例
                                            break;
                                        case "fzjgfpsdseBq":
                                            listTemplate[25].L9 = xnodesbb.InnerText;//分支机构分配所得税额
                                            break;
                                        // For these yes/no flags, "0" ticks 是 and "1" ticks 否. Any
                                        // other value, including empty text, writes □ to both
                                        // boxes, so the printed form shows no answer.
                                        case "sfsyxxwlqy":
                                            if (xnodesbb.InnerText.Equals("0"))
                                            {
                                                // Row 27 holds two flag pairs: this one in L3/L4 and
                                                // sfkjxzxqy in L8/L9.
                                                listTemplate[27].L3 = "■是";
                                                listTemplate[27].L4 = "□否";
                                            }
                                            else
                                            {
                                                if (xnodesbb.InnerText.Equals("1"))
                                                {
                                                    listTemplate[27].L3 = "□是";
                                                    listTemplate[27].L4 = "■否";
                                                }
                                                else
                                                {
                                                    listTemplate[27].L3 = "□是";
                                                    listTemplate[27].L4 = "□否";
                                                }
                                                
                                            }
                                            break;
                                        case "sfkjxzxqy":
                                            if (xnodesbb.InnerText.Equals("0"))
                                            {
                                                listTemplate[27].L8 = "■是";
                                                listTemplate[27].L9 = "□否";
                                            }
                                            else
                                            {
                                                if (xnodesbb.InnerText.Equals("1"))
                                                {
                                                    listTemplate[27].L8 = "□是";
                                                    listTemplate[27].L9 = "■否";
                                                }
                                                else
                                                {
                                                    listTemplate[27].L8 = "□是";
                                                    listTemplate[27].L9 = "□否";
                                                }
                                                
                                            }
                                            break;
                                        // Row 28 uses the same two-pair layout as row 27, with
                                        // this flag in L3/L4 and sffsjsrgdynssx in L8/L9.
                                        case "sfgxjsqy":
                                            if (xnodesbb.InnerText.Equals("0"))
                                            {
                                                listTemplate[28].L3 = "■是";
                                                listTemplate[28].L4 = "□否";
                                            }
                                            else
                                            {
                                                if (xnodesbb.InnerText.Equals("1"))
                                                {
                                                    listTemplate[28].L3 = "□是";
                                                    listTemplate[28].L4 = "■否";
                                                }
                                                else
                                                {
                                                    listTemplate[28].L3 = "□是";
                                                    listTemplate[28].L4 = "□否";
                                                }
                                            }
                                            break;
                                        case "sffsjsrgdynssx":
                                            if (xnodesbb.InnerText.Equals("0"))
                                            {
                                                listTemplate[28].L8 = "■是";
                                                listTemplate[28].L9 = "□否";
                                            }
                                            else
                                            {
                                                if (xnodesbb.InnerText.Equals("1"))
                                                {
                                                    listTemplate[28].L8 = "□是";
                                                    listTemplate[28].L9 = "■否";
                                                }
                                                else
                                                {
                                                    listTemplate[28].L8 = "□是";
                                                    listTemplate[28].L9 = "□否";
                                                }
                                                
                                            }
                                            break;
                                        // The cell is set to the empty string whatever the element
                                        // holds, so this value never appears on the report.
                                        case "qmcyrs":
                                            listTemplate[29].L3 = "";
                                            break;
                                    }
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// 非居民企业所得税自行申报表
        /// </summary>
        /// <param name="xd">xml</param>
        /// <param name="listTemplate">模板</param>
        /// <param name="name">取别xml的</param>
        private static void AnalysisXML_FJMQYQYSDSZXSB(XmlDocument xd, List<SB_MBBEntity> listTemplate, string name)
        {
            // As in the other methods, any exception raised while parsing or looking up codes is
            // rethrown to the caller unchanged.
            try
            {
                // Only the name "主表" is handled. Any other name leaves listTemplate unchanged.
                switch (name) //根据别的xml特定属性对模板单元格赋值
                {
                    case "主表":
                        // This fixed text is written before the XML is read, so it is set even
                        // when the element lookup on the next line then throws.
                        listTemplate[2].L4 = "自行申报";
                        // The root element is expected to have two kinds of children: one holding
                        // the filing details and one holding the taxpayer's identity and period.
                        // Other children are ignored.
                        XmlNode xnFileList = xd.GetElementsByTagName("Fjmqysdszxsb2015Ywbw")[0];
                        foreach (XmlNode xnodenexs in xnFileList.ChildNodes)
                        {
                            if (xnodenexs.Name.Equals("Fjmqysdszxsb2015VO"))
                            {
                                // The shared combo cache is loaded only when it is null or empty,
                                // so it is loaded at most once while it stays filled. The cases
                                // below index it with their own key and throw KeyNotFoundException
                                // if that key or a nested key is absent.
                                if (ReportInitClass.ReportComboxDataByRow == null || ReportInitClass.ReportComboxDataByRow.Count == 0)
                                {
                                    ReportInitClass.ReportInitComboxData("S51899a5144e040b484b8a0129b9b005");
                                }
                                foreach (XmlNode xnode in xnodenexs.ChildNodes)
                                {
                                    switch (xnode.Name)
                                    {
                                        case "nsrZqjmgnssbh": //总机构名称  纳税人识别号
                                            listTemplate[5].L4 = xnode.InnerText;
                                            break;
                                        case "nsrZzgjnzwmc": //总机构名称
                                            listTemplate[5].L8 = xnode.InnerText;
                                            break;
                                        // A known code is shown as "code|label". An unknown or
                                        // blank code leaves the cell as the template had it. The
                                        // dictionary is fetched again each time this element is
                                        // met.
                                        case "nsrJmghdqmcjdm": //国家代码
                                            if (!string.IsNullOrWhiteSpace(xnode.InnerText))
                                            {
                                                Dictionary<string, string> DicNsrJmghdqmcjdm = Common.GJDQDMMC();
                                                if (DicNsrJmghdqmcjdm.ContainsKey(xnode.InnerText))
                                                {
                                                    // The inner ContainsKey repeats the outer test, so
                                                    // the assignment happens exactly when the code is in
                                                    // the dictionary.
                                                    if (DicNsrJmghdqmcjdm.ContainsKey(xnode.InnerText))
                                                    {
                                                        listTemplate[6].L4 = xnode.InnerText + "|" + DicNsrJmghdqmcjdm[xnode.InnerText];
                                                    }
                                                }
                                            }
                                            break;
                                        case "nsrZzgjnywmc":
                                            listTemplate[6].L8 = xnode.InnerText;
                                            break;
                                        case "nsrZqjmgzwmc":
                                            listTemplate[7].L5 = xnode.InnerText;
                                            break;
                                        case "nsrZqjmgzwdz":
                                            listTemplate[7].L8 = xnode.InnerText;
                                            break;
                                        case "nsrZqjmgywmc":
                                            listTemplate[8].L5 = xnode.InnerText;
                                            break;
                                        case "nsrZqjmgywdz":
                                            listTemplate[8].L8 = xnode.InnerText;
                                            break;
                                        // Turns a comma-separated list of codes into "code|label"
                                        // pairs joined by commas. Each code starting with "0"
                                        // loses its first character before lookup. For example,
                                        // "01,12" becomes "1|<label of 1>,12|<label of 12>". Any
                                        // code missing from the dictionary raises
                                        // KeyNotFoundException, which the catch rethrows.
                                        case "qysdssdlxDm1": //所得税管理类型 
                                            if (!string.IsNullOrWhiteSpace(xnode.InnerText))
                                            {
                                                Dictionary<string, string> Dicsdssqlx1 = CellMouseDoubleClickClass.GLLXDMMC();
                                                string[] str = xnode.InnerText.Split(',');
                                                string Nexstr = "";
                                                foreach (string s in str)
                                                {
                                                    string Getstr = s;
                                                    // IndexOf("0") == 0 is true only when the code
                                                    // starts with '0'. Remove(0, 1) strips just that one
                                                    // character, so "001" becomes "01".
                                                    if (Getstr.IndexOf("0") == 0)
                                                    {
                                                        Nexstr = Nexstr + Getstr.Remove(0, 1) + "|" + Dicsdssqlx1[Getstr.Remove(0, 1)] + ",";
                                                    }
                                                    else
                                                    {
                                                        Nexstr = Nexstr + Getstr + "|" + Dicsdssqlx1[Getstr] + ",";
                                                    }
                                                }
                                                // Split always returns at least one part and each
                                                // part adds a trailing comma, so Nexstr is never
                                                // empty here. Cutting the last character removes
                                                // only that final comma.
                                                Nexstr = Nexstr.Substring(0, Nexstr.Length - 1);
                                                listTemplate[9].L5 = Nexstr;
                                            }
                                            break;
                                        case "nsrBcsbsdqdrq": //当前申报日期
                                            if (!string.IsNullOrWhiteSpace(xnode.InnerText))
                                            {
                                                // Convert.ToDateTime parses with the current culture
                                                // and throws FormatException on text it cannot read.
                                                // For example, "2015-03-01" is shown as
                                                // "2015年03月01日".
                                                listTemplate[9].L8 = Convert.ToDateTime(xnode.InnerText).ToString("yyyy年MM月dd日");
                                            }
                                            break;
                                        case "nsrHtmc": //合同名称
                                            listTemplate[10].L5 = xnode.InnerText;
                                            break;
                                        case "nsrHtbh": //合同编号
                                            listTemplate[10].L8 = xnode.InnerText;
                                            break;
                                        // Both element names write to row 11 L5, and only
                                        // non-blank text is written. If both appear, the one later
                                        // in the document wins.
                                        case "nsrHtzje": //合同总金额
                                        case "bz":
                                            if (!string.IsNullOrWhiteSpace(xnode.InnerText))
                                            {
                                                listTemplate[11].L5 = xnode.InnerText;
                                            }
                                            break;
                                        case "nsrBz": //币种
                                            if (!string.IsNullOrWhiteSpace(xnode.InnerText))
                                            {
                                                Dictionary<string, string> DicNsrBz = CellMouseDoubleClickClass.GetBZ();
                                                // A two-character code is padded with a leading zero
                                                // to three characters, so "56" becomes "056". This
                                                // assignment also changes the node's text inside the
                                                // XmlDocument itself.
                                                if (xnode.InnerText.Length == 2)
                                                {
                                                    xnode.InnerText = "0" + xnode.InnerText;
                                                }
                                                // A known code goes to row 11 L8 as "code|label". An
                                                // unknown code instead goes as it stands to row 18
                                                // L9, the same cell bcsbsrwbmc writes, so whichever
                                                // comes later in the document wins.
                                                if (DicNsrBz.ContainsKey(xnode.InnerText))
                                                {
                                                    if (DicNsrBz.ContainsKey(xnode.InnerText))
                                                    {
                                                        listTemplate[11].L8 = xnode.InnerText + "|" + DicNsrBz[xnode.InnerText];
                                                    }
                                                }
                                                else
                                                {
                                                    listTemplate[18].L9 = xnode.InnerText;
                                                }
                                            }
                                            break;
                                        case "nsrHtzxqssj": //合同执行起始日期
                                            if (!string.IsNullOrWhiteSpace(xnode.InnerText))
                                            {
                                                listTemplate[12].L5 = Convert.ToDateTime(xnode.InnerText).ToString("yyyy年MM月dd日");
                                            }
                                            break;
                                        case "nsrHtzxzzsj": //合同执行截至日期
                                            if (!string.IsNullOrWhiteSpace(xnode.InnerText))
                                            {
                                                listTemplate[12].L8 = Convert.ToDateTime(xnode.InnerText).ToString("yyyy年MM月dd日");
                                            }
                                            break;
                                        case "nsrSfxsssxddy": //是否享受税收协定待遇
                                            // Only the exact text "Y" gives 是. Any other text,
                                            // including "y" or empty, gives 否.
                                            listTemplate[13].L5 = xnode.InnerText.Equals("Y") ? "是" : "否";
                                            break;
                                        case "nsrSyssxdtk": //协定条款
                                            // Looks the code up in the cached combo list stored
                                            // under three nested keys. If the code is found, the
                                            // cell shows "code|label"; if not, it shows the raw
                                            // code. Indexing throws KeyNotFoundException if the
                                            // outer keys are missing from the cache.
                                            if (!ReportInitClass.ReportComboxDataByRow["Sa392ef3550e472299cade5725a940ea"]["14_L8List"]["L8List"].ContainsKey(xnode.InnerText))
                                            {
                                                listTemplate[13].L8 = xnode.InnerText;
                                            }
                                            else
                                            {
                                                listTemplate[13].L8 = xnode.InnerText + "|" + ReportInitClass.ReportComboxDataByRow["Sa392ef3550e472299cade5725a940ea"]["14_L8List"]["L8List"][xnode.InnerText];
                                            }
                                            break;
                                        case "nsrSfxsqtlxddy": //是否享受其他类型待遇
                                            // Same Y-to-是 rule as the treaty flag, applied to row
                                            // 14 L5.
                                            listTemplate[14].L5 = xnode.InnerText.Equals("Y") ? "是" : "否";
                                            break;
                                        case "nsrQtlxdmc": //其他类型待遇
                                            listTemplate[14].L8 = xnode.InnerText;
                                            break;
                                        case "nsrSfxsgnsfyy": //是否享受国内减免优惠
                                            listTemplate[15].L5 = xnode.InnerText.Equals("Y") ? "是" : "否";
                                            break;
                                        case "nsrGnsfyhxm": //国内减免优惠项目
                                            // Same cached lookup as the treaty clause, but under
                                            // the 16_L8List key, writing to row 15 L8.
                                            if (!ReportInitClass.ReportComboxDataByRow["Sa392ef3550e472299cade5725a940ea"]["16_L8List"]["L8List"].ContainsKey(xnode.InnerText))
                                            {
                                                listTemplate[15].L8 = xnode.InnerText;
                                            }
                                            else
                                            {
                                                listTemplate[15].L8 = xnode.InnerText + "|" + ReportInitClass.ReportComboxDataByRow["Sa392ef3550e472299cade5725a940ea"]["16_L8List"]["L8List"][xnode.InnerText];
                                            }
                                            break;
                                        // From here on, amount elements are copied as they stand
                                        // into L9 of rows 17 to 30, one row each. No blank or
                                        // format check is applied.
                                        case "bcsbsrrmbje": //收入金额人民币
                                            listTemplate[17].L9 = xnode.InnerText;
                                            break;
                                        // Unlike nsrBz, a known code is shown only as its label,
                                        // without the code prefix, and no zero padding is applied.
                                        // An unknown code is written as it stands.
                                        case "bcsbsrwbmc":
                                            if (!string.IsNullOrWhiteSpace(xnode.InnerText))
                                            {
                                                Dictionary<string, string> DicBz = CellMouseDoubleClickClass.GetBZ();
                                                if (DicBz.ContainsKey(xnode.InnerText))
                                                {
                                                    if (DicBz.ContainsKey(xnode.InnerText))
                                                    {
                                                        listTemplate[18].L9 = DicBz[xnode.InnerText];
                                                    }
                                                }
                                                else
                                                {
                                                    listTemplate[18].L9 = xnode.InnerText;
                                                }
                                            }
                                            break;
                                        // The following seven cases copy amounts and rates into L9
                                        // of rows 19 to 25, one row each.
                                        case "bcsbsrwbje":
                                            listTemplate[19].L9 = xnode.InnerText;
                                            break;
                                        case "bcsbsrwbhl":
                                            listTemplate[20].L9 = xnode.InnerText;
                                            break;
                                        case "bcsbsrwbzsrmbje":
                                            listTemplate[21].L9 = xnode.InnerText;
                                            break;
                                        case "bcsbsrrmbjehj":
                                            listTemplate[22].L9 = xnode.InnerText;
                                            break;
                                        case "yqkjYnssdedjsKce":
                                            listTemplate[23].L9 = xnode.InnerText;
                                            break;
                                        case "yqkjYnssdedjsSdsjm":
                                            listTemplate[24].L9 = xnode.InnerText;
                                            break;
                                        case "yqkjYnssdedjsYnssde":
                                            listTemplate[25].L9 = xnode.InnerText;
                                            break;
                                        // The remaining cases copy the rest of the amounts and
                                        // rates into L9 of rows 26 to 30.
                                        case "fdyqKjsysl":
                                            listTemplate[26].L9 = xnode.InnerText;
                                            break;
                                        case "yqkjYnqysdsjsYjndqysdse":
                                            listTemplate[27].L9 = xnode.InnerText;
                                            break;
                                        case "fdyqKjsjzsl":
                                            listTemplate[28].L9 = xnode.InnerText;
                                            break;
                                        case "fdyqKjsjyjnqysdse":
                                            listTemplate[29].L9 = xnode.InnerText;
                                            break;
                                        case "fdyqKjjmqysdse":
                                            listTemplate[30].L9 = xnode.InnerText;
                                            break;
                                        case "kjywlx": //会计业务类型
                                            // Same cached lookup pattern, under the 3_L8List key,
                                            // filling row 2 L8.
                                            if (!ReportInitClass.ReportComboxDataByRow["Sa392ef3550e472299cade5725a940ea"]["3_L8List"]["L8List"].ContainsKey(xnode.InnerText))
                                            {
                                                listTemplate[2].L8 = xnode.InnerText;
                                            }
                                            else
                                            {
                                                listTemplate[2].L8 = xnode.InnerText + "|" + ReportInitClass.ReportComboxDataByRow["Sa392ef3550e472299cade5725a940ea"]["3_L8List"]["L8List"][xnode.InnerText];
                                            }
                                            break;
                                        case "hyDm":
                                            if (!string.IsNullOrWhiteSpace(xnode.InnerText))
                                            {

                                                // This call runs before
                                                // CellMouseDoubleClickClass.ListTreeNodeSSHY is
                                                // scanned. The scan does not stop at the first
                                                // match, so if several entries share the code, the
                                                // last one found decides the label.
                                                CellMouseDoubleClickClass.GetYXZCSYQJYLXSSHY();
                                                foreach (TreeNodeEntity entity in CellMouseDoubleClickClass.ListTreeNodeSSHY)
                                                {
                                                    // Equals compares codes by exact, case-sensitive
                                                    // text. If no entry matches, row 3 L8 keeps its
                                                    // template value.
                                                    if (entity.TreeNodeCode.Equals(xnode.InnerText))
                                                    {
                                                        listTemplate[3].L8 = xnode.InnerText + "|" + entity.TreeNodeName;
                                                    }
                                                }
                                            }
                                            break;
                                        case "djzclxDm":
                                            if (!string.IsNullOrWhiteSpace(xnode.InnerText))
                                            {
                                                // A known code is shown as "code|label" in row 3 L4.
                                                // An unknown or blank code leaves the cell
                                                // unchanged.
                                                Dictionary<string, string> Dicdjzclx = CellMouseDoubleClickClass.GetDJZCLX();
                                                if (Dicdjzclx.ContainsKey(xnode.InnerText))
                                                {
                                                    if (Dicdjzclx.ContainsKey(xnode.InnerText))
                                                    {
                                                        listTemplate[3].L4 = xnode.InnerText + "|" + Dicdjzclx[xnode.InnerText];
                                                    }
                                                }
                                            }
                                            break;
                                        case "kjywrsbh":
                                            listTemplate[4].L8 = xnode.InnerText;
                                            break;
                                        case "sfzfbz":
                                            // Here "1" ticks 是 (L2) and every other value,
                                            // including empty text, ticks 否 (L3). This differs
                                            // from the flags in the first method, where "0" meant
                                            // 是 and an unknown value cleared both boxes.
                                            if (xnode.InnerText.Equals("1"))
                                            {
                                                listTemplate[11].L2 = "■是";
                                                listTemplate[11].L3 = "□否";
                                            }
                                            else
                                            {
                                                listTemplate[11].L3 = "■否";
                                                listTemplate[11].L2 = "□是";
                                            }
                                            break;
                                        case "bh":
                                            listTemplate[4].L4 = xnode.InnerText;
                                            break;
                                    }
                                }
                            }
                            else if (xnodenexs.Name.Equals("FjmqysdszxsbNsrxx2015VO"))
                            {
                                // Fills the header: taxpayer id and name in row 0, and the start
                                // and end of the tax period in row 1.
                                foreach (XmlNode xnode in xnodenexs.ChildNodes)
                                {
                                    switch (xnode.Name)
                                    {
                                        case "nsrmc":
                                            listTemplate[0].L8 = xnode.InnerText;
                                            break;
                                        case "nsrsbh":
                                            listTemplate[0].L4 = xnode.InnerText;
                                            break;
                                        case "skssqq":
                                            // These dates are parsed with no blank check. Empty or
                                            // unreadable text throws FormatException through
                                            // Convert.ToDateTime, which ends the whole method
                                            // through the rethrow.
                                            listTemplate[1].L4 = Convert.ToDateTime(xnode.InnerText).ToString("yyyy年MM月dd日");
                                            break;
                                        case "skssqz":
                                            listTemplate[1].L8 = Convert.ToDateTime(xnode.InnerText).ToString("yyyy年MM月dd日");
                                            break;
                                    }
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 非居民企业(代扣)税款申报报告表
        /// </summary>
        /// <param name="xd"></param>
        /// <param name="listTemplate"></param>
        /// <param name="name"></param>
        private static void AnalysisXML_FQDQDZ(XmlDocument xd, List<SB_MBBEntity> listTemplate, string name)
        {
            try
            {
                switch (name)
                {
                    case "主表":
                        // a is the target row index for each child of Mxxx. It increases by one
                        // per child node, so child n is written to row n.
                        int a = 0;
                        

                        //明细
                        XmlNode xnFileList = xd.GetElementsByTagName("Mxxx")[0];
                        foreach (XmlNode xnodenexs in xnFileList.ChildNodes)
                        {
                            // Adds at most one row per pass while the list is shorter than the
                            // child count. This keeps listTemplate[a] valid. For example, with 1
                            // template row and 3 children, the first pass grows the list to 2 and
                            // the second to 3, and the third pass adds nothing. Existing extra
                            // rows are never removed.
                            if (listTemplate.Count < xd.GetElementsByTagName("Mxxx")[0].ChildNodes.Count)
                            {
                                // A new row has only the columns written below. Any column whose
                                // element is missing keeps the entity's default value.
                                listTemplate.Add(new SB_MBBEntity());
                            }
                            foreach (XmlNode xnode in xnodenexs.ChildNodes)
                            {
                                // Twelve element names map in order to columns L1 through L12 of
                                // the current row. Unknown elements are skipped.
                                switch (xnode.Name)
                                {
                                    case "yzjjcpmc":
                                        listTemplate[a].L1 = xnode.InnerText;
                                        break;
                                    case "zsbz":
                                        listTemplate[a].L2 = xnode.InnerText;
                                        break;
                                    case "bqxssl":
                                        listTemplate[a].L3 = xnode.InnerText;
                                        break;
                                    case "yzxssl":
                                        listTemplate[a].L4 = xnode.InnerText;
                                        break;
                                    case "ckmzxssl":
                                        listTemplate[a].L5 = xnode.InnerText;
                                        break;
                                    case "bqyzje":
                                        listTemplate[a].L6 = xnode.InnerText;
                                        break;
                                    case "bqkkcsl":
                                        listTemplate[a].L7 = xnode.InnerText;
                                        break;
                                    case "jksl":
                                        listTemplate[a].L8 = xnode.InnerText;
                                        break;
                                    case "gngjsl":
                                        listTemplate[a].L9 = xnode.InnerText;
                                        break;
                                    case "wtjgshsl":
                                        listTemplate[a].L10 = xnode.InnerText;
                                        break;
                                    case "yzjjcpkdthsl":
                                        listTemplate[a].L11 = xnode.InnerText;
                                        break;
                                    case "bqkkcje":
                                        listTemplate[a].L12 = xnode.InnerText;
                                        break;
                                }
                            }
                            a++;
                        }
                        break;
                    // Reads only the slxx summary into row 0, columns L1 to L7. The list must
                    // already have at least one row, or indexing throws
                    // ArgumentOutOfRangeException.
                    case "主表01":
                        XmlNode xnFileList1 = xd.GetElementsByTagName("slxx")[0];
                        foreach (XmlNode xnodenexs in xnFileList1.ChildNodes)
                        {
                            switch (xnodenexs.Name)
                            {
                                case "bqyzjehj":
                                    listTemplate[0].L1 = xnodenexs.InnerText;
                                    break;
                                case "bqkkcjehj":
                                    listTemplate[0].L2 = xnodenexs.InnerText;
                                    break;
                                case "bqjzje":
                                    listTemplate[0].L3 = xnodenexs.InnerText;
                                    break;
                                case "yyjje":
                                    listTemplate[0].L4 = xnodenexs.InnerText;
                                    break;
                                case "sqjzje":
                                    listTemplate[0].L5 = xnodenexs.InnerText;
                                    break;
                                case "bqyjje":
                                    listTemplate[0].L6 = xnodenexs.InnerText;
                                    break;
                                case "bqjzxqje":
                                    listTemplate[0].L7 = xnodenexs.InnerText;
                                    break;
                            }
                        }
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 会计报表
        /// </summary>
        /// <param name="xd"></param>
        /// <param name="listTemplate"></param>
        /// <param name="name"></param>
        private static void AnalysisXML_BXZJGS(XmlNode xd, List<SB_MBBEntity> listTemplate, string name)
        {
            // Takes an XmlNode rather than a whole document, so the caller passes the element
            // whose children are the statement rows.
            try
            {
                // A fresh entity is created for each XML row and used only to carry that row's
                // values to the matching template rows.
                SB_MBBEntity rptEntity = null;
                switch (name)
                {
                    // Each XML row is matched to template rows by its row number. The template has
                    // two side-by-side halves, with row numbers in L2 (left) and L6 (right). A
                    // match on L2 fills L3/L4 and a match on L6 fills L7/L8. For example, ewbhxh
                    // "35" with ncs "100" and nms "120" against a template row whose L6 is "35"
                    // gives L7 "100" and L8 "120".
                    case "资产负债表":
                        foreach (XmlNode xn in xd.ChildNodes)
                        {
                            // Comments, whitespace and other non-element nodes are skipped, so
                            // only real row elements produce an entity.
                            if (xn.NodeType == XmlNodeType.Element)
                            {
                                rptEntity = new SB_MBBEntity();
                                // Enumerating an XmlNode yields its child nodes, so this walks the
                                // fields of one row.
                                foreach (XmlNode xn2 in xn)
                                {
                                    if (xn2.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xn2.Name)
                                        {
                                            case "ewbhxh":
                                                rptEntity.L2 = xn2.InnerText;
                                                break;
                                            case "xmmc":
                                                rptEntity.L1 = xn2.InnerText;
                                                break;
                                            case "ncs":
                                                rptEntity.L3 = xn2.InnerText;
                                                break;
                                            case "nms":
                                                rptEntity.L4 = xn2.InnerText;
                                                break;

                                        }
                                    }
                                }
                                // Every template row is checked, not just the first match, so each
                                // row carrying this number in L2 or L6 is filled. The L2 test
                                // comes first, so a row whose L2 and L6 are both equal to the
                                // number gets only its left half filled.
                                for (int j = 0; j < listTemplate.Count; j++)
                                {
                                    if (listTemplate[j].L2 == rptEntity.L2)
                                    {
                                        listTemplate[j].L3 = rptEntity.L3;
                                        listTemplate[j].L4 = rptEntity.L4;
                                    }
                                    else if (listTemplate[j].L6 == rptEntity.L2)
                                    {
                                        listTemplate[j].L7 = rptEntity.L3;
                                        listTemplate[j].L8 = rptEntity.L4;
                                    }
                                }
                            }
                        }
                        break;
                    // The same half-matching as the balance sheet, taking sns into L3 or L7 and
                    // bns into L4 or L8. Unlike the balance-sheet case, an entity is built for
                    // every child node of xd, not only element nodes.
                    case "利润表":
                        foreach (XmlNode xn in xd.ChildNodes)
                        {
                            rptEntity = new SB_MBBEntity();
                            foreach (XmlNode xn2 in xn)
                            {
                                if (xn2.NodeType == XmlNodeType.Element)
                                {
                                    switch (xn2.Name)
                                    {
                                        case "ewbhxh":
                                            rptEntity.L2 = xn2.InnerText;
                                            break;
                                        case "xmmc":
                                            rptEntity.L1 = xn2.InnerText;
                                            break;
                                        case "sns":
                                            rptEntity.L3 = xn2.InnerText;
                                            break;
                                        case "bns":
                                            rptEntity.L4 = xn2.InnerText;
                                            break;
                                    }
                                }
                            }
                            // The matching rule is the same as in the balance sheet: L2 is tested
                            // before L6 for each template row, and every matching row is updated.
                            for (int j = 0; j < listTemplate.Count; j++)
                            {
                                if (listTemplate[j].L2 == rptEntity.L2)
                                {
                                    listTemplate[j].L3 = rptEntity.L3;
                                    listTemplate[j].L4 = rptEntity.L4;
                                }
                                else if (listTemplate[j].L6 == rptEntity.L2)
                                {
                                    listTemplate[j].L7 = rptEntity.L3;
                                    listTemplate[j].L8 = rptEntity.L4;
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged, as the other methods do, so a failure while matching rows
                // reaches the caller with its original stack trace.
                throw;
            }
        }
    }
}
