/*
 * Builds the print data for four report pages of this window, with one FillReportBG method per
 * page. Each method reads the bound grids and form controls, copies their values into typed
 * DataTables from dsPrintGLYWWL, and adds one PrintPreviewEntity to the dictionary passed in.
 * Every method first loads its RDLC definition through PrintCommon.GetRdlc into the shared
 * dReportStream dictionary, keyed by file path. It then wraps each table or text value in a
 * CellEntity that has a parameter name. The caller threads one dictionary through these methods
 * and gets the same instance back; because each entry is added with Dictionary.Add under a fixed
 * title, each method can run only once per dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.GLYWWL.PrintWindow;
using System.Windows.Documents;
using System.Windows.Annotations.Storage;
namespace Mibeto.KJPT.Client.GLYWWL
{
    /// <summary>
    /// GLYWWLReportShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class GLYWWLReportShowWindow : BaseWindow
    {
        /// <summary>
        /// 初始化关联劳务表打印报表
        /// </summary>
        /// <param name="listReport">传入要打印的所有报表</param>
        private Dictionary<string, PrintPreviewEntity> FillReportBG108000(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The path is built from the application base directory, so the RDLC file has to
                // sit under PrintWindow\RDLCReports beside the executable.
                string strRdlcPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G108000.rdlc";
                // The definition is reloaded from disk on every call, whether or not the path was
                // seen before; the branch only picks Add for a new key, since Add on an existing
                // key would throw.
                if (!dReportStream.ContainsKey(strRdlcPath))
                {
                    dReportStream.Add(strRdlcPath, PrintCommon.GetRdlc(strRdlcPath));
                }
                else
                {
                    dReportStream[strRdlcPath] = PrintCommon.GetRdlc(strRdlcPath);
                }
                List<CellEntity> listBG108000 = new List<CellEntity>();




                //获取数据表对象


                List<M_SB_GN2016_GLLWEntity> l108000 = linkedLaborGrid.DataSource;


                // The column names written below must exist in this typed table, or the DataRow
                // indexer throws.
                PrintWindow.dsPrintGLYWWL.DT_GLBBG108000_1DataTable dt108000 = new PrintWindow.dsPrintGLYWWL.DT_GLBBG108000_1DataTable();

                int XH = 1;

                // gljylx and glfmc carry values from one row to later rows, so the loop depends on
                // the grid rows arriving in HC order.
                string gljylx = "";
                string glfmc = "";

                // The whole grid source is used with no filter on deleted rows, and each row keeps
                // its own HC instead of taking a running number.
                foreach (M_SB_GN2016_GLLWEntity m in l108000)//绑定
                {
                    DataRow dr = dt108000.NewRow();
                    dr["HC"] = m.HC;

                    #region 统一调整代表性交易类型

                    //代表性交易类型拆分到后两行显示
                    if (m.HC == "1" || m.HC == "8" || m.HC == "16" || m.HC == "23")
                    {
                        // Head rows 1, 8, 16 and 23 stash their transaction type and print it
                        // blank, so the text can be spread over the two rows beneath them.
                        gljylx = m.GLJYLX;
                        m.GLJYLX = "";
                    }
                    if (m.HC == "2" || m.HC == "9" || m.HC == "17" || m.HC == "24")
                    {
                        // Worked example: for a 7-character type, gljylx.Length / 2 is integer
                        // division and gives 3, so Math.Ceiling(3.0) stays 3 and this row gets the
                        // first 3 characters. If no head row came first, gljylx is still "" and
                        // both halves come out empty.
                        m.GLJYLX = gljylx.Substring(0, (int)Math.Ceiling(Convert.ToDouble(gljylx.Length / 2)));
                    }
                    if (m.HC == "3" || m.HC == "10" || m.HC == "18" || m.HC == "25")
                    {
                        // The third row of the group takes the tail from the same split point, so
                        // in the example it gets the remaining 4 characters and the two halves
                        // rebuild the stashed text.
                        m.GLJYLX = gljylx.Substring((int)Math.Ceiling(Convert.ToDouble(gljylx.Length / 2)));
                    }
                    if (m.HC == "7" || m.HC == "14" || m.HC == "15" || m.HC == "22" || m.HC == "29" || m.HC == "30")
                    {
                        // For rows 7, 14, 15, 22, 29 and 30, the type text is shown in the GLFMC
                        // column instead, and the real GLFMC value is held in glfmc until the row
                        // has been written.
                        glfmc = m.GLFMC;
                        m.GLFMC = m.GLJYLX;
                        m.GLJYLX = "";

                    }


                    #endregion 统一调整代表性交易类型


                    // The row is built from the rearranged entity values, which is why the restore
                    // step has to come after Rows.Add.
                    dr["GLJYLX"] = m.GLJYLX;
                    dr["GLFMC"] = m.GLFMC;
                    dr["GLJYNR"] = m.GLJYNR;
                    dr["JYJE"] = m.JYJE;
                    dr["BL"] = m.JYBL;
                    dt108000.Rows.Add(dr);
                    XH++;

                    #region 调整回原始状态
                    // The grid's own entities were changed above. The head row gets its full type
                    // back from gljylx, and the swapped rows get their GLFMC/GLJYLX pair swapped
                    // back from glfmc.
                    if (m.HC == "1" || m.HC == "8" || m.HC == "16" || m.HC == "23")
                    {
                        m.GLJYLX = gljylx;
                    }
                    if (m.HC == "7" || m.HC == "14" || m.HC == "15" || m.HC == "22" || m.HC == "29" || m.HC == "30")
                    {
                        m.GLJYLX = m.GLFMC;
                        m.GLFMC = glfmc;

                    }
                    #endregion 调整回原始状态
                }


                // The finished table is handed over as a DataTable cell under the name
                // DS_GLBBG108000_1.
                listBG108000.Add(new CellEntity { CellValue = dt108000, CellDataType = DataType.DataTable, ParameterName = "DS_GLBBG108000_1" });
                //将数据源都放入报表中
                listReport.Add("关联劳务表", new PrintPreviewEntity
                {
                    ReportPath = strRdlcPath,
                    CellEntities = listBG108000,
                    ReportName = "关联劳务表"
                });


                // The same dictionary instance is returned, now holding the 关联劳务表 entry.
                return listReport;
            }
            catch (Exception ex)
            {
                // Any failure, including Add throwing on a report title already present, goes back
                // to the caller.
                throw ex;
            }

        }

        /// <summary>
        /// 绑定权益性投资表
        /// </summary>
        /// <param name="listReport">传入要打印的所有报表</param>
        private Dictionary<string, PrintPreviewEntity> FillReportBG109000(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Same reload-and-cache step as the first page, this time for the G109000
                // definition.
                string strRdlcPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G109000.rdlc";
                if (!dReportStream.ContainsKey(strRdlcPath))
                {
                    dReportStream.Add(strRdlcPath, PrintCommon.GetRdlc(strRdlcPath));
                }
                else
                {
                    dReportStream[strRdlcPath] = PrintCommon.GetRdlc(strRdlcPath);
                }
                List<CellEntity> listBG109000 = new List<CellEntity>();


                #region table1 权益性投资表 — 投资情况


                // Rows flagged BaseEntityState.Delete are still in the grid source but must not
                // print, so they are filtered out before numbering.
                List<M_SB_GN2016_QYTZQKEntity> l109000 = QytzqkReportGrid.DataSource.Where(p=>p.BES!=BaseEntity.BaseEntityState.Delete).ToList();


                PrintWindow.dsPrintGLYWWL.DT_GLBBG109000_1DataTable dt109000 = new PrintWindow.dsPrintGLYWWL.DT_GLBBG109000_1DataTable();

                int XH = 1;
                for (int i = 0; i < l109000.Count; i++)//绑定
                {
                    DataRow dr = dt109000.NewRow();
                    // HC here is a running number from 1 over the rows that survive the filter, so
                    // the numbers have no gaps after deletions; rows A, deleted B and C print as 1
                    // and 2.
                    dr["HC"] = XH;
                    dr["YF"] = l109000[i].YF;
                    dr["SYZQYJE"] = l109000[i].SYZQYJE;
                    dr["SSZBJE"] = l109000[i].SSZBJE;
                    dr["ZBGJJE"] = l109000[i].ZBFJJE;
                    dr["PJQYTZJE"] = l109000[i].PJQYTZJE;
                    dt109000.Rows.Add(dr);
                    XH++;
                }


                listBG109000.Add(new CellEntity { CellValue = dt109000, CellDataType = DataType.DataTable, ParameterName = "DS_GLBBG109000_1" });
                #endregion table1 权益性投资表 — 投资情况


                #region table2  权益性投资表 — 分配情况

                // The distribution table has no sequence column, so its rows go out in grid order
                // after the same deletion filter.
                List<M_SB_GN2016_QYFPQKEntity> l109000_2 = equityDistributionGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                PrintWindow.dsPrintGLYWWL.DT_GLBBG109000_2DataTable dt109000_2 = new PrintWindow.dsPrintGLYWWL.DT_GLBBG109000_2DataTable();

                for (int i = 0; i < l109000_2.Count; i++)//绑定
                {
                    DataRow dr = dt109000_2.NewRow();
                    // Each column is filled from a differently named property, so this mapping is
                    // spelled out by hand and has to follow any change on either side.
                    dr["GLHLJE"] = l109000_2[i].GXHLJE;
                    dr["JWGLFGD"] = l109000_2[i].JWGLJE;
                    dr["JWFGLFGD"] = l109000_2[i].JWFGLJE;
                    dr["JNGLFGD"] = l109000_2[i].JNGLJE;
                    dr["JNFGLFGD"] = l109000_2[i].JNFGLJE;
                    dt109000_2.Rows.Add(dr);
                }


                listBG109000.Add(new CellEntity { CellValue = dt109000_2, CellDataType = DataType.DataTable, ParameterName = "DS_GLBBG109000_2" });

                #endregion table2  权益性投资表 — 分配情况


                #region  table3 权益性投资表 — 股东情况
                List<M_SB_GN2016_QYGDQKEntity> l109000_3 = equityShareholderGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                PrintWindow.dsPrintGLYWWL.DT_GLBBG109000_3DataTable dt109000_3 = new PrintWindow.dsPrintGLYWWL.DT_GLBBG109000_3DataTable();

                // XH3 starts again at 1, so the shareholder rows are numbered apart from the
                // investment rows.
                int XH3 = 1;
                for (int i = 0; i < l109000_3.Count; i++)//绑定
                {
                    DataRow dr = dt109000_3.NewRow();
                    dr["HC"] = XH3;
                    dr["GDMC"] = l109000_3[i].GDMC;
                    dr["GDLX"] = l109000_3[i].GDLX;
                    dr["GJDQ"] = l109000_3[i].GJDQ;
                    dr["GXHLJE"] = l109000_3[i].GXHLJE;
                    dt109000_3.Rows.Add(dr);
                    XH3++;
                }


                // All three DataTable cells now sit in one list, and the single PrintPreviewEntity
                // below carries them together to the G109000 report.
                listBG109000.Add(new CellEntity { CellValue = dt109000_3, CellDataType = DataType.DataTable, ParameterName = "DS_GLBBG109000_3" });

                #endregion  table3 权益性投资表 — 股东情况

                //将数据源都放入报表中
                listReport.Add("权益性投资表", new PrintPreviewEntity
                {
                    ReportPath = strRdlcPath,
                    CellEntities = listBG109000,
                    ReportName = "权益性投资表"
                });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// Builds the cost-sharing agreement page from two grids, five check-mark controls and two
        /// text boxes. Unlike the other pages, it appends a computed totals row and writes to the
        /// controls' Tag properties.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportBG110000(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                string strRdlcPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G110000.rdlc";
                if (!dReportStream.ContainsKey(strRdlcPath))
                {
                    dReportStream.Add(strRdlcPath, PrintCommon.GetRdlc(strRdlcPath));
                }
                else
                {
                    dReportStream[strRdlcPath] = PrintCommon.GetRdlc(strRdlcPath);
                }
                List<CellEntity> listBG110000 = new List<CellEntity>();



                #region table1 成本分摊协议表 — 基本信息


                // Deleted rows are dropped, and XYXH is then numbered from 1 over the remaining
                // agreements.
                List<M_SB_GN2016_CBJBXXEntity> l110000 = costSharingAgreementGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();


                PrintWindow.dsPrintGLYWWL.DT_GLBBG110000_1DataTable dt110000 = new PrintWindow.dsPrintGLYWWL.DT_GLBBG110000_1DataTable();

                int XH = 1;
                for (int i = 0; i < l110000.Count; i++)//绑定
                {
                    DataRow dr = dt110000.NewRow();
                    dr["XYXH"] = XH;
                    dr["CBFTXYMC"] = l110000[i].CBFTXY;
                    // Coded fields go through GetjxNameForExport, and the text it returns is
                    // printed in place of the stored value.
                    var XYSJNR = GetjxNameForExport(l110000[i].YXSJNR);
                    dr["XYSJNR"] = XYSJNR;
                    // Dates are stored as strings. Null or empty prints blank; anything else is
                    // parsed by Convert.ToDateTime under the current culture and reformatted as
                    // yyyy-MM-dd. A non-empty value that cannot be parsed throws FormatException
                    // and stops the whole page.
                    if (l110000[i].QDRQ != null && l110000[i].QDRQ != "")
                    {
                        dr["QDRQ"] = (Convert.ToDateTime(l110000[i].QDRQ)).ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        dr["QDRQ"] = "";
                    }

                    if (l110000[i].XYQSRQ != null && l110000[i].XYQSRQ != "")
                    {
                        dr["XYQXQSRQ"] = (Convert.ToDateTime(l110000[i].XYQSRQ)).ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        dr["XYQXQSRQ"] = "";
                    }

                    if (l110000[i].XYZZRQ != null && l110000[i].XYZZRQ != "")
                    {
                        dr["XYQXJZRQ"] = (Convert.ToDateTime(l110000[i].XYZZRQ)).ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        dr["XYQXJZRQ"] = "";
                    }
                    #region 货币代号改成货币名称

                    // Each of the three amount pairs prints the mapped currency next to the amount
                    // exactly as stored.
                    var BZ = GetjxNameForExport(l110000[i].YQSYZEBZ);
                    dr["BZ"] = BZ;
                    dr["JE"] = l110000[i].YQSYZEJE;

                    var BZ2 = GetjxNameForExport(l110000[i].SJFSCBZEBZ);
                    dr["BZ2"] = BZ2;
                    dr["JE2"] = l110000[i].SJFSCBZEJE;
                    var BZ3 = GetjxNameForExport(l110000[i].SJSYZEBZ);
                    dr["BZ3"] = BZ3;
                    dr["JE3"] = l110000[i].SJSYZEJE;
                    #endregion
                    dt110000.Rows.Add(dr);
                    XH++;
                }


                listBG110000.Add(new CellEntity { CellValue = dt110000, CellDataType = DataType.DataTable, ParameterName = "DS_GLBBG110000_1" });
                #endregion table1 成本分摊协议表 — 基本信息




                #region table2  成本分摊协议表 — 参与方信息

                List<M_SB_GN2016_CYFXXEntity> l110000_2 = costSharingParticipantGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                PrintWindow.dsPrintGLYWWL.DT_GLBBG110000_2DataTable dt110000_2 = new PrintWindow.dsPrintGLYWWL.DT_GLBBG110000_2DataTable();

                int XH2 = 1;


                // Running totals of the three RMB columns, added up while the participant rows are
                // written and printed as one summary row afterwards.
                double sjsum1 = 0.0;
                double sjsum2 = 0.0;

                double sjsum3 = 0.0;
                for (int i = 0; i < l110000_2.Count; i++)//绑定
                {
                    DataRow dr = dt110000_2.NewRow();
                    dr["HC"] = XH2;
                    dr["XYGCYFMC"] = l110000_2[i].XYGCYFMC;
                    dr["CBFTXYMC"] = l110000_2[i].CBFTXYMC;
                    #region  把3、4 国家地区和关联关系替换name

                    // Country/region and relationship type are mapped the same way as the currency
                    // fields.
                    var GJDQ = GetjxNameForExport(l110000_2[i].GJDQ);
                    dr["GJDQ"] = GJDQ;
                    var GLGXLX = GetjxNameForExport(l110000_2[i].GLGXLX);
                    dr["GLGXLX"] = GLGXLX;
                    #endregion

                    if (l110000_2[i].XYQSRQ != null && l110000_2[i].XYQSRQ != "")
                    {
                        dr["CYXYQSRQ"] = (Convert.ToDateTime(l110000_2[i].XYQSRQ)).ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        dr["CYXYQSRQ"] = "";
                    }
                    if (l110000_2[i].XYZZRQ != null && l110000_2[i].XYZZRQ != "")
                    {
                        dr["CYXYJZRQ"] = (Convert.ToDateTime(l110000_2[i].XYZZRQ)).ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        dr["CYXYJZRQ"] = "";
                    }



                    #region 把14、18、22 货币代号替换成名称
                    var BZ1 = GetjxNameForExport(l110000_2[i].SJFTCBBZ);
                    dr["BZ1"] = BZ1;
                    dr["JE1"] = l110000_2[i].SJFTCBJE;


                    double tempsjsum1 = 0.0;
                    // Only values that Double.TryParse accepts are added to the total; null, empty
                    // or non-numeric text is skipped but still printed as it is. Example: "100",
                    // "" and "50.5" give a total of 150.5.
                    if (Double.TryParse(l110000_2[i].SJFTCBRMB, out tempsjsum1))
                    {
                        sjsum1 += tempsjsum1;
                    }


                    // The data row keeps the original string, while only the summary row gets the
                    // parsed number.
                    dr["RMBJE1"] = l110000_2[i].SJFTCBRMB;
                    var BZ2 = GetjxNameForExport(l110000_2[i].JRZFBZ);
                    dr["BZ2"] = BZ2;
                    dr["JE2"] = l110000_2[i].JRZFJE;

                    double tempsjsum2 = 0.0;
                    // Same parse-and-add rule for the second RMB column.
                    if (Double.TryParse(l110000_2[i].JRZFRMB, out tempsjsum2))
                    {
                        sjsum2 += tempsjsum2;
                    }



                    dr["RMBJE2"] = l110000_2[i].JRZFRMB;
                    var BZ3 = GetjxNameForExport(l110000_2[i].TCBCBZ);
                    dr["BZ3"] = BZ3;
                    dr["JE3"] = l110000_2[i].TCBCJE;

                    double tempsjsum3 = 0.0;
                    // Same rule for the third RMB column.
                    if (Double.TryParse(l110000_2[i].TCBCRMB, out tempsjsum3))
                    {
                        sjsum3 += tempsjsum3;
                    }


                    dr["RMBJE3"] = l110000_2[i].TCBCRMB;
                    #endregion




                    // The counter moves on before Rows.Add, which changes nothing here because HC
                    // is already set on the row.
                    XH2++;
                    dt110000_2.Rows.Add(dr);
                }

                // The totals row is always appended, even when there are no participants, and then
                // it carries three zeros; every column that is not a total holds "--".
                DataRow drSUM = dt110000_2.NewRow();
                drSUM["HC"] = "--";
                drSUM["XYGCYFMC"] = "--";
                drSUM["CBFTXYMC"] = "--";
                drSUM["GJDQ"] = "--";
                drSUM["GLGXLX"] = "--";
                drSUM["CYXYQSRQ"] = "--";
                drSUM["CYXYJZRQ"] = "--";
                drSUM["BZ1"] = "--";
                drSUM["JE1"] = "--";
                drSUM["RMBJE1"] = sjsum1;
                drSUM["BZ2"] = "--";
                drSUM["JE2"] = "--";
                drSUM["RMBJE2"] = sjsum2;
                drSUM["BZ3"] = "--";
                drSUM["JE3"] = "--";
                drSUM["RMBJE3"] = sjsum3;
                dt110000_2.Rows.Add(drSUM);









                listBG110000.Add(new CellEntity { CellValue = dt110000_2, CellDataType = DataType.DataTable, ParameterName = "DS_GLBBG110000_2" });
                #endregion  table2  成本分摊协议表 — 参与方信息




                #region NUMBER   成本分摊协议表 — 报告信息

                //勾选标记写入控件的Tag

                string s_ss = "☑";
                string s_ff = "□";

                #region 正常逻辑


                // Each mark control's text is compared with the checked symbol, and its Tag is set
                // to the checked or unchecked symbol. Any text other than exactly "☑" counts as
                // unchecked, and the Tags stay changed on the controls after printing.
                if (AgreementCompletedYesMark.Text == s_ss)
                {
                    AgreementCompletedYesMark.Tag = s_ss;
                }
                else
                {
                    AgreementCompletedYesMark.Tag = s_ff;
                }


                if (AgreementCompletedNoMark.Text == s_ss)
                {
                    AgreementCompletedNoMark.Tag = s_ss;
                }
                else
                {
                    AgreementCompletedNoMark.Tag = s_ff;
                }


                if (ChangeStatusMark.Text == s_ss)
                {
                    ChangeStatusMark.Tag = s_ss;
                }
                else
                {
                    ChangeStatusMark.Tag = s_ff;
                }


                if (TransferStatusMark.Text == s_ss)
                {
                    TransferStatusMark.Tag = s_ss;
                }
                else
                {
                    TransferStatusMark.Tag = s_ff;
                }

                if (NonChangeTransferStatusMark.Text == s_ss)
                {
                    NonChangeTransferStatusMark.Tag = s_ss;
                }
                else
                {
                    NonChangeTransferStatusMark.Tag = s_ff;
                }

                #endregion 正常逻辑

                // This table has a single row whose five columns are read back from the Tags set
                // above, so those assignments must come first.
                PrintWindow.dsPrintGLYWWL.DT_GLBBG110000_3DataTable dt110000_3 = new PrintWindow.dsPrintGLYWWL.DT_GLBBG110000_3DataTable();
                DataRow dr3 = dt110000_3.NewRow();

                // T and F take the yes and no marks for whether the agreement is completed; the
                // other three take the change, transfer and no-change marks.
                dr3["T"] = AgreementCompletedYesMark.Tag;
                dr3["F"] = AgreementCompletedNoMark.Tag;
                dr3["BG"] = ChangeStatusMark.Tag;
                dr3["ZZ"] = TransferStatusMark.Tag;
                dr3["WBG"] = NonChangeTransferStatusMark.Tag;
                dt110000_3.Rows.Add(dr3);
                listBG110000.Add(new CellEntity { CellValue = dt110000_3, CellDataType = DataType.DataTable, ParameterName = "DS_GLBBG110000_3" });

                #endregion NUMBER  成本分摊协议表 — 报告信息


                #region 参与方情况说明
                // The participant explanation text goes in as a String cell, not a table, under
                // the parameter name txtG110000300.
                CellEntity cell11 = new CellEntity();
                cell11.ParameterName = "txtG110000300";
                cell11.CellDataType = DataType.String;
                cell11.CellValue = this.Sum300Text.Text;
                listBG110000.Add(cell11);

                #endregion 参与方情况说明


                #region 跨境合并报告情况
                // The second text box follows the same String-cell pattern under txtG110000400.
                CellEntity cell22 = new CellEntity();
                cell22.ParameterName = "txtG110000400";
                cell22.CellDataType = DataType.String;
                cell22.CellValue = this.Sum400Text.Text;
                listBG110000.Add(cell22);

                #endregion 跨境合并报告情况

                //将数据源都放入报表中
                listReport.Add("成本分摊协议表", new PrintPreviewEntity
                {
                    ReportPath = strRdlcPath,
                    CellEntities = listBG110000,
                    ReportName = "成本分摊协议表"
                });

                // The returned dictionary now holds the 成本分摊协议表 entry, with three tables and two
                // strings.
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 绑定 对外支付款项情况表
        /// </summary>
        /// <param name="listReport">传入要打印的所有报表</param>
        private Dictionary<string, PrintPreviewEntity> FillReportBG111000(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {

                // Same reload-and-cache step, for the G111000 definition.
                string strRdlcPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G111000.rdlc";
                if (!dReportStream.ContainsKey(strRdlcPath))
                {
                    dReportStream.Add(strRdlcPath, PrintCommon.GetRdlc(strRdlcPath));
                }
                else
                {
                    dReportStream[strRdlcPath] = PrintCommon.GetRdlc(strRdlcPath);
                }
                List<CellEntity> listBG111000 = new List<CellEntity>();

                //获取数据表对象


                List<M_SB_GN2016_DWZFEntity> l111000 = foreignPaymentGrid.DataSource;


                PrintWindow.dsPrintGLYWWL.DT_GLBBG111000_1DataTable dt111000 = new PrintWindow.dsPrintGLYWWL.DT_GLBBG111000_1DataTable();

                int XH = 1;

                // As on the first page, the full grid source is used with no deletion filter and
                // HC is copied from each entity; no values are rearranged before they are written.
                foreach (M_SB_GN2016_DWZFEntity m in l111000)//绑定
                {
                    DataRow dr = dt111000.NewRow();
                    dr["HC"] = m.HC;

                    dr["XM"] = m.XM;

                    // The column and property names differ here, so the amount mapping is spelled
                    // out by hand.
                    dr["BNDXJWZFKXJE"] = m.BNDXJWZFJE;

                    dr["QZBNDXJWGLFZFKXJE"] = m.JWGLFJFJE;
                    dt111000.Rows.Add(dr);
                    XH++;


                }


                // A single table makes up this page, handed over as DS_GLBBG111000_1.
                listBG111000.Add(new CellEntity { CellValue = dt111000, CellDataType = DataType.DataTable, ParameterName = "DS_GLBBG111000_1" });
                //将数据源都放入报表中
                listReport.Add("对外支付款项情况表", new PrintPreviewEntity
                {
                    ReportPath = strRdlcPath,
                    CellEntities = listBG111000,
                    ReportName = "对外支付款项情况表"
                });


                // The same dictionary comes back with the 对外支付款项情况表 entry added.
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



    }
}
