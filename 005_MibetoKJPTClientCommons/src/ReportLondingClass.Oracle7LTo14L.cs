/*
 * Loads saved report figures for one document into the caller's row list, with one method for each
 * column count from seven to fourteen. Each method builds a query model from the document code and
 * the template's MODENAME and passes it to ServerConfigManager's matching fetch. It sorts the
 * returned records by sequence number and writes each one into the row at that position, merging
 * every column through SetValue and marking the row Update. After any non-null fetch, the document
 * code is added once to the shared dicReadData dictionary.
 */
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server.CWBBService;
using System;
using System.Collections.Generic;
using System.Linq;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;
using SB_CWBB_GY_10LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_10LEntity;
using SB_CWBB_GY_11LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_11LEntity;
using SB_CWBB_GY_12LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_12LEntity;
using SB_CWBB_GY_13LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_13LEntity;
using SB_CWBB_GY_14LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_14LEntity;
using SB_CWBB_GY_7LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_7LEntity;
using SB_CWBB_GY_8LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_8LEntity;
using SB_CWBB_GY_9LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_9LEntity;
using UserManagementEntity = Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表加载方法集合。
    /// </summary>
    public static partial class ReportLondingClass
    {
        /// <summary>
        /// 财务报表7列报表。
        /// </summary>
        public static void Oracle_GY_7L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {          
              // The user entity is passed to the fetch with no member set; only the model carries
              // filter values.
              UserManagementEntity entity = new UserManagementEntity();
              SB_CWBB_GY_7LEntity model = new SB_CWBB_GY_7LEntity();
              // CZWDBH is both the query filter and, after a non-null fetch, the key written into
              // dicReadData, so the same string links the fetched records to the loaded marker.
              model.CZWDBH = CZWDBH;
              // The template's MODENAME goes into MBMC, so one document code can give different
              // record sets under different templates.
              model.MBMC = bbmb.MODENAME;

            List<SB_CWBB_GY_7LEntity> enlist = ServerConfigManager.ScreenSB_CWBB_GY_7L(entity, model);
            // A null result skips every write: ListReport stays as passed and dicReadData gets no
            // entry for this code. An empty list still passes this check, so zero records still
            // add the key.
            if (enlist != null)
            {
                // The loop below indexes ListReport directly, so this call, given the fetched
                // count, runs before any row is read or written.
                ReportAddRow(enlist.Count, ListReport);
                // OrderBy is stable, so records that share a sequence number keep their fetched
                // order, and the later one is written second into the same row.
                enlist = enlist.OrderBy(p =>   p.CZWDXH).ToList();
                for (int i = 0; i < enlist.Count; i++)
                {
                    // CZWDXH is a 1-based sequence number turned into a 0-based index: 1 gives 0
                    // and 12 gives 11. Convert.ToInt16 raises OverflowException for a value above
                    // 32767.
                    int WDXH = Convert.ToInt16(enlist[i].CZWDXH) - 1;
                    // Only this loader guards the index. With 5 rows, a record numbered 9 gives
                    // index 8, which is past 4, so it goes to its loop position i instead, for
                    // example index 3 for the fourth sorted record.
                    if (WDXH > ListReport.Count - 1)
                        WDXH = i;
                    // The row is written at the sequence-number position, and the earlier value
                    // handed to SetValue is read from that same row.
                    ListReport[WDXH].ZJ = enlist[i].ZJ;
                    // ID keeps the 1-based sequence number itself rather than the index, and it
                    // stays null when the record has none.
                    ListReport[WDXH].ID = enlist[i].CZWDXH == null ? (int?)null : (int)enlist[i].CZWDXH.Value;
                    // Each column passes the row's current value first and the fetched value
                    // second to SetValue, while ZJ and ID above are assigned outright.
                    ListReport[WDXH].L1 = SetValue(ListReport[WDXH].L1, enlist[i].L1);
                    ListReport[WDXH].L2 = SetValue(ListReport[WDXH].L2, enlist[i].L2);
                    ListReport[WDXH].L3 = SetValue(ListReport[WDXH].L3, enlist[i].L3);
                    ListReport[WDXH].L4 = SetValue(ListReport[WDXH].L4, enlist[i].L4);
                    ListReport[WDXH].L5 = SetValue(ListReport[WDXH].L5, enlist[i].L5);
                    ListReport[WDXH].L6 = SetValue(ListReport[WDXH].L6, enlist[i].L6);
                    ListReport[WDXH].L7 = SetValue(ListReport[WDXH].L7, enlist[i].L7);
                    // The row is marked Update only after all seven columns are set.
                    ListReport[WDXH].BES = BaseEntity.BaseEntityState.Update;
                }
                // Dictionary.Add throws ArgumentException on an existing key, so this check lets
                // the same document be loaded again, by this loader or another, without failing.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }

           

        }
        /// <summary>
        /// 财务报表8列报表。
        /// </summary>
        public static void Oracle_GY_8L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {
              UserManagementEntity entity = new UserManagementEntity();
              SB_CWBB_GY_8LEntity model = new SB_CWBB_GY_8LEntity();
              model.CZWDBH = CZWDBH;
              model.MBMC = bbmb.MODENAME;
            // Each loader pairs its own model type with its own fetch method, so the column count
            // is fixed by which method is called, not by bbmb.
            List<SB_CWBB_GY_8LEntity> enlist = ServerConfigManager.ScreenSB_CWBB_GY_8L(entity, model);
            if (enlist != null)
            {
                ReportAddRow(enlist.Count, ListReport);
                // Row preparation above used only the count, so sorting here matters only for
                // where duplicate sequence numbers land and which one is written last.
                enlist = enlist.OrderBy(p =>  p.CZWDXH).ToList();
                for (int i = 0; i < enlist.Count; i++)
                {
                    // Unlike the 7-column loader, this index is used unchecked, so every sequence
                    // number must lie between 1 and the row count of ListReport, or the List
                    // indexer throws ArgumentOutOfRangeException.
                    int WDXH = Convert.ToInt16(enlist[i].CZWDXH) - 1;
                    ListReport[WDXH].ZJ = enlist[i].ZJ;
                    // A record with CZWDXH 4 writes row index 3 and sets that row's ID to 4.
                    ListReport[WDXH].ID = enlist[i].CZWDXH == null ? (int?)null : (int)enlist[i].CZWDXH.Value;
                    ListReport[WDXH].L1 = SetValue(ListReport[WDXH].L1, enlist[i].L1);
                    ListReport[WDXH].L2 = SetValue(ListReport[WDXH].L2, enlist[i].L2);
                    ListReport[WDXH].L3 = SetValue(ListReport[WDXH].L3, enlist[i].L3);
                    ListReport[WDXH].L4 = SetValue(ListReport[WDXH].L4, enlist[i].L4);
                    ListReport[WDXH].L5 = SetValue(ListReport[WDXH].L5, enlist[i].L5);
                    ListReport[WDXH].L6 = SetValue(ListReport[WDXH].L6, enlist[i].L6);
                    ListReport[WDXH].L7 = SetValue(ListReport[WDXH].L7, enlist[i].L7);
                    // L8 is the only column this loader adds over the 7-column one; the rest of
                    // the body matches it.
                    ListReport[WDXH].L8 = SetValue(ListReport[WDXH].L8, enlist[i].L8);
                    ListReport[WDXH].BES = BaseEntity.BaseEntityState.Update;
                }
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    // Every Add in these loaders stores true, so the key is what records that this
                    // document code has been fetched.
                    dicReadData.Add(CZWDBH, true);
                }
            }          

        }
        /// <summary>
        /// 财务报表9列报表。
        /// </summary>
        public static void Oracle_GY_9L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {          
              UserManagementEntity entity = new UserManagementEntity();
              SB_CWBB_GY_9LEntity model = new SB_CWBB_GY_9LEntity();
              model.CZWDBH = CZWDBH;
              model.MBMC = bbmb.MODENAME;
            // The fetched list is replaced below by a sorted copy, so the server's own order is
            // never used for placement.
            List<SB_CWBB_GY_9LEntity> enlist= ServerConfigManager.ScreenSB_CWBB_GY_9L(entity, model);

         
            // A null list leaves ListReport and dicReadData untouched; the caller can tell from
            // the missing key that nothing was loaded.
            if (enlist != null)
            {
                ReportAddRow(enlist.Count, ListReport);
                enlist = enlist.OrderBy(p =>  p.CZWDXH).ToList();
                for (int i = 0; i < enlist.Count; i++)
                {
                    // Sequence number 9 maps to index 8, which needs at least 9 rows in
                    // ListReport.
                    int WDXH = Convert.ToInt16(enlist[i].CZWDXH) - 1;
                    ListReport[WDXH].ZJ = enlist[i].ZJ;
                    ListReport[WDXH].ID = enlist[i].CZWDXH == null ? (int?)null : (int)enlist[i].CZWDXH.Value;
                    ListReport[WDXH].L1 = SetValue(ListReport[WDXH].L1, enlist[i].L1);
                    ListReport[WDXH].L2 = SetValue(ListReport[WDXH].L2, enlist[i].L2);
                    ListReport[WDXH].L3 = SetValue(ListReport[WDXH].L3, enlist[i].L3);
                    ListReport[WDXH].L4 = SetValue(ListReport[WDXH].L4, enlist[i].L4);
                    ListReport[WDXH].L5 = SetValue(ListReport[WDXH].L5, enlist[i].L5);
                    ListReport[WDXH].L6 = SetValue(ListReport[WDXH].L6, enlist[i].L6);
                    ListReport[WDXH].L7 = SetValue(ListReport[WDXH].L7, enlist[i].L7);
                    ListReport[WDXH].L8 = SetValue(ListReport[WDXH].L8, enlist[i].L8);
                    // Columns L1 to L9 are written in order, and each one reads the row's earlier
                    // value before overwriting it.
                    ListReport[WDXH].L9 = SetValue(ListReport[WDXH].L9, enlist[i].L9);
                    ListReport[WDXH].BES = BaseEntity.BaseEntityState.Update;
                }
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    // The key is added only once, even when several loaders run for the same
                    // document code.
                    dicReadData.Add(CZWDBH, true);
                }
            }         

        }
        /// <summary>
        /// 财务报表10列报表。
        /// </summary>
        public static void Oracle_GY_10L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {
            UserManagementEntity entity = new UserManagementEntity();
            SB_CWBB_GY_10LEntity model = new SB_CWBB_GY_10LEntity();
            model.CZWDBH = CZWDBH;
            model.MBMC = bbmb.MODENAME;

            // The model carries only CZWDBH and MBMC, so those two values decide which 10-column
            // records come back.
            List<SB_CWBB_GY_10LEntity> enlist = ServerConfigManager.ScreenSB_CWBB_GY_10L(entity, model);
           
            if (enlist != null)
            {
                // The count passed here includes every fetched record, duplicates included, while
                // placement below depends on sequence numbers.
                ReportAddRow(enlist.Count, ListReport);
                enlist = enlist.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < enlist.Count; i++)
                {
                    // Placement follows the sequence number, not the loop counter: sorted records
                    // numbered 2 and 5 fill index 1 and index 4, and the rows between are not
                    // touched here.
                    int WDXH = Convert.ToInt16(enlist[i].CZWDXH) - 1;
                    ListReport[WDXH].ZJ = enlist[i].ZJ;
                    ListReport[WDXH].ID = enlist[i].CZWDXH == null ? (int?)null : (int)enlist[i].CZWDXH.Value;
                    ListReport[WDXH].L1 = SetValue(ListReport[WDXH].L1, enlist[i].L1);
                    ListReport[WDXH].L2 = SetValue(ListReport[WDXH].L2, enlist[i].L2);
                    ListReport[WDXH].L3 = SetValue(ListReport[WDXH].L3, enlist[i].L3);
                    ListReport[WDXH].L4 = SetValue(ListReport[WDXH].L4, enlist[i].L4);
                    ListReport[WDXH].L5 = SetValue(ListReport[WDXH].L5, enlist[i].L5);
                    ListReport[WDXH].L6 = SetValue(ListReport[WDXH].L6, enlist[i].L6);
                    ListReport[WDXH].L7 = SetValue(ListReport[WDXH].L7, enlist[i].L7);
                    ListReport[WDXH].L8 = SetValue(ListReport[WDXH].L8, enlist[i].L8);
                    ListReport[WDXH].L9 = SetValue(ListReport[WDXH].L9, enlist[i].L9);
                    // L10 is the extra column over the 9-column loader.
                    ListReport[WDXH].L10 = SetValue(ListReport[WDXH].L10, enlist[i].L10);
                    // Every row that received a record is flagged Update; rows no record pointed
                    // at keep their previous state.
                    ListReport[WDXH].BES = BaseEntity.BaseEntityState.Update;
                }
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }         

        }
        /// <summary>
        /// 财务报表11列报表。
        /// </summary>
        public static void Oracle_GY_11L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {          
             UserManagementEntity entity = new UserManagementEntity();
             SB_CWBB_GY_11LEntity model = new SB_CWBB_GY_11LEntity();
             model.CZWDBH = CZWDBH;
             model.MBMC = bbmb.MODENAME;

            // The result list is typed to the 11-column entity, whose L1 to L11 are copied below.
            List<SB_CWBB_GY_11LEntity> enlist = ServerConfigManager.ScreenSB_CWBB_GY_11L(entity, model);       
            if (enlist != null)
            {
                ReportAddRow(enlist.Count, ListReport);
                enlist = enlist.OrderBy(p =>  p.CZWDXH).ToList();
                for (int i = 0; i < enlist.Count; i++)
                {
                    // Two records with the same sequence number both map here, and the later one
                    // in sorted order leaves its ZJ and ID on the row.
                    int WDXH = Convert.ToInt16(enlist[i].CZWDXH) - 1;
                    ListReport[WDXH].ZJ = enlist[i].ZJ;
                    ListReport[WDXH].ID = enlist[i].CZWDXH == null ? (int?)null : (int)enlist[i].CZWDXH.Value;
                    ListReport[WDXH].L1 = SetValue(ListReport[WDXH].L1, enlist[i].L1);
                    ListReport[WDXH].L2 = SetValue(ListReport[WDXH].L2, enlist[i].L2);
                    ListReport[WDXH].L3 = SetValue(ListReport[WDXH].L3, enlist[i].L3);
                    ListReport[WDXH].L4 = SetValue(ListReport[WDXH].L4, enlist[i].L4);
                    ListReport[WDXH].L5 = SetValue(ListReport[WDXH].L5, enlist[i].L5);
                    ListReport[WDXH].L6 = SetValue(ListReport[WDXH].L6, enlist[i].L6);
                    ListReport[WDXH].L7 = SetValue(ListReport[WDXH].L7, enlist[i].L7);
                    ListReport[WDXH].L8 = SetValue(ListReport[WDXH].L8, enlist[i].L8);
                    ListReport[WDXH].L9 = SetValue(ListReport[WDXH].L9, enlist[i].L9);
                    ListReport[WDXH].L10 = SetValue(ListReport[WDXH].L10, enlist[i].L10);
                    // L11 merges through SetValue the same way as the earlier columns.
                    ListReport[WDXH].L11 = SetValue(ListReport[WDXH].L11, enlist[i].L11);
                    ListReport[WDXH].BES = BaseEntity.BaseEntityState.Update;
                }
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    // The marker is added here, after the loop, so an exception inside the loop
                    // leaves the document unmarked.
                    dicReadData.Add(CZWDBH, true);
                }
            }         

        }
        /// <summary>
        /// 财务报表12列报表。
        /// </summary>
        public static void Oracle_GY_12L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {          
             UserManagementEntity entity = new UserManagementEntity();
             SB_CWBB_GY_12LEntity model = new SB_CWBB_GY_12LEntity();
             model.CZWDBH = CZWDBH;
             model.MBMC = bbmb.MODENAME;

          

            // Fetching waits until the model's filter fields are set above.
            List<SB_CWBB_GY_12LEntity> enlist = ServerConfigManager.ScreenSB_CWBB_GY_12L(entity, model);       
            if (enlist != null)
            {
                ReportAddRow(enlist.Count, ListReport);
                // With nullable sequence numbers, OrderBy places null keys before every numbered
                // record.
                enlist = enlist.OrderBy(p =>  p.CZWDXH).ToList();
                for (int i = 0; i < enlist.Count; i++)
                {
                    // A sequence number of 1 fills the first row, index 0.
                    int WDXH = Convert.ToInt16(enlist[i].CZWDXH) - 1;
                    ListReport[WDXH].ZJ = enlist[i].ZJ;
                    ListReport[WDXH].ID = enlist[i].CZWDXH == null ? (int?)null : (int)enlist[i].CZWDXH.Value;
                    ListReport[WDXH].L1 = SetValue(ListReport[WDXH].L1, enlist[i].L1);
                    ListReport[WDXH].L2 = SetValue(ListReport[WDXH].L2, enlist[i].L2);
                    ListReport[WDXH].L3 = SetValue(ListReport[WDXH].L3, enlist[i].L3);
                    ListReport[WDXH].L4 = SetValue(ListReport[WDXH].L4, enlist[i].L4);
                    ListReport[WDXH].L5 = SetValue(ListReport[WDXH].L5, enlist[i].L5);
                    ListReport[WDXH].L6 = SetValue(ListReport[WDXH].L6, enlist[i].L6);
                    ListReport[WDXH].L7 = SetValue(ListReport[WDXH].L7, enlist[i].L7);
                    ListReport[WDXH].L8 = SetValue(ListReport[WDXH].L8, enlist[i].L8);
                    ListReport[WDXH].L9 = SetValue(ListReport[WDXH].L9, enlist[i].L9);
                    ListReport[WDXH].L10 = SetValue(ListReport[WDXH].L10, enlist[i].L10);
                    ListReport[WDXH].L11 = SetValue(ListReport[WDXH].L11, enlist[i].L11);
                    // L12 is the last column this loader writes before marking the row.
                    ListReport[WDXH].L12 = SetValue(ListReport[WDXH].L12, enlist[i].L12);
                    ListReport[WDXH].BES = BaseEntity.BaseEntityState.Update;
                }
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    // The same dictionary is shared by every loader in this class, keyed only by
                    // document code, so a code loaded through one column count counts as loaded
                    // for all.
                    dicReadData.Add(CZWDBH, true);
                }
            }         

        }
        /// <summary>
        /// 财务报表13列报表。
        /// </summary>
        public static void Oracle_GY_13L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {          
               UserManagementEntity entity = new UserManagementEntity();
               SB_CWBB_GY_13LEntity model = new SB_CWBB_GY_13LEntity();
               model.CZWDBH = CZWDBH;
               model.MBMC = bbmb.MODENAME;

            // The 13-column fetch follows the same model pattern as the other loaders.
            List<SB_CWBB_GY_13LEntity> enlist = ServerConfigManager.ScreenSB_CWBB_GY_13L(entity, model);       
            if (enlist != null)
            {
                ReportAddRow(enlist.Count, ListReport);
                enlist = enlist.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < enlist.Count; i++)
                {
                    // With 20 rows and a record numbered 13, the write goes to index 12.
                    int WDXH = Convert.ToInt16(enlist[i].CZWDXH) - 1;
                    ListReport[WDXH].ZJ = enlist[i].ZJ;
                    ListReport[WDXH].ID = enlist[i].CZWDXH == null ? (int?)null : (int)enlist[i].CZWDXH.Value;
                    ListReport[WDXH].L1 = SetValue(ListReport[WDXH].L1, enlist[i].L1);
                    ListReport[WDXH].L2 = SetValue(ListReport[WDXH].L2, enlist[i].L2);
                    ListReport[WDXH].L3 = SetValue(ListReport[WDXH].L3, enlist[i].L3);
                    ListReport[WDXH].L4 = SetValue(ListReport[WDXH].L4, enlist[i].L4);
                    ListReport[WDXH].L5 = SetValue(ListReport[WDXH].L5, enlist[i].L5);
                    ListReport[WDXH].L6 = SetValue(ListReport[WDXH].L6, enlist[i].L6);
                    ListReport[WDXH].L7 = SetValue(ListReport[WDXH].L7, enlist[i].L7);
                    ListReport[WDXH].L8 = SetValue(ListReport[WDXH].L8, enlist[i].L8);
                    ListReport[WDXH].L9 = SetValue(ListReport[WDXH].L9, enlist[i].L9);
                    ListReport[WDXH].L10 = SetValue(ListReport[WDXH].L10, enlist[i].L10);
                    ListReport[WDXH].L11 = SetValue(ListReport[WDXH].L11, enlist[i].L11);
                    ListReport[WDXH].L12 = SetValue(ListReport[WDXH].L12, enlist[i].L12);
                    // L13 is the extra column over the 12-column loader.
                    ListReport[WDXH].L13 = SetValue(ListReport[WDXH].L13, enlist[i].L13);
                    ListReport[WDXH].BES = BaseEntity.BaseEntityState.Update;
                }
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    // Records fetched without error for this document code register it here.
                    dicReadData.Add(CZWDBH, true);
                }
            }        

        }
        /// <summary>
        /// 财务报表14列报表。
        /// </summary>
        public static void Oracle_GY_14L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {          
             // Loads the saved 14-column figures with the same steps as the 8-column loader.
             UserManagementEntity entity = new UserManagementEntity();
             SB_CWBB_GY_14LEntity model = new SB_CWBB_GY_14LEntity();
             model.CZWDBH = CZWDBH;
             model.MBMC = bbmb.MODENAME;

            List<SB_CWBB_GY_14LEntity> enlist = ServerConfigManager.ScreenSB_CWBB_GY_14L(entity, model);       
            if (enlist != null)
            {
                ReportAddRow(enlist.Count, ListReport);
                enlist = enlist.OrderBy(p =>   p.CZWDXH).ToList();
                for (int i = 0; i < enlist.Count; i++)
                {
                    // As in the 8-column loader, the index is not checked against ListReport's
                    // size.
                    int WDXH = Convert.ToInt16(enlist[i].CZWDXH) - 1;
                    ListReport[WDXH].ZJ = enlist[i].ZJ;
                    ListReport[WDXH].ID = enlist[i].CZWDXH == null ? (int?)null : (int)enlist[i].CZWDXH.Value;
                    ListReport[WDXH].L1 = SetValue(ListReport[WDXH].L1, enlist[i].L1);
                    ListReport[WDXH].L2 = SetValue(ListReport[WDXH].L2, enlist[i].L2);
                    ListReport[WDXH].L3 = SetValue(ListReport[WDXH].L3, enlist[i].L3);
                    ListReport[WDXH].L4 = SetValue(ListReport[WDXH].L4, enlist[i].L4);
                    ListReport[WDXH].L5 = SetValue(ListReport[WDXH].L5, enlist[i].L5);
                    ListReport[WDXH].L6 = SetValue(ListReport[WDXH].L6, enlist[i].L6);
                    ListReport[WDXH].L7 = SetValue(ListReport[WDXH].L7, enlist[i].L7);
                    ListReport[WDXH].L8 = SetValue(ListReport[WDXH].L8, enlist[i].L8);
                    ListReport[WDXH].L9 = SetValue(ListReport[WDXH].L9, enlist[i].L9);
                    ListReport[WDXH].L10 = SetValue(ListReport[WDXH].L10, enlist[i].L10);
                    ListReport[WDXH].L11 = SetValue(ListReport[WDXH].L11, enlist[i].L11);
                    ListReport[WDXH].L12 = SetValue(ListReport[WDXH].L12, enlist[i].L12);
                    ListReport[WDXH].L13 = SetValue(ListReport[WDXH].L13, enlist[i].L13);
                    // L14 is the widest column handled in this class.
                    ListReport[WDXH].L14 = SetValue(ListReport[WDXH].L14, enlist[i].L14);
                    // The Update flag follows the last column write, matching every other loader.
                    ListReport[WDXH].BES = BaseEntity.BaseEntityState.Update;
                }
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    // Reloading a code already present leaves its existing true entry in place.
                    dicReadData.Add(CZWDBH, true);
                }
            }         

        }
    }
}
