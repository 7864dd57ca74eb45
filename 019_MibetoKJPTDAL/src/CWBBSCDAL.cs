/*
 * Gives table CWBBSC the generic single-table operations of BaseTableDAL, which builds each
 * statement from entityMap and binds values as positional OleDb parameters. Its map holds only
 * DJXH, which is also the key, so Screen can filter on DJXH alone and Insert writes at most that
 * one column.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// CWBBSC表操作类
    /// </summary>
    public class CWBBSCDAL : BaseTableDAL<CWBBSCEntity>
    {
        public CWBBSCDAL()
            : base("CWBBSC", "DJXH")
        {
            entityMap.Add("DJXH", "DJXH");
        }

        /// <summary>
        /// 根据GUID查询表CWBBSC中一条记录
        /// </summary>
        public CWBBSCEntity QueryCWBBSCByGUID(string queryGUID)
        {
            // The result is null when no row matches, because QueryBy turns an empty list into
            // null before it is indexed.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表CWBBSC中所有记录
        /// </summary>
        public List<CWBBSCEntity> QueryCWBBSCAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表CWBBSC中的记录
        /// </summary>
        public List<CWBBSCEntity> ScreenCWBBSC(CWBBSCEntity entity)
        {
            // An entity whose DJXH holds no value adds no condition, so the query returns every
            // row, or null if the table is empty.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表CWBBSC中一条记录
        /// </summary>
        public int InsertCWBBSC(CWBBSCEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表CWBBSC中一条记录
        /// </summary>
        public int UpdateCWBBSC(CWBBSCEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表CWBBSC中一条记录
        /// </summary>
        public int DeleteCWBBSC(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
