/*
 * Builds, by string concatenation, the XML request for the supplementary schedules of the
 * small-enterprise accounting standard financial report. Header values come from shared
 * application state: the selected enterprise's QYSH and QYMC, and the report status entry found by
 * QYSH and then pzzldm, whose SBSSQQ date feeds both the period fragment and bbsq. The body walks
 * seven grids taken from dicReports by title in a fixed order. Each grid row becomes one element
 * holding the row ID and some of its L columns, with 0 written for empty or placeholder cells. The
 * finished string has every comma stripped before it is returned.
 */
#region 命名空间
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Controls;  
#endregion

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表申报类
    /// </summary>
    public static partial class ReportSubmitClass
    {
              
        /// <summary>
        /// 拼装小企业会计准则（附表）XML
        /// </summary>
        /// <param name="dicReports">报表集合</param>
        /// <param name="pzzldm">凭证种类代码</param>
        /// <returns>附表XML</returns>
        private static string XQYFZ_JointSubmitXML(System.Collections.Generic.Dictionary<string, Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity>> dicReports, string pzzldm)
        {
            // Any exception, such as a missing grid title, a failed status lookup or an unparsable
            // SBSSQQ date, leaves the method with no partial XML returned.
            try
            {
                #region 附表
                // Every element is followed by Environment.NewLine, so the line breaks in the
                // output match the running platform's separator.
                var tempXML = new System.Text.StringBuilder();
                tempXML.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                // The root declares a default namespace, so every unprefixed child element below
                // it belongs to that namespace; cnName and xsi:type carry the same request type
                // name.
                tempXML.Append("<taxML xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" cnName=\"slSbbtjCwbb2013XqyFzRequest\" xsi:type=\"slSbbtjCwbb2013XqyFzRequest\" name=\"String\">" + Environment.NewLine);
                tempXML.Append("<cwbbxqysbFzxx>" + Environment.NewLine);
                tempXML.Append("<head>" + Environment.NewLine);
                // GetBSXQ receives the same SBSSQQ date as both of its arguments. Its result is
                // appended as-is inside publicHead, so it has to be complete element text for the
                // document to stay well-formed.
                String bssjd = Common.GetBSXQ(Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ), Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ));
                tempXML.Append("<publicHead>" + Environment.NewLine);
                // The taxpayer name is XML-escaped, so a name containing '&' or '<' does not make
                // the document malformed.
                tempXML.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                tempXML.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // tbrq takes the server's clock rather than the local machine's, in dashed
                // yyyy-MM-dd form.
                tempXML.Append("<tbrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</tbrq>" + Environment.NewLine);
                // bbsq reuses the SBSSQQ date looked up for bssjd, but in compact yyyyMMdd form,
                // for example eight digits with no separators, unlike the dashed tbrq.
                tempXML.Append("<bbsq>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ).ToString("yyyyMMdd") + "</bbsq>" + Environment.NewLine);
                tempXML.Append(bssjd);
                tempXML.Append("</publicHead>" + Environment.NewLine);
                tempXML.Append("<privateHead>" + Environment.NewLine);
                // The privateHead acceptance fields are always sent as empty elements.
                tempXML.Append("<slr/>" + Environment.NewLine);
                tempXML.Append("<slrq/>" + Environment.NewLine);
                tempXML.Append("<slswjgDm/>" + Environment.NewLine);
                tempXML.Append("<slswjgMc/>" + Environment.NewLine);
                tempXML.Append("</privateHead>" + Environment.NewLine);
                tempXML.Append("</head>" + Environment.NewLine);
                tempXML.Append("<body>" + Environment.NewLine);

                //附报表数据节点

                tempXML.Append("<xqyFzCwbbxx>" + Environment.NewLine);

                //短期投资的披露
                ReportDataGrid<SB_MBBEntity> tempFormEntity_Fzb1 = dicReports["短期投资的披露"];
                // The grid is fetched by its Chinese title; a missing title makes the Dictionary
                // indexer throw KeyNotFoundException before this section is written. An empty
                // DataSource still produces an empty fzb1 element.
                tempXML.Append("<fzb1>" + Environment.NewLine);
                // Rows are written in DataSource order, and tblc carries each row's ID unchanged
                // as the row number.
                foreach (SB_MBBEntity FzItem1 in tempFormEntity_Fzb1.DataSource)
                {
                    tempXML.Append("<fzb1_tbxx>" + Environment.NewLine);
                    tempXML.Append("<fzb1_tblc>" + FzItem1.ID + "</fzb1_tblc>" + Environment.NewLine);
                    // Each cell follows the same rule: null, empty or the placeholder "— —"
                    // becomes 0, and any other text is copied as typed. For example, L2 "1,200.00"
                    // is written as "1,200.00" here and becomes "1200.00" only after the final
                    // comma removal.
                    if (!string.IsNullOrEmpty(FzItem1.L2) && !FzItem1.L2.Equals("— —"))
                        tempXML.Append("<fzb1_qmzmye>" + FzItem1.L2 + "</fzb1_qmzmye>" + Environment.NewLine);
                    else
                        tempXML.Append("<fzb1_qmzmye>0</fzb1_qmzmye>" + Environment.NewLine); 

                    // In fzb1, L3 maps to qmsj and L4 to the difference element, so the grid
                    // column order must match this element order.
                    if (!string.IsNullOrEmpty(FzItem1.L3) && !FzItem1.L3.Equals("— —"))
                        tempXML.Append("<fzb1_qmsj>" + FzItem1.L3 + "</fzb1_qmsj>" + Environment.NewLine);
                    else
                        tempXML.Append("<fzb1_qmsj>0</fzb1_qmsj>" + Environment.NewLine);

                    if (!string.IsNullOrEmpty(FzItem1.L4) && !FzItem1.L4.Equals("— —"))
                        tempXML.Append("<fzb1_qmzmyeyqmsjce>" + FzItem1.L4 + "</fzb1_qmzmyeyqmsjce>" + Environment.NewLine);
                    else
                        tempXML.Append("<fzb1_qmzmyeyqmsjce>0</fzb1_qmzmyeyqmsjce>" + Environment.NewLine);

                    tempXML.Append("</fzb1_tbxx>" + Environment.NewLine);
                }
                tempXML.Append("</fzb1>" + Environment.NewLine);

                //应收账款按账龄结构披露
                ReportDataGrid<SB_MBBEntity> tempFormEntity_Fzb2 = dicReports["应收账款按账龄结构披露"];
                // fzb2 reads only L2 and L3 into the closing and opening balances; any L4 value in
                // this grid is not sent.
                tempXML.Append("<fzb2>" + Environment.NewLine);
                foreach (SB_MBBEntity FzItem2 in tempFormEntity_Fzb2.DataSource)
                {
                    // The per-row wrapper and tblc follow the same shape as fzb1, only with the
                    // fzb2 prefix.
                    tempXML.Append("<fzb2_tbxx>" + Environment.NewLine);
                    tempXML.Append("<fzb2_tblc>" + FzItem2.ID + "</fzb2_tblc>" + Environment.NewLine);
                    if (!string.IsNullOrEmpty(FzItem2.L2) && !FzItem2.L2.Equals("— —"))
                        tempXML.Append("<fzb2_qmzmye>" + FzItem2.L2 + "</fzb2_qmzmye>" + Environment.NewLine);
                    else
                        tempXML.Append("<fzb2_qmzmye>0</fzb2_qmzmye>" + Environment.NewLine); 

                    if (!string.IsNullOrEmpty(FzItem2.L3) && !FzItem2.L3.Equals("— —"))
                        tempXML.Append("<fzb2_nczmye>" + FzItem2.L3 + "</fzb2_nczmye>" + Environment.NewLine);
                    else
                        tempXML.Append("<fzb2_nczmye>0</fzb2_nczmye>" + Environment.NewLine);

                    tempXML.Append("</fzb2_tbxx>" + Environment.NewLine);
                }
                tempXML.Append("</fzb2>" + Environment.NewLine);


                //存货披露
                ReportDataGrid<SB_MBBEntity> tempFormEntity_Fzb3 = dicReports["存货披露"];
                // fzb3 has the same three-column shape as fzb1, with L2, L3 and L4 in that order.
                tempXML.Append("<fzb3>" + Environment.NewLine);
                foreach (SB_MBBEntity FzItem3 in tempFormEntity_Fzb3.DataSource)
                {
                    tempXML.Append("<fzb3_tbxx>" + Environment.NewLine);
                    tempXML.Append("<fzb3_tblc>" + FzItem3.ID + "</fzb3_tblc>" + Environment.NewLine);
                    if (!string.IsNullOrEmpty(FzItem3.L2) && !FzItem3.L2.Equals("— —"))
                        tempXML.Append("<fzb3_qmzmye>" + FzItem3.L2 + "</fzb3_qmzmye>" + Environment.NewLine);
                    else
                        tempXML.Append("<fzb3_qmzmye>0</fzb3_qmzmye>" + Environment.NewLine);

                    if (!string.IsNullOrEmpty(FzItem3.L3) && !FzItem3.L3.Equals("— —"))
                        tempXML.Append("<fzb3_qmsj>" + FzItem3.L3 + "</fzb3_qmsj>" + Environment.NewLine);
                    else
                        tempXML.Append("<fzb3_qmsj>0</fzb3_qmsj>" + Environment.NewLine);

                    if (!string.IsNullOrEmpty(FzItem3.L4) && !FzItem3.L4.Equals("— —"))
                        tempXML.Append("<fzb3_qmzmyeyqmsjce>" + FzItem3.L4 + "</fzb3_qmzmyeyqmsjce>" + Environment.NewLine);
                    else
                        tempXML.Append("<fzb3_qmzmyeyqmsjce>0</fzb3_qmzmyeyqmsjce>" + Environment.NewLine);

                    tempXML.Append("</fzb3_tbxx>" + Environment.NewLine);
                }
                tempXML.Append("</fzb3>" + Environment.NewLine);


                //固定资产披露
                ReportDataGrid<SB_MBBEntity> tempFormEntity_Fzb4 = dicReports["固定资产披露"];
                // fzb4 maps L2, L3 and L4 to yj, ljzj and qmzmjz respectively.
                tempXML.Append("<fzb4>" + Environment.NewLine);
                foreach (SB_MBBEntity FzItem4 in tempFormEntity_Fzb4.DataSource)
                {
                    tempXML.Append("<fzb4_tbxx>" + Environment.NewLine);
                    tempXML.Append("<fzb4_tblc>" + FzItem4.ID + "</fzb4_tblc>" + Environment.NewLine);

                    // The placeholder check compares the exact string "— —" with its inner space,
                    // so any other dash spelling is sent through as text.
                    if (!string.IsNullOrEmpty(FzItem4.L2) && !FzItem4.L2.Equals("— —"))
                        tempXML.Append("<fzb4_yj>" + FzItem4.L2 + "</fzb4_yj>" + Environment.NewLine);
                    else
                        tempXML.Append("<fzb4_yj>0</fzb4_yj>" + Environment.NewLine);

                    if (!string.IsNullOrEmpty(FzItem4.L3) && !FzItem4.L3.Equals("— —"))
                        tempXML.Append("<fzb4_ljzj>" + FzItem4.L3 + "</fzb4_ljzj>" + Environment.NewLine);
                    else
                        tempXML.Append("<fzb4_ljzj>0</fzb4_ljzj>" + Environment.NewLine);

                    if (!string.IsNullOrEmpty(FzItem4.L4) && !FzItem4.L4.Equals("— —"))
                        tempXML.Append("<fzb4_qmzmjz>" + FzItem4.L4 + "</fzb4_qmzmjz>" + Environment.NewLine);
                    else
                        tempXML.Append("<fzb4_qmzmjz>0</fzb4_qmzmjz>" + Environment.NewLine);

                    tempXML.Append("</fzb4_tbxx>" + Environment.NewLine);
                }
                tempXML.Append("</fzb4>" + Environment.NewLine);

                //应付职工薪酬明细表
                ReportDataGrid<SB_MBBEntity> tempFormEntity_Fzb5 = dicReports["应付职工薪酬明细表"];
                // fzb5 has the same two-column shape as fzb2, taking L2 and then L3.
                tempXML.Append("<fzb5>" + Environment.NewLine);
                foreach (SB_MBBEntity FzItem5 in tempFormEntity_Fzb5.DataSource)
                {
                    tempXML.Append("<fzb5_tbxx>" + Environment.NewLine);
                    tempXML.Append("<fzb5_tblc>" + FzItem5.ID + "</fzb5_tblc>" + Environment.NewLine);

                    if (!string.IsNullOrEmpty(FzItem5.L2) && !FzItem5.L2.Equals("— —"))
                        tempXML.Append("<fzb5_qmzmye>" + FzItem5.L2 + "</fzb5_qmzmye>" + Environment.NewLine);
                    else
                        tempXML.Append("<fzb5_qmzmye>0</fzb5_qmzmye>" + Environment.NewLine);

                    if (!string.IsNullOrEmpty(FzItem5.L3) && !FzItem5.L3.Equals("— —"))
                        tempXML.Append("<fzb5_nczmye>" + FzItem5.L3 + "</fzb5_nczmye>" + Environment.NewLine);
                    else
                        tempXML.Append("<fzb5_nczmye>0</fzb5_nczmye>" + Environment.NewLine);

                    tempXML.Append("</fzb5_tbxx>" + Environment.NewLine);
                }
                tempXML.Append("</fzb5>" + Environment.NewLine);

                //应交税费明细表
                ReportDataGrid<SB_MBBEntity> tempFormEntity_Fzb6 = dicReports["应交税费明细表"];
                // fzb6 also reads only L2 and L3, the same as fzb2 and fzb5.
                tempXML.Append("<fzb6>" + Environment.NewLine);
                foreach (SB_MBBEntity FzItem6 in tempFormEntity_Fzb6.DataSource)
                {
                    tempXML.Append("<fzb6_tbxx>" + Environment.NewLine);
                    tempXML.Append("<fzb6_tblc>" + FzItem6.ID + "</fzb6_tblc>" + Environment.NewLine);
                    if (!string.IsNullOrEmpty(FzItem6.L2) && !FzItem6.L2.Equals("— —"))
                        tempXML.Append("<fzb6_qmzmye>" + FzItem6.L2 + "</fzb6_qmzmye>" + Environment.NewLine);
                    else
                        tempXML.Append("<fzb6_qmzmye>0</fzb6_qmzmye>" + Environment.NewLine);

                    if (!string.IsNullOrEmpty(FzItem6.L3) && !FzItem6.L3.Equals("— —"))
                        tempXML.Append("<fzb6_nczmye>" + FzItem6.L3 + "</fzb6_nczmye>" + Environment.NewLine);
                    else
                        tempXML.Append("<fzb6_nczmye>0</fzb6_nczmye>" + Environment.NewLine);

                    tempXML.Append("</fzb6_tbxx>" + Environment.NewLine);
                }
                tempXML.Append("</fzb6>" + Environment.NewLine);

                //利润分配表
                ReportDataGrid<SB_MBBEntity> tempFormEntity_Fzb7 = dicReports["利润分配表"];
                // fzb7 reads L3 and L4 into bnje and snje and skips L2, unlike every other
                // section.
                tempXML.Append("<fzb7>" + Environment.NewLine);
                foreach (SB_MBBEntity FzItem7 in tempFormEntity_Fzb7.DataSource)
                {
                    tempXML.Append("<fzb7_tbxx>" + Environment.NewLine);
                    tempXML.Append("<fzb7_tblc>" + FzItem7.ID + "</fzb7_tblc>" + Environment.NewLine);

                    if (!string.IsNullOrEmpty(FzItem7.L3) && !FzItem7.L3.Equals("— —"))
                        tempXML.Append("<fzb7_bnje>" + FzItem7.L3 + "</fzb7_bnje>" + Environment.NewLine);
                    else
                        tempXML.Append("<fzb7_bnje>0</fzb7_bnje>" + Environment.NewLine);

                    if (!string.IsNullOrEmpty(FzItem7.L4) && !FzItem7.L4.Equals("— —"))
                        tempXML.Append("<fzb7_snje>" + FzItem7.L4 + "</fzb7_snje>" + Environment.NewLine);
                    else
                        tempXML.Append("<fzb7_snje>0</fzb7_snje>" + Environment.NewLine);

                    tempXML.Append("</fzb7_tbxx>" + Environment.NewLine);
                }
                tempXML.Append("</fzb7>" + Environment.NewLine);

                
                // The seven sections close in the same order they were opened, so the xqyFzCwbbxx
                // element is properly nested.
                tempXML.Append("</xqyFzCwbbxx>" + Environment.NewLine);
                tempXML.Append("</body>" + Environment.NewLine);
                //表体附件内容
                tempXML.Append("<bodyAffix>Text</bodyAffix>" + Environment.NewLine);
                // The cwbbxqysbFzxx element is closed after bodyAffix, so headAffix that follows
                // is a sibling directly under taxML.
                tempXML.Append("</cwbbxqysbFzxx>" + Environment.NewLine);
                //表头附件内容
                tempXML.Append("<headAffix>" + Environment.NewLine);
                // The headAffix codes are fixed literals. The pzzldm parameter is used only for
                // the status lookups above, and pzzlDm here does not take its value.
                tempXML.Append("<sbfsDm>32</sbfsDm>" + Environment.NewLine);
                tempXML.Append("<zsxmDm>01</zsxmDm>" + Environment.NewLine);
                tempXML.Append("<pzzlDm>01</pzzlDm>" + Environment.NewLine);
                tempXML.Append("<lsbBz>S</lsbBz>" + Environment.NewLine);
                // The yyyy-MM-dd text is already ten characters long, so PadRight(6, '0') leaves
                // it unchanged.
                tempXML.Append("<sbrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd").PadRight(6, '0') + "</sbrq>" + Environment.NewLine);

                tempXML.Append("</headAffix>" + Environment.NewLine);
                tempXML.Append("</taxML>" + Environment.NewLine);
                // Replace strips every comma in the whole document, not only in amounts. For
                // example, "12,345.00" becomes "12345.00", and any comma in the escaped taxpayer
                // name is also removed.
                return tempXML.ToString().Replace(",", "");
                #endregion
            }
            catch (Exception)
            {                
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see exactly where the build failed.
                throw;
            }
        }
    }
}
