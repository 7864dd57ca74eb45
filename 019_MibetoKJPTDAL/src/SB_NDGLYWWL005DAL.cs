/*
 * Ties SB_NDGLYWWL005Entity to the table named "SB_NDGLYWWL005" through BaseTableDAL. It exposes
 * public wrappers that each forward their arguments to one inherited helper and return the
 * helper's result unchanged. The constructor fills the inherited entityMap. Apart from that map,
 * the class has no state and does no validation.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_NDGLYWWL005表操作类
    /// </summary>
    public class SB_NDGLYWWL005DAL : BaseTableDAL<SB_NDGLYWWL005Entity>
    {
        /// <summary>
        /// Hands the table name and "ZJ" to the base, then registers twenty entries, each mapping a
        /// name to the same name.
        /// </summary>
        public SB_NDGLYWWL005DAL()
            : base("SB_NDGLYWWL005", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            // The CR- and SR-prefixed entries come in matching pairs that share the same five
            // endings, so an added ending usually needs an entry under both prefixes.
            entityMap.Add("CRJNFGLJYJE", "CRJNFGLJYJE");
            entityMap.Add("CRJNGLJYJE", "CRJNGLJYJE");
            entityMap.Add("CRJWFGLJYJE", "CRJWFGLJYJE");
            entityMap.Add("CRJWGLJYJE", "CRJWGLJYJE");
            entityMap.Add("CRZJYJE", "CRZJYJE");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            // QZ is the one entry this map has and the SB_NDGLYWWL006 map lacks; the remaining
            // nineteen entries are the same in both.
            entityMap.Add("QZ", "QZ");
            entityMap.Add("SRJNFGLJYJE", "SRJNFGLJYJE");
            entityMap.Add("SRJNGLJYJE", "SRJNGLJYJE");
            entityMap.Add("SRJWFGLJYJE", "SRJWFGLJYJE");
            entityMap.Add("SRJWGLJYJE", "SRJWGLJYJE");
            entityMap.Add("SRZJYJE", "SRZJYJE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_NDGLYWWL005中一条记录
        /// </summary>
        public SB_NDGLYWWL005Entity QuerySB_NDGLYWWL005ByGUID(string queryGUID)
        {
            // The column to match is the inherited KeyColumn, not a literal.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_NDGLYWWL005中所有记录
        /// </summary>
        public List<SB_NDGLYWWL005Entity> QuerySB_NDGLYWWL005All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_NDGLYWWL005中的记录
        /// </summary>
        public List<SB_NDGLYWWL005Entity> ScreenSB_NDGLYWWL005(SB_NDGLYWWL005Entity entity)
        {
            // ScreenRows gets the entity whole; which fields it filters on is not decided in this
            // class.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_NDGLYWWL005中一条记录
        /// </summary>
        public int InsertSB_NDGLYWWL005(SB_NDGLYWWL005Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_NDGLYWWL005中一条记录
        /// </summary>
        public int UpdateSB_NDGLYWWL005(SB_NDGLYWWL005Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_NDGLYWWL005中一条记录
        /// </summary>
        public int DeleteSB_NDGLYWWL005(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_NDGLYWWL005中的记录
        /// </summary>
        public int DeleteSB_NDGLYWWL005ByCZWDBH(string CZWDBH)
        {
            // "CZWDBH" is a literal that must stay equal to its entityMap entry.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
