/*
 * Builds the product-oil consumption tax report screen and its print and Excel output. DrawReport
 * chooses where the report data comes from: the local store, then the server, then a blank
 * template. WriteReportBasicData seeds carry-over amounts into a new declaration. ReportShow binds
 * the five grids and stores them in the rdgProductOil* fields. SetReportAvailableRowOrColumn,
 * PrintLoading and ExportExcelConsumptionTaxCPY all read those fields, so ReportShow has to run
 * before any of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 成品油消费税申报表：初始化、报表绘制与显示、基础数据、可填写单元格、打印与导出（同 UCLiquor；导出同 ConsumptionShowWindow 的成品油导出）
    /// </summary>
    public partial class UCProductOil
    {
        /// <summary>
        /// 主表的征收品目行（第 0～19 行）个数
        /// </summary>
        private const int ProductRowCount = 20;

        private void Initialization()
        {
            try
            {
                // The list is cleared first so that calling Initialization again does not
                // duplicate menu entries; the order of the Add calls is the order the menu shows.
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iPrint.png", menuName = "打印报表" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iExport.png", menuName = "导出Excel" });
                lbPullDownMenu.ItemsSource = menuList;
                // TBRQ is the fill date taken from the server clock. It is printed on every
                // exported sheet and sent as both tbrq and sbrq in the submitted XML.
                TBRQ = Common.GetServerDataTime();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 数据初始化(生成报表)：未申报（01）时本地、服务器、空表依次取
        /// </summary>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ,
            string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                // Stays empty unless SBZTBM is "01", so for any other status the caller gets a
                // dictionary with no report entries.
                Dictionary<string, object> dReports = new Dictionary<string, object>();
                if (SBZTBM == "01")
                {
                    // The key combines the taxpayer number, the voucher type code from the status
                    // list and the period end date. The same key finds the main record both
                    // locally and on the server.
                    string appKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM, this.SSJSRQ);
                    UC_SB_SBZBEntity sbzbEntity = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(appKey);
                    if (sbzbEntity != null)
                    {
                        UC_SB_XFS_BTEntity xFSBTEntity = new UC_SB_XFS_BTBLL().QueryUC_SB_XFS_BTByGUID(sbzbEntity.ZJ);
                        if (xFSBTEntity != null)
                        {
                            // A stored fill status of "0" is reported as "1"; any other value
                            // passes through unchanged. CZWDBH receives the header's F_SQZB_ZJ.
                            TBZT = xFSBTEntity.TBZT.Equals("0") ? "1" : xFSBTEntity.TBZT;
                            CZWDBH = xFSBTEntity.F_SQZB_ZJ;
                            // Loads from the local store only when both the main record and its
                            // header exist. If a local main record exists but has no header, the
                            // server is not queried and the empty dictionary is returned.
                            dReports = ReportLoadingFromAccess(false, dTemplate);
                        }
                    }
                    else
                    {
                        // The server is queried only when no local main record exists for the key.
                        SB_SBZBEntity sbzbEntityOra = ServerConfigManager.QuerySB_SBZBByGUID(appKey);
                        if (sbzbEntityOra != null)
                        {
                            SB_XFS_BTEntity btEntityOra = ServerConfigManager.QuerySB_XFS_BTByGUID(sbzbEntityOra.ZJ);
                            if (btEntityOra != null)
                            {
                                TBZT = btEntityOra.TBZT.Equals("0") ? "1" : btEntityOra.TBZT;
                                CZWDBH = btEntityOra.F_SQZB_ZJ;
                                dReports = ReportLoadingFromOracle(false, dTemplate);
                            }
                        }
                        else
                        {
                            // Neither store has a record: the status becomes "0", CZWDBH is
                            // cleared, and the blank template is loaded.
                            TBZT = "0";
                            CZWDBH = null;
                            dReports = ReportLoadingFromNull(false, dTemplate);
                        }
                    }
                }
                return dReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 填充基础数据：新申报时期初留抵税额、期初未缴税额、本期缴纳前期应纳税额、本期预缴税额写入主表 22、25、28、29 行
        /// </summary>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, ConsumptionTaxBaseDataEntity consumptionTaxBaseDataEntity, ref List<string> formulaCellNames)
        {
            try
            {
                // Seeds values only while _CZWDBH is null or empty. A report that carries a saved
                // header key keeps its stored amounts.
                if (reportDictionary != null && string.IsNullOrEmpty(_CZWDBH))
                {
                    ReportDataGrid<ProductOilZBEntity> rdgZB = reportDictionary["ProductOilZB"] as ReportDataGrid<ProductOilZBEntity>;
                    // Each pair is a value and a main-table row index; SetCellValue writes it into
                    // column "2". E.g. QCLDSE goes to row 22 and YJS to row 29.
                    string[,] cells = { { consumptionTaxBaseDataEntity.QCLDSE, "22" }, { consumptionTaxBaseDataEntity.QCWJSE, "25" }, { consumptionTaxBaseDataEntity.BQJNQQYNSE, "28" }, { consumptionTaxBaseDataEntity.YJS, "29" } };
                    for (int i = 0; i < cells.GetLength(0); i++)
                    {
                        string sFlag = rdgZB.SetCellValue(cells[i, 0], "2", cells[i, 1], false, true);
                        // A non-empty return names a formula cell that depends on the written
                        // cell; it is collected so ReportShow can recalculate it.
                        if (!string.IsNullOrEmpty(sFlag))
                        {
                            formulaCellNames.Add(sFlag);
                        }
                    }
                }
                // Removes duplicates so each formula cell runs once. This runs even when nothing
                // was seeded, and a null reportDictionary is returned as is.
                formulaCellNames = ((new HashSet<string>(formulaCellNames)).ToList());
                return reportDictionary;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 报表展示
        /// </summary>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                // The dictionary must hold every key used here, or a KeyNotFoundException is
                // raised. An entry of a different grid type becomes null through the as cast.
                rdgProductOilZB = reportDictionary["ProductOilZB"] as ReportDataGrid<ProductOilZBEntity>;
                SetReportPanel<ProductOilZBEntity>(gProductOilZB, 1, rdgProductOilZB);
                rdgProductOilFB1 = reportDictionary["ProductOilFB1"] as ReportDataGrid<ProductOilFB1Entity>;
                SetReportPanel<ProductOilFB1Entity>(gProductOilFB1, 1, rdgProductOilFB1);
                rdgProductOilFB2 = reportDictionary["ProductOilFB2"] as ReportDataGrid<ProductOilFB2Entity>;
                SetReportPanel<ProductOilFB2Entity>(gProductOilFB2, 1, rdgProductOilFB2);
                rdgProductOilFB3 = reportDictionary["ProductOilFB3"] as ReportDataGrid<ProductOilFB3Entity>;
                SetReportPanel<ProductOilFB3Entity>(gProductOilFB3, 1, rdgProductOilFB3);
                // The reduction-detail grid is looked up by JMSBMXModelName and uses
                // LiquorJMSBMXEntity rows.
                rdgProductOilJMSBMX = reportDictionary[JMSBMXModelName] as ReportDataGrid<LiquorJMSBMXEntity>;
                SetReportPanel<LiquorJMSBMXEntity>(gProductOilJMSBMX, 1, rdgProductOilJMSBMX);
                XFSCommon.SetTooltipForFXSJMBBBefApply(rdgProductOilJMSBMX);
                // Formulas run only after all grids are bound, on the main table's collected
                // cells.
                rdgProductOilZB.PerformFormula(formulaCellNames);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置可填写的单元格：纳税人的第 i 个征收品目写入主表第 i 行（品目、税率）并可填销售数量、销售额，
        /// 附表二、三的第 i 个品目列以品目名称为表头；没有品目的行、列隐藏
        /// </summary>
        private void SetReportAvailableRowOrColumn()
        {
            try
            {
                // Takes at most 20 levy items, in the dictionary's enumeration order; any items
                // past the twentieth get no row.
                List<ZSPMXX> zspmList = dZSPMXX.Values.Take(ProductRowCount).ToList();
                List<int> hiddenRows = new List<int>();
                List<int> hiddenColumns = new List<int>();
                // Bounded by both 20 and the grid's row count, so a shorter grid is not indexed
                // past its end.
                for (int i = 0; i < ProductRowCount && i < rdgProductOilZB.DataSource.Count; i++)
                {
                    if (i < zspmList.Count)
                    {
                        ProductOilZBEntity row = rdgProductOilZB.DataSource[i];
                        row.BBXMBM = zspmList[i].ZSPMDM;
                        row.Project = zspmList[i].ZSPMMC;
                        row.DZSL = zspmList[i].DESL;
                        row.BLSLS = zspmList[i].BLSL;
                        // The range string covers columns 4 and 5 of row i; e.g. i = 3 gives
                        // "4,3:5,3".
                        rdgProductOilZB.SetCellIsReadOnly("4," + i + ":5," + i, false);
                        // In appendix 2 and 3 the item columns are offset by one, so main row i
                        // matches column i+1.
                        rdgProductOilFB2.SetTitleValue(zspmList[i].ZSPMMC, i + 1);
                        rdgProductOilFB3.SetTitleValue(zspmList[i].ZSPMMC, i + 1);
                    }
                    else
                    {
                        // Unused slots are hidden in pairs. E.g. with 3 items, main rows 3–19 and
                        // appendix columns 4–20 are hidden.
                        hiddenRows.Add(i);
                        hiddenColumns.Add(i + 1);
                    }
                }
                rdgProductOilZB.SetRowVisibility(hiddenRows.ToArray(), false);
                rdgProductOilFB2.SetColumnVisibility(hiddenColumns.ToArray(), false);
                rdgProductOilFB3.SetColumnVisibility(hiddenColumns.ToArray(), false);
                Common.SetJMMXBCJORCL(rdgProductOilJMSBMX, Common.GetPublicXFSEntity(rdgProductOilJMSBMX));
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Caches the RDLC stream for a report path, replacing any earlier entry. PrintLoading
        /// hands the whole cache to the print window, so each report used must be added first.
        /// </summary>
        public void AddRdlcToMemoryStream(String ReportPath)
        {
            try
            {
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
        /// 打印：附表二、附表三
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                string SSQQ = SSKSRQ.ToString("yyyy年MM月dd日");
                string SSQZ = SSJSRQ.ToString("yyyy年MM月dd日");
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
                // Each Fill method adds its entries to the same dictionary and returns it.
                // PrintAddSBZT then stamps the current declaration status name onto the
                // collection.
                listReport = FillConsumption_FB2(listReport, SSQQ, SSQZ);
                listReport = FillConsumption_FB3(listReport, SSQQ, SSQZ);
                listReport = Common.PrintAddSBZT(listReport, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBZT_MC);
                ReportPrintWindow printWindow = new ReportPrintWindow(listReport, dReportStream);
                printWindow.ShowDialog();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 导出Excel（模板：消费税成品油导出模板）
        /// </summary>
        private void ExportExcelConsumptionTaxCPY(string savePath)
        {
            try
            {
                // The save path's extension picks the workbook format. Any extension other than
                // .xls or .xlsx leaves both workbooks null, and GetSheet below then throws.
                string extension = System.IO.Path.GetExtension(savePath);
                HSSFWorkbook workbook = null;
                XSSFWorkbook workbook_2007 = null;
                switch (extension)
                {
                    case ".xls":
                        workbook = Common.ExcelOpen_97_2003(AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\ConsumptionTaxReport\\消费税成品油导出模板.xls");
                        break;
                    case ".xlsx":
                        workbook_2007 = Common.ExcelOpen_2007(AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\ConsumptionTaxReport\\消费税成品油导出模板.xlsx");
                        break;
                }
                IWorkbook iworkbook = workbook != null ? (IWorkbook)workbook : workbook_2007;
                // The "Source" sheet supplies fixed text (its rows 0, 7, 11 and 12) copied into
                // the main sheet. It is removed before saving.
                ISheet templateSheet = iworkbook.GetSheet("Source");
                string SKSSQ = SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日");
                string strTBRQ = TBRQ.ToString("yyyy年MM月dd日");

                #region 消费税纳税申报表
                ISheet sheet = iworkbook.GetSheet("消费税纳税申报表");
                sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + SKSSQ);
                sheet.GetRow(3).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + App.SelectedQYXX.QYSH);
                sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + App.SelectedQYXX.QYMC);
                sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + strTBRQ);
                // count is the number of main-table rows exported so far; beginRow 7 is the first
                // data row of the template.
                int count = 0;
                int beginRow = 7;
                bool blnHJ = false;
                for (int i = 0; i < rdgProductOilZB.DataSource.Count; i++)
                {
                    ProductOilZBEntity row = rdgProductOilZB.DataSource[i];
                    // A row is exported if it has a Project and either lies past the 20 item rows
                    // or its index is below the item count. E.g. with 3 items, rows 0–2 are
                    // exported, rows 3–19 skipped, and rows from 20 onward kept.
                    if (!string.IsNullOrEmpty(row.Project) && (i >= ProductRowCount || i < dZSPMXX.Count))
                    {
                        // The first exported row uses the template's existing row; each later one
                        // inserts a new row at the next position, with beginRow passed as the
                        // reference row.
                        if (count > 0)
                            Common.ExcelAddRow(sheet, count + beginRow, beginRow);
                        // Rows up to and including "合计" use the seven-column layout. Every later
                        // row is merged across columns 0–4 with Project followed by DZSL, the
                        // column that holds the tax calculation amounts.
                        if (!blnHJ)
                        {
                            if (row.Project.Equals("合计"))
                                blnHJ = true;
                            Common.ExcelMergeCells(workbook, workbook_2007, sheet, count + beginRow, 0, count + beginRow, 1, NPOI.SS.UserModel.HorizontalAlignment.Left);
                            sheet.GetRow(count + beginRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(row.Project);
                            sheet.GetRow(count + beginRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(row.DZSL);
                            sheet.GetRow(count + beginRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(row.BLSLS);
                            sheet.GetRow(count + beginRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(row.XSSL);
                            sheet.GetRow(count + beginRow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(row.XSE);
                            sheet.GetRow(count + beginRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(row.YNSE);
                        }
                        else
                        {
                            Common.ExcelMergeCellsAndSetCellValue(iworkbook, sheet, count + beginRow, count + beginRow, 0, 4, row.Project + row.DZSL, NPOI.SS.UserModel.HorizontalAlignment.Left);
                        }
                        count++;
                    }
                }
                // These positions are counted from count, not from beginRow. E.g. count = 15 puts
                // source row 0 text in rows 11–17 and source row 7 text in rows 18–21, both merged
                // over columns 5–6.
                sheet.GetRow(count - 4).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(templateSheet.GetRow(0).GetCell(0).ToString());
                Common.ExcelMergeCells(workbook, workbook_2007, sheet, count - 4, 5, count + 2, 6, NPOI.SS.UserModel.HorizontalAlignment.Left);
                sheet.GetRow(count + 3).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(templateSheet.GetRow(7).GetCell(0).ToString());
                Common.ExcelMergeCells(workbook, workbook_2007, sheet, count + 3, 5, count + 6, 6, NPOI.SS.UserModel.HorizontalAlignment.Left);
                // Two full-width footer rows follow at count+7 and count+8 (22 and 23 when count =
                // 15), holding source rows 11 and 12.
                Common.ExcelAddRow(sheet, count + beginRow, beginRow);
                Common.ExcelMergeCells(workbook, workbook_2007, sheet, count + beginRow, 0, count + beginRow, 6, NPOI.SS.UserModel.HorizontalAlignment.Center);
                sheet.GetRow(count + beginRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(templateSheet.GetRow(11).GetCell(0).ToString());
                Common.ExcelAddRow(sheet, count + 8, beginRow);
                Common.ExcelMergeCells(workbook, workbook_2007, sheet, count + 8, 0, count + 8, 6, NPOI.SS.UserModel.HorizontalAlignment.Left);
                sheet.GetRow(count + 8).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(templateSheet.GetRow(12).GetCell(0).ToString());
                #endregion

                #region 本期准予扣除税额计算表（附表1）
                sheet = iworkbook.GetSheet("本期准予扣除税额计算表");
                sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + SKSSQ);
                sheet.GetRow(3).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + App.SelectedQYXX.QYSH);
                sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + App.SelectedQYXX.QYMC);
                sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + strTBRQ);
                // Appendix 1 rows map one-to-one onto sheet rows from 7, columns 3–8. The template
                // must already contain these rows, because GetRow returns null for a missing row.
                for (int i = 0; i < rdgProductOilFB1.DataSource.Count; i++)
                {
                    ProductOilFB1Entity row = rdgProductOilFB1.DataSource[i];
                    sheet.GetRow(i + 7).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(row.QY);
                    sheet.GetRow(i + 7).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(row.CY);
                    sheet.GetRow(i + 7).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(row.SNY);
                    sheet.GetRow(i + 7).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(row.RHY);
                    sheet.GetRow(i + 7).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(row.RLY);
                    sheet.GetRow(i + 7).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(row.HJ);
                }
                #endregion

                #region 本期减（免）税额计算表（附表2）
                sheet = iworkbook.GetSheet("本期减（免）税额计算表");
                // The appendix 2 sheet is filled only when its tab is visible; otherwise the sheet
                // is removed from the workbook.
                if (tiProductOilFB2.Visibility == Visibility.Visible)
                {
                    // Item columns start at 2 and the total column follows the last item. E.g. 3
                    // items fill columns 2, 3 and 4, and the total goes in column 5; the title
                    // rows are merged up to that column.
                    int col = dZSPMXX.Count + 2;
                    Common.ExcelMergeCells(workbook, workbook_2007, sheet, 1, 0, 1, col, NPOI.SS.UserModel.HorizontalAlignment.Center);
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + SKSSQ);
                    Common.ExcelMergeCells(workbook, workbook_2007, sheet, 2, 0, 2, col, NPOI.SS.UserModel.HorizontalAlignment.Center);
                    sheet.GetRow(3).GetCell(col, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(3).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYMC);
                    sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + strTBRQ);
                    for (int i = 0; i < dZSPMXX.Count; i++)
                    {
                        // Enumerates items in the same dictionary order
                        // SetReportAvailableRowOrColumn used, so item i matches property
                        // ZSPM(i+1).
                        ZSPMXX mxx = dZSPMXX.ElementAt(i).Value;
                        sheet.GetRow(5).GetCell(i + 2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mxx.ZSPMMC);
                        Common.SetCellStyle(sheet, 5, 2, 5, i + 2);
                        if (!string.IsNullOrEmpty(mxx.DESL))
                        {
                            // DESL is rounded to two decimals; a non-numeric value makes
                            // decimal.Parse throw.
                            sheet.GetRow(6).GetCell(i + 2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(decimal.Round(decimal.Parse(mxx.DESL), 2).ToString("0.00"));
                        }
                        Common.SetCellStyle(sheet, 6, 2, 6, i + 2);
                        // Grid rows 0 and 1 (reduced quantity and reduced amount) go to sheet rows
                        // 7 and 8.
                        for (int j = 0; j < 2; j++)
                        {
                            object value = typeof(ProductOilFB2Entity).GetProperty("ZSPM" + (i + 1)).GetValue(rdgProductOilFB2.DataSource[j], null);
                            sheet.GetRow(7 + j).GetCell(i + 2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(Convert.ToString(value));
                            Common.SetCellStyle(sheet, 7 + j, 2, 7 + j, i + 2);
                        }
                    }
                    sheet.GetRow(5).GetCell(col, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    Common.SetCellStyle(sheet, 5, 2, 5, col);
                    sheet.GetRow(6).GetCell(col, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    Common.SetCellStyle(sheet, 6, 2, 6, col);
                    // The total column takes each grid row's HJ value.
                    sheet.GetRow(7).GetCell(col, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgProductOilFB2.DataSource[0].HJ);
                    Common.SetCellStyle(sheet, 7, 2, 7, col);
                    sheet.GetRow(8).GetCell(col, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgProductOilFB2.DataSource[1].HJ);
                    Common.SetCellStyle(sheet, 8, 2, 8, col);
                }
                else
                {
                    Common.ExcelRemoveSheet(workbook, workbook_2007, sheet);
                }
                #endregion

                #region 本期减（免）税额明细表
                // The reduction-detail sheet is filled or handled by XFSCommon according to its
                // tab.
                XFSCommon.GetXFSExcel(workbook, workbook_2007, null, rdgProductOilJMSBMX, tiProductOilJMSBMX, SKSSQ, App.SelectedQYXX.QYMC, App.SelectedQYXX.QYSH, strTBRQ);
                #endregion

                // Source is removed only after all of its text has been copied. The first sheet is
                // then selected, the workbook protected, and the file saved.
                Common.ExcelRemoveSheet(workbook, workbook_2007, templateSheet);
                Common.ExcelSetSelectedSheetIndex(workbook, workbook_2007, 0);
                Common.ExcelSetProtect(workbook, workbook_2007);
                Common.ExcelSave(workbook, workbook_2007, savePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
