/*
 * Gives typed access to the SB_SDSNBA_CZ_QYHB_GQZC table through the generic BaseTableDAL base.
 * The constructor names the table, passes ZJ as the key argument and registers 10 column entries
 * before any other call. Each public method is one call to a base helper, with the GUID lookup and
 * the GUID delete sharing KeyColumn.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA_CZ_QYHB_GQZC表操作类
    /// </summary>
    public class SB_SDSNBA_CZ_QYHB_GQZCDAL : BaseTableDAL<SB_SDSNBA_CZ_QYHB_GQZCEntity>
    {
        public SB_SDSNBA_CZ_QYHB_GQZCDAL()
            : base("SB_SDSNBA_CZ_QYHB_GQZC", "ZJ")
        {
            // These ten names are exactly those mapped by SB_SDSNBA_CZ_QYFL_BFLDAL, but the two
            // classes keep separate maps, so a change to one does not carry over to the other.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("F_CLBG_ZJ", "F_CLBG_ZJ");
            entityMap.Add("GDMC", "GDMC");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("GYJZ", "GYJZ");
            entityMap.Add("JSJC", "JSJC");
            entityMap.Add("XMMC", "XMMC");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA_CZ_QYHB_GQZC中一条记录
        /// </summary>
        public SB_SDSNBA_CZ_QYHB_GQZCEntity QuerySB_SDSNBA_CZ_QYHB_GQZCByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA_CZ_QYHB_GQZC中所有记录
        /// </summary>
        public List<SB_SDSNBA_CZ_QYHB_GQZCEntity> QuerySB_SDSNBA_CZ_QYHB_GQZCAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA_CZ_QYHB_GQZC中的记录
        /// </summary>
        public List<SB_SDSNBA_CZ_QYHB_GQZCEntity> ScreenSB_SDSNBA_CZ_QYHB_GQZC(SB_SDSNBA_CZ_QYHB_GQZCEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA_CZ_QYHB_GQZC中一条记录
        /// </summary>
        public int InsertSB_SDSNBA_CZ_QYHB_GQZC(SB_SDSNBA_CZ_QYHB_GQZCEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA_CZ_QYHB_GQZC中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_QYHB_GQZC(SB_SDSNBA_CZ_QYHB_GQZCEntity entity)
        {
            // Takes only the entity; which row is updated is left to UpdateRow.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA_CZ_QYHB_GQZC中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_QYHB_GQZC(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
