/*
 * Loads stored rows of one report table into the open report grid for one station code, with one
 * method for each width from 17 to 23 value columns. Each method picks its data source: the
 * database file named by dbname, or the BLL's default connection. It queries by station code and
 * template name, then sorts the records by sequence number. Each record goes to the grid row at
 * sequence number minus one, where its value columns are merged through SetValue and the row is
 * flagged Updated. After any non-null result, the station code is recorded in the shared
 * dicReadData dictionary; the grid list is changed in place and nothing is returned.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportLondingClass
    {
        /// <summary>
        /// 利润表-管理层17张
        /// </summary>
        /// <param name="ListReport">当前打开的报表数据</param>
        /// <param name="bbmb">报表模板</param>
        /// <param name="CZWDBH">操作站点编码</param>
        /// <param name="dbname">读取数据库SbGyWdb.mdb，可为null</param>
        public static void Access_GY_17L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            // Starts as an empty list, but both branches below replace it with whatever the BLL
            // query returns, and that may be null.
            List<UC_SB_GY_17LEntity> ListDB = new List<UC_SB_GY_17LEntity>();

            // A non-blank dbname sends the query to that database file; null, empty or
            // whitespace-only names fall through to the BLL's default connection.
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                // A named BLL instance is needed here because its dal is repointed before the
                // query runs; the cast throws InvalidCastException unless dal really is a
                // SqlLiteSbDBDAL.
                UC_SB_GY_17LBLL blldb = new UC_SB_GY_17LBLL();
                ((Mibeto.KJPT.ClientDAL.SqlLiteSbDBDAL)blldb.dal).SetSqlLiteConnString(dbname);
                // The filter entity carries only the station code and the template's MODENAME as
                // MBMC, so records are selected for that pair alone.
                ListDB = blldb.ScreenUC_SB_GY_17L(new UC_SB_GY_17LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            }
            else
            {
                // Same query, with a fresh BLL left on its default connection.
                ListDB = new UC_SB_GY_17LBLL().ScreenUC_SB_GY_17L(new UC_SB_GY_17LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            }

            // On a null result the grid is left untouched and the station is not added to
            // dicReadData. An empty list still enters this block, so the station is marked as read
            // even though no row is copied.
            if (ListDB != null)
            {
                // ReportAddRow gets the record count before any row is indexed. The writes below
                // need a grid row at every sequence number minus one, and an index past the end
                // throws ArgumentOutOfRangeException.
                ReportAddRow(ListDB.Count, ListReport);
                // Sorting fixes only the order of the writes, because the target row comes from
                // CZWDXH itself. Order matters only when two records share a sequence number: both
                // then write the same row, and the later one's ZJ and ID are kept.
                ListDB = ListDB.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < ListDB.Count; i++)
                {
                    // CZWDXH is 1-based: CZWDXH 1 lands in row 0 and CZWDXH 7 in row 6. A value
                    // that converts to 0 gives -1, which fails on indexing, and values outside the
                    // Int16 range make Convert.ToInt16 throw OverflowException.
                    int j = Convert.ToInt16(ListDB[i].CZWDXH) - 1;
                    // ZJ and ID are overwritten outright, while each value column goes through
                    // SetValue with the grid's current value first and the stored value second.
                    ListReport[j].ZJ = ListDB[i].ZJ;
                    ListReport[j].ID = ListDB[i].CZWDXH;

                    // This table has 17 value columns, so only L1 to L17 of the grid row are
                    // merged, and any higher columns keep what they held.
                    ListReport[j].L1 = SetValue(ListReport[j].L1, ListDB[i].L1);
                    ListReport[j].L2 = SetValue(ListReport[j].L2, ListDB[i].L2);
                    ListReport[j].L3 = SetValue(ListReport[j].L3, ListDB[i].L3);
                    ListReport[j].L4 = SetValue(ListReport[j].L4, ListDB[i].L4);
                    ListReport[j].L5 = SetValue(ListReport[j].L5, ListDB[i].L5);
                    ListReport[j].L6 = SetValue(ListReport[j].L6, ListDB[i].L6);
                    ListReport[j].L7 = SetValue(ListReport[j].L7, ListDB[i].L7);
                    ListReport[j].L8 = SetValue(ListReport[j].L8, ListDB[i].L8);
                    ListReport[j].L9 = SetValue(ListReport[j].L9, ListDB[i].L9);
                    ListReport[j].L10 = SetValue(ListReport[j].L10, ListDB[i].L10);
                    ListReport[j].L11 = SetValue(ListReport[j].L11, ListDB[i].L11);
                    ListReport[j].L12 = SetValue(ListReport[j].L12, ListDB[i].L12);
                    ListReport[j].L13 = SetValue(ListReport[j].L13, ListDB[i].L13);
                    ListReport[j].L14 = SetValue(ListReport[j].L14, ListDB[i].L14);
                    ListReport[j].L15 = SetValue(ListReport[j].L15, ListDB[i].L15);
                    ListReport[j].L16 = SetValue(ListReport[j].L16, ListDB[i].L16);
                    ListReport[j].L17 = SetValue(ListReport[j].L17, ListDB[i].L17);

                    // Only rows matched by a record get this state; grid rows with no matching
                    // sequence number keep their previous BES.
                    ListReport[j].BES = SB_MBBEntity.BaseEntityState.Updated;
                }
                // dicReadData is static state shared with the other loaders of this partial class.
                // The ContainsKey check stops a second load for the same station from calling Add
                // again with a key that already exists.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }

        /// <summary>
        /// 利润表-管理层十八张
        /// </summary>
        /// <param name="ListReport">当前打开的报表数据</param>
        /// <param name="bbmb">报表模板</param>
        /// <param name="CZWDBH">操作站点编码</param>
        /// <param name="dbname">读取数据库SbGyWdb.mdb，可为null</param>
        public static void Access_GY_18L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            // Replaced by the query result below; the initial empty list is never used on either
            // path.
            List<UC_SB_GY_18LEntity> ListDB = new List<UC_SB_GY_18LEntity>();

            // Blank, whitespace-only or null dbname values use the default connection.
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                UC_SB_GY_18LBLL blldb = new UC_SB_GY_18LBLL();
                ((Mibeto.KJPT.ClientDAL.SqlLiteSbDBDAL)blldb.dal).SetSqlLiteConnString(dbname);
                // Records are filtered by station code and by the template's MODENAME passed as
                // MBMC.
                ListDB = blldb.ScreenUC_SB_GY_18L(new UC_SB_GY_18LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            }
            else
            {
                // Default-connection path: the BLL's dal is left as constructed.
                ListDB = new UC_SB_GY_18LBLL().ScreenUC_SB_GY_18L(new UC_SB_GY_18LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            }
            // A null result skips every step below, including the dicReadData entry.
            if (ListDB != null)
            {
                // Called before the loop so that the rows addressed by sequence number exist when
                // they are written.
                ReportAddRow(ListDB.Count, ListReport);
                ListDB = ListDB.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < ListDB.Count; i++)
                {
                    // Sequence number to zero-based row: CZWDXH 18 maps to row 17. No bounds check
                    // is made here, so a sequence number beyond the grid's row count throws.
                    int j = Convert.ToInt16(ListDB[i].CZWDXH) - 1;
                    ListReport[j].ZJ = ListDB[i].ZJ;
                    ListReport[j].ID = ListDB[i].CZWDXH;
                    // Same merge as the 17-column loader, with the grid value passed first and the
                    // stored value second for each column.
                    ListReport[j].L1 = SetValue(ListReport[j].L1, ListDB[i].L1);
                    ListReport[j].L2 = SetValue(ListReport[j].L2, ListDB[i].L2);
                    ListReport[j].L3 = SetValue(ListReport[j].L3, ListDB[i].L3);
                    ListReport[j].L4 = SetValue(ListReport[j].L4, ListDB[i].L4);
                    ListReport[j].L5 = SetValue(ListReport[j].L5, ListDB[i].L5);
                    ListReport[j].L6 = SetValue(ListReport[j].L6, ListDB[i].L6);
                    ListReport[j].L7 = SetValue(ListReport[j].L7, ListDB[i].L7);
                    ListReport[j].L8 = SetValue(ListReport[j].L8, ListDB[i].L8);
                    ListReport[j].L9 = SetValue(ListReport[j].L9, ListDB[i].L9);
                    ListReport[j].L10 = SetValue(ListReport[j].L10, ListDB[i].L10);
                    ListReport[j].L11 = SetValue(ListReport[j].L11, ListDB[i].L11);
                    ListReport[j].L12 = SetValue(ListReport[j].L12, ListDB[i].L12);
                    ListReport[j].L13 = SetValue(ListReport[j].L13, ListDB[i].L13);
                    ListReport[j].L14 = SetValue(ListReport[j].L14, ListDB[i].L14);
                    ListReport[j].L15 = SetValue(ListReport[j].L15, ListDB[i].L15);
                    ListReport[j].L16 = SetValue(ListReport[j].L16, ListDB[i].L16);
                    ListReport[j].L17 = SetValue(ListReport[j].L17, ListDB[i].L17);
                    // L18 is the extra column that this 18-column table adds over the 17-column
                    // one.
                    ListReport[j].L18 = SetValue(ListReport[j].L18, ListDB[i].L18);

                    // Flags the written row as changed.
                    ListReport[j].BES = SB_MBBEntity.BaseEntityState.Updated;
                }
                // The station code is entered once, however many times this or another loader runs
                // for it.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }

        }

        /// <summary>
        /// 利润表-管理层十九张
        /// </summary>
        /// <param name="ListReport">当前打开的报表数据</param>
        /// <param name="bbmb">报表模板</param>
        /// <param name="CZWDBH">操作站点编码</param>
        /// <param name="dbname">读取数据库SbGyWdb.mdb，可为null</param>
        public static void Access_GY_19L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            // The catch block rethrows every exception it receives, so a failure in the query or
            // the row copy still reaches the caller.
            try
            {
                // Overwritten by whichever query branch runs below.
                List<UC_SB_GY_19LEntity> ListDB = new List<UC_SB_GY_19LEntity>();

                if (!string.IsNullOrWhiteSpace(dbname))
                {
                    UC_SB_GY_19LBLL blldb = new UC_SB_GY_19LBLL();
                    ((Mibeto.KJPT.ClientDAL.SqlLiteSbDBDAL)blldb.dal).SetSqlLiteConnString(dbname);
                    ListDB = blldb.ScreenUC_SB_GY_19L(new UC_SB_GY_19LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
                }
                else
                {
                    ListDB = new UC_SB_GY_19LBLL().ScreenUC_SB_GY_19L(new UC_SB_GY_19LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
                }

                // A null result leaves the grid and dicReadData unchanged.
                if (ListDB != null)
                {

                    // Adds rows for the record count before the loop indexes into the grid.
                    ReportAddRow(ListDB.Count, ListReport);
                    ListDB = ListDB.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < ListDB.Count; i++)
                    {
                        // The sequence number minus one gives the row; CZWDXH 3 goes to row 2.
                        int j = Convert.ToInt16(ListDB[i].CZWDXH) - 1;

                        // Only this loader checks the upper bound. With a 12-row grid, a record
                        // with CZWDXH 15 gives j = 14, which is past the last index 11, so it is
                        // written to row i, its position in the sorted list. A negative j is not
                        // redirected.
                        if (j > ListReport.Count - 1)
                        {
                            // The fallback row may already hold another record's values, and in
                            // that case this record overwrites its ZJ and ID.
                            j = i;
                        }

                        // Identity fields are copied as stored; only the value columns are merged.
                        ListReport[j].ZJ = ListDB[i].ZJ;
                        ListReport[j].ID = ListDB[i].CZWDXH;
                        ListReport[j].L1 = SetValue(ListReport[j].L1, ListDB[i].L1);
                        ListReport[j].L2 = SetValue(ListReport[j].L2, ListDB[i].L2);
                        ListReport[j].L3 = SetValue(ListReport[j].L3, ListDB[i].L3);
                        ListReport[j].L4 = SetValue(ListReport[j].L4, ListDB[i].L4);
                        ListReport[j].L5 = SetValue(ListReport[j].L5, ListDB[i].L5);
                        ListReport[j].L6 = SetValue(ListReport[j].L6, ListDB[i].L6);
                        ListReport[j].L7 = SetValue(ListReport[j].L7, ListDB[i].L7);
                        ListReport[j].L8 = SetValue(ListReport[j].L8, ListDB[i].L8);
                        ListReport[j].L9 = SetValue(ListReport[j].L9, ListDB[i].L9);
                        ListReport[j].L10 = SetValue(ListReport[j].L10, ListDB[i].L10);
                        ListReport[j].L11 = SetValue(ListReport[j].L11, ListDB[i].L11);
                        ListReport[j].L12 = SetValue(ListReport[j].L12, ListDB[i].L12);
                        ListReport[j].L13 = SetValue(ListReport[j].L13, ListDB[i].L13);
                        ListReport[j].L14 = SetValue(ListReport[j].L14, ListDB[i].L14);
                        ListReport[j].L15 = SetValue(ListReport[j].L15, ListDB[i].L15);
                        ListReport[j].L16 = SetValue(ListReport[j].L16, ListDB[i].L16);
                        ListReport[j].L17 = SetValue(ListReport[j].L17, ListDB[i].L17);
                        ListReport[j].L18 = SetValue(ListReport[j].L18, ListDB[i].L18);
                        // L19 is the last value column of this table.
                        ListReport[j].L19 = SetValue(ListReport[j].L19, ListDB[i].L19);

                        ListReport[j].BES = SB_MBBEntity.BaseEntityState.Updated;
                    }
                    // The station is recorded only when the query returned a list, even an empty
                    // one.
                    if (!dicReadData.ContainsKey(CZWDBH))
                    {
                        dicReadData.Add(CZWDBH, true);
                    }
                }


            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// 利润表-管理层二十张
        /// </summary>
        /// <param name="ListReport">当前打开的报表数据</param>
        /// <param name="bbmb">报表模板</param>
        /// <param name="CZWDBH">操作站点编码</param>
        /// <param name="dbname">读取数据库SbGyWdb.mdb，可为null</param>
        public static void Access_GY_20L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            // Filled by the query below and possibly set to null by it.
            List<UC_SB_GY_20LEntity> ListDB = new List<UC_SB_GY_20LEntity>();

            // A non-blank dbname repoints the BLL's dal at that file before the query.
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                UC_SB_GY_20LBLL blldb = new UC_SB_GY_20LBLL();
                ((Mibeto.KJPT.ClientDAL.SqlLiteSbDBDAL)blldb.dal).SetSqlLiteConnString(dbname);
                // The filter is the station code plus MODENAME as MBMC.
                ListDB = blldb.ScreenUC_SB_GY_20L(new UC_SB_GY_20LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            }
            else
            {
                // Same filter on the default connection.
                ListDB = new UC_SB_GY_20LBLL().ScreenUC_SB_GY_20L(new UC_SB_GY_20LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            }

            // Nothing below runs when the query returns null.
            if (ListDB != null)
            {
                // Must run before the loop, which indexes rows by sequence number.
                ReportAddRow(ListDB.Count, ListReport);
                // Ordering by CZWDXH decides which record writes last when two share a sequence
                // number.
                ListDB = ListDB.OrderBy(p=>p.CZWDXH).ToList();
                for (int i = 0; i < ListDB.Count; i++)
                {
                    // One-based sequence to zero-based row: CZWDXH 20 goes to row 19. Unlike the
                    // 19-column loader, an out-of-range row is not redirected.
                    int j = Convert.ToInt16(ListDB[i].CZWDXH) - 1;
                    ListReport[j].ZJ = ListDB[i].ZJ;
                    ListReport[j].ID = ListDB[i].CZWDXH;
                    ListReport[j].L1 = SetValue(ListReport[j].L1, ListDB[i].L1);
                    ListReport[j].L2 = SetValue(ListReport[j].L2, ListDB[i].L2);
                    ListReport[j].L3 = SetValue(ListReport[j].L3, ListDB[i].L3);
                    ListReport[j].L4 = SetValue(ListReport[j].L4, ListDB[i].L4);
                    ListReport[j].L5 = SetValue(ListReport[j].L5, ListDB[i].L5);
                    ListReport[j].L6 = SetValue(ListReport[j].L6, ListDB[i].L6);
                    ListReport[j].L7 = SetValue(ListReport[j].L7, ListDB[i].L7);
                    ListReport[j].L8 = SetValue(ListReport[j].L8, ListDB[i].L8);
                    ListReport[j].L9 = SetValue(ListReport[j].L9, ListDB[i].L9);
                    ListReport[j].L10 = SetValue(ListReport[j].L10, ListDB[i].L10);
                    ListReport[j].L11 = SetValue(ListReport[j].L11, ListDB[i].L11);
                    ListReport[j].L12 = SetValue(ListReport[j].L12, ListDB[i].L12);
                    ListReport[j].L13 = SetValue(ListReport[j].L13, ListDB[i].L13);
                    ListReport[j].L14 = SetValue(ListReport[j].L14, ListDB[i].L14);
                    ListReport[j].L15 = SetValue(ListReport[j].L15, ListDB[i].L15);
                    ListReport[j].L16 = SetValue(ListReport[j].L16, ListDB[i].L16);
                    ListReport[j].L17 = SetValue(ListReport[j].L17, ListDB[i].L17);
                    ListReport[j].L18 = SetValue(ListReport[j].L18, ListDB[i].L18);
                    ListReport[j].L19 = SetValue(ListReport[j].L19, ListDB[i].L19);
                    // Twenty value columns are merged, L1 through L20.
                    ListReport[j].L20 = SetValue(ListReport[j].L20, ListDB[i].L20);

                    // Matched rows are flagged Updated in BES.
                    ListReport[j].BES = SB_MBBEntity.BaseEntityState.Updated;
                }
                // Shared dicReadData entry, added once for each station code.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }




        }

        /// <summary>
        /// 利润表-管理层二十一张
        /// </summary>
        /// <param name="ListReport">当前打开的报表数据</param>
        /// <param name="bbmb">报表模板</param>
        /// <param name="CZWDBH">操作站点编码</param>
        /// <param name="dbname">读取数据库SbGyWdb.mdb，可为null</param>
        public static void Access_GY_21L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            // Replaced by the BLL query result on either branch.
            List<UC_SB_GY_21LEntity> ListDB = new List<UC_SB_GY_21LEntity>();

            // Chooses between the named database file and the default connection.
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                UC_SB_GY_21LBLL blldb = new UC_SB_GY_21LBLL();
                ((Mibeto.KJPT.ClientDAL.SqlLiteSbDBDAL)blldb.dal).SetSqlLiteConnString(dbname);
                // The records are those stored for this station code and template name.
                ListDB = blldb.ScreenUC_SB_GY_21L(new UC_SB_GY_21LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            }
            else
            {
                ListDB = new UC_SB_GY_21LBLL().ScreenUC_SB_GY_21L(new UC_SB_GY_21LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            }

            // The grid changes only when the query returns a list.
            if (ListDB != null)
            {
                // Rows must exist for the record count before the writes below.
                ReportAddRow(ListDB.Count, ListReport);
                ListDB = ListDB.OrderBy(p=>p.CZWDXH).ToList();
                for (int i = 0; i < ListDB.Count; i++)
                {
                    // Row index is CZWDXH minus one; CZWDXH 21 lands in row 20, and a value that
                    // converts to 0 gives -1 and fails.
                    int j = Convert.ToInt16(ListDB[i].CZWDXH) - 1;
                    ListReport[j].ZJ = ListDB[i].ZJ;
                    ListReport[j].ID = ListDB[i].CZWDXH;
                    ListReport[j].L1 = SetValue(ListReport[j].L1, ListDB[i].L1);
                    ListReport[j].L2 = SetValue(ListReport[j].L2, ListDB[i].L2);
                    ListReport[j].L3 = SetValue(ListReport[j].L3, ListDB[i].L3);
                    ListReport[j].L4 = SetValue(ListReport[j].L4, ListDB[i].L4);
                    ListReport[j].L5 = SetValue(ListReport[j].L5, ListDB[i].L5);
                    ListReport[j].L6 = SetValue(ListReport[j].L6, ListDB[i].L6);
                    ListReport[j].L7 = SetValue(ListReport[j].L7, ListDB[i].L7);
                    ListReport[j].L8 = SetValue(ListReport[j].L8, ListDB[i].L8);
                    ListReport[j].L9 = SetValue(ListReport[j].L9, ListDB[i].L9);
                    ListReport[j].L10 = SetValue(ListReport[j].L10, ListDB[i].L10);
                    ListReport[j].L11 = SetValue(ListReport[j].L11, ListDB[i].L11);
                    ListReport[j].L12 = SetValue(ListReport[j].L12, ListDB[i].L12);
                    ListReport[j].L13 = SetValue(ListReport[j].L13, ListDB[i].L13);
                    ListReport[j].L14 = SetValue(ListReport[j].L14, ListDB[i].L14);
                    ListReport[j].L15 = SetValue(ListReport[j].L15, ListDB[i].L15);
                    ListReport[j].L16 = SetValue(ListReport[j].L16, ListDB[i].L16);
                    ListReport[j].L17 = SetValue(ListReport[j].L17, ListDB[i].L17);
                    ListReport[j].L18 = SetValue(ListReport[j].L18, ListDB[i].L18);
                    ListReport[j].L19 = SetValue(ListReport[j].L19, ListDB[i].L19);
                    ListReport[j].L20 = SetValue(ListReport[j].L20, ListDB[i].L20);
                    // L21 completes the 21 value columns of this table.
                    ListReport[j].L21 = SetValue(ListReport[j].L21, ListDB[i].L21);

                    // Only rows matched by a record are flagged.
                    ListReport[j].BES = SB_MBBEntity.BaseEntityState.Updated;
                }
                // Guarded so the shared dictionary is not given a duplicate key.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }




        }

        /// <summary>
        /// 利润表-管理层二十二张
        /// </summary>
        /// <param name="ListReport">当前打开的报表数据</param>
        /// <param name="bbmb">报表模板</param>
        /// <param name="CZWDBH">操作站点编码</param>
        /// <param name="dbname">读取数据库SbGyWdb.mdb，可为null</param>
        public static void Access_GY_22L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            // Set from the query result below.
            List<UC_SB_GY_22LEntity> ListDB = new List<UC_SB_GY_22LEntity>();

            // A blank dbname falls back to the BLL's own connection.
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                UC_SB_GY_22LBLL blldb = new UC_SB_GY_22LBLL();
                ((Mibeto.KJPT.ClientDAL.SqlLiteSbDBDAL)blldb.dal).SetSqlLiteConnString(dbname);
                // The filter entity sets only CZWDBH and MBMC.
                ListDB = blldb.ScreenUC_SB_GY_22L(new UC_SB_GY_22LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            }
            else
            {
                ListDB = new UC_SB_GY_22LBLL().ScreenUC_SB_GY_22L(new UC_SB_GY_22LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            }

            // A null result leaves every grid row as it was.
            if (ListDB != null)
            {
                // Prepares rows for the record count ahead of indexed writes.
                ReportAddRow(ListDB.Count, ListReport);
                ListDB = ListDB.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < ListDB.Count; i++)
                {
                    // Zero-based row from the 1-based sequence number; CZWDXH 22 maps to row 21.
                    int j = Convert.ToInt16(ListDB[i].CZWDXH) - 1;
                    ListReport[j].ZJ = ListDB[i].ZJ;
                    ListReport[j].ID = ListDB[i].CZWDXH;
                    ListReport[j].L1 = SetValue(ListReport[j].L1, ListDB[i].L1);
                    ListReport[j].L2 = SetValue(ListReport[j].L2, ListDB[i].L2);
                    ListReport[j].L3 = SetValue(ListReport[j].L3, ListDB[i].L3);
                    ListReport[j].L4 = SetValue(ListReport[j].L4, ListDB[i].L4);
                    ListReport[j].L5 = SetValue(ListReport[j].L5, ListDB[i].L5);
                    ListReport[j].L6 = SetValue(ListReport[j].L6, ListDB[i].L6);
                    ListReport[j].L7 = SetValue(ListReport[j].L7, ListDB[i].L7);
                    ListReport[j].L8 = SetValue(ListReport[j].L8, ListDB[i].L8);
                    ListReport[j].L9 = SetValue(ListReport[j].L9, ListDB[i].L9);
                    ListReport[j].L10 = SetValue(ListReport[j].L10, ListDB[i].L10);
                    ListReport[j].L11 = SetValue(ListReport[j].L11, ListDB[i].L11);
                    ListReport[j].L12 = SetValue(ListReport[j].L12, ListDB[i].L12);
                    ListReport[j].L13 = SetValue(ListReport[j].L13, ListDB[i].L13);
                    ListReport[j].L14 = SetValue(ListReport[j].L14, ListDB[i].L14);
                    ListReport[j].L15 = SetValue(ListReport[j].L15, ListDB[i].L15);
                    ListReport[j].L16 = SetValue(ListReport[j].L16, ListDB[i].L16);
                    ListReport[j].L17 = SetValue(ListReport[j].L17, ListDB[i].L17);
                    ListReport[j].L18 = SetValue(ListReport[j].L18, ListDB[i].L18);
                    ListReport[j].L19 = SetValue(ListReport[j].L19, ListDB[i].L19);
                    ListReport[j].L20 = SetValue(ListReport[j].L20, ListDB[i].L20);
                    ListReport[j].L21 = SetValue(ListReport[j].L21, ListDB[i].L21);
                    // Twenty-two value columns, each merged with SetValue.
                    ListReport[j].L22 = SetValue(ListReport[j].L22, ListDB[i].L22);

                    // BES marks the written row as Updated.
                    ListReport[j].BES = SB_MBBEntity.BaseEntityState.Updated;
                }
                // The station code is recorded once in the shared dicReadData.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }


        }

        /// <summary>
        /// 利润表-管理层二十三张
        /// </summary>
        /// <param name="ListReport">当前打开的报表数据</param>
        /// <param name="bbmb">报表模板</param>
        /// <param name="CZWDBH">操作站点编码</param>
        /// <param name="dbname">读取数据库SbGyWdb.mdb，可为null</param>
        public static void Access_GY_23L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            // Replaced by whichever query branch runs.
            List<UC_SB_GY_23LEntity> ListDB = new List<UC_SB_GY_23LEntity>();

            if (!string.IsNullOrWhiteSpace(dbname))
            {
                UC_SB_GY_23LBLL blldb = new UC_SB_GY_23LBLL();
                ((Mibeto.KJPT.ClientDAL.SqlLiteSbDBDAL)blldb.dal).SetSqlLiteConnString(dbname);
                // Queries the repointed database file for this station and template.
                ListDB = blldb.ScreenUC_SB_GY_23L(new UC_SB_GY_23LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            }
            else
            {
                ListDB = new UC_SB_GY_23LBLL().ScreenUC_SB_GY_23L(new UC_SB_GY_23LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            }

            // All grid writes and the dicReadData entry depend on a non-null result.
            if (ListDB != null)
            {
                // Rows for the record count are requested before the grid is indexed.
                ReportAddRow(ListDB.Count, ListReport);
                ListDB = ListDB.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < ListDB.Count; i++)
                {
                    // CZWDXH 23 maps to row 22; there is no bounds fallback, so a sequence number
                    // past the grid's row count throws.
                    int j = Convert.ToInt16(ListDB[i].CZWDXH) - 1;
                    ListReport[j].ZJ = ListDB[i].ZJ;
                    ListReport[j].ID = ListDB[i].CZWDXH;
                    ListReport[j].L1 = SetValue(ListReport[j].L1, ListDB[i].L1);
                    ListReport[j].L2 = SetValue(ListReport[j].L2, ListDB[i].L2);
                    ListReport[j].L3 = SetValue(ListReport[j].L3, ListDB[i].L3);
                    ListReport[j].L4 = SetValue(ListReport[j].L4, ListDB[i].L4);
                    ListReport[j].L5 = SetValue(ListReport[j].L5, ListDB[i].L5);
                    ListReport[j].L6 = SetValue(ListReport[j].L6, ListDB[i].L6);
                    ListReport[j].L7 = SetValue(ListReport[j].L7, ListDB[i].L7);
                    ListReport[j].L8 = SetValue(ListReport[j].L8, ListDB[i].L8);
                    ListReport[j].L9 = SetValue(ListReport[j].L9, ListDB[i].L9);
                    ListReport[j].L10 = SetValue(ListReport[j].L10, ListDB[i].L10);
                    ListReport[j].L11 = SetValue(ListReport[j].L11, ListDB[i].L11);
                    ListReport[j].L12 = SetValue(ListReport[j].L12, ListDB[i].L12);
                    ListReport[j].L13 = SetValue(ListReport[j].L13, ListDB[i].L13);
                    ListReport[j].L14 = SetValue(ListReport[j].L14, ListDB[i].L14);
                    ListReport[j].L15 = SetValue(ListReport[j].L15, ListDB[i].L15);
                    ListReport[j].L16 = SetValue(ListReport[j].L16, ListDB[i].L16);
                    ListReport[j].L17 = SetValue(ListReport[j].L17, ListDB[i].L17);
                    ListReport[j].L18 = SetValue(ListReport[j].L18, ListDB[i].L18);
                    ListReport[j].L19 = SetValue(ListReport[j].L19, ListDB[i].L19);
                    ListReport[j].L20 = SetValue(ListReport[j].L20, ListDB[i].L20);
                    ListReport[j].L21 = SetValue(ListReport[j].L21, ListDB[i].L21);
                    ListReport[j].L22 = SetValue(ListReport[j].L22, ListDB[i].L22);
                    // L23 is the widest column count handled by these loaders.
                    ListReport[j].L23 = SetValue(ListReport[j].L23, ListDB[i].L23);

                    // Flags each written row as Updated.
                    ListReport[j].BES = SB_MBBEntity.BaseEntityState.Updated;
                }
                // Adds the station to dicReadData only if it is not already present.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }


        }
    }

}
