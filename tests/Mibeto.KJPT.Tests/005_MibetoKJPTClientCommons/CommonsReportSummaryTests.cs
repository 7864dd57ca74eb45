/*
 * Checks, under the invariant culture, how ReportSummaryInformationsClass fills summary rows from
 * XML and formats amounts. AnalysisXML_ZZSXGM copies XML amounts into SB_MBBEntity rows,
 * getvalueTwo formats money, and Getiszhxs turns a fraction into a percentage. Each test sets the
 * thread culture to invariant and restores it in finally, because the expected strings use a comma
 * for grouping and a point for decimals.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class CommonsReportSummaryTests
    {
        /// <summary>
        /// Parses the text and returns its root element, which is the node the parser expects;
        /// malformed text throws from LoadXml.
        /// </summary>
        private static XmlNode Xml(string text)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(text);
            return doc.DocumentElement;
        }

        [Fact]
        public void SmallTaxpayerSummaryFillsEachZbmxRowAndKeepsPlaceholderCells()
        {
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            // Under a culture with comma decimals, 1234.5 would not come back as 1,234.50, so
            // every assertion below depends on this switch.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                List<SB_MBBEntity> rows = new List<SB_MBBEntity>
                {
                    new SB_MBBEntity(),
                    new SB_MBBEntity { L4 = "——", L6 = "*" },
                };
                // The first zbmx has an lc element and an empty bqysfw, and the second fills all
                // four amounts. Together they show placeholders being skipped next to cells that
                // are filled.
                XmlNode xml = Xml("<zb><zbmx><lc>1</lc><bqyshw>1234.5</bqyshw><bqysfw></bqysfw><bnyshw>2</bnyshw></zbmx>"
                    + "<zbmx><bqyshw>9</bqyshw><bqysfw>10</bqysfw><bnyshw>11</bnyshw><bnysfw>12</bnysfw></zbmx></zb>");

                ReportSummaryInformationsClass.AnalysisXML_ZZSXGM(xml, rows, "主表1");

                // the n-th zbmx writes row n-1; amounts come back with two decimals and grouping
                Assert.Equal("1,234.50", rows[0].L4);
                Assert.Null(rows[0].L5);   // an empty element leaves the cell alone
                Assert.Equal("2.00", rows[0].L6);
                // "——" and "*" mark cells that must not be filled
                Assert.Equal("——", rows[1].L4);
                Assert.Equal("10.00", rows[1].L5);
                Assert.Equal("*", rows[1].L6);
                Assert.Equal("12.00", rows[1].L7);

                List<SB_MBBEntity> main = new List<SB_MBBEntity> { new SB_MBBEntity() };
                // Under the name 主表 the single bdcxse value goes into L2 as it stands, without the
                // two decimals the zbmx amounts gain.
                ReportSummaryInformationsClass.AnalysisXML_ZZSXGM(Xml("<zb><bdcxse>88</bdcxse></zb>"), main, "主表");
                Assert.Equal("88", main[0].L2);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        [Fact]
        public void MoneyAndRateFormatting()
        {
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Assert.Equal("1,234.50", ReportSummaryInformationsClass.getvalueTwo("1234.5"));
                Assert.Equal("", ReportSummaryInformationsClass.getvalueTwo(null));

                // a fraction becomes a percentage; only num 8 widens the decimals of a value
                Assert.Equal("25.00", ReportSummaryInformationsClass.Getiszhxs("0.25", 2));
                // Worked: 0.25 × 100 = 25, shown with two places as 25.00; 0.0125 × 100 = 1.25,
                // shown with eight places.
                Assert.Equal("1.25000000", ReportSummaryInformationsClass.Getiszhxs("0.0125", 8));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }
    }
}
