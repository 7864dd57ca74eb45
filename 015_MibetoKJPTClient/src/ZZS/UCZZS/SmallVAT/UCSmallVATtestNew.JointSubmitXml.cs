/*
 * Builds a tax return request in the taxML format as one text string, assembled element by element
 * in a StringBuilder and returned by JointSubmitXML. The data comes from the selected enterprise,
 * the server clock and the control's grids. In order, the string holds a header, four value
 * columns of the main table, an optional attachment section, an optional exemption-detail section
 * and then the submission flags. Which optional parts appear depends on two tab items' visibility
 * and on the IsSubmitAgain and IsUpdateReport flags, so these must be set before the call. The
 * main table grid must already hold its rows in the fixed order that the element list reads them.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Mibeto.KJPT.Client;
using Mibeto.KJPT.Client.ZZS.ZZSHZ;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity.SmallVAT;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using System.Windows.Markup;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using Mibeto.KJPT.Client.Server;
using FabTab.Controls;
using Mibeto.KJPT.Client.Commons.CommonZZS;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtestNew 申报
    /// </summary>
    public partial class UCSmallVATtestNew : UserControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
    {
        //jointsubmitXML
        private string JointSubmitXML()
        {
            try
            {
                // The document is built as plain text, not through an XML API, so every element
                // opened here must be closed by a matching later Append. Each Append adds
                // Environment.NewLine, which puts one element per line except where noted below.
                StringBuilder sb = new StringBuilder();
                sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                // The default namespace declared on the root applies to every unprefixed element
                // appended after it. The xsi prefix is used only for the type and schemaLocation
                // attributes of this root element.
                sb.Append("<taxML xsi:type=\"HXZGSB00045Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_00045_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                sb.Append("<sbxxGrid>" + Environment.NewLine);
                sb.Append("<sbxxGridlb>" + Environment.NewLine);

                // This uuid and the two in the following grids are always sent empty; nothing in
                // the method fills them.
                sb.Append("<rdpzuuid></rdpzuuid>" + Environment.NewLine);
                sb.Append("</sbxxGridlb>" + Environment.NewLine);
                sb.Append("</sbxxGrid>" + Environment.NewLine);
                sb.Append("<jmxxGrid>" + Environment.NewLine);
                sb.Append("<jmxxGridlb>" + Environment.NewLine);

                sb.Append("<yhpzuuid></yhpzuuid>" + Environment.NewLine);
                sb.Append("</jmxxGridlb>" + Environment.NewLine);
                sb.Append("</jmxxGrid>" + Environment.NewLine);
                sb.Append("<yjxxGrid>" + Environment.NewLine);
                sb.Append("<yjxxGridlb>" + Environment.NewLine);

                sb.Append("<yjskuuid></yjskuuid>" + Environment.NewLine);
                sb.Append("</yjxxGridlb>" + Environment.NewLine);
                sb.Append("</yjxxGrid>" + Environment.NewLine);
                // This element wraps the main table and both optional sections. It is closed only
                // after the exemption section, near the end of the method.
                sb.Append("<zzssyyxgmnsrySbSbbdxxVO bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);
                sb.Append("<zzssyyxgmnsr>" + Environment.NewLine);
                sb.Append("<sbbhead>" + Environment.NewLine);
                // The taxpayer name is XML-escaped; the ID is inserted as it is.
                sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // Both period dates go through Common.ConvertToStringForJS. The correction block
                // further down formats its own date with a fixed pattern instead, so the two dates
                // are formatted by different code paths.
                sb.Append("<skssqq>" + Common.ConvertToStringForJS(PeriodStartDate) + "</skssqq>" + Environment.NewLine);
                sb.Append("<skssqz>" + Common.ConvertToStringForJS(PeriodEndDate) + "</skssqz>" + Environment.NewLine);
                // The value here is a fixed literal. The correction block writes its own sbsxDm1
                // element empty.
                sb.Append("<sbsxDm1>11</sbsxDm1>" + Environment.NewLine);
                // The filing date comes from Common.GetServerDataTime and is read at the moment
                // the XML is built.
                sb.Append("<sbrq1>" + Common.ConvertToStringForJS(Common.GetServerDataTime()) + "</sbrq1>" + Environment.NewLine);

                sb.Append("</sbbhead>" + Environment.NewLine);
                sb.Append("<zzsxgmGrid>" + Environment.NewLine);

                // Four zzsxgmGridlb blocks follow, numbered by ewblxh 1 to 4. Each reads rows 0 to
                // 23 of the main table grid, but each reads a different property: BQHWJLW,
                // BQBDCHWXZC, BNHWJLW and BNBDCHWXZC.
                sb.Append("<zzsxgmGridlb>" + Environment.NewLine);

                sb.Append("<ewblxh>1</ewblxh>" + Environment.NewLine);
                sb.Append("<lmc>本期数货物及劳务</lmc>" + Environment.NewLine);
                // The row index alone decides which element a value lands in. For example, row 0's
                // BQHWJLW fills yzzzsbhsxse in block 1, and the same row's BNBDCHWXZC fills
                // yzzzsbhsxse in block 4. Adding, removing or reordering grid rows shifts every
                // later element, so the grid is assumed to hold at least 24 rows in exactly this
                // order.
                sb.Append("<yzzzsbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQHWJLW) + "</yzzzsbhsxse>" + Environment.NewLine);
                sb.Append("<swjgdkdzzszyfpbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[1].BQHWJLW) + "</swjgdkdzzszyfpbhsxse>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[2].BQHWJLW) + "</skqjkjdptfpbhsxse>" + Environment.NewLine);
                sb.Append("<xsczbdcbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQHWJLW) + "</xsczbdcbhsxse>" + Environment.NewLine);
                sb.Append("<swjgdkdzzszyfpbhsxse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[4].BQHWJLW) + "</swjgdkdzzszyfpbhsxse1>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpbhsxse2>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[5].BQHWJLW) + "</skqjkjdptfpbhsxse2>" + Environment.NewLine);
                sb.Append("<xssygdysgdzcbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[6].BQHWJLW) + "</xssygdysgdzcbhsxse>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpbhsxse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[7].BQHWJLW) + "</skqjkjdptfpbhsxse1>" + Environment.NewLine);
                sb.Append("<msxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[8].BQHWJLW) + "</msxse>" + Environment.NewLine);
                sb.Append("<xwqymsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[9].BQHWJLW) + "</xwqymsxse>" + Environment.NewLine);
                sb.Append("<wdqzdxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[10].BQHWJLW) + "</wdqzdxse>" + Environment.NewLine);
                sb.Append("<qtmsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BQHWJLW) + "</qtmsxse>" + Environment.NewLine);
                sb.Append("<ckmsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[12].BQHWJLW) + "</ckmsxse>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpxse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[13].BQHWJLW) + "</skqjkjdptfpxse1>" + Environment.NewLine);
                sb.Append("<hdxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[14].BQHWJLW) + "</hdxse>" + Environment.NewLine);
                sb.Append("<bqynse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[15].BQHWJLW) + "</bqynse>" + Environment.NewLine);
                sb.Append("<hdynse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[16].BQHWJLW) + "</hdynse>" + Environment.NewLine);
                sb.Append("<bqynsejze>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[17].BQHWJLW) + "</bqynsejze>" + Environment.NewLine);
                sb.Append("<bqmse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[18].BQHWJLW) + "</bqmse>" + Environment.NewLine);
                sb.Append("<xwqymse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[19].BQHWJLW) + "</xwqymse>" + Environment.NewLine);
                sb.Append("<wdqzdmse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[20].BQHWJLW) + "</wdqzdmse>" + Environment.NewLine);
                sb.Append("<ynsehj>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[21].BQHWJLW) + "</ynsehj>" + Environment.NewLine);
                sb.Append("<bqyjse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[22].BQHWJLW) + "</bqyjse1>" + Environment.NewLine);
                sb.Append("<bqybtse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[23].BQHWJLW) + "</bqybtse>" + Environment.NewLine);

                sb.Append("</zzsxgmGridlb>" + Environment.NewLine);

                sb.Append("<zzsxgmGridlb>" + Environment.NewLine);

                // Block 2 reads the same 24 rows as block 1 but takes their BQBDCHWXZC property.
                // Its element names and order must stay identical to block 1.
                sb.Append("<ewblxh>2</ewblxh>" + Environment.NewLine);
                sb.Append("<lmc>本期数服务不动产和无形资产</lmc>" + Environment.NewLine);
                sb.Append("<yzzzsbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC) + "</yzzzsbhsxse>" + Environment.NewLine);
                sb.Append("<swjgdkdzzszyfpbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[1].BQBDCHWXZC) + "</swjgdkdzzszyfpbhsxse>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[2].BQBDCHWXZC) + "</skqjkjdptfpbhsxse>" + Environment.NewLine);
                sb.Append("<xsczbdcbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC) + "</xsczbdcbhsxse>" + Environment.NewLine);
                sb.Append("<swjgdkdzzszyfpbhsxse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[4].BQBDCHWXZC) + "</swjgdkdzzszyfpbhsxse1>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpbhsxse2>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[5].BQBDCHWXZC) + "</skqjkjdptfpbhsxse2>" + Environment.NewLine);
                sb.Append("<xssygdysgdzcbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[6].BQBDCHWXZC) + "</xssygdysgdzcbhsxse>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpbhsxse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[7].BQBDCHWXZC) + "</skqjkjdptfpbhsxse1>" + Environment.NewLine);
                sb.Append("<msxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[8].BQBDCHWXZC) + "</msxse>" + Environment.NewLine);
                sb.Append("<xwqymsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[9].BQBDCHWXZC) + "</xwqymsxse>" + Environment.NewLine);
                sb.Append("<wdqzdxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[10].BQBDCHWXZC) + "</wdqzdxse>" + Environment.NewLine);
                sb.Append("<qtmsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BQBDCHWXZC) + "</qtmsxse>" + Environment.NewLine);
                sb.Append("<ckmsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[12].BQBDCHWXZC) + "</ckmsxse>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpxse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[13].BQBDCHWXZC) + "</skqjkjdptfpxse1>" + Environment.NewLine);
                sb.Append("<hdxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[14].BQBDCHWXZC) + "</hdxse>" + Environment.NewLine);
                sb.Append("<bqynse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[15].BQBDCHWXZC) + "</bqynse>" + Environment.NewLine);
                sb.Append("<hdynse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[16].BQBDCHWXZC) + "</hdynse>" + Environment.NewLine);
                sb.Append("<bqynsejze>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[17].BQBDCHWXZC) + "</bqynsejze>" + Environment.NewLine);
                sb.Append("<bqmse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[18].BQBDCHWXZC) + "</bqmse>" + Environment.NewLine);
                sb.Append("<xwqymse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[19].BQBDCHWXZC) + "</xwqymse>" + Environment.NewLine);
                sb.Append("<wdqzdmse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[20].BQBDCHWXZC) + "</wdqzdmse>" + Environment.NewLine);
                sb.Append("<ynsehj>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[21].BQBDCHWXZC) + "</ynsehj>" + Environment.NewLine);
                sb.Append("<bqyjse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[22].BQBDCHWXZC) + "</bqyjse1>" + Environment.NewLine);
                sb.Append("<bqybtse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[23].BQBDCHWXZC) + "</bqybtse>" + Environment.NewLine);

                sb.Append("</zzsxgmGridlb>" + Environment.NewLine);

                sb.Append("<zzsxgmGridlb>" + Environment.NewLine);

                sb.Append("<ewblxh>3</ewblxh>" + Environment.NewLine);
                // Blocks 3 and 4 switch to the BN-prefixed properties of the same rows and repeat
                // the element list of blocks 1 and 2 unchanged.
                sb.Append("<lmc>本年累计货物及劳务</lmc>" + Environment.NewLine);

                sb.Append("<yzzzsbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BNHWJLW) + "</yzzzsbhsxse>" + Environment.NewLine);
                sb.Append("<swjgdkdzzszyfpbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[1].BNHWJLW) + "</swjgdkdzzszyfpbhsxse>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[2].BNHWJLW) + "</skqjkjdptfpbhsxse>" + Environment.NewLine);
                sb.Append("<xsczbdcbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BNHWJLW) + "</xsczbdcbhsxse>" + Environment.NewLine);
                sb.Append("<swjgdkdzzszyfpbhsxse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[4].BNHWJLW) + "</swjgdkdzzszyfpbhsxse1>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpbhsxse2>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[5].BNHWJLW) + "</skqjkjdptfpbhsxse2>" + Environment.NewLine);
                sb.Append("<xssygdysgdzcbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[6].BNHWJLW) + "</xssygdysgdzcbhsxse>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpbhsxse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[7].BNHWJLW) + "</skqjkjdptfpbhsxse1>" + Environment.NewLine);
                sb.Append("<msxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[8].BNHWJLW) + "</msxse>" + Environment.NewLine);
                sb.Append("<xwqymsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[9].BNHWJLW) + "</xwqymsxse>" + Environment.NewLine);
                sb.Append("<wdqzdxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[10].BNHWJLW) + "</wdqzdxse>" + Environment.NewLine);
                sb.Append("<qtmsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BNHWJLW) + "</qtmsxse>" + Environment.NewLine);
                sb.Append("<ckmsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[12].BNHWJLW) + "</ckmsxse>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpxse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[13].BNHWJLW) + "</skqjkjdptfpxse1>" + Environment.NewLine);
                sb.Append("<hdxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[14].BNHWJLW) + "</hdxse>" + Environment.NewLine);
                sb.Append("<bqynse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[15].BNHWJLW) + "</bqynse>" + Environment.NewLine);
                sb.Append("<hdynse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[16].BNHWJLW) + "</hdynse>" + Environment.NewLine);
                sb.Append("<bqynsejze>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[17].BNHWJLW) + "</bqynsejze>" + Environment.NewLine);
                sb.Append("<bqmse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[18].BNHWJLW) + "</bqmse>" + Environment.NewLine);
                sb.Append("<xwqymse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[19].BNHWJLW) + "</xwqymse>" + Environment.NewLine);
                sb.Append("<wdqzdmse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[20].BNHWJLW) + "</wdqzdmse>" + Environment.NewLine);
                sb.Append("<ynsehj>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[21].BNHWJLW) + "</ynsehj>" + Environment.NewLine);
                sb.Append("<bqyjse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[22].BNHWJLW) + "</bqyjse1>" + Environment.NewLine);
                sb.Append("<bqybtse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[23].BNHWJLW) + "</bqybtse>" + Environment.NewLine);

                sb.Append("</zzsxgmGridlb>" + Environment.NewLine);
                sb.Append("<zzsxgmGridlb>" + Environment.NewLine);

                // The last column block, ewblxh 4, reads BNBDCHWXZC from each of the 24 rows.
                sb.Append("<ewblxh>4</ewblxh>" + Environment.NewLine);
                sb.Append("<lmc>本年累计服务不动产和无形资产</lmc>" + Environment.NewLine);
                sb.Append("<yzzzsbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BNBDCHWXZC) + "</yzzzsbhsxse>" + Environment.NewLine);
                sb.Append("<swjgdkdzzszyfpbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[1].BNBDCHWXZC) + "</swjgdkdzzszyfpbhsxse>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[2].BNBDCHWXZC) + "</skqjkjdptfpbhsxse>" + Environment.NewLine);
                sb.Append("<xsczbdcbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BNBDCHWXZC) + "</xsczbdcbhsxse>" + Environment.NewLine);
                sb.Append("<swjgdkdzzszyfpbhsxse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[4].BNBDCHWXZC) + "</swjgdkdzzszyfpbhsxse1>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpbhsxse2>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[5].BNBDCHWXZC) + "</skqjkjdptfpbhsxse2>" + Environment.NewLine);
                sb.Append("<xssygdysgdzcbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[6].BNBDCHWXZC) + "</xssygdysgdzcbhsxse>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpbhsxse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[7].BNBDCHWXZC) + "</skqjkjdptfpbhsxse1>" + Environment.NewLine);
                sb.Append("<msxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[8].BNBDCHWXZC) + "</msxse>" + Environment.NewLine);
                sb.Append("<xwqymsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[9].BNBDCHWXZC) + "</xwqymsxse>" + Environment.NewLine);
                sb.Append("<wdqzdxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[10].BNBDCHWXZC) + "</wdqzdxse>" + Environment.NewLine);
                sb.Append("<qtmsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BNBDCHWXZC) + "</qtmsxse>" + Environment.NewLine);
                sb.Append("<ckmsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[12].BNBDCHWXZC) + "</ckmsxse>" + Environment.NewLine);
                sb.Append("<skqjkjdptfpxse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[13].BNBDCHWXZC) + "</skqjkjdptfpxse1>" + Environment.NewLine);
                sb.Append("<hdxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[14].BNBDCHWXZC) + "</hdxse>" + Environment.NewLine);
                sb.Append("<bqynse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[15].BNBDCHWXZC) + "</bqynse>" + Environment.NewLine);
                sb.Append("<hdynse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[16].BNBDCHWXZC) + "</hdynse>" + Environment.NewLine);
                sb.Append("<bqynsejze>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[17].BNBDCHWXZC) + "</bqynsejze>" + Environment.NewLine);
                sb.Append("<bqmse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[18].BNBDCHWXZC) + "</bqmse>" + Environment.NewLine);
                sb.Append("<xwqymse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[19].BNBDCHWXZC) + "</xwqymse>" + Environment.NewLine);
                sb.Append("<wdqzdmse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[20].BNBDCHWXZC) + "</wdqzdmse>" + Environment.NewLine);
                sb.Append("<ynsehj>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[21].BNBDCHWXZC) + "</ynsehj>" + Environment.NewLine);
                sb.Append("<bqyjse1>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[22].BNBDCHWXZC) + "</bqyjse1>" + Environment.NewLine);
                sb.Append("<bqybtse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTZB.DataSource[23].BNBDCHWXZC) + "</bqybtse>" + Environment.NewLine);

                sb.Append("</zzsxgmGridlb>" + Environment.NewLine);

                sb.Append("</zzsxgmGrid>" + Environment.NewLine);


                // Every field of this form is sent empty; none of them is read from the control.
                sb.Append("<slxxForm>" + Environment.NewLine);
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

                // Closing zzssyyxgmnsr here ends the main table part. The optional sections below
                // therefore become its siblings inside zzssyyxgmnsrySbSbbdxxVO.
                sb.Append("</zzssyyxgmnsr>" + Environment.NewLine);
                // The attachment section is written only while the tiSmallVATFB tab item is
                // Visible. When that tab item is Collapsed or Hidden, no zzsxgmflzl element is
                // written at all, whatever its grids contain.
                if (tiSmallVATFB.Visibility == Visibility.Visible)
                {
                    sb.Append("<zzsxgmflzl>" + Environment.NewLine);
                    sb.Append("<flzlForm>" + Environment.NewLine);
                    // Each row of the four attachment grids writes its fields straight into
                    // flzlForm with no per-row wrapper. A grid with two rows therefore produces
                    // two consecutive runs of the same element names, and an empty grid writes
                    // nothing. The grids are always written in the order KC3, JS3, KC5, JS5.
                    for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource.Count; i++)
                    {
                        sb.Append("<qcye>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[i].QCYE) + "</qcye>" + Environment.NewLine);
                        sb.Append("<bqfse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[i].BQFSE) + "</bqfse>" + Environment.NewLine);
                        sb.Append("<bqkce>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[i].BQKCE) + "</bqkce>" + Environment.NewLine);
                        sb.Append("<qmye>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[i].QMYE) + "</qmye>" + Environment.NewLine);
                    }

                    for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count; i++)
                    {
                        // JS3 rows map QBHSSR, HSXSE and BHSXSE to the ysfwxs elements. The
                        // element names differ from the property names, so this mapping exists
                        // only in these lines.
                        sb.Append("<ysfwxsqbhssr>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[i].QBHSSR) + "</ysfwxsqbhssr>" + Environment.NewLine);
                        sb.Append("<ysfwxshsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[i].HSXSE) + "</ysfwxshsxse>" + Environment.NewLine);
                        sb.Append("<ysfwxsbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[i].BHSXSE) + "</ysfwxsbhsxse>" + Environment.NewLine);
                    }

                    for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource.Count; i++)
                    {
                        // KC5 and JS5 read the same row properties as KC3 and JS3. Only the
                        // element names gain a 5 suffix, and that suffix is what keeps the two
                        // grids' values apart in the output.
                        sb.Append("<qcye5>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[i].QCYE) + "</qcye5>" + Environment.NewLine);
                        sb.Append("<bqfse5>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[i].BQFSE) + "</bqfse5>" + Environment.NewLine);
                        sb.Append("<bqkce5>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[i].BQKCE) + "</bqkce5>" + Environment.NewLine);
                        sb.Append("<qmye5>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[i].QMYE) + "</qmye5>" + Environment.NewLine);
                    }

                    for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count; i++)
                    {
                        sb.Append("<ysfwxsqbhssr5>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[i].QBHSSR) + "</ysfwxsqbhssr5>" + Environment.NewLine);
                        sb.Append("<ysfwxshsxse5>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[i].HSXSE) + "</ysfwxshsxse5>" + Environment.NewLine);
                        sb.Append("<ysfwxsbhsxse5>" + StringIsNull(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[i].BHSXSE) + "</ysfwxsbhsxse5>" + Environment.NewLine);
                    }
                    sb.Append("</flzlForm>" + Environment.NewLine);
                    sb.Append("</zzsxgmflzl>" + Environment.NewLine);

                }

                // The exemption-detail section depends only on the visibility of tiSmallVATJMSMX,
                // independently of the attachment section above.
                if (tiSmallVATJMSMX.Visibility == Visibility.Visible)
                {
                    sb.Append("<zzsjmssbmxb>" + Environment.NewLine);
                    // Rows marked Deleted stay in the grid's DataSource but are not sent, so only
                    // the remaining rows are counted here. This count decides whether the jsxm
                    // grid is written at all.
                    var exemptionDetailList = ExemptionDetailGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    if (exemptionDetailList != null && exemptionDetailList.Count > 0)
                    {
                        // When the grid is empty or every row is Deleted, the whole
                        // zzsjmssbmxbjsxmGrid element, including its total row, is left out rather
                        // than sent empty.
                        sb.Append("<zzsjmssbmxbjsxmGrid>" + Environment.NewLine);
                        sb.Append("<zzsjmssbmxbjsxmGridlbVO>" + Environment.NewLine);
                        // The first entry is the total row, with ewbhxh 1. Its five amounts come
                        // from the grid footer through GetFooterCellValue, not from summing rows
                        // here, and they are not passed through StringIsNull.
                        sb.Append("<ewbhxh>1</ewbhxh>" + Environment.NewLine);
                        sb.Append("<hmc>合计</hmc>" + Environment.NewLine);
                        sb.Append("<qcye>" + ExemptionDetailGrid.GetFooterCellValue("3", "0", false) + "</qcye>" + Environment.NewLine);
                        sb.Append("<bqfse>" + ExemptionDetailGrid.GetFooterCellValue("4", "0", false) + "</bqfse>" + Environment.NewLine);
                        sb.Append("<bqydjse>" + ExemptionDetailGrid.GetFooterCellValue("5", "0", false) + "</bqydjse>" + Environment.NewLine);
                        sb.Append("<bqsjdjse>" + ExemptionDetailGrid.GetFooterCellValue("6", "0", false) + "</bqsjdjse>" + Environment.NewLine);
                        sb.Append("<qmye>" + ExemptionDetailGrid.GetFooterCellValue("7", "0", false) + "</qmye>" + Environment.NewLine);

                        sb.Append("</zzsjmssbmxbjsxmGridlbVO>" + Environment.NewLine);

                        // The loop walks the full DataSource, deleted rows included, and skips the
                        // deleted ones inside. ewbhxh is i + 2, where i is the position in that
                        // full list. For example, rows A, B (Deleted) and C give A ewbhxh 2 and C
                        // ewbhxh 4, and nothing is written for B.
                        for (int i = 0; i < ExemptionDetailGrid.DataSource.Count; i++)
                        {
                            if (ExemptionDetailGrid.DataSource[i].BES != BaseEntity.BaseEntityState.Deleted)
                            {
                                sb.Append("<zzsjmssbmxbjsxmGridlbVO>" + Environment.NewLine);
                                sb.Append("<ewbhxh>" + (i + 2) + "</ewbhxh>" + Environment.NewLine);
                                // hmc carries the row's JSXZDM value as it is, without going
                                // through StringIsNull.
                                sb.Append("<hmc>" + ExemptionDetailGrid.DataSource[i].JSXZDM + "</hmc>" + Environment.NewLine);
                                sb.Append("<qcye>" + StringIsNull(ExemptionDetailGrid.DataSource[i].QCYE) + "</qcye>" + Environment.NewLine);
                                sb.Append("<bqfse>" + StringIsNull(ExemptionDetailGrid.DataSource[i].BQFSE) + "</bqfse>" + Environment.NewLine);
                                sb.Append("<bqydjse>" + StringIsNull(ExemptionDetailGrid.DataSource[i].BQYDJSE) + "</bqydjse>" + Environment.NewLine);
                                sb.Append("<bqsjdjse>" + StringIsNull(ExemptionDetailGrid.DataSource[i].BQSJDJSE) + "</bqsjdjse>" + Environment.NewLine);
                                sb.Append("<qmye>" + StringIsNull(ExemptionDetailGrid.DataSource[i].QMYE) + "</qmye>" + Environment.NewLine);

                                sb.Append("</zzsjmssbmxbjsxmGridlbVO>" + Environment.NewLine);
                            }
                        }
                        sb.Append("</zzsjmssbmxbjsxmGrid>" + Environment.NewLine);
                    }
                    // Unlike the jsxm grid, the msxm grid element is written whenever this section
                    // is visible, even if both of its source grids are empty.
                    sb.Append("<zzsjmssbmxbmsxmGrid>" + Environment.NewLine);

                    // j keeps the last index reached in the MSXMMX2 loop, so the numbering of the
                    // MSXMMX1 rows can continue after it. It stays 0 when MSXMMX2 is empty.
                    int j = 0;

                    // MSXMMX2 rows are written without a Deleted check and numbered from 1, with
                    // ewbhxh equal to i + 1.
                    for (int i = 0; i < ExemptionGridMSXMMX2.DataSource.Count; i++)
                    {
                        j = i;
                        sb.Append("<zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                        sb.Append("<ewbhxh>" + (1 + i) + "</ewbhxh>" + Environment.NewLine);
                        sb.Append("<hmc>" + ExemptionGridMSXMMX2.DataSource[i].XM + "</hmc>" + Environment.NewLine);
                        sb.Append("<mzzzsxmxse>" + StringIsNull(ExemptionGridMSXMMX2.DataSource[i].MZXSE) + "</mzzzsxmxse>" + Environment.NewLine);
                        sb.Append("<bqsjkcje>" + StringIsNull(ExemptionGridMSXMMX2.DataSource[i].SJKCJE) + "</bqsjkcje>" + Environment.NewLine);
                        sb.Append("<kchmsxse>" + StringIsNull(ExemptionGridMSXMMX2.DataSource[i].KCHMSXSE) + "</kchmsxse>" + Environment.NewLine);
                        sb.Append("<msxsedyjxse>" + StringIsNull(ExemptionGridMSXMMX2.DataSource[i].JXSE) + "</msxsedyjxse>" + Environment.NewLine);
                        sb.Append("<mse>" + StringIsNull(ExemptionGridMSXMMX2.DataSource[i].MSE) + "</mse>" + Environment.NewLine);
                        sb.Append("</zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                    }



                    // Only MSXMMX1 rows that are not Deleted are sent, and their numbering
                    // continues after the MSXMMX2 rows.
                    var djjdf_List = ExemptionGridMSXMMX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    // i runs from j to j + count − 1, and i − j indexes the filtered list from 0.
                    // For example, MSXMMX2 with 3 rows gives ewbhxh 1 to 3 and leaves j = 2; two
                    // live MSXMMX1 rows then get i = 2 and 3, ewbhxh 4 and 5, and list indices 0
                    // and 1. With MSXMMX2 empty, j is 0 and the first MSXMMX1 row gets ewbhxh 2.
                    for (int i = j; i < djjdf_List.Count + j; i++)
                    {
                        sb.Append("<zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                        sb.Append("<ewbhxh>" + (2 + i) + "</ewbhxh>" + Environment.NewLine);
                        // hmc here takes MSXZDM, a different property from the XM used for MSXMMX2
                        // rows, and inserts it as it is.
                        sb.Append("<hmc>" + djjdf_List[i - j].MSXZDM + "</hmc>" + Environment.NewLine);
                        sb.Append("<mzzzsxmxse>" + StringIsNull(djjdf_List[i - j].MZXSE) + "</mzzzsxmxse>" + Environment.NewLine);
                        sb.Append("<bqsjkcje>" + StringIsNull(djjdf_List[i - j].SJKCJE) + "</bqsjkcje>" + Environment.NewLine);
                        sb.Append("<kchmsxse>" + StringIsNull(djjdf_List[i - j].KCHMSXSE) + "</kchmsxse>" + Environment.NewLine);
                        sb.Append("<msxsedyjxse>" + StringIsNull(djjdf_List[i - j].JXSE) + "</msxsedyjxse>" + Environment.NewLine);
                        sb.Append("<mse>" + StringIsNull(djjdf_List[i - j].MSE) + "</mse>" + Environment.NewLine);
                        sb.Append("</zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                    }


                    sb.Append("</zzsjmssbmxbmsxmGrid>" + Environment.NewLine);
                    sb.Append("</zzsjmssbmxb>" + Environment.NewLine);

                }
                // This closes the VO opened before sbbhead, after both optional sections have been
                // written.
                sb.Append("</zzssyyxgmnsrySbSbbdxxVO>" + Environment.NewLine);
                sb.Append("<sbbcTjqtxxVO>" + Environment.NewLine);
                // djxh comes from the selected enterprise's QYBZZD_1 field. The correction block
                // below writes the same value again when IsUpdateReport is set.
                sb.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);

                sb.Append("<zxbztzsuuid></zxbztzsuuid>" + Environment.NewLine);
                sb.Append("<qzdbz></qzdbz>" + Environment.NewLine);
                // scenceCs is fixed to zcsb here, while the correction block writes its own
                // scenceCs empty.
                sb.Append("<scenceCs>zcsb</scenceCs>" + Environment.NewLine);
                sb.Append("<hyDm></hyDm>" + Environment.NewLine);
                sb.Append("<xzqhszDm></xzqhszDm>" + Environment.NewLine);
                sb.Append("<jdxzDm></jdxzDm>" + Environment.NewLine);
                sb.Append("<zgswskfjDm></zgswskfjDm>" + Environment.NewLine);
                // sfyczb is Y when IsSubmitAgain is true and T otherwise. These two Appends add no
                // newline, so the closing sbbcTjqtxxVO tag follows on the same line; this does not
                // change the parsed element content.
                if (IsSubmitAgain)
                {
                    sb.Append("<sfyczb>Y</sfyczb>");
                }
                else
                {
                    sb.Append("<sfyczb>T</sfyczb>");
                }
                sb.Append("</sbbcTjqtxxVO>" + Environment.NewLine);
                if (IsUpdateReport)//如果是更正申报,则显示下面的内容
                {
                    // The correction block writes whatever CommonInfo.PZXH and CommonInfo.SBUUID
                    // hold at call time. It sits after sbbcTjqtxxVO as a direct child of the root.
                    sb.Append("<nsrxxVO>" + Environment.NewLine);
                    sb.Append("<pzxh>" + CommonInfo.PZXH + "</pzxh>" + Environment.NewLine);
                    sb.Append("<sbuuid>" + CommonInfo.SBUUID + "</sbuuid>" + Environment.NewLine);
                    sb.Append("<scenceCs></scenceCs>" + Environment.NewLine);
                    sb.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                    // This date is formatted with the fixed pattern yyyy-MM-dd, unlike the
                    // header's sbrq1, which goes through Common.ConvertToStringForJS. The yzpzzlDm
                    // value on the next line is a fixed literal.
                    sb.Append("<sbrq1>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</sbrq1>" + Environment.NewLine);
                    sb.Append("<yzpzzlDm>10101</yzpzzlDm>" + Environment.NewLine);
                    sb.Append("<sbsxDm1></sbsxDm1>" + Environment.NewLine);
                    sb.Append("</nsrxxVO>" + Environment.NewLine);
                }

                // The root is closed last; anything appended after this would fall outside the
                // document element.
                sb.Append("</taxML>" + Environment.NewLine);
                // Every comma in the finished text is removed, in amounts, names and codes alike.
                // A value whose text is 1,234.56 is therefore sent as 1234.56, and a comma in the
                // taxpayer name is removed as well.
                string resultXmlStr = sb.ToString().Replace(",", "");
                return resultXmlStr;
            }
            catch (Exception ex)
            {
                // Any exception raised while reading the grids or calling the helpers is rethrown
                // to the caller, so no partial XML is returned.
                throw ex;
            }
        }

    }
}
