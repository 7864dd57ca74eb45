/*
 * Builds this control's four report grids and saves them. Each loader queries stored rows for the
 * current report number _CZWDBH, one query per template name. It copies those rows by position
 * into the rows from ReportHelper.GetTemplate, passes the list to ReportHelper.GenerateForm, and
 * returns the grids in a dictionary keyed by template name. ReportLoadingFromAccess reads through
 * the local BLL classes, ReportLoadingFromOracle through ServerConfigManager with userEntity, and
 * ReportLoadingFromNull builds the forms from the templates alone. SaveReport chooses where to
 * save from App.dStorageLocation; on success it turns NEW rows into UPDATED and adopts the
 * returned number as _CZWDBH, which later loads filter on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Configuration;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using Mibeto.KJPT.Client.Server.CWBBService;
using System.Linq;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCBXGS_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCBXGS_CWBB : UserControl
    {
        /// <summary>
        /// Loads the four reports through the local BLL screen methods and returns a dictionary of
        /// ReportDataGrid objects keyed by template name. Every key it reads from dTemplate must be
        /// present, or the indexer throws KeyNotFoundException before any grid is built. IsReadOnly
        /// is passed unchanged to every GenerateForm call.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // Empties the shared ReportHelper.dLoadingReports before any grid is generated, so
                // nothing from an earlier load is left in it when these four grids are built.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> dReports = new Dictionary<string, object>();
                // The three-column table holds rows for both LRB and XJLLB; the MBMC field picks
                // the template and CZWDBH picks the report.
                List<UC_SB_GY_3LEntity> list3L = new UC_SB_GY_3LBLL().ScreenUC_SB_GY_3L(new UC_SB_GY_3LEntity { CZWDBH = _CZWDBH, MBMC = "BXGS_CWBB_LRB" });
                // The template supplies the full set of rows; stored values are laid over it by
                // position, so a report with no saved data still shows every row.
                List<BXGS_CWBB_LRBEntity> initializeLRBEntityList = ReportHelper.GetTemplate<BXGS_CWBB_LRBEntity>("BXGS_CWBB_LRB", dTemplate["BXGS_CWBB_LRB"].MBNR);
                if (list3L != null)
                {
                    // Stored rows are matched to template rows only by index, so they are first
                    // sorted by CZWDXH. The template must have at least as many rows as the query
                    // returns, or the indexer throws. If the query returns null, the template rows
                    // are used unchanged.
                    list3L = list3L.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < list3L.Count; i++)
                    {
                        // Stored columns shift by one: L1, L2 and L3 land in L2, L3 and L4, and
                        // the row key ZJ is carried over. For example, the stored row with the
                        // lowest CZWDXH fills template row 0, and its L1 becomes that row's L2.
                        // The template's own L1 is left as the template set it.
                        initializeLRBEntityList[i].ZJ = list3L[i].ZJ;
                        initializeLRBEntityList[i].L2 = list3L[i].L1;
                        initializeLRBEntityList[i].L3 = list3L[i].L2;
                        initializeLRBEntityList[i].L4 = list3L[i].L3;
                        // Rows filled from stored data are marked UPDATED so that a later save
                        // treats them as existing rows. Template rows beyond the stored count keep
                        // whatever state GetTemplate gave them.
                        initializeLRBEntityList[i].BES = BaseEntity.BaseEntityState.UPDATED;
                    }
                }
                // The second string argument differs from the template name only by its missing
                // underscores; both are passed as they stand.
                ReportDataGrid<BXGS_CWBB_LRBEntity> rdgBXGS_CWBB_LRB = ReportHelper.GenerateForm<
                    BXGS_CWBB_LRBEntity>("BXGS_CWBB_LRB", "BXGSCWBBLRB", dTemplate["BXGS_CWBB_LRB"].MBNR, initializeLRBEntityList, IsReadOnly);
                dReports.Add("BXGS_CWBB_LRB", rdgBXGS_CWBB_LRB);

                // list3L is reused for the cash flow template with the same CZWDBH, so the rows
                // read for LRB are no longer held here.
                list3L = new UC_SB_GY_3LBLL().ScreenUC_SB_GY_3L(new UC_SB_GY_3LEntity { CZWDBH = _CZWDBH, MBMC = "BXGS_CWBB_XJLLB" });
                List<BXGS_CWBB_XJLLBEntity> initializeXJLLBEntityList = ReportHelper.GetTemplate<BXGS_CWBB_XJLLBEntity>("BXGS_CWBB_XJLLB", dTemplate["BXGS_CWBB_XJLLB"].MBNR);
                if (list3L != null)
                {
                    list3L = list3L.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < list3L.Count; i++)
                    {
                        initializeXJLLBEntityList[i].ZJ = list3L[i].ZJ;
                        initializeXJLLBEntityList[i].L2 = list3L[i].L1;
                        initializeXJLLBEntityList[i].L3 = list3L[i].L2;
                        initializeXJLLBEntityList[i].L4 = list3L[i].L3;
                        initializeXJLLBEntityList[i].BES = BaseEntity.BaseEntityState.UPDATED;
                    }
                }
                ReportDataGrid<BXGS_CWBB_XJLLBEntity> rdgBXGS_CWBB_XJLLB = ReportHelper.GenerateForm<BXGS_CWBB_XJLLBEntity>
                ("BXGS_CWBB_XJLLB", "BXGSCWBBXJLLB", dTemplate["BXGS_CWBB_XJLLB"].MBNR, initializeXJLLBEntityList, IsReadOnly);
                dReports.Add("BXGS_CWBB_XJLLB", rdgBXGS_CWBB_XJLLB);

                // The six-column table is filtered the same way. Its copy below keeps column names
                // unchanged and copies only L2, L3, L5 and L6, so L1 and L4 keep their template
                // values.
                List<UC_SB_GY_6LEntity> list6L = new UC_SB_GY_6LBLL().ScreenUC_SB_GY_6L(new UC_SB_GY_6LEntity { CZWDBH = _CZWDBH, MBMC = "BXGS_CWBB_ZCFZB" });
                List<BXGS_CWBB_ZCFZBEntity> initializeZCFZBEntityList = ReportHelper.GetTemplate<BXGS_CWBB_ZCFZBEntity>("BXGS_CWBB_ZCFZB", dTemplate["BXGS_CWBB_ZCFZB"].MBNR);
                if (list6L != null)
                {
                    list6L = list6L.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < list6L.Count; i++)
                    {
                        initializeZCFZBEntityList[i].ZJ = list6L[i].ZJ;
                        initializeZCFZBEntityList[i].L2 = list6L[i].L2;
                        initializeZCFZBEntityList[i].L3 = list6L[i].L3;
                        initializeZCFZBEntityList[i].L5 = list6L[i].L5;
                        initializeZCFZBEntityList[i].L6 = list6L[i].L6;
                        initializeZCFZBEntityList[i].BES = BaseEntity.BaseEntityState.UPDATED;
                    }
                }
                ReportDataGrid<BXGS_CWBB_ZCFZBEntity> rdgBXGS_CWBB_ZCFZB = ReportHelper.GenerateForm<BXGS_CWBB_ZCFZBEntity>
                ("BXGS_CWBB_ZCFZB", "BXGSCWBBZCFZB", dTemplate["BXGS_CWBB_ZCFZB"].MBNR, initializeZCFZBEntityList, IsReadOnly);
                dReports.Add("BXGS_CWBB_ZCFZB", rdgBXGS_CWBB_ZCFZB);

                // The sixteen-column table copies L2 through L16 under the same names. L1 is not
                // copied and keeps its template value.
                List<UC_SB_GY_16LEntity> list16L = new UC_SB_GY_16LBLL().ScreenUC_SB_GY_16L(new UC_SB_GY_16LEntity { CZWDBH = _CZWDBH, MBMC = "BXGS_CWBB_SYZQYBDB" });
                List<BXGS_CWBB_SYZQYBDBEntity> initializeSYZQYBDBEntityList = ReportHelper.GetTemplate<BXGS_CWBB_SYZQYBDBEntity>("BXGS_CWBB_SYZQYBDB", dTemplate["BXGS_CWBB_SYZQYBDB"].MBNR);
                if (list16L != null)
                {
                    list16L = list16L.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < list16L.Count; i++)
                    {
                        initializeSYZQYBDBEntityList[i].ZJ = list16L[i].ZJ;
                        initializeSYZQYBDBEntityList[i].L2 = list16L[i].L2;
                        initializeSYZQYBDBEntityList[i].L3 = list16L[i].L3;
                        initializeSYZQYBDBEntityList[i].L4 = list16L[i].L4;
                        initializeSYZQYBDBEntityList[i].L5 = list16L[i].L5;
                        initializeSYZQYBDBEntityList[i].L6 = list16L[i].L6;
                        initializeSYZQYBDBEntityList[i].L7 = list16L[i].L7;
                        initializeSYZQYBDBEntityList[i].L8 = list16L[i].L8;
                        initializeSYZQYBDBEntityList[i].L9 = list16L[i].L9;
                        initializeSYZQYBDBEntityList[i].L10 = list16L[i].L10;
                        initializeSYZQYBDBEntityList[i].L11 = list16L[i].L11;
                        initializeSYZQYBDBEntityList[i].L12 = list16L[i].L12;
                        initializeSYZQYBDBEntityList[i].L13 = list16L[i].L13;
                        initializeSYZQYBDBEntityList[i].L14 = list16L[i].L14;
                        initializeSYZQYBDBEntityList[i].L15 = list16L[i].L15;
                        initializeSYZQYBDBEntityList[i].L16 = list16L[i].L16;
                        initializeSYZQYBDBEntityList[i].BES = BaseEntity.BaseEntityState.UPDATED;
                    }
                }
                ReportDataGrid<BXGS_CWBB_SYZQYBDBEntity> rdgBXGS_CWBB_SYZQYBDB = ReportHelper.GenerateForm<BXGS_CWBB_SYZQYBDBEntity>
                ("BXGS_CWBB_SYZQYBDB", "BXGSCWBBSYZQYBDB", dTemplate["BXGS_CWBB_SYZQYBDB"].MBNR, initializeSYZQYBDBEntityList, IsReadOnly);
                dReports.Add("BXGS_CWBB_SYZQYBDB", rdgBXGS_CWBB_SYZQYBDB);
                // The dictionary holds exactly the four keys added above. Callers look up each
                // grid by its template name, not by its position.
                return dReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same steps and same column mapping as ReportLoadingFromAccess, but each query goes
        /// through ServerConfigManager and carries userEntity with the filter entity. A null result
        /// leaves that template's rows as generated.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> dReports = new Dictionary<string, object>();
                // The server returns SB_CWBB_GY_* entities; only the ZJ, CZWDXH and column
                // properties are read from them.
                List<SB_CWBB_GY_3LEntity> list3L = ServerConfigManager.ScreenSB_CWBB_GY_3L(userEntity, new SB_CWBB_GY_3LEntity { CZWDBH = _CZWDBH, MBMC = "BXGS_CWBB_LRB" });
                List<BXGS_CWBB_LRBEntity> initializeLRBEntityList = ReportHelper.GetTemplate<BXGS_CWBB_LRBEntity>("BXGS_CWBB_LRB", dTemplate["BXGS_CWBB_LRB"].MBNR);
                if (list3L != null)
                {
                    list3L = list3L.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < list3L.Count; i++)
                    {
                        initializeLRBEntityList[i].ZJ = list3L[i].ZJ;
                        // As in the local loader, L1, L2 and L3 from the server are copied into
                        // L2, L3 and L4.
                        initializeLRBEntityList[i].L2 = list3L[i].L1;
                        initializeLRBEntityList[i].L3 = list3L[i].L2;
                        initializeLRBEntityList[i].L4 = list3L[i].L3;
                        initializeLRBEntityList[i].BES = BaseEntity.BaseEntityState.UPDATED;
                    }
                }
                ReportDataGrid<BXGS_CWBB_LRBEntity> rdgBXGS_CWBB_LRB = ReportHelper.GenerateForm<BXGS_CWBB_LRBEntity>
                    ("BXGS_CWBB_LRB", "BXGSCWBBLRB", dTemplate["BXGS_CWBB_LRB"].MBNR, initializeLRBEntityList, IsReadOnly);
                dReports.Add("BXGS_CWBB_LRB", rdgBXGS_CWBB_LRB);

                // The cash flow query reuses list3L, as the local loader does; it is sorted again
                // before the copy.
                list3L = ServerConfigManager.ScreenSB_CWBB_GY_3L(userEntity, new SB_CWBB_GY_3LEntity { CZWDBH = _CZWDBH, MBMC = "BXGS_CWBB_XJLLB" });
                List<BXGS_CWBB_XJLLBEntity> initializeXJLLBEntityList = ReportHelper.GetTemplate<BXGS_CWBB_XJLLBEntity>("BXGS_CWBB_XJLLB", dTemplate["BXGS_CWBB_XJLLB"].MBNR);
                if (list3L != null)
                {
                    list3L = list3L.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < list3L.Count; i++)
                    {
                        initializeXJLLBEntityList[i].ZJ = list3L[i].ZJ;
                        initializeXJLLBEntityList[i].L2 = list3L[i].L1;
                        initializeXJLLBEntityList[i].L3 = list3L[i].L2;
                        initializeXJLLBEntityList[i].L4 = list3L[i].L3;
                        initializeXJLLBEntityList[i].BES = BaseEntity.BaseEntityState.UPDATED;
                    }
                }
                ReportDataGrid<BXGS_CWBB_XJLLBEntity> rdgBXGS_CWBB_XJLLB = ReportHelper.GenerateForm<BXGS_CWBB_XJLLBEntity>
                ("BXGS_CWBB_XJLLB", "BXGSCWBBXJLLB", dTemplate["BXGS_CWBB_XJLLB"].MBNR, initializeXJLLBEntityList, IsReadOnly);
                dReports.Add("BXGS_CWBB_XJLLB", rdgBXGS_CWBB_XJLLB);

                // As in the local loader, only L2, L3, L5 and L6 of the six-column rows are
                // copied.
                List<SB_CWBB_GY_6LEntity> list6L = ServerConfigManager.ScreenSB_CWBB_GY_6L(userEntity, new SB_CWBB_GY_6LEntity { CZWDBH = _CZWDBH, MBMC = "BXGS_CWBB_ZCFZB" });
                List<BXGS_CWBB_ZCFZBEntity> initializeZCFZBEntityList = ReportHelper.GetTemplate<BXGS_CWBB_ZCFZBEntity>("BXGS_CWBB_ZCFZB", dTemplate["BXGS_CWBB_ZCFZB"].MBNR);
                if (list6L != null)
                {
                    list6L = list6L.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < list6L.Count; i++)
                    {
                        initializeZCFZBEntityList[i].ZJ = list6L[i].ZJ;
                        initializeZCFZBEntityList[i].L2 = list6L[i].L2;
                        initializeZCFZBEntityList[i].L3 = list6L[i].L3;
                        initializeZCFZBEntityList[i].L5 = list6L[i].L5;
                        initializeZCFZBEntityList[i].L6 = list6L[i].L6;
                        initializeZCFZBEntityList[i].BES = BaseEntity.BaseEntityState.UPDATED;
                    }
                }
                ReportDataGrid<BXGS_CWBB_ZCFZBEntity> rdgBXGS_CWBB_ZCFZB = ReportHelper.GenerateForm<BXGS_CWBB_ZCFZBEntity>
                ("BXGS_CWBB_ZCFZB", "BXGSCWBBZCFZB", dTemplate["BXGS_CWBB_ZCFZB"].MBNR, initializeZCFZBEntityList, IsReadOnly);
                dReports.Add("BXGS_CWBB_ZCFZB", rdgBXGS_CWBB_ZCFZB);

                // L2 through L16 are copied one to one, leaving L1 from the template.
                List<SB_CWBB_GY_16LEntity> list16L = ServerConfigManager.ScreenSB_CWBB_GY_16L(userEntity, new SB_CWBB_GY_16LEntity { CZWDBH = _CZWDBH, MBMC = "BXGS_CWBB_SYZQYBDB" });
                List<BXGS_CWBB_SYZQYBDBEntity> initializeSYZQYBDBEntityList = ReportHelper.GetTemplate<BXGS_CWBB_SYZQYBDBEntity>("BXGS_CWBB_SYZQYBDB", dTemplate["BXGS_CWBB_SYZQYBDB"].MBNR);
                if (list16L != null)
                {
                    list16L = list16L.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < list16L.Count; i++)
                    {
                        initializeSYZQYBDBEntityList[i].ZJ = list16L[i].ZJ;
                        initializeSYZQYBDBEntityList[i].L2 = list16L[i].L2;
                        initializeSYZQYBDBEntityList[i].L3 = list16L[i].L3;
                        initializeSYZQYBDBEntityList[i].L4 = list16L[i].L4;
                        initializeSYZQYBDBEntityList[i].L5 = list16L[i].L5;
                        initializeSYZQYBDBEntityList[i].L6 = list16L[i].L6;
                        initializeSYZQYBDBEntityList[i].L7 = list16L[i].L7;
                        initializeSYZQYBDBEntityList[i].L8 = list16L[i].L8;
                        initializeSYZQYBDBEntityList[i].L9 = list16L[i].L9;
                        initializeSYZQYBDBEntityList[i].L10 = list16L[i].L10;
                        initializeSYZQYBDBEntityList[i].L11 = list16L[i].L11;
                        initializeSYZQYBDBEntityList[i].L12 = list16L[i].L12;
                        initializeSYZQYBDBEntityList[i].L13 = list16L[i].L13;
                        initializeSYZQYBDBEntityList[i].L14 = list16L[i].L14;
                        initializeSYZQYBDBEntityList[i].L15 = list16L[i].L15;
                        initializeSYZQYBDBEntityList[i].L16 = list16L[i].L16;
                        initializeSYZQYBDBEntityList[i].BES = BaseEntity.BaseEntityState.UPDATED;
                    }
                }
                ReportDataGrid<BXGS_CWBB_SYZQYBDBEntity> rdgBXGS_CWBB_SYZQYBDB = ReportHelper.GenerateForm<BXGS_CWBB_SYZQYBDBEntity>
                ("BXGS_CWBB_SYZQYBDB", "BXGSCWBBSYZQYBDB", dTemplate["BXGS_CWBB_SYZQYBDB"].MBNR, initializeSYZQYBDBEntityList, IsReadOnly);
                dReports.Add("BXGS_CWBB_SYZQYBDB", rdgBXGS_CWBB_SYZQYBDB);
                return dReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the four forms from the templates with no stored data, using the GenerateForm
        /// overload that takes no entity list. This loader generates ZCFZB first, while the others
        /// start with LRB. The dictionary keys are the same, so lookups by name behave the same
        /// whichever order is used.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                Dictionary<string, object> dReports = new Dictionary<string, object>();
                // Cleared here too, so a blank load does not keep reports from a previous load.
                ReportHelper.dLoadingReports.Clear();
                ReportDataGrid<BXGS_CWBB_ZCFZBEntity> rdgBXGS_CWBB_ZCFZB = ReportHelper.GenerateForm<BXGS_CWBB_ZCFZBEntity>
                    ("BXGS_CWBB_ZCFZB", "BXGSCWBBZCFZB", dTemplate["BXGS_CWBB_ZCFZB"].MBNR, IsReadOnly);
                dReports.Add("BXGS_CWBB_ZCFZB", rdgBXGS_CWBB_ZCFZB);

                ReportDataGrid<BXGS_CWBB_LRBEntity> rdgBXGS_CWBB_LRB = ReportHelper.GenerateForm<BXGS_CWBB_LRBEntity>("BXGS_CWBB_LRB", "BXGSCWBBLRB", dTemplate["BXGS_CWBB_LRB"].MBNR, IsReadOnly);
                dReports.Add("BXGS_CWBB_LRB", rdgBXGS_CWBB_LRB);

                ReportDataGrid<BXGS_CWBB_XJLLBEntity> rdgBXGS_CWBB_XJLLB = ReportHelper.GenerateForm<BXGS_CWBB_XJLLBEntity>
                    ("BXGS_CWBB_XJLLB", "BXGSCWBBXJLLB", dTemplate["BXGS_CWBB_XJLLB"].MBNR, IsReadOnly);
                dReports.Add("BXGS_CWBB_XJLLB", rdgBXGS_CWBB_XJLLB);

                ReportDataGrid<BXGS_CWBB_SYZQYBDBEntity> rdgBXGS_CWBB_SYZQYBDB = ReportHelper.GenerateForm<BXGS_CWBB_SYZQYBDBEntity>
                    ("BXGS_CWBB_SYZQYBDB", "BXGSCWBBSYZQYBDB", dTemplate["BXGS_CWBB_SYZQYBDB"].MBNR, IsReadOnly);
                dReports.Add("BXGS_CWBB_SYZQYBDB", rdgBXGS_CWBB_SYZQYBDB);
                return dReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves the four grids and returns the report number the save produced, or null when the
        /// save yielded no number. It reads the class fields rdgBXGS_CWBB_*, not the locals of the
        /// loaders, so those fields must already hold the displayed grids. A modal-free progress
        /// window is shown during the save and closed on every path, including when an exception is
        /// rethrown.
        /// </summary>
        private string SaveReport()
        {
            try
            {
                // The window is kept Topmost so it stays visible over the control while the save
                // runs.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();
                string strReportNo = null;
                // The storage mode is looked up by this control's full type name; the key must
                // exist in App.dStorageLocation or the lookup throws.
                switch (App.dStorageLocation["Mibeto.KJPT.Client.CWBB.UserControls.UCBXGS_CWBB"])
                {
                    case 1:
                        // Mode 1 and the default both save locally and pass in null, since no
                        // number exists yet.
                        strReportNo = SaveReportToAccess(strReportNo);
                        break;
                    case 2:
                        strReportNo = SaveReportToOracle();
                        break;
                    // Mode 3 saves to the server first. It saves locally only if the server
                    // returned a number, and it passes that number in. If the server save yields
                    // null or empty, the local save is skipped and the method returns null.
                    case 3:
                        strReportNo = SaveReportToOracle();
                        if (!string.IsNullOrEmpty(strReportNo))
                            strReportNo = SaveReportToAccess(strReportNo);
                        break;
                    default:
                        strReportNo = SaveReportToAccess(strReportNo);
                        break;
                }
                // A null or empty number counts as failure, so the row states and _CZWDBH are left
                // untouched.
                if (!string.IsNullOrEmpty(strReportNo))
                {
                    // After a successful save, every row still flagged NEW is marked UPDATED, so
                    // later saves update it rather than insert it again.
                    foreach (BXGS_CWBB_ZCFZBEntity modelITEM in rdgBXGS_CWBB_ZCFZB.DataSource)
                    {
                        if (modelITEM.BES == BaseEntity.BaseEntityState.NEW)
                        {
                            modelITEM.BES = BaseEntity.BaseEntityState.UPDATED;
                        }
                    }
                    foreach (BXGS_CWBB_LRBEntity modelITEM in rdgBXGS_CWBB_LRB.DataSource)
                    {
                        if (modelITEM.BES == BaseEntity.BaseEntityState.NEW)
                        {
                            modelITEM.BES = BaseEntity.BaseEntityState.UPDATED;
                        }
                    }
                    foreach (BXGS_CWBB_XJLLBEntity modelITEM in rdgBXGS_CWBB_XJLLB.DataSource)
                    {
                        if (modelITEM.BES == BaseEntity.BaseEntityState.NEW)
                        {
                            modelITEM.BES = BaseEntity.BaseEntityState.UPDATED;
                        }
                    }
                    foreach (BXGS_CWBB_SYZQYBDBEntity modelITEM in rdgBXGS_CWBB_SYZQYBDB.DataSource)
                    {
                        if (modelITEM.BES == BaseEntity.BaseEntityState.NEW)
                        {
                            modelITEM.BES = BaseEntity.BaseEntityState.UPDATED;
                        }
                    }
                    // Storing the new number in _CZWDBH makes the next ReportLoadingFromAccess or
                    // ReportLoadingFromOracle call filter on the report just saved.
                    _CZWDBH = strReportNo;
                    // Closed before returning so the window does not outlive a successful save.
                    ldwindow.Close();
                    return strReportNo;
                }
                else
                {
                    // Also closed on the failure path, where null is returned to the caller.
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Closed before the exception propagates so a failed save does not leave the
                // window open.
                ldwindow.Close();
                throw ex;
            }
        }
    }
}
