using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Mibeto.KJPT.Client.ZZS.ReportShowWindows;
using Mibeto.KJPT.ClientEntity;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class VatFiledReturnTests
    {
        [Fact]
        public void FiledReturnIsReadBackByTheNamesTheFilingSends()
        {
            List<VATScheduleMasterEntity> zb = Enumerable.Range(0, 38).Select(i => new VATScheduleMasterEntity { OrdinaryMTD = "", OrdinaryYTD = i == 0 ? "— —" : "" }).ToList();
            List<VATSchedule1Entity> fb1 = new[] { "1", "4a", "13b" }.Select(l => new VATSchedule1Entity { Project5 = l, VATSaleroom = "", TotalSaleroom = "" }).ToList();
            var templates = new Dictionary<string, object>
            {
                { "VATScheduleMaster_201604", zb },
                { "VATSchedule1_201604", fb1 },
                { "VATSchedule2_MX1_201604", new List<VATSchedule2_MX1Entity> { new VATSchedule2_MX1Entity { ColumnNumber = "1=2+3" }, new VATSchedule2_MX1Entity { ColumnNumber = "8a" } } },
                { "VATSchedule2_MX2_201604", new List<VATSchedule2_MX2Entity> { new VATSchedule2_MX2Entity { ColumnNumber = "13" } } },
                { "VATSchedule2_MX3_201604", new List<VATSchedule2_MX3Entity>() },
                { "VATSchedule2_MX4_201604", new List<VATSchedule2_MX4Entity>() },
                { "VATSchedule3_201604", new List<VATSchedule3Entity>() },
                { "VATSchedule4_201604", new List<VATSchedule4Entity>() },
                { "VATFB5", new List<VATFB5Entity> { new VATFB5Entity { ID = 1 } } },
                { "VATBQDKJXSEJGMXB", new List<VATBQDKJXSEJGMXBEntity> { new VATBQDKJXSEJGMXBEntity(), new VATBQDKJXSEJGMXBEntity { LC = "1=2+3" } } },
                { "VATTLJSJJNSSBB", new List<VATTLJSJJNSSBBEntity> { new VATTLJSJJNSSBBEntity { ID = 1 } } },
                { "VATYGZSFFXCSMXB", new List<VATYGZSFFXCSMXBEntity> { new VATYGZSFFXCSMXBEntity() } },
            };
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<taxML><business><returnCode>100</returnCode><returnData>"
                + "<zzssyyybnsr_zb><sbbhead><nsrsbh>9</nsrsbh></sbbhead><zbGrid>"
                + "<zbGridlbVO><ewblxh>1</ewblxh><lmc>一般项目本月数</lmc><asysljsxse>100</asysljsxse><bqybtse>17</bqybtse></zbGridlbVO>"
                + "<zbGridlbVO><ewblxh>2</ewblxh><asysljsxse>900</asysljsxse></zbGridlbVO></zbGrid></zzssyyybnsr_zb>"
                + "<zzssyyybnsr01_bqxsqkmxb><bqxsqkmxbGrid><bqxsqkmxbGridlbVO><ewbhxh>23</ewbhxh><xse>50</xse></bqxsqkmxbGridlbVO>"
                + "<bqxsqkmxbGridlbVO><ewbhxh>20</ewbhxh><kjskzzszyfpXse>7</kjskzzszyfpXse></bqxsqkmxbGridlbVO></bqxsqkmxbGrid></zzssyyybnsr01_bqxsqkmxb>"
                + "<zzssyyybnsr02_bqjxsemxb><bqjxsemxbGrid><bqjxsemxbGridlbVO><ewbhxh>37</ewbhxh><lc>8a</lc><fs>2</fs><je>10</je></bqjxsemxbGridlbVO>"
                + "<bqjxsemxbGridlbVO><ewbhxh>13</ewbhxh><lc>13</lc><se>4</se></bqjxsemxbGridlbVO></bqjxsemxbGrid></zzssyyybnsr02_bqjxsemxb>"
                + "<zzssyyybnsr05_bdcfqdkjsb><bdcfqdkjsbGrid><bdcfqdkjsbGridlbVO><ewbhxh>1</ewbhxh><qcye>5</qcye><bqsjdjse1>6</bqsjdjse1></bdcfqdkjsbGridlbVO></bdcfqdkjsbGrid></zzssyyybnsr05_bdcfqdkjsb>"
                + "<zzssyyybnsr_bqdkjxsejgmxb><bqdkjxsejgmxbGrid><bqdkjxsejgmxbGridlbVO><ewbhxh>1</ewbhxh><je>3</je></bqdkjxsejgmxbGridlbVO></bqdkjxsejgmxbGrid></zzssyyybnsr_bqdkjxsejgmxb>"
                + "<zzssyyybnsr_ygzsffxcsmxb><ygzsffxcsmxbGrid><ygzsffxcsmxbGridlbVO><ewbhxh>1</ewbhxh><ysxmdmjmc>A</ysxmdmjmc></ygzsffxcsmxbGridlbVO>"
                + "<ygzsffxcsmxbGridlbVO><ewbhxh>2</ewbhxh><ysxmdmjmc>B</ysxmdmjmc><yysynse>8</yysynse></ygzsffxcsmxbGridlbVO></ygzsffxcsmxbGrid></zzssyyybnsr_ygzsffxcsmxb>"
                + "</returnData></business></taxML>");
            var dic = new Dictionary<string, object>();

            new VATReportShow().ReadFiledReturn(doc, templates, dic);

            // 主表：ewblxh 选列，节点顺序定行；模板的“— —”格不写
            Assert.Equal("100", zb[0].OrdinaryMTD);
            Assert.Equal("17", zb[33].OrdinaryMTD);
            Assert.Equal("— —", zb[0].OrdinaryYTD);
            // 附列资料一：报送的行次 23、20 回到 4a、13b 行
            Assert.Equal("50", fb1[1].TotalSaleroom);
            Assert.Equal("7", fb1[2].VATSaleroom);
            Assert.Equal("", fb1[0].VATSaleroom);
            // 附列资料二：按 lc 找到各部分的行
            Assert.Equal("2", ((List<VATSchedule2_MX1Entity>)dic["VATSchedule2_MX1_201604"])[1].Copies);
            Assert.Equal("4", ((List<VATSchedule2_MX2Entity>)dic["VATSchedule2_MX2_201604"])[0].TaxAmount);
            // 营改增各表：报送了的放入，没报送的不放
            Assert.Equal("6", ((List<VATFB5Entity>)dic["VATFB5"])[0].BQZCDDDKBDCJXSE);
            Assert.Equal("3", ((List<VATBQDKJXSEJGMXBEntity>)dic["VATBQDKJXSEJGMXB"])[1].JE);
            List<VATYGZSFFXCSMXBEntity> sffx = (List<VATYGZSFFXCSMXBEntity>)dic["VATYGZSFFXCSMXB"];
            Assert.Equal(new[] { "A", "B" }, sffx.Select(r => r.YSXMDM));
            Assert.Equal("8", sffx[1].YYS_YYSYNSE);
            Assert.False(dic.ContainsKey("VATTLJSJJNSSBB"));
            Assert.False(dic.ContainsKey("VATSchedule3_201604"));
        }
    }
}
