/*
 * Fetches one filed annual related-party transaction report by the given strSBUUID, turns each XML
 * section of the reply into the row lists and header objects the report viewer expects, and opens
 * that viewer as a modal dialog. SDS_NB_GLB_Has_been_declared_detail drives the whole flow. It
 * checks the reply code, loads the "YearConnection" row templates keyed by template name, then
 * fills a dictionary whose keys name the viewer's tables. Fixed-row tables start from a template
 * (GlbTemplate) and are filled by position (GlbFillRows, GlbColumn), while growable tables get one
 * new row per matching element (GlbRows, GlbRow). Every value is written through GlbFill, which
 * applies XPath-to-property pairs by reflection, and the loading window is closed on every exit
 * path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    public partial class SDSNBReportShow
    {
        #region SDS_NB_GLB_Has_been_declared_detail 企业年度关联业务往来报告表_已申报_明细报表
        /// <summary>
        /// 企业年度关联业务往来报告表（2008 版）已申报明细，在 YearConnectionShowWindows 中展示。
        /// 明细各节与填报界面报送的相同（UCYearConnectionTax.JointSubmitXML）：fm 为封面，fb1～fb7、fb9 为各表，
        /// 元素名与报送时的相同，固定行的表按报送的先后写入模板的各行，可增行的表每个明细元素为一行
        /// </summary>
        public void SDS_NB_GLB_Has_been_declared_detail(string strSBUUID, string ZSXMMC, string qysh, UC_GYXXEntity curEntity)
        {
            //弹出加载窗口
            LoadlingWindow lw = new LoadlingWindow();
            // Everything after the loading window is created runs inside this try, so a parse
            // error, a missing node or a failed lookup still closes the window before the
            // exception leaves the method.
            try
            {
                lw.Show();
                //调用申报详细查询接口
                string returnXml = Common.ReportDetailXML("HXZG.SDS.NDSDSGLYWWLBGBSBMX", strSBUUID, ZSXMMC);
                XmlDocument xd = new XmlDocument();
                xd.LoadXml(returnXml);
                // SelectSingleNode returns null when taxML/business/returnMessage or returnCode is
                // absent, so a reply without them fails here with a NullReferenceException, which
                // the catch below rethrows after closing the window.
                string returnMessage = Convert.ToString(xd.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string returnCode = Convert.ToString(xd.SelectSingleNode("taxML/business/returnCode").InnerText);
                // Only the code "100" continues. Any other code closes the window first, shows the
                // reply's message and returns without building or showing the report.
                if (!returnCode.Equals("100"))
                {
                    lw.Close();
                    Common.ShowMesssgeBoxMibeto(returnMessage);
                    return;
                }
                // returnData is null when the reply has no returnData element, and it is passed to
                // FindTable for each section as it is.
                XmlNode returnData = xd.SelectSingleNode("taxML/business/returnData");

                Dictionary<string, UC_SB_BBMBEntity> dictionaryBBMB = new Dictionary<string, UC_SB_BBMBEntity>();
                // Only templates whose MBLB is "YearConnection" are loaded. GlbTemplate later
                // indexes this dictionary by template name, so every table template used below
                // must be among them.
                List<UC_SB_BBMBEntity> list = new UC_SB_SDSNBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "YearConnection" });
                if (list != null)
                {
                    foreach (UC_SB_BBMBEntity BBMB in list)
                    {
                        // Dictionary.Add throws ArgumentException on a second template with the
                        // same MBMC, which aborts the whole report through the catch.
                        dictionaryBBMB.Add(BBMB.MBMC, BBMB);
                    }
                }
                Dictionary<string, object> dic = new Dictionary<string, object>();

                #region 封面
                // The cover starts from locally known values. SSND is the four-digit year of
                // curEntity.SSSQQ, or null when SSSQQ is empty. The company fields come from
                // App.SelectedQYXX and BBTBRQ comes from the filing date.
                UC_SB_NDGLYWWLBTEntity zbbt = new UC_SB_NDGLYWWLBTEntity
                {
                    SSND = string.IsNullOrEmpty(curEntity.SSSQQ) ? null : Convert.ToDateTime(curEntity.SSSQQ).ToString("yyyy"),
                    QYSBMC = App.SelectedQYXX.QYMC,
                    QYSBBH = App.SelectedQYXX.QYSH,
                    FDDBR = App.SelectedQYXX.QYFRDB,
                    LXDH = App.SelectedQYXX.LXDH,
                    BBTBRQ = curEntity.SBRQ
                };
                // Values found in the fm section replace the prefilled ones only where GlbFill's
                // isSetValue check lets the current value be overwritten. Elements missing from fm
                // leave the local values in place, and a missing fm section leaves the whole cover
                // as prefilled.
                GlbFill(zbbt, FindTable(returnData, "fm"), "ssnd", "SSND", "nsrmc", "QYSBMC", "nsrsbh", "QYSBBH", "fddbr", "FDDBR", "lxdh", "LXDH", "sbrq", "BBTBRQ");
                dic.Add("ZBBT", zbbt);
                #endregion

                #region 表一 关联关系
                XmlNode fb1 = FindTable(returnData, "fb1");
                if (fb1 != null)
                {
                    List<M_SB_NDGLYWWL001Entity> rows = new List<M_SB_NDGLYWWL001Entity>();
                    // Each fb1Mxxx element becomes one growable row. Without an fb1 section the
                    // M_SB_NDGLYWWL001 key is never added.
                    foreach (XmlNode node in fb1.SelectNodes("fb1Mxxx"))
                    {
                        // GlbRow also fills the row's country-region pairs and its pricing-method
                        // name.
                        M_SB_NDGLYWWL001Entity row = GlbRow<M_SB_NDGLYWWL001Entity>(node, "glfmc", "GLFMC", "nsrsbh", "NSRSBH", "dz", "DZ", "fddbr", "FDDBR");
                        //关联关系类型：代码串（01;03）显示为字母（A;C），选择字典为代码与名称
                        Dictionary<string, string> gllxNames = Common.GLLXDMMC();
                        // Codes are deduplicated in document order. A code missing from the name
                        // dictionary is shown under its own text.
                        Dictionary<string, string> dicXZGLLX = new Dictionary<string, string>();
                        foreach (XmlNode gllx in node.SelectNodes("glgxlx/glgxlxDm"))
                        {
                            if (!dicXZGLLX.ContainsKey(gllx.InnerText))
                            {
                                dicXZGLLX.Add(gllx.InnerText, gllxNames.ContainsKey(gllx.InnerText) ? gllxNames[gllx.InnerText] : gllx.InnerText);
                            }
                        }
                        row.dicXZGLLX = dicXZGLLX;
                        // The code string is built from the deduplicated keys, so child codes 01,
                        // 03, 01 give "01;03". GetGLLXValue then derives the display value from
                        // that string.
                        row.GLGXLXDM = string.Join(";", dicXZGLLX.Keys);
                        row.GLGXLX = Common.GetGLLXValue(row.GLGXLXDM);
                        rows.Add(row);
                    }
                    dic.Add("M_SB_NDGLYWWL001", rows);
                }
                #endregion

                #region 表二 关联交易汇总
                XmlNode fb2 = FindTable(returnData, "fb2");
                // The header object is created even without an fb2 section, so BT_002 is always in
                // the dictionary. M_SB_NDGLYWWL002MX is added only when fb2 exists.
                UC_SB_NDGLYWWL002BTEntity bt002 = new UC_SB_NDGLYWWL002BTEntity();
                if (fb2 != null)
                {
                    GlbFill(bt002, fb2.SelectSingleNode("szxx"), "bndSfzbtqzl", "SFAYQZBLTQZL", "bndMczbtqzl", "MCZBTQZL", "bndSfqdcbftxy", "BNDSFQDCBFTXY");
                    List<M_SB_NDGLYWWL002MXEntity> rows = GlbTemplate<M_SB_NDGLYWWL002MXEntity>("M_SB_NDGLYWWL002MX", dictionaryBBMB);
                    // Every element child of fb2 except szxx is a fixed row, taken in document
                    // order. The first such element fills template row 0, the second fills row 1,
                    // and so on.
                    GlbFillRows(rows, Elements(fb2).Where(p => p.Name != "szxx").ToList(), "jyzje", "JYZJE", "gljyje", "GLJYJE", "gljybl", "GLJYBL", "jwgljyje", "JWGLJYJE",
                        "jwgljybl1", "JWGLJYBL", "jwgljybl2", "JWGLJYBL2", "jngljyje", "JNGLJYJE", "jngljybl1", "JNGLJYBL", "jngljybl2", "JNGLJYBL2");
                    dic.Add("M_SB_NDGLYWWL002MX", rows);
                }
                dic.Add("BT_002", bt002);
                #endregion

                #region 表三 购销
                XmlNode fb3 = FindTable(returnData, "fb3");
                if (fb3 != null)
                {
                    List<M_SB_NDGLYWWL003MX1Entity> mx1 = GlbTemplate<M_SB_NDGLYWWL003MX1Entity>("M_SB_NDGLYWWL003MX1", dictionaryBBMB);
                    // Each child of zgx/clspgr fills column JE1 of the row with the same index,
                    // and each child of zgx/spclxs fills JE2, so the template rows must follow the
                    // order of those children.
                    GlbColumn(mx1, "JE1", fb3.SelectSingleNode("zgx/clspgr"));
                    GlbColumn(mx1, "JE2", fb3.SelectSingleNode("zgx/spclxs"));
                    dic.Add("M_SB_NDGLYWWL003MX1", mx1);
                    List<M_SB_NDGLYWWL003MX2Entity> mx2 = GlbTemplate<M_SB_NDGLYWWL003MX2Entity>("M_SB_NDGLYWWL003MX2", dictionaryBBMB);
                    // Only the first template row takes the export sales values. An empty template
                    // leaves M_SB_NDGLYWWL003MX2 as an empty list.
                    if (mx2.Count > 0)
                    {
                        GlbFill(mx2[0], fb3.SelectSingleNode("ckmyxssr"), "lljg/glje", "LLJGGLJE", "lljg/fglje", "LLJGFGLJE", "qtmyfs/glje", "QTMYFSGLJE", "qtmyfs/fglje", "QTMYFSFGLJE");
                    }
                    dic.Add("M_SB_NDGLYWWL003MX2", mx2);
                    // The four growable lists differ only by XPath and by whether the counterpart
                    // name goes to JWGLFFMC or FJWGLFFMC. Each matched element is one row, and no
                    // match gives an empty list.
                    dic.Add("M_SB_NDGLYWWL003MX3", GlbRows<M_SB_NDGLYWWL003MX3Entity>(fb3, "jwxsdxjy/jwglxx", "jwglfmc", "JWGLFFMC"));
                    dic.Add("M_SB_NDGLYWWL003MX4", GlbRows<M_SB_NDGLYWWL003MX4Entity>(fb3, "jwxsdxjy/jwfglxx", "jwglfmc", "FJWGLFFMC"));
                    dic.Add("M_SB_NDGLYWWL003MX5", GlbRows<M_SB_NDGLYWWL003MX5Entity>(fb3, "jwcgdxjy/jwglxx", "jwglfmc", "JWGLFFMC"));
                    dic.Add("M_SB_NDGLYWWL003MX6", GlbRows<M_SB_NDGLYWWL003MX6Entity>(fb3, "jwcgdxjy/jwfglxx", "jwglfmc", "FJWGLFFMC"));
                }
                #endregion

                #region 表四 劳务
                XmlNode fb4 = FindTable(returnData, "fb4");
                if (fb4 != null)
                {
                    // Uses the same column-fill pattern as table three: income children fill JE1
                    // and expense children fill JE2, both by position.
                    List<M_SB_NDGLYWWL004MX1Entity> mx1 = GlbTemplate<M_SB_NDGLYWWL004MX1Entity>("M_SB_NDGLYWWL004MX1", dictionaryBBMB);
                    GlbColumn(mx1, "JE1", fb4.SelectSingleNode("zlwjy/lwsrxx"));
                    GlbColumn(mx1, "JE2", fb4.SelectSingleNode("zlwjy/lwzcxx"));
                    dic.Add("M_SB_NDGLYWWL004MX1", mx1);
                    dic.Add("M_SB_NDGLYWWL004MX2", GlbRows<M_SB_NDGLYWWL004MX2Entity>(fb4, "jwlwsrJydxjjy/jwglxx", "jwglfmc", "JWGLFFMC"));
                    dic.Add("M_SB_NDGLYWWL004MX3", GlbRows<M_SB_NDGLYWWL004MX3Entity>(fb4, "jwlwsrJydxjjy/jwfglxx", "jwglfmc", "FJWGLFFMC"));
                    dic.Add("M_SB_NDGLYWWL004MX4", GlbRows<M_SB_NDGLYWWL004MX4Entity>(fb4, "jwlwzcJydxjjy/jwglxx", "jwglfmc", "JWGLFFMC"));
                    dic.Add("M_SB_NDGLYWWL004MX5", GlbRows<M_SB_NDGLYWWL004MX5Entity>(fb4, "jwlwzcJydxjjy/jwfglxx", "jwglfmc", "FJWGLFFMC"));
                }
                #endregion

                #region 表五 无形资产、表六 固定资产：使用权、所有权各项及总计，依报送的先后为模板的各行
                // Shared by tables five and six. Each pair maps a path under sr or cr to its
                // column, so one asset row element carries both its sr and its cr values.
                string[] srcr = { "sr/jyzje", "SRZJYJE", "sr/jwGljyje", "SRJWGLJYJE", "sr/jwFgljyje", "SRJWFGLJYJE", "sr/jnGljyje", "SRJNGLJYJE", "sr/jnFgljyje", "SRJNFGLJYJE",
                    "cr/jyzje", "CRZJYJE", "cr/jwGljyje", "CRJWGLJYJE", "cr/jwFgljyje", "CRJWFGLJYJE", "cr/jnGljyje", "CRJNGLJYJE", "cr/jnFgljyje", "CRJNFGLJYJE" };
                XmlNode fb5 = FindTable(returnData, "fb5");
                // A section without any sr descendant adds nothing for table five, so the
                // M_SB_NDGLYWWL005 key is then absent rather than holding an empty list.
                if (fb5 != null && fb5.SelectSingleNode("descendant::sr") != null)
                {
                    List<M_SB_NDGLYWWL005Entity> rows = GlbTemplate<M_SB_NDGLYWWL005Entity>("M_SB_NDGLYWWL005", dictionaryBBMB);
                    // Table five also maps xmmc into QZ. AssetRows supplies the row elements in
                    // document order, and they are matched to the template rows by position.
                    GlbFillRows(rows, AssetRows(fb5), srcr.Concat(new[] { "xmmc", "QZ" }).ToArray());
                    dic.Add("M_SB_NDGLYWWL005", rows);
                }
                XmlNode fb6 = FindTable(returnData, "fb6");
                if (fb6 != null && fb6.SelectSingleNode("descendant::sr") != null)
                {
                    List<M_SB_NDGLYWWL006Entity> rows = GlbTemplate<M_SB_NDGLYWWL006Entity>("M_SB_NDGLYWWL006", dictionaryBBMB);
                    GlbFillRows(rows, AssetRows(fb6), srcr);
                    dic.Add("M_SB_NDGLYWWL006", rows);
                }
                #endregion

                #region 表七 融通资金
                XmlNode fb7 = FindTable(returnData, "fb7");
                // BT_007 is always added, and it stays empty when fb7 is absent.
                UC_SB_NDGLYWWL007BTEntity bt007 = new UC_SB_NDGLYWWL007BTEntity();
                if (fb7 != null)
                {
                    // tzbl is read directly under fb7, not under any sub-element.
                    GlbFill(bt007, fb7, "tzbl", "QYXTZDBL");
                    string[] rz = { "glfmc", "JWGLFMC", "bzDm", "CurrencyKey", "bzMc", "CurrencyValue", "rrje", "RRJE", "rcje", "RCJE", "lv", "LL",
                        "rzqzsj/rqQ", "RZQZSJ_Q", "rzqzsj/rqZ", "RZQZSJ_Z", "yjlxzc", "YJLXZC", "yjlxsr", "YJLXSR", "dbfmc", "DBFMC", "dbf", "DBF", "dbfv", "DBFL" };
                    // GlbRows appends the jyje, beizhu and djff pairs to rz, so each short-term
                    // financing row also gets JYJE, BZ and PriceFunctionKey when those elements
                    // exist.
                    dic.Add("M_SB_NDGLYWWL007MX1", GlbRows<M_SB_NDGLYWWL007MX1Entity>(fb7, "jwglf/dqrz", rz));
                    dic.Add("M_SB_NDGLYWWL007MX3", GlbRows<M_SB_NDGLYWWL007MX3Entity>(fb7, "jnglf/dqrz", rz));
                    //其他融入、融出合计及合计；境内的表另有总计一行
                    List<M_SB_NDGLYWWL007MX2Entity> mx2 = GlbTemplate<M_SB_NDGLYWWL007MX2Entity>("M_SB_NDGLYWWL007MX2", dictionaryBBMB);
                    // An XPath union returns its nodes in document order, not in the order
                    // written, so the template rows follow the order in which qtrrhj, qtrchj and
                    // hj appear in the reply.
                    GlbFillRows(mx2, fb7.SelectNodes("jwglf/qtrrhj | jwglf/qtrchj | jwglf/hj").Cast<XmlNode>().ToList(), rz);
                    dic.Add("M_SB_NDGLYWWL007MX2", mx2);
                    List<M_SB_NDGLYWWL007MX4Entity> mx4 = GlbTemplate<M_SB_NDGLYWWL007MX4Entity>("M_SB_NDGLYWWL007MX4", dictionaryBBMB);
                    // The domestic list adds zj/qtrrhj, and it too is placed by document order, so
                    // it fills the last row only when zj comes after jnglf in the reply.
                    GlbFillRows(mx4, fb7.SelectNodes("jnglf/qtrrhj | jnglf/qtrchj | jnglf/hj | zj/qtrrhj").Cast<XmlNode>().ToList(), rz);
                    dic.Add("M_SB_NDGLYWWL007MX4", mx4);
                }
                dic.Add("BT_007", bt007);
                #endregion

                //表八（境外所得）不在报送的各节中
                dic.Add("BT_008", new UC_SB_NDGLYWWL008BTEntity());

                #region 表九 对外支付款项
                XmlNode fb9 = FindTable(returnData, "fb9");
                if (fb9 != null)
                {
                    string[] zf = { "bndxjwZfkxje", "BNDXJWZFKXJE", "xjwglqyZfkxje", "XJWGLQYZFKXJE", "yjkqysdsje", "YKJQYSDSJE", "sfxsssxdyh", "SFXSSSXDYH" };
                    List<M_SB_NDGLYWWL009Entity> rows = GlbTemplate<M_SB_NDGLYWWL009Entity>("M_SB_NDGLYWWL009", dictionaryBBMB);
                    // Every element child of fb9 other than qzQtxm and hj is a fixed row of
                    // M_SB_NDGLYWWL009, filled by position.
                    GlbFillRows(rows, Elements(fb9).Where(p => p.Name != "qzQtxm" && p.Name != "hj").ToList(), zf);
                    dic.Add("M_SB_NDGLYWWL009", rows);
                    List<M_SB_NDGLYWWL009QZEntity> qz = new List<M_SB_NDGLYWWL009QZEntity>();
                    foreach (XmlNode node in fb9.SelectNodes("qzQtxm"))
                    {
                        // Each qzQtxm element becomes a new row. Its xmmc goes to XM and the
                        // payment figures come from its fb9Blxx child. A missing fb9Blxx leaves
                        // those figures empty, because GlbFill ignores a null node.
                        M_SB_NDGLYWWL009QZEntity row = new M_SB_NDGLYWWL009QZEntity();
                        GlbFill(row, node, "xmmc", "XM");
                        GlbFill(row, node.SelectSingleNode("fb9Blxx"), zf);
                        qz.Add(row);
                    }
                    dic.Add("M_SB_NDGLYWWL009QZ", qz);
                    List<M_SB_NDGLYWWL009HJEntity> hj = GlbTemplate<M_SB_NDGLYWWL009HJEntity>("M_SB_NDGLYWWL009HJ", dictionaryBBMB);
                    // The hj elements fill the total template by position.
                    GlbFillRows(hj, fb9.SelectNodes("hj").Cast<XmlNode>().ToList(), zf);
                    dic.Add("M_SB_NDGLYWWL009HJ", hj);
                }
                #endregion

                // The loading window is closed before ShowDialog, which blocks until the viewer is
                // closed.
                lw.Close();
                //传值到打印显示窗口
                YearConnectionShowWindows inst = new YearConnectionShowWindows(dic);
                inst.ShowDialog();
            }
            catch (Exception ex)
            {
                // On any failure the window is closed and the exception is rethrown to the caller.
                lw.Close();
                throw ex;
            }
        }
        #endregion

        /// <summary>节点的子元素</summary>
        private static IEnumerable<XmlNode> Elements(XmlNode node)
        {
            // Keeps only element nodes, so whitespace, text and comment nodes never take a row
            // position. The result is re-evaluated each time it is enumerated.
            return node.ChildNodes.Cast<XmlNode>().Where(p => p.NodeType == XmlNodeType.Element);
        }

        /// <summary>表五、表六的各行：fbN 下含 sr 的元素，按报送的先后（使用权各项、所有权各项、总计）</summary>
        private static List<XmlNode> AssetRows(XmlNode table)
        {
            // Matches every descendant element with a direct sr child, at any depth, in document
            // order. An sr element itself is included only if it has an sr child of its own.
            return table.SelectNodes("descendant::*[sr]").Cast<XmlNode>().ToList();
        }

        private List<T> GlbTemplate<T>(string templateName, Dictionary<string, UC_SB_BBMBEntity> templates)
        {
            // templates[templateName] throws KeyNotFoundException when the template was not
            // loaded. The template content MBNR is turned into rows by ReportHelper.GetTemplate.
            return ReportHelper.GetTemplate<T>(templateName, templates[templateName].MBNR);
        }

        /// <summary>
        /// 一个元素写入一个实体：map 为“元素名, 属性名”对，元素名可带一层上级（如 sr/jyzje）；
        /// 字符串属性取文本，布尔属性取 "Y" 为真；模板中锁定的格（isSetValue 为否）不写
        /// </summary>
        private void GlbFill(object row, XmlNode node, params string[] map)
        {
            // A null row or node writes nothing, which lets callers pass SelectSingleNode results
            // for optional elements directly.
            if (row == null || node == null)
            {
                return;
            }
            // Entries are read in pairs, and an odd trailing entry is ignored. With five entries,
            // only indexes 0-1 and 2-3 are used.
            for (int i = 0; i + 1 < map.Length; i += 2)
            {
                XmlNode value = node.SelectSingleNode(map[i]);
                PropertyInfo property = row.GetType().GetProperty(map[i + 1]);
                // A path with no matching element, or a property name the type lacks, is skipped
                // silently, so one map can serve entities that lack some of its columns.
                if (value == null || property == null)
                {
                    continue;
                }
                // Any text other than exactly "Y" sets false, including an empty element.
                if (property.PropertyType == typeof(bool))
                {
                    property.SetValue(row, value.InnerText == "Y", null);
                }
                else if (property.PropertyType == typeof(string))
                {
                    // An existing string value is overwritten only when it is null or when
                    // isSetValue accepts its text. Properties of any type other than bool or
                    // string are never written.
                    object old = property.GetValue(row, null);
                    if (old == null || isSetValue(old.ToString()))
                    {
                        property.SetValue(row, value.InnerText, null);
                    }
                }
            }
        }

        /// <summary>固定行的表：第 i 个元素写入模板的第 i 行</summary>
        private void GlbFillRows<T>(List<T> rows, List<XmlNode> nodes, params string[] map)
        {
            // Stops at the shorter list. With 3 nodes and 5 template rows, rows 0-2 are filled and
            // rows 3-4 keep their template values; nodes beyond the last row are dropped.
            for (int i = 0; i < nodes.Count && i < rows.Count; i++)
            {
                GlbFill(rows[i], nodes[i], map);
            }
        }

        /// <summary>一列各行（表三、表四的总体情况）：元素的子元素依次为模板第 0、1……行的该列</summary>
        private void GlbColumn<T>(List<T> rows, string column, XmlNode node)
        {
            // A missing section leaves the column as the template has it.
            if (node == null)
            {
                return;
            }
            List<XmlNode> values = Elements(node).ToList();
            for (int i = 0; i < values.Count && i < rows.Count; i++)
            {
                // The child's own name is used as the path under the parent, so row i's column
                // receives the text of the first child with that name.
                GlbFill(rows[i], node, values[i].Name, column);
            }
        }

        /// <summary>可增行的表：path 所指每个元素为一行</summary>
        private List<T> GlbRows<T>(XmlNode table, string path, params string[] map) where T : new()
        {
            // Always returns a list, which is empty when nothing matches path.
            List<T> rows = new List<T>();
            foreach (XmlNode node in table.SelectNodes(path))
            {
                // The common pairs jyje, beizhu and djff are appended to every growable table's
                // map.
                rows.Add(GlbRow<T>(node, map.Concat(new[] { "jyje", "JYJE", "beizhu", "BZ", "djff", "PriceFunctionKey" }).ToArray()));
            }
            return rows;
        }

        /// <summary>
        /// 明细的一行；国家（地区）的 gjdqDm 与 gjdqMc 依次成对，写入选择字典 dicXZGJDQ、名称 GJDQ 与代码 GJDQDM（或 CountryCode）；
        /// 定价方法代码 PriceFunctionKey 的名称取自该行的 PriceFunctionList
        /// </summary>
        private T GlbRow<T>(XmlNode node, params string[] map) where T : new()
        {
            T row = new T();
            GlbFill(row, node, map);
            // Codes and names are collected separately in document order and paired by index.
            // Codes or names without a partner are dropped.
            List<string> codes = node.SelectNodes("gjdqDm").Cast<XmlNode>().Select(p => p.InnerText).ToList();
            List<string> names = node.SelectNodes("gjdqMc").Cast<XmlNode>().Select(p => p.InnerText).ToList();
            Dictionary<string, string> dicXZGJDQ = new Dictionary<string, string>();
            for (int i = 0; i < codes.Count && i < names.Count; i++)
            {
                // A repeated code keeps its first name: codes X, Y, X with names a, b, c give X→a
                // and Y→b.
                if (!dicXZGJDQ.ContainsKey(codes[i]))
                {
                    dicXZGJDQ.Add(codes[i], names[i]);
                }
            }
            // Only rows with at least one pair are touched. T must then declare dicXZGJDQ and
            // GJDQ, since a missing property would leave GetProperty null and make the SetValue
            // call throw.
            if (dicXZGJDQ.Count > 0)
            {
                Type type = typeof(T);
                type.GetProperty("dicXZGJDQ").SetValue(row, dicXZGJDQ, null);
                // GJDQ gets the names joined by commas, and the code property gets the codes in
                // the same order, for example "a,b" and "X,Y".
                type.GetProperty("GJDQ").SetValue(row, string.Join(",", dicXZGJDQ.Values), null);
                // GJDQDM is used when T has it, otherwise CountryCode. If T has neither, only the
                // names are stored.
                PropertyInfo code = type.GetProperty("GJDQDM") ?? type.GetProperty("CountryCode");
                if (code != null)
                {
                    code.SetValue(row, string.Join(",", dicXZGJDQ.Keys), null);
                }
            }
            // PriceFunctionList is read from the freshly built row, so only a list set up by the
            // entity itself can supply names. When T has that list, it must also have
            // PriceFunctionKey and PriceFunctionValue.
            PropertyInfo functions = typeof(T).GetProperty("PriceFunctionList");
            if (functions != null)
            {
                Dictionary<string, string> list = functions.GetValue(row, null) as Dictionary<string, string>;
                string key = typeof(T).GetProperty("PriceFunctionKey").GetValue(row, null) as string;
                // An unknown or missing key leaves PriceFunctionValue untouched.
                if (list != null && key != null && list.ContainsKey(key))
                {
                    typeof(T).GetProperty("PriceFunctionValue").SetValue(row, list[key], null);
                }
            }
            return row;
        }
    }
}
