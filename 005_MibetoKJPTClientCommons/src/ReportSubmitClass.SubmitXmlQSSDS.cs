/*
 * Builds the XML request for a liquidation income tax return as one string. It draws on five named
 * report grids in dicReports, the enterprise in App.SelectedQYXX, the period dates and the server
 * clock. The public method appends elements to a StringBuilder in a fixed order: two identifier
 * grids with empty values, the taxpayer header, eighteen main-form amounts and a handling block.
 * After those come two detail tables of four rows each, the residual property form, a
 * variable-length shareholder grid, and finally djxh. Free text goes through the private XmlText
 * helper for entity escaping, and every comma in the finished document is removed before it is
 * returned.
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
        #region QSSDS_02865
        /// <summary>
        /// StartTime and EndTime bound the tax period and are written date-only. Each of the five
        /// dicReports keys used below must be present, or the dictionary lookup throws
        /// KeyNotFoundException.
        /// </summary>
        public static string GetSubmitXML_QSSDS(string pzzldm,Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime StartTime, DateTime EndTime)
        {

            // The catch only rethrows. A caller therefore gets the first failure from any lookup,
            // row index or server-time call, and never a partly built document.
            try
            {

                //////////////////////////表头表体///////////////////////////
                #region 表头表体
                System.Text.StringBuilder strXML = new System.Text.StringBuilder();
                //<?xml version="1.0" encoding="UTF-8"?>
                strXML.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                //<taxML xsi:type="HXZGSB01769Request" 
                //bbh="String" 
                //xmlbh="String" 
                //xmlmc="String" 
                //xsi:schemaLocation="http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01769_Request_V1.0.xsd" 
                //xmlns="http://www.chinatax.gov.cn/dataspec/" 
                //xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance">
                strXML.Append("<taxML xsi:type=\"HXZGSB01769Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01769_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                //<sbxxGrid>
                //<sbxxGridlb>
                //<rdpzuuid>税收完善后填报表提交成功时返回的rdpzuuid值</rdpzuuid>
                //</sbxxGridlb>
                //</sbxxGrid>
                strXML.Append("<sbxxGrid>" + Environment.NewLine);
                // A single list item is always sent, and its rdpzuuid is written empty because
                // this method has no such identifier to supply.
                strXML.Append("<sbxxGridlb>" + Environment.NewLine);
                strXML.Append("<rdpzuuid></rdpzuuid>" + Environment.NewLine);
                strXML.Append("</sbxxGridlb>" + Environment.NewLine);
                strXML.Append("</sbxxGrid>" + Environment.NewLine);
                //<jmxxGrid>
                //<jmxxGridlb>
                //<yhpzuuid>税收完善后填报表提交成功时返回的yhpzuuid值</yhpzuuid>
                //</jmxxGridlb>
                //</jmxxGrid>
                strXML.Append("<jmxxGrid>" + Environment.NewLine);
                // Same shape as sbxxGrid: one item whose yhpzuuid is emitted empty.
                strXML.Append("<jmxxGridlb>" + Environment.NewLine);
                strXML.Append("<yhpzuuid></yhpzuuid>" + Environment.NewLine);
                strXML.Append("</jmxxGridlb>" + Environment.NewLine);
                strXML.Append("</jmxxGrid>" + Environment.NewLine);
                //<qyqssdssbb>
                strXML.Append("<jmqyqsqysdssbSbbdxxVO>" + Environment.NewLine);
                // qyqssdssbb, the main return, opens inside jmqyqsqysdssbSbbdxxVO, which stays
                // open until after the residual property section.
                strXML.Append("<qyqssdssbb>" + Environment.NewLine);
                //<qyqssdsNsrxxForm>
                //<nsrsbh>纳税人识别</nsrsbh>
                //<nsrmc>纳税人名称</nsrmc>
                //<skssqq>2016-01-01</skssqq>
                //<skssqz>2016-12-31</skssqz>
                //<sbrq>2017-01-15</sbrq>
                //</qyqssdsNsrxxForm>
                strXML.Append("<qyqssdsNsrxxForm>" + Environment.NewLine);
                // Taxpayer identity comes from the app-wide App.SelectedQYXX, so an enterprise
                // must be selected before this call. XmlText keeps a name containing & or < from
                // breaking the markup.
                strXML.Append("<nsrsbh>" + XmlText(App.SelectedQYXX.QYSH) + "</nsrsbh>" + Environment.NewLine);
                strXML.Append("<nsrmc>" + XmlText(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // The time of day is dropped, so a StartTime of 2016-01-01 08:30 is written as
                // 2016-01-01.
                strXML.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                // EndTime is formatted on its own; nothing here checks that it is on or after
                // StartTime.
                strXML.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd")  + "</skssqz>" + Environment.NewLine);
                // sbrq comes from Common.GetServerDataTime, not from DateTime.Now. The same call
                // is made again for slrq and dlsbrq, each as a separate request.
                strXML.Append("<sbrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</sbrq>" + Environment.NewLine);
                strXML.Append("</qyqssdsNsrxxForm>" + Environment.NewLine);
                //<qyqssdsSbbxxForm>
                //<zcczsyYnssde>资产处置损益(填列金额)</zcczsyYnssde>
                //<fzqcsyYnssde>负债清偿损益(填列金额)</fzqcsyYnssde>
                //<qsfyYnssde>清算费用(填列金额)</qsfyYnssde>
                //<qssjjfjYnssde>清算税金及附加(填列金额)</qssjjfjYnssde>
                //<qtsdhzcYnssde>其他所得和支出(填列金额)</qtsdhzcYnssde>
                //<qssdYnssde>清算收得(填列金额)</qssdYnssde>
                //<mssrYnssde>免税收入(填列金额)</mssrYnssde>
                //<bzssrYnssde>不征税收入(填列金额)</bzssrYnssde>
                //<qtmssdYnssde>其他免税收得(填列金额)</qtmssdYnssde>
                //<mbyqndksYnssde>免报应确认的各项资产等损失税务师</mbyqndksYnssde>
                //<ynssde>应纳税所得额</ynssde>
                //<sl25Ynsdse>税率25%应纳所得税额</sl25Ynsdse>
                //<ynsdse>应纳所得税额</ynsdse>
                //<ybtsdseJmqysdse>已报缴税所得税额(减免企业清算所得税额</ybtsdseJmqysdse>
                //<jwybsdse>境外已报所得税额</jwybsdse>
                //<jnwsjynsdse>境内外所得适用不同表率计算的应纳所得税额</jnwsjynsdse>
                //<yqnsndybtsdse>以前年度多预报缴剩余尚未抵报缴所得税额</yqnsndybtsdse>
                //<sjybtsdse>实际应报缴所得税额</sjybtsdse>
                //</qyqssdsSbbxxForm>
                strXML.Append("<qyqssdsSbbxxForm>" + Environment.NewLine);
                // The main form reads the first grid's DataSource by position, rows 0 to 17,
                // always taking column L4. Row order in that grid must therefore match the element
                // order here, so DataSource[10].L4 becomes ynssde. A DataSource with fewer than 18
                // rows makes the indexer throw.
                strXML.Append("<zcczsyYnssde>" + dicReports["中华人民共和国企业清算所得税申报表"].DataSource[0].L4 + "</zcczsyYnssde>" + Environment.NewLine);
                strXML.Append("<fzqcsyYnssde>" + dicReports["中华人民共和国企业清算所得税申报表"].DataSource[1].L4 + "</fzqcsyYnssde>" + Environment.NewLine);
                strXML.Append("<qsfyYnssde>" + dicReports["中华人民共和国企业清算所得税申报表"].DataSource[2].L4 + "</qsfyYnssde>" + Environment.NewLine);
                strXML.Append("<qssjjfjYnssde>" + dicReports["中华人民共和国企业清算所得税申报表"].DataSource[3].L4 + "</qssjjfjYnssde>" + Environment.NewLine);
                strXML.Append("<qtsdhzcYnssde>" + dicReports["中华人民共和国企业清算所得税申报表"].DataSource[4].L4 + "</qtsdhzcYnssde>" + Environment.NewLine);
                strXML.Append("<qssdYnssde>" + dicReports["中华人民共和国企业清算所得税申报表"].DataSource[5].L4 + "</qssdYnssde>" + Environment.NewLine);
                strXML.Append("<mssrYnssde>" + dicReports["中华人民共和国企业清算所得税申报表"].DataSource[6].L4 + "</mssrYnssde>" + Environment.NewLine);
                strXML.Append("<bzssrYnssde>" + dicReports["中华人民共和国企业清算所得税申报表"].DataSource[7].L4 + "</bzssrYnssde>" + Environment.NewLine);
                strXML.Append("<qtmssdYnssde>" + dicReports["中华人民共和国企业清算所得税申报表"].DataSource[8].L4 + "</qtmssdYnssde>" + Environment.NewLine);
                strXML.Append("<mbyqndksYnssde>" + dicReports["中华人民共和国企业清算所得税申报表"].DataSource[9].L4 + "</mbyqndksYnssde>" + Environment.NewLine);
                // ynssde and the tax lines after it are copied as stored. Nothing here recomputes
                // them from the rows above, so any arithmetic between rows must already be done in
                // the grid.
                strXML.Append("<ynssde>" + dicReports["中华人民共和国企业清算所得税申报表"].DataSource[10].L4 + "</ynssde>" + Environment.NewLine);
                strXML.Append("<sl25Ynsdse>" + dicReports["中华人民共和国企业清算所得税申报表"].DataSource[11].L4 + "</sl25Ynsdse>" + Environment.NewLine);
                strXML.Append("<ynsdse>" + dicReports["中华人民共和国企业清算所得税申报表"].DataSource[12].L4 + "</ynsdse>" + Environment.NewLine);
                strXML.Append("<ybtsdseJmqysdse>" + dicReports["中华人民共和国企业清算所得税申报表"].DataSource[13].L4 + "</ybtsdseJmqysdse>" + Environment.NewLine);
                strXML.Append("<jwybsdse>" + dicReports["中华人民共和国企业清算所得税申报表"].DataSource[14].L4 + "</jwybsdse>" + Environment.NewLine);
                strXML.Append("<jnwsjynsdse>" + dicReports["中华人民共和国企业清算所得税申报表"].DataSource[15].L4 + "</jnwsjynsdse>" + Environment.NewLine);
                strXML.Append("<yqnsndybtsdse>" + dicReports["中华人民共和国企业清算所得税申报表"].DataSource[16].L4 + "</yqnsndybtsdse>" + Environment.NewLine);
                // Row 17 is the last row read; any later rows are not sent.
                strXML.Append("<sjybtsdse>" + dicReports["中华人民共和国企业清算所得税申报表"].DataSource[17].L4 + "</sjybtsdse>" + Environment.NewLine);
                strXML.Append("</qyqssdsSbbxxForm>" + Environment.NewLine);
                //<qyqssdsBlxxForm>
                //<sfdlsb>特定行业的，是否代理申报</sfdlsb>
                //<slrxm>受理人姓名</slrxm>
                //<slrq>受理日期</slrq>
                //<bsrxm>办税人姓名</bsrxm>
                //<qsz>区税长</qsz>
                //</qyqssdsBlxxForm>
                strXML.Append("<qyqssdsBlxxForm>" + Environment.NewLine);
                // The handling block uses fixed content: sfdlsb is always N, and the person-name
                // fields are written empty.
                strXML.Append("<sfdlsb>N</sfdlsb>" + Environment.NewLine);
                strXML.Append("<slrxm></slrxm>" + Environment.NewLine);
                // slrq repeats the server date in date-only form.
                strXML.Append("<slrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</slrq>"+Environment.NewLine);
                strXML.Append("<bsrxm></bsrxm>" + Environment.NewLine);
                strXML.Append("<qsz></qsz>" + Environment.NewLine);
                // dlsbrq is the only value here with a time part, on a 24-hour clock, so 2:05:09
                // PM on 2017-01-15 is written 2017-01-15 14:05:09.
                strXML.Append("<dlsbrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd HH:mm:ss") + "</dlsbrq>" + Environment.NewLine);
                // The three remaining agent fields are always written empty.
                strXML.Append("<dlsbzjjg></dlsbzjjg>" + Environment.NewLine);
                strXML.Append("<dljgjbr></dljgjbr>" + Environment.NewLine);
                strXML.Append("<jbrzyzjhm></jbrzyzjhm>" + Environment.NewLine);
                strXML.Append("</qyqssdsBlxxForm>" + Environment.NewLine);
                // This closes the main return. The detail tables that follow sit beside it inside
                // jmqyqsqysdssbSbbdxxVO.
                strXML.Append("</qyqssdssbb>" + Environment.NewLine);
                #endregion
                //////////////////////////表头表体///////////////////////////

                //////////////////////////资产处置损益明细表//////////////////////////
                #region 资产处置损益明细表
                strXML.Append("<zcczsymxb>" + Environment.NewLine);
                strXML.Append("<zcczsymxbxxGrid>" + Environment.NewLine);
                // Exactly four list items are written, whatever the grid holds. Loop index i maps
                // to grid row i + 3 and to sequence number i + 1, so i = 0 reads row "3" as ewblxh
                // 1, and i = 3 reads row "6" as ewblxh 4.
                for (int i = 0; i < 4; i++)
                {
                    strXML.Append("<zcczsymxbxxGridlb>" + Environment.NewLine);
                    // ewblxh is computed from the loop counter, not read from the grid, so it
                    // always runs 1 to 4.
                    strXML.Append("<ewblxh>" + (i + 1) + "</ewblxh>" + Environment.NewLine);
                    // lmc is the row title taken from column 0 of the title area, and it is
                    // escaped because it is text. The cell amounts below are concatenated
                    // directly.
                    strXML.Append("<lmc>" + XmlText(dicReports["资产处置损益明细表"].GetTitleValue(i + 3, 0, false)) + "</lmc>" + Environment.NewLine);
                    // Column keys "0" to "31" are passed as strings and map one to one, in this
                    // order, onto the 32 amount elements. Inserting a column in the grid would
                    // shift every later element.
                    strXML.Append("<hbzj>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "0", false) + "</hbzj>" + Environment.NewLine);
                    strXML.Append("<dqtz>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "1", false) + "</dqtz>" + Environment.NewLine);
                    strXML.Append("<jyxjrzc>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "2", false) + "</jyxjrzc>" + Environment.NewLine);
                    strXML.Append("<yspj>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "3", false) + "</yspj>" + Environment.NewLine);
                    strXML.Append("<yszk1>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "4", false) + "</yszk1>" + Environment.NewLine);
                    strXML.Append("<yfzk1>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "5", false) + "</yfzk1>" + Environment.NewLine);
                    strXML.Append("<yslx>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "6", false) + "</yslx>" + Environment.NewLine);
                    strXML.Append("<ysgl>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "7", false) + "</ysgl>" + Environment.NewLine);
                    strXML.Append("<ysbtk>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "8", false) + "</ysbtk>" + Environment.NewLine);
                    strXML.Append("<qtysk>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "9", false) + "</qtysk>" + Environment.NewLine);
                    strXML.Append("<ch>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "10", false) + "</ch>" + Environment.NewLine);
                    strXML.Append("<dtfy>" +dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "11", false) + "</dtfy>" + Environment.NewLine);
                    strXML.Append("<ynndqfldzc>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "12", false) + "</ynndqfldzc>" + Environment.NewLine);
                    strXML.Append("<qtldzc>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "13", false) + "</qtldzc>" + Environment.NewLine);
                    strXML.Append("<kgcsjrzc>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "14", false) + "</kgcsjrzc>" + Environment.NewLine);
                    strXML.Append("<cyzdqtz>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "15", false) + "</cyzdqtz>" + Environment.NewLine);
                    strXML.Append("<cqysk>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "16", false) + "</cqysk>" + Environment.NewLine);
                    strXML.Append("<cqgqtz>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "17", false) + "</cqgqtz>" + Environment.NewLine);
                    strXML.Append("<cqzqtz>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "18", false) + "</cqzqtz>" + Environment.NewLine);
                    strXML.Append("<tzxfdc>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "19", false) + "</tzxfdc>" + Environment.NewLine);
                    strXML.Append("<gdzc>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "20", false) + "</gdzc>" + Environment.NewLine);
                    strXML.Append("<zjgc>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "21", false) + "</zjgc>" + Environment.NewLine);
                    strXML.Append("<gcwz>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "22", false) + "</gcwz>" + Environment.NewLine);
                    strXML.Append("<gdzcql>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "23", false) + "</gdzcql>" + Environment.NewLine);
                    strXML.Append("<swzc>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "24", false) + "</swzc>" + Environment.NewLine);
                    strXML.Append("<yqzc>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "25", false) + "</yqzc>" + Environment.NewLine);
                    strXML.Append("<wxzc>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "26", false) + "</wxzc>" + Environment.NewLine);
                    strXML.Append("<kfzc>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "27", false) + "</kfzc>" + Environment.NewLine);
                    strXML.Append("<sy1>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "28", false) + "</sy1>" + Environment.NewLine);
                    strXML.Append("<cqdtfy>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "29", false) + "</cqdtfy>" + Environment.NewLine);
                    strXML.Append("<qtfldzc>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "30", false) + "</qtfldzc>" + Environment.NewLine);
                    // zj1 reads column "31", the last column taken from this grid.
                    strXML.Append("<zj1>" + dicReports["资产处置损益明细表"].GetCellValue((i + 3).ToString(), "31", false) + "</zj1>" + Environment.NewLine);
                    strXML.Append("</zcczsymxbxxGridlb>" + Environment.NewLine);
                }
                strXML.Append("</zcczsymxbxxGrid>" + Environment.NewLine);
                // This closes the asset table; the liability table follows as its sibling.
                strXML.Append("</zcczsymxb>" + Environment.NewLine);
                #endregion           
                //////////////////////////资产处置损益明细表//////////////////////////

                //////////////////////////负债清偿损益明细表//////////////////////////
                #region 负债清偿损益明细表
                strXML.Append("<fzqcsymxb>" + Environment.NewLine);
                strXML.Append("<fzqcsymxbxxGrid>" + Environment.NewLine);
                // Uses the same four-row scheme as the asset table: grid row i + 3 and sequence
                // number i + 1, so rows "3" to "6" become ewblxh 1 to 4.
                for (int i = 0; i < 4; i++)
                {
                    strXML.Append("<fzqcsymxbxxGridlb>" + Environment.NewLine);
                    strXML.Append("<ewblxh>" + (i + 1) + "</ewblxh>" + Environment.NewLine);
                    // The title is escaped as in the asset table. The 23 amount columns, "0" to
                    // "22", follow in element order.
                    strXML.Append("<lmc>" + XmlText(dicReports["负债清偿损益明细表"].GetTitleValue(i + 3, 0, false))  + "</lmc>" + Environment.NewLine);
                    strXML.Append("<dqjk>"+dicReports["负债清偿损益明细表"].GetCellValue((i + 3).ToString(), "0", false)  + "</dqjk>" + Environment.NewLine);
                    strXML.Append("<jyxjrfz>" + dicReports["负债清偿损益明细表"].GetCellValue((i + 3).ToString(), "1", false) + "</jyxjrfz>" + Environment.NewLine);
                    strXML.Append("<yfpj>" + dicReports["负债清偿损益明细表"].GetCellValue((i + 3).ToString(), "2", false) + "</yfpj>" + Environment.NewLine);
                    strXML.Append("<yfzk>" + dicReports["负债清偿损益明细表"].GetCellValue((i + 3).ToString(), "3", false) + "</yfzk>" + Environment.NewLine);
                    strXML.Append("<yszk>" + dicReports["负债清偿损益明细表"].GetCellValue((i + 3).ToString(), "4", false) + "</yszk>" + Environment.NewLine);
                    strXML.Append("<yfzgxc>" + dicReports["负债清偿损益明细表"].GetCellValue((i + 3).ToString(), "5", false) + "</yfzgxc>" + Environment.NewLine);
                    strXML.Append("<yfgz>" + dicReports["负债清偿损益明细表"].GetCellValue((i + 3).ToString(), "6", false) + "</yfgz>" + Environment.NewLine);
                    strXML.Append("<yfflf>" + dicReports["负债清偿损益明细表"].GetCellValue((i + 3).ToString(), "7", false) + "</yfflf>" + Environment.NewLine);
                    strXML.Append("<yjsf>" + dicReports["负债清偿损益明细表"].GetCellValue((i + 3).ToString(), "8", false) + "</yjsf>" + Environment.NewLine);
                    strXML.Append("<yflx>" + dicReports["负债清偿损益明细表"].GetCellValue((i + 3).ToString(), "9", false) + "</yflx>" + Environment.NewLine);
                    strXML.Append("<yfgl>" + dicReports["负债清偿损益明细表"].GetCellValue((i + 3).ToString(), "10", false) + "</yfgl>" + Environment.NewLine);
                    strXML.Append("<qtyjk>" + dicReports["负债清偿损益明细表"].GetCellValue((i + 3).ToString(), "11", false) + "</qtyjk>" + Environment.NewLine);
                    strXML.Append("<qtyfk>" + dicReports["负债清偿损益明细表"].GetCellValue((i + 3).ToString(), "12", false) + "</qtyfk>" + Environment.NewLine);
                    strXML.Append("<ytfy>" + dicReports["负债清偿损益明细表"].GetCellValue((i + 3).ToString(), "13", false) + "</ytfy>" + Environment.NewLine);
                    strXML.Append("<ynndqdfldfz>" + dicReports["负债清偿损益明细表"].GetCellValue((i + 3).ToString(), "14", false) + "</ynndqdfldfz>" + Environment.NewLine);
                    strXML.Append("<qtldfz>" + dicReports["负债清偿损益明细表"].GetCellValue((i + 3).ToString(), "15", false) + "</qtldfz>" + Environment.NewLine);
                    strXML.Append("<cqjk>" + dicReports["负债清偿损益明细表"].GetCellValue((i + 3).ToString(), "16", false) + "</cqjk>" + Environment.NewLine);
                    strXML.Append("<yfzq>" + dicReports["负债清偿损益明细表"].GetCellValue((i + 3).ToString(), "17", false) + "</yfzq>" + Environment.NewLine);
                    strXML.Append("<cqyfk>" + dicReports["负债清偿损益明细表"].GetCellValue((i + 3).ToString(), "18", false) + "</cqyfk>" + Environment.NewLine);
                    strXML.Append("<zxyfk>" + dicReports["负债清偿损益明细表"].GetCellValue((i + 3).ToString(), "19", false) + "</zxyfk>" + Environment.NewLine);
                    strXML.Append("<yjfz>" + dicReports["负债清偿损益明细表"].GetCellValue((i + 3).ToString(), "20", false) + "</yjfz>" + Environment.NewLine);
                    strXML.Append("<qtfldfz>" + dicReports["负债清偿损益明细表"].GetCellValue((i + 3).ToString(), "21", false) + "</qtfldfz>" + Environment.NewLine);
                    // zj reads column "22", the last column taken from this grid.
                    strXML.Append("<zj>" + dicReports["负债清偿损益明细表"].GetCellValue((i + 3).ToString(), "22", false) + "</zj>" + Environment.NewLine);
                    strXML.Append("</fzqcsymxbxxGridlb>" + Environment.NewLine);
                }
                strXML.Append("</fzqcsymxbxxGrid>" + Environment.NewLine);
                strXML.Append("</fzqcsymxb>" + Environment.NewLine);



                #endregion
                //////////////////////////负债清偿损益明细表//////////////////////////

                //////////////////////////剩余财产计算和分配明细表//////////////////////////
                #region 剩余财产计算和分配明细表
                //<syccjshfpmxb>
                //<syccjshfpmxForm>
                //<zckbxjzhjyjg>资产抵减减应计所得(赠与支出)除以增加后净资产与应计所得增加的合金额</zckbxjzhjyjg>
                //<qsfy>清算费用填合</qsfy>
                //<zggz>职工工资</zggz>
                //<shbxfy>社会保险费</shbxfy>
                //<fdbcj>附等补充金</fdbcj>
                //<qssjjfj>清算税金及附加</qssjjfj>
                //<qssdse>清算所得扣减清算费用等后税额</qssdse>
                //<yqndqse>减前年度亏损税额</yqndqse>
                //<qtzw>减其他抵待税额</qtzw>
                //<sycc>剩余财产</sycc>
                //<syccLjyygj>剩余财产留作预按暂管费用</syccLjyygj>
                //<syccLjwfplr>剩余财产留作剩余财产留作未分配利润金额</syccLjwfplr>
                //</syccjshfpmxForm>
                strXML.Append("<syccjshfpmxb>" + Environment.NewLine);
                // The residual property form is a single record. Every field reads row "4" of its
                // grid, columns "0" to "11" in element order, so column "9" gives sycc.
                strXML.Append("<syccjshfpmxForm>" + Environment.NewLine);
                strXML.Append("<zckbxjzhjyjg>" + dicReports["剩余财产计算和分配明细表"].GetCellValue("4", "0", false) + "</zckbxjzhjyjg>" + Environment.NewLine);
                strXML.Append("<qsfy>" + dicReports["剩余财产计算和分配明细表"].GetCellValue("4", "1", false) + "</qsfy>" + Environment.NewLine);
                strXML.Append("<zggz>" + dicReports["剩余财产计算和分配明细表"].GetCellValue("4", "2", false) + "</zggz>" + Environment.NewLine);
                strXML.Append("<shbxfy>" + dicReports["剩余财产计算和分配明细表"].GetCellValue("4", "3", false) + "</shbxfy>" + Environment.NewLine);
                strXML.Append("<fdbcj>" + dicReports["剩余财产计算和分配明细表"].GetCellValue("4", "4", false) + "</fdbcj>" + Environment.NewLine);
                strXML.Append("<qssjjfj>" + dicReports["剩余财产计算和分配明细表"].GetCellValue("4", "5", false) + "</qssjjfj>" + Environment.NewLine);
                strXML.Append("<qssdse>" + dicReports["剩余财产计算和分配明细表"].GetCellValue("4", "6", false) + "</qssdse>" + Environment.NewLine);
                strXML.Append("<yqndqse>" + dicReports["剩余财产计算和分配明细表"].GetCellValue("4", "7", false) + "</yqndqse>" + Environment.NewLine);
                strXML.Append("<qtzw>" + dicReports["剩余财产计算和分配明细表"].GetCellValue("4", "8", false) + "</qtzw>" + Environment.NewLine);
                strXML.Append("<sycc>" + dicReports["剩余财产计算和分配明细表"].GetCellValue("4", "9", false) + "</sycc>" + Environment.NewLine);
                strXML.Append("<syccLjyygj>" + dicReports["剩余财产计算和分配明细表"].GetCellValue("4", "10", false) + "</syccLjyygj>" + Environment.NewLine);
                strXML.Append("<syccLjwfplr>" + dicReports["剩余财产计算和分配明细表"].GetCellValue("4", "11", false) + "</syccLjwfplr>" + Environment.NewLine);
                // Only row "4" of this grid is sent; its other rows are not read.
                strXML.Append("</syccjshfpmxForm>" + Environment.NewLine);
                //<syccfpGrid>
                //<syccfpGridlb>
                //<ewbhxh>二维表序号</ewbhxh>
                //<gdmc>股东名称</gdmc>
                //<cyqsqyqyxtzbl>持有企业清算终期企业享有的投资比例</cyqsqyqyxtzbl>
                //<tze>投资额</tze>
                //<fpccje>分配剩余金额</fpccje>
                //<fpccjeQrwgxje>剔除抵退的增值税额后的分配金额</fpccjeQrwgxje>
                //</syccfpGridlb>
                //</syccfpGrid>
                strXML.Append("<syccfpGrid>" + Environment.NewLine);
                // fpIndex numbers only the rows actually written, starting at 1.
                int fpIndex = 1;
                // The shareholder grid has variable length and comes from the separate key
                // 剩余财产计算和分配明细表2. An empty DataSource still yields an empty syccfpGrid element.
                foreach (var row in dicReports["剩余财产计算和分配明细表2"].DataSource)
                {
                    // Rows marked Delete are skipped without using up a number, so numbering stays
                    // contiguous. For rows A, B (Delete) and C, A is written as ewbhxh 1 and C as
                    // ewbhxh 2.
                    if (row.BES != BaseEntity.BaseEntityState.Delete)
                    {
                        // Each kept row becomes one syccfpGridlb, with columns L1 to L5 in that
                        // order.
                        strXML.Append("<syccfpGridlb>" + Environment.NewLine);
                        strXML.Append("<ewbhxh>" + fpIndex + "</ewbhxh>" + Environment.NewLine);
                        // Every column in this grid goes through XmlText, amounts included, so a
                        // null cell becomes an empty element.
                        strXML.Append("<gdmc>" + XmlText(row.L1) + "</gdmc>" + Environment.NewLine);
                        strXML.Append("<cyqsqyqyxtzbl>" + XmlText(row.L2) + "</cyqsqyqyxtzbl>" + Environment.NewLine);
                        strXML.Append("<tze>" + XmlText(row.L3) + "</tze>" + Environment.NewLine);
                        strXML.Append("<fpccje>" + XmlText(row.L4) + "</fpccje>" + Environment.NewLine);
                        strXML.Append("<fpccjeQrwgxje>" + XmlText(row.L5) + "</fpccjeQrwgxje>" + Environment.NewLine);
                        strXML.Append("</syccfpGridlb>" + Environment.NewLine);
                        // The counter advances only inside the Delete check, after the item has
                        // been closed.
                        fpIndex++;
                    }
                }

                // This closing tag is written even when no shareholder rows were emitted.
                strXML.Append("</syccfpGrid>" + Environment.NewLine);
                // Closing syccjshfpmxb and then jmqyqsqysdssbSbbdxxVO ends the return body. djxh
                // is written after that, directly under taxML.
                strXML.Append("</syccjshfpmxb>" + Environment.NewLine);
                //</jmqyqsqysdssbSbbdxxVO>
                strXML.Append("</jmqyqsqysdssbSbbdxxVO>" + Environment.NewLine);
                #endregion
                //////////////////////////剩余财产计算和分配明细表//////////////////////////

                //<djxh>申报企业序号，登记注册类型代码</djxh>
                strXML.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                //</taxML>
                strXML.Append("</taxML>" + Environment.NewLine);

                // Every comma in the whole document is removed, in amounts and in text alike. A
                // value rendered as 1,234.50 becomes 1234.50, and a comma in a name or shareholder
                // text is dropped too. The fixed markup and the date formats contain no commas, so
                // only cell and enterprise data are changed.
                string strReturn = strXML.ToString().Replace(",", "");
                // Lines are joined with Environment.NewLine, so line endings follow the platform
                // the client runs on.
                return strReturn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Turns any value into element text. Null becomes an empty string; otherwise the ToString
        /// output has &amp;, &lt;, &gt;, double quote and apostrophe replaced with XML entities by
        /// SecurityElement.Escape, so "A&amp;B" is written as "A&amp;amp;B".
        /// </summary>
        private static string XmlText(object value)
        {
            return value == null ? "" : System.Security.SecurityElement.Escape(value.ToString());
        }
    }
}
