/*
 * Gives typed access to the SB_SDSNBA107041MX table. The constructor passes the table name and ZJ
 * to BaseTableDAL and fills entityMap with eleven same-named pairs. Every public method is a
 * single call to a base helper, and its return value is handed back untouched.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA107041MX表操作类
    /// </summary>
    public class SB_SDSNBA107041MXDAL : BaseTableDAL<SB_SDSNBA107041MXEntity>
    {
        public SB_SDSNBA107041MXDAL()
            : base("SB_SDSNBA107041MX", "ZJ")
        {
            // Eleven pairs, including NR and ZB. SB_SDSNBA107042MXDAL maps the identical set.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("NR", "NR");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZB", "ZB");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA107041MX中一条记录
        /// </summary>
        public SB_SDSNBA107041MXEntity QuerySB_SDSNBA107041MXByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA107041MX中所有记录
        /// </summary>
        public List<SB_SDSNBA107041MXEntity> QuerySB_SDSNBA107041MXAll()
        {
            // QueryAllRows takes no filter, so the list holds whatever rows the base returns for
            // this table.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA107041MX中的记录
        /// </summary>
        public List<SB_SDSNBA107041MXEntity> ScreenSB_SDSNBA107041MX(SB_SDSNBA107041MXEntity entity)
        {
            // ScreenRows decides which properties of the entity become conditions. This method
            // adds no filtering of its own.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA107041MX中一条记录
        /// </summary>
        public int InsertSB_SDSNBA107041MX(SB_SDSNBA107041MXEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA107041MX中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA107041MX(SB_SDSNBA107041MXEntity entity)
        {
            // UpdateRow receives the entity unchanged, and the int it yields goes straight back to
            // the caller.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA107041MX中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA107041MX(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SDSNBA107041MX中的记录
        /// </summary>
        public int DeleteSB_SDSNBA107041MXByCZWDBH(string CZWDBH)
        {
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
