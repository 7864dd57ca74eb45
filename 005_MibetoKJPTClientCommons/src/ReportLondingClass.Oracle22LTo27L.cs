/*
 * Loads stored rows of six wide report tables, with 22 to 27 value columns, into an in-memory list
 * of report rows for one unit code. Each Oracle_GY_nnL method builds a filter entity from the unit
 * code CZWDBH and the template name in bbmb.MODENAME, and asks ServerConfigManager for the
 * matching rows. It then calls ReportAddRow with the row count and copies each fetched row into
 * ListReport at the position given by that row's own CZWDXH number. Every column goes through
 * SetValue together with the value already in the target row, and each written row is flagged with
 * BaseEntityState.写. After a non-null fetch the unit code is recorded in the shared dicReadData
 * store, which all six methods update.
 */
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server.CWBBService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;
using SB_CWBB_GY_22LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_22LEntity;
using SB_CWBB_GY_23LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_23LEntity;
using SB_CWBB_GY_24LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_24LEntity;
using SB_CWBB_GY_25LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_25LEntity;
using SB_CWBB_GY_26LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_26LEntity;
using SB_CWBB_GY_27LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_27LEntity;
using UserManagementEntity = Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportLondingClass
    {
        /// <summary>
        /// Rows are written by index rather than appended, so after ReportAddRow runs, ListReport
        /// must hold at least as many entries as the largest CZWDXH returned; otherwise the list
        /// indexer throws ArgumentOutOfRangeException.
        /// </summary>
        public static void Oracle_GY_22L(
            List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb,string CZWDBH)
        {
            // A new, unfilled UserManagementEntity is passed to the fetch; no user details are set
            // on it here.
            UserManagementEntity user = new UserManagementEntity() ;
            // The filter entity carries only the unit code and the template name taken from
            // bbmb.MODENAME, so a null bbmb throws NullReferenceException before any fetch is
            // made.
            List<SB_CWBB_GY_22LEntity> List_Table = ServerConfigManager.ScreenSB_CWBB_GY_22L(user,new SB_CWBB_GY_22LEntity()
            { CZWDBH=CZWDBH, MBMC=bbmb.MODENAME});
            
            // A null result skips all row writing and also leaves dicReadData unchanged, so the
            // unit is not marked as read. An empty list still passes this check, copies nothing
            // and still gets marked.
            if (List_Table != null)
            {
                // Called before the copy loop with the number of fetched rows, so whatever it does
                // to ListReport is done before the index-based writes below.
                ReportAddRow(List_Table.Count, ListReport);
                // Sorting by CZWDXH does not change which entry each row lands in, because the
                // target index comes from the row's own CZWDXH. It only fixes the write order, so
                // when two fetched rows share a number, the one sorted later is written last.
                // OrderBy is stable, so ties keep the order the service returned.
                List_Table = List_Table.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < List_Table.Count; i++)
                {                   
                    // CZWDXH is a 1-based row number turned into a 0-based index: a row with
                    // CZWDXH 3 gives 3 - 1 = 2 and fills ListReport[2], the third entry.
                    // Convert.ToInt16 throws OverflowException above 32767, and a number of 0 or
                    // less gives a negative index, which the list indexer rejects.
                    int CZWDXH = Convert.ToInt16(List_Table[i].CZWDXH) - 1;   
                    // ZJ and ID are assigned directly and replace whatever the target entry held,
                    // unlike the value columns below, which pass through SetValue.
                    ListReport[CZWDXH].ZJ = List_Table[i].ZJ;
                    // ID keeps the original 1-based number, so in the example above ListReport[2]
                    // ends up with ID 3, one more than its index.
                    ListReport[CZWDXH].ID = (int?)List_Table[i].CZWDXH;
                    // Each column is passed to SetValue with both the value already in the target
                    // entry and the fetched value, and the result of that call, not the raw
                    // fetched value, is what gets stored. The L1 to L22 run matches this table's
                    // 22 columns.
                    ListReport[CZWDXH].L1 = SetValue(ListReport[CZWDXH].L1, List_Table[i].L1);
                    ListReport[CZWDXH].L2 = SetValue(ListReport[CZWDXH].L2, List_Table[i].L2);
                    ListReport[CZWDXH].L3 = SetValue(ListReport[CZWDXH].L3, List_Table[i].L3);
                    ListReport[CZWDXH].L4 = SetValue(ListReport[CZWDXH].L4, List_Table[i].L4);
                    ListReport[CZWDXH].L5 = SetValue(ListReport[CZWDXH].L5, List_Table[i].L5);
                    ListReport[CZWDXH].L6 = SetValue(ListReport[CZWDXH].L6, List_Table[i].L6);
                    ListReport[CZWDXH].L7 = SetValue(ListReport[CZWDXH].L7, List_Table[i].L7);
                    ListReport[CZWDXH].L8 = SetValue(ListReport[CZWDXH].L8, List_Table[i].L8);
                    ListReport[CZWDXH].L9 = SetValue(ListReport[CZWDXH].L9, List_Table[i].L9);
                    ListReport[CZWDXH].L10 = SetValue(ListReport[CZWDXH].L10, List_Table[i].L10);
                    ListReport[CZWDXH].L11 = SetValue(ListReport[CZWDXH].L11, List_Table[i].L11);
                    ListReport[CZWDXH].L12 = SetValue(ListReport[CZWDXH].L12, List_Table[i].L12);
                    ListReport[CZWDXH].L13 = SetValue(ListReport[CZWDXH].L13, List_Table[i].L13);
                    ListReport[CZWDXH].L14 = SetValue(ListReport[CZWDXH].L14, List_Table[i].L14);
                    ListReport[CZWDXH].L15 = SetValue(ListReport[CZWDXH].L15, List_Table[i].L15);
                    ListReport[CZWDXH].L16 = SetValue(ListReport[CZWDXH].L16, List_Table[i].L16);
                    ListReport[CZWDXH].L17 = SetValue(ListReport[CZWDXH].L17, List_Table[i].L17);
                    ListReport[CZWDXH].L18 = SetValue(ListReport[CZWDXH].L18, List_Table[i].L18);
                    ListReport[CZWDXH].L19 = SetValue(ListReport[CZWDXH].L19, List_Table[i].L19);
                    ListReport[CZWDXH].L20 = SetValue(ListReport[CZWDXH].L20, List_Table[i].L20);
                    ListReport[CZWDXH].L21 = SetValue(ListReport[CZWDXH].L21, List_Table[i].L21);
                    ListReport[CZWDXH].L22 = SetValue(ListReport[CZWDXH].L22, List_Table[i].L22);
                    // State 写 is set only after every column of the row is assigned; entries the
                    // fetch did not address keep their earlier state.
                    ListReport[CZWDXH].BES = BaseEntity.BaseEntityState.写;
                }
                //读取成功后，单位打上完成标记
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    // The ContainsKey check keeps a second load for the same CZWDBH from adding
                    // the key again. The stored value is always true, so the presence of the key
                    // is what records that the unit was read.
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }
        /// <summary>
        /// 国有23
        /// </summary>
        /// <param name="ListReport"></param>
        /// <param name="bbmb"></param>
        public static void Oracle_GY_23L(
            List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb,string CZWDBH)
        {
            UserManagementEntity user = new UserManagementEntity();
            // Same flow as Oracle_GY_22L, but against the 23-column table through
            // ScreenSB_CWBB_GY_23L; the filter again pairs the unit code with the template name.
            List<SB_CWBB_GY_23LEntity> List_Table = ServerConfigManager.ScreenSB_CWBB_GY_23L(user,new SB_CWBB_GY_23LEntity()
            { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            
            // As in the 22-column loader, a null result stops both the row copy and the read mark.
            if (List_Table != null)
            {
                ReportAddRow(List_Table.Count, ListReport);
                // Sorting only orders the writes; each row's target index still comes from its own
                // CZWDXH.
                List_Table = List_Table.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < List_Table.Count; i++)
                {                   
                    // Row number 1 maps to index 0; for example, CZWDXH 10 writes ListReport[9].
                    int CZWDXH = Convert.ToInt16(List_Table[i].CZWDXH) - 1;
                    ListReport[CZWDXH].ZJ = List_Table[i].ZJ;
                    ListReport[CZWDXH].ID = (int?)List_Table[i].CZWDXH;
                    ListReport[CZWDXH].L1 = SetValue(ListReport[CZWDXH].L1, List_Table[i].L1);
                    ListReport[CZWDXH].L2 = SetValue(ListReport[CZWDXH].L2, List_Table[i].L2);
                    ListReport[CZWDXH].L3 = SetValue(ListReport[CZWDXH].L3, List_Table[i].L3);
                    ListReport[CZWDXH].L4 = SetValue(ListReport[CZWDXH].L4, List_Table[i].L4);
                    ListReport[CZWDXH].L5 = SetValue(ListReport[CZWDXH].L5, List_Table[i].L5);
                    ListReport[CZWDXH].L6 = SetValue(ListReport[CZWDXH].L6, List_Table[i].L6);
                    ListReport[CZWDXH].L7 = SetValue(ListReport[CZWDXH].L7, List_Table[i].L7);
                    ListReport[CZWDXH].L8 = SetValue(ListReport[CZWDXH].L8, List_Table[i].L8);
                    ListReport[CZWDXH].L9 = SetValue(ListReport[CZWDXH].L9, List_Table[i].L9);
                    ListReport[CZWDXH].L10 = SetValue(ListReport[CZWDXH].L10, List_Table[i].L10);
                    ListReport[CZWDXH].L11 = SetValue(ListReport[CZWDXH].L11, List_Table[i].L11);
                    ListReport[CZWDXH].L12 = SetValue(ListReport[CZWDXH].L12, List_Table[i].L12);
                    ListReport[CZWDXH].L13 = SetValue(ListReport[CZWDXH].L13, List_Table[i].L13);
                    ListReport[CZWDXH].L14 = SetValue(ListReport[CZWDXH].L14, List_Table[i].L14);
                    ListReport[CZWDXH].L15 = SetValue(ListReport[CZWDXH].L15, List_Table[i].L15);
                    ListReport[CZWDXH].L16 = SetValue(ListReport[CZWDXH].L16, List_Table[i].L16);
                    ListReport[CZWDXH].L17 = SetValue(ListReport[CZWDXH].L17, List_Table[i].L17);
                    ListReport[CZWDXH].L18 = SetValue(ListReport[CZWDXH].L18, List_Table[i].L18);
                    ListReport[CZWDXH].L19 = SetValue(ListReport[CZWDXH].L19, List_Table[i].L19);
                    ListReport[CZWDXH].L20 = SetValue(ListReport[CZWDXH].L20, List_Table[i].L20);
                    ListReport[CZWDXH].L21 = SetValue(ListReport[CZWDXH].L21, List_Table[i].L21);
                    ListReport[CZWDXH].L22 = SetValue(ListReport[CZWDXH].L22, List_Table[i].L22);
                    // L23 is the one column this table has beyond the 22-column one, so ListReport
                    // entries must expose L1 to L23 for this method.
                    ListReport[CZWDXH].L23 = SetValue(ListReport[CZWDXH].L23, List_Table[i].L23);
                    // State 写 is set last, after every column of the row.
                    ListReport[CZWDXH].BES = BaseEntity.BaseEntityState.写;
                }
                //读取成功后，单位打上完成标记
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    // Same guarded add as the other loaders. Because the dictionary is shared,
                    // loading several of these tables for one unit leaves a single entry under its
                    // CZWDBH.
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }
        /// <summary>
        /// 国有24
        /// </summary>
        /// <param name="ListReport"></param>
        /// <param name="bbmb"></param>
        public static void Oracle_GY_24L(
            List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {
            UserManagementEntity user = new UserManagementEntity();
            // Queries the 24-column table with a fresh empty UserManagementEntity, the unit code
            // and the template name.
            List<SB_CWBB_GY_24LEntity> List_Table = ServerConfigManager.ScreenSB_CWBB_GY_24L(user,new SB_CWBB_GY_24LEntity()
            { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            
            if (List_Table != null)
            {
                // The count is taken before sorting, but sorting does not change it, so the order
                // of these two calls does not affect the value passed.
                ReportAddRow(List_Table.Count, ListReport);
                List_Table = List_Table.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < List_Table.Count; i++)
                {                   
                    // For example, CZWDXH 1 writes the first entry, ListReport[0], while a value
                    // of 0 would give index -1 and throw.
                    int CZWDXH = Convert.ToInt16(List_Table[i].CZWDXH) - 1;
                    ListReport[CZWDXH].ZJ = List_Table[i].ZJ;
                    ListReport[CZWDXH].ID = (int?)List_Table[i].CZWDXH;
                    ListReport[CZWDXH].L1 = SetValue(ListReport[CZWDXH].L1, List_Table[i].L1);
                    ListReport[CZWDXH].L2 = SetValue(ListReport[CZWDXH].L2, List_Table[i].L2);
                    ListReport[CZWDXH].L3 = SetValue(ListReport[CZWDXH].L3, List_Table[i].L3);
                    ListReport[CZWDXH].L4 = SetValue(ListReport[CZWDXH].L4, List_Table[i].L4);
                    ListReport[CZWDXH].L5 = SetValue(ListReport[CZWDXH].L5, List_Table[i].L5);
                    ListReport[CZWDXH].L6 = SetValue(ListReport[CZWDXH].L6, List_Table[i].L6);
                    ListReport[CZWDXH].L7 = SetValue(ListReport[CZWDXH].L7, List_Table[i].L7);
                    ListReport[CZWDXH].L8 = SetValue(ListReport[CZWDXH].L8, List_Table[i].L8);
                    ListReport[CZWDXH].L9 = SetValue(ListReport[CZWDXH].L9, List_Table[i].L9);
                    ListReport[CZWDXH].L10 = SetValue(ListReport[CZWDXH].L10, List_Table[i].L10);
                    ListReport[CZWDXH].L11 = SetValue(ListReport[CZWDXH].L11, List_Table[i].L11);
                    ListReport[CZWDXH].L12 = SetValue(ListReport[CZWDXH].L12, List_Table[i].L12);
                    ListReport[CZWDXH].L13 = SetValue(ListReport[CZWDXH].L13, List_Table[i].L13);
                    ListReport[CZWDXH].L14 = SetValue(ListReport[CZWDXH].L14, List_Table[i].L14);
                    ListReport[CZWDXH].L15 = SetValue(ListReport[CZWDXH].L15, List_Table[i].L15);
                    ListReport[CZWDXH].L16 = SetValue(ListReport[CZWDXH].L16, List_Table[i].L16);
                    ListReport[CZWDXH].L17 = SetValue(ListReport[CZWDXH].L17, List_Table[i].L17);
                    ListReport[CZWDXH].L18 = SetValue(ListReport[CZWDXH].L18, List_Table[i].L18);
                    ListReport[CZWDXH].L19 = SetValue(ListReport[CZWDXH].L19, List_Table[i].L19);
                    ListReport[CZWDXH].L20 = SetValue(ListReport[CZWDXH].L20, List_Table[i].L20);
                    ListReport[CZWDXH].L21 = SetValue(ListReport[CZWDXH].L21, List_Table[i].L21);
                    ListReport[CZWDXH].L22 = SetValue(ListReport[CZWDXH].L22, List_Table[i].L22);
                    ListReport[CZWDXH].L23 = SetValue(ListReport[CZWDXH].L23, List_Table[i].L23);
                    // L24 completes the 24 columns; nothing beyond L24 is touched, so any higher
                    // columns on the target entry keep their earlier values.
                    ListReport[CZWDXH].L24 = SetValue(ListReport[CZWDXH].L24, List_Table[i].L24);
                    ListReport[CZWDXH].BES = BaseEntity.BaseEntityState.写;
                }
                //读取成功后，单位打上完成标记
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    // The mark is added once per unit code, whether the fetched list held rows or
                    // was empty.
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }
        /// <summary>
        /// 国有25
        /// </summary>
        /// <param name="ListReport"></param>
        /// <param name="bbmb"></param>
        public static void Oracle_GY_25L(
            List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {
            UserManagementEntity user = new UserManagementEntity();
            // Fetches the 25-column rows for this unit and template; the copy below relies on
            // CZWDXH values that fall inside ListReport once ReportAddRow has run.
            List<SB_CWBB_GY_25LEntity> List_Table = ServerConfigManager.ScreenSB_CWBB_GY_25L(user,new SB_CWBB_GY_25LEntity()
            { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            
            if (List_Table != null)
            {
                ReportAddRow(List_Table.Count, ListReport);
                // ToList materializes the sorted sequence, so the indexed loop below reads a fixed
                // list.
                List_Table = List_Table.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < List_Table.Count; i++)
                {                   
                    // The index is CZWDXH minus one; CZWDXH 25 would write ListReport[24].
                    int CZWDXH = Convert.ToInt16(List_Table[i].CZWDXH) - 1;
                    ListReport[CZWDXH].ZJ = List_Table[i].ZJ;
                    ListReport[CZWDXH].ID = (int?)List_Table[i].CZWDXH;
                    ListReport[CZWDXH].L1 = SetValue(ListReport[CZWDXH].L1, List_Table[i].L1);
                    ListReport[CZWDXH].L2 = SetValue(ListReport[CZWDXH].L2, List_Table[i].L2);
                    ListReport[CZWDXH].L3 = SetValue(ListReport[CZWDXH].L3, List_Table[i].L3);
                    ListReport[CZWDXH].L4 = SetValue(ListReport[CZWDXH].L4, List_Table[i].L4);
                    ListReport[CZWDXH].L5 = SetValue(ListReport[CZWDXH].L5, List_Table[i].L5);
                    ListReport[CZWDXH].L6 = SetValue(ListReport[CZWDXH].L6, List_Table[i].L6);
                    ListReport[CZWDXH].L7 = SetValue(ListReport[CZWDXH].L7, List_Table[i].L7);
                    ListReport[CZWDXH].L8 = SetValue(ListReport[CZWDXH].L8, List_Table[i].L8);
                    ListReport[CZWDXH].L9 = SetValue(ListReport[CZWDXH].L9, List_Table[i].L9);
                    ListReport[CZWDXH].L10 = SetValue(ListReport[CZWDXH].L10, List_Table[i].L10);
                    ListReport[CZWDXH].L11 = SetValue(ListReport[CZWDXH].L11, List_Table[i].L11);
                    ListReport[CZWDXH].L12 = SetValue(ListReport[CZWDXH].L12, List_Table[i].L12);
                    ListReport[CZWDXH].L13 = SetValue(ListReport[CZWDXH].L13, List_Table[i].L13);
                    ListReport[CZWDXH].L14 = SetValue(ListReport[CZWDXH].L14, List_Table[i].L14);
                    ListReport[CZWDXH].L15 = SetValue(ListReport[CZWDXH].L15, List_Table[i].L15);
                    ListReport[CZWDXH].L16 = SetValue(ListReport[CZWDXH].L16, List_Table[i].L16);
                    ListReport[CZWDXH].L17 = SetValue(ListReport[CZWDXH].L17, List_Table[i].L17);
                    ListReport[CZWDXH].L18 = SetValue(ListReport[CZWDXH].L18, List_Table[i].L18);
                    ListReport[CZWDXH].L19 = SetValue(ListReport[CZWDXH].L19, List_Table[i].L19);
                    ListReport[CZWDXH].L20 = SetValue(ListReport[CZWDXH].L20, List_Table[i].L20);
                    ListReport[CZWDXH].L21 = SetValue(ListReport[CZWDXH].L21, List_Table[i].L21);
                    ListReport[CZWDXH].L22 = SetValue(ListReport[CZWDXH].L22, List_Table[i].L22);
                    ListReport[CZWDXH].L23 = SetValue(ListReport[CZWDXH].L23, List_Table[i].L23);
                    ListReport[CZWDXH].L24 = SetValue(ListReport[CZWDXH].L24, List_Table[i].L24);
                    // L25 is the last column copied for this table.
                    ListReport[CZWDXH].L25 = SetValue(ListReport[CZWDXH].L25, List_Table[i].L25);
                    ListReport[CZWDXH].BES = BaseEntity.BaseEntityState.写;
                }
                //读取成功后，单位打上完成标记
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    // The unit is marked as read only after every row has been copied. An
                    // exception in the loop leaves it unmarked, although rows copied before the
                    // failure stay written.
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }
        /// <summary>
        /// 国有26
        /// </summary>
        /// <param name="ListReport"></param>
        /// <param name="bbmb"></param>
        public static void Oracle_GY_26L(
            List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {
            UserManagementEntity user = new UserManagementEntity();
            // Loads the 26-column table for the unit code and template; the steps below match the
            // other loaders.
            List<SB_CWBB_GY_26LEntity> List_Table = ServerConfigManager.ScreenSB_CWBB_GY_26L(user,new SB_CWBB_GY_26LEntity()
            { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            if (List_Table != null)
            {
                // Passes the fetched count, as in the other loaders, before the index-based writes
                // begin.
                ReportAddRow(List_Table.Count, ListReport);
                List_Table = List_Table.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < List_Table.Count; i++)
                {
                    //过账取到加载的行起始编号
                    int CZWDXH = Convert.ToInt16(List_Table[i].CZWDXH) - 1;
                    // The index derived from CZWDXH picks the target entry, and ZJ and ID replace
                    // its values outright.
                    ListReport[CZWDXH].ZJ = List_Table[i].ZJ;
                    ListReport[CZWDXH].ID = (int?)List_Table[i].CZWDXH;
                    ListReport[CZWDXH].L1 = SetValue(ListReport[CZWDXH].L1, List_Table[i].L1);
                    ListReport[CZWDXH].L2 = SetValue(ListReport[CZWDXH].L2, List_Table[i].L2);
                    ListReport[CZWDXH].L3 = SetValue(ListReport[CZWDXH].L3, List_Table[i].L3);
                    ListReport[CZWDXH].L4 = SetValue(ListReport[CZWDXH].L4, List_Table[i].L4);
                    ListReport[CZWDXH].L5 = SetValue(ListReport[CZWDXH].L5, List_Table[i].L5);
                    ListReport[CZWDXH].L6 = SetValue(ListReport[CZWDXH].L6, List_Table[i].L6);
                    ListReport[CZWDXH].L7 = SetValue(ListReport[CZWDXH].L7, List_Table[i].L7);
                    ListReport[CZWDXH].L8 = SetValue(ListReport[CZWDXH].L8, List_Table[i].L8);
                    ListReport[CZWDXH].L9 = SetValue(ListReport[CZWDXH].L9, List_Table[i].L9);
                    ListReport[CZWDXH].L10 = SetValue(ListReport[CZWDXH].L10, List_Table[i].L10);
                    ListReport[CZWDXH].L11 = SetValue(ListReport[CZWDXH].L11, List_Table[i].L11);
                    ListReport[CZWDXH].L12 = SetValue(ListReport[CZWDXH].L12, List_Table[i].L12);
                    ListReport[CZWDXH].L13 = SetValue(ListReport[CZWDXH].L13, List_Table[i].L13);
                    ListReport[CZWDXH].L14 = SetValue(ListReport[CZWDXH].L14, List_Table[i].L14);
                    ListReport[CZWDXH].L15 = SetValue(ListReport[CZWDXH].L15, List_Table[i].L15);
                    ListReport[CZWDXH].L16 = SetValue(ListReport[CZWDXH].L16, List_Table[i].L16);
                    ListReport[CZWDXH].L17 = SetValue(ListReport[CZWDXH].L17, List_Table[i].L17);
                    ListReport[CZWDXH].L18 = SetValue(ListReport[CZWDXH].L18, List_Table[i].L18);
                    ListReport[CZWDXH].L19 = SetValue(ListReport[CZWDXH].L19, List_Table[i].L19);
                    ListReport[CZWDXH].L20 = SetValue(ListReport[CZWDXH].L20, List_Table[i].L20);
                    ListReport[CZWDXH].L21 = SetValue(ListReport[CZWDXH].L21, List_Table[i].L21);
                    ListReport[CZWDXH].L22 = SetValue(ListReport[CZWDXH].L22, List_Table[i].L22);
                    ListReport[CZWDXH].L23 = SetValue(ListReport[CZWDXH].L23, List_Table[i].L23);
                    ListReport[CZWDXH].L24 = SetValue(ListReport[CZWDXH].L24, List_Table[i].L24);
                    ListReport[CZWDXH].L25 = SetValue(ListReport[CZWDXH].L25, List_Table[i].L25);
                    // L26 is the last column copied for this table.
                    ListReport[CZWDXH].L26 = SetValue(ListReport[CZWDXH].L26, List_Table[i].L26);
                    ListReport[CZWDXH].BES = BaseEntity.BaseEntityState.写;
                }
                //读取成功后，单位打上完成标记
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    // Guarded add, as in the other loaders, so a unit already marked by any of
                    // them is left as it is.
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }
        /// <summary>
        /// 国有27
        /// </summary>
        /// <param name="ListReport"></param>
        /// <param name="bbmb"></param>
        public static void Oracle_GY_27L(
            List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {
            UserManagementEntity user = new UserManagementEntity();
            // Loads the widest of the six tables, with 27 columns, for the unit code and template.
            List<SB_CWBB_GY_27LEntity> List_Table = ServerConfigManager.ScreenSB_CWBB_GY_27L(user,new SB_CWBB_GY_27LEntity()
            { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            
                // As in the other loaders, only a non-null list leads to the row copy and the read
                // mark.
                if (List_Table != null)
            {
                ReportAddRow(List_Table.Count, ListReport);
                // Writes follow ascending CZWDXH, and ties keep the order the service returned.
                List_Table = List_Table.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < List_Table.Count; i++)
                {                   
                    // Converts the 1-based CZWDXH to a 0-based index; CZWDXH 27 writes
                    // ListReport[26].
                    int CZWDXH = Convert.ToInt16(List_Table[i].CZWDXH) - 1;
                    ListReport[CZWDXH].ZJ = List_Table[i].ZJ;
                    ListReport[CZWDXH].ID = (int?)List_Table[i].CZWDXH;
                    ListReport[CZWDXH].L1 = SetValue(ListReport[CZWDXH].L1, List_Table[i].L1);
                    ListReport[CZWDXH].L2 = SetValue(ListReport[CZWDXH].L2, List_Table[i].L2);
                    ListReport[CZWDXH].L3 = SetValue(ListReport[CZWDXH].L3, List_Table[i].L3);
                    ListReport[CZWDXH].L4 = SetValue(ListReport[CZWDXH].L4, List_Table[i].L4);
                    ListReport[CZWDXH].L5 = SetValue(ListReport[CZWDXH].L5, List_Table[i].L5);
                    ListReport[CZWDXH].L6 = SetValue(ListReport[CZWDXH].L6, List_Table[i].L6);
                    ListReport[CZWDXH].L7 = SetValue(ListReport[CZWDXH].L7, List_Table[i].L7);
                    ListReport[CZWDXH].L8 = SetValue(ListReport[CZWDXH].L8, List_Table[i].L8);
                    ListReport[CZWDXH].L9 = SetValue(ListReport[CZWDXH].L9, List_Table[i].L9);
                    ListReport[CZWDXH].L10 = SetValue(ListReport[CZWDXH].L10, List_Table[i].L10);
                    ListReport[CZWDXH].L11 = SetValue(ListReport[CZWDXH].L11, List_Table[i].L11);
                    ListReport[CZWDXH].L12 = SetValue(ListReport[CZWDXH].L12, List_Table[i].L12);
                    ListReport[CZWDXH].L13 = SetValue(ListReport[CZWDXH].L13, List_Table[i].L13);
                    ListReport[CZWDXH].L14 = SetValue(ListReport[CZWDXH].L14, List_Table[i].L14);
                    ListReport[CZWDXH].L15 = SetValue(ListReport[CZWDXH].L15, List_Table[i].L15);
                    ListReport[CZWDXH].L16 = SetValue(ListReport[CZWDXH].L16, List_Table[i].L16);
                    ListReport[CZWDXH].L17 = SetValue(ListReport[CZWDXH].L17, List_Table[i].L17);
                    ListReport[CZWDXH].L18 = SetValue(ListReport[CZWDXH].L18, List_Table[i].L18);
                    ListReport[CZWDXH].L19 = SetValue(ListReport[CZWDXH].L19, List_Table[i].L19);
                    ListReport[CZWDXH].L20 = SetValue(ListReport[CZWDXH].L20, List_Table[i].L20);
                    ListReport[CZWDXH].L21 = SetValue(ListReport[CZWDXH].L21, List_Table[i].L21);
                    ListReport[CZWDXH].L22 = SetValue(ListReport[CZWDXH].L22, List_Table[i].L22);
                    ListReport[CZWDXH].L23 = SetValue(ListReport[CZWDXH].L23, List_Table[i].L23);
                    ListReport[CZWDXH].L24 = SetValue(ListReport[CZWDXH].L24, List_Table[i].L24);
                    ListReport[CZWDXH].L25 = SetValue(ListReport[CZWDXH].L25, List_Table[i].L25);
                    ListReport[CZWDXH].L26 = SetValue(ListReport[CZWDXH].L26, List_Table[i].L26);
                    // L27 is the last of the 27 columns copied.
                    ListReport[CZWDXH].L27 = SetValue(ListReport[CZWDXH].L27, List_Table[i].L27);
                    ListReport[CZWDXH].BES = BaseEntity.BaseEntityState.写;
                }
                //读取成功后，单位打上完成标记
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    // Records the unit in dicReadData, the store shared by all six loaders.
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }
    }

}
