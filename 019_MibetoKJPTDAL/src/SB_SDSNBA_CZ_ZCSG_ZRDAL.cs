/*
 * Gives typed access to table SB_SDSNBA_CZ_ZCSG_ZR through BaseTableDAL. Its constructor registers
 * the table, the key name "ZJ" and eleven same-name pairs, including F_CLBG_ZJ, YJSJC, ZMJZ and
 * ZRSDHSS. The query and write methods each hand their argument to one base routine, so the base
 * handles empty results, null arguments and database errors.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA_CZ_ZCSG_ZR表操作类
    /// </summary>
    public class SB_SDSNBA_CZ_ZCSG_ZRDAL : BaseTableDAL<SB_SDSNBA_CZ_ZCSG_ZREntity>
    {
        /// <summary>
        /// Eleven entries follow alphabetically. Both arguments of each Add call are the same
        /// string.
        /// </summary>
        public SB_SDSNBA_CZ_ZCSG_ZRDAL()
            : base("SB_SDSNBA_CZ_ZCSG_ZR", "ZJ")
        {
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("F_CLBG_ZJ", "F_CLBG_ZJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("GYJZ", "GYJZ");
            entityMap.Add("XMMC", "XMMC");
            // YJSJC is registered here, whereas the SR class maps YJSJZ.
            entityMap.Add("YJSJC", "YJSJC");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZMJZ", "ZMJZ");
            entityMap.Add("ZRSDHSS", "ZRSDHSS");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA_CZ_ZCSG_ZR中一条记录
        /// </summary>
        public SB_SDSNBA_CZ_ZCSG_ZREntity QuerySB_SDSNBA_CZ_ZCSG_ZRByGUID(string queryGUID)
        {
            // Forwards to QueryFirstBy using KeyColumn inherited from the base.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA_CZ_ZCSG_ZR中所有记录
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCSG_ZREntity> QuerySB_SDSNBA_CZ_ZCSG_ZRAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA_CZ_ZCSG_ZR中的记录
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCSG_ZREntity> ScreenSB_SDSNBA_CZ_ZCSG_ZR(SB_SDSNBA_CZ_ZCSG_ZREntity entity)
        {
            // Screens rows by the supplied entity; the selection is left to ScreenRows.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA_CZ_ZCSG_ZR中一条记录
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZCSG_ZR(SB_SDSNBA_CZ_ZCSG_ZREntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA_CZ_ZCSG_ZR中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_ZCSG_ZR(SB_SDSNBA_CZ_ZCSG_ZREntity entity)
        {
            // UpdateRow gets the entity as passed, and its int is returned directly.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA_CZ_ZCSG_ZR中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZCSG_ZR(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
