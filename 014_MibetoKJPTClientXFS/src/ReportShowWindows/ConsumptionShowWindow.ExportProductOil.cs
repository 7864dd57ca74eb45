/*
 * Fills a refined-oil consumption-tax Excel template from this window's grids and labels, and
 * builds print-preview data for a cigarette wholesale report. The export method picks an .xls or
 * .xlsx template from the save path's extension. It then works through four sheets in turn: each
 * is filled when its tab is visible and removed when it is not. Fixed text comes from the
 * template's "Source" sheet, which is removed only after every section has read it; the workbook
 * is then marked, protected and saved. The second method gathers header values, grid rows and a
 * total row into cell entities and adds one report entry to the caller's dictionary.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.MultiLanguage;
using FabTab.Model;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using HorizontalAlignment = NPOI.SS.UserModel.HorizontalAlignment;

namespace Mibeto.KJPT.Client.XFS.ReportShowWindows
{
    /// <summary>
    /// ConsumptionShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ConsumptionShowWindow
    {
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="savePath"></param>
        private void ExportExcelConsumptionTaxCPY(string savePath)
        {
            try
            {
                // Only the extensions ".xls" and ".xlsx" load a template; with any other extension
                // both workbooks stay null and no sheet is found.
                string extension = System.IO.Path.GetExtension(savePath);
                HSSFWorkbook workbook = null;
                XSSFWorkbook workbook_2007 = null;
                ISheet templateSheet = null;
                ISheet sheet = null;
                string tempPath = string.Empty;
                // Becomes true once a row whose Project is "合计" has been written. That row is
                // still written with its six columns, but every later non-empty row is written as
                // one cell merged over columns 0–4, holding Project followed by DZSL.
                bool blnHJ = false;
                switch (extension)
                {
                    case ".xls":
                        tempPath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\ConsumptionTaxReport\\消费税成品油导出模板.xls";
                        workbook = Common.ExcelOpen_97_2003(tempPath);
                        break;
                    case ".xlsx":
                        tempPath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\ConsumptionTaxReport\\消费税成品油导出模板.xlsx";
                        workbook_2007 = Common.ExcelOpen_2007(tempPath);
                        break;
                }
                // At most one of the two workbooks is non-null, so at most one of the two lookups
                // below assigns the sheet; the same pattern is used for every sheet in this
                // method.
                templateSheet = null;
                if (workbook != null)
                    templateSheet = workbook.GetSheet("Source");
                if (workbook_2007 != null)
                    templateSheet = workbook_2007.GetSheet("Source");

                /*消费税纳税申报表*/
                sheet = null;
                if (workbook != null)
                    sheet = workbook.GetSheet("消费税纳税申报表");
                if (workbook_2007 != null)
                    sheet = workbook_2007.GetSheet("消费税纳税申报表");
                // The tab's visibility decides whether this sheet is filled or removed from the
                // exported workbook.
                if (tiProductOilZB.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbProductOil_ZB_SKSSQ.Content);
                    sheet.GetRow(3).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbProductOil_ZB_NSRSBH.Content.ToString());
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + lbProductOil_ZB_NSRMC.Content.ToString());
                    sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbProductOil_ZB_TBRQ.Content.ToString());
                    // count counts only grid rows with a non-empty Project, so skipped rows leave
                    // no gap; beginRow is the zero-based row where data starts.
                    int count = 0;
                    int beginRow = 7;
                    for (int i = 0; i < mdgProductOilZB.DataSource.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(mdgProductOilZB.DataSource[i].Project))
                        {
                            // The first kept item writes into the template's row 7 as it is; each
                            // later item first calls ExcelAddRow with target count + beginRow and
                            // beginRow as the template row.
                            if (count > 0)
                                Common.ExcelAddRow(sheet, count + beginRow, beginRow);
                            if (!blnHJ)
                            {
                                if (mdgProductOilZB.DataSource[i].Project.Equals("合计"))
                                    blnHJ = true;
                                Common.ExcelMergeCells(workbook, workbook_2007, sheet, count + beginRow, 0, count + beginRow, 1, NPOI.SS.UserModel.HorizontalAlignment.Left);
                                sheet.GetRow(count + beginRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilZB.DataSource[i].Project);
                                sheet.GetRow(count + beginRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilZB.DataSource[i].DZSL);
                                sheet.GetRow(count + beginRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilZB.DataSource[i].BLSLS);
                                sheet.GetRow(count + beginRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilZB.DataSource[i].XSSL);
                                sheet.GetRow(count + beginRow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilZB.DataSource[i].XSE);
                                sheet.GetRow(count + beginRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilZB.DataSource[i].YNSE);
                            }
                            else
                            {
                                Common.ExcelMergeCellsAndSetCellValue(workbook, sheet, count + beginRow, count + beginRow, 0, 4, mdgProductOilZB.DataSource[i].Project + mdgProductOilZB.DataSource[i].DZSL, NPOI.SS.UserModel.HorizontalAlignment.Left);
                            }
                            count++;
                        }
                    }
                    // The footer blocks are placed relative to count. With count = 10: Source cell
                    // A1 goes to row 6, merged over rows 6–12 in columns 5–6; A8 goes to row 13,
                    // merged over rows 13–16; A12 goes to row 17, merged over columns 0–6; A13
                    // goes to row 18.
                    sheet.GetRow(count - 4).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(templateSheet.GetRow(0).GetCell(0).ToString());
                    Common.ExcelMergeCells(workbook, workbook_2007, sheet, count - 4, 5, count + 2, 6, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    sheet.GetRow(count + 3).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(templateSheet.GetRow(7).GetCell(0).ToString());
                    Common.ExcelMergeCells(workbook, workbook_2007, sheet, count + 3, 5, count + 6, 6, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    // The inserted row sits right after the last data row (count + beginRow). The
                    // next insert at count + 8 lands directly below it, because beginRow is 7.
                    Common.ExcelAddRow(sheet, count + beginRow, beginRow);
                    Common.ExcelMergeCells(workbook, workbook_2007, sheet, count + beginRow, 0, count + beginRow, 6, NPOI.SS.UserModel.HorizontalAlignment.Center);
                    sheet.GetRow(count + beginRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(templateSheet.GetRow(11).GetCell(0).ToString());
                    Common.ExcelAddRow(sheet, count + 8, beginRow);
                    Common.ExcelMergeCells(workbook, workbook_2007, sheet, count + 8, 0, count + 8, 6, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    sheet.GetRow(count + 8).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(templateSheet.GetRow(12).GetCell(0).ToString());
                }
                else
                {
                    Common.ExcelRemoveSheet(workbook, workbook_2007, sheet);
                }

                /*本期准予扣除税额计算表（附表1）*/
                sheet = null;
                if (workbook != null)
                    sheet = workbook.GetSheet("本期准予扣除税额计算表");
                if (workbook_2007 != null)
                    sheet = workbook_2007.GetSheet("本期准予扣除税额计算表");
                // Unlike the main sheet, this sheet inserts no rows. Grid item i is written
                // straight into row 7 + i, so the template must already hold a row for every grid
                // item. Each row gets six values in columns 3–8.
                if (tiProductOilFB1.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbProductOil_FB1_SKSSQ.Content);
                    sheet.GetRow(3).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbProductOil_FB1_NSRSBH.Content.ToString());
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + lbProductOil_FB1_NSRMC.Content.ToString());
                    sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbProductOil_FB1_TBRQ.Content.ToString());
                    int BeginRow = 7;
                    for (int i = 0; i < mdgProductOilFB1.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + BeginRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilFB1.DataSource[i].QY);
                        sheet.GetRow(i + BeginRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilFB1.DataSource[i].CY);
                        sheet.GetRow(i + BeginRow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilFB1.DataSource[i].SNY);
                        sheet.GetRow(i + BeginRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilFB1.DataSource[i].RHY);
                        sheet.GetRow(i + BeginRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilFB1.DataSource[i].RLY);
                        sheet.GetRow(i + BeginRow).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilFB1.DataSource[i].HJ);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(workbook, workbook_2007, sheet);
                }

                /*成品油类减（免）税额计算表（附表2）*/
                sheet = null;
                if (workbook != null)
                    sheet = workbook.GetSheet("本期减（免）税额计算表");
                if (workbook_2007 != null)
                    sheet = workbook_2007.GetSheet("本期减（免）税额计算表");
                if (tiProductOilFB2.Visibility == Visibility.Visible)
                {
                    // Columns 0–1 hold labels, each dZSPMXX entry takes one column from 2 on, and
                    // the total sits at dZSPMXX.Count + 2. With 3 entries, the items fill columns
                    // 2–4, the total is column 5, and the title rows are merged over columns 0–5.
                    int col = dZSPMXX.Count + 2;
                    Common.ExcelMergeCells(workbook, workbook_2007, sheet, 1, 0, 1, col, NPOI.SS.UserModel.HorizontalAlignment.Center);
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbProductOil_FB2_SKSSQ.Content);
                    Common.ExcelMergeCells(workbook, workbook_2007, sheet, 2, 0, 2, col, NPOI.SS.UserModel.HorizontalAlignment.Center);
                    sheet.GetRow(3).GetCell(dZSPMXX.Count + 2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbProductOil_FB2_NSRSBH.Content.ToString());
                    sheet.GetRow(3).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lbProductOil_FB2_NSRMC.Content.ToString());
                    sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbProductOil_FB2_TBRQ.Content.ToString());
                    // The unit text is placed one column left of the total column, and that pair
                    // of cells is merged and right-aligned.
                    sheet.GetRow(4).GetCell(dZSPMXX.Count + 1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lbProductOil_FB2_JLDW.Content.ToString());
                    Common.ExcelMergeCells(workbook, workbook_2007, sheet, 4, col - 1, 4, col, NPOI.SS.UserModel.HorizontalAlignment.Right);

                    //循环种类
                    for (int i = 0; i < dZSPMXX.Count; i++)
                    {
                        // The i-th dictionary entry here is paired with property ZSPM{i+1} in the
                        // loop below. Both loops must therefore see the entries in the same order.
                        KeyValuePair<string, ZSPMXX> zspmxx = dZSPMXX.ElementAt<KeyValuePair<string, ZSPMXX>>(i);
                        ZSPMXX mxx = zspmxx.Value;
                        //品目名称
                        sheet.GetRow(5).GetCell(i + 2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mxx.ZSPMMC);
                        Common.SetCellStyle(sheet, 5, 2, 5, i + 2);
                        //单耗
                        if (!string.IsNullOrEmpty(mxx.DESL))
                        {
                            // DESL is parsed as a decimal, rounded to two places with
                            // decimal.Round's default to-even rule, and stored as text: "0.125"
                            // becomes "0.12". Text that is not a number throws a FormatException,
                            // which is passed on by the catch below.
                            sheet.GetRow(6).GetCell(i + 2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(decimal.Round(decimal.Parse(mxx.DESL), 2).ToString("0.00"));
                        }
                        Common.SetCellStyle(sheet, 6, 2, 6, i + 2);
                    }
                    // Row 5 gets the "合计" heading and row 6 a dash in the total column, after
                    // every item column has been filled.
                    sheet.GetRow(5).GetCell(dZSPMXX.Count + 2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    Common.SetCellStyle(sheet, 5, 2, 5, dZSPMXX.Count + 2);
                    sheet.GetRow(6).GetCell(dZSPMXX.Count + 2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    Common.SetCellStyle(sheet, 6, 2, 6, dZSPMXX.Count + 2);

                    //循环种类
                    for (int i = 0; i < dZSPMXX.Count; i++)
                    {
                        // The grid item type must expose ZSPM1 to ZSPMn for n = dZSPMXX.Count.
                        // GetProperty returns null for a missing name, and the GetValue call on
                        // that null then fails.
                        string cName = "ZSPM" + (i + 1).ToString();
                        //循环行
                        for (int j = 0; j < 2; j++)
                        {
                            // Only the first two grid rows are read, so the grid needs at least
                            // two items. Row 0 gives the sales amounts for sheet row 7 and row 1
                            // gives the tax amounts for sheet row 8. Both are written as text
                            // through ToString.
                            object value = this.mdgProductOilFB2.DataSource[j].GetType().GetProperty(cName).GetValue(this.mdgProductOilFB2.DataSource[j], null);
                            switch (j)
                            {
                                case 0:
                                    //销售额（不含增值税）
                                    sheet.GetRow(7).GetCell(i + 2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(value.ToString());
                                    Common.SetCellStyle(sheet, 7, 2, 7, i + 2);
                                    break;
                                case 1:
                                    //应纳消费税额
                                    sheet.GetRow(8).GetCell(i + 2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(value.ToString());
                                    Common.SetCellStyle(sheet, 8, 2, 8, i + 2);
                                    break;
                            }
                        }
                    }
                    // The totals come from the HJ property of the same two grid rows, not from
                    // summing the per-item cells written above.
                    sheet.GetRow(7).GetCell(dZSPMXX.Count + 2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgProductOilFB2.DataSource[0].HJ);
                    Common.SetCellStyle(sheet, 7, 2, 7, dZSPMXX.Count + 2);
                    sheet.GetRow(8).GetCell(dZSPMXX.Count + 2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgProductOilFB2.DataSource[1].HJ);
                    sheet.GetRow(8).GetCell(dZSPMXX.Count + 2, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right;
                    Common.SetCellStyle(sheet, 8, 2, 8, dZSPMXX.Count + 2);
                }
                else
                {
                    Common.ExcelRemoveSheet(workbook, workbook_2007, sheet);
                }

                /*成品油类减（免）税额明细表*/
                sheet = null;
                if (workbook != null)
                    sheet = workbook.GetSheet("本期减（免）税额明细表");
                if (workbook_2007 != null)
                    sheet = workbook_2007.GetSheet("本期减（免）税额明细表");
                if (tiBQJMSEMXB.Visibility == Visibility.Visible)
                {
                    // The detail sheet is filled by XFSCommon.GetXFSExcel, which receives the
                    // header texts read here together with the rdgLiquorJMSBMX grid and the tab.
                    string taxYearMonth = lbBQJMSEMXB_SKSSQ.Content.ToString();
                    string strDate = BQJMSEMXB_TBRQ.Content.ToString();
                    string strDMVATNo = lbBQJMSEMXB_NSRSBH.Content.ToString();
                    string strDMVATName = lbBQJMSEMXB_NSRMC.Content.ToString();
                    XFSCommon.GetXFSExcel(workbook, workbook_2007, sheet, rdgLiquorJMSBMX, tiBQJMSEMXB, taxYearMonth, strDMVATName, strDMVATNo, strDate);
                }
                else
                {
                    Common.ExcelRemoveSheet(workbook, workbook_2007, sheet);
                }

                // The Source sheet must survive until here, because the main sheet's footer texts
                // are read from it above.
                Common.ExcelRemoveSheet(workbook, workbook_2007, templateSheet);
                // After removal, the remaining sheets are marked "已申报", the first sheet is
                // selected, protection is applied and the file is written to savePath, in that
                // order.
                Common.ExcelSetSheetStat(workbook, workbook_2007, "已申报");
                Common.ExcelSetSelectedSheetIndex(workbook, workbook_2007, 0);
                Common.ExcelSetProtect(workbook, workbook_2007);
                Common.ExcelSave(workbook, workbook_2007, savePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds exactly one entry, keyed by the report title, to listReport and returns the same
        /// dictionary. Dictionary.Add throws an ArgumentException if that title is already a key,
        /// so this must run at most once per dictionary.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillJYPF_ZB_2015(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The first four entries are string parameters taken from label Content: name,
                // identification number, fill date and tax period.
                List<CellEntity> datasource = new List<CellEntity>();
                CellEntity item = new CellEntity
                {
                    ParameterName = "rpNSRMC",
                    CellDataType = DataType.String,
                    CellValue = lbJY_ZB_NSRMC.Content
                };
                datasource.Add(item);

                item = new CellEntity
                {
                    ParameterName = "rpNSRSBH",
                    CellDataType = DataType.String,
                    CellValue = lbJY_ZB_SRSBH.Content
                };
                datasource.Add(item);

                item = new CellEntity
                {
                    ParameterName = "rpTBRQ",
                    CellDataType = DataType.String,
                    CellValue = lbJY_ZB_TBRQ.Content
                };
                datasource.Add(item);

                item = new CellEntity
                {
                    ParameterName = "rpSKSSQ",
                    CellDataType = DataType.String,
                    CellValue = lbJY_ZB_SKSSQ.Content
                };
                datasource.Add(item);

                List<CigaretteZBMX1Entity> listDataSourceCZB = mdgCigaretteZBMX1.DataSource;
                List<CigaretteZBMX2Entity> listDataSourceCZB2 = mdgCigaretteZBMX2.DataSource;

                Mibeto.KJPT.Client.XFS.PrintWindow.dsConsumption.CarXFSNSSBBDataTableDataTable dt = new Mibeto.KJPT.Client.XFS.PrintWindow.dsConsumption.CarXFSNSSBBDataTableDataTable();
                if (listDataSourceCZB.Count > 0)
                {
                    // Each MX1 grid row becomes one table row. The row's SYSL value goes into the
                    // BLSL column and Project into Program.
                    for (int i = 0; i < listDataSourceCZB.Count; i++)
                    {
                        DataRow auditRow = dt.NewRow();
                        auditRow["Program"] = listDataSourceCZB[i].Project;
                        auditRow["DESL"] = listDataSourceCZB[i].DESL;
                        auditRow["BLSL"] = listDataSourceCZB[i].SYSL;
                        auditRow["XSSL"] = listDataSourceCZB[i].XSSL;
                        auditRow["XSE"] = listDataSourceCZB[i].XSE;
                        auditRow["YNSE"] = listDataSourceCZB[i].YNSE;
                        dt.Rows.Add(auditRow);
                    }
                }

                // The total row shows "--" in every column except YNSE. YNSE is filled only when
                // the grid footer for column "6" is neither null nor empty; otherwise it stays
                // unset.
                DataRow drHJ_B = dt.NewRow();
                drHJ_B["Program"] = "合计";
                drHJ_B["DESL"] = "--";
                drHJ_B["BLSL"] = "--";
                drHJ_B["XSSL"] = "--";
                drHJ_B["XSE"] = "--";
                if (mdgCigaretteZBMX1.GetFooterCellValue("6", "0", false) != null && mdgCigaretteZBMX1.GetFooterCellValue("6", "0", false) != "")
                {
                    // The footer text is parsed as a double and formatted with two decimals and
                    // group separators under the current culture, e.g. "12345.6" becomes
                    // "12,345.60". Text that is not numeric throws and is passed on.
                    drHJ_B["YNSE"] = double.Parse(mdgCigaretteZBMX1.GetFooterCellValue("6", "0", false)).ToString("N2");
                }
                dt.Rows.Add(drHJ_B);

                // Reads exactly the first five MX2 rows into parameters X_1 to X_5; a list with
                // fewer than five rows throws an ArgumentOutOfRangeException.
                for (int i = 1; i <= 5; i++)
                {
                    item = new CellEntity()
                    {
                        ParameterName = "X_" + i.ToString(),
                        CellDataType = DataType.String,
                        CellValue = listDataSourceCZB2[i - 1].NR
                    };
                    datasource.Add(item);
                }

                // The table is placed in a new DataSet and handed over as a DataTable-typed
                // parameter named "DataJYXFSNSSBB".
                DataSet dataSource = new DataSet();
                dataSource.Tables.Add(dt);
                item = new CellEntity()
                {
                    CellValue = dataSource.Tables[0],
                    CellDataType = DataType.DataTable,
                    ParameterName = "DataJYXFSNSSBB"
                };
                datasource.Add(item);

                // The report file path is built from the application base directory and passed to
                // AddRdlcToMemoryStream before the entry is registered.
                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_JY\\2015_XFSJYPFHJXFSNS.rdlc";
                AddRdlcToMemoryStream(rdlcPath);
                // The dictionary key and ReportName use the same title string.
                listReport.Add("卷烟消费税纳税申报表（商业批发）", new PrintPreviewEntity()
                {
                    ReportPath = rdlcPath,
                    ReportName = "卷烟消费税纳税申报表（商业批发）",
                    CellEntities = datasource
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
