/*
 * Builds this control's four financial report grids from saved data and shows them: the balance
 * sheet, profit, cash flow and owners' equity reports. DrawReport picks a path by SBZTBM.
 * DrawReportFromDataBase looks the report key up locally through the UC_ BLL classes and queries
 * ServerConfigManager only when no local record exists; it falls back to ReportLoadingFromNull
 * when nothing was loaded. Both loaders copy stored rows, sorted by CZWDXH, onto template rows and
 * return grids keyed by template name. ReportShow takes that dictionary and attaches each grid
 * through SetReportPanel, which wires the edit and binding handlers and registers the grid's name.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.Client.Server.MibetoService;
using SB_SBZBEntity = Mibeto.KJPT.Client.Server.MibetoService.SB_SBZBEntity;
using SB_CWBB_GY_BTEntity = Mibeto.KJPT.Client.Server.MibetoService.SB_CWBB_GY_BTEntity;
using SB_CWBB_GY_3LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_3LEntity;
using SB_CWBB_GY_6LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_6LEntity;
using SB_CWBB_GY_17LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_17LEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// 表内-企业会计准则证券公司
    /// </summary>
    public partial class CWBB_QYKJZZ_ZQGS : UserControl
    {
        /// <summary>
        /// Expects the dictionary built by DrawReport. A missing key throws KeyNotFoundException.
        /// An entry of another type becomes null through the as cast, and Grid.SetRow in
        /// SetReportPanel then throws on it.
        /// </summary>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                 // Empties the shared ReportHelper.dLoadingReports collection before any grid is
                 // attached; both loaders also empty it at their start.
                 ReportHelper.dLoadingReports.Clear();
                //资产负债表
                firm_balances = reportDictionary["FirmAccountantBalance"] as ReportDataGrid<FirmAccountantBalanceEntity>;
                // Each grid goes into row 4 of its own panel, and the field assigned above keeps a
                // reference to it on this control.
                SetReportPanel(Grid_Ea_Zqgs_Zcfzb, 4, firm_balances);
               
                //利润表
                firm_profit = reportDictionary["FirmAccountantProfit"] as ReportDataGrid<FirmAccountantProfitEntity>;
                SetReportPanel(Grid_Ea_Zqgs_Lrb, 4, firm_profit);
                //现金流量表
                firm_CFS = reportDictionary["FirmAccountantCFS"] as ReportDataGrid<FirmAccountantCFSEntity>;
                SetReportPanel(Grid_Ea_Zqgs_Xjll, 4, firm_CFS);
                // Runs after SetReportPanel, so the cash flow grid is already in its panel and
                // registered when these cells are nulled.
                firm_CFS.SetCellValueNull("8:2|8:3");
                //所有者权益变动表
                firm_SOCIE = reportDictionary["FirmAccountantSOCIE"] as ReportDataGrid<FirmAccountantSOCIEEntity>;
                SetReportPanel(Grid_Ea_Zqgs_Syzqy, 4, firm_SOCIE);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Places the grid in the given row of panel and subscribes this control's CellValueChange
        /// and DataBindingFinish to its events. It also clears FormTheInitialization and registers
        /// the grid under its Name in this control's name scope, so FindName can later return it.
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                reportDataGrid.CellValueChange += CellValueChange;
                reportDataGrid.DataBindingFinish += DataBindingFinish;
                reportDataGrid.FormTheInitialization = false;
                // RegisterName throws ArgumentException for a name already in the scope. Any
                // earlier entry with this name, for example from a previous load, is therefore
                // removed first, and the new grid replaces it as the target of FindName.
                if (this.FindName(reportDataGrid.Name) != null)
                {
                    this.UnregisterName(reportDataGrid.Name);
                }
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 设置源数据中DatePicker是否可用
        /// </summary>
        /// <param name="IsEnabled">是否可用</param>
        private void SetDatePickerIsEnabled(bool IsEnabled)
        {
            // Switches the four source-data date pickers together; no other control is touched.
            try
            {
                dpZCFZB_BBRQ.IsEnabled = IsEnabled;
                dpCZBZSRZCB_BBRQ.IsEnabled = IsEnabled;
                dpSRZC_YB_BBRQ.IsEnabled = IsEnabled;
                dpXJLLB_CWBB2005_BBRQ.IsEnabled = IsEnabled;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Any cell edit in a grid wired by SetReportPanel resets _TBZT to "0" and refreshes the
        /// buttons through ChangeButtonStatus. Errors are shown in a message box rather than
        /// rethrown, and the result is always null.
        /// </summary>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                _TBZT = "0";
                ChangeButtonStatus(_TBZT);
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        /// <summary>
        /// Attached to every grid by SetReportPanel, but it does no work and always returns null.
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
        /// 报表加载完成后关闭加载状态窗口
        /// </summary>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Closes ldwindow once the background loading worker finishes; e is not inspected,
                // so the window closes whether or not the work failed.
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// Chooses what to load from SBZTBM. For "00" only TBZT is set, to "3". For "02" or any
        /// unlisted code, neither TBZT nor CZWDBH changes. In each of those cases the returned
        /// dictionary is empty, so ReportShow would fail on its first key.
        /// </summary>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                Dictionary<string, object> dReport = new Dictionary<string, object>();
                switch (SBZTBM)
                {
                    case "00"://审核驳回
                        TBZT = "3";
                        break;
                    case "01"://计算完成
                        // The ref arguments are the fields _TBZT and _CZWDBH, and the dates are
                        // the fields dtSSKSRQ and dtSSJSRQ. The loader's results therefore land in
                        // those fields, and this method's own parameters are only written by the
                        // fallback below.
                        dReport = DrawReportFromDataBase(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, QYSH, dTemplate, SBZTBM);
                        // An empty result means no stored report was found or loaded. TBZT is then
                        // reset to "0", CZWDBH is cleared, and the grids come from
                        // ReportLoadingFromNull.
                        if (dReport.Count == 0)
                        {
                            TBZT = "0";
                            CZWDBH = null;
                            dReport = ReportLoadingFromNull(false, dTemplate);
                        }
                        break;
                    case "02"://已上报
                        break;
                }
                return dReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 从本地ACCESS或服务器加载报表数据
        /// </summary>
        /// <param name="TBZT">填报状态</param>
        /// <param name="CZWDBH">操作维度编号</param>
        /// <param name="dtSSKSRQ">开始日期</param>
        /// <param name="dtSSJSRQ">结束日期</param>
        /// <param name="QYSH">企业税号</param>
        /// <param name="SBZTBM">申报状态编码</param>
        private Dictionary<string, object> DrawReportFromDataBase(ref string TBZT, ref string CZWDBH, DateTime dtSSKSRQ, DateTime dtSSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                UC_SB_GY_SBZBBLL bll = new UC_SB_GY_SBZBBLL();
                Dictionary<string, object> dReport = new Dictionary<string, object>();
                // The lookup key is built from CWBBLBDM and the fields this.dtSSKSRQ and
                // this.dtSSJSRQ, not from the date parameters of this method.
                string reportKey = Common.GetApplyReportKey(CWBBLBDM, this.dtSSKSRQ, this.dtSSJSRQ);
                UC_SB_GY_SBZBEntity en = bll.QueryUC_SB_GY_SBZBByGUID(reportKey);
                // A local record takes precedence, and the server is not queried at all. This
                // branch has no empty-result fallback: if the header lookup returns null, an empty
                // dictionary is returned with TBZT and CZWDBH unchanged, and DrawReport applies
                // its own fallback.
                if (en != null)
                {
                    UC_SB_GY_BTEntity sb_gy_bt = new UC_SB_GY_BTBLL().QueryUC_SB_GY_BTByGUID(en.ZJ);
                    if (sb_gy_bt != null)
                    {
                        // A stored TBZT of "0" is reported as "1", and any other value passes
                        // through unchanged, e.g. "2" stays "2". A null stored TBZT throws
                        // NullReferenceException at Equals.
                        if (sb_gy_bt.TBZT.Equals("0"))
                        {
                            TBZT = "1";
                        }
                        else
                        {
                            TBZT = sb_gy_bt.TBZT;
                        }
                        // The loaders filter by the field _CZWDBH, not by this parameter. This
                        // value reaches them only when the caller passed ref _CZWDBH, as
                        // DrawReport does.
                        CZWDBH = sb_gy_bt.F_SQZB_ZJ;
                        dReport = ReportLoadingFromAccess(false, dTemplate);
                    }
                }
                else
                {
                    // Server path, reached only when the key has no local record. It repeats the
                    // local TBZT mapping but loads through ReportLoadingFromOracle.
                    SB_SBZBEntity sb_sbzb = ServerConfigManager.QuerySB_SBZBByGUID(reportKey);
                    if (sb_sbzb != null)
                    {
                        SB_CWBB_GY_BTEntity sb_gy_bt = ServerConfigManager.QuerySB_CWBB_GY_BTByGUID(sb_sbzb.ZJ);
                        if (sb_gy_bt != null)
                        {
                            if (sb_gy_bt.TBZT.Equals("0"))
                            {
                                TBZT = "1";
                            }
                            else
                            {
                                TBZT = sb_gy_bt.TBZT;
                            }
                            CZWDBH = sb_gy_bt.F_SQZB_ZJ;
                            dReport = ReportLoadingFromOracle(false, dTemplate);
                        }
                    }
                    // Covers three cases: no server record, no header, or loaded data that came
                    // back empty. The state is then reset and the grids are built by
                    // ReportLoadingFromNull.
                    if (dReport.Count == 0)
                    {
                        TBZT = "0";
                        CZWDBH = null;
                        dReport = ReportLoadingFromNull(false, dTemplate);
                    }
                }
                return dReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region ReportLoadingFromOracle 根据ORACLE的EXCEL填报数据加载不同企业报表(金融)企业会计准则

        /// <summary>
        /// 根据ORACLE的EXCEL填报数据加载不同企业报表(金融)企业会计准则
        /// </summary>
        /// <param name="IsReadOnly">是否只读</param>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // Resets the shared loading collection so that only grids from this load are in
                // it.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> d = new Dictionary<string, object>();
                // Balance sheet rows come from the 6L store, filtered by the field _CZWDBH and the
                // template name, and are queried with userEntity.
                List<SB_CWBB_GY_6LEntity> allCachedData = ServerConfigManager.ScreenSB_CWBB_GY_6L(userEntity, new SB_CWBB_GY_6LEntity() { CZWDBH = _CZWDBH, MBMC = "FirmAccountantBalance" });

                #region 企业会计准则(金融)资产负债表（60）

                // GetTemplate builds the empty row set from the template content MBNR. dTemplate
                // must contain all four template keys, or the indexer throws KeyNotFoundException.
                var firmBalances = ReportHelper.GetTemplate<FirmAccountantBalanceEntity>("FirmAccountantBalance", dTemplate["FirmAccountantBalance"].MBNR);
                if (allCachedData != null)
                {
                    // Sorting by CZWDXH makes the copy positional. Stored rows with CZWDXH 3, 1, 2
                    // fill template rows 0, 1, 2 with the rows numbered 1, 2, 3. The template must
                    // have at least as many rows as there are stored records.
                    var cachedData = allCachedData.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < cachedData.Count; i++)
                    {
                        firmBalances[i].ZJ = cachedData[i].ZJ;
                        firmBalances[i].L2 = cachedData[i].L2;
                        firmBalances[i].L3 = cachedData[i].L3;
                        firmBalances[i].L5 = cachedData[i].L5;
                        firmBalances[i].L6 = cachedData[i].L6;
                        // Marks each filled row with state Get; template rows beyond the stored
                        // records keep the state GetTemplate gave them.
                        firmBalances[i].BES = BaseEntity.BaseEntityState.Get;
                    }
                }

                // GenerateForm turns the filled rows into a grid; IsReadOnly is passed through
                // unchanged.
                var firm_balances = ReportHelper.GenerateForm<FirmAccountantBalanceEntity>("FirmAccountantBalance", ReportFormulaName_SRZC, dTemplate["FirmAccountantBalance"].MBNR, firmBalances, IsReadOnly);
                d.Add("FirmAccountantBalance", firm_balances);
                #endregion

                #region 企业会计准则（金融）利润表（63）

                // The profit report uses the 3L store, and only ZJ, L2 and L3 are copied onto
                // template rows.
                List<SB_CWBB_GY_3LEntity> allCachedData3L = ServerConfigManager.ScreenSB_CWBB_GY_3L(userEntity, new SB_CWBB_GY_3LEntity() { CZWDBH = _CZWDBH, MBMC = "FirmAccountantProfit" });
                var firmProfit = ReportHelper.GetTemplate<FirmAccountantProfitEntity>("FirmAccountantProfit", dTemplate["FirmAccountantProfit"].MBNR);
                if (allCachedData3L != null)
                {
                    var cachedData = allCachedData3L.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < cachedData.Count; i++)
                    {
                        firmProfit[i].ZJ = cachedData[i].ZJ;
                        firmProfit[i].L2 = cachedData[i].L2;
                        firmProfit[i].L3 = cachedData[i].L3;
                        firmProfit[i].BES = BaseEntity.BaseEntityState.Get;
                    }
                }

                var firm_profit = ReportHelper.GenerateForm<FirmAccountantProfitEntity>("FirmAccountantProfit", "FirmAccountantProfit", dTemplate["FirmAccountantProfit"].MBNR, firmProfit, IsReadOnly);
                d.Add("FirmAccountantProfit", firm_profit);
                #endregion

                #region 企业会计准则（金融）现金流量表（64）

                // Reuses the 3L list variable for the cash flow report, with the same positional
                // copy of ZJ, L2 and L3.
                allCachedData3L = ServerConfigManager.ScreenSB_CWBB_GY_3L(userEntity, new SB_CWBB_GY_3LEntity() { CZWDBH = _CZWDBH, MBMC = "FirmAccountantCFS" });
                var firmCFS = ReportHelper.GetTemplate<FirmAccountantCFSEntity>("FirmAccountantCFS", dTemplate["FirmAccountantCFS"].MBNR);
                if (allCachedData3L != null)
                {
                    var cachedData = allCachedData3L.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < cachedData.Count; i++)
                    {
                        firmCFS[i].ZJ = cachedData[i].ZJ;
                        firmCFS[i].L2 = cachedData[i].L2;
                        firmCFS[i].L3 = cachedData[i].L3;
                        firmCFS[i].BES = BaseEntity.BaseEntityState.Get;
                    }
                }

                var firm_CFS = ReportHelper.GenerateForm<FirmAccountantCFSEntity>("FirmAccountantCFS", "FirmAccountantCFS", dTemplate["FirmAccountantCFS"].MBNR, firmCFS, IsReadOnly);
                d.Add("FirmAccountantCFS", firm_CFS);
                #endregion

                #region 企业会计准则（金融）所有者权益变动表（65）

                // The owners' equity report uses the 17L store, and columns L2 through L17 are
                // copied row by row.
                var allData = ServerConfigManager.ScreenSB_CWBB_GY_17L(userEntity, new SB_CWBB_GY_17LEntity() { CZWDBH = _CZWDBH, MBMC = "FirmAccountantSOCIE" });
                var firmSOCIE = ReportHelper.GetTemplate<FirmAccountantSOCIEEntity>("FirmAccountantSOCIE", dTemplate["FirmAccountantSOCIE"].MBNR);
                if (allData != null)
                {
                    var cachedData = allData.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < cachedData.Count; i++)
                    {
                        firmSOCIE[i].ZJ = cachedData[i].ZJ;
                        firmSOCIE[i].L2 = cachedData[i].L2;
                        firmSOCIE[i].L3 = cachedData[i].L3;
                        firmSOCIE[i].L4 = cachedData[i].L4;
                        firmSOCIE[i].L5 = cachedData[i].L5;
                        firmSOCIE[i].L6 = cachedData[i].L6;
                        firmSOCIE[i].L7 = cachedData[i].L7;
                        firmSOCIE[i].L8 = cachedData[i].L8;
                        firmSOCIE[i].L9 = cachedData[i].L9;
                        firmSOCIE[i].L10 = cachedData[i].L10;
                        firmSOCIE[i].L11 = cachedData[i].L11;
                        firmSOCIE[i].L12 = cachedData[i].L12;
                        firmSOCIE[i].L13 = cachedData[i].L13;
                        firmSOCIE[i].L14 = cachedData[i].L14;
                        firmSOCIE[i].L15 = cachedData[i].L15;
                        firmSOCIE[i].L16 = cachedData[i].L16;
                        firmSOCIE[i].L17 = cachedData[i].L17;
                        firmSOCIE[i].BES = BaseEntity.BaseEntityState.Get;
                    }
                }
                var firm_SOCIE = ReportHelper.GenerateForm<FirmAccountantSOCIEEntity>("FirmAccountantSOCIE", "FirmAccountantSOCIE", dTemplate["FirmAccountantSOCIE"].MBNR, firmSOCIE, IsReadOnly);
                d.Add("FirmAccountantSOCIE", firm_SOCIE);

                #endregion
                // The four keys match the names ReportShow reads, so the result can be passed to
                // it directly.
                return d;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region ReportLoadingFromAccess 根据ACCESS的EXCEL填报数据加载不同企业报表(金融)企业会计准则

        /// <summary>
        /// 根据Access的EXCEL填报数据加载不同企业报表(金融)企业会计准则
        /// </summary>
        /// <param name="IsReadOnly">是否只读</param>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // Local counterpart of ReportLoadingFromOracle. It uses the same keys, sorting and
                // column copies, but reads through the UC_ BLL classes without userEntity.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> d = new Dictionary<string, object>();
                // Balance sheet rows come from the local 6L store, filtered by the field _CZWDBH
                // and the template name.
                List<UC_SB_GY_6LEntity> allCachedData = new UC_SB_GY_6LBLL().ScreenUC_SB_GY_6L(new UC_SB_GY_6LEntity() { CZWDBH = _CZWDBH, MBMC = "FirmAccountantBalance" });

                #region 资产负债表（60）

                var firmBalances = ReportHelper.GetTemplate<FirmAccountantBalanceEntity>("FirmAccountantBalance", dTemplate["FirmAccountantBalance"].MBNR);
                if (allCachedData != null)
                {
                    // Positional copy after sorting by CZWDXH; the template needs at least as many
                    // rows as there are stored records.
                    var cachedData = allCachedData.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < cachedData.Count; i++)
                    {
                        firmBalances[i].ZJ = cachedData[i].ZJ;
                        firmBalances[i].L2 = cachedData[i].L2;
                        firmBalances[i].L3 = cachedData[i].L3;
                        firmBalances[i].L5 = cachedData[i].L5;
                        firmBalances[i].L6 = cachedData[i].L6;
                        firmBalances[i].BES = BaseEntity.BaseEntityState.Get;
                    }
                }
                // Here the template name is also the second argument to GenerateForm.
                var firm_balances = ReportHelper.GenerateForm<FirmAccountantBalanceEntity>("FirmAccountantBalance", "FirmAccountantBalance", dTemplate["FirmAccountantBalance"].MBNR, firmBalances, IsReadOnly);
                d.Add("FirmAccountantBalance", firm_balances);
                #endregion

                #region 利润表（63）

                // Local 3L rows for the profit report, copied positionally into ZJ, L2 and L3.
                List<UC_SB_GY_3LEntity> allCachedData3L = new UC_SB_GY_3LBLL().ScreenUC_SB_GY_3L(new UC_SB_GY_3LEntity() { CZWDBH = _CZWDBH, MBMC = "FirmAccountantProfit" });
                var firmProfit = ReportHelper.GetTemplate<FirmAccountantProfitEntity>("FirmAccountantProfit", dTemplate["FirmAccountantProfit"].MBNR);
                if (allCachedData3L != null)
                {
                    var cachedData = allCachedData3L.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < cachedData.Count; i++)
                    {
                        firmProfit[i].ZJ = cachedData[i].ZJ;
                        firmProfit[i].L2 = cachedData[i].L2;
                        firmProfit[i].L3 = cachedData[i].L3;
                        firmProfit[i].BES = BaseEntity.BaseEntityState.Get;
                    }
                }

                var firm_profit = ReportHelper.GenerateForm<FirmAccountantProfitEntity>("FirmAccountantProfit", "FirmAccountantProfit", dTemplate["FirmAccountantProfit"].MBNR, firmProfit, IsReadOnly);
                d.Add("FirmAccountantProfit", firm_profit);
                #endregion

                #region 现金流量表（64）

                // The same 3L list variable is refilled for the cash flow report.
                allCachedData3L = new UC_SB_GY_3LBLL().ScreenUC_SB_GY_3L(new UC_SB_GY_3LEntity() { CZWDBH = _CZWDBH, MBMC = "FirmAccountantCFS" });
                var firmCFS = ReportHelper.GetTemplate<FirmAccountantCFSEntity>("FirmAccountantCFS", dTemplate["FirmAccountantCFS"].MBNR);
                if (allCachedData3L != null)
                {
                    var cachedData = allCachedData3L.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < cachedData.Count; i++)
                    {
                        firmCFS[i].ZJ = cachedData[i].ZJ;
                        firmCFS[i].L2 = cachedData[i].L2;
                        firmCFS[i].L3 = cachedData[i].L3;
                        firmCFS[i].BES = BaseEntity.BaseEntityState.Get;
                    }
                }

                var firm_CFS = ReportHelper.GenerateForm<FirmAccountantCFSEntity>("FirmAccountantCFS", "FirmAccountantCFS", dTemplate["FirmAccountantCFS"].MBNR, firmCFS, IsReadOnly);
                d.Add("FirmAccountantCFS", firm_CFS);
                #endregion

                #region 所有者权益变动表（65）

                // Local 17L rows for the owners' equity report, with columns L2 through L17
                // copied.
                var allData = new UC_SB_GY_17LBLL().ScreenUC_SB_GY_17L(new UC_SB_GY_17LEntity() { CZWDBH = _CZWDBH, MBMC = "FirmAccountantSOCIE" });
                var firmSOCIE = ReportHelper.GetTemplate<FirmAccountantSOCIEEntity>("FirmAccountantSOCIE", dTemplate["FirmAccountantSOCIE"].MBNR);
                if (allData != null)
                {
                    var cachedData = allData.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < cachedData.Count; i++)
                    {
                        firmSOCIE[i].ZJ = cachedData[i].ZJ;
                        firmSOCIE[i].L2 = cachedData[i].L2;
                        firmSOCIE[i].L3 = cachedData[i].L3;
                        firmSOCIE[i].L4 = cachedData[i].L4;
                        firmSOCIE[i].L5 = cachedData[i].L5;
                        firmSOCIE[i].L6 = cachedData[i].L6;
                        firmSOCIE[i].L7 = cachedData[i].L7;
                        firmSOCIE[i].L8 = cachedData[i].L8;
                        firmSOCIE[i].L9 = cachedData[i].L9;
                        firmSOCIE[i].L10 = cachedData[i].L10;
                        firmSOCIE[i].L11 = cachedData[i].L11;
                        firmSOCIE[i].L12 = cachedData[i].L12;
                        firmSOCIE[i].L13 = cachedData[i].L13;
                        firmSOCIE[i].L14 = cachedData[i].L14;
                        firmSOCIE[i].L15 = cachedData[i].L15;
                        firmSOCIE[i].L16 = cachedData[i].L16;
                        firmSOCIE[i].L17 = cachedData[i].L17;
                        firmSOCIE[i].BES = BaseEntity.BaseEntityState.Get;
                    }
                }
                var firm_SOCIE = ReportHelper.GenerateForm<FirmAccountantSOCIEEntity>("FirmAccountantSOCIE", "FirmAccountantSOCIE", dTemplate["FirmAccountantSOCIE"].MBNR, firmSOCIE, IsReadOnly);
                d.Add("FirmAccountantSOCIE", firm_SOCIE);

                #endregion
                // The returned dictionary holds the four grids under the template names ReportShow
                // expects.
                return d;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


    }
}
