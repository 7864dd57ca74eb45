/*
 * Reads and writes the SB_SMALL_ZZSSBTESTBT table through BaseTableDAL, using CZWDBH as its key
 * column. The constructor passes the table name and key and registers the column names in
 * entityMap. Each public method forwards to one base helper without extra logic. The registered
 * columns are a subset of those in SB_SMALL_ZZSSBBTDAL, and the key column is the same.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SMALL_ZZSSBTESTBT表操作类
    /// </summary>
    public class SB_SMALL_ZZSSBTESTBTDAL : BaseTableDAL<SB_SMALL_ZZSSBTESTBTEntity>
    {
        /// <summary>
        /// Only the names listed here are registered for the base helpers. A table column added
        /// later needs an identically spelled entry.
        /// </summary>
        public SB_SMALL_ZZSSBTESTBTDAL()
            : base("SB_SMALL_ZZSSBTESTBT", "CZWDBH")
        {
            entityMap.Add("BBTBRQ", "BBTBRQ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("F_SQZB_ZJ", "F_SQZB_ZJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("QYSBBH", "QYSBBH");
            entityMap.Add("QYSBMC", "QYSBMC");
            entityMap.Add("SKQSRQ", "SKQSRQ");
            entityMap.Add("SKZZRQ", "SKZZRQ");
            entityMap.Add("TBZT", "TBZT");
        }

        /// <summary>
        /// 根据GUID查询表SB_SMALL_ZZSSBTESTBT中一条记录
        /// </summary>
        public SB_SMALL_ZZSSBTESTBTEntity QuerySB_SMALL_ZZSSBTESTBTByGUID(string queryGUID)
        {
            // The key here is CZWDBH, so queryGUID must hold a CZWDBH value.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SMALL_ZZSSBTESTBT中所有记录
        /// </summary>
        public List<SB_SMALL_ZZSSBTESTBTEntity> QuerySB_SMALL_ZZSSBTESTBTAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SMALL_ZZSSBTESTBT中的记录
        /// </summary>
        public List<SB_SMALL_ZZSSBTESTBTEntity> ScreenSB_SMALL_ZZSSBTESTBT(SB_SMALL_ZZSSBTESTBTEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SMALL_ZZSSBTESTBT中一条记录
        /// </summary>
        public int InsertSB_SMALL_ZZSSBTESTBT(SB_SMALL_ZZSSBTESTBTEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SMALL_ZZSSBTESTBT中一条记录
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBTESTBT(SB_SMALL_ZZSSBTESTBTEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SMALL_ZZSSBTESTBT中一条记录
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBTESTBT(string deleteGUID)
        {
            // This delete matches CZWDBH in this table alone and does not reach rows keyed by ZJ
            // in other tables that share that CZWDBH.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
