/*
 * Fills an Excel template for a refined-oil consumption tax return, and builds print-preview
 * entities for the commercial-wholesale cigarette return. The export method picks the .xls or
 * .xlsx template from the save path's extension and opens only that one workbook. It passes both
 * workbook variables to the Common helpers, which act on whichever one is not null. Each of four
 * return sheets is filled only when its tab is visible and is otherwise removed. Text blocks come
 * from the template's "Source" sheet, which is then removed before the first sheet is selected,
 * the workbook is protected and the file is saved. The print method collects header labels and
 * grid rows into CellEntity objects and adds them under one report name to the dictionary it is
 * given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.IO;
using System.Data;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using HorizontalAlignment = NPOI.SS.UserModel.HorizontalAlignment;

namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// 卷烟消费税纳税申报界面。
    /// </summary>
    public partial class ConsumptionShowWindow : BaseWindow
    {
        /// <summary>
        ///  消费税成品油导出Excel。
        /// </summary>
        /// <param name="savePath">保存路径。</param>
        private void ExportExcelConsumptionTaxCPY(string savePath)
        {
            // Any exception from the template, the grids or the helpers reaches the caller through
            // the catch below.
            try
            {
                //保存文件的扩展名。
                string sheetFileExtension = Path.GetExtension(savePath);
                //excel模板路径。
                string sheetFilePath = string.Empty;
                //2003版excel。
                HSSFWorkbook hssfWork = null;
                //2007版excel。
                XSSFWorkbook excelWork = null;
                //excel中计算sheet页。
                ISheet excelSheetCountT = null;
                //excel中消费税纳税申报表。
                ISheet excelISheetXSZSBB = null;

                #region  税率表 。
                //是否已到合计行的控制参数。
                bool isCount = false;
                #endregion
                // Only these two exact lower-case extensions select a template; any other
                // extension leaves both workbook variables null.
                switch (sheetFileExtension)
                {
                    case ".xls":
                        sheetFilePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\ConsumptionTaxReport\消费税成品油导出模板.xls";
                        // The template path is built from the application base directory, so the
                        // ExcelTemplate folder must ship beside the executable.
                        hssfWork = Common.ExcelOpen_97_2003(sheetFilePath);
                        break;
                    case ".xlsx":
                        sheetFilePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\ConsumptionTaxReport\消费税成品油导出模板.xlsx";
                        excelWork = Common.ExcelOpen_2007(sheetFilePath);
                        break;
                }

                // The "Source" sheet holds prepared text that is read from column 0 of rows 0, 7,
                // 11 and 12 further down.
                excelSheetCountT = null;
                if (null != hssfWork)
                {
                    excelSheetCountT = hssfWork.GetSheet("Source");
                }
                if (null != excelWork)
                {
                    excelSheetCountT = excelWork.GetSheet("Source");
                }
                #region 消费税纳税申报表。


                excelISheetXSZSBB = null;
                if (null != hssfWork)
                {
                    excelISheetXSZSBB = hssfWork.GetSheet("消费税纳税申报表");
                }
                if (null != excelWork)
                {
                    excelISheetXSZSBB = excelWork.GetSheet("消费税纳税申报表");
                }

                // The tab's visibility decides whether this sheet is filled or removed from the
                // exported workbook.
                if (tiProductOilZB.Visibility == Visibility.Visible)
                {
                    excelISheetXSZSBB.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbProductOil_ZB_SKSSQ.Content);
                    excelISheetXSZSBB.GetRow(2).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbProductOil_ZB_NSRSBH.Content.ToString());
                    excelISheetXSZSBB.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + lbProductOil_ZB_NSRMC.Content.ToString());
                    excelISheetXSZSBB.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbProductOil_ZB_TBRQ.Content.ToString());
                    #region 赋值  消费税纳税申报表。
                    // Counts the written data rows, which start at sheet row 6; grid rows with an
                    // empty Project are skipped, so they leave no gap in the sheet.
                    int productOilZBMXCount = 0;
                    for (int i = 0; i < mdgProductOilZB.DataSource.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(mdgProductOilZB.DataSource[i].Project))
                        {
                            // The first data row reuses template row 6 as it is; each later row
                            // first gets a row added at its target index, pushing the template's
                            // lower part down.
                            if (productOilZBMXCount > 0)
                                Common.ExcelAddRow(excelISheetXSZSBB, productOilZBMXCount + 6, 6);
                            if (!isCount)
                            {
                                #region  赋值 消费税纳税申报表中的 成品油 。


                                // The "合计" row itself is still written in the seven-column layout,
                                // but it sets isCount, so every later non-empty row goes to the
                                // else branch instead.
                                if (mdgProductOilZB.DataSource[i].Project.Equals("合计"))
                                {
                                    isCount = true;
                                }
                                // Columns 0 and 1 are merged to hold the project name, and the
                                // five values follow in columns 2 to 6.
                                Common.ExcelMergeCells(hssfWork, excelWork, excelISheetXSZSBB, productOilZBMXCount + 6, 0, productOilZBMXCount + 6, 1, HorizontalAlignment.LEFT);
                                excelISheetXSZSBB.GetRow(productOilZBMXCount + 6).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilZB.DataSource[i].Project);
                                excelISheetXSZSBB.GetRow(productOilZBMXCount + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilZB.DataSource[i].DZSL);
                                excelISheetXSZSBB.GetRow(productOilZBMXCount + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilZB.DataSource[i].BLSLS);
                                excelISheetXSZSBB.GetRow(productOilZBMXCount + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilZB.DataSource[i].XSSL);
                                excelISheetXSZSBB.GetRow(productOilZBMXCount + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilZB.DataSource[i].XSE);
                                excelISheetXSZSBB.GetRow(productOilZBMXCount + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilZB.DataSource[i].YNSE);
                                #endregion
                            }
                            else
                            {
                                #region 赋值 消费税纳税申报表中的 危险化学品。
                                // Rows after the total are written as one text, Project followed
                                // by DZSL, in a cell merged across columns 0 to 4; this helper is
                                // given hssfWork only.
                                Common.ExcelMergeCellsAndSetCellValue(hssfWork, excelISheetXSZSBB,
                                                           productOilZBMXCount + 6, productOilZBMXCount + 6,
                                                           0, 4,
                                                           mdgProductOilZB.DataSource[i].Project + mdgProductOilZB.DataSource[i].DZSL, HorizontalAlignment.LEFT);
                                #endregion
                            }
                            // Incremented only for non-empty rows, so after the loop it equals the
                            // number of rows written.
                            productOilZBMXCount++;
                        }
                    }

                    // The note positions come from that count. For example, with 8 rows written
                    // (sheet rows 6–13), Source row 0 goes to row 3, column 5, merged to row 9,
                    // column 6. Source row 7 goes to row 10, merged to row 13.
                    excelISheetXSZSBB.GetRow(productOilZBMXCount - 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(excelSheetCountT.GetRow(0).GetCell(0).ToString());
                    Common.ExcelMergeCells(hssfWork, excelWork, excelISheetXSZSBB, productOilZBMXCount - 5, 5, productOilZBMXCount + 1, 6, HorizontalAlignment.LEFT);
                    excelISheetXSZSBB.GetRow(productOilZBMXCount + 2).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(excelSheetCountT.GetRow(7).GetCell(0).ToString());
                    Common.ExcelMergeCells(hssfWork, excelWork, excelISheetXSZSBB, productOilZBMXCount + 2, 5, productOilZBMXCount + 5, 6, HorizontalAlignment.LEFT);
                    // After the data, two full-width rows are added: row count+6 centred with
                    // Source row 11, and row count+7 left-aligned with Source row 12, which is 14
                    // and 15 in the example above.
                    Common.ExcelAddRow(excelISheetXSZSBB, productOilZBMXCount + 6, 6);
                    //合并单元格。
                    Common.ExcelMergeCells(hssfWork, excelWork, excelISheetXSZSBB, productOilZBMXCount + 6, 0, productOilZBMXCount + 6, 6, HorizontalAlignment.CENTER);
                    excelISheetXSZSBB.GetRow(productOilZBMXCount + 6).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(excelSheetCountT.GetRow(11).GetCell(0).ToString());
                    Common.ExcelAddRow(excelISheetXSZSBB, productOilZBMXCount + 7, 6);
                    //合并单元格。
                    Common.ExcelMergeCells(hssfWork, excelWork, excelISheetXSZSBB, productOilZBMXCount + 7, 0, productOilZBMXCount + 7, 6, HorizontalAlignment.LEFT);
                    excelISheetXSZSBB.GetRow(productOilZBMXCount + 7).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(excelSheetCountT.GetRow(12).GetCell(0).ToString());
                    #endregion
                }
                else
                {
                    // A hidden tab means the return does not apply, so its sheet is dropped rather
                    // than left empty.
                    Common.ExcelRemoveSheet(hssfWork, excelWork, excelISheetXSZSBB);
                }
                #endregion

                #region 本期准予扣除税额计算表。
                // The same sheet variable is reused for each return sheet in turn, so it is reset
                // before every lookup.
                excelISheetXSZSBB = null;
                if (null != hssfWork)
                {
                    excelISheetXSZSBB = hssfWork.GetSheet("本期准予扣除税额计算表");
                }
                if (null != excelWork)
                {
                    excelISheetXSZSBB = excelWork.GetSheet("本期准予扣除税额计算表");
                }
                if (tiProductOilFB1.Visibility == Visibility.Visible)
                {
                    excelISheetXSZSBB.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbProductOil_FB1_SKSSQ.Content);
                    excelISheetXSZSBB.GetRow(2).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbProductOil_FB1_NSRSBH.Content.ToString());
                    excelISheetXSZSBB.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + lbProductOil_FB1_NSRMC.Content.ToString());
                    excelISheetXSZSBB.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbProductOil_FB1_TBRQ.Content.ToString());
                    #region 赋值  本期准予扣除税额计算表。
                    // Grid row i maps directly to sheet row i + 6 with no skipping. GetRow is not
                    // paired with row creation here, so the template must already contain a row
                    // for every grid item.
                    for (int i = 0; i < mdgProductOilFB1.DataSource.Count; i++)
                    {
                        excelISheetXSZSBB.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilFB1.DataSource[i].QY);
                        excelISheetXSZSBB.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilFB1.DataSource[i].CY);
                        excelISheetXSZSBB.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilFB1.DataSource[i].SNY);
                        excelISheetXSZSBB.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilFB1.DataSource[i].RHY);
                        excelISheetXSZSBB.GetRow(i + 6).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilFB1.DataSource[i].RLY);
                        excelISheetXSZSBB.GetRow(i + 6).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilFB1.DataSource[i].HJ);
                    }
                    #endregion
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfWork, excelWork, excelISheetXSZSBB);
                }
                #endregion

                #region 本期减（免）税额计算表。
                excelISheetXSZSBB = null;
                if (null != hssfWork)
                {
                    excelISheetXSZSBB = hssfWork.GetSheet("本期减（免）税额计算表");
                }
                if (null != excelWork)
                {
                    excelISheetXSZSBB = excelWork.GetSheet("本期减（免）税额计算表");
                }
                if (tiProductOilFB2.Visibility == Visibility.Visible)
                {
                    // Item columns start at 2, one for each entry of dZSPMXX, and the total column
                    // follows them. With 3 items the items use columns 2–4, the total is column 5,
                    // and the title rows are merged from 0 to 5.
                    int excelCount2 = dZSPMXX.Count + 2;

                    Common.ExcelMergeCells(hssfWork, excelWork, excelISheetXSZSBB, 0, 0, 0, excelCount2, HorizontalAlignment.CENTER);
                    excelISheetXSZSBB.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbProductOil_FB2_SKSSQ.Content);

                    Common.ExcelMergeCells(hssfWork, excelWork, excelISheetXSZSBB, 1, 0, 1, excelCount2, HorizontalAlignment.CENTER);
                    // The taxpayer ID goes in the total column and the name in column 2 without a
                    // label prefix.
                    excelISheetXSZSBB.GetRow(2).GetCell(dZSPMXX.Count + 2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbProductOil_FB2_NSRSBH.Content.ToString());
                    excelISheetXSZSBB.GetRow(2).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lbProductOil_FB2_NSRMC.Content.ToString());
                    excelISheetXSZSBB.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbProductOil_FB2_TBRQ.Content.ToString());
                    // The unit label sits one column left of the total and is merged with the
                    // total column on row 3.
                    excelISheetXSZSBB.GetRow(3).GetCell(dZSPMXX.Count + 1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lbProductOil_FB2_JLDW.Content.ToString());
                    Common.ExcelMergeCells(hssfWork, excelWork, excelISheetXSZSBB, 3, excelCount2 - 1, 3, excelCount2, HorizontalAlignment.RIGHT);


                    // Row 4 gets item names in the dictionary's enumeration order. Row 5 gets DESL
                    // rounded to two decimals as text, for example "12.345" becomes "12.35", or
                    // stays blank when DESL is empty. A non-numeric DESL makes decimal.Parse
                    // throw.
                    for (int i = 0; i < dZSPMXX.Count; i++)
                    {
                        var item = dZSPMXX.ElementAt(i).Value;
                        excelISheetXSZSBB.GetRow(4).GetCell(i + 2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(item.ZSPMMC);
                        Common.SetCellStyle(excelISheetXSZSBB, 4, 2, 4, i + 2);
                        if (!string.IsNullOrEmpty(item.DESL))
                        {
                            excelISheetXSZSBB.GetRow(5).GetCell(i + 2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(decimal.Round(decimal.Parse(item.DESL), 2).ToString("0.00"));
                        }
                        Common.SetCellStyle(excelISheetXSZSBB, 5, 2, 5, i + 2);
                    }
                    excelISheetXSZSBB.GetRow(4).GetCell(dZSPMXX.Count + 2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    Common.SetCellStyle(excelISheetXSZSBB, 4, 2, 4, dZSPMXX.Count + 2);
                    excelISheetXSZSBB.GetRow(5).GetCell(dZSPMXX.Count + 2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    Common.SetCellStyle(excelISheetXSZSBB, 5, 2, 5, dZSPMXX.Count + 2);

                    // Column i + 2 reads property ZSPM(i+1) by reflection, so the first dictionary
                    // entry pairs with ZSPM1. The grid row type needs one such property per item,
                    // and the grid needs at least two rows.
                    for (int i = 0; i < dZSPMXX.Count; i++)
                    {
                        string str = "ZSPM" + (i + 1).ToString();
                        // The inner loop only chooses the source: grid row 0 is written to sheet
                        // row 6 and grid row 1 to sheet row 7.
                        for (byte j = 0; j < 2; j++)
                        {
                            switch (j)
                            {
                                case 0:
                                    // A null property value makes ToString throw, and that error
                                    // propagates to the caller.
                                    var value = mdgProductOilFB2.DataSource[j].GetType().GetProperty(str).GetValue(mdgProductOilFB2.DataSource[j], null);
                                    excelISheetXSZSBB.GetRow(6).GetCell(i + 2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(value.ToString());
                                    Common.SetCellStyle(excelISheetXSZSBB, 6, 2, 6, i + 2);
                                    break;
                                case 1:
                                    var value2 = mdgProductOilFB2.DataSource[j].GetType().GetProperty(str).GetValue(mdgProductOilFB2.DataSource[j], null);
                                    excelISheetXSZSBB.GetRow(7).GetCell(i + 2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(value2.ToString());
                                    Common.SetCellStyle(excelISheetXSZSBB, 7, 2, 7, i + 2);
                                    break;
                            }
                        }
                    }
                    // The totals column takes HJ from the same two grid rows.
                    excelISheetXSZSBB.GetRow(6).GetCell(dZSPMXX.Count + 2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilFB2.DataSource[0].HJ);
                    Common.SetCellStyle(excelISheetXSZSBB, 6, 2, 6, dZSPMXX.Count + 2);
                    excelISheetXSZSBB.GetRow(7).GetCell(dZSPMXX.Count + 2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgProductOilFB2.DataSource[1].HJ);
                    excelISheetXSZSBB.GetRow(7).GetCell(dZSPMXX.Count + 2, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.Alignment = HorizontalAlignment.RIGHT;
                    Common.SetCellStyle(excelISheetXSZSBB, 7, 2, 7, dZSPMXX.Count + 2);
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfWork, excelWork, excelISheetXSZSBB);
                }
                #endregion



                #region 本期减（免）税额明细表。
                excelISheetXSZSBB = null;
                if (null != hssfWork)
                {
                    excelISheetXSZSBB = hssfWork.GetSheet("本期减（免）税额明细表");
                }
                if (null != excelWork)
                {
                    excelISheetXSZSBB = excelWork.GetSheet("本期减（免）税额明细表");
                }
                if (tiBQJMSEMXB.Visibility == Visibility.Visible)
                {
                    // Header texts are read from the labels and passed with the grid and tab to
                    // ReportCommon.GetXFSExcel, which fills this sheet.
                    string SKSSQ = lbBQJMSEMXB_SKSSQ.Content.ToString();
                    string TBRQ = BQJMSEMXB_TBRQ.Content.ToString();
                    string NSRSBH = lbBQJMSEMXB_NSRSBH.Content.ToString();
                    string NSRMC = lbBQJMSEMXB_NSRMC.Content.ToString();
                    // The detail grid passed here is rdgLiquorJMSBMX, even though this export is
                    // for refined oil.
                    ReportCommon.GetXFSExcel(hssfWork, excelWork, excelISheetXSZSBB, rdgLiquorJMSBMX, tiBQJMSEMXB, SKSSQ, NSRMC, NSRSBH, TBRQ);
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfWork, excelWork, excelISheetXSZSBB);
                }
                #endregion

                //删除计算数据的工作表。
                Common.ExcelRemoveSheet(hssfWork, excelWork, excelSheetCountT);
                //设置当前显示为消费税纳税申报表sheet页。
                Common.ExcelSetSelectedSheetIndex(hssfWork, excelWork, 0);
                //设置默认只读。
                Common.ExcelSetProtect(hssfWork, excelWork);
                //保存本地。
                Common.ExcelSave(hssfWork, excelWork, savePath);
            }
            catch (Exception ex)
            {
                // Rethrowing keeps failure handling, such as telling the user the export failed,
                // with the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 获取打印界面实体集合。2015卷烟。卷烟消费税纳税申报表（商业批发）。
        /// </summary>
        /// <param name="listReport"></param>
        private Dictionary<string, PrintPreviewEntity> FillJYPF_ZB_2015(Dictionary< string, PrintPreviewEntity>listReport)
        {
            // Builds one report entry: four header parameters, five text parameters X_1 to X_5,
            // and one DataTable parameter, all in a single CellEntity list.
            try
            {
                #region  单位信息。2015_XFSJYPFJMSBB
                // Header parameters carry the labels' Content objects as they are, typed as Char
                // for the report.
                List<CellEntity> listDWCellEntities = new List<CellEntity>();
                CellEntity c1 = new CellEntity();
                c1.ParameterName = "rpNSRMC"; ;
                c1.CellDataType = DataType.Char;
                c1.CellValue = lbJY_ZB_NSRMC.Content;
                listDWCellEntities.Add(c1);

                CellEntity c3 = new CellEntity();
                c3.ParameterName = "rpNSRSBH"; ;
                c3.CellDataType = DataType.Char;
                c3.CellValue = lbJY_ZB_SRSBH.Content;
                listDWCellEntities.Add(c3);

                CellEntity c5 = new CellEntity();
                c5.ParameterName = "rpTBRQ"; ;
                c5.CellDataType = DataType.Char;
                c5.CellValue = lbJY_ZB_TBRQ.Content;
                listDWCellEntities.Add(c5);

                CellEntity c7 = new CellEntity();
                c7.ParameterName = "rpSKSSQ"; ;
                c7.CellDataType = DataType.Char;
                c7.CellValue = lbJY_ZB_SKSSQ.Content;
                listDWCellEntities.Add(c7);
                #endregion

                #region 赋值 卷烟消费税纳税申报表（批发环节）。消费税纳税申报表   2015_XFSJYPFJMSBB
                List<CigaretteZBMX1Entity> listXFSZBMX = mdgCigaretteZBMX1.DataSource;
                List<CigaretteZBMX2Entity> listFFXS = mdgCigaretteZBMX2.DataSource;

                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsConsumption.CarXFSNSSBBDataTableDataTable xlsNSSB
                    = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsConsumption.CarXFSNSSBBDataTableDataTable();
                // One table row per grid row. The table's BLSL column is filled from the grid's
                // SYSL value.
                if (listXFSZBMX.Count > 0)
                {
                    for (int i = 0; i < listXFSZBMX.Count; i++)
                    {
                        var row = xlsNSSB.NewRow();
                        row["Program"] = listXFSZBMX[i].Project;
                        row["DESL"] = listXFSZBMX[i].DESL;
                        row["BLSL"] = listXFSZBMX[i].SYSL;
                        row["XSSL"] = listXFSZBMX[i].XSSL;
                        row["XSE"] = listXFSZBMX[i].XSE;
                        row["YNSE"] = listXFSZBMX[i].YNSE;
                        xlsNSSB.Rows.Add(row);
                    }
                }

                // A total row is always appended, even when the grid is empty. Only YNSE gets a
                // value, and the other columns show "--".
                var footerRow = xlsNSSB.NewRow();
                footerRow["Program"] = "合计";
                footerRow["DESL"] = "--";
                footerRow["BLSL"] = "--";
                footerRow["XSSL"] = "--";
                footerRow["XSE"] = "--";
                // YNSE comes from the grid footer cell ("6", "0") and is left unset when that cell
                // is null or empty. Otherwise it is parsed as a double and formatted N2 in the
                // current culture, for example 1234.5 becomes "1,234.50", and non-numeric text
                // throws.
                if (mdgCigaretteZBMX1.GetFooterCellValue("6", "0", false) != null
                    && mdgCigaretteZBMX1.GetFooterCellValue("6", "0", false) != "")
                    footerRow["YNSE"] = double.Parse(mdgCigaretteZBMX1.GetFooterCellValue("6", "0", false)).ToString("N2");
                xlsNSSB.Rows.Add(footerRow);

                // X_1 to X_5 take NR from the first five rows of the second grid, so that grid
                // needs at least five rows or the indexer throws.
                for (int i = 1; i <= 5; i++)
                {
                    CellEntity c27 = new CellEntity();
                    c27.ParameterName = "X_" + i.ToString();
                    c27.CellDataType = DataType.Char;
                    c27.CellValue = listFFXS[i - 1].NR;
                    listDWCellEntities.Add(c27);
                }

                // The table is wrapped in a new DataSet and passed on as the "DataJYXFSNSSBB" data
                // source the report expects.
                DataSet ds = new DataSet();
                ds.Tables.Add(xlsNSSB);

                CellEntity c28 = new CellEntity();
                c28.CellValue = ds.Tables[0];
                c28.CellDataType = DataType.DataTable;
                c28.ParameterName = "DataJYXFSNSSBB";
                listDWCellEntities.Add(c28);
                #endregion

                // Dictionary.Add throws if this report name is already a key, so each dictionary
                // can receive this entry only once. ReportPath names the embedded RDLC report.
                listReport.Add("卷烟消费税纳税申报表（商业批发）", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.SDS_2015Report.2015_XFSJYPFHJXFSNS.rdlc",
                    ReportName = "卷烟消费税纳税申报表（商业批发）",
                    CellEntities = listDWCellEntities
                });

                // Returns the same dictionary instance that was passed in, now holding the added
                // entry.
                return listReport;
            }
            catch (Exception ex)
            {
                // Rethrows any failure, such as a missing grid row or an unparsable footer total,
                // to the caller.
                throw ex;
            }
        }
    }
}
