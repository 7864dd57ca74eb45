/*
 * Shows a read-only VAT prepayment report and lets the user print it or export it to Excel. The
 * caller passes a dictionary that holds a ZZSYJSKBT header object under "ZZSYJSKBT" and a
 * List<VATYJSKBEntity> under "VATYJSKB". Window_Loaded hands this to ReportFormLoading, which
 * fills the header text boxes and builds the rdgVATYJSKB grid from a template named "VATYJSKB".
 * Printing and exporting both read back from those text boxes and from rdgVATYJSKB, so they work
 * only after loading has built the grid. Printing goes through FillReportVAT_YJSKB into
 * ReportPrintWindow, exporting goes through ExportExcel into an NPOI workbook opened from a
 * template file, and each button logs its outcome with Common.ExecuteDataWriteBack.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Shapes;
using System.Xml;
using System.IO;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

using System.Web;
using Mibeto.KJPT.Client.ZZS.PrintWindow;
using Mibeto.KJPT.ClientBLL;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    /// <summary>
    /// VATYJQKBWindow.xaml 的交互逻辑
    /// </summary>
    public partial class VATYJQKBWindow : BaseWindow
    {
        /// <summary>
        /// Built by ReportFormLoading; it stays null when no templates come back, and SetTotalRow,
        /// ExportExcel and FillReportVAT_YJSKB all read its DataSource and footer cells.
        /// </summary>
        ReportDataGrid<VATYJSKBEntity> rdgVATYJSKB;

        /// <summary>
        /// Report definition streams keyed by .rdlc file path; FillReportVAT_YJSKB refreshes its
        /// entry on every print, and the whole dictionary is handed to ReportPrintWindow.
        /// </summary>
        Dictionary<string, System.IO.MemoryStream> dReportStream = new Dictionary<string, System.IO.MemoryStream>();

        /// <summary>
        /// The keys "ZZSYJSKBT" and "VATYJSKB" must be present once loading and printing run, or
        /// the indexer throws KeyNotFoundException.
        /// </summary>
        Dictionary<String, Object> dicReportData = new Dictionary<String, Object>();

        /// <summary>
        /// Report templates keyed by MBMC, filled during loading; when two templates share a name,
        /// the first one kept wins.
        /// </summary>
        Dictionary<String, UC_SB_BBMBEntity> dTemplate = new Dictionary<String, UC_SB_BBMBEntity>();

        /// <summary>
        /// 控制最大化和还原时间间隔的时间.
        /// </summary>
        private int IntervalTime;

        /// <param name="_dicReportData"></param>
        public VATYJQKBWindow(Dictionary<String, Object> _dicReportData)
        {
            // A failure while building the window is shown in a message box, not thrown, so the
            // window can still open without data.
            try
            {
                this.InitializeComponent();
                // Only the reference is stored here; nothing is read from it until Window_Loaded.
                dicReportData = _dicReportData;

                Common.IconUri();

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 设置合计行
        /// </summary>
        private void SetTotalRow()
        {
            // Takes the last row of DataSource to be the total row, so its index is Count - 1; an
            // empty DataSource gives -1.
            var index = rdgVATYJSKB.DataSource.Count - 1;
            // Rows whose XM is "合计" are left out so the total row is not added into its own sum.
            var list = rdgVATYJSKB.DataSource.Where(m => m.XM != "合计").ToList();
            rdgVATYJSKB.SetCellValue(list.Sum(m => Convert.ToDouble(!string.IsNullOrEmpty(m.XSE) ? m.XSE : "0")).ToString(), "3", index.ToString(), false, false);
            rdgVATYJSKB.SetCellValue(list.Sum(m => Convert.ToDouble(!string.IsNullOrEmpty(m.KCJE) ? m.KCJE : "0")).ToString(), "4", index.ToString(), false, false);
            rdgVATYJSKB.SetCellValue(list.Sum(m => Convert.ToDouble(!string.IsNullOrEmpty(m.YZSE) ? m.YZSE : "0")).ToString(), "6", index.ToString(), false, false);
        }

        /// <summary>
        /// 导出Excel方法
        /// </summary>
        /// <param name="savePath"></param>
        private void ExportExcel(String savePath)
        {
            try
            {
                // The extension of the save path chooses both the template file and the workbook
                // type: ".xls" opens an HSSF workbook, ".xlsx" an XSSF one, and any other
                // extension opens neither.
                String extension = System.IO.Path.GetExtension(savePath);
                NPOI.HSSF.UserModel.HSSFWorkbook HSSFWorkBook = null;
                NPOI.XSSF.UserModel.XSSFWorkbook XSSFworkbook = null;
                NPOI.SS.UserModel.ISheet ISheet = null;
                NPOI.SS.UserModel.ISheet endSheet = null;
                string templatePath = "";
                switch (extension)
                {
                    case ".xls":
                        // The template sits under the application base directory and holds the
                        // report sheet plus a "表尾" sheet whose first row supplies the footer text.
                        templatePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\2016Report\增值税预缴导出模板.xls";
                        HSSFWorkBook = Common.ExcelOpen_97_2003(templatePath);
                        break;
                    case ".xlsx":
                        templatePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\2016Report\增值税预缴导出模板.xlsx";
                        XSSFworkbook = Common.ExcelOpen_2007(templatePath);
                        break;
                }

                // For the two matched extensions only one workbook is opened, so each pair of
                // checks takes the sheet from whichever one exists.
                endSheet = null;
                if (HSSFWorkBook != null)
                {
                    endSheet = HSSFWorkBook.GetSheet("表尾");
                }
                if (XSSFworkbook != null)
                {
                    endSheet = XSSFworkbook.GetSheet("表尾");
                }


                ISheet = null;
                if (HSSFWorkBook != null)
                {
                    ISheet = HSSFWorkBook.GetSheet("增值税预缴税款表");
                }
                if (XSSFworkbook != null)
                {
                    ISheet = XSSFworkbook.GetSheet("增值税预缴税款表");
                }

                // The report sheet is filled only while the tab item tiVATYJSKB is visible;
                // otherwise the else branch drops the sheet from the workbook.
                if (tiVATYJSKB.Visibility == Visibility.Visible)
                {

                    ZZSYJSKBT zzsYJSKBT = dicReportData["ZZSYJSKBT"] as ZZSYJSKBT;

                    // Header cells sit at fixed places: row 1 holds the period, row 2 the taxpayer
                    // number and checkbox text, and rows 3 to 5 the name, project number and name,
                    // and project address. CREATE_NULL_AS_BLANK creates a missing cell, but GetRow
                    // returns null for a row the template lacks.
                    ISheet.GetRow(1).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属时间：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                    ISheet.GetRow(2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号：" + txtNSRSBH.Text);

                    string checkSymbol = "☑";
                    string nocheckSymbol = "□";
                    string Ok = "";
                    string No = "";
                    // ISYBNSR "Y" checks the first box, "N" checks the second, and any other
                    // value, null included, leaves both empty; FillReportVAT_YJSKB and
                    // ReportFormLoading follow the same three-way rule.
                    if (zzsYJSKBT.ISYBNSR == "Y")
                    {
                        Ok = checkSymbol;
                        No = nocheckSymbol;
                    }
                    else if (zzsYJSKBT.ISYBNSR == "N")
                    {
                        Ok = nocheckSymbol;
                        No = checkSymbol;
                    }
                    else
                    {
                        Ok = nocheckSymbol;
                        No = nocheckSymbol;
                    }
                    ISheet.GetRow(2).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是否适用一般计税方法： 是" + Ok + "  否" + No);
                    ISheet.GetRow(3).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtNSRMC.Text);
                    ISheet.GetRow(4).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtXMBH.Text);
                    ISheet.GetRow(4).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtXMMC.Text);
                    ISheet.GetRow(5).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtXMDZ.Text);

                    // Rows in the _delete state are skipped, the same filter the print path uses,
                    // so export and print list the same rows.
                    var list = rdgVATYJSKB.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState._delete).ToList();

                    // Data starts at sheet row 8, which the template already has, so a row is
                    // inserted only from the second item on. Example: 3 items fill rows 8, 9 and
                    // 10, with inserts at rows 9 and 10.
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (i != 0)
                        {
                            Common.ExcelAddRow(ISheet, i + 8, 8);
                        }
                        ISheet.GetRow(i + 8).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].XM);
                        ISheet.GetRow(i + 8).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].LC);
                        ISheet.GetRow(i + 8).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].XSE);
                        ISheet.GetRow(i + 8).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].KCJE);
                        ISheet.GetRow(i + 8).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].YZL);
                        ISheet.GetRow(i + 8).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].YZSE);

                    }



                    // The total row goes straight after the data, at list.Count + 8, so row 11 for
                    // 3 items.
                    Common.ExcelAddRow(ISheet, (list.Count) + 8, 8);
                    ISheet.GetRow(list.Count + 8).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合  计");
                    ISheet.GetRow(list.Count + 8).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");

                    // The amounts are read from grid footer cells "3", "4" and "6" rather than
                    // summed here, so the sheet carries whatever the grid footer holds.
                    ISheet.GetRow(list.Count + 8).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgVATYJSKB.GetFooterCellValue("3", "0", false));//小数 
                    ISheet.GetRow(list.Count + 8).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgVATYJSKB.GetFooterCellValue("4", "0", false));

                    ISheet.GetRow(list.Count + 8).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    ISheet.GetRow(list.Count + 8).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgVATYJSKB.GetFooterCellValue("6", "0", false));

                    //表尾
                    int totalRow = list.Count + 9;

                    // The footer row sits one below the total, at list.Count + 9 (row 12 for 3
                    // items); NPOI row height is in twentieths of a point, so 2200 is 110 points.
                    Common.ExcelAddRow(ISheet, totalRow, 8);
                    ISheet.GetRow(totalRow).Height = 2200;

                    // Footer text is copied from row 0 of the "表尾" sheet into columns 0, 1, 3 and
                    // 4; columns 1 to 2 and 4 to 5 are then merged and left-aligned, and column 3
                    // is centred. A missing source cell makes GetCell return null, and ToString
                    // then throws.
                    ISheet.GetRow(totalRow).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(endSheet.GetRow(0).GetCell(0).ToString());
                    ISheet.GetRow(totalRow).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(endSheet.GetRow(0).GetCell(1).ToString());
                    Common.ExcelMergeCells(HSSFWorkBook, XSSFworkbook, ISheet, totalRow, 1, totalRow, 2, NPOI.SS.UserModel.HorizontalAlignment.Left);

                    ISheet.GetRow(totalRow).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(endSheet.GetRow(0).GetCell(3).ToString());
                    Common.ExcelMergeCells(HSSFWorkBook, XSSFworkbook, ISheet, totalRow, 3, totalRow, 3, NPOI.SS.UserModel.HorizontalAlignment.Center);

                    ISheet.GetRow(totalRow).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(endSheet.GetRow(0).GetCell(4).ToString());
                    Common.ExcelMergeCells(HSSFWorkBook, XSSFworkbook, ISheet, totalRow, 4, totalRow, 5, NPOI.SS.UserModel.HorizontalAlignment.Left);
                }
                else
                {
                    // With the tab hidden, the report sheet is removed instead of filled.
                    Common.ExcelRemoveSheet(HSSFWorkBook, XSSFworkbook, ISheet);
                }

                // The "表尾" sheet only supplies text and is removed in both branches; sheet 0 is
                // then selected, protection applied, and the file written to savePath.
                Common.ExcelRemoveSheet(HSSFWorkBook, XSSFworkbook, endSheet);
                Common.ExcelSetSelectedSheetIndex(HSSFWorkBook, XSSFworkbook, 0);
                Common.ExcelSetProtect(HSSFWorkBook, XSSFworkbook);
                Common.ExcelSave(HSSFWorkBook, XSSFworkbook, savePath);
            }
            catch (Exception ex)
            {
                // Errors go up to btnExport_Click, which logs the failure and shows it.
                throw ex;
            }
        }



        /// <summary>
        /// 打印预览方法
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // Keyed by report name; FillReportVAT_YJSKB adds the single "增值税预缴税款表" entry, and
                // Dictionary.Add would throw if that name were added twice.
                Dictionary<String, PrintPreviewEntity> listReport = new Dictionary<String, PrintPreviewEntity>();

                #region 赋值rdlc报表病生成报表预览

                //赋值报表数据源并生成報表預覽
                listReport = FillReportVAT_YJSKB(listReport);

                // The preview gets both the parameter sets and the stream dictionary; ShowDialog
                // blocks until the preview closes.
                ReportPrintWindow printWin = new ReportPrintWindow(listReport, dReportStream);
                printWin.ShowDialog();

                #endregion
            }
            catch (Exception ex)
            {
                // Errors go up to btnPrint_Click, which logs and shows them.
                throw ex;
            }
        }
        /// <summary>
        /// 填充增值税预缴税款表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<String, PrintPreviewEntity> FillReportVAT_YJSKB(Dictionary<String, PrintPreviewEntity> listReport)
        {
            try
            {
                // The .rdlc file under PrintWindow\RDLCReports is read again on each print, and
                // the new stream replaces any stream already stored for that path.
                string reportPathVAT_GMZSJYZZS = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\" + "ReportVAT_XGM_ZZSYJSKB" + ".rdlc";

                if (!dReportStream.ContainsKey(reportPathVAT_GMZSJYZZS))
                {
                    dReportStream.Add(reportPathVAT_GMZSJYZZS, PrintCommon.GetRdlc(reportPathVAT_GMZSJYZZS));
                }
                else
                {
                    dReportStream[reportPathVAT_GMZSJYZZS] = PrintCommon.GetRdlc(reportPathVAT_GMZSJYZZS);
                }
                //F100000表头
                ZZSYJSKBT zzsYJSKBT = dicReportData["ZZSYJSKBT"] as ZZSYJSKBT;
                // Each CellEntity is one named report parameter: period start and end, taxpayer
                // name and number, the checkbox line, and project number, address and name, all
                // taken from the text boxes filled during loading.
                List<CellEntity> listReportF100000Header = new List<CellEntity>();
                CellEntity dataBSrbm = new CellEntity();
                dataBSrbm.CellDataType = DataType.Text;
                dataBSrbm.ParameterName = "P_SKSSQQ";
                dataBSrbm.CellValue = this.tbSSKSSJ.Text;
                listReportF100000Header.Add(dataBSrbm);
                dataBSrbm = new CellEntity();
                dataBSrbm.CellDataType = DataType.Text;
                dataBSrbm.ParameterName = "P_SKSSQZ";
                dataBSrbm.CellValue = this.tbSSJSSJ.Text;
                listReportF100000Header.Add(dataBSrbm);

                dataBSrbm = new CellEntity();
                dataBSrbm.CellDataType = DataType.Text;
                dataBSrbm.ParameterName = "P_NSRMC";
                dataBSrbm.CellValue = this.txtNSRMC.Text;
                listReportF100000Header.Add(dataBSrbm);
                dataBSrbm = new CellEntity();
                dataBSrbm.CellDataType = DataType.Text;
                dataBSrbm.ParameterName = "P_NSRSBH";
                dataBSrbm.CellValue = txtNSRSBH.Text;
                listReportF100000Header.Add(dataBSrbm);
                dataBSrbm = new CellEntity();
                dataBSrbm = new CellEntity();
                dataBSrbm.CellDataType = DataType.Text;
                dataBSrbm.ParameterName = "P_SFXZZSYBNSR";
                // Here the checkbox line is one ready-made string, built with the same Y, N or
                // other rule as the export.
                if (zzsYJSKBT.ISYBNSR == "N")
                {
                    dataBSrbm.CellValue = "是否适用一般计税方法 □是  ☑否";
                }
                else if (zzsYJSKBT.ISYBNSR == "Y")
                {
                    dataBSrbm.CellValue = "是否适用一般计税方法 ☑是  □否";
                }
                else
                {
                    dataBSrbm.CellValue = "是否适用一般计税方法 □是  □否";
                }
                 
                listReportF100000Header.Add(dataBSrbm);
                dataBSrbm = new CellEntity();
                dataBSrbm.CellDataType = DataType.Text;
                dataBSrbm.ParameterName = "P_XMBH";
                dataBSrbm.CellValue = this.txtXMBH.Text;
                listReportF100000Header.Add(dataBSrbm);
                dataBSrbm = new CellEntity();
                dataBSrbm.CellDataType = DataType.Text;
                dataBSrbm.ParameterName = "P_XMDZ";
                dataBSrbm.CellValue = this.txtXMDZ.Text;
                listReportF100000Header.Add(dataBSrbm);
                dataBSrbm = new CellEntity();
                dataBSrbm.CellDataType = DataType.Text;
                dataBSrbm.ParameterName = "P_XMMC";
                dataBSrbm.CellValue = this.txtXMMC.Text;
                listReportF100000Header.Add(dataBSrbm);
                // Uses the same _delete filter as the export; rows go into a typed PR_XGM_ZZSYJSKB
                // DataTable whose CKJE column takes the entity's KCJE.
                var list = rdgVATYJSKB.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState._delete).ToList();
                dsPrintVAT.PR_XGM_ZZSYJSKBDataTable r_PR_VAT_XGM_ZZSYJSKB = new dsPrintVAT.PR_XGM_ZZSYJSKBDataTable();
                int n = 0;
                // With no rows, the table still gets the total row by itself, its amounts taken
                // from the grid footer, so the report always has at least one row.
                if (list.Count == 0)
                {
                    DataRow data = r_PR_VAT_XGM_ZZSYJSKB.NewRow();
                    data["XM"] = "合  计";
                    data["LC"] = "——";
                    data["XSE"] = rdgVATYJSKB.GetFooterCellValue("3", "0", false);//小数
                    data["CKJE"] = rdgVATYJSKB.GetFooterCellValue("4", "0", false);
                    data["YZL"] = "——";
                    data["YZSE"] = rdgVATYJSKB.GetFooterCellValue("6", "0", false);
                    r_PR_VAT_XGM_ZZSYJSKB.Rows.Add(data);

                }
                else
                {
                    // n counts the rows added so the total row is appended right after the last
                    // data row. Example: 2 rows give the table data, data, total.
                    foreach (var l in list)
                    {
                        n++;
                        DataRow r = r_PR_VAT_XGM_ZZSYJSKB.NewRow();

                        r["XM"] = l.XM;
                        r["LC"] = l.LC;
                        r["XSE"] = l.XSE;
                        r["CKJE"] = l.KCJE;
                        r["YZL"] = l.YZL;
                        r["YZSE"] = l.YZSE;

                        r_PR_VAT_XGM_ZZSYJSKB.Rows.Add(r);

                        if (n == list.Count)
                        {
                            DataRow totalRow = r_PR_VAT_XGM_ZZSYJSKB.NewRow();
                            totalRow["XM"] = "合  计";
                            totalRow["LC"] = "——";
                            totalRow["XSE"] = rdgVATYJSKB.GetFooterCellValue("3", "0", false);//小数
                            totalRow["CKJE"] = rdgVATYJSKB.GetFooterCellValue("4", "0", false);
                            totalRow["YZL"] = "——";
                            totalRow["YZSE"] = rdgVATYJSKB.GetFooterCellValue("6", "0", false);
                            r_PR_VAT_XGM_ZZSYJSKB.Rows.Add(totalRow);
                        }
                    }
                }

                // The DataTable itself travels as one more CellEntity, of type Table, under the
                // name PR_XGM_ZZSYJSKBData, next to the text parameters.
                listReportF100000Header.Add(new CellEntity { CellValue = r_PR_VAT_XGM_ZZSYJSKB, CellDataType = DataType.Table, ParameterName = "PR_XGM_ZZSYJSKBData" });

                // The entry is added to the dictionary passed in, and that same dictionary is
                // returned.
                listReport.Add("增值税预缴税款表", new PrintPreviewEntity() { ReportPath = reportPathVAT_GMZSJYZZS, CellEntities = listReportF100000Header, ReportName = "增值税预缴税款表" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取报表模板
        /// </summary>
        /// <param name="reportName">报表模板相对于程序集的路径</param>
        /// <returns></returns>
        private System.IO.MemoryStream GetRdlc(String reportName)
        {
            try
            {
                // Reads an embedded resource of this assembly by name; GetManifestResourceStream
                // returns null for an unknown name, and loading that null then fails.
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                System.IO.Stream reportStream = assembly.GetManifestResourceStream(reportName);
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(reportStream);
                // The XML is parsed and its InnerXml re-encoded as UTF-8 bytes in a new
                // MemoryStream whose position starts at 0.
                return new System.IO.MemoryStream(Encoding.UTF8.GetBytes(doc.InnerXml));

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <typeparam name="T"></typeparam>
        /// <param name="panel"></param>
        /// <param name="rowNumber"></param>
        /// <param name="reportDataGrid"></param>
        private void SetReportPanel<T>(Grid panel, Int32 rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The attached Grid.Row is set before adding, which places the control in that row
                // of panel; WPF throws if the control already has another parent.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <param name="reportDictionary"></param>
        private void ReportFormLoading(Dictionary<string, Object> reportDictionary)
        {
            try
            {
                // An overdue Common.IsZzrqOverdue hides only the export button; printing stays
                // available.
                if (Common.IsZzrqOverdue)
                {
                    //制证日期过期时隐藏导出按钮
                    btnExport.Visibility = System.Windows.Visibility.Collapsed;
                }

                // The shared ReportHelper.dLoadingReports is cleared before any grid is generated
                // here.
                ReportHelper.dLoadingReports.Clear();
                // Templates are fetched by MBLB "VATDeclareInAdvance"; when the call returns null
                // nothing below runs and rdgVATYJSKB stays null.
                List<UC_SB_BBMBEntity> templateEntitys = new UC_SB_VATBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "VATDeclareInAdvance" });
                if (templateEntitys != null)
                {
                    foreach (UC_SB_BBMBEntity b in templateEntitys)
                    {
                        // A duplicate MBMC keeps the template that came first.
                        if (!dTemplate.ContainsKey(b.MBMC))
                            dTemplate.Add(b.MBMC, b);
                    }

                    string checkSymbol = "☑";
                    string nocheckSymbol = "□";

                    ZZSYJSKBT zzsYJSKBT = dicReportData["ZZSYJSKBT"] as ZZSYJSKBT;

                    // Taxpayer name and number come from App.SelectedQYXX, and the period and
                    // project fields from the header object.
                    this.txtNSRMC.Text = App.SelectedQYXX.QYMC;
                    this.txtNSRSBH.Text = App.SelectedQYXX.QYSH;
                    this.tbSSKSSJ.Text = zzsYJSKBT.SKSSQQ;
                    this.tbSSJSSJ.Text = zzsYJSKBT.SKSSQZ;
                    this.txtXMBH.Text = zzsYJSKBT.XMBH;
                    this.txtXMDZ.Text = zzsYJSKBT.XMDZ;
                    this.txtXMMC.Text = zzsYJSKBT.XMMC;
                    // A checked box is set to font size 18, and an unchecked box to size 24 with a
                    // top margin of -6.
                    if (zzsYJSKBT.ISYBNSR == "Y")
                    {
                        this.txtok.Text = checkSymbol;
                        this.txtok.FontSize = 18;

                        this.txtno.Text = nocheckSymbol;
                        this.txtno.FontSize = 24;
                        this.txtno.Margin = new System.Windows.Thickness(0, -6, 0, 0);
                    }
                    else if (zzsYJSKBT.ISYBNSR == "N")
                    {
                        this.txtok.Text = nocheckSymbol;
                        this.txtok.FontSize = 24;
                        this.txtok.Margin = new System.Windows.Thickness(0, -6, 0, 0);

                        this.txtno.Text = checkSymbol;
                        this.txtno.FontSize = 18;
                    }
                    else
                    {
                        this.txtok.Text = nocheckSymbol;
                        this.txtno.Text = nocheckSymbol;
                        this.txtok.FontSize = 24;
                        this.txtok.Margin = new System.Windows.Thickness(0, -6, 0, 0);
                        this.txtno.FontSize = 24;
                        this.txtno.Margin = new System.Windows.Thickness(0, -6, 0, 0);
                    }
                    // The cast uses as, so data of another type becomes null;
                    // dTemplate["VATYJSKB"] throws when no template of that name was loaded.
                    var rData = dicReportData["VATYJSKB"] as List<VATYJSKBEntity>;
                    rdgVATYJSKB = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<VATYJSKBEntity>("VATYJSKB", "VATYJSKB", dTemplate["VATYJSKB"].MBNR, rData, true);
                    //固定不允许添加删除行
                    rdgVATYJSKB.isAddAndDeleteButton = false;
                    // Binding runs after isAddAndDeleteButton is set to false, so the grid is
                    // bound with adding and deleting rows turned off.
                    rdgVATYJSKB.DataBinding(rdgVATYJSKB.DataSource);
                    // Add throws if "VATYJSKB" is already in reportDictionary; the variable is
                    // then read back from the dictionary, which holds the same grid.
                    reportDictionary.Add("VATYJSKB", rdgVATYJSKB);

                    //增值税预缴税款表
                    rdgVATYJSKB = reportDictionary["VATYJSKB"] as ReportDataGrid<VATYJSKBEntity>;
                    // The grid goes into row 4 of gVATYJSKB; then the cells from column 1, row 0
                    // to column 2, row 1 are merged.
                    this.SetReportPanel(gVATYJSKB, 4, rdgVATYJSKB);

              
                    #region 合并单元格
                    //增值税预缴税款表


                    rdgVATYJSKB.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 1 }, false);



                    #endregion

                }
            }
            catch (Exception ex)
            {
                // Errors go up to Window_Loaded, which shows them.
                throw ex;
            }
        }

        /// <summary>
        /// 最大化和还原WINDOW
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaxOrNormalWindow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Toggles between Maximized and Normal and switches the button style to match the
                // new state; the title-bar double-click below does the same.
                if (this.WindowState != System.Windows.WindowState.Maximized)
                {
                    this.WindowState = System.Windows.WindowState.Maximized;
                    btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    this.WindowState = System.Windows.WindowState.Normal;
                    btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }


        /// <summary>
        /// 关闭WINDOW
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseWindow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Errors from closing are shown rather than thrown.
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 最小化WINDOW
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MinWindow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Errors from minimizing are shown rather than thrown.
                this.WindowState = System.Windows.WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 打印按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                PrintLoading();
                // Success is logged with the taxpayer number of App.SelectedQYXX only after the
                // preview dialog closes.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH,"true",null);
            }
            catch (Exception ex)
            {
                // On failure, "false" and the exception message are logged before the error is
                // shown.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 导出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name formats the period start as yyyy年MM月; Convert.ToDateTime
                // throws on text that is not a date, which the catch logs as a failure.
                String savePath = Common.ExcelGetSavePath("增值税预缴税款表（" + Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyy年MM月") + "）");

                // An empty path, as when the save dialog is cancelled, skips the export and the
                // message, yet the success entry below is still logged.
                if (!String.IsNullOrEmpty(savePath))
                {
                    ExportExcel(savePath);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                }
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }


        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Topmost is set while loading and cleared afterwards, on both the normal and the
                // error path.
                this.Topmost = true;

                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();

                // A null dictionary skips loading and leaves the grid unbuilt, so later print or
                // export calls fail.
                if (dicReportData != null)
                {
                    //增值税预缴税款表
                    ReportFormLoading(reportDictionary);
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
        /// 顶部拖动区域.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                //双击最大化和还原WINDOW的实现
                IntervalTime += 1;
                // Each press starts its own 300 ms timer whose tick resets the count to 0; a
                // second press before that tick makes the count even and toggles the window.
                DispatcherTimer timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                timer.Tick += delegate (object s, EventArgs e1)
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                };
                timer.IsEnabled = true;

                // Example: the first press sets the count to 1, which is odd, so nothing happens;
                // a second press 200 ms later sets it to 2, which toggles the window and resets
                // the count to 0. If 300 ms pass first, the tick resets the count, and the next
                // press counts as a first press again.
                if ((IntervalTime % 2) == 0)
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                    if (this.WindowState != System.Windows.WindowState.Maximized)
                    {
                        this.WindowState = System.Windows.WindowState.Maximized;
                        btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                    }
                    else
                    {
                        this.WindowState = System.Windows.WindowState.Normal;
                        btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
