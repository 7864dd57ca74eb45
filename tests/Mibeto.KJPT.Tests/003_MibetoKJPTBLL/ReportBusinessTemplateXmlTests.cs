/*
 * Calls ReportBusinessBLL's private static GenerateXML through reflection with the name "S1" and a
 * small TableControlEntity, then parses the XML it returns. The test expects an empty Formula
 * CDATA element, header and footer rows under S1XML/HeaderAndFooterStyle, and the template rows
 * under S1XML/S1.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Entity;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    /// <summary>
    /// ScreenReportBusiness: the template XML the server hands to the client's ReportHelper.GetTemplate.
    /// </summary>
    public class ReportBusinessTemplateXmlTests
    {
        [Fact]
        public void TemplateXmlLeavesTheFormulaEmptyForItsCallersAndCarriesTheColumnsTheHeaderSpans()
        {
            TableControlEntity table = new TableControlEntity
            {
                ListSB_BBMB = new List<SB_BBMBEntity> { new SB_BBMBEntity { ZJ = "m" } },
                ListSB_TBODY_STYLE = new List<SB_TBODY_STYLEEntity> { new SB_TBODY_STYLEEntity { ZJ = "t", F_BBMB_ZJ = "m" } },
                ListSB_MERGECELLS = new List<SB_MERGECELLSEntity>(),
                ListSB_READNOLYCELL = new List<SB_READNOLYCELLEntity>(),
                ListSB_HEADANDFOOT_STYLE = new List<SB_HEADANDFOOT_STYLEEntity>
                {
                    new SB_HEADANDFOOT_STYLEEntity { StartPoint = "L1", EndPoint = "L2", SustainingControl = "ComboBox", ModelName = "HY" },
                },
                ListSB_MBB = new List<SB_MBBEntity>
                {
                    new SB_MBBEntity { ID = 2, L1 = "b", L2 = "2", L3 = "x" },
                    new SB_MBBEntity { ID = 1, L1 = "a", L2 = "1", L3 = "x" },
                },
            };
            // GenerateXML is non-public, so it is found by name; if it is renamed or made an
            // instance method, GetMethod returns null and the Invoke call fails with a
            // NullReferenceException.
            string xml = (string)typeof(ReportBusinessBLL).GetMethod("GenerateXML", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { "S1", table });

            // the callers replace exactly this element with the form's formulas
            Assert.Contains("<Formula><![CDATA[]]></Formula>", xml);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            // The header style was given ModelName "HY", and the XML carries "HYList".
            Assert.Equal("HYList", doc.SelectSingleNode("S1XML/HeaderAndFooterStyle/Row/ModelName").InnerText);
            XmlNodeList rows = doc.SelectNodes("S1XML/S1/Row");
            // The rows were supplied with ID 2 first, yet rows[0] holds L1 "a" of ID 1 and rows[1]
            // holds L2 "2" of ID 2, so the output is ordered by ID.
            Assert.Equal("a", rows[0].SelectSingleNode("L1").InnerText);
            Assert.Equal("2", rows[1].SelectSingleNode("L2").InnerText);
            // Both rows have L3 "x", but L3 is absent from the output: only L1 to L2, the range
            // that the header style's StartPoint and EndPoint span, are written.
            Assert.Null(rows[0].SelectSingleNode("L3"));
        }
    }
}
