/*
 * Builds two tax-submission request documents as XML text, one for each public method, by
 * appending hand-written tags to a StringBuilder in a fixed order. Field values come from report
 * grids of SB_MBBEntity rows, read by fixed row index and cell property or by checkbox and
 * combo-box coordinates, and from the enterprise in App.SelectedQYXX. The first method reads only
 * the grid keyed "主表" and takes its period dates from grid rows. The second reads the first grid
 * in the dictionary, takes the period from StartTime and EndTime, and strips every comma from the
 * finished text. Both need the grids filled and App.SelectedQYXX set before the call.
 */
using Mibeto.KJPT.Client.Commons.UserControls;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 上传报文生成类
    /// </summary>
    public static partial class ReportSubmitClass
    {
        /// <summary>
        /// 非居民企业所得税自行申报报文
        /// </summary>
        /// <param name="dicReports"></param>
        /// <returns></returns>
        public static string GetSubmitXML_FJMQYQYSDSZXSB(string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime StartTime, DateTime EndTime)
        {
            try
            {
                // The XML is assembled as plain text, so element order and nesting come only from
                // the order of the Append calls below. Each line ends with Environment.NewLine, so
                // the line breaks follow the platform.
                StringBuilder _sb = new StringBuilder();
                _sb.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                // The root element carries the request type, schema location and namespaces. The
                // bbh, xmlbh and xmlmc attributes hold the literal text "String" as written.
                _sb.Append(@"<taxML xsi:type=""HXZGSB01756Request"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01756_Request_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);
                _sb.Append("<Fjmqysdszxsb2015Ywbw>" + Environment.NewLine);
                _sb.Append("<Fjmqysdszxsb2015VO>" + Environment.NewLine);
                // Every value comes from a fixed row index and a fixed column property, so the
                // grid's row layout must match these positions. A missing "主表" key or a row index
                // past the end throws, and the catch below rethrows it. SecurityElement.Escape
                // turns &, <, >, quotes and apostrophes into entities. It returns null for null
                // input, and concatenation then yields an empty element.
                _sb.Append("<nsrZqjmgnssbh>" + System.Security.SecurityElement.Escape(dicReports["主表"].DataSource[5].L4) + "</nsrZqjmgnssbh>" + Environment.NewLine);
                _sb.Append("<nsrZzgjnzwmc>" + System.Security.SecurityElement.Escape(dicReports["主表"].DataSource[5].L8) + "</nsrZzgjnzwmc>" + Environment.NewLine);
                // dt refers to the same grid as dicReports["主表"]. Both forms below read the same
                // rows.
                var dt = dicReports["主表"];
                // Coded cells hold text of the form "code|label", and only the part before the
                // first "|" is written. For example, "A01|Name" gives "A01". A non-empty cell with
                // no "|" makes IndexOf return -1, and Substring(0, -1) then throws.
                if (!string.IsNullOrEmpty(dt.DataSource[6].L4))
                    _sb.Append("<nsrJmghdqmcjdm>" + dt.DataSource[6].L4.Substring(0, dt.DataSource[6].L4.IndexOf("|")) + "</nsrJmghdqmcjdm> " + Environment.NewLine);
                else
                    _sb.Append("<nsrJmghdqmcjdm></nsrJmghdqmcjdm>" + Environment.NewLine);
                _sb.Append("<nsrZzgjnywmc>" + System.Security.SecurityElement.Escape(dicReports["主表"].DataSource[6].L8) + "</nsrZzgjnywmc>" + Environment.NewLine);
                _sb.Append("<nsrZqjmgzwmc>" + System.Security.SecurityElement.Escape(dicReports["主表"].DataSource[7].L5) + "</nsrZqjmgzwmc>" + Environment.NewLine);
                _sb.Append("<nsrZqjmgzwdz>" + System.Security.SecurityElement.Escape(dicReports["主表"].DataSource[7].L8) + "</nsrZqjmgzwdz>" + Environment.NewLine);
                _sb.Append("<nsrZqjmgywmc>" + System.Security.SecurityElement.Escape(dicReports["主表"].DataSource[8].L5) + "</nsrZqjmgywmc>" + Environment.NewLine);
                _sb.Append("<nsrZqjmgywdz>" + System.Security.SecurityElement.Escape(dicReports["主表"].DataSource[8].L8) + "</nsrZqjmgywdz>" + Environment.NewLine);
                // This cell goes through Getjx instead of SecurityElement.Escape, and its result
                // is written directly.
                _sb.Append("<qysdssdlxDm1>" + Getjx(dicReports["主表"].DataSource[9].L5) + "</qysdssdlxDm1>" + Environment.NewLine);
                // Date cells are copied verbatim, with no formatting or escaping. The cell text
                // must already be in the form the receiver expects.
                _sb.Append("<nsrBcsbsdqdrq>" + dicReports["主表"].DataSource[9].L8 + "</nsrBcsbsdqdrq>" + Environment.NewLine);
                _sb.Append("<nsrHtmc>" + System.Security.SecurityElement.Escape(dicReports["主表"].DataSource[10].L5) + "</nsrHtmc>" + Environment.NewLine);
                _sb.Append("<nsrHtbh>" + System.Security.SecurityElement.Escape(dicReports["主表"].DataSource[10].L8) + "</nsrHtbh>" + Environment.NewLine);
                // The same "code|label" split is applied to the L8 cell of row 11. An empty cell
                // gives an empty element.
                if (!string.IsNullOrEmpty(dt.DataSource[11].L8))
                    _sb.Append("<nsrBz>" + dt.DataSource[11].L8.Substring(0, dt.DataSource[11].L8.IndexOf("|")) + "</nsrBz> " + Environment.NewLine);
                else
                    _sb.Append("<nsrBz></nsrBz>" + Environment.NewLine);
                // The contract start and end dates come from row 12, L5 and L8, copied unchanged.
                _sb.Append("<nsrHtzxqssj>" + dicReports["主表"].DataSource[12].L5 + "</nsrHtzxqssj>" + Environment.NewLine);
                _sb.Append("<nsrHtzxzzsj>" + dicReports["主表"].DataSource[12].L8 + "</nsrHtzxzzsj>" + Environment.NewLine);
                // Yes/no cells map "是" to "Y" and "否" to "N". Any other text, including empty or
                // null, maps to "". The == comparison on strings does not throw on null.
                string isyxdztk = dt.DataSource[13].L5 == "是" ? "Y" : (dt.DataSource[13].L5 == "否" ? "N" : "");
                _sb.Append("<nsrSfxsssxddy>" + isyxdztk + "</nsrSfxsssxddy>" + Environment.NewLine);
                // The value comes from the SelectedValue of the combo box the grid returns for the
                // coordinates ("8", "13"), not from the row data. A null SelectedValue
                // concatenates as an empty element.
                _sb.Append("<nsrSyssxdtk>" + dicReports["主表"].GetCombox("8", "13").SelectedValue + "</nsrSyssxdtk>" + Environment.NewLine);
                string isqtxddy = dt.DataSource[14].L5 == "是" ? "Y" : (dt.DataSource[14].L5 == "否" ? "N" : "");
                _sb.Append("<nsrSfxsqtlxddy>" + isqtxddy + "</nsrSfxsqtlxddy>" + Environment.NewLine);
                _sb.Append("<nsrQtlxdmc>" + System.Security.SecurityElement.Escape(dt.DataSource[14].L8) + "</nsrQtlxdmc>" + Environment.NewLine);
                string isgnsxwy = dt.DataSource[15].L5 == "是" ? "Y" : (dt.DataSource[15].L5 == "否" ? "N" : "");
                _sb.Append("<nsrSfxsgnsfyy>" + isgnsxwy + "</nsrSfxsgnsfyy>" + Environment.NewLine);
                // As above, this element reads the combo box at ("8", "15").
                _sb.Append("<nsrGnsfyhxm>" + dicReports["主表"].GetCombox("8", "15").SelectedValue + "</nsrGnsfyhxm>" + Environment.NewLine);
                // Amount cells in column L9 of rows 17 to 30 follow one pattern: blank or
                // whitespace-only text gives an empty element, and anything else has its commas
                // removed. For example, "12,345.60" becomes "12345.60".
                _sb.Append("<bcsbsrrmbje>" + (string.IsNullOrWhiteSpace(dicReports["主表"].DataSource[17].L9) ? "" : dicReports["主表"].DataSource[17].L9.Replace(",", "")) + "</bcsbsrrmbje>" + Environment.NewLine);
                // Split('|')[0] keeps the text before the first "|", or the whole text when there
                // is no "|". Unlike the amount cells around it, this cell is not checked for null
                // or blank first, so it must be non-null.
                _sb.Append("<bcsbsrwbmc>" + dicReports["主表"].DataSource[18].L9.Split('|')[0] + "</bcsbsrwbmc>" + Environment.NewLine);//本期收入（外币）外币名称 
                _sb.Append("<bcsbsrwbje>" + (string.IsNullOrWhiteSpace(dicReports["主表"].DataSource[19].L9) ? "" : dicReports["主表"].DataSource[19].L9.Replace(",", "")) + "</bcsbsrwbje>" + Environment.NewLine);
                _sb.Append("<bcsbsrwbhl>" + (string.IsNullOrWhiteSpace(dicReports["主表"].DataSource[20].L9) ? "" : dicReports["主表"].DataSource[20].L9.Replace(",", "")) + "</bcsbsrwbhl>" + Environment.NewLine);
                _sb.Append("<bcsbsrwbzsrmbje>" + (string.IsNullOrWhiteSpace(dicReports["主表"].DataSource[21].L9) ? "" : dicReports["主表"].DataSource[21].L9.Replace(",", "")) + "</bcsbsrwbzsrmbje>" + Environment.NewLine);
                _sb.Append("<bcsbsrrmbjehj>" + (string.IsNullOrWhiteSpace(dicReports["主表"].DataSource[22].L9) ? "" : dicReports["主表"].DataSource[22].L9.Replace(",", "")) + "</bcsbsrrmbjehj>" + Environment.NewLine);
                _sb.Append("<yqkjYnssdedjsKce>" + (string.IsNullOrWhiteSpace(dicReports["主表"].DataSource[23].L9) ? "" : dicReports["主表"].DataSource[23].L9.Replace(",", "")) + "</yqkjYnssdedjsKce>" + Environment.NewLine);
                _sb.Append("<yqkjYnssdedjsSdsjm>" + (string.IsNullOrWhiteSpace(dicReports["主表"].DataSource[24].L9) ? "" : dicReports["主表"].DataSource[24].L9.Replace(",", "")) + "</yqkjYnssdedjsSdsjm>" + Environment.NewLine);
                _sb.Append("<yqkjYnssdedjsYnssde>" + (string.IsNullOrWhiteSpace(dicReports["主表"].DataSource[25].L9) ? "" : dicReports["主表"].DataSource[25].L9.Replace(",", "")) + "</yqkjYnssdedjsYnssde>" + Environment.NewLine);
                _sb.Append("<fdyqKjsysl>" + (string.IsNullOrWhiteSpace(dicReports["主表"].DataSource[26].L9) ? "" : dicReports["主表"].DataSource[26].L9.Replace(",", "")) + "</fdyqKjsysl>" + Environment.NewLine);
                _sb.Append("<yqkjYnqysdsjsYjndqysdse>" + (string.IsNullOrWhiteSpace(dicReports["主表"].DataSource[27].L9) ? "" : dicReports["主表"].DataSource[27].L9.Replace(",", "")) + "</yqkjYnqysdsjsYjndqysdse>" + Environment.NewLine);
                _sb.Append("<fdyqKjsjzsl>" + (string.IsNullOrWhiteSpace(dicReports["主表"].DataSource[28].L9) ? "" : dicReports["主表"].DataSource[28].L9.Replace(",", "")) + "</fdyqKjsjzsl>" + Environment.NewLine);
                _sb.Append("<fdyqKjsjyjnqysdse>" + (string.IsNullOrWhiteSpace(dicReports["主表"].DataSource[29].L9) ? "" : dicReports["主表"].DataSource[29].L9.Replace(",", "")) + "</fdyqKjsjyjnqysdse>" + Environment.NewLine);
                _sb.Append("<fdyqKjjmqysdse>" + (string.IsNullOrWhiteSpace(dicReports["主表"].DataSource[30].L9) ? "" : dicReports["主表"].DataSource[30].L9.Replace(",", "")) + "</fdyqKjjmqysdse>" + Environment.NewLine);
                // These elements are written as empty tags, so each one still appears in the
                // output without a value.
                _sb.Append("<jbr></jbr>" + Environment.NewLine);
                _sb.Append("<sbrq1></sbrq1>" + Environment.NewLine);
                _sb.Append("<sfdlsb></sfdlsb>" + Environment.NewLine);
                _sb.Append("<swdlrjbrxm></swdlrjbrxm>" + Environment.NewLine);
                _sb.Append("<swdlrjbrzyzjhm></swdlrjbrzyzjhm>" + Environment.NewLine);
                _sb.Append("<swdlrdlsbrq></swdlrdlsbrq>" + Environment.NewLine);
                _sb.Append("<slr></slr>" + Environment.NewLine);
                _sb.Append("<slswjg></slswjg>" + Environment.NewLine);
                // The djxh value comes from the selected enterprise, so App.SelectedQYXX must be
                // set. The same value is written again in SBSBbcTjqtxxVO.
                _sb.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                // This element reads L8Key rather than L8 from row 2. The same L8Key is repeated
                // in the second block.
                _sb.Append("<kjywlx>" + dicReports["主表"].DataSource[2].L8Key + "</kjywlx>" + Environment.NewLine);
                _sb.Append("<slrq></slrq>" + Environment.NewLine);
                // The hyDm and djzclxDm codes come from row 3 (L8 and L4) using the "code|label"
                // split. The identical logic runs again for the second block below.
                if (!string.IsNullOrEmpty(dt.DataSource[3].L8))
                    _sb.Append("<hyDm>" + dt.DataSource[3].L8.Substring(0, dt.DataSource[3].L8.IndexOf("|")) + "</hyDm> " + Environment.NewLine);
                else
                    _sb.Append("<hyDm></hyDm>" + Environment.NewLine);
                if (!string.IsNullOrEmpty(dt.DataSource[3].L4))
                    _sb.Append("<djzclxDm>" + dt.DataSource[3].L4.Substring(0, dt.DataSource[3].L4.IndexOf("|")) + "</djzclxDm> " + Environment.NewLine);
                else
                    _sb.Append("<djzclxDm></djzclxDm>" + Environment.NewLine);
                // The L2 text of row 11 is compared case-insensitively with "true", so "True" or
                // "TRUE" gives "1" and anything else gives "0". A null L2 throws at ToLower.
                var zfbs = dt.DataSource[11].L2.ToLower().Equals("true") ? "1" : "0";
                _sb.Append("<sfzfbz>" + zfbs + "</sfzfbz>" + Environment.NewLine);
                // The flag decides where row 11's L5 goes: into nsrHtzje when "1", into bz when
                // "0", with the other element left empty. For example, L2 "True" and L5 "5000"
                // produce <nsrHtzje>5000</nsrHtzje> and <bz></bz>.
                if (zfbs.Equals("1"))
                {
                    _sb.Append("<nsrHtzje>" + dicReports["主表"].DataSource[11].L5 + "</nsrHtzje>" + Environment.NewLine);
                    _sb.Append("<bz></bz>" + Environment.NewLine);
                }
                else
                {
                    _sb.Append("<nsrHtzje></nsrHtzje>" + Environment.NewLine);
                    _sb.Append("<bz>" + dicReports["主表"].DataSource[11].L5 + "</bz>" + Environment.NewLine);
                }
                // Row 4 supplies bh (L4) and kjywrsbh (L8), copied without escaping.
                _sb.Append("<bh>" + dt.DataSource[4].L4 + "</bh>" + Environment.NewLine);
                _sb.Append("<sfjsznj></sfjsznj>" + Environment.NewLine);
                _sb.Append("<kjywrsbh>" + dt.DataSource[4].L8 + "</kjywrsbh>" + Environment.NewLine);
                _sb.Append("<dynsxxbgbh></dynsxxbgbh>" + Environment.NewLine);
                // This closes the first VO. The next block repeats kjywlx, hyDm and djzclxDm with
                // identical values, then adds the name and identifier from row 0 and the period
                // from row 1.
                _sb.Append("</Fjmqysdszxsb2015VO>" + Environment.NewLine);
                _sb.Append("<FjmqysdszxsbNsrxx2015VO>" + Environment.NewLine);
                _sb.Append("<kjywlx>" + dicReports["主表"].DataSource[2].L8Key + "</kjywlx>" + Environment.NewLine);
                if (!string.IsNullOrEmpty(dt.DataSource[3].L8))
                    _sb.Append("<hyDm>" + dt.DataSource[3].L8.Substring(0, dt.DataSource[3].L8.IndexOf("|")) + "</hyDm> " + Environment.NewLine);
                else
                    _sb.Append("<hyDm></hyDm>" + Environment.NewLine);
                if (!string.IsNullOrEmpty(dt.DataSource[3].L4))
                    _sb.Append("<djzclxDm>" + dt.DataSource[3].L4.Substring(0, dt.DataSource[3].L4.IndexOf("|")) + "</djzclxDm> " + Environment.NewLine);
                else
                    _sb.Append("<djzclxDm></djzclxDm>" + Environment.NewLine);
                // Row 0 L8 and L4 are written without SecurityElement.Escape, unlike the free-text
                // cells above.
                _sb.Append("<nsrmc>" + dicReports["主表"].DataSource[0].L8 + "</nsrmc>" + Environment.NewLine);
                _sb.Append("<nsrsbh>" + dicReports["主表"].DataSource[0].L4 + "</nsrsbh>" + Environment.NewLine);
                // The period start and end are taken as text from row 1 (L4 and L8). The StartTime
                // and EndTime parameters are not read in this method.
                _sb.Append("<skssqq>" + dicReports["主表"].DataSource[1].L4 + "</skssqq>" + Environment.NewLine);
                _sb.Append("<skssqz>" + dicReports["主表"].DataSource[1].L8 + "</skssqz>" + Environment.NewLine);
                _sb.Append("<xjqx></xjqx>" + Environment.NewLine);
                _sb.Append("<xjtzsuuid></xjtzsuuid>" + Environment.NewLine);
                _sb.Append("</FjmqysdszxsbNsrxx2015VO>" + Environment.NewLine);
                _sb.Append("</Fjmqysdszxsb2015Ywbw>" + Environment.NewLine);
                // SBSBbcTjqtxxVO is a sibling of Fjmqysdszxsb2015Ywbw, directly under taxML, after
                // that element is closed.
                _sb.Append("<SBSBbcTjqtxxVO>" + Environment.NewLine);
                _sb.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                _sb.Append("<zxbztzsuuid></zxbztzsuuid>" + Environment.NewLine);
                _sb.Append("<czbz></czbz>" + Environment.NewLine);
                _sb.Append("<kjywrmc></kjywrmc>" + Environment.NewLine);
                _sb.Append("<kjywrdjxh></kjywrdjxh>" + Environment.NewLine);
                _sb.Append("<kjywrzcdz></kjywrzcdz>" + Environment.NewLine);
                _sb.Append("</SBSBbcTjqtxxVO>" + Environment.NewLine);
                _sb.Append("</taxML>" + Environment.NewLine);
                // The text is returned as built. Commas were removed only from the individual
                // amount cells, not from the whole document.
                return _sb.ToString();
            }
            catch (Exception ex)
            {
                // Any failure above, such as a missing key, a short row list or a Substring on a
                // cell without "|", reaches the caller through this rethrow.
                throw ex;
            }
        }
        /// <summary>
        /// 跨地区经营汇总纳税企业报文
        /// </summary>
        /// <param name="dicReports"></param>
        /// <returns></returns>
        public static string GetSubmitXML_KDQJYHZNSQY(string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime StartTime, DateTime EndTime)
        {
            try
            {
                // The first grid in the dictionary's enumeration is used and its key is ignored.
                // An empty dictionary makes the [0] index throw. When there are several entries,
                // which grid is first follows the Dictionary's enumeration order.
                var dict_frm = dicReports.Values.ToList<ReportDataGrid<SB_MBBEntity>>()[0];

                StringBuilder _sb = new StringBuilder();
                _sb.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                _sb.Append(@"<taxML xsi:type=""HXZGSB10118Request"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_10118_Request_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);
                _sb.Append("<qysdskdqhznsfzjgnbywbw>" + Environment.NewLine);
                _sb.Append("<qysdsyjdyjnssbbal>" + Environment.NewLine);
                // Both codes start as empty strings and stay empty when none of their checkboxes
                // is ticked.
                string yjfs = "";
                string nsrsxdm = "";
                // IsChecked is a nullable bool, so comparing with true treats both false and null
                // as unchecked. In the else-if chain the first ticked box wins: ("3","0") gives
                // "1", ("5","0") gives "2", and ("8","0") gives "3". If ("5","0") and ("8","0")
                // are both ticked, yjfs is "2".
                if (dict_frm.GetCheckBox("3", "0").IsChecked == true)
                {
                    yjfs = "1";
                }
                else if (dict_frm.GetCheckBox("5", "0").IsChecked == true)
                {
                    yjfs = "2";
                }
                else if (dict_frm.GetCheckBox("8", "0").IsChecked == true)
                {
                    yjfs = "3";
                }

                // The same first-wins chain on the boxes in second coordinate "1" yields "0", "1"
                // or "2". The result is written as sbqylx.
                if (dict_frm.GetCheckBox("3", "1").IsChecked == true)
                {
                    nsrsxdm = "0";
                }
                else if (dict_frm.GetCheckBox("5", "1").IsChecked == true)
                {
                    nsrsxdm = "1";
                }
                else if (dict_frm.GetCheckBox("8", "1").IsChecked == true)
                {
                    nsrsxdm = "2";
                }


                _sb.Append("<nsrxxForm>" + Environment.NewLine);
                // The identifier and name come from the selected enterprise, and only the name is
                // escaped.
                _sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                _sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // The filing date is the server time formatted as yyyy-MM-dd. GetServerDataTime is
                // called separately for sbrq1, tbrq1 and slrq, so each date comes from its own
                // call.
                _sb.Append("<sbrq1>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</sbrq1>" + Environment.NewLine);
                // Unlike the first method, the tax period comes from the StartTime and EndTime
                // parameters, formatted as yyyy-MM-dd.
                _sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                _sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                _sb.Append("<sbsxDm1>11</sbsxDm1>" + Environment.NewLine);
                _sb.Append("<yjfs>" + yjfs + "</yjfs>" + Environment.NewLine);
                _sb.Append("<sbqylx>" + nsrsxdm + "</sbqylx>" + Environment.NewLine);
                _sb.Append("<xzqhszDm>" + App.SelectedQYXX.BYZD_2 + "</xzqhszDm>" + Environment.NewLine);
                _sb.Append("</nsrxxForm>" + Environment.NewLine);
                // Four yes/no flags come from checkbox pairs. The yes box gives "1", the no box
                // gives "2", and neither gives an empty string. The yes box is tested first, so it
                // wins when both are ticked.
                string sfsyxxwlqy = "";
                string sfkjxzxqy = "";
                string sfqxjsqy = "";
                string sffsxxwlqygdysx = "";
                if (dict_frm.GetCheckBox("3","27").IsChecked==true)
                {
                    sfsyxxwlqy = "1"; //是
                }
                else if (dict_frm.GetCheckBox("4", "27").IsChecked == true)
                {
                    sfsyxxwlqy = "2"; //否
                }

                if (dict_frm.GetCheckBox("8", "27").IsChecked == true)
                {
                    sfkjxzxqy = "1"; //是
                }
                else if (dict_frm.GetCheckBox("9", "27").IsChecked == true)
                {
                    sfkjxzxqy = "2"; //否
                }

                if (dict_frm.GetCheckBox("3", "28").IsChecked == true)
                {
                    sfqxjsqy = "1"; //是
                }
                else if (dict_frm.GetCheckBox("4", "28").IsChecked == true)
                {
                    sfqxjsqy = "2"; //否
                }

                if (dict_frm.GetCheckBox("8", "28").IsChecked == true)
                {
                    sffsxxwlqygdysx = "1"; //是
                }
                else if (dict_frm.GetCheckBox("9", "28").IsChecked == true)
                {
                    sffsxxwlqygdysx = "2"; //否
                }

                _sb.Append("<sbbxxForm>" + Environment.NewLine);
                // Each L9 amount cell holding the placeholder "——" is sent as "0.00", and any
                // other text is copied as is. Commas in these amounts are removed later by the
                // whole-string Replace. A null L9 throws at Equals. The rows read run from 4 to 18
                // and then jump to 20.
                _sb.Append("<yysrLj>" + (dict_frm.DataSource[4].L9.Equals("——") ? "0.00" : dict_frm.DataSource[4].L9) + "</yysrLj>" + Environment.NewLine);
                _sb.Append("<yycbLj>" + (dict_frm.DataSource[5].L9.Equals("——") ? "0.00" : dict_frm.DataSource[5].L9) + "</yycbLj>" + Environment.NewLine);
                _sb.Append("<lrzeLj>" + (dict_frm.DataSource[6].L9.Equals("——") ? "0.00" : dict_frm.DataSource[6].L9) + "</lrzeLj>" + Environment.NewLine);
                _sb.Append("<tdywjsdynssdeLj>" + (dict_frm.DataSource[7].L9.Equals("——") ? "0.00" : dict_frm.DataSource[7].L9) + "</tdywjsdynssdeLj>" + Environment.NewLine);
                _sb.Append("<bzssrLj>" + (dict_frm.DataSource[8].L9.Equals("——") ? "0.00" : dict_frm.DataSource[8].L9) + "</bzssrLj>" + Environment.NewLine);
                _sb.Append("<mssrLj>" + (dict_frm.DataSource[9].L9.Equals("——") ? "0.00" : dict_frm.DataSource[9].L9) + "</mssrLj>" + Environment.NewLine);
                _sb.Append("<gdzcjszjkctjeLj>" + (dict_frm.DataSource[10].L9.Equals("——") ? "0.00" : dict_frm.DataSource[10].L9) + "</gdzcjszjkctjeLj>" + Environment.NewLine);
                _sb.Append("<mbyqndksLj>" + (dict_frm.DataSource[11].L9.Equals("——") ? "0.00" : dict_frm.DataSource[11].L9) + "</mbyqndksLj>" + Environment.NewLine);
                _sb.Append("<sjlreLj>" + (dict_frm.DataSource[12].L9.Equals("——") ? "0.00" : dict_frm.DataSource[12].L9) + "</sjlreLj>" + Environment.NewLine);
                _sb.Append("<slLj>" + (dict_frm.DataSource[13].L9.Equals("——") ? "0.00" : dict_frm.DataSource[13].L9) + "</slLj>" + Environment.NewLine);
                _sb.Append("<ynsdseLj>" + (dict_frm.DataSource[14].L9.Equals("——") ? "0.00" : dict_frm.DataSource[14].L9) + "</ynsdseLj>" + Environment.NewLine);
                _sb.Append("<jmsdseLj>" + (dict_frm.DataSource[15].L9.Equals("——") ? "0.00" : dict_frm.DataSource[15].L9) + "</jmsdseLj>" + Environment.NewLine);
                _sb.Append("<sjyyjsdseLj>" + (dict_frm.DataSource[16].L9.Equals("——") ? "0.00" : dict_frm.DataSource[16].L9) + "</sjyyjsdseLj>" + Environment.NewLine);
                _sb.Append("<tdywyjzsdseLj>" + (dict_frm.DataSource[17].L9.Equals("——") ? "0.00" : dict_frm.DataSource[17].L9) + "</tdywyjzsdseLj>" + Environment.NewLine);
                _sb.Append("<ybtsdseLj>" + (dict_frm.DataSource[18].L9.Equals("——") ? "0.00" : dict_frm.DataSource[18].L9) + "</ybtsdseLj>" + Environment.NewLine);
                _sb.Append("<zjgybtsdseBq>" + (dict_frm.DataSource[20].L9.Equals("——") ? "0.00" : dict_frm.DataSource[20].L9) + "</zjgybtsdseBq>" + Environment.NewLine);
                // The ratio cells in L5, and L7 on row 23, are copied without the "——"
                // substitution used for the amounts.
                _sb.Append("<zjgftbl>" + dict_frm.DataSource[21].L5 + "</zjgftbl>" + Environment.NewLine);
                _sb.Append("<zjgyftsdseBq>" + (dict_frm.DataSource[21].L9.Equals("——") ? "0.00" : dict_frm.DataSource[21].L9) + "</zjgyftsdseBq>" + Environment.NewLine);
                _sb.Append("<zjgczjzftbl>" + dict_frm.DataSource[22].L5 + "</zjgczjzftbl>" + Environment.NewLine);
                _sb.Append("<czjzfpsdseBq>" + (dict_frm.DataSource[22].L9.Equals("——") ? "0.00" : dict_frm.DataSource[22].L9) + "</czjzfpsdseBq>" + Environment.NewLine);
                _sb.Append("<fzjgftbl>" + dict_frm.DataSource[23].L5 + "</fzjgftbl>" + Environment.NewLine);
                _sb.Append("<dlscjybmftbl>" + dict_frm.DataSource[23].L7 + "</dlscjybmftbl>" + Environment.NewLine);
                _sb.Append("<zjgdlscjybmyftsdseBq>" + (dict_frm.DataSource[23].L9.Equals("——") ? "0.00" : dict_frm.DataSource[23].L9) + "</zjgdlscjybmyftsdseBq>" + Environment.NewLine);
                _sb.Append("<fpbl>" + (dict_frm.DataSource[24].L9.Equals("——") ? "0.00" : dict_frm.DataSource[24].L9) + "</fpbl>" + Environment.NewLine);
                _sb.Append("<fzjgfpsdseBq>" + (dict_frm.DataSource[25].L9.Equals("——") ? "0.00" : dict_frm.DataSource[25].L9) + "</fzjgfpsdseBq>" + Environment.NewLine);
                _sb.Append("<sfsyxxwlqy>" + sfsyxxwlqy + "</sfsyxxwlqy>" + Environment.NewLine);
                _sb.Append("<sfkjxzxqy>" + sfkjxzxqy + "</sfkjxzxqy>" + Environment.NewLine);
                _sb.Append("<sfgxjsqy>" + sfqxjsqy + "</sfgxjsqy>" + Environment.NewLine);
                _sb.Append("<sffsjsrgdynssx>" + sffsxxwlqygdysx + "</sffsjsrgdynssx>" + Environment.NewLine);
                // The qmcyrs value comes from L3 of row 29, copied unchanged.
                _sb.Append("<qmcyrs>" + dict_frm.DataSource[29].L3 + "</qmcyrs>" + Environment.NewLine);
                _sb.Append("</sbbxxForm>" + Environment.NewLine);
                _sb.Append("<nsrqtxxForm>" + Environment.NewLine);

                // The other-information block uses fields of the selected enterprise, server dates
                // and fixed texts. Elements without a source are written as empty tags.
                _sb.Append("<fddbr>" + App.SelectedQYXX.QYFRDB + "</fddbr>" + Environment.NewLine);
                _sb.Append("<kjzg></kjzg>" + Environment.NewLine);
                _sb.Append("<dlsbzjjg></dlsbzjjg>" + Environment.NewLine);
                _sb.Append("<jbrzyzjhm></jbrzyzjhm>" + Environment.NewLine);
                _sb.Append("<slr></slr>" + Environment.NewLine);
                _sb.Append("<zgswjgmc></zgswjgmc>" + Environment.NewLine);
                _sb.Append("<zgswjg>" + App.SelectedQYXX.SWJGBM + "</zgswjg>" + Environment.NewLine);
                _sb.Append("<fddbrqzrq></fddbrqzrq>" + Environment.NewLine);
                _sb.Append("<tbrq1>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</tbrq1>" + Environment.NewLine);
                _sb.Append("<jbr></jbr>" + Environment.NewLine);
                _sb.Append("<dlsbrq></dlsbrq>" + Environment.NewLine);
                _sb.Append("<sfdlsb>N</sfdlsb>" + Environment.NewLine);
                _sb.Append("<blr></blr>" + Environment.NewLine);
                _sb.Append("<blrysfzjhm></blrysfzjhm>" + Environment.NewLine);
                _sb.Append("<blrysfzjlxDm></blrysfzjlxDm>" + Environment.NewLine);
                _sb.Append("<slrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</slrq>" + Environment.NewLine);
                _sb.Append("</nsrqtxxForm>" + Environment.NewLine);
                _sb.Append("</qysdsyjdyjnssbbal>" + Environment.NewLine);
                _sb.Append("</qysdskdqhznsfzjgnbywbw>" + Environment.NewLine);
                _sb.Append("<sbSBbcTjqtxxVO>" + Environment.NewLine);
                _sb.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                _sb.Append("<zxbztzsuuid></zxbztzsuuid>" + Environment.NewLine);
                _sb.Append("<qzdbz></qzdbz>" + Environment.NewLine);
                // When UC is non-null and its ReportStaus equals
                // ReportOpenStaus.UpdateNormalReport, the scene is "sbcwgz". In every other case,
                // including a null UC, it is "zcsb". The null check comes first, so ReportStaus is
                // never read from a null UC.
                if (UC != null && UC.ReportStaus == ReportOpenStaus.UpdateNormalReport)
                {
                    _sb.Append("<scenceCs>sbcwgz</scenceCs>" + Environment.NewLine);
                }
                else
                {
                    _sb.Append("<scenceCs>zcsb</scenceCs>" + Environment.NewLine);
                }
                // The industry, region, street and tax office codes are read directly from
                // App.SelectedQYXX, not from the grid.
                _sb.Append("<hyDm>" + App.SelectedQYXX.HYLXBM + "</hyDm>" + Environment.NewLine);
                _sb.Append("<xzqhszDm>" + App.SelectedQYXX.BYZD_2 + "</xzqhszDm>" + Environment.NewLine);
                _sb.Append("<jdxzDm>" + App.SelectedQYXX.BYZD_1 + "</jdxzDm>" + Environment.NewLine);
                _sb.Append("<zgswskfjDm>" + App.SelectedQYXX.SWJGBM + "</zgswskfjDm>" + Environment.NewLine);
                _sb.Append("<sfyczb>S</sfyczb>" + Environment.NewLine);
                _sb.Append("</sbSBbcTjqtxxVO>" + Environment.NewLine);
                _sb.Append("</taxML>" + Environment.NewLine);
                // Replace removes every comma in the whole document, so an amount like "1,234.00"
                // becomes "1234.00". It also removes commas from any other value, such as the
                // escaped enterprise name or the legal representative field.
                var returnstr = _sb.ToString().Replace(",", "");
                return returnstr;
            }
            catch (Exception ex)
            {
                // Any exception from the grid lookups, the checkbox reads or the server time call
                // is rethrown to the caller.
                throw ex;
            }
        }
    }
}
