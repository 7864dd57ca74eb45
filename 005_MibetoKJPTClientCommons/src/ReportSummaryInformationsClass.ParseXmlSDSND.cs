/*
 * Writes one section of the A-class annual corporate income tax declaration XML back into template
 * rows. AnalysisXML_SDSND dispatches on the section node's name: the form-list section ticks the
 * tables listed in the basic-information form, the A000000 section goes to the 2018 form, the
 * shareholder grid or the 2017 form depending on the name argument and which forms exist, and
 * every other section copies mxGrid rows by position. Tick, YesNo and Choose produce the check
 * values, either "True"/"False" or box characters depending on issbgz. Child comes from the other
 * part of this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSummaryInformationsClass
    {
        #region 企业所得税年度纳税申报表（A类，2017版）
        /// <summary>
        /// 企业所得税年报（A类）申报明细（ndsdsA2017sbmx）的一节写回模板，按节点名分：
        /// 填报表单（sbbQysds2014NdATbbd）按基础信息表 tbbdqk 所列的表勾选各行；
        /// 基础信息表 A000000 按 GetNEWA000000 报送 qyjcxxb2018Form、qyzygdjfhqkGrid 的取值格写回“A000000”“A000000_300”，
        /// 2017 版 qyjcxxbForm 按 WriteDemoDatabase 回填的格写回“A000000 ”“A000000_101”“A000000_110”。
        /// 其余各表按 GetSubmitXML_SDSNBA_MX 报送的行（mxGrid 的 ewbhxh 行号与 L1～L38 列）写回。
        /// 勾选格：issbgz（填到申报表本身）为“True”/“False”，否则为“☑”/“☐”
        /// </summary>
        public static void AnalysisXML_SDSND(XmlNode xd, List<SB_MBBEntity> listTemplate, string name, UC_JRQYCWGYXXFKEntity curEntity,
            Dictionary<string, Dictionary<object, object>> dic, string zj, bool issbgz)
        {
            // A null section or template returns with nothing changed.
            if (xd == null || listTemplate == null)
            {
                return;
            }
            switch (xd.Name)
            {
                case "sbbQysds2014NdATbbd":
                    AnalysisXML_SDSND_TBBD(xd, listTemplate, issbgz);
                    break;
                case "A000000":
                    XmlNode form2018 = Child(xd, "qyjcxxb2018Form");
                    XmlNode form2017 = Child(xd, "qyjcxxbForm");
                    // "A000000" uses the 2018 form when present and "A000000_300" always goes to
                    // the shareholder grid; any other name, or "A000000" without a 2018 form,
                    // reaches the 2017 form, or writes nothing when that is missing too.
                    if (name == "A000000" && form2018 != null)
                    {
                        AnalysisXML_SDSND_A000000(form2018, listTemplate, issbgz);
                    }
                    else if (name == "A000000_300")
                    {
                        AnalysisXML_SDSND_A000000_300(Child(xd, "qyzygdjfhqkGrid"), form2018, listTemplate);
                    }
                    else if (form2017 != null)
                    {
                        AnalysisXML_SDSND_A000000_2017(form2017, listTemplate, name, issbgz);
                    }
                    break;
                default:
                    // A section with no direct mxGrid child passes null, and the method returns at
                    // once.
                    AnalysisXML_SDSND_MX(Child(xd, "mxGrid"), listTemplate);
                    break;
            }
        }

        /// <summary>
        /// 各表的申报明细（GetSubmitXML_SDSNBA_MX 报送的 mxGrid）：ewbhxh 为第几行（从 1 起），行内名为 L1～L38 的节点写入同名列；
        /// 没有这一行的行号略过
        /// </summary>
        private static void AnalysisXML_SDSND_MX(XmlNode grid, List<SB_MBBEntity> listTemplate)
        {
            if (grid == null) return;
            foreach (XmlNode line in grid.ChildNodes)
            {
                XmlNode ewbhxh = line.NodeType == XmlNodeType.Element ? Child(line, "ewbhxh") : null;
                int row;
                // ewbhxh is a 1-based row position: "3" writes listTemplate[2]; non-numeric text,
                // 0, or a value above Count is skipped.
                if (ewbhxh == null || !int.TryParse(ewbhxh.InnerText.Trim(), out row) || row < 1 || row > listTemplate.Count) continue;
                foreach (XmlNode cell in line.ChildNodes)
                {
                    int column;
                    // Only element names of L followed by an integer 1–38 are used; ewbhxh,
                    // "L2Key" (fails to parse) and "L40" (out of range) are ignored.
                    if (cell.NodeType == XmlNodeType.Element && cell.Name.StartsWith("L") && int.TryParse(cell.Name.Substring(1), out column) && column >= 1 && column <= 38)
                    {
                        typeof(SB_MBBEntity).GetProperty(cell.Name).SetValue(listTemplate[row - 1], cell.InnerText, null);
                    }
                }
            }
        }

        /// <summary>
        /// 填报表单：L1 为表的编号，A000000 下 tbbdqk 列出的行勾 L3；tbbdqk 为报送时所填报表的编号，
        /// Gettbbd 以“|”连接、JointSBBWXML 报送前换成逗号，两种都读。
        /// 2017 版（qyjcxxbForm）的表单另有“不填报”一列 L4，与 L3 相反。tbbdqk 为空时不动
        /// </summary>
        private static void AnalysisXML_SDSND_TBBD(XmlNode xd, List<SB_MBBEntity> listTemplate, bool issbgz)
        {
            // tbbdqk is read from the sibling A000000 element under the same parent, not from this
            // section.
            XmlNode a000000 = xd.ParentNode == null ? null : Child(xd.ParentNode, "A000000");
            if (a000000 == null) return;
            XmlNode form = Child(a000000, "qyjcxxb2018Form");
            // The absence of the 2018 form marks the 2017 layout, which also has the L4 column.
            bool is2017 = form == null;
            if (is2017) form = Child(a000000, "qyjcxxbForm");
            XmlNode tbbdqk = form == null ? null : Child(form, "tbbdqk");
            if (tbbdqk == null || string.IsNullOrWhiteSpace(tbbdqk.InnerText)) return;
            // Both "a|b" and "a,b" give two codes; the pieces are not trimmed, while row.L1 is
            // trimmed before comparing.
            string[] filled = tbbdqk.InnerText.Split(',', '|');
            // Rows with an empty L1 are untouched; every other row has L3 set, ticked or not.
            foreach (SB_MBBEntity row in listTemplate.Where(p => !string.IsNullOrWhiteSpace(p.L1)))
            {
                bool chosen = filled.Contains(row.L1.Trim());
                row.L3 = Tick(chosen, issbgz);
                if (is2017)
                {
                    row.L4 = Tick(!chosen, issbgz);
                }
            }
        }

        /// <summary>基础信息表（2018 版）：各格与 GetNEWA000000 报送时取值的格相同</summary>
        private static void AnalysisXML_SDSND_A000000(XmlNode form, List<SB_MBBEntity> t, bool issbgz)
        {
            // v gives trimmed text, or "" for a missing node; Choose leaves cells alone for "",
            // but the direct assignments below write "".
            Func<string, string> v = p => { XmlNode n = Child(form, p); return n == null ? "" : n.InnerText.Trim(); };
            // Rows up to index 20 are used, so a shorter template is left unchanged.
            if (t.Count < 21) return;

            string kdqjyqylxDm = v("kdqjyqylxDm");
            // The code is replaced by its name when the lookup exists and contains it; otherwise
            // the raw code is stored.
            t[0].L4 = ReportInitClass.dicGetqylx != null && ReportInitClass.dicGetqylx.ContainsKey(kdqjyqylxDm) ? ReportInitClass.dicGetqylx[kdqjyqylxDm] : kdqjyqylxDm;
            t[0].L9 = v("jdyjbl");
            t[1].L4 = v("zcze");
            t[1].L9 = v("cyrs");
            string sshyDm = v("sshyDm");
            // A known industry is stored as "code|name", for example "X|name"; an unknown one is
            // stored as the code alone.
            t[2].L4 = ReportInitClass.dicHYMX != null && ReportInitClass.dicHYMX.ContainsKey(sshyDm) ? sshyDm + "|" + ReportInitClass.dicHYMX[sshyDm] : sshyDm;
            YesNo(t[2], "L9", "L10", v("csgjfxzhjzhy"), issbgz);
            t[3].L4 = v("qysdsnbcjcwkjzdflDm");
            YesNo(t[3], "L9", "L10", v("cyybqycwbbgs2018"), issbgz);
            YesNo(t[4], "L4", "L5", v("sfsyxxwlqy"), issbgz);
            // Example: ssgs "1" ticks L9 and unticks L8 and L10.
            Choose(t[4], v("ssgs"), issbgz, "0", "L8", "1", "L9", "2", "L10");
            // With one pair, "Y" ticks L4 and any other non-empty value unticks it.
            Choose(t[6], v("zmcsgqtzyw"), issbgz, "Y", "L4");
            Choose(t[6], v("czjwgljy"), issbgz, "0", "L9");
            Choose(t[7], v("jwsdssdmfs"), issbgz, "2", "L4", "1", "L6", "0", "L9");
            Choose(t[8], v("yxhhzcytzqyfrhhr"), issbgz, "Y", "L4");
            Choose(t[8], v("cytzqy"), issbgz, "Y", "L9");
            t[9].L4 = v("jsxjxfwqylxDm");
            t[10].L4 = v("rjjcdlqylxDm");
            Choose(t[10], v("jcdlscxmlx"), issbgz, "0", "L7", "1", "L9");
            t[11].L6 = v("rkbh1");
            t[11].L9 = v("rksj1");
            t[12].L6 = v("rkbh2");
            t[12].L9 = v("rksj2");
            t[13].L6 = v("zsbh1");
            t[13].L9 = v("fzsj1");
            t[14].L6 = v("zsbh2");
            t[14].L9 = v("fzsj2");
            Choose(t[15], v("czsxswclfs"), issbgz, "0", "L4", "1", "L5");
            t[15].L9 = v("cxjylx");
            t[16].L4 = v("czdsflx");
            t[16].L9 = v("zcxbqkssj");
            Choose(t[17], v("fszcxbqqtzscjywsdnd"), issbgz, "Y", "L4");
            Choose(t[18], v("fsfhbxzcdwtzdynssx"), issbgz, "Y", "L4");
            Choose(t[18], v("fhbxzcdwtzzrsddynsnd"), issbgz, "Y", "L9");
            Choose(t[19], v("fsjscgtzrgdynssx"), issbgz, "Y", "L4");
            Choose(t[19], v("jscgtzrgdynsnd"), issbgz, "Y", "L9");
            Choose(t[20], v("fszcgqhztsxswclsx"), issbgz, "Y", "L4");
            Choose(t[20], v("zwczsddynsnd"), issbgz, "Y", "L9");
        }

        /// <summary>
        /// 主要股东及分红情况（2018 版 A000000_300）：qyzygdjfhqkGrid 的股东依次写入第 0 至 9 行，
        /// 第 10 行“其余股东合计”取 qyjcxxb2018Form 的 qygdhjtzbl、qygdhjqyxtzsyje
        /// </summary>
        private static void AnalysisXML_SDSND_A000000_300(XmlNode grid, XmlNode form, List<SB_MBBEntity> t)
        {
            // Maps country codes to names; codes not in it are stored as they are.
            Dictionary<string, string> countries = Common.GJDQDMMC();
            int i = 0;
            if (grid != null)
            {
                foreach (XmlNode line in grid.ChildNodes)
                {
                    // Elements without gdmc are skipped and do not take a row.
                    if (line.NodeType != XmlNodeType.Element || Child(line, "gdmc") == null) continue;
                    // At most ten shareholders fill rows 0–9, fewer when the template is shorter;
                    // the rest are dropped.
                    if (i >= 10 || i >= t.Count) break;
                    Func<string, string> v = p => { XmlNode n = Child(line, p); return n == null ? "" : n.InnerText.Trim(); };
                    t[i].L1 = v("gdmc");
                    // The ID type code goes into L2Key, not L2.
                    t[i].L2Key = v("sfzjzlDm");
                    t[i].L3 = v("zjhm");
                    t[i].L4 = v("tzbl");
                    t[i].L5 = v("dnjyrfpdgxhldqyxtzsyje");
                    string gjdqDm = v("gjdqDm");
                    t[i].L6 = countries.ContainsKey(gjdqDm) ? countries[gjdqDm] : gjdqDm;
                    i++;
                }
            }
            // Row 10 is written only when the template has more than ten rows; a missing node
            // leaves its cell unchanged.
            if (form != null && t.Count > 10)
            {
                XmlNode tzbl = Child(form, "qygdhjtzbl");
                XmlNode syje = Child(form, "qygdhjqyxtzsyje");
                if (tzbl != null) t[10].L4 = tzbl.InnerText.Trim();
                if (syje != null) t[10].L5 = syje.InnerText.Trim();
            }
        }

        /// <summary>
        /// 基础信息表（2017 版 qyjcxxbForm）：“A000000 ”的汇总纳税类型（hznsqy）、“A000000_101”的行业、
        /// “A000000_110”的会计准则或制度，取 WriteDemoDatabase 回填的同一格
        /// </summary>
        private static void AnalysisXML_SDSND_A000000_2017(XmlNode form, List<SB_MBBEntity> t, string name, bool issbgz)
        {
            Func<string, string> v = p => { XmlNode n = Child(form, p); return n == null ? "" : n.InnerText.Trim(); };
            switch (name)
            {
                // The key has a trailing space, so it never equals "A000000" in the dispatcher and
                // always reaches this method.
                case "A000000 ":
                    if (t.Count < 6) return;
                    // Each of rows 0–5 stands for one hznsqy code; every row's L2 is rewritten, so
                    // "1" ticks row 3 and unticks the other five.
                    Choose(t[0], v("hznsqy"), issbgz, "5", "L2");
                    Choose(t[1], v("hznsqy"), issbgz, "6", "L2");
                    Choose(t[2], v("hznsqy"), issbgz, "3", "L2");
                    Choose(t[3], v("hznsqy"), issbgz, "1", "L2");
                    Choose(t[4], v("hznsqy"), issbgz, "2", "L2");
                    Choose(t[5], v("hznsqy"), issbgz, "0", "L2");
                    if (v("hznsqy") == "1" && v("jdyjbl") != "")
                    {
                        // jdyjbl is scaled by 100: "0.5" becomes "50"; text that is not a number
                        // throws FormatException.
                        t[3].L4 = (Convert.ToDouble(v("jdyjbl")) * 100).ToString();
                    }
                    break;
                case "A000000_101":
                    if (t.Count < 1) return;
                    string sshyDm = v("sshyDm");
                    t[0].L2 = ReportInitClass.dicHYMX != null && ReportInitClass.dicHYMX.ContainsKey(sshyDm) ? sshyDm + "|" + ReportInitClass.dicHYMX[sshyDm] : sshyDm;
                    break;
                case "A000000_110":
                    if (t.Count < 9) return;
                    Choose(t[0], v("qykjzz"), issbgz, "1", "L3", "2", "L4", "3", "L5", "4", "L6", "5", "L7");
                    Choose(t[1], v("xqykjzz"), issbgz, "Y", "L3");
                    Choose(t[2], v("qykjzd"), issbgz, "Y", "L3");
                    // sydwkjzz spans two rows: codes 1–3 map to row 3 and codes 4–6 to row 4; both
                    // rows are rewritten, so "5" ticks row 4 L4 and unticks all three cells of row
                    // 3.
                    Choose(t[3], v("sydwkjzz"), issbgz, "1", "L3", "2", "L4", "3", "L5");
                    Choose(t[4], v("sydwkjzz"), issbgz, "4", "L3", "5", "L4", "6", "L5");
                    Choose(t[5], v("mjfylzzkjzd"), issbgz, "Y", "L3");
                    Choose(t[6], v("cjtjjzzkjzd"), issbgz, "Y", "L3");
                    Choose(t[7], v("nmzyhzscwkjzd"), issbgz, "Y", "L3");
                    Choose(t[8], v("kjzdqt"), issbgz, "Y", "L3");
                    break;
            }
        }

        private static string Tick(bool isChecked, bool issbgz)
        {
            return issbgz ? (isChecked ? "True" : "False") : (isChecked ? "☑" : "☐");
        }

        /// <summary>Y 勾 yes 列、N 勾 no 列，其他值两列都不动</summary>
        private static void YesNo(SB_MBBEntity row, string yes, string no, string value, bool issbgz)
        {
            // Any non-empty value other than Y or N unticks both columns; only an empty value
            // leaves them as they are.
            Choose(row, value, issbgz, "Y", yes, "N", no);
        }

        /// <summary>
        /// 按“代码, 列”对的取值勾选：所列各列先不勾，值所含的代码（多选以“：”分隔，报送时已换为“,”）对应的列再勾上；
        /// 值为空时各列不动
        /// </summary>
        private static void Choose(SB_MBBEntity row, string value, bool issbgz, params string[] codeAndColumn)
        {
            if (string.IsNullOrEmpty(value)) return;
            // Multiple choices split on the full-width colon or a comma: "0,2" ticks the columns
            // paired with "0" and "2".
            string[] chosen = value.Split('：', ',');
            // Entries are read two at a time, so an odd trailing entry is ignored.
            for (int i = 0; i + 1 < codeAndColumn.Length; i += 2)
            {
                // The column is looked up by name, so each listed column must be an existing
                // property of SB_MBBEntity.
                typeof(SB_MBBEntity).GetProperty(codeAndColumn[i + 1]).SetValue(row, Tick(chosen.Contains(codeAndColumn[i]), issbgz), null);
            }
        }
        #endregion
    }
}
