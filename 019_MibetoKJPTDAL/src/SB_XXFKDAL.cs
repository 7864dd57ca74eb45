/*
 * Maps the SB_XXFK table onto SB_XXFKEntity via BaseTableDAL. The constructor supplies the table
 * name and "ZJ" and registers thirteen same-named columns. The six public methods each forward one
 * call to a base helper. Unlike the SB_XFS classes in this document, it has no CZWDBH delete, and
 * CZWDBH is not among its mapped columns.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_XXFK（信息反馈）表操作类
    /// </summary>
    public class SB_XXFKDAL : BaseTableDAL<SB_XXFKEntity>
    {
        /// <summary>
        /// Registers BYZD1 through BYZD5, CYWJLJ, F_SB_BBDR, QYBZ, QYMC, QYSH, XXDM, XXNR and ZJ in
        /// alphabetical order, each under its own name.
        /// </summary>
        public SB_XXFKDAL()
            : base("SB_XXFK", "ZJ")
        {
            entityMap.Add("BYZD1", "BYZD1");
            entityMap.Add("BYZD2", "BYZD2");
            entityMap.Add("BYZD3", "BYZD3");
            entityMap.Add("BYZD4", "BYZD4");
            entityMap.Add("BYZD5", "BYZD5");
            entityMap.Add("CYWJLJ", "CYWJLJ");
            entityMap.Add("F_SB_BBDR", "F_SB_BBDR");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("QYMC", "QYMC");
            entityMap.Add("QYSH", "QYSH");
            entityMap.Add("XXDM", "XXDM");
            entityMap.Add("XXNR", "XXNR");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_XXFK中一条记录
        /// </summary>
        public SB_XXFKEntity QuerySB_XXFKByGUID(string queryGUID)
        {
            // Matches queryGUID on KeyColumn; the single result comes from QueryFirstBy.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_XXFK中所有记录
        /// </summary>
        public List<SB_XXFKEntity> QuerySB_XXFKAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_XXFK中的记录
        /// </summary>
        public List<SB_XXFKEntity> ScreenSB_XXFK(SB_XXFKEntity entity)
        {
            // The entity carries the screening values and ScreenRows builds the list.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_XXFK中一条记录
        /// </summary>
        public int InsertSB_XXFK(SB_XXFKEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_XXFK中一条记录
        /// </summary>
        public int UpdateSB_XXFK(SB_XXFKEntity entity)
        {
            // UpdateRow chooses the row from the entity; its int is returned unchanged.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_XXFK中一条记录
        /// </summary>
        public int DeleteSB_XXFK(string deleteGUID)
        {
            // The only delete this class offers, matched on KeyColumn.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
