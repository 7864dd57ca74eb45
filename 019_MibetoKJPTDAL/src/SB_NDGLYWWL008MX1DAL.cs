/*
 * Gives callers typed read, filter, insert, update and delete operations on table
 * SB_NDGLYWWL008MX1 by forwarding each call to the generic BaseTableDAL helpers. The constructor
 * fixes the table name, the "ZJ" key column and the column list in entityMap, so it must finish
 * before any method runs. Each public method passes its argument straight to one inherited helper
 * and returns that helper's result unchanged; nothing is validated or converted here.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_NDGLYWWL008MX1表操作类
    /// </summary>
    public class SB_NDGLYWWL008MX1DAL : BaseTableDAL<SB_NDGLYWWL008MX1Entity>
    {
        /// <summary>
        /// The second base argument, "ZJ", is the key column that KeyColumn stands for in the
        /// by-key query and delete below.
        /// </summary>
        public SB_NDGLYWWL008MX1DAL()
            : base("SB_NDGLYWWL008MX1", "ZJ")
        {
            // Every entry maps a name to the same name, so entity property and column spellings
            // must agree; a new column needs an entry here as well as in the entity class.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BTZQYFDSDSL", "BTZQYFDSDSL");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("SHLRE", "SHLRE");
            entityMap.Add("SJJNSDS", "SJJNSDS");
            entityMap.Add("SJSFBL", "SJSFBL");
            entityMap.Add("YNSSDE", "YNSSDE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_NDGLYWWL008MX1中一条记录
        /// </summary>
        public SB_NDGLYWWL008MX1Entity QuerySB_NDGLYWWL008MX1ByGUID(string queryGUID)
        {
            // queryGUID is compared against the key column ZJ; when no row matches, the caller
            // gets whatever QueryFirstBy returns in that case.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_NDGLYWWL008MX1中所有记录
        /// </summary>
        public List<SB_NDGLYWWL008MX1Entity> QuerySB_NDGLYWWL008MX1All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_NDGLYWWL008MX1中的记录
        /// </summary>
        public List<SB_NDGLYWWL008MX1Entity> ScreenSB_NDGLYWWL008MX1(SB_NDGLYWWL008MX1Entity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_NDGLYWWL008MX1中一条记录
        /// </summary>
        public int InsertSB_NDGLYWWL008MX1(SB_NDGLYWWL008MX1Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_NDGLYWWL008MX1中一条记录
        /// </summary>
        public int UpdateSB_NDGLYWWL008MX1(SB_NDGLYWWL008MX1Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_NDGLYWWL008MX1中一条记录
        /// </summary>
        public int DeleteSB_NDGLYWWL008MX1(string deleteGUID)
        {
            // Null or empty deleteGUID is not checked here and goes to DeleteRows as-is.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_NDGLYWWL008MX1中的记录
        /// </summary>
        public int DeleteSB_NDGLYWWL008MX1ByCZWDBH(string CZWDBH)
        {
            // The condition is on the literal column "CZWDBH" instead of the key, so one call can
            // match several rows that share that value.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
