/*
 * Builds the print preview and the Excel export of the cigarette wholesale consumption tax return
 * from what this control currently shows. PrintLoading collects one entry per report, keyed by
 * report name: the main form, then schedule one, then the filing status. Each entry holds
 * CellEntity parameters and a DataTable. It passes them to ReportPrintWindow together with
 * dReportStream, which AddRdlcToMemoryStream fills by report path. ExportExcelIncomeTaxJYPF_2015
 * fills a workbook template chosen by the save path's extension and writes only the sheets whose
 * tabs are visible. Both paths read the same lbCigarette labels and rdgCigarette grids at call
 * time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 卷烟批发申报表的打印与导出：同已申报明细窗口（ConsumptionShowWindow）的本期样式
    /// （FillJYPF_ZB_2015、FillJYPF_FB1、ExportExcelIncomeTaxJYPF_2015），取本界面的报表与表头
    /// </summary>
    public partial class UCCigarette : UserControl
    {
        /// <summary>
        /// 报表定义按路径存一份，同一路径再加时换成新读的
        /// </summary>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            // dReportStream is keyed by the full report path, so each path holds one entry; the
            // definition is read again from disk on every call, whether or not the path is new.
            if (!dReportStream.ContainsKey(ReportPath))
            {
                dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
            }
            else
            {
                // An existing path gets its value replaced rather than added, because
                // Dictionary.Add would throw ArgumentException on a duplicate key.
                dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
            }
        }

        /// <summary>
        /// 打印预览：主表、附表一，加上本期申报状态
        /// </summary>
        private void PrintLoading()
        {
            // A fresh dictionary per preview is needed because the fill methods use Add with fixed
            // report names; reusing one that already held those names would throw.
            Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
            // Order matters: the main form is added first and schedule one second, before the
            // filing status is attached to the collected entries.
            listReport = FillJYPF_ZB_2015(listReport);
            listReport = FillJYPF_FB1(listReport);
            // The status text is looked up first by the selected enterprise's QYSH and then by
            // this form's PZZLDM, so both keys must exist in App.EnterpriseReportStatusList or the
            // indexer throws.
            listReport = Common.PrintAddSBZT(listReport, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBZT_MC);
            ReportPrintWindow printWindows = new ReportPrintWindow(listReport, dReportStream);
            // ShowDialog blocks until the preview window closes.
            printWindows.ShowDialog();
        }

        private Dictionary<string, PrintPreviewEntity> FillJYPF_ZB_2015(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Header parameters come first; their names (rpNSRMC, rpNSRSBH, rpTBRQ, rpSKSSQ)
                // must match the parameters declared in the report definition.
                List<CellEntity> datasource = new List<CellEntity>();
                CellEntity item = new CellEntity
                {
                    ParameterName = "rpNSRMC",
                    CellDataType = DataType.String,
                    CellValue = lbCigarette_ZB_NSRMC.Content
                };
                datasource.Add(item);

                item = new CellEntity
                {
                    ParameterName = "rpNSRSBH",
                    CellDataType = DataType.String,
                    CellValue = lbCigarette_ZB_NSRSBH.Content
                };
                datasource.Add(item);

                item = new CellEntity
                {
                    ParameterName = "rpTBRQ",
                    CellDataType = DataType.String,
                    CellValue = lbCigarette_ZB_TBRQ.Content
                };
                datasource.Add(item);

                item = new CellEntity
                {
                    ParameterName = "rpSKSSQ",
                    CellDataType = DataType.String,
                    CellValue = lbCigarette_ZB_SKSSQ.Content
                };
                datasource.Add(item);

                // Unlike the schedule and the export, these grid rows are taken without filtering
                // on BES, so every row in the grid's DataSource is printed.
                List<CigaretteZBMX1Entity> listDataSourceCZB = rdgCigaretteZBMX1.DataSource;
                List<CigaretteZBMX2Entity> listDataSourceCZB2 = rdgCigaretteZBMX2.DataSource;

                Mibeto.KJPT.Client.XFS.PrintWindow.dsConsumption.CarXFSNSSBBDataTableDataTable dt = new Mibeto.KJPT.Client.XFS.PrintWindow.dsConsumption.CarXFSNSSBBDataTableDataTable();
                if (listDataSourceCZB.Count > 0)
                {
                    for (int i = 0; i < listDataSourceCZB.Count; i++)
                    {
                        DataRow auditRow = dt.NewRow();
                        auditRow["Program"] = listDataSourceCZB[i].Project;
                        auditRow["DESL"] = listDataSourceCZB[i].DESL;
                        // The report's BLSL column is filled from the entity's SYSL value.
                        auditRow["BLSL"] = listDataSourceCZB[i].SYSL;
                        auditRow["XSSL"] = listDataSourceCZB[i].XSSL;
                        auditRow["XSE"] = listDataSourceCZB[i].XSE;
                        auditRow["YNSE"] = listDataSourceCZB[i].YNSE;
                        dt.Rows.Add(auditRow);
                    }
                }

                // The total row is appended after the detail rows; only its YNSE column carries a
                // number, and the others show "--".
                DataRow drHJ_B = dt.NewRow();
                drHJ_B["Program"] = "合计";
                drHJ_B["DESL"] = "--";
                drHJ_B["BLSL"] = "--";
                drHJ_B["XSSL"] = "--";
                drHJ_B["XSE"] = "--";
                // GetFooterCellValue is called with the same arguments up to three times; when it
                // returns null or empty, YNSE is left unset in the total row.
                if (rdgCigaretteZBMX1.GetFooterCellValue("6", "0", false) != null && rdgCigaretteZBMX1.GetFooterCellValue("6", "0", false) != "")
                {
                    // The footer text is parsed as a double and formatted with N2 in the current
                    // culture, e.g. "12345.6" becomes "12,345.60" under an invariant-style
                    // culture; a non-numeric footer makes double.Parse throw FormatException.
                    drHJ_B["YNSE"] = double.Parse(rdgCigaretteZBMX1.GetFooterCellValue("6", "0", false)).ToString("N2");
                }
                dt.Rows.Add(drHJ_B);

                // Parameters X_1 to X_5 take the NR text of the first five rows of the second
                // grid, so that grid must hold at least five rows or the index throws
                // ArgumentOutOfRangeException.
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

                // The table is wrapped in a DataSet before being handed over as the DataTable
                // parameter named DataJYXFSNSSBB.
                DataSet dataSource = new DataSet();
                dataSource.Tables.Add(dt);
                item = new CellEntity()
                {
                    CellValue = dataSource.Tables[0],
                    CellDataType = DataType.DataTable,
                    ParameterName = "DataJYXFSNSSBB"
                };
                datasource.Add(item);

                // The report definition is read from a file below the application base directory
                // and cached under that path before the entry pointing to it is added.
                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_JY\\2015_XFSJYPFHJXFSNS.rdlc";
                AddRdlcToMemoryStream(rdlcPath);
                // The report name serves both as the dictionary key and as the displayed
                // ReportName.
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

        /// <summary>
        /// 卷烟消费税商业批发附表一
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillJYPF_FB1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The header is read from the lbCigarette_ZB_* labels, the same ones the main form uses,
                // so both forms print the same taxpayer header.
                List<CellEntity> cellEntities = new List<CellEntity>();
                // 纳税人名称
                CellEntity cellNSRMC = new CellEntity();
                cellNSRMC.ParameterName = "rpNSRMC";
                cellNSRMC.CellDataType = DataType.String;
                cellNSRMC.CellValue = lbCigarette_ZB_NSRMC.Content;
                cellEntities.Add(cellNSRMC);

                // 识别号
                CellEntity cellNSRSBH = new CellEntity();
                cellNSRSBH.ParameterName = "rpNSRSBH";
                cellNSRSBH.CellDataType = DataType.String;
                cellNSRSBH.CellValue = lbCigarette_ZB_NSRSBH.Content;
                cellEntities.Add(cellNSRSBH);

                // 填报日期
                CellEntity cellTBRQ = new CellEntity();
                cellTBRQ.ParameterName = "rpTBRQ";
                cellTBRQ.CellDataType = DataType.String;
                cellTBRQ.CellValue = lbCigarette_ZB_TBRQ.Content;
                cellEntities.Add(cellTBRQ);

                // 税款所属期
                CellEntity cellSKSSQ = new CellEntity();
                cellSKSSQ.ParameterName = "rpSKSSQ";
                cellSKSSQ.CellDataType = DataType.String;
                cellSKSSQ.CellValue = lbCigarette_ZB_SKSSQ.Content;
                cellEntities.Add(cellSKSSQ);

                // Rows whose BES is Delete are left out, so rows marked for deletion in the grid
                // do not appear on the printed schedule.
                List<CigaretteFB1Entity> fb1Misxx = rdgCigaretteFB1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                PrintWindow.dsConsumption.CigaretteDataTableB1DataTable dt1 = new PrintWindow.dsConsumption.CigaretteDataTableB1DataTable();
                for (int i = 0; i < fb1Misxx.Count; i++)
                {
                    DataRow dr = dt1.NewRow();
                    dr["JYLX"] = fb1Misxx[i].JYLXValue;//卷烟类型
                    dr["JYTBZSPTM"] = fb1Misxx[i].JYTBZSPTM;//卷烟统一确定的商品条码
                    dr["JYPHGG"] = fb1Misxx[i].JYPHGG;//卷烟牌号规格
                    dr["JYLB"] = fb1Misxx[i].JYLBValue;//卷烟类别
                    dr["XSJG"] = fb1Misxx[i].XEJG;//销售价格
                    dr["XSSL"] = fb1Misxx[i].XSSL;//销售数量
                    dr["XSE"] = fb1Misxx[i].XSE;//销售额
                    dr["BZ"] = fb1Misxx[i].BZ;//备注

                    dt1.Rows.Add(dr);

                    #region 合计
                    // The total row is added inside the loop, after the last detail row; with an
                    // empty list the loop never runs and the table gets no total row at all.
                    if (i == fb1Misxx.Count - 1)
                    {
                        DataRow drSum = dt1.NewRow();
                        drSum["JYLX"] = "合计";
                        drSum["JYTBZSPTM"] = "－－";
                        drSum["JYPHGG"] = "－－";
                        drSum["JYLB"] = "－－";
                        drSum["XSJG"] = fb1Misxx.Sum(p => Convert.ToDouble(p.XEJG == "" ? "0" : p.XEJG));
                        drSum["XSSL"] = fb1Misxx.Sum(p => Convert.ToDouble(p.XSSL == "" ? "0" : p.XSSL));
                        drSum["XSE"] = fb1Misxx.Sum(p => Convert.ToDouble(p.XSE == "" ? "0" : p.XSE));
                        drSum["BZ"] = "－－";
                        dt1.Rows.Add(drSum);
                    }
                    #endregion
                }

                DataSet ds = new DataSet();
                ds.Tables.Add(dt1);


                // The table parameter name CigarettrDataTableB1 must match the dataset name used
                // in the schedule's report definition.
                cellEntities.Add(new CellEntity()
                {
                    CellValue = ds.Tables[0],
                    CellDataType = DataType.DataTable,
                    ParameterName = "CigarettrDataTableB1",

                });

                // This entry's ReportPath is a resource-style name rather than a file path, and it
                // is not passed through AddRdlcToMemoryStream here.
                listReport.Add("卷烟批发附表1:卷烟批发企业月份销售明细清单", new PrintPreviewEntity()
                {
                    ReportName = "卷烟批发附表1:卷烟批发企业月份销售明细清单",
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_JY_PFQYYFMXQD.rdlc",
                    CellEntities = cellEntities
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void ExportExcelIncomeTaxJYPF_2015(string savePath)
        {
            try
            {
                // The extension decides which template is opened and which NPOI workbook type is
                // used: .xls uses HSSFWorkbook and .xlsx uses XSSFWorkbook.
                string extension = System.IO.Path.GetExtension(savePath);

                HSSFWorkbook hssfworkbook = null;
                XSSFWorkbook xssfworkbook = null;
                ISheet isheet = null;
                ISheet sourceSheet = null;
                string savePath_old = "";

                // Any other extension opens no template, and both workbook variables stay null.
                switch (extension)
                {
                    case ".xls":
                        savePath_old = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\2015Report\\" + "卷烟批发环节消费税纳税申报表_2015导出模版" + ".xls";
                        hssfworkbook = Common.ExcelOpen_97_2003(savePath_old);
                        break;
                    case ".xlsx":
                        savePath_old = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\2015Report\\" + "卷烟批发环节消费税纳税申报表_2015导出模版" + ".xlsx";
                        xssfworkbook = Common.ExcelOpen_2007(savePath_old);
                        break;
                }

                // Exactly one of the two workbooks is non-null after the switch, so only one of
                // each pair of GetSheet calls applies; the Common helpers take both workbooks for
                // the same reason.
                sourceSheet = null;
                if (hssfworkbook != null)
                    sourceSheet = hssfworkbook.GetSheet("Source");
                if (xssfworkbook != null)
                    sourceSheet = xssfworkbook.GetSheet("Source");

                isheet = null;
                if (hssfworkbook != null)
                    isheet = hssfworkbook.GetSheet("卷烟批发环节消费税纳税申报表");
                if (xssfworkbook != null)
                    isheet = xssfworkbook.GetSheet("卷烟批发环节消费税纳税申报表");

                // The main sheet is filled only when its tab is visible; otherwise the sheet is
                // removed from the workbook so the saved file holds only the forms in use.
                if (tiCigaretteZB.Visibility == System.Windows.Visibility.Visible)
                {
                    // CREATE_NULL_AS_BLANK returns a blank cell where the template row has none,
                    // so SetCellValue never hits a null cell; the rows themselves must exist in
                    // the template.
                    isheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbCigarette_ZB_SKSSQ.Content);
                    isheet.GetRow(2).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbCigarette_ZB_NSRSBH.Content.ToString());
                    isheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + lbCigarette_ZB_NSRMC.Content.ToString());
                    isheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbCigarette_ZB_TBRQ.Content.ToString());

                    // Rows whose BES is DeleteState are skipped before writing.
                    List<CigaretteZBMX1Entity> list = rdgCigaretteZBMX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Detail rows start at sheet row 6 (zero-based), one row per grid item,
                        // e.g. the second item goes to row 7.
                        isheet.GetRow(i + 6).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].Project);
                        // In the sheet, column 1 takes SYSL and column 2 takes DESL.
                        isheet.GetRow(i + 6).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].SYSL);
                        isheet.GetRow(i + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].DESL);
                        isheet.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].XSSL);
                        isheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].XSE);
                        isheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].YNSE);
                    }
                    // The total row sits at the fixed row index 8 of the template, with "——" in
                    // two columns and the grid footer's column "6" value as the tax amount.
                    isheet.GetRow(8).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    isheet.GetRow(8).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    isheet.GetRow(8).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgCigaretteZBMX1.GetFooterCellValue("6"));

                    // Lines of the second grid are written from row 9 down, each as its Project
                    // and NR joined by two spaces.
                    for (int i = 0; i < rdgCigaretteZBMX2.DataSource.Count; i++)
                    {
                        isheet.GetRow(i + 9).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgCigaretteZBMX2.DataSource[i].Project + "  " + rdgCigaretteZBMX2.DataSource[i].NR);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, isheet);
                }

                // The schedule sheet is looked up the same way, after the main sheet has been
                // filled or removed.
                isheet = null;
                if (hssfworkbook != null)
                    isheet = hssfworkbook.GetSheet("卷烟批发企业月份销售明细清单");
                if (xssfworkbook != null)
                    isheet = xssfworkbook.GetSheet("卷烟批发企业月份销售明细清单");

                if (tiCigaretteFB1.Visibility == System.Windows.Visibility.Visible)
                {
                    // Apart from the taxpayer name, which comes from the main form's label, the
                    // header of this sheet is taken from the lbCigarette_FB1 labels.
                    isheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbCigarette_FB1_SKSSQ.Content);
                    isheet.GetRow(2).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbCigarette_FB1_NSRSBH.Content.ToString());
                    isheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + lbCigarette_ZB_NSRMC.Content.ToString());
                    isheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbCigarette_FB1_TBRQ.Content.ToString());

                    List<CigaretteFB1Entity> list = rdgCigaretteFB1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        // The first item is written straight into template row 5, and
                        // Common.ExcelAddRow is called for each later item's row first, e.g. with
                        // three items rows 5, 6 and 7 hold data.
                        if (i > 0)
                            Common.ExcelAddRow(isheet, i + 5, 5);
                        isheet.GetRow(i + 5).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].JYLXValue);
                        isheet.GetRow(i + 5).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].JYTBZSPTM);
                        isheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].JYPHGG);
                        isheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].JYLBValue);
                        isheet.GetRow(i + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].XEJG);
                        isheet.GetRow(i + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].XSSL);
                        isheet.GetRow(i + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].XSE);
                        isheet.GetRow(i + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].BZ);
                    }

                    // The total row goes directly below the last item at list.Count + 5, so with
                    // three items it lands on row 8; ExcelAddRow is called for it as well.
                    Common.ExcelAddRow(isheet, list.Count + 5, 5);
                    isheet.GetRow(list.Count + 5).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    isheet.GetRow(list.Count + 5).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    isheet.GetRow(list.Count + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    isheet.GetRow(list.Count + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    // The totals are the grid footer values of columns "5", "6" and "7" as
                    // displayed, not sums recomputed from the list.
                    isheet.GetRow(list.Count + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgCigaretteFB1.GetFooterCellValue("5"));
                    isheet.GetRow(list.Count + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgCigaretteFB1.GetFooterCellValue("6"));
                    isheet.GetRow(list.Count + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgCigaretteFB1.GetFooterCellValue("7"));
                    isheet.GetRow(list.Count + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, isheet);
                }

                // The Source sheet is removed after both forms are written, so the saved file
                // holds only output sheets.
                Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sourceSheet);

                // Sheet 0 is selected only after the removals, so it refers to the first sheet
                // that remains.
                Common.ExcelSetSelectedSheetIndex(hssfworkbook, xssfworkbook, 0);

                // Protection is applied just before saving, once every cell value has been
                // written.
                Common.ExcelSetProtect(hssfworkbook, xssfworkbook);

                // The workbook is written to the caller's savePath, whose extension chose the
                // template.
                Common.ExcelSave(hssfworkbook, xssfworkbook, savePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
