/*
 * Fills the bundled Excel template and builds the print preview for three financial statements:
 * the balance sheet (资产负债表), the surplus and surplus distribution statement (盈余及盈余分配表), and the
 * statement of changes in members' equity (成员权益变动表). ExportExcel opens the .xls or .xlsx template
 * that matches the save path's extension. For each statement whose panel is visible, it writes
 * header labels and grid rows into fixed cells; it passes the sheet of a hidden panel to
 * Common.ExcelRemoveSheet. It then stamps a filing status, protects the workbook and saves it.
 * PrintLoading calls the three Fillti methods in turn, each of which packs header strings and grid
 * data into CellEntity lists and loads its rdlc layout into the shared dReportStream, before
 * handing both to a modal ReportPrintWindow.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Shapes;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

#endregion

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    ///     UCNMZY_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCNMZY_CWBB : UserControl
    {
        #region Excel导出

        /// <summary>
        ///     导出Excel
        /// </summary>
        /// <param name="savePath">路径</param>
        /// <param name="isSubmitOut"></param>
        private void ExportExcel(string savePath, bool isSubmitOut = false)
        {
            try
            {
                // The filing status stays empty until the end of the method, where it is set from
                // the balance-sheet grid's enabled state and isSubmitOut.
                string sSBZT = "";
                //获取路径后缀
                string extension = System.IO.Path.GetExtension(savePath);
                // After the switch, at most one of the two workbooks is non-null, and every
                // Common.Excel* call below receives both so it can act on whichever one was
                // opened.
                NPOI.HSSF.UserModel.HSSFWorkbook hssfworkbook = null;

                NPOI.XSSF.UserModel.XSSFWorkbook xssfworkbook = null;

                NPOI.SS.UserModel.ISheet mySheet;
                string excelTemplatePath = "";
                #region 打开Excel

                // The template is read from the application base directory, while the filled
                // workbook is written to savePath, so the template path is only ever opened here.
                switch (extension)
                {
                    case ".xls":
                        excelTemplatePath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\企业会计准则（农民专业）财务报表报送与信息采集.xls";
                        hssfworkbook = Common.ExcelOpen_97_2003(excelTemplatePath);
                        break;
                    case ".xlsx":
                        excelTemplatePath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\企业会计准则（农民专业）财务报表报送与信息采集.xlsx";
                        xssfworkbook = Common.ExcelOpen_2007(excelTemplatePath);
                        break;
                }

                #endregion


                // mySheet is reset before each lookup so that a sheet found for an earlier
                // statement is never written to by the next block.
                mySheet = null;
                if (hssfworkbook != null)
                {
                    // GetSheet looks the sheet up by its tab name, so the template's tab names
                    // must equal these strings exactly.
                    mySheet = (NPOI.HSSF.UserModel.HSSFSheet)hssfworkbook.GetSheet("资产负债表");
                }
                if (xssfworkbook != null)
                {
                    mySheet = (NPOI.XSSF.UserModel.XSSFSheet)xssfworkbook.GetSheet("资产负债表");
                }
                #region 资产负债表

                // The statement is written only while its panel is shown. Otherwise its sheet is
                // passed to ExcelRemoveSheet, so the saved file holds only the statements the user
                // can see.
                if (NMZY_ZCFZB.Visibility == Visibility.Visible)
                {

                    #region 表头部分

                    //所属时间：2011年03月
                    mySheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + lbSSQZ1.Content);
                    //录入时间：2015-01-26
                    mySheet.GetRow(3).GetCell(0).SetCellValue("录入时间：" + lbNMZY_ZCFZB_LRRQ.Content.ToString());
                    //纳税人识别号
                    mySheet.GetRow(3).GetCell(3).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    //编制单位
                    mySheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + lbNMZY_ZCFZB_BZDW.Content.ToString());

                    #endregion

                    #region 表体部分

                    // Grid row 0 is skipped on this sheet. Grid row i lands on sheet row i + 6, so
                    // i = 1 goes to zero-based row 7 (Excel row 8). Fields L3, L4, L7 and L8 fill
                    // columns 2, 3, 6 and 7.
                    for (int i = 0; i < rdgNMZY_ZCFZB.DataSource.Count; i++)
                    {
                        if (i > 0)
                        {
                            mySheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgNMZY_ZCFZB.DataSource[i].L3);
                            mySheet.GetRow(i + 6).GetCell(3).SetCellValue(rdgNMZY_ZCFZB.DataSource[i].L4);
                            mySheet.GetRow(i + 6).GetCell(6).SetCellValue(rdgNMZY_ZCFZB.DataSource[i].L7);
                            mySheet.GetRow(i + 6).GetCell(7).SetCellValue(rdgNMZY_ZCFZB.DataSource[i].L8);
                        }
                    }

                    // The supplementary grid starts at zero-based sheet row 32. For example, j = 0
                    // writes L2 into row 32, column 4 (Excel E33), and each further row moves down
                    // one.
                    for (int j = 0; j < rdgNMZY_ZCFZB_BCZL.DataSource.Count; j++)
                    {
                        mySheet.GetRow(j + 32).GetCell(4).SetCellValue(rdgNMZY_ZCFZB_BCZL.DataSource[j].L2);
                    }

                    #endregion
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, mySheet);
                }


                #endregion

                mySheet = null;
                if (hssfworkbook != null)
                {
                    mySheet = (NPOI.HSSF.UserModel.HSSFSheet)hssfworkbook.GetSheet("盈余及盈余分配表");
                }
                if (xssfworkbook != null)
                {
                    mySheet = (NPOI.XSSF.UserModel.XSSFSheet)xssfworkbook.GetSheet("盈余及盈余分配表");
                }

                #region 盈余及盈余分配表
                // As with the balance sheet, a hidden panel means the sheet is removed instead of
                // filled.
                if (NMZY_YYJYYFPB.Visibility == Visibility.Visible)
                {
                    #region 表头部分

                    //所属时间：2011年03月
                    mySheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + lbSSQZ2.Content);
                    //录入时间：2015-01-26
                    mySheet.GetRow(3).GetCell(0).SetCellValue("录入时间：" + lbNMZY_YYJYYFPB_LRRQ.Content.ToString());
                    //纳税人识别号
                    mySheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    //编制单位
                    mySheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + lbNMZY_YYJYYFPB_BZDW.Content.ToString());

                    #endregion

                    #region 表体部分

                    // Unlike the balance sheet, every grid row is written here, starting at row 0.
                    // Only L3 and L6 are exported, into columns 2 and 5, so grid row 0 goes to
                    // sheet row 6.
                    for (int i = 0; i < rdgNMZY_YYJYYFPB.DataSource.Count; i++)
                    {
                        mySheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgNMZY_YYJYYFPB.DataSource[i].L3);
                        mySheet.GetRow(i + 6).GetCell(5).SetCellValue(rdgNMZY_YYJYYFPB.DataSource[i].L6);
                    }

                    #endregion
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, mySheet);
                }

                #endregion

                mySheet = null;
                if (hssfworkbook != null)
                {
                    mySheet = (NPOI.HSSF.UserModel.HSSFSheet)hssfworkbook.GetSheet("成员权益变动表");
                }
                if (xssfworkbook != null)
                {
                    mySheet = (NPOI.XSSF.UserModel.XSSFSheet)xssfworkbook.GetSheet("成员权益变动表");
                }

                #region 成员权益变动表
                // The equity sheet follows the same pattern: fill it when its panel is visible,
                // otherwise remove it.
                if (NMZY_CYQYBDB.Visibility == Visibility.Visible)
                {
                    #region 表头部分

                    //所属时间：2011年03月
                    mySheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + lbSSQZ3.Content);
                    //录入时间：2015-01-26
                    mySheet.GetRow(3).GetCell(0).SetCellValue("录入时间：" + lbNMZY_CYQYBDB_LRRQ.Content.ToString());
                    //纳税人识别号
                    mySheet.GetRow(3).GetCell(5).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    //编制单位
                    mySheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + lbNMZY_CYQYBDB_BZDW.Content.ToString());

                    #endregion

                    #region 表体部分

                    // Each grid row fills eleven consecutive columns, and each column index is the
                    // field number minus one. For example, L2 goes to column 1 and L12 to column
                    // 11, on sheet row i + 6.
                    for (int i = 0; i < rdgNMZY_CYQYBDB.DataSource.Count; i++)
                    {
                        mySheet.GetRow(i + 6).GetCell(1).SetCellValue(rdgNMZY_CYQYBDB.DataSource[i].L2);
                        mySheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgNMZY_CYQYBDB.DataSource[i].L3);
                        mySheet.GetRow(i + 6).GetCell(3).SetCellValue(rdgNMZY_CYQYBDB.DataSource[i].L4);
                        mySheet.GetRow(i + 6).GetCell(4).SetCellValue(rdgNMZY_CYQYBDB.DataSource[i].L5);
                        mySheet.GetRow(i + 6).GetCell(5).SetCellValue(rdgNMZY_CYQYBDB.DataSource[i].L6);
                        mySheet.GetRow(i + 6).GetCell(6).SetCellValue(rdgNMZY_CYQYBDB.DataSource[i].L7);
                        mySheet.GetRow(i + 6).GetCell(7).SetCellValue(rdgNMZY_CYQYBDB.DataSource[i].L8);
                        mySheet.GetRow(i + 6).GetCell(8).SetCellValue(rdgNMZY_CYQYBDB.DataSource[i].L9);
                        mySheet.GetRow(i + 6).GetCell(9).SetCellValue(rdgNMZY_CYQYBDB.DataSource[i].L10);
                        mySheet.GetRow(i + 6).GetCell(10).SetCellValue(rdgNMZY_CYQYBDB.DataSource[i].L11);
                        mySheet.GetRow(i + 6).GetCell(11).SetCellValue(rdgNMZY_CYQYBDB.DataSource[i].L12);
                    }
                    #endregion

                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, mySheet);
                }
                #endregion


                // The workbook is marked as declared (已申报) when the balance-sheet grid is disabled
                // or the caller says this is a submission export; otherwise it is marked
                // undeclared (未申报).
                if (!rdgNMZY_ZCFZB.IsEnabled || isSubmitOut)
                {
                    sSBZT = "已申报";
                }
                else
                {
                    sSBZT = "未申报";
                }
                // These calls run in a fixed order: stamp the status, make the first sheet active,
                // apply protection, then save. Protection must come before ExcelSave for the
                // written file to carry it.
                Common.ExcelSetSheetStat(hssfworkbook, xssfworkbook, sSBZT);
                Common.ExcelSetSelectedSheetIndex(hssfworkbook, xssfworkbook, 0);
                Common.ExcelSetProtect(hssfworkbook, xssfworkbook);//设置密码保护
                Common.ExcelSave(hssfworkbook, xssfworkbook, savePath);
            }
            catch (Exception ex)
            {
                // Any failure is rethrown to the caller, so the code that invokes ExportExcel must
                // handle template, sheet and save errors itself.
                throw ex;
            }
        }
        #endregion


        #region 打印
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Unlike the export, print failures end here: the exception message is shown in a box
            // and the control stays usable.
            try
            {
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        private void PrintLoading()
        {

            try
            {
                // A fresh dictionary is built for every print. Each Fillti method adds its own
                // distinct key, so Dictionary.Add never sees a duplicate within one call.
                Dictionary<string, PrintPreviewEntity> dPrint = new Dictionary<string, PrintPreviewEntity>();
                // Each Fillti call also stores its rdlc stream in dReportStream, so all three
                // calls must finish before the dictionary and the streams are passed to the
                // window.
                dPrint = FilltiZCFZB(dPrint);
                dPrint = FilltiYYJYYFPB(dPrint);
                dPrint = FilltiCYQYBDB(dPrint);
                // The print status depends only on the grid's enabled state; there is no
                // isSubmitOut override here as there is in ExportExcel. A disabled grid prints as
                // declared.
                string sSBZT = rdgNMZY_ZCFZB.IsEnabled ? "未申报" : "已申报";
                dPrint = Common.PrintAddSBZT(dPrint, sSBZT);
                //newwindow
                ReportPrintWindow rdcPreview = new ReportPrintWindow(dPrint, dReportStream);
                // ShowDialog blocks until the preview window closes, so this button handler does
                // not return while the preview is open.
                rdcPreview.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 资产负债表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FilltiZCFZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Both grids' DataSource lists are read here, once for the main statement and once
                // for its supplementary section.
                List<NMZY_ZCFZBEntity> dsReportInfo = rdgNMZY_ZCFZB.DataSource;

                List<NMZY_ZCFZB_BCZLEntity> dsReportInfo2 =
                    rdgNMZY_ZCFZB_BCZL.DataSource;

                List<CellEntity> cellEntities = new List<CellEntity>();
                PrintWindow.DS_CWBB.DT_NMZY_ZCFZBDataTable dt =
                    new PrintWindow.DS_CWBB.DT_NMZY_ZCFZBDataTable();

                PrintWindow.DS_CWBB.DT_NMZY_ZCFZB_BCZLDataTable dt2 =
                    new PrintWindow.DS_CWBB.DT_NMZY_ZCFZB_BCZLDataTable();

                CellEntity cdataSssj = new CellEntity();
                CellEntity cdataLrrq = new CellEntity();
                CellEntity cdataNsrsbh = new CellEntity();
                CellEntity cdataBzdw = new CellEntity();

                // The four header parameters carry the same values that ExportExcel writes into
                // rows 2–4 of the sheet.
                cdataSssj.ParameterName = "Sssj";
                cdataLrrq.ParameterName = "Lrrq";
                cdataNsrsbh.ParameterName = "Nsrsbh";
                cdataBzdw.ParameterName = "Bzdw";

                cdataSssj.CellDataType = DataType.String;
                cdataLrrq.CellDataType = DataType.String;
                cdataNsrsbh.CellDataType = DataType.String;
                cdataBzdw.CellDataType = DataType.String;

                // Here the period label's Content is stored as an object, while the other three
                // labels are converted with ToString.
                cdataSssj.CellValue = lbSSQZ1.Content;
                cdataLrrq.CellValue = lbNMZY_ZCFZB_LRRQ.Content.ToString();
                cdataNsrsbh.CellValue = App.SelectedQYXX.QYSH;
                cdataBzdw.CellValue = lbNMZY_ZCFZB_BZDW.Content.ToString();
                cellEntities.Add(cdataSssj);
                cellEntities.Add(cdataLrrq);
                cellEntities.Add(cdataNsrsbh);
                cellEntities.Add(cdataBzdw);
                // indexEED caps the main table. The break is checked after each row is added, so
                // rows 0 through 23 (24 rows) are copied and later grid rows are dropped. Unlike
                // the Excel export, row 0 is included.
                int indexEED = 0;
                for (int i = 0; i < dsReportInfo.Count; i++)
                {
                    System.Data.DataRow dr = dt.NewRow();
                    dr["L1"] = dsReportInfo[i].L1;
                    dr["L2"] = dsReportInfo[i].L2;
                    dr["L3"] = dsReportInfo[i].L3;
                    dr["L4"] = dsReportInfo[i].L4;
                    dr["L5"] = dsReportInfo[i].L5;
                    dr["L6"] = dsReportInfo[i].L6;
                    dr["L7"] = dsReportInfo[i].L7;
                    dr["L8"] = dsReportInfo[i].L8;
                    dt.Rows.Add(dr);
                    if (indexEED == 23)
                    {
                        break;
                    }
                    indexEED++;
                }
                // Each table goes into its own new DataSet and is passed on as Tables[0]. A
                // DataTable can belong to only one DataSet, so the two tables cannot share one.
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = ds.Tables[0],
                    ParameterName = "DataSet1"
                });

                // The supplementary grid is copied without a cap, using only its L1 and L2 fields,
                // and is sent as DataSet2.
                for (int i = 0; i < dsReportInfo2.Count; i++)
                {

                    System.Data.DataRow dr = dt2.NewRow();
                    dr["L1"] = dsReportInfo2[i].L1;
                    dr["L2"] = dsReportInfo2[i].L2;
                    dt2.Rows.Add(dr);
                }
                DataSet ds2 = new DataSet();
                ds2.Tables.Add(dt2);
                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = ds2.Tables[0],
                    ParameterName = "DataSet2"
                });







                // The rdlc path is used both as the report path in the entry and as the key under
                // which AddRdlcToMemoryStream stores its stream.
                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RP_CWBB_NMZY_ZCFZB.rdlc";
                AddRdlcToMemoryStream(rdlcPath);
                // The dictionary key and ReportName are the same sheet title, one per statement.
                listReport.Add("资产负债表",
                        new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = "资产负债表" });
                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 填充盈余及盈余分配表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FilltiYYJYYFPB(Dictionary<string, PrintPreviewEntity> listReport)
        {

            try
            {
                List<NMZY_YYJYYFPBEntity> dsReportInfo =
            rdgNMZY_YYJYYFPB.DataSource;
                List<CellEntity> cellEntities = new List<CellEntity>();
                PrintWindow.DS_CWBB.DT_NMZY_YYJYYFPBDataTable dt =
                   new PrintWindow.DS_CWBB.DT_NMZY_YYJYYFPBDataTable();

                CellEntity cdataSssj = new CellEntity();
                CellEntity cdataLrrq = new CellEntity();
                CellEntity cdataNsrsbh = new CellEntity();
                CellEntity cdataBzdw = new CellEntity();

                cdataSssj.ParameterName = "Sssj";
                cdataLrrq.ParameterName = "Lrrq";
                cdataNsrsbh.ParameterName = "Nsrsbh";
                cdataBzdw.ParameterName = "Bzdw";

                cdataSssj.CellDataType = DataType.String;
                cdataLrrq.CellDataType = DataType.String;
                cdataNsrsbh.CellDataType = DataType.String;
                cdataBzdw.CellDataType = DataType.String;

                cdataSssj.CellValue = lbSSQZ2.Content;
                cdataLrrq.CellValue = lbNMZY_YYJYYFPB_LRRQ.Content.ToString();
                cdataNsrsbh.CellValue = App.SelectedQYXX.QYSH;
                cdataBzdw.CellValue = lbNMZY_YYJYYFPB_BZDW.Content.ToString();
                cellEntities.Add(cdataSssj);
                cellEntities.Add(cdataLrrq);
                cellEntities.Add(cdataNsrsbh);
                cellEntities.Add(cdataBzdw);
                // Every grid row is copied to the print table, unlike the Excel export, which
                // sends only L3 and L6.
                for (int i = 0; i < dsReportInfo.Count; i++)
                {
                    System.Data.DataRow dr = dt.NewRow();
                    dr["L1"] = dsReportInfo[i].L1;
                    dr["L2"] = dsReportInfo[i].L2;
                    dr["L3"] = dsReportInfo[i].L3;
                    // The net effect of this branch and the assignment after it: L5 is blanked
                    // when L6 is null or empty, and L6 always ends up holding the source value.
                    if (!string.IsNullOrEmpty(dsReportInfo[i].L6))
                    {
                        dr["L4"] = dsReportInfo[i].L4;
                        dr["L5"] = dsReportInfo[i].L5;
                        dr["L6"] = dsReportInfo[i].L6;
                    }
                    else
                    {
                        dr["L4"] = dsReportInfo[i].L4;
                        dr["L5"] = "";
                        dr["L6"] = "";
                    }
                    dr["L6"] = dsReportInfo[i].L6;
                    dt.Rows.Add(dr);
                }
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = ds.Tables[0],
                    ParameterName = "DataSet1"
                });

                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RP_CWBB_NMZY_YYJYYFPB.rdlc";
                AddRdlcToMemoryStream(rdlcPath);
                listReport.Add("盈余及盈余分配表",
                        new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = "盈余及盈余分配表" });
                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        /// <summary>
        /// 填充成员权益变动表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FilltiCYQYBDB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<NMZY_CYQYBDBEntity> dsReportInfo =
            rdgNMZY_CYQYBDB.DataSource;
                List<CellEntity> cellEntities = new List<CellEntity>();
                PrintWindow.DS_CWBB.DT_NMZY_CYQYBDBDataTable dt =
                   new PrintWindow.DS_CWBB.DT_NMZY_CYQYBDBDataTable();

                CellEntity cdataSssj = new CellEntity();
                CellEntity cdataLrrq = new CellEntity();
                CellEntity cdataNsrsbh = new CellEntity();
                CellEntity cdataBzdw = new CellEntity();

                cdataSssj.ParameterName = "Sssj";
                cdataLrrq.ParameterName = "Lrrq";
                cdataNsrsbh.ParameterName = "Nsrsbh";
                cdataBzdw.ParameterName = "Bzdw";

                cdataSssj.CellDataType = DataType.String;
                cdataLrrq.CellDataType = DataType.String;
                cdataNsrsbh.CellDataType = DataType.String;
                cdataBzdw.CellDataType = DataType.String;

                cdataSssj.CellValue = lbSSQZ3.Content;
                cdataLrrq.CellValue = lbNMZY_CYQYBDB_LRRQ.Content.ToString();
                cdataNsrsbh.CellValue = App.SelectedQYXX.QYSH;
                cdataBzdw.CellValue = lbNMZY_CYQYBDB_BZDW.Content.ToString();
                cellEntities.Add(cdataSssj);
                cellEntities.Add(cdataLrrq);
                cellEntities.Add(cdataNsrsbh);
                cellEntities.Add(cdataBzdw);

                /**
                 * 成员权益变动表,统计上年合计3，5，7，9，本年合计3，7, 8, 10，修改为一行10个数据以文本方式插入，不用与rdlc对应
                 * */
                int dataCount = dsReportInfo.Count;
                // Instead of rows, selected fields of fixed grid rows are sent as string
                // parameters named field plus "_" plus row index. For example, row 4's L5 becomes
                // "L5_4".
                for (int i = 0; i < dataCount; i++)
                {
                    // Rows 0, 1, 6 and 10 send the even fields L2 through L12, six parameters
                    // each.
                    if (i == 0)
                    {
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L2, ParameterName = "L2_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L4, ParameterName = "L4_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L6, ParameterName = "L6_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L8, ParameterName = "L8_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L10, ParameterName = "L10_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L12, ParameterName = "L12_" + i });
                    }
                    if (i == 1)
                    {

                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L2, ParameterName = "L2_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L4, ParameterName = "L4_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L6, ParameterName = "L6_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L8, ParameterName = "L8_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L10, ParameterName = "L10_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L12, ParameterName = "L12_" + i });
                    }
                    // When i is 2 it is bumped to 3 inside the same pass, so row 3 is handled now
                    // and the loop's own increment moves on to 4. As a result, row 2 sends no
                    // parameters.
                    if (i == 2) { i++; }
                    // Rows 3, 4 and 5 send odd fields plus L12: five for row 3, four for row 4 and
                    // two for row 5.
                    if (i == 3)
                    {
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L3, ParameterName = "L3_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L5, ParameterName = "L5_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L7, ParameterName = "L7_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L9, ParameterName = "L9_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L12, ParameterName = "L12_" + i });
                    }
                    if (i == 4)
                    {
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L3, ParameterName = "L3_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L5, ParameterName = "L5_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L7, ParameterName = "L7_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L12, ParameterName = "L12_" + i });
                    }
                    if (i == 5)
                    {
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L3, ParameterName = "L3_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L12, ParameterName = "L12_" + i });
                    }
                    if (i == 6)
                    {

                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L2, ParameterName = "L2_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L4, ParameterName = "L4_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L6, ParameterName = "L6_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L8, ParameterName = "L8_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L10, ParameterName = "L10_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L12, ParameterName = "L12_" + i });
                    }
                    // The same skip happens at row 7: i jumps to 8, so row 7 sends nothing and the
                    // next pass starts at 9.
                    if (i == 7) { i++; }
                    // Rows 8 and 9 send only L11 and L12. Rows after 10 match no branch and add no
                    // parameters.
                    if (i == 8)
                    {
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L11, ParameterName = "L11_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L12, ParameterName = "L12_" + i });
                    }
                    if (i == 9)
                    {
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L11, ParameterName = "L11_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L12, ParameterName = "L12_" + i });
                    }
                    if (i == 10)
                    {
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L2, ParameterName = "L2_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L4, ParameterName = "L4_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L6, ParameterName = "L6_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L8, ParameterName = "L8_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L10, ParameterName = "L10_" + i });
                        cellEntities.Add(new CellEntity() { CellDataType = DataType.String, CellValue = dsReportInfo[i].L12, ParameterName = "L12_" + i });
                    }
                }
                // No rows are added to dt in this method, so DataSet1 is passed with an empty
                // table, and the figures travel only as the named string parameters above.
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = ds.Tables[0],
                    ParameterName = "DataSet1"
                });

                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RP_CWBB_NMZY_CYQYBDB.rdlc";
                // The layout stream is reloaded on every print, just as for the other two
                // statements.
                AddRdlcToMemoryStream(rdlcPath);
                listReport.Add("成员权益变动表",
                        new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = "成员权益变动表" });
                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }


        /// <summary>
        /// 将ReportPath对应的rdlc路径文件加载到内存流中
        /// </summary>
        /// <param name="ReportPath"></param>
        private void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // The entry is added if the path is new; otherwise it is replaced with a newly
                // fetched stream. Because of this, printing again reuses the same key without a
                // duplicate-key error.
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
                // The bare throw passes the exception on to PrintLoading, and from there to
                // btnPrint_Click.
                throw;
            }
        }
        #endregion

        #region 菜单
        /// <summary>
        /// 菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Setting IsOpen shows the ppMenu popup. Any exception is reported through the
                // system error box instead of being rethrown.
                this.ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion

    }
}
