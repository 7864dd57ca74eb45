/*
 * Turns saved report data into four editable report grids and sets up the screen around them.
 * ReportLoadingFromOracle fetches saved rows through ServerConfigManager, and
 * ReportLoadingFromAccess fetches them through local BLL classes. Both then follow the same steps:
 * build blank rows from the matching template in dTemplate, sort the saved rows by CZWDXH, copy
 * selected columns onto the template rows by position, and wrap each result in a ReportDataGrid
 * keyed by report name. Initialization fills the pull-down menu and the date and company labels.
 * SetReportAvailableRowOrColumn blanks a fixed block of cells and needs the rdgNMZY_ZCFZB field
 * assigned first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.CWBBService;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCNMZY_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCNMZY_CWBB : UserControl
    {
        #region 联网报表加载
        /// <summary>
        /// 联网报表加载
        /// </summary>
        /// <param name="IsReadOnly"></param>
        private Dictionary<string, Object> ReportLoadingFromOracle(Boolean IsReadOnly, Dictionary<String, UC_SB_BBMBEntity> dTemplate)
        {
            // Exceptions from any step are rethrown, so a failure in one report stops the whole
            // load and the caller gets no partial dictionary.
            try
            {
                // Empties ReportHelper's shared dLoadingReports before any grid in this load is
                // generated.
                ReportHelper.dLoadingReports.Clear();

                // Keys are report names and values are ReportDataGrid<T> stored as Object, so the
                // caller must cast each value back to the grid type for that key.
                Dictionary<string, Object> dReport = new Dictionary<string, object>();

                //上报初始化数据在线
                List<SB_CWBB_GY_2LEntity> ltSB_CWBB_GY_2L = ServerConfigManager.ScreenSB_CWBB_GY_2L(userEntity, new SB_CWBB_GY_2LEntity() { CZWDBH = _CZWDBH, MBMC = "NMZY_ZCFZB_BCZL" });
                // Template rows come from the MBNR text of the "NMZY_ZCFZB_BCZL" entry. The
                // dictionary indexer throws KeyNotFoundException if dTemplate lacks that key, and
                // the same holds for the other three report names.
                List<NMZY_ZCFZB_BCZLEntity> ltNMZY_ZCFZB_BCZL = ReportHelper.GetTemplate<NMZY_ZCFZB_BCZLEntity>("NMZY_ZCFZB_BCZL", dTemplate["NMZY_ZCFZB_BCZL"].MBNR);

                // A null result means no saved data, and the grid is built from the template rows
                // as they are.
                if (ltSB_CWBB_GY_2L != null)
                {
                    // Saved rows are matched to template rows by position, not by key, so sorting
                    // by CZWDXH is what puts each saved row against its template row.
                    ltSB_CWBB_GY_2L = ltSB_CWBB_GY_2L.OrderBy(p => p.CZWDXH).ToList();

                    // The loop count comes from the saved rows. If there are more saved rows than
                    // template rows, the template indexer throws ArgumentOutOfRangeException. If
                    // there are fewer, the remaining template rows keep their template values.
                    for (Int32 rowIndex = 0; rowIndex < ltSB_CWBB_GY_2L.Count(); rowIndex++)
                    {



                        // Copies ZJ so the template row carries the identity of the saved record
                        // it now shows.
                        ltNMZY_ZCFZB_BCZL[rowIndex].ZJ = ltSB_CWBB_GY_2L[rowIndex].ZJ;



                        // In this report only ZJ and L2 are copied. Every other column keeps the
                        // value the template gave it.
                        ltNMZY_ZCFZB_BCZL[rowIndex].L2 = ltSB_CWBB_GY_2L[rowIndex].L2;

                        // Resets the row state to UnChanged after the copies, so values just
                        // loaded are flagged as not modified.
                        ltNMZY_ZCFZB_BCZL[rowIndex].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                // The report name is passed twice, together with the same template text used to
                // build the rows, the merged rows and the read-only flag.
                ReportDataGrid<NMZY_ZCFZB_BCZLEntity> rdgNMZY_ZCFZB_BCZL =
                    ReportHelper.GenerateForm<NMZY_ZCFZB_BCZLEntity>("NMZY_ZCFZB_BCZL",
                                                                     "NMZY_ZCFZB_BCZL",
                                                                     dTemplate["NMZY_ZCFZB_BCZL"].MBNR,
                                                                     ltNMZY_ZCFZB_BCZL,
                                                                     IsReadOnly);
                // Each grid is added under the same name used to look up its template.
                dReport.Add("NMZY_ZCFZB_BCZL", rdgNMZY_ZCFZB_BCZL);

                //上报初始化数据在线
                List<SB_CWBB_GY_6LEntity> ltSB_CWBB_GY_6L = ServerConfigManager.ScreenSB_CWBB_GY_6L(userEntity, new SB_CWBB_GY_6LEntity() { CZWDBH = _CZWDBH, MBMC = "NMZY_YYJYYFPB" });
                // This report copies ZJ, L2, L3, L5 and L6 below. L4 is not copied and keeps its
                // template value.
                List<NMZY_YYJYYFPBEntity> ltNMZY_YYJYYFPB = ReportHelper.GetTemplate<NMZY_YYJYYFPBEntity>("NMZY_YYJYYFPB", dTemplate["NMZY_YYJYYFPB"].MBNR);

                if (ltSB_CWBB_GY_6L != null)
                {
                    // Same positional match as the first report: the saved rows are sorted by
                    // CZWDXH before the copy.
                    ltSB_CWBB_GY_6L = ltSB_CWBB_GY_6L.OrderBy(p => p.CZWDXH).ToList();

                    for (Int32 rowIndex = 0; rowIndex < ltSB_CWBB_GY_6L.Count(); rowIndex++)
                    {



                        ltNMZY_YYJYYFPB[rowIndex].ZJ = ltSB_CWBB_GY_6L[rowIndex].ZJ;



                        ltNMZY_YYJYYFPB[rowIndex].L2 = ltSB_CWBB_GY_6L[rowIndex].L2;



                        ltNMZY_YYJYYFPB[rowIndex].L3 = ltSB_CWBB_GY_6L[rowIndex].L3;



                        ltNMZY_YYJYYFPB[rowIndex].L5 = ltSB_CWBB_GY_6L[rowIndex].L5;



                        ltNMZY_YYJYYFPB[rowIndex].L6 = ltSB_CWBB_GY_6L[rowIndex].L6;

                        // Marked UnChanged after the copy, as in the first report.
                        ltNMZY_YYJYYFPB[rowIndex].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                ReportDataGrid<NMZY_YYJYYFPBEntity> rdgNMZY_YYJYYFPB =
                    ReportHelper.GenerateForm<NMZY_YYJYYFPBEntity>("NMZY_YYJYYFPB",
                                                                     "NMZY_YYJYYFPB",
                                                                     dTemplate["NMZY_YYJYYFPB"].MBNR,
                                                                     ltNMZY_YYJYYFPB,
                                                                     IsReadOnly);
                // The second grid is stored under "NMZY_YYJYYFPB".
                dReport.Add("NMZY_YYJYYFPB", rdgNMZY_YYJYYFPB);

                //上报初始化数据在线
                List<SB_CWBB_GY_8LEntity> ltSB_CWBB_GY_8L = ServerConfigManager.ScreenSB_CWBB_GY_8L(userEntity, new SB_CWBB_GY_8LEntity() { CZWDBH = _CZWDBH, MBMC = "NMZY_ZCFZB" });
                // This report copies ZJ, L2, L3, L4, L6, L7 and L8. L5 is not copied and keeps its
                // template value.
                List<NMZY_ZCFZBEntity> ltNMZY_ZCFZB = ReportHelper.GetTemplate<NMZY_ZCFZBEntity>("NMZY_ZCFZB", dTemplate["NMZY_ZCFZB"].MBNR);

                if (ltSB_CWBB_GY_8L != null)
                {
                    // Sorted by CZWDXH for the positional match with the template rows.
                    ltSB_CWBB_GY_8L = ltSB_CWBB_GY_8L.OrderBy(p => p.CZWDXH).ToList();

                    for (Int32 rowIndex = 0; rowIndex < ltSB_CWBB_GY_8L.Count(); rowIndex++)
                    {



                        ltNMZY_ZCFZB[rowIndex].ZJ = ltSB_CWBB_GY_8L[rowIndex].ZJ;



                        ltNMZY_ZCFZB[rowIndex].L2 = ltSB_CWBB_GY_8L[rowIndex].L2;



                        ltNMZY_ZCFZB[rowIndex].L3 = ltSB_CWBB_GY_8L[rowIndex].L3;



                        ltNMZY_ZCFZB[rowIndex].L4 = ltSB_CWBB_GY_8L[rowIndex].L4;



                        ltNMZY_ZCFZB[rowIndex].L6 = ltSB_CWBB_GY_8L[rowIndex].L6;



                        ltNMZY_ZCFZB[rowIndex].L7 = ltSB_CWBB_GY_8L[rowIndex].L7;



                        ltNMZY_ZCFZB[rowIndex].L8 = ltSB_CWBB_GY_8L[rowIndex].L8;

                        // Marked UnChanged once this row's columns are copied.
                        ltNMZY_ZCFZB[rowIndex].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                ReportDataGrid<NMZY_ZCFZBEntity> rdgNMZY_ZCFZB =
                    ReportHelper.GenerateForm<NMZY_ZCFZBEntity>("NMZY_ZCFZB",
                                                                     "NMZY_ZCFZB",
                                                                     dTemplate["NMZY_ZCFZB"].MBNR,
                                                                     ltNMZY_ZCFZB,
                                                                     IsReadOnly);
                // The third grid is stored under "NMZY_ZCFZB".
                dReport.Add("NMZY_ZCFZB", rdgNMZY_ZCFZB);

                //上报初始化数据在线
                List<SB_CWBB_GY_12LEntity> ltSB_CWBB_GY_12L = ServerConfigManager.ScreenSB_CWBB_GY_12L(userEntity, new SB_CWBB_GY_12LEntity() { CZWDBH = _CZWDBH, MBMC = "NMZY_CYQYBDB" });

                // g counts the rows handled so far. It rises once per pass, so it always equals
                // rowIndex and marks each row's position after sorting.
                int g = 0;
                List<NMZY_CYQYBDBEntity> ltNMZY_CYQYBDB = ReportHelper.GetTemplate<NMZY_CYQYBDBEntity>("NMZY_CYQYBDB", dTemplate["NMZY_CYQYBDB"].MBNR);

                if (ltSB_CWBB_GY_12L != null)
                {
                    ltSB_CWBB_GY_12L = ltSB_CWBB_GY_12L.OrderBy(p => p.CZWDXH).ToList();

                    // Each saved row fills either the even or the odd columns from L2 to L11,
                    // never both. L12 is copied for every row.
                    for (Int32 rowIndex = 0; rowIndex < ltSB_CWBB_GY_12L.Count(); rowIndex++)
                    {


                        ltNMZY_CYQYBDB[rowIndex].ZJ = ltSB_CWBB_GY_12L[rowIndex].ZJ;


                        // Rows at sorted positions 0, 1, 6 and 10 take L2, L4, L6, L8 and L10. Any
                        // other row, for example position 2, takes L3, L5, L7, L9 and L11. Columns
                        // not chosen keep their template values.
                        if (g == 0 || g == 1 || g == 6 || g == 10)
                        {
                            ltNMZY_CYQYBDB[rowIndex].L2 = ltSB_CWBB_GY_12L[rowIndex].L2;
                            ltNMZY_CYQYBDB[rowIndex].L4 = ltSB_CWBB_GY_12L[rowIndex].L4;
                            ltNMZY_CYQYBDB[rowIndex].L6 = ltSB_CWBB_GY_12L[rowIndex].L6;
                            ltNMZY_CYQYBDB[rowIndex].L8 = ltSB_CWBB_GY_12L[rowIndex].L8;
                            ltNMZY_CYQYBDB[rowIndex].L10 = ltSB_CWBB_GY_12L[rowIndex].L10;
                        }
                        else
                        {
                            ltNMZY_CYQYBDB[rowIndex].L3 = ltSB_CWBB_GY_12L[rowIndex].L3;
                            ltNMZY_CYQYBDB[rowIndex].L5 = ltSB_CWBB_GY_12L[rowIndex].L5;
                            ltNMZY_CYQYBDB[rowIndex].L7 = ltSB_CWBB_GY_12L[rowIndex].L7;
                            ltNMZY_CYQYBDB[rowIndex].L9 = ltSB_CWBB_GY_12L[rowIndex].L9;
                            ltNMZY_CYQYBDB[rowIndex].L11 = ltSB_CWBB_GY_12L[rowIndex].L11;
                        }
                        // Raised after the branch, so the next row is tested against its own
                        // position.
                        g++;

                        // L12 is copied whichever branch ran.
                        ltNMZY_CYQYBDB[rowIndex].L12 = ltSB_CWBB_GY_12L[rowIndex].L12;

                        ltNMZY_CYQYBDB[rowIndex].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                // Built from the rows after the mixed column copy. Rows past the saved-row count
                // keep their template values.
                ReportDataGrid<NMZY_CYQYBDBEntity> rdgNMZY_CYQYBDB =
                    ReportHelper.GenerateForm<NMZY_CYQYBDBEntity>("NMZY_CYQYBDB",
                                                                     "NMZY_CYQYBDB",
                                                                     dTemplate["NMZY_CYQYBDB"].MBNR,
                                                                     ltNMZY_CYQYBDB,
                                                                     IsReadOnly);
                dReport.Add("NMZY_CYQYBDB", rdgNMZY_CYQYBDB);

                // All four keys are distinct, so no Add call here can hit a duplicate key.
                return dReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 本地报表加载

        /// <summary>
        /// 本地报表加载
        /// </summary>
        /// <param name="IsReadOnly"></param>
        private Dictionary<string, Object> ReportLoadingFromAccess(Boolean IsReadOnly, Dictionary<String, UC_SB_BBMBEntity> dTemplate)
        {
            // Same structure and column choices as the server path. Only the source of the saved
            // rows differs: UC_SB_GY_*BLL classes returning UC_SB_GY_* entities.
            try
            {
                // Clears the shared dLoadingReports here as well before any grid is generated.
                ReportHelper.dLoadingReports.Clear();

                Dictionary<string, Object> dReport = new Dictionary<string, object>();

                //上报初始化数据离线
                List<UC_SB_GY_2LEntity> ltSB_CWBB_GY_2L = new UC_SB_GY_2LBLL().ScreenUC_SB_GY_2L(new UC_SB_GY_2LEntity() { CZWDBH = _CZWDBH, MBMC = "NMZY_ZCFZB_BCZL" });
                // Template rows are parsed from dTemplate exactly as in the server path.
                List<NMZY_ZCFZB_BCZLEntity> ltNMZY_ZCFZB_BCZL = ReportHelper.GetTemplate<NMZY_ZCFZB_BCZLEntity>("NMZY_ZCFZB_BCZL", dTemplate["NMZY_ZCFZB_BCZL"].MBNR);

                if (ltSB_CWBB_GY_2L != null)
                {
                    // Sorted by CZWDXH so the positional copy lines up with the template rows.
                    ltSB_CWBB_GY_2L = ltSB_CWBB_GY_2L.OrderBy(p => p.CZWDXH).ToList();

                    // The saved-row count bounds the loop. More saved rows than template rows
                    // throws ArgumentOutOfRangeException.
                    for (Int32 rowIndex = 0; rowIndex < ltSB_CWBB_GY_2L.Count(); rowIndex++)
                    {



                        ltNMZY_ZCFZB_BCZL[rowIndex].ZJ = ltSB_CWBB_GY_2L[rowIndex].ZJ;



                        ltNMZY_ZCFZB_BCZL[rowIndex].L2 = ltSB_CWBB_GY_2L[rowIndex].L2;

                        // Marks the row UnChanged after the copy so it is not flagged as edited.
                        ltNMZY_ZCFZB_BCZL[rowIndex].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                ReportDataGrid<NMZY_ZCFZB_BCZLEntity> rdgNMZY_ZCFZB_BCZL =
                    ReportHelper.GenerateForm<NMZY_ZCFZB_BCZLEntity>("NMZY_ZCFZB_BCZL",
                                                                     "NMZY_ZCFZB_BCZL",
                                                                     dTemplate["NMZY_ZCFZB_BCZL"].MBNR,
                                                                     ltNMZY_ZCFZB_BCZL,
                                                                     IsReadOnly);
                dReport.Add("NMZY_ZCFZB_BCZL", rdgNMZY_ZCFZB_BCZL);

                //上报初始化数据离线
                List<UC_SB_GY_6LEntity> ltSB_CWBB_GY_6L = new UC_SB_GY_6LBLL().ScreenUC_SB_GY_6L(new UC_SB_GY_6LEntity() { CZWDBH = _CZWDBH, MBMC = "NMZY_YYJYYFPB" });
                // Columns copied below are ZJ, L2, L3, L5 and L6. L4 keeps its template value.
                List<NMZY_YYJYYFPBEntity> ltNMZY_YYJYYFPB = ReportHelper.GetTemplate<NMZY_YYJYYFPBEntity>("NMZY_YYJYYFPB", dTemplate["NMZY_YYJYYFPB"].MBNR);

                if (ltSB_CWBB_GY_6L != null)
                {
                    ltSB_CWBB_GY_6L = ltSB_CWBB_GY_6L.OrderBy(p => p.CZWDXH).ToList();

                    for (Int32 rowIndex = 0; rowIndex < ltSB_CWBB_GY_6L.Count(); rowIndex++)
                    {



                        ltNMZY_YYJYYFPB[rowIndex].ZJ = ltSB_CWBB_GY_6L[rowIndex].ZJ;



                        ltNMZY_YYJYYFPB[rowIndex].L2 = ltSB_CWBB_GY_6L[rowIndex].L2;



                        ltNMZY_YYJYYFPB[rowIndex].L3 = ltSB_CWBB_GY_6L[rowIndex].L3;



                        ltNMZY_YYJYYFPB[rowIndex].L5 = ltSB_CWBB_GY_6L[rowIndex].L5;



                        ltNMZY_YYJYYFPB[rowIndex].L6 = ltSB_CWBB_GY_6L[rowIndex].L6;

                        // UnChanged after the copy.
                        ltNMZY_YYJYYFPB[rowIndex].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                ReportDataGrid<NMZY_YYJYYFPBEntity> rdgNMZY_YYJYYFPB =
                    ReportHelper.GenerateForm<NMZY_YYJYYFPBEntity>("NMZY_YYJYYFPB",
                                                                     "NMZY_YYJYYFPB",
                                                                     dTemplate["NMZY_YYJYYFPB"].MBNR,
                                                                     ltNMZY_YYJYYFPB,
                                                                     IsReadOnly);
                dReport.Add("NMZY_YYJYYFPB", rdgNMZY_YYJYYFPB);

                //上报初始化数据离线
                List<UC_SB_GY_8LEntity> ltSB_CWBB_GY_8L = new UC_SB_GY_8LBLL().ScreenUC_SB_GY_8L(new UC_SB_GY_8LEntity() { CZWDBH = _CZWDBH, MBMC = "NMZY_ZCFZB" });
                // Columns copied below are ZJ, L2, L3, L4, L6, L7 and L8. L5 keeps its template
                // value.
                List<NMZY_ZCFZBEntity> ltNMZY_ZCFZB = ReportHelper.GetTemplate<NMZY_ZCFZBEntity>("NMZY_ZCFZB", dTemplate["NMZY_ZCFZB"].MBNR);

                if (ltSB_CWBB_GY_8L != null)
                {
                    ltSB_CWBB_GY_8L = ltSB_CWBB_GY_8L.OrderBy(p => p.CZWDXH).ToList();

                    for (Int32 rowIndex = 0; rowIndex < ltSB_CWBB_GY_8L.Count(); rowIndex++)
                    {



                        ltNMZY_ZCFZB[rowIndex].ZJ = ltSB_CWBB_GY_8L[rowIndex].ZJ;



                        ltNMZY_ZCFZB[rowIndex].L2 = ltSB_CWBB_GY_8L[rowIndex].L2;



                        ltNMZY_ZCFZB[rowIndex].L3 = ltSB_CWBB_GY_8L[rowIndex].L3;



                        ltNMZY_ZCFZB[rowIndex].L4 = ltSB_CWBB_GY_8L[rowIndex].L4;



                        ltNMZY_ZCFZB[rowIndex].L6 = ltSB_CWBB_GY_8L[rowIndex].L6;



                        ltNMZY_ZCFZB[rowIndex].L7 = ltSB_CWBB_GY_8L[rowIndex].L7;



                        ltNMZY_ZCFZB[rowIndex].L8 = ltSB_CWBB_GY_8L[rowIndex].L8;

                        // UnChanged after the copy.
                        ltNMZY_ZCFZB[rowIndex].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                ReportDataGrid<NMZY_ZCFZBEntity> rdgNMZY_ZCFZB =
                    ReportHelper.GenerateForm<NMZY_ZCFZBEntity>("NMZY_ZCFZB",
                                                                     "NMZY_ZCFZB",
                                                                     dTemplate["NMZY_ZCFZB"].MBNR,
                                                                     ltNMZY_ZCFZB,
                                                                     IsReadOnly);
                dReport.Add("NMZY_ZCFZB", rdgNMZY_ZCFZB);

                //上报初始化数据离线
                List<UC_SB_GY_12LEntity> ltSB_CWBB_GY_12L = new UC_SB_GY_12LBLL().ScreenUC_SB_GY_12L(new UC_SB_GY_12LEntity() { CZWDBH = _CZWDBH, MBMC = "NMZY_CYQYBDB" });

                // Row counter equal to rowIndex, used for the same even-or-odd column split as the
                // server path.
                int g = 0;
                List<NMZY_CYQYBDBEntity> ltNMZY_CYQYBDB = ReportHelper.GetTemplate<NMZY_CYQYBDBEntity>("NMZY_CYQYBDB", dTemplate["NMZY_CYQYBDB"].MBNR);

                if (ltSB_CWBB_GY_12L != null)
                {
                    ltSB_CWBB_GY_12L = ltSB_CWBB_GY_12L.OrderBy(p => p.CZWDXH).ToList();

                    for (Int32 rowIndex = 0; rowIndex < ltSB_CWBB_GY_12L.Count(); rowIndex++)
                    {


                        ltNMZY_CYQYBDB[rowIndex].ZJ = ltSB_CWBB_GY_12L[rowIndex].ZJ;


                        // Positions 0, 1, 6 and 10 take the even columns L2 to L10. All other
                        // positions take the odd columns L3 to L11.
                        if (g == 0 || g == 1 || g == 6 || g == 10)
                        {
                            ltNMZY_CYQYBDB[rowIndex].L2 = ltSB_CWBB_GY_12L[rowIndex].L2;
                            ltNMZY_CYQYBDB[rowIndex].L4 = ltSB_CWBB_GY_12L[rowIndex].L4;
                            ltNMZY_CYQYBDB[rowIndex].L6 = ltSB_CWBB_GY_12L[rowIndex].L6;
                            ltNMZY_CYQYBDB[rowIndex].L8 = ltSB_CWBB_GY_12L[rowIndex].L8;
                            ltNMZY_CYQYBDB[rowIndex].L10 = ltSB_CWBB_GY_12L[rowIndex].L10;
                        }
                        else
                        {
                            ltNMZY_CYQYBDB[rowIndex].L3 = ltSB_CWBB_GY_12L[rowIndex].L3;
                            ltNMZY_CYQYBDB[rowIndex].L5 = ltSB_CWBB_GY_12L[rowIndex].L5;
                            ltNMZY_CYQYBDB[rowIndex].L7 = ltSB_CWBB_GY_12L[rowIndex].L7;
                            ltNMZY_CYQYBDB[rowIndex].L9 = ltSB_CWBB_GY_12L[rowIndex].L9;
                            ltNMZY_CYQYBDB[rowIndex].L11 = ltSB_CWBB_GY_12L[rowIndex].L11;
                        }
                        g++;

                        // L12 is copied for every row, after the split.
                        ltNMZY_CYQYBDB[rowIndex].L12 = ltSB_CWBB_GY_12L[rowIndex].L12;

                        ltNMZY_CYQYBDB[rowIndex].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                ReportDataGrid<NMZY_CYQYBDBEntity> rdgNMZY_CYQYBDB =
                    ReportHelper.GenerateForm<NMZY_CYQYBDBEntity>("NMZY_CYQYBDB",
                                                                     "NMZY_CYQYBDB",
                                                                     dTemplate["NMZY_CYQYBDB"].MBNR,
                                                                     ltNMZY_CYQYBDB,
                                                                     IsReadOnly);
                dReport.Add("NMZY_CYQYBDB", rdgNMZY_CYQYBDB);

                // Returns the four grids under the same keys as the server path, so callers can
                // treat both results the same way.
                return dReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// 初始化界面信息
        /// </summary>
        private void Initialization()
        {
            // Fills screen-level controls only and loads no report data, so it can run before or
            // after the grids are built.
            try
            {
                //下拉菜单
                menuList.Clear();
                // Menu entries are matched elsewhere by their menuName text, so the Chinese
                // strings here must not change without updating that code.
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iPrint.png", menuName = "模板下载" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iExport.png", menuName = "导入Excel" });
                // The list is cleared and refilled before binding, so calling this again does not
                // duplicate the entries.
                lbPullDownMenu.ItemsSource = menuList;

                // The fill-in date comes from serverDate, not the local clock. The "LRRQ" labels
                // below show it.
                dtTBRQ = serverDate;
                //上报截止日期
                lbSSQZ1.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                // All three period labels show the same start-to-end range from dtSSKSRQ to
                // dtSSJSRQ, using the same date format.
                lbSSQZ2.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                lbSSQZ3.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                //NMZY_ZCFZB
                dpNMZY_ZCFZB_BBRQ.SelectedDate = this.dtSSJSRQ;
                // Each report's date picker is set to the period end date dtSSJSRQ, while its LRRQ
                // label shows the fill-in date.
                lbNMZY_ZCFZB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                // The company name comes from App.SelectedQYXX, so a company must be selected
                // before this runs.
                lbNMZY_ZCFZB_BZDW.Content = App.SelectedQYXX.QYMC;
                //NMZY_YYJYYFPB
                dpNMZY_YYJYYFPB_BBRQ.SelectedDate = this.dtSSJSRQ;
                lbNMZY_YYJYYFPB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbNMZY_YYJYYFPB_BZDW.Content = App.SelectedQYXX.QYMC;
                //NMZY_CYQYBDB
                dpNMZY_CYQYBDB_BBRQ.SelectedDate = this.dtSSJSRQ;
                lbNMZY_CYQYBDB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbNMZY_CYQYBDB_BZDW.Content = App.SelectedQYXX.QYMC;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置报表可用的行和列
        /// </summary>
        private void SetReportAvailableRowOrColumn()
        {
            // Touches only the rdgNMZY_ZCFZB grid, so that field must be assigned before this
            // method is called.
            try
            {
                // i runs from 34 to 41, which is 8 values. With the two loops this makes 16
                // SetCellValue calls.
                for (Int32 i = 34; i < 42; i++)
                {
                    // Writes an empty value under key "3" for each i, with both trailing flags
                    // passed as false.
                    this.rdgNMZY_ZCFZB.SetCellValue("", "3", i.ToString(), false, false);
                }
                for (Int32 i = 34; i < 42; i++)
                {
                    // Repeats the same call under key "4" for the same range of i.
                    this.rdgNMZY_ZCFZB.SetCellValue("", "4", i.ToString(), false, false);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
