/*
 * Gives typed access to the SB_SDSNBA_CZ_GQSG_XMMX table through the generic BaseTableDAL base.
 * The constructor fixes the table name and ZJ as the key argument, then registers 11 column
 * entries in entityMap. Each public method is a single call to a base helper, and its result,
 * whether an entity, a list or an int, is returned as the base produced it.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA_CZ_GQSG_XMMX表操作类
    /// </summary>
    public class SB_SDSNBA_CZ_GQSG_XMMXDAL : BaseTableDAL<SB_SDSNBA_CZ_GQSG_XMMXEntity>
    {
        public SB_SDSNBA_CZ_GQSG_XMMXDAL()
            : base("SB_SDSNBA_CZ_GQSG_XMMX", "ZJ")
        {
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("F_CLBG_ZJ", "F_CLBG_ZJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("GYJZ", "GYJZ");
            entityMap.Add("NSRSBH", "NSRSBH");
            entityMap.Add("XMMC", "XMMC");
            entityMap.Add("YJSJC", "YJSJC");
            entityMap.Add("ZJ", "ZJ");
            // ZMJZ comes after ZJ because the entries are alphabetical, not grouped by role; the
            // key column has no special place in the map.
            entityMap.Add("ZMJZ", "ZMJZ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA_CZ_GQSG_XMMX中一条记录
        /// </summary>
        public SB_SDSNBA_CZ_GQSG_XMMXEntity QuerySB_SDSNBA_CZ_GQSG_XMMXByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA_CZ_GQSG_XMMX中所有记录
        /// </summary>
        public List<SB_SDSNBA_CZ_GQSG_XMMXEntity> QuerySB_SDSNBA_CZ_GQSG_XMMXAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA_CZ_GQSG_XMMX中的记录
        /// </summary>
        public List<SB_SDSNBA_CZ_GQSG_XMMXEntity> ScreenSB_SDSNBA_CZ_GQSG_XMMX(SB_SDSNBA_CZ_GQSG_XMMXEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA_CZ_GQSG_XMMX中一条记录
        /// </summary>
        public int InsertSB_SDSNBA_CZ_GQSG_XMMX(SB_SDSNBA_CZ_GQSG_XMMXEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA_CZ_GQSG_XMMX中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_GQSG_XMMX(SB_SDSNBA_CZ_GQSG_XMMXEntity entity)
        {
            // Takes the whole entity and no separate key argument, so UpdateRow alone decides
            // which row is changed.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA_CZ_GQSG_XMMX中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_GQSG_XMMX(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
