/*
 * Builds the XML request bodies that are sent up from the filled-in report grids, each as one
 * string assembled with a StringBuilder. ComparisonXML reads fixed rows and columns from three
 * named grids to build a single flat comparison element, and GetSubmitXML_DSTYSB reads taxpayer
 * fields from App.SelectedQYXX and one row per changed entry of the "城建税" grid to build a nested
 * declaration. Both append every element by hand, close the root taxML element, and then strip
 * every comma from the whole text before returning it. GetApplyRowForCommonF1 is a standalone
 * helper that wraps one value in an element named after the row and maps placeholder values when
 * asked to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSubmitClass
    {
        /// <summary>
        /// 应用行
        /// </summary>
        public static string GetApplyRowForCommonF1(string tempValue, string rowName, bool isCheckNul, bool isFillZero)
        {
            // When isCheckNul is true, null, empty and the two placeholder marks are mapped before
            // wrapping. For example, "12.5" gives <x>12.5</x>, "— —" gives <x></x>, and null, ""
            // or "*" give <x>0</x>. isFillZero does not change the result.
            if (isCheckNul)
            {
                //判断报表格式数据非空
                if (!string.IsNullOrEmpty(tempValue) && !tempValue.Equals("— —") && !tempValue.Equals("*"))
                {
                    // A real value is wrapped unchanged, with no XML escaping, and each element
                    // ends with a newline so the built document has one element per line.
                    return "<" + rowName + ">" + tempValue + "</" + rowName + ">" + Environment.NewLine;
                }
                else if ("— —".Equals(tempValue))
                {
                    // The "— —" mark is emitted as an empty element rather than a zero, so the
                    // receiver can tell a blank cell from a zero amount.
                    return "<" + rowName + ">" + "" + "</" + rowName + ">" + Environment.NewLine;
                }
                else
                {
                    // Reached for null, empty or "*". All of these become the literal 0.
                    return "<" + rowName + ">" + "0" + "</" + rowName + ">" + Environment.NewLine;
                }
            }
            else
            {
                // When isCheckNul is false the value is wrapped as is, so a null becomes an empty
                // element because string concatenation treats null as "".
                return "<" + rowName + ">" + tempValue + "</" + rowName + ">" + Environment.NewLine;
            }
        }

        /// <summary>
        /// 对比数据上报XML
        /// </summary>
        private static string ComparisonXML(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime StartTime, DateTime EndTime)
        {
            // Any failure, such as a missing grid key or a row index past the end of a grid, is
            // caught here and thrown again to the caller, so no partial XML is ever returned.
            try
            {
                // All three keys must exist in dicReports, or the indexer throws
                // KeyNotFoundException. The first grid is read at row indexes 0 to 22, so it must
                // hold at least 23 rows.
                ReportDataGrid<SB_MBBEntity> TempIndicatorData = dicReports["附表一"];
                ReportDataGrid<SB_MBBEntity> TempIndicatorData2 = dicReports["附表二"];
                ReportDataGrid<SB_MBBEntity> TempIndicatorData3 = dicReports["运输发票抵扣清单"];
                StringBuilder sb = new StringBuilder();
                // The declaration says UTF-8, but this method returns a .NET string, so the actual
                // bytes depend on how the caller encodes it.
                sb.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                sb.Append(@"<taxML xsi:type=""HXZGSB01350Request"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01350_Request_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);
                ///////////////////////////////////////////////项目信息//////////////////////////////
                sb.Append(@"<SBWbcsHqbdxxVO>" + Environment.NewLine);
                // Every call passes true, true, so blank or "*" cells go out as 0 and "— —" cells
                // go out empty, going by the F1 rules shown above. Column L8 fills the
                // kjqtfp_xse_3 group.
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[0].L8, "kjqtfp_xse_3_1", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[1].L8, "kjqtfp_xse_3_2", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[2].L8, "kjqtfp_xse_3_3", true, true));
                // Rows 3 and 4 are emitted in swapped order: row 4 feeds the "_4" element and row
                // 3 feeds "_4a". The same swap is repeated for each of the four column groups.
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[4].L8, "kjqtfp_xse_3_4", true, true)); sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[3].L8, "kjqtfp_xse_3_4a", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[5].L8, "kjqtfp_xse_3_5", true, true));
                // Grid rows 6 and 7 are skipped. From here the element suffix no longer equals row
                // index + 1: for example, row 8 maps to "_8" and row 10 maps to "_9b".
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[8].L8, "kjqtfp_xse_3_8", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[9].L8, "kjqtfp_xse_3_9", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[10].L8, "kjqtfp_xse_3_9b", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[11].L8, "kjqtfp_xse_3_10", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[12].L8, "kjqtfp_xse_3_11", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[13].L8, "kjqtfp_xse_3_12", true, true));
                // Rows 14, 15 and 16 map to the 13a, 13b and 13c suffixes. Rows 17 and 18 are
                // skipped, so row 19 maps to "_16".
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[14].L8, "kjqtfp_xse_3_13a", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[15].L8, "kjqtfp_xse_3_13b", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[16].L8, "kjqtfp_xse_3_13c", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[19].L8, "kjqtfp_xse_3_16", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[20].L8, "kjqtfp_xse_3_17", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[21].L8, "kjqtfp_xse_3_18", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[22].L8, "kjqtfp_xse_3_19", true, true));
                // Column L9 fills the kjqtfp_xxynse_4 group, using the same row-to-suffix mapping
                // as the L8 group above. That mapping stops at row 16.
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[0].L9, "kjqtfp_xxynse_4_1", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[1].L9, "kjqtfp_xxynse_4_2", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[2].L9, "kjqtfp_xxynse_4_3", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[4].L9, "kjqtfp_xxynse_4_4", true, true)); sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[3].L9, "kjqtfp_xxynse_4_4a", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[5].L9, "kjqtfp_xxynse_4_5", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[8].L9, "kjqtfp_xxynse_4_8", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[9].L9, "kjqtfp_xxynse_4_9", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[10].L9, "kjqtfp_xxynse_4_9b", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[11].L9, "kjqtfp_xxynse_4_10", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[12].L9, "kjqtfp_xxynse_4_11", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[13].L9, "kjqtfp_xxynse_4_12", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[14].L9, "kjqtfp_xxynse_4_13a", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[15].L9, "kjqtfp_xxynse_4_13b", true, true));

                // This is the last L9 element. Rows 19 to 22 are emitted only for the L8 group.
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[16].L9, "kjqtfp_xxynse_4_13c", true, true));
                // Columns L6 and L7 fill the kjskzzszyfp groups. These groups use rows 0 to 16
                // plus row 21 (suffix "_18"), and leave out rows 19, 20 and 22.
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[0].L6, "kjskzzszyfp_xse_1_1", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[1].L6, "kjskzzszyfp_xse_1_2", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[2].L6, "kjskzzszyfp_xse_1_3", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[4].L6, "kjskzzszyfp_xse_1_4", true, true)); sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[3].L6, "kjskzzszyfp_xse_1_4a", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[5].L6, "kjskzzszyfp_xse_1_5", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[8].L6, "kjskzzszyfp_xse_1_8", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[9].L6, "kjskzzszyfp_xse_1_9", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[10].L6, "kjskzzszyfp_xse_1_9b", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[11].L6, "kjskzzszyfp_xse_1_10", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[12].L6, "kjskzzszyfp_xse_1_11", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[13].L6, "kjskzzszyfp_xse_1_12", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[14].L6, "kjskzzszyfp_xse_1_13a", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[15].L6, "kjskzzszyfp_xse_1_13b", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[16].L6, "kjskzzszyfp_xse_1_13c", true, true));
                // Row 21 is the only row past 16 that the L6 and L7 groups include.
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[21].L6, "kjskzzszyfp_xse_1_18", true, true));
                // Column L7 repeats the L6 row mapping for the kjskzzszyfp_xxynse_2 elements.
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[0].L7, "kjskzzszyfp_xxynse_2_1", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[1].L7, "kjskzzszyfp_xxynse_2_2", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[2].L7, "kjskzzszyfp_xxynse_2_3", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[4].L7, "kjskzzszyfp_xxynse_2_4", true, true)); sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[3].L7, "kjskzzszyfp_xxynse_2_4a", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[5].L7, "kjskzzszyfp_xxynse_2_5", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[8].L7, "kjskzzszyfp_xxynse_2_8", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[9].L7, "kjskzzszyfp_xxynse_2_9", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[10].L7, "kjskzzszyfp_xxynse_2_9b", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[11].L7, "kjskzzszyfp_xxynse_2_10", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[12].L7, "kjskzzszyfp_xxynse_2_11", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[13].L7, "kjskzzszyfp_xxynse_2_12", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[14].L7, "kjskzzszyfp_xxynse_2_13a", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[15].L7, "kjskzzszyfp_xxynse_2_13b", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[16].L7, "kjskzzszyfp_xxynse_2_13c", true, true));
                // This closes the invoice-issuance groups. The elements that follow come from the
                // second grid.
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData.DataSource[21].L7, "kjskzzszyfp_xxynse_2_18", true, true));

                //////////////////////////////////////////判定性指标///////////////////////////////////////////////////
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData2.DataSource[1].L4, "je_2", true, true));
                // The second grid is read at rows 1, 2, 4, 8 and 22, so it needs at least 23 rows.
                // The column varies per element: L4 for the je elements, L5 for most se elements,
                // and L3 for se_20.
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData2.DataSource[1].L5, "se_2", true, true));
                // je_8 takes its value from row 8, column L4.
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData2.DataSource[8].L4, "je_8", true, true));
                // se_20 takes its value from row 22 and column L3, unlike the other se elements,
                // which use L5.
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData2.DataSource[22].L3, "se_20", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData2.DataSource[2].L4, "je_3", true, true));
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData2.DataSource[2].L5, "se_3", true, true));
                // Only the L5 column of row 4 is sent. Row 4's L4 value is not used.
                sb.Append(Common.GetApplyRowForCommon(TempIndicatorData2.DataSource[4].L5, "se_5", true, true));

                // djxh comes from the selected entry's QYBZZD_1 field and is not escaped. This
                // line and the next two leave a space after the closing tag, which the final comma
                // removal keeps.
                sb.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh> " + Environment.NewLine);
                // Dates here go through Common.ConvertToStringForJS, whereas GetSubmitXML_DSTYSB
                // formats its dates with "yyyy-MM-dd".
                sb.Append("<skssqq>" + Common.ConvertToStringForJS(StartTime) + "</skssqq> " + Environment.NewLine);
                sb.Append("<skssqz>" + Common.ConvertToStringForJS(EndTime) + "</skssqz> " + Environment.NewLine);
                // An empty transport-invoice grid has no footer to read, so a literal "0.0" is
                // sent in its place.
                if (TempIndicatorData3.DataSource.Count > 0)
                {
                    // The value is the footer (total) cell of column "9" in the transport-invoice
                    // grid, read with the arguments "0" and true.
                    sb.Append("<h11zb>" + TempIndicatorData3.GetFooterCellValue("9", "0", true) + "</h11zb>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<h11zb>" + "0.0" + "</h11zb>" + Environment.NewLine);
                }
                // sfbd, sfbc and qsfs are fixed at "Y" regardless of the grid data.
                sb.Append("<sfbd>" + ("Y") + "</sfbd>" + Environment.NewLine);
                sb.Append("<sfbc>" + "Y" + "</sfbc>" + Environment.NewLine);
                sb.Append("<qsfs>" + "Y" + "</qsfs>" + Environment.NewLine);
                sb.Append(@"</SBWbcsHqbdxxVO>" + Environment.NewLine);

                sb.Append("</taxML>" + Environment.NewLine);
                // Removing every comma also strips thousands separators from the amounts, so
                // "1,234.00" is sent as "1234.00". Commas inside any other text value are removed
                // as well.
                string xmlString = sb.ToString().Replace(",", "");
                return xmlString;
            }
            catch (Exception ex)
            {
                // The exception is rethrown so callers see the original failure type.
                throw ex;
            }
        }

        /// <summary>
        /// 代申报数据上报XML
        /// </summary>
        private static string GetSubmitXML_DSTYSB(string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime StartTime, DateTime EndTime)
        {
            // Failures are rethrown to the caller. No partial XML is returned.
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                // The root uses the HXZGSB01285Request type. The pzzldm parameter is not
                // referenced anywhere in the body.
                sb.Append(@"<taxML xsi:type=""HXZGSB01285Request"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01285_Request_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);
                // The three top-level grids (sbxxGrid, jmxxGrid, yjxxGrid) each get two entries
                // whose uuid elements are always empty, regardless of the input.
                sb.Append("\t<sbxxGrid>" + Environment.NewLine);
                sb.Append("\t\t<sbxxGridlb>" + Environment.NewLine);
                sb.Append("\t\t\t<rdpzuuid>" + "" + "</rdpzuuid>" + Environment.NewLine);
                sb.Append("\t\t</sbxxGridlb>" + Environment.NewLine);
                sb.Append("\t\t<sbxxGridlb>" + Environment.NewLine);
                sb.Append("\t\t\t<rdpzuuid>" + "" + "</rdpzuuid>" + Environment.NewLine);
                sb.Append("\t\t</sbxxGridlb>" + Environment.NewLine);
                sb.Append("\t</sbxxGrid>" + Environment.NewLine);
                sb.Append("\t<jmxxGrid>" + Environment.NewLine);
                sb.Append("\t\t<jmxxGridlb>" + Environment.NewLine);
                sb.Append("\t\t\t<yhpzuuid>" + "" + "</yhpzuuid>" + Environment.NewLine);
                sb.Append("\t\t</jmxxGridlb>" + Environment.NewLine);
                sb.Append("\t\t<jmxxGridlb>" + Environment.NewLine);
                sb.Append("\t\t\t<yhpzuuid>" + "" + "</yhpzuuid>" + Environment.NewLine);
                sb.Append("\t\t</jmxxGridlb>" + Environment.NewLine);
                sb.Append("\t</jmxxGrid>" + Environment.NewLine);
                sb.Append("\t<yjxxGrid>" + Environment.NewLine);
                sb.Append("\t\t<yjxxGridlb>" + Environment.NewLine);
                sb.Append("\t\t\t<yjskuuid>" + "" + "</yjskuuid>" + Environment.NewLine);
                sb.Append("\t\t</yjxxGridlb>" + Environment.NewLine);
                sb.Append("\t\t<yjxxGridlb>" + Environment.NewLine);
                sb.Append("\t\t\t<yjskuuid>" + "" + "</yjskuuid>" + Environment.NewLine);
                sb.Append("\t\t</yjxxGridlb>" + Environment.NewLine);
                sb.Append("\t</yjxxGrid>" + Environment.NewLine);
                // fjsSbbdxxVO wraps fjssbb. Inside it come, in order, the taxpayer form, a second
                // sbxxGrid built from the grid rows, and the acceptance form. The closing tags
                // near the end of the method must follow this same nesting.
                sb.Append("\t<fjsSbbdxxVO bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);
                sb.Append("\t\t<fjssbb>" + Environment.NewLine);

                ReportDataGrid<SB_MBBEntity> fjssbb = null;
                if (dicReports.ContainsKey("城建税、教育附加、地方教育附加"))
                {
                    fjssbb = dicReports["城建税、教育附加、地方教育附加"];
                }
                #region fjsnsrxxForm
                sb.Append("<fjsnsrxxForm>" + Environment.NewLine);
                // sbsxDm1 is fixed at "11".
                sb.Append("\t<sbsxDm1>" + ("11") + "</sbsxDm1>" + Environment.NewLine);
                // The filing date is the server's current date from Common.GetServerDataTime, not
                // the local clock. It is fetched again separately for slrq further down.
                sb.Append("\t<sbrq1>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</sbrq1>" + Environment.NewLine);
                sb.Append("\t<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                // Only the name is passed through SecurityElement.Escape, which turns characters
                // such as & and < into XML entities. The other taxpayer fields are inserted as
                // they are.
                sb.Append("\t<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                sb.Append("\t<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                sb.Append("\t<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                // djlx depends on the text in row 0, column L9 of the combined grid. "单位" is
                // tested first and gives "1", then "个人" gives "2". If neither matches, djlx stays
                // null and the element is written empty.
                string djlx = null;
                if (fjssbb.DataSource[0].L9.Contains("单位"))
                {
                    djlx = "1";
                }
                else if (fjssbb.DataSource[0].L9.Contains("个人"))
                {
                    djlx = "2";
                }
                // Concatenating a null djlx yields "<djlx></djlx>" rather than throwing.
                sb.Append("\t<djlx>" + djlx + "</djlx>" + Environment.NewLine);
                sb.Append("\t<djzclxDm>" + App.SelectedQYXX.DJLXBM + "</djzclxDm>" + Environment.NewLine);
                // sfzjlx and zjhm come from the BYZD_2 and BYZD_3 fields of the selected entry.
                sb.Append("\t<sfzjlx>" + App.SelectedQYXX.BYZD_2 + "</sfzjlx>" + Environment.NewLine);
                sb.Append("\t<zjhm>" + App.SelectedQYXX.BYZD_3 + "</zjhm>" + Environment.NewLine);
                sb.Append("\t<hyDm>" + App.SelectedQYXX.HYLXBM + "</hyDm>" + Environment.NewLine);
                // The contact value is read from row 2, column L7 of the combined grid, not from
                // App.SelectedQYXX.
                sb.Append("\t<lxfs>" + fjssbb.DataSource[2].L7 + "</lxfs>" + Environment.NewLine);
                sb.Append("\t<zgswjDm>" + App.SelectedQYXX.SWJGBM + "</zgswjDm>" + Environment.NewLine);
                sb.Append("</fjsnsrxxForm>" + Environment.NewLine);
                #endregion
                // Like fjssbb, this grid is null when the "城建税" key is absent, and the loop below
                // dereferences it immediately.
                ReportDataGrid<SB_MBBEntity> TempIndicatorData = null;
                if (dicReports.ContainsKey("城建税"))
                {
                    TempIndicatorData = TempIndicatorData = dicReports["城建税"];
                }

                #region sbxxGrid
                sb.Append("<sbxxGrid>" + Environment.NewLine);
                // Count() here is the LINQ extension method, evaluated on every pass of the loop.
                // Each grid row is visited in order, and only changed rows are written.
                for (int i = 0; i < TempIndicatorData.DataSource.Count(); i++)
                {
                    // Rows whose BES state is still Original are left out entirely. ewbhxh keeps
                    // the grid index, so gaps can appear: if only row 1 is unchanged, the output
                    // numbers are 0 and 2.
                    if (TempIndicatorData.DataSource[i].BES != BaseEntity.BaseEntityState.Original)
                    {
                        sb.Append("\t<sbxxGridlbVO>" + Environment.NewLine);
                        sb.Append("\t\t<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                        // zsxmDm and zspmDm take the rows' L1Key and L2Key values, not the
                        // displayed cell text.
                        sb.Append("\t\t<zsxmDm>" + TempIndicatorData.DataSource[i].L1Key + "</zsxmDm>" + Environment.NewLine);
                        sb.Append("\t\t<zspmDm>" + TempIndicatorData.DataSource[i].L2Key + "</zspmDm>" + Environment.NewLine);
                        // Cells are read through GetCellValue by column number and the row index
                        // as a string. Columns "3" to "9" fill these elements, column "10" is
                        // handled through L10Key below, and "11" to "13" follow.
                        sb.Append("\t\t<ybzzs>" + TempIndicatorData.GetCellValue("3", i.ToString(), false) + "</ybzzs>" + Environment.NewLine);
                        sb.Append("\t\t<zzsmdse>" + TempIndicatorData.GetCellValue("4", i.ToString(), false) + "</zzsmdse>" + Environment.NewLine);
                        sb.Append("\t\t<xfs>" + TempIndicatorData.GetCellValue("5", i.ToString(), false) + "</xfs>" + Environment.NewLine);
                        sb.Append("\t\t<yys>" + TempIndicatorData.GetCellValue("6", i.ToString(), false) + "</yys>" + Environment.NewLine);
                        sb.Append("\t\t<hj>" + TempIndicatorData.GetCellValue("7", i.ToString(), false) + "</hj>" + Environment.NewLine);
                        sb.Append("\t\t<sl1>" + TempIndicatorData.GetCellValue("8", i.ToString(), false) + "</sl1>" + Environment.NewLine);
                        sb.Append("\t\t<bqynsfe>" + TempIndicatorData.GetCellValue("9", i.ToString(), false) + "</bqynsfe>" + Environment.NewLine);

                        sb.Append("\t\t<ssjmxzDm></ssjmxzDm>" + Environment.NewLine);
                        // The relief code is sent only when L10Key is neither null, empty nor a
                        // single space. It is the text before the first "|", so "A|B" gives "A".
                        if (!string.IsNullOrEmpty(TempIndicatorData.DataSource[i].L10Key) && TempIndicatorData.DataSource[i].L10Key != " ")
                        {
                            sb.Append("\t\t<jmxzDm>" + TempIndicatorData.DataSource[i].L10Key.Substring(0, TempIndicatorData.DataSource[i].L10Key.IndexOf("|")) + "</jmxzDm>" + Environment.NewLine);
                        }
                        else
                        {
                            // Rows with no relief selection still get an empty jmxzDm element, so
                            // every row has the same set of child elements.
                            sb.Append("\t\t<jmxzDm></jmxzDm>" + Environment.NewLine);
                        }
                        // jme, bqyjse and bqybtse come from columns "11", "12" and "13" of the
                        // same row.
                        sb.Append("\t\t<jme>" + TempIndicatorData.GetCellValue("11", i.ToString(), false) + "</jme>" + Environment.NewLine);
                        sb.Append("\t\t<bqyjse>" + TempIndicatorData.GetCellValue("12", i.ToString(), false) + "</bqyjse>" + Environment.NewLine);
                        sb.Append("\t\t<bqybtse>" + TempIndicatorData.GetCellValue("13", i.ToString(), false) + "</bqybtse>" + Environment.NewLine);
                        sb.Append("\t\t<rdpzuuid>" + "" + "</rdpzuuid>" + Environment.NewLine);
                        // lsbbz is fixed at "N". rdpzuuid, ysbse and yjse1 are written empty for
                        // every row.
                        sb.Append("\t\t<lsbbz>" + ("N") + "</lsbbz>" + Environment.NewLine);
                        sb.Append("\t\t<ysbse></ysbse>" + Environment.NewLine);
                        sb.Append("\t\t<yjse1></yjse1>" + Environment.NewLine);
                        sb.Append("\t</sbxxGridlbVO>" + Environment.NewLine);
                    }
                }
                sb.Append("</sbxxGrid>" + Environment.NewLine);
                #endregion
                #region fjsslxxForm
                // The acceptance form leaves the agent and handler fields empty, and stamps the
                // acceptance date from a fresh server-time call.
                sb.Append("\t<fjsslxxForm>" + Environment.NewLine);
                sb.Append("\t\t<dlr></dlr>" + Environment.NewLine);
                sb.Append("\t\t<dlrsfzh></dlrsfzh>" + Environment.NewLine);
                sb.Append("\t\t<slr></slr>" + Environment.NewLine);
                sb.Append("\t\t<slrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</slrq>" + Environment.NewLine);
                sb.Append("\t\t<slswjg></slswjg>" + Environment.NewLine);
                sb.Append("\t</fjsslxxForm>" + Environment.NewLine);
                // This closes fjssbb, which was opened before the taxpayer form, and then
                // fjsSbbdxxVO.
                sb.Append("</fjssbb>" + Environment.NewLine);
                sb.Append("\t</fjsSbbdxxVO>" + Environment.NewLine);
                #endregion
                #region sbSBbcTjqtxxVO
                sb.Append("\t<sbSBbcTjqtxxVO>" + Environment.NewLine);
                // The same QYBZZD_1 value used for djxh in ComparisonXML identifies the taxpayer
                // here. hyDm repeats the industry code already sent in fjsnsrxxForm.
                sb.Append("\t\t<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sb.Append("\t\t<zxbztzsuuid></zxbztzsuuid>" + Environment.NewLine);
                sb.Append("\t\t<qzdbz></qzdbz>" + Environment.NewLine);
                // scenceCs is fixed at "zcsb". The remaining fields of this element are sent
                // empty.
                sb.Append("\t\t<scenceCs>zcsb</scenceCs>" + Environment.NewLine);
                sb.Append("\t\t<hyDm>" + App.SelectedQYXX.HYLXBM + "</hyDm>" + Environment.NewLine);
                sb.Append("\t\t<xzqhszDm></xzqhszDm>" + Environment.NewLine);
                sb.Append("\t\t<jdxzDm></jdxzDm>" + Environment.NewLine);
                sb.Append("\t\t<zgswskfjDm></zgswskfjDm>" + Environment.NewLine);
                sb.Append("\t\t<sfyczb></sfyczb>" + Environment.NewLine);
                sb.Append("\t</sbSBbcTjqtxxVO>" + Environment.NewLine);
                #endregion

                sb.Append("</taxML>" + Environment.NewLine);
                // As in ComparisonXML, every comma is stripped from the finished text, including
                // any in the escaped taxpayer name and in formatted amounts.
                string xmlString = sb.ToString().Replace(",", "");
                return xmlString;
            }
            catch (Exception ex)
            {
                // The original exception type reaches the caller.
                throw ex;
            }
        }

    }
}
