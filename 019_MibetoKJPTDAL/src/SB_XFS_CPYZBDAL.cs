/*
 * Gives typed access to the SB_XFS_CPYZB table through SB_XFS_CPYZBEntity. The constructor passes
 * the table name and ZJ to BaseTableDAL and maps ten columns. These are the five shared columns
 * plus DZSL, BLSLS, XSSL, XSE and YNSE, the same set that SB_XFS_JLZB maps. Every public method
 * forwards to one inherited helper and returns its result unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_XFS_CPYZB表操作类
    /// </summary>
    public class SB_XFS_CPYZBDAL : BaseTableDAL<SB_XFS_CPYZBEntity>
    {
        /// <summary>
        /// ZJ goes to the base beside the table name, and the pairs below keep field and column
        /// strings identical.
        /// </summary>
        public SB_XFS_CPYZBDAL()
            : base("SB_XFS_CPYZB", "ZJ")
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            // The five columns from DZSL onward are this table's own. The first five appear
            // throughout the tables in this document.
            entityMap.Add("DZSL", "DZSL");
            entityMap.Add("BLSLS", "BLSLS");
            entityMap.Add("XSSL", "XSSL");
            entityMap.Add("XSE", "XSE");
            entityMap.Add("YNSE", "YNSE");
        }

        /// <summary>
        /// 根据GUID查询表SB_XFS_CPYZB中一条记录
        /// </summary>
        public SB_XFS_CPYZBEntity QuerySB_XFS_CPYZBByGUID(string queryGUID)
        {
            // Looks up via the inherited KeyColumn and returns the single entity from
            // QueryFirstBy.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_XFS_CPYZB中所有记录
        /// </summary>
        public List<SB_XFS_CPYZBEntity> QuerySB_XFS_CPYZBAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_XFS_CPYZB中的记录
        /// </summary>
        public List<SB_XFS_CPYZBEntity> ScreenSB_XFS_CPYZB(SB_XFS_CPYZBEntity entity)
        {
            // Filter conditions come from whichever entity fields ScreenRows chooses to use.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_XFS_CPYZB中一条记录
        /// </summary>
        public int InsertSB_XFS_CPYZB(SB_XFS_CPYZBEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_XFS_CPYZB中一条记录
        /// </summary>
        public int UpdateSB_XFS_CPYZB(SB_XFS_CPYZBEntity entity)
        {
            // The whole entity goes to UpdateRow, which decides how the target row is identified.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_XFS_CPYZB中一条记录
        /// </summary>
        public int DeleteSB_XFS_CPYZB(string deleteGUID)
        {
            // Deletes through KeyColumn and returns the helper's int unchanged.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_XFS_CPYZB中的记录
        /// </summary>
        public int DeleteSB_XFS_CPYZBByCZWDBH(string CZWDBH)
        {
            // Names CZWDBH literally, so rows are matched on that column rather than the key.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
