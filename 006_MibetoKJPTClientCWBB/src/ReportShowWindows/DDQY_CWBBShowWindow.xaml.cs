/*
 * Shows, prints and exports to Excel a filed set of up to four financial statements (balance
 * sheet, profit, cash flow, owner's equity) for the pawn-enterprise template. The constructor
 * receives ready-built ReportDataGrid controls keyed by report code, and ReportFormLoading,
 * ReportShow and SetReportPanel run in that order to fill the header labels, place each grid that
 * is present into its tab and make that tab visible. Printing reads each present grid's DataSource
 * into typed DataTables plus scalar parameters, loads the matching RDLC template into
 * dReportStream and opens ReportPrintWindow. Excel export opens an .xls or .xlsx template, fills
 * the sheets of visible tabs, removes the others, then marks, protects and saves the workbook. The
 * grid fields, the header labels and dReportStream are the state these paths share, so the grids
 * must be attached before print or export run.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Xml;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Reflection;
using System.Text;

namespace Mibeto.KJPT.Client.CWBB.ReportShowWindows
{
    /// <summary>
    /// DDQY_CWBBShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class DDQY_CWBBShowWindow : BaseWindow
    {
        private UserManagementEntity userEntity = new UserManagementEntity();
        /// <summary>
        /// Loading window; ReportLoadingWorker_DoWork replaces it with a new instance that carries
        /// a message and shows it, and RunWorkerCompleted or DoWork's catch closes whichever
        /// instance is current at that moment.
        /// </summary>
        private LoadlingWindow ldwindow = new LoadlingWindow();
        /// <summary>
        /// Templates keyed by MBMC, filled once in ReportFormLoading; because Dictionary.Add is
        /// used there, two templates with the same MBMC throw an ArgumentException and the window
        /// fails to construct.
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        private string _CZWDBH;
        /// <summary>
        /// Fill status; CellValueChange sets it to "0" whenever any grid cell changes.
        /// </summary>
        private string _TBZT;
        private string CWBBLBDM = "ZL1001021";
        /// <summary>
        /// Period start and end, set from the constructor; together with the entry date below they
        /// feed the period labels, the date pickers and the suggested Excel file name.
        /// </summary>
        private DateTime dtSSKSRQ;
        private DateTime dtSSJSRQ;
        private DateTime dtTBRQ;
        private DateTime serverDate;
        private string SBZTBM;
        private bool IsRepayAKindness;
        private string selectedDatePickerName;
        Dictionary<string, Object> _Dictionary;
        //表格属性
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        /// <summary>
        /// Set in ReportShow from the constructor's dictionary; each stays null when its key is
        /// absent. PrintLoading skips a report on null, while ExportExcel checks the tab's
        /// visibility instead; ReportShow sets both together, so the two tests agree.
        /// </summary>
        private ReportDataGrid<BXGS_CWBB_ZCFZBEntity> rdgBXGS_CWBB_ZCFZB;
        private ReportDataGrid<BXGS_CWBB_LRBEntity> rdgBXGS_CWBB_LRB;
        private ReportDataGrid<BXGS_CWBB_XJLLBEntity> rdgBXGS_CWBB_XJLLB;
        private ReportDataGrid<BXGS_CWBB_SYZQYBDBEntity> rdgBXGS_CWBB_SYZQYBDB;
        /// <summary>
        /// Counts title-bar presses inside one 300 ms window; see gTitle_MouseDoubleDown.
        /// </summary>
        private int IntervalTime = 0;
        /// <summary>
        /// RDLC template streams keyed by full template path. AddRdlcToMemoryStream fills it, and
        /// PrintLoading hands the whole dictionary to ReportPrintWindow, so it keeps entries from
        /// earlier prints in this window.
        /// </summary>
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();

        /// <summary>
        /// Takes the grids keyed by report code, the entry date (bcsj) and the period end and start
        /// dates. Any exception thrown while loading templates or placing grids propagates out of
        /// the constructor.
        /// </summary>
        public DDQY_CWBBShowWindow(Dictionary<string, Object> dicReportData, Dictionary<string, ZSPMXX> _dZSPMXX, DateTime bcsj, DateTime appEndDate, DateTime appStartDate)
        {
            // Must run before ReportFormLoading, because ReportShow writes into named controls
            // created here.
            InitializeComponent();

            dtTBRQ = bcsj;
            dtSSJSRQ = appEndDate;
            dtSSKSRQ = appStartDate;
            // The field initializer below runs before this body, so this assignment replaces the
            // empty dictionary it created; _Dictionary then refers to the same instance.
            this.dicReportData = dicReportData;
            _Dictionary = dicReportData;

            ReportFormLoading();
        }

        Dictionary<string, Object> dicReportData = new Dictionary<string, object>();

        /// <summary>
        /// 报表表单初始化
        /// </summary>
        private void ReportFormLoading()
        {
            // Loads the templates whose MBLB is "FinancialEnterprises" and indexes them by name;
            // the reports are shown only after that index is built.
            try
            {

                //获取企业会计准则（典当企业）模板
                List<UC_SB_BBMBEntity> lBBMB = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity()
                {
                    MBLB = "FinancialEnterprises",
                });
                // When the query returns null, ReportShow is not called: no tab is made visible by
                // this code, every grid field stays null, and printing then finds nothing to add.
                if (lBBMB != null)
                {
                    foreach (UC_SB_BBMBEntity bbmb in lBBMB)
                    {
                        // A repeated MBMC throws here, unlike the background loader, which skips
                        // duplicates.
                        dTemplate.Add(bbmb.MBMC, bbmb);
                    }
                    //报表显示
                    ReportShow(dicReportData);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表显示
        /// </summary>
        /// <param name="reportDictionary">报表数据</param>
        private void ReportShow(Dictionary<string, Object> reportDictionary)
        {
            // All four period labels get the same text, start + "至" + end in the yyyy年MM月dd日
            // pattern, and the four entry-date labels and four unit labels likewise match each
            // other. Print and export read whichever of these labels is at hand and still get the
            // same values.
            try
            {
                //资产负债表
                lbSSQZ1.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                //利润表
                lbSSQZ2.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                //现金流量表
                lbSSQZ3.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                //所有者权益变动表
                lbSSQZ4.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");

                //资产负债表
                dpZCFZB_BBRQ.SelectedDate = dtSSJSRQ;
                lbZCFZB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                // The company name comes from the globally selected company App.SelectedQYXX,
                // which has to be set before this window opens.
                lbZCFZB_BZDW.Content = App.SelectedQYXX.QYMC;

                //利润表
                dpSRZC_YB_BBRQ.SelectedDate = dtSSJSRQ;
                lbSRZC_YB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbSRZC_YB_BZDW.Content = App.SelectedQYXX.QYMC;

                //现金流量表
                dpXJLLB_CWBB2005_BBRQ.SelectedDate = dtSSJSRQ;
                lbXJLLB_CWBB2005_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbXJLLB_CWBB2005_BZDW.Content = App.SelectedQYXX.QYMC;

                //所有者权益变动表
                dpCZBZSRZCB_BBRQ.SelectedDate = dtSSJSRQ;
                lbCZBZSRZCB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbCZBZSRZCB_BZDW.Content = App.SelectedQYXX.QYMC;


                //把加载数据重置
                ReportHelper.dLoadingReports.Clear();

                //资产负债表
                if (reportDictionary.ContainsKey("DDQY_CWBB_ZCFZB"))
                {
                    tiZCFZB.Visibility = Visibility.Visible;
                    // The as cast yields null when the stored object is not a ReportDataGrid of
                    // this entity type. SetReportPanel then fails at Grid.SetRow, and the
                    // exception is rethrown up to the constructor.
                    rdgBXGS_CWBB_ZCFZB = reportDictionary["DDQY_CWBB_ZCFZB"] as ReportDataGrid<BXGS_CWBB_ZCFZBEntity>;
                    // Every report goes into row 4 of its tab's layout grid.
                    SetReportPanel<BXGS_CWBB_ZCFZBEntity>(gZCFZB, 4, rdgBXGS_CWBB_ZCFZB);
                }

                //利润表
                if (reportDictionary.ContainsKey("DDQY_CWBB_LRB"))
                {
                    tiLRB.Visibility = Visibility.Visible;
                    rdgBXGS_CWBB_LRB = reportDictionary["DDQY_CWBB_LRB"] as ReportDataGrid<BXGS_CWBB_LRBEntity>;
                    SetReportPanel<BXGS_CWBB_LRBEntity>(gLRB, 4, rdgBXGS_CWBB_LRB);
                }

                //现金流量表
                if (reportDictionary.ContainsKey("DDQY_CWBB_XJLLB"))
                {
                    tiXJLLB.Visibility = Visibility.Visible;
                    rdgBXGS_CWBB_XJLLB = reportDictionary["DDQY_CWBB_XJLLB"] as ReportDataGrid<BXGS_CWBB_XJLLBEntity>;
                    SetReportPanel<BXGS_CWBB_XJLLBEntity>(gXJLLB, 4, rdgBXGS_CWBB_XJLLB);
                }

                //所有者权益变动表
                if (reportDictionary.ContainsKey("DDQY_CWBB_SYZQYBDB"))
                {
                    tiSYZQYB.Visibility = Visibility.Visible;
                    rdgBXGS_CWBB_SYZQYBDB = reportDictionary["DDQY_CWBB_SYZQYBDB"] as ReportDataGrid<BXGS_CWBB_SYZQYBDBEntity>;
                    SetReportPanel<BXGS_CWBB_SYZQYBDBEntity>(gSYZQYB, 4, rdgBXGS_CWBB_SYZQYBDB);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 显示报表
        /// </summary>
        /// <typeparam name="T">报表实体</typeparam>
        /// <param name="panel">报表中所在的panel控件</param>
        /// <param name="rowNumber">报表是第几行</param>
        /// <param name="reportDataGrid">报表对象</param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // A WPF element that already has a logical parent cannot be added to another
                // panel, so a given grid instance can be shown in only one window at a time.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);//显示表格
                //反回事件信息
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(DataBindingFinish);
                reportDataGrid.FormTheInitialization = false;
                // RegisterName throws when the name is already in this window's name scope, so an
                // existing registration is removed first. After this, FindName locates the grid by
                // its Name.
                if (FindName(reportDataGrid.Name) != null)
                {
                    UnregisterName(reportDataGrid.Name);
                }
                RegisterName(reportDataGrid.Name, reportDataGrid);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 按钮操作

        /// <summary>
        /// 打印报表（按单个省份或地市名称进行分开打印）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Success and failure are both logged through ExecuteDataWriteBack under the same path
            // string. On failure the exception message is logged and shown, so exceptions from
            // PrintLoading and the Fill methods end up here.
            try
            {
                PrintLoading();
                //记录本地数据记录 ，给数据统计系统提供数据 20160309
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception ex)
            {
                //记录本地数据记录 ，给数据统计系统提供数据 2016030
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 打印加载模板准备数据
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // Each Fill method adds one entry under its report name and returns the same
                // dictionary. The calls below therefore fix the order (balance sheet, profit, cash
                // flow, equity), and each may run only once per dictionary, because Dictionary.Add
                // throws on a repeated key.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
                //资产负债表
                if (rdgBXGS_CWBB_ZCFZB != null)
                {
                    listReport = FilltiZCFZB(listReport);
                }
                //利润表
                if (rdgBXGS_CWBB_LRB != null)
                {
                    listReport = FilltiLRB(listReport);
                }
                //现金流量表
                if (rdgBXGS_CWBB_XJLLB != null)
                {
                    listReport = FilltiXJLLB(listReport);
                }
                //所有者权益变动表
                if (rdgBXGS_CWBB_SYZQYBDB != null)
                {
                    listReport = FilltiSYZQYBDB(listReport);
                }
                // Attaches the "已申报" status to the set before preview; the returned dictionary
                // replaces listReport.
                listReport = Common.PrintAddSBZT(listReport, "已申报");
                ReportPrintWindow printWindow = new ReportPrintWindow(listReport, dReportStream);
                // ShowDialog blocks until the preview closes, so the success entry in
                // btnPrint_Click is written only afterwards.
                printWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 给资产负债表赋值
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FilltiZCFZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Reads the grid's current DataSource, so edits made in the grid appear in the
                // print.
                List<BXGS_CWBB_ZCFZBEntity> items = rdgBXGS_CWBB_ZCFZB.DataSource;
                List<CellEntity> listCellEntity = new List<CellEntity>();

                Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_DDQY_CWBB_ZCFZBDataTable items1 = new Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_DDQY_CWBB_ZCFZBDataTable();
                CellEntity Sssj = new CellEntity();
                CellEntity Lrsj = new CellEntity();
                CellEntity Bbsj = new CellEntity();
                CellEntity Bzdw = new CellEntity();
                // These four scalar parameters carry the period, entry date, taxpayer number and
                // unit under fixed parameter names. Sssj receives the label's Content object as
                // is; the others receive ToString results.
                Sssj.ParameterName = "Sssj"; Lrsj.ParameterName = "Lrsj"; Bbsj.ParameterName = "Bbsj"; Bzdw.ParameterName = "Bzdw";
                Sssj.CellDataType = DataType.String; Lrsj.CellDataType = DataType.String; Bbsj.CellDataType = DataType.String; Bzdw.CellDataType = DataType.String;

                Sssj.CellValue = lbSSQZ1.Content;
                Lrsj.CellValue = lbZCFZB_LRRQ.Content.ToString();
                // Bbsj holds the taxpayer number QYSH, not a date.
                Bbsj.CellValue = App.SelectedQYXX.QYSH;
                Bzdw.CellValue = lbZCFZB_BZDW.Content.ToString();

                listCellEntity.Add(Sssj);
                listCellEntity.Add(Lrsj);
                listCellEntity.Add(Bbsj);
                listCellEntity.Add(Bzdw);

                //是从第二个开始赋值
                for (int i = 1; i < items.Count; i++)
                {
                    DataRow rows1 = items1.NewRow();
                    // Each item holds two side-by-side entries, L1–L4 on the left and L5–L8 on the
                    // right. When an entry's L2 or L6 is empty, its two amount columns print
                    // blank; for example, L2 "" with L3 "0.00" prints L3 as "". Only the DataRow
                    // is blanked here, not the grid data.
                    if (!string.IsNullOrEmpty(items[i].L2))
                    {
                        rows1["L1"] = items[i].L1;
                        rows1["L2"] = items[i].L2;
                        rows1["L3"] = items[i].L3;
                        rows1["L4"] = items[i].L4;
                    }
                    else
                    {
                        rows1["L1"] = items[i].L1;
                        rows1["L2"] = items[i].L2;
                        rows1["L3"] = "";
                        rows1["L4"] = "";
                    }

                    if (!string.IsNullOrEmpty(items[i].L6))
                    {
                        rows1["L5"] = items[i].L5;
                        rows1["L6"] = items[i].L6;
                        rows1["L7"] = items[i].L7;
                        rows1["L8"] = items[i].L8;
                    }
                    else
                    {
                        rows1["L5"] = items[i].L5;
                        rows1["L6"] = items[i].L6;
                        rows1["L7"] = "";
                        rows1["L8"] = "";
                    }

                    items1.Rows.Add(rows1);
                }

                DataSet d1 = new DataSet();
                d1.Tables.Add(items1);

                // The table is wrapped in a DataSet and passed as a List-type CellEntity named
                // DS_DDQY_CWBB_ZCFZB, alongside the scalar parameters.
                listCellEntity.Add(new CellEntity { CellDataType = DataType.List, CellValue = d1.Tables[0], ParameterName = "DS_DDQY_CWBB_ZCFZB" });

                //报表地址
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\CWBB\\Rp_DDQY_CWBB_ZCFZB.rdlc";
                //将报表模板用内存流保存安全控制
                AddRdlcToMemoryStream(ReportPath);

                // The same path string is both the key in dReportStream and this entry's
                // ReportPath. The key "资产负债表" may be added only once per dictionary.
                listReport.Add("资产负债表", new PrintPreviewEntity { ReportPath = ReportPath, CellEntities = listCellEntity, ReportName = "资产负债表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 给利润表赋值
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FilltiLRB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Unlike the balance sheet, every row from index 0 is copied, and each row has
                // only four columns.
                List<BXGS_CWBB_LRBEntity> items = rdgBXGS_CWBB_LRB.DataSource;
                List<CellEntity> listCellEntity = new List<CellEntity>();

                Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_BXGS_CWBB_LRBDataTable items1 = new Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_BXGS_CWBB_LRBDataTable();
                CellEntity XM1 = new CellEntity();
                // XM1 and XM2 supply the two amount column captions, current period and prior
                // period.
                XM1.ParameterName = "XM1"; XM1.CellDataType = DataType.String; XM1.CellValue = "本期金额";
                listCellEntity.Add(XM1);
                CellEntity XM2 = new CellEntity();
                XM2.ParameterName = "XM2"; XM2.CellDataType = DataType.String; XM2.CellValue = "上期金额";
                listCellEntity.Add(XM2);


                CellEntity Sssj = new CellEntity();
                CellEntity Lrsj = new CellEntity();
                CellEntity Bbsj = new CellEntity();
                CellEntity Bzdw = new CellEntity();
                CellEntity LX = new CellEntity();
                Sssj.ParameterName = "Sssj"; Lrsj.ParameterName = "Lrsj"; Bbsj.ParameterName = "Bbsj"; Bzdw.ParameterName = "Bzdw"; ; LX.ParameterName = "LX";
                Sssj.CellDataType = DataType.String; Lrsj.CellDataType = DataType.String; Bbsj.CellDataType = DataType.String; Bzdw.CellDataType = DataType.String; LX.CellDataType = DataType.String;


                // Values come from the profit tab's labels, which ReportShow filled with the same
                // text as the other tabs' labels; LX below is a fixed subtitle string.
                Sssj.CellValue = lbSSQZ2.Content;
                Lrsj.CellValue = lbSRZC_YB_LRRQ.Content.ToString();
                Bbsj.CellValue = App.SelectedQYXX.QYSH;
                Bzdw.CellValue = lbSRZC_YB_BZDW.Content.ToString();
                LX.CellValue = "（适用执行企业会计准则的典当企业）";

                listCellEntity.Add(Sssj);
                listCellEntity.Add(Lrsj);
                listCellEntity.Add(Bbsj);
                listCellEntity.Add(Bzdw);
                listCellEntity.Add(LX);

                for (int i = 0; i < items.Count; i++)
                {
                    DataRow rows1 = items1.NewRow();
                    // An empty L2 prints the two amounts as blank; the grid data is left
                    // unchanged.
                    if (!string.IsNullOrEmpty(items[i].L2))
                    {
                        rows1["L1"] = items[i].L1;
                        rows1["L2"] = items[i].L2;
                        rows1["L3"] = items[i].L3;
                        rows1["L4"] = items[i].L4;
                    }
                    else
                    {
                        rows1["L1"] = items[i].L1;
                        rows1["L2"] = items[i].L2;
                        rows1["L3"] = "";
                        rows1["L4"] = "";
                    }

                    items1.Rows.Add(rows1);
                }

                DataSet d1 = new DataSet();
                d1.Tables.Add(items1);

                listCellEntity.Add(new CellEntity { CellDataType = DataType.List, CellValue = d1.Tables[0], ParameterName = "DS_BXGS_CWBB_LRB" });

                //报表地址
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\CWBB\\Rp_BXGS_CWBB_LRB.rdlc";
                //将报表模板用内存流保存安全控制
                AddRdlcToMemoryStream(ReportPath);

                listReport.Add("利润表", new PrintPreviewEntity { ReportPath = ReportPath, CellEntities = listCellEntity, ReportName = "利润表" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 给现金流量表赋值
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FilltiXJLLB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Same shape as the profit report: the two caption parameters, all rows from index
                // 0, four columns, and blanks when L2 is empty, but with the cash-flow DataTable
                // and template.
                List<BXGS_CWBB_XJLLBEntity> items = rdgBXGS_CWBB_XJLLB.DataSource;
                List<CellEntity> listCellEntity = new List<CellEntity>();

                Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_BXGS_CWBB_XJLLBDataTable items1 = new Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_BXGS_CWBB_XJLLBDataTable();
                CellEntity XM1 = new CellEntity();
                XM1.ParameterName = "XM1"; XM1.CellDataType = DataType.String; XM1.CellValue = "本期金额";
                listCellEntity.Add(XM1);
                CellEntity XM2 = new CellEntity();
                XM2.ParameterName = "XM2"; XM2.CellDataType = DataType.String; XM2.CellValue = "上期金额";
                listCellEntity.Add(XM2);


                CellEntity Sssj = new CellEntity();
                CellEntity Lrsj = new CellEntity();
                CellEntity Bbsj = new CellEntity();
                CellEntity Bzdw = new CellEntity();
                Sssj.ParameterName = "Sssj"; Lrsj.ParameterName = "Lrsj"; Bbsj.ParameterName = "Bbsj"; Bzdw.ParameterName = "Bzdw";
                Sssj.CellDataType = DataType.String; Lrsj.CellDataType = DataType.String; Bbsj.CellDataType = DataType.String; Bzdw.CellDataType = DataType.String;

                // Period, entry date and unit are read from the equity tab's labels (lbSSQZ4,
                // lbCZBZSRZCB_*). ReportShow set these to the same values as the cash-flow tab's
                // labels, so the printed header matches.
                Sssj.CellValue = lbSSQZ4.Content;
                Lrsj.CellValue = lbCZBZSRZCB_LRRQ.Content.ToString();
                Bbsj.CellValue = App.SelectedQYXX.QYSH;
                Bzdw.CellValue = lbCZBZSRZCB_BZDW.Content.ToString();

                listCellEntity.Add(Sssj);
                listCellEntity.Add(Lrsj);
                listCellEntity.Add(Bbsj);
                listCellEntity.Add(Bzdw);

                // LX is added after the four header parameters here, whereas the profit report
                // adds it last among five.
                CellEntity LX = new CellEntity();
                LX.ParameterName = "LX"; LX.CellDataType = DataType.String; LX.CellValue = "（适用执行企业会计准则的典当企业）";
                listCellEntity.Add(LX);

                for (int i = 0; i < items.Count; i++)
                {
                    DataRow rows1 = items1.NewRow();
                    if (!string.IsNullOrEmpty(items[i].L2))
                    {
                        rows1["L1"] = items[i].L1;
                        rows1["L2"] = items[i].L2;
                        rows1["L3"] = items[i].L3;
                        rows1["L4"] = items[i].L4;
                    }
                    else
                    {
                        rows1["L1"] = items[i].L1;
                        rows1["L2"] = items[i].L2;
                        rows1["L3"] = "";
                        rows1["L4"] = "";
                    }

                    items1.Rows.Add(rows1);
                }

                DataSet d1 = new DataSet();
                d1.Tables.Add(items1);

                listCellEntity.Add(new CellEntity { CellDataType = DataType.List, CellValue = d1.Tables[0], ParameterName = "DS_BXGS_CWBB_XJLLB" });

                //报表地址
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\CWBB\\Rp_BXGS_CWBB_XJLLB.rdlc";
                //将报表模板用内存流保存安全控制
                AddRdlcToMemoryStream(ReportPath);

                listReport.Add("现金流量表", new PrintPreviewEntity { ReportPath = ReportPath, CellEntities = listCellEntity, ReportName = "现金流量表" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 给所有者权益变动表赋值
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FilltiSYZQYBDB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // No caption or LX parameters are sent for this report, only the four header
                // values and the table.
                List<BXGS_CWBB_SYZQYBDBEntity> items = rdgBXGS_CWBB_SYZQYBDB.DataSource;
                List<CellEntity> listCellEntity = new List<CellEntity>();

                Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_DDQY_CWBB_SYZQYBDBDataTable items1 = new Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_DDQY_CWBB_SYZQYBDBDataTable();
                CellEntity Sssj = new CellEntity();
                CellEntity Lrsj = new CellEntity();
                CellEntity Bbsj = new CellEntity();
                CellEntity Bzdw = new CellEntity();
                Sssj.ParameterName = "Sssj"; Lrsj.ParameterName = "Lrsj"; Bbsj.ParameterName = "Bbsj"; Bzdw.ParameterName = "Bzdw";
                Sssj.CellDataType = DataType.String; Lrsj.CellDataType = DataType.String; Bbsj.CellDataType = DataType.String; Bzdw.CellDataType = DataType.String;

                // The header values are read from the balance-sheet labels, which carry the same
                // text as this tab's.
                Sssj.CellValue = lbSSQZ1.Content;
                Lrsj.CellValue = lbZCFZB_LRRQ.Content.ToString();
                Bbsj.CellValue = App.SelectedQYXX.QYSH;
                Bzdw.CellValue = lbZCFZB_BZDW.Content.ToString();

                listCellEntity.Add(Sssj);
                listCellEntity.Add(Lrsj);
                listCellEntity.Add(Bbsj);
                listCellEntity.Add(Bzdw);

                //全部赋值
                for (int i = 0; i < items.Count; i++)
                {
                    DataRow rows1 = items1.NewRow();
                    rows1["L1"] = items[i].L1;
                    rows1["L2"] = items[i].L2;
                    rows1["L3"] = items[i].L3;
                    rows1["L4"] = items[i].L4;
                    rows1["L5"] = items[i].L5;
                    rows1["L6"] = items[i].L6;
                    rows1["L7"] = items[i].L7;
                    rows1["L8"] = items[i].L8;
                    rows1["L9"] = items[i].L9;
                    rows1["L10"] = items[i].L10;
                    rows1["L11"] = items[i].L11;
                    rows1["L12"] = items[i].L12;
                    rows1["L13"] = items[i].L13;
                    rows1["L14"] = items[i].L14;

                    items1.Rows.Add(rows1);
                }

                DataSet d1 = new DataSet();
                d1.Tables.Add(items1);

                listCellEntity.Add(new CellEntity { CellDataType = DataType.List, CellValue = d1.Tables[0], ParameterName = "DS_DDQY_CWBB_SYZQYBDB" });

                //报表地址
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\CWBB\\Rp_DDQY_CWBB_SYZQYBDB.rdlc";
                //将报表模板用内存流保存安全控制
                AddRdlcToMemoryStream(ReportPath);

                listReport.Add("所有者权益变动表", new PrintPreviewEntity { ReportPath = ReportPath, CellEntities = listCellEntity, ReportName = "所有者权益变动表" });
                return listReport;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 从模板文件转数据流
        /// </summary>
        /// <param name="reportName"></param>
        /// <returns></returns>
        private MemoryStream GetRdlc(string reportName)
        {
            try
            {
                // Reads a resource embedded in this assembly by its manifest name and parses it as
                // XML. It returns the InnerXml re-encoded as UTF-8 in a new MemoryStream
                // positioned at 0.
                Assembly assem = Assembly.GetExecutingAssembly();
                System.IO.Stream stream = assem.GetManifestResourceStream(reportName);
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.Load(stream);
                MemoryStream tr = new MemoryStream(Encoding.UTF8.GetBytes(xmlDoc.InnerXml));
                return tr;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 将报表加载文件放入到内存
        /// </summary>
        /// <param name="ReportPath"></param>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // Both branches leave exactly one stream per path, the one PrintCommon.GetRdlc
                // just returned. Printing twice therefore replaces the earlier stream instead of
                // failing on a duplicate key.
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

        /// <summary>
        /// 导出Excel报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name embeds the period. An empty or null path from the save
                // dialog skips both the export and the success message, yet the success entry
                // below is still logged.
                string savePath = Common.ExcelGetSavePath("企业会计准则（典当企业）财务报表（" + dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日") + "）");
                if (!string.IsNullOrEmpty(savePath))
                {
                    ExportExcel(savePath);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.SUCCESS, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                }
                //记录本地数据记录 ，给数据统计系统提供数据 20160309
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception ex)
            {
                //记录本地数据记录 ，给数据统计系统提供数据 2016030
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 导出Excel报表
        /// </summary>
        /// <param name="savePath"></param>
        private void ExportExcel(string savePath)
        {
            try
            {
                string ZT = "";

                // The extension selects the format: .xls opens the 97-2003 template through HSSF,
                // and .xlsx opens the 2007 template through XSSF. Any other extension leaves both
                // workbooks null, so every sheet lookup below stays null.
                string extName = Path.GetExtension(savePath);//后缀名
                HSSFWorkbook hssfworkbook = null;
                XSSFWorkbook XlsWook = null;
                ISheet sheet1 = null;
                string currentReportPath = "";
                switch (extName)
                {
                    case ".xls":
                        currentReportPath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\企业会计准则（典当企业）财务报表报送与信息采集.xls";
                        hssfworkbook = Common.ExcelOpen_97_2003(currentReportPath); break;
                    case ".xlsx":
                        currentReportPath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\企业会计准则（典当企业）财务报表报送与信息采集.xlsx";
                        XlsWook = Common.ExcelOpen_2007(currentReportPath); break;
                }


                //资产负债表
                sheet1 = null;
                // At most one workbook is non-null, so only one lookup runs for each sheet. sheet1
                // is reset to null before each block so that one sheet's lookup cannot carry over
                // into the next.
                if (hssfworkbook != null)
                {
                    sheet1 = hssfworkbook.GetSheet("资产负债表");
                }
                if (XlsWook != null)
                {
                    sheet1 = XlsWook.GetSheet("资产负债表");
                }
                // Tab visibility, set in ReportShow when the grid was supplied, decides whether
                // this sheet is filled or removed from the saved workbook.
                if (tiZCFZB.Visibility == Visibility.Visible)
                {
                    // The header cells are in zero-based rows 2 to 4, column 0. The taxpayer
                    // number goes in a column that differs by sheet: 3 here, 2 for profit and cash
                    // flow, and 5 for equity.
                    sheet1.GetRow(2).GetCell(0).SetCellValue("所属时间：" + lbSSQZ1.Content);
                    sheet1.GetRow(3).GetCell(0).SetCellValue("报送日期：" + lbZCFZB_LRRQ.Content.ToString());
                    sheet1.GetRow(3).GetCell(3).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet1.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + lbZCFZB_BZDW.Content.ToString());

                    // Item i goes to sheet row i + 6, and index 0 is skipped, so the first written
                    // item lands in row 7 while row 6 keeps the template's content. Only columns
                    // 1–3 and 5–7 are written; columns 0 and 4 are left untouched.
                    for (int i = 0; i < rdgBXGS_CWBB_ZCFZB.DataSource.Count; i++)
                    {
                        if (i > 0)
                        {
                            // The blanks are written back into the grid's DataSource items, so
                            // they outlast the export; the print path blanks only its DataRow
                            // copy.
                            if (string.IsNullOrEmpty(rdgBXGS_CWBB_ZCFZB.DataSource[i].L2))
                            {
                                rdgBXGS_CWBB_ZCFZB.DataSource[i].L3 = "";
                                rdgBXGS_CWBB_ZCFZB.DataSource[i].L4 = "";
                            }

                            if (string.IsNullOrEmpty(rdgBXGS_CWBB_ZCFZB.DataSource[i].L6))
                            {
                                rdgBXGS_CWBB_ZCFZB.DataSource[i].L7 = "";
                                rdgBXGS_CWBB_ZCFZB.DataSource[i].L8 = "";
                            }

                            sheet1.GetRow(i + 6).GetCell(1).SetCellValue(rdgBXGS_CWBB_ZCFZB.DataSource[i].L2);
                            sheet1.GetRow(i + 6).GetCell(2).SetCellValue(rdgBXGS_CWBB_ZCFZB.DataSource[i].L3);
                            sheet1.GetRow(i + 6).GetCell(3).SetCellValue(rdgBXGS_CWBB_ZCFZB.DataSource[i].L4);
                            sheet1.GetRow(i + 6).GetCell(5).SetCellValue(rdgBXGS_CWBB_ZCFZB.DataSource[i].L6);
                            sheet1.GetRow(i + 6).GetCell(6).SetCellValue(rdgBXGS_CWBB_ZCFZB.DataSource[i].L7);
                            sheet1.GetRow(i + 6).GetCell(7).SetCellValue(rdgBXGS_CWBB_ZCFZB.DataSource[i].L8);
                        }
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, XlsWook, sheet1);
                }


                //利润表
                sheet1 = null;
                if (hssfworkbook != null)
                {
                    // The profit data goes to the sheet named 利润分配表.
                    sheet1 = hssfworkbook.GetSheet("利润分配表");
                }
                if (XlsWook != null)
                {
                    sheet1 = XlsWook.GetSheet("利润分配表");
                }
                if (tiLRB.Visibility == Visibility.Visible)
                {
                    // The header values are taken from the balance-sheet labels, which hold the
                    // same text as the profit tab's labels.
                    sheet1.GetRow(2).GetCell(0).SetCellValue("所属时间：" + lbSSQZ1.Content);
                    sheet1.GetRow(3).GetCell(0).SetCellValue("报送日期：" + lbZCFZB_LRRQ.Content.ToString());
                    sheet1.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet1.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + lbZCFZB_BZDW.Content.ToString());

                    // Every row from index 0 is written, starting at sheet row 6, and only the two
                    // amount columns 2 and 3 are filled.
                    for (int i = 0; i < rdgBXGS_CWBB_LRB.DataSource.Count; i++)
                    {
                        if (string.IsNullOrEmpty(rdgBXGS_CWBB_LRB.DataSource[i].L2))
                        {
                            rdgBXGS_CWBB_LRB.DataSource[i].L3 = "";
                            rdgBXGS_CWBB_LRB.DataSource[i].L4 = "";
                        }

                        sheet1.GetRow(i + 6).GetCell(2).SetCellValue(rdgBXGS_CWBB_LRB.DataSource[i].L3);
                        sheet1.GetRow(i + 6).GetCell(3).SetCellValue(rdgBXGS_CWBB_LRB.DataSource[i].L4);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, XlsWook, sheet1);
                }


                //现金流量表
                sheet1 = null;
                if (hssfworkbook != null)
                {
                    sheet1 = hssfworkbook.GetSheet("现金流量表");
                }
                if (XlsWook != null)
                {
                    sheet1 = XlsWook.GetSheet("现金流量表");
                }
                if (tiXJLLB.Visibility == Visibility.Visible)
                {
                    sheet1.GetRow(2).GetCell(0).SetCellValue("所属时间：" + lbSSQZ1.Content);
                    sheet1.GetRow(3).GetCell(0).SetCellValue("报送日期：" + lbZCFZB_LRRQ.Content.ToString());
                    sheet1.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet1.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + lbZCFZB_BZDW.Content.ToString());

                    // As with the balance sheet, index 0 is skipped and row i goes to sheet row i
                    // + 6, filling amount columns 2 and 3 only.
                    for (int i = 0; i < rdgBXGS_CWBB_XJLLB.DataSource.Count; i++)
                    {
                        if (i > 0)
                        {
                            if (string.IsNullOrEmpty(rdgBXGS_CWBB_XJLLB.DataSource[i].L2))
                            {
                                rdgBXGS_CWBB_XJLLB.DataSource[i].L3 = "";
                                rdgBXGS_CWBB_XJLLB.DataSource[i].L4 = "";
                            }
                            sheet1.GetRow(i + 6).GetCell(2).SetCellValue(rdgBXGS_CWBB_XJLLB.DataSource[i].L3);
                            sheet1.GetRow(i + 6).GetCell(3).SetCellValue(rdgBXGS_CWBB_XJLLB.DataSource[i].L4);
                        }
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, XlsWook, sheet1);
                }


                //所有者权益变动表
                sheet1 = null;
                if (hssfworkbook != null)
                {
                    sheet1 = hssfworkbook.GetSheet("所有者权益变动表");
                }
                if (XlsWook != null)
                {
                    sheet1 = XlsWook.GetSheet("所有者权益变动表");
                }
                if (tiSYZQYB.Visibility == Visibility.Visible)
                {
                    sheet1.GetRow(2).GetCell(0).SetCellValue("所属时间：" + lbSSQZ1.Content);
                    sheet1.GetRow(3).GetCell(0).SetCellValue("报送日期：" + lbZCFZB_LRRQ.Content.ToString());
                    sheet1.GetRow(3).GetCell(5).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet1.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + lbZCFZB_BZDW.Content.ToString());
                    // Equity rows start at sheet row 7, one row lower than the other sheets.
                    // Columns 1–13 are filled from L2–L14, and column 0 is not written.
                    for (int i = 0; i < rdgBXGS_CWBB_SYZQYBDB.DataSource.Count; i++)
                    {
                        sheet1.GetRow(i + 7).GetCell(1).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L2);
                        sheet1.GetRow(i + 7).GetCell(2).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L3);
                        sheet1.GetRow(i + 7).GetCell(3).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L4);
                        sheet1.GetRow(i + 7).GetCell(4).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L5);
                        sheet1.GetRow(i + 7).GetCell(5).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L6);
                        sheet1.GetRow(i + 7).GetCell(6).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L7);
                        sheet1.GetRow(i + 7).GetCell(7).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L8);
                        sheet1.GetRow(i + 7).GetCell(8).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L9);
                        sheet1.GetRow(i + 7).GetCell(9).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L10);
                        sheet1.GetRow(i + 7).GetCell(10).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L11);
                        sheet1.GetRow(i + 7).GetCell(11).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L12);
                        sheet1.GetRow(i + 7).GetCell(12).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L13);
                        sheet1.GetRow(i + 7).GetCell(13).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L14);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, XlsWook, sheet1);
                }

                ZT = "已申报";


                // After all removals, the remaining sheets get the status text and the first
                // remaining sheet is selected. Protection is applied, and only then is the file
                // written to savePath.
                Common.ExcelSetSheetStat(hssfworkbook, XlsWook, ZT);
                Common.ExcelSetSelectedSheetIndex(hssfworkbook, XlsWook, 0);
                Common.ExcelSetProtect(hssfworkbook, XlsWook);
                Common.ExcelSave(hssfworkbook, XlsWook, savePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 标题双击动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {

            try
            {
                // Each press increments the count, and a new 300 ms timer resets it to 0 when it
                // ticks. Two presses within 300 ms give 1 then 2, and the even count toggles the
                // window. A press after a tick finds 0, becomes 1 and does nothing.
                IntervalTime++;
                System.Windows.Threading.DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                timer.Tick += delegate(object s, EventArgs e1)
                {
                    // Stops this timer after its first tick, so each timer resets the count at
                    // most once.
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                };
                timer.IsEnabled = true;
                if (IntervalTime % 2 == 0)
                {
                    // The timer created by this second press is stopped at once, and the count
                    // restarts, so a third quick press starts a new pair.
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                    if (WindowState != WindowState.Maximized)
                    {
                        WindowState = WindowState.Maximized;
                        btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                    }
                    else
                    {
                        WindowState = WindowState.Normal;
                        btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 窗口最小化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                WindowState = WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 窗口关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 窗口最大化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // This is the same toggle as the title double press. FindResource throws when a
                // style key is missing, and the catch shows that error.
                if (WindowState != WindowState.Maximized)
                {
                    WindowState = WindowState.Maximized;
                    btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    WindowState = WindowState.Normal;
                    btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region DataGrid事件
        /// <summary>
        /// 单元格值改变的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            {
                // Any cell change marks the fill status "0" before anything else. The handler then
                // returns null for every sender, whether TextBox, ComboBox, CheckBox or any other.
                _TBZT = "0";//改变了相关指标数值后，填表状态改为未申报
                TextBox tb = sender as TextBox;
                ComboBox combo = sender as ComboBox;
                CheckBox check = sender as CheckBox;
                try
                {
                    return null;
                }
                catch (Exception ex)
                {
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    return null;
                }
            }
        }


        /// <summary>
        /// 数据初始化绑定完成后
        /// </summary>
        /// <param name="uc"></param>
        /// <returns></returns>
        private bool? DataBindingFinish(UserControl uc)
        {
            {
                try
                {
                    // Returns null for every control; nothing in this window reacts to binding
                    // completion.
                    return null;
                }
                catch (Exception ex)
                {
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    return null;
                }
            }
        }


        #endregion


        #region 报表功能

        /// <summary>
        /// 报表加载工程执行操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Dispatcher.Invoke runs the creation and display of the loading window on the UI
                // thread and waits until it is shown, so this method can run off the UI thread.
                this.Dispatcher.Invoke((Action)(() =>
                {
                    try
                    {
                        ldwindow = new LoadlingWindow("正在提取您在税务系统的基础数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));

                //从企业会计准则（典当企业）模板
                string QYSH = App.SelectedQYXX.QYSH;
                // Queries the same templates as ReportFormLoading, but into a local dictionary
                // that hides the field, and skips a repeated MBMC instead of throwing. The field
                // dTemplate is left as it was.
                List<UC_SB_BBMBEntity> lBBMB = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity()
                {
                    MBLB = "FinancialEnterprises",
                });
                Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                if (lBBMB != null)
                {
                    foreach (UC_SB_BBMBEntity bbmb in lBBMB)
                    {
                        if (!dTemplate.ContainsKey(bbmb.MBMC))
                        {
                            dTemplate.Add(bbmb.MBMC, bbmb);
                        }
                    }
                }

                this.Dispatcher.Invoke((Action)(() =>
                {
                }));
            }
            catch (Exception ex)
            {
                // On failure, the loading window is closed and the error is shown through the UI
                // thread.
                this.Dispatcher.Invoke((Action)(() =>
                {
                    ldwindow.Close();
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                }));
            }
        }


        /// <summary>
        /// 报表加载完毕后工作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // If Close throws, the catch calls Close once more and then shows the error.
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

    }
}
