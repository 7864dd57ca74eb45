/*
 * Builds the control's four financial statement grids, keeps them in one dictionary keyed by
 * template name, and shows them on screen. DrawReportFromDataBase finds a stored report by a key
 * built from the statement category and period. It looks in the local store first and otherwise
 * through ServerConfigManager, sets the status and document number through its ref parameters, and
 * calls a loader that merges saved rows into template rows and generates each grid. For a report
 * with no document number, WriteReportBasicData copies base financial figures into those grids and
 * collects the names returned for the cells it set. ReportShow then swaps the grids into their
 * panels through SetReportPanel and runs each grid's formulas over those names, so the dictionary
 * keys must match across all three steps.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCDDQY_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCDDQY_CWBB : UserControl
    {
        /// <summary>
        /// Fills grid cells from the base data's dictionaries by matching a row's code column
        /// against the dictionary keys. The code is in L2, and for the balance sheet also in L6.
        /// Each non-empty name returned by SetCellValue is appended to formulaCellNames, which
        /// ReportShow later passes to PerformFormula. Returns the same dictionary it receives; the
        /// grids in it are changed in place.
        /// </summary>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, FinancialBaseDataEntity financialBaseDataEntity, ref List<string> formulaCellNames)
        {
            try
            {
                string cellName;
                // Only a report without a document number is filled; with a non-empty _CZWDBH
                // every block is skipped and the grids keep their loaded values.
                if (string.IsNullOrEmpty(this._CZWDBH))//新增
                {
                    /*资产负债表*/
                    var rdgBXGS_CWBB_ZCFZB = reportDictionary["DDQY_CWBB_ZCFZB"] as ReportDataGrid<BXGS_CWBB_ZCFZBEntity>;
                    // The grid comes from the dictionary indexer, so a missing key throws
                    // KeyNotFoundException; if the entry is another grid type the as-cast yields
                    // null and DataSource.Count throws.
                    for (int i = 0; i < rdgBXGS_CWBB_ZCFZB.DataSource.Count; i++)
                    {
                        // This block has no outer check on dZCFZB_CWBB, unlike the three below, so
                        // the break here is what leaves the grid untouched when the balance sheet
                        // dictionary is null.
                        if (financialBaseDataEntity.dZCFZB_CWBB == null) break;
                        // Rows with an empty L2 or with a code that is not a dictionary key are
                        // skipped and keep their template values.
                        if (!string.IsNullOrEmpty(rdgBXGS_CWBB_ZCFZB.DataSource[i].L2) && financialBaseDataEntity.dZCFZB_CWBB.ContainsKey(rdgBXGS_CWBB_ZCFZB.DataSource[i].L2))
                        {
                            // ZCNCYE goes to column "3" and ZCNMYE to column "4" of row i, with
                            // the row index passed as a string. For example, row 5 with a known L2
                            // code gets cells in columns 3 and 4 of row "5". The false, false
                            // flags differ from the true, true used for the other statements.
                            cellName = rdgBXGS_CWBB_ZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB_CWBB[rdgBXGS_CWBB_ZCFZB.DataSource[i].L2].ZCNCYE, "3", i.ToString(), false, false);
                            // Only non-empty names are kept for formula recalculation.
                            if (!string.IsNullOrEmpty(cellName))
                                formulaCellNames.Add(cellName);

                            cellName = rdgBXGS_CWBB_ZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB_CWBB[rdgBXGS_CWBB_ZCFZB.DataSource[i].L2].ZCNMYE, "4", i.ToString(), false, false);
                            if (!string.IsNullOrEmpty(cellName))
                                formulaCellNames.Add(cellName);
                        }
                        // The code in L6 selects a second dictionary entry for the same grid row;
                        // its ZCNCYE and ZCNMYE go to columns "7" and "8", so one row can carry
                        // two items.
                        if (!string.IsNullOrEmpty(rdgBXGS_CWBB_ZCFZB.DataSource[i].L6) && financialBaseDataEntity.dZCFZB_CWBB.ContainsKey(rdgBXGS_CWBB_ZCFZB.DataSource[i].L6))
                        {
                            cellName = rdgBXGS_CWBB_ZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB_CWBB[rdgBXGS_CWBB_ZCFZB.DataSource[i].L6].ZCNCYE, "7", i.ToString(), false, false);
                            if (!string.IsNullOrEmpty(cellName))
                                formulaCellNames.Add(cellName);

                            cellName = rdgBXGS_CWBB_ZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB_CWBB[rdgBXGS_CWBB_ZCFZB.DataSource[i].L6].ZCNMYE, "8", i.ToString(), false, false);
                            if (!string.IsNullOrEmpty(cellName))
                                formulaCellNames.Add(cellName);
                        }
                    }
                }
                // Profit statement block; it runs only for a new report whose profit dictionary is
                // present.
                if (string.IsNullOrEmpty(this._CZWDBH) && financialBaseDataEntity.dLRB != null)
                {
                    /*利润表*/
                    var rdgBXGS_CWBB_LRB = reportDictionary["DDQY_CWBB_LRB"] as ReportDataGrid<BXGS_CWBB_LRBEntity>;
                    for (int i = 0; i < rdgBXGS_CWBB_LRB.DataSource.Count; i++)
                    {
                        if (financialBaseDataEntity.dLRB == null) break;
                        if (!string.IsNullOrEmpty(rdgBXGS_CWBB_LRB.DataSource[i].L2) && financialBaseDataEntity.dLRB.ContainsKey(rdgBXGS_CWBB_LRB.DataSource[i].L2))
                        {
                            // BQJE goes to column "3" and SNJE to column "4", both keyed by the
                            // row's L2 code.
                            cellName = rdgBXGS_CWBB_LRB.SetCellValue(financialBaseDataEntity.dLRB[rdgBXGS_CWBB_LRB.DataSource[i].L2].BQJE, "3", i.ToString(), true, true);
                            if (!string.IsNullOrEmpty(cellName))
                                formulaCellNames.Add(cellName);
                            // The same value is also written into the row entity's L3, so the
                            // bound data source holds the figure just set in the cell.
                            rdgBXGS_CWBB_LRB.DataSource[i].L3 = financialBaseDataEntity.dLRB[rdgBXGS_CWBB_LRB.DataSource[i].L2].BQJE;

                            cellName = rdgBXGS_CWBB_LRB.SetCellValue(financialBaseDataEntity.dLRB[rdgBXGS_CWBB_LRB.DataSource[i].L2].SNJE, "4", i.ToString(), true, true);
                            if (!string.IsNullOrEmpty(cellName))
                                formulaCellNames.Add(cellName);
                            rdgBXGS_CWBB_LRB.DataSource[i].L4 = financialBaseDataEntity.dLRB[rdgBXGS_CWBB_LRB.DataSource[i].L2].SNJE;
                        }
                    }
                }
                // Cash flow block with the profit statement's layout: code in L2, BQJE to column 3
                // and L3, SNJE to column 4 and L4.
                if (string.IsNullOrEmpty(this._CZWDBH) && financialBaseDataEntity.dXJLLB != null)
                {
                    var rdgBXGS_CWBB_XJLLB = reportDictionary["DDQY_CWBB_XJLLB"] as ReportDataGrid<BXGS_CWBB_XJLLBEntity>;
                    for (int i = 0; i < rdgBXGS_CWBB_XJLLB.DataSource.Count; i++)
                    {
                        if (financialBaseDataEntity.dXJLLB == null) break;
                        if (!string.IsNullOrEmpty(rdgBXGS_CWBB_XJLLB.DataSource[i].L2) && financialBaseDataEntity.dXJLLB.ContainsKey(rdgBXGS_CWBB_XJLLB.DataSource[i].L2))
                        {
                            cellName = rdgBXGS_CWBB_XJLLB.SetCellValue(financialBaseDataEntity.dXJLLB[rdgBXGS_CWBB_XJLLB.DataSource[i].L2].BQJE, "3", i.ToString(), true, true);
                            if (!string.IsNullOrEmpty(cellName))
                                formulaCellNames.Add(cellName);
                            rdgBXGS_CWBB_XJLLB.DataSource[i].L3 = financialBaseDataEntity.dXJLLB[rdgBXGS_CWBB_XJLLB.DataSource[i].L2].BQJE;

                            cellName = rdgBXGS_CWBB_XJLLB.SetCellValue(financialBaseDataEntity.dXJLLB[rdgBXGS_CWBB_XJLLB.DataSource[i].L2].SNJE, "4", i.ToString(), true, true);
                            if (!string.IsNullOrEmpty(cellName))
                                formulaCellNames.Add(cellName);
                            rdgBXGS_CWBB_XJLLB.DataSource[i].L4 = financialBaseDataEntity.dXJLLB[rdgBXGS_CWBB_XJLLB.DataSource[i].L2].SNJE;
                        }
                    }
                }

                // Owners' equity block: one row fills twelve columns. Columns "3" to "8" take the
                // BNJE_ fields and "9" to "14" the matching SNJE_ fields, in the same field order.
                // Only the cells are set here; the row entity's L columns are not updated, unlike
                // the profit and cash flow blocks.
                if (string.IsNullOrEmpty(this._CZWDBH) && financialBaseDataEntity.dSYZQYBDB != null)
                {
                    var rdgBXGS_CWBB_SYZQYBDB = reportDictionary["DDQY_CWBB_SYZQYBDB"] as ReportDataGrid<BXGS_CWBB_SYZQYBDBEntity>;
                    for (int i = 0; i < rdgBXGS_CWBB_SYZQYBDB.DataSource.Count; i++)
                    {
                        if (financialBaseDataEntity.dSYZQYBDB == null) break;
                        if (!string.IsNullOrEmpty(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L2) && financialBaseDataEntity.dSYZQYBDB.ContainsKey(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L2))
                        {
                            cellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L2].BNJE_MGS_SSZB, "3", i.ToString(), true, true);
                            if (!string.IsNullOrEmpty(cellName))
                                formulaCellNames.Add(cellName);

                            cellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L2].BNJE_MGS_ZBGJ, "4", i.ToString(), true, true);
                            if (!string.IsNullOrEmpty(cellName))
                                formulaCellNames.Add(cellName);

                            cellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L2].BNJE_MGS_JKCG, "5", i.ToString(), true, true);
                            if (!string.IsNullOrEmpty(cellName))
                                formulaCellNames.Add(cellName);

                            cellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L2].BNJE_MGS_YYGJ, "6", i.ToString(), true, true);
                            if (!string.IsNullOrEmpty(cellName))
                                formulaCellNames.Add(cellName);

                            cellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L2].BNJE_MGS_WFPLR, "7", i.ToString(), true, true);
                            if (!string.IsNullOrEmpty(cellName))
                                formulaCellNames.Add(cellName);

                            cellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L2].BNJE_SYZQYHJ, "8", i.ToString(), true, true);
                            if (!string.IsNullOrEmpty(cellName))
                                formulaCellNames.Add(cellName);


                            // The SNJE_ group starts six columns after its BNJE_ counterpart;
                            // SNJE_MGS_SSZB in column 9 mirrors BNJE_MGS_SSZB in column 3.
                            cellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L2].SNJE_MGS_SSZB, "9", i.ToString(), true, true);
                            if (!string.IsNullOrEmpty(cellName))
                                formulaCellNames.Add(cellName);

                            cellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L2].SNJE_MGS_ZBGJ, "10", i.ToString(), true, true);
                            if (!string.IsNullOrEmpty(cellName))
                                formulaCellNames.Add(cellName);

                            cellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L2].SNJE_MGS_JKCG, "11", i.ToString(), true, true);
                            if (!string.IsNullOrEmpty(cellName))
                                formulaCellNames.Add(cellName);

                            cellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L2].SNJE_MGS_YYGJ, "12", i.ToString(), true, true);
                            if (!string.IsNullOrEmpty(cellName))
                                formulaCellNames.Add(cellName);

                            cellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L2].SNJE_MGS_WFPLR, "13", i.ToString(), true, true);
                            if (!string.IsNullOrEmpty(cellName))
                                formulaCellNames.Add(cellName);

                            cellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L2].SNJE_SYZQYHJ, "14", i.ToString(), true, true);
                            if (!string.IsNullOrEmpty(cellName))
                                formulaCellNames.Add(cellName);
                        }
                    }
                }
                // Removes repeated names so PerformFormula handles each cell once; the new list
                // replaces the caller's list through ref, and HashSet enumeration does not
                // guarantee the original order.
                formulaCellNames = new HashSet<string>(formulaCellNames).ToList();
                return reportDictionary;
            }
            catch (Exception ex)
            {
                // Errors reach the caller; no message box is shown at this level, unlike the event
                // handlers below.
                throw ex;
            }
        }
        /// <summary>
        /// Replaces the grids on screen with those in reportDictionary and then evaluates formulas.
        /// The grid fields left by an earlier call decide whether an old grid is removed, so
        /// removal must happen before those fields are overwritten.
        /// </summary>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                // Each panel's last child is taken to be the grid added by the previous
                // SetReportPanel call; this relies on nothing having been added to that panel
                // after it.
                if (this.rdgBXGS_CWBB_LRB != null) gFinancialStatementSRZC_YB.Children.RemoveAt(gFinancialStatementSRZC_YB.Children.Count - 1);
                if (this.rdgBXGS_CWBB_ZCFZB != null) gFinancialStatementZCFZB.Children.RemoveAt(gFinancialStatementZCFZB.Children.Count - 1);
                if (this.rdgBXGS_CWBB_XJLLB != null) gFinancialStatement2005XJLLB.Children.RemoveAt(gFinancialStatement2005XJLLB.Children.Count - 1);
                if (this.rdgBXGS_CWBB_SYZQYBDB != null) gFinancialStatementSYZQYBDB.Children.RemoveAt(gFinancialStatementSYZQYBDB.Children.Count - 1);


                // The fields are reassigned so the next ReportShow call can remove these grids. A
                // missing key throws KeyNotFoundException, and a wrong type leaves the field null,
                // which makes SetReportPanel fail.
                rdgBXGS_CWBB_ZCFZB = reportDictionary["DDQY_CWBB_ZCFZB"] as ReportDataGrid<BXGS_CWBB_ZCFZBEntity>;
                // All four reports are placed in row 4 of their panel Grid.
                this.SetReportPanel(this.gFinancialStatementZCFZB, 4, rdgBXGS_CWBB_ZCFZB);//加入至网格
                rdgBXGS_CWBB_LRB = reportDictionary["DDQY_CWBB_LRB"] as ReportDataGrid<BXGS_CWBB_LRBEntity>;
                this.SetReportPanel(this.gFinancialStatementSRZC_YB, 4, rdgBXGS_CWBB_LRB);//加入至网格
                rdgBXGS_CWBB_XJLLB = reportDictionary["DDQY_CWBB_XJLLB"] as ReportDataGrid<BXGS_CWBB_XJLLBEntity>;
                this.SetReportPanel(this.gFinancialStatement2005XJLLB, 4, rdgBXGS_CWBB_XJLLB);//加入至网格
                rdgBXGS_CWBB_SYZQYBDB = reportDictionary["DDQY_CWBB_SYZQYBDB"] as ReportDataGrid<BXGS_CWBB_SYZQYBDBEntity>;
                this.SetReportPanel(this.gFinancialStatementSYZQYBDB, 4, rdgBXGS_CWBB_SYZQYBDB);//加入至网格

                // Formulas run only after all four grids are in their panels, and each grid
                // receives the full list, including names returned by the other grids.
                rdgBXGS_CWBB_ZCFZB.PerformFormula(formulaCellNames);
                rdgBXGS_CWBB_LRB.PerformFormula(formulaCellNames);
                rdgBXGS_CWBB_XJLLB.PerformFormula(formulaCellNames);
                rdgBXGS_CWBB_SYZQYBDB.PerformFormula(formulaCellNames);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Puts a report grid into a panel row, attaches this control's change and binding
        /// handlers, and registers the grid's Name in this control's name scope so FindName can
        /// locate it.
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // CellValueChange marks the report as changed; DataBindingFinish only returns
                // null.
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(this.CellValueChange);
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(this.DataBindingFinish);
                reportDataGrid.FormTheInitialization = false;
                // RegisterName throws if the name is already registered in this scope, so an
                // earlier grid with the same Name is unregistered first.
                if (this.FindName(reportDataGrid.Name) != null)
                    this.UnregisterName(reportDataGrid.Name);
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Handles a grid's CellValueChange event. Any change sets _TBZT to "0" and refreshes the
        /// buttons through ChangeButtonStatus. It returns null in every case; an error is shown in
        /// a message box rather than rethrown.
        /// </summary>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                _TBZT = "0";
                ChangeButtonStatus(_TBZT);
                TextBox txt = sender as TextBox;
                if (txt != null)
                {
                    // Indexes 1 to 3 need a TextBox name with at least four underscore-separated
                    // parts; otherwise IndexOutOfRangeException goes to the catch below and a
                    // message box appears.
                    string gridname = txt.Name.Split('_')[2];
                    string cellYXS = txt.Name.Split('_')[1];
                    string cellYXSGSName = txt.Name.Split('_')[3];
                }
                ComboBox cbo = sender as ComboBox;
                CheckBox chbox = sender as CheckBox;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
            return null;
        }
        /// <summary>
        /// Handles DataBindingFinish for every grid; it takes no action and returns null.
        /// </summary>
        private bool? DataBindingFinish(UserControl uc)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        /// <summary>
        /// Looks up a stored report for the period and loads its grids editable. The local store is
        /// tried first, and the server is queried only when no local summary record exists. TBZT
        /// and CZWDBH are set only when a header record is found; otherwise they keep the caller's
        /// values and an empty dictionary is returned.
        /// </summary>
        private Dictionary<string, object> DrawReportFromDataBase(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                // The key is built from the fields CWBBLBDM, dtSSKSRQ and dtSSJSRQ and serves as
                // the GUID for both the local and the server lookup.
                string SBZJ = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);
                UC_SB_GY_SBZBEntity uc_sb_gy_sbzbEntity = new UC_SB_GY_SBZBBLL().QueryUC_SB_GY_SBZBByGUID(SBZJ);
                // If a local summary exists but its header does not, the server is not tried and
                // the result stays empty.
                if (uc_sb_gy_sbzbEntity != null)
                {
                    UC_SB_GY_BTEntity uc_sb_gy_btEntity = new UC_SB_GY_BTBLL().QueryUC_SB_GY_BTByGUID(uc_sb_gy_sbzbEntity.ZJ);
                    if (uc_sb_gy_btEntity != null)
                    {
                        // A stored status of "0" is reported to the caller as "1"; any other
                        // status is passed through unchanged. Equals throws NullReferenceException
                        // if TBZT is null.
                        if (uc_sb_gy_btEntity.TBZT.Equals("0"))//已保存
                        {
                            TBZT = "1";
                        }
                        else
                            TBZT = uc_sb_gy_btEntity.TBZT;
                        // ReportLoadingFromAccess filters saved rows by the field this._CZWDBH,
                        // not by the value assigned to this ref argument.
                        CZWDBH = uc_sb_gy_btEntity.F_SQZB_ZJ;
                        reportDictionary = ReportLoadingFromAccess(false, dTemplate);
                    }
                }
                else
                {
                    // The server path repeats the local steps with the server's summary and header
                    // entities and the Oracle loader.
                    SB_SBZBEntity sB_SBZBEntity = ServerConfigManager.QuerySB_SBZBByGUID(SBZJ);
                    if (sB_SBZBEntity != null)
                    {
                        SB_CWBB_GY_BTEntity sB_CWBB_GY_BTEntity = ServerConfigManager.QuerySB_CWBB_GY_BTByGUID(sB_SBZBEntity.ZJ);
                        if (sB_CWBB_GY_BTEntity != null)
                        {
                            if (sB_CWBB_GY_BTEntity.TBZT.Equals("0"))//已保存
                            {
                                TBZT = "1";
                            }
                            else
                                TBZT = sB_CWBB_GY_BTEntity.TBZT;
                            CZWDBH = sB_CWBB_GY_BTEntity.F_SQZB_ZJ;
                            reportDictionary = ReportLoadingFromOracle(false, dTemplate);
                        }
                    }
                }
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds the four grids from templates plus rows saved under this._CZWDBH. For each
        /// report, GetTemplate turns the template text MBNR into entity rows, saved rows sorted by
        /// CZWDXH overwrite template rows by position, and GenerateForm makes the grid stored under
        /// the template name. dTemplate must hold all four template names, or its indexer throws
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // The static ReportHelper.dLoadingReports is cleared before the four new forms are
                // generated.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();

                //利润表_营业利润
                List<UC_SB_GY_3LEntity> uc_sb_gy_3lEntity;
                uc_sb_gy_3lEntity = new UC_SB_GY_3LBLL().ScreenUC_SB_GY_3L(new UC_SB_GY_3LEntity()
                {
                    CZWDBH = this._CZWDBH,
                    MBMC = "DDQY_CWBB_LRB"
                });
                List<BXGS_CWBB_LRBEntity> dtSourceLRB = ReportHelper.GetTemplate<BXGS_CWBB_LRBEntity>("DDQY_CWBB_LRB", dTemplate["DDQY_CWBB_LRB"].MBNR);
                // A null query result leaves the template rows as GetTemplate produced them.
                if (uc_sb_gy_3lEntity != null)
                {
                    // Saved rows are matched to template rows by position after sorting, not by
                    // code: the i-th saved row fills the i-th template row. More saved rows than
                    // template rows throws ArgumentOutOfRangeException.
                    uc_sb_gy_3lEntity = uc_sb_gy_3lEntity.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < uc_sb_gy_3lEntity.Count; i++)
                    {
                        dtSourceLRB[i].ZJ = uc_sb_gy_3lEntity[i].ZJ;
                        // Columns shift by one: saved L1, L2 and L3 land in L2, L3 and L4, so
                        // saved L1 restores the code column that WriteReportBasicData uses as its
                        // lookup key.
                        dtSourceLRB[i].L2 = uc_sb_gy_3lEntity[i].L1;
                        dtSourceLRB[i].L3 = uc_sb_gy_3lEntity[i].L2;
                        dtSourceLRB[i].L4 = uc_sb_gy_3lEntity[i].L3;
                        // Filled rows are marked Original; template rows beyond the saved count
                        // keep the state GetTemplate gave them.
                        dtSourceLRB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Original;
                    }
                }
                // The second argument is the name without underscores; the grid is stored under
                // the underscored key that ReportShow and WriteReportBasicData look up.
                ReportDataGrid<BXGS_CWBB_LRBEntity> rdgBXGS_CWBB_LRB = ReportHelper.GenerateForm<BXGS_CWBB_LRBEntity>("DDQY_CWBB_LRB", "DDQYCWBBLRB", dTemplate["DDQY_CWBB_LRB"].MBNR, dtSourceLRB, IsReadOnly);
                reportDictionary.Add("DDQY_CWBB_LRB", rdgBXGS_CWBB_LRB);

                //现金流量表
                uc_sb_gy_3lEntity = new UC_SB_GY_3LBLL().ScreenUC_SB_GY_3L(new UC_SB_GY_3LEntity()
                {
                    CZWDBH = this._CZWDBH,
                    MBMC = "DDQY_CWBB_XJLLB"
                });
                // Cash flow rows follow the profit statement's pattern and its one-column shift,
                // reusing the same UC_SB_GY_3L query variable.
                List<BXGS_CWBB_XJLLBEntity> dtSourceXJLLB = ReportHelper.GetTemplate<BXGS_CWBB_XJLLBEntity>("DDQY_CWBB_XJLLB", dTemplate["DDQY_CWBB_XJLLB"].MBNR);
                if (uc_sb_gy_3lEntity != null)
                {
                    uc_sb_gy_3lEntity = uc_sb_gy_3lEntity.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < uc_sb_gy_3lEntity.Count; i++)
                    {
                        dtSourceXJLLB[i].ZJ = uc_sb_gy_3lEntity[i].ZJ;
                        dtSourceXJLLB[i].L2 = uc_sb_gy_3lEntity[i].L1;
                        dtSourceXJLLB[i].L3 = uc_sb_gy_3lEntity[i].L2;
                        dtSourceXJLLB[i].L4 = uc_sb_gy_3lEntity[i].L3;
                        dtSourceXJLLB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Original;
                    }
                }
                ReportDataGrid<BXGS_CWBB_XJLLBEntity> rdgBXGS_CWBB_XJLLB = ReportHelper.GenerateForm<BXGS_CWBB_XJLLBEntity>("DDQY_CWBB_XJLLB", "DDQYCWBBXJLLB", dTemplate["DDQY_CWBB_XJLLB"].MBNR, dtSourceXJLLB, IsReadOnly);
                reportDictionary.Add("DDQY_CWBB_XJLLB", rdgBXGS_CWBB_XJLLB);

                //资产负债
                List<UC_SB_GY_6LEntity> uc_sb_gy_6lEntity = new UC_SB_GY_6LBLL().ScreenUC_SB_GY_6L(new UC_SB_GY_6LEntity()
                {
                    CZWDBH = this._CZWDBH,
                    MBMC = "DDQY_CWBB_ZCFZB"
                });
                // Balance sheet rows copy saved L2 and L3 into L3 and L4, and saved L5 and L6 into
                // L7 and L8, the value columns that WriteReportBasicData writes as 3, 4, 7 and 8;
                // the L2 and L6 codes stay from the template.
                List<BXGS_CWBB_ZCFZBEntity> dtSourceZCFZB = ReportHelper.GetTemplate<BXGS_CWBB_ZCFZBEntity>("DDQY_CWBB_ZCFZB", dTemplate["DDQY_CWBB_ZCFZB"].MBNR);
                if (uc_sb_gy_6lEntity != null)
                {
                    uc_sb_gy_6lEntity = uc_sb_gy_6lEntity.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < uc_sb_gy_6lEntity.Count; i++)
                    {
                        dtSourceZCFZB[i].ZJ = uc_sb_gy_6lEntity[i].ZJ;
                        dtSourceZCFZB[i].L3 = uc_sb_gy_6lEntity[i].L2;
                        dtSourceZCFZB[i].L4 = uc_sb_gy_6lEntity[i].L3;
                        dtSourceZCFZB[i].L7 = uc_sb_gy_6lEntity[i].L5;
                        dtSourceZCFZB[i].L8 = uc_sb_gy_6lEntity[i].L6;
                        dtSourceZCFZB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Original;
                    }
                }
                ReportDataGrid<BXGS_CWBB_ZCFZBEntity> rdgBXGS_CWBB_ZCFZB = ReportHelper.GenerateForm<BXGS_CWBB_ZCFZBEntity>("DDQY_CWBB_ZCFZB", "DDQYCWBBZCFZB", dTemplate["DDQY_CWBB_ZCFZB"].MBNR, dtSourceZCFZB, IsReadOnly);
                reportDictionary.Add("DDQY_CWBB_ZCFZB", rdgBXGS_CWBB_ZCFZB);


                //所有者权益
                List<UC_SB_GY_16LEntity> uc_sb_gy_16lEntity = new UC_SB_GY_16LBLL().ScreenUC_SB_GY_16L(new UC_SB_GY_16LEntity()
                {
                    CZWDBH = this._CZWDBH,
                    MBMC = "DDQY_CWBB_SYZQYBDB"
                });
                // Owners' equity rows copy L3 to L14 into the same column names, the twelve value
                // columns filled by WriteReportBasicData; L1 and L2 stay from the template.
                List<BXGS_CWBB_SYZQYBDBEntity> dtSourceSYZQYBDB = ReportHelper.GetTemplate<BXGS_CWBB_SYZQYBDBEntity>("DDQY_CWBB_SYZQYBDB", dTemplate["DDQY_CWBB_SYZQYBDB"].MBNR);
                if (uc_sb_gy_16lEntity != null)
                {
                    uc_sb_gy_16lEntity = uc_sb_gy_16lEntity.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < uc_sb_gy_16lEntity.Count; i++)
                    {
                        dtSourceSYZQYBDB[i].ZJ = uc_sb_gy_16lEntity[i].ZJ;
                        dtSourceSYZQYBDB[i].L3 = uc_sb_gy_16lEntity[i].L3;
                        dtSourceSYZQYBDB[i].L4 = uc_sb_gy_16lEntity[i].L4;
                        dtSourceSYZQYBDB[i].L5 = uc_sb_gy_16lEntity[i].L5;
                        dtSourceSYZQYBDB[i].L6 = uc_sb_gy_16lEntity[i].L6;
                        dtSourceSYZQYBDB[i].L7 = uc_sb_gy_16lEntity[i].L7;
                        dtSourceSYZQYBDB[i].L8 = uc_sb_gy_16lEntity[i].L8;
                        dtSourceSYZQYBDB[i].L9 = uc_sb_gy_16lEntity[i].L9;
                        dtSourceSYZQYBDB[i].L10 = uc_sb_gy_16lEntity[i].L10;
                        dtSourceSYZQYBDB[i].L11 = uc_sb_gy_16lEntity[i].L11;
                        dtSourceSYZQYBDB[i].L12 = uc_sb_gy_16lEntity[i].L12;
                        dtSourceSYZQYBDB[i].L13 = uc_sb_gy_16lEntity[i].L13;
                        dtSourceSYZQYBDB[i].L14 = uc_sb_gy_16lEntity[i].L14;
                        dtSourceSYZQYBDB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Original;
                    }
                }
                ReportDataGrid<BXGS_CWBB_SYZQYBDBEntity> rdgBXGS_CWBB_SYZQYBDB = ReportHelper.GenerateForm<BXGS_CWBB_SYZQYBDBEntity>("DDQY_CWBB_SYZQYBDB", "DDQYCWBBSYZQYBDB", dTemplate["DDQY_CWBB_SYZQYBDB"].MBNR, dtSourceSYZQYBDB, IsReadOnly);
                reportDictionary.Add("DDQY_CWBB_SYZQYBDB", rdgBXGS_CWBB_SYZQYBDB);

                // Entries are added in the order profit, cash flow, balance sheet, owners' equity;
                // the callers here read them by key, so the order does not affect them.
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
