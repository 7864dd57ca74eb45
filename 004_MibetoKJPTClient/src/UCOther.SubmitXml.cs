/*
 * Builds, as one string, the XML request for a tax return from the selected enterprise in
 * App.SelectedQYXX, the dates TBRQ, SSKSRQ and SSJSRQ, and the grids rdgQTZB, rdgQTFB1, rdgQTFB3,
 * rdgQTFB2, rdgQTFB4 and rdgOtherJMSBMX. The result has a fixed head and then a body. In four
 * sections of the body, per-product blocks appear only for the product codes that dZSPMXX
 * contains, always in the same order of nineteen codes. Grid cells are copied as text, and an
 * empty cell or the dash placeholder is replaced by a default. The attachment grids are read
 * through reflection, with the column chosen by the product. A ReportCommon helper then gets the
 * same builder to add its part before a fixed trailer closes the document.
 */
namespace Mibeto.KJPT.Client
{
    using Mibeto.KJPT.Client.Common;
    using Mibeto.KJPT.Client.Controls;
    using Mibeto.KJPT.Client.Dialog;
    using Mibeto.KJPT.Client.ReportEntity;
    using Mibeto.KJPT.Client.Utility;
    using Mibeto.KJPT.ClientBLL;
    using Mibeto.KJPT.ClientEntity;
    using Mibeto.KJPT.ClientUtility;
    using Mibeto.KJPT.ClientUtility.WCFMTOM;
    using Mibeto.KJPT.Exceptions;
    using ICSharpCode.SharpZipLib.Zip;
    using Microsoft.Reporting.WinForms;
    using PTA;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Timers;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;

