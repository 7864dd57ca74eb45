/*
 * Builds a submission XML for three form sections (ZCFZB, YYJYYFPB, CYQYBDB) from the control's
 * report grids, wraps it in a request envelope, and writes base data into the ZCFZB grid.
 * JointSubmitXML walks each grid's DataSource, picks rows by position and renumbers them into
 * ewbhxh values. It then passes the escaped form text to JointSubmitXMLHeadAndEnd, which clears
 * the same StringBuilder and refills it with the envelope. Both builders read App.SelectedQYXX and
 * the dtTBRQ, dtSSKSRQ and dtSSJSRQ dates, so these must be set before either is called.
 * WriteReportBasicData copies balances into ZCFZB grid cells by matching row labels and collects
 * the formula cell names the setter reports.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCNMZY_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCNMZY_CWBB : UserControl
    {
        #region 组装提交xml
        /// <summary>
        /// Returns the complete envelope text, not the bare form. The form is built first in sbXML,
        /// and the nested call then overwrites sbXML with the envelope that embeds the escaped
        /// form.
        /// </summary>
        private string JointSubmitXML()
        {
            try
            {
                StringBuilder sbXML = new StringBuilder();
                // Each element is written on its own line with Environment.NewLine. Values are
                // concatenated in as they stand, so the grid texts and company fields appear
                // exactly as held.
                sbXML.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                sbXML.Append("<taxML xsi:type=\"ncxyhzszcfzbzywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLbw_ncxyhzszcfzbz_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                sbXML.Append("<nyhzszcfzbVO>" + Environment.NewLine);
                sbXML.Append("<nsrxxForm1>" + Environment.NewLine);
                // The same header block (QYSH, QYMC, three dates and an empty bbssq) is repeated
                // in nsrxxForm1, nsrxxForm2 and nsrxxForm3, so a change to one usually needs the
                // same change in the other two.
                sbXML.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sbXML.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                // Every date in the file uses the "yyyy-MM-dd" format. dtTBRQ fills both bsrq here
                // and lrrq below.
                sbXML.Append("<bsrq>" + dtTBRQ.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                sbXML.Append("<skssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                sbXML.Append("<skssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                // Empty elements such as bbssq, swrymc and swjgmc are always emitted with no
                // content rather than left out.
                sbXML.Append("<bbssq></bbssq>" + Environment.NewLine);
                sbXML.Append("</nsrxxForm1>" + Environment.NewLine);
                sbXML.Append("<slxxForm>" + Environment.NewLine);
                sbXML.Append("<swrymc></swrymc>" + Environment.NewLine);
                sbXML.Append("<swjgmc></swjgmc>" + Environment.NewLine);
                sbXML.Append("<lrrq>" + dtTBRQ.ToString("yyyy-MM-dd") + "</lrrq>" + Environment.NewLine);
                sbXML.Append("</slxxForm>" + Environment.NewLine);
                sbXML.Append("<ncxyhzszcfzbGrid>" + Environment.NewLine);

                //内蒙古自治区表统计
                int nCount = 0;
                // Rows are chosen by their zero-based position in DataSource, not by content. Row
                // 0 matches no branch and is never sent, so reordering the grid's rows changes
                // what is filed.
                foreach (NMZY_ZCFZBEntity zcfzb in rdgNMZY_ZCFZB.DataSource)
                {
                    // Rows 1 to 5 send both the asset side (L1, L3, L4) and the equity side (L5,
                    // L7, L8), with ewbhxh equal to the row index.
                    if (nCount > 0 && nCount < 6)
                    {
                        sbXML.Append("<ncxyhzszcfzbGridlb>" + Environment.NewLine);
                        sbXML.Append("<ewbhxh>" + nCount + "</ewbhxh>" + Environment.NewLine);
                        sbXML.Append("<zcxmmc>" + zcfzb.L1.Trim() + "</zcxmmc>" + Environment.NewLine);
                        sbXML.Append("<ncsZc>" + zcfzb.L3 + "</ncsZc>" + Environment.NewLine);
                        sbXML.Append("<nmsZc>" + zcfzb.L4 + "</nmsZc>" + Environment.NewLine);
                        sbXML.Append("<qyxmmc>" + zcfzb.L5.Trim() + "</qyxmmc>" + Environment.NewLine);
                        sbXML.Append("<ncsQy>" + zcfzb.L7 + "</ncsQy>" + Environment.NewLine);
                        sbXML.Append("<nmsQy>" + zcfzb.L8 + "</nmsQy>" + Environment.NewLine);
                        sbXML.Append("</ncxyhzszcfzbGridlb>" + Environment.NewLine);
                    }
                    // Row 6 sends only the equity elements. Unlike rows 12, 19 and 23, it emits no
                    // empty asset tags at all.
                    if (nCount == 6)
                    {
                        sbXML.Append("<ncxyhzszcfzbGridlb>" + Environment.NewLine);
                        sbXML.Append("<ewbhxh>" + nCount + "</ewbhxh>" + Environment.NewLine);
                        sbXML.Append("<qyxmmc>" + zcfzb.L5.Trim() + "</qyxmmc>" + Environment.NewLine);
                        sbXML.Append("<ncsQy>" + zcfzb.L7 + "</ncsQy>" + Environment.NewLine);
                        sbXML.Append("<nmsQy>" + zcfzb.L8 + "</nmsQy>" + Environment.NewLine);
                        sbXML.Append("</ncxyhzszcfzbGridlb>" + Environment.NewLine);
                    }
                    // Row 7 sends only the asset elements. Row 8 matches no branch and is dropped,
                    // which is why the branches below number each row as index minus one.
                    if (nCount == 7)
                    {
                        sbXML.Append("<ncxyhzszcfzbGridlb>" + Environment.NewLine);
                        sbXML.Append("<ewbhxh>" + nCount + "</ewbhxh>" + Environment.NewLine);
                        sbXML.Append("<zcxmmc>" + zcfzb.L1.Trim() + "</zcxmmc>" + Environment.NewLine);
                        sbXML.Append("<ncsZc>" + zcfzb.L3 + "</ncsZc>" + Environment.NewLine);
                        sbXML.Append("<nmsZc>" + zcfzb.L4 + "</nmsZc>" + Environment.NewLine);
                        sbXML.Append("</ncxyhzszcfzbGridlb>" + Environment.NewLine);
                    }
                    // Rows 9, 14, 15 and 16 carry only asset values and send the equity tags
                    // empty. For example, grid row 14 goes out as ewbhxh 13.
                    if (nCount == 9 || nCount == 14 || nCount == 15 || nCount == 16)
                    {
                        sbXML.Append("<ncxyhzszcfzbGridlb>" + Environment.NewLine);
                        sbXML.Append("<ewbhxh>" + (nCount - 1) + "</ewbhxh>" + Environment.NewLine);
                        sbXML.Append("<zcxmmc>" + zcfzb.L1.Trim() + "</zcxmmc>" + Environment.NewLine);
                        sbXML.Append("<ncsZc>" + zcfzb.L3 + "</ncsZc>" + Environment.NewLine);
                        sbXML.Append("<nmsZc>" + zcfzb.L4 + "</nmsZc>" + Environment.NewLine);
                        sbXML.Append("<qyxmmc></qyxmmc>" + Environment.NewLine);
                        sbXML.Append("<ncsQy></ncsQy>" + Environment.NewLine);
                        sbXML.Append("<nmsQy></nmsQy>" + Environment.NewLine);
                        sbXML.Append("</ncxyhzszcfzbGridlb>" + Environment.NewLine);
                    }
                    // These rows send both sides in full, numbered index minus one. For example,
                    // grid row 22 becomes ewbhxh 21, and grid row 10 becomes 9.
                    if (nCount == 10 || nCount == 11 || nCount == 13 || nCount == 17 || nCount == 18 || nCount == 20 || nCount == 21 || nCount == 22)
                    {
                        sbXML.Append("<ncxyhzszcfzbGridlb>" + Environment.NewLine);
                        sbXML.Append("<ewbhxh>" + (nCount - 1) + "</ewbhxh>" + Environment.NewLine);
                        sbXML.Append("<zcxmmc>" + zcfzb.L1.Trim() + "</zcxmmc>" + Environment.NewLine);
                        sbXML.Append("<ncsZc>" + zcfzb.L3 + "</ncsZc>" + Environment.NewLine);
                        sbXML.Append("<nmsZc>" + zcfzb.L4 + "</nmsZc>" + Environment.NewLine);
                        sbXML.Append("<qyxmmc>" + zcfzb.L5.Trim() + "</qyxmmc>" + Environment.NewLine);
                        sbXML.Append("<ncsQy>" + zcfzb.L7 + "</ncsQy>" + Environment.NewLine);
                        sbXML.Append("<nmsQy>" + zcfzb.L8 + "</nmsQy>" + Environment.NewLine);
                        sbXML.Append("</ncxyhzszcfzbGridlb>" + Environment.NewLine);
                    }
                    // Rows 12, 19 and 23 carry only equity values and send empty asset tags. Row
                    // 23 (ewbhxh 22) is the last index any branch matches, so rows beyond it are
                    // not sent.
                    if (nCount == 12 || nCount == 19 || nCount == 23)
                    {
                        sbXML.Append("<ncxyhzszcfzbGridlb>" + Environment.NewLine);
                        sbXML.Append("<ewbhxh>" + (nCount - 1) + "</ewbhxh>" + Environment.NewLine);
                        sbXML.Append("<zcxmmc></zcxmmc>" + Environment.NewLine);
                        sbXML.Append("<ncsZc></ncsZc>" + Environment.NewLine);
                        sbXML.Append("<nmsZc></nmsZc>" + Environment.NewLine);
                        sbXML.Append("<qyxmmc>" + zcfzb.L5.Trim() + "</qyxmmc>" + Environment.NewLine);
                        sbXML.Append("<ncsQy>" + zcfzb.L7 + "</ncsQy>" + Environment.NewLine);
                        sbXML.Append("<nmsQy>" + zcfzb.L8 + "</nmsQy>" + Environment.NewLine);
                        sbXML.Append("</ncxyhzszcfzbGridlb>" + Environment.NewLine);
                    }
                    // The counter advances for every row, including the skipped ones, so it always
                    // equals the row's index in DataSource.
                    nCount++;
                }
                sbXML.Append("</ncxyhzszcfzbGrid>" + Environment.NewLine);
                sbXML.Append("<ncxyhzszcfzbzbGrid>" + Environment.NewLine);

                // The supplementary grid is sent row by row with no skipping, numbered from 1. A
                // grid with four rows yields ewbhxh 1 to 4.
                nCount = 1;
                foreach (NMZY_ZCFZB_BCZLEntity zcfzbzb in rdgNMZY_ZCFZB_BCZL.DataSource)
                {
                    sbXML.Append("<ncxyhzszcfzbzbGridlb>" + Environment.NewLine);
                    sbXML.Append("<ewbhxh>" + nCount + "</ewbhxh>" + Environment.NewLine);
                    sbXML.Append("<xmmc>" + zcfzbzb.L1.Trim() + "</xmmc>" + Environment.NewLine);
                    sbXML.Append("<je>" + zcfzbzb.L2 + "</je>" + Environment.NewLine);
                    sbXML.Append("</ncxyhzszcfzbzbGridlb>" + Environment.NewLine);
                    nCount = nCount + 1;
                }

                sbXML.Append("</ncxyhzszcfzbzbGrid>" + Environment.NewLine);
                sbXML.Append("</nyhzszcfzbVO>" + Environment.NewLine);
                sbXML.Append("<nyhzsyyfpbVO>" + Environment.NewLine);
                sbXML.Append("<nsrxxForm2>" + Environment.NewLine);
                sbXML.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sbXML.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                sbXML.Append("<bsrq>" + dtTBRQ.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                sbXML.Append("<skssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                sbXML.Append("<skssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                sbXML.Append("<bbssq></bbssq>" + Environment.NewLine);
                sbXML.Append("</nsrxxForm2>" + Environment.NewLine);
                sbXML.Append("<nyhzsfpbGrid>" + Environment.NewLine);

                //内蒙古自治区表统计
                nCount = 0;
                // The first pass sends the left half (L1 label, L3 amount) of rows 1 to 8 as
                // ewbhxh 1 to 8. Row 0 is skipped.
                foreach (NMZY_YYJYYFPBEntity yyjyyfpb in rdgNMZY_YYJYYFPB.DataSource)
                {
                    if (nCount > 0 && nCount <= 8)
                    {
                        sbXML.Append("<nyhzsfpbGridlb>" + Environment.NewLine);
                        sbXML.Append("<ewbhxh>" + nCount + "</ewbhxh>" + Environment.NewLine);
                        sbXML.Append("<hmc>" + yyjyyfpb.L1.Trim() + "</hmc>" + Environment.NewLine);
                        sbXML.Append("<je>" + yyjyyfpb.L3 + "</je>" + Environment.NewLine);
                        sbXML.Append("</nyhzsfpbGridlb>" + Environment.NewLine);
                    }
                    nCount = nCount + 1;
                }

                // The second pass over the same rows sends the right half (L4 label, L6 amount).
                // Rows 1 to 7 become ewbhxh 9 to 15. Row 8 is skipped, and rows from 9 up use
                // index plus 7, so row 9 becomes 16 and the numbering runs on without a gap.
                nCount = 0;
                foreach (NMZY_YYJYYFPBEntity yyjyyfpb in rdgNMZY_YYJYYFPB.DataSource)
                {
                    if (nCount > 0 && nCount < 8)
                    {
                        sbXML.Append("<nyhzsfpbGridlb>" + Environment.NewLine);
                        sbXML.Append("<ewbhxh>" + (nCount + 8) + "</ewbhxh>" + Environment.NewLine);
                        sbXML.Append("<hmc>" + yyjyyfpb.L4.Trim() + "</hmc>" + Environment.NewLine);
                        sbXML.Append("<je>" + yyjyyfpb.L6 + "</je>" + Environment.NewLine);
                        sbXML.Append("</nyhzsfpbGridlb>" + Environment.NewLine);
                    }
                    if (nCount > 8)
                    {
                        sbXML.Append("<nyhzsfpbGridlb>" + Environment.NewLine);
                        sbXML.Append("<ewbhxh>" + (nCount + 7) + "</ewbhxh>" + Environment.NewLine);
                        sbXML.Append("<hmc>" + yyjyyfpb.L4.Trim() + "</hmc>" + Environment.NewLine);
                        sbXML.Append("<je>" + yyjyyfpb.L6 + "</je>" + Environment.NewLine);
                        sbXML.Append("</nyhzsfpbGridlb>" + Environment.NewLine);
                    }
                    nCount = nCount + 1;
                }

                sbXML.Append("</nyhzsfpbGrid>" + Environment.NewLine);
                sbXML.Append("</nyhzsyyfpbVO>" + Environment.NewLine);
                sbXML.Append("<nyhzscyqybdbVO>" + Environment.NewLine);
                sbXML.Append("<nsrxxForm3>" + Environment.NewLine);
                sbXML.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sbXML.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                sbXML.Append("<bsrq>" + dtTBRQ.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                sbXML.Append("<skssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                sbXML.Append("<skssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                sbXML.Append("<bbssq></bbssq>" + Environment.NewLine);
                sbXML.Append("</nsrxxForm3>" + Environment.NewLine);
                sbXML.Append("<nyhzscyqybdbGrid>" + Environment.NewLine);
                //内蒙古自治区表统计
                nCount = 0;
                // j is a separate output numbering that increases only when a row is actually
                // sent, while nCount tracks the grid index.
                int j = 1;
                foreach (NMZY_CYQYBDBEntity cyqybdb in rdgNMZY_CYQYBDB.DataSource)
                {
                    // Rows 0, 1, 6 and every index from 10 up take the even columns (L2, L4, L6,
                    // L8, L10). Rows 2 and 7 fail both this test and the next one, so they are
                    // never sent.
                    if (nCount != 2 && nCount != 3 && nCount != 4 && nCount != 5 && nCount != 8 && nCount != 9 && nCount != 7)
                    {
                        sbXML.Append("<nyhzscyqybdbGridlb>" + Environment.NewLine);
                        sbXML.Append("<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);
                        sbXML.Append("<hmc>" + cyqybdb.L1.Trim() + "</hmc>" + Environment.NewLine);
                        sbXML.Append("<gj>" + cyqybdb.L2 + "</gj>" + Environment.NewLine);
                        sbXML.Append("<zxjj>" + cyqybdb.L4 + "</zxjj>" + Environment.NewLine);
                        sbXML.Append("<zbgj>" + cyqybdb.L6 + "</zbgj>" + Environment.NewLine);
                        sbXML.Append("<yygj>" + cyqybdb.L8 + "</yygj>" + Environment.NewLine);
                        sbXML.Append("<wfpyy>" + cyqybdb.L10 + "</wfpyy>" + Environment.NewLine);
                        sbXML.Append("<hjje>" + cyqybdb.L12 + "</hjje>" + Environment.NewLine);
                        sbXML.Append("</nyhzscyqybdbGridlb>" + Environment.NewLine);
                        ++j;
                    }
                    // Rows 3, 4, 5, 8 and 9 take the odd columns (L3 to L11) instead, while hjje
                    // still comes from L12 as in the branch above. Traced in order, grid rows 0,
                    // 1, 3, 4, 5, 6, 8 and 9 go out as j 1 to 8, and row 10 as 9.
                    if (nCount == 3 || nCount == 4 || nCount == 5 || nCount == 8 || nCount == 9)
                    {
                        sbXML.Append("<nyhzscyqybdbGridlb>" + Environment.NewLine);
                        sbXML.Append("<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);
                        sbXML.Append("<hmc>" + cyqybdb.L1.Trim() + "</hmc>" + Environment.NewLine);
                        sbXML.Append("<gj>" + cyqybdb.L3 + "</gj>" + Environment.NewLine);
                        sbXML.Append("<zxjj>" + cyqybdb.L5 + "</zxjj>" + Environment.NewLine);
                        sbXML.Append("<zbgj>" + cyqybdb.L7 + "</zbgj>" + Environment.NewLine);
                        sbXML.Append("<yygj>" + cyqybdb.L9 + "</yygj>" + Environment.NewLine);
                        sbXML.Append("<wfpyy>" + cyqybdb.L11 + "</wfpyy>" + Environment.NewLine);
                        sbXML.Append("<hjje>" + cyqybdb.L12 + "</hjje>" + Environment.NewLine);
                        sbXML.Append("</nyhzscyqybdbGridlb>" + Environment.NewLine);
                        ++j;
                    }
                    nCount = nCount + 1;

                }

                //空白行次
                sbXML.Append("<nyhzscyqybdbGridlb>" + Environment.NewLine);
                // A fixed empty row numbered 10 is always appended. It follows j = 9 when the
                // grid's last index is 10.
                sbXML.Append("<ewbhxh>10</ewbhxh>" + Environment.NewLine);
                sbXML.Append("<hmc></hmc>" + Environment.NewLine);
                sbXML.Append("<gj></gj>" + Environment.NewLine);
                sbXML.Append("<zxjj></zxjj>" + Environment.NewLine);
                sbXML.Append("<zbgj></zbgj>" + Environment.NewLine);
                sbXML.Append("<yygj></yygj>" + Environment.NewLine);
                sbXML.Append("<wfpyy></wfpyy>" + Environment.NewLine);
                sbXML.Append("<hjje></hjje>" + Environment.NewLine);
                sbXML.Append("</nyhzscyqybdbGridlb>" + Environment.NewLine);


                sbXML.Append("</nyhzscyqybdbGrid>" + Environment.NewLine);
                sbXML.Append("</nyhzscyqybdbVO>" + Environment.NewLine);
                sbXML.Append("</taxML>" + Environment.NewLine);
                // The finished form XML is escaped by replacing "&" (for the form and again for
                // the envelope), "<" and ">" so it can sit as text inside the envelope's cjbdxml
                // element. Commas are also stripped, so thousands separators in amounts such as
                // "1,234.50" become "1234.50" before submission.
                JointSubmitXMLHeadAndEnd(sbXML.ToString().Replace("&", "&amp;amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""), sbXML, 3, "ZL1001", "ZL1001015", "ZLA0610156");
                // By this point the call above has cleared sbXML and refilled it with the
                // envelope. The form text reached the call because the argument string was built
                // before the Clear ran. Commas are stripped here from the whole envelope,
                // including the QYMC name and the date fields.
                return sbXML.ToString().Replace(",", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 组合提示头、提示体、提示尾
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        private void JointSubmitXMLHeadAndEnd(string xml, StringBuilder sbNew, int zlsl, string zlbsdlDm, string zlbsxlDm, string sBSZLDM)
        {
            try
            {
                // Clearing is required because the caller hands in the builder that still holds
                // the form. Without it, the envelope would be appended after the form.
                sbNew.Clear();
                sbNew.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                sbNew.Append("<taxML xsi:type=\"HXZGSB01341Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01341_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                sbNew.Append("<SB100VO>" + Environment.NewLine);
                sbNew.Append("<SB100BdxxVO>" + Environment.NewLine);
                sbNew.Append("<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                // QYBZZD_1 supplies djxh in both the header and the SBCjbmxGridlb row, so these
                // two values always match.
                sbNew.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sbNew.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                // SecurityElement.Escape turns &, <, >, quotes and apostrophes in the company name
                // into entities. QYSH and the codes are inserted without this step.
                sbNew.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                sbNew.Append("<zlbsdlDm>" + zlbsdlDm + "</zlbsdlDm>" + Environment.NewLine);
                sbNew.Append("<zlbsxlDm>" + zlbsxlDm + "</zlbsxlDm>" + Environment.NewLine);
                sbNew.Append("<zllx>1</zllx>" + Environment.NewLine);
                sbNew.Append("<zlsl>" + zlsl + "</zlsl>" + Environment.NewLine);
                sbNew.Append("<cfdz></cfdz>" + Environment.NewLine);
                // xml is placed between the tags verbatim. It must arrive already escaped, or its
                // markup would become child elements of cjbdxml instead of text.
                sbNew.Append("<cjbdxml>" + xml + "</cjbdxml>" + Environment.NewLine);
                sbNew.Append("<SBCjbmxGrid>" + Environment.NewLine);
                sbNew.Append("<SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append("<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                sbNew.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                // The period start and end dates appear twice in the envelope, here and in
                // ZlbssldjNsrxxVO, both taken from dtSSKSRQ and dtSSJSRQ.
                sbNew.Append("<ssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + "</ssqq>" + Environment.NewLine);
                sbNew.Append("<ssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + "</ssqz>" + Environment.NewLine);
                sbNew.Append("<bszlDm>" + sBSZLDM + "</bszlDm>" + Environment.NewLine);
                sbNew.Append("<zlbscjuuid></zlbscjuuid>" + Environment.NewLine);
                sbNew.Append("</SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append("</SBCjbmxGrid>" + Environment.NewLine);
                sbNew.Append("</SB100BdxxVO>" + Environment.NewLine);
                // slswsxDm, ywbwname and xmlCode are fixed literals rather than parameters, so
                // this envelope always names the same form type whatever codes the caller passes.
                sbNew.Append("<slswsxDm>SLSXA061008015</slswsxDm>" + Environment.NewLine);
                sbNew.Append("<ywbwname>gov.gt3.vo.sbzs.sb.sb112.Ncxyhzszcfzbzywbw</ywbwname>" + Environment.NewLine);
                sbNew.Append("<xmlCode>TaxMLbw_ncxyhzszcfzbz_V1.0.xsd</xmlCode>" + Environment.NewLine);
                sbNew.Append("</SB100VO>" + Environment.NewLine);
                sbNew.Append("<ZlbssldjNsrxxVO>" + Environment.NewLine);
                sbNew.Append("<ssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + "</ssqq>" + Environment.NewLine);
                sbNew.Append("<ssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + "</ssqz>" + Environment.NewLine);
                sbNew.Append("</ZlbssldjNsrxxVO>" + Environment.NewLine);
                // The builder is passed to Common.GetJRQYSubmit after ZlbssldjNsrxxVO closes and
                // before taxML is closed, so anything that call appends ends up inside the root
                // element.
                Common.GetJRQYSubmit(sbNew);
                sbNew.Append("</taxML>" + Environment.NewLine);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Returns a newly constructed FinancialBaseDataEntity on each call. Its contents,
        /// including dZCFZB_CWBB, are whatever the entity's own construction sets, which is why
        /// WriteReportBasicData checks that dictionary for null.
        /// </summary>
        private FinancialBaseDataEntity GetFinancialBaseData(string DJXH, DateTime SSSQ, DateTime SSSZ, string CWBBLB_DM)
        {
            try
            {
                FinancialBaseDataEntity financialBaseDataEntity = new FinancialBaseDataEntity();

                return financialBaseDataEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表数据写入
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, FinancialBaseDataEntity financialBaseDataEntity, ref List<string> formulaCellNames)
        {
            try
            {
                // sFormulaCellName is reused for each SetCellValue result. Every non-empty name is
                // added to the caller's formulaCellNames, so the ref list must already exist and
                // collects names from all rows.
                string sFormulaCellName = null;


                #region 内蒙古自治区表
                // Filling only happens when _CZWDBH is null or empty. Otherwise no cell is written
                // and the dictionary is returned unchanged.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    // The indexer throws if the dictionary has no "NMZY_ZCFZB" key, and the as
                    // cast yields null if the entry is another type. In that case the first equity
                    // write fails.
                    Commons.ReportDataGrid<NMZY_ZCFZBEntity> rdgZCFZB = reportDictionary["NMZY_ZCFZB"] as Commons.ReportDataGrid<NMZY_ZCFZBEntity>;

                    // The loop counts rows of the field rdgNMZY_ZCFZB and writes the asset columns
                    // there. The equity columns are written to rdgZCFZB from the dictionary, and
                    // row i of one is assumed to be row i of the other.
                    for (int i = 0; i < rdgNMZY_ZCFZB.DataSource.Count; i++)
                    {
                        // A null dictionary ends the loop on the first pass, so no cell is filled.
                        // This check also protects the equity lookup below, which has no null test
                        // of its own.
                        if (financialBaseDataEntity.dZCFZB_CWBB == null)
                        {
                            break;
                        }
                        // Keys are matched against the trimmed L1 label, so padding in the grid
                        // text does not block a match. Rows whose label has no entry keep their
                        // current asset values.
                        if (financialBaseDataEntity.dZCFZB_CWBB.ContainsKey(rdgNMZY_ZCFZB.DataSource[i].L1.Trim()))
                        {
                            // ZCNMYE is written to column "2" and ZCNCYE to column "3" of row i,
                            // with the row index passed as a string.
                            sFormulaCellName = this.rdgNMZY_ZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB_CWBB[rdgNMZY_ZCFZB.DataSource[i].L1.Trim()].ZCNMYE, "2", i.ToString(), false, false);
                            if (!string.IsNullOrEmpty(sFormulaCellName))
                            {
                                formulaCellNames.Add(sFormulaCellName);
                            }
                            sFormulaCellName = this.rdgNMZY_ZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB_CWBB[rdgNMZY_ZCFZB.DataSource[i].L1.Trim()].ZCNCYE, "3", i.ToString(), false, false);
                            if (!string.IsNullOrEmpty(sFormulaCellName))
                            {
                                formulaCellNames.Add(sFormulaCellName);
                            }
                        }
                        
                        // The equity side is looked up by the L5 label and fills columns "6" and
                        // "7" (L7 and L8, which the filing sends). The asset side uses the L1
                        // label, and the two are matched independently.
                        if (financialBaseDataEntity.dZCFZB_CWBB.ContainsKey(rdgNMZY_ZCFZB.DataSource[i].L5.Trim()))
                        {
                            // QYNMYE goes to column "6" and QYNCYE to column "7" of the same row,
                            // via the grid taken from the dictionary.
                            sFormulaCellName = rdgZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB_CWBB[rdgNMZY_ZCFZB.DataSource[i].L5.Trim()].QYNMYE, "6", i.ToString(), false, false);
                            if (!string.IsNullOrEmpty(sFormulaCellName))
                            {
                                formulaCellNames.Add(sFormulaCellName);
                            }
                            sFormulaCellName = rdgZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB_CWBB[rdgNMZY_ZCFZB.DataSource[i].L5.Trim()].QYNCYE, "7", i.ToString(), false, false);
                            if (!string.IsNullOrEmpty(sFormulaCellName))
                            {
                                formulaCellNames.Add(sFormulaCellName);
                            }
                        }
                    }
                }
                #endregion

                // The same dictionary instance that came in is returned. The grids it refers to
                // have been changed in place.
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
