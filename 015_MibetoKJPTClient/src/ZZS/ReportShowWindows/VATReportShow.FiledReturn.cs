using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    public partial class VATReportShow
    {
        /// <summary>
        /// 主表 zbGridlbVO 各节点，按申报报送（VatReportControl.JointSubmitXML）的顺序：第 n 个为主表第 n 栏
        /// </summary>
        private static readonly string[] zbGridItems =
        {
            "asysljsxse", "yshwxse", "yslwxse", "syslNsjctzxse", "ajybfjsxse", "jybfNsjctzxse", "mdtbfckxse", "msxse",
            "mshwxse", "mslwxse", "xxse", "jxse", "sqldse", "jxsezc", "mdtytse", "syslNsjcybjse", "ydksehj", "sjdkse",
            "ynse", "qmldse", "jybfYnse", "jybfNsjcybjse", "ynsejze", "ynsehj", "qcwjse", "ssckkjzyjkstse", "bqyjse",
            "fcyjse", "ckkjzyjksyjse", "bqjnsqynse", "bqjnqjse", "qmwjse", "qmwjseQjse", "bqybtse", "jzjtsjtse",
            "qcwjcbse", "bqrkcbse", "qmwjcbse"
        };

        /// <summary>
        /// 已申报明细按申报时报送的版式（zzssyyybnsr_zb、zzssyyybnsr01_bqxsqkmxb … 及营改增各表）读回：
        /// templates 按 VATYGZWindow 的键给出各表的模板行，读到的值写入模板中可填的格（isSetValue），
        /// 主表与附列资料一、二总放入 dic，其余各表报送了才放入 dic（VATYGZWindow 据此显示其页签）
        /// </summary>
        public void ReadFiledReturn(XmlDocument doc, Dictionary<string, object> templates, Dictionary<string, object> dic)
        {
            List<VATScheduleMasterEntity> zb = templates["VATScheduleMaster_201604"] as List<VATScheduleMasterEntity>;
            // 主表：ewblxh 1～4 依次为一般项目本月数、本年累计，即征即退项目本月数、本年累计
            foreach (XmlNode line in doc.GetElementsByTagName("zbGridlbVO"))
            {
                string column = new[] { "OrdinaryMTD", "OrdinaryYTD", "IsTheBackMTD", "IsTheBackYTD" }.ElementAtOrDefault(Convert.ToInt32(line["ewblxh"].InnerText) - 1);
                foreach (XmlNode item in line.ChildNodes)
                {
                    int row = Array.IndexOf(zbGridItems, item.Name);
                    if (column != null && row >= 0 && row < zb.Count)
                        SetFiledCell(zb[row], column, item.InnerText);
                }
            }
            dic.Add("VATScheduleMaster_201604", zb);

            // 附列资料一：报送的行次由 Project5 换算（同 JointSubmitXML）
            ReadFiledRows(doc, "zzssyyybnsr01_bqxsqkmxb", "bqxsqkmxbGridlbVO", "ewbhxh", templates["VATSchedule1_201604"] as List<VATSchedule1Entity>, p => FiledLineOfSchedule1(p.Project5),
                "kjskzzszyfpXse=VATSaleroom", "kjskzzszyfpXxynse=VATSalesTax", "kjqtfpXse=OtherSaleroom", "kjqtfpXxynse=OtherSalesTax",
                "wkjfpXse=NoSaleroom", "wkjfpXxynse=NoSalesTax", "nsjctzdxse=CheckSaleroom", "nsjctzXxynse=CheckSalesTax", "xse=TotalSaleroom",
                "hjXxynse=TotalSalesTax", "jshj=TotalLeviedInTotal", "ysfwkcxmbqsjkcje=ActualAmount", "kchHsmsxse=AfterSaleroom", "kchXxynse=AfterSalesTax");
            dic.Add("VATSchedule1_201604", templates["VATSchedule1_201604"]);

            // 附列资料二：四部分同在一个 bqjxsemxbGrid，lc 为各行栏次（ColumnNumber 中“=”前的部分）
            ReadFiledRows(doc, "zzssyyybnsr02_bqjxsemxb", "bqjxsemxbGridlbVO", "lc", templates["VATSchedule2_MX1_201604"] as List<VATSchedule2_MX1Entity>, p => p.ColumnNumber.Split('=')[0], "fs=Copies", "je=Money", "se=TaxAmount");
            ReadFiledRows(doc, "zzssyyybnsr02_bqjxsemxb", "bqjxsemxbGridlbVO", "lc", templates["VATSchedule2_MX2_201604"] as List<VATSchedule2_MX2Entity>, p => p.ColumnNumber.Split('=')[0], "se=TaxAmount");
            ReadFiledRows(doc, "zzssyyybnsr02_bqjxsemxb", "bqjxsemxbGridlbVO", "lc", templates["VATSchedule2_MX3_201604"] as List<VATSchedule2_MX3Entity>, p => p.ColumnNumber.Split('=')[0], "fs=Copies", "je=Money", "se=TaxAmount");
            ReadFiledRows(doc, "zzssyyybnsr02_bqjxsemxb", "bqjxsemxbGridlbVO", "lc", templates["VATSchedule2_MX4_201604"] as List<VATSchedule2_MX4Entity>, p => p.ColumnNumber.Split('=')[0], "fs=Copies", "je=Money", "se=TaxAmount");
            foreach (string key in new[] { "VATSchedule2_MX1_201604", "VATSchedule2_MX2_201604", "VATSchedule2_MX3_201604", "VATSchedule2_MX4_201604" })
                dic.Add(key, templates[key]);

            if (ReadFiledRows(doc, "zzssyyybnsr03_ysfwkcxmmx", "ysfwkcxmmxGridlbVO", "ewbhxh", templates["VATSchedule3_201604"] as List<VATSchedule3Entity>, p => p.ID.ToString(),
                "qcye=InitialBalance", "qmye=EndingBalance", "msxse=DutyFreeSales", "bqykcje=ThisAmountShallBeDeducted", "bqsjkcje=TheActualAmountDeducted", "bqfse=CurrentPeriod"))
                dic.Add("VATSchedule3_201604", templates["VATSchedule3_201604"]);
            if (ReadFiledRows(doc, "zzssyyybnsr04_bqjxsemxb", "bqjxsemxbGridlbVO", "ewbhxh", templates["VATSchedule4_201604"] as List<VATSchedule4Entity>, p => p.ID.ToString(),
                "qcye=InitialBalance", "bqydjse=ThisAmountShallBeDeducted", "bqsjdjse=TheActualAmountDeducted", "bqfse=CurrentPeriod", "qmye=EndingBalance"))
                dic.Add("VATSchedule4_201604", templates["VATSchedule4_201604"]);
            if (ReadFiledRows(doc, "zzssyyybnsr05_bdcfqdkjsb", "bdcfqdkjsbGridlbVO", "ewbhxh", templates["VATFB5"] as List<VATFB5Entity>, p => p.ID.ToString(),
                "qcye=QCDDKBDCJXSE", "bqfse=BQBDCJXSEZJE", "bqydjse=BQKDKBDCJXSE", "bqsjdjse=BQYYBDDKJXSE", "bqsjdjse1=BQZCDDDKBDCJXSE", "qmye=QMDDKBDCJXSE"))
                dic.Add("VATFB5", templates["VATFB5"]);
            if (ReadFiledRows(doc, "zzssyyybnsr_bqdkjxsejgmxb", "bqdkjxsejgmxbGridlbVO", "ewbhxh", templates["VATBQDKJXSEJGMXB"] as List<VATBQDKJXSEJGMXBEntity>, p => p.LC == null ? null : p.LC.Split('=')[0], "je=JE", "se=SE"))
                dic.Add("VATBQDKJXSEJGMXB", templates["VATBQDKJXSEJGMXB"]);
            if (ReadFiledRows(doc, "zzssyyybnsr_tljsjjnssbb", "tljsjjnssbbGridlbVO", "ewbhxh", templates["VATTLJSJJNSSBB"] as List<VATTLJSJJNSSBBEntity>, p => p.ID.ToString(), "bys=DQSBS", "bnlj=BNSBLJ"))
                dic.Add("VATTLJSJJNSSBB", templates["VATTLJSJJNSSBB"]);

            // 营改增税负分析测算明细表：行由纳税人增删，每个报送的行为一行（模板行不用）
            XmlNodeList sffx = doc.GetElementsByTagName("zzssyyybnsr_ygzsffxcsmxb");
            if (sffx.Count > 0)
            {
                List<VATYGZSFFXCSMXBEntity> rows = templates["VATYGZSFFXCSMXB"] as List<VATYGZSFFXCSMXBEntity>;
                rows.Clear();
                foreach (XmlNode line in ((XmlElement)sffx[0]).GetElementsByTagName("ygzsffxcsmxbGridlbVO"))
                {
                    VATYGZSFFXCSMXBEntity row = new VATYGZSFFXCSMXBEntity() { ID = Convert.ToInt32(line["ewbhxh"].InnerText) };
                    SetFiledCells(row, line, "ysxmdmjmc=YSXMDM", "zzsslhzsl=ZZSSLHZSL", "yyssl=YYSSL", "zzsbhsxse=ZZS_BHSXSE", "zzsxxynse=ZZS_XXSE",
                        "zzsjshj=ZZS_JSHJ", "zzsbqsjkcje=ZZS_FWBDC", "zzskchhsxse=ZZS_KCH_HSXSE", "zzskchxxynse=ZZS_KCH_XXSE", "zzsynse=ZZS_ZZSYNSE",
                        "yysqcye=YYS_QCYE", "yysbqfse=YYS_BQFSE", "yysbqykcje=YYS_BQYKCJE", "yysbqsjkcje=YYS_BQSJKCJE", "yysqmye=YYS_BQYE",
                        "yysysyye=YYS_YSYYE", "yysynse=YYS_YYSYNSE");
                    rows.Add(row);
                }
                dic.Add("VATYGZSFFXCSMXB", rows);
            }
        }

        /// <summary>
        /// 附列资料一报送的行次：JointSubmitXML 把带字母的栏次换成其行次（13a→13、13b→20、13c→21、9a→9、9b→22、4b→4、4a→23）
        /// </summary>
        private static string FiledLineOfSchedule1(string project5)
        {
            switch (project5)
            {
                case "13a": return "13";
                case "13b": return "20";
                case "13c": return "21";
                case "9a": return "9";
                case "9b": return "22";
                case "4b": return "4";
                case "4a": return "23";
                default: return project5;
            }
        }

        /// <summary>
        /// 读报送的一张表：sheet 下每个 rowTag 行按其 keyTag 找到 key 相同的模板行，map（节点名=属性名）中的节点写入该行；
        /// 没有报送这张表时答 false
        /// </summary>
        private bool ReadFiledRows<T>(XmlDocument doc, string sheet, string rowTag, string keyTag, List<T> rows, Func<T, string> key, params string[] map)
        {
            XmlNodeList sheets = doc.GetElementsByTagName(sheet);
            if (sheets.Count == 0)
                return false;
            foreach (XmlNode line in ((XmlElement)sheets[0]).GetElementsByTagName(rowTag))
            {
                XmlNode lineKey = line[keyTag];
                T row = lineKey == null ? default(T) : rows.FirstOrDefault(p => key(p) == lineKey.InnerText);
                if (row != null)
                    SetFiledCells(row, line, map);
            }
            return true;
        }

        private void SetFiledCells(object row, XmlNode line, params string[] map)
        {
            foreach (string pair in map)
            {
                XmlNode item = line[pair.Split('=')[0]];
                if (item != null)
                    SetFiledCell(row, pair.Split('=')[1], item.InnerText);
            }
        }

        /// <summary>
        /// 模板中可填的格（空，或 isSetValue 认可的值）写入报送的值，“— —”、“*”格保持模板内容
        /// </summary>
        private void SetFiledCell(object row, string property, string value)
        {
            PropertyInfo p = row.GetType().GetProperty(property);
            string cell = p.GetValue(row, null) as string;
            if (cell == null || isSetValue(cell))
                p.SetValue(row, value, null);
        }
    }
}