    public partial class UCOther : UserControl, IComponentConnector, IStyleConnector
    {
        /// <summary>
        /// Returns the whole request text, or throws if any step fails. It reads the grids by fixed
        /// row positions: rdgQTZB rows 0 to 18 and 20 to 26, rdgQTFB1 rows 0 to 9, and rdgQTFB2 and
        /// rdgQTFB4 rows 0 to 5. Those grids and dZSPMXX must be filled before the call. A grid
        /// with too few rows raises an index exception, which reaches the caller.
        /// </summary>
        private string JointSubmitXML()
        {
            // Holds the finished text. It is assigned only after the last element has been
            // appended and commas have been stripped, so the method never returns a partial
            // document.
            string str4;
            try
            {
                // Every element is appended as a complete line ending in Environment.NewLine,
                // which is CR LF on Windows. As a result, the returned text has one element or tag
                // per line, in exactly the order of the Append calls below.
                StringBuilder builder = new StringBuilder();
                // The declaration names UTF-8, but the method only builds a .NET string. For the
                // declaration to match the bytes, the string must be encoded as UTF-8 wherever it
                // is written out.
                builder.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                // The root element carries the request type name twice, once as xsi:type and once
                // as name, along with a fixed version attribute. Every later element is nested
                // inside it until the closing tag near the end.
                builder.Append("<taxML xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:type=\"slSbbtjXfs2008Request\" cnName=\"\" name=\"slSbbtjXfs2008Request\" version=\"SW5001-2006\">" + Environment.NewLine);
                builder.Append("<sbbXfs2008>" + Environment.NewLine);
                builder.Append("<head>" + Environment.NewLine);
                builder.Append("<publicHead>" + Environment.NewLine);
                // SecurityElement.Escape replaces the characters <, >, &, double quote and
                // apostrophe with XML entities. An enterprise name such as A&B therefore becomes
                // A&amp;B and cannot break the markup. The three enterprise fields are the only
                // header values escaped this way.
                builder.Append("<nsrsbh>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYSH) + "</nsrsbh>" + Environment.NewLine);
                // djxh is taken from the enterprise field QYBZZD_1 as it stands, escaped the same
                // way as the tax number and name. A null field passes straight into Escape.
                builder.Append("<djxh>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYBZZD_1) + "</djxh>" + Environment.NewLine);
                builder.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // The fill-in date uses the compact eight-digit pattern yyyyMMdd. The same TBRQ
                // value is written again later as sbrq in the trailer.
                builder.Append("<tbrq>" + this.TBRQ.ToString("yyyyMMdd") + "</tbrq>" + Environment.NewLine);
                builder.Append("<sssq>" + Environment.NewLine);
                // The period start and end use the dashed pattern yyyy-MM-dd, unlike the compact
                // pattern of tbrq above. Changing either pattern changes the text the receiver
                // gets.
                builder.Append("<rqQ>" + this.SSKSRQ.ToString("yyyy-MM-dd") + "</rqQ>" + Environment.NewLine);
                builder.Append("<rqZ>" + this.SSJSRQ.ToString("yyyy-MM-dd") + "</rqZ>" + Environment.NewLine);
                builder.Append("</sssq>" + Environment.NewLine);
                builder.Append("</publicHead>" + Environment.NewLine);
                // The private head is always written as a fixed set of empty self-closing
                // elements; no field of the control or enterprise is read for it.
                builder.Append("<privateHead>" + Environment.NewLine);
                builder.Append("<jbrqz/>" + Environment.NewLine);
                builder.Append("<cwfzrqz/>" + Environment.NewLine);
                builder.Append("<lxdh/>" + Environment.NewLine);
                builder.Append("<dlsbrMc/>" + Environment.NewLine);
                builder.Append("<dlsbrDz/>" + Environment.NewLine);
                builder.Append("<sqrqz/>" + Environment.NewLine);
                builder.Append("<slSwjgDm/>" + Environment.NewLine);
                builder.Append("<slSwjgMc/>" + Environment.NewLine);
                builder.Append("<slSwjgSlrDm/>" + Environment.NewLine);
                builder.Append("<slSwjgSlrMc/>" + Environment.NewLine);
                builder.Append("<slrq/>" + Environment.NewLine);
                builder.Append("</privateHead>" + Environment.NewLine);
                builder.Append("</head>" + Environment.NewLine);
                // The body nests the main table (Zb), then attachment sections Fb1, Fb2
                // (optional), Fb3 and Fb4, then whatever ReportCommon appends, before it closes.
                builder.Append("<body>" + Environment.NewLine);
                builder.Append("<sbbXfs2008QtxfsBody>" + Environment.NewLine);
                builder.Append("<sbbXfs2008QtxfsZb>" + Environment.NewLine);
                // ysxfpxx holds one zspmXx block per product present in dZSPMXX, filled from the
                // rdgQTZB row whose index equals the case number.
                builder.Append("<ysxfpxx>" + Environment.NewLine);
                double num = 0.0;
                // i runs from 0 to 18. Each case below is one product code, in a fixed order.
                // Inside a switch nested in a for loop, continue jumps to the next loop iteration.
                // An absent product therefore skips the shared row-reading code after the switch
                // and produces no output at all. For example, if dZSPMXX holds only "0502", a
                // single zspmXx is written, for i = 1 from row 1.
                for (int i = 0; i < 19; i++)
                {
                    switch (i)
                    {
                        // Each case opens zspmXx and writes the code, the literal product name and
                        // dedw. The shared code after the switch appends the five figures and the
                        // closing tag, so every case that breaks must open the element for the
                        // output to stay balanced.
                        case 0:
                            if (!this.dZSPMXX.ContainsKey("101020300"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020300</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>化妆品</ysxfpMc>" + Environment.NewLine);
                            // dedw is the same literal for all nineteen products in this section;
                            // it does not come from the grid.
                            builder.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            break;

                        case 1:
                            if (!this.dZSPMXX.ContainsKey("0502"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>0502</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>金银首饰</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            break;

                        case 2:
                            if (!this.dZSPMXX.ContainsKey("101020499"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020499</zspmDm>" + Environment.NewLine);
                            // Two products share a name stem and differ only in the bracketed
                            // percentage. This entry (101020499) and the later one for code 0503
                            // are kept apart by their codes and by their rows.
                            builder.Append("<ysxfpMc>贵重首饰（10％）</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            break;

                        case 3:
                            if (!this.dZSPMXX.ContainsKey("101020500"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020500</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>鞭炮、焰火</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            break;

                        case 4:
                            if (!this.dZSPMXX.ContainsKey("101020799"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020799</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>汽车轮胎</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            break;

                        case 5:
                            if (!this.dZSPMXX.ContainsKey("101020801"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020801</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>摩托车250毫升（含）以下</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            break;

                        case 6:
                            if (!this.dZSPMXX.ContainsKey("101020802"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020802</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>摩托车250毫升以上</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            break;

                        case 7:
                            if (!this.dZSPMXX.ContainsKey("101021100"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101021100</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>高尔夫球及球具</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            break;

                        case 8:
                            if (!this.dZSPMXX.ContainsKey("101021200"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101021200</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>高档手表</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            break;

                        case 9:
                            if (!this.dZSPMXX.ContainsKey("101021300"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101021300</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>游艇</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            break;

                        case 10:
                            if (!this.dZSPMXX.ContainsKey("101021400"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101021400</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>木制一次性筷子</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            break;

                        case 11:
                            if (!this.dZSPMXX.ContainsKey("101021500"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101021500</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>实木地板</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            break;

                        case 12:
                            if (!this.dZSPMXX.ContainsKey("101020702"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020702</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>斜交胎</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            break;

                        case 13:
                            if (!this.dZSPMXX.ContainsKey("101020703"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020703</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>内胎</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            break;

                        case 14:
                            if (!this.dZSPMXX.ContainsKey("0505"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>0505</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>镶嵌首饰及珠宝玉石</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            break;

                        case 15:
                            if (!this.dZSPMXX.ContainsKey("101020401"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020401</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>金银和铂金首饰</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            break;

                        // Cases 16 to 18 are written in hexadecimal (0x10 to 0x12), but they
                        // continue the same decimal sequence as the cases above.
                        case 0x10:
                            if (!this.dZSPMXX.ContainsKey("0503"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>0503</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>贵重首饰（5％）</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            break;

                        case 0x11:
                            if (!this.dZSPMXX.ContainsKey("0302"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>0302</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>高档护肤护发品</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            break;

                        case 0x12:
                            if (!this.dZSPMXX.ContainsKey("101020701"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020701</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>子午线轮胎</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            break;

                        // The loop bound keeps i inside 0 to 18, so this branch is not reached by
                        // the loop as written. It would only skip values outside the listed cases.
                        default:
                            continue;
                    }
                    // The row is picked by i, so rows 0 to 18 of rdgQTZB must be in the same
                    // product order as the cases. A null or empty DZSL, or the dash placeholder,
                    // is sent as 0; anything else is copied unescaped.
                    if (!string.IsNullOrEmpty(this.rdgQTZB.DataSource[i].DZSL) && !this.rdgQTZB.DataSource[i].DZSL.Equals("— —"))
                    {
                        // The cell text goes into the element exactly as typed, so any comma
                        // grouping survives here and is only removed by the final Replace.
                        builder.Append("<desl>" + this.rdgQTZB.DataSource[i].DZSL + "</desl>" + Environment.NewLine);
                    }
                    else
                    {
                        builder.Append("<desl>0</desl>" + Environment.NewLine);
                    }
                    // BLSLS follows the same rule: a usable value is copied as text, and empty or
                    // placeholder is sent as 0.
                    if (!string.IsNullOrEmpty(this.rdgQTZB.DataSource[i].BLSLS) && !this.rdgQTZB.DataSource[i].BLSLS.Equals("— —"))
                    {
                        builder.Append("<blsl>" + this.rdgQTZB.DataSource[i].BLSLS + "</blsl>" + Environment.NewLine);
                    }
                    else
                    {
                        builder.Append("<blsl>0</blsl>" + Environment.NewLine);
                    }
                    // XSSL is the third figure of the block and follows the same default-to-0
                    // rule.
                    if (!string.IsNullOrEmpty(this.rdgQTZB.DataSource[i].XSSL) && !this.rdgQTZB.DataSource[i].XSSL.Equals("— —"))
                    {
                        builder.Append("<xssl>" + this.rdgQTZB.DataSource[i].XSSL + "</xssl>" + Environment.NewLine);
                    }
                    else
                    {
                        builder.Append("<xssl>0</xssl>" + Environment.NewLine);
                    }
                    // XSE, the fourth figure, follows the same default-to-0 rule.
                    if (!string.IsNullOrEmpty(this.rdgQTZB.DataSource[i].XSE) && !this.rdgQTZB.DataSource[i].XSE.Equals("— —"))
                    {
                        builder.Append("<xse>" + this.rdgQTZB.DataSource[i].XSE + "</xse>" + Environment.NewLine);
                    }
                    else
                    {
                        builder.Append("<xse>0</xse>" + Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(this.rdgQTZB.DataSource[i].YNSE) && !this.rdgQTZB.DataSource[i].YNSE.Equals("— —"))
                    {
                        builder.Append("<ynse>" + this.rdgQTZB.DataSource[i].YNSE + "</ynse>" + Environment.NewLine);
                        num += Convert.ToDouble(this.rdgQTZB.DataSource[i].YNSE);
                    }
                    else
                    {
                        builder.Append("<ynse>0</ynse>" + Environment.NewLine);
                    }
                    // Closes the zspmXx opened inside the case. It is reached only by cases that
                    // broke out of the switch, never by ones that continued.
                    builder.Append("</zspmXx>" + Environment.NewLine);
                }
                builder.Append("</ysxfpxx>" + Environment.NewLine);
                // skjsxx takes seven figures from the DZSL column of fixed rows 20 to 26 of
                // rdgQTZB. Each row is mapped to one named element, regardless of which products
                // are present.
                builder.Append("<skjsxx>" + Environment.NewLine);
                // Rows 20 to 26 are addressed directly, so rdgQTZB must hold at least 27 rows. An
                // empty or placeholder cell becomes 0, as in the product blocks.
                if (!string.IsNullOrEmpty(this.rdgQTZB.DataSource[20].DZSL) && !this.rdgQTZB.DataSource[20].DZSL.Equals("— —"))
                {
                    builder.Append("<bqJmse>" + this.rdgQTZB.DataSource[20].DZSL + "</bqJmse>" + Environment.NewLine);
                }
                else
                {
                    builder.Append("<bqJmse>0</bqJmse>" + Environment.NewLine);
                }
                // Row 21 goes to bqZykcse, using the same DZSL column and the same default rule.
                if (!string.IsNullOrEmpty(this.rdgQTZB.DataSource[21].DZSL) && !this.rdgQTZB.DataSource[21].DZSL.Equals("— —"))
                {
                    builder.Append("<bqZykcse>" + this.rdgQTZB.DataSource[21].DZSL + "</bqZykcse>" + Environment.NewLine);
                }
                else
                {
                    builder.Append("<bqZykcse>0</bqZykcse>" + Environment.NewLine);
                }
                // Row 22 goes to qcWjse.
                if (!string.IsNullOrEmpty(this.rdgQTZB.DataSource[22].DZSL) && !this.rdgQTZB.DataSource[22].DZSL.Equals("— —"))
                {
                    builder.Append("<qcWjse>" + this.rdgQTZB.DataSource[22].DZSL + "</qcWjse>" + Environment.NewLine);
                }
                else
                {
                    builder.Append("<qcWjse>0</qcWjse>" + Environment.NewLine);
                }
                // Row 23 goes to bqjnQqYnse.
                if (!string.IsNullOrEmpty(this.rdgQTZB.DataSource[23].DZSL) && !this.rdgQTZB.DataSource[23].DZSL.Equals("— —"))
                {
                    builder.Append("<bqjnQqYnse>" + this.rdgQTZB.DataSource[23].DZSL + "</bqjnQqYnse>" + Environment.NewLine);
                }
                else
                {
                    builder.Append("<bqjnQqYnse>0</bqjnQqYnse>" + Environment.NewLine);
                }
                // Row 24 goes to bqYjse.
                if (!string.IsNullOrEmpty(this.rdgQTZB.DataSource[24].DZSL) && !this.rdgQTZB.DataSource[24].DZSL.Equals("— —"))
                {
                    builder.Append("<bqYjse>" + this.rdgQTZB.DataSource[24].DZSL + "</bqYjse>" + Environment.NewLine);
                }
                else
                {
                    builder.Append("<bqYjse>0</bqYjse>" + Environment.NewLine);
                }
                // Row 25 goes to bqYbtse.
                if (!string.IsNullOrEmpty(this.rdgQTZB.DataSource[25].DZSL) && !this.rdgQTZB.DataSource[25].DZSL.Equals("— —"))
                {
                    builder.Append("<bqYbtse>" + this.rdgQTZB.DataSource[25].DZSL + "</bqYbtse>" + Environment.NewLine);
                }
                else
                {
                    builder.Append("<bqYbtse>0</bqYbtse>" + Environment.NewLine);
                }
                // Row 26 goes to qmWjse, the last figure before the main table closes.
                if (!string.IsNullOrEmpty(this.rdgQTZB.DataSource[26].DZSL) && !this.rdgQTZB.DataSource[26].DZSL.Equals("— —"))
                {
                    builder.Append("<qmWjse>" + this.rdgQTZB.DataSource[26].DZSL + "</qmWjse>" + Environment.NewLine);
                }
                else
                {
                    builder.Append("<qmWjse>0</qmWjse>" + Environment.NewLine);
                }
                builder.Append("</skjsxx>" + Environment.NewLine);
                builder.Append("</sbbXfs2008QtxfsZb>" + Environment.NewLine);
                // Fb1 is built from rdgQTFB1. Its rows are figures and its columns are products,
                // so each product block reads one column down all the rows.
                builder.Append("<sbbXfs2008QtxfsFb1>" + Environment.NewLine);
                // j runs from 1 to 19, so each case number here is one more than the matching case
                // in the main table loop, while the product order is the same. propertyName
                // records which column of rdgQTFB1 holds the product's values.
                for (int j = 1; j <= 19; j++)
                {
                    // propertyName is reset on each pass. Every case that breaks also sets it, so
                    // the reflection lookup below never receives null.
                    string propertyName = null;
                    switch (j)
                    {
                        case 1:
                            if (!this.dZSPMXX.ContainsKey("101020300"))
                            {
                                continue;
                            }
                            // Opens fb1Ysxfqxx, which the shared tail after the row loop closes.
                            // The property name set alongside the code, such as HZP here, must
                            // exist on the rdgQTFB1 row type.
                            builder.Append("<fb1Ysxfqxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020300</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>化妆品</ysxfpMc>" + Environment.NewLine);
                            propertyName = "HZP";
                            break;

                        case 2:
                            if (!this.dZSPMXX.ContainsKey("0502"))
                            {
                                continue;
                            }
                            builder.Append("<fb1Ysxfqxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>0502</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>金银首饰</ysxfpMc>" + Environment.NewLine);
                            propertyName = "JYSS";
                            break;

                        case 3:
                            if (!this.dZSPMXX.ContainsKey("101020499"))
                            {
                                continue;
                            }
                            builder.Append("<fb1Ysxfqxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020499</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>贵重首饰（10％）</ysxfpMc>" + Environment.NewLine);
                            propertyName = "GZSS10";
                            break;

                        case 4:
                            if (!this.dZSPMXX.ContainsKey("101020500"))
                            {
                                continue;
                            }
                            builder.Append("<fb1Ysxfqxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020500</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>鞭炮、焰火</ysxfpMc>" + Environment.NewLine);
                            propertyName = "BPYH";
                            break;

                        case 5:
                            if (!this.dZSPMXX.ContainsKey("101020799"))
                            {
                                continue;
                            }
                            builder.Append("<fb1Ysxfqxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020799</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>汽车轮胎</ysxfpMc>" + Environment.NewLine);
                            propertyName = "QCLT";
                            break;

                        case 6:
                            if (!this.dZSPMXX.ContainsKey("101020801"))
                            {
                                continue;
                            }
                            builder.Append("<fb1Ysxfqxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020801</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>摩托车250毫升（含）以下</ysxfpMc>" + Environment.NewLine);
                            propertyName = "MTC250YX";
                            break;

                        case 7:
                            if (!this.dZSPMXX.ContainsKey("101020802"))
                            {
                                continue;
                            }
                            builder.Append("<fb1Ysxfqxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020802</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>摩托车250毫升以上</ysxfpMc>" + Environment.NewLine);
                            propertyName = "MTC250YS";
                            break;

                        case 8:
                            if (!this.dZSPMXX.ContainsKey("101021100"))
                            {
                                continue;
                            }
                            builder.Append("<fb1Ysxfqxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101021100</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>高尔夫球及球具</ysxfpMc>" + Environment.NewLine);
                            propertyName = "GRFQJQJ";
                            break;

                        case 9:
                            if (!this.dZSPMXX.ContainsKey("101021200"))
                            {
                                continue;
                            }
                            builder.Append("<fb1Ysxfqxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101021200</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>高档手表</ysxfpMc>" + Environment.NewLine);
                            propertyName = "GDSB";
                            break;

                        case 10:
                            if (!this.dZSPMXX.ContainsKey("101021300"))
                            {
                                continue;
                            }
                            builder.Append("<fb1Ysxfqxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101021300</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>游艇</ysxfpMc>" + Environment.NewLine);
                            propertyName = "YT";
                            break;

                        case 11:
                            if (!this.dZSPMXX.ContainsKey("101021400"))
                            {
                                continue;
                            }
                            builder.Append("<fb1Ysxfqxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101021400</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>木制一次性筷子</ysxfpMc>" + Environment.NewLine);
                            propertyName = "MZYCXKZ";
                            break;

                        case 12:
                            if (!this.dZSPMXX.ContainsKey("101021500"))
                            {
                                continue;
                            }
                            builder.Append("<fb1Ysxfqxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101021500</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>实木地板</ysxfpMc>" + Environment.NewLine);
                            propertyName = "SMDB";
                            break;

                        case 13:
                            if (!this.dZSPMXX.ContainsKey("101020702"))
                            {
                                continue;
                            }
                            builder.Append("<fb1Ysxfqxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020702</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>斜交胎</ysxfpMc>" + Environment.NewLine);
                            propertyName = "XJT";
                            break;

                        case 14:
                            if (!this.dZSPMXX.ContainsKey("101020703"))
                            {
                                continue;
                            }
                            builder.Append("<fb1Ysxfqxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020703</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>内胎</ysxfpMc>" + Environment.NewLine);
                            propertyName = "NT";
                            break;

                        case 15:
                            if (!this.dZSPMXX.ContainsKey("0505"))
                            {
                                continue;
                            }
                            builder.Append("<fb1Ysxfqxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>0505</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>镶嵌首饰及珠宝玉石</ysxfpMc>" + Environment.NewLine);
                            propertyName = "XQSSJZBYS";
                            break;

                        case 0x10:
                            if (!this.dZSPMXX.ContainsKey("101020401"))
                            {
                                continue;
                            }
                            builder.Append("<fb1Ysxfqxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020401</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>金银和铂金首饰</ysxfpMc>" + Environment.NewLine);
                            propertyName = "JYHBJSS";
                            break;

                        case 0x11:
                            if (!this.dZSPMXX.ContainsKey("0503"))
                            {
                                continue;
                            }
                            builder.Append("<fb1Ysxfqxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>0503</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>贵重首饰（5％）</ysxfpMc>" + Environment.NewLine);
                            propertyName = "GZSS5";
                            break;

                        case 0x12:
                            if (!this.dZSPMXX.ContainsKey("0302"))
                            {
                                continue;
                            }
                            builder.Append("<fb1Ysxfqxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>0302</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>高档护肤护发品</ysxfpMc>" + Environment.NewLine);
                            propertyName = "GDHFHFP";
                            break;

                        case 0x13:
                            if (!this.dZSPMXX.ContainsKey("101020701"))
                            {
                                continue;
                            }
                            builder.Append("<fb1Ysxfqxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020701</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>子午线轮胎</ysxfpMc>" + Environment.NewLine);
                            propertyName = "ZWXLT";
                            break;

                        // Unreachable for j between 1 and 19; listed values only.
                        default:
                            continue;
                    }
                    // Each row index k is one fixed figure. Rows 0 to 9 map to named elements, and
                    // rows beyond 9 are read but produce no output.
                    for (int k = 0; k < this.rdgQTFB1.DataSource.Count; k++)
                    {
                        // GetProperty returns null when the row type has no public property with
                        // that name. In that case the GetValue call throws NullReferenceException.
                        // The lookup runs for every row, including any row past 9.
                        object obj2 = this.rdgQTFB1.DataSource[k].GetType().GetProperty(propertyName).GetValue(this.rdgQTFB1.DataSource[k], null);
                        // Rows 0 to 3 form the zykcWtjgYnsk group, rows 4 to 8 form the zykcWgYnsk
                        // group, and row 9 stands alone. The group tags are opened at rows 0 and 4
                        // and closed at rows 3 and 8. At least ten rows are therefore needed for
                        // balanced output.
                        switch (k)
                        {
                            case 0:
                                // Row 0 opens the first group before writing its own value. With
                                // fewer than four rows the group would never be closed.
                                builder.Append("<zykcWtjgYnsk>" + Environment.NewLine);
                                // The value is checked for null before ToString is called. An
                                // empty string or the dash placeholder then falls back to 0, the
                                // same rule as for the string cells of the main table.
                                if ((obj2 != null) && (!string.IsNullOrEmpty(obj2.ToString()) && !obj2.ToString().Equals("— —")))
                                {
                                    // string.Concat over an object array calls ToString on obj2. A
                                    // numeric property is therefore written in its default
                                    // current-culture form, not in a fixed format.
                                    builder.Append(string.Concat(new object[] { "<qckcWtjgYnsk>", obj2, "</qckcWtjgYnsk>", Environment.NewLine }));
                                }
                                else
                                {
                                    builder.Append("<qckcWtjgYnsk>0</qckcWtjgYnsk>" + Environment.NewLine);
                                }
                                break;

                            case 1:
                                if ((obj2 != null) && (!string.IsNullOrEmpty(obj2.ToString()) && !obj2.ToString().Equals("— —")))
                                {
                                    // Row 1 fills dqshWtjgYnsk.
                                    builder.Append(string.Concat(new object[] { "<dqshWtjgYnsk>", obj2, "</dqshWtjgYnsk>", Environment.NewLine }));
                                }
                                else
                                {
                                    builder.Append("<dqshWtjgYnsk>0</dqshWtjgYnsk>" + Environment.NewLine);
                                }
                                break;

                            case 2:
                                if ((obj2 != null) && (!string.IsNullOrEmpty(obj2.ToString()) && !obj2.ToString().Equals("— —")))
                                {
                                    // Row 2 fills qmkcWtjgYnsk.
                                    builder.Append(string.Concat(new object[] { "<qmkcWtjgYnsk>", obj2, "</qmkcWtjgYnsk>", Environment.NewLine }));
                                }
                                else
                                {
                                    builder.Append("<qmkcWtjgYnsk>0</qmkcWtjgYnsk>" + Environment.NewLine);
                                }
                                break;

                            case 3:
                                if ((obj2 != null) && (!string.IsNullOrEmpty(obj2.ToString()) && !obj2.ToString().Equals("— —")))
                                {
                                    builder.Append(string.Concat(new object[] { "<dqzykcWtjgYnsk>", obj2, "</dqzykcWtjgYnsk>", Environment.NewLine }));
                                }
                                else
                                {
                                    builder.Append("<dqzykcWtjgYnsk>0</dqzykcWtjgYnsk>" + Environment.NewLine);
                                }
                                // Row 3 writes its value and then closes the first group.
                                builder.Append("</zykcWtjgYnsk>" + Environment.NewLine);
                                break;

                            case 4:
                                // Row 4 opens the second group before writing qckcWgMj.
                                builder.Append("<zykcWgYnsk>" + Environment.NewLine);
                                if ((obj2 != null) && (!string.IsNullOrEmpty(obj2.ToString()) && !obj2.ToString().Equals("— —")))
                                {
                                    builder.Append(string.Concat(new object[] { "<qckcWgMj>", obj2, "</qckcWgMj>", Environment.NewLine }));
                                }
                                else
                                {
                                    builder.Append("<qckcWgMj>0</qckcWgMj>" + Environment.NewLine);
                                }
                                break;

                            case 5:
                                if ((obj2 != null) && (!string.IsNullOrEmpty(obj2.ToString()) && !obj2.ToString().Equals("— —")))
                                {
                                    // Row 5 fills dqgjMj.
                                    builder.Append(string.Concat(new object[] { "<dqgjMj>", obj2, "</dqgjMj>", Environment.NewLine }));
                                }
                                else
                                {
                                    builder.Append("<dqgjMj>0</dqgjMj>" + Environment.NewLine);
                                }
                                break;

                            case 6:
                                if ((obj2 != null) && (!string.IsNullOrEmpty(obj2.ToString()) && !obj2.ToString().Equals("— —")))
                                {
                                    // Row 6 fills qmkcWgMj.
                                    builder.Append(string.Concat(new object[] { "<qmkcWgMj>", obj2, "</qmkcWgMj>", Environment.NewLine }));
                                }
                                else
                                {
                                    builder.Append("<qmkcWgMj>0</qmkcWgMj>" + Environment.NewLine);
                                }
                                break;

                            case 7:
                                if ((obj2 != null) && (!string.IsNullOrEmpty(obj2.ToString()) && !obj2.ToString().Equals("— —")))
                                {
                                    // Row 7 fills wgSysl.
                                    builder.Append(string.Concat(new object[] { "<wgSysl>", obj2, "</wgSysl>", Environment.NewLine }));
                                }
                                else
                                {
                                    builder.Append("<wgSysl>0</wgSysl>" + Environment.NewLine);
                                }
                                break;

                            case 8:
                                if ((obj2 != null) && (!string.IsNullOrEmpty(obj2.ToString()) && !obj2.ToString().Equals("— —")))
                                {
                                    builder.Append(string.Concat(new object[] { "<dqzykcWgYnsk>", obj2, "</dqzykcWgYnsk>", Environment.NewLine }));
                                }
                                else
                                {
                                    builder.Append("<dqzykcWgYnsk>0</dqzykcWgYnsk>" + Environment.NewLine);
                                }
                                // Row 8 writes its value and then closes the second group.
                                builder.Append("</zykcWgYnsk>" + Environment.NewLine);
                                break;

                            case 9:
                                if ((obj2 != null) && (!string.IsNullOrEmpty(obj2.ToString()) && !obj2.ToString().Equals("— —")))
                                {
                                    // Row 9 sits outside both groups as zykcSkhj.
                                    builder.Append(string.Concat(new object[] { "<zykcSkhj>", obj2, "</zykcSkhj>", Environment.NewLine }));
                                }
                                else
                                {
                                    builder.Append("<zykcSkhj>0</zykcSkhj>" + Environment.NewLine);
                                }
                                break;
                        }
                    }
                    // Closes the product block whatever the row count, including zero rows, in
                    // which case the block holds only the code and the name.
                    builder.Append("</fb1Ysxfqxx>" + Environment.NewLine);
                }
                // The three section totals come from the HJ column of rows 3, 8 and 9, the same
                // rows that end each group. They are written once after all product blocks, with
                // an empty or placeholder cell sent as 0.
                if (!string.IsNullOrEmpty(this.rdgQTFB1.DataSource[3].HJ) && !this.rdgQTFB1.DataSource[3].HJ.Equals("— —"))
                {
                    builder.Append("<fb1DqzykcWtjgYnskHj>" + this.rdgQTFB1.DataSource[3].HJ + "</fb1DqzykcWtjgYnskHj>" + Environment.NewLine);
                }
                else
                {
                    builder.Append("<fb1DqzykcWtjgYnskHj>0</fb1DqzykcWtjgYnskHj>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(this.rdgQTFB1.DataSource[8].HJ) && !this.rdgQTFB1.DataSource[8].HJ.Equals("— —"))
                {
                    builder.Append("<fb1DqzykcWgYnskHj>" + this.rdgQTFB1.DataSource[8].HJ + "</fb1DqzykcWgYnskHj>" + Environment.NewLine);
                }
                else
                {
                    builder.Append("<fb1DqzykcWgYnskHj>0</fb1DqzykcWgYnskHj>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(this.rdgQTFB1.DataSource[9].HJ) && !this.rdgQTFB1.DataSource[9].HJ.Equals("— —"))
                {
                    builder.Append("<fb1ZykcSkHj>" + this.rdgQTFB1.DataSource[9].HJ + "</fb1ZykcSkHj>" + Environment.NewLine);
                }
                else
                {
                    builder.Append("<fb1ZykcSkHj>0</fb1ZykcSkHj>" + Environment.NewLine);
                }
                builder.Append("</sbbXfs2008QtxfsFb1>" + Environment.NewLine);
                // Unlike the other sections, Fb2 is written only when rdgQTFB3 has at least one
                // row not marked Deleted. If every row is deleted, or the grid is empty, the
                // element is left out entirely.
                if (Enumerable.Count<QTFB3Entity>(from p in this.rdgQTFB3.DataSource
                    where p.BES != BaseEntity.BaseEntityState.Deleted
                    select p) > 0)
                {
                    builder.Append("<sbbXfs2008QtxfsFb2>" + Environment.NewLine);
                    // The loop walks the grid a second time and skips Deleted rows again. Each
                    // remaining row becomes one fb2Mxxx entry, in grid order, with no filtering by
                    // dZSPMXX.
                    foreach (QTFB3Entity entity in this.rdgQTFB3.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Deleted)
                        {
                            builder.Append("<fb2Mxxx>" + Environment.NewLine);
                            // Text fields of the entry are escaped. An empty key or the
                            // placeholder becomes 0.
                            if (!string.IsNullOrEmpty(entity.ProjectKey) && !entity.ProjectKey.Equals("— —"))
                            {
                                builder.Append("<zspmDm>" + System.Security.SecurityElement.Escape(entity.ProjectKey) + "</zspmDm>" + Environment.NewLine);
                            }
                            else
                            {
                                builder.Append("<zspmDm>0</zspmDm>" + Environment.NewLine);
                            }
                            // The product name is escaped and defaults to 0 when missing.
                            if (!string.IsNullOrEmpty(entity.ProjectValue) && !entity.ProjectValue.Equals("— —"))
                            {
                                builder.Append("<ysxfpmc>" + System.Security.SecurityElement.Escape(entity.ProjectValue) + "</ysxfpmc>" + Environment.NewLine);
                            }
                            else
                            {
                                builder.Append("<ysxfpmc>0</ysxfpmc>" + Environment.NewLine);
                            }
                            // An empty PZZL gives an empty pzzlDm element rather than 0.
                            if (!string.IsNullOrEmpty(entity.PZZL) && !entity.PZZL.Equals("— —"))
                            {
                                builder.Append("<pzzlDm>" + System.Security.SecurityElement.Escape(entity.PZZL) + "</pzzlDm>" + Environment.NewLine);
                            }
                            else
                            {
                                builder.Append("<pzzlDm></pzzlDm>" + Environment.NewLine);
                            }
                            // pzlbMc is filled from the same PZZL field as pzzlDm, but its empty
                            // default is 0 instead of an empty element.
                            if (!string.IsNullOrEmpty(entity.PZZL) && !entity.PZZL.Equals("— —"))
                            {
                                builder.Append("<pzlbMc>" + System.Security.SecurityElement.Escape(entity.PZZL) + "</pzlbMc>" + Environment.NewLine);
                            }
                            else
                            {
                                builder.Append("<pzlbMc>0</pzlbMc>" + Environment.NewLine);
                            }
                            // PZHM is escaped, and its empty default is an empty element.
                            if (!string.IsNullOrEmpty(entity.PZHM) && !entity.PZHM.Equals("— —"))
                            {
                                builder.Append("<pzhm>" + System.Security.SecurityElement.Escape(entity.PZHM) + "</pzhm>" + Environment.NewLine);
                            }
                            else
                            {
                                builder.Append("<pzhm></pzhm>" + Environment.NewLine);
                            }
                            // KPRQ is parsed with Convert.ToDateTime in the current culture and
                            // rewritten as yyyyMMdd. Text that is not a valid date throws
                            // FormatException, which ends the whole method.
                            if (!string.IsNullOrEmpty(entity.KPRQ) && !entity.KPRQ.Equals("— —"))
                            {
                                builder.Append("<kprq>" + Convert.ToDateTime(entity.KPRQ).ToString("yyyyMMdd") + "</kprq>" + Environment.NewLine);
                            }
                            else
                            {
                                builder.Append("<kprq></kprq>" + Environment.NewLine);
                            }
                            // The quantity, amount, rate and tax fields are copied unescaped and
                            // default to 0. Any comma grouping is left in place until the final
                            // Replace.
                            if (!string.IsNullOrEmpty(entity.SLS) && !entity.SLS.Equals("— —"))
                            {
                                builder.Append("<shuliang>" + entity.SLS + "</shuliang>" + Environment.NewLine);
                            }
                            else
                            {
                                builder.Append("<shuliang>0</shuliang>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(entity.JE) && !entity.JE.Equals("— —"))
                            {
                                builder.Append("<je>" + entity.JE + "</je>" + Environment.NewLine);
                            }
                            else
                            {
                                builder.Append("<je>0</je>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(entity.SYSL) && !entity.SYSL.Equals("— —"))
                            {
                                builder.Append("<sysl>" + entity.SYSL + "</sysl>" + Environment.NewLine);
                            }
                            else
                            {
                                builder.Append("<sysl>0</sysl>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(entity.XFSE) && !entity.XFSE.Equals("— —"))
                            {
                                builder.Append("<xfsse>" + entity.XFSE + "</xfsse>" + Environment.NewLine);
                            }
                            else
                            {
                                builder.Append("<xfsse>0</xfsse>" + Environment.NewLine);
                            }
                            builder.Append("</fb2Mxxx>" + Environment.NewLine);
                        }
                    }
                    // Closes Fb2. This tag exists only in the branch where at least one live row
                    // was found.
                    builder.Append("</sbbXfs2008QtxfsFb2>" + Environment.NewLine);
                }
                // Fb3 is built from rdgQTFB2, whose six rows 0 to 5 are the figures and whose
                // columns are the products. This section also keeps a running total of row 5.
                builder.Append("<sbbXfs2008QtxfsFb3>" + Environment.NewLine);
                // num5 sums the row 5 value of every present product. Only cells that pass the
                // empty and placeholder check are added, so skipped cells count as zero.
                double num5 = 0.0;
                // This pass uses the same 1 to 19 numbering and product order as the Fb1 loop.
                for (int m = 1; m <= 19; m++)
                {
                    string key = null;
                    switch (m)
                    {
                        case 1:
                            if (!this.dZSPMXX.ContainsKey("101020300"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020300</zspmDm>" + Environment.NewLine);
                            // In this section every block writes desl as a literal 0 before the
                            // product name. The blsl rate is also a literal set per product in
                            // each case, not read from any grid.
                            builder.Append("<desl>0</desl>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>化妆品</ysxfpMc>" + Environment.NewLine);
                            // The rate literal differs by product. For example, this case writes
                            // 0.3, while the 0502 case below writes 0.05. Changing a rate means
                            // editing the literal in its case.
                            builder.Append("<blsl>0.3</blsl>" + Environment.NewLine);
                            key = "HZP";
                            break;

                        case 2:
                            if (!this.dZSPMXX.ContainsKey("0502"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>0502</zspmDm>" + Environment.NewLine);
                            builder.Append("<desl>0</desl>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>金银首饰</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<blsl>0.05</blsl>" + Environment.NewLine);
                            key = "JYSS";
                            break;

                        case 3:
                            if (!this.dZSPMXX.ContainsKey("101020499"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020499</zspmDm>" + Environment.NewLine);
                            builder.Append("<desl>0</desl>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>贵重首饰（10％）</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<blsl>0.1</blsl>" + Environment.NewLine);
                            key = "GZSS10";
                            break;

                        case 4:
                            if (!this.dZSPMXX.ContainsKey("101020500"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020500</zspmDm>" + Environment.NewLine);
                            builder.Append("<desl>0</desl>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>鞭炮、焰火</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<blsl>0.15</blsl>" + Environment.NewLine);
                            key = "BPYH";
                            break;

                        case 5:
                            if (!this.dZSPMXX.ContainsKey("101020799"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020799</zspmDm>" + Environment.NewLine);
                            builder.Append("<desl>0</desl>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>汽车轮胎</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<blsl>0.03</blsl>" + Environment.NewLine);
                            key = "QCLT";
                            break;

                        case 6:
                            if (!this.dZSPMXX.ContainsKey("101020801"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020801</zspmDm>" + Environment.NewLine);
                            builder.Append("<desl>0</desl>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>摩托车250毫升（含）以下</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<blsl>0.03</blsl>" + Environment.NewLine);
                            key = "MTC250YX";
                            break;

                        case 7:
                            if (!this.dZSPMXX.ContainsKey("101020802"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020802</zspmDm>" + Environment.NewLine);
                            builder.Append("<desl>0</desl>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>摩托车250毫升以上</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<blsl>0.1</blsl>" + Environment.NewLine);
                            key = "MTC250YS";
                            break;

                        case 8:
                            if (!this.dZSPMXX.ContainsKey("101021100"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101021100</zspmDm>" + Environment.NewLine);
                            builder.Append("<desl>0</desl>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>高尔夫球及球具</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<blsl>0.1</blsl>" + Environment.NewLine);
                            key = "GRFQJQJ";
                            break;

                        case 9:
                            if (!this.dZSPMXX.ContainsKey("101021200"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101021200</zspmDm>" + Environment.NewLine);
                            builder.Append("<desl>0</desl>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>高档手表</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<blsl>0.2</blsl>" + Environment.NewLine);
                            key = "GDSB";
                            break;

                        case 10:
                            if (!this.dZSPMXX.ContainsKey("101021300"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101021300</zspmDm>" + Environment.NewLine);
                            builder.Append("<desl>0</desl>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>游艇</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<blsl>0.1</blsl>" + Environment.NewLine);
                            key = "YT";
                            break;

                        case 11:
                            if (!this.dZSPMXX.ContainsKey("101021400"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101021400</zspmDm>" + Environment.NewLine);
                            builder.Append("<desl>0</desl>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>木制一次性筷子</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<blsl>0.05</blsl>" + Environment.NewLine);
                            key = "MZYCXKZ";
                            break;

                        case 12:
                            if (!this.dZSPMXX.ContainsKey("101021500"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101021500</zspmDm>" + Environment.NewLine);
                            builder.Append("<desl>0</desl>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>实木地板</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<blsl>0.05</blsl>" + Environment.NewLine);
                            key = "SMDB";
                            break;

                        case 13:
                            if (!this.dZSPMXX.ContainsKey("101020702"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020702</zspmDm>" + Environment.NewLine);
                            builder.Append("<desl>0</desl>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>斜交胎</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<blsl>0.03</blsl>" + Environment.NewLine);
                            key = "XJT";
                            break;

                        case 14:
                            if (!this.dZSPMXX.ContainsKey("101020703"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020703</zspmDm>" + Environment.NewLine);
                            builder.Append("<desl>0</desl>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>内胎</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<blsl>0.03</blsl>" + Environment.NewLine);
                            key = "NT";
                            break;

                        case 15:
                            if (!this.dZSPMXX.ContainsKey("0505"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>0505</zspmDm>" + Environment.NewLine);
                            builder.Append("<desl>0</desl>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>镶嵌首饰及珠宝玉石</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<blsl>0.1</blsl>" + Environment.NewLine);
                            key = "XQSSJZBYS";
                            break;

                        case 0x10:
                            if (!this.dZSPMXX.ContainsKey("101020401"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020401</zspmDm>" + Environment.NewLine);
                            builder.Append("<desl>0</desl>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>金银和铂金首饰</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<blsl>0.05</blsl>" + Environment.NewLine);
                            key = "JYHBJSS";
                            break;

                        case 0x11:
                            if (!this.dZSPMXX.ContainsKey("0503"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>0503</zspmDm>" + Environment.NewLine);
                            builder.Append("<desl>0</desl>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>贵重首饰（5％）</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<blsl>0.05</blsl>" + Environment.NewLine);
                            key = "GZSS5";
                            break;

                        case 0x12:
                            if (!this.dZSPMXX.ContainsKey("0302"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>0302</zspmDm>" + Environment.NewLine);
                            builder.Append("<desl>0</desl>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>高档护肤护发品</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<blsl>0.3</blsl>" + Environment.NewLine);
                            key = "GDHFHFP";
                            break;

                        case 0x13:
                            if (!this.dZSPMXX.ContainsKey("101020701"))
                            {
                                continue;
                            }
                            builder.Append("<zspmXx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020701</zspmDm>" + Environment.NewLine);
                            builder.Append("<desl>0</desl>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>子午线轮胎</ysxfpMc>" + Environment.NewLine);
                            builder.Append("<blsl>0.03</blsl>" + Environment.NewLine);
                            key = "ZWXLT";
                            break;

                        default:
                            continue;
                    }
                    // The rows of rdgQTFB2 map to six named elements, rows 0 to 5. Any further
                    // rows are read through reflection but write nothing.
                    for (int n = 0; n < this.rdgQTFB2.DataSource.Count; n++)
                    {
                        // The same reflection rule applies here: key must name a public property
                        // of the rdgQTFB2 row type, or GetValue is called on null and throws.
                        object obj3 = this.rdgQTFB2.DataSource[n].GetType().GetProperty(key).GetValue(this.rdgQTFB2.DataSource[n], null);
                        switch (n)
                        {
                            // Row 0 fills stjgSl, and an empty or placeholder cell falls back to
                            // 0.
                            case 0:
                                if ((obj3 != null) && (!string.IsNullOrEmpty(obj3.ToString()) && !obj3.ToString().Equals("— —")))
                                {
                                    builder.Append(string.Concat(new object[] { "<stjgSl>", obj3, "</stjgSl>", Environment.NewLine }));
                                }
                                else
                                {
                                    builder.Append("<stjgSl>0</stjgSl>" + Environment.NewLine);
                                }
                                break;

                            case 1:
                                if ((obj3 != null) && (!string.IsNullOrEmpty(obj3.ToString()) && !obj3.ToString().Equals("— —")))
                                {
                                    // Row 1 fills tlcpXsjg.
                                    builder.Append(string.Concat(new object[] { "<tlcpXsjg>", obj3, "</tlcpXsjg>", Environment.NewLine }));
                                }
                                else
                                {
                                    builder.Append("<tlcpXsjg>0</tlcpXsjg>" + Environment.NewLine);
                                }
                                break;

                            case 2:
                                if ((obj3 != null) && (!string.IsNullOrEmpty(obj3.ToString()) && !obj3.ToString().Equals("— —")))
                                {
                                    // Row 2 fills clcb.
                                    builder.Append(string.Concat(new object[] { "<clcb>", obj3, "</clcb>", Environment.NewLine }));
                                }
                                else
                                {
                                    builder.Append("<clcb>0</clcb>" + Environment.NewLine);
                                }
                                break;

                            case 3:
                                if ((obj3 != null) && (!string.IsNullOrEmpty(obj3.ToString()) && !obj3.ToString().Equals("— —")))
                                {
                                    // Row 3 fills jgf.
                                    builder.Append(string.Concat(new object[] { "<jgf>", obj3, "</jgf>", Environment.NewLine }));
                                }
                                else
                                {
                                    builder.Append("<jgf>0</jgf>" + Environment.NewLine);
                                }
                                break;

                            case 4:
                                if ((obj3 != null) && (!string.IsNullOrEmpty(obj3.ToString()) && !obj3.ToString().Equals("— —")))
                                {
                                    // Row 4 fills zcJsjg.
                                    builder.Append(string.Concat(new object[] { "<zcJsjg>", obj3, "</zcJsjg>", Environment.NewLine }));
                                }
                                else
                                {
                                    builder.Append("<zcJsjg>0</zcJsjg>" + Environment.NewLine);
                                }
                                break;

                            case 5:
                                // Row 5 is both written and added to num5.
                                if ((obj3 != null) && (!string.IsNullOrEmpty(obj3.ToString()) && !obj3.ToString().Equals("— —")))
                                {
                                    builder.Append(string.Concat(new object[] { "<bqDsdjsk>", obj3, "</bqDsdjsk>", Environment.NewLine }));
                                    num5 += Convert.ToDouble(obj3);
                                }
                                else
                                {
                                    builder.Append("<bqDsdjsk>0</bqDsdjsk>" + Environment.NewLine);
                                }
                                break;
                        }
                    }
                    // Closes this product's zspmXx, matching the open tag written inside its case.
                    builder.Append("</zspmXx>" + Environment.NewLine);
                }
                // The total is rounded to two decimals, with halves rounded away from zero. For
                // example, row 5 values 1.125 and 2.25 sum to 3.375, which is written as 3.38.
                // With no present products the total stays 0.
                builder.Append(string.Concat(new object[] { "<bqDsdjskHj>", Math.Round(num5, 2, MidpointRounding.AwayFromZero), "</bqDsdjskHj>", Environment.NewLine }));
                builder.Append("</sbbXfs2008QtxfsFb3>" + Environment.NewLine);
                // Fb4 reads rdgQTFB4 the same way as Fb3 reads its grid. Rows 0 to 5 are the
                // figures and the product selects the column. No total is kept.
                builder.Append("<sbbXfs2008QtxfsFb4>" + Environment.NewLine);
                // This pass uses the same 1 to 19 numbering and product order as the Fb1 and Fb3
                // loops. str3 names the rdgQTFB4 column for the product.
                for (int num7 = 1; num7 <= 19; num7++)
                {
                    string str3 = null;
                    switch (num7)
                    {
                        case 1:
                            if (!this.dZSPMXX.ContainsKey("101020300"))
                            {
                                continue;
                            }
                            builder.Append("<fb4Zspmxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020300</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>化妆品</ysxfpMc>" + Environment.NewLine);
                            str3 = "HZP";
                            break;

                        case 2:
                            if (!this.dZSPMXX.ContainsKey("0502"))
                            {
                                continue;
                            }
                            builder.Append("<fb4Zspmxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>0502</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>金银首饰</ysxfpMc>" + Environment.NewLine);
                            str3 = "JYSS";
                            break;

                        case 3:
                            if (!this.dZSPMXX.ContainsKey("101020499"))
                            {
                                continue;
                            }
                            builder.Append("<fb4Zspmxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020499</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>贵重首饰（10％）</ysxfpMc>" + Environment.NewLine);
                            str3 = "GZSS10";
                            break;

                        case 4:
                            if (!this.dZSPMXX.ContainsKey("101020500"))
                            {
                                continue;
                            }
                            builder.Append("<fb4Zspmxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020500</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>鞭炮、焰火</ysxfpMc>" + Environment.NewLine);
                            str3 = "BPYH";
                            break;

                        case 5:
                            if (!this.dZSPMXX.ContainsKey("101020799"))
                            {
                                continue;
                            }
                            builder.Append("<fb4Zspmxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020799</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>汽车轮胎</ysxfpMc>" + Environment.NewLine);
                            str3 = "QCLT";
                            break;

                        case 6:
                            if (!this.dZSPMXX.ContainsKey("101020801"))
                            {
                                continue;
                            }
                            builder.Append("<fb4Zspmxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020801</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>摩托车250毫升（含）以下</ysxfpMc>" + Environment.NewLine);
                            str3 = "MTC250YX";
                            break;

                        case 7:
                            if (!this.dZSPMXX.ContainsKey("101020802"))
                            {
                                continue;
                            }
                            builder.Append("<fb4Zspmxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020802</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>摩托车250毫升以上</ysxfpMc>" + Environment.NewLine);
                            str3 = "MTC250YS";
                            break;

                        case 8:
                            if (!this.dZSPMXX.ContainsKey("101021100"))
                            {
                                continue;
                            }
                            builder.Append("<fb4Zspmxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101021100</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>高尔夫球及球具</ysxfpMc>" + Environment.NewLine);
                            str3 = "GRFQJQJ";
                            break;

                        case 9:
                            if (!this.dZSPMXX.ContainsKey("101021200"))
                            {
                                continue;
                            }
                            builder.Append("<fb4Zspmxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101021200</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>高档手表</ysxfpMc>" + Environment.NewLine);
                            str3 = "GDSB";
                            break;

                        case 10:
                            if (!this.dZSPMXX.ContainsKey("101021300"))
                            {
                                continue;
                            }
                            builder.Append("<fb4Zspmxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101021300</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>游艇</ysxfpMc>" + Environment.NewLine);
                            str3 = "YT";
                            break;

                        case 11:
                            if (!this.dZSPMXX.ContainsKey("101021400"))
                            {
                                continue;
                            }
                            builder.Append("<fb4Zspmxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101021400</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>木制一次性筷子</ysxfpMc>" + Environment.NewLine);
                            str3 = "MZYCXKZ";
                            break;

                        case 12:
                            if (!this.dZSPMXX.ContainsKey("101021500"))
                            {
                                continue;
                            }
                            builder.Append("<fb4Zspmxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101021500</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>实木地板</ysxfpMc>" + Environment.NewLine);
                            str3 = "SMDB";
                            break;

                        case 13:
                            if (!this.dZSPMXX.ContainsKey("101020702"))
                            {
                                continue;
                            }
                            builder.Append("<fb4Zspmxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020702</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>斜交胎</ysxfpMc>" + Environment.NewLine);
                            str3 = "XJT";
                            break;

                        case 14:
                            if (!this.dZSPMXX.ContainsKey("101020703"))
                            {
                                continue;
                            }
                            builder.Append("<fb4Zspmxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020703</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>内胎</ysxfpMc>" + Environment.NewLine);
                            str3 = "NT";
                            break;

                        case 15:
                            if (!this.dZSPMXX.ContainsKey("0505"))
                            {
                                continue;
                            }
                            builder.Append("<fb4Zspmxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>0505</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>镶嵌首饰及珠宝玉石</ysxfpMc>" + Environment.NewLine);
                            str3 = "XQSSJZBYS";
                            break;

                        case 0x10:
                            if (!this.dZSPMXX.ContainsKey("101020401"))
                            {
                                continue;
                            }
                            builder.Append("<fb4Zspmxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020401</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>金银和铂金首饰</ysxfpMc>" + Environment.NewLine);
                            str3 = "JYHBJSS";
                            break;

                        case 0x11:
                            if (!this.dZSPMXX.ContainsKey("0503"))
                            {
                                continue;
                            }
                            builder.Append("<fb4Zspmxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>0503</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>贵重首饰（5％）</ysxfpMc>" + Environment.NewLine);
                            str3 = "GZSS5";
                            break;

                        case 0x12:
                            if (!this.dZSPMXX.ContainsKey("0302"))
                            {
                                continue;
                            }
                            builder.Append("<fb4Zspmxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>0302</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>高档护肤护发品</ysxfpMc>" + Environment.NewLine);
                            str3 = "GDHFHFP";
                            break;

                        case 0x13:
                            if (!this.dZSPMXX.ContainsKey("101020701"))
                            {
                                continue;
                            }
                            builder.Append("<fb4Zspmxx>" + Environment.NewLine);
                            builder.Append("<zspmDm>101020701</zspmDm>" + Environment.NewLine);
                            builder.Append("<ysxfpMc>子午线轮胎</ysxfpMc>" + Environment.NewLine);
                            str3 = "ZWXLT";
                            break;

                        default:
                            continue;
                    }
                    // Six rows map to six elements. As in the other attachment loops, extra rows
                    // are looked up but ignored.
                    for (int num8 = 0; num8 < this.rdgQTFB4.DataSource.Count; num8++)
                    {
                        // str3 must name a public property of the rdgQTFB4 row type, or GetValue
                        // is called on null and throws.
                        object obj4 = this.rdgQTFB4.DataSource[num8].GetType().GetProperty(str3).GetValue(this.rdgQTFB4.DataSource[num8], null);
                        switch (num8)
                        {
                            // Row 0 fills scsl, and an empty or placeholder cell falls back to 0.
                            case 0:
                                if ((obj4 != null) && (!string.IsNullOrEmpty(obj4.ToString()) && !obj4.ToString().Equals("— —")))
                                {
                                    builder.Append(string.Concat(new object[] { "<scsl>", obj4, "</scsl>", Environment.NewLine }));
                                }
                                else
                                {
                                    builder.Append("<scsl>0</scsl>" + Environment.NewLine);
                                }
                                break;

                            case 1:
                                if ((obj4 != null) && (!string.IsNullOrEmpty(obj4.ToString()) && !obj4.ToString().Equals("— —")))
                                {
                                    // Row 1 fills xssl. This is the same element name used in the
                                    // main table, but here it is nested inside fb4Zspmxx.
                                    builder.Append(string.Concat(new object[] { "<xssl>", obj4, "</xssl>", Environment.NewLine }));
                                }
                                else
                                {
                                    builder.Append("<xssl>0</xssl>" + Environment.NewLine);
                                }
                                break;

                            case 2:
                                if ((obj4 != null) && (!string.IsNullOrEmpty(obj4.ToString()) && !obj4.ToString().Equals("— —")))
                                {
                                    // Rows 2 and 3 fill the two wtjgshZjx elements, in that order.
                                    builder.Append(string.Concat(new object[] { "<wtjgshZjxssl>", obj4, "</wtjgshZjxssl>", Environment.NewLine }));
                                }
                                else
                                {
                                    builder.Append("<wtjgshZjxssl>0</wtjgshZjxssl>" + Environment.NewLine);
                                }
                                break;

                            case 3:
                                if ((obj4 != null) && (!string.IsNullOrEmpty(obj4.ToString()) && !obj4.ToString().Equals("— —")))
                                {
                                    builder.Append(string.Concat(new object[] { "<wtjgshZjxse>", obj4, "</wtjgshZjxse>", Environment.NewLine }));
                                }
                                else
                                {
                                    builder.Append("<wtjgshZjxse>0</wtjgshZjxse>" + Environment.NewLine);
                                }
                                break;

                            case 4:
                                if ((obj4 != null) && (!string.IsNullOrEmpty(obj4.ToString()) && !obj4.ToString().Equals("— —")))
                                {
                                    // Rows 4 and 5 fill the two ckms elements.
                                    builder.Append(string.Concat(new object[] { "<ckmsXssl>", obj4, "</ckmsXssl>", Environment.NewLine }));
                                }
                                else
                                {
                                    builder.Append("<ckmsXssl>0</ckmsXssl>" + Environment.NewLine);
                                }
                                break;

                            case 5:
                                if ((obj4 != null) && (!string.IsNullOrEmpty(obj4.ToString()) && !obj4.ToString().Equals("— —")))
                                {
                                    builder.Append(string.Concat(new object[] { "<ckmsXse>", obj4, "</ckmsXse>", Environment.NewLine }));
                                }
                                else
                                {
                                    builder.Append("<ckmsXse>0</ckmsXse>" + Environment.NewLine);
                                }
                                break;
                        }
                    }
                    // Closes the fb4Zspmxx block opened in its case.
                    builder.Append("</fb4Zspmxx>" + Environment.NewLine);
                }
                builder.Append("</sbbXfs2008QtxfsFb4>" + Environment.NewLine);
                // The helper gets the same builder, the rdgOtherJMSBMX grid and dZSPMXX. Whatever
                // it appends lands after Fb4 and before the body closes. An exception it throws
                // ends this method as well.
                ReportCommon.JointSubmitXMLForXFSJMSBMX(this.rdgOtherJMSBMX, builder, this.dZSPMXX);
                builder.Append("</sbbXfs2008QtxfsBody>" + Environment.NewLine);
                builder.Append("</body>" + Environment.NewLine);
                // bodyAffix is always empty.
                builder.Append("<bodyAffix/>" + Environment.NewLine);
                builder.Append("</sbbXfs2008>" + Environment.NewLine);
                // headAffix is written with fixed code literals. Only sbrq depends on input, and
                // it repeats TBRQ in the yyyyMMdd pattern.
                builder.Append("<headAffix>" + Environment.NewLine);
                builder.Append("<sbfsDm>32</sbfsDm>" + Environment.NewLine);
                builder.Append("<zsxmDm>03</zsxmDm>" + Environment.NewLine);
                builder.Append("<pzzlDm>293</pzzlDm>" + Environment.NewLine);
                builder.Append("<lsbBz>N</lsbBz>" + Environment.NewLine);
                builder.Append("<sbrq>" + this.TBRQ.ToString("yyyyMMdd") + "</sbrq>" + Environment.NewLine);
                builder.Append("</headAffix>" + Environment.NewLine);
                builder.Append("</taxML>" + Environment.NewLine);
                // Replace removes every comma in the finished text, not just in numbers. A cell
                // typed as "1,234.50" is sent as "1234.50", and any comma in an escaped name or
                // other text field disappears too.
                str4 = builder.ToString().Replace(",", "");
            }
            catch (Exception exception)
            {
                // Any exception, from parsing, indexing or reflection, is passed on to the caller,
                // so the caller sees the failure instead of a result.
                throw exception;
            }
            // Reached only after every section and the comma stripping have completed.
            return str4;
        }
    }
}
