/*
 * Loads saved rows for the industrial report tables with 15 to 21 value columns from the server
 * and writes them into an in-memory report grid. Each of the seven methods builds a filter from
 * the CZWDBH it receives and the template's MODENAME, asks ServerConfigManager for matching rows,
 * sorts them by CZWDXH and copies each one into the ListReport row at position CZWDXH minus one.
 * Each column value goes through SetValue together with the cell's current value, and every row
 * written is flagged UpdateFromDataBase. The 17- to 21-column variants call ReportAddRow with the
 * fetched row count before any indexing, and the 19-column variant falls back to the loop position
 * when CZWDXH points past the list. After any non-null result, CZWDBH is recorded in the shared
 * dicReadData map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server.CWBBService;
using System.Windows;
using System.Data;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;
using SB_CWBB_GY_15LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_15LEntity;
using SB_CWBB_GY_16LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_16LEntity;
using SB_CWBB_GY_17LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_17LEntity;
using SB_CWBB_GY_18LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_18LEntity;
using SB_CWBB_GY_19LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_19LEntity;
using SB_CWBB_GY_20LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_20LEntity;
using SB_CWBB_GY_21LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_21LEntity;
using UserManagementEntity = Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表初始化类
    /// </summary>
    public static partial class ReportLondingClass
    {
        #region 纯工业
        /// <summary>
        /// GY_15L
        /// </summary>
        /// <param name="ListReport">报表的数据集</param>
        /// <param name="bbmb">报表模版</param>
        /// <param name="CZWDBH">版本号</param>
        public static void Oracle_GY_15L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {
            // A newly constructed UserManagementEntity with no properties set is passed to the
            // query as is; every method in this file does the same.
            UserManagementEntity ume = new UserManagementEntity();
            // The filter entity carries only two criteria: the CZWDBH argument and the template's
            // MODENAME. All other properties keep their defaults, so which rows come back depends
            // on how ScreenSB_CWBB_GY_15L treats those defaults.
            List<SB_CWBB_GY_15LEntity> listst1 = ServerConfigManager.ScreenSB_CWBB_GY_15L(ume, new SB_CWBB_GY_15LEntity
            {
                CZWDBH = CZWDBH,
                MBMC = bbmb.MODENAME
            });
            // A null result leaves ListReport untouched and does not record CZWDBH in dicReadData.
            // An empty, non-null list skips the loop but still records it.
            if (listst1 != null)
            {
                // Sorting by CZWDXH fixes the write order. When two fetched rows share a CZWDXH,
                // the later one sets ZJ and ID last, and its column values go through SetValue
                // after the earlier ones.
                listst1 = listst1.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < listst1.Count; i++)
                {
                    // CZWDXH is a 1-based row number mapped to a 0-based index, so CZWDXH 3 gives
                    // Big 2, the third grid row. It must lie between 1 and ListReport.Count,
                    // because this method adds no rows and does no range check before indexing.
                    int Big = Convert.ToInt16(listst1[i].CZWDXH) - 1;
                    // ZJ is copied straight from the fetched row, with no merging, so the grid row
                    // takes the stored row's value.
                    ListReport[Big].ZJ = listst1[i].ZJ;
                    // ID takes the same number as CZWDXH, not the 0-based index. A null CZWDXH
                    // stays null rather than becoming a number.
                    ListReport[Big].ID = listst1[i].CZWDXH == null ? null : (int?)listst1[i].CZWDXH;
                    // Each of the fifteen columns passes both the grid's current value and the
                    // fetched value to SetValue, and the cell is replaced by whatever SetValue
                    // returns.
                    ListReport[Big].L1 = SetValue(ListReport[Big].L1, listst1[i].L1);
                    ListReport[Big].L2 = SetValue(ListReport[Big].L2, listst1[i].L2);
                    ListReport[Big].L3 = SetValue(ListReport[Big].L3, listst1[i].L3);
                    ListReport[Big].L4 = SetValue(ListReport[Big].L4, listst1[i].L4);
                    ListReport[Big].L5 = SetValue(ListReport[Big].L5, listst1[i].L5);
                    ListReport[Big].L6 = SetValue(ListReport[Big].L6, listst1[i].L6);
                    ListReport[Big].L7 = SetValue(ListReport[Big].L7, listst1[i].L7);
                    ListReport[Big].L8 = SetValue(ListReport[Big].L8, listst1[i].L8);
                    ListReport[Big].L9 = SetValue(ListReport[Big].L9, listst1[i].L9);
                    ListReport[Big].L10 = SetValue(ListReport[Big].L10, listst1[i].L10);
                    ListReport[Big].L11 = SetValue(ListReport[Big].L11, listst1[i].L11);
                    ListReport[Big].L12 = SetValue(ListReport[Big].L12, listst1[i].L12);
                    ListReport[Big].L13 = SetValue(ListReport[Big].L13, listst1[i].L13);
                    ListReport[Big].L14 = SetValue(ListReport[Big].L14, listst1[i].L14);
                    ListReport[Big].L15 = SetValue(ListReport[Big].L15, listst1[i].L15);
                    // The state is set after all columns are written, so each row touched by the
                    // loop ends up marked as coming from the database, whatever SetValue returned.
                    ListReport[Big].BES = BaseEntity.BaseEntityState.UpdateFromDataBase;
                }
                // This runs once after the loop, not per row. The ContainsKey check stops a second
                // load of the same CZWDBH from adding the key again, and an existing entry is left
                // as it is.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }
        /// <summary>
        /// GY_16L
        /// </summary>
        /// <param name="ListReport">报表的数据集</param>
        /// <param name="bbmb">报表模版</param>
        /// <param name="CZWDBH">版本号</param>
        public static void Oracle_GY_16L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {
            UserManagementEntity ume = new UserManagementEntity();
            // This works like the 15-column loader, but the query goes to the 16-column table and
            // the loop maps one more column, L16.
            List<SB_CWBB_GY_16LEntity> listst1 = ServerConfigManager.ScreenSB_CWBB_GY_16L(ume, new SB_CWBB_GY_16LEntity
            {
                CZWDBH = CZWDBH,
                MBMC = bbmb.MODENAME
            });
            if (listst1 != null)
            {
                // Ordering by CZWDXH does not change which grid row a record lands in, because the
                // target index comes from CZWDXH itself. It only decides which record writes last
                // when numbers repeat.
                listst1 = listst1.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < listst1.Count; i++)
                {
                    // Convert.ToInt16 limits the usable sequence numbers to the Int16 range. For
                    // example, CZWDXH 16 targets ListReport[15], so the grid must already hold at
                    // least 16 rows here.
                    int Big = Convert.ToInt16(listst1[i].CZWDXH) - 1;
                    ListReport[Big].ZJ = listst1[i].ZJ;
                    ListReport[Big].ID = listst1[i].CZWDXH == null ? null : (int?)listst1[i].CZWDXH;

                    // The columns are copied one by one in order L1 to L16. The only link between
                    // them is that each reads from and writes to the same grid row at index Big.
                    ListReport[Big].L1 = SetValue(ListReport[Big].L1, listst1[i].L1);
                    ListReport[Big].L2 = SetValue(ListReport[Big].L2, listst1[i].L2);
                    ListReport[Big].L3 = SetValue(ListReport[Big].L3, listst1[i].L3);
                    ListReport[Big].L4 = SetValue(ListReport[Big].L4, listst1[i].L4);
                    ListReport[Big].L5 = SetValue(ListReport[Big].L5, listst1[i].L5);
                    ListReport[Big].L6 = SetValue(ListReport[Big].L6, listst1[i].L6);
                    ListReport[Big].L7 = SetValue(ListReport[Big].L7, listst1[i].L7);
                    ListReport[Big].L8 = SetValue(ListReport[Big].L8, listst1[i].L8);
                    ListReport[Big].L9 = SetValue(ListReport[Big].L9, listst1[i].L9);
                    ListReport[Big].L10 = SetValue(ListReport[Big].L10, listst1[i].L10);
                    ListReport[Big].L11 = SetValue(ListReport[Big].L11, listst1[i].L11);
                    ListReport[Big].L12 = SetValue(ListReport[Big].L12, listst1[i].L12);
                    ListReport[Big].L13 = SetValue(ListReport[Big].L13, listst1[i].L13);
                    ListReport[Big].L14 = SetValue(ListReport[Big].L14, listst1[i].L14);
                    ListReport[Big].L15 = SetValue(ListReport[Big].L15, listst1[i].L15);
                    // L16 is the column this method handles beyond the 15-column version. The rest
                    // of the row handling is the same.
                    ListReport[Big].L16 = SetValue(ListReport[Big].L16, listst1[i].L16);
                    // Rows in ListReport that no fetched record points to keep their previous
                    // values and state, because only rows at index Big are written.
                    ListReport[Big].BES = BaseEntity.BaseEntityState.UpdateFromDataBase;
                }
                // The flag is keyed by CZWDBH alone, not by template, so loading another template
                // with the same CZWDBH finds the key already present.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }
        /// <summary>
        /// GY_17L
        /// </summary>
        /// <param name="ListReport">报表的数据集</param>
        /// <param name="bbmb">报表模版</param>
        /// <param name="CZWDBH">版本号</param>
        public static void Oracle_GY_17L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {
            UserManagementEntity ume = new UserManagementEntity();
            // This queries the 17-column table with the same two-field filter. The main difference
            // from the 15- and 16-column loaders is the ReportAddRow call made before any row is
            // indexed.
            List<SB_CWBB_GY_17LEntity> listst1 = ServerConfigManager.ScreenSB_CWBB_GY_17L(ume, new SB_CWBB_GY_17LEntity
            {
                CZWDBH = CZWDBH,
                MBMC = bbmb.MODENAME
            });
            // ReportAddRow runs inside this null check and before sorting and indexing, receiving
            // the number of fetched rows and the grid. Any rows it appends therefore exist before
            // Big is used, while a null result skips it.
            if (listst1 != null)
            {
                //第一部--自动增行
                ReportAddRow(listst1.Count, ListReport);

                // The count given to ReportAddRow is taken before sorting, but sorting only
                // reorders the list and never changes its length.
                listst1 = listst1.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < listst1.Count; i++)
                {
                    // After ReportAddRow, the target is still taken from CZWDXH and not from the
                    // loop position. For example, a record with CZWDXH 5 at sorted position 0
                    // writes to ListReport[4].
                    int Big = Convert.ToInt16(listst1[i].CZWDXH) - 1;
                    ListReport[Big].ZJ = listst1[i].ZJ;
                    ListReport[Big].ID = listst1[i].CZWDXH == null ? null : (int?)listst1[i].CZWDXH;
                    ListReport[Big].L1 = SetValue(ListReport[Big].L1, listst1[i].L1);
                    ListReport[Big].L2 = SetValue(ListReport[Big].L2, listst1[i].L2);
                    ListReport[Big].L3 = SetValue(ListReport[Big].L3, listst1[i].L3);
                    ListReport[Big].L4 = SetValue(ListReport[Big].L4, listst1[i].L4);
                    ListReport[Big].L5 = SetValue(ListReport[Big].L5, listst1[i].L5);
                    ListReport[Big].L6 = SetValue(ListReport[Big].L6, listst1[i].L6);
                    ListReport[Big].L7 = SetValue(ListReport[Big].L7, listst1[i].L7);
                    ListReport[Big].L8 = SetValue(ListReport[Big].L8, listst1[i].L8);
                    ListReport[Big].L9 = SetValue(ListReport[Big].L9, listst1[i].L9);
                    ListReport[Big].L10 = SetValue(ListReport[Big].L10, listst1[i].L10);
                    ListReport[Big].L11 = SetValue(ListReport[Big].L11, listst1[i].L11);
                    ListReport[Big].L12 = SetValue(ListReport[Big].L12, listst1[i].L12);
                    ListReport[Big].L13 = SetValue(ListReport[Big].L13, listst1[i].L13);
                    ListReport[Big].L14 = SetValue(ListReport[Big].L14, listst1[i].L14);
                    ListReport[Big].L15 = SetValue(ListReport[Big].L15, listst1[i].L15);
                    ListReport[Big].L16 = SetValue(ListReport[Big].L16, listst1[i].L16);
                    // L17 is the last column mapped here. A cell is overwritten only with the
                    // result of SetValue for that cell's current and fetched values.
                    ListReport[Big].L17 = SetValue(ListReport[Big].L17, listst1[i].L17);
                    ListReport[Big].BES = BaseEntity.BaseEntityState.UpdateFromDataBase;
                }
                // This is reached even when the fetched list is empty, so an empty non-null result
                // still counts as read for this CZWDBH.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }

        /// <summary>
        /// GY_18L
        /// </summary>
        /// <param name="ListReport">报表的数据集</param>
        /// <param name="bbmb">报表模版</param>
        /// <param name="CZWDBH">版本号</param>
        public static void Oracle_GY_18L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {
            UserManagementEntity ume = new UserManagementEntity();
            // This is the 18-column counterpart: same filter fields, same ReportAddRow step, same
            // loop, with columns L1 to L18.
            List<SB_CWBB_GY_18LEntity> listst1 = ServerConfigManager.ScreenSB_CWBB_GY_18L(ume, new SB_CWBB_GY_18LEntity
            {
                CZWDBH = CZWDBH,
                MBMC = bbmb.MODENAME
            });
            if (listst1 != null)
            {
                //第一部--自动增行
                ReportAddRow(listst1.Count, ListReport);

                // The list is reassigned to a new sorted copy, so the count passed to ReportAddRow
                // above and the loop bound below refer to the same number of records.
                listst1 = listst1.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < listst1.Count; i++)
                {
                    // The index goes directly into ListReport with no bounds guard, so a CZWDXH of
                    // 0 or larger than the grid size after ReportAddRow throws and stops the copy
                    // partway. Rows already written stay changed.
                    int Big = Convert.ToInt16(listst1[i].CZWDXH) - 1;
                    ListReport[Big].ZJ = listst1[i].ZJ;
                    ListReport[Big].ID = listst1[i].CZWDXH == null ? null : (int?)listst1[i].CZWDXH;
                    ListReport[Big].L1 = SetValue(ListReport[Big].L1, listst1[i].L1);
                    ListReport[Big].L2 = SetValue(ListReport[Big].L2, listst1[i].L2);
                    ListReport[Big].L3 = SetValue(ListReport[Big].L3, listst1[i].L3);
                    ListReport[Big].L4 = SetValue(ListReport[Big].L4, listst1[i].L4);
                    ListReport[Big].L5 = SetValue(ListReport[Big].L5, listst1[i].L5);
                    ListReport[Big].L6 = SetValue(ListReport[Big].L6, listst1[i].L6);
                    ListReport[Big].L7 = SetValue(ListReport[Big].L7, listst1[i].L7);
                    ListReport[Big].L8 = SetValue(ListReport[Big].L8, listst1[i].L8);
                    ListReport[Big].L9 = SetValue(ListReport[Big].L9, listst1[i].L9);
                    ListReport[Big].L10 = SetValue(ListReport[Big].L10, listst1[i].L10);
                    ListReport[Big].L11 = SetValue(ListReport[Big].L11, listst1[i].L11);
                    ListReport[Big].L12 = SetValue(ListReport[Big].L12, listst1[i].L12);
                    ListReport[Big].L13 = SetValue(ListReport[Big].L13, listst1[i].L13);
                    ListReport[Big].L14 = SetValue(ListReport[Big].L14, listst1[i].L14);
                    ListReport[Big].L15 = SetValue(ListReport[Big].L15, listst1[i].L15);
                    ListReport[Big].L16 = SetValue(ListReport[Big].L16, listst1[i].L16);
                    ListReport[Big].L17 = SetValue(ListReport[Big].L17, listst1[i].L17);
                    // L18 is the last column mapped in this variant.
                    ListReport[Big].L18 = SetValue(ListReport[Big].L18, listst1[i].L18);
                    ListReport[Big].BES = BaseEntity.BaseEntityState.UpdateFromDataBase;
                }
                // Because the flag is added only after the loop finishes, an exception thrown
                // inside the loop leaves CZWDBH unrecorded.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }
        /// <summary>
        /// GY_19L
        /// </summary>
        /// <param name="ListReport">报表的数据集</param>
        /// <param name="bbmb">报表模版</param>
        /// <param name="CZWDBH">版本号</param>
        public static void Oracle_GY_19L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {
            UserManagementEntity ume = new UserManagementEntity();
            // This is the 19-column loader. It is the only method here that adjusts the target
            // index when CZWDXH points beyond the end of ListReport.
            List<SB_CWBB_GY_19LEntity> listst1 = ServerConfigManager.ScreenSB_CWBB_GY_19L(ume, new SB_CWBB_GY_19LEntity
            {
                CZWDBH = CZWDBH,
                MBMC = bbmb.MODENAME
            });
            if (listst1 != null)
            {
                //第一部--自动增行
                ReportAddRow(listst1.Count, ListReport);

                // Order matters more here than in the other variants: the fallback index below is
                // the record's position in this sorted list, so the sort decides which grid row an
                // out-of-range record takes.
                listst1 = listst1.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < listst1.Count; i++)
                {
                    // The index starts as CZWDXH minus one, as in the other loaders, before the
                    // range check below.
                    int Big = Convert.ToInt16(listst1[i].CZWDXH) - 1;
                    // The check applies only to the upper end of the range. A Big of -1 from a
                    // CZWDXH of 0 does not trigger the fallback.
                    if (Big > ListReport.Count - 1)
                    {
                        // The fallback uses the record's position in the sorted list. For example,
                        // with a 10-row grid, a record with CZWDXH 12 at sorted position 9 writes
                        // to ListReport[9]. If it sat at position 3 instead, it would write over
                        // whatever row 3 received.
                        Big = i;
                    }
                    // From here on, the copy is the same as in the other variants, but Big may be
                    // the fallback position rather than CZWDXH minus one.
                    ListReport[Big].ZJ = listst1[i].ZJ;
                    ListReport[Big].ID = listst1[i].CZWDXH == null ? null : (int?)listst1[i].CZWDXH;
                    ListReport[Big].L1 = SetValue(ListReport[Big].L1, listst1[i].L1);
                    ListReport[Big].L2 = SetValue(ListReport[Big].L2, listst1[i].L2);
                    ListReport[Big].L3 = SetValue(ListReport[Big].L3, listst1[i].L3);
                    ListReport[Big].L4 = SetValue(ListReport[Big].L4, listst1[i].L4);
                    ListReport[Big].L5 = SetValue(ListReport[Big].L5, listst1[i].L5);
                    ListReport[Big].L6 = SetValue(ListReport[Big].L6, listst1[i].L6);
                    ListReport[Big].L7 = SetValue(ListReport[Big].L7, listst1[i].L7);
                    ListReport[Big].L8 = SetValue(ListReport[Big].L8, listst1[i].L8);
                    ListReport[Big].L9 = SetValue(ListReport[Big].L9, listst1[i].L9);
                    ListReport[Big].L10 = SetValue(ListReport[Big].L10, listst1[i].L10);
                    ListReport[Big].L11 = SetValue(ListReport[Big].L11, listst1[i].L11);
                    ListReport[Big].L12 = SetValue(ListReport[Big].L12, listst1[i].L12);
                    ListReport[Big].L13 = SetValue(ListReport[Big].L13, listst1[i].L13);
                    ListReport[Big].L14 = SetValue(ListReport[Big].L14, listst1[i].L14);
                    ListReport[Big].L15 = SetValue(ListReport[Big].L15, listst1[i].L15);
                    ListReport[Big].L16 = SetValue(ListReport[Big].L16, listst1[i].L16);
                    ListReport[Big].L17 = SetValue(ListReport[Big].L17, listst1[i].L17);
                    ListReport[Big].L18 = SetValue(ListReport[Big].L18, listst1[i].L18);
                    // ID still takes CZWDXH even when the fallback moved the record, so after the
                    // fallback a row's ID can differ from its position plus one (ID 12 in row
                    // index 9 in the example above).
                    ListReport[Big].L19 = SetValue(ListReport[Big].L19, listst1[i].L19);
                    ListReport[Big].BES = BaseEntity.BaseEntityState.UpdateFromDataBase;
                }
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }
        /// <summary>
        /// GY_20L
        /// </summary>
        /// <param name="ListReport">报表的数据集</param>
        /// <param name="bbmb">报表模版</param>
        /// <param name="CZWDBH">版本号</param>
        public static void Oracle_GY_20L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {
            UserManagementEntity ume = new UserManagementEntity();
            // The 20-column counterpart uses the usual two-field filter and then ReportAddRow,
            // with no fallback for out-of-range sequence numbers.
            List<SB_CWBB_GY_20LEntity> listst1 = ServerConfigManager.ScreenSB_CWBB_GY_20L(ume, new SB_CWBB_GY_20LEntity
            {
                CZWDBH = CZWDBH,
                MBMC = bbmb.MODENAME
            });
            if (listst1 != null)
            {
                //第一部--自动增行
                ReportAddRow(listst1.Count, ListReport);

                // Sorting here affects only which of several records with the same CZWDXH writes
                // to a row last.
                listst1 = listst1.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < listst1.Count; i++)
                {
                    // This is the same 1-based to 0-based mapping: CZWDXH 20 goes to
                    // ListReport[19], and this index has no range adjustment.
                    int Big = Convert.ToInt16(listst1[i].CZWDXH) - 1;
                    ListReport[Big].ZJ = listst1[i].ZJ;
                    ListReport[Big].ID = listst1[i].CZWDXH == null ? null : (int?)listst1[i].CZWDXH;
                    ListReport[Big].L1 = SetValue(ListReport[Big].L1, listst1[i].L1);
                    ListReport[Big].L2 = SetValue(ListReport[Big].L2, listst1[i].L2);
                    ListReport[Big].L3 = SetValue(ListReport[Big].L3, listst1[i].L3);
                    ListReport[Big].L4 = SetValue(ListReport[Big].L4, listst1[i].L4);
                    ListReport[Big].L5 = SetValue(ListReport[Big].L5, listst1[i].L5);
                    ListReport[Big].L6 = SetValue(ListReport[Big].L6, listst1[i].L6);
                    ListReport[Big].L7 = SetValue(ListReport[Big].L7, listst1[i].L7);
                    ListReport[Big].L8 = SetValue(ListReport[Big].L8, listst1[i].L8);
                    ListReport[Big].L9 = SetValue(ListReport[Big].L9, listst1[i].L9);
                    ListReport[Big].L10 = SetValue(ListReport[Big].L10, listst1[i].L10);
                    ListReport[Big].L11 = SetValue(ListReport[Big].L11, listst1[i].L11);
                    ListReport[Big].L12 = SetValue(ListReport[Big].L12, listst1[i].L12);
                    ListReport[Big].L13 = SetValue(ListReport[Big].L13, listst1[i].L13);
                    ListReport[Big].L14 = SetValue(ListReport[Big].L14, listst1[i].L14);
                    ListReport[Big].L15 = SetValue(ListReport[Big].L15, listst1[i].L15);
                    ListReport[Big].L16 = SetValue(ListReport[Big].L16, listst1[i].L16);
                    ListReport[Big].L17 = SetValue(ListReport[Big].L17, listst1[i].L17);
                    ListReport[Big].L18 = SetValue(ListReport[Big].L18, listst1[i].L18);
                    ListReport[Big].L19 = SetValue(ListReport[Big].L19, listst1[i].L19);
                    // L20 is the last column in this variant. All twenty cells of the row are set
                    // before the state flag is changed.
                    ListReport[Big].L20 = SetValue(ListReport[Big].L20, listst1[i].L20);
                    ListReport[Big].BES = BaseEntity.BaseEntityState.UpdateFromDataBase;
                }
                // This records that data for this CZWDBH has been read. The value is always true,
                // and only the first load adds the key.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }
        /// <summary>
        /// GY_21L
        /// </summary>
        /// <param name="ListReport">报表的数据集</param>
        /// <param name="bbmb">报表模版</param>
        /// <param name="CZWDBH">版本号</param>
        public static void Oracle_GY_21L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {
            UserManagementEntity ume = new UserManagementEntity();
            // This is the widest variant, querying the 21-column table with the same two-field
            // filter as the others.
            List<SB_CWBB_GY_21LEntity> listst1 = ServerConfigManager.ScreenSB_CWBB_GY_21L(ume, new SB_CWBB_GY_21LEntity
            {
                CZWDBH = CZWDBH,
                MBMC = bbmb.MODENAME
            });
            if (listst1 != null)
            {
                //第一部--自动增行
                ReportAddRow(listst1.Count, ListReport);

                // This is the same ordering step used in every loader, applied after ReportAddRow
                // has received the unsorted list's count.
                listst1 = listst1.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < listst1.Count; i++)
                {
                    // The index is taken directly from the stored sequence number, so the grid row
                    // a record fills depends on CZWDXH and not on its position in the query
                    // result.
                    int Big = Convert.ToInt16(listst1[i].CZWDXH) - 1;
                    ListReport[Big].ZJ = listst1[i].ZJ;
                    ListReport[Big].ID = listst1[i].CZWDXH == null ? null : (int?)listst1[i].CZWDXH;
                    ListReport[Big].L1 = SetValue(ListReport[Big].L1, listst1[i].L1);
                    ListReport[Big].L2 = SetValue(ListReport[Big].L2, listst1[i].L2);
                    ListReport[Big].L3 = SetValue(ListReport[Big].L3, listst1[i].L3);
                    ListReport[Big].L4 = SetValue(ListReport[Big].L4, listst1[i].L4);
                    ListReport[Big].L5 = SetValue(ListReport[Big].L5, listst1[i].L5);
                    ListReport[Big].L6 = SetValue(ListReport[Big].L6, listst1[i].L6);
                    ListReport[Big].L7 = SetValue(ListReport[Big].L7, listst1[i].L7);
                    ListReport[Big].L8 = SetValue(ListReport[Big].L8, listst1[i].L8);
                    ListReport[Big].L9 = SetValue(ListReport[Big].L9, listst1[i].L9);
                    ListReport[Big].L10 = SetValue(ListReport[Big].L10, listst1[i].L10);
                    ListReport[Big].L11 = SetValue(ListReport[Big].L11, listst1[i].L11);
                    ListReport[Big].L12 = SetValue(ListReport[Big].L12, listst1[i].L12);
                    ListReport[Big].L13 = SetValue(ListReport[Big].L13, listst1[i].L13);
                    ListReport[Big].L14 = SetValue(ListReport[Big].L14, listst1[i].L14);
                    ListReport[Big].L15 = SetValue(ListReport[Big].L15, listst1[i].L15);
                    ListReport[Big].L16 = SetValue(ListReport[Big].L16, listst1[i].L16);
                    ListReport[Big].L17 = SetValue(ListReport[Big].L17, listst1[i].L17);
                    ListReport[Big].L18 = SetValue(ListReport[Big].L18, listst1[i].L18);
                    ListReport[Big].L19 = SetValue(ListReport[Big].L19, listst1[i].L19);
                    ListReport[Big].L20 = SetValue(ListReport[Big].L20, listst1[i].L20);
                    // L21 is the last column mapped in this file. Each method copies exactly as
                    // many columns as its table name says.
                    ListReport[Big].L21 = SetValue(ListReport[Big].L21, listst1[i].L21);
                    // Setting the state is the last step for each row, after ZJ, ID and all
                    // twenty-one columns have been written.
                    ListReport[Big].BES = BaseEntity.BaseEntityState.UpdateFromDataBase;
                }
                // This is the same shared flag update as in every method above. It depends only on
                // CZWDBH and happens only when the server returns a non-null list.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }
        #endregion
    }
}
