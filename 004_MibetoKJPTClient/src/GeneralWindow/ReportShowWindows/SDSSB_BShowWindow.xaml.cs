/*
 * Shows an enterprise income tax annual return (class B) from a data dictionary passed in at
 * construction, and lets the user export it to Excel or print it. On Loaded, ReportFormLoading
 * fetches the "InComTaxReportB" templates through the BLL and fills the header text boxes.
 * ReportShow then builds a ReportDataGrid from the template and the row list, keeps it in
 * mdgInComTaxReportB and places it in gInComTaxReport2014B. Export and print both read that field
 * and the period text boxes, so they depend on loading having completed. The static Fill2014SDS_B
 * splits the grid rows into three data tables plus header cells for the RDLC print preview.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;

namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// SDSSB_BShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class SDSSB_BShowWindow : BaseWindow
    {

        #region 全局变量

        /// <summary>
        /// Templates keyed by MBMC, filled once per load in ReportFormLoading; Dictionary.Add
        /// throws ArgumentException if two templates in the list share an MBMC.
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();          //报表报文

        /// <summary>
        /// Caller-supplied data; ReportFormLoading reads the "TableHeader" entry and ReportShow
        /// reads the "InComTaxReportB" entry.
        /// </summary>
        private Dictionary<string, object> dicReportData = new Dictionary<string, object>();

        /// <summary>
        /// The displayed grid, set by ReportShow; it stays null until the Loaded handler has run
        /// successfully, and export and print both read its DataSource.
        /// </summary>
        private ReportDataGrid<InComTaxReportBEntity> mdgInComTaxReportB = null;

        public static string zjgmc = null;     //总局名称

        private bool IsFZJG = false;      //是否负责机构

        private int IntervalTime = 0;     //定时器加载间隔

        private string pzzl;
        private string ZJG;
        #endregion

        #region 自定义方法

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="ReturnDictionary">数据字典</param>
        public SDSSB_BShowWindow(Dictionary<string, object> ReturnDictionary, string pzzl, string ZJG)
        {
            InitializeComponent();
            // The dictionary reference is kept as given; a null value makes the Loaded handler
            // skip building the report entirely.
            this.dicReportData = ReturnDictionary;
            this.pzzl = pzzl;
            this.ZJG = ZJG;
        }

        #endregion

        #region 窗体事件

        /// <summary>
        /// 窗体Loaded事件
        /// </summary>
        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Topmost is raised while the report is built and lowered again on both the
                // success and the error path, so the window is not left pinned above others.
                this.Topmost = true;
                //获取对应的报表信息并且列出界面上的控件
                if (this.dicReportData != null)
                {
                    // ReportFormLoading and the methods it calls rethrow their exceptions, so any
                    // load failure ends up in the catch below and is shown to the user.
                    ReportFormLoading();
                }
                this.Topmost = false;
            }
            catch (Exception ex)
            {
                this.Topmost = false;
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 打印按钮事件
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // PrintLoading passes mdgInComTaxReportB to Fill2014SDS_B, which reads its
                // DataSource, so printing needs the grid built during Loaded; exceptions from that
                // chain are shown here.
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #region 最小化、最大化、关闭按钮事件
        /// <summary>
        /// 最小化按钮事件
        /// </summary>
        private void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.WindowState = WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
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

        /// <summary>
        /// 最大化、正常按钮事件
        /// </summary>
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Toggles between maximized and normal, and swaps the button style so it matches
                // the state just set.
                if (this.WindowState != System.Windows.WindowState.Maximized)
                {
                    this.WindowState = System.Windows.WindowState.Maximized;
                    btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    this.WindowState = System.Windows.WindowState.Normal;
                    btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        /// <summary>
        /// 导出按钮事件
        /// </summary>
        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string savePath = null;
                // The suggested file name ends with the period-end text shown in tbSSJSSJ; a null
                // or empty path skips both the export and the success message.
                savePath = Common.ExcelGetSavePath("企业所得税年度纳税申报表（B类，截止" + tbSSJSSJ.Text + "）");
                if (!string.IsNullOrEmpty(savePath))
                {
                    ExportExcelIncomeTaxB(savePath);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        //导出Excel
        private void ExportExcelIncomeTaxB(string savePath)
        {
            try
            {
                // The extension picks the template format: ".xls" opens the HSSF template and
                // ".xlsx" the XSSF one, both under ExcelTemplate\InComeTaxReport in the
                // application base directory. The match is exact and case-sensitive, so any other
                // extension opens neither workbook.
                string extensionPath = System.IO.Path.GetExtension(savePath);
                NPOI.HSSF.UserModel.HSSFWorkbook wbk_97_2003 = null;
                NPOI.XSSF.UserModel.XSSFWorkbook wbk_2007 = null;
                NPOI.SS.UserModel.ISheet wsh = null;

                string filePath = "";

                switch (extensionPath)
                {
                    case ".xls":
                        filePath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\InComeTaxReport\\所得税B类（年报）导出模板.xls";
                        wbk_97_2003 = Common.ExcelOpen_97_2003(filePath);
                        break;
                    case ".xlsx":
                        filePath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\InComeTaxReport\\所得税B类（年报）导出模板.xlsx";
                        wbk_2007 = Common.ExcelOpen_2007(filePath);
                        break;
                }

                // At most one workbook is non-null, so only one GetSheet call applies; the
                // template must contain a sheet with exactly this name.
                wsh = null;
                if (wbk_97_2003 != null)
                {
                    wsh = wbk_97_2003.GetSheet("企业所得税年度纳税申报表（B类，2014年版）");
                }
                if (wbk_2007 != null)
                {
                    wsh = wbk_2007.GetSheet("企业所得税年度纳税申报表（B类，2014年版）");
                }
                // NPOI indices are zero-based: the period goes to row 2 column 0, the taxpayer ID
                // to row 3 column 1 and the name to row 4 column 1.
                if (tiInComTaxReportB.Visibility == Visibility.Visible)      //申报表表
                {
                    wsh.GetRow(2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期间：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                    wsh.GetRow(3).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbQYSDS_YJD_B_2014_NSRSBH.Text);
                    wsh.GetRow(4).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbQYSDS_YJD_B_2014_NSRMC.Text);

                    // Grid row i goes to sheet row i + 7, column 4; for example, the first data
                    // row lands at index 7, which is row 8, column E in Excel.
                    // CREATE_NULL_AS_BLANK creates a missing cell, but GetRow does not create
                    // rows, so the template must already hold rows 7 through 7 + Count - 1.
                    for (int i = 0; i < mdgInComTaxReportB.DataSource.Count; i++) 
                    {
                        wsh.GetRow(i + 7).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgInComTaxReportB.DataSource[i].LJJE);
                    }
                }
                // Both workbook references go to the helpers, one of them null. The first sheet is
                // selected and the sheet is protected before saving, so the written file carries
                // both settings.
                Common.ExcelSetSelectedSheetIndex(wbk_97_2003, wbk_2007, 0);
                Common.ExcelSetProtect(wbk_97_2003, wbk_2007);
                Common.ExcelSave(wbk_97_2003, wbk_2007, savePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 报表方法

        /// <summary>
        /// 显示报表
        /// </summary>
        /// <param name="panel">报表容器</param>
        /// <param name="rowNumber">所在行</param>
        /// <param name="reportDataGrid">报表DataGrid</param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The row is assigned through the attached Grid.Row property, and the grid is then
                // added as a child, so it lands in row rowNumber of the panel.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表列出
        /// </summary>
        private void ReportFormLoading()
        {
            try
            {
                UC_TableHeaderEntity ucTableHeader = new UC_TableHeaderEntity();

                // The "TableHeader" key must exist or the indexer throws KeyNotFoundException; the
                // "as" cast yields null for a value of another type. The instance created just
                // above is replaced here.
                ucTableHeader = dicReportData["TableHeader"] as UC_TableHeaderEntity;

                // Templates are queried by category MBLB "InComTaxReportB"; a null result leaves
                // the header boxes empty and shows no grid.
                List<UC_SB_BBMBEntity> listTemplate = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "InComTaxReportB" });

                if (listTemplate!=null)
                {
                    foreach (UC_SB_BBMBEntity item in listTemplate)
                    {
                        dTemplate.Add(item.MBMC, item);
                    }
                    Dictionary<string, object> reportDictionary = new Dictionary<string, object>();

                    // Both dates are parsed with Convert.ToDateTime and shown as year, zero-padded
                    // month and zero-padded day with Chinese unit characters; export and print
                    // reuse these texts as shown.
                    tbSSKSSJ.Text = Convert.ToDateTime(ucTableHeader.SSSQQ).ToString("yyyy年MM月dd日");
                    tbSSJSSJ.Text = Convert.ToDateTime(ucTableHeader.SSSQZ).ToString("yyyy年MM月dd日");
                    tbQYSDS_YJD_B_2014_NSRSBH.Text = ucTableHeader.QYSH;
                    tbQYSDS_YJD_B_2014_NSRMC.Text = ucTableHeader.QYMC;
                    // A new empty dictionary is passed, and ReportShow adds the generated grid to
                    // it under "InComTaxReportB".
                    ReportShow(reportDictionary); 
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 显示报文
        /// </summary> 
        /// <param name="reportDictionary">数据字典</param>
        private void ReportShow(Dictionary<string, object> reportDictionary)
        {
            try
            {
                // ReportHelper.dLoadingReports is shared static state, and it is emptied before
                // this window generates its grid.
                ReportHelper.dLoadingReports.Clear();//先清空原先的形式
                List<InComTaxReportBEntity> listInComTaxReportB = dicReportData["InComTaxReportB"] as List<InComTaxReportBEntity>;

                // The layout comes from the template content MBNR. It needs a template whose MBMC
                // is "InComTaxReportB" in dTemplate, otherwise the indexer throws
                // KeyNotFoundException; the row list comes from the caller's dictionary.
                ReportDataGrid<InComTaxReportBEntity> reportDataGrid = ReportHelper.GenerateForm<InComTaxReportBEntity>("InComTaxReportB", "InComTaxReportB", dTemplate["InComTaxReportB"].MBNR, listInComTaxReportB, true);

                // The title cells from column 1 to column 5 of row 1 are merged into one, and that
                // title cell is then left-aligned.
                reportDataGrid.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 1 }, new GridPointEntity() { ColumnPoint = 5, RowPoint = 1 }, false);
                reportDataGrid.SetTitleCellAlignment("1", "1", TextAlignment.Left);

                reportDictionary.Add("InComTaxReportB", reportDataGrid);
                // The grid is read back from the dictionary and kept in the field that export and
                // print use.
                mdgInComTaxReportB = reportDictionary["InComTaxReportB"] as ReportDataGrid<InComTaxReportBEntity>;                           //表内流转

                // The grid goes into row 1 of the gInComTaxReport2014B container.
                SetReportPanel<InComTaxReportBEntity>(gInComTaxReport2014B, 1, mdgInComTaxReportB);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 报表打印
        /// <summary>
        /// 打印加载形式
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
                FinancePrintReportClassEntity tabClass = new FinancePrintReportClassEntity();
                tabClass = FinancePrintReportClassEntity.SDSSB_B;
                // Fill2014SDS_B adds its entry to the dictionary passed in and returns that same
                // dictionary, so listReport here holds the one report entry.
                listReport = Fill2014SDS_B(listReport, tabClass, mdgInComTaxReportB, tbSSKSSJ.Text, tbSSJSSJ.Text);
                ReportPrintWindow applyWindow = new ReportPrintWindow(listReport);
                // ShowDialog blocks until the print preview window is closed.
                applyWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 将界面数据显示到报表中-财务会计报表月年度纳税申报表B-2014
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> Fill2014SDS_B(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity tabClass, ReportDataGrid<InComTaxReportBEntity> reportDataGrid, string SKSSQZ, string SKJSSJ)
        {
            try
            {
                List<CellEntity> listCellEntity = new List<CellEntity>();

                // The period text joins start and end with "至". Only the start is checked for
                // null, and a null start gives a single space instead.
                string rpSKSSQJ = SKSSQZ + "至" + SKJSSJ;
                CellEntity cellEntity1 = new CellEntity();
                cellEntity1.CellDataType = DataType.String;
                cellEntity1.ParameterName = "rpSKSSQJ";
                if (SKSSQZ != null)
                {
                    cellEntity1.CellValue = rpSKSSQJ;
                }
                else
                {
                    cellEntity1.CellValue = " ";
                }
                listCellEntity.Add(cellEntity1);

                CellEntity cellEntity2 = new CellEntity();
                cellEntity2.CellDataType = DataType.String;
                cellEntity2.ParameterName = "rpNSRSBH";
                // The taxpayer ID and name come from App.SelectedQYXX, not from the header text
                // boxes the export uses; a missing object or an empty value prints as a single
                // space.
                if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYSH))
                {
                    cellEntity2.CellValue = App.SelectedQYXX.QYSH;
                }
                else
                {
                    cellEntity2.CellValue = " ";
                }
                listCellEntity.Add(cellEntity2);

                CellEntity cellEntity3 = new CellEntity();
                cellEntity3.CellDataType = DataType.String;
                cellEntity3.ParameterName = "rpNSRMC";
                if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC))
                {
                    cellEntity3.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    cellEntity3.CellValue = " ";
                }
                listCellEntity.Add(cellEntity3);

                #region 表内流转

                // reportDataGrid must not be null. Rows are routed by their 1-based position in
                // DataSource through rowCount, not by their HC line number.
                List<InComTaxReportBEntity> listInCome = reportDataGrid.DataSource;

                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsFinancel.DataTable2014BDataTable dtSDS2014B = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsFinancel.DataTable2014BDataTable();
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsFinancel.DataTable2014B1DataTable dtSDS2014B1 = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsFinancel.DataTable2014B1DataTable();
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsFinancel.DataTable2014B2DataTable dtSDS2014B2 = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsFinancel.DataTable2014B2DataTable();
                int rowCount = 1;
                if (listInCome.Count > 0)
                {
                    foreach (InComTaxReportBEntity reportEntity in listInCome)
                    {
                        // Positions 1 to 9 go to DataTable2014B1 with their XM3 text. The
                        // YNSDSEDJS column gets one character per row, so the nine rows spell
                        // 应纳税所得额的计算 down the side label.
                        if (rowCount <= 9 && rowCount >= 1)
                        {
                            dsFinancel.DataTable2014B1Row row = (dsFinancel.DataTable2014B1Row)dtSDS2014B1.NewRow();
                            row["Row"] = reportEntity.HC;
                            row["Project"] = reportEntity.XM3;
                            row["LJJE"] = reportEntity.LJJE;
                            // The range checks are covered by rowCount == 3, so this label is set
                            // only at position 3; position 8 gets the second label below.
                            if (rowCount >= 1 && rowCount <= 6 && rowCount == 3)
                            {
                                row["HDYNSSDSE"] = "按收入总额核定应纳税所得额";
                            }
                            if (rowCount == 8)
                            {
                                row["HDYNSSDSE"] = "按成本费用核定应纳税所得额";
                            }
                            switch (rowCount)
                            {
                                case 1:
                                    row["YNSDSEDJS"] = "应";
                                    break;
                                case 2:
                                    row["YNSDSEDJS"] = "纳";
                                    break;
                                case 3:
                                    row["YNSDSEDJS"] = "税";
                                    break;
                                case 4:
                                    row["YNSDSEDJS"] = "所";
                                    break;
                                case 5:
                                    row["YNSDSEDJS"] = "得";
                                    break;
                                case 6:
                                    row["YNSDSEDJS"] = "额";
                                    break;
                                case 7:
                                    row["YNSDSEDJS"] = "的";
                                    break;
                                case 8:
                                    row["YNSDSEDJS"] = "计";
                                    break;
                                case 9:
                                    row["YNSDSEDJS"] = "算";
                                    break;
                            }
                            dtSDS2014B1.Rows.Add(row);
                        }
                        // Positions 10 to 14 go to DataTable2014B2: 10 and 11 carry the
                        // "应纳所得税额的计算" group label, and 12 to 14 carry "应补（退）所得税额的计算".
                        if (rowCount <= 14 && rowCount >= 10)
                        {
                            dsFinancel.DataTable2014B2Row row1 = (dsFinancel.DataTable2014B2Row)dtSDS2014B2.NewRow();
                            row1["Row"] = reportEntity.HC;
                            row1["Project"] = reportEntity.XM3;
                            row1["LJJE"] = reportEntity.LJJE;
                            if (rowCount == 10 || rowCount == 11)
                            {
                                row1["YNSDSEDJS"] = "应纳所得税额的计算";
                            }
                            if (rowCount == 12 || rowCount == 13 || rowCount == 14)
                            {
                                row1["YNSDSEDJS"] = "应补（退）所得税额的计算";
                            }
                            dtSDS2014B2.Rows.Add(row1);
                        }
                        // Only position 16 goes to DataTable2014B, using XM1 rather than XM3;
                        // position 15 and any row past 16 are not copied. For a 16-row list, 9 + 5
                        // + 1 = 15 rows reach the print tables.
                        if (rowCount == 16)
                        {
                            dsFinancel.DataTable2014BRow row3 = (dsFinancel.DataTable2014BRow)dtSDS2014B.NewRow();
                            row3["Row"] = reportEntity.HC;
                            row3["Project"] = reportEntity.XM1;
                            row3["LJJE"] = reportEntity.LJJE;
                            dtSDS2014B.Rows.Add(row3);
                        }
                        // rowCount advances once for every row, including rows that no branch
                        // copies, so the positions always stay aligned with DataSource order.
                        rowCount += 1;
                    }
                }

                // The three tables are passed as DataTable cells under the parameter names
                // SDS2014B, SDS2014B_1 and SDS2014B_2, next to the three string cells built above.
                listCellEntity.Add(new CellEntity() { CellValue = dtSDS2014B, CellDataType = DataType.DataTable, ParameterName = "SDS2014B" });
                listCellEntity.Add(new CellEntity() { CellValue = dtSDS2014B1, CellDataType = DataType.DataTable, ParameterName = "SDS2014B_1" });
                listCellEntity.Add(new CellEntity() { CellValue = dtSDS2014B2, CellDataType = DataType.DataTable, ParameterName = "SDS2014B_2" });

                #endregion
                // The entry key is the sheet title; Dictionary.Add throws if the caller's
                // dictionary already holds that key, so each call needs a dictionary without it.
                listReport.Add("企业所得税年度纳税申报表（B类，2014年版）", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_SDSSB_B.rdlc", CellEntities = listCellEntity, ReportName = "企业所得税月年度纳税申报表（B类，2014年版）" });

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
