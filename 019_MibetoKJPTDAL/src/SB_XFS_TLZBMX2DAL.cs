/*
 * Handles the SB_XFS_TLZBMX2 table for SB_XFS_TLZBMX2Entity through BaseTableDAL. The constructor
 * names the table and "ZJ" for the base and registers twelve columns alphabetically, including NR
 * and YNSE. The public methods query by key, query all, screen, insert, update, delete by key and
 * delete by CZWDBH, each in one call to the base.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_XFS_TLZBMX2表操作类
    /// </summary>
    public class SB_XFS_TLZBMX2DAL : BaseTableDAL<SB_XFS_TLZBMX2Entity>
    {
        /// <summary>
        /// Every entry maps a column name to itself. The list is alphabetical, so ZJ is added last
        /// even though it is the key passed to the base.
        /// </summary>
        public SB_XFS_TLZBMX2DAL()
            : base("SB_XFS_TLZBMX2", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BY1", "BY1");
            entityMap.Add("BY2", "BY2");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("NR", "NR");
            entityMap.Add("XM", "XM");
            entityMap.Add("YNSE", "YNSE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_XFS_TLZBMX2中一条记录
        /// </summary>
        public SB_XFS_TLZBMX2Entity QuerySB_XFS_TLZBMX2ByGUID(string queryGUID)
        {
            // KeyColumn supplies the column that queryGUID is matched against.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_XFS_TLZBMX2中所有记录
        /// </summary>
        public List<SB_XFS_TLZBMX2Entity> QuerySB_XFS_TLZBMX2All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_XFS_TLZBMX2中的记录
        /// </summary>
        public List<SB_XFS_TLZBMX2Entity> ScreenSB_XFS_TLZBMX2(SB_XFS_TLZBMX2Entity entity)
        {
            // The entity's values drive ScreenRows; this method only forwards it.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_XFS_TLZBMX2中一条记录
        /// </summary>
        public int InsertSB_XFS_TLZBMX2(SB_XFS_TLZBMX2Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_XFS_TLZBMX2中一条记录
        /// </summary>
        public int UpdateSB_XFS_TLZBMX2(SB_XFS_TLZBMX2Entity entity)
        {
            // UpdateRow finds the row from the entity, and its int result is relayed.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_XFS_TLZBMX2中一条记录
        /// </summary>
        public int DeleteSB_XFS_TLZBMX2(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_XFS_TLZBMX2中的记录
        /// </summary>
        public int DeleteSB_XFS_TLZBMX2ByCZWDBH(string CZWDBH)
        {
            // Filters on CZWDBH rather than KeyColumn.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
