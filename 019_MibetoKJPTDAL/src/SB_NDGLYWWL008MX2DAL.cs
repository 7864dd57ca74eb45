/*
 * Wraps table SB_NDGLYWWL008MX2 for data access: the constructor registers the table name, the key
 * column "ZJ" and fifteen identically named column mappings, and each public method is a one-line
 * pass-through to a BaseTableDAL helper. Callers get lookup by key, a full read, an entity-based
 * filter, insert, update, delete by key and delete by CZWDBH. No state is kept apart from what the
 * constructor hands to the base class and entityMap.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_NDGLYWWL008MX2表操作类
    /// </summary>
    public class SB_NDGLYWWL008MX2DAL : BaseTableDAL<SB_NDGLYWWL008MX2Entity>
    {
        /// <summary>
        /// Passing "ZJ" here makes KeyColumn refer to ZJ for every by-key call in this class.
        /// </summary>
        public SB_NDGLYWWL008MX2DAL()
            : base("SB_NDGLYWWL008MX2", "ZJ")
        {
            // Names on both sides are identical; QZSJ_Q and QZSJ_Z are two separate columns and
            // each needs its own entry.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CGZL", "CGZL");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GDMC", "GDMC");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("NSRSBH", "NSRSBH");
            entityMap.Add("QZSJ_Q", "QZSJ_Q");
            entityMap.Add("QZSJ_Z", "QZSJ_Z");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZQBGFBL", "ZQBGFBL");
        }

        /// <summary>
        /// 根据GUID查询表SB_NDGLYWWL008MX2中一条记录
        /// </summary>
        public SB_NDGLYWWL008MX2Entity QuerySB_NDGLYWWL008MX2ByGUID(string queryGUID)
        {
            // The lookup goes through KeyColumn, so queryGUID must hold a ZJ value.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_NDGLYWWL008MX2中所有记录
        /// </summary>
        public List<SB_NDGLYWWL008MX2Entity> QuerySB_NDGLYWWL008MX2All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_NDGLYWWL008MX2中的记录
        /// </summary>
        public List<SB_NDGLYWWL008MX2Entity> ScreenSB_NDGLYWWL008MX2(SB_NDGLYWWL008MX2Entity entity)
        {
            // The entity acts as the filter; which of its fields become conditions is decided by
            // ScreenRows.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_NDGLYWWL008MX2中一条记录
        /// </summary>
        public int InsertSB_NDGLYWWL008MX2(SB_NDGLYWWL008MX2Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_NDGLYWWL008MX2中一条记录
        /// </summary>
        public int UpdateSB_NDGLYWWL008MX2(SB_NDGLYWWL008MX2Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_NDGLYWWL008MX2中一条记录
        /// </summary>
        public int DeleteSB_NDGLYWWL008MX2(string deleteGUID)
        {
            // Targets rows by ZJ value; the int from DeleteRows is returned unchanged.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_NDGLYWWL008MX2中的记录
        /// </summary>
        public int DeleteSB_NDGLYWWL008MX2ByCZWDBH(string CZWDBH)
        {
            // "CZWDBH" is a literal string and has to match the mapped column name exactly; it can
            // match many rows, unlike the by-key delete.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
