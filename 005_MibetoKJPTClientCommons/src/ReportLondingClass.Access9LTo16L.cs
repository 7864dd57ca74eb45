/*
 * Loads saved cell values for sheets of 9 to 16 columns into an existing list of report rows. Each
 * method builds the business object for its column count and queries rows that match the document
 * number CZWDBH and the template's MODENAME. When dbname is not blank, that object's data layer is
 * first pointed at the named SQLite database. Returned rows are sorted by CZWDXH, and each row is
 * written into ListReport at index CZWDXH minus one: every column is merged through SetValue and
 * the slot is then marked Unchanged. A non-null result also records the document number once in
 * the shared dicReadData; the methods differ only in column count and in where, if at all, they
 * call ReportAddRow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons.Windows;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Microsoft.Reporting.WinForms;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportLondingClass
    {
        /// <summary>
        /// Fills ZJ, ID and L1 to L9 of ListReport from the saved 9-column rows. Unlike the 12- to
        /// 14-column loads, it calls ReportAddRow inside the loop, once for each saved row after
        /// the first, rather than once before the loop.
        /// </summary>
        public static void Access_GY_9L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            List<UC_SB_GY_9LEntity> listcol = new List<UC_SB_GY_9LEntity>();
            // A null, empty or whitespace-only dbname uses the business object's default data
            // layer. Any other value redirects that layer to the given SQLite database before the
            // query runs.
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                // The cast assumes this business object's dal is a SqlLiteSbDBDAL; any other type
                // throws InvalidCastException before the query runs.
                UC_SB_GY_9LBLL saleBLL = new UC_SB_GY_9LBLL();
                ((SqlLiteSbDBDAL)saleBLL.dal).SetSqlLiteConnString(dbname);
                // The filter sets only CZWDBH and MBMC, with MBMC taken from bbmb.MODENAME, so a
                // null bbmb throws here on either path.
                listcol = saleBLL.ScreenUC_SB_GY_9L(new UC_SB_GY_9LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            }
            else
                listcol = new UC_SB_GY_9LBLL().ScreenUC_SB_GY_9L(new UC_SB_GY_9LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });

            // A null result skips both the fill and the dicReadData entry. An empty list skips the
            // loop but still records CZWDBH as read.
            if (listcol != null)
            {
                // The target slot comes from each row's own CZWDXH, so sorting only fixes the
                // order of writes. That order matters when two rows share a number: the later
                // row's ZJ and ID win, and its SetValue calls receive the earlier row's values.
                listcol = listcol.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < listcol.Count; i++)
                {
                    // Example: with 3 saved rows, ReportAddRow(3, ListReport) runs twice, at i = 1
                    // and i = 2, each time before that row is written. The first row is written
                    // with no call.
                    if (i > 0)
                    {
                        ReportAddRow(listcol.Count, ListReport);
                    }
                    // CZWDXH is 1-based, so a value of 3 lands in ListReport[2]. A value that
                    // converts to 0 (Convert.ToInt16 maps null to 0) gives -1, and the indexer
                    // throws ArgumentOutOfRangeException, as it does for any number past the
                    // list's count. Values outside the Int16 range throw OverflowException.
                    int j = Convert.ToInt16(listcol[i].CZWDXH) - 1;
                    // ZJ and ID are overwritten outright. Each L column below goes through
                    // SetValue instead, with the slot's current value first and the saved value
                    // second.
                    ListReport[j].ZJ = listcol[i].ZJ;
                    ListReport[j].ID = listcol[i].CZWDXH;
                    // SetValue's result replaces the slot's value, so whatever the slot held
                    // before the load is passed in alongside the saved cell.
                    ListReport[j].L1 = SetValue(ListReport[j].L1, listcol[i].L1);
                    ListReport[j].L2 = SetValue(ListReport[j].L2, listcol[i].L2);
                    ListReport[j].L3 = SetValue(ListReport[j].L3, listcol[i].L3);
                    ListReport[j].L4 = SetValue(ListReport[j].L4, listcol[i].L4);
                    ListReport[j].L5 = SetValue(ListReport[j].L5, listcol[i].L5);
                    ListReport[j].L6 = SetValue(ListReport[j].L6, listcol[i].L6);
                    ListReport[j].L7 = SetValue(ListReport[j].L7, listcol[i].L7);
                    ListReport[j].L8 = SetValue(ListReport[j].L8, listcol[i].L8);
                    ListReport[j].L9 = SetValue(ListReport[j].L9, listcol[i].L9);
                    // This is set after all the column writes, so the row ends Unchanged whatever
                    // those assignments did to its state.
                    ListReport[j].BES = BaseEntity.BaseEntityState.Unchanged;
                }
                // ContainsKey guards Add, so loading the same document number again does not try
                // to add it a second time. All eight loads share this class-level dicReadData.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }

        /// <summary>
        /// Same load for a 10-column sheet (L1 to L10). It makes no ReportAddRow call, so each
        /// saved CZWDXH must already have a slot in ListReport, or the indexer throws.
        /// </summary>
        public static void Access_GY_10L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            List<UC_SB_GY_10LEntity> listcol = new List<UC_SB_GY_10LEntity>();
            // The data source is chosen as in the other loads: the default layer for a blank
            // dbname, the named SQLite file otherwise.
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                // This instance is kept in a local so its dal can be redirected before the query
                // runs on it.
                UC_SB_GY_10LBLL saleBLL = new UC_SB_GY_10LBLL();
                ((SqlLiteSbDBDAL)saleBLL.dal).SetSqlLiteConnString(dbname);
                listcol = saleBLL.ScreenUC_SB_GY_10L(new UC_SB_GY_10LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            }
            else
                listcol = new UC_SB_GY_10LBLL().ScreenUC_SB_GY_10L(new UC_SB_GY_10LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });

            // A null result leaves both ListReport and dicReadData untouched.
            if (listcol != null)
            {
                // Sorting by CZWDXH decides which of two rows with the same number is written
                // last.
                listcol = listcol.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < listcol.Count; i++)
                {
                    // Example: a row with CZWDXH 1 fills ListReport[0]; one with CZWDXH 10 needs
                    // at least 10 rows already present.
                    int j = Convert.ToInt16(listcol[i].CZWDXH) - 1;
                    ListReport[j].ZJ = listcol[i].ZJ;
                    ListReport[j].ID = listcol[i].CZWDXH;
                    ListReport[j].L1 = SetValue(ListReport[j].L1, listcol[i].L1);
                    ListReport[j].L2 = SetValue(ListReport[j].L2, listcol[i].L2);
                    ListReport[j].L3 = SetValue(ListReport[j].L3, listcol[i].L3);
                    ListReport[j].L4 = SetValue(ListReport[j].L4, listcol[i].L4);
                    ListReport[j].L5 = SetValue(ListReport[j].L5, listcol[i].L5);
                    ListReport[j].L6 = SetValue(ListReport[j].L6, listcol[i].L6);
                    ListReport[j].L7 = SetValue(ListReport[j].L7, listcol[i].L7);
                    ListReport[j].L8 = SetValue(ListReport[j].L8, listcol[i].L8);
                    ListReport[j].L9 = SetValue(ListReport[j].L9, listcol[i].L9);
                    // L10 is the extra column over the 9-column load; it is merged like the
                    // others.
                    ListReport[j].L10 = SetValue(ListReport[j].L10, listcol[i].L10);
                    // Marked Unchanged only after ZJ, ID and all ten columns are written.
                    ListReport[j].BES = BaseEntity.BaseEntityState.Unchanged;
                }
                // An empty result still records the document number as read.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }

        /// <summary>
        /// Same load for an 11-column sheet (L1 to L11). Like the 10-, 15- and 16-column loads, it
        /// adds no rows, so ListReport must already reach the highest saved CZWDXH.
        /// </summary>
        public static void Access_GY_11L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            List<UC_SB_GY_11LEntity> listcol = new List<UC_SB_GY_11LEntity>();
            // Blank dbname means the default data layer; otherwise the query runs against the
            // named SQLite file.
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                UC_SB_GY_11LBLL saleBLL = new UC_SB_GY_11LBLL();
                ((SqlLiteSbDBDAL)saleBLL.dal).SetSqlLiteConnString(dbname);
                listcol = saleBLL.ScreenUC_SB_GY_11L(new UC_SB_GY_11LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            }
            else
                listcol = new UC_SB_GY_11LBLL().ScreenUC_SB_GY_11L(new UC_SB_GY_11LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });

            // A null result skips the fill and the read marker.
            if (listcol != null)
            {
                listcol = listcol.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < listcol.Count; i++)
                {
                    // Subtracting one turns the 1-based CZWDXH into a list index; 0 or a missing
                    // value gives -1 and throws.
                    int j = Convert.ToInt16(listcol[i].CZWDXH) - 1;
                    ListReport[j].ZJ = listcol[i].ZJ;
                    ListReport[j].ID = listcol[i].CZWDXH;
                    ListReport[j].L1 = SetValue(ListReport[j].L1, listcol[i].L1);
                    ListReport[j].L2 = SetValue(ListReport[j].L2, listcol[i].L2);
                    ListReport[j].L3 = SetValue(ListReport[j].L3, listcol[i].L3);
                    ListReport[j].L4 = SetValue(ListReport[j].L4, listcol[i].L4);
                    ListReport[j].L5 = SetValue(ListReport[j].L5, listcol[i].L5);
                    ListReport[j].L6 = SetValue(ListReport[j].L6, listcol[i].L6);
                    ListReport[j].L7 = SetValue(ListReport[j].L7, listcol[i].L7);
                    ListReport[j].L8 = SetValue(ListReport[j].L8, listcol[i].L8);
                    ListReport[j].L9 = SetValue(ListReport[j].L9, listcol[i].L9);
                    ListReport[j].L10 = SetValue(ListReport[j].L10, listcol[i].L10);
                    // L11 is the last column merged for this width.
                    ListReport[j].L11 = SetValue(ListReport[j].L11, listcol[i].L11);
                    ListReport[j].BES = BaseEntity.BaseEntityState.Unchanged;
                }
                // The document is recorded once, however many column widths load it.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }

        /// <summary>
        /// Same load for a 12-column sheet (L1 to L12). ReportAddRow is called once with the saved
        /// row count before sorting and filling, instead of once per row as in the 9-column load.
        /// </summary>
        public static void Access_GY_12L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            List<UC_SB_GY_12LEntity> listcol = new List<UC_SB_GY_12LEntity>();
            // A whitespace-only dbname counts as blank and uses the default layer.
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                UC_SB_GY_12LBLL saleBLL = new UC_SB_GY_12LBLL();
                ((SqlLiteSbDBDAL)saleBLL.dal).SetSqlLiteConnString(dbname);
                listcol = saleBLL.ScreenUC_SB_GY_12L(new UC_SB_GY_12LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            }
            else
                listcol = new UC_SB_GY_12LBLL().ScreenUC_SB_GY_12L(new UC_SB_GY_12LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            // A null result skips the ReportAddRow call as well as the fill.
            if (listcol != null)
            {
                // This runs even for an empty list, with a count of 0, and always before any slot
                // is indexed.
                ReportAddRow(listcol.Count, ListReport);
                // Sorting happens after the ReportAddRow call, and that call receives only the
                // count.
                listcol = listcol.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < listcol.Count; i++)
                {
                    // Example: saved rows numbered 1, 2 and 3 go to indexes 0, 1 and 2.
                    int j = Convert.ToInt16(listcol[i].CZWDXH) - 1;
                    ListReport[j].ZJ = listcol[i].ZJ;
                    ListReport[j].ID = listcol[i].CZWDXH;
                    ListReport[j].L1 = SetValue(ListReport[j].L1, listcol[i].L1);
                    ListReport[j].L2 = SetValue(ListReport[j].L2, listcol[i].L2);
                    ListReport[j].L3 = SetValue(ListReport[j].L3, listcol[i].L3);
                    ListReport[j].L4 = SetValue(ListReport[j].L4, listcol[i].L4);
                    ListReport[j].L5 = SetValue(ListReport[j].L5, listcol[i].L5);
                    ListReport[j].L6 = SetValue(ListReport[j].L6, listcol[i].L6);
                    ListReport[j].L7 = SetValue(ListReport[j].L7, listcol[i].L7);
                    ListReport[j].L8 = SetValue(ListReport[j].L8, listcol[i].L8);
                    ListReport[j].L9 = SetValue(ListReport[j].L9, listcol[i].L9);
                    ListReport[j].L10 = SetValue(ListReport[j].L10, listcol[i].L10);
                    ListReport[j].L11 = SetValue(ListReport[j].L11, listcol[i].L11);
                    ListReport[j].L12 = SetValue(ListReport[j].L12, listcol[i].L12);
                    // Each filled row is marked Unchanged after its twelve columns are merged.
                    ListReport[j].BES = BaseEntity.BaseEntityState.Unchanged;
                }
                // The same guard applies here as in the other loads.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }

        /// <summary>
        /// Same load for a 13-column sheet (L1 to L13), with a single ReportAddRow call before the
        /// fill.
        /// </summary>
        public static void Access_GY_13L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            List<UC_SB_GY_13LEntity> listcol = new List<UC_SB_GY_13LEntity>();
            // The SQLite branch differs from the default branch only in redirecting dal before the
            // query.
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                UC_SB_GY_13LBLL saleBLL = new UC_SB_GY_13LBLL();
                ((SqlLiteSbDBDAL)saleBLL.dal).SetSqlLiteConnString(dbname);
                listcol = saleBLL.ScreenUC_SB_GY_13L(new UC_SB_GY_13LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            }
            else
                listcol = new UC_SB_GY_13LBLL().ScreenUC_SB_GY_13L(new UC_SB_GY_13LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            // Both the ReportAddRow call and the fill depend on the query returning a non-null
            // list.
            if (listcol != null)
            {
                // This is called with the number of saved rows, before they are sorted.
                ReportAddRow(listcol.Count, ListReport);
                listcol = listcol.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < listcol.Count; i++)
                {
                    // A number that converts to 0 gives index -1; one past the list's count also
                    // throws.
                    int j = Convert.ToInt16(listcol[i].CZWDXH) - 1;
                    ListReport[j].ZJ = listcol[i].ZJ;
                    ListReport[j].ID = listcol[i].CZWDXH;
                    ListReport[j].L1 = SetValue(ListReport[j].L1, listcol[i].L1);
                    ListReport[j].L2 = SetValue(ListReport[j].L2, listcol[i].L2);
                    ListReport[j].L3 = SetValue(ListReport[j].L3, listcol[i].L3);
                    ListReport[j].L4 = SetValue(ListReport[j].L4, listcol[i].L4);
                    ListReport[j].L5 = SetValue(ListReport[j].L5, listcol[i].L5);
                    ListReport[j].L6 = SetValue(ListReport[j].L6, listcol[i].L6);
                    ListReport[j].L7 = SetValue(ListReport[j].L7, listcol[i].L7);
                    ListReport[j].L8 = SetValue(ListReport[j].L8, listcol[i].L8);
                    ListReport[j].L9 = SetValue(ListReport[j].L9, listcol[i].L9);
                    ListReport[j].L10 = SetValue(ListReport[j].L10, listcol[i].L10);
                    ListReport[j].L11 = SetValue(ListReport[j].L11, listcol[i].L11);
                    ListReport[j].L12 = SetValue(ListReport[j].L12, listcol[i].L12);
                    // L13 is the last column for this width.
                    ListReport[j].L13 = SetValue(ListReport[j].L13, listcol[i].L13);
                    ListReport[j].BES = BaseEntity.BaseEntityState.Unchanged;
                }
                // The document is recorded as read even when no rows came back.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }

        /// <summary>
        /// Same load for a 14-column sheet (L1 to L14). Rows are added for the saved count first,
        /// as in the 12- and 13-column loads.
        /// </summary>
        public static void Access_GY_14L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            // The data source is chosen by the same rule as the other loads: a blank dbname means
            // the default layer, otherwise the named SQLite database.
            List<UC_SB_GY_14LEntity> listcol = new List<UC_SB_GY_14LEntity>();
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                // The cast throws InvalidCastException if this object's dal is not a
                // SqlLiteSbDBDAL.
                UC_SB_GY_14LBLL saleBLL = new UC_SB_GY_14LBLL();
                ((SqlLiteSbDBDAL)saleBLL.dal).SetSqlLiteConnString(dbname);
                listcol = saleBLL.ScreenUC_SB_GY_14L(new UC_SB_GY_14LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            }
            else
                listcol = new UC_SB_GY_14LBLL().ScreenUC_SB_GY_14L(new UC_SB_GY_14LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            // A null result leaves ListReport and dicReadData as they were.
            if (listcol != null)
            {
                // It is passed the saved row count, which is 0 for an empty result.
                ReportAddRow(listcol.Count, ListReport);
                listcol = listcol.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < listcol.Count; i++)
                {
                    // Example: CZWDXH 14 targets ListReport[13].
                    int j = Convert.ToInt16(listcol[i].CZWDXH) - 1;
                    ListReport[j].ZJ = listcol[i].ZJ;
                    ListReport[j].ID = listcol[i].CZWDXH;
                    ListReport[j].L1 = SetValue(ListReport[j].L1, listcol[i].L1);
                    ListReport[j].L2 = SetValue(ListReport[j].L2, listcol[i].L2);
                    ListReport[j].L3 = SetValue(ListReport[j].L3, listcol[i].L3);
                    ListReport[j].L4 = SetValue(ListReport[j].L4, listcol[i].L4);
                    ListReport[j].L5 = SetValue(ListReport[j].L5, listcol[i].L5);
                    ListReport[j].L6 = SetValue(ListReport[j].L6, listcol[i].L6);
                    ListReport[j].L7 = SetValue(ListReport[j].L7, listcol[i].L7);
                    ListReport[j].L8 = SetValue(ListReport[j].L8, listcol[i].L8);
                    ListReport[j].L9 = SetValue(ListReport[j].L9, listcol[i].L9);
                    ListReport[j].L10 = SetValue(ListReport[j].L10, listcol[i].L10);
                    ListReport[j].L11 = SetValue(ListReport[j].L11, listcol[i].L11);
                    ListReport[j].L12 = SetValue(ListReport[j].L12, listcol[i].L12);
                    ListReport[j].L13 = SetValue(ListReport[j].L13, listcol[i].L13);
                    ListReport[j].L14 = SetValue(ListReport[j].L14, listcol[i].L14);
                    // The state is set last, after all fourteen merges.
                    ListReport[j].BES = BaseEntity.BaseEntityState.Unchanged;
                }
                // The Add call is guarded so a repeated load of the same document does not add it
                // twice.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }

        /// <summary>
        /// Same load for a 15-column sheet (L1 to L15). It makes no ReportAddRow call, so
        /// ListReport must already have a slot for each saved CZWDXH.
        /// </summary>
        public static void Access_GY_15L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            List<UC_SB_GY_15LEntity> listcol = new List<UC_SB_GY_15LEntity>();
            // Null, empty and whitespace-only names all take the default branch.
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                UC_SB_GY_15LBLL saleBLL = new UC_SB_GY_15LBLL();
                ((SqlLiteSbDBDAL)saleBLL.dal).SetSqlLiteConnString(dbname);
                listcol = saleBLL.ScreenUC_SB_GY_15L(new UC_SB_GY_15LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            }
            else
                listcol = new UC_SB_GY_15LBLL().ScreenUC_SB_GY_15L(new UC_SB_GY_15LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            // Only a non-null result leads to the fill and the read marker.
            if (listcol != null)
            {
                // When numbers repeat, the later row in this order overwrites ZJ and ID.
                listcol = listcol.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < listcol.Count; i++)
                {
                    // Values outside the Int16 range throw OverflowException before any indexing.
                    int j = Convert.ToInt16(listcol[i].CZWDXH) - 1;
                    ListReport[j].ZJ = listcol[i].ZJ;
                    ListReport[j].ID = listcol[i].CZWDXH;
                    ListReport[j].L1 = SetValue(ListReport[j].L1, listcol[i].L1);
                    ListReport[j].L2 = SetValue(ListReport[j].L2, listcol[i].L2);
                    ListReport[j].L3 = SetValue(ListReport[j].L3, listcol[i].L3);
                    ListReport[j].L4 = SetValue(ListReport[j].L4, listcol[i].L4);
                    ListReport[j].L5 = SetValue(ListReport[j].L5, listcol[i].L5);
                    ListReport[j].L6 = SetValue(ListReport[j].L6, listcol[i].L6);
                    ListReport[j].L7 = SetValue(ListReport[j].L7, listcol[i].L7);
                    ListReport[j].L8 = SetValue(ListReport[j].L8, listcol[i].L8);
                    ListReport[j].L9 = SetValue(ListReport[j].L9, listcol[i].L9);
                    ListReport[j].L10 = SetValue(ListReport[j].L10, listcol[i].L10);
                    ListReport[j].L11 = SetValue(ListReport[j].L11, listcol[i].L11);
                    ListReport[j].L12 = SetValue(ListReport[j].L12, listcol[i].L12);
                    ListReport[j].L13 = SetValue(ListReport[j].L13, listcol[i].L13);
                    ListReport[j].L14 = SetValue(ListReport[j].L14, listcol[i].L14);
                    // L15 is the last column merged for this width.
                    ListReport[j].L15 = SetValue(ListReport[j].L15, listcol[i].L15);
                    ListReport[j].BES = BaseEntity.BaseEntityState.Unchanged;
                }
                // The document number is recorded at most once.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }

        /// <summary>
        /// Same load for the widest sheet, 16 columns (L1 to L16). It adds no rows, so ListReport
        /// must already reach the highest saved CZWDXH.
        /// </summary>
        public static void Access_GY_16L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            List<UC_SB_GY_16LEntity> listcol = new List<UC_SB_GY_16LEntity>();
            // A blank dbname uses the default data layer; otherwise the query runs against the
            // named SQLite database.
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                UC_SB_GY_16LBLL saleBLL = new UC_SB_GY_16LBLL();
                ((SqlLiteSbDBDAL)saleBLL.dal).SetSqlLiteConnString(dbname);
                listcol = saleBLL.ScreenUC_SB_GY_16L(new UC_SB_GY_16LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            }
            else
                listcol = new UC_SB_GY_16LBLL().ScreenUC_SB_GY_16L(new UC_SB_GY_16LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            // A null result skips everything below.
            if (listcol != null)
            {
                listcol = listcol.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < listcol.Count; i++)
                {
                    // Example: CZWDXH 5 fills ListReport[4]; 0 or a missing value throws
                    // ArgumentOutOfRangeException.
                    int j = Convert.ToInt16(listcol[i].CZWDXH) - 1;
                    ListReport[j].ZJ = listcol[i].ZJ;
                    ListReport[j].ID = listcol[i].CZWDXH;
                    ListReport[j].L1 = SetValue(ListReport[j].L1, listcol[i].L1);
                    ListReport[j].L2 = SetValue(ListReport[j].L2, listcol[i].L2);
                    ListReport[j].L3 = SetValue(ListReport[j].L3, listcol[i].L3);
                    ListReport[j].L4 = SetValue(ListReport[j].L4, listcol[i].L4);
                    ListReport[j].L5 = SetValue(ListReport[j].L5, listcol[i].L5);
                    ListReport[j].L6 = SetValue(ListReport[j].L6, listcol[i].L6);
                    ListReport[j].L7 = SetValue(ListReport[j].L7, listcol[i].L7);
                    ListReport[j].L8 = SetValue(ListReport[j].L8, listcol[i].L8);
                    ListReport[j].L9 = SetValue(ListReport[j].L9, listcol[i].L9);
                    ListReport[j].L10 = SetValue(ListReport[j].L10, listcol[i].L10);
                    ListReport[j].L11 = SetValue(ListReport[j].L11, listcol[i].L11);
                    ListReport[j].L12 = SetValue(ListReport[j].L12, listcol[i].L12);
                    ListReport[j].L13 = SetValue(ListReport[j].L13, listcol[i].L13);
                    ListReport[j].L14 = SetValue(ListReport[j].L14, listcol[i].L14);
                    ListReport[j].L15 = SetValue(ListReport[j].L15, listcol[i].L15);
                    // L16 is the last of the sixteen columns merged through SetValue.
                    ListReport[j].L16 = SetValue(ListReport[j].L16, listcol[i].L16);
                    // The state is set only after every column of the row is written.
                    ListReport[j].BES = BaseEntity.BaseEntityState.Unchanged;
                }
                // Even an empty result marks the document as read.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }
    }
}
