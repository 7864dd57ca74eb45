/*
 * Gives typed access to the SB_XFS_CPYFB2 table through SB_XFS_CPYFB2Entity. The constructor gives
 * the base the table name and ZJ and registers twenty-six field-to-column pairs. These are the
 * five shared columns, twenty numbered ZSPM columns and HJ. Each public method forwards to one
 * inherited BaseTableDAL helper and returns its result unchanged. The column set matches
 * SB_XFS_CPYFB3 in this document.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_XFS_CPYFB2表操作类
    /// </summary>
    public class SB_XFS_CPYFB2DAL : BaseTableDAL<SB_XFS_CPYFB2Entity>
    {
        /// <summary>
        /// ZJ goes to the base beside the table name. Every pair uses the same string on both
        /// sides.
        /// </summary>
        public SB_XFS_CPYFB2DAL()
            : base("SB_XFS_CPYFB2", "ZJ")
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            // ZSPM1 through ZSPM20 are registered one by one. Adding or removing a numbered column
            // means a matching Add line here and a matching property on the entity.
            entityMap.Add("ZSPM1", "ZSPM1");
            entityMap.Add("ZSPM2", "ZSPM2");
            entityMap.Add("ZSPM3", "ZSPM3");
            entityMap.Add("ZSPM4", "ZSPM4");
            entityMap.Add("ZSPM5", "ZSPM5");
            entityMap.Add("ZSPM6", "ZSPM6");
            entityMap.Add("ZSPM7", "ZSPM7");
            entityMap.Add("ZSPM8", "ZSPM8");
            entityMap.Add("ZSPM9", "ZSPM9");
            entityMap.Add("ZSPM10", "ZSPM10");
            entityMap.Add("ZSPM11", "ZSPM11");
            entityMap.Add("ZSPM12", "ZSPM12");
            entityMap.Add("ZSPM13", "ZSPM13");
            entityMap.Add("ZSPM14", "ZSPM14");
            entityMap.Add("ZSPM15", "ZSPM15");
            entityMap.Add("ZSPM16", "ZSPM16");
            entityMap.Add("ZSPM17", "ZSPM17");
            entityMap.Add("ZSPM18", "ZSPM18");
            entityMap.Add("ZSPM19", "ZSPM19");
            entityMap.Add("ZSPM20", "ZSPM20");
            // HJ closes the map after the numbered columns.
            entityMap.Add("HJ", "HJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_XFS_CPYFB2中一条记录
        /// </summary>
        public SB_XFS_CPYFB2Entity QuerySB_XFS_CPYFB2ByGUID(string queryGUID)
        {
            // Looks up through the inherited KeyColumn and returns whatever single entity
            // QueryFirstBy yields.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_XFS_CPYFB2中所有记录
        /// </summary>
        public List<SB_XFS_CPYFB2Entity> QuerySB_XFS_CPYFB2All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_XFS_CPYFB2中的记录
        /// </summary>
        public List<SB_XFS_CPYFB2Entity> ScreenSB_XFS_CPYFB2(SB_XFS_CPYFB2Entity entity)
        {
            // Which fields of the template entity become filter conditions is up to the inherited
            // ScreenRows.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_XFS_CPYFB2中一条记录
        /// </summary>
        public int InsertSB_XFS_CPYFB2(SB_XFS_CPYFB2Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_XFS_CPYFB2中一条记录
        /// </summary>
        public int UpdateSB_XFS_CPYFB2(SB_XFS_CPYFB2Entity entity)
        {
            // The entity passes as a whole to UpdateRow, which decides how the row to change is
            // identified.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_XFS_CPYFB2中一条记录
        /// </summary>
        public int DeleteSB_XFS_CPYFB2(string deleteGUID)
        {
            // Deletes through KeyColumn. Compare the CZWDBH delete below, which targets a
            // different column.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_XFS_CPYFB2中的记录
        /// </summary>
        public int DeleteSB_XFS_CPYFB2ByCZWDBH(string CZWDBH)
        {
            // Names CZWDBH literally, so the value is matched on that column instead of the key.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
