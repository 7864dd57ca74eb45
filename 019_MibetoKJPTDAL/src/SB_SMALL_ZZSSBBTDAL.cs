/*
 * Reads and writes the SB_SMALL_ZZSSBBT table through the BaseTableDAL helpers, which do all the
 * database work. The constructor passes the table name, makes CZWDBH the key column and registers
 * the column names in entityMap. After that, each public method forwards to exactly one base
 * helper and adds no logic of its own. Because the key here is CZWDBH rather than ZJ, the GUID
 * lookup and delete below match on CZWDBH, the same value the detail DAL classes use in their
 * ByCZWDBH deletes.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SMALL_ZZSSBBT表操作类
    /// </summary>
    public class SB_SMALL_ZZSSBBTDAL : BaseTableDAL<SB_SMALL_ZZSSBBTEntity>
    {
        /// <summary>
        /// Each entityMap entry pairs a name with an identical name, so the entity member and the
        /// table column must be spelled the same. Renaming either side means changing the matching
        /// entry here, and a column left out of this list is not registered for the base helpers.
        /// </summary>
        public SB_SMALL_ZZSSBBTDAL()
            : base("SB_SMALL_ZZSSBBT", "CZWDBH")
        {
            entityMap.Add("BBTBRQ", "BBTBRQ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("DJLXBM", "DJLXBM");
            entityMap.Add("F_SQZB_ZJ", "F_SQZB_ZJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HYLXBM", "HYLXBM");
            entityMap.Add("QYFRDB", "QYFRDB");
            entityMap.Add("QYKHYH", "QYKHYH");
            entityMap.Add("QYKJMC", "QYKJMC");
            entityMap.Add("QYLXDH", "QYLXDH");
            entityMap.Add("QYLXDZ", "QYLXDZ");
            entityMap.Add("QYSBBH", "QYSBBH");
            entityMap.Add("QYSBMC", "QYSBMC");
            entityMap.Add("QYSBRY", "QYSBRY");
            entityMap.Add("QYYHZH", "QYYHZH");
            entityMap.Add("QYZCDZ", "QYZCDZ");
            entityMap.Add("SKQSRQ", "SKQSRQ");
            entityMap.Add("SKSSSQ", "SKSSSQ");
            entityMap.Add("SKZZRQ", "SKZZRQ");
            entityMap.Add("TBZT", "TBZT");
        }

        /// <summary>
        /// 根据GUID查询表SB_SMALL_ZZSSBBT中一条记录
        /// </summary>
        public SB_SMALL_ZZSSBBTEntity QuerySB_SMALL_ZZSSBBTByGUID(string queryGUID)
        {
            // queryGUID is compared against KeyColumn, which the constructor sets to CZWDBH, so
            // callers pass a CZWDBH value here and not a ZJ.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SMALL_ZZSSBBT中所有记录
        /// </summary>
        public List<SB_SMALL_ZZSSBBTEntity> QuerySB_SMALL_ZZSSBBTAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SMALL_ZZSSBBT中的记录
        /// </summary>
        public List<SB_SMALL_ZZSSBBTEntity> ScreenSB_SMALL_ZZSSBBT(SB_SMALL_ZZSSBBTEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SMALL_ZZSSBBT中一条记录
        /// </summary>
        public int InsertSB_SMALL_ZZSSBBT(SB_SMALL_ZZSSBBTEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SMALL_ZZSSBBT中一条记录
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBBT(SB_SMALL_ZZSSBBTEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SMALL_ZZSSBBT中一条记录
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBBT(string deleteGUID)
        {
            // This matches on CZWDBH in this table only. Rows in the detail tables that share the
            // same CZWDBH are not touched by this call.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
