/*
 * Drives the statement summary parsers of ReportSummaryInformationsClass with small hand-built
 * grids and template rows. Most of these parsers are private, so the tests reach them through
 * reflection. Each test lays out SB_MBBEntity rows as a template would and feeds a submission
 * whose lines carry an ewbhxh or ewblxh number. It then checks which row and column each amount
 * lands in, and which cells stay null or keep their placeholder.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    /// <summary>
    /// The financial-statement summary parsers read a filed statement back into its template by the line
    /// numbers the matching submission gave each row.
    /// </summary>
    public class CommonsStatementSummaryTests
    {
        /// <summary>
        /// Looks up a private static parser by name and invokes it. A misspelled name gives a null
        /// MethodInfo and so a NullReferenceException, and an exception inside the parser arrives
        /// wrapped in a TargetInvocationException.
        /// </summary>
        private static void Parse(string parser, object xml, List<SB_MBBEntity> rows, string name)
        {
            typeof(ReportSummaryInformationsClass).GetMethod(parser, BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { xml, rows, name });
        }

        /// <summary>
        /// Returns the document itself, not its root, because some parsers here take the document
        /// and others its DocumentElement.
        /// </summary>
        private static XmlDocument Doc(string text)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(text);
            return doc;
        }

        [Fact]
        public void SecuritiesCashFlowLinesSkipTheFirstRowAndTheUnreportedIds()
        {
            List<SB_MBBEntity> rows = new List<SB_MBBEntity>();
            // The rows carry only IDs, so the parser must place lines by ID alone; list indices 0
            // to 4 match IDs 16 to 20.
            for (int id = 16; id <= 20; id++) rows.Add(new SB_MBBEntity { ID = id });
            // rows: 16 (not filed), 17 -> line 1, 18 (not filed, no number), 19 -> line 2, 20 -> line 3
            Parse("AnalysisXML_ZQGS", Doc("<taxML><xjllb><xjllbzqgsGrid>"
                + "<xjllbzqgsGridlb><ewbhxh>1</ewbhxh><bqje>5</bqje><sqje>6</sqje></xjllbzqgsGridlb>"
                + "<xjllbzqgsGridlb><ewbhxh>2</ewbhxh><bqje>7</bqje></xjllbzqgsGridlb>"
                + "</xjllbzqgsGrid></xjllb></taxML>"), rows, "现金流量表");

            Assert.Null(rows[0].L2);
            Assert.Equal("5", rows[1].L2);
            Assert.Equal("6", rows[1].L3);
            Assert.Null(rows[2].L2);
            Assert.Equal("7", rows[3].L2);
            Assert.Null(rows[3].L3);
        }

        [Fact]
        public void LiquidationDebtLinesGoToTheColumnTheirRecordNumbers()
        {
            List<SB_MBBEntity> rows = new List<SB_MBBEntity>();
            for (int i = 0; i < 23; i++) rows.Add(new SB_MBBEntity());
            Parse("AnalysisXML_QSQYSDS", Doc("<fzqcsymxb>"
                + "<r><ewblxh>1</ewblxh><dqjk>10</dqjk></r>"
                + "<r><ewblxh>2</ewblxh><dqjk>20</dqjk></r>"
                + "</fzqcsymxb>"), rows, "负债清偿损益明细表");

            // Both records land in row 0, record 1's dqjk in L3 and record 2's in L4, so here the
            // record number picks a column, not a row.
            Assert.Equal("10", rows[0].L3);
            Assert.Equal("20", rows[0].L4);
            Assert.Null(rows[0].L5);
        }

        [Fact]
        public void GuaranteeBalanceSheetLinesGoToTheHalfThatCarriesTheirNumber()
        {
            List<SB_MBBEntity> rows = new List<SB_MBBEntity>
            {
                new SB_MBBEntity { L2 = "1", L6 = "30" },
                new SB_MBBEntity { L2 = "2", L6 = "31", L8 = "──" },
            };
            Parse("AnalysisXML_DBGS", Doc("<taxML><zcfzbVO><dbqykjhsbfZcfzbGrid>"
                + "<dbqykjhsbfZcfzbGridlb><ewbhxh>31</ewbhxh><ncs>8</ncs><nms>9</nms></dbqykjhsbfZcfzbGridlb>"
                + "<dbqykjhsbfZcfzbGridlb><ewbhxh>1</ewbhxh><ncs>3</ncs><nms>4</nms></dbqykjhsbfZcfzbGridlb>"
                + "</dbqykjhsbfZcfzbGrid></zcfzbVO></taxML>"), rows, "资产负债表");

            Assert.Equal("3", rows[0].L3);
            Assert.Equal("4", rows[0].L4);
            Assert.Null(rows[0].L7);
            Assert.Equal("8", rows[1].L7);
            Assert.Equal("──", rows[1].L8);   // a dash marks a cell that takes no amount
        }

        [Fact]
        public void SurveyDesignBalanceSheetNumbersTheRightColumnAfterTheLeftAndNamesTheCapitalLines()
        {
            List<SB_MBBEntity> rows = new List<SB_MBBEntity>
            {
                new SB_MBBEntity { L2 = "1", L6 = "3" },
                new SB_MBBEntity { L2 = "2" },
                new SB_MBBEntity { L2 = "4．个人资本", L5 = "3．法人资本" },
            };
            XmlDocument doc = Doc("<KcsjqykjzdZcfzbGrid>"
                + "<KcsjqykjzdZcfzbGridlb><ewbhxh>4</ewbhxh><ncs>40</ncs><qms>41</qms></KcsjqykjzdZcfzbGridlb>"
                + "<KcsjqykjzdZcfzbGridlb><ewbhxh>5</ewbhxh><qms>50</qms></KcsjqykjzdZcfzbGridlb>"
                + "<KcsjqykjzdZcfzbGridlb><ewbhxh>6</ewbhxh><qms>60</qms></KcsjqykjzdZcfzbGridlb>"
                + "</KcsjqykjzdZcfzbGrid>");
            // This parser is given the root element, not the document.
            Parse("PraseInKCSJQYKJZDCWBBBSYXXCJ", doc.DocumentElement, rows, "资产负债表");

            // left column: lines 1-3 (the capital row's L2 is not empty); right column: line 4;
            // then 3．法人资本 (line 5) before 4．个人资本 (line 6)
            Assert.Equal("40", rows[0].L7);
            Assert.Equal("41", rows[0].L8);
            Assert.Equal("50", rows[2].L7);
            Assert.Equal("60", rows[2].L4);
        }

        [Fact]
        public void FinancialHoldingGroupBasicFactsNumberTheRightHalfOfEveryRowAfterTheLeftLines()
        {
            List<SB_MBBEntity> rows = new List<SB_MBBEntity>
            {
                new SB_MBBEntity { L2 = "1", L5 = "3" },
                new SB_MBBEntity { L2 = "2" },
                new SB_MBBEntity { L5 = "4" },
            };
            // the builder numbers the rows with L2 (sl from L3), then the right half of every row (sl from L6)
            XmlDocument doc = Doc("<jrkgjtjbqkbxxGrid>"
                + "<jrkgjtjbqkbxxGridlb><ewbhxh>1</ewbhxh><sl>10</sl></jrkgjtjbqkbxxGridlb>"
                + "<jrkgjtjbqkbxxGridlb><ewbhxh>2</ewbhxh><sl>20</sl></jrkgjtjbqkbxxGridlb>"
                + "<jrkgjtjbqkbxxGridlb><ewbhxh>3</ewbhxh><sl>30</sl></jrkgjtjbqkbxxGridlb>"
                + "<jrkgjtjbqkbxxGridlb><ewbhxh>4</ewbhxh><sl></sl></jrkgjtjbqkbxxGridlb>"
                + "<jrkgjtjbqkbxxGridlb><ewbhxh>5</ewbhxh><sl>50</sl></jrkgjtjbqkbxxGridlb>"
                + "</jrkgjtjbqkbxxGrid>");
            Parse("PraseInJRKGJTGSLJRQYCWBBBSYXXCJ", doc.DocumentElement, rows, "基本情况表");

            Assert.Equal("10", rows[0].L3);
            Assert.Equal("20", rows[1].L3);
            Assert.Equal("30", rows[0].L6);
            Assert.Equal("50", rows[2].L6);
        }

        [Fact]
        public void AnnualReturnFormChoiceTicksTheTablesTheBasicInformationListsAsFilled()
        {
            // the list as the filing's Gettbbd joins it
            XmlDocument doc = Doc("<ndsdsA2017sbmx><sbbQysds2014NdATbbd/>"
                + "<A000000><qyjcxxbForm><tbbdqk>A000000|A100000|A105000</tbbdqk></qyjcxxbForm></A000000></ndsdsA2017sbmx>");
            List<SB_MBBEntity> rows = new List<SB_MBBEntity>
            {
                new SB_MBBEntity { L1 = "A105000" },
                new SB_MBBEntity { L1 = "A105010" },
            };
            // The element passed in is the empty sbbQysds2014NdATbbd, so the parser has to reach
            // the tbbdqk list in the sibling A000000 element to tick anything.
            ReportSummaryInformationsClass.AnalysisXML_SDSND(doc.DocumentElement.FirstChild, rows, "企业所得税年度纳税申报表填报表单", null, null, null, false);

            // the 2017 form carries a "not filed" column beside the "filed" one
            Assert.Equal("☑", rows[0].L3);
            Assert.Equal("☐", rows[0].L4);
            // A105010 is missing from the list, so its ticks are the reverse of A105000's.
            Assert.Equal("☐", rows[1].L3);
            Assert.Equal("☑", rows[1].L4);
        }

        [Fact]
        public void BasicInformationTicksBothChoicesOfAValueTheFilingJoinedWithAComma()
        {
            // the basic information's row 10 (jcdlscxmlx) as the A000000 reader chooses it; the filing sends "0：1" as "0,1"
            SB_MBBEntity row = new SB_MBBEntity();
            // Choose gets the row, the filed value, true, and pairs of a value followed by a
            // column. Both 0 and 1 occur in "0,1", so L7 and L9 are both set.
            typeof(ReportSummaryInformationsClass).GetMethod("Choose", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { row, "0,1", true, new[] { "0", "L7", "1", "L9" } });

            Assert.Equal("True", row.L7);
            Assert.Equal("True", row.L9);
        }

        [Fact]
        public void AnnualReturnTablesTakeEachSubmittedLineIntoTheRowItNumbers()
        {
            XmlDocument doc = Doc("<A105000><mxGrid>"
                + "<mxGridlb><ewbhxh>2</ewbhxh><hdm>x</hdm><L3>5.00</L3><L4>6.00</L4></mxGridlb>"
                + "<mxGridlb><ewbhxh>9</ewbhxh><L3>7.00</L3></mxGridlb>"
                + "</mxGrid></A105000>");
            List<SB_MBBEntity> rows = new List<SB_MBBEntity> { new SB_MBBEntity(), new SB_MBBEntity { L1 = "一、收入类调整项目" } };
            ReportSummaryInformationsClass.AnalysisXML_SDSND(doc.DocumentElement, rows, "A105000", null, null, null, false);

            Assert.Null(rows[0].L3);
            Assert.Equal("一、收入类调整项目", rows[1].L1);
            Assert.Equal("5.00", rows[1].L3);
            Assert.Equal("6.00", rows[1].L4);
        }
    }
}
