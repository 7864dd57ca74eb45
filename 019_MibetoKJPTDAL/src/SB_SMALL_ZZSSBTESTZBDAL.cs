/*
 * Reads and writes the SB_SMALL_ZZSSBTESTZB table through BaseTableDAL, keyed by ZJ and grouped by
 * CZWDBH. The constructor passes the table name and key and registers the column names in
 * entityMap. Each public method calls exactly one base helper. Single-row operations use ZJ, while
 * the ByCZWDBH delete clears all rows carrying one CZWDBH value.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SMALL_ZZSSBTESTZB表操作类
    /// </summary>
    public class SB_SMALL_ZZSSBTESTZBDAL : BaseTableDAL<SB_SMALL_ZZSSBTESTZBEntity>
    {
        /// <summary>
        /// Names registered here are spelled identically on both sides of the map. Adding a column
        /// to the table means adding an entry here too.
        /// </summary>
        public SB_SMALL_ZZSSBTESTZBDAL()
            : base("SB_SMALL_ZZSSBTESTZB", "ZJ")
        {
            entityMap.Add("BNBDCHWXZC", "BNBDCHWXZC");
            entityMap.Add("BNHWJLW", "BNHWJLW");
            entityMap.Add("BQBDCHWXZC", "BQBDCHWXZC");
            entityMap.Add("BQHWJLW", "BQHWJLW");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("LC", "LC");
            entityMap.Add("XM1", "XM1");
            entityMap.Add("XM2", "XM2");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SMALL_ZZSSBTESTZB中一条记录
        /// </summary>
        public SB_SMALL_ZZSSBTESTZBEntity QuerySB_SMALL_ZZSSBTESTZBByGUID(string queryGUID)
        {
            // The lookup matches ZJ, this table's key, and not the grouping column CZWDBH.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SMALL_ZZSSBTESTZB中所有记录
        /// </summary>
        public List<SB_SMALL_ZZSSBTESTZBEntity> QuerySB_SMALL_ZZSSBTESTZBAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SMALL_ZZSSBTESTZB中的记录
        /// </summary>
        public List<SB_SMALL_ZZSSBTESTZBEntity> ScreenSB_SMALL_ZZSSBTESTZB(SB_SMALL_ZZSSBTESTZBEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SMALL_ZZSSBTESTZB中一条记录
        /// </summary>
        public int InsertSB_SMALL_ZZSSBTESTZB(SB_SMALL_ZZSSBTESTZBEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SMALL_ZZSSBTESTZB中一条记录
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBTESTZB(SB_SMALL_ZZSSBTESTZBEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SMALL_ZZSSBTESTZB中一条记录
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBTESTZB(string deleteGUID)
        {
            // This matches a single ZJ and so removes at most the rows with that key value. It
            // does not remove the group that shares the row's CZWDBH.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SMALL_ZZSSBTESTZB中的记录
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBTESTZBByCZWDBH(string CZWDBH)
        {
            // The fixed column name "CZWDBH" makes this a group delete that can remove several
            // rows at once.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
