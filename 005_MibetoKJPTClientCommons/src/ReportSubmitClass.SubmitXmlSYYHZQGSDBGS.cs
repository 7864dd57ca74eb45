/*
 * Builds the XML submission text for three kinds of financial report sets, one private static
 * method per kind, for whichever enterprise is selected in App.SelectedQYXX. Each method reads its
 * reporting period from App.EnterpriseReportStatusList, keyed first by the enterprise's QYSH and
 * then by pzzldm. It writes the XML declaration, a taxML root, the taxpayer block nsrxxForm and
 * one grid per report taken from dicReports by report name. It then escapes the whole text,
 * removes commas and packs it with fixed codes and the period dates into a
 * JointSubmitXMLHeadAndEndEntity. Common.JointSubmitXMLHeadAndEnd wraps it, and commas are
 * stripped again from that result. Exceptions are not handled here and reach the caller.
 */
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Security;
using System.Text;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSubmitClass
    {
        #region 商业银行准备申报
        /// <summary>
        /// Produces the submission for the qykjsyyhywbw schema from the reports keyed "资产负债表",
        /// "利润表", "现金流量表" and "所有者权益变动表"; a missing key throws KeyNotFoundException. Every
        /// item-name element (zcxmmc, qyxmmc, xmmc) is written empty. Every blank amount is
        /// replaced by "0.00".
        /// </summary>
        private static string GetSubmitXML_SYYH(string pzzldm, Dictionary<string, ReportDataGrid<MibetoService.SB_MBBEntity>> dicReports)
        {
            string str;
            try
            {
                StringBuilder stringBuilder = new StringBuilder();
                JointSubmitXMLHeadAndEndEntity jointSubmitXMLHeadAndEndEntity;
            
                // Everything up to the closing taxML tag is collected in one builder, because the
                // whole text is later escaped and embedded as a single field rather than sent as
                // live XML.
                stringBuilder.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                stringBuilder.Append(@"<taxML xsi:type=""qykjsyyhywbw"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLbw_qykjsyyhxxcj_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);
                stringBuilder.Append("<zcfzb>");
                stringBuilder.Append("<nsrxxForm>");
                // The taxpayer id QYSH is inserted as is, while the name below goes through
                // SecurityElement.Escape. After the document-wide escape further down, a name such
                // as "A&B" ends up as "A&amp;amp;B" in the embedded text.
                stringBuilder.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>");
                stringBuilder.Append("<nsrmc>" + SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>");
                // The filing date comes from Common.GetServerDataTime rather than the local clock.
                stringBuilder.Append("<bsrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                // The period start and end are parsed with Convert.ToDateTime, which throws if
                // SBSSQQ or SBSSQZ cannot be parsed as a date. A missing enterprise or pzzldm
                // entry in the status list throws KeyNotFoundException.
                stringBuilder.Append("<skssqq>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ).ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                stringBuilder.Append("<skssqz>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQZ).ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                // bbssq reuses the period start, formatted with "yyyyMM", so it is the six-digit
                // year and month of SBSSQQ.
                stringBuilder.Append("<bbssq>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ).ToString("yyyyMM") + "</bbssq>");
                stringBuilder.Append("</nsrxxForm>");
                stringBuilder.Append("<zcfzbsyyhGrid>");

                // irow is both the position in the balance-sheet grid and the emitted row number.
                // The postfix irow++ in the append writes the current value and then advances it.
                int irow = 0;
                foreach (MibetoService.SB_MBBEntity data in dicReports["资产负债表"].DataSource)
                {
                    // Position 0 produces no output and only advances irow, so the first grid row
                    // is dropped and the second grid row is written as ewbhxh 1.
                    if (irow > 0)
                    {
                        // For positions 18 through 23 inclusive, the asset-side amounts L2 and L3
                        // are written as empty elements and only the equity-side L5 and L6 are
                        // sent. For example, the row at position 20 gets empty qmyeZc and ncyeZc.
                        if (irow < 18 || irow > 23)
                        {
                            stringBuilder.Append("<zcfzbsyyhGridlb>");
                            stringBuilder.Append("<ewbhxh>" + irow++ + "</ewbhxh> ");
                            stringBuilder.Append("<zcxmmc></zcxmmc> ");
                            // Asset-side amounts come from L2 and L3, and the equity side comes
                            // from L5 and L6. A null or empty cell becomes "0.00" so the element
                            // is never empty in this branch.
                            stringBuilder.Append("<qmyeZc>" + (string.IsNullOrEmpty(data.L2) ? "0.00" : data.L2) + "</qmyeZc>");
                            stringBuilder.Append("<ncyeZc>" + (string.IsNullOrEmpty(data.L3) ? "0.00" : data.L3) + "</ncyeZc>");
                            stringBuilder.Append("<qyxmmc></qyxmmc> ");
                            stringBuilder.Append("<qmyeQy>" + (string.IsNullOrEmpty(data.L5) ? "0.00" : data.L5) + "</qmyeQy>");
                            stringBuilder.Append("<ncyeQy>" + (string.IsNullOrEmpty(data.L6) ? "0.00" : data.L6) + "</ncyeQy>");
                            stringBuilder.Append("</zcfzbsyyhGridlb>");
                        }
                        else
                        {
                            // Same record shape as the other branch. The asset amounts are left
                            // empty, but the equity amounts still default to "0.00".
                            stringBuilder.Append("<zcfzbsyyhGridlb>");
                            stringBuilder.Append("<ewbhxh>" + irow++ + "</ewbhxh> ");
                            stringBuilder.Append("<zcxmmc></zcxmmc> ");
                            stringBuilder.Append("<qmyeZc></qmyeZc>");
                            stringBuilder.Append("<ncyeZc></ncyeZc>");
                            stringBuilder.Append("<qyxmmc></qyxmmc> ");
                            stringBuilder.Append("<qmyeQy>" + (string.IsNullOrEmpty(data.L5) ? "0.00" : data.L5) + "</qmyeQy>");
                            stringBuilder.Append("<ncyeQy>" + (string.IsNullOrEmpty(data.L6) ? "0.00" : data.L6) + "</ncyeQy>");
                            stringBuilder.Append("</zcfzbsyyhGridlb>");
                        }
                    }
                    else
                    {
                        // Advances past position 0 without writing anything, which keeps the
                        // numbering of later rows one below their grid position.
                        irow++;
                    }
                }
                stringBuilder.Append("</zcfzbsyyhGrid>");
                stringBuilder.Append("</zcfzb>");

                stringBuilder.Append("<lrb>");
                stringBuilder.Append("<lrbsyyhGrid>");
                // Income-statement numbering restarts at 1 and only advances when a row is
                // written. Skipping the row with ID 24 therefore leaves no gap: the next written
                // row takes the number the skipped row would have had.
                irow = 1;
                foreach (MibetoService.SB_MBBEntity data in dicReports["利润表"].DataSource)
                {
                    // The row whose ID is 24 is excluded from the output entirely.
                    if (data.ID != 24)
                    {
                        stringBuilder.Append("<lrbsyyhGridlb>");
                        stringBuilder.Append("<ewbhxh>" + irow + "</ewbhxh> ");
                        stringBuilder.Append("<xmmc></xmmc> ");
                        stringBuilder.Append("<bqje>" + (string.IsNullOrEmpty(data.L2) ? "0.00" : data.L2) + "</bqje>");
                        stringBuilder.Append("<sqje>" + (string.IsNullOrEmpty(data.L3) ? "0.00" : data.L3) + "</sqje>");
                        stringBuilder.Append("</lrbsyyhGridlb>");
                        irow++;
                    }
                }
                stringBuilder.Append("</lrbsyyhGrid>");
                stringBuilder.Append("</lrb>");

                stringBuilder.Append("<xjllb>");
                stringBuilder.Append("<xjllbsyyhGrid>");
                irow = 1;
                foreach (MibetoService.SB_MBBEntity data in dicReports["现金流量表"].DataSource)
                {
                    // Rows with ID 1, 16 or 26 are left out. irow counts only written rows, so, as
                    // with the income statement, the sequence stays contiguous. If IDs run 1, 2,
                    // 3…, ID 2 becomes 1 and ID 17 becomes 15.
                    if (data.ID != 1 && data.ID != 16 && data.ID != 26)
                    {
                        stringBuilder.Append("<xjllbsyyhGridlb>");
                        stringBuilder.Append("<ewbhxh>" + irow + "</ewbhxh> ");
                        stringBuilder.Append("<xmmc></xmmc> ");
                        stringBuilder.Append("<bqje>" + (string.IsNullOrEmpty(data.L2) ? "0.00" : data.L2) + "</bqje>");
                        stringBuilder.Append("<sqje>" + (string.IsNullOrEmpty(data.L3) ? "0.00" : data.L3) + "</sqje>");
                        stringBuilder.Append("</xjllbsyyhGridlb>");
                        irow++;
                    }
                }
                stringBuilder.Append("</xjllbsyyhGrid>");
                stringBuilder.Append("</xjllb>");

                stringBuilder.Append("<syzqybdb>");
                stringBuilder.Append("<qybsyyhGrid>");
                // Equity-change rows keep their own ID as ewbhxh, with no skipping or renumbering.
                // Columns L2–L7 fill the current-year fields, L8 is the current-year total, and
                // L9–L15 mirror them for the prior year.
                foreach (MibetoService.SB_MBBEntity data in dicReports["所有者权益变动表"].DataSource)
                {
                    stringBuilder.Append("<qybsyyhGridlb>");
                    stringBuilder.Append("<ewbhxh>" + data.ID + "</ewbhxh> ");
                    stringBuilder.Append("<xmmc></xmmc> ");
                    stringBuilder.Append("<bnsszbhgb>" + (string.IsNullOrEmpty(data.L2) ? "0.00" : data.L2) + "</bnsszbhgb>");
                    stringBuilder.Append("<bnzbgj>" + (string.IsNullOrEmpty(data.L3) ? "0.00" : data.L3) + "</bnzbgj>");
                    stringBuilder.Append("<bnjkcg>" + (string.IsNullOrEmpty(data.L4) ? "0.00" : data.L4) + "</bnjkcg>");
                    stringBuilder.Append("<bnyygj>" + (string.IsNullOrEmpty(data.L5) ? "0.00" : data.L5) + "</bnyygj>");
                    stringBuilder.Append("<bnybfxzb>" + (string.IsNullOrEmpty(data.L6) ? "0.00" : data.L6) + "</bnybfxzb>");
                    stringBuilder.Append("<bnwfplr>" + (string.IsNullOrEmpty(data.L7) ? "0.00" : data.L7) + "</bnwfplr> ");
                    // bnqt, bnssgdqy, snqt and snssgdqy are not read from the grid and are always
                    // sent as 0.00.
                    stringBuilder.Append("<bnqt>0.00</bnqt> ");
                    stringBuilder.Append("<bnssgdqy>0.00</bnssgdqy> ");
                    stringBuilder.Append("<bnsyzqyhj>" + (string.IsNullOrEmpty(data.L8) ? "0.00" : data.L8) + "</bnsyzqyhj>");
                    stringBuilder.Append("<snsszbhgb>" + (string.IsNullOrEmpty(data.L9) ? "0.00" : data.L9) + "</snsszbhgb>");
                    stringBuilder.Append("<snzbgj>" + (string.IsNullOrEmpty(data.L10) ? "0.00" : data.L10) + "</snzbgj> ");
                    stringBuilder.Append("<snjkcg>" + (string.IsNullOrEmpty(data.L11) ? "0.00" : data.L11) + "</snjkcg>");
                    stringBuilder.Append("<snyygj>" + (string.IsNullOrEmpty(data.L12) ? "0.00" : data.L12) + "</snyygj>");
                    stringBuilder.Append("<snybfxzb>" + (string.IsNullOrEmpty(data.L13) ? "0.00" : data.L13) + "</snybfxzb> ");
                    stringBuilder.Append("<snwfplr>" + (string.IsNullOrEmpty(data.L14) ? "0.00" : data.L14) + "</snwfplr>");
                    stringBuilder.Append("<snqt>0.00</snqt> ");
                    stringBuilder.Append("<snssgdqy>0.00</snssgdqy> ");
                    stringBuilder.Append("<snsyzqyhj>" + (string.IsNullOrEmpty(data.L15) ? "0.00" : data.L15) + "</snsyzqyhj>");
                    stringBuilder.Append("</qybsyyhGridlb>");
                }
                stringBuilder.Append("</qybsyyhGrid>");
                stringBuilder.Append("</syzqybdb>");

                stringBuilder.Append("</taxML>" + Environment.NewLine);

                // The ampersand replacement must run first. Run later, it would turn the "&lt;"
                // and "&gt;" just produced into "&amp;lt;" and "&amp;gt;". Commas are removed from
                // the whole text, names included, so an amount cell of "1,234.00" is sent as
                // "1234.00".
                jointSubmitXMLHeadAndEndEntity = new JointSubmitXMLHeadAndEndEntity()
                {
                    XML = stringBuilder.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""),
                    zlsl = 4,
                    zlbsdlDm = "ZL1001",
                    zlbsxlDm = "ZL1001018",
                    sBSZLDM = "ZLA0610012",
                    slswsxDm = "SLSXA061008020",
                    ywbwname = "gov.gt3.vo.sbzs.sb.sb100.Qykjzdcwbbywbw",
                    xmlCode = "TaxMLbw_qykjsyyhxxcj_V1.0.xsd",
                    SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ),
                    SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQZ),
                };

                // The escaped text travels inside the entity, and the same builder is passed
                // along. The builder returned by JointSubmitXMLHeadAndEnd becomes the method's
                // result.
                stringBuilder = Common.JointSubmitXMLHeadAndEnd(jointSubmitXMLHeadAndEndEntity, stringBuilder);
                // Commas are removed once more from the final wrapped text, covering anything the
                // wrapper itself added.
                str = stringBuilder.ToString().Replace(",", "");
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace intact, so the try/catch
                // adds no handling.
                throw;
            }
            return str;
        }
        #endregion

        #region 证券公司准备申报
        /// <summary>
        /// Produces the submission for the qykjzqgsywbw schema from the same four report keys as
        /// GetSubmitXML_SYYH. Unlike that method, it puts a line break after each element, writes
        /// item names from L1 and L4, and passes amounts through unchanged, so a null cell gives an
        /// empty element rather than "0.00". L1 and L4 are trimmed, which throws
        /// NullReferenceException if either is null.
        /// </summary>
        private static string GetSubmitXML_ZQGS(string pzzldm, Dictionary<string, ReportDataGrid<MibetoService.SB_MBBEntity>> dicReports)
        {
            string str;
            try
            {
                StringBuilder stringBuilder = new StringBuilder();
                JointSubmitXMLHeadAndEndEntity jointSubmitXMLHeadAndEndEntity;

                stringBuilder.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                stringBuilder.Append(@"<taxML xsi:type=""qykjzqgsywbw"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLbw_qykjzqgsxxcj_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);
                stringBuilder.Append("<zcfzb>" + Environment.NewLine);
                stringBuilder.Append("<nsrxxForm>" + Environment.NewLine);
                stringBuilder.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                stringBuilder.Append("<nsrmc>" + SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                stringBuilder.Append("<bsrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                stringBuilder.Append("<skssqq>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ).ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                stringBuilder.Append("<skssqz>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQZ).ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                // bbssq is always written empty here.
                stringBuilder.Append("<bbssq></bbssq>" + Environment.NewLine);
                stringBuilder.Append("</nsrxxForm>" + Environment.NewLine);

                stringBuilder.Append("<zcfzbzqgsGrid>" + Environment.NewLine);

                // Balance-sheet rows are numbered by grid position starting at 0, with no row
                // dropped. irow advances after every row, so the first row is ewbhxh 0.
                int irow = 0;
                foreach (MibetoService.SB_MBBEntity data in dicReports["资产负债表"].DataSource)
                {
                    // For positions 22 through 27 inclusive, the asset-side name and amounts are
                    // written empty, while the equity-side name L4 and amounts L5 and L6 are still
                    // sent.
                    if (irow < 22 || irow > 27)
                    {
                        stringBuilder.Append("<zcfzbzqgsGridlb>" + Environment.NewLine);
                        stringBuilder.Append("<ewbhxh>" + irow + "</ewbhxh>" + Environment.NewLine);
                        // The trimmed names are escaped here. Like the company name, they are
                        // escaped again by the document-wide replacement before submission.
                        stringBuilder.Append("<zcxmmc>" + SecurityElement.Escape(data.L1.Trim()) + "</zcxmmc>" + Environment.NewLine);
                        stringBuilder.Append("<qmyeZc>" + data.L2 + "</qmyeZc>" + Environment.NewLine);
                        stringBuilder.Append("<ncyeZc>" + data.L3 + "</ncyeZc>" + Environment.NewLine);
                        stringBuilder.Append("<qyxmmc>" + SecurityElement.Escape(data.L4.Trim()) + "</qyxmmc>" + Environment.NewLine);
                        stringBuilder.Append("<qmyeQy>" + data.L5 + "</qmyeQy>" + Environment.NewLine);
                        stringBuilder.Append("<ncyeQy>" + data.L6 + "</ncyeQy>" + Environment.NewLine);
                        stringBuilder.Append("</zcfzbzqgsGridlb>" + Environment.NewLine);
                    }
                    else
                    {
                        stringBuilder.Append("<zcfzbzqgsGridlb>" + Environment.NewLine);
                        stringBuilder.Append("<ewbhxh>" + irow + "</ewbhxh>" + Environment.NewLine);
                        stringBuilder.Append("<zcxmmc></zcxmmc>" + Environment.NewLine);
                        stringBuilder.Append("<qmyeZc></qmyeZc>" + Environment.NewLine);
                        stringBuilder.Append("<ncyeZc></ncyeZc>" + Environment.NewLine);
                        stringBuilder.Append("<qyxmmc>" + SecurityElement.Escape(data.L4.Trim()) + "</qyxmmc>" + Environment.NewLine);
                        stringBuilder.Append("<qmyeQy>" + data.L5 + "</qmyeQy>" + Environment.NewLine);
                        stringBuilder.Append("<ncyeQy>" + data.L6 + "</ncyeQy>" + Environment.NewLine);
                        stringBuilder.Append("</zcfzbzqgsGridlb>" + Environment.NewLine);
                    }
                    irow++;
                }
                stringBuilder.Append("</zcfzbzqgsGrid>" + Environment.NewLine);
                stringBuilder.Append("</zcfzb>" + Environment.NewLine);

                stringBuilder.Append("<lrb>" + Environment.NewLine);
                stringBuilder.Append("<lrbzqgsGrid>" + Environment.NewLine);
                // Income-statement rows are all written, each numbered by its own ID rather than a
                // counter.
                foreach (MibetoService.SB_MBBEntity data in dicReports["利润表"].DataSource)
                {
                    stringBuilder.Append("<lrbzqgsGridlb>" + Environment.NewLine);
                    stringBuilder.Append("<ewbhxh>" + data.ID + "</ewbhxh>" + Environment.NewLine);
                    stringBuilder.Append("<xmmc>" + SecurityElement.Escape(data.L1.Trim()) + "</xmmc>" + Environment.NewLine);
                    stringBuilder.Append("<bqje>" + data.L2 + "</bqje>" + Environment.NewLine);
                    stringBuilder.Append("<sqje>" + data.L3 + "</sqje>" + Environment.NewLine);
                    stringBuilder.Append("</lrbzqgsGridlb>" + Environment.NewLine);
                }
                stringBuilder.Append("</lrbzqgsGrid>" + Environment.NewLine);
                stringBuilder.Append("</lrb>" + Environment.NewLine);

                stringBuilder.Append("<xjllb>" + Environment.NewLine);
                stringBuilder.Append("<xjllbzqgsGrid>" + Environment.NewLine);

                // Cash-flow numbering starts at 0, and the first row is skipped by the irow > 0
                // test while irow still advances. The second row is therefore written as ewbhxh 1.
                irow = 0;
                foreach (MibetoService.SB_MBBEntity data in dicReports["现金流量表"].DataSource)
                {
                    if (irow > 0)
                    {
                        // The continue jumps past the irow++ at the loop's end. Rows with ID 18 or
                        // 28 therefore consume no number, and the following row takes the number
                        // the skipped row would have had.
                        if (data.ID == 18 || data.ID == 28)
                        {
                            continue;
                        }
                        stringBuilder.Append("<xjllbzqgsGridlb>" + Environment.NewLine);
                        stringBuilder.Append("<ewbhxh>" + irow + "</ewbhxh>" + Environment.NewLine);
                        stringBuilder.Append("<xmmc>" + SecurityElement.Escape(data.L1.Trim()) + "</xmmc>" + Environment.NewLine);
                        stringBuilder.Append("<bqje>" + data.L2 + "</bqje>" + Environment.NewLine);
                        stringBuilder.Append("<sqje>" + data.L3 + "</sqje>" + Environment.NewLine);
                        stringBuilder.Append("</xjllbzqgsGridlb>" + Environment.NewLine);
                    }
                    irow++;
                }
                stringBuilder.Append("</xjllbzqgsGrid>" + Environment.NewLine);
                stringBuilder.Append("</xjllb>" + Environment.NewLine);

                stringBuilder.Append("<syzqybdb>" + Environment.NewLine);
                stringBuilder.Append("<qybzqgsGrid>" + Environment.NewLine);

                // Equity-change rows are numbered by ID. The column mapping is not sequential:
                // L2–L7 and L9 form the current year, L10–L15 and L17 the prior year, and L8 and
                // L16 go to the last two elements, bnwbbbzsce and snwbbbzsce.
                foreach (MibetoService.SB_MBBEntity data in dicReports["所有者权益变动表"].DataSource)
                {
                    stringBuilder.Append("<qybzqgsGridlb>" + Environment.NewLine);
                    stringBuilder.Append("<ewbhxh>" + data.ID + "</ewbhxh>" + Environment.NewLine);
                    stringBuilder.Append("<xmmc>" + SecurityElement.Escape(data.L1.Trim()) + "</xmmc>" + Environment.NewLine);
                    stringBuilder.Append("<bnsszbhgb>" + data.L2 + "</bnsszbhgb>" + Environment.NewLine);
                    stringBuilder.Append("<bnzbgj>" + data.L3 + "</bnzbgj>" + Environment.NewLine);
                    stringBuilder.Append("<bnjkcg>" + data.L4 + "</bnjkcg>" + Environment.NewLine);
                    stringBuilder.Append("<bnyygj>" + data.L5 + "</bnyygj>" + Environment.NewLine);
                    stringBuilder.Append("<bnybfxzb>" + data.L6 + "</bnybfxzb>" + Environment.NewLine);
                    stringBuilder.Append("<bnwfplr>" + data.L7 + "</bnwfplr>" + Environment.NewLine);
                    // The current-year total comes from L9, not L8, because L8 is reserved for
                    // bnwbbbzsce further down. Likewise, the prior-year total below is L17 while
                    // L16 goes to snwbbbzsce.
                    stringBuilder.Append("<bnsyzqyhj>" + data.L9 + "</bnsyzqyhj>" + Environment.NewLine);
                    stringBuilder.Append("<snsszbhgb>" + data.L10 + "</snsszbhgb>" + Environment.NewLine);
                    stringBuilder.Append("<snzbgj>" + data.L11 + "</snzbgj>" + Environment.NewLine);
                    stringBuilder.Append("<snjkcg>" + data.L12 + "</snjkcg>" + Environment.NewLine);
                    stringBuilder.Append("<snyygj>" + data.L13 + "</snyygj>" + Environment.NewLine);
                    stringBuilder.Append("<snybfxzb>" + data.L14 + "</snybfxzb>" + Environment.NewLine);
                    stringBuilder.Append("<snwfplr>" + data.L15 + "</snwfplr>" + Environment.NewLine);
                    stringBuilder.Append("<snsyzqyhj>" + data.L17 + "</snsyzqyhj>" + Environment.NewLine);
                    stringBuilder.Append("<bnwbbbzsce>" + data.L8 + "</bnwbbbzsce>" + Environment.NewLine);
                    stringBuilder.Append("<snwbbbzsce>" + data.L16 + "</snwbbbzsce>" + Environment.NewLine);
                    stringBuilder.Append("</qybzqgsGridlb>" + Environment.NewLine);
                }
                stringBuilder.Append("</qybzqgsGrid>" + Environment.NewLine);
                stringBuilder.Append("</syzqybdb>" + Environment.NewLine);
                stringBuilder.Append("</taxML>" + Environment.NewLine);

                jointSubmitXMLHeadAndEndEntity = new JointSubmitXMLHeadAndEndEntity()
                {
                    XML = stringBuilder.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""),
                    zlsl = 4,
                    zlbsdlDm = "ZL1001",
                    zlbsxlDm = "ZL1001019",
                    sBSZLDM = "ZLA0610016",
                    slswsxDm = "SLSXA061008019",
                    ywbwname = "gov.gt3.vo.sbzs.sb.sb117.Qykjzqgsywbw",
                    xmlCode = "TaxMLbw_qykjzqgsxxcj_V1.0.xsd",
                    SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ),
                    SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQZ),
                };

                stringBuilder = Common.JointSubmitXMLHeadAndEnd(jointSubmitXMLHeadAndEndEntity, stringBuilder);
                str = stringBuilder.ToString().Replace(",", "");
            }
            catch (Exception ex)
            {
                // throw ex rethrows the same exception object, but its stack trace is restarted at
                // this method.
                throw ex;
            }
            return str;
        }
        #endregion

        #region 担保公司准备申报
        /// <summary>
        /// Produces the submission for the sydwzlbsyxxcjywbw schema from the keys "资产负债表",
        /// "利润及利润分配表", "所有者权益（或股东权益）增减变动表" and "资产负债表表外项目". The lookup is exact, so the full-width
        /// parentheses in the third key must match. Section wrappers carry a VO suffix, and item
        /// names from the grid are escaped without trimming.
        /// </summary>
        private static string GetSubmitXML_DBGS(string pzzldm, Dictionary<string, ReportDataGrid<MibetoService.SB_MBBEntity>> dicReports)
        {
            string str;
            try
            {
                StringBuilder stringBuilder = new StringBuilder();
                JointSubmitXMLHeadAndEndEntity jointSubmitXMLHeadAndEndEntity;

                stringBuilder.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                stringBuilder.Append(@"<taxML xsi:type=""sydwzlbsyxxcjywbw"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLbw_sydwzlbsyxxcj_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);
                stringBuilder.Append("<zcfzbVO>");
                stringBuilder.Append("<nsrxxForm>");
                stringBuilder.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                stringBuilder.Append("<nsrmc>" + SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                stringBuilder.Append("<bsrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                stringBuilder.Append("<skssqq>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ).ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                stringBuilder.Append("<skssqz>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQZ).ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                // As in GetSubmitXML_SYYH, bbssq is the period start formatted "yyyyMM".
                stringBuilder.Append("<bbssq>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ).ToString("yyyyMM") + "</bbssq>");
                stringBuilder.Append("</nsrxxForm>");

                stringBuilder.Append("<dbqykjhsbfZcfzbGrid>");

                // Each balance-sheet grid row holds two items side by side: L1–L4 on the left and
                // L5–L8 on the right. Each half becomes its own record, so one grid row yields
                // zero, one or two records.
                foreach (MibetoService.SB_MBBEntity data in dicReports["资产负债表"].DataSource)
                {
                    // The row number for a half is read from its number cell (L2 on the left, L6
                    // on the right) rather than counted. A blank or whitespace-only number cell
                    // suppresses that half entirely. For example, a row with L2 "5" and an empty
                    // L6 emits only record 5.
                    if (!string.IsNullOrWhiteSpace(data.L2))
                    {
                        stringBuilder.Append("<dbqykjhsbfZcfzbGridlb>");
                        stringBuilder.Append("<ewbhxh>" + data.L2 + "</ewbhxh> ");
                        stringBuilder.Append("<xmmc>" + SecurityElement.Escape(data.L1) + "</xmmc> ");
                        stringBuilder.Append("<ncs>" + data.L3 + "</ncs>");
                        stringBuilder.Append("<nms>" + data.L4 + "</nms>");
                        stringBuilder.Append("</dbqykjhsbfZcfzbGridlb>");
                    }
                    // The right-hand half follows the same rule: L6 is its number, L5 its name,
                    // and L7 and L8 its two amounts.
                    if (!string.IsNullOrWhiteSpace(data.L6))
                    {
                        stringBuilder.Append("<dbqykjhsbfZcfzbGridlb>");
                        stringBuilder.Append("<ewbhxh>" + data.L6 + "</ewbhxh> ");
                        stringBuilder.Append("<xmmc>" + SecurityElement.Escape(data.L5) + "</xmmc> ");
                        stringBuilder.Append("<ncs>" + data.L7 + "</ncs>");
                        stringBuilder.Append("<nms>" + data.L8 + "</nms>");
                        stringBuilder.Append("</dbqykjhsbfZcfzbGridlb>");
                    }
                }
                stringBuilder.Append("</dbqykjhsbfZcfzbGrid>");
                stringBuilder.Append("</zcfzbVO>");

                stringBuilder.Append("<lrjlrfpbVO>");
                stringBuilder.Append("<dbqykjhsbfLrjlrfpbGrid>");
                foreach (MibetoService.SB_MBBEntity data in dicReports["利润及利润分配表"].DataSource)
                {
                    // The income-and-distribution grid uses the same two-halves layout as the
                    // balance sheet. Each half is written as sns and bns amounts when its number
                    // cell L2 or L6 is not blank.
                    if (!string.IsNullOrWhiteSpace(data.L2))
                    {
                        stringBuilder.Append("<dbqykjhsbfLrjlrfpbGridlb>");
                        stringBuilder.Append("<ewbhxh>" + data.L2 + "</ewbhxh> ");
                        stringBuilder.Append("<xmmc>" + SecurityElement.Escape(data.L1) + "</xmmc> ");
                        stringBuilder.Append("<sns>" + data.L3 + "</sns>");
                        stringBuilder.Append("<bns>" + data.L4 + "</bns>");
                        stringBuilder.Append("</dbqykjhsbfLrjlrfpbGridlb>");
                    }
                    if (!string.IsNullOrWhiteSpace(data.L6))
                    {
                        stringBuilder.Append("<dbqykjhsbfLrjlrfpbGridlb>");
                        stringBuilder.Append("<ewbhxh>" + data.L6 + "</ewbhxh> ");
                        stringBuilder.Append("<xmmc>" + SecurityElement.Escape(data.L5) + "</xmmc> ");
                        stringBuilder.Append("<sns>" + data.L7 + "</sns>");
                        stringBuilder.Append("<bns>" + data.L8 + "</bns>");
                        stringBuilder.Append("</dbqykjhsbfLrjlrfpbGridlb>");
                    }
                }
                stringBuilder.Append("</dbqykjhsbfLrjlrfpbGrid>");
                stringBuilder.Append("</lrjlrfpbVO>");

                stringBuilder.Append("<syzqybdbVO>");
                stringBuilder.Append("<dbqykjhsbfSyzqybdbGrid>");
                // The equity grid has three columns per half: L1/L2/L3 on the left and L4/L5/L6 on
                // the right. Each half is written with a single amount, je, and is kept only when
                // its number cell L2 or L5 is not blank.
                foreach (MibetoService.SB_MBBEntity data in dicReports["所有者权益（或股东权益）增减变动表"].DataSource)
                {
                    if (!string.IsNullOrWhiteSpace(data.L2))
                    {
                        stringBuilder.Append("<dbqykjhsbfSyzqybdbGridlb>");
                        stringBuilder.Append("<ewbhxh>" + data.L2 + "</ewbhxh> ");
                        stringBuilder.Append("<xmmc>" + SecurityElement.Escape(data.L1) + "</xmmc> ");
                        stringBuilder.Append("<je>" + data.L3 + "</je>");
                        stringBuilder.Append("</dbqykjhsbfSyzqybdbGridlb>");
                    }
                    if (!string.IsNullOrWhiteSpace(data.L5))
                    {
                        stringBuilder.Append("<dbqykjhsbfSyzqybdbGridlb>");
                        stringBuilder.Append("<ewbhxh>" + data.L5 + "</ewbhxh> ");
                        stringBuilder.Append("<xmmc>" + SecurityElement.Escape(data.L4) + "</xmmc> ");
                        stringBuilder.Append("<je>" + data.L6 + "</je>");
                        stringBuilder.Append("</dbqykjhsbfSyzqybdbGridlb>");
                    }
                }
                stringBuilder.Append("</dbqykjhsbfSyzqybdbGrid>");
                stringBuilder.Append("</syzqybdbVO>");

                stringBuilder.Append("<zcfzbbwxmVO>");
                stringBuilder.Append("<dbqykjhsbfZcfzbbwxmGrid>");

                // The off-balance-sheet rows are written one per grid row, numbered by ID and
                // unfiltered, with current-period and prior-period amounts from L2 and L3.
                foreach (MibetoService.SB_MBBEntity data in dicReports["资产负债表表外项目"].DataSource)
                {
                    stringBuilder.Append("<dbqykjhsbfZcfzbbwxmGridlb>");
                    stringBuilder.Append("<ewbhxh>" + data.ID + "</ewbhxh> ");
                    stringBuilder.Append("<xmmc>" + SecurityElement.Escape(data.L1) + "</xmmc> ");
                    stringBuilder.Append("<bqqms>" + data.L2 + "</bqqms>");
                    stringBuilder.Append("<sqqms>" + data.L3 + "</sqqms>");
                    stringBuilder.Append("</dbqykjhsbfZcfzbbwxmGridlb>");
                }
                stringBuilder.Append("</dbqykjhsbfZcfzbbwxmGrid>");
                stringBuilder.Append("</zcfzbbwxmVO>");

                stringBuilder.Append("</taxML>" + Environment.NewLine);

                // Same escape-then-strip-commas sequence as the other methods, with this schema's
                // fixed codes and the same period dates as the nsrxxForm block.
                jointSubmitXMLHeadAndEndEntity = new JointSubmitXMLHeadAndEndEntity()
                {
                    XML = stringBuilder.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""),
                    zlsl = 4,
                    zlbsdlDm = "ZL1001",
                    zlbsxlDm = "ZL1001022",
                    sBSZLDM = "ZLA0610245",
                    slswsxDm = "SLSXA061008025",
                    ywbwname = "gov.gt3.vo.sbzs.sb.sb122.Sydwzlbsyxxcjywbw",
                    xmlCode = "TaxMLbw_sydwzlbsyxxcj_V1.0.xsd",
                    SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ),
                    SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQZ),
                };

                // The wrapped result again has every comma removed before it is returned. The
                // catch below only rethrows, so any KeyNotFoundException, FormatException or
                // NullReferenceException raised above reaches the caller unchanged.
                stringBuilder = Common.JointSubmitXMLHeadAndEnd(jointSubmitXMLHeadAndEndEntity, stringBuilder);
                str = stringBuilder.ToString().Replace(",", "");
            }
            catch (Exception)
            {
                throw;
            }
            return str;
        }
        #endregion
    }
}
