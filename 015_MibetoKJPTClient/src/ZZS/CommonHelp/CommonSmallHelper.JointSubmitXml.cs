/*
 * Builds, as one string, the XML request for the small-scale VAT return: a taxML envelope whose
 * body carries a taxpayer header, four 24-field columns read from the main report grid, an empty
 * attached-information form and, when FinanceInitData.JMMXBShow is set, the flow report and the
 * reduction/exemption detail tables read from further grids. All input comes from shared static
 * state, App.SelectedQYXX for the company and FinanceInitData for the period dates and report
 * grids, so both must be loaded before the call. Elements are appended one by one in the order the
 * receiving schema expects, each followed by Environment.NewLine. Every comma is stripped from the
 * finished text before it is returned.
 */
using Mibeto.KJPT.Client.Commons;
using System;
using System.Text;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Collections.Generic;


namespace Mibeto.KJPT.Client.ZZS.CommonHelp
{
    /// <summary>
    /// 财务初始化工具类
    /// </summary>
    public static partial class CommonSmallHelper
    {
        /// <summary>
        /// 小规模的纳税申报接口生成xml
        /// </summary>
        public static string JointSubmitXML()
        {
            // Any exception raised while reading the grids or the shared state is caught below and
            // rethrown, so the caller gets the failure and never a half-built document.
            try
            {
                // The whole document is built up in this one builder and turned into a string only
                // once, at the end, where commas are removed.
                StringBuilder sb = new StringBuilder();
                
                // The declaration states UTF-8, but the method returns a .NET string, so whatever
                // writes or sends the result has to encode it as UTF-8 to match this header.
                sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                // Root element in the chinatax dataspec namespace, typed as HXZGSB00045Request
                // through xsi:type; the bbh, xmlbh and xmlmc attributes carry the literal text
                // String, and the same three attributes repeat on the body element further down.
                sb.Append("<taxML xsi:type=\"HXZGSB00045Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_00045_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                // The sbxxGrid, jmxxGrid and yjxxGrid blocks each hold a single list item with one
                // empty identifier element; nothing from the application is written into them.
                sb.Append("<sbxxGrid>" + Environment.NewLine);
                sb.Append("<sbxxGridlb>" + Environment.NewLine);
                sb.Append("<rdpzuuid></rdpzuuid>" + Environment.NewLine);
                sb.Append("</sbxxGridlb>" + Environment.NewLine);
                sb.Append("</sbxxGrid>" + Environment.NewLine);
                // Same fixed shape as the grid above: one list item with an empty identifier
                // element.
                sb.Append("<jmxxGrid>" + Environment.NewLine);
                sb.Append("<jmxxGridlb>" + Environment.NewLine);
                sb.Append("<yhpzuuid></yhpzuuid>" + Environment.NewLine);
                sb.Append("</jmxxGridlb>" + Environment.NewLine);
                sb.Append("</jmxxGrid>" + Environment.NewLine);
                // Third fixed grid; its empty identifier element is the last of the three before
                // the body object opens.
                sb.Append("<yjxxGrid>" + Environment.NewLine);
                sb.Append("<yjxxGridlb>" + Environment.NewLine);
                sb.Append("<yjskuuid></yjskuuid>" + Environment.NewLine);
                sb.Append("</yjxxGridlb>" + Environment.NewLine);
                sb.Append("</yjxxGrid>" + Environment.NewLine);

                // Opens the body object that wraps the return form and, when enabled, the flow
                // report and detail tables; it is closed only after those optional blocks, just
                // before sbbcTjqtxxVO.
                sb.Append("<zzssyyxgmnsrySbSbbdxxVO bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);

                // The return form holds, in this order, the header, the four-column zzsxgmGrid and
                // the attached-information form.
                sb.Append("<zzssyyxgmnsr>" + Environment.NewLine);
                // The header reads App.SelectedQYXX directly, so a company must be selected first;
                // a null selection makes the next lines fail and the exception is rethrown.
                sb.Append("<sbbhead>" + Environment.NewLine);
                // The name is XML-escaped, so a name containing & or < does not make the
                // document malformed.
                sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // Tax period start and end come from FinanceInitData and pass through
                // Common.ConvertToStringForJS, the same formatter used for the filing date below.
                sb.Append("<skssqq>" + Common.ConvertToStringForJS(FinanceInitData.dtSSKSRQ) + "</skssqq>" + Environment.NewLine);
                sb.Append("<skssqz>" + Common.ConvertToStringForJS(FinanceInitData.dtSSJSRQ) + "</skssqz>" + Environment.NewLine);
                // The fixed code 11 is written on every return this method builds; no input
                // changes it.
                sb.Append("<sbsxDm1>11</sbsxDm1>" + Environment.NewLine);
                // The filing date comes from Common.GetServerDataTime, so it follows the server's
                // clock, not the local machine's.
                sb.Append("<sbrq1>" + Common.ConvertToStringForJS(Common.GetServerDataTime()) + "</sbrq1>" + Environment.NewLine);
                sb.Append("</sbbhead>" + Environment.NewLine);

                // Four zzsxgmGridlb items follow, numbered by ewblxh 1 to 4. Each reads rows 0 to
                // 23 of the same report grid, one row per element and always in the same element
                // order; only the property read differs, being BQHWJLW, BQBDCHWXZC, BNHWJLW and
                // BNBDCHWXZC in turn. For example, row 15 feeds bqynse in all four columns.
                sb.Append("<zzsxgmGrid>" + Environment.NewLine);

                #region 货物及劳务

                // Column 1 holds the current period for goods and labour services, read from
                // BQHWJLW.
                sb.Append("<zzsxgmGridlb>" + Environment.NewLine);

                // ewblxh is the column number and lmc the column label; both are fixed text for
                // each of the four items.
                sb.Append("<ewblxh>1</ewblxh>" + Environment.NewLine);
                sb.Append("<lmc>本期数货物及劳务</lmc>" + Environment.NewLine);

                // Row index maps to element: DataSource[0] fills yzzzsbhsxse, and so on through
                // DataSource[23], which fills bqybtse. The grid must hold at least 24 rows, or
                // indexing past its end fails and the whole build aborts through the catch. Each
                // value goes through StringIsNull before it is concatenated.
                sb.Append("<yzzzsbhsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQHWJLW) + "</yzzzsbhsxse>" + Environment.NewLine);
                sb.Append("<swjgdkdzzszyfpbhsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[1].BQHWJLW) + "</swjgdkdzzszyfpbhsxse>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpbhsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[2].BQHWJLW) + "</skqjkjdptfpbhsxse>" + Environment.NewLine);
                sb.Append("<xsczbdcbhsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQHWJLW) + "</xsczbdcbhsxse>" + Environment.NewLine);
                sb.Append("<swjgdkdzzszyfpbhsxse1>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[4].BQHWJLW) + "</swjgdkdzzszyfpbhsxse1>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpbhsxse2>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[5].BQHWJLW) + "</skqjkjdptfpbhsxse2>" + Environment.NewLine);
                sb.Append("<xssygdysgdzcbhsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[6].BQHWJLW) + "</xssygdysgdzcbhsxse>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpbhsxse1>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[7].BQHWJLW) + "</skqjkjdptfpbhsxse1>" + Environment.NewLine);
                // Rows 8 to 13 fill the exempt and export sales elements, from msxse through
                // skqjkjdptfpxse1.
                sb.Append("<msxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[8].BQHWJLW) + "</msxse>" + Environment.NewLine);
                sb.Append("<xwqymsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[9].BQHWJLW) + "</xwqymsxse>" + Environment.NewLine);
                sb.Append("<wdqzdxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[10].BQHWJLW) + "</wdqzdxse>" + Environment.NewLine);
                sb.Append("<qtmsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BQHWJLW) + "</qtmsxse>" + Environment.NewLine);
                sb.Append("<ckmsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[12].BQHWJLW) + "</ckmsxse>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpxse1>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[13].BQHWJLW) + "</skqjkjdptfpxse1>" + Environment.NewLine);
                sb.Append("<hdxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[14].BQHWJLW) + "</hdxse>" + Environment.NewLine);
                // Rows 15 to 23 fill the tax amount elements, from bqynse down to bqybtse, in this
                // fixed sequence.
                sb.Append("<bqynse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[15].BQHWJLW) + "</bqynse>" + Environment.NewLine);
                sb.Append("<hdynse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[16].BQHWJLW) + "</hdynse>" + Environment.NewLine);
                sb.Append("<bqynsejze>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[17].BQHWJLW) + "</bqynsejze>" + Environment.NewLine);
                sb.Append("<bqmse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[18].BQHWJLW) + "</bqmse>" + Environment.NewLine);
                sb.Append("<xwqymse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[19].BQHWJLW) + "</xwqymse>" + Environment.NewLine);
                sb.Append("<wdqzdmse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[20].BQHWJLW) + "</wdqzdmse>" + Environment.NewLine);
                sb.Append("<ynsehj>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[21].BQHWJLW) + "</ynsehj>" + Environment.NewLine);
                sb.Append("<bqyjse1>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[22].BQHWJLW) + "</bqyjse1>" + Environment.NewLine);
                sb.Append("<bqybtse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[23].BQHWJLW) + "</bqybtse>" + Environment.NewLine);
                // Closes column 1 after exactly 24 value elements.
                sb.Append("</zzsxgmGridlb>" + Environment.NewLine);

                #endregion

                #region 服务不动产和无形资产

                // Column 2 holds the current period for services, real estate and intangible
                // assets, with the same 24-row mapping read from BQBDCHWXZC.
                sb.Append("<zzsxgmGridlb>" + Environment.NewLine);

                sb.Append("<ewblxh>2</ewblxh>" + Environment.NewLine);
                sb.Append("<lmc>本期数服务不动产和无形资产</lmc>" + Environment.NewLine);

                // Reordering these lines, or the rows of the grid, moves a value into a different
                // element; the row-to-element mapping has to stay identical across all four
                // columns.
                sb.Append("<yzzzsbhsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC) + "</yzzzsbhsxse>" + Environment.NewLine);
                sb.Append("<swjgdkdzzszyfpbhsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[1].BQBDCHWXZC) + "</swjgdkdzzszyfpbhsxse>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpbhsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[2].BQBDCHWXZC) + "</skqjkjdptfpbhsxse>" + Environment.NewLine);
                sb.Append("<xsczbdcbhsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC) + "</xsczbdcbhsxse>" + Environment.NewLine);
                sb.Append("<swjgdkdzzszyfpbhsxse1>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[4].BQBDCHWXZC) + "</swjgdkdzzszyfpbhsxse1>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpbhsxse2>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[5].BQBDCHWXZC) + "</skqjkjdptfpbhsxse2>" + Environment.NewLine);
                sb.Append("<xssygdysgdzcbhsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[6].BQBDCHWXZC) + "</xssygdysgdzcbhsxse>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpbhsxse1>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[7].BQBDCHWXZC) + "</skqjkjdptfpbhsxse1>" + Environment.NewLine);
                sb.Append("<msxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[8].BQBDCHWXZC) + "</msxse>" + Environment.NewLine);
                sb.Append("<xwqymsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[9].BQBDCHWXZC) + "</xwqymsxse>" + Environment.NewLine);
                sb.Append("<wdqzdxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[10].BQBDCHWXZC) + "</wdqzdxse>" + Environment.NewLine);
                sb.Append("<qtmsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BQBDCHWXZC) + "</qtmsxse>" + Environment.NewLine);
                sb.Append("<ckmsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[12].BQBDCHWXZC) + "</ckmsxse>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpxse1>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[13].BQBDCHWXZC) + "</skqjkjdptfpxse1>" + Environment.NewLine);
                sb.Append("<hdxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[14].BQBDCHWXZC) + "</hdxse>" + Environment.NewLine);
                sb.Append("<bqynse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[15].BQBDCHWXZC) + "</bqynse>" + Environment.NewLine);
                sb.Append("<hdynse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[16].BQBDCHWXZC) + "</hdynse>" + Environment.NewLine);
                sb.Append("<bqynsejze>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[17].BQBDCHWXZC) + "</bqynsejze>" + Environment.NewLine);
                sb.Append("<bqmse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[18].BQBDCHWXZC) + "</bqmse>" + Environment.NewLine);
                sb.Append("<xwqymse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[19].BQBDCHWXZC) + "</xwqymse>" + Environment.NewLine);
                sb.Append("<wdqzdmse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[20].BQBDCHWXZC) + "</wdqzdmse>" + Environment.NewLine);
                sb.Append("<ynsehj>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[21].BQBDCHWXZC) + "</ynsehj>" + Environment.NewLine);
                sb.Append("<bqyjse1>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[22].BQBDCHWXZC) + "</bqyjse1>" + Environment.NewLine);
                sb.Append("<bqybtse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[23].BQBDCHWXZC) + "</bqybtse>" + Environment.NewLine);
                // Closes column 2.
                sb.Append("</zzsxgmGridlb>" + Environment.NewLine);

                #endregion

                #region 本年累计货物及劳务

                // Column 3 holds the year-to-date figures for goods and labour services, read from
                // BNHWJLW.
                sb.Append("<zzsxgmGridlb>" + Environment.NewLine);

                sb.Append("<ewblxh>3</ewblxh>" + Environment.NewLine);
                sb.Append("<lmc>本年累计货物及劳务</lmc>" + Environment.NewLine);

                // Same 24 rows as column 1, row 0 through row 23, now taken from the year-to-date
                // property.
                sb.Append("<yzzzsbhsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BNHWJLW) + "</yzzzsbhsxse>" + Environment.NewLine);
                sb.Append("<swjgdkdzzszyfpbhsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[1].BNHWJLW) + "</swjgdkdzzszyfpbhsxse>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpbhsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[2].BNHWJLW) + "</skqjkjdptfpbhsxse>" + Environment.NewLine);
                sb.Append("<xsczbdcbhsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BNHWJLW) + "</xsczbdcbhsxse>" + Environment.NewLine);
                sb.Append("<swjgdkdzzszyfpbhsxse1>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[4].BNHWJLW) + "</swjgdkdzzszyfpbhsxse1>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpbhsxse2>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[5].BNHWJLW) + "</skqjkjdptfpbhsxse2>" + Environment.NewLine);
                sb.Append("<xssygdysgdzcbhsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[6].BNHWJLW) + "</xssygdysgdzcbhsxse>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpbhsxse1>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[7].BNHWJLW) + "</skqjkjdptfpbhsxse1>" + Environment.NewLine);
                sb.Append("<msxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[8].BNHWJLW) + "</msxse>" + Environment.NewLine);
                sb.Append("<xwqymsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[9].BNHWJLW) + "</xwqymsxse>" + Environment.NewLine);
                sb.Append("<wdqzdxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[10].BNHWJLW) + "</wdqzdxse>" + Environment.NewLine);
                sb.Append("<qtmsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BNHWJLW) + "</qtmsxse>" + Environment.NewLine);
                sb.Append("<ckmsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[12].BNHWJLW) + "</ckmsxse>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpxse1>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[13].BNHWJLW) + "</skqjkjdptfpxse1>" + Environment.NewLine);
                sb.Append("<hdxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[14].BNHWJLW) + "</hdxse>" + Environment.NewLine);
                sb.Append("<bqynse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[15].BNHWJLW) + "</bqynse>" + Environment.NewLine);
                sb.Append("<hdynse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[16].BNHWJLW) + "</hdynse>" + Environment.NewLine);
                sb.Append("<bqynsejze>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[17].BNHWJLW) + "</bqynsejze>" + Environment.NewLine);
                sb.Append("<bqmse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[18].BNHWJLW) + "</bqmse>" + Environment.NewLine);
                sb.Append("<xwqymse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[19].BNHWJLW) + "</xwqymse>" + Environment.NewLine);
                sb.Append("<wdqzdmse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[20].BNHWJLW) + "</wdqzdmse>" + Environment.NewLine);
                sb.Append("<ynsehj>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[21].BNHWJLW) + "</ynsehj>" + Environment.NewLine);
                sb.Append("<bqyjse1>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[22].BNHWJLW) + "</bqyjse1>" + Environment.NewLine);
                sb.Append("<bqybtse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[23].BNHWJLW) + "</bqybtse>" + Environment.NewLine);
                // Closes column 3.
                sb.Append("</zzsxgmGridlb>" + Environment.NewLine);

                #endregion

                #region 本年累计服务不动产和无形资产

                // Column 4 holds the year-to-date figures for services, real estate and intangible
                // assets, read from BNBDCHWXZC.
                sb.Append("<zzsxgmGridlb>" + Environment.NewLine);

                sb.Append("<ewblxh>4</ewblxh>" + Environment.NewLine);
                sb.Append("<lmc>本年累计服务不动产和无形资产</lmc>" + Environment.NewLine);

                // Same 24-row mapping as column 2, taken from the year-to-date property.
                sb.Append("<yzzzsbhsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BNBDCHWXZC) + "</yzzzsbhsxse>" + Environment.NewLine);
                sb.Append("<swjgdkdzzszyfpbhsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[1].BNBDCHWXZC) + "</swjgdkdzzszyfpbhsxse>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpbhsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[2].BNBDCHWXZC) + "</skqjkjdptfpbhsxse>" + Environment.NewLine);
                sb.Append("<xsczbdcbhsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BNBDCHWXZC) + "</xsczbdcbhsxse>" + Environment.NewLine);
                sb.Append("<swjgdkdzzszyfpbhsxse1>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[4].BNBDCHWXZC) + "</swjgdkdzzszyfpbhsxse1>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpbhsxse2>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[5].BNBDCHWXZC) + "</skqjkjdptfpbhsxse2>" + Environment.NewLine);
                sb.Append("<xssygdysgdzcbhsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[6].BNBDCHWXZC) + "</xssygdysgdzcbhsxse>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpbhsxse1>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[7].BNBDCHWXZC) + "</skqjkjdptfpbhsxse1>" + Environment.NewLine);
                sb.Append("<msxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[8].BNBDCHWXZC) + "</msxse>" + Environment.NewLine);
                sb.Append("<xwqymsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[9].BNBDCHWXZC) + "</xwqymsxse>" + Environment.NewLine);
                sb.Append("<wdqzdxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[10].BNBDCHWXZC) + "</wdqzdxse>" + Environment.NewLine);
                sb.Append("<qtmsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BNBDCHWXZC) + "</qtmsxse>" + Environment.NewLine);
                sb.Append("<ckmsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[12].BNBDCHWXZC) + "</ckmsxse>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpxse1>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[13].BNBDCHWXZC) + "</skqjkjdptfpxse1>" + Environment.NewLine);
                sb.Append("<hdxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[14].BNBDCHWXZC) + "</hdxse>" + Environment.NewLine);
                sb.Append("<bqynse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[15].BNBDCHWXZC) + "</bqynse>" + Environment.NewLine);
                sb.Append("<hdynse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[16].BNBDCHWXZC) + "</hdynse>" + Environment.NewLine);
                sb.Append("<bqynsejze>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[17].BNBDCHWXZC) + "</bqynsejze>" + Environment.NewLine);
                sb.Append("<bqmse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[18].BNBDCHWXZC) + "</bqmse>" + Environment.NewLine);
                sb.Append("<xwqymse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[19].BNBDCHWXZC) + "</xwqymse>" + Environment.NewLine);
                sb.Append("<wdqzdmse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[20].BNBDCHWXZC) + "</wdqzdmse>" + Environment.NewLine);
                sb.Append("<ynsehj>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[21].BNBDCHWXZC) + "</ynsehj>" + Environment.NewLine);
                sb.Append("<bqyjse1>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[22].BNBDCHWXZC) + "</bqyjse1>" + Environment.NewLine);
                sb.Append("<bqybtse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource[23].BNBDCHWXZC) + "</bqybtse>" + Environment.NewLine);
                // Closes column 4, the last item of the grid.
                sb.Append("</zzsxgmGridlb>" + Environment.NewLine);

                #endregion

                // Closes the grid after exactly four items, one for each combination of period and
                // category.
                sb.Append("</zzsxgmGrid>" + Environment.NewLine);

                //附加信息
                sb.Append("<slxxForm>" + Environment.NewLine);
                // Every field of this attached-information form is written empty; the method puts
                // no application value into it.
                sb.Append("<sfzxsb></sfzxsb>" + Environment.NewLine);
                sb.Append("<bsrxm></bsrxm>" + Environment.NewLine);
                sb.Append("<cwfzrxm></cwfzrxm>" + Environment.NewLine);
                sb.Append("<fddbrxm></fddbrxm>" + Environment.NewLine);
                sb.Append("<bsrlxdh></bsrlxdh>" + Environment.NewLine);
                sb.Append("<dlrmc></dlrmc>" + Environment.NewLine);
                sb.Append("<jbrxm></jbrxm>" + Environment.NewLine);
                sb.Append("<slswjgDm></slswjgDm>" + Environment.NewLine);
                sb.Append("<slswjgMc></slswjgMc>" + Environment.NewLine);
                sb.Append("<jbrlxdh></jbrlxdh>" + Environment.NewLine);
                sb.Append("<slrDm></slrDm>" + Environment.NewLine);
                sb.Append("<slrxm></slrxm>" + Environment.NewLine);
                sb.Append("<slrq></slrq>" + Environment.NewLine);
                sb.Append("</slxxForm>" + Environment.NewLine);


                // Ends the return form. The optional tables after it are its siblings inside
                // zzssyyxgmnsrySbSbbdxxVO, not children of it.
                sb.Append("</zzssyyxgmnsr>" + Environment.NewLine);
                /* Begin:增值税小规模流量报表 */
                if (FinanceInitData.JMMXBShow)
                {
                    // The flow report is written only when JMMXBShow is true. The same flag gates
                    // the detail tables below, so the two blocks appear together or not at all.
                    sb.Append("<zzsxgmflzl>" + Environment.NewLine);//增值税小规模流量报表
                    sb.Append("<flzlForm>" + Environment.NewLine);
                    // All rows of the four flow grids are written flat inside one flzlForm, with
                    // no wrapper per row, in the order KC3, JS3, KC5, JS5. With two KC3 rows, for
                    // example, qcye, bqfse, bqkce and qmye appear twice in a row. Rows in these
                    // grids are not filtered by Deleted state.
                    for (int i = 0; i < FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource.Count; i++)
                    {
                        // Each KC3 row gives four amounts, opening balance through closing
                        // balance, in this fixed order.
                        sb.Append("<qcye>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[i].QCYE) + "</qcye>" + Environment.NewLine);
                        sb.Append("<bqfse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[i].BQFSE) + "</bqfse>" + Environment.NewLine);
                        sb.Append("<bqkce>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[i].BQKCE) + "</bqkce>" + Environment.NewLine);
                        sb.Append("<qmye>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[i].QMYE) + "</qmye>" + Environment.NewLine);
                    }
                    // JS3 rows each give three sales amounts, written under ysfwxs-prefixed
                    // element names.
                    for (int i = 0; i < FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count; i++)
                    {
                        // The element name differs from the property it reads: QBHSSR fills
                        // ysfwxsqbhssr, and the two lines below follow the same pattern.
                        sb.Append("<ysfwxsqbhssr>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[i].QBHSSR) + "</ysfwxsqbhssr>" + Environment.NewLine);
                        sb.Append("<ysfwxshsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[i].HSXSE) + "</ysfwxshsxse>" + Environment.NewLine);
                        sb.Append("<ysfwxsbhsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[i].BHSXSE) + "</ysfwxsbhsxse>" + Environment.NewLine);
                    }
                    // KC5 rows use the same four properties as KC3; the trailing 5 in each element
                    // name keeps them apart from the KC3 elements.
                    for (int i = 0; i < FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource.Count; i++)
                    {
                        sb.Append("<qcye5>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[i].QCYE) + "</qcye5>" + Environment.NewLine);
                        sb.Append("<bqfse5>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[i].BQFSE) + "</bqfse5>" + Environment.NewLine);
                        sb.Append("<bqkce5>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[i].BQKCE) + "</bqkce5>" + Environment.NewLine);
                        sb.Append("<qmye5>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[i].QMYE) + "</qmye5>" + Environment.NewLine);
                    }
                    // JS5 rows mirror JS3 and are likewise told apart only by the 5 suffix on
                    // their element names.
                    for (int i = 0; i < FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count; i++)
                    {
                        sb.Append("<ysfwxsqbhssr5>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[i].QBHSSR) + "</ysfwxsqbhssr5>" + Environment.NewLine);
                        sb.Append("<ysfwxshsxse5>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[i].HSXSE) + "</ysfwxshsxse5>" + Environment.NewLine);
                        sb.Append("<ysfwxsbhsxse5>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[i].BHSXSE) + "</ysfwxsbhsxse5>" + Environment.NewLine);
                    }
                    // Closes the form and then the flow report, in the reverse order they were
                    // opened.
                    sb.Append("</flzlForm>" + Environment.NewLine);
                    sb.Append("</zzsxgmflzl>" + Environment.NewLine);//增值税小规模流量报表
                }
            /* End:增值税小规模流量报表 */

            /* Begin:增值税小规模减免明细表 */
            if (FinanceInitData.JMMXBShow)
            {
                // Reduction and exemption detail table. The tax-reduction grid is included only
                // when rows remain after filtering, while the exemption grid element is always
                // written, even when it is empty.
                sb.Append("<zzsjmssbmxb>" + Environment.NewLine);
                //减税项目
                List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> jsxmResult = FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                // Rows marked Deleted are left out of the count; if none remain, the whole jsxm
                // grid is omitted.
                if (jsxmResult != null && jsxmResult.Count > 0)
                {
                    sb.Append("<zzsjmssbmxbjsxmGrid>" + Environment.NewLine);

                    // The first item is the total row, number 1, labelled 合计. Its amounts come
                    // from the grid footer of columns 3 to 7 rather than from summing the rows
                    // here, and they are not passed through StringIsNull.
                    sb.Append("<zzsjmssbmxbjsxmGridlbVO>" + Environment.NewLine);      //明细表表头信息

                    sb.Append("<ewbhxh>1</ewbhxh>" + Environment.NewLine);//行号
                    sb.Append("<hmc>合计</hmc>" + Environment.NewLine);
                    sb.Append("<qcye>" + FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.GetFooterCellValue("3", "0", false) + "</qcye>" + Environment.NewLine);
                    sb.Append("<bqfse>" + FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.GetFooterCellValue("4", "0", false) + "</bqfse>" + Environment.NewLine);
                    sb.Append("<bqydjse>" + FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.GetFooterCellValue("5", "0", false) + "</bqydjse>" + Environment.NewLine);
                    sb.Append("<bqsjdjse>" + FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.GetFooterCellValue("6", "0", false) + "</bqsjdjse>" + Environment.NewLine);
                    sb.Append("<qmye>" + FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.GetFooterCellValue("7", "0", false) + "</qmye>" + Environment.NewLine);

                    sb.Append("</zzsjmssbmxbjsxmGridlbVO>" + Environment.NewLine);
                    // Detail rows loop over the full data source, deleted rows included, and skip
                    // those marked Deleted. The number is the index in the full list plus 2, so
                    // after the total row at 1 the first row is 2; a deleted row leaves a gap.
                    // With row 0 deleted, for example, the next kept row gets number 3.
                    for (int i = 0; i < FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataSource.Count; i++)
                    {
                        if (FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataSource[i].BES != BaseEntity.BaseEntityState.Deleted)
                        {
                            sb.Append("<zzsjmssbmxbjsxmGridlbVO>" + Environment.NewLine);
                            sb.Append("<ewbhxh>" + (i + 2) + "</ewbhxh>" + Environment.NewLine);//行号
                            // hmc takes the row's JSXZDM value as it is, without StringIsNull.
                            sb.Append("<hmc>" + FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataSource[i].JSXZDM + "</hmc>" + Environment.NewLine);
                            sb.Append("<qcye>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataSource[i].QCYE) + "</qcye>" + Environment.NewLine);
                            sb.Append("<bqfse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataSource[i].BQFSE) + "</bqfse>" + Environment.NewLine);
                            sb.Append("<bqydjse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataSource[i].BQYDJSE) + "</bqydjse>" + Environment.NewLine);
                            sb.Append("<bqsjdjse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataSource[i].BQSJDJSE) + "</bqsjdjse>" + Environment.NewLine);
                            sb.Append("<qmye>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataSource[i].QMYE) + "</qmye>" + Environment.NewLine);
                            sb.Append("</zzsjmssbmxbjsxmGridlbVO>" + Environment.NewLine);
                        }
                    }
                    // Closes the reduction grid; this line is reached only when the total row and
                    // at least one detail row were written.
                    sb.Append("</zzsjmssbmxbjsxmGrid>" + Environment.NewLine);
                }
                //免税项目
                sb.Append("<zzsjmssbmxbmsxmGrid>" + Environment.NewLine);
                // After the loop below, rowCount holds the last index of the MSXMMX2 rows, which
                // the second loop uses to carry on the numbering.
                int rowCount = 0; //两个表合并的时候行号自增
                // MSXMMX2 rows are numbered from 1 by their index. Unlike the other detail grids,
                // these rows are all written, with no Deleted filter.
                for (int i = 0; i < FinanceInitData.ReportData.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX2.DataSource.Count; i++)
                {
                    rowCount = i;
                    sb.Append("<zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                    sb.Append("<ewbhxh>" + (1 + i) + "</ewbhxh>" + Environment.NewLine);//行号
                    // hmc takes the row's XM value directly, without StringIsNull, while the five
                    // amounts below go through it.
                    sb.Append("<hmc>" + FinanceInitData.ReportData.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX2.DataSource[i].XM + "</hmc>" + Environment.NewLine);
                    sb.Append("<mzzzsxmxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX2.DataSource[i].MZXSE) + "</mzzzsxmxse>" + Environment.NewLine);
                    sb.Append("<bqsjkcje>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX2.DataSource[i].SJKCJE) + "</bqsjkcje>" + Environment.NewLine);
                    sb.Append("<kchmsxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX2.DataSource[i].KCHMSXSE) + "</kchmsxse>" + Environment.NewLine);
                    sb.Append("<msxsedyjxse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX2.DataSource[i].JXSE) + "</msxsedyjxse>" + Environment.NewLine);
                    sb.Append("<mse>" + StringIsNull(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX2.DataSource[i].MSE) + "</mse>" + Environment.NewLine);
                    sb.Append("</zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                }
                // Non-deleted MSXMMX1 rows are appended after the MSXMMX2 rows, inside the same
                // exemption grid.
                List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> result2 = FinanceInitData.ReportData.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                // i runs from rowCount for result2.Count steps, and result2[i - rowCount] picks
                // the row. For example, with three MSXMMX2 rows numbered 1 to 3, rowCount is 2, so
                // the first MSXMMX1 row gets 2 + 2 = 4. If MSXMMX2 is empty, rowCount stays 0 and
                // the numbering starts at 2.
                for (int i = rowCount; i < result2.Count + rowCount; i++)
                {                    
                    sb.Append("<zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                    sb.Append("<ewbhxh>" + (i + 2) + "</ewbhxh>" + Environment.NewLine);//行号
                    // For these rows hmc takes MSXZDM, while the amount elements use the same
                    // names as in the MSXMMX2 loop above.
                    sb.Append("<hmc>" + result2[i - rowCount].MSXZDM + "</hmc>" + Environment.NewLine);
                    sb.Append("<mzzzsxmxse>" + StringIsNull(result2[i - rowCount].MZXSE) + "</mzzzsxmxse>" + Environment.NewLine);
                    sb.Append("<bqsjkcje>" + StringIsNull(result2[i - rowCount].SJKCJE) + "</bqsjkcje>" + Environment.NewLine);
                    sb.Append("<kchmsxse>" + StringIsNull(result2[i - rowCount].KCHMSXSE) + "</kchmsxse>" + Environment.NewLine);
                    sb.Append("<msxsedyjxse>" + StringIsNull(result2[i - rowCount].JXSE) + "</msxsedyjxse>" + Environment.NewLine);
                    sb.Append("<mse>" + StringIsNull(result2[i - rowCount].MSE) + "</mse>" + Environment.NewLine);
                    sb.Append("</zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                
                }
                // Closes the exemption grid, and then the detail table that holds both grids.
                sb.Append("</zzsjmssbmxbmsxmGrid>" + Environment.NewLine);
                sb.Append("</zzsjmssbmxb>" + Environment.NewLine);
            }
                /* End:增值税小规模减免明细表 */

                sb.Append("</zzssyyxgmnsrySbSbbdxxVO>" + Environment.NewLine);

                // This block follows the body object and closes the document. djxh is the only
                // field in it taken from application data.
                sb.Append("<sbbcTjqtxxVO>" + Environment.NewLine);
                // The djxh element takes the selected company's QYBZZD_1 field, written as it is.
                sb.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sb.Append("<zxbztzsuuid></zxbztzsuuid>" + Environment.NewLine);
                sb.Append("<qzdbz></qzdbz>" + Environment.NewLine);
                // scenceCs carries the fixed text zcsb; the other elements of this block are
                // written empty.
                sb.Append("<scenceCs>zcsb</scenceCs>" + Environment.NewLine);
                sb.Append("<hyDm></hyDm>" + Environment.NewLine);
                sb.Append("<xzqhszDm></xzqhszDm>" + Environment.NewLine);
                sb.Append("<jdxzDm></jdxzDm>" + Environment.NewLine);
                sb.Append("<zgswskfjDm></zgswskfjDm>" + Environment.NewLine);

                sb.Append("</sbbcTjqtxxVO>" + Environment.NewLine);
                // Closing the root element completes the document; it is well formed only if every
                // open above was matched, including the conditional blocks.
                sb.Append("</taxML>" + Environment.NewLine);

                // Removes every comma from the finished text; an amount rendered as 1,234.50
                // becomes 1234.50. The replacement covers the whole document, so commas in the
                // company name or any other text are removed too.
                string newSB = sb.ToString().Replace(",", "");
                return newSB;
            }
            catch (Exception ex)
            {

                // Rethrows the caught exception to the caller; no fallback document is produced.
                throw ex;
            }

        }


    }
}
