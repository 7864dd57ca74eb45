/*
 * Builds the XML request for a joint small-scale VAT filing as one string, using the rows bound to
 * this control's grids and the enterprise held in App.SelectedQYXX. JointSubmitXML appends fixed
 * markup and cell values to a single StringBuilder in document order, so the order of the Append
 * calls is the element order the receiver gets. The main return is always written from four
 * columns of the first 24 rows of the main grid. The deduction supplement and the exemption detail
 * are written only when their tabs are visible, and a trailing nsrxxVO block is written only when
 * IsUpdateReport is set. Every comma in the finished text is stripped before it is returned.
 */
#region
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
#endregion

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class UCSmallVATtest
    {

        #region 联合申报提交xml组装
        /// <summary>
        /// Returns the complete request document as text and changes no state of the control. It
        /// reads the main grid, the four supplement grids, the three exemption grids, the two tab
        /// visibilities, TaxPeriodStart/TaxPeriodEnd, IsSubmitAgain, IsUpdateReport and CommonInfo
        /// at the moment of the call. Those grids must already hold the data the user means to
        /// submit.
        /// </summary>
        private string JointSubmitXML()
        {
            // Any failure while reading a grid or a value, such as the main grid holding fewer
            // than 24 rows, reaches the caller as an exception. No partial XML is ever returned.
            try
            {

                // A single builder collects all output. Every tag opened below must be closed by a
                // later Append on this same builder, so reordering or removing one Append can
                // leave the document unbalanced.
                var xmlsb = new StringBuilder();
                #region xml组装
                // The UTF-8 declaration and most elements end with Environment.NewLine, so the
                // line breaks follow the platform's newline convention.
                xmlsb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                // The root element carries the request type HXZGSB00045Request and the default and
                // xsi namespace declarations. It stays open until the closing </taxML> appended at
                // the very end.
                xmlsb.Append("<taxML xsi:type=\"HXZGSB00045Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_00045_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                // The three grids sbxxGrid, jmxxGrid and yjxxGrid are always sent with one row
                // each. Their single uuid child is always written empty.
                xmlsb.Append("<sbxxGrid>" + Environment.NewLine);
                xmlsb.Append("<sbxxGridlb>" + Environment.NewLine);
                xmlsb.Append("<rdpzuuid></rdpzuuid>" + Environment.NewLine);
                xmlsb.Append("</sbxxGridlb>" + Environment.NewLine);
                xmlsb.Append("</sbxxGrid>" + Environment.NewLine);
                xmlsb.Append("<jmxxGrid>" + Environment.NewLine);
                xmlsb.Append("<jmxxGridlb>" + Environment.NewLine);
                xmlsb.Append("<yhpzuuid></yhpzuuid>" + Environment.NewLine);
                xmlsb.Append("</jmxxGridlb>" + Environment.NewLine);
                xmlsb.Append("</jmxxGrid>" + Environment.NewLine);
                xmlsb.Append("<yjxxGrid>" + Environment.NewLine);
                xmlsb.Append("<yjxxGridlb>" + Environment.NewLine);
                xmlsb.Append("<yjskuuid></yjskuuid>" + Environment.NewLine);
                xmlsb.Append("</yjxxGridlb>" + Environment.NewLine);
                xmlsb.Append("</yjxxGrid>" + Environment.NewLine);
                #region 1 增值税小规模纳税人申报表

                // The container for the filing body opens here and closes near the end. The main
                // form, the optional deduction supplement and the optional exemption table are all
                // nested inside it.
                xmlsb.Append("<zzssyyxgmnsrySbSbbdxxVO bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);//1
                xmlsb.Append("<zzssyyxgmnsr>" + Environment.NewLine);//2
                xmlsb.Append("<sbbhead>" + Environment.NewLine);
                // The taxpayer number QYSH is inserted as it stands, with no escaping.
                xmlsb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                // Only the enterprise name is passed through SecurityElement.Escape. That call
                // turns <, >, &, " and ' into entities, so a name such as A&B is written as
                // A&amp;B and cannot break the markup.
                xmlsb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // The start and end of the tax period are both formatted with
                // Common.ConvertToStringForJS, so the two dates use the same text format.
                xmlsb.Append("<skssqq>" + Common.ConvertToStringForJS(TaxPeriodStart) + "</skssqq>" + Environment.NewLine);
                xmlsb.Append("<skssqz>" + Common.ConvertToStringForJS(TaxPeriodEnd) + "</skssqz>" + Environment.NewLine);
                // A constant value that is taken from no input.
                xmlsb.Append("<sbsxDm1>11</sbsxDm1>" + Environment.NewLine);
                // The filing date comes from the server clock through Common.GetServerDataTime,
                // not from the local machine. It is formatted the same way as the period dates.
                xmlsb.Append("<sbrq1>" + Common.ConvertToStringForJS(Common.GetServerDataTime()) + "</sbrq1>" + Environment.NewLine);
                xmlsb.Append("</sbbhead>" + Environment.NewLine);
                // The main grid is written as exactly four zzsxgmGridlb rows, numbered 1 to 4 in
                // ewblxh. Each row reads a different column of the same 24 data rows.
                xmlsb.Append("<zzsxgmGrid>" + Environment.NewLine);
                xmlsb.Append("<zzsxgmGridlb>" + Environment.NewLine);
                // Row 1 reads column BQHWJLW. The data row index fixes the target tag: row 0 feeds
                // yzzzsbhsxse, row 1 feeds swjgdkdzzszyfpbhsxse, and so on up to row 23, which
                // feeds bqybtse. The grid must therefore hold at least 24 rows in this fixed
                // order.
                xmlsb.Append("<ewblxh>1</ewblxh>" + Environment.NewLine);
                xmlsb.Append("<lmc>本期数货物及劳务</lmc>" + Environment.NewLine);
                // Every amount in this block goes through StringIsNull before it is inserted. No
                // value here is escaped.
                xmlsb.Append("<yzzzsbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQHWJLW) + "</yzzzsbhsxse>" + Environment.NewLine);
                xmlsb.Append("<swjgdkdzzszyfpbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[1].BQHWJLW) + "</swjgdkdzzszyfpbhsxse>" + Environment.NewLine);
                xmlsb.Append("<skqjkjdptfpbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[2].BQHWJLW) + "</skqjkjdptfpbhsxse>" + Environment.NewLine);
                xmlsb.Append("<xsczbdcbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQHWJLW) + "</xsczbdcbhsxse>" + Environment.NewLine);
                xmlsb.Append("<swjgdkdzzszyfpbhsxse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[4].BQHWJLW) + "</swjgdkdzzszyfpbhsxse1>" + Environment.NewLine);
                xmlsb.Append("<skqjkjdptfpbhsxse2>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[5].BQHWJLW) + "</skqjkjdptfpbhsxse2>" + Environment.NewLine);
                xmlsb.Append("<xssygdysgdzcbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[6].BQHWJLW) + "</xssygdysgdzcbhsxse>" + Environment.NewLine);
                xmlsb.Append("<skqjkjdptfpbhsxse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[7].BQHWJLW) + "</skqjkjdptfpbhsxse1>" + Environment.NewLine);
                xmlsb.Append("<msxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[8].BQHWJLW) + "</msxse>" + Environment.NewLine);
                xmlsb.Append("<xwqymsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[9].BQHWJLW) + "</xwqymsxse>" + Environment.NewLine);
                xmlsb.Append("<wdqzdxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[10].BQHWJLW) + "</wdqzdxse>" + Environment.NewLine);
                xmlsb.Append("<qtmsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BQHWJLW) + "</qtmsxse>" + Environment.NewLine);
                xmlsb.Append("<ckmsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[12].BQHWJLW) + "</ckmsxse>" + Environment.NewLine);
                xmlsb.Append("<skqjkjdptfpxse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[13].BQHWJLW) + "</skqjkjdptfpxse1>" + Environment.NewLine);
                xmlsb.Append("<hdxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[14].BQHWJLW) + "</hdxse>" + Environment.NewLine);
                xmlsb.Append("<bqynse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[15].BQHWJLW) + "</bqynse>" + Environment.NewLine);
                xmlsb.Append("<hdynse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[16].BQHWJLW) + "</hdynse>" + Environment.NewLine);
                xmlsb.Append("<bqynsejze>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[17].BQHWJLW) + "</bqynsejze>" + Environment.NewLine);
                xmlsb.Append("<bqmse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[18].BQHWJLW) + "</bqmse>" + Environment.NewLine);
                xmlsb.Append("<xwqymse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[19].BQHWJLW) + "</xwqymse>" + Environment.NewLine);
                xmlsb.Append("<wdqzdmse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[20].BQHWJLW) + "</wdqzdmse>" + Environment.NewLine);
                xmlsb.Append("<ynsehj>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[21].BQHWJLW) + "</ynsehj>" + Environment.NewLine);
                xmlsb.Append("<bqyjse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[22].BQHWJLW) + "</bqyjse1>" + Environment.NewLine);
                xmlsb.Append("<bqybtse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[23].BQHWJLW) + "</bqybtse>" + Environment.NewLine);
                xmlsb.Append("</zzsxgmGridlb>" + Environment.NewLine);
                xmlsb.Append("<zzsxgmGridlb>" + Environment.NewLine);
                // Row 2 reads the same 24 data rows from column BQBDCHWXZC. The tags are in the
                // same order as in row 1.
                xmlsb.Append("<ewblxh>2</ewblxh>" + Environment.NewLine);
                xmlsb.Append("<lmc>本期数服务不动产和无形资产</lmc>" + Environment.NewLine);
                xmlsb.Append("<yzzzsbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC) + "</yzzzsbhsxse>" + Environment.NewLine);
                xmlsb.Append("<swjgdkdzzszyfpbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[1].BQBDCHWXZC) + "</swjgdkdzzszyfpbhsxse>" + Environment.NewLine);
                xmlsb.Append("<skqjkjdptfpbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[2].BQBDCHWXZC) + "</skqjkjdptfpbhsxse>" + Environment.NewLine);
                xmlsb.Append("<xsczbdcbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC) + "</xsczbdcbhsxse>" + Environment.NewLine);
                xmlsb.Append("<swjgdkdzzszyfpbhsxse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[4].BQBDCHWXZC) + "</swjgdkdzzszyfpbhsxse1>" + Environment.NewLine);
                xmlsb.Append("<skqjkjdptfpbhsxse2>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[5].BQBDCHWXZC) + "</skqjkjdptfpbhsxse2>" + Environment.NewLine);
                xmlsb.Append("<xssygdysgdzcbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[6].BQBDCHWXZC) + "</xssygdysgdzcbhsxse>" + Environment.NewLine);
                xmlsb.Append("<skqjkjdptfpbhsxse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[7].BQBDCHWXZC) + "</skqjkjdptfpbhsxse1>" + Environment.NewLine);
                xmlsb.Append("<msxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[8].BQBDCHWXZC) + "</msxse>" + Environment.NewLine);
                xmlsb.Append("<xwqymsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[9].BQBDCHWXZC) + "</xwqymsxse>" + Environment.NewLine);
                xmlsb.Append("<wdqzdxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[10].BQBDCHWXZC) + "</wdqzdxse>" + Environment.NewLine);
                xmlsb.Append("<qtmsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BQBDCHWXZC) + "</qtmsxse>" + Environment.NewLine);
                xmlsb.Append("<ckmsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[12].BQBDCHWXZC) + "</ckmsxse>" + Environment.NewLine);
                xmlsb.Append("<skqjkjdptfpxse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[13].BQBDCHWXZC) + "</skqjkjdptfpxse1>" + Environment.NewLine);
                xmlsb.Append("<hdxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[14].BQBDCHWXZC) + "</hdxse>" + Environment.NewLine);
                xmlsb.Append("<bqynse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[15].BQBDCHWXZC) + "</bqynse>" + Environment.NewLine);
                xmlsb.Append("<hdynse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[16].BQBDCHWXZC) + "</hdynse>" + Environment.NewLine);
                xmlsb.Append("<bqynsejze>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[17].BQBDCHWXZC) + "</bqynsejze>" + Environment.NewLine);
                xmlsb.Append("<bqmse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[18].BQBDCHWXZC) + "</bqmse>" + Environment.NewLine);
                xmlsb.Append("<xwqymse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[19].BQBDCHWXZC) + "</xwqymse>" + Environment.NewLine);
                xmlsb.Append("<wdqzdmse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[20].BQBDCHWXZC) + "</wdqzdmse>" + Environment.NewLine);
                xmlsb.Append("<ynsehj>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[21].BQBDCHWXZC) + "</ynsehj>" + Environment.NewLine);
                xmlsb.Append("<bqyjse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[22].BQBDCHWXZC) + "</bqyjse1>" + Environment.NewLine);
                xmlsb.Append("<bqybtse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[23].BQBDCHWXZC) + "</bqybtse>" + Environment.NewLine);
                xmlsb.Append("</zzsxgmGridlb>" + Environment.NewLine);
                xmlsb.Append("<zzsxgmGridlb>" + Environment.NewLine);
                // Row 3 reads column BNHWJLW. Its label marks it as the year-to-date figure for
                // goods and labour services.
                xmlsb.Append("<ewblxh>3</ewblxh>" + Environment.NewLine);
                xmlsb.Append("<lmc>本年累计货物及劳务</lmc>" + Environment.NewLine);
                xmlsb.Append("<yzzzsbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BNHWJLW) + "</yzzzsbhsxse>" + Environment.NewLine);
                xmlsb.Append("<swjgdkdzzszyfpbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[1].BNHWJLW) + "</swjgdkdzzszyfpbhsxse>" + Environment.NewLine);
                xmlsb.Append("<skqjkjdptfpbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[2].BNHWJLW) + "</skqjkjdptfpbhsxse>" + Environment.NewLine);
                xmlsb.Append("<xsczbdcbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BNHWJLW) + "</xsczbdcbhsxse>" + Environment.NewLine);
                xmlsb.Append("<swjgdkdzzszyfpbhsxse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[4].BNHWJLW) + "</swjgdkdzzszyfpbhsxse1>" + Environment.NewLine);
                xmlsb.Append("<skqjkjdptfpbhsxse2>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[5].BNHWJLW) + "</skqjkjdptfpbhsxse2>" + Environment.NewLine);
                xmlsb.Append("<xssygdysgdzcbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[6].BNHWJLW) + "</xssygdysgdzcbhsxse>" + Environment.NewLine);
                xmlsb.Append("<skqjkjdptfpbhsxse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[7].BNHWJLW) + "</skqjkjdptfpbhsxse1>" + Environment.NewLine);
                xmlsb.Append("<msxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[8].BNHWJLW) + "</msxse>" + Environment.NewLine);
                xmlsb.Append("<xwqymsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[9].BNHWJLW) + "</xwqymsxse>" + Environment.NewLine);
                xmlsb.Append("<wdqzdxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[10].BNHWJLW) + "</wdqzdxse>" + Environment.NewLine);
                xmlsb.Append("<qtmsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BNHWJLW) + "</qtmsxse>" + Environment.NewLine);
                xmlsb.Append("<ckmsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[12].BNHWJLW) + "</ckmsxse>" + Environment.NewLine);
                xmlsb.Append("<skqjkjdptfpxse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[13].BNHWJLW) + "</skqjkjdptfpxse1>" + Environment.NewLine);
                xmlsb.Append("<hdxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[14].BNHWJLW) + "</hdxse>" + Environment.NewLine);
                xmlsb.Append("<bqynse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[15].BNHWJLW) + "</bqynse>" + Environment.NewLine);
                xmlsb.Append("<hdynse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[16].BNHWJLW) + "</hdynse>" + Environment.NewLine);
                xmlsb.Append("<bqynsejze>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[17].BNHWJLW) + "</bqynsejze>" + Environment.NewLine);
                xmlsb.Append("<bqmse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[18].BNHWJLW) + "</bqmse>" + Environment.NewLine);
                xmlsb.Append("<xwqymse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[19].BNHWJLW) + "</xwqymse>" + Environment.NewLine);
                xmlsb.Append("<wdqzdmse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[20].BNHWJLW) + "</wdqzdmse>" + Environment.NewLine);
                xmlsb.Append("<ynsehj>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[21].BNHWJLW) + "</ynsehj>" + Environment.NewLine);
                xmlsb.Append("<bqyjse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[22].BNHWJLW) + "</bqyjse1>" + Environment.NewLine);
                xmlsb.Append("<bqybtse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[23].BNHWJLW) + "</bqybtse>" + Environment.NewLine);
                xmlsb.Append("</zzsxgmGridlb>" + Environment.NewLine);
                xmlsb.Append("<zzsxgmGridlb>" + Environment.NewLine);
                // Row 4 reads column BNBDCHWXZC, the year-to-date figure for services, real estate
                // and intangible assets. This completes the four column-to-row mappings.
                xmlsb.Append("<ewblxh>4</ewblxh>" + Environment.NewLine);
                xmlsb.Append("<lmc>本年累计服务不动产和无形资产</lmc>" + Environment.NewLine);
                xmlsb.Append("<yzzzsbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BNBDCHWXZC) + "</yzzzsbhsxse>" + Environment.NewLine);
                xmlsb.Append("<swjgdkdzzszyfpbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[1].BNBDCHWXZC) + "</swjgdkdzzszyfpbhsxse>" + Environment.NewLine);
                xmlsb.Append("<skqjkjdptfpbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[2].BNBDCHWXZC) + "</skqjkjdptfpbhsxse>" + Environment.NewLine);
                xmlsb.Append("<xsczbdcbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BNBDCHWXZC) + "</xsczbdcbhsxse>" + Environment.NewLine);
                xmlsb.Append("<swjgdkdzzszyfpbhsxse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[4].BNBDCHWXZC) + "</swjgdkdzzszyfpbhsxse1>" + Environment.NewLine);
                xmlsb.Append("<skqjkjdptfpbhsxse2>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[5].BNBDCHWXZC) + "</skqjkjdptfpbhsxse2>" + Environment.NewLine);
                xmlsb.Append("<xssygdysgdzcbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[6].BNBDCHWXZC) + "</xssygdysgdzcbhsxse>" + Environment.NewLine);
                xmlsb.Append("<skqjkjdptfpbhsxse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[7].BNBDCHWXZC) + "</skqjkjdptfpbhsxse1>" + Environment.NewLine);
                xmlsb.Append("<msxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[8].BNBDCHWXZC) + "</msxse>" + Environment.NewLine);
                xmlsb.Append("<xwqymsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[9].BNBDCHWXZC) + "</xwqymsxse>" + Environment.NewLine);
                xmlsb.Append("<wdqzdxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[10].BNBDCHWXZC) + "</wdqzdxse>" + Environment.NewLine);
                xmlsb.Append("<qtmsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BNBDCHWXZC) + "</qtmsxse>" + Environment.NewLine);
                xmlsb.Append("<ckmsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[12].BNBDCHWXZC) + "</ckmsxse>" + Environment.NewLine);
                xmlsb.Append("<skqjkjdptfpxse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[13].BNBDCHWXZC) + "</skqjkjdptfpxse1>" + Environment.NewLine);
                xmlsb.Append("<hdxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[14].BNBDCHWXZC) + "</hdxse>" + Environment.NewLine);
                xmlsb.Append("<bqynse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[15].BNBDCHWXZC) + "</bqynse>" + Environment.NewLine);
                xmlsb.Append("<hdynse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[16].BNBDCHWXZC) + "</hdynse>" + Environment.NewLine);
                xmlsb.Append("<bqynsejze>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[17].BNBDCHWXZC) + "</bqynsejze>" + Environment.NewLine);
                xmlsb.Append("<bqmse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[18].BNBDCHWXZC) + "</bqmse>" + Environment.NewLine);
                xmlsb.Append("<xwqymse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[19].BNBDCHWXZC) + "</xwqymse>" + Environment.NewLine);
                xmlsb.Append("<wdqzdmse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[20].BNBDCHWXZC) + "</wdqzdmse>" + Environment.NewLine);
                xmlsb.Append("<ynsehj>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[21].BNBDCHWXZC) + "</ynsehj>" + Environment.NewLine);
                xmlsb.Append("<bqyjse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[22].BNBDCHWXZC) + "</bqyjse1>" + Environment.NewLine);
                xmlsb.Append("<bqybtse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[23].BNBDCHWXZC) + "</bqybtse>" + Environment.NewLine);
                xmlsb.Append("</zzsxgmGridlb>" + Environment.NewLine);
                xmlsb.Append("</zzsxgmGrid>" + Environment.NewLine);
                // Every field of the acceptance form slxxForm is sent as an empty element. None of
                // them is filled from the grids.
                xmlsb.Append("<slxxForm>" + Environment.NewLine);
                xmlsb.Append("<sfzxsb></sfzxsb>" + Environment.NewLine);
                xmlsb.Append("<bsrxm></bsrxm>" + Environment.NewLine);
                xmlsb.Append("<cwfzrxm></cwfzrxm>" + Environment.NewLine);
                xmlsb.Append("<fddbrxm></fddbrxm>" + Environment.NewLine);
                xmlsb.Append("<bsrlxdh></bsrlxdh>" + Environment.NewLine);
                xmlsb.Append("<dlrmc></dlrmc>" + Environment.NewLine);
                xmlsb.Append("<jbrxm></jbrxm>" + Environment.NewLine);
                xmlsb.Append("<slswjgDm></slswjgDm>" + Environment.NewLine);
                xmlsb.Append("<slswjgMc></slswjgMc>" + Environment.NewLine);
                xmlsb.Append("<jbrlxdh></jbrlxdh>" + Environment.NewLine);
                xmlsb.Append("<slrDm></slrDm>" + Environment.NewLine);
                xmlsb.Append("<slrxm></slrxm>" + Environment.NewLine);
                xmlsb.Append("<slrq></slrq>" + Environment.NewLine);
                xmlsb.Append("</slxxForm>" + Environment.NewLine);
                // The main return closes here. The optional sections that follow are siblings of
                // zzssyyxgmnsr inside the body container, not children of it.
                xmlsb.Append("</zzssyyxgmnsr>" + Environment.NewLine);
                #region 2 增值税小规模纳税人【服务、不动产和无形资产扣除项目明细报告表】
                // The deduction supplement is written only when its tab is Visible. A Hidden or a
                // Collapsed tab leaves the whole zzsxgmflzl element out of the request.
                if (tiSmallVATFB.Visibility == Visibility.Visible)
                {

                    xmlsb.Append("<zzsxgmflzl>" + Environment.NewLine);
                    xmlsb.Append("<flzlForm>" + Environment.NewLine);

                    #region 1、适用3%征收率的服务、不动产和无形资产扣除项目
                    // Each row of the 3% deduction grid appends qcye, bqfse, bqkce and qmye
                    // straight into flzlForm with no wrapping row element. If the grid has two
                    // rows, each tag therefore appears twice in a row in the output.
                    for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource.Count; i++)
                    {

                        xmlsb.Append("<qcye>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[i].QCYE) + "</qcye>" + Environment.NewLine);
                        xmlsb.Append("<bqfse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[i].BQFSE) + "</bqfse>" + Environment.NewLine);
                        xmlsb.Append("<bqkce>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[i].BQKCE) + "</bqkce>" + Environment.NewLine);
                        xmlsb.Append("<qmye>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[i].QMYE) + "</qmye>" + Environment.NewLine);
                    }
                    // The 3% calculation grid maps QBHSSR, HSXSE and BHSXSE to the ysfwxs* tags.
                    // As above, each row adds a further flat set of three tags.
                    for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count; i++)
                    {

                        xmlsb.Append("<ysfwxsqbhssr>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[i].QBHSSR) + "</ysfwxsqbhssr>" + Environment.NewLine);
                        xmlsb.Append("<ysfwxshsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[i].HSXSE) + "</ysfwxshsxse>" + Environment.NewLine);
                        xmlsb.Append("<ysfwxsbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[i].BHSXSE) + "</ysfwxsbhsxse>" + Environment.NewLine);
                    }
                    #endregion
                    #region 2、适用5%征收率的服务、不动产和无形资产扣除项目
                    // The 5% grids repeat the same pattern with a 5 suffix on every tag. An empty
                    // grid contributes no elements at all.
                    for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource.Count; i++)
                    {

                        xmlsb.Append("<qcye5>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[i].QCYE) + "</qcye5>" + Environment.NewLine);
                        xmlsb.Append("<bqfse5>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[i].BQFSE) + "</bqfse5>" + Environment.NewLine);
                        xmlsb.Append("<bqkce5>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[i].BQKCE) + "</bqkce5>" + Environment.NewLine);
                        xmlsb.Append("<qmye5>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[i].QMYE) + "</qmye5>" + Environment.NewLine);
                    }
                    for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count; i++)
                    {

                        xmlsb.Append("<ysfwxsqbhssr5>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[i].QBHSSR) + "</ysfwxsqbhssr5>" + Environment.NewLine);
                        xmlsb.Append("<ysfwxshsxse5>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[i].HSXSE) + "</ysfwxshsxse5>" + Environment.NewLine);
                        xmlsb.Append("<ysfwxsbhsxse5>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[i].BHSXSE) + "</ysfwxsbhsxse5>" + Environment.NewLine);
                    }
                    #endregion
                    // Both 5% loops run before this point, so all 3% tags come before all 5% tags
                    // inside flzlForm.
                    xmlsb.Append("</flzlForm>" + Environment.NewLine);
                    xmlsb.Append("</zzsxgmflzl>" + Environment.NewLine);
                }
                #endregion
                #region 3 增值税减免税申报明细表
                // The exemption detail table is included only when its tab is Visible, which is
                // the same rule as the supplement above.
                if (tiSmallVATJMSMX.Visibility == Visibility.Visible)
                {
                    xmlsb.Append("<zzsjmssbmxb>" + Environment.NewLine);

                    #region 适用减免项目类型
                    // Rows marked for deletion, where BES is Delete, are left out of the check
                    // that decides whether this grid is written.
                    var list = ExemptionDeductionGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    // The whole zzsjmssbmxbjsxmGrid is omitted when every row is deleted or the
                    // grid is empty. That also omits the summary row.
                    if (list != null && list.Count > 0)
                    {
                        xmlsb.Append("<zzsjmssbmxbjsxmGrid>" + Environment.NewLine);
                        xmlsb.Append("<zzsjmssbmxbjsxmGridlbVO>" + Environment.NewLine);
                        // The first entry is always a summary row with ewbhxh 1 and label 合计
                        // (total).
                        xmlsb.Append("<ewbhxh>1</ewbhxh>" + Environment.NewLine);
                        xmlsb.Append("<hmc>合计</hmc>" + Environment.NewLine);
                        // The summary amounts come from the grid's footer cells through
                        // GetFooterCellValue. They are not summed here from the rows written
                        // below.
                        xmlsb.Append("<qcye>" + ExemptionDeductionGrid.GetFooterCellValue("3", "0") + "</qcye>" + Environment.NewLine);
                        xmlsb.Append("<bqfse>" + ExemptionDeductionGrid.GetFooterCellValue("4", "0") + "</bqfse>" + Environment.NewLine);
                        xmlsb.Append("<bqydjse>" + ExemptionDeductionGrid.GetFooterCellValue("5", "0") + "</bqydjse>" + Environment.NewLine);
                        xmlsb.Append("<bqsjdjse>" + ExemptionDeductionGrid.GetFooterCellValue("6", "0") + "</bqsjdjse>" + Environment.NewLine);
                        xmlsb.Append("<qmye>" + ExemptionDeductionGrid.GetFooterCellValue("7", "0") + "</qmye>" + Environment.NewLine);
                        xmlsb.Append("</zzsjmssbmxbjsxmGridlbVO>" + Environment.NewLine);
                        // The loop walks the full DataSource, deleted rows included, and skips the
                        // deleted ones inside the loop. This is why the index i still counts
                        // deleted rows.
                        for (int i = 0; i < ExemptionDeductionGrid.DataSource.Count; i++)
                        {
                            if (ExemptionDeductionGrid.DataSource[i].BES != BaseEntity.BaseEntityState.Delete)
                            {
                                xmlsb.Append("<zzsjmssbmxbjsxmGridlbVO>" + Environment.NewLine);
                                // The row number is the position in the full list plus 2. For
                                // example, with rows 0, 1 and 2 where row 1 is deleted, the
                                // numbers written are 2 and 4.
                                xmlsb.Append("<ewbhxh>" + (i + 2) + "</ewbhxh>" + Environment.NewLine);
                                // The row label is the code JSXZDM, inserted without escaping.
                                xmlsb.Append("<hmc>" + ExemptionDeductionGrid.DataSource[i].JSXZDM + "</hmc>" + Environment.NewLine);
                                xmlsb.Append("<qcye>" + StringIsNull(ExemptionDeductionGrid.DataSource[i].QCYE) + "</qcye>" + Environment.NewLine);
                                xmlsb.Append("<bqfse>" + StringIsNull(ExemptionDeductionGrid.DataSource[i].BQFSE) + "</bqfse>" + Environment.NewLine);
                                xmlsb.Append("<bqydjse>" + StringIsNull(ExemptionDeductionGrid.DataSource[i].BQYDJSE) + "</bqydjse>" + Environment.NewLine);
                                xmlsb.Append("<bqsjdjse>" + StringIsNull(ExemptionDeductionGrid.DataSource[i].BQSJDJSE) + "</bqsjdjse>" + Environment.NewLine);
                                xmlsb.Append("<qmye>" + StringIsNull(ExemptionDeductionGrid.DataSource[i].QMYE) + "</qmye>" + Environment.NewLine);
                                xmlsb.Append("</zzsjmssbmxbjsxmGridlbVO>" + Environment.NewLine);
                            }
                        }
                        xmlsb.Append("</zzsjmssbmxbjsxmGrid>" + Environment.NewLine);
                    }
                    #endregion
                    #region 免税项目

                    // When the section is visible, this grid element is always written, even if
                    // both exemption sources are empty.
                    xmlsb.Append("<zzsjmssbmxbmsxmGrid>" + Environment.NewLine);

                    //减免性质代码表
                    int xh = 0;
                    // The loop covers every row of ExemptionDetail2Grid. This grid has no deletion
                    // filter. Rows are numbered 1+i, so three rows give 1, 2 and 3.
                    for (int i = 0; i < ExemptionDetail2Grid.DataSource.Count; i++)
                    {
                        // When the loop ends, xh holds the last index, n-1, of the grid above. If
                        // that grid is empty, xh stays 0.
                        xh = i;
                        xmlsb.Append("<zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                        xmlsb.Append("<ewbhxh>" + (1 + i) + "</ewbhxh>" + Environment.NewLine);
                        xmlsb.Append("<hmc>" + ExemptionDetail2Grid.DataSource[i].XM + "</hmc>" + Environment.NewLine);
                        xmlsb.Append("<mzzzsxmxse>" + StringIsNull(ExemptionDetail2Grid.DataSource[i].MZXSE) + "</mzzzsxmxse>" + Environment.NewLine);
                        xmlsb.Append("<bqsjkcje>" + StringIsNull(ExemptionDetail2Grid.DataSource[i].SJKCJE) + "</bqsjkcje>" + Environment.NewLine);
                        xmlsb.Append("<kchmsxse>" + StringIsNull(ExemptionDetail2Grid.DataSource[i].KCHMSXSE) + "</kchmsxse>" + Environment.NewLine);
                        xmlsb.Append("<msxsedyjxse>" + StringIsNull(ExemptionDetail2Grid.DataSource[i].JXSE) + "</msxsedyjxse>" + Environment.NewLine);
                        xmlsb.Append("<mse>" + StringIsNull(ExemptionDetail2Grid.DataSource[i].MSE) + "</mse>" + Environment.NewLine);
                        xmlsb.Append("</zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                    }

                    //增值税减免税明细表
                    var list1 = ExemptionDetail1Grid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();

                    // The loop runs list1.Count times. It is offset by xh so that i - xh steps
                    // through list1 from index 0.
                    for (int i = xh; i < list1.Count + xh; i++)
                    {
                        xmlsb.Append("<zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                        // The number written is 2+i. For example, with three rows above (xh = 2)
                        // and two rows in list1, i takes the values 2 and 3, so the numbers
                        // written are 4 and 5.
                        xmlsb.Append("<ewbhxh>" + (2 + i) + "</ewbhxh>" + Environment.NewLine);
                        // Entries from this list are labelled with their MSXZDM code, where the
                        // first loop used XM.
                        xmlsb.Append("<hmc>" + list1[i - xh].MSXZDM + "</hmc>" + Environment.NewLine);
                        xmlsb.Append("<mzzzsxmxse>" + StringIsNull(list1[i - xh].MZXSE) + "</mzzzsxmxse>" + Environment.NewLine);
                        xmlsb.Append("<bqsjkcje>" + StringIsNull(list1[i - xh].SJKCJE) + "</bqsjkcje>" + Environment.NewLine);
                        xmlsb.Append("<kchmsxse>" + StringIsNull(list1[i - xh].KCHMSXSE) + "</kchmsxse>" + Environment.NewLine);
                        xmlsb.Append("<msxsedyjxse>" + StringIsNull(list1[i - xh].JXSE) + "</msxsedyjxse>" + Environment.NewLine);
                        xmlsb.Append("<mse>" + StringIsNull(list1[i - xh].MSE) + "</mse>" + Environment.NewLine);
                        xmlsb.Append("</zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                    }

                    xmlsb.Append("</zzsjmssbmxbmsxmGrid>" + Environment.NewLine);

                    #endregion


                    // This closes the exemption table. It only runs inside the visibility check,
                    // so the opening and closing tags always appear together.
                    xmlsb.Append("</zzsjmssbmxb>" + Environment.NewLine);
                }
                #endregion
                // This closes the body container that was opened at the start of the main return.
                xmlsb.Append("</zzssyyxgmnsrySbSbbdxxVO>" + Environment.NewLine);//1
                #endregion

                #region 2 申报表采集其他信息
                // The supplementary-information block is always sent. Its djxh comes from the
                // selected enterprise's QYBZZD_1 field.
                xmlsb.Append("<sbbcTjqtxxVO>" + Environment.NewLine);//1
                xmlsb.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                xmlsb.Append("<zxbztzsuuid></zxbztzsuuid>" + Environment.NewLine);
                xmlsb.Append("<qzdbz></qzdbz>" + Environment.NewLine);
                // scenceCs is always the fixed value zcsb here. The nsrxxVO block below sends it
                // empty.
                xmlsb.Append("<scenceCs>zcsb</scenceCs>" + Environment.NewLine);
                xmlsb.Append("<hyDm></hyDm>" + Environment.NewLine);
                xmlsb.Append("<xzqhszDm></xzqhszDm>" + Environment.NewLine);
                xmlsb.Append("<jdxzDm></jdxzDm>" + Environment.NewLine);
                xmlsb.Append("<zgswskfjDm></zgswskfjDm>" + Environment.NewLine);
                // sfyczb is Y when IsSubmitAgain is true and T otherwise. Unlike its neighbours,
                // this element is appended without a trailing newline.
                if (IsSubmitAgain) { xmlsb.Append("<sfyczb>Y</sfyczb>"); } else { xmlsb.Append("<sfyczb>T</sfyczb>"); }

                xmlsb.Append("</sbbcTjqtxxVO>" + Environment.NewLine);
                // The nsrxxVO block is added only when IsUpdateReport is set. It sits after
                // sbbcTjqtxxVO as a direct child of the root element.
                if (IsUpdateReport) //修改状态返现
                {
                    xmlsb.Append("<nsrxxVO>" + Environment.NewLine);//1
                    // PZXH and SBUUID are read from CommonInfo. They must already be set there
                    // before this method is called with IsUpdateReport true.
                    xmlsb.Append("<pzxh>" + CommonInfo.PZXH + "</pzxh>" + Environment.NewLine);
                    xmlsb.Append("<sbuuid>" + CommonInfo.SBUUID + "</sbuuid>" + Environment.NewLine);
                    xmlsb.Append("<scenceCs></scenceCs>" + Environment.NewLine);
                    xmlsb.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                    // This date is formatted explicitly as yyyy-MM-dd. The sbrq1 in the header
                    // used ConvertToStringForJS instead, and each line reads the server time with
                    // its own separate call.
                    xmlsb.Append("<sbrq1>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</sbrq1>" + Environment.NewLine);
                    // A fixed constant that does not depend on any input.
                    xmlsb.Append("<yzpzzlDm>10101</yzpzzlDm>" + Environment.NewLine);
                    xmlsb.Append("<sbsxDm1></sbsxDm1>" + Environment.NewLine);
                    xmlsb.Append("</nsrxxVO>" + Environment.NewLine);//1
                }
                #endregion
                // Closing the root element completes the document that was opened by the header.
                xmlsb.Append("</taxML>" + Environment.NewLine);
                #endregion

                // Every comma in the whole text is removed, not only commas inside numbers. For
                // example, an amount of 1,234.50 becomes 1234.50, and the same happens to commas
                // in the enterprise name or in codes.
                var resultXml = xmlsb.ToString().Replace(",", "");
                return resultXml;
            }
            catch (Exception ex)
            {
                // The caught exception is rethrown to the caller, so no error is handled or hidden
                // inside this method.
                throw ex;
            }
        }
        #endregion

    }
}
