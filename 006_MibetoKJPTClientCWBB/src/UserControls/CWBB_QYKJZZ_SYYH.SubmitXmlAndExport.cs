/*
 * Turns the four statement grids rdg_EA_SYYHC00125, rdg_EA_SYYHC00126, rdg_EA_SYYHC00127 and
 * rdg_EA_SYYHA06148 into three outputs: a submission XML, an Excel workbook and print preview
 * data. For the XML, JointSubmitXML writes an inner document from the grids, escapes it to text,
 * and passes it together with its own StringBuilder to JointSubmitXMLHeadAndEnd. That method
 * clears the builder and wraps the text in an outer request envelope. ExportExcel fills a bundled
 * .xls template with one sheet per grid and drops the sheets whose tab is hidden. PrintLoading
 * collects report parameters and data tables into a dictionary and opens a ReportPrintWindow,
 * using RDLC files cached in dReportStream. App.SelectedQYXX and the period fields dtSSKSRQ and
 * dtSSJSRQ feed every output.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Commons;

using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using System.IO;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    public partial class CWBB_QYKJZZ_SYYH : UserControl
    {
        /// <summary>
        /// 拼接申报XML
        /// </summary>
        /// <returns></returns>
        private string JointSubmitXML()
        {
            // The catch only rethrows with `throw;`, so any failure while reading the grids
            // reaches the caller with its original stack trace and no partial XML is returned.
            try
            {

                // This builder first holds the inner document. The call near the end clears it and
                // refills it with the outer envelope, and the method returns that envelope.
                StringBuilder sb = new StringBuilder();//拼接原始申报XML

                sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                sb.Append("<taxML xsi:type=\"qykjsyyhywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLbw_qykjsyyhxxcj_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);

                sb.Append("<zcfzb>");

                sb.Append("<nsrxxForm>");
                // QYMC is appended raw here. The whole inner document is escaped to text later,
                // before it is embedded in the envelope.
                sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>");
                sb.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>");
                sb.Append("<bsrq>" + this.dtTBRQ.ToString("yyyy-MM-dd") + "</bsrq>");//拼接申报日期
                sb.Append("<skssqq>" + this.dtSSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                sb.Append("<skssqz>" + this.dtSSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                // bbssq takes the period start date, the same value as skssqq.
                sb.Append("<bbssq>" + this.dtSSKSRQ.ToString("yyyy-MM-dd") + "</bbssq>");
                sb.Append("</nsrxxForm>");

                //资产负债表
                sb.Append("<zcfzbsyyhGrid>");

                // The counter skips the first balance-sheet grid item and numbers the rest from 1.
                // For example, the second grid item is written as ewbhxh 1 and the third as ewbhxh
                // 2.
                int i = 0;
                foreach (var item in this.rdg_EA_SYYHC00125.DataSource)
                {
                    // For i == 0 the else branch only advances the counter, so the first grid item
                    // produces no zcfzbsyyhGridlb element.
                    if (i > 0)
                    {
                        sb.Append("<zcfzbsyyhGridlb>");
                        // i++ inside the concatenation writes the current value and then advances
                        // it. The visible number therefore equals the item's position in the grid.
                        sb.Append("<ewbhxh>" + i++ + "</ewbhxh> ");
                        sb.Append("<zcxmmc></zcxmmc> ");

                        // An empty or null amount is sent as "0.00" so every numeric element has a
                        // value. Non-empty text is copied as it is, including any thousands
                        // separators; these are removed later by the comma replacement.
                        sb.Append("<qmyeZc>" + (string.IsNullOrEmpty(item.L3) ? "0.00" : item.L3) + "</qmyeZc>");
                        sb.Append("<ncyeZc>" + (string.IsNullOrEmpty(item.L4) ? "0.00" : item.L4) + "</ncyeZc>");
                        sb.Append("<qyxmmc></qyxmmc> ");
                        sb.Append("<qmyeQy>" + (string.IsNullOrEmpty(item.L6) ? "0.00" : item.L6) + "</qmyeQy>");
                        sb.Append("<ncyeQy>" + (string.IsNullOrEmpty(item.L7) ? "0.00" : item.L7) + "</ncyeQy>");
                        sb.Append("</zcfzbsyyhGridlb>");
                    }
                    else
                    {
                        i++;
                    }
                }

                sb.Append("</zcfzbsyyhGrid>");
                sb.Append("</zcfzb>");

                //利润表
                sb.Append("<lrb>");
                sb.Append("<lrbsyyhGrid>");
                // Profit rows are numbered from 1. The 24th grid item is skipped, and every later
                // item is numbered one lower so the sequence has no gap. For example, the 25th
                // item is written as ewbhxh 24 and the 26th as 25.
                i = 1;
                foreach (var item in this.rdg_EA_SYYHC00126.DataSource)
                {
                    // The skip branch still advances i. Without that increment every later item
                    // would also land on 24 and be skipped.
                    if (i == 24)  //第24行为空
                    {
                        i++;
                        continue;
                    }

                    sb.Append("<lrbsyyhGridlb>");
                    // Once i is past 24, one is subtracted to close the hole left by the skipped
                    // item.
                    sb.Append("<ewbhxh>" + (i > 24 ? i - 1 : i) + "</ewbhxh> ");
                    sb.Append("<xmmc></xmmc> ");
                    sb.Append("<bqje>" + (string.IsNullOrEmpty(item.L3) ? "0.00" : item.L3) + "</bqje>");
                    sb.Append("<sqje>" + (string.IsNullOrEmpty(item.L4) ? "0.00" : item.L4) + "</sqje>");
                    sb.Append("</lrbsyyhGridlb>");
                    i++;
                }
                sb.Append("</lrbsyyhGrid>");
                sb.Append("</lrb>");

                //现金流量表
                sb.Append("<xjllb>");
                sb.Append("<xjllbsyyhGrid>");
                // Cash-flow items at positions 0, 15 and 25 are left out. The numbering of the
                // remaining items is not counted here; it is taken from each item's L1 text.
                i = 0;
                foreach (var item in this.rdg_EA_SYYHC00127.DataSource)
                {
                    // Both branches increment i, so the position checks stay aligned with the grid
                    // order.
                    if (i == 0 || i == 15 || i == 25)
                    {
                        i++;
                        continue;
                    }
                    sb.Append("<xjllbsyyhGridlb>");
                    // ewbhxh comes from the grid's L1 column, so the grid data itself must supply
                    // the row numbers expected in the document.
                    sb.Append("<ewbhxh>" + item.L1 + "</ewbhxh> ");
                    sb.Append("<xmmc></xmmc> ");
                    sb.Append("<bqje>" + (string.IsNullOrEmpty(item.L3) ? "0.00" : item.L3) + "</bqje>");
                    sb.Append("<sqje>" + (string.IsNullOrEmpty(item.L4) ? "0.00" : item.L4) + "</sqje>");
                    sb.Append("</xjllbsyyhGridlb>");
                    i++;
                }
                sb.Append("</xjllbsyyhGrid>");
                sb.Append("</xjllb>");

                //所有者权益变动表
                sb.Append("<syzqybdb>");
                sb.Append("<qybsyyhGrid>");
                // Every equity item is written, with no skipped positions, and numbered by its ID.
                foreach (var item in this.rdg_EA_SYYHA06148.DataSource)
                {
                    sb.Append("<qybsyyhGridlb>");
                    sb.Append("<ewbhxh>" + item.ID + "</ewbhxh> ");
                    sb.Append("<xmmc></xmmc> ");
                    // Grid columns L3 to L9 feed the bn-prefixed elements and L11 to L17 feed the
                    // sn-prefixed ones, in the same order. The qt and ssgdqy elements of both
                    // groups are always "0.00".
                    sb.Append("<bnsszbhgb>" + (string.IsNullOrEmpty(item.L3) ? "0.00" : item.L3) + "</bnsszbhgb>");
                    sb.Append("<bnzbgj>" + (string.IsNullOrEmpty(item.L4) ? "0.00" : item.L4) + "</bnzbgj>");
                    sb.Append("<bnjkcg>" + (string.IsNullOrEmpty(item.L5) ? "0.00" : item.L5) + "</bnjkcg>");
                    sb.Append("<bnyygj>" + (string.IsNullOrEmpty(item.L6) ? "0.00" : item.L6) + "</bnyygj>");
                    sb.Append("<bnybfxzb>" + (string.IsNullOrEmpty(item.L7) ? "0.00" : item.L7) + "</bnybfxzb>");
                    sb.Append("<bnwfplr>" + (string.IsNullOrEmpty(item.L8) ? "0.00" : item.L8) + "</bnwfplr> ");
                    sb.Append("<bnqt>0.00</bnqt> ");
                    sb.Append("<bnssgdqy>0.00</bnssgdqy> ");
                    sb.Append("<bnsyzqyhj>" + (string.IsNullOrEmpty(item.L9) ? "0.00" : item.L9) + "</bnsyzqyhj>");
                    sb.Append("<snsszbhgb>" + (string.IsNullOrEmpty(item.L11) ? "0.00" : item.L11) + "</snsszbhgb>");
                    sb.Append("<snzbgj>" + (string.IsNullOrEmpty(item.L12) ? "0.00" : item.L12) + "</snzbgj> ");
                    sb.Append("<snjkcg>" + (string.IsNullOrEmpty(item.L13) ? "0.00" : item.L13) + "</snjkcg>");
                    sb.Append("<snyygj>" + (string.IsNullOrEmpty(item.L14) ? "0.00" : item.L14) + "</snyygj>");
                    sb.Append("<snybfxzb>" + (string.IsNullOrEmpty(item.L15) ? "0.00" : item.L15) + "</snybfxzb> ");
                    sb.Append("<snwfplr>" + (string.IsNullOrEmpty(item.L16) ? "0.00" : item.L16) + "</snwfplr>");
                    sb.Append("<snqt>0.00</snqt> ");
                    sb.Append("<snssgdqy>0.00</snssgdqy> ");
                    sb.Append("<snsyzqyhj>" + (string.IsNullOrEmpty(item.L17) ? "0.00" : item.L17) + "</snsyzqyhj>");
                    sb.Append("</qybsyyhGridlb>");
                }
                sb.Append("</qybsyyhGrid>");
                sb.Append("</syzqybdb>");

                // The closing root tag ends the inner document. Its text is converted on the next
                // line before the envelope is built.
                sb.Append("</taxML>" + Environment.NewLine);

                // The argument is evaluated before the call clears sb, so the inner document's
                // text is captured first. In that text "&" becomes "&amp;amp;", angle brackets
                // become &lt; and &gt;, and all commas are removed. This lets the document sit as
                // character data inside cjbdxml. The same builder is then passed in and refilled
                // with the envelope.
                JointSubmitXMLHeadAndEnd(sb.ToString().Replace("&", "&amp;amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""),
                    sb, 4, "ZL1001", "ZL1001018", "ZLA0610012");


                // sb now holds the envelope written by JointSubmitXMLHeadAndEnd. Commas are
                // removed from it once more before it is returned, so no comma survives anywhere
                // in the result, including in company names or dates.
                return sb.ToString().Replace(",", "");
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// 拼接报文工具方法
        /// </summary>
        /// <param name="XML"></param>
        /// <param name="sbNew"></param>
        /// <param name="zlsl"></param>
        /// <param name="zlbsdlDm"></param>
        /// <param name="zlbsxlDm"></param>
        /// <param name="sBSZLDM"></param>
        private void JointSubmitXMLHeadAndEnd(string XML, StringBuilder sbNew, int zlsl, string zlbsdlDm, string zlbsxlDm, string sBSZLDM)
        {
            // The caller's builder is reused. Whatever it held is discarded by Clear, so the
            // caller must read its contents before calling, as JointSubmitXML does through the XML
            // argument.
            try
            {
                sbNew.Clear();
                sbNew.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                sbNew.Append("<taxML xsi:type=\"HXZGSB01341Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01341_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                sbNew.Append("<SB100VO>" + Environment.NewLine);
                sbNew.Append("<SB100BdxxVO>" + Environment.NewLine);
                sbNew.Append("<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                // djxh is taken from QYBZZD_1 of the selected company. It is written both here and
                // in the SBCjbmxGridlb element below.
                sbNew.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sbNew.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                // Only nsrmc in the envelope goes through SecurityElement.Escape, which replaces
                // XML special characters with entities. The other inserted values are appended as
                // they are.
                sbNew.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                sbNew.Append("<zlbsdlDm>" + zlbsdlDm + "</zlbsdlDm>" + Environment.NewLine);
                sbNew.Append("<zlbsxlDm>" + zlbsxlDm + "</zlbsxlDm>" + Environment.NewLine);
                sbNew.Append("<zllx>1</zllx>" + Environment.NewLine);
                // zlsl is written from the caller's count. JointSubmitXML passes 4.
                sbNew.Append("<zlsl>" + zlsl + "</zlsl>" + Environment.NewLine);
                sbNew.Append("<cfdz></cfdz>" + Environment.NewLine);
                // XML is expected to be already escaped text, so it becomes the character content
                // of cjbdxml rather than nested elements.
                sbNew.Append("<cjbdxml>" + XML + "</cjbdxml>" + Environment.NewLine);
                sbNew.Append("<SBCjbmxGrid>" + Environment.NewLine);
                sbNew.Append("<SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append("<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                sbNew.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                // The period dates are written twice in the envelope, in SBCjbmxGridlb and in
                // ZlbssldjNsrxxVO, both in yyyy-MM-dd format.
                sbNew.Append("<ssqq>" + this.dtSSKSRQ.ToString("yyyy-MM-dd") + "</ssqq>" + Environment.NewLine);
                sbNew.Append("<ssqz>" + this.dtSSJSRQ.ToString("yyyy-MM-dd") + "</ssqz>" + Environment.NewLine);
                sbNew.Append("<bszlDm>" + sBSZLDM + "</bszlDm>" + Environment.NewLine);
                sbNew.Append("<zlbscjuuid></zlbscjuuid>" + Environment.NewLine);
                sbNew.Append("</SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append("</SBCjbmxGrid>" + Environment.NewLine);
                sbNew.Append("</SB100BdxxVO>" + Environment.NewLine);
                sbNew.Append("<slswsxDm>SLSXA061008020</slswsxDm>" + Environment.NewLine);
                sbNew.Append("<ywbwname>gov.gt3.vo.sbzs.sb.sb100.Qykjzdcwbbywbw</ywbwname>" + Environment.NewLine);
                sbNew.Append("<xmlCode>TaxMLbw_qykjsyyhxxcj_V1.0.xsd</xmlCode>" + Environment.NewLine);

                sbNew.Append("</SB100VO>" + Environment.NewLine);
                sbNew.Append("<ZlbssldjNsrxxVO>" + Environment.NewLine);
                sbNew.Append("<ssqq>" + this.dtSSKSRQ.ToString("yyyy-MM-dd") + "</ssqq>" + Environment.NewLine);
                sbNew.Append("<ssqz>" + this.dtSSJSRQ.ToString("yyyy-MM-dd") + "</ssqz>" + Environment.NewLine);
                sbNew.Append("</ZlbssldjNsrxxVO>" + Environment.NewLine);
                // Common.GetJRQYSubmit receives the builder after ZlbssldjNsrxxVO is closed and
                // before the root closes. Anything it appends therefore becomes a direct child of
                // taxML.
                Common.GetJRQYSubmit(sbNew);
                sbNew.Append("</taxML>" + Environment.NewLine);
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// 判断是否是更新模式
        /// </summary>
        private void IsUpdateMode()
        {
            // The result depends on the control's Name and on the current CWBBLBDM value. Any
            // other Name leaves both CWBBLBDM and IsUpdateReport unchanged.
            switch (this.Name)
            {
                case "JID82HFK9C094FAIBFD427D02D15FG34":
                    // This Name only records the code in CWBBLBDM and returns at once. It never
                    // sets the update flag.
                    CWBBLBDM = "ZL1001018";
                    return;
                case "JID82HFK9C094FAIBFD427D02D15FZ34":
                    // For this Name, update mode is switched on only when an earlier step has
                    // already set CWBBLBDM to "ZL1001018". The flag is never set back to false
                    // here.
                    if (CWBBLBDM == "ZL1001018")
                    {
                        this.IsUpdateReport = true;
                    }
                    break;
                    
            }
        }

        /// <summary>
        /// 获取所属期的开始日期
        /// </summary>
        /// <returns></returns>
        private DateTime dtstarttime()
        {
            // The `as` cast yields null when the resource is missing or of another type. Reading
            // BBRQ below would then throw NullReferenceException.
            CWBBBaseEntity cwbbBaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
            // Only the month numbers of the period are compared, not the years. A difference of 0
            // is treated as a month, 2 as a quarter and 11 as a whole year.
            int ressult = dtSSJSRQ.Month - dtSSKSRQ.Month;
            DateTime dttStartTime = new DateTime();
            DateTime dttEndTime = new DateTime();

            switch (ressult)
            {
                case 0:
                    // For a one-month period the start is the first day of BBRQ's month.
                    dttStartTime = Common.FirstDayOfMonth(cwbbBaseEntity.BBRQ);
                    dttEndTime = Common.LastDayOfMonth(cwbbBaseEntity.BBRQ);
                    break;
                // For a quarter the end is the last day of BBRQ's month and the start is day 1 two
                // months earlier. For example, a BBRQ in month 6 gives a start on day 1 of month 4
                // in the same year.
                case 2:
                    dttEndTime = Common.LastDayOfMonth(cwbbBaseEntity.BBRQ);
                    dttStartTime = new DateTime(dttEndTime.Year, dttEndTime.AddMonths(-2).Month, 1);
                    break;
                // For a full year the range is 1 January to 31 December of BBRQ's year.
                case 11:
                    dttEndTime = new DateTime(cwbbBaseEntity.BBRQ.Year, 12, 31);
                    dttStartTime = new DateTime(cwbbBaseEntity.BBRQ.Year, 01, 01);
                    break;
                // A difference of 1, or any value not listed, matches no assignment. The result is
                // then default(DateTime), the value DateTime.MinValue.
                case 1:
                    break;
            }

            return dttStartTime;
        }

        /// <summary>
        /// 获取所属期的结束日期
        /// </summary>
        /// <returns></returns>
        private DateTime dtendtime()
        {
            // This repeats dtstarttime's logic exactly but returns the end date. A change to
            // either method's period rules must be made in both.
            CWBBBaseEntity cwbbBaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
            int ressult = dtSSJSRQ.Month - dtSSKSRQ.Month;
            DateTime dttStartTime = new DateTime();
            DateTime dttEndTime = new DateTime();

            switch (ressult)
            {
                case 0:
                    dttStartTime = Common.FirstDayOfMonth(cwbbBaseEntity.BBRQ);
                    // For a one-month period the end is the last day of BBRQ's month.
                    dttEndTime = Common.LastDayOfMonth(cwbbBaseEntity.BBRQ);
                    break;
                case 2:
                    dttEndTime = Common.LastDayOfMonth(cwbbBaseEntity.BBRQ);
                    dttStartTime = new DateTime(dttEndTime.Year, dttEndTime.AddMonths(-2).Month, 1);
                    break;
                case 11:
                    dttEndTime = new DateTime(cwbbBaseEntity.BBRQ.Year, 12, 31);
                    dttStartTime = new DateTime(cwbbBaseEntity.BBRQ.Year, 01, 01);
                    break;
                case 1:
                    break;
            }

            // For a difference of 1 or any value not listed, this is default(DateTime), the value
            // DateTime.MinValue.
            return dttEndTime;
        }

        #region 加载Rdlc

        /// <summary>
        /// 根据报表地址加载报表文件
        /// </summary>
        /// <param name="ReportPath">报表地址</param>
        private void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // The RDLC is read again on every call, even when the path is already cached. An
                // existing entry is overwritten, so the cache always holds the latest read and
                // never holds duplicate keys.
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }

            }
            catch (Exception)
            {
                throw;
            }
        }


        #endregion

        /// <summary>
        /// 导出EXCEL文件
        /// </summary>
        /// <param name="savePath">储存路径</param>
        private void ExportExcel(string savePath, bool isSubmitOut = false)
        {
            try
            {
                string excSheetReadStat = "";
                #region 获取EXCEL对象

                // The workbook format is fixed by the template below, not by the extension of
                // savePath. Only the .xls HSSF workbook is ever opened.
                string ext = System.IO.Path.GetExtension(savePath);
                HSSFWorkbook hssfworkbook_97_2003 = null;
                XSSFWorkbook xssfworkbook_2007 = null;

                ISheet sheet = null;//获取某一页

                string strDefaultTemplatePath = "";//默认模板地址

                // The template path is built from the application base directory. If the file is
                // missing, the outcome depends on what Common.ExcelOpen_97_2003 does with it.
                strDefaultTemplatePath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\企业会计准则（商业银行）财务报表报送与信息采集.xls";

                hssfworkbook_97_2003 = Common.ExcelOpen_97_2003(strDefaultTemplatePath);

                #endregion

                #region 资产负债表 EA_SYYHC00125
                sheet = null; //获取某一页
                // Each section looks up its sheet by name. If the template has no sheet of that
                // name, sheet stays null and the header writes below would throw.
                if (hssfworkbook_97_2003 != null)
                {
                    sheet = hssfworkbook_97_2003.GetSheet("资产负债表");
                }
                if (xssfworkbook_2007 != null)
                {
                    sheet = xssfworkbook_2007.GetSheet("资产负债表");
                }
                // A sheet is filled only when its tab is visible. Otherwise the sheet is removed
                // from the workbook, so the saved file contains only the statements the user can
                // see.
                if (this.TabItem_Ea_Syyh_Zcfzb.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.Zcfzb_Sssj.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(3).GetCell(3).SetCellValue("纳税人名称（公章）：" + this.Zcfzb_Bzdw.Content);
                    sheet.GetRow(4).GetCell(0).SetCellValue("填表日期：" + this.Zcfzb_Lrrq.Content.ToString());
                    // Grid item i goes to template row i + 6, so item 0 lands in row 6. The
                    // template must already have a row and cell for every item, because GetRow and
                    // GetCell return null for rows or cells that do not exist.
                    for (var i = 0; i < this.rdg_EA_SYYHC00125.DataSource.Count; i++)
                    {
                        // Columns 1, 2, 4 and 5 receive L3, L4, L6 and L7. Column 3, like column
                        // 0, is left as the template has it.
                        sheet.GetRow(i + 6).GetCell(1).SetCellValue(this.rdg_EA_SYYHC00125.DataSource[i].L3);
                        sheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdg_EA_SYYHC00125.DataSource[i].L4);
                        sheet.GetRow(i + 6).GetCell(4).SetCellValue(this.rdg_EA_SYYHC00125.DataSource[i].L6);
                        sheet.GetRow(i + 6).GetCell(5).SetCellValue(this.rdg_EA_SYYHC00125.DataSource[i].L7);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook_97_2003, xssfworkbook_2007, sheet);
                }
                #endregion
                #region 利润表 EA_SYYHC00126
                sheet = null; //获取某一页

                if (hssfworkbook_97_2003 != null)
                {
                    sheet = hssfworkbook_97_2003.GetSheet("利润表");
                }
                if (xssfworkbook_2007 != null)
                {
                    sheet = xssfworkbook_2007.GetSheet("利润表");
                }
                if (this.TabItem_Ea_Syyh_Lrb.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.Lrb_Sssj.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(3).GetCell(1).SetCellValue("纳税人名称（公章）：" + this.Lrb_Bzdw.Content);
                    sheet.GetRow(4).GetCell(0).SetCellValue("填表日期：" + this.Lrb_Lrrq.Content.ToString());
                    // The profit sheet gets the grid's L3 and L4 in columns 1 and 2, starting at
                    // row 6 like the balance sheet.
                    for (var i = 0; i < this.rdg_EA_SYYHC00126.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 6).GetCell(1).SetCellValue(this.rdg_EA_SYYHC00126.DataSource[i].L3);
                        sheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdg_EA_SYYHC00126.DataSource[i].L4);
                    }
                }
                else
                {

                    Common.ExcelRemoveSheet(hssfworkbook_97_2003, xssfworkbook_2007, sheet);
                }
                #endregion
                #region 现金流量表 EA_SYYHC00127
                sheet = null; //获取某一页

                if (hssfworkbook_97_2003 != null)
                {
                    sheet = hssfworkbook_97_2003.GetSheet("现金流量表");
                }
                if (xssfworkbook_2007 != null)
                {
                    sheet = xssfworkbook_2007.GetSheet("现金流量表");
                }
                if (this.TabItem_Ea_Syyh_Xjllb.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.Xjllb_Sssj.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(3).GetCell(1).SetCellValue("纳税人名称（公章）：" + this.Xjllb_Bzdw.Content);
                    sheet.GetRow(4).GetCell(0).SetCellValue("填表日期：" + this.Xjllb_Lrrq.Content.ToString());
                    // On the cash-flow sheet the amounts go to columns 2 and 3 rather than 1 and
                    // 2.
                    for (var i = 0; i < this.rdg_EA_SYYHC00127.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdg_EA_SYYHC00127.DataSource[i].L3);
                        sheet.GetRow(i + 6).GetCell(3).SetCellValue(this.rdg_EA_SYYHC00127.DataSource[i].L4);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook_97_2003, xssfworkbook_2007, sheet);
                }
                #endregion
                #region 所有者权益变动表 EA_SYYHA06148
                sheet = null; //获取某一页

                if (hssfworkbook_97_2003 != null)
                {
                    sheet = hssfworkbook_97_2003.GetSheet("所有者权益变动表");
                }
                if (xssfworkbook_2007 != null)
                {
                    sheet = xssfworkbook_2007.GetSheet("所有者权益变动表");
                }
                if (this.TabItem_Ea_Syyh_Syzqybdb.Visibility == Visibility.Visible)
                {
                    // The header of this sheet is filled from the Lrb_ labels.
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.Lrb_Sssj.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(3).GetCell(6).SetCellValue("纳税人名称（公章）：" + this.Lrb_Bzdw.Content);
                    sheet.GetRow(4).GetCell(0).SetCellValue("填表日期：" + this.Lrb_Lrrq.Content.ToString());
                    // Equity data starts one row lower, at row i + 7. L3 to L9 go to columns 1 to
                    // 7 and L11 to L17 go to columns 8 to 14, so L10 has no column.
                    for (var i = 0; i < this.rdg_EA_SYYHA06148.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 7).GetCell(1).SetCellValue(this.rdg_EA_SYYHA06148.DataSource[i].L3);
                        sheet.GetRow(i + 7).GetCell(2).SetCellValue(this.rdg_EA_SYYHA06148.DataSource[i].L4);
                        sheet.GetRow(i + 7).GetCell(3).SetCellValue(this.rdg_EA_SYYHA06148.DataSource[i].L5);
                        sheet.GetRow(i + 7).GetCell(4).SetCellValue(this.rdg_EA_SYYHA06148.DataSource[i].L6);
                        sheet.GetRow(i + 7).GetCell(5).SetCellValue(this.rdg_EA_SYYHA06148.DataSource[i].L7);
                        sheet.GetRow(i + 7).GetCell(6).SetCellValue(this.rdg_EA_SYYHA06148.DataSource[i].L8);
                        sheet.GetRow(i + 7).GetCell(7).SetCellValue(this.rdg_EA_SYYHA06148.DataSource[i].L9);
                        sheet.GetRow(i + 7).GetCell(8).SetCellValue(this.rdg_EA_SYYHA06148.DataSource[i].L11);
                        sheet.GetRow(i + 7).GetCell(9).SetCellValue(this.rdg_EA_SYYHA06148.DataSource[i].L12);
                        sheet.GetRow(i + 7).GetCell(10).SetCellValue(this.rdg_EA_SYYHA06148.DataSource[i].L13);
                        sheet.GetRow(i + 7).GetCell(11).SetCellValue(this.rdg_EA_SYYHA06148.DataSource[i].L14);
                        sheet.GetRow(i + 7).GetCell(12).SetCellValue(this.rdg_EA_SYYHA06148.DataSource[i].L15);
                        sheet.GetRow(i + 7).GetCell(13).SetCellValue(this.rdg_EA_SYYHA06148.DataSource[i].L16);
                        sheet.GetRow(i + 7).GetCell(14).SetCellValue(this.rdg_EA_SYYHA06148.DataSource[i].L17);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook_97_2003, xssfworkbook_2007, sheet);
                }
                #endregion

                // The sheet status comes from whether the balance-sheet grid can still be edited:
                // "未申报" when it is enabled, "已申报" when it is not.
                excSheetReadStat = this.rdg_EA_SYYHC00125.IsEnabled ? "未申报" : "已申报";

                // A caller exporting as part of a submission forces "已申报", whatever the grid's
                // state.
                if (isSubmitOut)
                {
                    excSheetReadStat = "已申报";
                }

                // The status is applied before the sheet protection and before the save, so it is
                // part of the saved file.
                Common.ExcelSetSheetStat(hssfworkbook_97_2003, xssfworkbook_2007, excSheetReadStat);

                // The first remaining sheet is selected. If earlier sheets were removed, this is
                // whichever sheet now sits at index 0.
                Common.ExcelSetSelectedSheetIndex(hssfworkbook_97_2003, xssfworkbook_2007, 0);
                Common.ExcelSetProtect(hssfworkbook_97_2003, xssfworkbook_2007);

                Common.ExcelSave(hssfworkbook_97_2003, xssfworkbook_2007, savePath);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 打印报表加载
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // The key is the report name. Dictionary.Add throws on a key that is already
                // present, so each fill method must add its report under its own name.
                Dictionary<string, PrintPreviewEntity> dictReportName = new Dictionary<string, PrintPreviewEntity>();//打印的报表

                // Each fill method adds its report to the same dictionary and returns it. The call
                // order sets the order in which the reports are added.
                dictReportName = Fill_Ea_Syyh_Zcfzb(dictReportName);
                dictReportName = Fill_Ea_Syyh_Lrb(dictReportName);
                dictReportName = Fill_Ea_Syyh_Xjllb(dictReportName);
                dictReportName = Fill_Ea_Syyh_Syzqybdb(dictReportName);

                // The printed status follows the same rule as the Excel export: an enabled
                // balance-sheet grid means "未申报".
                string sBBSBZT = this.rdg_EA_SYYHC00125.IsEnabled ? "未申报" : "已申报";
                dictReportName = Common.PrintAddSBZT(dictReportName, sBBSBZT);

                // The window receives the report dictionary and the shared dReportStream cache
                // that the fill methods loaded through AddRdlcToMemoryStream. ShowDialog blocks
                // until the preview window closes.
                ReportPrintWindow RPW = new ReportPrintWindow(dictReportName, dReportStream);
                RPW.ShowDialog();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        #region 资产负债表 EA_SYYHC00125
        /// <summary>
        /// 填充资产负债表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> Fill_Ea_Syyh_Zcfzb(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                var listEntity = this.rdg_EA_SYYHC00125.DataSource;

                List<CellEntity> listCells = new List<CellEntity>();

                // Each call starts a fresh six-column table, so rows from earlier previews never
                // carry over.
                PrintWindow.dsFinancel.DataTableUC_SB_GY_6LDataTable dtUC_SB_GY_6LDataTable = new PrintWindow.dsFinancel.DataTableUC_SB_GY_6LDataTable();


                CellEntity cellNsrzh = new CellEntity();//纳税人识别号
                CellEntity cellNsrmc = new CellEntity();//纳税人名称
                CellEntity cellTbrq = new CellEntity(); //填报日期
                CellEntity cellSSQQ = new CellEntity(); //所属开始期
                CellEntity cellSSQZ = new CellEntity(); //所属结束期

                // These parameter names must match the parameters declared in Rp_C00125.rdlc. All
                // five are passed as strings.
                cellNsrzh.ParameterName = "Nsrsbh";
                cellNsrmc.ParameterName = "Nsrmc";
                cellTbrq.ParameterName = "Bsrq";
                cellSSQQ.ParameterName = "Ssqq";
                cellSSQZ.ParameterName = "Ssqz";

                cellNsrzh.CellDataType = DataType.String;
                cellNsrmc.CellDataType = DataType.String;
                cellTbrq.CellDataType = DataType.String;
                cellSSQQ.CellDataType = DataType.String;
                cellSSQZ.CellDataType = DataType.String;

                cellNsrzh.CellValue = App.SelectedQYXX.QYSH;
                cellNsrmc.CellValue = App.SelectedQYXX.QYMC;
                cellTbrq.CellValue = this.Zcfzb_Lrrq.Content.ToString();
                // The period dates are written in the yyyy年MM月dd日 pattern for print, unlike the
                // yyyy-MM-dd format used in the XML.
                cellSSQQ.CellValue = dtSSKSRQ.ToString("yyyy年MM月dd日");
                cellSSQZ.CellValue = dtSSJSRQ.ToString("yyyy年MM月dd日");

                listCells.Add(cellNsrzh);
                listCells.Add(cellNsrmc);
                listCells.Add(cellTbrq);
                listCells.Add(cellSSQQ);
                listCells.Add(cellSSQZ);


                // Grid column L(n+1) goes to table column L(n), and Zj takes the item ID. Which
                // columns are copied depends on the item's position.
                for (int i = 0; i < listEntity.Count; i++)
                {
                    // Item 0 copies only L2 and L5 into table columns L1 and L4, so its amount
                    // columns stay empty.
                    if (i == 0)
                    {

                        DataRow rowZJ = dtUC_SB_GY_6LDataTable.NewRow();
                        rowZJ["Zj"] = listEntity[i].ID;
                        rowZJ["L1"] = listEntity[i].L2;
                        rowZJ["L4"] = listEntity[i].L5;
                        dtUC_SB_GY_6LDataTable.Rows.Add(rowZJ);
                    }
                    else if (i == 16)
                    {
                        DataRow rowZJ = dtUC_SB_GY_6LDataTable.NewRow();
                        rowZJ["Zj"] = listEntity[i].ID;
                        rowZJ["L1"] = listEntity[i].L2;
                        rowZJ["L2"] = listEntity[i].L3;
                        rowZJ["L3"] = listEntity[i].L4;
                        rowZJ["L4"] = listEntity[i].L5;
                        dtUC_SB_GY_6LDataTable.Rows.Add(rowZJ);
                    }
                    else if (i > 17 && i < 24)
                    {
                        DataRow rowZJ = dtUC_SB_GY_6LDataTable.NewRow();
                        rowZJ["Zj"] = listEntity[i].ID;
                        rowZJ["L4"] = listEntity[i].L5;
                        rowZJ["L5"] = listEntity[i].L6;
                        rowZJ["L6"] = listEntity[i].L7;
                        dtUC_SB_GY_6LDataTable.Rows.Add(rowZJ);
                    }
                    else
                    {
                        DataRow rowZJ = dtUC_SB_GY_6LDataTable.NewRow();
                        rowZJ["Zj"] = listEntity[i].ID;
                        rowZJ["L1"] = listEntity[i].L2;
                        rowZJ["L2"] = listEntity[i].L3;
                        rowZJ["L3"] = listEntity[i].L4;
                        rowZJ["L4"] = listEntity[i].L5;
                        rowZJ["L5"] = listEntity[i].L6;
                        rowZJ["L6"] = listEntity[i].L7;
                        dtUC_SB_GY_6LDataTable.Rows.Add(rowZJ);

                    }
                }

                DataSet dsUC_SB_GY = new DataSet();

                dsUC_SB_GY.Tables.Add(dtUC_SB_GY_6LDataTable);

                // The table is passed as a Table-typed parameter named "DataSet1". The report must
                // declare a data set with this name to bind the rows.
                listCells.Add(new CellEntity { CellDataType = DataType.Table, CellValue = dsUC_SB_GY.Tables[0], ParameterName = "DataSet1" });

                string strPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\Rp_C00125.rdlc";
                // The RDLC is read into the shared cache before the entry is added, so the print
                // window later finds its stream under the same path.
                AddRdlcToMemoryStream(strPath);
                // The report is added under the name "资产负债表". A second call with the same
                // dictionary would throw on that duplicate key.
                listReport.Add("资产负债表", new PrintPreviewEntity { ReportPath = strPath, CellEntities = listCells, ReportName = "资产负债表" });

                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion
    }
}
