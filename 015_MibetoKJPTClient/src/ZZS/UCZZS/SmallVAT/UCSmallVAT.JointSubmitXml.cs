/*
 * Builds one complete XML request, as a single string, for the small-scale VAT return shown by
 * this control together with its attached schedules. It reads the selected enterprise from
 * Commons.App.SelectedQYXX, the period fields taxPeriodStart and taxPeriodEnd, and the data
 * sources of several grids on the control. Each value goes into a fixed element by string
 * concatenation in one StringBuilder. The main grid is read by row position, the single-row
 * schedule grids only at row 0, and the list grids in full with generated row numbers. The grids
 * and period fields must be filled before the call, since the method only reads them and keeps no
 * state of its own; at the end every comma is stripped from the whole text and the result is
 * returned.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using System.Data.Common;
using FabTab;
using System.Windows.Controls.Primitives;


namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVAT.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVAT : UserControl
    {
        #region 联合申报报文拼接


        /// <summary>
        /// Returns the request text and does not send or save it. The element order written below
        /// is the layout of the request: three wrappers holding one empty identifier each, then the
        /// return with its head, four column blocks and form, then the attached schedule, the
        /// relief detail lists, and finally the block with the registration number. Any exception
        /// raised while reading a grid or the enterprise leaves the method, so the caller gets
        /// either the whole document or nothing.
        /// </summary>
        private string JointSubmitXML()
        {
            try
            {
                // One builder collects the whole document in order, and nothing is produced until
                // the final ToString, so sections must be appended in exactly the order they
                // appear in the request.
                StringBuilder savebuilder = new StringBuilder();
                // Every fragment ends with Environment.NewLine, so the output holds one element
                // per line. The declaration names UTF-8, but the method returns a .NET string, and
                // that encoding only applies once the caller turns the text into bytes.
                savebuilder.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                // The root sets the default namespace and the xsi namespace, and every element
                // below inherits that default namespace. Its bbh, xmlbh and xmlmc attributes hold
                // the literal text String, as they do on the body element opened further down.
                savebuilder.Append("<taxML xsi:type=\"HXZGSB00045Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_00045_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                // Three wrapper grids follow, each with one list item whose identifier element is
                // left empty; no value from the control goes into them.
                savebuilder.Append("<sbxxGrid>" + Environment.NewLine);
                savebuilder.Append("<sbxxGridlb>" + Environment.NewLine);
                savebuilder.Append("<rdpzuuid></rdpzuuid>" + Environment.NewLine);
                savebuilder.Append("</sbxxGridlb>" + Environment.NewLine);
                savebuilder.Append("</sbxxGrid>" + Environment.NewLine);
                savebuilder.Append("<jmxxGrid>" + Environment.NewLine);
                savebuilder.Append("<jmxxGridlb>" + Environment.NewLine);
                savebuilder.Append("<yhpzuuid></yhpzuuid>" + Environment.NewLine);
                savebuilder.Append("</jmxxGridlb>" + Environment.NewLine);
                savebuilder.Append("</jmxxGrid>" + Environment.NewLine);
                savebuilder.Append("<yjxxGrid>" + Environment.NewLine);
                savebuilder.Append("<yjxxGridlb>" + Environment.NewLine);
                savebuilder.Append("<yjskuuid></yjskuuid>" + Environment.NewLine);
                savebuilder.Append("</yjxxGridlb>" + Environment.NewLine);
                savebuilder.Append("</yjxxGrid>" + Environment.NewLine);
                // This element stays open until near the end and wraps three parts in turn: the
                // return itself, the attached schedule and the relief detail lists. Its closing
                // tag must come after all three, so any new section meant to sit inside it belongs
                // before that closing tag.
                savebuilder.Append("<zzssyyxgmnsrySbSbbdxxVO bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);

                savebuilder.Append("<zzssyyxgmnsr>" + Environment.NewLine);
                // The head needs an enterprise in Commons.App.SelectedQYXX, because the taxpayer
                // id and name are read from it directly.
                savebuilder.Append("<sbbhead>" + Environment.NewLine);
                // Taxpayer id and name come from the currently selected enterprise. The name is
                // XML-escaped, so a name containing & or < does not change the markup.
                savebuilder.Append("<nsrsbh>" + Commons.App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                savebuilder.Append("<nsrmc>" + System.Security.SecurityElement.Escape(Commons.App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // Both period bounds come from the control's taxPeriodStart and taxPeriodEnd
                // fields and pass through Common.ConvertToStringForJS, so those fields must be set
                // before this method runs.
                savebuilder.Append("<skssqq>" + Common.ConvertToStringForJS(taxPeriodStart) + "</skssqq>" + Environment.NewLine);
                savebuilder.Append("<skssqz>" + Common.ConvertToStringForJS(taxPeriodEnd) + "</skssqz>" + Environment.NewLine);
                // A fixed code of 11 is written here on every call.
                savebuilder.Append("<sbsxDm1>11</sbsxDm1>" + Environment.NewLine);
                // The filing date comes from Commons.Common.GetServerDataTime at the moment the
                // XML is built, formatted with the same helper as the period bounds.
                savebuilder.Append("<sbrq1>" + Common.ConvertToStringForJS(Commons.Common.GetServerDataTime()) + "</sbrq1>" + Environment.NewLine);
                savebuilder.Append("</sbbhead>" + Environment.NewLine);
                // Four list items follow, one per column of the main grid: ewblxh 1 reads
                // BQS_YSHWJLW, 2 reads BQS_YSFW, 3 reads BNLJ_YSHWJLW and 4 reads BNLJ_YSFW. All
                // four use the same element names in the same order and differ only in that column
                // and in the lmc label.
                savebuilder.Append("<zzsxgmGrid>" + Environment.NewLine);
                savebuilder.Append("<zzsxgmGridlb>" + Environment.NewLine);
                savebuilder.Append("<ewblxh>1</ewblxh>" + Environment.NewLine);
                savebuilder.Append("<lmc>本期数货物及劳务</lmc>" + Environment.NewLine);
                // Rows are taken by position, not by any key: rows 0 through 21 of
                // rdgM_SMALL_ZZSSBZB each fill one element, so the grid needs at least 22 rows in
                // exactly this order. Reordering, inserting or removing a grid row moves every
                // later value into a different element.
                savebuilder.Append("<yzzzsbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[0].BQS_YSHWJLW) + "</yzzzsbhsxse>" + Environment.NewLine);
                savebuilder.Append("<swjgdkdzzszyfpbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[1].BQS_YSHWJLW) + "</swjgdkdzzszyfpbhsxse>" + Environment.NewLine);
                savebuilder.Append("<skqjkjdptfpbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[2].BQS_YSHWJLW) + "</skqjkjdptfpbhsxse>" + Environment.NewLine);
                savebuilder.Append("<xsczbdcbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[3].BQS_YSHWJLW) + "</xsczbdcbhsxse>" + Environment.NewLine);
                savebuilder.Append("<swjgdkdzzszyfpbhsxse1>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[4].BQS_YSHWJLW) + "</swjgdkdzzszyfpbhsxse1>" + Environment.NewLine);
                savebuilder.Append("<skqjkjdptfpbhsxse2>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[5].BQS_YSHWJLW) + "</skqjkjdptfpbhsxse2>" + Environment.NewLine);
                savebuilder.Append("<xssygdysgdzcbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[6].BQS_YSHWJLW) + "</xssygdysgdzcbhsxse>" + Environment.NewLine);
                savebuilder.Append("<skqjkjdptfpbhsxse1>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[7].BQS_YSHWJLW) + "</skqjkjdptfpbhsxse1>" + Environment.NewLine);
                savebuilder.Append("<msxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[8].BQS_YSHWJLW) + "</msxse>" + Environment.NewLine);
                savebuilder.Append("<xwqymsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[9].BQS_YSHWJLW) + "</xwqymsxse>" + Environment.NewLine);
                savebuilder.Append("<wdqzdxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[10].BQS_YSHWJLW) + "</wdqzdxse>" + Environment.NewLine);
                savebuilder.Append("<qtmsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[11].BQS_YSHWJLW) + "</qtmsxse>" + Environment.NewLine);
                savebuilder.Append("<ckmsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[12].BQS_YSHWJLW) + "</ckmsxse>" + Environment.NewLine);
                savebuilder.Append("<skqjkjdptfpxse1>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[13].BQS_YSHWJLW) + "</skqjkjdptfpxse1>" + Environment.NewLine);
                // hdxse and hdynse are written empty and take no grid row, which is why row 13
                // feeds skqjkjdptfpxse1 and the very next row, 14, feeds bqynse. Filling one of
                // these would need a new row index, not a shift of the existing ones.
                savebuilder.Append("<hdxse></hdxse>" + Environment.NewLine);
                savebuilder.Append("<bqynse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[14].BQS_YSHWJLW) + "</bqynse>" + Environment.NewLine);
                savebuilder.Append("<hdynse></hdynse>" + Environment.NewLine);
                // After the second empty element, rows 15 to 21 map one to one onto the last seven
                // elements, ending with row 21 in bqybtse.
                savebuilder.Append("<bqynsejze>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[15].BQS_YSHWJLW) + "</bqynsejze>" + Environment.NewLine);
                savebuilder.Append("<bqmse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[16].BQS_YSHWJLW) + "</bqmse>" + Environment.NewLine);
                savebuilder.Append("<xwqymse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[17].BQS_YSHWJLW) + "</xwqymse>" + Environment.NewLine);
                savebuilder.Append("<wdqzdmse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[18].BQS_YSHWJLW) + "</wdqzdmse>" + Environment.NewLine);
                savebuilder.Append("<ynsehj>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[19].BQS_YSHWJLW) + "</ynsehj>" + Environment.NewLine);
                savebuilder.Append("<bqyjse1>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[20].BQS_YSHWJLW) + "</bqyjse1>" + Environment.NewLine);
                savebuilder.Append("<bqybtse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[21].BQS_YSHWJLW) + "</bqybtse>" + Environment.NewLine);
                savebuilder.Append("</zzsxgmGridlb>" + Environment.NewLine);
                // Second column block, with the same row-to-element mapping as the first but
                // reading BQS_YSFW.
                savebuilder.Append("<zzsxgmGridlb>" + Environment.NewLine);
                savebuilder.Append("<ewblxh>2</ewblxh>" + Environment.NewLine);
                savebuilder.Append("<lmc>本期数服务不动产和无形资产</lmc>" + Environment.NewLine);
                savebuilder.Append("<yzzzsbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[0].BQS_YSFW) + "</yzzzsbhsxse>" + Environment.NewLine);
                savebuilder.Append("<swjgdkdzzszyfpbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[1].BQS_YSFW) + "</swjgdkdzzszyfpbhsxse>" + Environment.NewLine);
                savebuilder.Append("<skqjkjdptfpbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[2].BQS_YSFW) + "</skqjkjdptfpbhsxse>" + Environment.NewLine);
                savebuilder.Append("<xsczbdcbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[3].BQS_YSFW) + "</xsczbdcbhsxse>" + Environment.NewLine);
                savebuilder.Append("<swjgdkdzzszyfpbhsxse1>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[4].BQS_YSFW) + "</swjgdkdzzszyfpbhsxse1>" + Environment.NewLine);
                savebuilder.Append("<skqjkjdptfpbhsxse2>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[5].BQS_YSFW) + "</skqjkjdptfpbhsxse2>" + Environment.NewLine);
                savebuilder.Append("<xssygdysgdzcbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[6].BQS_YSFW) + "</xssygdysgdzcbhsxse>" + Environment.NewLine);
                savebuilder.Append("<skqjkjdptfpbhsxse1>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[7].BQS_YSFW) + "</skqjkjdptfpbhsxse1>" + Environment.NewLine);
                savebuilder.Append("<msxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[8].BQS_YSFW) + "</msxse>" + Environment.NewLine);
                savebuilder.Append("<xwqymsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[9].BQS_YSFW) + "</xwqymsxse>" + Environment.NewLine);
                savebuilder.Append("<wdqzdxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[10].BQS_YSFW) + "</wdqzdxse>" + Environment.NewLine);
                savebuilder.Append("<qtmsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[11].BQS_YSFW) + "</qtmsxse>" + Environment.NewLine);
                savebuilder.Append("<ckmsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[12].BQS_YSFW) + "</ckmsxse>" + Environment.NewLine);
                savebuilder.Append("<skqjkjdptfpxse1>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[13].BQS_YSFW) + "</skqjkjdptfpxse1>" + Environment.NewLine);
                savebuilder.Append("<hdxse></hdxse>" + Environment.NewLine);
                savebuilder.Append("<bqynse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[14].BQS_YSFW) + "</bqynse>" + Environment.NewLine);
                savebuilder.Append("<hdynse></hdynse>" + Environment.NewLine);
                savebuilder.Append("<bqynsejze>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[15].BQS_YSFW) + "</bqynsejze>" + Environment.NewLine);
                savebuilder.Append("<bqmse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[16].BQS_YSFW) + "</bqmse>" + Environment.NewLine);
                savebuilder.Append("<xwqymse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[17].BQS_YSFW) + "</xwqymse>" + Environment.NewLine);
                savebuilder.Append("<wdqzdmse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[18].BQS_YSFW) + "</wdqzdmse>" + Environment.NewLine);
                savebuilder.Append("<ynsehj>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[19].BQS_YSFW) + "</ynsehj>" + Environment.NewLine);
                savebuilder.Append("<bqyjse1>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[20].BQS_YSFW) + "</bqyjse1>" + Environment.NewLine);
                savebuilder.Append("<bqybtse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[21].BQS_YSFW) + "</bqybtse>" + Environment.NewLine);
                savebuilder.Append("</zzsxgmGridlb>" + Environment.NewLine);
                // Third column block, reading BNLJ_YSHWJLW with the same mapping.
                savebuilder.Append("<zzsxgmGridlb>" + Environment.NewLine);
                savebuilder.Append("<ewblxh>3</ewblxh>" + Environment.NewLine);
                savebuilder.Append("<lmc>本年累计货物及劳务</lmc>" + Environment.NewLine);
                savebuilder.Append("<yzzzsbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[0].BNLJ_YSHWJLW) + "</yzzzsbhsxse>" + Environment.NewLine);
                savebuilder.Append("<swjgdkdzzszyfpbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[1].BNLJ_YSHWJLW) + "</swjgdkdzzszyfpbhsxse>" + Environment.NewLine);
                savebuilder.Append("<skqjkjdptfpbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[2].BNLJ_YSHWJLW) + "</skqjkjdptfpbhsxse>" + Environment.NewLine);
                savebuilder.Append("<xsczbdcbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[3].BNLJ_YSHWJLW) + "</xsczbdcbhsxse>" + Environment.NewLine);
                savebuilder.Append("<swjgdkdzzszyfpbhsxse1>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[4].BNLJ_YSHWJLW) + "</swjgdkdzzszyfpbhsxse1>" + Environment.NewLine);
                savebuilder.Append("<skqjkjdptfpbhsxse2>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[5].BNLJ_YSHWJLW) + "</skqjkjdptfpbhsxse2>" + Environment.NewLine);
                savebuilder.Append("<xssygdysgdzcbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[6].BNLJ_YSHWJLW) + "</xssygdysgdzcbhsxse>" + Environment.NewLine);
                savebuilder.Append("<skqjkjdptfpbhsxse1>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[7].BNLJ_YSHWJLW) + "</skqjkjdptfpbhsxse1>" + Environment.NewLine);
                savebuilder.Append("<msxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[8].BNLJ_YSHWJLW) + "</msxse>" + Environment.NewLine);
                savebuilder.Append("<xwqymsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[9].BNLJ_YSHWJLW) + "</xwqymsxse>" + Environment.NewLine);
                savebuilder.Append("<wdqzdxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[10].BNLJ_YSHWJLW) + "</wdqzdxse>" + Environment.NewLine);
                savebuilder.Append("<qtmsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[11].BNLJ_YSHWJLW) + "</qtmsxse>" + Environment.NewLine);
                savebuilder.Append("<ckmsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[12].BNLJ_YSHWJLW) + "</ckmsxse>" + Environment.NewLine);
                savebuilder.Append("<skqjkjdptfpxse1>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[13].BNLJ_YSHWJLW) + "</skqjkjdptfpxse1>" + Environment.NewLine);
                savebuilder.Append("<hdxse></hdxse>" + Environment.NewLine);
                savebuilder.Append("<bqynse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[14].BNLJ_YSHWJLW) + "</bqynse>" + Environment.NewLine);
                savebuilder.Append("<hdynse></hdynse>" + Environment.NewLine);
                savebuilder.Append("<bqynsejze>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[15].BNLJ_YSHWJLW) + "</bqynsejze>" + Environment.NewLine);
                savebuilder.Append("<bqmse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[16].BNLJ_YSHWJLW) + "</bqmse>" + Environment.NewLine);
                savebuilder.Append("<xwqymse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[17].BNLJ_YSHWJLW) + "</xwqymse>" + Environment.NewLine);
                savebuilder.Append("<wdqzdmse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[18].BNLJ_YSHWJLW) + "</wdqzdmse>" + Environment.NewLine);
                savebuilder.Append("<ynsehj>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[19].BNLJ_YSHWJLW) + "</ynsehj>" + Environment.NewLine);
                savebuilder.Append("<bqyjse1>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[20].BNLJ_YSHWJLW) + "</bqyjse1>" + Environment.NewLine);
                savebuilder.Append("<bqybtse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[21].BNLJ_YSHWJLW) + "</bqybtse>" + Environment.NewLine);
                savebuilder.Append("</zzsxgmGridlb>" + Environment.NewLine);
                // Fourth and last column block, reading BNLJ_YSFW; the list closes right after it.
                savebuilder.Append("<zzsxgmGridlb>" + Environment.NewLine);
                savebuilder.Append("<ewblxh>4</ewblxh>" + Environment.NewLine);
                savebuilder.Append("<lmc>本年累计服务不动产和无形资产</lmc>" + Environment.NewLine);
                savebuilder.Append("<yzzzsbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[0].BNLJ_YSFW) + "</yzzzsbhsxse>" + Environment.NewLine);
                savebuilder.Append("<swjgdkdzzszyfpbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[1].BNLJ_YSFW) + "</swjgdkdzzszyfpbhsxse>" + Environment.NewLine);
                savebuilder.Append("<skqjkjdptfpbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[2].BNLJ_YSFW) + "</skqjkjdptfpbhsxse>" + Environment.NewLine);
                savebuilder.Append("<xsczbdcbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[3].BNLJ_YSFW) + "</xsczbdcbhsxse>" + Environment.NewLine);
                savebuilder.Append("<swjgdkdzzszyfpbhsxse1>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[4].BNLJ_YSFW) + "</swjgdkdzzszyfpbhsxse1>" + Environment.NewLine);
                savebuilder.Append("<skqjkjdptfpbhsxse2>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[5].BNLJ_YSFW) + "</skqjkjdptfpbhsxse2>" + Environment.NewLine);
                savebuilder.Append("<xssygdysgdzcbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[6].BNLJ_YSFW) + "</xssygdysgdzcbhsxse>" + Environment.NewLine);
                savebuilder.Append("<skqjkjdptfpbhsxse1>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[7].BNLJ_YSFW) + "</skqjkjdptfpbhsxse1>" + Environment.NewLine);
                savebuilder.Append("<msxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[8].BNLJ_YSFW) + "</msxse>" + Environment.NewLine);
                savebuilder.Append("<xwqymsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[9].BNLJ_YSFW) + "</xwqymsxse>" + Environment.NewLine);
                savebuilder.Append("<wdqzdxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[10].BNLJ_YSFW) + "</wdqzdxse>" + Environment.NewLine);
                savebuilder.Append("<qtmsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[11].BNLJ_YSFW) + "</qtmsxse>" + Environment.NewLine);
                savebuilder.Append("<ckmsxse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[12].BNLJ_YSFW) + "</ckmsxse>" + Environment.NewLine);
                savebuilder.Append("<skqjkjdptfpxse1>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[13].BNLJ_YSFW) + "</skqjkjdptfpxse1>" + Environment.NewLine);
                savebuilder.Append("<hdxse></hdxse>" + Environment.NewLine);
                savebuilder.Append("<bqynse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[14].BNLJ_YSFW) + "</bqynse>" + Environment.NewLine);
                savebuilder.Append("<hdynse></hdynse>" + Environment.NewLine);
                savebuilder.Append("<bqynsejze>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[15].BNLJ_YSFW) + "</bqynsejze>" + Environment.NewLine);
                savebuilder.Append("<bqmse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[16].BNLJ_YSFW) + "</bqmse>" + Environment.NewLine);
                savebuilder.Append("<xwqymse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[17].BNLJ_YSFW) + "</xwqymse>" + Environment.NewLine);
                savebuilder.Append("<wdqzdmse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[18].BNLJ_YSFW) + "</wdqzdmse>" + Environment.NewLine);
                savebuilder.Append("<ynsehj>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[19].BNLJ_YSFW) + "</ynsehj>" + Environment.NewLine);
                savebuilder.Append("<bqyjse1>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[20].BNLJ_YSFW) + "</bqyjse1>" + Environment.NewLine);
                savebuilder.Append("<bqybtse>" + StringIsNull(rdgM_SMALL_ZZSSBZB.DataSource[21].BNLJ_YSFW) + "</bqybtse>" + Environment.NewLine);
                savebuilder.Append("</zzsxgmGridlb>" + Environment.NewLine);
                savebuilder.Append("</zzsxgmGrid>" + Environment.NewLine);
                // Every element of this form is written empty; no value from the control goes into
                // it.
                savebuilder.Append("<slxxForm>" + Environment.NewLine);
                savebuilder.Append("<sfzxsb></sfzxsb>" + Environment.NewLine);
                savebuilder.Append("<bsrxm></bsrxm>" + Environment.NewLine);
                savebuilder.Append("<cwfzrxm></cwfzrxm>" + Environment.NewLine);
                savebuilder.Append("<fddbrxm></fddbrxm>" + Environment.NewLine);
                savebuilder.Append("<bsrlxdh></bsrlxdh>" + Environment.NewLine);
                savebuilder.Append("<dlrmc></dlrmc>" + Environment.NewLine);
                savebuilder.Append("<jbrxm></jbrxm>" + Environment.NewLine);
                savebuilder.Append("<slswjgDm></slswjgDm>" + Environment.NewLine);
                savebuilder.Append("<slswjgMc></slswjgMc>" + Environment.NewLine);
                savebuilder.Append("<jbrlxdh></jbrlxdh>" + Environment.NewLine);
                savebuilder.Append("<slrDm></slrDm>" + Environment.NewLine);
                savebuilder.Append("<slrxm></slrxm>" + Environment.NewLine);
                savebuilder.Append("<slrq></slrq>" + Environment.NewLine);
                savebuilder.Append("</slxxForm>" + Environment.NewLine);
                // Closes the return part; the attached schedule and relief lists that follow are
                // still inside the body element opened above.
                savebuilder.Append("</zzssyyxgmnsr>" + Environment.NewLine);

                // The attached schedule reads only row 0 of four separate grids. The first two
                // grids fill the unsuffixed elements and the other two fill the same kinds of
                // element with a 5 suffix, so each grid must hold at least one row, and any
                // further rows are ignored.
                savebuilder.Append("<zzsxgmflzl>" + Environment.NewLine);
                savebuilder.Append("<flzlForm>" + Environment.NewLine);
                savebuilder.Append("<qcye>" + StringIsNull(rdgM_SMALL_ZZSSBFB1.DataSource[0].QCYE) + "</qcye>" + Environment.NewLine);
                savebuilder.Append("<bqfse>" + StringIsNull(rdgM_SMALL_ZZSSBFB1.DataSource[0].BQFSE) + "</bqfse>" + Environment.NewLine);
                savebuilder.Append("<bqkce>" + StringIsNull(rdgM_SMALL_ZZSSBFB1.DataSource[0].BQKCE) + "</bqkce>" + Environment.NewLine);
                savebuilder.Append("<qmye>" + StringIsNull(rdgM_SMALL_ZZSSBFB1.DataSource[0].QMYE) + "</qmye>" + Environment.NewLine);
                // The three income values come from rdgM_SMALL_ZZSSBFB1MX, a different grid from
                // the balance values just above, though both land in the same form.
                savebuilder.Append("<ysfwxsqbhssr>" + StringIsNull(rdgM_SMALL_ZZSSBFB1MX.DataSource[0].QBHSSR) + "</ysfwxsqbhssr>" + Environment.NewLine);
                savebuilder.Append("<ysfwxshsxse>" + StringIsNull(rdgM_SMALL_ZZSSBFB1MX.DataSource[0].HSXSE) + "</ysfwxshsxse>" + Environment.NewLine);
                savebuilder.Append("<ysfwxsbhsxse>" + StringIsNull(rdgM_SMALL_ZZSSBFB1MX.DataSource[0].BHSXSE) + "</ysfwxsbhsxse>" + Environment.NewLine);
                // The same four balance elements again, now with the 5 suffix and read from
                // rdgM_SMALL_ZZSSBFB1MX2.
                savebuilder.Append("<qcye5>" + StringIsNull(rdgM_SMALL_ZZSSBFB1MX2.DataSource[0].QCYE) + "</qcye5>" + Environment.NewLine);
                savebuilder.Append("<bqfse5>" + StringIsNull(rdgM_SMALL_ZZSSBFB1MX2.DataSource[0].BQFSE) + "</bqfse5>" + Environment.NewLine);
                savebuilder.Append("<bqkce5>" + StringIsNull(rdgM_SMALL_ZZSSBFB1MX2.DataSource[0].BQKCE) + "</bqkce5>" + Environment.NewLine);
                savebuilder.Append("<qmye5>" + StringIsNull(rdgM_SMALL_ZZSSBFB1MX2.DataSource[0].QMYE) + "</qmye5>" + Environment.NewLine);
                // The same three income elements with the 5 suffix, read from
                // rdgM_SMALL_ZZSSBFB1MX3.
                savebuilder.Append("<ysfwxsqbhssr5>" + StringIsNull(rdgM_SMALL_ZZSSBFB1MX3.DataSource[0].QBHSSR) + "</ysfwxsqbhssr5>" + Environment.NewLine);
                savebuilder.Append("<ysfwxshsxse5>" + StringIsNull(rdgM_SMALL_ZZSSBFB1MX3.DataSource[0].HSXSE) + "</ysfwxshsxse5>" + Environment.NewLine);
                savebuilder.Append("<ysfwxsbhsxse5>" + StringIsNull(rdgM_SMALL_ZZSSBFB1MX3.DataSource[0].BHSXSE) + "</ysfwxsbhsxse5>" + Environment.NewLine);
                savebuilder.Append("</flzlForm>" + Environment.NewLine);
                savebuilder.Append("</zzsxgmflzl>" + Environment.NewLine);

                // The relief detail holds two lists, one built from reductionDetailGrid and one
                // built from two grids combined. Unlike the sections above, these loop over every
                // row, so their length follows the grid counts; an empty grid still writes the
                // opening and closing list tags with no items between them.
                savebuilder.Append("<zzsjmssbmxb>" + Environment.NewLine);
                savebuilder.Append("<zzsjmssbmxbjsxmGrid>" + Environment.NewLine);
                // Each reduction row becomes one item numbered from 1, so three rows give ewbhxh
                // values 1, 2 and 3.
                for (int i = 0; i < reductionDetailGrid.DataSource.Count; i++)
                {
                    savebuilder.Append("<zzsjmssbmxbjsxmGridlbVO>" + Environment.NewLine);
                    savebuilder.Append("<ewbhxh>" + (i + 1) + "</ewbhxh>" + Environment.NewLine);
                    // The JMXZDM code is trimmed before it is written; the same column from the
                    // first exemption grid below goes in untrimmed.
                    savebuilder.Append("<hmc>" + reductionDetailGrid.DataSource[i].JMXZDM.Trim() + "</hmc>" + Environment.NewLine);
                    savebuilder.Append("<qcye>" + StringIsNull(reductionDetailGrid.DataSource[i].QCYE) + "</qcye>" + Environment.NewLine);
                    savebuilder.Append("<bqfse>" + StringIsNull(reductionDetailGrid.DataSource[i].BQFSE) + "</bqfse>" + Environment.NewLine);
                    savebuilder.Append("<bqydjse>" + StringIsNull(reductionDetailGrid.DataSource[i].BQYDJSE) + "</bqydjse>" + Environment.NewLine);
                    savebuilder.Append("<bqsjdjse>" + StringIsNull(reductionDetailGrid.DataSource[i].BQSJDJSE) + "</bqsjdjse>" + Environment.NewLine);
                    savebuilder.Append("<qmye>" + StringIsNull(reductionDetailGrid.DataSource[i].QMYE) + "</qmye>" + Environment.NewLine);
                    savebuilder.Append("</zzsjmssbmxbjsxmGridlbVO>" + Environment.NewLine);
                }
                savebuilder.Append("</zzsjmssbmxbjsxmGrid>" + Environment.NewLine);
                // The exemption list is fed by two loops in sequence, first
                // rdgM_SMALL_ZZSJMMXB_MSXM and then exemptItemGrid, both writing the same item
                // shape into this one list, so their rows appear in that order.
                savebuilder.Append("<zzsjmssbmxbmsxmGrid>" + Environment.NewLine);
                for (int i = 0; i < rdgM_SMALL_ZZSJMMXB_MSXM.DataSource.Count; i++)
                {
                    savebuilder.Append("<zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                    savebuilder.Append("<ewbhxh>" + (i + 1) + "</ewbhxh>" + Environment.NewLine);
                    // Here hmc takes JMXZDM as it stands, while the second grid below supplies its
                    // hmc from XM instead.
                    savebuilder.Append("<hmc>" + rdgM_SMALL_ZZSJMMXB_MSXM.DataSource[i].JMXZDM + "</hmc>" + Environment.NewLine);
                    savebuilder.Append("<mzzzsxmxse>" + StringIsNull(rdgM_SMALL_ZZSJMMXB_MSXM.DataSource[i].MZZZSXMXSE) + "</mzzzsxmxse>" + Environment.NewLine);
                    // Column names and element names do not match letter for letter:
                    // MSXSEKCXMBQSJKCJE is written as bqsjkcje, and MSXSEDYDJXSE below as
                    // msxsedyjxse.
                    savebuilder.Append("<bqsjkcje>" + StringIsNull(rdgM_SMALL_ZZSJMMXB_MSXM.DataSource[i].MSXSEKCXMBQSJKCJE) + "</bqsjkcje>" + Environment.NewLine);
                    savebuilder.Append("<kchmsxse>" + StringIsNull(rdgM_SMALL_ZZSJMMXB_MSXM.DataSource[i].KCHMSXSE) + "</kchmsxse>" + Environment.NewLine);
                    savebuilder.Append("<msxsedyjxse>" + StringIsNull(rdgM_SMALL_ZZSJMMXB_MSXM.DataSource[i].MSXSEDYDJXSE) + "</msxsedyjxse>" + Environment.NewLine);
                    savebuilder.Append("<mse>" + StringIsNull(rdgM_SMALL_ZZSJMMXB_MSXM.DataSource[i].MSE) + "</mse>" + Environment.NewLine);
                    savebuilder.Append("</zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                }
                for (int i = 0; i < exemptItemGrid.DataSource.Count; i++)
                {
                    savebuilder.Append("<zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                    // Row numbers here continue after the last number of the exemption grid above.
                    // With 3 rows above, the rows from this grid are numbered 4, 5, 6
                    // and so on.
                    savebuilder.Append("<ewbhxh>" + (rdgM_SMALL_ZZSJMMXB_MSXM.DataSource.Count + i + 1) + "</ewbhxh>" + Environment.NewLine);
                    // The second grid's item name comes from its XM column and is trimmed; its
                    // amount columns have the same names as the first grid's.
                    savebuilder.Append("<hmc>" + exemptItemGrid.DataSource[i].XM.Trim() + "</hmc>" + Environment.NewLine);
                    savebuilder.Append("<mzzzsxmxse>" + StringIsNull(exemptItemGrid.DataSource[i].MZZZSXMXSE) + "</mzzzsxmxse>" + Environment.NewLine);
                    savebuilder.Append("<bqsjkcje>" + StringIsNull(exemptItemGrid.DataSource[i].MSXSEKCXMBQSJKCJE) + "</bqsjkcje>" + Environment.NewLine);
                    savebuilder.Append("<kchmsxse>" + StringIsNull(exemptItemGrid.DataSource[i].KCHMSXSE) + "</kchmsxse>" + Environment.NewLine);
                    savebuilder.Append("<msxsedyjxse>" + StringIsNull(exemptItemGrid.DataSource[i].MSXSEDYDJXSE) + "</msxsedyjxse>" + Environment.NewLine);
                    savebuilder.Append("<mse>" + StringIsNull(exemptItemGrid.DataSource[i].MSE) + "</mse>" + Environment.NewLine);
                    savebuilder.Append("</zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                }
                // Both exemption loops must finish before this closing tag, since they share one
                // list.
                savebuilder.Append("</zzsjmssbmxbmsxmGrid>" + Environment.NewLine);
                savebuilder.Append("</zzsjmssbmxb>" + Environment.NewLine);
                // Closes the body element opened before the return head; the next block sits
                // directly under the root.
                savebuilder.Append("</zzssyyxgmnsrySbSbbdxxVO>" + Environment.NewLine);

                savebuilder.Append("<sbbcTjqtxxVO>" + Environment.NewLine);
                // The registration number is read from QYBZZD_1 of the selected enterprise and
                // inserted as it is, without the escaping applied to the name.
                savebuilder.Append("<djxh>" + Commons.App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                savebuilder.Append("<zxbztzsuuid></zxbztzsuuid>" + Environment.NewLine);
                savebuilder.Append("<qzdbz></qzdbz>" + Environment.NewLine);
                // scenceCs is the fixed text zcsb on every call; the other code elements in this
                // block are sent empty.
                savebuilder.Append("<scenceCs>zcsb</scenceCs>" + Environment.NewLine);
                savebuilder.Append("<hyDm></hyDm>" + Environment.NewLine);
                savebuilder.Append("<xzqhszDm></xzqhszDm>" + Environment.NewLine);
                savebuilder.Append("<jdxzDm></jdxzDm>" + Environment.NewLine);
                savebuilder.Append("<zgswskfjDm></zgswskfjDm>" + Environment.NewLine);
                savebuilder.Append("</sbbcTjqtxxVO>" + Environment.NewLine);
                savebuilder.Append("</taxML>" + Environment.NewLine);
                // The comma removal runs over the finished text, not only over amounts: a value
                // such as 1,234.50 becomes 1234.50, and a comma in the enterprise name or any
                // other field is dropped too. A comma added later to a fixed label or value will
                // likewise disappear from the output.
                string xmlStr = savebuilder.ToString().Replace(",", "");

                // The caller receives the string as built; this method does not check it against
                // the schema named in the root.
                return xmlStr;
            }
            catch (Exception e)
            {
                // The caught exception is thrown again, so an error raised while reading a grid or
                // the enterprise reaches the caller instead of yielding a partial document.
                throw e;
            }
        }
        #endregion

    }
}
