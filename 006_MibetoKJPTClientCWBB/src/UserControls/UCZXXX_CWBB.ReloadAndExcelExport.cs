/*
 * Builds, reloads and exports the financial report forms of this user control.
 * ReportLoadingFromNull builds four template-driven grids keyed by report code. ReloadReport
 * writes a new reporting period into the shared App status table and starts a BackgroundWorker to
 * load the reports. ExportExcel opens an annual or monthly/quarterly Excel template, chosen by the
 * months between the stored period dates. It fills each sheet whose tab is visible from the grids'
 * DataSource rows, removes the sheets of hidden tabs, then stamps the status, protects the
 * workbook and saves it.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UC01 报表手工录入
    /// </summary>
    public partial class UCZXXX_CWBB : UserControl
    {
        #region 空界面加载
        /// <summary>
        /// 空白界面加载报表
        /// </summary>
        /// <param name="IsReadOnly"></param>
        /// <param name="dTemplate"></param>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // Each key is the report code that also names its template in dTemplate, and each
                // value is the grid built from that template.
                Dictionary<string, object> dicResult = new Dictionary<string, object>();

                // Empties the shared ReportHelper.dLoadingReports before the four forms are
                // generated, so this load does not start from entries left by an earlier load.
                ReportHelper.dLoadingReports.Clear();

                // dTemplate must hold all four codes used below; a missing code throws
                // KeyNotFoundException, which the catch rethrows. The same code string is passed
                // as both of the first two arguments, and MBNR supplies the template content.
                ReportDataGrid<ZXXXKJ_ZCFZBEntity> rdgZXXXKJ_ZC = ReportHelper.GenerateForm<ZXXXKJ_ZCFZBEntity>("ZXXXKJ_ZCFZB", "ZXXXKJ_ZCFZB", dTemplate["ZXXXKJ_ZCFZB"].MBNR, IsReadOnly);
                dicResult.Add("ZXXXKJ_ZCFZB", rdgZXXXKJ_ZC);

                // The monthly and annual income-expenditure grids are both built on every call,
                // whichever period type is later shown.
                ReportDataGrid<ZXXXKJ_SRZCB_YBEntity> rdgZXXXKJ_SRZYB = ReportHelper.GenerateForm<ZXXXKJ_SRZCB_YBEntity>("ZXXXKJ_SRZCB_YB", "ZXXXKJ_SRZCB_YB", dTemplate["ZXXXKJ_SRZCB_YB"].MBNR, IsReadOnly);
                dicResult.Add("ZXXXKJ_SRZCB_YB", rdgZXXXKJ_SRZYB);

                ReportDataGrid<ZXXXKJ_SRZCB_NBEntity> rdgZXXXKJ_SRZNB = ReportHelper.GenerateForm<ZXXXKJ_SRZCB_NBEntity>("ZXXXKJ_SRZCB_NB", "ZXXXKJ_SRZCB_NB", dTemplate["ZXXXKJ_SRZCB_NB"].MBNR, IsReadOnly);
                dicResult.Add("ZXXXKJ_SRZCB_NB", rdgZXXXKJ_SRZNB);

                // The fourth grid is built the same way, with no dependence on the reporting
                // period.
                ReportDataGrid<ZXXXKJ_CZBZSRZCBEntity> rdgZXXXKJ_CZBZSRZCB = ReportHelper.GenerateForm<ZXXXKJ_CZBZSRZCBEntity>("ZXXXKJ_CZBZSRZCB", "ZXXXKJ_CZBZSRZCB", dTemplate["ZXXXKJ_CZBZSRZCB"].MBNR, IsReadOnly);
                dicResult.Add("ZXXXKJ_CZBZSRZCB", rdgZXXXKJ_CZBZSRZCB);

                // On success the dictionary always holds exactly these four entries.
                return dicResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 重载报表
        /// <summary>
        /// 重载报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="dtstarttime"></param>
        /// <param name="dtendtime"></param>
        /// <param name="BBRQ"></param>
        private void ReloadReport(object sender, DateTime dtstarttime, DateTime dtendtime, DateTime BBRQ)
        {
            try
            {
                // When both requested dates equal the stored period fields, ReChoiceMessage is
                // called with an empty message and the method returns before any status is changed
                // or any load is started.
                if (dtSSJSRQ == dtendtime && dtSSKSRQ == dtstarttime)
                {
                    ReChoiceMessage(sender, "");
                    return;
                }
                //更改报表属期结束时间
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ = dtendtime.ToString("yyyy-MM-dd");
                //更改报表属期起始时间
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQQ = dtstarttime.ToString("yyyy-MM-dd");
                //保存报表使用日期
                App.ApplyEndDateForFinancial = BBRQ;
                //更改报表状态为可保存
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBZT_DM = "01";
                //非点击撤回按钮重载，需使用当前日期
                IsRepayAKindness = false;

                // The pickers are disabled before the worker starts, and nothing in this method
                // turns them back on.
                SetDatePickerIsEnabled(false);

                // A new worker is created on each reload, so a second reload starts a second,
                // independent load.
                BackgroundWorker objCbGetZqCb = new BackgroundWorker();
                // Both handlers are attached before RunWorkerAsync; a handler attached after the
                // work finished would never be raised.
                objCbGetZqCb.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                objCbGetZqCb.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                // Returns at once. The reports load asynchronously, so callers cannot assume the
                // grids are filled when ReloadReport returns.
                objCbGetZqCb.RunWorkerAsync();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 导出方法

        /// <summary>
        /// savePath decides the file format through its extension. When isSubmitOut is true, the
        /// status label written into the file is fixed rather than read from the stored status
        /// code.
        /// </summary>
        private void ExportExcel(string savePath, bool isSubmitOut = false)
        {
            try
            {
                string sBBZT = "";
                // GetExtension keeps the dot, and the switches below compare exactly. Only
                // lower-case ".xls" and ".xlsx" open a template; any other extension leaves both
                // workbooks null.
                string strExtension = Path.GetExtension(savePath);

                // At most one of these two workbooks is opened. The Common helpers further down
                // receive both of them.
                HSSFWorkbook objHSSFWorkbook = null;
                XSSFWorkbook __xssfWorkbook = null;

            
                ISheet objSheet = null;
                string sTempPath = "";
                
                       

                // Only the month numbers are compared, and the years are ignored. A
                // January–December period gives 12 − 1 = 11 and selects the annual template, while
                // a January–March quarter gives 3 − 1 = 2 and selects the monthly/quarterly one.
                if(dtSSJSRQ.Month - dtSSKSRQ.Month ==11)
                {
                 //年报报表
                    switch (strExtension)
                    {
                        case ".xls":
                            // The template is read from the ExcelTemplate folder under the
                            // application base directory. The result is written to savePath at the
                            // end, and this path is not written.
                            sTempPath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\中小学校会计制度财务报表报送与信息采集（年报）.xls";
                            objHSSFWorkbook = Common.ExcelOpen_97_2003(sTempPath);
                            break;
                        case ".xlsx":
                            sTempPath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\中小学校会计制度财务报表报送与信息采集（年报）.xlsx";
                            __xssfWorkbook = Common.ExcelOpen_2007(sTempPath);
                            break;
                    }
                }
                else
                {
                 //月季报
                    switch (strExtension)
                    {
                        case ".xls":
                            sTempPath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\中小学校会计制度财务报表报送与信息采集（月季报）.xls";
                            objHSSFWorkbook = Common.ExcelOpen_97_2003(sTempPath);
                            break;
                        case ".xlsx":
                            sTempPath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\中小学校会计制度财务报表报送与信息采集（月季报）.xlsx";
                            __xssfWorkbook = Common.ExcelOpen_2007(sTempPath);
                            break;
                    }
                }
                               

                #region 填报报表

                // The same month test decides which sheets are filled. The annual branch fills the
                // annual income-expenditure sheet, and the other branch fills the monthly one.
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                {
                   
                #region"资产负债表"

                    // objSheet is reset in each section, so a lookup from the previous section is
                    // never reused.
                    objSheet = null;
                    if (objHSSFWorkbook != null)
                        objSheet = objHSSFWorkbook.GetSheet("资产负债表");
                    if (__xssfWorkbook != null)
                        objSheet = __xssfWorkbook.GetSheet("资产负债表");

                    
                    // The tab's visibility decides the sheet's fate: a visible tab is filled, and
                    // a hidden tab causes its sheet to be removed from the output.
                    if (tiZcfzb.Visibility == Visibility.Visible)
                    {
                        // Row and cell indexes are zero-based in NPOI. The template must already
                        // contain rows 2–4 and these cells, because GetRow and GetCell are used
                        // directly on the result.
                        objSheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + Zcfzb_Sssj.Content);
                        objSheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + Zcfzb_Lrrq.Content.ToString());
                        objSheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        objSheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + Zcfzb_Bzdw.Content);

                        // Grid item i goes to sheet row i + 6, so item 0 lands in zero-based row
                        // 6, which is spreadsheet row 7. The cell index is the L number minus one,
                        // so L2 goes to cell 1 and L6 to cell 5. Cells 0 and 3 keep the template's
                        // text.
                        for (int i = 0; i < rdgZXXXKJ_ZCFZB.DataSource.Count; i++)
                        {
                            objSheet.GetRow(i + 6).GetCell(1).SetCellValue(rdgZXXXKJ_ZCFZB.DataSource[i].L2);
                            objSheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgZXXXKJ_ZCFZB.DataSource[i].L3);
                            objSheet.GetRow(i + 6).GetCell(4).SetCellValue(rdgZXXXKJ_ZCFZB.DataSource[i].L5);
                            objSheet.GetRow(i + 6).GetCell(5).SetCellValue(rdgZXXXKJ_ZCFZB.DataSource[i].L6);     
                        }
                    }
                    else
                    {
                        // The sheet found just above is removed from whichever workbook is open.
                        Common.ExcelRemoveSheet(objHSSFWorkbook, __xssfWorkbook, objSheet);
                    }
                     
                #endregion

                #region"93 收入支出表（年报）"

                    objSheet = null;
                    if (objHSSFWorkbook != null)
                        objSheet = objHSSFWorkbook.GetSheet("收入支出表（年报）");
                    if (__xssfWorkbook != null)
                        objSheet = __xssfWorkbook.GetSheet("收入支出表（年报）");

                    
                    if (tiSrzcb_NB.Visibility == Visibility.Visible)
                    {
                        objSheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + Srzcb_NB_Sssj.Content);
                        objSheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + Srzcb_NB_Lrrq.Content.ToString());
                        // The taxpayer-id text goes to cell 5 on this sheet, against cell 2 on the
                        // balance sheet, to fit this template's layout.
                        objSheet.GetRow(3).GetCell(5).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        objSheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + Srzcb_NB_Bzdw.Content);

                        // Data starts one row lower here, at i + 7, and fills six cells (1, 2, 4,
                        // 5, 7, 8) from L2, L3, L5, L6, L8 and L9.
                        for (int i = 0; i < rdgZXXXKJ_SRZCB_NB.DataSource.Count; i++)
                        {

                            objSheet.GetRow(i + 7).GetCell(1).SetCellValue(rdgZXXXKJ_SRZCB_NB.DataSource[i].L2);
                            objSheet.GetRow(i + 7).GetCell(2).SetCellValue(rdgZXXXKJ_SRZCB_NB.DataSource[i].L3);
                            objSheet.GetRow(i + 7).GetCell(4).SetCellValue(rdgZXXXKJ_SRZCB_NB.DataSource[i].L5);
                            objSheet.GetRow(i + 7).GetCell(5).SetCellValue(rdgZXXXKJ_SRZCB_NB.DataSource[i].L6);
                            objSheet.GetRow(i + 7).GetCell(7).SetCellValue(rdgZXXXKJ_SRZCB_NB.DataSource[i].L8);
                            objSheet.GetRow(i + 7).GetCell(8).SetCellValue(rdgZXXXKJ_SRZCB_NB.DataSource[i].L9);
                                
                        }
                    }
                    else
                    {
                        Common.ExcelRemoveSheet(objHSSFWorkbook, __xssfWorkbook, objSheet);
                    }
                     
                #endregion

                #region"93 财政补助收入支出表"

                    objSheet = null;
                    if (objHSSFWorkbook != null)
                        objSheet = objHSSFWorkbook.GetSheet("财政补助收入支出表");
                    if (__xssfWorkbook != null)
                        objSheet = __xssfWorkbook.GetSheet("财政补助收入支出表");

                    
                    // The monthly/quarterly branch uses this same sheet, with the same layout.
                    if (tiCzbzsrzcb.Visibility == Visibility.Visible)
                    {
                        objSheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + Czbzsrzcb_Sssj.Content);
                        objSheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + Czbzsrzcb_Lrrq.Content.ToString());
                        objSheet.GetRow(3).GetCell(1).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        objSheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + Czbzsrzcb_Bzdw.Content);

                        // Only two value cells are written per row, L2 into cell 1 and L3 into
                        // cell 2, starting at row i + 6.
                        for (int i = 0; i < rdgZXXXKJ_CZBZSRZCB.DataSource.Count; i++)
                        {
                            objSheet.GetRow(i + 6).GetCell(1).SetCellValue(rdgZXXXKJ_CZBZSRZCB.DataSource[i].L2);
                            objSheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgZXXXKJ_CZBZSRZCB.DataSource[i].L3);
                        }
                    }
                    else
                    {
                        Common.ExcelRemoveSheet(objHSSFWorkbook, __xssfWorkbook, objSheet);
                    }
                     
                #endregion
                
                    
            
                        
                }
                else //月季报报表
                {
                #region"资产负债表"

                    // The balance sheet is filled exactly as in the annual branch.
                    objSheet = null;
                    if (objHSSFWorkbook != null)
                        objSheet = objHSSFWorkbook.GetSheet("资产负债表");
                    if (__xssfWorkbook != null)
                        objSheet = __xssfWorkbook.GetSheet("资产负债表");

                    
                    if (tiZcfzb.Visibility == Visibility.Visible)
                    {
                        objSheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + Zcfzb_Sssj.Content);
                        objSheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + Zcfzb_Lrrq.Content.ToString());
                        objSheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        objSheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + Zcfzb_Bzdw.Content);

                        for (int i = 0; i < rdgZXXXKJ_ZCFZB.DataSource.Count; i++)
                        {
                            objSheet.GetRow(i + 6).GetCell(1).SetCellValue(rdgZXXXKJ_ZCFZB.DataSource[i].L2);
                            objSheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgZXXXKJ_ZCFZB.DataSource[i].L3);
                            objSheet.GetRow(i + 6).GetCell(4).SetCellValue(rdgZXXXKJ_ZCFZB.DataSource[i].L5);
                            objSheet.GetRow(i + 6).GetCell(5).SetCellValue(rdgZXXXKJ_ZCFZB.DataSource[i].L6);
                          
                        }
                    }
                    else
                    {
                        Common.ExcelRemoveSheet(objHSSFWorkbook, __xssfWorkbook, objSheet);
                    }
                                       
                #endregion

                #region"93 收入支出表（月报）"

                // The monthly sheet uses tiSrzcb_YB and rdgZXXXKJ_SRZCB_YB, but its row and cell
                // positions match the annual income-expenditure sheet.
                objSheet = null;
                if (objHSSFWorkbook != null)
                    objSheet = objHSSFWorkbook.GetSheet("收入支出表（月报）");
                if (__xssfWorkbook != null)
                    objSheet = __xssfWorkbook.GetSheet("收入支出表（月报）");

               
                    if (tiSrzcb_YB.Visibility == Visibility.Visible)
                    {
                        objSheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + Srzcb_YB_Sssj.Content);
                        objSheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + Srzcb_YB_Lrrq.Content.ToString());
                        objSheet.GetRow(3).GetCell(5).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        objSheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + Srzcb_YB_Bzdw.Content);

                        // Item i goes to row i + 7, so item 0 lands in zero-based row 7, with the
                        // same six value cells as the annual sheet.
                        for (int i = 0; i < rdgZXXXKJ_SRZCB_YB.DataSource.Count; i++)
                        {

                            objSheet.GetRow(i + 7).GetCell(1).SetCellValue(rdgZXXXKJ_SRZCB_YB.DataSource[i].L2);
                            objSheet.GetRow(i + 7).GetCell(2).SetCellValue(rdgZXXXKJ_SRZCB_YB.DataSource[i].L3);
                            objSheet.GetRow(i + 7).GetCell(4).SetCellValue(rdgZXXXKJ_SRZCB_YB.DataSource[i].L5);
                            objSheet.GetRow(i + 7).GetCell(5).SetCellValue(rdgZXXXKJ_SRZCB_YB.DataSource[i].L6);
                            objSheet.GetRow(i + 7).GetCell(7).SetCellValue(rdgZXXXKJ_SRZCB_YB.DataSource[i].L8);
                            objSheet.GetRow(i + 7).GetCell(8).SetCellValue(rdgZXXXKJ_SRZCB_YB.DataSource[i].L9);
                        }
                    }
                    else
                    {
                        Common.ExcelRemoveSheet(objHSSFWorkbook, __xssfWorkbook, objSheet);
                    }
               

                #endregion

                #region"93 财政补助收入支出表"

                objSheet = null;
                if (objHSSFWorkbook != null)
                    objSheet = objHSSFWorkbook.GetSheet("财政补助收入支出表");
                if (__xssfWorkbook != null)
                    objSheet = __xssfWorkbook.GetSheet("财政补助收入支出表");

               
                    // Same sheet and positions as the annual fiscal-subsidy section.
                    if (tiCzbzsrzcb.Visibility == Visibility.Visible)
                    {
                        objSheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + Czbzsrzcb_Sssj.Content);
                        objSheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + Czbzsrzcb_Lrrq.Content.ToString());
                        objSheet.GetRow(3).GetCell(1).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        objSheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + Czbzsrzcb_Bzdw.Content);

                        for (int i = 0; i < rdgZXXXKJ_CZBZSRZCB.DataSource.Count; i++)
                        {
                            objSheet.GetRow(i + 6).GetCell(1).SetCellValue(rdgZXXXKJ_CZBZSRZCB.DataSource[i].L2);
                            objSheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgZXXXKJ_CZBZSRZCB.DataSource[i].L3);
                        }
                    }
                    else
                    {
                        Common.ExcelRemoveSheet(objHSSFWorkbook, __xssfWorkbook, objSheet);
                    }                

                #endregion
                }
                #endregion
              

                // The status text comes from the SBZT_DM code stored for the selected company and
                // report category; ReloadReport sets that code to "01".
                sBBZT = Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBZT_DM);
                // A submit export overrides the stored code with a fixed label, whatever state is
                // recorded.
                if (isSubmitOut)
                    sBBZT = "已申报";
                // The status is stamped only after every sheet has been filled or removed.
                Common.ExcelSetSheetStat(objHSSFWorkbook, __xssfWorkbook, sBBZT);

                // Index 0 is taken after removals, so it points at the first sheet that remains.
                Common.ExcelSetSelectedSheetIndex(objHSSFWorkbook, __xssfWorkbook, 0);
                // Protection is applied before saving so that the written file carries it.
                Common.ExcelSetProtect(objHSSFWorkbook, __xssfWorkbook);
                // The filled copy goes to savePath; the template file under the base directory is
                // only read.
                Common.ExcelSave(objHSSFWorkbook, __xssfWorkbook, savePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }
}
