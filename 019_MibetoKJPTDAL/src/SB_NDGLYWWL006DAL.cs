/*
 * Binds SB_NDGLYWWL006Entity to the table named "SB_NDGLYWWL006" through the generic BaseTableDAL.
 * Each public wrapper is a single call to an inherited helper and returns that helper's result.
 * The only setup is the constructor's entries in the inherited entityMap. This class keeps no
 * other fields and does no checks.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_NDGLYWWL006表操作类
    /// </summary>
    public class SB_NDGLYWWL006DAL : BaseTableDAL<SB_NDGLYWWL006Entity>
    {
        /// <summary>
        /// Passes the table name and "ZJ" to the base, then adds nineteen entries whose keys and
        /// values are identical.
        /// </summary>
        public SB_NDGLYWWL006DAL()
            : base("SB_NDGLYWWL006", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            // Same nineteen names as the SB_NDGLYWWL005 map minus QZ. The CR- and SR-prefixed
            // entries pair up over five shared endings.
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
            entityMap.Add("SRJNFGLJYJE", "SRJNFGLJYJE");
            entityMap.Add("SRJNGLJYJE", "SRJNGLJYJE");
            entityMap.Add("SRJWFGLJYJE", "SRJWFGLJYJE");
            entityMap.Add("SRJWGLJYJE", "SRJWGLJYJE");
            entityMap.Add("SRZJYJE", "SRZJYJE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_NDGLYWWL006中一条记录
        /// </summary>
        public SB_NDGLYWWL006Entity QuerySB_NDGLYWWL006ByGUID(string queryGUID)
        {
            // Matches on the inherited KeyColumn, so the key name is not repeated here.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_NDGLYWWL006中所有记录
        /// </summary>
        public List<SB_NDGLYWWL006Entity> QuerySB_NDGLYWWL006All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_NDGLYWWL006中的记录
        /// </summary>
        public List<SB_NDGLYWWL006Entity> ScreenSB_NDGLYWWL006(SB_NDGLYWWL006Entity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_NDGLYWWL006中一条记录
        /// </summary>
        public int InsertSB_NDGLYWWL006(SB_NDGLYWWL006Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_NDGLYWWL006中一条记录
        /// </summary>
        public int UpdateSB_NDGLYWWL006(SB_NDGLYWWL006Entity entity)
        {
            // The entity is forwarded to UpdateRow unchanged, with no null or key check in this
            // class.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_NDGLYWWL006中一条记录
        /// </summary>
        public int DeleteSB_NDGLYWWL006(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_NDGLYWWL006中的记录
        /// </summary>
        public int DeleteSB_NDGLYWWL006ByCZWDBH(string CZWDBH)
        {
            // The column is named by the literal "CZWDBH", which has to match the entityMap entry.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
