/*
 * Checks the order in which sbAppendOneLines writes one row's XML nodes.
 */
using System.Collections.Generic;
using System.Text;
using Mibeto.KJPT.Client.Commons;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class SbAppendTests
    {
        [Fact]
        public void ARowIsWrittenInTheOrderOfItsNodes()
        {
            StringBuilder sb = new StringBuilder();
            List<sbAppendXMLNodeEntity> row = new List<sbAppendXMLNodeEntity>
            {
                sbAppend.GetsbAppendXMLNode("lb", 3, sbAppendXMLNodeProperty.FrontNode, false),
                sbAppend.GetsbAppendXMLNode("xmmc", "现金", 2, sbAppendXMLNodeProperty.Normal),
                sbAppend.GetsbAppendXMLNode("ewbhxh", "1", 1),
                sbAppend.GetsbAppendXMLNode("lb", 0, sbAppendXMLNodeProperty.No, true),
            };

            // The lb pair wraps the values, and ewbhxh, numbered 1, is written before xmmc,
            // numbered 2, though it is listed after it. A newline ends the row.
            sbAppend.sbAppendOneLines(sb, row);

            Assert.Equal("<lb><ewbhxh>1</ewbhxh><xmmc>现金</xmmc></lb>" + System.Environment.NewLine, sb.ToString());
        }
    }
}
