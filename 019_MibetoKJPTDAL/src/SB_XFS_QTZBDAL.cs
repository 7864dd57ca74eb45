/*
 * Handles the SB_XFS_QTZB table for SB_XFS_QTZBEntity on top of BaseTableDAL. The constructor
 * names the table and "ZJ" for the base and registers ten same-named columns in entityMap. Each
 * public method then forwards one call to a base helper, using KeyColumn for GUID work and the
 * literal CZWDBH for the extra delete.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_XFS_QTZB表操作类
    /// </summary>
    public class SB_XFS_QTZBDAL : BaseTableDAL<SB_XFS_QTZBEntity>
    {
        /// <summary>
        /// The map holds ZJ, CZWDBH, CZWDXH, BBXMBM and BBXMMC, then DZSL, BLSLS, XSSL, XSE and
        /// YNSE. Each entity name equals its column name.
        /// </summary>
        public SB_XFS_QTZBDAL()
            : base("SB_XFS_QTZB", "ZJ")
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("DZSL", "DZSL");
            entityMap.Add("BLSLS", "BLSLS");
            entityMap.Add("XSSL", "XSSL");
            entityMap.Add("XSE", "XSE");
            entityMap.Add("YNSE", "YNSE");
        }

        /// <summary>
        /// 根据GUID查询表SB_XFS_QTZB中一条记录
        /// </summary>
        public SB_XFS_QTZBEntity QuerySB_XFS_QTZBByGUID(string queryGUID)
        {
            // Looks up by KeyColumn and returns QueryFirstBy's single entity.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_XFS_QTZB中所有记录
        /// </summary>
        public List<SB_XFS_QTZBEntity> QuerySB_XFS_QTZBAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_XFS_QTZB中的记录
        /// </summary>
        public List<SB_XFS_QTZBEntity> ScreenSB_XFS_QTZB(SB_XFS_QTZBEntity entity)
        {
            // Row selection is left to ScreenRows, working from the values in the entity.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_XFS_QTZB中一条记录
        /// </summary>
        public int InsertSB_XFS_QTZB(SB_XFS_QTZBEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_XFS_QTZB中一条记录
        /// </summary>
        public int UpdateSB_XFS_QTZB(SB_XFS_QTZBEntity entity)
        {
            // The row to update is determined inside UpdateRow from the entity; its int comes back
            // unchanged.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_XFS_QTZB中一条记录
        /// </summary>
        public int DeleteSB_XFS_QTZB(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_XFS_QTZB中的记录
        /// </summary>
        public int DeleteSB_XFS_QTZBByCZWDBH(string CZWDBH)
        {
            // Filters on CZWDBH instead of KeyColumn, which is the same column name registered in
            // the constructor.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
