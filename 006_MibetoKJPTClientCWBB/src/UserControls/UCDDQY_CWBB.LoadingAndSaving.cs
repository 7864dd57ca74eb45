/*
 * Loads four report grids and saves them, keyed by the template names DDQY_CWBB_LRB,
 * DDQY_CWBB_XJLLB, DDQY_CWBB_ZCFZB and DDQY_CWBB_SYZQYBDB. When loading from the server, the saved
 * rows for _CZWDBH are sorted and copied by position into entities built from each template's
 * MBNR, marked UnChanged, and handed to ReportHelper.GenerateForm. Otherwise the grids are built
 * from the bare templates. SaveReport picks the Access path, the Oracle path or both, based on
 * App.dStorageLocation for this control. On success it resets row states and stores the returned
 * key in _CZWDBH, and both save paths read that key to choose between insert and update. Both
 * loaders clear ReportHelper.dLoadingReports first, and both savers may overwrite dtSSJSRQ before
 * deriving the report key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCDDQY_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCDDQY_CWBB : UserControl
    {
        #region 财务报表数据加载和处理方法
        /// <summary>
        /// 从Oracle数据库加载报表
        /// </summary>
        /// <param name="IsReadOnly"></param>
        /// <param name="dTemplate"></param>
        /// <returns></returns>
        private Dictionary<string, Object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // Empties the shared ReportHelper.dLoadingReports before any grid is generated, so
                // each load begins with it cleared; ReportLoadingFromNull does the same.
                ReportHelper.dLoadingReports.Clear();
                // Values are typed Object because each grid has a different generic entity type;
                // callers look grids up by template name and must cast them back to the matching
                // ReportDataGrid<T>.
                Dictionary<string, Object> rdgCollection = new Dictionary<string, Object>();

                // 加载利润表数据。
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_CWBB_GY_3LEntity> listSB_CWBB_GY_3L =
                    ServerConfigManager.ScreenSB_CWBB_GY_3L(new Mibeto.KJPT.Client.Server.MibetoService.SB_CWBB_GY_3LEntity()
                    {
                        CZWDBH = _CZWDBH,
                        MBMC = "DDQY_CWBB_LRB"
                    });

                // The dTemplate indexer throws KeyNotFoundException if a template name is absent,
                // so all four keys must be present before this method is called.
                List<BXGS_CWBB_LRBEntity> langLRB = ReportHelper.GetTemplate<BXGS_CWBB_LRBEntity>("DDQY_CWBB_LRB", dTemplate["DDQY_CWBB_LRB"].MBNR);
                // A null result means no saved rows exist for this report, and the grid is built
                // from template values alone.
                if (listSB_CWBB_GY_3L != null)
                {
                    // Rows are sorted by CZWDXH because the loop below pairs saved rows with
                    // template rows purely by position. Template rows beyond the saved list keep
                    // their template values.
                    listSB_CWBB_GY_3L = listSB_CWBB_GY_3L.OrderBy(p => p.CZWDXH).ToList();

                    for (int i = 0; i < langLRB.Count && i < listSB_CWBB_GY_3L.Count; i++)
                    {
                        // Copying ZJ makes the grid row carry the saved row's key. The value
                        // columns shift up by one: stored L1, L2 and L3 land in grid L2, L3 and
                        // L4, while grid L1 keeps its template value.
                        langLRB[i].ZJ = listSB_CWBB_GY_3L[i].ZJ;                            // 将数据加载到模板ID序列与正式ID序列中需要特别处理
                        langLRB[i].L2 = listSB_CWBB_GY_3L[i].L1;
                        langLRB[i].L3 = listSB_CWBB_GY_3L[i].L2;
                        langLRB[i].L4 = listSB_CWBB_GY_3L[i].L3;
                        // Marking loaded rows UnChanged keeps them from counting as edits, which
                        // is the same state SaveReport restores after a successful save.
                        langLRB[i].BES = BaseEntity.BaseEntityState.UnChanged;                // 设置为不作改变
                    }
                }
                // Builds the grid from the filled entity list, passing IsReadOnly through;
                // ReportLoadingFromNull uses the overload that takes no list.
                ReportDataGrid<BXGS_CWBB_LRBEntity> rdgBXGS_CWBB_LRB = ReportHelper.GenerateForm<BXGS_CWBB_LRBEntity>("DDQY_CWBB_LRB", "DDQYCWBBLRB",
                                                                                                                        dTemplate["DDQY_CWBB_LRB"].MBNR, langLRB, IsReadOnly);
                // Dictionary.Add throws on a duplicate key, and each of the four template names is
                // added exactly once here.
                rdgCollection.Add("DDQY_CWBB_LRB", rdgBXGS_CWBB_LRB);

                //加载现金流量表数据
                listSB_CWBB_GY_3L =
                           ServerConfigManager.ScreenSB_CWBB_GY_3L(new Mibeto.KJPT.Client.Server.MibetoService.SB_CWBB_GY_3LEntity()
                           {
                               CZWDBH = _CZWDBH,
                               MBMC = "DDQY_CWBB_XJLLB"
                           });
                List<BXGS_CWBB_XJLLBEntity> langXJLLB = ReportHelper.GetTemplate<BXGS_CWBB_XJLLBEntity>("DDQY_CWBB_XJLLB", dTemplate["DDQY_CWBB_XJLLB"].MBNR);
                if (listSB_CWBB_GY_3L != null)
                {
                    // Sorting by CZWDXH again makes positional pairing line up with the template's
                    // row order.
                    listSB_CWBB_GY_3L = listSB_CWBB_GY_3L.OrderBy(p => p.CZWDXH).ToList();

                    // Example: with 40 template rows and 35 saved rows, indexes 0–34 take saved
                    // values and indexes 35–39 stay as templated. With 0 saved rows, nothing is
                    // copied.
                    for (int i = 0; i < langXJLLB.Count && i < listSB_CWBB_GY_3L.Count; i++)
                    {
                        // The mapping is the same as for the first report: ZJ is copied, and
                        // stored L1–L3 go into grid L2–L4.
                        langXJLLB[i].ZJ = listSB_CWBB_GY_3L[i].ZJ;                            // 将数据加载到模板ID序列与正式ID序列中需要特别处理
                        langXJLLB[i].L2 = listSB_CWBB_GY_3L[i].L1;
                        langXJLLB[i].L3 = listSB_CWBB_GY_3L[i].L2;
                        langXJLLB[i].L4 = listSB_CWBB_GY_3L[i].L3;
                        langXJLLB[i].BES = BaseEntity.BaseEntityState.UnChanged;                // 设置为不作改变
                    }
                }
                ReportDataGrid<BXGS_CWBB_XJLLBEntity> rdgBXGS_CWBB_XJLLB = ReportHelper.GenerateForm<BXGS_CWBB_XJLLBEntity>("DDQY_CWBB_XJLLB", "DDQYCWBBXJLLB",
                                                                                                                            dTemplate["DDQY_CWBB_XJLLB"].MBNR, langXJLLB, IsReadOnly);
                rdgCollection.Add("DDQY_CWBB_XJLLB", rdgBXGS_CWBB_XJLLB);


                // 加载资产负债表数据
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_CWBB_GY_6LEntity> listSB_CWBB_GY_6L =
                      ServerConfigManager.ScreenSB_CWBB_GY_6L(new Mibeto.KJPT.Client.Server.MibetoService.SB_CWBB_GY_6LEntity()
                      {
                          CZWDBH = _CZWDBH,
                          MBMC = "DDQY_CWBB_ZCFZB"
                      });

                List<BXGS_CWBB_ZCFZBEntity> langZCFZB = ReportHelper.GetTemplate<BXGS_CWBB_ZCFZBEntity>("DDQY_CWBB_ZCFZB", dTemplate["DDQY_CWBB_ZCFZB"].MBNR);

                if (listSB_CWBB_GY_6L != null)
                {
                    listSB_CWBB_GY_6L = listSB_CWBB_GY_6L.OrderBy(p => p.CZWDXH).ToList();

                    for (int i = 0; i < langZCFZB.Count && i < listSB_CWBB_GY_6L.Count; i++)
                    {
                        // Two pairs of columns are copied, each shifted: stored L2 and L3 go to
                        // grid L3 and L4, and stored L5 and L6 go to grid L7 and L8. Grid L1, L2,
                        // L5 and L6 keep their template values, and stored L1 and L4 are not read.
                        langZCFZB[i].ZJ = listSB_CWBB_GY_6L[i].ZJ;                            // 将数据加载到模板ID序列与正式ID序列中需要特别处理
                        langZCFZB[i].L3 = listSB_CWBB_GY_6L[i].L2;
                        langZCFZB[i].L4 = listSB_CWBB_GY_6L[i].L3;
                        langZCFZB[i].L7 = listSB_CWBB_GY_6L[i].L5;
                        langZCFZB[i].L8 = listSB_CWBB_GY_6L[i].L6;
                        langZCFZB[i].BES = BaseEntity.BaseEntityState.UnChanged;                // 设置为不作改变
                    }
                }
                ReportDataGrid<BXGS_CWBB_ZCFZBEntity> rdgBXGS_CWBB_ZCFZB = ReportHelper.GenerateForm<BXGS_CWBB_ZCFZBEntity>("DDQY_CWBB_ZCFZB", "DDQYCWBBZCFZB",
                                                                                                                     dTemplate["DDQY_CWBB_ZCFZB"].MBNR, langZCFZB, IsReadOnly);
                rdgCollection.Add("DDQY_CWBB_ZCFZB", rdgBXGS_CWBB_ZCFZB);


                // 加载所有者权益变动表数据
                List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_16LEntity> listSB_CWBB_GY_16L =
                      ServerConfigManager.ScreenSB_CWBB_GY_16L(userEntity, new Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_16LEntity()
                      {
                          CZWDBH = _CZWDBH,
                          MBMC = "DDQY_CWBB_SYZQYBDB"
                      });

                List<BXGS_CWBB_SYZQYBDBEntity> langSYZQYBDB = ReportHelper.GetTemplate<BXGS_CWBB_SYZQYBDBEntity>("DDQY_CWBB_SYZQYBDB", dTemplate["DDQY_CWBB_SYZQYBDB"].MBNR);
                if (listSB_CWBB_GY_16L != null)
                {
                    listSB_CWBB_GY_16L = listSB_CWBB_GY_16L.OrderBy(p => p.CZWDXH).ToList();

                    for (int i = 0; i < langSYZQYBDB.Count && i < listSB_CWBB_GY_16L.Count; i++)
                    {
                        langSYZQYBDB[i].ZJ = listSB_CWBB_GY_16L[i].ZJ;                            // 将数据加载到模板ID序列与正式ID序列中需要特别处理
                        // Here columns map to the same numbers, L3 through L14, with no shift;
                        // grid L1 and L2 keep their template values.
                        langSYZQYBDB[i].L3 = listSB_CWBB_GY_16L[i].L3;
                        langSYZQYBDB[i].L4 = listSB_CWBB_GY_16L[i].L4;
                        langSYZQYBDB[i].L5 = listSB_CWBB_GY_16L[i].L5;
                        langSYZQYBDB[i].L6 = listSB_CWBB_GY_16L[i].L6;
                        langSYZQYBDB[i].L7 = listSB_CWBB_GY_16L[i].L7;
                        langSYZQYBDB[i].L8 = listSB_CWBB_GY_16L[i].L8;
                        langSYZQYBDB[i].L9 = listSB_CWBB_GY_16L[i].L9;
                        langSYZQYBDB[i].L10 = listSB_CWBB_GY_16L[i].L10;
                        langSYZQYBDB[i].L11 = listSB_CWBB_GY_16L[i].L11;
                        langSYZQYBDB[i].L12 = listSB_CWBB_GY_16L[i].L12;
                        langSYZQYBDB[i].L13 = listSB_CWBB_GY_16L[i].L13;
                        langSYZQYBDB[i].L14 = listSB_CWBB_GY_16L[i].L14;
                        langSYZQYBDB[i].BES = BaseEntity.BaseEntityState.UnChanged;                // 设置为不作改变
                    }
                }
                ReportDataGrid<BXGS_CWBB_SYZQYBDBEntity> rdgBXGS_CWBB_SYZQYBDB = ReportHelper.GenerateForm<BXGS_CWBB_SYZQYBDBEntity>("DDQY_CWBB_SYZQYBDB", "DDQYCWBBSYZQYBDB",
                                                                                                                     dTemplate["DDQY_CWBB_SYZQYBDB"].MBNR, langSYZQYBDB, IsReadOnly);
                rdgCollection.Add("DDQY_CWBB_SYZQYBDB", rdgBXGS_CWBB_SYZQYBDB);

                // On success the dictionary holds exactly four grids, keyed by the four template
                // names.
                return rdgCollection;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 从空数据初加载报表模板（一般用于无法读取数据库数据初使使用或人为删除后无法检测得到）
        /// </summary>
        /// <param name="IsReadOnly"></param>
        /// <param name="dTemplate"></param>
        /// <returns></returns>
        private Dictionary<string, Object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // The grids are added in a different order than in ReportLoadingFromOracle, which
                // is harmless because callers retrieve them by key.
                Dictionary<string, Object> rdgCollection = new Dictionary<string, Object>();

                ReportHelper.dLoadingReports.Clear();

                // This GenerateForm overload receives no entity list, so every row shows template
                // content only and no saved ZJ keys are attached.
                ReportDataGrid<BXGS_CWBB_ZCFZBEntity> rdgBXGS_CWBB_ZCFZB = ReportHelper.GenerateForm<BXGS_CWBB_ZCFZBEntity>("DDQY_CWBB_ZCFZB", "DDQYCWBBZCFZB", dTemplate["DDQY_CWBB_ZCFZB"].MBNR, IsReadOnly);
                rdgCollection.Add("DDQY_CWBB_ZCFZB", rdgBXGS_CWBB_ZCFZB);

                ReportDataGrid<BXGS_CWBB_LRBEntity> rdgBXGS_CWBB_LRB = ReportHelper.GenerateForm<BXGS_CWBB_LRBEntity>("DDQY_CWBB_LRB", "DDQYCWBBLRB", dTemplate["DDQY_CWBB_LRB"].MBNR, IsReadOnly);
                rdgCollection.Add("DDQY_CWBB_LRB", rdgBXGS_CWBB_LRB);

                ReportDataGrid<BXGS_CWBB_XJLLBEntity> rdgBXGS_CWBB_XJLLB = ReportHelper.GenerateForm<BXGS_CWBB_XJLLBEntity>("DDQY_CWBB_XJLLB", "DDQYCWBBXJLLB", dTemplate["DDQY_CWBB_XJLLB"].MBNR, IsReadOnly);
                rdgCollection.Add("DDQY_CWBB_XJLLB", rdgBXGS_CWBB_XJLLB);

                ReportDataGrid<BXGS_CWBB_SYZQYBDBEntity> rdgBXGS_CWBB_SYZQYBDB = ReportHelper.GenerateForm<BXGS_CWBB_SYZQYBDBEntity>("DDQY_CWBB_SYZQYBDB", "DDQYCWBBSYZQYBDB", dTemplate["DDQY_CWBB_SYZQYBDB"].MBNR, IsReadOnly);
                rdgCollection.Add("DDQY_CWBB_SYZQYBDB", rdgBXGS_CWBB_SYZQYBDB);

                return rdgCollection;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 工具栏方法定义
        /// <summary>
        /// 保存报表
        /// </summary>
        private string SaveReport()
        {
            try
            {
                // A topmost progress window is shown for the whole save. It is closed on the
                // success path, on the empty-result path and in the catch block.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();

                string CZWDBH = null;

                // The indexer throws if this control's name is missing from App.dStorageLocation.
                // A null value matches no case and falls to default. Code 1 saves to Access, code
                // 2 saves to Oracle, code 3 saves to Oracle and then Access, and any other value
                // saves to Access.
                switch (App.dStorageLocation["Mibeto.KJPT.Client.CWBB.UserControls.UCDDQY_CWBB"])
                {
                    case 1:
                        CZWDBH = SaveReportToAccess(null);
                        break;
                    case 2:
                        CZWDBH = SaveReportToOracle();
                        break;
                    case 3:
                        CZWDBH = SaveReportToOracle();
                        // In mode 3, Access is written only after Oracle returns a key. The Access
                        // result then replaces that key, so an empty Access result makes the whole
                        // save count as failed.
                        if (!string.IsNullOrEmpty(CZWDBH))
                            CZWDBH = SaveReportToAccess(CZWDBH);
                        break;
                    default:
                        CZWDBH = SaveReportToAccess(null);
                        break;
                }

                // A null or empty key means the save did not succeed, and the grids' row states
                // are left as they were.
                if (!string.IsNullOrEmpty(CZWDBH))
                {
                    // These loops use the class's grid members rather than the loader's locals.
                    // Rows still marked Added keep that state, and every row in any other state is
                    // reset to UnChanged.
                    foreach (BXGS_CWBB_ZCFZBEntity item in rdgBXGS_CWBB_ZCFZB.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Added)
                            item.BES = BaseEntity.BaseEntityState.UnChanged;
                    }

                    foreach (BXGS_CWBB_LRBEntity item in rdgBXGS_CWBB_LRB.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Added)
                            item.BES = BaseEntity.BaseEntityState.UnChanged;
                    }

                    foreach (BXGS_CWBB_XJLLBEntity item in rdgBXGS_CWBB_XJLLB.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Added)
                            item.BES = BaseEntity.BaseEntityState.UnChanged;
                    }

                    foreach (BXGS_CWBB_SYZQYBDBEntity item in rdgBXGS_CWBB_SYZQYBDB.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Added)
                            item.BES = BaseEntity.BaseEntityState.UnChanged;
                    }

                    // Storing the returned key means the next SaveReportToAccess or
                    // SaveReportToOracle call sees a non-empty _CZWDBH and passes false, the
                    // non-first-save flag.
                    _CZWDBH = CZWDBH;
                    ldwindow.Close();
                    return CZWDBH;
                }
                else
                    ldwindow.Close();

                return null;
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                throw ex;
            }
        }

        /// <summary>
        /// The CZWDBH parameter is read only by the condition that decides whether the SB_SBJLB
        /// record is written here; the header key itself is always recomputed from the period
        /// dates.
        /// </summary>
        private string SaveReportToAccess(string CZWDBH)
        {
            try
            {
                int? StorageLocation = App.dStorageLocation["Mibeto.KJPT.Client.CWBB.UserControls.UCDDQY_CWBB"];
                // 保存报表头数据
                CWBBBaseEntity CWBBBaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                // When the CWBBBaseEntity resource exists, its BBRQ replaces the period end date.
                // This happens before the key is derived, so changing BBRQ changes the key.
                if (CWBBBaseEntity != null)
                {
                    this.dtSSJSRQ = CWBBBaseEntity.BBRQ;
                }

                UC_SB_GY_SBZBEntity UC_SB_GY_SBZBEntity = new UC_SB_GY_SBZBEntity();
                // Both save paths call GetApplyReportKey with the same three arguments: the report
                // category code and the period start and end dates.
                UC_SB_GY_SBZBEntity.ZJ = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);                        // 按照税局的规则设置主键
                UC_SB_GY_SBZBEntity.SBBLB = CWBBLBDM;

                UC_SB_GY_BTEntity UC_SB_GY_BT = new UC_SB_GY_BTEntity();
                // CZWDBH and F_SQZB_ZJ both hold the derived key, and
                // ReportTemplateToReportAccessEntity receives it so the converted rows can be tied
                // to this header.
                UC_SB_GY_BT.CZWDBH = UC_SB_GY_SBZBEntity.ZJ;
                UC_SB_GY_BT.F_SQZB_ZJ = UC_SB_GY_BT.CZWDBH;
                UC_SB_GY_BT.QYSH = App.SelectedQYXX.QYSH;
                UC_SB_GY_BT.QYMC = App.SelectedQYXX.QYMC;
                // The Access header stores its dates as yyyy-MM-dd strings, whereas the Oracle
                // path assigns DateTime values directly. GXSJ uses DateTime.ToString(), so its
                // format follows the current culture.
                UC_SB_GY_BT.SSKSRQ = this.dtSSKSRQ.ToString("yyyy-MM-dd");
                UC_SB_GY_BT.SSJSRQ = this.dtSSJSRQ.ToString("yyyy-MM-dd");
                UC_SB_GY_BT.TBRQ = this.dtTBRQ.ToString("yyyy-MM-dd");
                UC_SB_GY_BT.GXR = App.loginResultEntity.userEntity.Guid;
                UC_SB_GY_BT.GXSJ = Common.GetServerDataTime().ToString();
                UC_SB_GY_BT.TBZT = _TBZT;

                // Converts the grids into Access row entities, returned in a dictionary keyed by
                // row-shape names (3L, 6L, 16L).
                Dictionary<string, object> rptForms = ReportTemplateToReportAccessEntity(UC_SB_GY_BT.F_SQZB_ZJ);

                UCGYSaveFinancialStatementEntity o_UCGYSaveFinancialStatementEntity = new UCGYSaveFinancialStatementEntity();
                o_UCGYSaveFinancialStatementEntity.UC_SB_GY_SBZBEntity = UC_SB_GY_SBZBEntity;
                o_UCGYSaveFinancialStatementEntity.UC_SB_GY_BT = UC_SB_GY_BT;

                // Each list is attached only if its key is present and the value has the expected
                // type; otherwise that property is left unassigned.
                if (rptForms.ContainsKey("SB_CWBB_GY_3L") && rptForms["SB_CWBB_GY_3L"] is List<UC_SB_GY_3LEntity>)
                    o_UCGYSaveFinancialStatementEntity.listUC_SB_GY_3L = rptForms["SB_CWBB_GY_3L"] as List<UC_SB_GY_3LEntity>;

                if (rptForms.ContainsKey("SB_CWBB_GY_6L") && rptForms["SB_CWBB_GY_6L"] is List<UC_SB_GY_6LEntity>)
                    o_UCGYSaveFinancialStatementEntity.listUC_SB_GY_6L = rptForms["SB_CWBB_GY_6L"] as List<UC_SB_GY_6LEntity>;

                if (rptForms.ContainsKey("SB_CWBB_GY_16L") && rptForms["SB_CWBB_GY_16L"] is List<UC_SB_GY_16LEntity>)
                    o_UCGYSaveFinancialStatementEntity.listUC_SB_GY_16L = rptForms["SB_CWBB_GY_16L"] as List<UC_SB_GY_16LEntity>;


                string result = null;
                // The second argument is true only for a first save, meaning _CZWDBH is still
                // empty; a later save passes false.
                if (string.IsNullOrEmpty(_CZWDBH))
                    result = new UC_CWBBSaveReportBLL().GYSaveFinancialStatementReport(o_UCGYSaveFinancialStatementEntity, true, null);
                else
                    result = new UC_CWBBSaveReportBLL().GYSaveFinancialStatementReport(o_UCGYSaveFinancialStatementEntity, false, null);

                // This condition is true unless the mode is 3 and a key was passed in. Because
                // SaveReport calls this method in mode 3 only with Oracle's non-empty key, the
                // record is written here only in the other modes.
                if ((StorageLocation == 3 && string.IsNullOrEmpty(CZWDBH)) || StorageLocation != 3)
                {
                    Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity SB_SBJLB = new Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity();
                    // ZJ, CZWDBH and F_SBZB_ZJ of the record all take the header key, so the
                    // record and the header share one identifier.
                    SB_SBJLB.ZJ = UC_SB_GY_BT.CZWDBH;
                    SB_SBJLB.CZWDBH = UC_SB_GY_BT.CZWDBH;
                    SB_SBJLB.F_SBZB_ZJ = UC_SB_GY_BT.F_SQZB_ZJ;

                    SB_SBJLB.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    SB_SBJLB.NSRSBH = App.SelectedQYXX.QYSH;
                    SB_SBJLB.NSRMC = App.SelectedQYXX.QYMC;
                    SB_SBJLB.PZZLDM = CWBBLBDM;
                    SB_SBJLB.SBLBDM = CWBBLBDM;
                    SB_SBJLB.SSSQQ = dtSSKSRQ;
                    SB_SBJLB.SSSQZ = dtSSJSRQ;
                    SB_SBJLB.SBZT = 1;
                    SB_SBJLB.BCR = App.loginResultEntity.YHGLGUID;
                    SB_SBJLB.BCSJ = Common.GetServerDataTime();

                    // Insert or update is chosen by _CZWDBH, using the same test that set the
                    // first-save flag above.
                    if (string.IsNullOrEmpty(_CZWDBH))
                        ServerConfigManager.InsertSB_SBJLB(SB_SBJLB);
                    else
                        ServerConfigManager.UpdateSB_SBJLB(SB_SBJLB);
                }

                // Returns the BLL result rather than the locally derived key, and SaveReport
                // stores whatever is returned as _CZWDBH.
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存财务报表到Oracle数据库中
        /// </summary>
        private string SaveReportToOracle()
        {
            try
            {
                int? StorageLocation = App.dStorageLocation["Mibeto.KJPT.Client.CWBB.UserControls.UCDDQY_CWBB"];

                // 保存报表头数据
                CWBBBaseEntity CWBBBaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                if (CWBBBaseEntity != null)
                {
                    this.dtSSJSRQ = CWBBBaseEntity.BBRQ;
                }

                // The Oracle path builds the same header shape as the Access path, but with
                // CWBBService entity types.
                Mibeto.KJPT.Client.Server.CWBBService.SB_SBZBEntity SB_SBZB = new Mibeto.KJPT.Client.Server.CWBBService.SB_SBZBEntity();
                SB_SBZB.ZJ = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);                        // 按照税局的规则设置主键
                SB_SBZB.SBBLB = CWBBLBDM;

                Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_BTEntity SB_CWBB_GY_BT = new Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_BTEntity();
                SB_CWBB_GY_BT.CZWDBH = SB_SBZB.ZJ;
                SB_CWBB_GY_BT.F_SQZB_ZJ = SB_CWBB_GY_BT.CZWDBH;
                SB_CWBB_GY_BT.QYSH = App.SelectedQYXX.QYSH;
                SB_CWBB_GY_BT.QYMC = App.SelectedQYXX.QYMC;
                // DateTime values are assigned as they are, unlike the string dates in the Access
                // header.
                SB_CWBB_GY_BT.SSKSRQ = this.dtSSKSRQ;
                SB_CWBB_GY_BT.SSJSRQ = this.dtSSJSRQ;
                SB_CWBB_GY_BT.TBRQ = this.dtTBRQ;
                SB_CWBB_GY_BT.GXR = App.loginResultEntity.userEntity.Guid;
                SB_CWBB_GY_BT.GXSJ = Common.GetServerDataTime();
                SB_CWBB_GY_BT.TBZT = _TBZT;

                // Unlike the Access path, the SB_SBJLB record is always built here and sent in the
                // same payload as the header and rows, rather than through a separate insert or
                // update call.
                Mibeto.KJPT.Client.Server.CWBBService.SB_SBJLBEntity SB_SBJLB = new Mibeto.KJPT.Client.Server.CWBBService.SB_SBJLBEntity();
                SB_SBJLB.ZJ = SB_CWBB_GY_BT.F_SQZB_ZJ;
                SB_SBJLB.CZWDBH = SB_CWBB_GY_BT.F_SQZB_ZJ;
                SB_SBJLB.F_SBZB_ZJ = SB_SBZB.ZJ;

                SB_SBJLB.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                SB_SBJLB.NSRSBH = App.SelectedQYXX.QYSH;
                SB_SBJLB.NSRMC = App.SelectedQYXX.QYMC;
                SB_SBJLB.PZZLDM = CWBBLBDM;
                SB_SBJLB.SBLBDM = CWBBLBDM;
                SB_SBJLB.SSSQQ = dtSSKSRQ;
                SB_SBJLB.SSSQZ = dtSSJSRQ;
                SB_SBJLB.SBZT = 1;
                SB_SBJLB.BCR = App.loginResultEntity.YHGLGUID;
                SB_SBJLB.BCSJ = Common.GetServerDataTime();

                // Converts the grids into CWBBService row entities, keyed by row-shape names,
                // using the header's CZWDBH.
                Dictionary<string, object> rptForms = ReportTemplateToReportOracleEntity(SB_CWBB_GY_BT.CZWDBH);

                Mibeto.KJPT.Client.Server.CWBBService.CommonSaveFinancialStatementEntity o_CommonSaveFinancialStatementEntity = new Mibeto.KJPT.Client.Server.CWBBService.CommonSaveFinancialStatementEntity();
                o_CommonSaveFinancialStatementEntity.SB_SBZBEntity = SB_SBZB;
                o_CommonSaveFinancialStatementEntity.SB_CWBB_GY_BT = SB_CWBB_GY_BT;
                o_CommonSaveFinancialStatementEntity.sb_sbjlb = SB_SBJLB;

                // The payload's list properties take arrays, so each matched List is converted
                // with ToArray. An absent key or a type mismatch leaves that property unassigned.
                if (rptForms.ContainsKey("SB_CWBB_GY_3L") && rptForms["SB_CWBB_GY_3L"] is List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_3LEntity>)
                    o_CommonSaveFinancialStatementEntity.listSB_CWBB_GY_3L = (rptForms["SB_CWBB_GY_3L"] as List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_3LEntity>).ToArray();

                if (rptForms.ContainsKey("SB_CWBB_GY_6L") && rptForms["SB_CWBB_GY_6L"] is List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_6LEntity>)
                    o_CommonSaveFinancialStatementEntity.listSB_CWBB_GY_6L = (rptForms["SB_CWBB_GY_6L"] as List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_6LEntity>).ToArray();

                if (rptForms.ContainsKey("SB_CWBB_GY_16L") && rptForms["SB_CWBB_GY_16L"] is List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_16LEntity>)
                    o_CommonSaveFinancialStatementEntity.listSB_CWBB_GY_16L = (rptForms["SB_CWBB_GY_16L"] as List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_16LEntity>).ToArray();

                string result = null;
                // The first-save flag follows the same _CZWDBH test as the Access path, and
                // userEntity is passed through to the server call.
                if (string.IsNullOrEmpty(_CZWDBH))
                    result = ServerConfigManager.GYSaveFinancialStatementReport(o_CommonSaveFinancialStatementEntity, userEntity, true);
                else
                    result = ServerConfigManager.GYSaveFinancialStatementReport(o_CommonSaveFinancialStatementEntity, userEntity, false);

                // A null or empty result makes SaveReport treat the save as failed, and in mode 3
                // it then skips the Access write.
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
