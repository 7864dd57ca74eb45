using System;
using System.Collections.Generic;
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
        /// 元素名为表名（一张表的第二张起的明细表为 表名_1、表名_2……），表内 mxGrid 的每条 mxGridlb 为一行
        /// </summary>
        public void SDS_NB_A_Has_been_declared_detail(string strSBUUID, string ZSXMMC, string qysh, UC_GYXXEntity curEntity)
        {
            //弹出加载窗口
            LoadlingWindow lw = new LoadlingWindow();
            try
            {
                lw.Show();
                //调用申报详细查询接口
                string returnXml = Common.ReportDetailXML("HXZG.SDS.NDSDSASBMX", strSBUUID, ZSXMMC);
                XmlDocument xd = new XmlDocument();
                xd.LoadXml(returnXml);
                string returnMessage = Convert.ToString(xd.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string returnCode = Convert.ToString(xd.SelectSingleNode("taxML/business/returnCode").InnerText);
                if (!returnCode.Equals("100"))
                {
                    lw.Close();
                    Common.ShowMesssgeBoxMibeto(returnMessage);
                    return;
                }
                XmlNode returnData = xd.SelectSingleNode("taxML/business/returnData");

                //查看窗口所用的模板
                Dictionary<string, UC_SB_BBMBEntity> dictionaryBBMB = new Dictionary<string, UC_SB_BBMBEntity>();
                List<UC_SB_BBMBEntity> list = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "AnnualIncomeTax" });
                if (list != null)
                {
                    foreach (UC_SB_BBMBEntity BBMB in list)
                    {
                        dictionaryBBMB.Add(BBMB.MBMC, BBMB);
                    }
                }

                ListSKXX = new Dictionary<string, string>();
                ListSKXX.Add("SKSSQQ", curEntity.SSSQQ);
                ListSKXX.Add("SKSSQZ", curEntity.SSSQZ);
                //所属期止在 2014 年以后的 A105081 用 2016 版
                bool is2016 = !string.IsNullOrEmpty(curEntity.SSSQZ) && Convert.ToDateTime(curEntity.SSSQZ) > new DateTime(2014, 12, 31);

                Dictionary<string, object> dic = new Dictionary<string, object>();
                SDSNBA_BZ bz = new SDSNBA_BZ();
                List<SDSNBASBTBBD> listTBBD = new List<SDSNBASBTBBD>();
                string[] codes = { "A000000", "A100000", "A101010", "A101020", "A102010", "A102020", "A103000", "A104000",
                    "A105000", "A105010", "A105020", "A105030", "A105040", "A105050", "A105060", "A105070", "A105080", "A105081",
                    "A105090", "A105091", "A105100", "A105110", "A105120", "A106000", "A107010", "A107011", "A107012", "A107013",
                    "A107014", "A107020", "A107030", "A107040", "A107041", "A107042", "A107050", "A108000", "A108010", "A108020",
                    "A108030", "A109000", "A109010", "YFXMKJKCYJKFFYQKGJB", "HZNSQYFZJGYBAYHSXQD" };
                foreach (string code in codes)
                {
                    XmlNode table = FindTable(returnData, code);
                    if (code.StartsWith("A"))
                    {
                        listTBBD.Add(new SDSNBASBTBBD { BDBH = code, SFXZ = table != null ? "Y" : "N" });
                    }
                    if (table == null)
                    {
                        continue;
                    }
                    //填报了的表：标志不为 null，各明细表按模板取出后写入申报的行
                    typeof(SDSNBA_BZ).GetProperty(code).SetValue(bz, "Y", null);
                    switch (code)
                    {
                        case "A000000":
                            dic.Add("M_SB_SDSNBA000000MX1", ReadTable<M_SB_SDSNBA000000MX1Entity>(table, "M_SB_SDSNBA000000MX1", dictionaryBBMB));
                            dic.Add("M_SB_SDSNBA000000MX2", ReadTable<M_SB_SDSNBA000000MX2Entity>(FindTable(returnData, "A000000_1"), "M_SB_SDSNBA000000MX2", dictionaryBBMB));
                            dic.Add("JCXXBBT", ReadHead<SDSNBAQYJCXXBBT>(table));
                            break;
                        case "A105070":
                            dic.Add("M_SB_SDSNBA105070", ReadTable<M_SB_SDSNBA105070Entity>(table, "M_SB_SDSNBA105070", dictionaryBBMB));
                            dic.Add("M_SB_SDSNBA105070MX", ReadTable<M_SB_SDSNBA105070MXEntity>(FindTable(returnData, "A105070_1"), "M_SB_SDSNBA105070MX", dictionaryBBMB));
                            break;
                        case "A105081":
                            if (is2016)
                                dic.Add("M_SB_2016SDSNBA105081", ReadTable<M_SB_2016SDSNBA105081Entity>(table, "M_SB_2016SDSNBA105081", dictionaryBBMB));
                            else
                                dic.Add("M_SB_SDSNBA105081", ReadTable<M_SB_SDSNBA105081Entity>(table, "M_SB_SDSNBA105081", dictionaryBBMB));
                            break;
                        case "A105091":
                            dic.Add("M_SB_SDSNBA105091MX1", ReadTable<M_SB_SDSNBA105091MX1Entity>(table, "M_SB_SDSNBA105091MX1", dictionaryBBMB));
                            dic.Add("M_SB_SDSNBA105091MX2", ReadTable<M_SB_SDSNBA105091MX2Entity>(FindTable(returnData, "A105091_1"), "M_SB_SDSNBA105091MX2", dictionaryBBMB));
                            dic.Add("M_SB_SDSNBA105091MX3", ReadTable<M_SB_SDSNBA105091MX3Entity>(FindTable(returnData, "A105091_2"), "M_SB_SDSNBA105091MX3", dictionaryBBMB));
                            dic.Add("M_SB_SDSNBA105091MX4", ReadTable<M_SB_SDSNBA105091MX4Entity>(FindTable(returnData, "A105091_3"), "M_SB_SDSNBA105091MX4", dictionaryBBMB));
                            dic.Add("M_SB_SDSNBA105091MX5", ReadTable<M_SB_SDSNBA105091MX5Entity>(FindTable(returnData, "A105091_4"), "M_SB_SDSNBA105091MX5", dictionaryBBMB));
                            break;
                        case "A107030":
                            dic.Add("M_SB_2016SDSNBA107030", ReadTable<M_SB_2016SDSNBA107030Entity>(table, "M_SB_2016SDSNBA107030", dictionaryBBMB));
                            break;
                        case "A107040":
                            dic.Add("M_SB_2016SDSNBA107040", ReadTable<M_SB_2016SDSNBA107040Entity>(table, "M_SB_2016SDSNBA107040", dictionaryBBMB));
                            break;
                        case "A107041":
                            dic.Add("M_SB_SDSNBA107041", ReadTable<M_SB_SDSNBA107041Entity>(table, "M_SB_SDSNBA107041", dictionaryBBMB));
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
                            dic.Add("M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2", ReadTable<AnnualIncomeEntity>(FindTable(returnData, "YFXMKJKCYJKFFYQKGJB_1"), "M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2", dictionaryBBMB));
                            break;
                        case "HZNSQYFZJGYBAYHSXQD":
                            dic.Add("M_SB_SDSNBAHZNSYBAYHXXQD", ReadTable<M_SB_SDSNBAHZNSYBAYHXXQDEntity>(table, "M_SB_SDSNBAHZNSYBAYHXXQD", dictionaryBBMB));
                            break;
                        default:
                            //其余各表：实体名为 M_SB_SDSNBA + 表号
                            Type entityType = typeof(M_SB_SDSNBA100000Entity).Assembly.GetType("Mibeto.KJPT.ClientEntity.M_SB_SDSNBA" + code.Substring(1) + "Entity");
                            MethodInfo read = typeof(SDSNBReportShow).GetMethod("ReadTable", BindingFlags.NonPublic | BindingFlags.Instance).MakeGenericMethod(entityType);
                            dic.Add("M_SB_SDSNBA" + code.Substring(1), read.Invoke(this, new object[] { table, "M_SB_SDSNBA" + code.Substring(1), dictionaryBBMB }));
                            break;
                    }
                }
                if (!dic.ContainsKey("JCXXBBT"))
                {
                    dic.Add("JCXXBBT", new SDSNBAQYJCXXBBT());
                }
                dic.Add("SDSNBA_BZ", bz);
                dic.Add("listTBBD", listTBBD);
                dic.Add("ListSKXX", ListSKXX);

                lw.Close();
                //传值到打印显示窗口
                AnnualIncomeTaxShowWindow inst = new AnnualIncomeTaxShowWindow(dic);
                inst.ShowDialog();
            }
            catch (Exception ex)
            {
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
                if (ewbhxh == null || !int.TryParse(ewbhxh.InnerText.Trim(), out row) || row < 1)
                {
                    continue;
                }
                while (rows.Count < row)
                {
                    rows.Add((T)Activator.CreateInstance(typeof(T), true));
                }
                foreach (XmlNode cell in line.ChildNodes)
                {
                    int column;
                    if (cell.NodeType == XmlNodeType.Element && cell.Name.StartsWith("L") && int.TryParse(cell.Name.Substring(1), out column) && column >= 1 && column <= columns.Count)
                    {
                        object value = columns[column - 1].GetValue(rows[row - 1], null);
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
        /// 表头各项：表的直接子元素按同名的属性写入
        /// </summary>
        private static T ReadHead<T>(XmlNode table) where T : new()
        {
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
