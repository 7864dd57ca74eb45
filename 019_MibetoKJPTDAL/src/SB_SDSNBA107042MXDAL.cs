/*
 * Gives typed access to the SB_SDSNBA107042MX table. The constructor names the table and ZJ to
 * BaseTableDAL and adds eleven same-named pairs to entityMap. Each public method is one call into
 * the base, so query, screen, insert, update and delete behaviour all come from BaseTableDAL.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA107042MX表操作类
    /// </summary>
    public class SB_SDSNBA107042MXDAL : BaseTableDAL<SB_SDSNBA107042MXEntity>
    {
        public SB_SDSNBA107042MXDAL()
            : base("SB_SDSNBA107042MX", "ZJ")
        {
            // The same eleven pairs as SB_SDSNBA107041MXDAL, NR and ZB included. Each key equals
            // its value.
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
        /// 根据GUID查询表SB_SDSNBA107042MX中一条记录
        /// </summary>
        public SB_SDSNBA107042MXEntity QuerySB_SDSNBA107042MXByGUID(string queryGUID)
        {
            // The GUID string is passed through as given. No check on null or empty happens in
            // this class.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA107042MX中所有记录
        /// </summary>
        public List<SB_SDSNBA107042MXEntity> QuerySB_SDSNBA107042MXAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA107042MX中的记录
        /// </summary>
        public List<SB_SDSNBA107042MXEntity> ScreenSB_SDSNBA107042MX(SB_SDSNBA107042MXEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA107042MX中一条记录
        /// </summary>
        public int InsertSB_SDSNBA107042MX(SB_SDSNBA107042MXEntity entity)
        {
            // Returns the int from InsertRow unchanged.
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA107042MX中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA107042MX(SB_SDSNBA107042MXEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA107042MX中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA107042MX(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SDSNBA107042MX中的记录
        /// </summary>
        public int DeleteSB_SDSNBA107042MXByCZWDBH(string CZWDBH)
        {
            // Takes CZWDBH by a literal column name, which must stay in step with the CZWDBH entry
            // in the map.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
