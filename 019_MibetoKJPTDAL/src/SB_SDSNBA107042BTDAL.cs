/*
 * Gives typed access to the SB_SDSNBA107042BT table. The base BaseTableDAL is given the table name
 * and ZJ, and entityMap is filled with fourteen same-named pairs. Lookups, screening, insert,
 * update and the two deletes each forward directly to one base helper. The GUID-based methods
 * share the base's KeyColumn.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA107042BT表操作类
    /// </summary>
    public class SB_SDSNBA107042BTDAL : BaseTableDAL<SB_SDSNBA107042BTEntity>
    {
        public SB_SDSNBA107042BTDAL()
            : base("SB_SDSNBA107042BT", "ZJ")
        {
            // Fourteen pairs. This table has no HC or XM entry, a trait it shares only with
            // SB_SDSNBAHZNSYBAYHXXQDBT among the classes alongside it.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("JCDLSCQYRDWH", "JCDLSCQYRDWH");
            entityMap.Add("JCDLSJQYRDZSBH", "JCDLSJQYRDZSBH");
            entityMap.Add("JSJXXJTJCZZDJRDZSBH", "JSJXXJTJCZZDJRDZSBH");
            entityMap.Add("QYCLRJ", "QYCLRJ");
            entityMap.Add("RJCPDJZSBH", "RJCPDJZSBH");
            entityMap.Add("RJQYRDZSBH", "RJQYRDZSBH");
            entityMap.Add("RJQYZSQDRJ", "RJQYZSQDRJ");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA107042BT中一条记录
        /// </summary>
        public SB_SDSNBA107042BTEntity QuerySB_SDSNBA107042BTByGUID(string queryGUID)
        {
            // Goes through KeyColumn, the same member the GUID delete uses, so lookup and delete
            // act on the same column.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA107042BT中所有记录
        /// </summary>
        public List<SB_SDSNBA107042BTEntity> QuerySB_SDSNBA107042BTAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA107042BT中的记录
        /// </summary>
        public List<SB_SDSNBA107042BTEntity> ScreenSB_SDSNBA107042BT(SB_SDSNBA107042BTEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA107042BT中一条记录
        /// </summary>
        public int InsertSB_SDSNBA107042BT(SB_SDSNBA107042BTEntity entity)
        {
            // InsertRow gets the entity as the caller built it. No field, key included, is filled
            // in this class.
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA107042BT中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA107042BT(SB_SDSNBA107042BTEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA107042BT中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA107042BT(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SDSNBA107042BT中的记录
        /// </summary>
        public int DeleteSB_SDSNBA107042BTByCZWDBH(string CZWDBH)
        {
            // Named as a literal, unlike the KeyColumn used by the GUID delete just above.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
