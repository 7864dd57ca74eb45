/*
 * Builds the XML request strings for two tax declarations by appending literal tags to a
 * StringBuilder. One is an oil and natural gas VAT return filled from a single report grid; the
 * other is a corporate income tax prepayment return filled from up to four grids keyed B100000 to
 * B100000_3. Both read taxpayer details from App.SelectedQYXX and the filing date from
 * Common.GetServerDataTime. The income tax request also reads UC's ReportStaus and gyxx. Both
 * strip every comma from the finished text before returning it, and both rethrow any exception to
 * the caller. Two small string helpers format amounts and test for emptiness.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows;
using Microsoft.Reporting.WinForms;
using Mibeto.KJPT.Client.Commons.UserControls;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 提交申报
    /// </summary>
    public static partial class ReportSubmitClass
    {
        //将数据除以100，并保留2位或10位小数
        public static string Getiszhxs(string str,int num)
        {
            // Placeholder returned for null or empty input. It is "0.00" for every num except 2.
            string result = "0.00";
            try
            {
                // When num is 2, only the empty-input placeholder changes, to eight decimals. A
                // parsed value is still formatted with N2, so "12345" becomes "123.45".
                if (num == 2)
                {
                    result = "0.00000000";
                }
                // Null or empty input returns the placeholder without parsing, so a blank cell
                // never reaches double.Parse.
                if ((str == null) || (str == ""))
                {
                    return result;
                }
                // The N2 format adds culture group separators, so "123456" becomes "1,234.56".
                // Non-numeric text makes double.Parse throw a FormatException, which the catch
                // rethrows.
                result =  (  (double.Parse(str)/100)).ToString("N2");
                // num 10 parses the string a second time and overwrites the N2 result. For
                // example, "5" becomes 0.05, written as "0.0500000000".
                if (num == 10)
                {
                    result = (  (double.Parse(str)/100)).ToString("N10");
                }
                return result;
            }
            catch (Exception e)
            {
                // Rethrows the parse error unchanged, so callers see the same exception type that
                // double.Parse raised.
                throw e;
            }
        }


        /// <summary>
        /// Returns true only when str holds at least one character, and false for null or "".
        /// Whitespace-only text counts as filled, so "  " gives true.
        /// </summary>
        public static bool GetisNULL(string str)
        {
            try
            {
                // Neither comparison can throw, so the catch below is never reached from this
                // check.
                if((str == null )||(str == ""))
                {
                    return false;
                }
                return true;
            }
            catch(Exception e)
            {
                throw e;
            }
        }

        #region 原油天然气增值税纳税申报表 根据采集的数据生成提交申报的XML文件

        /// <summary>
        /// 根据报表采集的数据生成提交报表用的XML文件
        /// </summary>
        private static string GetSubmitXML_YYTRQZZSSB(string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime StartTime, DateTime EndTime)
        {
            // Returns the complete HXZGSB00026 request text. pzzldm is accepted but not read.
            // StartTime and EndTime become the tax period bounds. dicReports must contain the grid
            // under the Chinese report name used below.
            string sbbDataXML = "";
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                // The root element declares the chinatax dataspec namespace and schema location.
                // bbh, xmlbh and xmlmc carry the literal text String rather than real values.
                sb.Append("<taxML xsi:type=\"HXZGSB00026Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_00026_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                // Two rows with empty rdpzuuid and two rows with empty yjskuuid are written before
                // any report data. These sections never depend on the grid.
                sb.Append("<sbxxGrid>" + Environment.NewLine);
                sb.Append("<sbxxGridlb>" + Environment.NewLine);
                sb.Append("<rdpzuuid/>" + Environment.NewLine);
                sb.Append("</sbxxGridlb>" + Environment.NewLine);
                sb.Append("<sbxxGridlb>" + Environment.NewLine);
                sb.Append("<rdpzuuid/>" + Environment.NewLine);
                sb.Append("</sbxxGridlb>" + Environment.NewLine);
                sb.Append("\t</sbxxGrid>" + Environment.NewLine);
                sb.Append("<yjxxGrid>" + Environment.NewLine);
                sb.Append("<yjxxGridlb>" + Environment.NewLine);
                sb.Append("<yjskuuid/>" + Environment.NewLine);
                sb.Append("</yjxxGridlb>" + Environment.NewLine);
                sb.Append("<yjxxGridlb>" + Environment.NewLine);
                sb.Append("<yjskuuid/>" + Environment.NewLine);
                sb.Append("</yjxxGridlb>" + Environment.NewLine);
                sb.Append("</yjxxGrid>" + Environment.NewLine);
                sb.Append("<sbYytrqzzssbSbbdxxVO bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);
                // The dictionary indexer throws KeyNotFoundException when this report name is
                // absent. That exception reaches the caller through the catch at the end of the
                // method.
                ReportDataGrid<SB_MBBEntity> gird = dicReports["原油天然气增值税纳税申报表"];
                sb.Append("<yytrqzzssb>" + Environment.NewLine);
                sb.Append("<sbbhead>" + Environment.NewLine);
                // The taxpayer ID and name pass through SecurityElement.Escape, so characters such
                // as & or < become entities and do not break the element structure.
                sb.Append("<nsrsbh>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYSH) + "</nsrsbh>" + Environment.NewLine);
                sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // Period dates use yyyy-MM-dd. sbsxDm1 is always 11. The filing date comes from
                // the server clock rather than the local machine.
                sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                sb.Append("<sbsxDm1>11</sbsxDm1>" + Environment.NewLine);
                sb.Append("<sbrq1>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</sbrq1>" + Environment.NewLine);
                sb.Append("</sbbhead>" + Environment.NewLine);
                //开票数据
                List<SB_MBBEntity> SB_MBBData = gird.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();

                // The grid is built from rows whose BES is not Delete, so rows the user removed
                // but not yet saved are excluded.
                sb.Append("<sbxxGrid>" + Environment.NewLine);
                // With no remaining rows, the else branch writes a single row of self-closing
                // elements, so sbxxGrid is never empty.
                if ((SB_MBBData.Count > 0) && (SB_MBBData != null))
                {
                    // ewbhxh numbers the written rows from 1 in filtered order. Three kept rows
                    // therefore get 1, 2 and 3, even if deleted rows sat between them.
                    for (int index = 0; index < SB_MBBData.Count; index++)
                    {
                        sb.Append("<sbxxGridlb>" + Environment.NewLine);
                        sb.Append("<ewbhxh>" + (index + 1).ToString() + "</ewbhxh>" + Environment.NewLine);
                        // Text columns such as yqtmc, yscppm and xssxr fall back to an empty
                        // element. Numeric columns fall back to 0. Only L1 is escaped; the other
                        // values are written as stored.
                        if (!string.IsNullOrEmpty(SB_MBBData[index].L1))
                        {
                            sb.Append("<yqtmc>" + System.Security.SecurityElement.Escape(SB_MBBData[index].L1) + "</yqtmc>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<yqtmc></yqtmc>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(SB_MBBData[index].L2))
                        {
                            // The emptiness test uses the L2 display text, but the value written
                            // is L2Key, so the submitted product item is the key, not the shown
                            // text.
                            sb.Append("<yscppm>" + SB_MBBData[index].L2Key + "</yscppm>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<yscppm></yscppm>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(SB_MBBData[index].L3))
                        {
                            sb.Append("<xssxr>" + SB_MBBData[index].L3 + "</xssxr>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<xssxr></xssxr>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(SB_MBBData[index].L4))
                        {
                            sb.Append("<jssl>" + SB_MBBData[index].L4 + "</jssl>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<jssl>0</jssl>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(SB_MBBData[index].L5))
                        {
                            // As with L2, an empty L5 writes 0. A filled L5 writes its key L5Key
                            // rather than the displayed rate.
                            sb.Append("<sl1>" + SB_MBBData[index].L5Key + "</sl1>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<sl1>0</sl1>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(SB_MBBData[index].L6))
                        {
                            sb.Append("<swssl>" + SB_MBBData[index].L6 + "</swssl>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<swssl>0</swssl>" + Environment.NewLine);
                        }
                        // Unlike the neighbouring columns, this test checks L7Key itself, so a row
                        // with display text but no key writes 0.
                        if (!string.IsNullOrEmpty(SB_MBBData[index].L7Key))
                        {
                            sb.Append("<wb>" + SB_MBBData[index].L7Key + "</wb>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<wb>0</wb>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(SB_MBBData[index].L9))
                        {
                            sb.Append("<dhl>" + SB_MBBData[index].L8 + "</dhl>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<dhl>0</dhl>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(SB_MBBData[index].L9))
                        {
                            sb.Append("<zhrmbje>" + SB_MBBData[index].L9 + "</zhrmbje>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<zhrmbje>0</zhrmbje>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(SB_MBBData[index].L10))
                        {
                            sb.Append("<swsxsze>" + SB_MBBData[index].L10 + "</swsxsze>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<swsxsze>0</swsxsze>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(SB_MBBData[index].L11))
                        {
                            sb.Append("<swsxsfykce>" + SB_MBBData[index].L11 + "</swsxsfykce>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<swsxsfykce>0</swsxsfykce>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(SB_MBBData[index].L12))
                        {
                            sb.Append("<yrkse>" + SB_MBBData[index].L12 + "</yrkse>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<yrkse>0</yrkse>" + Environment.NewLine);
                        }
                        sb.Append("</sbxxGridlb>" + Environment.NewLine);
                    }
                }
                else
                {
                    // The placeholder row lists the same thirteen child elements as a data row,
                    // all as empty self-closing tags, including ewbhxh.
                    sb.Append("<sbxxGridlb>" + Environment.NewLine);
                    sb.Append("<ewbhxh/>" + Environment.NewLine);
                    sb.Append("<yqtmc/>" + Environment.NewLine);
                    sb.Append("<yscppm/>" + Environment.NewLine);
                    sb.Append("<xssxr/>" + Environment.NewLine);
                    sb.Append("<jssl/>" + Environment.NewLine);
                    sb.Append("<sl1/>" + Environment.NewLine);
                    sb.Append("<swssl/>" + Environment.NewLine);
                    sb.Append("<wb/>" + Environment.NewLine);
                    sb.Append("<dhl/>" + Environment.NewLine);
                    sb.Append("<zhrmbje/>" + Environment.NewLine);
                    sb.Append("<swsxsze/>" + Environment.NewLine);
                    sb.Append("<swsxsfykce/>" + Environment.NewLine);
                    sb.Append("<yrkse/>" + Environment.NewLine);
                    sb.Append("</sbxxGridlb>" + Environment.NewLine);
                }
                sb.Append("</sbxxGrid>" + Environment.NewLine);
                // The attachment form, signer and agent fields are all sent as empty elements,
                // whatever the grid holds.
                sb.Append("<fjxxForm>" + Environment.NewLine);
                sb.Append("<bsr/>" + Environment.NewLine);
                sb.Append("<sfdlsb/>" + Environment.NewLine);
                sb.Append("<dlrsfzjhm1/>" + Environment.NewLine);
                sb.Append("<dlrsfzjzlDm1/>" + Environment.NewLine);
                sb.Append("<swdlrmc/>" + Environment.NewLine);
                sb.Append("<swdlrdz/>" + Environment.NewLine);
                sb.Append("<slr/>" + Environment.NewLine);
                sb.Append("<slrq/>" + Environment.NewLine);
                sb.Append("<shr/>" + Environment.NewLine);
                sb.Append("<shrq/>" + Environment.NewLine);
                sb.Append("<xzqhsf/>" + Environment.NewLine);
                sb.Append("<xzqhds/>" + Environment.NewLine);
                sb.Append("<xzqhqx/>" + Environment.NewLine);
                sb.Append("<jdxzDm/>" + Environment.NewLine);
                sb.Append("</fjxxForm>" + Environment.NewLine);
                sb.Append("</yytrqzzssb>" + Environment.NewLine);
                // The surcharge section holds one row whose fields are all empty. No grid data
                // feeds it.
                sb.Append("<yysfjssb>" + Environment.NewLine);
                sb.Append("<fjsxxGrid>" + Environment.NewLine);
                sb.Append("<fjsxxGridlb>" + Environment.NewLine);
                sb.Append("<sybh/>" + Environment.NewLine);
                sb.Append("<rdpzuuid/>" + Environment.NewLine);
                sb.Append("<zsxmDm/>" + Environment.NewLine);
                sb.Append("<zspmDm/>" + Environment.NewLine);
                sb.Append("<jsyj/>" + Environment.NewLine);
                sb.Append("<sl1/>" + Environment.NewLine);
                sb.Append("<ynse/>" + Environment.NewLine);
                sb.Append("<jmse/>" + Environment.NewLine);
                sb.Append("<yjse1/>" + Environment.NewLine);
                sb.Append("<ybtse/>" + Environment.NewLine);
                sb.Append("</fjsxxGridlb>" + Environment.NewLine);
                sb.Append("</fjsxxGrid>" + Environment.NewLine);
                sb.Append("</yysfjssb>" + Environment.NewLine);
                sb.Append("\t</sbYytrqzzssbSbbdxxVO>" + Environment.NewLine);
                sb.Append("<sbSBbcTjqtxxVO>" + Environment.NewLine);
                // djxh is taken from QYBZZD_1 of the selected taxpayer without escaping. sfyczb is
                // fixed at Y in this request.
                sb.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sb.Append("<zxbztzsuuid/>" + Environment.NewLine);
                sb.Append("<qzdbz/>" + Environment.NewLine);
                sb.Append("<scenceCs/>" + Environment.NewLine);
                sb.Append("<hyDm/>" + Environment.NewLine);
                sb.Append("<xzqhszDm/>" + Environment.NewLine);
                sb.Append("<jdxzDm/>" + Environment.NewLine);
                sb.Append("<zgswskfjDm/>" + Environment.NewLine);
                sb.Append("<sfyczb>Y</sfyczb>" + Environment.NewLine);
                sb.Append("</sbSBbcTjqtxxVO>" + Environment.NewLine);
                sb.Append("</taxML>" + Environment.NewLine);
                // Removing every comma strips the group separators from values such as "1,234.56",
                // giving "1234.56". It also strips commas from any escaped name text.
                sbbDataXML = sb.ToString().Replace(",", "");
            }
            catch (Exception e)
            {
                // Any failure above, such as a missing dictionary key, propagates to the caller.
                // In that case no partial XML is returned.
                throw e;
            }
            return sbbDataXML;
        }

        #endregion

        #region 所得税证总局2008 根据采集的数据生成提交申报的XML文件

        /// <summary>
        /// 根据报表采集的数据生成提交报表用的XML文件
        /// </summary>
        private static string GetSubmitXML_SDSJBNBB(string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime StartTime, DateTime EndTime)
        {
            // Returns the complete HXZGSB10109 request text. pzzldm chooses between the two
            // prepayment variants. UC's ReportStaus decides whether a correction block is
            // appended.
            string sbbDataXML = "";
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                // The leading sbxxGrid, jmxxGrid and yjxxGrid are written as empty open and close
                // pairs before the main report object.
                sb.Append("<taxML xsi:type=\"HXZGSB10109Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_10109_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                sb.Append("\t<sbxxGrid>" + Environment.NewLine);
                sb.Append("\t</sbxxGrid>" + Environment.NewLine);
                sb.Append("\t<jmxxGrid>" + Environment.NewLine);
                sb.Append("\t</jmxxGrid>" + Environment.NewLine);
                sb.Append("\t<yjxxGrid>" + Environment.NewLine);
                sb.Append("\t</yjxxGrid>" + Environment.NewLine);
                sb.Append("\t<qysdshdzsSbbdxxVO bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);

                //主栏，附表1
                ReportDataGrid<SB_MBBEntity> gird1 = null;
                // Each lookup is guarded, but all four grids are dereferenced later without null
                // checks. Every key from B100000 to B100000_3 must be present, or a
                // NullReferenceException is raised at the first use.
                if(dicReports.ContainsKey("B100000"))
                {
                    gird1 = dicReports["B100000"];
                }
                //附表2
                ReportDataGrid<SB_MBBEntity> gird2 = null;
                if (dicReports.ContainsKey("B100000_1"))
                {
                    gird2 = dicReports["B100000_1"];
                }
                //附表3
                ReportDataGrid<SB_MBBEntity> gird3 = null;
                if (dicReports.ContainsKey("B100000_2"))
                {
                    gird3 = dicReports["B100000_2"];
                }
                //附表4
                ReportDataGrid<SB_MBBEntity> gird4 = null;
                if(dicReports.ContainsKey("B100000_3"))
                {
                    gird4 = dicReports["B100000_3"];
                }

                sb.Append("\t\t<qysdshdzsyjdndsb>" + Environment.NewLine);
                sb.Append("\t\t\t<nsrxxFrom>" + Environment.NewLine);
                sb.Append("\t\t\t\t<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sb.Append("\t\t\t\t<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                sb.Append("\t\t\t\t<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                sb.Append("\t\t\t\t<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                sb.Append("\t\t\t\t<sbsxDm1>11</sbsxDm1>" + Environment.NewLine);
                string Zsfs = null;
                // The collection method code comes from checkbox text in the first two rows of
                // grid 1. If row 0 L2 is "True" the code is 403; otherwise, if row 0 L3 is "True"
                // it is 404; otherwise, if row 1 L2 is "True" it is 402. Grid 1 must have at least
                // two rows when the first two tests fail.
                if(gird1.DataSource[0].L2=="True")
                {
                    Zsfs = "403";
                }
                else if (gird1.DataSource[0].L3=="True")
                {
                    Zsfs = "404";
                }
                else if (gird1.DataSource[1].L2 == "True")
                {
                    Zsfs = "402";
                }
                // If no box matched, Zsfs stays null, and concatenation writes an empty zsfsDm
                // element. The same value is repeated in the form section below.
                sb.Append("\t\t\t\t<zsfsDm>" + Zsfs + "</zsfsDm>" + Environment.NewLine);
                sb.Append("\t\t\t\t<sbrq1>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</sbrq1>" + Environment.NewLine);
                string sfyjdndsbDm1 = null;
                string yjdndsbbj = null;
                //预缴企业所得 2018版本又两种，本期是第4季度时为年度
                if (pzzldm.Equals("BDA0611038"))
                {
                    // pzzldm BDA0611038 sets both annual-report flags to "0", and every other code
                    // sets both to "1". A null pzzldm throws at the Equals call.
                    sfyjdndsbDm1 = "0";
                    yjdndsbbj = "0";
                }
                else
                {
                    sfyjdndsbDm1 = "1";
                    yjdndsbbj = "1";
                }
                sb.Append("\t\t\t\t<sfyjdndsbDm>" + sfyjdndsbDm1 + "</sfyjdndsbDm>" + Environment.NewLine);
                sb.Append("\t\t\t</nsrxxFrom>" + Environment.NewLine);
                sb.Append("\t\t\t<qysdsyddhndnssbbblFrom>" + Environment.NewLine);
                sb.Append("\t\t\t\t<yjdndsbbj>" + yjdndsbbj + "</yjdndsbbj>" + Environment.NewLine);
                sb.Append("\t\t\t\t<zsfsDm>" + Zsfs + "</zsfsDm>" + Environment.NewLine);
                // GetCellValue reads a cell by two string coordinates. Grid 4 cell ("3","1")
                // supplies qycyrsQnpjrs, and cell ("5","1") supplies zczeQnpjs further down.
                sb.Append("\t\t\t\t<qycyrsQnpjrs>" + gird4.GetCellValue("3", "1", false, false) + "</qycyrsQnpjrs>" + Environment.NewLine);
                string SFSYXXWLQY = null;
                // For BDA0611038, sfsyxxwlqy follows grid 3 row 0 checkboxes: L3 "True" gives Y,
                // and L4 "True" gives N. If neither is ticked, the element is left empty.
                if (gird3.DataSource[0].L3 == "True")
                {
                    SFSYXXWLQY = "Y";
                }
                else if (gird3.DataSource[0].L4 == "True")
                {
                    SFSYXXWLQY = "N";
                }
                // For any other code, L20 alone decides. "1" gives Y, and any other value,
                // including empty, gives N, replacing the checkbox result.
                if (!pzzldm.Equals("BDA0611038"))
                {
                    if (gird3.DataSource[0].L20 == "1")
                    {
                        SFSYXXWLQY = "Y";
                    }
                    else
                    {
                        SFSYXXWLQY = "N";
                    }
                }
                sb.Append("\t\t\t\t<sfsyxxwlqy>" + SFSYXXWLQY + "</sfsyxxwlqy>" + Environment.NewLine);
                // The cumulative amounts all come from grid 2 row "3". The column index selects
                // the item, for example 0 for total income, 16 for tax payable or refundable, and
                // 12 for the rate.
                sb.Append("\t\t\t\t<srzeLj>" + gird2.GetCellValue("3", "0", false, false) + "</srzeLj>" + Environment.NewLine);
                sb.Append("\t\t\t\t<gzlxsrLj>" + gird2.GetCellValue("3", "3", false, false) + "</gzlxsrLj>" + Environment.NewLine);
                sb.Append("\t\t\t\t<yssrehcbfyzeLj>" + gird2.GetCellValue("3", "9", false, false) + "</yssrehcbfyzeLj>" + Environment.NewLine);
                sb.Append("\t\t\t\t<yyjsdseLj>" + gird2.GetCellValue("3", "15", false, false) + "</yyjsdseLj>" + Environment.NewLine);
                sb.Append("\t\t\t\t<fhtjxxwlqyjmsdseLj>" + gird2.GetCellValue("3", "14", false, false) + "</fhtjxxwlqyjmsdseLj>" + Environment.NewLine);
                // fddbr and hyDm are copied from the selected taxpayer without escaping. Only
                // nsrmc is escaped in this method.
                sb.Append("\t\t\t\t<fddbr>" + App.SelectedQYXX.QYFRDB + "</fddbr>" + Environment.NewLine);
                sb.Append("\t\t\t\t<dlsbzjjg></dlsbzjjg>" + Environment.NewLine);
                sb.Append("\t\t\t\t<uuid></uuid>" + Environment.NewLine);
                sb.Append("\t\t\t\t<pzxh></pzxh>" + Environment.NewLine);
                // qmcyrs is read from grid 3 cell ("6","0"). This is the only value in this
                // section taken from grid 3 by coordinates.
                sb.Append("\t\t\t\t<qmcyrs>" + gird3.GetCellValue("6", "0", false, false) + "</qmcyrs>" + Environment.NewLine);
                sb.Append("\t\t\t\t<dfzfzqlxsrLj>" + gird2.GetCellValue("3", "8", false, false) + "</dfzfzqlxsrLj>" + Environment.NewLine);
                sb.Append("\t\t\t\t<kjzg></kjzg>" + Environment.NewLine);
                sb.Append("\t\t\t\t<zczeQnpjs>" + gird4.GetCellValue("5", "1", false, false) + "</zczeQnpjs>" + Environment.NewLine);
                sb.Append("\t\t\t\t<mssrLj>" + gird2.GetCellValue("3", "2", false, false) + "</mssrLj>" + Environment.NewLine);
                sb.Append("\t\t\t\t<swjghdyssdl>" + gird2.GetCellValue("3", "10", false, false) + "</swjghdyssdl>" + Environment.NewLine);
                sb.Append("\t\t\t\t<bzssrLj>" + gird2.GetCellValue("3", "1", false, false) + "</bzssrLj>" + Environment.NewLine);
                sb.Append("\t\t\t\t<ynsdseLj>" + gird2.GetCellValue("3", "13", false, false) + "</ynsdseLj>" + Environment.NewLine);
                sb.Append("\t\t\t\t<jbr></jbr>" + Environment.NewLine);
                sb.Append("\t\t\t\t<sbuuid></sbuuid>" + Environment.NewLine);
                sb.Append("\t\t\t\t<ybtsdseLj>" + gird2.GetCellValue("3", "16", false, false) + "</ybtsdseLj>" + Environment.NewLine);
                sb.Append("\t\t\t\t<fddbrqzrq></fddbrqzrq>" + Environment.NewLine);
                sb.Append("\t\t\t\t<kjzgtbrq></kjzgtbrq>" + Environment.NewLine);
                sb.Append("\t\t\t\t<slr></slr>" + Environment.NewLine);
                // Each date element calls Common.GetServerDataTime separately rather than reusing
                // one fetched value.
                sb.Append("\t\t\t\t<lrrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</lrrq>" + Environment.NewLine);
                sb.Append("\t\t\t\t<jmqyzjgxhlqysyLj>" + gird2.GetCellValue("3", "4", false, false) + "</jmqyzjgxhlqysyLj>" + Environment.NewLine);
                sb.Append("\t\t\t\t<jbrzyzjhm></jbrzyzjhm>" + Environment.NewLine);
                sb.Append("\t\t\t\t<slrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</slrq>" + Environment.NewLine);
                sb.Append("\t\t\t\t<hyDm>" + App.SelectedQYXX.HYLXBM + "</hyDm>" + Environment.NewLine);
                string GJXZHJZHY = null;
                // gjxzhjzhy follows grid 4 row 0 checkboxes: L6 "True" gives Y, and L7 "True"
                // gives N. If neither is ticked, the element is written empty.
                if (gird4.DataSource[0].L6 == "True")
                {
                    GJXZHJZHY = "Y";
                }
                else if (gird4.DataSource[0].L7 == "True")
                {
                    GJXZHJZHY = "N";
                }
                sb.Append("\t\t\t\t<gjxzhjzhy>" + GJXZHJZHY + "</gjxzhjzhy>" + Environment.NewLine);
                sb.Append("\t\t\t\t<ynssdeLj>" + gird2.GetCellValue("3", "11", false, false) + "</ynssdeLj>" + Environment.NewLine);
                sb.Append("\t\t\t\t<sl1>" + gird2.GetCellValue("3", "12", false, false) + "</sl1>" + Environment.NewLine);
                sb.Append("\t\t\t\t<dlsbrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</dlsbrq>" + Environment.NewLine);
                sb.Append("\t\t\t\t<zgswjgmc></zgswjgmc>" + Environment.NewLine);
                sb.Append("\t\t\t\t<sgttzgxhlsdmzqysdsLj>" + gird2.GetCellValue("3", "6", false, false) + "</sgttzgxhlsdmzqysdsLj>" + Environment.NewLine);
                sb.Append("\t\t\t\t<zqjjzqddsymzqysdsLj>" + gird2.GetCellValue("3", "7", false, false) + "</zqjjzqddsymzqysdsLj>" + Environment.NewLine);
                sb.Append("\t\t\t\t<hgttzgxhlsdmzqysdsLj>" + gird2.GetCellValue("3", "5", false, false) + "</hgttzgxhlsdmzqysdsLj>" + Environment.NewLine);
                sb.Append("\t\t\t</qysdsyddhndnssbbblFrom>" + Environment.NewLine);
                // The acceptance form repeats fddbr and fills its agent, acceptance and accountant
                // dates from the server clock. The remaining signer fields are left empty.
                sb.Append("\t\t\t<slxxForm>" + Environment.NewLine);
                sb.Append("\t\t\t\t<fddbr>" + App.SelectedQYXX.QYFRDB + "</fddbr>" + Environment.NewLine);
                sb.Append("\t\t\t\t<fddbrqzrq></fddbrqzrq>" + Environment.NewLine);
                sb.Append("\t\t\t\t<kjzg></kjzg>" + Environment.NewLine);
                sb.Append("\t\t\t\t<kjzgqzrq></kjzgqzrq>" + Environment.NewLine);
                sb.Append("\t\t\t\t<dlsbzjjg></dlsbzjjg>" + Environment.NewLine);
                sb.Append("\t\t\t\t<dlsbrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</dlsbrq>" + Environment.NewLine);
                sb.Append("\t\t\t\t<jbr></jbr>" + Environment.NewLine);
                sb.Append("\t\t\t\t<jbrzyzjhm></jbrzyzjhm>" + Environment.NewLine);
                sb.Append("\t\t\t\t<slr></slr>" + Environment.NewLine);
                sb.Append("\t\t\t\t<slrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</slrq>" + Environment.NewLine);
                sb.Append("\t\t\t\t<slswjg></slswjg>" + Environment.NewLine);
                sb.Append("\t\t\t\t<kjzgtbrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</kjzgtbrq>" + Environment.NewLine);
                sb.Append("\t\t\t</slxxForm>" + Environment.NewLine);
                sb.Append("\t\t</qysdshdzsyjdndsb>" + Environment.NewLine);
                //当前企业享受优惠类型情况表
                sb.Append("\t\t<jmqycgwgqyxxbgbGrid>" + Environment.NewLine);
                // The preferential-treatment grid is always sent with no rows.
                sb.Append("\t\t</jmqycgwgqyxxbgbGrid>" + Environment.NewLine);
                sb.Append("\t</qysdshdzsSbbdxxVO>" + Environment.NewLine);
                sb.Append("\t<sbSBbcTjqtxxVO>" + Environment.NewLine);
                // This block mirrors the one in the VAT request, but qzdbz is N and sfyczb is T.
                // hyDm, xzqhszDm and zgswskfjDm are filled from the selected taxpayer.
                sb.Append("\t\t<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sb.Append("\t\t<zxbztzsuuid></zxbztzsuuid>" + Environment.NewLine);
                sb.Append("\t\t<qzdbz>N</qzdbz>" + Environment.NewLine);
                // The scene code is "zcsb" unless UC is non-null and its ReportStaus equals
                // UpdateNormalReport, in which case it becomes "sbcwgz".
                string scenceCs = "zcsb";
                if (UC != null && UC.ReportStaus == ReportOpenStaus.UpdateNormalReport)
                {
                    scenceCs = "sbcwgz";
                }
                sb.Append("\t\t<scenceCs>" + scenceCs + "</scenceCs>" + Environment.NewLine);
                sb.Append("\t\t<hyDm>" + App.SelectedQYXX.HYLXBM + "</hyDm>" + Environment.NewLine);
                sb.Append("\t\t<xzqhszDm>" + App.SelectedQYXX.BYZD_2 + "</xzqhszDm>" + Environment.NewLine);
                sb.Append("\t\t<jdxzDm></jdxzDm>" + Environment.NewLine);
                sb.Append("\t\t<zgswskfjDm>" + App.SelectedQYXX.SWJGBM + "</zgswskfjDm>" + Environment.NewLine);
                sb.Append("\t\t<sfyczb>T</sfyczb>" + Environment.NewLine);
                sb.Append("\t</sbSBbcTjqtxxVO>" + Environment.NewLine);
                // The same condition appends sbNsrxxJhVO, carrying the period, djxh, and PZXH and
                // SBUUID from UC.gyxx. A normal filing therefore omits this element entirely.
                if (UC != null && UC.ReportStaus == ReportOpenStaus.UpdateNormalReport)
                {
                    sb.Append("<sbNsrxxJhVO>" + Environment.NewLine);
                    sb.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sb.Append("<sbsxDm1>11</sbsxDm1>" + Environment.NewLine);
                    // The form code is fixed at BDA0611038 here, regardless of the pzzldm the
                    // method received.
                    sb.Append("<yzpzzlDm>" + "BDA0611038" + "</yzpzzlDm>" + Environment.NewLine);
                    sb.Append("<pzxh>" + UC.gyxx.PZXH + "</pzxh>" + Environment.NewLine);
                    sb.Append("<sbuuid>" + UC.gyxx.SBUUID + "</sbuuid>" + Environment.NewLine);
                    sb.Append("<xzqhszDm></xzqhszDm>" + Environment.NewLine);
                    sb.Append("</sbNsrxxJhVO>" + Environment.NewLine);
                }
                sb.Append("</taxML>" + Environment.NewLine);
                // As in the VAT request, every comma is removed from the finished document before
                // it is returned, so grouped amounts from GetCellValue such as "1,234.00" arrive
                // as "1234.00".
                sbbDataXML = sb.ToString().Replace(",", "");
            }
            catch (Exception e)
            {
                // A missing grid, a short DataSource or a failing cell read surfaces here and is
                // rethrown to the caller.
                throw e;
            }
            return sbbDataXML;
        }

        #endregion
    }
}
