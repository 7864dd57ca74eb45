/*
 * Builds print data for an annual income tax form with a branch allocation table, and loads and
 * lays out the form's three editable grids. The Fill methods read each grid's DataSource rows and
 * copy them into typed DataTables and string parameters wrapped in CellEntity objects. Each Fill
 * method then adds one PrintPreviewEntity to the caller's dictionary, keyed by the report title.
 * DrawReport checks, only for status code "01", whether saved data exists locally or on the
 * server, sets the TBZT and CZWDBH ref values and the branch name box, and returns a dictionary of
 * grids. ReportShow places those grids into panels and wires their events through SetReportPanel,
 * and ReportLoadingFromNull is the empty-form path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxFZJG.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxFZJG : UserControl
    {
        #region 填充
        /// <summary>
        /// Produces the main-table print job: header strings plus four DataTables cut from the grid
        /// rows by position, registered under one report title. The caller's dictionary is mutated
        /// and returned; a second call with the same dictionary throws ArgumentException because
        /// the title key already exists.
        /// </summary>
        public Dictionary<string, PrintPreviewEntity> Fill2014SDS_A(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity tabClass, ReportDataGrid<QYSDSNB_FZJG_2014_ZBEntity> reportDataGrid, string SKSSQZ)
        {
            try
            {
                #region 基本参数
                List<CellEntity> CellEntities = new List<CellEntity>();

                #region 关键输出项 纳税人识别号和申请状态代码

                // The tax-period text goes into the "rpSKSSQJ" parameter; a null period becomes a
                // single space rather than null, so the report parameter always has a value.
                var reportPerson = SKSSQZ;
                CellEntity rpSKSSQZJCellEntity = new CellEntity();
                rpSKSSQZJCellEntity.CellDataType = DataType.String;
                rpSKSSQZJCellEntity.ParameterName = "rpSKSSQJ";

                if (SKSSQZ != null)
                {
                    rpSKSSQZJCellEntity.CellValue = reportPerson;
                }
                else
                {
                    rpSKSSQZJCellEntity.CellValue = " ";
                }
                CellEntities.Add(rpSKSSQZJCellEntity);


                CellEntity rpNSRSBHCellEntity = new CellEntity();
                rpNSRSBHCellEntity.CellDataType = DataType.String;
                rpNSRSBHCellEntity.ParameterName = "rpNSRSBH";
                // Taxpayer ID and name come from the globally selected company; when there is no
                // selection or the field is empty, a single space is printed instead.
                if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYSH))
                {
                    rpNSRSBHCellEntity.CellValue = App.SelectedQYXX.QYSH;
                }
                else
                {
                    rpNSRSBHCellEntity.CellValue = " ";
                }
                CellEntities.Add(rpNSRSBHCellEntity);

                CellEntity rpNSRMCCellEntity = new CellEntity();
                rpNSRMCCellEntity.CellDataType = DataType.String;
                rpNSRMCCellEntity.ParameterName = "rpNSRMC";
                if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC))
                {
                    rpNSRMCCellEntity.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    rpNSRMCCellEntity.CellValue = " ";
                }
                CellEntities.Add(rpNSRMCCellEntity);


                #endregion
                #endregion

                #region 主表
                // Only DataSource is read here, so the grid must already be bound when printing.
                var f2014SDS_A = reportDataGrid.DataSource;

                PrintWindow.dsSDSFZJG.DataTable2014A_1DataTable dtf2014SDS_A1 = new PrintWindow.dsSDSFZJG.DataTable2014A_1DataTable();
                PrintWindow.dsSDSFZJG.DataTable2014A_2DataTable dtf2014SDS_A2 = new PrintWindow.dsSDSFZJG.DataTable2014A_2DataTable();
                PrintWindow.dsSDSFZJG.DataTable2014A_3DataTable dtf2014SDS_A3 = new PrintWindow.dsSDSFZJG.DataTable2014A_3DataTable();
                PrintWindow.dsSDSFZJG.DataTable2014A_4DataTable dtf2014SDS_A4 = new PrintWindow.dsSDSFZJG.DataTable2014A_4DataTable();

                #region 填充打印datatable
                // forp is the 1-based position of the current grid row and decides which print
                // table receives it. Positions 1, 20, 27, 29 and anything after 35 are dropped, so
                // the print layout depends on the grid keeping this exact row order.
                int forp = 1;
                if (f2014SDS_A.Count > 0)//跳过行次20
                {
                    foreach (var item in f2014SDS_A)
                    {
                        // Positions 2 to 19 form the first block, with columns Program, Row, BQJE
                        // (taken from BNJE) and LJJE.
                        if (forp >= 2 && forp <= 19)
                        {
                            DataRow dtrow = dtf2014SDS_A1.NewRow();
                            dtrow["Program"] = item.Project1;
                            dtrow["Row"] = item.Field;
                            dtrow["BQJE"] = item.BNJE;
                            dtrow["LJJE"] = item.LJJE;
                            dtf2014SDS_A1.Rows.Add(dtrow);
                        }

                        // Positions 21 to 26 form the second block.
                        if (forp >= 21 && forp <= 26)
                        {
                            DataRow dtrow = dtf2014SDS_A2.NewRow();
                            dtrow["Program"] = item.Project1;
                            dtrow["Row"] = item.Field;
                            dtrow["BQJE"] = item.BNJE;
                            dtrow["LJJE"] = item.LJJE;
                            dtf2014SDS_A2.Rows.Add(dtrow);
                        }
                        // Position 28 alone fills the third table.
                        if (forp == 28)
                        {
                            DataRow dtrow = dtf2014SDS_A3.NewRow();
                            dtrow["Program"] = item.Project1;
                            dtrow["Row"] = item.Field;
                            dtrow["BQJE"] = item.BNJE;
                            dtrow["LJJE"] = item.LJJE;
                            dtf2014SDS_A3.Rows.Add(dtrow);
                        }
                        // Positions 30 to 35 all go into the fourth table, which takes Program
                        // from Project2 instead of Project1. Only position 31 gets the "总机构" label
                        // in Program1, and positions 32 and 33 leave it empty.
                        if (forp >= 30 && forp <= 33)
                        {
                            DataRow dtrow = dtf2014SDS_A4.NewRow();
                            dtrow["Program"] = item.Project2;
                            if (forp == 31)
                            {
                                dtrow["Program1"] = "总机构";
                            }
                            dtrow["Row"] = item.Field;
                            dtrow["BQJE"] = item.BNJE;
                            dtrow["LJJE"] = item.LJJE;
                            dtf2014SDS_A4.Rows.Add(dtrow);
                        }
                        // Positions 34 and 35 each get the "分支机构" label in Program1.
                        if (forp >= 34 && forp <= 35)
                        {
                            DataRow dtrow = dtf2014SDS_A4.NewRow();
                            dtrow["Program"] = item.Project2;
                            dtrow["Program1"] = "分支机构";
                            dtrow["Row"] = item.Field;
                            dtrow["BQJE"] = item.BNJE;
                            dtrow["LJJE"] = item.LJJE;
                            dtf2014SDS_A4.Rows.Add(dtrow);
                        }
                        forp++;
                    }
                }

                #endregion

                #region 主表
                // The parameter names must match the dataset names the rdlc file expects; all four
                // tables are added even when the grid was empty, so the report always gets its
                // data sources.
                CellEntities.Add(new CellEntity { CellValue = dtf2014SDS_A1, CellDataType = DataType.Datatable, ParameterName = "SDS2014A_1" });
                CellEntities.Add(new CellEntity { CellValue = dtf2014SDS_A2, CellDataType = DataType.Datatable, ParameterName = "SDS2014A_2" });
                CellEntities.Add(new CellEntity { CellValue = dtf2014SDS_A3, CellDataType = DataType.Datatable, ParameterName = "SDS2014A_3" });
                CellEntities.Add(new CellEntity { CellValue = dtf2014SDS_A4, CellDataType = DataType.Datatable, ParameterName = "SDS2014A_4" });
                #endregion
                #endregion


                //这是添加rdlc rdlc为自己创建的报表格式文件
                string rptName = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBFZJG\2014SDSNBFZJG_A_Y.rdlc";
                // The rdlc path is built from the application base directory and passed to
                // AddRdlcToMemoryStream before the preview entry that refers to the same path is
                // added.
                AddRdlcToMemoryStream(rptName);
                listReport.Add("企业所得税年度纳税申报表（A类，2014年版）", new PrintPreviewEntity { ReportPath = rptName, CellEntities = CellEntities, ReportName = "企业所得税年度纳税申报表（A类，2014年版）" });
                return listReport;
            }
            catch (Exception eee)
            {
                throw eee;
            }
        }

        /// <summary>
        /// Produces the allocation-table print job from two grids: a head-office summary (MX1) and
        /// a list of branches (MX2) with a totals row. It also prints the text currently in
        /// branchNameTextBox, so DrawReport or the user must have filled that box first.
        /// </summary>
        public Dictionary<string, PrintPreviewEntity> Fill2014SDS_MX(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity tabClass, ReportDataGrid<QYSDSNB_FZJG_2014_01Entity> reportDataGridMX1, ReportDataGrid<QYSDSNB_FZJG_2014_02Entity> reportDataGridMX2, string SKSSQZ)
        {
            try
            {
                #region 基本参数
                List<CellEntity> CellEntities = new List<CellEntity>();

                #region 关键输出项 纳税人识别号和申请状态代码

                var reportPerson = SKSSQZ;
                CellEntity rpSKSSQZJCellEntity = new CellEntity();
                rpSKSSQZJCellEntity.CellDataType = DataType.String;
                rpSKSSQZJCellEntity.ParameterName = "rpSKSSQJ";

                if (SKSSQZ != null)
                {
                    rpSKSSQZJCellEntity.CellValue = reportPerson;
                }
                else
                {
                    rpSKSSQZJCellEntity.CellValue = " ";
                }
                CellEntities.Add(rpSKSSQZJCellEntity);

                CellEntity rpZJGMCCellEntity = new CellEntity();
                rpZJGMCCellEntity.CellDataType = DataType.String;
                rpZJGMCCellEntity.ParameterName = "rpZJGMC";
                // The head-office name is read straight from the UI text box, not from stored
                // data.
                rpZJGMCCellEntity.CellValue = this.branchNameTextBox.Text;
                CellEntities.Add(rpZJGMCCellEntity);
                #endregion
                #endregion

                #region 主表
                var m1 = reportDataGridMX1.DataSource;

                PrintWindow.dsSDSFZJG.DataTable2014_MX1DataTable dtMX1 = new PrintWindow.dsSDSFZJG.DataTable2014_MX1DataTable();

                #region 填充打印datatable
                // Each head-office grid row is copied field by field into one MX1 row; an empty
                // grid gives an empty table.
                if (m1.Count > 0)
                {
                    foreach (var item in m1)
                    {
                        DataRow dtrow = dtMX1.NewRow();
                        dtrow["ZJGNSRSBH"] = item.ZJGNSRSBH;
                        dtrow["ZJGFTSDSE"] = item.ZJGFTSDSE;
                        dtrow["ZJGCZJZFPSDSE"] = item.ZJGCZJZFPSDSE;
                        dtrow["YNSDSE"] = item.YNSDSE;
                        dtrow["FZJGFTSDSE"] = item.FZJGFTSDSE;
                        dtMX1.Rows.Add(dtrow);
                    }
                }

                #endregion

                #region 明细
                CellEntities.Add(new CellEntity { CellValue = dtMX1, CellDataType = DataType.Datatable, ParameterName = "SDS2014_MX1" });
                #endregion
                #endregion

                #region 明细表
                var m2 = reportDataGridMX2.DataSource;

                PrintWindow.dsSDSFZJG.DataTable2014_MX2DataTable dtMX2 = new PrintWindow.dsSDSFZJG.DataTable2014_MX2DataTable();

                #region 填充打印datatable
                // Count is never negative, so this block always runs and the totals row is always
                // added, even with no branches.
                if (m2.Count >= 0)
                {
                    // With no branch rows, the vertical "分支机构情况" label cannot be spread over data
                    // rows, so it is passed as two report parameters, ZFJG and QK, instead.
                    if (m2.Count == 0)
                    {
                        CellEntity rpZFJGCelCellEntity = new CellEntity();
                        rpZFJGCelCellEntity.CellDataType = DataType.String;
                        rpZFJGCelCellEntity.ParameterName = "ZFJG";
                        rpZFJGCelCellEntity.CellValue = "分支机构";
                        CellEntities.Add(rpZFJGCelCellEntity);

                        CellEntity rpQKCellEntity = new CellEntity();
                        rpQKCellEntity.CellDataType = DataType.String;
                        rpQKCellEntity.ParameterName = "QK";
                        rpQKCellEntity.CellValue = "情况";
                        CellEntities.Add(rpQKCellEntity);
                    }

                    // XH is the 1-based serial number. The FZJGQk column carries the vertical
                    // label "分支机构情况", split across rows according to how many branches there are.
                    for (int i = 0; i < m2.Count; i++)
                    {
                        DataRow dtrow = dtMX2.NewRow();
                        // For 1 to 3 rows, the label is split into that many pieces starting at
                        // row 0. For 4 or 5 rows, it goes in three pieces on rows 1 to 3, and row
                        // 0 stays blank.
                        switch (m2.Count)
                        {
                            case 1: dtrow["FZJGQk"] = "分支机构情况"; break;
                            case 2:
                                if (i == 0) { dtrow["FZJGQk"] = "分支机"; }
                                if (i == 1) { dtrow["fzjgqk"] = "构情况"; }
                                break;
                            case 3:
                                if (i == 0) { dtrow["FZJGQk"] = "分支"; }
                                if (i == 1) { dtrow["FZJGQk"] = "机构"; }
                                if (i == 2) { dtrow["FZJGQk"] = "情况"; }
                                break;
                            case 4:
                                if (i == 1) { dtrow["FZJGQk"] = "分支"; }
                                if (i == 2) { dtrow["FZJGQk"] = "机构"; }
                                if (i == 3) { dtrow["FZJGQk"] = "情况"; }
                                break;
                            case 5:
                                if (i == 1) { dtrow["FZJGQk"] = "分支"; }
                                if (i == 2) { dtrow["FZJGQk"] = "机构"; }
                                if (i == 3) { dtrow["FZJGQk"] = "情况"; }
                                break;
                            // For six or more rows, one character goes on each row, centred on
                            // Count/2. For example, with Count = 6 the half is 3, so rows 0 to 5
                            // get the six characters. With Count = 10 the half is 5, so rows 2 to
                            // 7 get them and the rest stay blank. Odd counts shift the block one
                            // row toward the end.
                            default:
                                if (i == m2.Count / 2 - 3) { dtrow["FZJGQk"] = "分"; }
                                if (i == m2.Count / 2 - 2) { dtrow["FZJGQk"] = "支"; }
                                if (i == m2.Count / 2 - 1) { dtrow["FZJGQk"] = "机"; }
                                if (i == m2.Count / 2) { dtrow["FZJGQk"] = "构"; }
                                if (i == m2.Count / 2 + 1) { dtrow["FZJGQk"] = "情"; }
                                if (i == m2.Count / 2 + 2) { dtrow["FZJGQk"] = "况"; }
                                break;
                        }
                        dtrow["XH"] = (i + 1).ToString();
                        dtrow["FPBL"] = m2[i].FPBL;
                        dtrow["FPSDSE"] = m2[i].FPSDSE;
                        dtrow["FZJG_MC"] = m2[i].FZJGMC;
                        dtrow["FZJG_NSRSBH"] = m2[i].FZJGNSRSBH;
                        dtrow["YYSR"] = m2[i].YYSR;
                        dtrow["ZCZE"] = m2[i].ZCZE;
                        // The grid field ZGXQ feeds the print column named ZGXC.
                        dtrow["ZGXC"] = m2[i].ZGXQ;
                        dtMX2.Rows.Add(dtrow);
                    }
                    // The totals row shows "合计" as its serial number and dashes for ID and name.
                    // Its numbers are column sums of the branch rows.
                    DataRow dtrow1 = dtMX2.NewRow();
                    dtrow1["XH"] = "合计";
                    dtrow1["FZJG_NSRSBH"] = "-";
                    dtrow1["FZJG_MC"] = "-";
                    dtrow1["FPBL"] = m2.Sum(p => Convert.ToDouble(p.FPBL == "" ? "0" : p.FPBL)).ToString("N10");
                    dtrow1["FPSDSE"] = m2.Sum(p => Convert.ToDouble(p.FPSDSE == "" ? "0" : p.FPSDSE)).ToString("N2");
                    dtrow1["YYSR"] = m2.Sum(p => Convert.ToDouble(p.YYSR == "" ? "0" : p.YYSR)).ToString("N2");
                    dtrow1["ZCZE"] = m2.Sum(p => Convert.ToDouble(p.ZCZE == "" ? "0" : p.ZCZE)).ToString("N2");
                    dtrow1["ZGXC"] = m2.Sum(p => Convert.ToDouble(p.ZGXQ == "" ? "0" : p.ZGXQ)).ToString("N2");
                    dtMX2.Rows.Add(dtrow1);
                }

                #endregion

                #region 主表
                // The whole MX2 table, including the totals row, is passed under "SDS2014_MX2";
                // the report title again becomes the dictionary key, so adding this report twice
                // throws.
                CellEntities.Add(new CellEntity { CellValue = dtMX2, CellDataType = DataType.Datatable, ParameterName = "SDS2014_MX2" });
                #endregion
                #endregion
                //这是添加rdlc rdlc为自己创建的报表格式文件
                string rptName = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBFZJG\2014SDS_FZJGFPB.rdlc";
                AddRdlcToMemoryStream(rptName);
                listReport.Add("中华人民共和国企业所得税汇总纳税分支机构所得税分配表(2014年版)", new PrintPreviewEntity { ReportPath = rptName, CellEntities = CellEntities, ReportName = "中华人民共和国企业所得税汇总纳税分支机构所得税分配表(2014年版)" });
                return listReport;
            }
            catch (Exception eee)
            {
                throw eee;
            }
        }
        #endregion

        /// <summary>
        /// Sets up the pull-down menu, the fill date and the header labels of both tabs. It reads
        /// App.SelectedQYXX without a null check, so a company must be selected before this runs.
        /// </summary>
        private void Initialization()
        {
            try
            {
                #region 菜单初始化
                // The menu list is cleared first, so calling this more than once does not
                // duplicate the two menu entries.
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });
                lbPullDownMenu.ItemsSource = menuList;
                #endregion

                #region 填报日期
                // The server clock, not the local one, sets both FillDate and serverDate, so the
                // two start out equal.
                DateTime serverTime = Common.GetServerDataTime();
                FillDate = serverTime;
                serverDate = serverTime;
                #endregion
                // Both tabs show the same period, formatted as, for example,
                // "2014年01月01日至2014年12月31日" for TaxPeriodStart and TaxPeriodEnd.
                lbQYSDS_YJD_A_2014_SKSSQ.Content = TaxPeriodStart.ToString("yyyy年MM月dd日") + "至" + TaxPeriodEnd.ToString("yyyy年MM月dd日");
                lbQYSDS_FZJGSDSFPB_2014_SKSSQ.Content = TaxPeriodStart.ToString("yyyy年MM月dd日") + "至" + TaxPeriodEnd.ToString("yyyy年MM月dd日");
                this.lbQYSDS_GDZCJSZJ_2014_NSRSBH.Content = App.SelectedQYXX.QYSH;
                this.lbQYSDS_GDZCJSZJ_2014_NSRMC.Content = App.SelectedQYXX.QYMC;
                this.lbQYSDS_GDZCJSZJ_2014_SSHY.Content = App.SelectedQYXX.HYMX_MC;
            }
            catch (Exception eee)
            {
                throw eee;
            }
        }

        /// <summary>
        /// Finds any saved return for this company and period and loads the grids accordingly. It
        /// reports the fill status through TBZT and the saved record key through CZWDBH. Only
        /// SBZTBM "01" is handled; any other code returns an empty dictionary and leaves both ref
        /// values and the branch box unchanged.
        /// </summary>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                Dictionary<string, object> dictionary = new Dictionary<string, object>();
                switch (SBZTBM)
                {
                    case "01":
                        #region 申报向导数据库
                        // The apply key is built from company tax ID, report code and period end,
                        // and it identifies the return header both locally and on the server.
                        string applyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, reportCode, TaxPeriodEnd);
                        UC_SB_SBZBEntity uCSBSBZBEntity = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(applyKey);
                        // The local database is checked first; the server is queried only when no
                        // local header exists. A local header without table data is treated as no
                        // data and does not fall back to the server.
                        if (uCSBSBZBEntity != null)
                        {
                            UC_SB_QYSDSNB_FZJG_2014_BTEntity uCSBAnnualIncomeTax2014YBTEntity = new UC_SB_QYSDSNB_FZJG_2014_BTBLL().QueryUC_SB_QYSDSNB_FZJG_2014_BTByGUID(uCSBSBZBEntity.ZJ);//查询本地数据库再判断是否有服务器数据
                            if (uCSBAnnualIncomeTax2014YBTEntity != null)
                            {
                                //如果是草稿表变成未替换，返回气泡状态为已申报
                                if (uCSBAnnualIncomeTax2014YBTEntity.TBZT.Equals("0"))
                                {
                                    // A stored draft status "0" is returned as "1", so the caller
                                    // treats any saved record as already filed. Other status
                                    // values pass through unchanged.
                                    TBZT = "1";
                                }
                                else
                                {
                                    TBZT = uCSBAnnualIncomeTax2014YBTEntity.TBZT;
                                }
                                CZWDBH = uCSBAnnualIncomeTax2014YBTEntity.F_SQZB_ZJ;
                                // The stored head-office name is restored into the text box, which
                                // Fill2014SDS_MX later prints.
                                branchNameTextBox.Text = uCSBAnnualIncomeTax2014YBTEntity.ZJGMC;
                                dictionary = ReportLoadingFromAccess(false, dTemplate);
                            }
                            else//没数据
                            {
                                // With no saved data, the status is "0", there is no record key,
                                // and empty grids are built from the templates.
                                TBZT = "0";
                                CZWDBH = null;
                                dictionary = ReportLoadingFromNull(false, dTemplate);
                            }
                        }
                        else//查询是否有手机上面的申报的数据
                        {
                            // Server lookup by the same apply key, used when the local database
                            // has no header.
                            Mibeto.KJPT.Client.Server.MibetoService.SB_SBZBEntity serversbzbentity = ServerConfigManager.QuerySB_SBZBByGUID(applyKey);
                            if (serversbzbentity != null)
                            {
                                Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSNB_FZJG_2014_BTEntity sB_QYSDSNB_FZJG_2014_BTEntity = QuerySB_QYSDSNB_FZJG_2014_BTByGUID(serversbzbentity.ZJ);
                                if (sB_QYSDSNB_FZJG_2014_BTEntity != null)
                                {
                                    //如果是草稿表变成未替换，返回气泡状态为已申报
                                    if (sB_QYSDSNB_FZJG_2014_BTEntity.TBZT.Equals("0"))
                                    {
                                        TBZT = "1";
                                    }
                                    else
                                    {
                                        TBZT = sB_QYSDSNB_FZJG_2014_BTEntity.TBZT;
                                    }
                                    CZWDBH = sB_QYSDSNB_FZJG_2014_BTEntity.F_SQZB_ZJ;
                                    branchNameTextBox.Text = sB_QYSDSNB_FZJG_2014_BTEntity.ZJGMC;
                                    // Server data is loaded through ReportLoadingFromOracle, while
                                    // local data above is loaded through ReportLoadingFromAccess;
                                    // both receive the same template set.
                                    dictionary = ReportLoadingFromOracle(false, dTemplate);
                                }
                                else//没数据
                                {
                                    TBZT = "0";
                                    CZWDBH = null;
                                    dictionary = ReportLoadingFromNull(false, dTemplate);
                                }
                            }
                            else//没数据
                            {
                                TBZT = "0";
                                CZWDBH = null;
                                dictionary = ReportLoadingFromNull(false, dTemplate);
                            }
                        }

                        #endregion
                        break;

                    default: break;
                }
                return dictionary;
            }
            catch (Exception eee)
            {
                throw eee;
            }
        }

        /// <summary>
        /// Takes the grids built by one of the loading methods and places them on screen. The
        /// dictionary must contain all three keys, or the indexer throws KeyNotFoundException.
        /// </summary>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                // The branch allocation tab holds the head-office grid in row 1 and the branch
                // list grid in row 3.
                headOfficeGrid = reportDictionary["QYSDSNB_FZJG_2014_01"] as ReportDataGrid<QYSDSNB_FZJG_2014_01Entity>;
                this.SetReportPanel(gIncomeTaxAllocationTable2014MX, 1, headOfficeGrid);

                branchListGrid = reportDictionary["QYSDSNB_FZJG_2014_02"] as ReportDataGrid<QYSDSNB_FZJG_2014_02Entity>;
                this.SetReportPanel(gIncomeTaxAllocationTable2014MX, 3, branchListGrid);

                // The main table goes into row 1 of the other tab.
                summaryGrid = reportDictionary["QYSDSNB_FZJG_2014_ZB"] as ReportDataGrid<QYSDSNB_FZJG_2014_ZBEntity>;
                this.SetReportPanel(gQuarterlyReportA2014, 1, summaryGrid);

                // Formulas run only after the grid is placed and its events are wired, so value
                // changes raised by the calculation reach CellValueChange.
                summaryGrid.PerformFormula(formulaCellNames);//这个表数据初始化时要计算
            }
            catch (Exception eee)
            {
                throw eee;
            }
        }

        /// <summary>
        /// Puts a grid into the given row of a panel and connects its value-change,
        /// binding-finished and mouse-up events to this control's handlers.
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);

                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(DataBindingFinish);
                reportDataGrid.CellMouseLeftButtonUp += new ReportDataGrid<T>.CellMouseLeftButtonUpHandler(CellMouseLeftButtonUp);
                // FormTheInitialization is set to false for every grid placed through here.
                reportDataGrid.FormTheInitialization = false;
                // The grid's name is registered in this control's namescope. WPF throws if a name
                // is already registered, so the same grid names cannot be shown twice without
                // being unregistered.
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception eee)
            {
                throw eee;
            }
        }

        /// <summary>
        /// Builds the three grids with no saved data, from the template contents in dTemplate. That
        /// dictionary must hold the keys "QYSDSNB_FZJG_2014_01", "QYSDSNB_FZJG_2018_02" and
        /// "QYSDSNB_FZJG_2018_ZB", or a KeyNotFoundException is thrown. The grids are returned
        /// under the 2014 key names that ReportShow reads.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // ReportHelper.dLoadingReports is static shared state, cleared here before the new
                // grids are generated.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> dictionary = new Dictionary<string, object>();

                #region 20140表
                ReportDataGrid<QYSDSNB_FZJG_2014_01Entity> rdgQYSDSNB_FZJG2014_01 = ReportHelper.GenerateForm<QYSDSNB_FZJG_2014_01Entity>("QYSDSNB_FZJG_2014_01", "QYSDSNBFZJG201401", dTemplate["QYSDSNB_FZJG_2014_01"].MBNR, IsReadOnly);
                dictionary.Add("QYSDSNB_FZJG_2014_01", rdgQYSDSNB_FZJG2014_01);


                // The branch list grid is generated from the 2018 template key and form code but
                // returned under the 2014 key.
                ReportDataGrid<QYSDSNB_FZJG_2014_02Entity> rdgQYSDSNB_FZJG_2014_02 = ReportHelper.GenerateForm<QYSDSNB_FZJG_2014_02Entity>("QYSDSNB_FZJG_2018_02", "QYSDSNBFZJG201803", dTemplate["QYSDSNB_FZJG_2018_02"].MBNR, IsReadOnly);
                dictionary.Add("QYSDSNB_FZJG_2014_02", rdgQYSDSNB_FZJG_2014_02);


                ReportDataGrid<QYSDSNB_FZJG_2014_ZBEntity> rdgQYSDSNB_FZJG_2014_ZB = ReportHelper.GenerateForm<QYSDSNB_FZJG_2014_ZBEntity>("QYSDSNB_FZJG_2018_ZB", "QYSDSNBFZJG2018ZB", dTemplate["QYSDSNB_FZJG_2018_ZB"].MBNR, IsReadOnly);
                // On the main table, cells at columns 2 and 3 of row 0 are merged. Rows 26, 27 and
                // 31 in column 2 are centred, and rows 0, 17, 24 and 26 in column 2 are bold.
                // These indices assume the template's fixed row layout.
                rdgQYSDSNB_FZJG_2014_ZB.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 0 }, false);
                rdgQYSDSNB_FZJG_2014_ZB.SetCellAlignment(2.ToString(), 26.ToString(), System.Windows.TextAlignment.Center);
                rdgQYSDSNB_FZJG_2014_ZB.SetCellAlignment(2.ToString(), 27.ToString(), System.Windows.TextAlignment.Center);
                rdgQYSDSNB_FZJG_2014_ZB.SetCellAlignment(2.ToString(), 31.ToString(), System.Windows.TextAlignment.Center);
                rdgQYSDSNB_FZJG_2014_ZB.SetCellFontWeight(2.ToString(), 0.ToString(), System.Windows.FontWeights.Bold);
                rdgQYSDSNB_FZJG_2014_ZB.SetCellFontWeight(2.ToString(), 17.ToString(), System.Windows.FontWeights.Bold);
                rdgQYSDSNB_FZJG_2014_ZB.SetCellFontWeight(2.ToString(), 24.ToString(), System.Windows.FontWeights.Bold);
                rdgQYSDSNB_FZJG_2014_ZB.SetCellFontWeight(2.ToString(), 26.ToString(), System.Windows.FontWeights.Bold);
                // Header texts are set on the head-office grid at columns 1 and 5 of row 0.
                rdgQYSDSNB_FZJG2014_01.SetTitleValue("纳税人识别号", 1, 0);
                rdgQYSDSNB_FZJG2014_01.SetTitleValue("分支机构分摊的所得税额", 5, 0);
                dictionary.Add("QYSDSNB_FZJG_2014_ZB", rdgQYSDSNB_FZJG_2014_ZB);
                #endregion
                return dictionary;
            }
            catch (Exception eee)
            {
                throw eee;
            }
        }
    }
}
