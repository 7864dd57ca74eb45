/*
 * Wraps the SB_BD table in BaseTableDAL's generic row operations. The constructor registers four
 * same-named fields and passes YWZJ, not ZJ, as the base's second argument. The GUID lookup and
 * the GUID delete reach their column through the inherited KeyColumn.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_BD（数据编档）表操作类
    /// </summary>
    public class SB_BDDAL : BaseTableDAL<SB_BDEntity>
    {
        /// <summary>
        /// Only GXR, GXSJ, YWSJ and YWZJ are mapped, each to a column of the same name.
        /// </summary>
        public SB_BDDAL()
            : base("SB_BD", "YWZJ")
        {
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("YWSJ", "YWSJ");
            entityMap.Add("YWZJ", "YWZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_BD中一条记录
        /// </summary>
        public SB_BDEntity QuerySB_BDByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 根据Entity信息查询表SB_BD中的记录
        /// </summary>
        public List<SB_BDEntity> ScreenSB_BD(SB_BDEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_BD中一条记录
        /// </summary>
        public int InsertSB_BD(SB_BDEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_BD中一条记录
        /// </summary>
        public int UpdateSB_BD(SB_BDEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_BD中一条记录
        /// </summary>
        public int DeleteSB_BD(string deleteGUID)
        {
            // The GUID is compared through KeyColumn rather than a literal column name, unlike the
            // CZWDBH deletes in the report detail classes.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
