/*
 * Checks, exports and prints the four securities-company financial statements held in the grids
 * firm_balances, firm_profit, firm_CFS and firm_SOCIE. VerificationForm scans grid columns in a
 * fixed order and stops at the first failure. It returns a one-entry dictionary: key "1" with that
 * failure's message, or key "0" for success. ExportExcel opens a bundled .xls or .xlsx template
 * and fills each statement's sheet when its tab is visible, or deletes the sheet when it is not;
 * it then stamps the filing status and saves to the chosen path. For printing, PrintLoading runs
 * four Fillti methods that read the same grids and header labels; each adds one report definition
 * and registers its RDLC layout in the shared dReportStream cache, which is then handed to the
 * print window.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.CWBB.PrintWindow;
using static Mibeto.KJPT.Client.CWBB.PrintWindow.dsFinancel;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// CWBB_QYKJZZ_ZQGS.xaml 的交互逻辑
    /// </summary>
    public partial class CWBB_QYKJZZ_ZQGS : UserControl
    {
        /// <summary>
        /// Runs the checks in this order: current balance sheet columns, prior-year balance sheet
        /// columns, balance sheet totals, current profit column, prior-year profit column. The
        /// first failure returns at once with key "1" and a message from Common.NewMessageShow.
        /// Every return path calls Clear before Add, so the result always holds exactly one entry.
        /// </summary>
        private Dictionary<string, NewMessageEntity> VerificationForm()
        {
            try
            {
                // BYZD_4 is parsed as a date further down. A null or empty value skips both
                // prior-year checks. Text that is not a date makes Convert.ToDateTime throw a
                // FormatException, which reaches the caller.
                string strBYZD4 = App.SelectedQYXX.BYZD_4;

                Dictionary<string, NewMessageEntity> dicMegText = new Dictionary<string, NewMessageEntity>();

                //验证非空
                bool AllEmpty = true;
                foreach (var row in firm_balances.DataSource)
                {
                    // A cell counts as filled only if it is non-empty and not literally "0.00".
                    // The comparison is on the text, so "0" or "0.000" count as filled.
                    if (!string.IsNullOrEmpty(row.L2) && !row.L2.Equals("0.00"))
                    {
                        AllEmpty = false;
                        break;
                    }
                }
                // L5 is scanned only when L2 has a filled cell, so AllEmpty ends true if either
                // column is entirely blank or "0.00". Example: L2 holds "500.00" on one row and
                // every L5 is "0.00", which returns message 11030882.
                if (!AllEmpty)
                {
                    AllEmpty = true;
                    foreach (var row in firm_balances.DataSource)         
                    {
                        if (!string.IsNullOrEmpty(row.L5) && !row.L5.Equals("0.00"))
                        {
                            AllEmpty = false;
                            break;
                        }
                    }
                }
                // If DataSource is empty, neither loop runs and AllEmpty stays true, so the method
                // returns here. This also keeps the Count - 1 indexing of the totals row below
                // from ever seeing an empty list.
                if (AllEmpty)
                {
                    dicMegText.Clear();
                    dicMegText.Add("1", Common.NewMessageShow("11030882"));
                    return dicMegText;
                }

                //验证非空（上年）
                if (!string.IsNullOrEmpty(strBYZD4))
                {
                    DateTime dtBYZD4 = Convert.ToDateTime(strBYZD4);
                    // Only calendar years are compared here. A BYZD_4 in any earlier year than
                    // dtSSJSRQ triggers the prior-year balance sheet check, however few days lie
                    // between them.
                    if (dtBYZD4.Year < dtSSJSRQ.Year)
                    {
                        AllEmpty = true;
                        foreach (var row in firm_balances.DataSource)
                        {
                            if (!string.IsNullOrEmpty(row.L3) && !row.L3.Equals("0.00"))
                            {
                                AllEmpty = false;
                                break;
                            }
                        }
                        // L3 and L6 follow the same pattern as L2 and L5 above: L6 is scanned only
                        // if L3 has a filled cell, and either column being all blank fails with
                        // 11030883.
                        if (!AllEmpty)
                        {
                            AllEmpty = true;
                            foreach (var row in firm_balances.DataSource)
                            {
                                if (!string.IsNullOrEmpty(row.L6) && !row.L6.Equals("0.00"))
                                {
                                    AllEmpty = false;
                                    break;
                                }
                            }
                        }
                        if (AllEmpty)
                        {
                            dicMegText.Clear();
                            dicMegText.Add("1", Common.NewMessageShow("11030883"));
                            return dicMegText;
                        }
                    }
                }

                //验证总金额
                if (firm_balances.DataSource[firm_balances.DataSource.Count - 1].L2 != firm_balances.DataSource[firm_balances.DataSource.Count - 1].L5)
                {
                    dicMegText.Clear();
                    dicMegText.Add("1", Common.NewMessageShow("11030879"));
                    return dicMegText;
                }
                if (firm_balances.DataSource[firm_balances.DataSource.Count - 1].L3 != firm_balances.DataSource[firm_balances.DataSource.Count - 1].L6)
                {
                    dicMegText.Clear();
                    dicMegText.Add("1", Common.NewMessageShow("11030880"));
                    return dicMegText;
                }

                AllEmpty = true;
                
                //验证非空（收入成本）
                AllEmpty = true;
                foreach (var row in firm_profit.DataSource)
                {
                    // Only the L2 column of the profit grid is tested. If it is entirely blank or
                    // "0.00", message 11030884 is returned.
                    if (!string.IsNullOrEmpty(row.L2) && !string.IsNullOrEmpty(row.L2) && !row.L2.Equals("0.00"))
                    {
                        AllEmpty = false;
                        break;
                    }
                }
                if (AllEmpty)
                {
                    dicMegText.Clear();
                    dicMegText.Add("1", Common.NewMessageShow("11030884"));
                    return dicMegText;
                }

                //验证非空（收入成本上年）
                if (!string.IsNullOrEmpty(strBYZD4) && Convert.ToDateTime(strBYZD4) < dtSSJSRQ)
                {
                    DateTime dt1 = Convert.ToDateTime(strBYZD4).AddYears(1);
                    if (dt1 <= dtSSJSRQ)
                    {
                        AllEmpty = true;
                        foreach (var row in firm_profit.DataSource)
                        {
                            if (!string.IsNullOrEmpty(row.L3) && !row.L3.Equals("0.00"))
                            {
                                AllEmpty = false;
                                break;
                            }
                        }
                        if (AllEmpty)
                        {
                            dicMegText.Clear();
                            dicMegText.Add("1", Common.NewMessageShow("11030881"));
                            return dicMegText;
                        }
                    }
                }


                // The success entry is built locally with XXDM "0" rather than fetched through
                // Common.NewMessageShow. Callers can tell success by the key "0".
                dicMegText.Clear();
                NewMessageEntity CorrectMsg = new NewMessageEntity() { XXDM = "0", XXNR = "校验通过" };
                dicMegText.Add("0", CorrectMsg);
                return dicMegText;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes the on-screen statements into a copy of the bundled template and saves it to
        /// savePath. The extension of savePath decides the workbook format. When isSubmit is true,
        /// the stored filing status is replaced by 已申报.
        /// </summary>
        private void ExportExcel(string savePath, bool isSubmit = false)
        {
            try
            {
                string strSBZT = "";

                // Only the exact extensions ".xls" and ".xlsx" select a template. ".xls" goes
                // through HSSF (Excel 97-2003) and ".xlsx" through XSSF. Any other value leaves
                // both workbook references null.
                string extension = Path.GetExtension(savePath);
                HSSFWorkbook hssfworkbook = null;
                XSSFWorkbook xssfworkbook = null;

                ISheet sheetAt = null;

                string ExcelModelPath = "";
                switch (extension)
                {
                    case ".xls":
                        ExcelModelPath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\企业会计准则（证券公司）财务报表报送与信息采集.xls";
                        hssfworkbook = Common.ExcelOpen_97_2003(ExcelModelPath);
                        break;
                    case ".xlsx":
                        ExcelModelPath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\企业会计准则（证券公司）财务报表报送与信息采集.xlsx";
                        xssfworkbook = Common.ExcelOpen_2007(ExcelModelPath);
                        break;
                }

                //资产负债表
                sheetAt = null;

                // At most one workbook is non-null, so sheetAt comes from whichever one opened.
                // The Common helpers used below always receive both references together.
                if (hssfworkbook != null)
                {
                    sheetAt = hssfworkbook.GetSheet("资产负债表");
                }
                if (xssfworkbook != null) {
                    sheetAt = xssfworkbook.GetSheet("资产负债表");
                }

                // The tab's Visibility decides whether the sheet is filled or removed from the
                // output. NPOI rows and cells are zero-based, so GetRow(3).GetCell(2) is Excel row
                // 4, column C.
                if (TabItem_Ea_Zqgs_Zcfzb.Visibility == Visibility.Visible)
                {
                    sheetAt.GetRow(3).GetCell(2).SetCellValue("所属时间：" + this.lbSSQZ1.Content.ToString());
                    sheetAt.GetRow(4).GetCell(0).SetCellValue("报送日期：" + this.lbZCFZB_LRRQ.Content.ToString());

                    sheetAt.GetRow(4).GetCell(3).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheetAt.GetRow(5).GetCell(0).SetCellValue("纳税人名称：" + App.SelectedQYXX.QYMC);


                    // Grid row i goes to sheet row i + 7; for example, i = 0 lands on Excel row 8.
                    // L2, L3, L5 and L6 go into columns B, C, E and F, and column D is left
                    // untouched. NPOI's GetRow and GetCell return null for rows and cells the
                    // template does not define, so the template needs a cell for every grid row.
                    for (int i = 0; i < firm_balances.DataSource.Count; i++)
                    {
                        sheetAt.GetRow(i + 7).GetCell(1).SetCellValue(this.firm_balances.DataSource[i].L2);
                        sheetAt.GetRow(i + 7).GetCell(2).SetCellValue(this.firm_balances.DataSource[i].L3);
                        sheetAt.GetRow(i + 7).GetCell(4).SetCellValue(this.firm_balances.DataSource[i].L5);
                        sheetAt.GetRow(i + 7).GetCell(5).SetCellValue(this.firm_balances.DataSource[i].L6);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheetAt);
                }

                //利润表
                sheetAt = null;

                if (hssfworkbook != null)
                {
                    sheetAt = hssfworkbook.GetSheet("利润表");
                }
                if (xssfworkbook != null)
                {
                    sheetAt = xssfworkbook.GetSheet("利润表");
                }

                if (TabItem_Ea_Zqgs_Lrb.Visibility == Visibility.Visible)
                {
                    // The profit sheet's header sits one row higher than the balance sheet's, with
                    // the period in row 3, column B and the filing date in row 4, column A.
                    sheetAt.GetRow(2).GetCell(1).SetCellValue("所属时间：" + this.lbSSQZ2.Content.ToString());
                    sheetAt.GetRow(3).GetCell(0).SetCellValue("报送日期：" + this.lbSRZC_YB_LRRQ.Content.ToString());

                    sheetAt.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheetAt.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + App.SelectedQYXX.QYMC);
                    
                    // Profit rows start at sheet row 6. Only L2 and L3 are written, into columns C
                    // and D, as text, because the grid values are strings.
                    for (int i = 0; i < firm_profit.DataSource.Count; i++)
                    {
                        sheetAt.GetRow(i + 6).GetCell(2).SetCellValue(this.firm_profit.DataSource[i].L2);
                        sheetAt.GetRow(i + 6).GetCell(3).SetCellValue(this.firm_profit.DataSource[i].L3);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheetAt);
                }

                //现金流量表
                sheetAt = null;

                if (hssfworkbook != null)
                {
                    sheetAt = hssfworkbook.GetSheet("现金流量表");
                }
                if (xssfworkbook != null)
                {
                    sheetAt = xssfworkbook.GetSheet("现金流量表");
                }

                if (TabItem_Ea_Zqgs_Xjll.Visibility == Visibility.Visible)
                {
                    // The cash-flow sheet uses the same header cells and data layout as the profit
                    // sheet: rows from 6, with L2 and L3 in columns C and D.
                    sheetAt.GetRow(2).GetCell(1).SetCellValue("所属时间：" + this.lbSSQZ3.Content.ToString());
                    sheetAt.GetRow(3).GetCell(0).SetCellValue("报送日期：" + this.lbXJLLB_CWBB2005_LRRQ.Content.ToString());

                    sheetAt.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheetAt.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + App.SelectedQYXX.QYMC);
                    
                    for (int i = 0; i < firm_CFS.DataSource.Count; i++)
                    {
                        sheetAt.GetRow(i + 6).GetCell(2).SetCellValue(this.firm_CFS.DataSource[i].L2);
                        sheetAt.GetRow(i + 6).GetCell(3).SetCellValue(this.firm_CFS.DataSource[i].L3);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheetAt);
                }
                                
                //所有者权益变动表
                sheetAt = null;

                if (hssfworkbook != null)
                {
                    sheetAt = hssfworkbook.GetSheet("所有者权益变动表");
                }
                if (xssfworkbook != null)
                {
                    sheetAt = xssfworkbook.GetSheet("所有者权益变动表");
                }

                if (TabItem_Ea_Zqgs_Syzqy.Visibility == Visibility.Visible)
                {
                    // The equity-change sheet is wider, so its header cells sit further right:
                    // period at column I, filing date at E, identifier at K.
                    sheetAt.GetRow(2).GetCell(8).SetCellValue("所属时间：" + this.lbSSQZ4.Content.ToString());
                    sheetAt.GetRow(3).GetCell(4).SetCellValue("报送日期：" + this.lbCZBZSRZCB_LRRQ.Content.ToString());

                    sheetAt.GetRow(3).GetCell(10).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheetAt.GetRow(4).GetCell(4).SetCellValue("纳税人名称：" + App.SelectedQYXX.QYMC);
                                        
                    // Each field Lk goes to column k - 1. For example, L2 lands in column B (index
                    // 1), L10 in J (index 9) and L17 in Q (index 16). L1 is not written.
                    for (int i = 0; i < firm_SOCIE.DataSource.Count; i++)
                    {                        
                        sheetAt.GetRow(i + 7).GetCell(1).SetCellValue(this.firm_SOCIE.DataSource[i].L2);
                        sheetAt.GetRow(i + 7).GetCell(2).SetCellValue(this.firm_SOCIE.DataSource[i].L3);
                        sheetAt.GetRow(i + 7).GetCell(3).SetCellValue(this.firm_SOCIE.DataSource[i].L4);
                        sheetAt.GetRow(i + 7).GetCell(4).SetCellValue(this.firm_SOCIE.DataSource[i].L5);
                        sheetAt.GetRow(i + 7).GetCell(5).SetCellValue(this.firm_SOCIE.DataSource[i].L6);
                        sheetAt.GetRow(i + 7).GetCell(6).SetCellValue(this.firm_SOCIE.DataSource[i].L7);

                        
                        sheetAt.GetRow(i + 7).GetCell(7).SetCellValue(this.firm_SOCIE.DataSource[i].L8);
                        sheetAt.GetRow(i + 7).GetCell(8).SetCellValue(this.firm_SOCIE.DataSource[i].L9);
                        sheetAt.GetRow(i + 7).GetCell(9).SetCellValue(this.firm_SOCIE.DataSource[i].L10);
                        sheetAt.GetRow(i + 7).GetCell(10).SetCellValue(this.firm_SOCIE.DataSource[i].L11);
                        sheetAt.GetRow(i + 7).GetCell(11).SetCellValue(this.firm_SOCIE.DataSource[i].L12);
                        sheetAt.GetRow(i + 7).GetCell(12).SetCellValue(this.firm_SOCIE.DataSource[i].L13);
                        sheetAt.GetRow(i + 7).GetCell(13).SetCellValue(this.firm_SOCIE.DataSource[i].L14);
                        sheetAt.GetRow(i + 7).GetCell(14).SetCellValue(this.firm_SOCIE.DataSource[i].L15);
                        sheetAt.GetRow(i + 7).GetCell(15).SetCellValue(this.firm_SOCIE.DataSource[i].L16);
                        sheetAt.GetRow(i + 7).GetCell(16).SetCellValue(this.firm_SOCIE.DataSource[i].L17);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheetAt);
                }
                                 
                // The status code is looked up by the selected enterprise's QYSH and CWBBLBDM,
                // then turned into display text by Common.PrintGetSBZTM. An export made with
                // isSubmit is stamped 已申报 whatever the stored code says.
                strSBZT = Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBZT_DM);
                if (isSubmit)
                {
                    strSBZT = "已申报";
                }
                Common.ExcelSetSheetStat(hssfworkbook, xssfworkbook, strSBZT);
                // This runs after the sheet removals, so index 0 is the first sheet still present.
                // Protection is applied next and saving comes last, so the written file contains
                // every change made above.
                Common.ExcelSetSelectedSheetIndex(hssfworkbook, xssfworkbook, 0);
                Common.ExcelSetProtect(hssfworkbook, xssfworkbook);
                Common.ExcelSave(hssfworkbook, xssfworkbook, savePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // All four reports are added whatever the tab visibility, unlike ExportExcel,
                // which removes hidden sheets. Each Fillti method adds to and returns the same
                // dictionary instance.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();


                listReport = FilltiZCFZB(listReport);
                listReport = FilltiLRB(listReport);
                listReport = FilltiXJLLB(listReport);
                listReport = FilltiSYZQYBDB(listReport);

                // This is the same status lookup as in ExportExcel, but with no submit override.
                string strSBZTM = Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBZT_DM);
                listReport = Common.PrintAddSBZT(listReport, strSBZTM);
                // ShowDialog blocks until the preview closes. dReportStream must already hold the
                // four layouts that AddRdlcToMemoryStream loaded during the Fillti calls above,
                // which is why those calls come first.
                ReportPrintWindow rp = new ReportPrintWindow(listReport, dReportStream);
                rp.ShowDialog();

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
            // Builds the balance sheet print definition. It holds four string parameters
            // (identifier, name, filing date, period), then the grid rows copied into a typed
            // table passed as the data source named "DataSet1". The result is stored under the key
            // 资产负债表.
            try
            {
                //条目
                List<FirmAccountantBalanceEntity> listRow = this.firm_balances.DataSource;

                List<CellEntity> listCell = new List<CellEntity>();

                // The table type comes from dsFinancel through the static using. Writing
                // drValue["L1"] and the other columns throws ArgumentException if the typed table
                // lacks that column.
                DT_CWBB_QYKJZZ_ZQGS_ZCFZDataTable dtValue = new DT_CWBB_QYKJZZ_ZQGS_ZCFZDataTable();


                //参数
                CellEntity Nsrsbh = new CellEntity();
                CellEntity Nsrmc = new CellEntity();
                CellEntity Bsrq = new CellEntity();
                CellEntity Sssj = new CellEntity();

                //参数名称
                Nsrsbh.ParameterName = "Nsrsbh";
                Nsrmc.ParameterName = "Nsrmc";
                Bsrq.ParameterName = "Bsrq";
                Sssj.ParameterName = "Sssj";

                //参数类型
                Nsrsbh.CellDataType = DataType.String;
                Nsrmc.CellDataType = DataType.String;
                Bsrq.CellDataType = DataType.String;
                Sssj.CellDataType = DataType.String;

                //参数值
                Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                Nsrmc.CellValue = App.SelectedQYXX.QYMC;
                // The filing date and period come from the same labels that ExportExcel writes
                // into the sheet header, so the printout and the export show the same text.
                Bsrq.CellValue = this.lbZCFZB_LRRQ.Content.ToString();
                Sssj.CellValue = this.lbSSQZ1.Content.ToString();

                listCell.Add(Nsrsbh);
                listCell.Add(Nsrmc);
                listCell.Add(Bsrq);
                listCell.Add(Sssj);

                // The loop starts at 0, so every balance sheet row is printed, as the export
                // writes it.
                for (int i = 0; i < listRow.Count; i++)
                {
                    DataRow drValue = dtValue.NewRow();
                    drValue["L1"] = listRow[i].L1;
                    drValue["L2"] = listRow[i].L2;
                    drValue["L3"] = listRow[i].L3;
                    drValue["L4"] = listRow[i].L4;
                    drValue["L5"] = listRow[i].L5;
                    drValue["L6"] = listRow[i].L6;
                    dtValue.Rows.Add(drValue);
                }

                //报表数据构造器
                DataSet ds = new DataSet();
                // A DataTable can belong to only one DataSet, and Tables.Add throws if it already
                // has one. Creating a fresh dtValue on every call avoids that. ds.Tables[0] below
                // is dtValue itself.
                ds.Tables.Add(dtValue);

                CellEntity Value = new CellEntity();
                Value.CellDataType = DataType.DataSource;
                Value.CellValue = ds.Tables[0];

                // All four Fillti methods pass their table under the same name, "DataSet1". Each
                // is looked up against its own layout path.
                Value.ParameterName = "DataSet1";
                listCell.Add(Value);
                // 报表数据（datatable）绑定End

                //报表物理路径
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\CWBB\\Rp_CWBB_QYKJZZ_ZQGS_ZCFZ.rdlc";

                //添加打印样式到缓存
                AddRdlcToMemoryStream(ReportPath);

                // Dictionary.Add throws ArgumentException if the key already exists, so each
                // Fillti method can run only once per dictionary.
                listReport.Add("资产负债表",
                                new PrintPreviewEntity
                                {
                                    ReportPath = ReportPath,
                                    CellEntities = listCell,
                                    ReportName = "资产负债表"
                                });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 利润表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FilltiLRB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Builds the profit statement definition the same way as FilltiZCFZB, but copies only
            // L1 to L3. It is stored under 利润表 with the LRB layout, and its date labels are
            // lbSRZC_YB_LRRQ and lbSSQZ2.
            try
            {
                //条目
                List<FirmAccountantProfitEntity> listRow = this.firm_profit.DataSource;

                List<CellEntity> listCell = new List<CellEntity>();

                DT_CWBB_QYKJZZ_ZQGS_LRBDataTable dtValue = new DT_CWBB_QYKJZZ_ZQGS_LRBDataTable();

                //参数
                CellEntity Nsrsbh = new CellEntity();
                CellEntity Nsrmc = new CellEntity();
                CellEntity Bsrq = new CellEntity();
                CellEntity Sssj = new CellEntity();

                //参数类型
                Nsrsbh.CellDataType = DataType.String;
                Nsrmc.CellDataType = DataType.String;
                Bsrq.CellDataType = DataType.String;
                Sssj.CellDataType = DataType.String;

                //参数名称
                Nsrsbh.ParameterName = "Nsrsbh";
                Nsrmc.ParameterName = "Nsrmc";
                Bsrq.ParameterName = "Bsrq";
                Sssj.ParameterName = "Sssj";

                //参数类型
                Nsrsbh.CellDataType = DataType.String;
                Nsrmc.CellDataType = DataType.String;
                Bsrq.CellDataType = DataType.String;
                Sssj.CellDataType = DataType.String;

                //参数值
                Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                Nsrmc.CellValue = App.SelectedQYXX.QYMC;
                Bsrq.CellValue = this.lbSRZC_YB_LRRQ.Content.ToString();
                Sssj.CellValue = this.lbSSQZ2.Content.ToString();

                listCell.Add(Nsrsbh);
                listCell.Add(Nsrmc);
                listCell.Add(Bsrq);
                listCell.Add(Sssj);

                // Every profit row is copied starting from index 0, matching the rows that
                // ExportExcel writes from sheet row 6.
                for (int i = 0; i < listRow.Count; i++)
                {
                    DataRow drValue = dtValue.NewRow();
                    drValue["L1"] = listRow[i].L1;
                    drValue["L2"] = listRow[i].L2;
                    drValue["L3"] = listRow[i].L3;
                    dtValue.Rows.Add(drValue);

                }

                //报表数据构造器
                DataSet ds = new DataSet();
                ds.Tables.Add(dtValue);

                // 报表数据（datatable）绑定
                CellEntity Value = new CellEntity();
                Value.CellDataType = DataType.DataSource;
                Value.CellValue = ds.Tables[0];

                Value.ParameterName = "DataSet1";
                listCell.Add(Value);
                // 报表数据（ datatable）绑定End

                //报表物理路径
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\CWBB\\Rp_CWBB_QYKJZZ_ZQGS_LRB.rdlc";

                //添加打印样式到缓存
                AddRdlcToMemoryStream(ReportPath);

                listReport.Add("利润表",
                                new PrintPreviewEntity
                                {
                                    ReportPath = ReportPath,
                                    CellEntities = listCell,
                                    ReportName = "利润表"
                                });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 现金流量表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FilltiXJLLB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Builds the cash-flow definition with L1 to L3 per row, the XJLL layout and the
            // labels lbXJLLB_CWBB2005_LRRQ and lbSSQZ3. It is stored under 现金流量表.
            try
            {
                //条目
                List<FirmAccountantCFSEntity> listRow = this.firm_CFS.DataSource;

                List<CellEntity> listCell = new List<CellEntity>();

                DT_CWBB_QYKJZZ_ZQGB_XJLLDataTable dtValue = new DT_CWBB_QYKJZZ_ZQGB_XJLLDataTable();

                //参数
                CellEntity Nsrsbh = new CellEntity();
                CellEntity Nsrmc = new CellEntity();
                CellEntity Bsrq = new CellEntity();
                CellEntity Sssj = new CellEntity();

                //参数名称
                Nsrsbh.ParameterName = "Nsrsbh";
                Nsrmc.ParameterName = "Nsrmc";
                Bsrq.ParameterName = "Bsrq";
                Sssj.ParameterName = "Sssj";

                //参数类型
                Nsrsbh.CellDataType = DataType.String;
                Nsrmc.CellDataType = DataType.String;
                Bsrq.CellDataType = DataType.String;
                Sssj.CellDataType = DataType.String;

                //参数值
                Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                Nsrmc.CellValue = App.SelectedQYXX.QYMC;
                Bsrq.CellValue = this.lbXJLLB_CWBB2005_LRRQ.Content.ToString();
                Sssj.CellValue = this.lbSSQZ3.Content.ToString();

                listCell.Add(Nsrsbh);
                listCell.Add(Nsrmc);
                listCell.Add(Bsrq);
                listCell.Add(Sssj);

                for (int i = 0; i < listRow.Count; i++)
                {
                    DataRow drValue = dtValue.NewRow();
                    drValue["L1"] = listRow[i].L1;
                    drValue["L2"] = listRow[i].L2;
                    drValue["L3"] = listRow[i].L3;
                    dtValue.Rows.Add(drValue);
                }

                //报表数据构造器
                DataSet ds = new DataSet();
                ds.Tables.Add(dtValue);

                // 报表数据（datatable）绑定
                CellEntity Value = new CellEntity();
                Value.CellDataType = DataType.DataSource;
                Value.CellValue = ds.Tables[0];

                Value.ParameterName = "DataSet1";
                listCell.Add(Value);
                // 报表数据（ datatable）绑定End

                //报表物理路径
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\CWBB\\Rp_CWBB_QYKJZZ_ZQGS_XJLL.rdlc";

                //添加打印样式到缓存
                AddRdlcToMemoryStream(ReportPath);

                listReport.Add("现金流量表",
                                new PrintPreviewEntity
                                {
                                    ReportPath = ReportPath,
                                    CellEntities = listCell,
                                    ReportName = "现金流量表"
                                });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 所有者权益变动表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FilltiSYZQYBDB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Builds the equity-change definition. It copies all seventeen fields, L1 to L17, per
            // row, one more than ExportExcel writes, since the export skips L1. It is stored under
            // 所有者权益变动表 with the SYZQY layout.
            try
            {
                //条目
                List<FirmAccountantSOCIEEntity> listRow = this.firm_SOCIE.DataSource;

                List<CellEntity> listCell = new List<CellEntity>();

                DT_CWBB_QYKJZZ_ZQGB_SYZQYDataTable dtValue = new DT_CWBB_QYKJZZ_ZQGB_SYZQYDataTable();


                //参数
                CellEntity Nsrsbh = new CellEntity();
                CellEntity Nsrmc = new CellEntity();
                CellEntity Bsrq = new CellEntity();
                CellEntity Sssj = new CellEntity();

                //参数名称
                Nsrsbh.ParameterName = "Nsrsbh";
                Nsrmc.ParameterName = "Nsrmc";
                Bsrq.ParameterName = "Bsrq";
                Sssj.ParameterName = "Sssj";

                //参数类型
                Nsrsbh.CellDataType = DataType.String;
                Nsrmc.CellDataType = DataType.String;
                Bsrq.CellDataType = DataType.String;
                Sssj.CellDataType = DataType.String;

                //参数值
                Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                Nsrmc.CellValue = App.SelectedQYXX.QYMC;
                Bsrq.CellValue = this.lbCZBZSRZCB_LRRQ.Content.ToString();
                Sssj.CellValue = this.lbSSQZ4.Content.ToString();

                listCell.Add(Nsrsbh);
                listCell.Add(Nsrmc);
                listCell.Add(Bsrq);
                listCell.Add(Sssj);

                for (int i = 0; i < listRow.Count; i++)
                {
                    DataRow drValue = dtValue.NewRow();
                    drValue["L1"] = listRow[i].L1;
                    drValue["L2"] = listRow[i].L2;
                    drValue["L3"] = listRow[i].L3;
                    drValue["L4"] = listRow[i].L4;
                    drValue["L5"] = listRow[i].L5;
                    drValue["L6"] = listRow[i].L6;
                    drValue["L7"] = listRow[i].L7;
                    drValue["L8"] = listRow[i].L8;
                    drValue["L9"] = listRow[i].L9;
                    drValue["L10"] = listRow[i].L10;
                    drValue["L11"] = listRow[i].L11;
                    drValue["L12"] = listRow[i].L12;
                    drValue["L13"] = listRow[i].L13;
                    drValue["L14"] = listRow[i].L14;
                    drValue["L15"] = listRow[i].L15;
                    drValue["L16"] = listRow[i].L16;
                    drValue["L17"] = listRow[i].L17;
                    dtValue.Rows.Add(drValue);
                }

                //报表数据构造器
                DataSet ds = new DataSet();
                ds.Tables.Add(dtValue);

                CellEntity Value = new CellEntity();
                Value.CellDataType = DataType.DataSource;
                Value.CellValue = ds.Tables[0];

                Value.ParameterName = "DataSet1";
                listCell.Add(Value);
                // 报表数据（datatable）绑定End

                //报表物理路径
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\CWBB\\Rp_CWBB_QYKJZZ_ZQGS_SYZQY.rdlc";

                //添加打印样式到缓存
                AddRdlcToMemoryStream(ReportPath);

                listReport.Add("所有者权益变动表",
                                new PrintPreviewEntity
                                {
                                    ReportPath = ReportPath,
                                    CellEntities = listCell,
                                    ReportName = "所有者权益变动表"
                                });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 将报表打印样式添加到打印样式缓存
        /// </summary>
        /// <param name="ReportPath">路径</param>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            // GetRdlc is called on both branches, so the cached entry for ReportPath always holds
            // the most recent read of the file. The ContainsKey test only chooses between adding a
            // new key and overwriting an existing one. This method is public, unlike the rest of
            // this part of the class.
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
                // The bare throw passes any failure from PrintCommon.GetRdlc to the Fillti caller
                // with its stack trace intact.
                throw;
            }
        }
    }
}
