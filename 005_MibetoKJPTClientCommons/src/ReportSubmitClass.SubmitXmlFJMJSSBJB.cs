/*
 * Builds, as one string, the XML request for the quarterly non-resident enterprise income tax
 * return together with its tax-incentive detail sheet. It takes three report grids from dicReports
 * by fixed keys, the selected enterprise from App.SelectedQYXX and the server clock. It then
 * writes, in order, a header block, the main form from the second grid, one region code from the
 * first grid, the detail form from the third grid, and a closing block of enterprise fields. Tags
 * are joined by plain concatenation, and a final pass strips every comma from the finished text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表提交类
    /// </summary>
    public static partial class ReportSubmitClass
    {
        /// <summary>
        /// 非居民企业所得税季度纳税申报表（含税收优惠明细表）
        /// </summary>
        private static string GetSubmitXML_FJMJSSBJB(string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime StartTime, DateTime EndTime)
        {
            // The try block only rethrows, so any failure reaches the caller and no partial XML is
            // ever returned. Failures include a missing dictionary key, a short DataSource or a
            // code cell without a '|'.
            try
            {
                // Every append below ends with Environment.NewLine, so the output is one element
                // per line. The line break is whatever the running platform uses.
                StringBuilder builder = new StringBuilder();
                // All three grids are looked up by exact key with the Dictionary indexer. If the
                // caller did not put a grid under one of these names, this throws
                // KeyNotFoundException before anything is written. From this grid only the region
                // code in row 0 is read; all amounts come from the other two.
                ReportDataGrid<SB_MBBEntity> r100 = dicReports["F200非居民企业所得税季度纳税申报表"];//页面数据
                // This grid supplies every amount in the main form. Each used row is read twice,
                // first in column "3" and then in column "4", and the two values go into a pair of
                // sibling elements.
                ReportDataGrid<SB_MBBEntity> r200 = dicReports["F200非居民企业所得税季度纳税申报表1"];
                // This grid supplies the detail form. Its amounts are read from columns "4" and
                // "5", one column to the right of the main grid's pair. Column L3 of some rows
                // also holds an item code.
                ReportDataGrid<SB_MBBEntity> r300 = dicReports["F210税收优惠明细表"];
                // The time is fetched once, so the filing date in the header and the date in slrq
                // near the end of the main form always carry the same day.
                DateTime now = Common.GetServerDataTime();//获取服务器当前时间
                builder.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                // The root element declares the default namespace, so every later unprefixed
                // element belongs to it. Its attributes bbh, xmlbh and xmlmc are fixed literals
                // that no value from the grids changes.
                builder.Append("<taxML xsi:type=\"HXZGSB01665Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01665_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);

                // These three grids are always sent as empty open/close pairs, and nothing in this
                // method fills them.
                builder.Append("<sbxxGrid>" + Environment.NewLine);
                builder.Append("</sbxxGrid>" + Environment.NewLine);

                builder.Append("<jmxxGrid>" + Environment.NewLine);
                builder.Append("</jmxxGrid>" + Environment.NewLine);

                builder.Append("<yjxxGrid>" + Environment.NewLine);
                builder.Append("</yjxxGrid>" + Environment.NewLine);

                // This wrapper stays open across both forms and is closed only after the detail
                // form. It must close before sbSBbcTjqtxxVO opens, or the nesting breaks.
                builder.Append("<fjmqysdsjdnssbbjsSbbdxx2015VO>" + Environment.NewLine);

                builder.Append("<fjmqysdsjdnssbbsyyjssbqy2015>" + Environment.NewLine);

                builder.Append("	<headFrom>" + Environment.NewLine);
                // Taxpayer values are XML-escaped before they are concatenated, so a name that
                // contains & or < still yields a well-formed document.
                builder.Append("<nsrsbh>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYSH) + "</nsrsbh>" + Environment.NewLine);
                builder.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // The start and end of the tax period are written exactly as the caller passed
                // them, as yyyy-MM-dd. For example, 1 April to 30 June gives 2015-04-01 and
                // 2015-06-30 (the year is illustrative).
                builder.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                builder.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                // This code is a fixed literal and does not depend on any grid value or parameter.
                builder.Append("<sbsxDm1>11</sbsxDm1>" + Environment.NewLine);
                builder.Append("<sbrq1>" + now.ToString("yyyy-MM-dd") + "</sbrq1>" + Environment.NewLine);

                builder.Append("	</headFrom>" + Environment.NewLine);
                // Unlike the taxpayer name and ID above, the grid values in this form are appended
                // without escaping. Whatever text GetCellValue returns lands in the XML exactly as
                // it is.
                builder.Append("	<fjmqysdsjdnssbbsyyjssbqy2015From>" + Environment.NewLine);

                // The row argument runs "0" to "14" in step with the element pairs below. Moving a
                // row in the grid shifts the value into a different element, so the row numbers
                // here must match the grid layout.
                builder.Append("<yysrbqje>" + r200.GetCellValue("3", "0", false) + "</yysrbqje>" + Environment.NewLine);
                builder.Append("<yysrljje>" + r200.GetCellValue("4", "0", false) + "</yysrljje>" + Environment.NewLine);
                builder.Append("<yycbbqje>" + r200.GetCellValue("3", "1", false) + "</yycbbqje>" + Environment.NewLine);
                builder.Append("<yycbljje>" + r200.GetCellValue("4", "1", false) + "</yycbljje>" + Environment.NewLine);
                builder.Append("<lrzebqje>" + r200.GetCellValue("3", "2", false) + "</lrzebqje>" + Environment.NewLine);
                builder.Append("<lrzeljje>" + r200.GetCellValue("4", "2", false) + "</lrzeljje>" + Environment.NewLine);
                builder.Append("<msjjsrjjjkcbqje>" + r200.GetCellValue("3", "3", false) + "</msjjsrjjjkcbqje>" + Environment.NewLine);
                builder.Append("<msjjsrjjjkcljje>" + r200.GetCellValue("4", "3", false) + "</msjjsrjjjkcljje>" + Environment.NewLine);
                builder.Append("<gdzcjszjkctjebqje>" + r200.GetCellValue("3", "4", false) + "</gdzcjszjkctjebqje>" + Environment.NewLine);
                builder.Append("<gdzcjszjkctjeljje>" + r200.GetCellValue("4", "4", false) + "</gdzcjszjkctjeljje>" + Environment.NewLine);
                builder.Append("<agdkmbdyqndksebqje>" + r200.GetCellValue("3", "5", false) + "</agdkmbdyqndksebqje>" + Environment.NewLine);
                builder.Append("<agdkmbdyqndkseljje>" + r200.GetCellValue("4", "5", false) + "</agdkmbdyqndkseljje>" + Environment.NewLine);
                builder.Append("<sjlrebqje>" + r200.GetCellValue("3", "6", false) + "</sjlrebqje>" + Environment.NewLine);
                builder.Append("<sjlreljje>" + r200.GetCellValue("4", "6", false) + "</sjlreljje>" + Environment.NewLine);
                // Row 7 is read the same way as the amount rows, so the two elements get whatever
                // text sits in its two columns.
                builder.Append("<sl1>" + r200.GetCellValue("3", "7", false) + "</sl1>" + Environment.NewLine);
                builder.Append("<sl1lj>" + r200.GetCellValue("4", "7", false) + "</sl1lj>" + Environment.NewLine);
                builder.Append("<ynqysdsebqje>" + r200.GetCellValue("3", "8", false) + "</ynqysdsebqje>" + Environment.NewLine);
                builder.Append("<ynqysdseljje>" + r200.GetCellValue("4", "8", false) + "</ynqysdseljje>" + Environment.NewLine);
                builder.Append("<jmsdsebqje>" + r200.GetCellValue("3", "9", false) + "</jmsdsebqje>" + Environment.NewLine);
                builder.Append("<jmsdseljje>" + r200.GetCellValue("4", "9", false) + "</jmsdseljje>" + Environment.NewLine);
                builder.Append("<sjynqysdsebqje>" + r200.GetCellValue("3", "10", false) + "</sjynqysdsebqje>" + Environment.NewLine);
                builder.Append("<sjynqysdseljje>" + r200.GetCellValue("4", "10", false) + "</sjynqysdseljje>" + Environment.NewLine);
                // For rows 11, 12 and 14 only column "4" is read. The matching element for column
                // "3" is always sent empty, and the grid's column "3" value for those rows is
                // never looked at.
                builder.Append("<yyjqysdsebqje></yyjqysdsebqje>" + Environment.NewLine);
                builder.Append("<yyjqysdseljje>" + r200.GetCellValue("4", "11", false) + "</yyjqysdseljje>" + Environment.NewLine);
                builder.Append("<ybtqysdsebqje></ybtqysdsebqje>" + Environment.NewLine);
                builder.Append("<ybtqysdseljje>" + r200.GetCellValue("4", "12", false) + "</ybtqysdseljje>" + Environment.NewLine);
                builder.Append("<yqnddjzbqdjsdsebqje>" + r200.GetCellValue("3", "13", false) + "</yqnddjzbqdjsdsebqje>" + Environment.NewLine);
                builder.Append("<yqnddjzbqdjsdseljje>" + r200.GetCellValue("4", "13", false) + "</yqnddjzbqdjsdseljje>" + Environment.NewLine);
                // This is the third always-empty element. It pairs with row 14, which is read only
                // in column "4".
                builder.Append("<bjsjybtsdsebqje></bjsjybtsdsebqje>" + Environment.NewLine);
                builder.Append("<bjsjybtsdseljje>" + r200.GetCellValue("4", "14", false) + "</bjsjybtsdseljje>" + Environment.NewLine);
                // These four elements are always sent empty. None of them draws on the grids, the
                // parameters or the enterprise record.
                builder.Append("<jbr></jbr>" + Environment.NewLine);
                builder.Append("<kjzg></kjzg>" + Environment.NewLine);
                builder.Append("<dlsbrq></dlsbrq>" + Environment.NewLine);
                builder.Append("<slr></slr>" + Environment.NewLine);
                // This reuses the server time fetched at the start, so it equals sbrq1.
                builder.Append("<slrq>" + now.ToString("yyyy-MM-dd") + "</slrq>" + Environment.NewLine);
                // L4 of row 0 holds a value whose part before the first '|' is the code sent. For
                // example, "ABC|some name" yields "ABC". A value with no '|' makes IndexOf return
                // -1 and Substring throw, and a null L4 throws as well. There is no empty fallback
                // here, unlike the L3 codes in the detail form.
                builder.Append("<jmgdqszDm>" + r100.DataSource[0].L4.Substring(0, r100.DataSource[0].L4.IndexOf("|")) + "</jmgdqszDm>" + Environment.NewLine); //【减免地区】【减免地区代码[DM]】
                builder.Append("	</fjmqysdsjdnssbbsyyjssbqy2015From>" + Environment.NewLine);
                builder.Append("</fjmqysdsjdnssbbsyyjssbqy2015>" + Environment.NewLine);

                // The detail form's element name differs from its wrapper's, so the opening and
                // closing pairs below must be kept matched by hand.
                builder.Append("<fjmqysdsjdnssbbsyyjssbqyssyhmxb2015>" + Environment.NewLine);
                builder.Append("<fjmqysdsjssbjdsbssyhmxb2015Form>" + Environment.NewLine);

                // The row argument runs "0" to "27", and every row is read in columns "4" and "5".
                // Rows 6, 7, 12, 13, 15, 16, 21, 22, 25 and 26 are the code-bearing item rows, and
                // they also supply a code from L3.
                builder.Append("<msjjsrjjjkcbqje>" + r300.GetCellValue("4", "0", false) + "</msjjsrjjjkcbqje>" + Environment.NewLine);
                builder.Append("<msjjsrjjjkcljje>" + r300.GetCellValue("5", "0", false) + "</msjjsrjjjkcljje>" + Environment.NewLine);
                builder.Append("<mssrbqje>" + r300.GetCellValue("4", "1", false) + "</mssrbqje>" + Environment.NewLine);
                builder.Append("<mssrljje>" + r300.GetCellValue("5", "1", false) + "</mssrljje>" + Environment.NewLine);
                builder.Append("<gzlxsrbqje>" + r300.GetCellValue("4", "2", false) + "</gzlxsrbqje>" + Environment.NewLine);
                builder.Append("<gzlxsrljje>" + r300.GetCellValue("5", "2", false) + "</gzlxsrljje>" + Environment.NewLine);
                builder.Append("<gxhlbqje>" + r300.GetCellValue("4", "3", false) + "</gxhlbqje>" + Environment.NewLine);
                builder.Append("<gxhlljje>" + r300.GetCellValue("5", "3", false) + "</gxhlljje>" + Environment.NewLine);
                builder.Append("<fhtjdfylzzsrbqje>" + r300.GetCellValue("4", "4", false) + "</fhtjdfylzzsrbqje>" + Environment.NewLine);
                builder.Append("<fhtjdfylzzsrljje>" + r300.GetCellValue("5", "4", false) + "</fhtjdfylzzsrljje>" + Environment.NewLine);
                builder.Append("<dfzfzqlxsdhsrbqje>" + r300.GetCellValue("4", "5", false) + "</dfzfzqlxsdhsrbqje>" + Environment.NewLine);
                builder.Append("<dfzfzqlxsdhsrljje>" + r300.GetCellValue("5", "5", false) + "</dfzfzqlxsdhsrljje>" + Environment.NewLine);

                // The DataSource index and the GetCellValue row argument always name the same row,
                // here 6, so a code and its amounts stay together. DataSource must have at least
                // 27 entries, because index 26 is read later, or this throws.
                if (!string.IsNullOrEmpty(r300.DataSource[6].L3))
                {
                    // As with the region code, only the text before the first '|' is sent. A
                    // non-empty L3 that lacks '|' still makes Substring throw.
                    builder.Append("<qtjmxmmcjjmxzdm1>" + r300.DataSource[6].L3.Substring(0, r300.DataSource[6].L3.IndexOf("|")) + "</qtjmxmmcjjmxzdm1>" + Environment.NewLine);
                }
                else
                {
                    // A null or empty L3 still writes the element, empty, so the code element is
                    // always present and sits right before its two amount elements.
                    builder.Append("<qtjmxmmcjjmxzdm1>" + "</qtjmxmmcjjmxzdm1>" + Environment.NewLine);
                }
                // The amounts for a code row are written whether or not its code is empty.
                builder.Append("<qtjmxmmcjjmxzdmbqje1>" + r300.GetCellValue("4", "6", false) + "</qtjmxmmcjjmxzdmbqje1>" + Environment.NewLine);
                builder.Append("<qtjmxmmcjjmxzdmljje1>" + r300.GetCellValue("5", "6", false) + "</qtjmxmmcjjmxzdmljje1>" + Environment.NewLine);

                if (!string.IsNullOrEmpty(r300.DataSource[7].L3))
                {
                    builder.Append("<qtjmxmmcjjmxzdm2>" + r300.DataSource[7].L3.Substring(0, r300.DataSource[7].L3.IndexOf("|")) + "</qtjmxmmcjjmxzdm2>" + Environment.NewLine);
                }
                else
                {
                    builder.Append("<qtjmxmmcjjmxzdm2>" + "</qtjmxmmcjjmxzdm2>" + Environment.NewLine);
                }
                builder.Append("<qtjmxmmcjjmxzdmbqje2>" + r300.GetCellValue("4", "7", false) + "</qtjmxmmcjjmxzdmbqje2>" + Environment.NewLine);
                builder.Append("<qtjmxmmcjjmxzdmljje2>" + r300.GetCellValue("5", "7", false) + "</qtjmxmmcjjmxzdmljje2>" + Environment.NewLine);

                // Rows 8 to 11 carry no code and are plain amount pairs.
                builder.Append("<jjsrbqje>" + r300.GetCellValue("4", "8", false) + "</jjsrbqje>" + Environment.NewLine);
                builder.Append("<jjsrljje>" + r300.GetCellValue("5", "8", false) + "</jjsrljje>" + Environment.NewLine);
                builder.Append("<zhlyzysccpqddsrbqje>" + r300.GetCellValue("4", "9", false) + "</zhlyzysccpqddsrbqje>" + Environment.NewLine);
                builder.Append("<zhlyzysccpqddsrljje>" + r300.GetCellValue("5", "9", false) + "</zhlyzysccpqddsrljje>" + Environment.NewLine);
                builder.Append("<jrbxdjgqddsnlxbfsrbqje>" + r300.GetCellValue("4", "10", false) + "</jrbxdjgqddsnlxbfsrbqje>" + Environment.NewLine);
                builder.Append("<jrbxdjgqddsnlxbfsrljje>" + r300.GetCellValue("5", "10", false) + "</jrbxdjgqddsnlxbfsrljje>" + Environment.NewLine);
                builder.Append("<qddzgtljszqlxsrbqje>" + r300.GetCellValue("4", "11", false) + "</qddzgtljszqlxsrbqje>" + Environment.NewLine);
                builder.Append("<qddzgtljszqlxsrljje>" + r300.GetCellValue("5", "11", false) + "</qddzgtljszqlxsrljje>" + Environment.NewLine);

                // The second run of code rows, 12 and 13, fills slots 3 and 4. The slot number in
                // the element name runs 1 to 10 across the whole form and does not match the row
                // index.
                if (!string.IsNullOrEmpty(r300.DataSource[12].L3))
                {
                    builder.Append("<qtjmxmmcjjmxzdm3>" + r300.DataSource[12].L3.Substring(0, r300.DataSource[12].L3.IndexOf("|")) + "</qtjmxmmcjjmxzdm3>" + Environment.NewLine);
                }
                else
                {
                    builder.Append("<qtjmxmmcjjmxzdm3>" + "</qtjmxmmcjjmxzdm3>" + Environment.NewLine);
                }
                builder.Append("<qtjmxmmcjjmxzdmbqje3>" + r300.GetCellValue("4", "12", false) + "</qtjmxmmcjjmxzdmbqje3>" + Environment.NewLine);
                builder.Append("<qtjmxmmcjjmxzdmljje3>" + r300.GetCellValue("5", "12", false) + "</qtjmxmmcjjmxzdmljje3>" + Environment.NewLine);

                if (!string.IsNullOrEmpty(r300.DataSource[13].L3))
                {
                    builder.Append("<qtjmxmmcjjmxzdm4>" + r300.DataSource[13].L3.Substring(0, r300.DataSource[13].L3.IndexOf("|")) + "</qtjmxmmcjjmxzdm4>" + Environment.NewLine);
                }
                else
                {
                    builder.Append("<qtjmxmmcjjmxzdm4>" + "</qtjmxmmcjjmxzdm4>" + Environment.NewLine);
                }
                builder.Append("<qtjmxmmcjjmxzdmbqje4>" + r300.GetCellValue("4", "13", false) + "</qtjmxmmcjjmxzdmbqje4>" + Environment.NewLine);
                builder.Append("<qtjmxmmcjjmxzdmljje4>" + r300.GetCellValue("5", "13", false) + "</qtjmxmmcjjmxzdmljje4>" + Environment.NewLine);

                // Row 14 is a plain amount pair placed between code slots 4 and 5.
                builder.Append("<jjkcbqje>" + r300.GetCellValue("4", "14", false) + "</jjkcbqje>" + Environment.NewLine);
                builder.Append("<jjkcljje>" + r300.GetCellValue("5", "14", false) + "</jjkcljje>" + Environment.NewLine);

                if (!string.IsNullOrEmpty(r300.DataSource[15].L3))
                {
                    builder.Append("<qtjmxmmcjjmxzdm5>" + r300.DataSource[15].L3.Substring(0, r300.DataSource[15].L3.IndexOf("|")) + "</qtjmxmmcjjmxzdm5>" + Environment.NewLine);
                }
                else
                {
                    builder.Append("<qtjmxmmcjjmxzdm5>" + "</qtjmxmmcjjmxzdm5>" + Environment.NewLine);
                }
                builder.Append("<qtjmxmmcjjmxzdmbqje5>" + r300.GetCellValue("4", "15", false) + "</qtjmxmmcjjmxzdmbqje5>" + Environment.NewLine);
                builder.Append("<qtjmxmmcjjmxzdmljje5>" + r300.GetCellValue("5", "15", false) + "</qtjmxmmcjjmxzdmljje5>" + Environment.NewLine);

                if (!string.IsNullOrEmpty(r300.DataSource[16].L3))
                {
                    builder.Append("<qtjmxmmcjjmxzdm6>" + r300.DataSource[16].L3.Substring(0, r300.DataSource[16].L3.IndexOf("|")) + "</qtjmxmmcjjmxzdm6>" + Environment.NewLine);
                }
                else
                {
                    builder.Append("<qtjmxmmcjjmxzdm6>" + "</qtjmxmmcjjmxzdm6>" + Environment.NewLine);
                }
                builder.Append("<qtjmxmmcjjmxzdmbqje6>" + r300.GetCellValue("4", "16", false) + "</qtjmxmmcjjmxzdmbqje6>" + Environment.NewLine);
                builder.Append("<qtjmxmmcjjmxzdmljje6>" + r300.GetCellValue("5", "16", false) + "</qtjmxmmcjjmxzdmljje6>" + Environment.NewLine);

                // Row 17 is a plain amount pair. Its element names differ from the main form's
                // jmsdsebqje by one letter, so both forms carry their own separate values.
                builder.Append("<jmsdsbqje>" + r300.GetCellValue("4", "17", false) + "</jmsdsbqje>" + Environment.NewLine);
                builder.Append("<jmsdsljje>" + r300.GetCellValue("5", "17", false) + "</jmsdsljje>" + Environment.NewLine);
             
                // Rows 18 to 20 are plain amount pairs, followed by code slots 7 and 8 from rows
                // 21 and 22.
                builder.Append("<xbdqgllcyqybqje>" + r300.GetCellValue("4", "18", false) + "</xbdqgllcyqybqje>" + Environment.NewLine);
                builder.Append("<xbdqgllcyqyljje>" + r300.GetCellValue("5", "18", false) + "</xbdqgllcyqyljje>" + Environment.NewLine);
                builder.Append("<xdfwyhzqqybqje>" + r300.GetCellValue("4", "19", false) + "</xdfwyhzqqybqje>" + Environment.NewLine);
                builder.Append("<xdfwyhzqqyljje>" + r300.GetCellValue("5", "19", false) + "</xdfwyhzqqyljje>" + Environment.NewLine);
                builder.Append("<gjysjmsdsbqje>" + r300.GetCellValue("4", "20", false) + "</gjysjmsdsbqje>" + Environment.NewLine);
                builder.Append("<gjysjmsdsljje>" + r300.GetCellValue("5", "20", false) + "</gjysjmsdsljje>" + Environment.NewLine);

                if (!string.IsNullOrEmpty(r300.DataSource[21].L3))
                {
                    builder.Append("<qtjmxmmcjjmxzdm7>" + r300.DataSource[21].L3.Substring(0, r300.DataSource[21].L3.IndexOf("|")) + "</qtjmxmmcjjmxzdm7>" + Environment.NewLine);
                }
                else
                {
                    builder.Append("<qtjmxmmcjjmxzdm7>" + "</qtjmxmmcjjmxzdm7>" + Environment.NewLine);
                }
                builder.Append("<qtjmxmmcjjmxzdmbqje7>" + r300.GetCellValue("4", "21", false) + "</qtjmxmmcjjmxzdmbqje7>" + Environment.NewLine);
                builder.Append("<qtjmxmmcjjmxzdmljje7>" + r300.GetCellValue("5", "21", false) + "</qtjmxmmcjjmxzdmljje7>" + Environment.NewLine);

                if (!string.IsNullOrEmpty(r300.DataSource[22].L3))
                {
                    builder.Append("<qtjmxmmcjjmxzdm8>" + r300.DataSource[22].L3.Substring(0, r300.DataSource[22].L3.IndexOf("|")) + "</qtjmxmmcjjmxzdm8>" + Environment.NewLine);
                }
                else
                {
                    builder.Append("<qtjmxmmcjjmxzdm8>" + "</qtjmxmmcjjmxzdm8>" + Environment.NewLine);
                }
                builder.Append("<qtjmxmmcjjmxzdmbqje8>" + r300.GetCellValue("4", "22", false) + "</qtjmxmmcjjmxzdmbqje8>" + Environment.NewLine);
                builder.Append("<qtjmxmmcjjmxzdmljje8>" + r300.GetCellValue("5", "22", false) + "</qtjmxmmcjjmxzdmljje8>" + Environment.NewLine);
				 
                // Rows 23 and 24 are plain amount pairs, followed by the last two code slots from
                // rows 25 and 26.
                builder.Append("<gdzcjszjkcbqje>" + r300.GetCellValue("4", "23", false) + "</gdzcjszjkcbqje>" + Environment.NewLine);
                builder.Append("<gdzcjszjkcljje>" + r300.GetCellValue("5", "23", false) + "</gdzcjszjkcljje>" + Environment.NewLine);
				 
                builder.Append("<qtbqje>" + r300.GetCellValue("4", "24", false) + "</qtbqje>" + Environment.NewLine);
                builder.Append("<qtljje>" + r300.GetCellValue("5", "24", false) + "</qtljje>" + Environment.NewLine);

                if (!string.IsNullOrEmpty(r300.DataSource[25].L3))
                {
                    builder.Append("<qtjmxmmcjjmxzdm9>" + r300.DataSource[25].L3.Substring(0, r300.DataSource[25].L3.IndexOf("|")) + "</qtjmxmmcjjmxzdm9>" + Environment.NewLine);
                }
                else
                {
                    builder.Append("<qtjmxmmcjjmxzdm9>" + "</qtjmxmmcjjmxzdm9>" + Environment.NewLine);
                }
                builder.Append("<qtjmxmmcjjmxzdmbqje9>" + r300.GetCellValue("4", "25", false) + "</qtjmxmmcjjmxzdmbqje9>" + Environment.NewLine);
                builder.Append("<qtjmxmmcjjmxzdmljje9>" + r300.GetCellValue("5", "25", false) + "</qtjmxmmcjjmxzdmljje9>" + Environment.NewLine);

                if (!string.IsNullOrEmpty(r300.DataSource[26].L3))
                {
                    builder.Append("<qtjmxmmcjjmxzdm10>" + r300.DataSource[26].L3.Substring(0, r300.DataSource[26].L3.IndexOf("|")) + "</qtjmxmmcjjmxzdm10>" + Environment.NewLine);
                }
                else
                {
                    builder.Append("<qtjmxmmcjjmxzdm10>" + "</qtjmxmmcjjmxzdm10>" + Environment.NewLine);
                }
                builder.Append("<qtjmxmmcjjmxzdmbqje10>" + r300.GetCellValue("4", "26", false) + "</qtjmxmmcjjmxzdmbqje10>" + Environment.NewLine);
                builder.Append("<qtjmxmmcjjmxzdmljje10>" + r300.GetCellValue("5", "26", false) + "</qtjmxmmcjjmxzdmljje10>" + Environment.NewLine);

                // Row 27 is the last row read from this grid, and its pair closes the detail form.
                // Any total it holds is taken from the grid as it stands and is not recomputed
                // here.
                builder.Append("<hjbqje>" + r300.GetCellValue("4", "27", false) + "</hjbqje>" + Environment.NewLine);
                builder.Append("<hjljje>" + r300.GetCellValue("5", "27", false) + "</hjljje>" + Environment.NewLine);

                // The form closes before its wrapper, the reverse of the order in which they
                // opened.
                builder.Append("</fjmqysdsjssbjdsbssyhmxb2015Form>" + Environment.NewLine);
                builder.Append("</fjmqysdsjdnssbbsyyjssbqyssyhmxb2015>" + Environment.NewLine);

                // This closes the wrapper that has held both forms since the start.
                builder.Append("</fjmqysdsjdnssbbjsSbbdxx2015VO>" + Environment.NewLine);

                // The enterprise fields below are appended exactly as App.SelectedQYXX holds them,
                // without the escaping applied to the name and ID. A null field becomes an empty
                // element.
                builder.Append("<sbSBbcTjqtxxVO>" + Environment.NewLine);

                // djxh takes QYBZZD_1, xzqhszDm takes BYZD_2, hyDm takes HYLXBM and zgswskfjDm
                // takes SWJGBM. These four field-to-element pairings must stay as written.
                builder.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                builder.Append("<zxbztzsuuid/>" + Environment.NewLine);
                builder.Append("<qzdbz></qzdbz>" + Environment.NewLine);
                // The scenario value is a fixed literal. The other empty elements in this block
                // are always sent empty.
                builder.Append("<scenceCs>zcsb</scenceCs>" + Environment.NewLine);
                builder.Append("<hyDm>" + App.SelectedQYXX.HYLXBM + "</hyDm>" + Environment.NewLine);
                builder.Append("<xzqhszDm>" + App.SelectedQYXX.BYZD_2 + "</xzqhszDm>" + Environment.NewLine);
                builder.Append("<jdxzDm></jdxzDm>" + Environment.NewLine);
                builder.Append("<zgswskfjDm>" + App.SelectedQYXX.SWJGBM + "</zgswskfjDm>" + Environment.NewLine);
                builder.Append("<sfyczb></sfyczb>" + Environment.NewLine);

                builder.Append("</sbSBbcTjqtxxVO>" + Environment.NewLine);
                builder.Append("</taxML>" + Environment.NewLine);
                // The comma removal runs on the whole document, not only on the amounts. A cell
                // value of "1,234.56" is sent as "1234.56", and a comma in the escaped company
                // name is removed as well.
                return builder.ToString().Replace(",", "");
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception object to the caller unchanged in type; nothing is
                // logged or retried here.
                throw ex;
            }
        }

    }
}
