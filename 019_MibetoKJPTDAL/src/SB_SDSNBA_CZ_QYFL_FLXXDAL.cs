/*
 * Gives typed access to the SB_SDSNBA_CZ_QYFL_FLXX table through the generic BaseTableDAL base.
 * The constructor names the table, passes ZJ as the key argument and registers 10 column entries,
 * each mapped to itself. After that, each public method is one call to a base helper, and its
 * result goes back to the caller unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA_CZ_QYFL_FLXX表操作类
    /// </summary>
    public class SB_SDSNBA_CZ_QYFL_FLXXDAL : BaseTableDAL<SB_SDSNBA_CZ_QYFL_FLXXEntity>
    {
        /// <summary>
        /// ZJ is passed as the key argument here and also mapped below, so the key travels with the
        /// rest of the entity's fields.
        /// </summary>
        public SB_SDSNBA_CZ_QYFL_FLXXDAL()
            : base("SB_SDSNBA_CZ_QYFL_FLXX", "ZJ")
        {
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("F_CLBG_ZJ", "F_CLBG_ZJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("JSJCFZ", "JSJCFZ");
            entityMap.Add("JSJCZC", "JSJCZC");
            entityMap.Add("NSRSBH", "NSRSBH");
            entityMap.Add("QYMC", "QYMC");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA_CZ_QYFL_FLXX中一条记录
        /// </summary>
        public SB_SDSNBA_CZ_QYFL_FLXXEntity QuerySB_SDSNBA_CZ_QYFL_FLXXByGUID(string queryGUID)
        {
            // Returns one entity rather than a list; what comes back when no row has this key is
            // decided by QueryFirstBy.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA_CZ_QYFL_FLXX中所有记录
        /// </summary>
        public List<SB_SDSNBA_CZ_QYFL_FLXXEntity> QuerySB_SDSNBA_CZ_QYFL_FLXXAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA_CZ_QYFL_FLXX中的记录
        /// </summary>
        public List<SB_SDSNBA_CZ_QYFL_FLXXEntity> ScreenSB_SDSNBA_CZ_QYFL_FLXX(SB_SDSNBA_CZ_QYFL_FLXXEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA_CZ_QYFL_FLXX中一条记录
        /// </summary>
        public int InsertSB_SDSNBA_CZ_QYFL_FLXX(SB_SDSNBA_CZ_QYFL_FLXXEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA_CZ_QYFL_FLXX中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_QYFL_FLXX(SB_SDSNBA_CZ_QYFL_FLXXEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA_CZ_QYFL_FLXX中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_QYFL_FLXX(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
