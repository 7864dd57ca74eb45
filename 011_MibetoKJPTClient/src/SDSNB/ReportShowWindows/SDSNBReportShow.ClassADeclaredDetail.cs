/*
 * Fetches one filed annual enterprise income tax return (class A) by its declaration ID, converts
 * the returned XML into the entity lists, header objects and flags that AnnualIncomeTaxShowWindow
 * reads, and shows that window modally. SDS_NB_A_Has_been_declared_detail checks the return code,
 * loads the report templates, then walks a fixed list of form codes. For each code it locates the
 * form's element with FindTable, records whether it was filed, and fills the dictionary through
 * ReadTable, ReadHead, ReadA000000MX or ReadJbxx. ReadTable starts from template rows and overlays
 * the submitted cells. Text is the null-tolerant reader the header code relies on.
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
        #region SDS_NB_A_Has_been_declared_detail 企业所得税年度纳税申报表（A类）_已申报_明细报表
        /// <summary>
        /// 企业所得税年度纳税申报表（A类）已申报明细，在 AnnualIncomeTaxShowWindow 中展示。
        /// 明细的各表与填报界面报送的相同（UCAnnualIncomeTaxs.JointSubmitXML、Commons 的 GetSubmitXML_SDSNBA_MX）：
        /// 元素名为表名（一张表的第二张起的明细表为 表名_1、表名_2……），表内 mxGrid 的每条 mxGridlb 为一行；
        /// 基础信息表为填报界面报送的基本信息部分（UCAnnualIncomeTaxs.BuildDeclarationXml）：纳税人基本信息、股东、对外投资
        /// </summary>
        public void SDS_NB_A_Has_been_declared_detail(string strSBUUID, string ZSXMMC, string qysh, UC_GYXXEntity curEntity)
        {
            //弹出加载窗口
            LoadlingWindow lw = new LoadlingWindow();
            try
            {
                // The loading window is shown before the remote call. It is closed on the
                // error-code return, on the exception path and before the viewer opens.
                lw.Show();
                //调用申报详细查询接口
                string returnXml = Common.ReportDetailXML("HXZG.SDS.NDSDSASBMX", strSBUUID, ZSXMMC);
                XmlDocument xd = new XmlDocument();
                xd.LoadXml(returnXml);
                string returnMessage = Convert.ToString(xd.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string returnCode = Convert.ToString(xd.SelectSingleNode("taxML/business/returnCode").InnerText);
                // Any returnCode other than "100" shows the server's returnMessage and returns
                // without opening the viewer. The loading window is closed first so it does not
                // linger behind the message box.
                if (!returnCode.Equals("100"))
                {
                    lw.Close();
                    Common.ShowMesssgeBoxMibeto(returnMessage);
                    return;
                }
                // If returnData is missing, FindTable returns null for every code, so each form is
                // listed as "N" and only the default entries added after the loop reach the
                // window.
                XmlNode returnData = xd.SelectSingleNode("taxML/business/returnData");

                //查看窗口所用的模板
                Dictionary<string, UC_SB_BBMBEntity> dictionaryBBMB = new Dictionary<string, UC_SB_BBMBEntity>();
                // Templates of category AnnualIncomeTax are keyed by MBMC. ReadTable and
                // ReadA000000MX look them up by entity name and throw KeyNotFoundException when
                // one is absent; Add throws if two templates share an MBMC.
                List<UC_SB_BBMBEntity> list = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "AnnualIncomeTax" });
                if (list != null)
                {
                    foreach (UC_SB_BBMBEntity BBMB in list)
                    {
                        dictionaryBBMB.Add(BBMB.MBMC, BBMB);
                    }
                }

                // ListSKXX is a field of the partial class, replaced on each call and also handed
                // to the window through dic.
                ListSKXX = new Dictionary<string, string>();
                ListSKXX.Add("SKSSQQ", curEntity.SSSQQ);
                ListSKXX.Add("SKSSQZ", curEntity.SSSQZ);
                //所属期止在 2014 年以后的 A105081 用 2016 版
                bool is2016 = !string.IsNullOrEmpty(curEntity.SSSQZ) && Convert.ToDateTime(curEntity.SSSQZ) > new DateTime(2014, 12, 31);

                // dic is the single payload for the window: entity lists keyed by entity name, the
                // header objects, bz, listTBBD and ListSKXX.
                Dictionary<string, object> dic = new Dictionary<string, object>();
                SDSNBA_BZ bz = new SDSNBA_BZ();
                List<SDSNBASBTBBD> listTBBD = new List<SDSNBASBTBBD>();
                // The order of this array fixes the order of the listTBBD entries. The two codes
                // without a leading "A" are read into dic but get no listTBBD entry.
                string[] codes = { "A000000", "A100000", "A101010", "A101020", "A102010", "A102020", "A103000", "A104000",
                    "A105000", "A105010", "A105020", "A105030", "A105040", "A105050", "A105060", "A105070", "A105080", "A105081",
                    "A105090", "A105091", "A105100", "A105110", "A105120", "A106000", "A107010", "A107011", "A107012", "A107013",
                    "A107014", "A107020", "A107030", "A107040", "A107041", "A107042", "A107050", "A108000", "A108010", "A108020",
                    "A108030", "A109000", "A109010", "YFXMKJKCYJKFFYQKGJB", "HZNSQYFZJGYBAYHSXQD" };
                foreach (string code in codes)
                {
                    //基础信息表按填报界面报送的纳税人基本信息（sbQysdsczzsndsb2014NsrjbxxVO）取
                    XmlNode table = FindTable(returnData, code == "A000000" ? "sbQysdsczzsndsb2014NsrjbxxVO" : code);
                    if (code.StartsWith("A"))
                    {
                        // SFXZ is "Y" when the form's element exists and "N" otherwise. For
                        // example, if A105070 is absent, the entry is {A105070, N} and nothing is
                        // added to dic for it.
                        listTBBD.Add(new SDSNBASBTBBD { BDBH = code, SFXZ = table != null ? "Y" : "N" });
                    }
                    if (table == null)
                    {
                        continue;
                    }
                    //填报了的表：标志不为 null，各明细表按模板取出后写入申报的行
                    typeof(SDSNBA_BZ).GetProperty(code).SetValue(bz, "Y", null);
                    // Special cases are forms with several detail tables (stored as code_1,
                    // code_2…), forms with a versioned entity, or forms with a header.
                    // Single-table forms fall to default and are resolved by naming convention.
                    switch (code)
                    {
                        case "A000000":
                            // The shareholder and investment grids are searched from the root of
                            // returnData, not inside the A000000 element.
                            ReadA000000MX(FindTable(returnData, "qyzygdGrid"), FindTable(returnData, "dwtzGrid"), dictionaryBBMB, dic);
                            dic.Add("JCXXBBT", ReadJbxx(table));
                            break;
                        case "A105070":
                            dic.Add("M_SB_SDSNBA105070", ReadTable<M_SB_SDSNBA105070Entity>(table, "M_SB_SDSNBA105070", dictionaryBBMB));
                            // The second detail table is the separate element A105070_1. If it is
                            // missing, ReadTable returns the bare template rows for it.
                            dic.Add("M_SB_SDSNBA105070MX", ReadTable<M_SB_SDSNBA105070MXEntity>(FindTable(returnData, "A105070_1"), "M_SB_SDSNBA105070MX", dictionaryBBMB));
                            break;
                        case "A105081":
                            // is2016 picks both the entity type and the template name. A period
                            // end of 2015-12-31 gives the 2016 version; 2014-12-31 or an empty
                            // date gives the older one. Convert.ToDateTime throws on a non-empty
                            // date it cannot parse.
                            if (is2016)
                                dic.Add("M_SB_2016SDSNBA105081", ReadTable<M_SB_2016SDSNBA105081Entity>(table, "M_SB_2016SDSNBA105081", dictionaryBBMB));
                            else
                                dic.Add("M_SB_SDSNBA105081", ReadTable<M_SB_SDSNBA105081Entity>(table, "M_SB_SDSNBA105081", dictionaryBBMB));
                            break;
                        case "A105091":
                            // The five detail lists come from the form element itself, then from
                            // A105091_1 to A105091_4 for MX2 to MX5.
                            dic.Add("M_SB_SDSNBA105091MX1", ReadTable<M_SB_SDSNBA105091MX1Entity>(table, "M_SB_SDSNBA105091MX1", dictionaryBBMB));
                            dic.Add("M_SB_SDSNBA105091MX2", ReadTable<M_SB_SDSNBA105091MX2Entity>(FindTable(returnData, "A105091_1"), "M_SB_SDSNBA105091MX2", dictionaryBBMB));
                            dic.Add("M_SB_SDSNBA105091MX3", ReadTable<M_SB_SDSNBA105091MX3Entity>(FindTable(returnData, "A105091_2"), "M_SB_SDSNBA105091MX3", dictionaryBBMB));
                            dic.Add("M_SB_SDSNBA105091MX4", ReadTable<M_SB_SDSNBA105091MX4Entity>(FindTable(returnData, "A105091_3"), "M_SB_SDSNBA105091MX4", dictionaryBBMB));
                            dic.Add("M_SB_SDSNBA105091MX5", ReadTable<M_SB_SDSNBA105091MX5Entity>(FindTable(returnData, "A105091_4"), "M_SB_SDSNBA105091MX5", dictionaryBBMB));
                            break;
                        case "A107030":
                            // A107030 and A107040 use only the 2016 entities, whatever is2016 is.
                            dic.Add("M_SB_2016SDSNBA107030", ReadTable<M_SB_2016SDSNBA107030Entity>(table, "M_SB_2016SDSNBA107030", dictionaryBBMB));
                            break;
                        case "A107040":
                            dic.Add("M_SB_2016SDSNBA107040", ReadTable<M_SB_2016SDSNBA107040Entity>(table, "M_SB_2016SDSNBA107040", dictionaryBBMB));
                            break;
                        case "A107041":
                            dic.Add("M_SB_SDSNBA107041", ReadTable<M_SB_SDSNBA107041Entity>(table, "M_SB_SDSNBA107041", dictionaryBBMB));
                            // The header is wrapped in a dictionary with the single key 0. It is
                            // read from the table's direct child elements, separately from the
                            // mxGrid rows.
                            dic.Add("SDSNBA107041BT", new Dictionary<int, SDSNBA107041BT> { { 0, ReadHead<SDSNBA107041BT>(table) } });
                            break;
                        case "A107042":
                            dic.Add("M_SB_SDSNBA107042", ReadTable<M_SB_SDSNBA107042Entity>(table, "M_SB_SDSNBA107042", dictionaryBBMB));
                            dic.Add("SDSNBA107042BT", new Dictionary<int, SDSNBA107042BT> { { 0, ReadHead<SDSNBA107042BT>(table) } });
                            break;
                        case "A109010":
                            dic.Add("M_SB_SDSNBA109010MX1", ReadTable<M_SB_SDSNBA109010MX1Entity>(table, "M_SB_SDSNBA109010MX1", dictionaryBBMB));
                            dic.Add("M_SB_SDSNBA109010MX2", ReadTable<M_SB_SDSNBA109010MX2Entity>(FindTable(returnData, "A109010_1"), "M_SB_SDSNBA109010MX2", dictionaryBBMB));
                            break;
                        case "YFXMKJKCYJKFFYQKGJB":
                            dic.Add("M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB", ReadTable<AnnualIncomeEntity>(table, "M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB", dictionaryBBMB));
                            // Both tables use AnnualIncomeEntity and are told apart only by
                            // template name. The second comes from YFXMKJKCYJKFFYQKGJB_1.
                            dic.Add("M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2", ReadTable<AnnualIncomeEntity>(FindTable(returnData, "YFXMKJKCYJKFFYQKGJB_1"), "M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2", dictionaryBBMB));
                            break;
                        case "HZNSQYFZJGYBAYHSXQD":
                            dic.Add("M_SB_SDSNBAHZNSYBAYHXXQD", ReadTable<M_SB_SDSNBAHZNSYBAYHXXQDEntity>(table, "M_SB_SDSNBAHZNSYBAYHXXQD", dictionaryBBMB));
                            break;
                        default:
                            //其余各表：实体名为 M_SB_SDSNBA + 表号
                            Type entityType = typeof(M_SB_SDSNBA100000Entity).Assembly.GetType("Mibeto.KJPT.ClientEntity.M_SB_SDSNBA" + code.Substring(1) + "Entity");
                            // The entity type is found by name in the assembly of
                            // M_SB_SDSNBA100000Entity. For example, A106000 gives
                            // Mibeto.KJPT.ClientEntity.M_SB_SDSNBA106000Entity. ReadTable is then
                            // closed over it by reflection because the type is known only at run
                            // time. If no such type exists, GetType returns null and
                            // MakeGenericMethod throws, so each code reaching default needs both a
                            // matching entity class and a template.
                            MethodInfo read = typeof(SDSNBReportShow).GetMethod("ReadTable", BindingFlags.NonPublic | BindingFlags.Instance).MakeGenericMethod(entityType);
                            // Exceptions raised inside ReadTable arrive here wrapped in
                            // TargetInvocationException, because the call goes through
                            // MethodInfo.Invoke.
                            dic.Add("M_SB_SDSNBA" + code.Substring(1), read.Invoke(this, new object[] { table, "M_SB_SDSNBA" + code.Substring(1), dictionaryBBMB }));
                            break;
                    }
                }
                //表单末三项同 004 的表单：非货币性资产投资递延纳税调整明细表、居民企业资产（股权）划转特殊性税务处理申报表、企业重组所得税特殊性税务处理报告表
                //（导出 ExportExcelSDSNB 写到倒数第四项为止，即 A109010；打印的表单只列其字典中的表）。
                //申报（UCAnnualIncomeTaxs.JointSBBWXML）不带这三张表，明细中没有，记为不填报；YWCZ 随打印重组各表所看的 bz.YWCZ
                listTBBD.Add(new SDSNBASBTBBD { BDBH = "FHBZC", SFXZ = "N" });
                // FHBZC and JMZC are fixed at "N"; YWCZ depends only on bz.YWCZ, which the loop
                // does not set.
                listTBBD.Add(new SDSNBASBTBBD { BDBH = "JMZC", SFXZ = "N" });
                listTBBD.Add(new SDSNBASBTBBD { BDBH = "YWCZ", SFXZ = bz.YWCZ != null ? "Y" : "N" });
                // An unfiled A000000 still gives the window an empty header object, but the MX1
                // and MX2 keys are then absent from dic.
                if (!dic.ContainsKey("JCXXBBT"))
                {
                    dic.Add("JCXXBBT", new SDSNBAQYJCXXBBT());
                }
                dic.Add("SDSNBA_BZ", bz);
                dic.Add("listTBBD", listTBBD);
                dic.Add("ListSKXX", ListSKXX);

                // The loading window is closed before ShowDialog, which blocks until the user
                // closes the viewer.
                lw.Close();
                //传值到打印显示窗口
                AnnualIncomeTaxShowWindow inst = new AnnualIncomeTaxShowWindow(dic);
                inst.ShowDialog();
            }
            catch (Exception ex)
            {
                // Closes the loading window so it does not stay open, then passes the exception to
                // the caller.
                lw.Close();
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// 申报明细中名为 name 的表（在 returnData 下任一层）；没有时为 null
        /// </summary>
        private static XmlNode FindTable(XmlNode returnData, string name)
        {
            if (returnData == null)
            {
                return null;
            }
            // Scans all descendants in document order and returns the first element whose name
            // matches exactly, so "A105070" never matches "A105070_1".
            foreach (XmlNode node in returnData.SelectNodes("descendant::*"))
            {
                if (node.Name == name)
                {
                    return node;
                }
            }
            return null;
        }

        /// <summary>
        /// 一张表的明细：先取模板的各行，mxGridlb 的 ewbhxh（从 1 起）为第几行，L1、L2……依次为模板中各列（ZJ、ID、BES 除外）；
        /// 超出模板行数的行添在末尾，模板中锁定的格（isSetValue 为否）不写
        /// </summary>
        private List<T> ReadTable<T>(XmlNode table, string templateName, Dictionary<string, UC_SB_BBMBEntity> templates) where T : BaseEntity
        {
            // Starting from the template rows keeps template content in rows and cells that the
            // return does not fill. When there is no mxGrid, these rows are the whole result.
            List<T> rows = ReportHelper.GetTemplate<T>(templateName, templates[templateName].MBNR);
            XmlNode grid = table == null ? null : table.SelectSingleNode("mxGrid");
            if (grid == null)
            {
                return rows;
            }
            List<PropertyInfo> columns = new List<PropertyInfo>();
            XmlDocument template = new XmlDocument();
            template.LoadXml(templates[templateName].MBNR);
            XmlNode firstRow = template.SelectSingleNode(templateName + "XML/" + templateName + "/*");
            if (firstRow != null)
            {
                foreach (XmlNode column in firstRow.ChildNodes)
                {
                    PropertyInfo property = typeof(T).GetProperty(column.Name);
                    // Only string properties other than ZJ, ID and BES become columns, in template
                    // order. A template row with children ID, a, b maps L1 to a and L2 to b.
                    if (column.NodeType == XmlNodeType.Element && property != null && property.PropertyType == typeof(string) && column.Name != "ZJ" && column.Name != "ID" && column.Name != "BES")
                    {
                        columns.Add(property);
                    }
                }
            }
            foreach (XmlNode line in grid.ChildNodes)
            {
                XmlNode ewbhxh = line.NodeType == XmlNodeType.Element ? line.SelectSingleNode("ewbhxh") : null;
                int row;
                // ewbhxh is 1-based. Lines with no ewbhxh, a non-numeric value, or a value below 1
                // are skipped entirely.
                if (ewbhxh == null || !int.TryParse(ewbhxh.InnerText.Trim(), out row) || row < 1)
                {
                    continue;
                }
                // Pads the list up to the requested row. With 5 template rows and ewbhxh 8, rows 6
                // to 8 are created and rows 6 and 7 stay empty. The true argument lets a
                // non-public parameterless constructor be used.
                while (rows.Count < row)
                {
                    rows.Add((T)Activator.CreateInstance(typeof(T), true));
                }
                foreach (XmlNode cell in line.ChildNodes)
                {
                    int column;
                    // Only cells named L followed by a number from 1 to columns.Count are written.
                    // L0, ewbhxh itself, and numbers past the column count are ignored.
                    if (cell.NodeType == XmlNodeType.Element && cell.Name.StartsWith("L") && int.TryParse(cell.Name.Substring(1), out column) && column >= 1 && column <= columns.Count)
                    {
                        object value = columns[column - 1].GetValue(rows[row - 1], null);
                        // A cell is written only when the row's current value is null or
                        // isSetValue accepts it; otherwise the template's value stays.
                        if (value == null || isSetValue(value.ToString()))
                        {
                            columns[column - 1].SetValue(rows[row - 1], cell.InnerText, null);
                        }
                    }
                }
            }
            return rows;
        }

        /// <summary>
        /// 基础信息表的股东（qyzygdGrid 的各 qyzygdGridlb）与对外投资（dwtzGrid 的各 dwtzGridlb）依次写入模板的行，
        /// 国家（地区）、经济性质、证件种类的名称按填报界面载入时的取法（UCAnnualIncomeTaxs 的 A000000 明细）
        /// </summary>
        private void ReadA000000MX(XmlNode shareholders, XmlNode investments, Dictionary<string, UC_SB_BBMBEntity> templates, Dictionary<string, object> dic)
        {
            // These are code-to-name lookups for country and economic nature. natures keeps the
            // first SCMC per MXDM among records with XYLB CY_SB_JJLXDMB and SCZT "1".
            Dictionary<string, string> countries = Common.GJDQDMMC();
            Dictionary<string, string> natures = new Dictionary<string, string>();
            List<UC_CSGLEntity> parameters = new UC_CSGLBLL().ScreenUC_CSGL(new UC_CSGLEntity { ZJ_CSLJGL = "283SFFS9272353415039532839248403" });
            foreach (UC_CSGLEntity parameter in parameters ?? new List<UC_CSGLEntity>())
            {
                if (parameter.XYLB == "CY_SB_JJLXDMB" && parameter.SCZT == "1" && parameter.MXDM != null && !natures.ContainsKey(parameter.MXDM))
                {
                    natures.Add(parameter.MXDM, parameter.SCMC);
                }
            }
            List<M_SB_SDSNBA000000MX1Entity> mx1 = ReportHelper.GetTemplate<M_SB_SDSNBA000000MX1Entity>("M_SB_SDSNBA000000MX1", templates["M_SB_SDSNBA000000MX1"].MBNR);
            int i = 0;
            // Element children are taken in order, and the i-th line fills the i-th template row.
            // When i reaches the row count, one new row is appended per extra line.
            foreach (XmlNode line in shareholders == null ? new List<XmlNode>() : shareholders.ChildNodes.Cast<XmlNode>().Where(p => p.NodeType == XmlNodeType.Element).ToList())
            {
                if (i == mx1.Count)
                {
                    mx1.Add(new M_SB_SDSNBA000000MX1Entity());
                }
                M_SB_SDSNBA000000MX1Entity row = mx1[i++];
                row.GDMC = Text(line, "gdmc");
                row.ZJZLKey = Text(line, "sfzjzlDm");
                // Each code is copied as found, which is null when the element is missing. An
                // unknown or missing code gives an empty name.
                row.ZJZLValue = row.ZJZLKey != null && row.ZJZLList.ContainsKey(row.ZJZLKey) ? row.ZJZLList[row.ZJZLKey] : "";
                row.ZJHM = Text(line, "zjhm");
                row.JJXZDM = Text(line, "jjxz");
                row.JJXZ = row.JJXZDM != null && natures.ContainsKey(row.JJXZDM) ? natures[row.JJXZDM] : "";
                row.TZBL = Text(line, "tzbl");
                row.GJZCDDM = Text(line, "gjdqDm");
                row.GJZCD = row.GJZCDDM != null && countries.ContainsKey(row.GJZCDDM) ? countries[row.GJZCDDM] : "";
            }
            List<M_SB_SDSNBA000000MX2Entity> mx2 = ReportHelper.GetTemplate<M_SB_SDSNBA000000MX2Entity>("M_SB_SDSNBA000000MX2", templates["M_SB_SDSNBA000000MX2"].MBNR);
            i = 0;
            foreach (XmlNode line in investments == null ? new List<XmlNode>() : investments.ChildNodes.Cast<XmlNode>().Where(p => p.NodeType == XmlNodeType.Element).ToList())
            {
                if (i == mx2.Count)
                {
                    mx2.Add(new M_SB_SDSNBA000000MX2Entity());
                }
                M_SB_SDSNBA000000MX2Entity row = mx2[i++];
                row.BTZZMC = Text(line, "btznsrmc");
                row.NSRSBH = Text(line, "nsrsbh");
                row.JJXZDM = Text(line, "jjxz");
                row.JJXZ = row.JJXZDM != null && natures.ContainsKey(row.JJXZDM) ? natures[row.JJXZDM] : "";
                row.TZBL = Text(line, "tzbl");
                row.TZJE = Text(line, "tzje");
                row.ZCDZ = Text(line, "zcdz");
            }
            // These keys are added only when A000000 was filed, since this method runs only from
            // that case.
            dic.Add("M_SB_SDSNBA000000MX1", mx1);
            dic.Add("M_SB_SDSNBA000000MX2", mx2);
        }

        /// <summary>
        /// 元素 name 的文本；没有该元素时为 null
        /// </summary>
        private static string Text(XmlNode node, string name)
        {
            XmlNode child = node.SelectSingleNode(name);
            // SelectSingleNode(name) is relative, so only a matching child directly under node is
            // read, and the first one wins.
            return child == null ? null : child.InnerText;
        }

        /// <summary>
        /// 基础信息表的表头：填报界面报送的纳税人基本信息（UCAnnualIncomeTaxs.BuildDeclarationXml）换成查看窗口所用的代码：
        /// 申报类型 11 正常、21 补充（窗口的 3）；汇总纳税企业 1、2，3 为否（窗口的 0）；记账本位币、坏账损失核算方法的 Y/N 为窗口的 1/0、0/1；
        /// 会计准则或制度为窗口的一个代码（企业会计准则 0～4 为 51～55，小企业会计准则 20，企业会计制度 10，事业单位 0～5 为 41～46，
        /// 民间非营利组织 60，村集体 70，农民专业合作社 80，其他 99）；固定资产折旧方法各为其代码；
        /// 存货计价方法 0～7（填报界面的先进先出、移动加权、月末一次加权、个别计价、毛利率法、零售价法、计划成本、其他）为窗口的 1、3、2、5、6、7、8、9
        /// </summary>
        private static SDSNBAQYJCXXBBT ReadJbxx(XmlNode vo)
        {
            SDSNBAQYJCXXBBT head = new SDSNBAQYJCXXBBT();
            // A missing A000000 element yields a header with all fields unset.
            if (vo == null)
            {
                return head;
            }
            // For example, sbsxDm1 "21" becomes "3", while "11" and any other value pass through
            // unchanged.
            head.sblxDm = Text(vo, "sbsxDm1") == "21" ? "3" : Text(vo, "sbsxDm1");
            head.kjzgmc = Text(vo, "kjzgmc");
            // hznsqy "3" becomes "0"; "1", "2" and other values are kept as sent.
            head.hzNsqylxDm = Text(vo, "hznsqy") == "3" ? "0" : Text(vo, "hznsqy");
            head.zczb = Text(vo, "zczb");
            head.hymxDm = Text(vo, "sshyDm");
            head.cyrs = Text(vo, "cyrs");
            head.zcze = Text(vo, "zcze");
            head.jwzzkgJmqyBz = Text(vo, "jwzzkgjmqy");
            head.csgjfxzJzhyBz = Text(vo, "csgjfxzhjzhy");
            head.zcjwgljyBz = Text(vo, "czjwgljy");
            head.ssgslx = Text(vo, "ssgs");
            head.kjdacfd = Text(vo, "kjdacfd");
            head.kjhsrjMc = Text(vo, "kjhsrjmc");
            // Y maps to "1" and N to "0"; any other value, or none, leaves null.
            head.jzbwblx = Text(vo, "kjjzbb") == "Y" ? "1" : Text(vo, "kjjzbb") == "N" ? "0" : null;
            head.kjzcgjbhBz = Text(vo, "kjzchgjsffsbh");
            // This mapping is the reverse of the one for jzbwblx: Y maps to "0" and N to "1".
            head.hzsshsffDm = Text(vo, "hzsshsff") == "Y" ? "0" : Text(vo, "hzsshsff") == "N" ? "1" : null;
            head.sdsjsffDm = Text(vo, "sdsjsff");
            int code;
            // The first branch that matches wins. For example, qykjzz "2" gives "53" and sydwkjzz
            // "3" gives "44". A numeric qykjzz takes precedence over every flag below it, and when
            // nothing matches, sykjzdzeDm stays null.
            if (int.TryParse(Text(vo, "qykjzz"), out code))
            {
                head.sykjzdzeDm = (51 + code).ToString();
            }
            else if (Text(vo, "xqykjzz") == "Y")
            {
                head.sykjzdzeDm = "20";
            }
            else if (Text(vo, "qykjzd") == "Y")
            {
                head.sykjzdzeDm = "10";
            }
            else if (int.TryParse(Text(vo, "sydwkjzz"), out code))
            {
                head.sykjzdzeDm = (41 + code).ToString();
            }
            else if (Text(vo, "mjfylzzkjzd") == "Y")
            {
                head.sykjzdzeDm = "60";
            }
            else if (Text(vo, "cjtjjzzkjzd") == "Y")
            {
                head.sykjzdzeDm = "70";
            }
            else if (Text(vo, "nmzyhzscwkjzd") == "Y")
            {
                head.sykjzdzeDm = "80";
            }
            else if (Text(vo, "kjzdqt") == "Y")
            {
                head.sykjzdzeDm = "99";
            }
            // gdzczjff is an @-separated list. "11@21" sets NXPJF to "11" and SBYEDJF to "21" and
            // leaves the rest null; a missing element splits to [""] and sets none.
            string[] depreciation = (Text(vo, "gdzczjff") ?? "").Split('@');
            head.gdzczjffNXPJF = depreciation.Contains("11") ? "11" : null;
            head.gdzczjffGZLF = depreciation.Contains("12") ? "12" : null;
            head.gdzczjffSBYEDJF = depreciation.Contains("21") ? "21" : null;
            head.gdzczjffNSZHF = depreciation.Contains("22") ? "22" : null;
            head.gdzczjffQT = depreciation.Contains("90") ? "90" : null;
            // Only one inventory-method property is set. For example, "1" sets YDJQPJF to "3"; any
            // value outside 0 to 7 leaves all of them null.
            switch (Text(vo, "chcbjjff"))
            {
                case "0": head.chcbjjffXJXCF = "1"; break;
                case "1": head.chcbjjffYDJQPJF = "3"; break;
                case "2": head.chcbjjffYMYCJQPJF = "2"; break;
                case "3": head.chcbjjffGBJJF = "5"; break;
                case "4": head.chcbjjffMLLF = "6"; break;
                case "5": head.chcbjjffLSJF = "7"; break;
                case "6": head.chcbjjffJFCBF = "8"; break;
                case "7": head.chcbjjffQT = "9"; break;
            }
            return head;
        }

        /// <summary>
        /// 表头各项：表的直接子元素按同名的属性写入
        /// </summary>
        private static T ReadHead<T>(XmlNode table) where T : new()
        {
            // The caller must pass a non-null table. Each property whose name matches a direct
            // child element receives that child's text, so it has to accept a string.
            T head = new T();
            foreach (XmlNode node in table.ChildNodes)
            {
                PropertyInfo property = typeof(T).GetProperty(node.Name);
                if (node.NodeType == XmlNodeType.Element && property != null)
                {
                    property.SetValue(head, node.InnerText, null);
                }
            }
            return head;
        }
    }
}
