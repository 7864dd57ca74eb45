/*
 * Gives typed access to table SB_SMALL_ZNSB through BaseTableDAL, with one extra bulk-delete
 * method. The constructor registers the table, the key name "ZJ" and seventeen same-name pairs.
 * The standard query and write methods forward to base routines using KeyColumn. The extra delete
 * instead matches on the literal column name "CZWDBH", so it does not go through the key.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SMALL_ZNSB表操作类
    /// </summary>
    public class SB_SMALL_ZNSBDAL : BaseTableDAL<SB_SMALL_ZNSBEntity>
    {
        /// <summary>
        /// Seventeen entries follow. Numbered names such as BY1 to BY4 and SJ1 to SJ3 each get
        /// their own entry next to SJ and SJLX.
        /// </summary>
        public SB_SMALL_ZNSBDAL()
            : base("SB_SMALL_ZNSB", "ZJ")
        {
            entityMap.Add("BBLX", "BBLX");
            entityMap.Add("BBLXDM", "BBLXDM");
            entityMap.Add("BBMC", "BBMC");
            entityMap.Add("BY1", "BY1");
            entityMap.Add("BY2", "BY2");
            entityMap.Add("BY3", "BY3");
            entityMap.Add("BY4", "BY4");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("SJ", "SJ");
            entityMap.Add("SJ1", "SJ1");
            entityMap.Add("SJ2", "SJ2");
            entityMap.Add("SJ3", "SJ3");
            entityMap.Add("SJLX", "SJLX");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SMALL_ZNSB中一条记录
        /// </summary>
        public SB_SMALL_ZNSBEntity QuerySB_SMALL_ZNSBByGUID(string queryGUID)
        {
            // Uses KeyColumn from the base with the caller's GUID.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SMALL_ZNSB中所有记录
        /// </summary>
        public List<SB_SMALL_ZNSBEntity> QuerySB_SMALL_ZNSBAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SMALL_ZNSB中的记录
        /// </summary>
        public List<SB_SMALL_ZNSBEntity> ScreenSB_SMALL_ZNSB(SB_SMALL_ZNSBEntity entity)
        {
            // The given entity acts as the filter for ScreenRows.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SMALL_ZNSB中一条记录
        /// </summary>
        public int InsertSB_SMALL_ZNSB(SB_SMALL_ZNSBEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SMALL_ZNSB中一条记录
        /// </summary>
        public int UpdateSB_SMALL_ZNSB(SB_SMALL_ZNSBEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SMALL_ZNSB中一条记录
        /// </summary>
        public int DeleteSB_SMALL_ZNSB(string deleteGUID)
        {
            // Removes by KeyColumn and returns the base's int.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SMALL_ZNSB中的记录
        /// </summary>
        public int DeleteSB_SMALL_ZNSBByCZWDBH(string CZWDBH)
        {
            // Matches on the string literal "CZWDBH" rather than KeyColumn. The filter is not the
            // key name passed to the base, so nothing here limits the delete to one row, and
            // renaming that column means editing this literal as well as the map entry.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
