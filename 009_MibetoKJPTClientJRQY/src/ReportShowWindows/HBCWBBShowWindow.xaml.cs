/*
 * Shows up to four combined report grids (ZCFZB, LRB, XJLLB, SYZQYBDB) in a WPF window and exports
 * them to Excel or prints them. The constructor stores the dates and the report dictionary, then
 * ReportFormLoading loads the templates whose MBLB is "CombinedFinancialStatement", and ReportShow
 * builds a grid for each report whose flag in the "xfs_flag" entry is non-null and makes its tab
 * visible. ExportExcel and PrintLoading later test that tab visibility to decide which grids to
 * read, so both depend on ReportShow having built those grids. Window-chrome handlers and
 * background-worker handlers for a loading window complete the class.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Shapes;
using System.Xml;
using Label = System.Windows.Controls.Label;
using CheckBox = System.Windows.Controls.CheckBox;

using System.Windows.Threading;
using static Mibeto.KJPT.Client.JRQY.PrintWindow.HBCWBB;
namespace Mibeto.KJPT.Client.JRQY.ReportShowWindows
{
    /// <summary>
    /// HBCWBBShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class HBCWBBShowWindow : BaseWindow
    {
        #region 定义变量
        /// <summary>
        /// Report data keyed by report name, such as "CombinedFinancialStatementZCFZB" or
        /// "xfs_flag". The constructor replaces this empty initial dictionary with the caller's, so
        /// the initializer only matters if construction fails before that assignment.
        /// </summary>
        Dictionary<string, object> dicReportData = new Dictionary<string, object>();
        /// <summary>
        /// RDLC report streams keyed by full file path. Each Fill_ method adds or replaces its
        /// entry on every print, and the whole dictionary is handed to ReportPrintWindow together
        /// with the report list.
        /// </summary>
        Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        String strMessage = Environment.NewLine + "消息编码：";
        /// <summary>
        /// Second key used with App.EnterpriseReportStatusList in ReportLoadingWorker_DoWork, after
        /// the company's QYSH, to pick the status entry whose dates become the period.
        /// </summary>
        String strCWBBLB_DM = "ZL1001045";
        /// <summary>
        /// Templates keyed by MBMC. ReportShow indexes it with each report name it shows, so a
        /// visible report without a matching template throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        /// <summary>
        /// Loading window opened on the UI thread inside ReportLoadingWorker_DoWork and closed
        /// either in that method's catch or in ReportLoadingWorker_RunWorkerCompleted.
        /// </summary>
        LoadlingWindow ldwindow;
        private string _CZWDBH;
        /// <summary>
        /// Set to "0" by CellValueChange whenever any grid reports a cell change.
        /// </summary>
        private string _TBZT;
        /// <summary>
        /// Period start. Together with dtSSJSRQ it fills every period label, the default export
        /// file name and the export month calculation; ReportLoadingWorker_DoWork can overwrite
        /// both.
        /// </summary>
        DateTime dtSSKSRQ;
        DateTime dtSSJSRQ;
        /// <summary>
        /// Fill date shown in the four date labels; taken from the constructor's bcsj argument.
        /// </summary>
        DateTime dtTBRQ;
        /// <summary>
        /// 保存日
        /// </summary>
        DateTime serverDate;

        /// <summary>
        /// 定义当前报表
        /// </summary>
        private Dictionary<string, object> _Dictionary;
        /// <summary>
        /// Click counter for title-bar double-click detection in gTitle_MouseDoubleDown; an even
        /// value means a second click came within the timer window.
        /// </summary>
        private int IntervalTime;
        #region 定义ReportDataGrid
      
        //合并资产负债表	
        ReportDataGrid<CombinedFinancialStatementZCFZBEntity> rdgCombinedFinancialStatementZCFZB;
        //合并利润表
        ReportDataGrid<CombinedFinancialStatementLRBEntity> rdgCombinedFinancialStatementLRB;
        //合并现金流量表
        ReportDataGrid<CombinedFinancialStatementXJLLBEntity> rdgCombinedFinancialStatementXJLLB;
        //合并所有者权益变动表
        ReportDataGrid<CombinedFinancialStatementSYZQYBDBEntity> rdgCombinedFinancialStatementSYZQYBDB;

        #endregion
        #endregion

        #region 构造窗体
        /// <summary>
        /// bcsj becomes the fill date and appStartDate/appEndDate the period, and they must be set
        /// before ReportFormLoading because ReportShow writes them into labels. Any exception from
        /// loading is caught and shown in an error box, so the window is still constructed, with
        /// whatever tabs were built before the failure.
        /// </summary>
        public HBCWBBShowWindow(Dictionary<string, object> dicReportData, Dictionary<string, ZSPMXX> _dZSPMXX, DateTime bcsj, DateTime appEndDate,
            DateTime appStartDate)
        {

            try
            {
                InitializeComponent();
                dtTBRQ = bcsj;
                dtSSJSRQ = appEndDate;
                dtSSKSRQ = appStartDate;
                this.dicReportData = dicReportData;
                // Both fields refer to the same dictionary object. ReportShow reads the flag
                // through _Dictionary and the data through dicReportData or its reportDictionary
                // parameter, which here are all that one object.
                _Dictionary = dicReportData;
                ReportFormLoading();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }





        #endregion

        #region 函数

        /// <summary>
        /// 报表加载
        /// </summary>
        void ReportFormLoading()
        {
            try
            {
                // Templates come from the business layer, filtered by MBLB; each has a name (MBMC)
                // and the template content (MBNR) that GenerateForm consumes.
                List<UC_SB_BBMBEntity> listTemplate = new UC_SB_JRQYBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "CombinedFinancialStatement" });
                // When no list comes back, ReportShow is not called: no grid is built and no tab
                // is made visible by this code.
                if (listTemplate != null)
                {
                    foreach (var item in listTemplate)
                    {
                        // Dictionary.Add throws ArgumentException on a duplicate MBMC, and also if
                        // this method runs a second time without dTemplate being cleared; the
                        // exception reaches the constructor's catch. ReportLoadingWorker_DoWork
                        // skips duplicates instead.
                        dTemplate.Add(item.MBMC, item);
                    }
                    ReportShow(dicReportData);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///  报表加载
        /// </summary>
        /// <param name="reportDictionary"></param>
        void ReportShow(Dictionary<string, object> reportDictionary)
        {
            try
            {
                // The "as" cast yields null when the entry is not an HBCWBB_FLAG, and the first
                // member access below then throws NullReferenceException; a missing "xfs_flag" key
                // throws KeyNotFoundException first.
                HBCWBB_FLAG hbcwbbFlag = _Dictionary["xfs_flag"] as HBCWBB_FLAG;
                
                

                // Each of the four tabs gets the same period text: both dates in the yyyy年MM月dd日
                // pattern joined by 至.
                lbZCFZBSSQZ.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                lbLRBSSQZ.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                lbXJLLBSSQZ.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                lbSYZQYBDBSSQZ.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");


                lbZCFZB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbLRB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbXJLLB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbSYZQYBDB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");

                // Taxpayer number and name come from the currently selected company on App, not
                // from the report dictionary.
                lbLRB_NSRSBH.Content = App.SelectedQYXX.QYSH;
                lbXJLLB_NSRSBH.Content = App.SelectedQYXX.QYSH;
                lbZCFZB_NSRSBH.Content = App.SelectedQYXX.QYSH;
                lbSYZQYBDB_NSRSBH.Content = App.SelectedQYXX.QYSH;


                lbLRBNSRMC.Content = App.SelectedQYXX.QYMC;
                lbXJLLBNSRMC.Content = App.SelectedQYXX.QYMC;
                lbZCFZBNSRMC.Content = App.SelectedQYXX.QYMC;
                lbSYZQYBDBNSRMC.Content = App.SelectedQYXX.QYMC;
                // A shared collection on ReportHelper is emptied before this call generates any
                // grid.
                ReportHelper.dLoadingReports.Clear();
                #region 报表控件
                // Each of the four blocks runs only when its flag member is non-null. Making the
                // tab visible here is what later lets export and print include that report.
                if (hbcwbbFlag.HBCWBB_ZCFZB!=null)
                {
                    tiZCFZB.Visibility = Visibility.Visible;
                    // The ZCFZB data is read through the field and the other three through the
                    // parameter; with the constructor's call these are the same dictionary. A
                    // value that is not a list of the expected entity type becomes null through
                    // the "as" cast.
                    var CombinedFinancialStatementZCFZB_Data = dicReportData["CombinedFinancialStatementZCFZB"] as List<CombinedFinancialStatementZCFZBEntity>;
                    // GenerateForm receives the template content (MBNR) looked up by the same
                    // report name used as the data key, plus the data list.
                    rdgCombinedFinancialStatementZCFZB = ReportHelper.GenerateForm<CombinedFinancialStatementZCFZBEntity>("CombinedFinancialStatementZCFZB", "CombinedFinancialStatementZCFZB", dTemplate["CombinedFinancialStatementZCFZB"].MBNR, CombinedFinancialStatementZCFZB_Data, true);
                    // Every grid is placed in row 4 of its tab's Grid.
                    SetReportPanel(gZCFZB, 4, rdgCombinedFinancialStatementZCFZB);
                }
                if (hbcwbbFlag.HBCWBB_LRB!=null)
                {
                    tiLRB.Visibility = Visibility.Visible;
                    var CombinedFinancialStatementLRB_Data = reportDictionary["CombinedFinancialStatementLRB"] as List<CombinedFinancialStatementLRBEntity>;
                    rdgCombinedFinancialStatementLRB = ReportHelper.GenerateForm<CombinedFinancialStatementLRBEntity>("CombinedFinancialStatementLRB", "CombinedFinancialStatementLRB", dTemplate["CombinedFinancialStatementLRB"].MBNR, CombinedFinancialStatementLRB_Data, true);
                    SetReportPanel(gLRB, 4, rdgCombinedFinancialStatementLRB);
                }
                if (hbcwbbFlag.HBCWBB_LLB != null)
                {
                    tiXJLLB.Visibility = Visibility.Visible;
                    var CombinedFinancialStatementXJLLB_Data = reportDictionary["CombinedFinancialStatementXJLLB"] as List<CombinedFinancialStatementXJLLBEntity>;
                    rdgCombinedFinancialStatementXJLLB = ReportHelper.GenerateForm<CombinedFinancialStatementXJLLBEntity>("CombinedFinancialStatementXJLLB", "CombinedFinancialStatementXJLLB", dTemplate["CombinedFinancialStatementXJLLB"].MBNR, CombinedFinancialStatementXJLLB_Data, true);
                    SetReportPanel(gXJLLB,4, rdgCombinedFinancialStatementXJLLB);
                }
                if (hbcwbbFlag.HBCWBB_SYZQYBDB!=null)
                {
                    tiSYZQYB.Visibility = Visibility.Visible;
                    var CombinedFinancialStatementSYZQYBDB_Data = reportDictionary["CombinedFinancialStatementSYZQYBDB"] as List<CombinedFinancialStatementSYZQYBDBEntity>;
                    rdgCombinedFinancialStatementSYZQYBDB = ReportHelper.GenerateForm<CombinedFinancialStatementSYZQYBDBEntity>("CombinedFinancialStatementSYZQYBDB", "CombinedFinancialStatementSYZQYBDB", dTemplate["CombinedFinancialStatementSYZQYBDB"].MBNR, CombinedFinancialStatementSYZQYBDB_Data, true);
                    SetReportPanel(gSYZQYB, 4, rdgCombinedFinancialStatementSYZQYBDB);
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Places the grid in the given row of the panel, hooks this window's change and binding
        /// handlers, and registers the grid's Name in the window's name scope so FindName can
        /// locate it later.
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // Both handlers belong to this window: CellValueChange marks _TBZT and
                // DataBindingFinish returns null.
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
                reportDataGrid.DataBindingFinish += DataBindingFinish;
                // The flag is cleared only after the grid has been added and its handlers hooked.
                reportDataGrid.FormTheInitialization = false;


                // RegisterName throws ArgumentException when the name is already registered, so an
                // existing registration is removed first; that lets the same grid name be set up
                // again.
                if (this.FindName(reportDataGrid.Name) != null)
                {
                    this.UnregisterName(reportDataGrid.Name);
                }
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // PrintLoading shows the print window modally, so the success record below is
                // written only after that dialog closes.
                PrintLoading();
                // Each print writes a usage record: "true" on success, or "false" with the
                // exception message in the catch, followed by an error box.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "true");
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name embeds the period in the same yyyy年MM月dd日 form as the
                // labels.
                string savePath = Common.ExcelGetSavePath("合并财务报表（" + dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日") + "）");
                // With no path returned nothing is exported and no message is shown, yet the
                // success record below is still written.
                if (!string.IsNullOrEmpty(savePath))
                {
                    ExportExcel(savePath);//导出Excel
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                }

                #region 调用执行上传方法
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "true");
                #endregion
            }
            catch (Exception ex)
            {
                #region 调用执行上传方法
                // The failure is recorded with its message and then shown, as print does.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "false", ex.Message);
                #endregion

                Common.ShowSystemErrorMesssgeBoxMibeto(ex);

            }
        }

        /// <summary>
        /// Opens the bundled .xls template, fills or removes one sheet per report according to tab
        /// visibility, then stamps a status, selects the first sheet, protects the workbook and
        /// saves to savePath. wk_2007 is not assigned in this method, so its branches do not run
        /// and the Common helpers receive null for it.
        /// </summary>
        private void ExportExcel(string savePath)
        {
            try
            {
                string extension = System.IO.Path.GetExtension(savePath);
                HSSFWorkbook wk_97_2003 = null;
                XSSFWorkbook wk_2007 = null;
                ISheet sheet = null;
                // First day of the month two months before the period start: a start in March
                // gives January 1 of the same year, and a start in January gives November 1 of the
                // previous year.
                DateTime CpreMonthFirstDay = new DateTime(this.dtSSKSRQ.AddMonths(-2).Year, this.dtSSKSRQ.AddMonths(-2).Month, 1);
                string filePath_97_2003 = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\合并财务报表导出模板1.xls";
                #region 97_2003
                // When the template cannot be opened and null comes back, sheet stays null and the
                // first row write for a visible report throws NullReferenceException.
                wk_97_2003 = Common.ExcelOpen_97_2003(filePath_97_2003);
                sheet = null;
                if (wk_97_2003 != null)
                {
                    sheet = wk_97_2003.GetSheet("合并资产负债表");
                }
                if (wk_2007 != null)
                {
                    sheet = wk_2007.GetSheet("合并资产负债表");
                }

                // Tab visibility set in ReportShow decides between writing the rows and dropping
                // the sheet from the workbook.
                if (tiZCFZB.Visibility == Visibility.Visible)
                {
                    // Rows in the Delete state are left out, so Excel rows can differ from what
                    // the print path uses, which keeps every row.
                    List<CombinedFinancialStatementZCFZBEntity> elementData1 = rdgCombinedFinancialStatementZCFZB.DataSource.Where<CombinedFinancialStatementZCFZBEntity>(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    // Data starts at zero-based row 3, the fourth row of the sheet.
                    int RowIndex11 = 3;
                    for (int i = 0; i < elementData1.Count; i++)
                    {
                        // No rows are added for ZCFZB, so the template must already hold enough
                        // rows: NPOI's GetRow returns null for an undefined row, and the chained
                        // GetCell would then throw. CREATE_NULL_AS_BLANK creates any missing cell.
                        sheet.GetRow(RowIndex11 + i).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].ZC);
                        sheet.GetRow(RowIndex11 + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].HC);
                        sheet.GetRow(RowIndex11 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].QMYE1);
                        sheet.GetRow(RowIndex11 + i).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].NCYE1);
                        sheet.GetRow(RowIndex11 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].FZHSYZQY);
                        sheet.GetRow(RowIndex11 + i).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].HC1);
                        sheet.GetRow(RowIndex11 + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].QMYE2);
                        sheet.GetRow(RowIndex11 + i).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].NCYE2);
                    }
                }
                else
                {
                    // A hidden report's sheet is removed so the saved file holds only sheets for
                    // visible tabs.
                    Common.ExcelRemoveSheet(wk_97_2003, wk_2007, sheet);
                }

                sheet = null;
                if (wk_97_2003 != null)
                {
                    sheet = wk_97_2003.GetSheet("合并利润表");
                }
                if (wk_2007 != null)
                {
                    sheet = wk_2007.GetSheet("合并利润表");
                }


                if (tiLRB.Visibility == Visibility.Visible)
                {
                    List<CombinedFinancialStatementLRBEntity> elementData1 = rdgCombinedFinancialStatementLRB.DataSource.Where<CombinedFinancialStatementLRBEntity>(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    int RowIndex11 = 3;
                    for (int i = 0; i < elementData1.Count; i++)
                    {
                        // The condition holds for every i, so Common.ExcelAddRow runs before each
                        // LRB row is written, unlike the ZCFZB and XJLLB loops, which write into
                        // template rows directly.
                        if (i >= 0)
                        {
                            Common.ExcelAddRow(sheet, RowIndex11 + i, 3);
                        }
                        sheet.GetRow(RowIndex11 + i).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].XM);
                        sheet.GetRow(RowIndex11 + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].HC);
                        sheet.GetRow(RowIndex11 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].BQJE);
                        sheet.GetRow(RowIndex11 + i).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].SQJE);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(wk_97_2003, wk_2007, sheet);
                }

                sheet = null;
                if (wk_97_2003 != null)
                {
                    sheet = wk_97_2003.GetSheet("合并现金流量表");
                }
                if (wk_2007 != null)
                {
                    sheet = wk_2007.GetSheet("合并现金流量表");
                }



                if (tiXJLLB.Visibility == Visibility.Visible)
                {
                    List<CombinedFinancialStatementXJLLBEntity> elementData1 = rdgCombinedFinancialStatementXJLLB.DataSource.Where<CombinedFinancialStatementXJLLBEntity>(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    int RowIndex11 = 3;
                    for (int i = 0; i < elementData1.Count; i++)
                    {
                        // Like ZCFZB, XJLLB writes straight into rows the template must already
                        // contain.
                        sheet.GetRow(RowIndex11 + i).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].XM);
                        sheet.GetRow(RowIndex11 + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].HC);
                        sheet.GetRow(RowIndex11 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].BQJE);
                        sheet.GetRow(RowIndex11 + i).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].SQJE);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(wk_97_2003, wk_2007, sheet);
                }

                sheet = null;
                if (wk_97_2003 != null)
                {
                    sheet = wk_97_2003.GetSheet("合并所有者权益变动表");
                }
                if (wk_2007 != null)
                {
                    sheet = wk_2007.GetSheet("合并所有者权益变动表");
                }

                if (tiSYZQYB.Visibility == Visibility.Visible)
                {
                    List<CombinedFinancialStatementSYZQYBDBEntity> elementData1 = rdgCombinedFinancialStatementSYZQYBDB.DataSource.Where<CombinedFinancialStatementSYZQYBDBEntity>(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    // The SYZQYBDB sheet starts its data at zero-based row 6, below a taller
                    // header than the other sheets.
                    int RowIndex11 = 6;
                    // One-based sequence written to column 1 in place of an entity field: the
                    // third exported row gets 3.
                    int RowNumber = 1;
                    for (int i = 0; i < elementData1.Count; i++)
                    {
                        if (i >= 0)
                        {
                            // As with LRB, the condition holds for every i, so a row is added
                            // through Common.ExcelAddRow before each write.
                            Common.ExcelAddRow(sheet, RowIndex11 + i, 6);
                        }
                        sheet.GetRow(RowIndex11 + i).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].XM);
                        sheet.GetRow(RowIndex11 + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(RowNumber);
                        // Columns 2-10 take the BNJE amounts and columns 11-19 the SNJE amounts,
                        // in the same field order.
                        sheet.GetRow(RowIndex11 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].SSZB_BNJE);
                        sheet.GetRow(RowIndex11 + i).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].ZBGJ_BNJE);
                        sheet.GetRow(RowIndex11 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].JKCG_BNJE);
                        sheet.GetRow(RowIndex11 + i).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].YYGJ_BNJE);
                        sheet.GetRow(RowIndex11 + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].YBFXZB_BNJE);
                        sheet.GetRow(RowIndex11 + i).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].WFPLR_BNJE);
                        sheet.GetRow(RowIndex11 + i).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].QT_BNJE);
                        sheet.GetRow(RowIndex11 + i).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].SSGDQY_BNJE);
                        sheet.GetRow(RowIndex11 + i).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].SSZQYHJ_BNJE);
                        sheet.GetRow(RowIndex11 + i).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].SSZB_SNJE);
                        sheet.GetRow(RowIndex11 + i).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].ZBGJ_SNJE);
                        sheet.GetRow(RowIndex11 + i).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].JKCG_SNJE);
                        sheet.GetRow(RowIndex11 + i).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].YYGJ_SNJE);
                        sheet.GetRow(RowIndex11 + i).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].YBFXZB_SNJE);
                        sheet.GetRow(RowIndex11 + i).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].WFPLR_SNJE);
                        sheet.GetRow(RowIndex11 + i).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].QT_SNJE);
                        sheet.GetRow(RowIndex11 + i).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].SSGDQY_SNJE);
                        sheet.GetRow(RowIndex11 + i).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(elementData1[i].SSZQYHJ_SNJE);
                        RowNumber++;
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(wk_97_2003, wk_2007, sheet);
                }

                // A status text from Common.PrintGetSBZTM("00") is written onto the workbook's
                // sheets.
                string sbzt = Common.PrintGetSBZTM("00");
                Common.ExcelSetSheetStat(wk_97_2003, wk_2007, sbzt);
                // Selection happens after the removals, so index 0 is the first sheet still
                // present.
                Common.ExcelSetSelectedSheetIndex(wk_97_2003, wk_2007, 0);
                Common.ExcelSetProtect(wk_97_2003, wk_2007);
                // Protection is applied before saving, so the written file carries it.
                Common.ExcelSave(wk_97_2003, wk_2007, savePath);

                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 打印

        /// <summary>
        /// Builds the print list in a fixed order (ZCFZB, LRB, XJLLB, SYZQYBDB) for visible tabs
        /// only, adds the status text, and opens ReportPrintWindow modally with the list and the
        /// cached report streams.
        /// </summary>
        void PrintLoading()
        {
            try
            {
                // Each print starts from a new dictionary, so the Fill methods' Add calls do not
                // meet keys left from an earlier print.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
                if (tiZCFZB.Visibility == Visibility.Visible)
                {
                    listReport = Fill_HBZCFZB(listReport);
                }
                if (tiLRB.Visibility == Visibility.Visible)
                {
                    listReport = Fill_HBLRB(listReport);
                }
                if (tiXJLLB.Visibility == Visibility.Visible)
                {
                    listReport = Fill_HBXJLLB(listReport);
                }
                if (tiSYZQYB.Visibility == Visibility.Visible)
                {
                    listReport = Fill_HBSYZQYBDB(listReport);
                }
                // The status text "已申报" is attached to the list before it reaches the print
                // window.
                listReport = Common.PrintAddSBZT(listReport, "已申报");
                ReportPrintWindow win = new ReportPrintWindow(listReport, dReportStream);
                win.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取打印需要的资产负债表
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> Fill_HBZCFZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Report layout file path under the application folder; the same full path is the
                // key in dReportStream.
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports201701\\Report_HBZCFZB.rdlc";

                //行财务报表文件(缓存)(存储文件比较占用存储器资源，且存储考文件不能实时更新，程序动态加载时不能启用)
                if (!dReportStream.ContainsKey(ReportPath))//行财务报表文件
                {
                    // The stream is loaded on first use and replaced on every later print, so the
                    // cache always holds a freshly read file.
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }

                List<CellEntity> listCellEntity = new List<CellEntity>();
                // The full DataSource is used, including rows in the Delete state that the Excel
                // export leaves out.
                List<CombinedFinancialStatementZCFZBEntity> hbzcfzb = rdgCombinedFinancialStatementZCFZB.DataSource;
                var dtable = new DT_HBZCFZBDataTable();
                var rowindex = 0;
                foreach (var item in hbzcfzb)
                {
                    DataRow row = dtable.NewRow();
                    row["ZC"] = item.ZC;
                    row["HC"] = item.HC;
                    // Amounts are printed only when at least one of HC and HC1 is not the empty
                    // string; a row with both empty, such as a heading row, gets "" for all four
                    // amounts. A null code counts as non-empty here.
                    if (item.HC1 != "" || item.HC != "")
                    {
                        row["QMYE"] = item.QMYE1;
                    }
                    else
                    {
                        row["QMYE"] = "";
                    }
                    if (item.HC1 != "" || item.HC != "")
                    {
                        row["NCYE"] = item.NCYE1;
                    }
                    else
                    {
                        row["NCYE"] = "";
                    }
                    row["FZHSYZQY"] = item.FZHSYZQY;
                    row["HC2"] = item.HC1;
                    if (item.HC1 != "" || item.HC != "")
                    {
                        row["QMYE2"] = item.QMYE2;
                    }
                    else
                    {
                        row["QMYE2"] = "";
                    }
                    if (item.HC1 != "" || item.HC != "")
                    {
                        row["NCYE2"] = item.NCYE2;
                    }
                    else
                    {
                        row["NCYE2"] = "";
                    }
                    dtable.Rows.Add(row);
                    rowindex++;
                }
                // The filled table travels as a DataTable cell under the name DS_HBZCFZB.
                listCellEntity.Add(new CellEntity { CellValue = dtable, CellDataType = DataType.DataTable, ParameterName = "DS_HBZCFZB" });
                // The key and ReportName are the same string; Add would throw ArgumentException on
                // a repeated key.
                listReport.Add("合并资产负债表", new PrintPreviewEntity { ReportPath = ReportPath, CellEntities = listCellEntity, ReportName = "合并资产负债表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取打印需要的利润表
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> Fill_HBLRB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports201701\\Report_HBLRB.rdlc";

                //行财务报表文件(缓存)(存储文件比较占用存储器资源，且存储考文件不能实时更新，程序动态加载时不能启用)
                if (!dReportStream.ContainsKey(ReportPath))//行财务报表文件
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }

                List<CellEntity> listCellEntity = new List<CellEntity>();
                // As with ZCFZB, every row in the grid is printed, whatever its BES state.
                List<CombinedFinancialStatementLRBEntity> hblrb = rdgCombinedFinancialStatementLRB.DataSource;
                var dtable = new DT_HBLRBDataTable();
                var rowindex = 1;
                foreach (var item in hblrb)
                {
                    DataRow row = dtable.NewRow();
                    row["XM"] = item.XM;
                    row["HC"] = item.HC;
                    // Amounts are blanked whenever HC is the empty string, which keeps rows
                    // without a line code free of numbers.
                    if (item.HC != "")
                    {
                        row["BQJE"] = item.BQJE;
                    }
                    else
                    {
                        row["BQJE"] = "";
                    }
                    if (item.HC != "")
                    {
                        row["SQJE"] = item.SQJE;
                    }
                    else
                    {
                        row["SQJE"] = "";
                    }
                
                    dtable.Rows.Add(row);
                    rowindex++;
                }
                listCellEntity.Add(new CellEntity { CellValue = dtable, CellDataType = DataType.DataTable, ParameterName = "DS_HBLRB" });
                // The key and ReportName keep two trailing spaces, so any lookup of this entry
                // must use the exact same string.
                listReport.Add("合并利润表  ", new PrintPreviewEntity { ReportPath = ReportPath, CellEntities = listCellEntity, ReportName = "合并利润表  " });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取打印需要的现金流量表
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> Fill_HBXJLLB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {

                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports201701\\Report_HBXJLLB.rdlc";
                //行财务报表文件(缓存)(存储文件比较占用存储器资源，且存储考文件不能实时更新，程序动态加载时不能启用)
                if (!dReportStream.ContainsKey(ReportPath))//行财务报表文件
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }

                List<CellEntity> listCellEntity = new List<CellEntity>();

                List<CombinedFinancialStatementXJLLBEntity> hbxjllb = rdgCombinedFinancialStatementXJLLB.DataSource;
                var dtable = new DT_HBXJLLBDataTable();
                var rowindex = 1;
                foreach (var item in hbxjllb)
                {
                    DataRow row = dtable.NewRow();
                    row["XM"] = item.XM;
                    row["HC"] = item.HC;
                    // Same rule as LRB: both amounts become "" when HC is the empty string.
                    if (item.HC != "")
                    {
                        row["BQJE"] = item.BQJE;
                    }
                    else
                    {
                        row["BQJE"] = "";
                    }
                    if (item.HC != "")
                    {
                        row["SQJE"] = item.SQJE;
                    }
                    else
                    {
                        row["SQJE"] = "";
                    }
                    dtable.Rows.Add(row);
                    rowindex++;
                }
                listCellEntity.Add(new CellEntity { CellValue = dtable, CellDataType = DataType.DataTable, ParameterName = "DS_HBXJLLB" });
                // Like the LRB entry, this key carries two trailing spaces.
                listReport.Add("合并现金流量表  ", new PrintPreviewEntity { ReportPath = ReportPath, CellEntities = listCellEntity, ReportName = "合并现金流量表  " });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取打印需要的所有者权益变动表
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> Fill_HBSYZQYBDB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports201701\\Report_HBSYZQYBDB.rdlc";

                //行财务报表文件(缓存)(存储文件比较占用存储器资源，且存储考文件不能实时更新，程序动态加载时不能启用)
                if (!dReportStream.ContainsKey(ReportPath))//行财务报表文件
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }

                List<CellEntity> listCellEntity = new List<CellEntity>();
                List<CombinedFinancialStatementSYZQYBDBEntity> hbsyzqybdb = rdgCombinedFinancialStatementSYZQYBDB.DataSource;
                var dtable = new DT_HBSYZQYBDBDataTable();
                var rowindex = 1;
                foreach (var item in hbsyzqybdb)
                {
                    DataRow row = dtable.NewRow();
                    row["XM"] = item.XM;
                    // HC is the one-based position in the list, not a field of the entity,
                    // matching the sequence the Excel export writes: the first row prints 1.
                    row["HC"] = rowindex;
                    // BNJE fields go to columns ending in 1 and SNJE fields to columns ending in
                    // 2; the SSZQYHJ fields fill the SYZQYHJ columns.
                    row["SSZB1"] = item.SSZB_BNJE;
                    row["ZBGJ1"] = item.ZBGJ_BNJE;
                    row["JKCG1"] = item.JKCG_BNJE;
                    row["YYGJ1"] = item.YYGJ_BNJE;
                    row["YBFXZB1"] = item.YBFXZB_BNJE;
                    row["WFPLR1"] = item.WFPLR_BNJE;
                    row["QT1"] = item.QT_BNJE;
                    row["SSGDQY1"] = item.SSGDQY_BNJE;
                    row["SYZQYHJ1"] = item.SSZQYHJ_BNJE;
                    row["SSZB2"] = item.SSZB_SNJE;
                    row["ZBGJ2"] = item.ZBGJ_SNJE;
                    row["JKCG2"] = item.JKCG_SNJE;
                    row["YYGJ2"] = item.YYGJ_SNJE;
                    row["YBFXZB2"] = item.YBFXZB_SNJE;
                    row["WFPLR2"] = item.WFPLR_SNJE;
                    row["QT2"] = item.QT_SNJE;
                    row["SSGDQY2"] = item.SSGDQY_SNJE;
                    row["SYZQYHJ2"] = item.SSZQYHJ_SNJE;
                    
                    dtable.Rows.Add(row);
                    rowindex++;
                }
                listCellEntity.Add(new CellEntity { CellValue = dtable, CellDataType = DataType.DataTable, ParameterName = "DS_HBSYZQYBDB" });
                listReport.Add("合并所有者权益变动表", new PrintPreviewEntity { ReportPath = ReportPath, CellEntities = listCellEntity, ReportName = "合并所有者权益变动表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads an embedded resource of this assembly by name, parses it as XML and returns its
        /// text re-encoded as UTF-8 bytes in a new MemoryStream. The Fill methods call
        /// PrintCommon.GetRdlc with a file path instead.
        /// </summary>
        private MemoryStream GetRdlc(string reportName)
        {
            try
            {
                #region 打印代码
                //将报表字节流 转换为 资源流
                //获取正在执行的可执行文件   
                Assembly myAssembly = Assembly.GetExecutingAssembly();
                // GetManifestResourceStream returns null when no resource has this name.
                Stream stream = myAssembly.GetManifestResourceStream(reportName);
                XmlDocument xmldoc = new XmlDocument();
                // With XmlResolver set to null, the document loads without resolving external
                // resources.
                xmldoc.XmlResolver = null;
                xmldoc.Load(stream);
                return new MemoryStream(Encoding.UTF8.GetBytes(xmldoc.InnerXml));
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Treats two clicks within 300 ms as a double click. Click one raises the count to 1 (odd)
        /// and starts a timer that resets the count to 0 when it fires; a second click before then
        /// raises it to 2 (even), toggles maximized/normal and resets the count at once.
        /// </summary>
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                IntervalTime = IntervalTime + 1;
                // A new timer is created on every click; only the one from this click is stopped
                // at the toggle, and an earlier one firing later just sets the count to 0 again.
                DispatcherTimer Dt = new DispatcherTimer();
                Dt.Interval = new TimeSpan(0, 0, 0, 0, 300);
                Dt.Tick += new EventHandler((s, e1) => { Dt.IsEnabled = false; IntervalTime = 0; });
                Dt.IsEnabled = true;
                if (IntervalTime % 2 == 0)
                {
                    Dt.IsEnabled = false;
                    IntervalTime = 0;
                    if (this.WindowState != System.Windows.WindowState.Maximized)
                    {
                        this.WindowState = WindowState.Maximized;
                        // The button style is switched together with the state, the same way
                        // MaxOrNormalWindow_Click does it.
                        btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                    }
                    else
                    {
                        this.WindowState = WindowState.Normal;
                        btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void MinWindow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                this.WindowState = System.Windows.WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void CloseWindow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void MaxOrNormalWindow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                if (this.WindowState != System.Windows.WindowState.Maximized)
                {
                    this.WindowState = WindowState.Maximized;
                    btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    this.WindowState = WindowState.Normal;
                    btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }


        /// <summary>
        /// Hooked to every grid by SetReportPanel. Any cell change sets _TBZT to "0"; every path
        /// returns null, and the casts of sender do not affect the result.
        /// </summary>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                _TBZT = "0";
                //需要传入的控件类型，用来判断
                TextBox tux = sender as TextBox;
                ComboBox cmbux = sender as ComboBox;
                CheckBox chbux = sender as CheckBox;


                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);

                return null;
            }
        }

        /// <summary>
        /// Hooked to every grid by SetReportPanel; it returns null on every path.
        /// </summary>
        private bool? DataBindingFinish(UserControl uc)
        {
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

        #region 异步提取数据

        /// <summary>
        /// Runs on a background thread: it shows the loading window through the dispatcher, because
        /// UI objects must be created on the UI thread, then rereads the period dates and the
        /// templates for the selected company.
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Dispatcher.Invoke(new Action(() =>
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

                // Both period fields are overwritten from the status entry for the selected
                // company's QYSH and strCWBBLB_DM; a missing key throws KeyNotFoundException and
                // an unparsable date a FormatException, both reaching the catch below.
                dtSSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][strCWBBLB_DM].SBSSQZ);
                dtSSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][strCWBBLB_DM].SBSSQQ);
                var SBZT_DM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][strCWBBLB_DM].SBZT_DM;//获取申报状态
                var QYSH = App.SelectedQYXX.QYSH;

                List<UC_SB_BBMBEntity> listTemplate = new UC_SB_JRQYBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "CombinedFinancialStatement" });
                // This local dictionary hides the dTemplate field, so templates loaded here do not
                // reach the one ReportShow reads; duplicate MBMC values are skipped rather than
                // thrown.
                Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                if (listTemplate != null)
                {
                    foreach (var item in listTemplate)
                    {
                        if (!dTemplate.ContainsKey(item.MBMC))
                        {
                            dTemplate.Add(item.MBMC, item);
                        }
                    }
                }

                base.Dispatcher.Invoke(new Action(() =>
                {
                }));


            }
            catch (Exception ex)
            {
                // On failure the loading window is closed and the error is shown on the UI thread,
                // since the catch itself still runs on the worker thread.
                base.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                }));
            }
        }

        /// <summary>
        /// Runs when the worker finishes and closes the loading window; if that close throws, the
        /// catch closes it once more and then shows the error.
        /// </summary>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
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
