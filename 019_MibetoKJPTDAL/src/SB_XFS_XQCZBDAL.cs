/*
 * Gives access to the SB_XFS_XQCZB table as SB_XFS_XQCZBEntity through BaseTableDAL. The
 * constructor hands the base the table name and "ZJ", then maps ten same-named columns
 * alphabetically. All seven public methods forward straight to base helpers, with KeyColumn for
 * GUID work and the literal CZWDBH for the extra delete.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_XFS_XQCZB表操作类
    /// </summary>
    public class SB_XFS_XQCZBDAL : BaseTableDAL<SB_XFS_XQCZBEntity>
    {
        /// <summary>
        /// The ten entries include DESL next to BLSLS, XSE, XSSL and YNSE. ZJ is added last by
        /// alphabetical order.
        /// </summary>
        public SB_XFS_XQCZBDAL()
            : base("SB_XFS_XQCZB", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BLSLS", "BLSLS");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DESL", "DESL");
            entityMap.Add("XSE", "XSE");
            entityMap.Add("XSSL", "XSSL");
            entityMap.Add("YNSE", "YNSE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_XFS_XQCZB中一条记录
        /// </summary>
        public SB_XFS_XQCZBEntity QuerySB_XFS_XQCZBByGUID(string queryGUID)
        {
            // Matches queryGUID against KeyColumn and returns QueryFirstBy's entity unchanged.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_XFS_XQCZB中所有记录
        /// </summary>
        public List<SB_XFS_XQCZBEntity> QuerySB_XFS_XQCZBAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_XFS_XQCZB中的记录
        /// </summary>
        public List<SB_XFS_XQCZBEntity> ScreenSB_XFS_XQCZB(SB_XFS_XQCZBEntity entity)
        {
            // Which rows come back depends on ScreenRows reading the given entity.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_XFS_XQCZB中一条记录
        /// </summary>
        public int InsertSB_XFS_XQCZB(SB_XFS_XQCZBEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_XFS_XQCZB中一条记录
        /// </summary>
        public int UpdateSB_XFS_XQCZB(SB_XFS_XQCZBEntity entity)
        {
            // The entity alone tells UpdateRow which row to change; its int result is returned
            // unchanged.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_XFS_XQCZB中一条记录
        /// </summary>
        public int DeleteSB_XFS_XQCZB(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_XFS_XQCZB中的记录
        /// </summary>
        public int DeleteSB_XFS_XQCZBByCZWDBH(string CZWDBH)
        {
            // Deletes by CZWDBH instead of by key.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
