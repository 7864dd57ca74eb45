/*
 * Data access for the SB_CWBB_LRB table. The constructor gives BaseTableDAL the table name and key
 * "ZJ" and maps seven columns: BQJE, CZWDBH, CZWDXH, HC, SQJE, XM and ZJ. These differ from the
 * SB_CWBB_GY columns. Each public method forwards one call to a base helper, including a delete by
 * the non-key CZWDBH column.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_CWBB_LRB表操作类
    /// </summary>
    public class SB_CWBB_LRBDAL : BaseTableDAL<SB_CWBB_LRBEntity>
    {
        /// <summary>
        /// The table name and key go to the base first, and the column mapping is added in this
        /// body.
        /// </summary>
        public SB_CWBB_LRBDAL()
            : base("SB_CWBB_LRB", "ZJ")
        {
            // Seven pairs, each mapping a name to itself and added alphabetically. CZWDBH and
            // CZWDXH are the only names shared with the SB_CWBB_GY classes, apart from ZJ.
            entityMap.Add("BQJE", "BQJE");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("HC", "HC");
            entityMap.Add("SQJE", "SQJE");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_CWBB_LRB中一条记录
        /// </summary>
        public SB_CWBB_LRBEntity QuerySB_CWBB_LRBByGUID(string queryGUID)
        {
            // The key name comes from the base, set to "ZJ" above; queryGUID is passed as given.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_CWBB_LRB中所有记录
        /// </summary>
        public List<SB_CWBB_LRBEntity> QuerySB_CWBB_LRBAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_CWBB_LRB中的记录
        /// </summary>
        public List<SB_CWBB_LRBEntity> ScreenSB_CWBB_LRB(SB_CWBB_LRBEntity entity)
        {
            // ScreenRows gets the whole entity and decides which of its mapped values act as
            // filters.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_CWBB_LRB中一条记录
        /// </summary>
        public int InsertSB_CWBB_LRB(SB_CWBB_LRBEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_CWBB_LRB中一条记录
        /// </summary>
        public int UpdateSB_CWBB_LRB(SB_CWBB_LRBEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_CWBB_LRB中一条记录
        /// </summary>
        public int DeleteSB_CWBB_LRB(string deleteGUID)
        {
            // The key delete pairs the value with the same KeyColumn the lookup uses.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_CWBB_LRB中的记录
        /// </summary>
        public int DeleteSB_CWBB_LRBByCZWDBH(string CZWDBH)
        {
            // "CZWDBH" is a literal column name that is not the key, so this may remove many rows
            // at once.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
