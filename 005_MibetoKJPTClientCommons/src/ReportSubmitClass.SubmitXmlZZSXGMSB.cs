/*
 * Builds, as one string, the XML request for the small-scale VAT return by appending fixed tags
 * and grid cell values to a StringBuilder in the exact order they appear in the document. Data
 * comes from the grids in dicReports (looked up by Chinese title keys), from the selected company
 * on App.SelectedQYXX, from the server clock and, for updates, from UC. The main grid is written
 * first, then the 附表一 block and the reduction-detail block if GetTableItemVisibility reports them
 * Visible. A trailer block follows, then an nsrxxVO block only in the update state. Opening and
 * closing tags are balanced by hand, so moving one Append can break the nesting, and all commas
 * are removed from the finished text before it is returned.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSubmitClass
    {
        /// <summary>
        /// 增值税小规模申报
        /// </summary>
        /// <param name="pzzldm">12101</param>
        /// <returns>XML</returns>
        public static string GetSubmitXML_ZZSXGMSB(string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime StartTime, DateTime EndTime, string sfyczb = "T")
        {
            // Any exception inside the builder, such as a missing grid key, a null grid or a row
            // index past the end of a DataSource, is caught and thrown again, so the caller gets
            // no partial XML, only the exception.
            try
            {
                // Each fragment is followed by Environment.NewLine, so line breaks in the result
                // follow the platform (for example "\r\n" on Windows); only tag order and nesting
                // are structural.
                StringBuilder sb = new StringBuilder();
                sb.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                // The root element carries the default namespace and the schema location; its bbh,
                // xmlbh and xmlmc attributes are the literal text "String", as are those on
                // zzssyyxgmnsrySbSbbdxxVO further down.
                sb.Append(@"<taxML xsi:type=""HXZGSB00045Request"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_00045_Request_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);
                sb.Append(@"<sbxxGrid>" + Environment.NewLine);
                sb.Append(@"<sbxxGridlb>" + Environment.NewLine);
                // The rdpzuuid, yhpzuuid and yjskuuid elements are always sent empty; each sits
                // alone inside its own grid and grid-list wrapper.
                sb.Append(@"<rdpzuuid></rdpzuuid>" + Environment.NewLine);
                sb.Append(@"</sbxxGridlb>" + Environment.NewLine);
                sb.Append(@"</sbxxGrid>" + Environment.NewLine);
                sb.Append(@"<jmxxGrid>" + Environment.NewLine);
                sb.Append(@"<jmxxGridlb>" + Environment.NewLine);
                sb.Append(@"<yhpzuuid></yhpzuuid>" + Environment.NewLine);
                sb.Append(@"</jmxxGridlb>" + Environment.NewLine);
                sb.Append(@"</jmxxGrid>" + Environment.NewLine);
                sb.Append(@"<yjxxGrid>" + Environment.NewLine);
                sb.Append(@"<yjxxGridlb>" + Environment.NewLine);
                sb.Append(@"<yjskuuid></yjskuuid>" + Environment.NewLine);
                sb.Append(@"</yjxxGridlb>" + Environment.NewLine);
                sb.Append(@"</yjxxGrid>" + Environment.NewLine);

                #region 增值税及附加税费申报（适用于小规模纳税人）

                // Opens the wrapper for the return body, which is closed by the Append after the
                // reduction-detail section and outside its if, so it is closed whether or not the
                // optional sections appear.
                sb.Append(@"<zzssyyxgmnsrySbSbbdxxVO bbh=""String"" xmlbh=""String"" xmlmc=""String"">" + Environment.NewLine);
                sb.Append(@"<zzssyyxgmnsr>" + Environment.NewLine);

                sb.Append(@"<sbbhead>" + Environment.NewLine);
                // The tax ID is concatenated as raw text and the name is XML-escaped. Commas are
                // stripped from both by the final Replace.
                sb.Append(@"<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sb.Append(@"<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // skssqq and skssqz are the StartTime and EndTime arguments formatted by
                // Common.ConvertToStringForJS, while sbrq1 takes the current value of
                // Common.GetServerDataTime() at the moment the XML is built, not one of the
                // arguments.
                sb.Append(@"<skssqq>" + Common.ConvertToStringForJS(StartTime) + "</skssqq>" + Environment.NewLine);
                sb.Append(@"<skssqz>" + Common.ConvertToStringForJS(EndTime) + "</skssqz>" + Environment.NewLine);
                // sbsxDm1 is the fixed literal 11 here, whereas the nsrxxVO block written in the
                // update case sends an empty sbsxDm1.
                sb.Append(@"<sbsxDm1>11</sbsxDm1>" + Environment.NewLine);
                sb.Append(@"<sbrq1>" + Common.ConvertToStringForJS(Common.GetServerDataTime()) + "</sbrq1>" + Environment.NewLine);
                sb.Append(@"</sbbhead>" + Environment.NewLine);
                sb.Append(@"<zzsxgmGrid>" + Environment.NewLine);

                // If "主表1" is missing, reportMain1 stays null and the first DataSource access in
                // item 1 throws. The grid must also hold at least 24 rows (indexes 0 to 23), since
                // every item below reads each of those rows.
                ReportDataGrid<SB_MBBEntity> reportMain1 = null;
                if (dicReports.ContainsKey("主表1"))
                {
                    reportMain1 = dicReports["主表1"];
                }

                //✳1
                sb.Append(@"<zzsxgmGridlb>" + Environment.NewLine);
                // The four zzsxgmGridlb items share one row-to-element map: row 0 goes to
                // yzzzsbhsxse and so on through row 23 to bqybtse. Only the column changes: item 1
                // reads L4, item 2 L5, item 3 L6 and item 4 L7. For example, the bqynse of item 3
                // is row 15, column L6.
                sb.Append(@"<ewblxh>1</ewblxh>" + Environment.NewLine);
                // bdcxse is the literal 0.00 in items 1, 3 and 4; only item 2 takes it from a
                // grid.
                sb.Append(@"<bdcxse>0.00</bdcxse>" + Environment.NewLine);

                sb.Append(@"<lmc>本期数货物及劳务</lmc>" + Environment.NewLine);
                // Every grid value in the four items goes through StringIsNull before it is
                // concatenated. Rows must stay in this order in the 主表1 grid, because the position
                // alone decides which tag a row feeds.
                sb.Append(@"<yzzzsbhsxse>" + StringIsNull(reportMain1.DataSource[0].L4) + "</yzzzsbhsxse>" + Environment.NewLine);
                sb.Append(@"<swjgdkdzzszyfpbhsxse>" + StringIsNull(reportMain1.DataSource[1].L4) + "</swjgdkdzzszyfpbhsxse>" + Environment.NewLine);
                sb.Append(@"<skqjkjdptfpbhsxse>" + StringIsNull(reportMain1.DataSource[2].L4) + "</skqjkjdptfpbhsxse>" + Environment.NewLine);

                sb.Append(@"<xsczbdcbhsxse>" + StringIsNull(reportMain1.DataSource[3].L4) + "</xsczbdcbhsxse>" + Environment.NewLine);
                sb.Append(@"<swjgdkdzzszyfpbhsxse1>" + StringIsNull(reportMain1.DataSource[4].L4) + "</swjgdkdzzszyfpbhsxse1>" + Environment.NewLine);
                sb.Append(@"<skqjkjdptfpbhsxse2>" + StringIsNull(reportMain1.DataSource[5].L4) + "</skqjkjdptfpbhsxse2>" + Environment.NewLine);
                sb.Append(@"<xssygdysgdzcbhsxse>" + StringIsNull(reportMain1.DataSource[6].L4) + "</xssygdysgdzcbhsxse>" + Environment.NewLine);

                // skqjkjdptfpbhsxse1 is written after xssygdysgdzcbhsxse and before msxse, taking
                // row 7, so its place in the sequence, not its numeric suffix, matches it to its
                // row; skqjkjdptfpbhsxse2 came earlier from row 5.
                sb.Append(@"<skqjkjdptfpbhsxse1>" + StringIsNull(reportMain1.DataSource[7].L4) + "</skqjkjdptfpbhsxse1>" + Environment.NewLine);
                sb.Append(@"<msxse>" + StringIsNull(reportMain1.DataSource[8].L4) + "</msxse>" + Environment.NewLine);
                sb.Append(@"<xwqymsxse>" + StringIsNull(reportMain1.DataSource[9].L4) + "</xwqymsxse>" + Environment.NewLine);

                sb.Append(@"<wdqzdxse>" + StringIsNull(reportMain1.DataSource[10].L4) + "</wdqzdxse>" + Environment.NewLine);
                sb.Append(@"<qtmsxse>" + StringIsNull(reportMain1.DataSource[11].L4) + "</qtmsxse>" + Environment.NewLine);
                sb.Append(@"<ckmsxse>" + StringIsNull(reportMain1.DataSource[12].L4) + "</ckmsxse>" + Environment.NewLine);

                sb.Append(@"<skqjkjdptfpxse1>" + StringIsNull(reportMain1.DataSource[13].L4) + "</skqjkjdptfpxse1>" + Environment.NewLine);
                sb.Append(@"<hdxse>" + StringIsNull(reportMain1.DataSource[14].L4) + "</hdxse>" + Environment.NewLine);
                sb.Append(@"<bqynse>" + StringIsNull(reportMain1.DataSource[15].L4) + "</bqynse>" + Environment.NewLine);

                sb.Append(@"<hdynse>" + StringIsNull(reportMain1.DataSource[16].L4) + "</hdynse>" + Environment.NewLine);
                sb.Append(@"<bqynsejze>" + StringIsNull(reportMain1.DataSource[17].L4) + "</bqynsejze>" + Environment.NewLine);
                sb.Append(@"<bqmse>" + StringIsNull(reportMain1.DataSource[18].L4) + "</bqmse>" + Environment.NewLine);
                sb.Append(@"<xwqymse>" + StringIsNull(reportMain1.DataSource[19].L4) + "</xwqymse>" + Environment.NewLine);
                sb.Append(@"<wdqzdmse>" + StringIsNull(reportMain1.DataSource[20].L4) + "</wdqzdmse>" + Environment.NewLine);

                // The last three elements of each item, ynsehj, bqyjse1 and bqybtse, come from
                // rows 21, 22 and 23. Adding an element between rows means renumbering every later
                // index in all four items.
                sb.Append(@"<ynsehj>" + StringIsNull(reportMain1.DataSource[21].L4) + "</ynsehj>" + Environment.NewLine);
                sb.Append(@"<bqyjse1>" + StringIsNull(reportMain1.DataSource[22].L4) + "</bqyjse1>" + Environment.NewLine);
                sb.Append(@"<bqybtse>" + StringIsNull(reportMain1.DataSource[23].L4) + "</bqybtse>" + Environment.NewLine);

                // Closes item 1; items 2 to 4 repeat the same element sequence, so a tag added to
                // one item normally needs the same line added to the other three with the matching
                // column.
                sb.Append(@"</zzsxgmGridlb>" + Environment.NewLine);

                //✳2
                sb.Append(@"<zzsxgmGridlb>" + Environment.NewLine);
                sb.Append(@"<ewblxh>2</ewblxh>" + Environment.NewLine);
                // This bdcxse reads row 0, column L2, of a different grid, the one keyed "主表"
                // rather than "主表1". The dictionary indexer throws KeyNotFoundException if that
                // key is missing, and the value is concatenated without StringIsNull, so a null
                // cell gives an empty element, as C# string concatenation treats null as empty.
                sb.Append(@"<bdcxse>" + dicReports["主表"].DataSource[0].L2 + "</bdcxse>" + Environment.NewLine);

                sb.Append(@"<lmc>本期数服务不动产和无形资产</lmc>" + Environment.NewLine);
                // Item 2 reads column L5 of the same 24 rows, row 0 for yzzzsbhsxse through row 23
                // for bqybtse.
                sb.Append(@"<yzzzsbhsxse>" + StringIsNull(reportMain1.DataSource[0].L5) + "</yzzzsbhsxse>" + Environment.NewLine);
                sb.Append(@"<swjgdkdzzszyfpbhsxse>" + StringIsNull(reportMain1.DataSource[1].L5) + "</swjgdkdzzszyfpbhsxse>" + Environment.NewLine);
                sb.Append(@"<skqjkjdptfpbhsxse>" + StringIsNull(reportMain1.DataSource[2].L5) + "</skqjkjdptfpbhsxse>" + Environment.NewLine);

                sb.Append(@"<xsczbdcbhsxse>" + StringIsNull(reportMain1.DataSource[3].L5) + "</xsczbdcbhsxse>" + Environment.NewLine);
                sb.Append(@"<swjgdkdzzszyfpbhsxse1>" + StringIsNull(reportMain1.DataSource[4].L5) + "</swjgdkdzzszyfpbhsxse1>" + Environment.NewLine);
                sb.Append(@"<skqjkjdptfpbhsxse2>" + StringIsNull(reportMain1.DataSource[5].L5) + "</skqjkjdptfpbhsxse2>" + Environment.NewLine);
                sb.Append(@"<xssygdysgdzcbhsxse>" + StringIsNull(reportMain1.DataSource[6].L5) + "</xssygdysgdzcbhsxse>" + Environment.NewLine);

                sb.Append(@"<skqjkjdptfpbhsxse1>" + StringIsNull(reportMain1.DataSource[7].L5) + "</skqjkjdptfpbhsxse1>" + Environment.NewLine);
                sb.Append(@"<msxse>" + StringIsNull(reportMain1.DataSource[8].L5) + "</msxse>" + Environment.NewLine);
                sb.Append(@"<xwqymsxse>" + StringIsNull(reportMain1.DataSource[9].L5) + "</xwqymsxse>" + Environment.NewLine);

                sb.Append(@"<wdqzdxse>" + StringIsNull(reportMain1.DataSource[10].L5) + "</wdqzdxse>" + Environment.NewLine);
                sb.Append(@"<qtmsxse>" + StringIsNull(reportMain1.DataSource[11].L5) + "</qtmsxse>" + Environment.NewLine);
                sb.Append(@"<ckmsxse>" + StringIsNull(reportMain1.DataSource[12].L5) + "</ckmsxse>" + Environment.NewLine);

                sb.Append(@"<skqjkjdptfpxse1>" + StringIsNull(reportMain1.DataSource[13].L5) + "</skqjkjdptfpxse1>" + Environment.NewLine);
                sb.Append(@"<hdxse>" + StringIsNull(reportMain1.DataSource[14].L5) + "</hdxse>" + Environment.NewLine);
                sb.Append(@"<bqynse>" + StringIsNull(reportMain1.DataSource[15].L5) + "</bqynse>" + Environment.NewLine);

                sb.Append(@"<hdynse>" + StringIsNull(reportMain1.DataSource[16].L5) + "</hdynse>" + Environment.NewLine);
                sb.Append(@"<bqynsejze>" + StringIsNull(reportMain1.DataSource[17].L5) + "</bqynsejze>" + Environment.NewLine);
                sb.Append(@"<bqmse>" + StringIsNull(reportMain1.DataSource[18].L5) + "</bqmse>" + Environment.NewLine);
                sb.Append(@"<xwqymse>" + StringIsNull(reportMain1.DataSource[19].L5) + "</xwqymse>" + Environment.NewLine);
                sb.Append(@"<wdqzdmse>" + StringIsNull(reportMain1.DataSource[20].L5) + "</wdqzdmse>" + Environment.NewLine);

                sb.Append(@"<ynsehj>" + StringIsNull(reportMain1.DataSource[21].L5) + "</ynsehj>" + Environment.NewLine);
                sb.Append(@"<bqyjse1>" + StringIsNull(reportMain1.DataSource[22].L5) + "</bqyjse1>" + Environment.NewLine);
                sb.Append(@"<bqybtse>" + StringIsNull(reportMain1.DataSource[23].L5) + "</bqybtse>" + Environment.NewLine);

                sb.Append(@"</zzsxgmGridlb>" + Environment.NewLine);

                //✳3
                sb.Append(@"<zzsxgmGridlb>" + Environment.NewLine);
                // Item 3 reads column L6 of the same 24 rows and sends bdcxse as 0.00.
                sb.Append(@"<ewblxh>3</ewblxh>" + Environment.NewLine);
                sb.Append(@"<bdcxse>0.00</bdcxse>" + Environment.NewLine);

                sb.Append(@"<lmc>本年累计货物及劳务</lmc>" + Environment.NewLine);
                sb.Append(@"<yzzzsbhsxse>" + StringIsNull(reportMain1.DataSource[0].L6) + "</yzzzsbhsxse>" + Environment.NewLine);
                sb.Append(@"<swjgdkdzzszyfpbhsxse>" + StringIsNull(reportMain1.DataSource[1].L6) + "</swjgdkdzzszyfpbhsxse>" + Environment.NewLine);
                sb.Append(@"<skqjkjdptfpbhsxse>" + StringIsNull(reportMain1.DataSource[2].L6) + "</skqjkjdptfpbhsxse>" + Environment.NewLine);

                sb.Append(@"<xsczbdcbhsxse>" + StringIsNull(reportMain1.DataSource[3].L6) + "</xsczbdcbhsxse>" + Environment.NewLine);
                sb.Append(@"<swjgdkdzzszyfpbhsxse1>" + StringIsNull(reportMain1.DataSource[4].L6) + "</swjgdkdzzszyfpbhsxse1>" + Environment.NewLine);
                sb.Append(@"<skqjkjdptfpbhsxse2>" + StringIsNull(reportMain1.DataSource[5].L6) + "</skqjkjdptfpbhsxse2>" + Environment.NewLine);
                sb.Append(@"<xssygdysgdzcbhsxse>" + StringIsNull(reportMain1.DataSource[6].L6) + "</xssygdysgdzcbhsxse>" + Environment.NewLine);

                sb.Append(@"<skqjkjdptfpbhsxse1>" + StringIsNull(reportMain1.DataSource[7].L6) + "</skqjkjdptfpbhsxse1>" + Environment.NewLine);
                sb.Append(@"<msxse>" + StringIsNull(reportMain1.DataSource[8].L6) + "</msxse>" + Environment.NewLine);
                sb.Append(@"<xwqymsxse>" + StringIsNull(reportMain1.DataSource[9].L6) + "</xwqymsxse>" + Environment.NewLine);

                sb.Append(@"<wdqzdxse>" + StringIsNull(reportMain1.DataSource[10].L6) + "</wdqzdxse>" + Environment.NewLine);
                sb.Append(@"<qtmsxse>" + StringIsNull(reportMain1.DataSource[11].L6) + "</qtmsxse>" + Environment.NewLine);
                sb.Append(@"<ckmsxse>" + StringIsNull(reportMain1.DataSource[12].L6) + "</ckmsxse>" + Environment.NewLine);

                sb.Append(@"<skqjkjdptfpxse1>" + StringIsNull(reportMain1.DataSource[13].L6) + "</skqjkjdptfpxse1>" + Environment.NewLine);
                sb.Append(@"<hdxse>" + StringIsNull(reportMain1.DataSource[14].L6) + "</hdxse>" + Environment.NewLine);
                sb.Append(@"<bqynse>" + StringIsNull(reportMain1.DataSource[15].L6) + "</bqynse>" + Environment.NewLine);

                sb.Append(@"<hdynse>" + StringIsNull(reportMain1.DataSource[16].L6) + "</hdynse>" + Environment.NewLine);
                sb.Append(@"<bqynsejze>" + StringIsNull(reportMain1.DataSource[17].L6) + "</bqynsejze>" + Environment.NewLine);
                sb.Append(@"<bqmse>" + StringIsNull(reportMain1.DataSource[18].L6) + "</bqmse>" + Environment.NewLine);
                sb.Append(@"<xwqymse>" + StringIsNull(reportMain1.DataSource[19].L6) + "</xwqymse>" + Environment.NewLine);
                sb.Append(@"<wdqzdmse>" + StringIsNull(reportMain1.DataSource[20].L6) + "</wdqzdmse>" + Environment.NewLine);

                sb.Append(@"<ynsehj>" + StringIsNull(reportMain1.DataSource[21].L6) + "</ynsehj>" + Environment.NewLine);
                sb.Append(@"<bqyjse1>" + StringIsNull(reportMain1.DataSource[22].L6) + "</bqyjse1>" + Environment.NewLine);
                sb.Append(@"<bqybtse>" + StringIsNull(reportMain1.DataSource[23].L6) + "</bqybtse>" + Environment.NewLine);

                sb.Append(@"</zzsxgmGridlb>" + Environment.NewLine);

                //✳4
                sb.Append(@"<zzsxgmGridlb>" + Environment.NewLine);
                // Item 4 reads column L7 of the same 24 rows; after it the zzsxgmGrid is closed,
                // so the grid holds four items.
                sb.Append(@"<ewblxh>4</ewblxh>" + Environment.NewLine);
                sb.Append(@"<bdcxse>0.00</bdcxse>" + Environment.NewLine);
                sb.Append(@"<lmc>本年累计服务不动产和无形资产</lmc>" + Environment.NewLine);
                sb.Append(@"<yzzzsbhsxse>" + StringIsNull(reportMain1.DataSource[0].L7) + "</yzzzsbhsxse>" + Environment.NewLine);
                sb.Append(@"<swjgdkdzzszyfpbhsxse>" + StringIsNull(reportMain1.DataSource[1].L7) + "</swjgdkdzzszyfpbhsxse>" + Environment.NewLine);
                sb.Append(@"<skqjkjdptfpbhsxse>" + StringIsNull(reportMain1.DataSource[2].L7) + "</skqjkjdptfpbhsxse>" + Environment.NewLine);

                sb.Append(@"<xsczbdcbhsxse>" + StringIsNull(reportMain1.DataSource[3].L7) + "</xsczbdcbhsxse>" + Environment.NewLine);
                sb.Append(@"<swjgdkdzzszyfpbhsxse1>" + StringIsNull(reportMain1.DataSource[4].L7) + "</swjgdkdzzszyfpbhsxse1>" + Environment.NewLine);
                sb.Append(@"<skqjkjdptfpbhsxse2>" + StringIsNull(reportMain1.DataSource[5].L7) + "</skqjkjdptfpbhsxse2>" + Environment.NewLine);
                sb.Append(@"<xssygdysgdzcbhsxse>" + StringIsNull(reportMain1.DataSource[6].L7) + "</xssygdysgdzcbhsxse>" + Environment.NewLine);

                sb.Append(@"<skqjkjdptfpbhsxse1>" + StringIsNull(reportMain1.DataSource[7].L7) + "</skqjkjdptfpbhsxse1>" + Environment.NewLine);
                sb.Append(@"<msxse>" + StringIsNull(reportMain1.DataSource[8].L7) + "</msxse>" + Environment.NewLine);
                sb.Append(@"<xwqymsxse>" + StringIsNull(reportMain1.DataSource[9].L7) + "</xwqymsxse>" + Environment.NewLine);

                sb.Append(@"<wdqzdxse>" + StringIsNull(reportMain1.DataSource[10].L7) + "</wdqzdxse>" + Environment.NewLine);
                sb.Append(@"<qtmsxse>" + StringIsNull(reportMain1.DataSource[11].L7) + "</qtmsxse>" + Environment.NewLine);
                sb.Append(@"<ckmsxse>" + StringIsNull(reportMain1.DataSource[12].L7) + "</ckmsxse>" + Environment.NewLine);

                sb.Append(@"<skqjkjdptfpxse1>" + StringIsNull(reportMain1.DataSource[13].L7) + "</skqjkjdptfpxse1>" + Environment.NewLine);
                sb.Append(@"<hdxse>" + StringIsNull(reportMain1.DataSource[14].L7) + "</hdxse>" + Environment.NewLine);
                sb.Append(@"<bqynse>" + StringIsNull(reportMain1.DataSource[15].L7) + "</bqynse>" + Environment.NewLine);

                sb.Append(@"<hdynse>" + StringIsNull(reportMain1.DataSource[16].L7) + "</hdynse>" + Environment.NewLine);
                sb.Append(@"<bqynsejze>" + StringIsNull(reportMain1.DataSource[17].L7) + "</bqynsejze>" + Environment.NewLine);
                sb.Append(@"<bqmse>" + StringIsNull(reportMain1.DataSource[18].L7) + "</bqmse>" + Environment.NewLine);
                sb.Append(@"<xwqymse>" + StringIsNull(reportMain1.DataSource[19].L7) + "</xwqymse>" + Environment.NewLine);
                sb.Append(@"<wdqzdmse>" + StringIsNull(reportMain1.DataSource[20].L7) + "</wdqzdmse>" + Environment.NewLine);

                sb.Append(@"<ynsehj>" + StringIsNull(reportMain1.DataSource[21].L7) + "</ynsehj>" + Environment.NewLine);
                sb.Append(@"<bqyjse1>" + StringIsNull(reportMain1.DataSource[22].L7) + "</bqyjse1>" + Environment.NewLine);
                sb.Append(@"<bqybtse>" + StringIsNull(reportMain1.DataSource[23].L7) + "</bqybtse>" + Environment.NewLine);

                sb.Append(@"</zzsxgmGridlb>" + Environment.NewLine);
                // Closes the grid with items 1 to 4; the empty slxxForm below follows it inside
                // zzssyyxgmnsr.
                sb.Append(@"</zzsxgmGrid>" + Environment.NewLine);

                // Every element of slxxForm is sent empty, including sfzxsb; no grid or company
                // value feeds this form.
                sb.Append(@"<slxxForm>" + Environment.NewLine);
                sb.Append(@"<sfzxsb></sfzxsb>" + Environment.NewLine);

                sb.Append(@"<bsrxm></bsrxm>" + Environment.NewLine);//办税人姓名
                sb.Append(@"<cwfzrxm></cwfzrxm>" + Environment.NewLine);//财务负责人
                sb.Append(@"<fddbrxm></fddbrxm>" + Environment.NewLine);//法定代表人
                sb.Append(@"<bsrlxdh></bsrlxdh>" + Environment.NewLine);//办税人联系电话
                sb.Append(@"<dlrmc></dlrmc>" + Environment.NewLine);//代理人名称
                sb.Append(@"<jbrxm></jbrxm>" + Environment.NewLine);//经办人
                sb.Append(@"<slswjgDm></slswjgDm>" + Environment.NewLine);//受理税务机关代码
                sb.Append(@"<slswjgMc></slswjgMc>" + Environment.NewLine);//受理税务机关名称
                sb.Append(@"<jbrlxdh></jbrlxdh>" + Environment.NewLine);//经办人联系电话
                sb.Append(@"<slrDm></slrDm>" + Environment.NewLine);//受理人代码
                sb.Append(@"<slrxm></slrxm>" + Environment.NewLine);//受理人姓名
                sb.Append(@"<slrq></slrq>" + Environment.NewLine);//受理日期
                sb.Append(@"</slxxForm>" + Environment.NewLine);

                // Closes zzssyyxgmnsr before the optional attachment sections, which are siblings
                // of it inside zzssyyxgmnsrySbSbbdxxVO.
                sb.Append(@"</zzssyyxgmnsr>" + Environment.NewLine);

                #region 附表1

                // reportFJS stays null when "附表一" is absent, and it is still passed to
                // GetTableItemVisibility; the DataSource reads below run only when that call
                // returns Visible.
                ReportDataGrid<SB_MBBEntity> reportFJS = null;
                if (dicReports.ContainsKey("附表一"))
                {
                    reportFJS = dicReports["附表一"];
                }

                if (ReportInitClass.GetTableItemVisibility(reportFJS) == System.Windows.Visibility.Visible)
                {
                    // Reads rows 1, 5, 9 and 13 of 附表一. Rows 1 and 9 give qcye/bqfse/bqkce/qmye
                    // from L1 to L4, the second set with suffix 5. Rows 5 and 13 give three values
                    // from L1, L3 and L4, and their L2 is not read. The grid therefore needs at
                    // least 14 rows when visible.
                    sb.Append(@"<zzsxgmflzl>" + Environment.NewLine);
                    sb.Append(@"<flzlForm>" + Environment.NewLine);
                    // The first four flzlForm values all come from row 1, columns L1 to L4 in
                    // order.
                    sb.Append(@"<qcye>" + StringIsNull(reportFJS.DataSource[1].L1) + "</qcye>" + Environment.NewLine);
                    sb.Append(@"<bqfse>" + StringIsNull(reportFJS.DataSource[1].L2) + "</bqfse>" + Environment.NewLine);
                    sb.Append(@"<bqkce>" + StringIsNull(reportFJS.DataSource[1].L3) + "</bqkce>" + Environment.NewLine);
                    sb.Append(@"<qmye>" + StringIsNull(reportFJS.DataSource[1].L4) + "</qmye>" + Environment.NewLine);
                    // Row 5 feeds the ysfwxs elements from L1, L3 and L4.
                    sb.Append(@"<ysfwxsqbhssr>" + StringIsNull(reportFJS.DataSource[5].L1) + "</ysfwxsqbhssr>" + Environment.NewLine);
                    sb.Append(@"<ysfwxshsxse>" + StringIsNull(reportFJS.DataSource[5].L3) + "</ysfwxshsxse>" + Environment.NewLine);
                    sb.Append(@"<ysfwxsbhsxse>" + StringIsNull(reportFJS.DataSource[5].L4) + "</ysfwxsbhsxse>" + Environment.NewLine);
                    // The elements suffixed 5 repeat the same layout one block lower: row 9
                    // mirrors row 1 and row 13 mirrors row 5.
                    sb.Append(@"<qcye5>" + StringIsNull(reportFJS.DataSource[9].L1) + "</qcye5>" + Environment.NewLine);
                    sb.Append(@"<bqfse5>" + StringIsNull(reportFJS.DataSource[9].L2) + "</bqfse5>" + Environment.NewLine);
                    sb.Append(@"<bqkce5>" + StringIsNull(reportFJS.DataSource[9].L3) + "</bqkce5>" + Environment.NewLine);
                    sb.Append(@"<qmye5>" + StringIsNull(reportFJS.DataSource[9].L4) + "</qmye5>" + Environment.NewLine);
                    sb.Append(@"<ysfwxsqbhssr5>" + StringIsNull(reportFJS.DataSource[13].L1) + "</ysfwxsqbhssr5>" + Environment.NewLine);
                    sb.Append(@"<ysfwxshsxse5>" + StringIsNull(reportFJS.DataSource[13].L3) + "</ysfwxshsxse5>" + Environment.NewLine);
                    sb.Append(@"<ysfwxsbhsxse5>" + StringIsNull(reportFJS.DataSource[13].L4) + "</ysfwxsbhsxse5>" + Environment.NewLine);
                    sb.Append(@"</flzlForm>" + Environment.NewLine);
                    // Closes the attachment block; when GetTableItemVisibility does not return
                    // Visible, no zzsxgmflzl element is written.
                    sb.Append(@"</zzsxgmflzl>" + Environment.NewLine);
                }

                #endregion

                #region 附表五
                // Three grids make up the reduction-detail section. Each stays null if its key is
                // missing; only the first is given to the visibility check, yet all three are
                // dereferenced when that check returns Visible.
                ReportDataGrid<SB_MBBEntity> reportJmssbmxb = null;
                ReportDataGrid<SB_MBBEntity> reportJmssbmxb1 = null;
                ReportDataGrid<SB_MBBEntity> reportJmssbmxb2 = null;
                if (dicReports.ContainsKey("减免税申报明细表"))
                {
                    reportJmssbmxb = dicReports["减免税申报明细表"];
                }
                if (dicReports.ContainsKey("减免税申报明细表1"))
                {
                    reportJmssbmxb1 = dicReports["减免税申报明细表1"];
                }
                if (dicReports.ContainsKey("减免税申报明细表2"))
                {
                    reportJmssbmxb2 = dicReports["减免税申报明细表2"];
                }

                // Both the jsxm grid and the msxm grid below are written only when the "减免税申报明细表"
                // grid is reported Visible; in that case "减免税申报明细表1" and "减免税申报明细表2" must also be
                // present, or the reads of their DataSource throw.
                if (ReportInitClass.GetTableItemVisibility(reportJmssbmxb) == System.Windows.Visibility.Visible)
                {
                    sb.Append(@"<zzsjmssbmxb>" + Environment.NewLine);
                    // Rows whose BES is BaseEntityState.DELETE are dropped, so rows marked deleted
                    // in the grid are not sent; the list is rebuilt on every call.
                    List<SB_MBBEntity> dsJmssbmxb1 = reportJmssbmxb.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();

                    // If no rows are left after the filter, the whole zzsjmssbmxbjsxmGrid, its 合计
                    // item included, is left out, while the msxm grid below is still written.
                    if (dsJmssbmxb1 != null && dsJmssbmxb1.Count > 0)
                    {
                        sb.Append(@"<zzsjmssbmxbjsxmGrid>" + Environment.NewLine);
                        sb.Append(@"<zzsjmssbmxbjsxmGridlbVO>" + Environment.NewLine);
                        // The total item is numbered 1 and its five amounts come from
                        // GetFooterCellValue for columns "3" to "7" of the grid, not from adding
                        // up the rows here.
                        sb.Append(@"<ewbhxh>" + 1 + "</ewbhxh>" + Environment.NewLine);
                        sb.Append(@"<hmc>合计</hmc>" + Environment.NewLine);
                        sb.Append(@"<qcye>" + StringIsNull(reportJmssbmxb.GetFooterCellValue("3", "0", false)) + "</qcye>" + Environment.NewLine);
                        sb.Append(@"<bqfse>" + StringIsNull(reportJmssbmxb.GetFooterCellValue("4", "0", false)) + "</bqfse>" + Environment.NewLine);
                        sb.Append(@"<bqydjse>" + StringIsNull(reportJmssbmxb.GetFooterCellValue("5", "0", false)) + "</bqydjse>" + Environment.NewLine);
                        sb.Append(@"<bqsjdjse>" + StringIsNull(reportJmssbmxb.GetFooterCellValue("6", "0", false)) + "</bqsjdjse>" + Environment.NewLine);
                        sb.Append(@"<qmye>" + StringIsNull(reportJmssbmxb.GetFooterCellValue("7", "0", false)) + "</qmye>" + Environment.NewLine);
                        sb.Append(@"</zzsjmssbmxbjsxmGridlbVO>" + Environment.NewLine);

                        // Detail rows are numbered from 2 because 1 is used by the total; with
                        // three live rows the ewbhxh values are 1, 2, 3 and 4.
                        for (int i = 0; i < dsJmssbmxb1.Count; i++)
                        {
                            sb.Append(@"<zzsjmssbmxbjsxmGridlbVO>" + Environment.NewLine);
                            sb.Append(@"<ewbhxh>" + (2 + i) + "</ewbhxh>" + Environment.NewLine);
                            // The row name L1 goes in as raw text without escaping; a null or
                            // empty L1 gives an empty hmc element.
                            if (!string.IsNullOrEmpty(dsJmssbmxb1[i].L1))
                                sb.Append(@"<hmc>" + dsJmssbmxb1[i].L1 + "</hmc>" + Environment.NewLine);

                            else
                                sb.Append(@"<hmc></hmc>" + Environment.NewLine);

                            // Detail amounts read L3 to L7 into qcye, bqfse, bqydjse, bqsjdjse and
                            // qmye, the same five tags as the footer columns "3" to "7"; L2 is not
                            // read.
                            sb.Append(@"<qcye>" + StringIsNull(dsJmssbmxb1[i].L3) + "</qcye>" + Environment.NewLine);
                            sb.Append(@"<bqfse>" + StringIsNull(dsJmssbmxb1[i].L4) + "</bqfse>" + Environment.NewLine);
                            sb.Append(@"<bqydjse>" + StringIsNull(dsJmssbmxb1[i].L5) + "</bqydjse>" + Environment.NewLine);
                            sb.Append(@"<bqsjdjse>" + StringIsNull(dsJmssbmxb1[i].L6) + "</bqsjdjse>" + Environment.NewLine);
                            sb.Append(@"<qmye>" + StringIsNull(dsJmssbmxb1[i].L7) + "</qmye>" + Environment.NewLine);
                            sb.Append(@"</zzsjmssbmxbjsxmGridlbVO>" + Environment.NewLine);
                        }
                        sb.Append(@"</zzsjmssbmxbjsxmGrid>" + Environment.NewLine);

                    }

                    // The msxm grid holds first every row of "减免税申报明细表2", without any DELETE
                    // filter, then the non-deleted rows of "减免税申报明细表1", in one run of ewbhxh
                    // numbers.
                    sb.Append(@"<zzsjmssbmxbmsxmGrid>" + Environment.NewLine);

                    // count0 ends as the index of the last row in the first loop, 0 if that grid
                    // is empty, and sets where the second loop's numbering starts.
                    int count0 = 0;
                    for (int i = 0; i < reportJmssbmxb2.DataSource.Count; i++)
                    {
                        count0 = i;
                        sb.Append(@"<zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                        // Rows from "减免税申报明细表2" are numbered from 1 and map L1 to L6 to hmc,
                        // mzzzsxmxse, bqsjkcje, kchmsxse, msxsedyjxse and mse; hmc is concatenated
                        // raw, so a null L1 gives an empty element.
                        sb.Append(@"<ewbhxh>" + (1 + i) + "</ewbhxh>" + Environment.NewLine);
                        sb.Append(@"<hmc>" + reportJmssbmxb2.DataSource[i].L1 + "</hmc>" + Environment.NewLine);
                        sb.Append(@"<mzzzsxmxse>" + StringIsNull(reportJmssbmxb2.DataSource[i].L2) + "</mzzzsxmxse>" + Environment.NewLine);
                        sb.Append(@"<bqsjkcje>" + StringIsNull(reportJmssbmxb2.DataSource[i].L3) + "</bqsjkcje>" + Environment.NewLine);
                        sb.Append(@"<kchmsxse>" + StringIsNull(reportJmssbmxb2.DataSource[i].L4) + "</kchmsxse>" + Environment.NewLine);
                        sb.Append(@"<msxsedyjxse>" + StringIsNull(reportJmssbmxb2.DataSource[i].L5) + "</msxsedyjxse>" + Environment.NewLine);
                        sb.Append(@"<mse>" + StringIsNull(reportJmssbmxb2.DataSource[i].L6) + "</mse>" + Environment.NewLine);
                        sb.Append(@"</zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                    }

                    // Rows marked DELETE are left out of "减免税申报明细表1" before they are numbered, so
                    // the numbering has no gaps for deleted rows.
                    List<SB_MBBEntity> dsJmssbmxb = reportJmssbmxb1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                    // i runs from count0 for dsJmssbmxb.Count steps, and i - count0 is the list
                    // index starting at 0. Example: with 3 rows in the first grid, count0 is 2 and
                    // the numbers go 1, 2, 3 then 4, 5 for two rows here. With an empty first
                    // grid, count0 is 0 and the numbers start at 2.
                    for (int i = count0; i < dsJmssbmxb.Count + count0; i++)
                    {
                        sb.Append(@"<zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                        sb.Append(@"<ewbhxh>" + (2 + i) + "</ewbhxh>" + Environment.NewLine);
                        if (!string.IsNullOrEmpty(dsJmssbmxb[i - count0].L1))
                            sb.Append(@"<hmc>" + dsJmssbmxb[i - count0].L1 + "</hmc>" + Environment.NewLine);

                        else
                            sb.Append(@"<hmc></hmc>" + Environment.NewLine);
                        // This grid's amounts come from L3 to L7, one column to the right of the
                        // first grid's L2 to L6, under the same five tags.
                        sb.Append(@"<mzzzsxmxse>" + StringIsNull(dsJmssbmxb[i - count0].L3) + "</mzzzsxmxse>" + Environment.NewLine);
                        sb.Append(@"<bqsjkcje>" + StringIsNull(dsJmssbmxb[i - count0].L4) + "</bqsjkcje>" + Environment.NewLine);
                        sb.Append(@"<kchmsxse>" + StringIsNull(dsJmssbmxb[i - count0].L5) + "</kchmsxse>" + Environment.NewLine);
                        sb.Append(@"<msxsedyjxse>" + StringIsNull(dsJmssbmxb[i - count0].L6) + "</msxsedyjxse>" + Environment.NewLine);
                        sb.Append(@"<mse>" + StringIsNull(dsJmssbmxb[i - count0].L7) + "</mse>" + Environment.NewLine);
                        sb.Append(@"</zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                    }

                    // Closes the msxm grid and the reduction-detail section; both closes are
                    // inside the visibility branch that opened them.
                    sb.Append(@"</zzsjmssbmxbmsxmGrid>" + Environment.NewLine);
                    sb.Append(@"</zzsjmssbmxb>" + Environment.NewLine);
                }
                sb.Append(@"</zzssyyxgmnsrySbSbbdxxVO>" + Environment.NewLine);

                #endregion

                #endregion

                // sbbcTjqtxxVO follows the return body; djxh is the selected company's QYBZZD_1
                // and is concatenated as it stands.
                sb.Append(@"<sbbcTjqtxxVO>" + Environment.NewLine);
                sb.Append(@"<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sb.Append(@"<zxbztzsuuid></zxbztzsuuid>" + Environment.NewLine);
                sb.Append(@"<qzdbz></qzdbz>" + Environment.NewLine);
                // scenceCs is the literal zcsb here, while the nsrxxVO block below sends an empty
                // scenceCs.
                sb.Append(@"<scenceCs>zcsb</scenceCs>" + Environment.NewLine);

                sb.Append(@"<hyDm></hyDm>" + Environment.NewLine);
                sb.Append(@"<xzqhszDm></xzqhszDm>" + Environment.NewLine);
                sb.Append(@"<jdxzDm></jdxzDm>" + Environment.NewLine);
                sb.Append(@"<zgswskfjDm></zgswskfjDm>" + Environment.NewLine);

                // sfyczb is the method argument, "T" when the caller leaves it out, and goes in as
                // raw text.
                sb.Append(@"<sfyczb>" + sfyczb + @"</sfyczb>");

                sb.Append(@"</sbbcTjqtxxVO>" + Environment.NewLine);

                // The nsrxxVO block is added only when UC is not null and its ReportStaus is
                // ReportOpenStaus.UpdateNormalReport; PZXH and SBUUID are read from UC.gyxx.
                if (UC != null && UC.ReportStaus == ReportOpenStaus.UpdateNormalReport )
                {
                    sb.Append(@"<nsrxxVO>" + Environment.NewLine);
                    sb.Append(@"<pzxh>" + UC.gyxx.PZXH + "</pzxh>" + Environment.NewLine);
                    sb.Append(@"<sbuuid>" + UC.gyxx.SBUUID + "</sbuuid>" + Environment.NewLine);
                    sb.Append(@"<scenceCs></scenceCs>" + Environment.NewLine);
                    sb.Append(@"<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                    // Unlike sbrq1 in sbbhead, this date is formatted directly with "yyyy-MM-dd"
                    // from a second call to Common.GetServerDataTime(), and yzpzzlDm is the fixed
                    // 10101.
                    sb.Append(@"<sbrq1>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</sbrq1>" + Environment.NewLine);
                    sb.Append(@"<yzpzzlDm>10101</yzpzzlDm>" + Environment.NewLine);
                    sb.Append(@"<sbsxDm1></sbsxDm1>" + Environment.NewLine);

                    sb.Append(@"</nsrxxVO>" + Environment.NewLine);
                }

                // Closing the root is the last Append, so any block added later must go before
                // this line to stay inside taxML.
                sb.Append(@"</taxML>" + Environment.NewLine);

                // Replace removes every comma in the finished text, in tag values from grid cells
                // as well as in the company fields, so a cell text of "1,234.50" is sent as
                // "1234.50".
                string returnFileXml = sb.ToString().Replace(",","");
                return returnFileXml;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }
}
