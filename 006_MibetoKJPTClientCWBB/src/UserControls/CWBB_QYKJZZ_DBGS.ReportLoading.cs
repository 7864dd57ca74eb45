/*
 * Loads the four sheets of a financial statement into this control's grids and displays them.
 * ReportLoading and UpdateReportLoading open a loading window and build a dictionary of four
 * ReportDataGrid objects. ReportLoading builds it through DrawReport and DrawReportFromDataBase;
 * UpdateReportLoading builds it from a summary entity, falling back to DrawReportFromDataBase.
 * ReportLoading may then write fetched base data into cells with WriteReportBasicData, and
 * ReportShow binds each grid to its panel and runs formulas for the cell names gathered in a
 * shared list. The fields _TBZT and _CZWDBH are set through ref parameters while the report is
 * drawn, and later steps read them to decide whether to fill, show or lock the report.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.CWBB.ReportShowWindows;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    public partial class CWBB_QYKJZZ_DBGS : UserControl
    {
        /// <summary>
        /// Writes the fetched base values into the already built grids in place and records every
        /// cell name that SetCellValue returns. The caller can then pass those names to ReportShow
        /// so formulas depending on them run. The dictionary passed in is returned unchanged as an
        /// object; only the grids inside it are altered. Each block needs reportDictionary to hold
        /// its grid key whenever the matching data dictionary on financialBaseDataEntity is
        /// non-null.
        /// </summary>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, FinancialBaseDataEntity financialBaseDataEntity, ref List<string> formulaCellNames)
        {
            try
            {
                string formulaCell;
                // Base data is written only when no stored report key is set. With a non-empty
                // _CZWDBH no cell is touched, but the list is still deduplicated and the
                // dictionary returned.
                if (String.IsNullOrEmpty(_CZWDBH))
                {
                    formulaCell = null;

                    //利润表
                    if (financialBaseDataEntity.dLRJLRFPB != null)
                    {
                        ReportDataGrid<UC_TableBodyLRJLRFPBEntity> rdg;
                        // The indexer throws if the key is absent, and the as-cast yields null if
                        // the stored object is a grid of another entity type.
                        rdg = (reportDictionary["TableBodyLRJLRFPB"] as ReportDataGrid<UC_TableBodyLRJLRFPBEntity>);
                        // The row position is passed to SetCellValue as text, so grid row 0 is
                        // "0", row 1 is "1", and so on.
                        for (int rowTag = 0; rowTag < rdg.DataSource.Count; rowTag++)
                        {
                            // Each grid row carries two lookup keys. RowIndex1 feeds the left-hand
                            // value columns "3" and "4", and RowIndex2 feeds the right-hand
                            // columns "7" and "8". A row whose RowIndex1 matches key K gets K's
                            // SNS in column "3" and K's BNS in column "4". Rows with an empty key,
                            // or a key missing from the data, are left as drawn.
                            if (!String.IsNullOrEmpty(rdg.DataSource[rowTag].RowIndex1))
                            {
                                if (financialBaseDataEntity.dLRJLRFPB.ContainsKey(rdg.DataSource[rowTag].RowIndex1))
                                {
                                    // A non-empty return from SetCellValue is a cell name to feed
                                    // into formula evaluation; an empty or null return adds
                                    // nothing.
                                    formulaCell = rdg.SetCellValue(financialBaseDataEntity.dLRJLRFPB[rdg.DataSource[rowTag].RowIndex1].SNS, "3", rowTag.ToString(), false, false);
                                    if (!String.IsNullOrEmpty(formulaCell))
                                    {
                                        formulaCellNames.Add(formulaCell);
                                    }
                                    formulaCell = rdg.SetCellValue(financialBaseDataEntity.dLRJLRFPB[rdg.DataSource[rowTag].RowIndex1].BNS, "4", rowTag.ToString(), false, false);

                                    if (!String.IsNullOrEmpty(formulaCell))
                                    {
                                        formulaCellNames.Add(formulaCell);
                                    }
                                }
                            }
                            // Same lookup for the second key of the row, writing into columns "7"
                            // and "8" instead of "3" and "4".
                            if (!String.IsNullOrEmpty(rdg.DataSource[rowTag].RowIndex2))
                            {
                                if (financialBaseDataEntity.dLRJLRFPB.ContainsKey(rdg.DataSource[rowTag].RowIndex2))
                                {
                                    formulaCell = rdg.SetCellValue(financialBaseDataEntity.dLRJLRFPB[rdg.DataSource[rowTag].RowIndex2].SNS, "7", rowTag.ToString(), false, false);
                                    if (!String.IsNullOrEmpty(formulaCell))
                                    {
                                        formulaCellNames.Add(formulaCell);
                                    }
                                    formulaCell = rdg.SetCellValue(financialBaseDataEntity.dLRJLRFPB[rdg.DataSource[rowTag].RowIndex2].BNS, "8", rowTag.ToString(), false, false);
                                    if (!String.IsNullOrEmpty(formulaCell))
                                    {
                                        formulaCellNames.Add(formulaCell);
                                    }

                                }
                            }
                        }
                    }
                    //所有者权益变动表
                    if (financialBaseDataEntity.dSYZQYBDB_DBL != null)
                    {
                        ReportDataGrid<UC_TableBodySYZQYBDBEntity> rdg;
                        // This sheet carries a single amount JE per key. It goes to column "3" for
                        // RowIndex1 and to column "6" for RowIndex2.
                        rdg = (reportDictionary["TableBodySYZQYBDB"] as ReportDataGrid<UC_TableBodySYZQYBDBEntity>);
                        for (int rowTag = 0; rowTag < rdg.DataSource.Count; rowTag++)
                        {
                            if (!String.IsNullOrEmpty(rdg.DataSource[rowTag].RowIndex1))
                            {
                                if (financialBaseDataEntity.dSYZQYBDB_DBL.ContainsKey(rdg.DataSource[rowTag].RowIndex1))
                                {
                                    formulaCell = rdg.SetCellValue(financialBaseDataEntity.dSYZQYBDB_DBL[rdg.DataSource[rowTag].RowIndex1].JE, "3", rowTag.ToString(), false, false);
                                    if (!String.IsNullOrEmpty(formulaCell))
                                    {
                                        formulaCellNames.Add(formulaCell);
                                    }
                                }
                            }
                            if (!String.IsNullOrEmpty(rdg.DataSource[rowTag].RowIndex2))
                            {
                                if (financialBaseDataEntity.dSYZQYBDB_DBL.ContainsKey(rdg.DataSource[rowTag].RowIndex2))
                                {
                                    formulaCell = rdg.SetCellValue(financialBaseDataEntity.dSYZQYBDB_DBL[rdg.DataSource[rowTag].RowIndex2].JE, "6", rowTag.ToString(), false, false);
                                    if (!String.IsNullOrEmpty(formulaCell))
                                    {
                                        formulaCellNames.Add(formulaCell);
                                    }
                                }
                            }
                        }
                    }
                    //资产负债表
                    if (financialBaseDataEntity.dZCFZB != null)
                    {
                        ReportDataGrid<UC_TableBodyZCFZBEntity> rdg;
                        rdg = (reportDictionary["TableBodyZCFZB"] as ReportDataGrid<UC_TableBodyZCFZBEntity>);
                        for (int rowTag = 0; rowTag < rdg.DataSource.Count; rowTag++)
                        {
                            if (!String.IsNullOrEmpty(rdg.DataSource[rowTag].RowIndex1))
                            {
                                if (financialBaseDataEntity.dZCFZB.ContainsKey(rdg.DataSource[rowTag].RowIndex1))
                                {
                                    // NCYE goes into column "3" and NMYE into column "4" for the
                                    // left-hand key. For the right-hand key the same pair goes
                                    // into columns "7" and "8".
                                    formulaCell = rdg.SetCellValue(financialBaseDataEntity.dZCFZB[rdg.DataSource[rowTag].RowIndex1].NCYE, "3", rowTag.ToString(), false, false);
                                    if (!String.IsNullOrEmpty(formulaCell))
                                    {
                                        formulaCellNames.Add(formulaCell);
                                    }
                                    formulaCell = rdg.SetCellValue(financialBaseDataEntity.dZCFZB[rdg.DataSource[rowTag].RowIndex1].NMYE, "4", rowTag.ToString(), false, false);

                                    if (!String.IsNullOrEmpty(formulaCell))
                                    {
                                        formulaCellNames.Add(formulaCell);
                                    }
                                }
                            }
                            if (!String.IsNullOrEmpty(rdg.DataSource[rowTag].RowIndex2))
                            {
                                if (financialBaseDataEntity.dZCFZB.ContainsKey(rdg.DataSource[rowTag].RowIndex2))
                                {
                                    formulaCell = rdg.SetCellValue(financialBaseDataEntity.dZCFZB[rdg.DataSource[rowTag].RowIndex2].NCYE, "7", rowTag.ToString(), false, false);
                                    if (!String.IsNullOrEmpty(formulaCell))
                                    {
                                        formulaCellNames.Add(formulaCell);
                                    }
                                    formulaCell = rdg.SetCellValue(financialBaseDataEntity.dZCFZB[rdg.DataSource[rowTag].RowIndex2].NMYE, "8", rowTag.ToString(), false, false);

                                    if (!String.IsNullOrEmpty(formulaCell))
                                    {
                                        formulaCellNames.Add(formulaCell);
                                    }
                                }
                            }
                        }
                    }
                    //资产负债表-补位项目
                    if (financialBaseDataEntity.dZCFZBBWXM != null)
                    {
                        ReportDataGrid<UC_TableBodyZCFZBBWXMEntity> rdg;
                        rdg = (reportDictionary["TableBodyZCFZBBWXM"] as ReportDataGrid<UC_TableBodyZCFZBBWXMEntity>);
                        // Unlike the other three sheets, rows here are matched by the text of
                        // their ID rather than by RowIndex fields. BQQM is written to column "2"
                        // and SQQM to column "3".
                        for (int rowTag = 0; rowTag < rdg.DataSource.Count; rowTag++)
                        {
                            if (!String.IsNullOrEmpty(rdg.DataSource[rowTag].ID.ToString()))
                            {
                                if (financialBaseDataEntity.dZCFZBBWXM.ContainsKey(rdg.DataSource[rowTag].ID.ToString()))
                                {
                                    formulaCell = rdg.SetCellValue(financialBaseDataEntity.dZCFZBBWXM[rdg.DataSource[rowTag].ID.ToString()].BQQM, "2", rowTag.ToString(), false, false);
                                    if (!String.IsNullOrEmpty(formulaCell))
                                    {
                                        formulaCellNames.Add(formulaCell);
                                    }
                                    formulaCell = rdg.SetCellValue(financialBaseDataEntity.dZCFZBBWXM[rdg.DataSource[rowTag].ID.ToString()].SQQM, "3", rowTag.ToString(), false, false);

                                    if (!String.IsNullOrEmpty(formulaCell))
                                    {
                                        formulaCellNames.Add(formulaCell);
                                    }

                                }
                            }
                        }
                    }
                }
                // Removes repeated names, because several writes can return the same cell. If two
                // calls both return "X", the list ends with a single "X". The list object is
                // replaced, which the ref parameter carries back to the caller.
                formulaCellNames = new HashSet<string>(formulaCellNames).ToList();
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Entry point for opening the report for filing. It shows a loader, fetches base data, and
        /// picks one of four paths by result: no data, return code "100" or "105", return code
        /// "103207", or any other code. All UI work is pushed through Dispatcher.Invoke onto the
        /// control's dispatcher thread.
        /// </summary>
        private void ReportLoading()
        {
            try
            {
                // Shows the loader and runs the pre-check. A failure here is only reported in a
                // message box; the method still goes on to fetch base data.
                this.Dispatcher.Invoke(new Action(delegate
                {
                    try
                    {
                        ldwindow = new LoadlingWindow("正在提取您在税务系统的基础数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                        // The report type name passed in is looked up in
                        // App.EnterpriseReportStatusList by App.SelectedQYXX.QYSH and then by
                        // CWBBLBDM, so both keys must already exist there.
                        Common.ReportInitCheckLastIsSumbited(dtSSQQ, dtSSQZ, null, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].CWBBLB_MC, CWBBLBDM);
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));

                String QYSH = App.SelectedQYXX.QYSH;
                // A null result means nothing came back for the period dtSSQQ to dtSSQZ. Otherwise
                // returnCode chooses the path below.
                FinancialBaseDataEntity financialBaseDataEntity = GetFinancialBaseData(dtSSQQ, dtSSQZ);
                if (financialBaseDataEntity == null)
                {
                    // With no base data and SBZTBM other than "00", the report is drawn for manual
                    // entry. With "00" only the button state is set.
                    if (!SBZTBM.Equals("00"))
                    {
                        this.Dispatcher.Invoke(new Action(delegate
                        {
                            // The loader is hidden while the message box is up and shown again
                            // before drawing. Dispatcher.Invoke called from the dispatcher's own
                            // thread runs the action at once.
                            ldwindow.Hide();
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "   当期数据未获取到基础数据，请手工填写所有数据！", "温馨提示", MibetoMessageButtonType.OKCancel, new ButtonMessage { okMessage = "知道了" });
                            Initialization();
                            Dictionary<string, object> reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, dtSSQQ, dtSSQZ, QYSH, dTemplate, SBZTBM);
                            // The formula list stays empty on this path because no base data is
                            // written into the grids.
                            List<string> formulaCells = new List<string>();
                            this.Dispatcher.Invoke(new Action(() => ldwindow.Show()));
                            if (reportDictionary != null)
                            {
                                ReportShow(reportDictionary, formulaCells);
                            }
                            ChangeButtonStatus(_TBZT);
                            Initialization();
                            ldwindow.Close();
                        }));
                    }
                    else
                    {
                        this.Dispatcher.Invoke(new Action(delegate
                        {
                            // Records the open action through ExecuteDataWriteBack. Status "3" is
                            // then applied to the buttons without drawing any grids.
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报申报更正>打开", App.SelectedQYXX.QYSH, "false", this.Name);
                            Initialization();
                            ChangeButtonStatus("3");
                        }));
                    }
                    return;
                }
                // Codes "100" and "105" both lead to drawing the report. Only "100", or "105" when
                // the status is not "0", lead to writing base data.
                if (financialBaseDataEntity.returnCode.Equals("100") || financialBaseDataEntity.returnCode.Equals("105"))
                {
                    this.Dispatcher.Invoke(new Action(delegate
                    {
                        try
                        {
                            Initialization();
                            Dictionary<string, object> reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, dtSSQQ, dtSSQZ, QYSH, dTemplate, SBZTBM);
                            // DrawReport sets _TBZT to "3" when SBZTBM is "00". In that case
                            // nothing is shown and the user is told the current period is already
                            // filed.
                            if (!_TBZT.Equals("3"))
                            {
                                List<string> formulaCells = new List<string>();
                                // With code "105" on a fresh report (_TBZT "0"), the server
                                // message is shown as a warning and no base data is written. Code
                                // "100" with any status, or "105" with status "1", goes to
                                // WriteReportBasicData instead.
                                if (financialBaseDataEntity.returnCode.Equals("105") && _TBZT.Equals("0"))
                                {
                                    if (_TBZT.Equals("0"))
                                    {
                                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, financialBaseDataEntity.returnMessage);
                                    }
                                }
                                else
                                {
                                    // The return value is not needed because the grids in
                                    // reportDictionary are filled in place. formulaCells receives
                                    // the deduplicated cell names.
                                    WriteReportBasicData(reportDictionary, financialBaseDataEntity, ref formulaCells);
                                }
                                if (reportDictionary != null)
                                {
                                    ReportShow(reportDictionary, formulaCells);
                                }
                                // Must follow ReportShow, which assigns rdgZCFZB from the
                                // dictionary.
                                SetCellIsReadOnly();
                            }
                            else
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "当期财务报表已申报成功，请单击补报按钮选择补报以前的报表。", "提示", MibetoMessageButtonType.OKCancel, new ButtonMessage { okMessage = "知道了" });
                            }
                            // Runs for both outcomes, so the buttons always reflect the _TBZT left
                            // by DrawReport.
                            ChangeButtonStatus(_TBZT);
                        }
                        catch (Exception ex)
                        {
                            // Any failure while drawing closes the loader, reports the error and
                            // closes the tab that hosts this control.
                            this.Dispatcher.Invoke(new Action(delegate
                            {
                                ldwindow.Close();
                                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                                Common.CloseTabItemByUserControl(this as UserControl);
                            }));
                        }
                    }));
                }
                else if (financialBaseDataEntity != null && financialBaseDataEntity.returnCode == "103207")
                {
                    this.Dispatcher.Invoke(new Action(delegate
                    {
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "false", this.Name);
                        tiZCFZB.IsSelected = true;
                        Initialization();
                        ChangeButtonStatus("3");
                        btnOutPut.Visibility = System.Windows.Visibility.Collapsed;
                        btnPrint.Visibility = System.Windows.Visibility.Collapsed;
                    }));
                    return;
                }
                else
                {
                    // Any other return code is treated as an error: the server message is shown
                    // and the tab is closed.
                    this.Dispatcher.Invoke(new Action(delegate
                    {
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "false", this.Name);
                        ldwindow.Close();
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, financialBaseDataEntity.returnMessage);
                        Common.CloseTabItemByUserControl(this as UserControl);
                    }));
                }
            }
            catch (Exception ex)
            {
                // Failures outside the dispatcher callbacks, such as in GetFinancialBaseData, end
                // the same way as an unknown return code, but show the exception instead of a
                // server message.
                this.Dispatcher.Invoke(new Action(delegate
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "false", this.Name);
                    ldwindow.Close();
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this as UserControl);
                }));
            }
        }

        /// <summary>
        /// Fills the header of all four sheets from the shared fields: report date pickers, period
        /// start and end labels, the NSRMC name and the serverDate entry date. It is called again
        /// after drawing so the headers match the current fields.
        /// </summary>
        private void Initialization()
        {
            try
            {
                dpBBRQ_ZCFZB.SelectedDate = dtSSQZ;
                dpBBRQ_ZCFZBBWXM.SelectedDate = dtSSQZ;
                dpBBRQ_LRJLRFPB.SelectedDate = dtSSQZ;
                dpBBRQ_SYZQYBDB.SelectedDate = dtSSQZ;
                // The dates are shown as a four-digit year and a two-digit month and day,
                // separated by 年, 月 and 日.
                lbSSQQ_ZCFZB.Content = dtSSQQ.ToString("yyyy年MM月dd日");
                lbSSQQ_ZCFZBBWXM.Content = dtSSQQ.ToString("yyyy年MM月dd日");
                lbSSQQ_LRJLRFPB.Content = dtSSQQ.ToString("yyyy年MM月dd日");
                lbSSQQ_SYZQYBDB.Content = dtSSQQ.ToString("yyyy年MM月dd日");
                lbSSQZ_ZCFZB.Content = dtSSQZ.ToString("yyyy年MM月dd日");
                lbSSQZ_ZCFZBBWXM.Content = dtSSQZ.ToString("yyyy年MM月dd日");
                lbSSQZ_LRJLRFPB.Content = dtSSQZ.ToString("yyyy年MM月dd日");
                lbSSQZ_SYZQYBDB.Content = dtSSQZ.ToString("yyyy年MM月dd日");
                lbBZDW_ZCFZB.Content = NSRMC;
                lbBZDW_ZCFZBBWXM.Content = NSRMC;
                lbBZDW_LRJLRFPB.Content = NSRMC;
                lbBZDW_SYZQYBDB.Content = NSRMC;
                lbLRSJ_ZCFZB.Content = serverDate.ToString("yyyy年MM月dd日");
                lbLRSJ_ZCFZBBWXM.Content = serverDate.ToString("yyyy年MM月dd日");
                lbLRSJ_LRJLRFPB.Content = serverDate.ToString("yyyy年MM月dd日");
                lbLRSJ_SYZQYBDB.Content = serverDate.ToString("yyyy年MM月dd日");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Decides from the control's Name whether this is update mode, and may set CWBBLBDM as a
        /// side effect. It only returns true for the second Name when CWBBLBDM already equals
        /// "ZL1001022". The first Name sets that code and returns false, and any other Name returns
        /// false.
        /// </summary>
        private Boolean IsUpdateMode()
        {
            try
            {
                Boolean retVal = false;
                switch (this.Name)
                {
                    case "F71AFE80700F1D68E040007F02008579"://企业会计制度月公式
                        CWBBLBDM = "ZL1001022";
                        break;
                    case "F71AFE80700F1D68E040007F02018579"://企业会计制度季公式
                        if (CWBBLBDM == "ZL1001022") retVal = true;
                        break;
                }
                return retVal;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Opens an existing report for change. It prefers data rebuilt from FinanceReportSummary
        /// and falls back to stored data. Formulas run with an empty list and the buttons are set
        /// to status "2".
        /// </summary>
        private void UpdateReportLoading(UC_JRQYCWGYXXFKEntity FinanceReportSummary)
        {
            try
            {
                this.Dispatcher.Invoke(new Action(delegate
                {
                    try
                    {
                        // Only the loader is created here; the report itself is built in the next
                        // dispatcher call.
                        ldwindow = new LoadlingWindow("正在提取您在税务系统的数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));

                String QYSH = App.SelectedQYXX.QYSH;
                this.Dispatcher.Invoke((Action)(() =>
                {

                    Initialization();
                    Dictionary<string, object> reportDictionary = null;
                    if (FinanceReportSummary != null)
                    {
                        reportDictionary = CWBBReportShow.ReportLoadingFromSummaryInformations(FinanceReportSummary, dTemplate, false);
                    }
                    // The summary result is used unless it is null or carries a returnCode other
                    // than "100". A dictionary without a returnCode key is accepted as is.
                    if (reportDictionary == null || (reportDictionary.ContainsKey("returnCode") && !reportDictionary["returnCode"].Equals("100")))
                    {
                        if (reportDictionary != null)
                        {
                            // The rejected summary result is emptied before it is replaced with
                            // data from DrawReportFromDataBase.
                            reportDictionary.Clear();
                        }
                        reportDictionary = DrawReportFromDataBase(ref _TBZT, ref _CZWDBH, dtSSQQ, dtSSQZ, QYSH, dTemplate, SBZTBM);
                    }
                    else
                    {
                        // On the summary path _CZWDBH is derived from CWBBLBDM and the period,
                        // since no stored header supplied it.
                        _CZWDBH = Common.GetApplyReportKey(CWBBLBDM, dtSSQQ, dtSSQZ);
                    }

                    List<string> formulaCells = new List<string>();
                    if (reportDictionary != null)
                    {
                        ReportShow(reportDictionary, formulaCells);
                    }
                    ChangeButtonStatus("2");
                }));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the grid dictionary according to SBZTBM. "01" loads stored data, or a blank
        /// template if none is stored. "00" returns an empty dictionary and sets TBZT to "3". "02"
        /// and any other value return an empty dictionary and leave TBZT unchanged.
        /// </summary>
        private Dictionary<string, object> DrawReport(ref String TBZT, ref String CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, String QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                switch (SBZTBM)
                {
                    case "02":
                        break;
                    case "00":
                        TBZT = "3";
                        break;
                    case "01":
                        // This call passes the fields _TBZT and _CZWDBH rather than the ref
                        // parameters. Callers in this file pass those same fields as TBZT and
                        // CZWDBH, so both names refer to the same storage.
                        reportDictionary = DrawReportFromDataBase(ref _TBZT, ref _CZWDBH, dtSSQQ, dtSSQZ, QYSH, dTemplate, SBZTBM);
                        // An empty result from storage is replaced by a blank template, and status
                        // "0" and a null key mark the report as new.
                        if (reportDictionary.Count == 0)
                        {
                            TBZT = "0"; CZWDBH = null;
                            reportDictionary = ReportLoadingFromNull(false, dTemplate);
                        }
                        break;
                }
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Changes the editable state of four cells in the balance sheet grid. The cells are given
        /// as comma-joined number pairs separated by colons, with false passed as the second
        /// argument.
        /// </summary>
        private void SetCellIsReadOnly()
        {
            try
            {
                rdgZCFZB.SetCellIsReadOnly("3,32:4,32:3,34:4,34", false);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Takes the four grids out of the dictionary into the control's fields, places each in its
        /// panel and runs its formulas. The dictionary must hold all four keys, or the indexer
        /// throws before the later sheets are shown. The same cell name list is given to every
        /// grid.
        /// </summary>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                //资产负债表
                rdgZCFZB = (reportDictionary["TableBodyZCFZB"] as ReportDataGrid<UC_TableBodyZCFZBEntity>);
                // SetReportPanel must run before PerformFormula, and every grid is placed with the
                // same value 4.
                SetReportPanel(gFinancialStatementZCFZB, 4, rdgZCFZB);
                rdgZCFZB.PerformFormula(formulaCellNames);
                //资产负债表-补位项目
                rdgZCFZBBWXM = (reportDictionary["TableBodyZCFZBBWXM"] as ReportDataGrid<UC_TableBodyZCFZBBWXMEntity>);
                SetReportPanel(gFinancialStatementZCFZBBWXM, 4, rdgZCFZBBWXM);
                rdgZCFZBBWXM.PerformFormula(formulaCellNames);
                //利润表
                rdgLRJLRFPB = (reportDictionary["TableBodyLRJLRFPB"] as ReportDataGrid<UC_TableBodyLRJLRFPBEntity>);
                SetReportPanel(gFinancialStatementLRJLRFPB, 4, rdgLRJLRFPB);
                rdgLRJLRFPB.PerformFormula(formulaCellNames);
                //所有者权益变动表
                rdgSYZQYBDB = (reportDictionary["TableBodySYZQYBDB"] as ReportDataGrid<UC_TableBodySYZQYBDBEntity>);
                SetReportPanel(gFinancialStatementSYZQYBDB, 4, rdgSYZQYBDB);
                rdgSYZQYBDB.PerformFormula(formulaCellNames);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up the stored report for CWBBLBDM and the current period in two places, through
        /// UC_SB_GY_SBZBBLL first and ServerConfigManager second. From the header it finds it sets
        /// TBZT and CZWDBH, then loads the grids from the matching source.
        /// </summary>
        private Dictionary<string, object> DrawReportFromDataBase(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, String QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                // The key is built from the report type code and the fields dtSSQQ and dtSSQZ, not
                // from the SSKSRQ and SSJSRQ parameters.
                String HWBBWD = Common.GetApplyReportKey(CWBBLBDM, dtSSQQ, dtSSQZ);
                UC_SB_GY_SBZBEntity uc_SB_GY_SBZBEntity = new UC_SB_GY_SBZBBLL().QueryUC_SB_GY_SBZBByGUID(HWBBWD);
                if (uc_SB_GY_SBZBEntity != null)
                {
                    UC_SB_GY_BTEntity uc_SB_GY_BTEntity = new UC_SB_GY_BTBLL().QueryUC_SB_GY_BTByGUID(uc_SB_GY_SBZBEntity.ZJ);
                    if (uc_SB_GY_BTEntity != null)
                    {
                        // Stored status "0" is reported as "1", so a saved record is never treated
                        // as new. Any other value is copied, so "2" stays "2".
                        if (uc_SB_GY_BTEntity.TBZT.Equals("0"))
                        {
                            TBZT = "1";
                        }
                        else
                        {
                            TBZT = uc_SB_GY_BTEntity.TBZT;
                        }
                        CZWDBH = uc_SB_GY_BTEntity.F_SQZB_ZJ;
                        // If the first lookup finds a record but no matching header, this branch
                        // returns an empty dictionary. DrawReport then falls back to a blank
                        // template itself.
                        reportDictionary = ReportLoadingFromAccess(false, dTemplate);
                    }
                }
                else
                {
                    // The second lookup runs only when the first lookup found no record at all.
                    SB_SBZBEntity sb_sbzbEntity = ServerConfigManager.QuerySB_SBZBByGUID(HWBBWD);
                    if (sb_sbzbEntity != null)
                    {
                        SB_CWBB_GY_BTEntity sb_cwbb_gy_btEntity = ServerConfigManager.QuerySB_CWBB_GY_BTByGUID(sb_sbzbEntity.ZJ);
                        if (sb_cwbb_gy_btEntity != null)
                        {
                            if (sb_cwbb_gy_btEntity.TBZT.Equals("0"))
                            {
                                TBZT = "1";
                            }
                            else
                            {
                                TBZT = sb_cwbb_gy_btEntity.TBZT;
                            }
                            CZWDBH = sb_cwbb_gy_btEntity.F_SQZB_ZJ;
                            reportDictionary = ReportLoadingFromOracle(false, dTemplate);
                        }
                    }
                    // An empty result on this branch is replaced by a blank template, with status
                    // "0" and a null key marking the report as new.
                    if (reportDictionary.Count == 0)
                    {
                        TBZT = "0"; CZWDBH = null;
                        reportDictionary = ReportLoadingFromNull(false, dTemplate);
                    }
                }
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
