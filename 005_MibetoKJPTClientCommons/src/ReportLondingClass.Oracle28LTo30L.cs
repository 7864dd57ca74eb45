/*
 * Fills the rows of a report list with values read from the server for the GY tables with 28, 29
 * and 30 columns, one method per table. Each method sends a filter made of a CZWDBH code and the
 * template's MODENAME. It calls ReportAddRow with the record count and sorts the records by
 * CZWDXH. Each record is written into the row at position CZWDXH minus one, with every column
 * passed through SetValue against the text already in that cell. After a non-null result, the
 * CZWDBH code is recorded in the static dicReadData dictionary, which all three methods share, and
 * each loaded row is left in the Unchanged state.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;
using CWBBService = Mibeto.KJPT.Client.Server.CWBBService;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportLondingClass
    {
        /// <summary>
        /// 加载用户从数据库中读过来的期间，金额数据
        /// </summary>
        public static Dictionary<string, bool> dicReadData = new Dictionary<string, bool>();
        /// <summary>
        /// 装载 GY_28L 表
        /// </summary>
        /// <param name="ListReport">传入需要装载的报表列表</param>
        /// <param name="bbmb">传入报表模版</param>
        public static void Oracle_GY_28L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {
            // The user entity is built with its parameterless constructor, and no property is
            // assigned here, so only the filter entity below narrows the query.
            CWBBService.UserManagementEntity user = new CWBBService.UserManagementEntity();
            // The filter carries exactly two values: the CZWDBH argument and the template's
            // MODENAME as MBMC. A null result from this call leaves both ListReport and
            // dicReadData untouched.
            List<CWBBService.SB_CWBB_GY_28LEntity> ScreenSB_CWBB_GY_28L = ServerConfigManager.ScreenSB_CWBB_GY_28L(user, new CWBBService.SB_CWBB_GY_28LEntity()
            {
                CZWDBH = CZWDBH,
                MBMC = bbmb.MODENAME,
            });
            // Only a null list skips loading. An empty list still calls ReportAddRow with 0, runs
            // no loop passes, and still marks CZWDBH as read.
            if (ScreenSB_CWBB_GY_28L != null)
            {
                // ReportAddRow gets the record count before any row is indexed. The loop below
                // needs ListReport to hold at least CZWDXH rows for every record, or the list
                // indexer throws ArgumentOutOfRangeException.
                ReportAddRow(ScreenSB_CWBB_GY_28L.Count, ListReport);
                //排序
                ScreenSB_CWBB_GY_28L = ScreenSB_CWBB_GY_28L.OrderBy(p => p.CZWDXH).ToList();
                //装载表格数据
                for (int i = 0; i < ScreenSB_CWBB_GY_28L.Count; i++)
                {
                    // CZWDXH is a one-based position: a record with CZWDXH 3 gives ind 2, the
                    // third row of ListReport. Placement depends only on this value, not on loop
                    // order, so the sort matters only when two records share a CZWDXH. OrderBy is
                    // stable, so the later of them in the server's order overwrites the earlier.
                    // Convert.ToInt16 throws OverflowException for values above 32767.
                    int ind = Convert.ToInt16(ScreenSB_CWBB_GY_28L[i].CZWDXH) - 1;
                    // ZJ is copied as it stands, replacing whatever the row held before.
                    ListReport[ind].ZJ = ScreenSB_CWBB_GY_28L[i].ZJ;
                    // The row's ID takes the record's CZWDXH, so after loading, each filled row's
                    // ID matches the position it was written to.
                    ListReport[ind].ID = ScreenSB_CWBB_GY_28L[i].CZWDXH == null ? null : (int?)ScreenSB_CWBB_GY_28L[i].CZWDXH;
                    // Each column goes through SetValue with the row's current text as strMB. A
                    // "True" or "False" value becomes that word followed by the current text, so
                    // "True" with "abc" gives "Trueabc". Any other value, null included, replaces
                    // the current text.
                    ListReport[ind].L1 = SetValue(ListReport[ind].L1, ScreenSB_CWBB_GY_28L[i].L1);
                    ListReport[ind].L2 = SetValue(ListReport[ind].L2, ScreenSB_CWBB_GY_28L[i].L2);
                    ListReport[ind].L3 = SetValue(ListReport[ind].L3, ScreenSB_CWBB_GY_28L[i].L3);
                    ListReport[ind].L4 = SetValue(ListReport[ind].L4, ScreenSB_CWBB_GY_28L[i].L4);
                    ListReport[ind].L5 = SetValue(ListReport[ind].L5, ScreenSB_CWBB_GY_28L[i].L5);
                    ListReport[ind].L6 = SetValue(ListReport[ind].L6, ScreenSB_CWBB_GY_28L[i].L6);
                    ListReport[ind].L7 = SetValue(ListReport[ind].L7, ScreenSB_CWBB_GY_28L[i].L7);
                    ListReport[ind].L8 = SetValue(ListReport[ind].L8, ScreenSB_CWBB_GY_28L[i].L8);
                    ListReport[ind].L9 = SetValue(ListReport[ind].L9, ScreenSB_CWBB_GY_28L[i].L9);
                    ListReport[ind].L10 = SetValue(ListReport[ind].L10, ScreenSB_CWBB_GY_28L[i].L10);
                    ListReport[ind].L11 = SetValue(ListReport[ind].L11, ScreenSB_CWBB_GY_28L[i].L11);
                    ListReport[ind].L12 = SetValue(ListReport[ind].L12, ScreenSB_CWBB_GY_28L[i].L12);
                    ListReport[ind].L13 = SetValue(ListReport[ind].L13, ScreenSB_CWBB_GY_28L[i].L13);
                    ListReport[ind].L14 = SetValue(ListReport[ind].L14, ScreenSB_CWBB_GY_28L[i].L14);
                    ListReport[ind].L15 = SetValue(ListReport[ind].L15, ScreenSB_CWBB_GY_28L[i].L15);
                    ListReport[ind].L16 = SetValue(ListReport[ind].L16, ScreenSB_CWBB_GY_28L[i].L16);
                    ListReport[ind].L17 = SetValue(ListReport[ind].L17, ScreenSB_CWBB_GY_28L[i].L17);
                    ListReport[ind].L18 = SetValue(ListReport[ind].L18, ScreenSB_CWBB_GY_28L[i].L18);
                    ListReport[ind].L19 = SetValue(ListReport[ind].L19, ScreenSB_CWBB_GY_28L[i].L19);
                    ListReport[ind].L20 = SetValue(ListReport[ind].L20, ScreenSB_CWBB_GY_28L[i].L20);
                    ListReport[ind].L21 = SetValue(ListReport[ind].L21, ScreenSB_CWBB_GY_28L[i].L21);
                    ListReport[ind].L22 = SetValue(ListReport[ind].L22, ScreenSB_CWBB_GY_28L[i].L22);
                    ListReport[ind].L23 = SetValue(ListReport[ind].L23, ScreenSB_CWBB_GY_28L[i].L23);
                    ListReport[ind].L24 = SetValue(ListReport[ind].L24, ScreenSB_CWBB_GY_28L[i].L24);
                    ListReport[ind].L25 = SetValue(ListReport[ind].L25, ScreenSB_CWBB_GY_28L[i].L25);
                    ListReport[ind].L26 = SetValue(ListReport[ind].L26, ScreenSB_CWBB_GY_28L[i].L26);
                    ListReport[ind].L27 = SetValue(ListReport[ind].L27, ScreenSB_CWBB_GY_28L[i].L27);
                    // L28 is the last column this 28-column loader copies; columns past it keep
                    // whatever the row already held.
                    ListReport[ind].L28 = SetValue(ListReport[ind].L28, ScreenSB_CWBB_GY_28L[i].L28);

                    // Set after every column has been written, so the row leaves the loop in the
                    // Unchanged state whatever the assignments above did to BES.
                    ListReport[ind].BES = BaseEntity.BaseEntityState.Unchanged;
                }
                //设置已加载标志
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    // ContainsKey guards Add, which throws ArgumentException on a duplicate key. A
                    // repeat load of the same CZWDBH, by this or either other loader, keeps the
                    // existing entry. Every value stored here is true, and no code shown removes a
                    // key.
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }
        /// <summary>
        /// 装载 GY_29L 表
        /// </summary>
        /// <param name="ListReport">传入需要装载的报表列表</param>
        /// <param name="bbmb">传入报表模版</param>
        public static void Oracle_GY_29L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {
            // Same steps as Oracle_GY_28L, using the 29-column entity and query and copying one
            // more column, L29.
            CWBBService.UserManagementEntity user = new CWBBService.UserManagementEntity();
            // The filter is again the CZWDBH argument plus the template's MODENAME, this time sent
            // to the 29-column query.
            List<CWBBService.SB_CWBB_GY_29LEntity> ScreenSB_CWBB_GY_29L = ServerConfigManager.ScreenSB_CWBB_GY_29L(user, new CWBBService.SB_CWBB_GY_29LEntity()
            {
                CZWDBH = CZWDBH,
                MBMC = bbmb.MODENAME,
            });
            // A null list skips both the row loading and the read flag below.
            if (ScreenSB_CWBB_GY_29L != null)
            {
                // Rows are requested with the record count before the loop indexes ListReport by
                // CZWDXH.
                ReportAddRow(ScreenSB_CWBB_GY_29L.Count, ListReport);
                //排序
                ScreenSB_CWBB_GY_29L = ScreenSB_CWBB_GY_29L.OrderBy(p => p.CZWDXH).ToList();
                //装载表格数据
                for (int i = 0; i < ScreenSB_CWBB_GY_29L.Count; i++)
                {
                    // Same one-based mapping as the 28-column loader: a record with CZWDXH 1 fills
                    // ListReport[0].
                    int ind = Convert.ToInt16(ScreenSB_CWBB_GY_29L[i].CZWDXH) - 1;
                    ListReport[ind].ZJ = ScreenSB_CWBB_GY_29L[i].ZJ;
                    ListReport[ind].ID = ScreenSB_CWBB_GY_29L[i].CZWDXH == null ? null : (int?)ScreenSB_CWBB_GY_29L[i].CZWDXH;
                    // Columns are merged with SetValue exactly as in the 28-column loader.
                    ListReport[ind].L1 = SetValue(ListReport[ind].L1, ScreenSB_CWBB_GY_29L[i].L1);
                    ListReport[ind].L2 = SetValue(ListReport[ind].L2, ScreenSB_CWBB_GY_29L[i].L2);
                    ListReport[ind].L3 = SetValue(ListReport[ind].L3, ScreenSB_CWBB_GY_29L[i].L3);
                    ListReport[ind].L4 = SetValue(ListReport[ind].L4, ScreenSB_CWBB_GY_29L[i].L4);
                    ListReport[ind].L5 = SetValue(ListReport[ind].L5, ScreenSB_CWBB_GY_29L[i].L5);
                    ListReport[ind].L6 = SetValue(ListReport[ind].L6, ScreenSB_CWBB_GY_29L[i].L6);
                    ListReport[ind].L7 = SetValue(ListReport[ind].L7, ScreenSB_CWBB_GY_29L[i].L7);
                    ListReport[ind].L8 = SetValue(ListReport[ind].L8, ScreenSB_CWBB_GY_29L[i].L8);
                    ListReport[ind].L9 = SetValue(ListReport[ind].L9, ScreenSB_CWBB_GY_29L[i].L9);
                    ListReport[ind].L10 = SetValue(ListReport[ind].L10, ScreenSB_CWBB_GY_29L[i].L10);
                    ListReport[ind].L11 = SetValue(ListReport[ind].L11, ScreenSB_CWBB_GY_29L[i].L11);
                    ListReport[ind].L12 = SetValue(ListReport[ind].L12, ScreenSB_CWBB_GY_29L[i].L12);
                    ListReport[ind].L13 = SetValue(ListReport[ind].L13, ScreenSB_CWBB_GY_29L[i].L13);
                    ListReport[ind].L14 = SetValue(ListReport[ind].L14, ScreenSB_CWBB_GY_29L[i].L14);
                    ListReport[ind].L15 = SetValue(ListReport[ind].L15, ScreenSB_CWBB_GY_29L[i].L15);
                    ListReport[ind].L16 = SetValue(ListReport[ind].L16, ScreenSB_CWBB_GY_29L[i].L16);
                    ListReport[ind].L17 = SetValue(ListReport[ind].L17, ScreenSB_CWBB_GY_29L[i].L17);
                    ListReport[ind].L18 = SetValue(ListReport[ind].L18, ScreenSB_CWBB_GY_29L[i].L18);
                    ListReport[ind].L19 = SetValue(ListReport[ind].L19, ScreenSB_CWBB_GY_29L[i].L19);
                    ListReport[ind].L20 = SetValue(ListReport[ind].L20, ScreenSB_CWBB_GY_29L[i].L20);
                    ListReport[ind].L21 = SetValue(ListReport[ind].L21, ScreenSB_CWBB_GY_29L[i].L21);
                    ListReport[ind].L22 = SetValue(ListReport[ind].L22, ScreenSB_CWBB_GY_29L[i].L22);
                    ListReport[ind].L23 = SetValue(ListReport[ind].L23, ScreenSB_CWBB_GY_29L[i].L23);
                    ListReport[ind].L24 = SetValue(ListReport[ind].L24, ScreenSB_CWBB_GY_29L[i].L24);
                    ListReport[ind].L25 = SetValue(ListReport[ind].L25, ScreenSB_CWBB_GY_29L[i].L25);
                    ListReport[ind].L26 = SetValue(ListReport[ind].L26, ScreenSB_CWBB_GY_29L[i].L26);
                    ListReport[ind].L27 = SetValue(ListReport[ind].L27, ScreenSB_CWBB_GY_29L[i].L27);
                    ListReport[ind].L28 = SetValue(ListReport[ind].L28, ScreenSB_CWBB_GY_29L[i].L28);
                    // L29 is the only column this loader copies beyond those the 28-column loader
                    // copies.
                    ListReport[ind].L29 = SetValue(ListReport[ind].L29, ScreenSB_CWBB_GY_29L[i].L29);
                    // The row is marked Unchanged only after all 29 columns have been written.
                    ListReport[ind].BES = BaseEntity.BaseEntityState.Unchanged;
                }
                //设置已加载标志
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    // The key space is shared with the other two loaders, so a CZWDBH already
                    // added by any of them is left as it is.
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }
        /// <summary>
        /// 装载 GY_30L 表
        /// </summary>
        /// <param name="ListReport">传入需要装载的报表列表</param>
        /// <param name="bbmb">传入报表模版</param>
        public static void Oracle_GY_30L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {
            // Same steps as Oracle_GY_28L, using the 30-column entity and query and copying L1
            // through L30.
            CWBBService.UserManagementEntity user = new CWBBService.UserManagementEntity();
            // The filter is the CZWDBH argument and the template's MODENAME, sent to the 30-column
            // query.
            List<CWBBService.SB_CWBB_GY_30LEntity> ScreenSB_CWBB_GY_30L = ServerConfigManager.ScreenSB_CWBB_GY_30L(user, new CWBBService.SB_CWBB_GY_30LEntity()
            {
                CZWDBH = CZWDBH,
                MBMC = bbmb.MODENAME,
            });
            // A null list skips the loading and leaves dicReadData without this CZWDBH.
            if (ScreenSB_CWBB_GY_30L != null)
            {
                // The record count goes to ReportAddRow before any row is reached through CZWDXH.
                ReportAddRow(ScreenSB_CWBB_GY_30L.Count, ListReport);
                //排序
                ScreenSB_CWBB_GY_30L = ScreenSB_CWBB_GY_30L.OrderBy(p => p.CZWDXH).ToList();
                //装载表格数据
                for (int i = 0; i < ScreenSB_CWBB_GY_30L.Count; i++)
                {
                    // A record with CZWDXH 30 lands in ListReport[29], so the list must have at
                    // least 30 rows by this point.
                    int ind = Convert.ToInt16(ScreenSB_CWBB_GY_30L[i].CZWDXH) - 1;
                    ListReport[ind].ZJ = ScreenSB_CWBB_GY_30L[i].ZJ;
                    ListReport[ind].ID = ScreenSB_CWBB_GY_30L[i].CZWDXH == null ? null : (int?)ScreenSB_CWBB_GY_30L[i].CZWDXH;
                    // Each column keeps the SetValue rule: "True" or "False" gets the current cell
                    // text appended, and anything else replaces it.
                    ListReport[ind].L1 = SetValue(ListReport[ind].L1, ScreenSB_CWBB_GY_30L[i].L1);
                    ListReport[ind].L2 = SetValue(ListReport[ind].L2, ScreenSB_CWBB_GY_30L[i].L2);
                    ListReport[ind].L3 = SetValue(ListReport[ind].L3, ScreenSB_CWBB_GY_30L[i].L3);
                    ListReport[ind].L4 = SetValue(ListReport[ind].L4, ScreenSB_CWBB_GY_30L[i].L4);
                    ListReport[ind].L5 = SetValue(ListReport[ind].L5, ScreenSB_CWBB_GY_30L[i].L5);
                    ListReport[ind].L6 = SetValue(ListReport[ind].L6, ScreenSB_CWBB_GY_30L[i].L6);
                    ListReport[ind].L7 = SetValue(ListReport[ind].L7, ScreenSB_CWBB_GY_30L[i].L7);
                    ListReport[ind].L8 = SetValue(ListReport[ind].L8, ScreenSB_CWBB_GY_30L[i].L8);
                    ListReport[ind].L9 = SetValue(ListReport[ind].L9, ScreenSB_CWBB_GY_30L[i].L9);
                    ListReport[ind].L10 = SetValue(ListReport[ind].L10, ScreenSB_CWBB_GY_30L[i].L10);
                    ListReport[ind].L11 = SetValue(ListReport[ind].L11, ScreenSB_CWBB_GY_30L[i].L11);
                    ListReport[ind].L12 = SetValue(ListReport[ind].L12, ScreenSB_CWBB_GY_30L[i].L12);
                    ListReport[ind].L13 = SetValue(ListReport[ind].L13, ScreenSB_CWBB_GY_30L[i].L13);
                    ListReport[ind].L14 = SetValue(ListReport[ind].L14, ScreenSB_CWBB_GY_30L[i].L14);
                    ListReport[ind].L15 = SetValue(ListReport[ind].L15, ScreenSB_CWBB_GY_30L[i].L15);
                    ListReport[ind].L16 = SetValue(ListReport[ind].L16, ScreenSB_CWBB_GY_30L[i].L16);
                    ListReport[ind].L17 = SetValue(ListReport[ind].L17, ScreenSB_CWBB_GY_30L[i].L17);
                    ListReport[ind].L18 = SetValue(ListReport[ind].L18, ScreenSB_CWBB_GY_30L[i].L18);
                    ListReport[ind].L19 = SetValue(ListReport[ind].L19, ScreenSB_CWBB_GY_30L[i].L19);
                    ListReport[ind].L20 = SetValue(ListReport[ind].L20, ScreenSB_CWBB_GY_30L[i].L20);
                    ListReport[ind].L21 = SetValue(ListReport[ind].L21, ScreenSB_CWBB_GY_30L[i].L21);
                    ListReport[ind].L22 = SetValue(ListReport[ind].L22, ScreenSB_CWBB_GY_30L[i].L22);
                    ListReport[ind].L23 = SetValue(ListReport[ind].L23, ScreenSB_CWBB_GY_30L[i].L23);
                    ListReport[ind].L24 = SetValue(ListReport[ind].L24, ScreenSB_CWBB_GY_30L[i].L24);
                    ListReport[ind].L25 = SetValue(ListReport[ind].L25, ScreenSB_CWBB_GY_30L[i].L25);
                    ListReport[ind].L26 = SetValue(ListReport[ind].L26, ScreenSB_CWBB_GY_30L[i].L26);
                    ListReport[ind].L27 = SetValue(ListReport[ind].L27, ScreenSB_CWBB_GY_30L[i].L27);
                    ListReport[ind].L28 = SetValue(ListReport[ind].L28, ScreenSB_CWBB_GY_30L[i].L28);
                    ListReport[ind].L29 = SetValue(ListReport[ind].L29, ScreenSB_CWBB_GY_30L[i].L29);
                    // L29 and L30 are the columns this loader adds over the 28-column one.
                    ListReport[ind].L30 = SetValue(ListReport[ind].L30, ScreenSB_CWBB_GY_30L[i].L30);
                    // The row state is set to Unchanged after all 30 columns have been written.
                    ListReport[ind].BES = BaseEntity.BaseEntityState.Unchanged;
                }
                //设置已加载标志
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    // The entry is added only if missing, which avoids the ArgumentException that
                    // Dictionary.Add throws on a duplicate key.
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }

        /// <summary>
        /// Returns the text for one cell, given the cell's existing text in strMB and the server
        /// value in data. Only the exact values "True" and "False" keep the existing text, placed
        /// after the word; every other value takes over the cell.
        /// </summary>
        public static string SetValue(string strMB, string data)
        {
            #region BIAO
            // The comparison is exact and case-sensitive, so "true" or "TRUE" fall through to the
            // else branch and replace the cell's text.
            if (data == "True" || data == "False")
            {
                // Concatenation treats a null strMB as empty, so "False" with a null strMB returns
                // just "False", and "False" with "x" returns "Falsex".
                return data + strMB;
            }
            else
            {
                // Any other data, null or empty included, is returned unchanged, discarding strMB;
                // a null data therefore clears the cell's text.
                return data;
            }
            #endregion
        }
    }
}
