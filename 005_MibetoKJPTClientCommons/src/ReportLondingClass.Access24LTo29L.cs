/*
 * Fills a shared list of report rows from stored records for six report layouts whose rows carry
 * 24 to 29 value columns, one method per layout. Each method builds a filter from the document
 * number CZWDBH and the template's MODENAME, then fetches matching records either from a SQLite
 * database named by dbname or through the business layer's default data access. It calls
 * ReportAddRow with the record count before writing anything into ListReport. Records are sorted
 * by CZWDXH, and each one lands in the row at position CZWDXH minus one, where ZJ, ID and the L
 * columns are merged through SetValue and the row is flagged Modified. After any non-null fetch
 * the document number is recorded in the class-level dicReadData, which these methods only ever
 * add to.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表加载静态类
    /// </summary>
    public static partial class ReportLondingClass
    {
        /// <summary>
        /// 加载车辆购置税数据
        /// </summary>
        public static void Access_GY_24L(List<SB_MBBEntity> ListReport, Server.MibetoService.SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            List<UC_SB_GY_24LEntity> ListUC_SB_GY_24L = new List<UC_SB_GY_24LEntity>();
            // A dbname that is null, empty or only whitespace selects the else branch and the
            // default data access; any other value is used as the SQLite database to read from.
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                // The dal is cast to SqlLiteSbDBDAL before the connection string is set; if this
                // business object's dal is of another type, the cast throws InvalidCastException
                // and no records are fetched.
                UC_SB_GY_24LBLL bllUC_SB_GY_24L = new UC_SB_GY_24LBLL();
                ((SqlLiteSbDBDAL)bllUC_SB_GY_24L.dal).SetSqlLiteConnString(dbname);
                // The filter entity sets only CZWDBH and MBMC, with MBMC taken from bbmb.MODENAME,
                // so bbmb must not be null here or in the else branch.
                ListUC_SB_GY_24L = bllUC_SB_GY_24L.ScreenUC_SB_GY_24L(new UC_SB_GY_24LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });
            }
            else
            {
                // Builds the same filter as the SQLite branch, but the business object runs with
                // whatever data access it sets up for itself.
                ListUC_SB_GY_24L = new UC_SB_GY_24LBLL().ScreenUC_SB_GY_24L(new UC_SB_GY_24LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });
            }
            // A null result leaves ListReport and dicReadData untouched. An empty list still goes
            // through ReportAddRow with a count of zero and still marks CZWDBH as read.
            if (ListUC_SB_GY_24L != null)
            {

                // ReportAddRow receives the record count before any row is indexed. The writes
                // below need ListReport to hold at least as many rows as the largest CZWDXH among
                // the records.
                ReportAddRow(ListUC_SB_GY_24L.Count, ListReport);
                // Sorting does not change which row a record lands in, since the target index
                // comes from CZWDXH itself. OrderBy is stable, so records sharing a CZWDXH keep
                // their fetched order and the later one is merged last.
                ListUC_SB_GY_24L = ListUC_SB_GY_24L.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < ListUC_SB_GY_24L.Count; i++)
                {
                    // Worked example: a record with CZWDXH 3 gives j = 2 and fills the third
                    // report row, and CZWDXH 1 gives j = 0. Values must therefore count from 1 and
                    // fit the 16-bit range that Convert.ToInt16 accepts.
                    int j = Convert.ToInt16(ListUC_SB_GY_24L[i].CZWDXH) -  1;
                    // ZJ and ID are assigned directly, with ID taking the record's CZWDXH. The L
                    // columns go through SetValue, which receives both the row's current value and
                    // the record's value.
                    ListReport[j].ZJ = ListUC_SB_GY_24L[i].ZJ;
                    ListReport[j].ID = ListUC_SB_GY_24L[i].CZWDXH;
                    ListReport[j].L1 = SetValue(ListReport[j].L1, ListUC_SB_GY_24L[i].L1);
                    ListReport[j].L2 = SetValue(ListReport[j].L2, ListUC_SB_GY_24L[i].L2);
                    ListReport[j].L3 = SetValue(ListReport[j].L3, ListUC_SB_GY_24L[i].L3);
                    ListReport[j].L4 = SetValue(ListReport[j].L4, ListUC_SB_GY_24L[i].L4);
                    ListReport[j].L5 = SetValue(ListReport[j].L5, ListUC_SB_GY_24L[i].L5);
                    ListReport[j].L6 = SetValue(ListReport[j].L6, ListUC_SB_GY_24L[i].L6);
                    ListReport[j].L7 = SetValue(ListReport[j].L7, ListUC_SB_GY_24L[i].L7);
                    ListReport[j].L8 = SetValue(ListReport[j].L8, ListUC_SB_GY_24L[i].L8);
                    ListReport[j].L9 = SetValue(ListReport[j].L9, ListUC_SB_GY_24L[i].L9);
                    ListReport[j].L10 = SetValue(ListReport[j].L10, ListUC_SB_GY_24L[i].L10);
                    ListReport[j].L11 = SetValue(ListReport[j].L11, ListUC_SB_GY_24L[i].L11);
                    ListReport[j].L12 = SetValue(ListReport[j].L12, ListUC_SB_GY_24L[i].L12);
                    ListReport[j].L13 = SetValue(ListReport[j].L13, ListUC_SB_GY_24L[i].L13);
                    ListReport[j].L14 = SetValue(ListReport[j].L14, ListUC_SB_GY_24L[i].L14);
                    ListReport[j].L15 = SetValue(ListReport[j].L15, ListUC_SB_GY_24L[i].L15);
                    ListReport[j].L16 = SetValue(ListReport[j].L16, ListUC_SB_GY_24L[i].L16);
                    ListReport[j].L17 = SetValue(ListReport[j].L17, ListUC_SB_GY_24L[i].L17);
                    ListReport[j].L18 = SetValue(ListReport[j].L18, ListUC_SB_GY_24L[i].L18);
                    ListReport[j].L19 = SetValue(ListReport[j].L19, ListUC_SB_GY_24L[i].L19);
                    ListReport[j].L20 = SetValue(ListReport[j].L20, ListUC_SB_GY_24L[i].L20);
                    ListReport[j].L21 = SetValue(ListReport[j].L21, ListUC_SB_GY_24L[i].L21);
                    ListReport[j].L22 = SetValue(ListReport[j].L22, ListUC_SB_GY_24L[i].L22);
                    ListReport[j].L23 = SetValue(ListReport[j].L23, ListUC_SB_GY_24L[i].L23);
                    ListReport[j].L24 = SetValue(ListReport[j].L24, ListUC_SB_GY_24L[i].L24);
                    // Only rows reached by a record are flagged Modified; rows that no record
                    // points to keep their previous state.
                    ListReport[j].BES = Server.MibetoService.BaseEntity.BaseEntityState.Modified;
                }
                // The ContainsKey check stops repeated loads of the same document number from
                // adding the key a second time. The stored value is always true.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }

        /// <summary>
        ///  加载企业所得税季报
        /// </summary>
        public static void Access_GY_25L(List<SB_MBBEntity> ListReport, Server.MibetoService.SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            List<UC_SB_GY_25LEntity> ListUC_SB_GY_25L = new List<UC_SB_GY_25LEntity>();
            // Same source choice as the 24-column loader: a non-blank dbname points this 25-column
            // loader at a SQLite database.
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                UC_SB_GY_25LBLL bllUC_SB_GY_25L = new UC_SB_GY_25LBLL();
                ((SqlLiteSbDBDAL)bllUC_SB_GY_25L.dal).SetSqlLiteConnString(dbname);
                // Filters on the document number and on the template name read from bbmb.MODENAME.
                ListUC_SB_GY_25L = bllUC_SB_GY_25L.ScreenUC_SB_GY_25L(new UC_SB_GY_25LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });
            }
            else
            {
                ListUC_SB_GY_25L = new UC_SB_GY_25LBLL().ScreenUC_SB_GY_25L(new UC_SB_GY_25LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });
            }
            // From here on the steps match the 24-column loader. The only differences are the
            // entity and business types and the extra L25 copy.
            if (ListUC_SB_GY_25L != null)
            {

                // The row count goes to ReportAddRow before indexing, so ListReport is prepared
                // for the incoming records before any j is used.
                ReportAddRow(ListUC_SB_GY_25L.Count, ListReport);
                ListUC_SB_GY_25L = ListUC_SB_GY_25L.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < ListUC_SB_GY_25L.Count; i++)
                {
                    // The index is derived per record, not from the loop counter i. With records
                    // numbered 2 and 5, only rows 1 and 4 are written, while rows 0, 2 and 3 keep
                    // what they held.
                    int j = Convert.ToInt16(ListUC_SB_GY_25L[i].CZWDXH) - 1;
                    ListReport[j].ZJ = ListUC_SB_GY_25L[i].ZJ;
                    ListReport[j].ID = ListUC_SB_GY_25L[i].CZWDXH;
                    ListReport[j].L1 = SetValue(ListReport[j].L1, ListUC_SB_GY_25L[i].L1);
                    ListReport[j].L2 = SetValue(ListReport[j].L2, ListUC_SB_GY_25L[i].L2);
                    ListReport[j].L3 = SetValue(ListReport[j].L3, ListUC_SB_GY_25L[i].L3);
                    ListReport[j].L4 = SetValue(ListReport[j].L4, ListUC_SB_GY_25L[i].L4);
                    ListReport[j].L5 = SetValue(ListReport[j].L5, ListUC_SB_GY_25L[i].L5);
                    ListReport[j].L6 = SetValue(ListReport[j].L6, ListUC_SB_GY_25L[i].L6);
                    ListReport[j].L7 = SetValue(ListReport[j].L7, ListUC_SB_GY_25L[i].L7);
                    ListReport[j].L8 = SetValue(ListReport[j].L8, ListUC_SB_GY_25L[i].L8);
                    ListReport[j].L9 = SetValue(ListReport[j].L9, ListUC_SB_GY_25L[i].L9);
                    ListReport[j].L10 = SetValue(ListReport[j].L10, ListUC_SB_GY_25L[i].L10);
                    ListReport[j].L11 = SetValue(ListReport[j].L11, ListUC_SB_GY_25L[i].L11);
                    ListReport[j].L12 = SetValue(ListReport[j].L12, ListUC_SB_GY_25L[i].L12);
                    ListReport[j].L13 = SetValue(ListReport[j].L13, ListUC_SB_GY_25L[i].L13);
                    ListReport[j].L14 = SetValue(ListReport[j].L14, ListUC_SB_GY_25L[i].L14);
                    ListReport[j].L15 = SetValue(ListReport[j].L15, ListUC_SB_GY_25L[i].L15);
                    ListReport[j].L16 = SetValue(ListReport[j].L16, ListUC_SB_GY_25L[i].L16);
                    ListReport[j].L17 = SetValue(ListReport[j].L17, ListUC_SB_GY_25L[i].L17);
                    ListReport[j].L18 = SetValue(ListReport[j].L18, ListUC_SB_GY_25L[i].L18);
                    ListReport[j].L19 = SetValue(ListReport[j].L19, ListUC_SB_GY_25L[i].L19);
                    ListReport[j].L20 = SetValue(ListReport[j].L20, ListUC_SB_GY_25L[i].L20);
                    ListReport[j].L21 = SetValue(ListReport[j].L21, ListUC_SB_GY_25L[i].L21);
                    ListReport[j].L22 = SetValue(ListReport[j].L22, ListUC_SB_GY_25L[i].L22);
                    ListReport[j].L23 = SetValue(ListReport[j].L23, ListUC_SB_GY_25L[i].L23);
                    ListReport[j].L24 = SetValue(ListReport[j].L24, ListUC_SB_GY_25L[i].L24);
                    // L25 is the last column this layout copies; any higher-numbered column on the
                    // target row is left as it was.
                    ListReport[j].L25 = SetValue(ListReport[j].L25, ListUC_SB_GY_25L[i].L25);
                    ListReport[j].BES = Server.MibetoService.BaseEntity.BaseEntityState.Modified;
                }
                // Marks this document number in dicReadData even when zero records came back,
                // because only a null fetch skips this step.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }

        /// <summary>
        /// 加载个人所得税月度
        /// </summary>
        public static void Access_GY_26L(List<SB_MBBEntity> ListReport, Server.MibetoService.SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            List<UC_SB_GY_26LEntity> ListUC_SB_GY_26L = new List<UC_SB_GY_26LEntity>();
            // Whitespace-only dbname counts as absent, so such a value reads through the default
            // data access rather than SQLite.
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                UC_SB_GY_26LBLL bllUC_SB_GY_26L = new UC_SB_GY_26LBLL();
                ((SqlLiteSbDBDAL)bllUC_SB_GY_26L.dal).SetSqlLiteConnString(dbname);
                // The SQLite-backed business object is built and configured on its own line so its
                // dal can be cast and given the connection string before the query runs.
                ListUC_SB_GY_26L = bllUC_SB_GY_26L.ScreenUC_SB_GY_26L(new UC_SB_GY_26LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });
            }
            else
            {
                ListUC_SB_GY_26L = new UC_SB_GY_26LBLL().ScreenUC_SB_GY_26L(new UC_SB_GY_26LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });
            }
            // A null list skips row preparation, merging and the dicReadData entry alike.
            if (ListUC_SB_GY_26L != null)
            {

                // ReportAddRow is given the record count, not the highest CZWDXH. The writes below
                // assume the target list already reaches the highest number in use.
                ReportAddRow(ListUC_SB_GY_26L.Count, ListReport);
                ListUC_SB_GY_26L = ListUC_SB_GY_26L.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < ListUC_SB_GY_26L.Count; i++)
                {
                    // Example for this 26-column layout: CZWDXH 10 maps to j = 9, the tenth row of
                    // ListReport.
                    int j = Convert.ToInt16(ListUC_SB_GY_26L[i].CZWDXH) - 1;
                    ListReport[j].ZJ = ListUC_SB_GY_26L[i].ZJ;
                    ListReport[j].ID = ListUC_SB_GY_26L[i].CZWDXH;
                    ListReport[j].L1 = SetValue(ListReport[j].L1, ListUC_SB_GY_26L[i].L1);
                    ListReport[j].L2 = SetValue(ListReport[j].L2, ListUC_SB_GY_26L[i].L2);
                    ListReport[j].L3 = SetValue(ListReport[j].L3, ListUC_SB_GY_26L[i].L3);
                    ListReport[j].L4 = SetValue(ListReport[j].L4, ListUC_SB_GY_26L[i].L4);
                    ListReport[j].L5 = SetValue(ListReport[j].L5, ListUC_SB_GY_26L[i].L5);
                    ListReport[j].L6 = SetValue(ListReport[j].L6, ListUC_SB_GY_26L[i].L6);
                    ListReport[j].L7 = SetValue(ListReport[j].L7, ListUC_SB_GY_26L[i].L7);
                    ListReport[j].L8 = SetValue(ListReport[j].L8, ListUC_SB_GY_26L[i].L8);
                    ListReport[j].L9 = SetValue(ListReport[j].L9, ListUC_SB_GY_26L[i].L9);
                    ListReport[j].L10 = SetValue(ListReport[j].L10, ListUC_SB_GY_26L[i].L10);
                    ListReport[j].L11 = SetValue(ListReport[j].L11, ListUC_SB_GY_26L[i].L11);
                    ListReport[j].L12 = SetValue(ListReport[j].L12, ListUC_SB_GY_26L[i].L12);
                    ListReport[j].L13 = SetValue(ListReport[j].L13, ListUC_SB_GY_26L[i].L13);
                    ListReport[j].L14 = SetValue(ListReport[j].L14, ListUC_SB_GY_26L[i].L14);
                    ListReport[j].L15 = SetValue(ListReport[j].L15, ListUC_SB_GY_26L[i].L15);
                    ListReport[j].L16 = SetValue(ListReport[j].L16, ListUC_SB_GY_26L[i].L16);
                    ListReport[j].L17 = SetValue(ListReport[j].L17, ListUC_SB_GY_26L[i].L17);
                    ListReport[j].L18 = SetValue(ListReport[j].L18, ListUC_SB_GY_26L[i].L18);
                    ListReport[j].L19 = SetValue(ListReport[j].L19, ListUC_SB_GY_26L[i].L19);
                    ListReport[j].L20 = SetValue(ListReport[j].L20, ListUC_SB_GY_26L[i].L20);
                    ListReport[j].L21 = SetValue(ListReport[j].L21, ListUC_SB_GY_26L[i].L21);
                    ListReport[j].L22 = SetValue(ListReport[j].L22, ListUC_SB_GY_26L[i].L22);
                    ListReport[j].L23 = SetValue(ListReport[j].L23, ListUC_SB_GY_26L[i].L23);
                    ListReport[j].L24 = SetValue(ListReport[j].L24, ListUC_SB_GY_26L[i].L24);
                    ListReport[j].L25 = SetValue(ListReport[j].L25, ListUC_SB_GY_26L[i].L25);
                    // L26 closes the column run for this layout, one more than the 25-column
                    // loader.
                    ListReport[j].L26 = SetValue(ListReport[j].L26, ListUC_SB_GY_26L[i].L26);
                    // Setting BES to Modified after all columns are merged flags the row as
                    // changed in the entity's own state field.
                    ListReport[j].BES = Server.MibetoService.BaseEntity.BaseEntityState.Modified;
                }
                // Guarded add: a second load of the same CZWDBH keeps the single existing true
                // entry.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }

        /// <summary>
        /// 加载外贸企业出口货物退（免）税月度
        /// </summary>
        public static void Access_GY_27L(List<SB_MBBEntity> ListReport, Server.MibetoService.SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            List<UC_SB_GY_27LEntity> ListUC_SB_GY_27L = new List<UC_SB_GY_27LEntity>();
            // A non-blank dbname reads this 27-column layout from the named SQLite database, and a
            // blank one uses the default data access.
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                UC_SB_GY_27LBLL bllUC_SB_GY_27L = new UC_SB_GY_27LBLL();
                ((SqlLiteSbDBDAL)bllUC_SB_GY_27L.dal).SetSqlLiteConnString(dbname);
                // Both branches send the same two-field filter, so the data source is the only
                // thing dbname changes.
                ListUC_SB_GY_27L = bllUC_SB_GY_27L.ScreenUC_SB_GY_27L(new UC_SB_GY_27LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });
            }
            else
            {
                ListUC_SB_GY_27L = new UC_SB_GY_27LBLL().ScreenUC_SB_GY_27L(new UC_SB_GY_27LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });
            }
            // An empty but non-null list still counts as a successful read for dicReadData.
            if (ListUC_SB_GY_27L != null)
            {

                // The record count is passed before sorting, so ReportAddRow sees the fetched list
                // size whatever order the records arrive in.
                ReportAddRow(ListUC_SB_GY_27L.Count, ListReport);
                ListUC_SB_GY_27L = ListUC_SB_GY_27L.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < ListUC_SB_GY_27L.Count; i++)
                {
                    // Each record writes its own row. With records numbered 1, 2 and 4, row index
                    // 2 is skipped and keeps its earlier contents and state.
                    int j = Convert.ToInt16(ListUC_SB_GY_27L[i].CZWDXH) - 1;
                    ListReport[j].ZJ = ListUC_SB_GY_27L[i].ZJ;
                    ListReport[j].ID = ListUC_SB_GY_27L[i].CZWDXH;
                    ListReport[j].L1 = SetValue(ListReport[j].L1, ListUC_SB_GY_27L[i].L1);
                    ListReport[j].L2 = SetValue(ListReport[j].L2, ListUC_SB_GY_27L[i].L2);
                    ListReport[j].L3 = SetValue(ListReport[j].L3, ListUC_SB_GY_27L[i].L3);
                    ListReport[j].L4 = SetValue(ListReport[j].L4, ListUC_SB_GY_27L[i].L4);
                    ListReport[j].L5 = SetValue(ListReport[j].L5, ListUC_SB_GY_27L[i].L5);
                    ListReport[j].L6 = SetValue(ListReport[j].L6, ListUC_SB_GY_27L[i].L6);
                    ListReport[j].L7 = SetValue(ListReport[j].L7, ListUC_SB_GY_27L[i].L7);
                    ListReport[j].L8 = SetValue(ListReport[j].L8, ListUC_SB_GY_27L[i].L8);
                    ListReport[j].L9 = SetValue(ListReport[j].L9, ListUC_SB_GY_27L[i].L9);
                    ListReport[j].L10 = SetValue(ListReport[j].L10, ListUC_SB_GY_27L[i].L10);
                    ListReport[j].L11 = SetValue(ListReport[j].L11, ListUC_SB_GY_27L[i].L11);
                    ListReport[j].L12 = SetValue(ListReport[j].L12, ListUC_SB_GY_27L[i].L12);
                    ListReport[j].L13 = SetValue(ListReport[j].L13, ListUC_SB_GY_27L[i].L13);
                    ListReport[j].L14 = SetValue(ListReport[j].L14, ListUC_SB_GY_27L[i].L14);
                    ListReport[j].L15 = SetValue(ListReport[j].L15, ListUC_SB_GY_27L[i].L15);
                    ListReport[j].L16 = SetValue(ListReport[j].L16, ListUC_SB_GY_27L[i].L16);
                    ListReport[j].L17 = SetValue(ListReport[j].L17, ListUC_SB_GY_27L[i].L17);
                    ListReport[j].L18 = SetValue(ListReport[j].L18, ListUC_SB_GY_27L[i].L18);
                    ListReport[j].L19 = SetValue(ListReport[j].L19, ListUC_SB_GY_27L[i].L19);
                    ListReport[j].L20 = SetValue(ListReport[j].L20, ListUC_SB_GY_27L[i].L20);
                    ListReport[j].L21 = SetValue(ListReport[j].L21, ListUC_SB_GY_27L[i].L21);
                    ListReport[j].L22 = SetValue(ListReport[j].L22, ListUC_SB_GY_27L[i].L22);
                    ListReport[j].L23 = SetValue(ListReport[j].L23, ListUC_SB_GY_27L[i].L23);
                    ListReport[j].L24 = SetValue(ListReport[j].L24, ListUC_SB_GY_27L[i].L24);
                    ListReport[j].L25 = SetValue(ListReport[j].L25, ListUC_SB_GY_27L[i].L25);
                    ListReport[j].L26 = SetValue(ListReport[j].L26, ListUC_SB_GY_27L[i].L26);
                    // L27 is the final copied column for this layout.
                    ListReport[j].L27 = SetValue(ListReport[j].L27, ListUC_SB_GY_27L[i].L27);
                    // The Modified flag is set per written row, so unwritten rows keep their
                    // previous BES.
                    ListReport[j].BES = Server.MibetoService.BaseEntity.BaseEntityState.Modified;
                }
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }

        /// <summary>
        /// Loads 28-column records for the given document number and template into ListReport. It
        /// follows the same fetch, prepare, sort, merge and mark steps as the other loaders and
        /// copies L1 through L28.
        /// </summary>
        public static void Access_GY_28L(List<SB_MBBEntity> ListReport, Server.MibetoService.SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            List<UC_SB_GY_28LEntity> ListUC_SB_GY_28L = new List<UC_SB_GY_28LEntity>();
            // A null, empty or whitespace dbname falls to the default data access; anything else
            // is treated as a SQLite database to read from.
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                // The cast to SqlLiteSbDBDAL throws if this business object's dal is of another
                // type, before any query is sent.
                UC_SB_GY_28LBLL bllUC_SB_GY_28L = new UC_SB_GY_28LBLL();
                ((SqlLiteSbDBDAL)bllUC_SB_GY_28L.dal).SetSqlLiteConnString(dbname);
                ListUC_SB_GY_28L = bllUC_SB_GY_28L.ScreenUC_SB_GY_28L(new UC_SB_GY_28LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });
            }
            else
            {
                ListUC_SB_GY_28L = new UC_SB_GY_28LBLL().ScreenUC_SB_GY_28L(new UC_SB_GY_28LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });
            }
            // A null result ends the method with no rows written and no dicReadData entry.
            if (ListUC_SB_GY_28L != null)
            {

                // ReportAddRow takes the record count; later indexing relies on ListReport
                // reaching the highest CZWDXH.
                ReportAddRow(ListUC_SB_GY_28L.Count, ListReport);
                ListUC_SB_GY_28L = ListUC_SB_GY_28L.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < ListUC_SB_GY_28L.Count; i++)
                {
                    // Example: records numbered 1 through 28 in any fetched order end up in rows 0
                    // through 27 once sorted and indexed.
                    int j = Convert.ToInt16(ListUC_SB_GY_28L[i].CZWDXH) - 1;
                    ListReport[j].ZJ = ListUC_SB_GY_28L[i].ZJ;
                    ListReport[j].ID = ListUC_SB_GY_28L[i].CZWDXH;
                    ListReport[j].L1 = SetValue(ListReport[j].L1, ListUC_SB_GY_28L[i].L1);
                    ListReport[j].L2 = SetValue(ListReport[j].L2, ListUC_SB_GY_28L[i].L2);
                    ListReport[j].L3 = SetValue(ListReport[j].L3, ListUC_SB_GY_28L[i].L3);
                    ListReport[j].L4 = SetValue(ListReport[j].L4, ListUC_SB_GY_28L[i].L4);
                    ListReport[j].L5 = SetValue(ListReport[j].L5, ListUC_SB_GY_28L[i].L5);
                    ListReport[j].L6 = SetValue(ListReport[j].L6, ListUC_SB_GY_28L[i].L6);
                    ListReport[j].L7 = SetValue(ListReport[j].L7, ListUC_SB_GY_28L[i].L7);
                    ListReport[j].L8 = SetValue(ListReport[j].L8, ListUC_SB_GY_28L[i].L8);
                    ListReport[j].L9 = SetValue(ListReport[j].L9, ListUC_SB_GY_28L[i].L9);
                    ListReport[j].L10 = SetValue(ListReport[j].L10, ListUC_SB_GY_28L[i].L10);
                    ListReport[j].L11 = SetValue(ListReport[j].L11, ListUC_SB_GY_28L[i].L11);
                    ListReport[j].L12 = SetValue(ListReport[j].L12, ListUC_SB_GY_28L[i].L12);
                    ListReport[j].L13 = SetValue(ListReport[j].L13, ListUC_SB_GY_28L[i].L13);
                    ListReport[j].L14 = SetValue(ListReport[j].L14, ListUC_SB_GY_28L[i].L14);
                    ListReport[j].L15 = SetValue(ListReport[j].L15, ListUC_SB_GY_28L[i].L15);
                    ListReport[j].L16 = SetValue(ListReport[j].L16, ListUC_SB_GY_28L[i].L16);
                    ListReport[j].L17 = SetValue(ListReport[j].L17, ListUC_SB_GY_28L[i].L17);
                    ListReport[j].L18 = SetValue(ListReport[j].L18, ListUC_SB_GY_28L[i].L18);
                    ListReport[j].L19 = SetValue(ListReport[j].L19, ListUC_SB_GY_28L[i].L19);
                    ListReport[j].L20 = SetValue(ListReport[j].L20, ListUC_SB_GY_28L[i].L20);
                    ListReport[j].L21 = SetValue(ListReport[j].L21, ListUC_SB_GY_28L[i].L21);
                    ListReport[j].L22 = SetValue(ListReport[j].L22, ListUC_SB_GY_28L[i].L22);
                    ListReport[j].L23 = SetValue(ListReport[j].L23, ListUC_SB_GY_28L[i].L23);
                    ListReport[j].L24 = SetValue(ListReport[j].L24, ListUC_SB_GY_28L[i].L24);
                    ListReport[j].L25 = SetValue(ListReport[j].L25, ListUC_SB_GY_28L[i].L25);
                    ListReport[j].L26 = SetValue(ListReport[j].L26, ListUC_SB_GY_28L[i].L26);
                    ListReport[j].L27 = SetValue(ListReport[j].L27, ListUC_SB_GY_28L[i].L27);
                    // L28 is the last column copied for this layout.
                    ListReport[j].L28 = SetValue(ListReport[j].L28, ListUC_SB_GY_28L[i].L28);
                    ListReport[j].BES = Server.MibetoService.BaseEntity.BaseEntityState.Modified;
                }
                // The document number is added once and kept as true on later loads.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }

        /// <summary>
        /// Loads 29-column records for the given document number and template into ListReport. It
        /// follows the same steps as the other loaders and copies L1 through L29, the widest layout
        /// handled here.
        /// </summary>
        public static void Access_GY_29L(List<SB_MBBEntity> ListReport, Server.MibetoService.SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            List<UC_SB_GY_29LEntity> ListUC_SB_GY_29L = new List<UC_SB_GY_29LEntity>();
            // Source choice by dbname, as in the other loaders: blank uses the default data
            // access, non-blank uses SQLite.
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                UC_SB_GY_29LBLL bllUC_SB_GY_29L = new UC_SB_GY_29LBLL();
                ((SqlLiteSbDBDAL)bllUC_SB_GY_29L.dal).SetSqlLiteConnString(dbname);
                // The filter needs bbmb for its template name, so a null template fails here
                // before any data is read.
                ListUC_SB_GY_29L = bllUC_SB_GY_29L.ScreenUC_SB_GY_29L(new UC_SB_GY_29LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });
            }
            else
            {
                ListUC_SB_GY_29L = new UC_SB_GY_29LBLL().ScreenUC_SB_GY_29L(new UC_SB_GY_29LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });
            }
            // Null skips everything below; an empty list still reaches the dicReadData step.
            if (ListUC_SB_GY_29L != null)
            {

                // The count comes first so the rows addressed by CZWDXH can be prepared before
                // they are indexed.
                ReportAddRow(ListUC_SB_GY_29L.Count, ListReport);
                ListUC_SB_GY_29L = ListUC_SB_GY_29L.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < ListUC_SB_GY_29L.Count; i++)
                {
                    // The target row is CZWDXH minus one, so record 29 lands at index 28 and
                    // record 1 at index 0.
                    int j = Convert.ToInt16(ListUC_SB_GY_29L[i].CZWDXH) - 1;
                    ListReport[j].ZJ = ListUC_SB_GY_29L[i].ZJ;
                    ListReport[j].ID = ListUC_SB_GY_29L[i].CZWDXH;
                    ListReport[j].L1 = SetValue(ListReport[j].L1, ListUC_SB_GY_29L[i].L1);
                    ListReport[j].L2 = SetValue(ListReport[j].L2, ListUC_SB_GY_29L[i].L2);
                    ListReport[j].L3 = SetValue(ListReport[j].L3, ListUC_SB_GY_29L[i].L3);
                    ListReport[j].L4 = SetValue(ListReport[j].L4, ListUC_SB_GY_29L[i].L4);
                    ListReport[j].L5 = SetValue(ListReport[j].L5, ListUC_SB_GY_29L[i].L5);
                    ListReport[j].L6 = SetValue(ListReport[j].L6, ListUC_SB_GY_29L[i].L6);
                    ListReport[j].L7 = SetValue(ListReport[j].L7, ListUC_SB_GY_29L[i].L7);
                    ListReport[j].L8 = SetValue(ListReport[j].L8, ListUC_SB_GY_29L[i].L8);
                    ListReport[j].L9 = SetValue(ListReport[j].L9, ListUC_SB_GY_29L[i].L9);
                    ListReport[j].L10 = SetValue(ListReport[j].L10, ListUC_SB_GY_29L[i].L10);
                    ListReport[j].L11 = SetValue(ListReport[j].L11, ListUC_SB_GY_29L[i].L11);
                    ListReport[j].L12 = SetValue(ListReport[j].L12, ListUC_SB_GY_29L[i].L12);
                    ListReport[j].L13 = SetValue(ListReport[j].L13, ListUC_SB_GY_29L[i].L13);
                    ListReport[j].L14 = SetValue(ListReport[j].L14, ListUC_SB_GY_29L[i].L14);
                    ListReport[j].L15 = SetValue(ListReport[j].L15, ListUC_SB_GY_29L[i].L15);
                    ListReport[j].L16 = SetValue(ListReport[j].L16, ListUC_SB_GY_29L[i].L16);
                    ListReport[j].L17 = SetValue(ListReport[j].L17, ListUC_SB_GY_29L[i].L17);
                    ListReport[j].L18 = SetValue(ListReport[j].L18, ListUC_SB_GY_29L[i].L18);
                    ListReport[j].L19 = SetValue(ListReport[j].L19, ListUC_SB_GY_29L[i].L19);
                    ListReport[j].L20 = SetValue(ListReport[j].L20, ListUC_SB_GY_29L[i].L20);
                    ListReport[j].L21 = SetValue(ListReport[j].L21, ListUC_SB_GY_29L[i].L21);
                    ListReport[j].L22 = SetValue(ListReport[j].L22, ListUC_SB_GY_29L[i].L22);
                    ListReport[j].L23 = SetValue(ListReport[j].L23, ListUC_SB_GY_29L[i].L23);
                    ListReport[j].L24 = SetValue(ListReport[j].L24, ListUC_SB_GY_29L[i].L24);
                    ListReport[j].L25 = SetValue(ListReport[j].L25, ListUC_SB_GY_29L[i].L25);
                    ListReport[j].L26 = SetValue(ListReport[j].L26, ListUC_SB_GY_29L[i].L26);
                    ListReport[j].L27 = SetValue(ListReport[j].L27, ListUC_SB_GY_29L[i].L27);
                    ListReport[j].L28 = SetValue(ListReport[j].L28, ListUC_SB_GY_29L[i].L28);
                    // L29 closes the widest column run of these six loaders.
                    ListReport[j].L29 = SetValue(ListReport[j].L29, ListUC_SB_GY_29L[i].L29);
                    // Marks only this written row as Modified in its entity state.
                    ListReport[j].BES = Server.MibetoService.BaseEntity.BaseEntityState.Modified;
                }
                // Shares the same dicReadData key space as the other loaders, so any of them
                // adding a CZWDBH makes this check skip the add.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }
    }
}
