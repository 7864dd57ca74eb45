/*
 * Builds the XML request for the 2019 annual corporate income tax filing from three report grids
 * and the selected company held in App.SelectedQYXX, and also provides a helper that shortens
 * coded option strings. The builder writes a fixed taxML skeleton into one StringBuilder in
 * document order. It turns checkbox cells, stored as the string "True", into codes and copies
 * amounts through GetCellValue, then strips every comma from the finished text. The static field
 * UC is state shared with the rest of the class: when it is set and its status is
 * UpdateNormalReport, the scene code changes and an extra sbNsrxxJhVO block is added. Getjx does
 * not take part in building the XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Xml;
using Mibeto.KJPT.Client.Commons.UserControls;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 申报相关Xml 帮助类
    /// </summary>
    public static partial class ReportSubmitClass
    {
        /// <summary>
        /// Only read here. When UC is null, or its status is anything other than
        /// UpdateNormalReport, the scene stays "zcsb" and the sbNsrxxJhVO block is left out.
        /// Otherwise UC.gyxx must supply PZXH and SBUUID.
        /// </summary>
        private static UserControls.UCCommonFinancialTable UC;
        /// <summary>
        /// 所得税年度报表2019版 申报Xml拼接
        /// </summary>
        /// <param name="pzzldm">凭证种类代码</param> 
        /// <param name="dicReports">报表集合</param> 
        /// <param name="StartTime">所属开始时间</param> 
        /// <param name="EndTime">所属结束时间</param> 
        /// <returns>Xml</returns>
        private static string GetSubmitXML_SDSJBNBB_2019(string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime StartTime, DateTime EndTime)
        {
            // Any exception raised while building, for example from a grid that is missing or too
            // short, goes to the caller. No partial XML is ever returned.
            try
            {
                // Elements are appended strictly in schema order, because the string is the
                // request body itself and nothing reorders it later.
                StringBuilder sbresult = new StringBuilder();

                sbresult.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + System.Environment.NewLine);
                sbresult.Append(@"<taxML xsi:type=""HXZGSB10109Request"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_10109_Request_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + System.Environment.NewLine);
                // The sbxxGrid, jmxxGrid and yjxxGrid elements are always written empty. The bbh,
                // xmlbh and xmlmc attributes carry the literal text "String".
                sbresult.Append("\t<sbxxGrid>" + System.Environment.NewLine);
                sbresult.Append("\t</sbxxGrid>" + System.Environment.NewLine);
                sbresult.Append("\t<jmxxGrid>" + System.Environment.NewLine);
                sbresult.Append("\t</jmxxGrid>" + System.Environment.NewLine);
                sbresult.Append("\t<yjxxGrid>" + System.Environment.NewLine);
                sbresult.Append("\t</yjxxGrid>" + System.Environment.NewLine);
                sbresult.Append("\t<qysdshdzsSbbdxxVO bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + System.Environment.NewLine);
                // A missing key leaves its variable null, but rg, rgcenter and rgcenter1 are all
                // dereferenced further down without checks. In practice "B100000", "B100000_1" and
                // "B100000_2019_2" must all be present in dicReports.
                ReportDataGrid<SB_MBBEntity> rg = null;
                if (dicReports.ContainsKey("B100000"))
                {
                    rg = dicReports["B100000"];
                }
                ReportDataGrid<SB_MBBEntity> rgcenter = null;
                if (dicReports.ContainsKey("B100000_1"))
                {
                    rgcenter = dicReports["B100000_1"];
                }
                ReportDataGrid<SB_MBBEntity> rgcenter1 = null;
                if (dicReports.ContainsKey("B100000_2019_2"))
                {
                    rgcenter1 = dicReports["B100000_2019_2"];
                }
                // The StartTime and EndTime dates are written as yyyy-MM-dd, so for example 1
                // January 2019 becomes 2019-01-01.
                sbresult.Append("\t\t<qysdshdzsyjdndsb>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t<nsrxxFrom>" + System.Environment.NewLine);
                // The company name is XML-escaped, so an '&' or '<' in it does not break the XML.
                sbresult.Append("\t\t\t\t<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<sbsxDm1>11</sbsxDm1>" + System.Environment.NewLine);
                // Checkboxes are tested in a fixed order and the first "True" wins: row 0 L2 gives
                // "403", then row 0 L3 gives "404", then row 1 L2 gives "402". If none is ticked,
                // zsfs stays null and string concatenation writes an empty zsfsDm element. rg
                // therefore needs at least two rows.
                string zsfs = null;
                if (rg.DataSource[0].L2 == "True")
                {
                    zsfs = "403";
                }
                else
                {
                    if (rg.DataSource[0].L3 == "True")
                    {
                        zsfs = "404";
                    }
                    else
                    {
                        if (rg.DataSource[1].L2 == "True")
                        {
                            zsfs = "402";
                        }
                    }
                }
                sbresult.Append("\t\t\t\t<zsfsDm>" + zsfs + "</zsfsDm>" + System.Environment.NewLine);
                // Every date taken from Common.GetServerDataTime in this method is a separate
                // call, formatted yyyy-MM-dd.
                sbresult.Append("\t\t\t\t<sbrq1>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</sbrq1>" + System.Environment.NewLine);
                string lrsx = null;
                string jkff = null;
                // pzzldm must not be null, because Equals is called on it. Both flags share one
                // value: "0" for "BDA0611038" and "1" for anything else. That value is written to
                // both sfyjdndsbDm and yjdndsbbj.
                if (pzzldm.Equals("BDA0611038"))
                {
                    lrsx = "0";
                    jkff = "0";
                }
                else
                {
                    lrsx = "1";
                    jkff = "1";
                }
                sbresult.Append("\t\t\t\t<sfyjdndsbDm>" + lrsx + "</sfyjdndsbDm>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t</nsrxxFrom>" + System.Environment.NewLine);


                sbresult.Append("\t\t\t<qysdsyddhndnssbbblFrom>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<yjdndsbbj>" + jkff + "</yjdndsbbj>" + System.Environment.NewLine);
                // The same zsfs value chosen above is repeated in this second section.
                sbresult.Append("\t\t\t\t<zsfsDm>" + zsfs + "</zsfsDm>" + System.Environment.NewLine);

                sbresult.Append("\t\t\t\t<qycyrsQnpjrs></qycyrsQnpjrs>" + System.Environment.NewLine);
                // A first value comes from row 3 of rgcenter1, where L5 gives "Y" and L6 gives
                // "N". For any pzzldm other than "BDA0611038", a tick in row 5 overrides it (L2
                // gives "Y", L3 gives "N"). With neither ticked, the row-3 value is kept. If
                // nothing is ticked at all, the element is written empty. rgcenter1 needs at least
                // six rows.
                string sfdymxwlqyzt = null;
                if (rgcenter1.DataSource[3].L5 == "True")
                {
                    sfdymxwlqyzt = "Y";
                }
                else
                {
                    if (rgcenter1.DataSource[3].L6 == "True")
                    {
                        sfdymxwlqyzt = "N";
                    }
                }
                if (!pzzldm.Equals("BDA0611038"))
                {
                    if (rgcenter1.DataSource[5].L2 == "True")
                    {
                        sfdymxwlqyzt = "Y";
                    }
                    else
                    {
                        if (rgcenter1.DataSource[5].L3 == "True")
                        {
                            sfdymxwlqyzt = "N";
                        }
                    }
                }
                sbresult.Append("\t\t\t\t<sfsyxxwlqy>" + sfdymxwlqyzt + "</sfsyxxwlqy>" + System.Environment.NewLine);
                // All cumulative amounts are read from rgcenter with first argument "3" and a
                // column-like second argument. They are written in this element order, not in
                // argument order: for example, "0" goes to srzeLj and "15" to yyjsdseLj. Any
                // commas in the values are removed at the end.
                sbresult.Append("\t\t\t\t<srzeLj>" + rgcenter.GetCellValue("3", "0", false, false) + "</srzeLj>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<gzlxsrLj>" + rgcenter.GetCellValue("3", "3", false, false) + "</gzlxsrLj>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<yssrehcbfyzeLj>" + rgcenter.GetCellValue("3", "9", false, false) + "</yssrehcbfyzeLj>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<yyjsdseLj>" + rgcenter.GetCellValue("3", "15", false, false) + "</yyjsdseLj>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<fhtjxxwlqyjmsdseLj>" + rgcenter.GetCellValue("3", "14", false, false) + "</fhtjxxwlqyjmsdseLj>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<uuid></uuid>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<pzxh></pzxh>" + System.Environment.NewLine);
                // Headcount and asset figures come from rgcenter1 instead: argument "2" supplies
                // the opening values qccyrs and qczcze, and "5" supplies the closing values qmcyrs
                // and qmzcze.
                sbresult.Append("\t\t\t\t<qmcyrs>" + rgcenter1.GetCellValue("5", "1", false, false) + "</qmcyrs>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<dfzfzqlxsrLj>" + rgcenter.GetCellValue("3", "8", false, false) + "</dfzfzqlxsrLj>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<zczeQnpjs></zczeQnpjs>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<mssrLj>" + rgcenter.GetCellValue("3", "2", false, false) + "</mssrLj>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<swjghdyssdl>" + rgcenter.GetCellValue("3", "10", false, false) + "</swjghdyssdl>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<bzssrLj>" + rgcenter.GetCellValue("3", "1", false, false) + "</bzssrLj>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<ynsdseLj>" + rgcenter.GetCellValue("3", "13", false, false) + "</ynsdseLj>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<sbuuid></sbuuid>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<ybtsdseLj>" + rgcenter.GetCellValue("3", "16", false, false) + "</ybtsdseLj>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<lrrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</lrrq>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<jmqyzjgxhlqysyLj>" + rgcenter.GetCellValue("3", "4", false, false) + "</jmqyzjgxhlqysyLj>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<hyDm>" + App.SelectedQYXX.HYLXBM + "</hyDm>" + System.Environment.NewLine);
                // Follows the same Y/N pattern as above, using row 3 of rgcenter1 with L2 for "Y"
                // and L3 for "N". The result is written to gjxzhjzhy, and it stays empty when
                // neither box is ticked.
                string gjzdgxjsqy = null;
                if (rgcenter1.DataSource[3].L2 == "True")
                {
                    gjzdgxjsqy = "Y";
                }
                else
                {
                    if (rgcenter1.DataSource[3].L3 == "True")
                    {
                        gjzdgxjsqy = "N";
                    }
                }
                sbresult.Append("\t\t\t\t<gjxzhjzhy>" + gjzdgxjsqy + "</gjxzhjzhy>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<ynssdeLj>" + rgcenter.GetCellValue("3", "11", false, false) + "</ynssdeLj>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<sl1>" + rgcenter.GetCellValue("3", "12", false, false) + "</sl1>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<zgswjgmc></zgswjgmc>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<sgttzgxhlsdmzqysdsLj>" + rgcenter.GetCellValue("3", "6", false, false) + "</sgttzgxhlsdmzqysdsLj>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<zqjjzqddsymzqysdsLj>" + rgcenter.GetCellValue("3", "7", false, false) + "</zqjjzqddsymzqysdsLj>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<hgttzgxhlsdmzqysdsLj>" + rgcenter.GetCellValue("3", "5", false, false) + "</hgttzgxhlsdmzqysdsLj>" + System.Environment.NewLine);
                // These three elements lack the tab indentation of their siblings. Whitespace does
                // not change the element structure, so they remain children of
                // qysdsyddhndnssbbblFrom.
                sbresult.Append("<qccyrs>" + rgcenter1.GetCellValue("2", "1", false, false) + "</qccyrs>" + System.Environment.NewLine);
                sbresult.Append("<qczcze>" + rgcenter1.GetCellValue("2", "2", false, false) + "</qczcze>" + System.Environment.NewLine);
                sbresult.Append("<qmzcze>" + rgcenter1.GetCellValue("5", "2", false, false) + "</qmzcze>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t</qysdsyddhndnssbbblFrom>" + System.Environment.NewLine);


                // The acceptance section uses only the legal representative from App.SelectedQYXX
                // and server dates. Every other field is sent empty.
                sbresult.Append("\t\t\t<slxxForm>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<fddbr>" + App.SelectedQYXX.QYFRDB + "</fddbr>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<fddbrqzrq></fddbrqzrq>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<kjzg></kjzg>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<dlsbzjjg></dlsbzjjg>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<dlsbrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</dlsbrq>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<jbr></jbr>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<jbrzyzjhm></jbrzyzjhm>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<slr></slr>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<slrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</slrq>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<slswjg></slswjg>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t\t<kjzgtbrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</kjzgtbrq>" + System.Environment.NewLine);
                sbresult.Append("<sfdlsb></sfdlsb>" + System.Environment.NewLine);
                sbresult.Append("<blrysfzjlxDm></blrysfzjlxDm>" + System.Environment.NewLine);
                sbresult.Append("<blrysfzjhm></blrysfzjhm>" + System.Environment.NewLine);
                sbresult.Append("<dljgtyshxydm></dljgtyshxydm>" + System.Environment.NewLine);
                sbresult.Append("<blr></blr>" + System.Environment.NewLine);
                sbresult.Append("\t\t\t</slxxForm>" + System.Environment.NewLine);

                sbresult.Append("\t\t</qysdshdzsyjdndsb>" + System.Environment.NewLine);

                sbresult.Append("\t\t<jmqycgwgqyxxbgbGrid>" + System.Environment.NewLine);
                sbresult.Append("\t\t</jmqycgwgqyxxbgbGrid>" + System.Environment.NewLine);
                // This closes qysdshdzsSbbdxxVO, which was opened before the grids were read. The
                // sbSBbcTjqtxxVO section that follows is filled from company data: djxh from
                // QYBZZD_1, region code from BYZD_2 and tax office from SWJGBM.
                sbresult.Append(@"	</qysdshdzsSbbdxxVO>" + System.Environment.NewLine);
                sbresult.Append(@"	<sbSBbcTjqtxxVO>" + System.Environment.NewLine);
                sbresult.Append(@"		<djxh>" + App.SelectedQYXX.QYBZZD_1 + @"</djxh>" + System.Environment.NewLine);
                sbresult.Append(@"		<zxbztzsuuid></zxbztzsuuid>" + System.Environment.NewLine);
                sbresult.Append(@"		<qzdbz>N</qzdbz>" + System.Environment.NewLine);
                // This check has to agree with the one below it: the "sbcwgz" scene and the
                // sbNsrxxJhVO block are both chosen by the same UC condition.
                string scence = "zcsb";
                if ((null != UC) && (UC.ReportStaus == ReportOpenStaus.UpdateNormalReport))
                {
                    scence = "sbcwgz";
                }
                sbresult.Append(@"		<scenceCs>" + scence + @"</scenceCs>" + System.Environment.NewLine);
                sbresult.Append(@"		<hyDm>" + App.SelectedQYXX.HYLXBM + @"</hyDm>" + System.Environment.NewLine);
                sbresult.Append(@"		<xzqhszDm>" + App.SelectedQYXX.BYZD_2 + @"</xzqhszDm>" + System.Environment.NewLine);
                sbresult.Append(@"		<jdxzDm></jdxzDm>" + System.Environment.NewLine);
                sbresult.Append(@"		<zgswskfjDm>" + App.SelectedQYXX.SWJGBM + @"</zgswskfjDm>" + System.Environment.NewLine);
                sbresult.Append(@"		<sfyczb>T</sfyczb>" + System.Environment.NewLine);
                sbresult.Append(@"	</sbSBbcTjqtxxVO>" + System.Environment.NewLine);
                // When UC marks an update of a filed report, this block names the earlier filing
                // by its period, UC.gyxx.PZXH and UC.gyxx.SBUUID. The yzpzzlDm value is fixed at
                // "BDA0611038" whatever pzzldm was passed in.
                if ((null != UC) && (UC.ReportStaus == ReportOpenStaus.UpdateNormalReport))
                {
                    sbresult.Append(@"<sbNsrxxJhVO>" + System.Environment.NewLine);
                    sbresult.Append(@"<djxh>" + App.SelectedQYXX.QYBZZD_1 + @"</djxh>" + System.Environment.NewLine);
                    sbresult.Append(@"<skssqq>" + StartTime.ToString("yyyy-MM-dd") + @"</skssqq>" + System.Environment.NewLine);
                    sbresult.Append(@"<skssqz>" + EndTime.ToString("yyyy-MM-dd") + @"</skssqz>" + System.Environment.NewLine);
                    sbresult.Append(@"<sbsxDm1>11</sbsxDm1>" + System.Environment.NewLine);
                    sbresult.Append(@"<yzpzzlDm>BDA0611038</yzpzzlDm>" + System.Environment.NewLine);
                    sbresult.Append(@"<pzxh>" + UC.gyxx.PZXH + @"</pzxh>" + System.Environment.NewLine);
                    sbresult.Append(@"<sbuuid>" + UC.gyxx.SBUUID + @"</sbuuid>" + System.Environment.NewLine);
                    sbresult.Append(@"<xzqhszDm></xzqhszDm>" + System.Environment.NewLine);
                    sbresult.Append("</sbNsrxxJhVO>" + System.Environment.NewLine);
                }
                sbresult.Append(@"</taxML>" + System.Environment.NewLine);
                // This removes every comma from the whole document, not only from amounts. For
                // example, a cell value of "1,234.50" is sent as "1234.50", and commas inside text
                // fields such as the company name disappear too.
                string result = sbresult.ToString().Replace(",", "");
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 截取费比率 
        /// </summary>
        /// <param name="strconment">需要截取的字符串</param>
        /// <returns></returns>
        public static string Getjx(string strconment)
        {
            // Exceptions are passed to the caller unchanged.
            try
            {
                string strresult = "";
                // Null, empty, and the two dash placeholders all return an empty string.
                if (strconment == null || strconment == "" || strconment == "一 一" || strconment == "— —")
                {
                    return strresult;
                }
                // Each comma-separated item keeps only the text before its first '|'. A
                // one-character code is padded with a leading zero. For example, "5|x,12|y"
                // becomes "05," then "05,12," and, once the trailing comma is removed, "05,12".
                if (strconment.Contains(","))
                {
                    string[] strsplit = strconment.Split(',');
                    foreach (string itemvalue in strsplit)
                    {
                        string[] strsplit1 = itemvalue.Split('|');
                        // An item with nothing before '|' has length 0, so it is not padded and
                        // contributes an empty code.
                        strresult += (strsplit1[0].Length == 1 ? "0" + strsplit1[0] : strsplit1[0]) + ",";
                    }
                    // This drops the comma left behind by the final loop pass. The string is never
                    // empty at this point, because the split always yields at least one item.
                    strresult = strresult.Substring(0, strresult.Length - 1);
                }
                else
                {
                    // Without a comma, the single item is handled the same way, so "7|x" returns
                    // "07" and "12" returns "12".
                    string[] strsplit1 = strconment.Split('|');
                    strresult = strsplit1[0].Length == 1 ? "0" + strsplit1[0] : strsplit1[0];
                }
                return strresult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
