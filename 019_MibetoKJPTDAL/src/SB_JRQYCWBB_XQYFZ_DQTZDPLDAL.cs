/*
 * Binds the SB_JRQYCWBB_XQYFZ_DQTZDPL table to its entity class through BaseTableDAL, with "ZJ" as
 * the key column and eight same-named pairs in entityMap. Each public method calls exactly one
 * inherited method (lookup by key, full list, screening, insert, update, or delete) and returns
 * its result unchanged. There are two delete paths, by KeyColumn and by the CZWDBH column, both
 * through DeleteRows. The map filled in the constructor serves all of these calls.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_JRQYCWBB_XQYFZ_DQTZDPL表操作类
    /// </summary>
    public class SB_JRQYCWBB_XQYFZ_DQTZDPLDAL : BaseTableDAL<SB_JRQYCWBB_XQYFZ_DQTZDPLEntity>
    {
        /// <summary>
        /// Table name and key column are literals here, so a renamed table or key means changing
        /// these strings.
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_DQTZDPLDAL()
            : base("SB_JRQYCWBB_XQYFZ_DQTZDPL", "ZJ")
        {
            // Each entry maps a name to itself; the list starts with ZJ, then CZWDBH and CZWDXH,
            // then the table's own columns.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("QMZMYE", "QMZMYE");
            entityMap.Add("QMSJ", "QMSJ");
            entityMap.Add("QMZMYEYQMSJDCE", "QMZMYEYQMSJDCE");
        }

        /// <summary>
        /// 根据GUID查询表SB_JRQYCWBB_XQYFZ_DQTZDPL中一条记录
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_DQTZDPLEntity QuerySB_JRQYCWBB_XQYFZ_DQTZDPLByGUID(string queryGUID)
        {
            // Filters on the inherited KeyColumn, the same column DeleteSB_JRQYCWBB_XQYFZ_DQTZDPL
            // uses.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_JRQYCWBB_XQYFZ_DQTZDPL中所有记录
        /// </summary>
        public List<SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> QuerySB_JRQYCWBB_XQYFZ_DQTZDPLAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_JRQYCWBB_XQYFZ_DQTZDPL中的记录
        /// </summary>
        public List<SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> ScreenSB_JRQYCWBB_XQYFZ_DQTZDPL(SB_JRQYCWBB_XQYFZ_DQTZDPLEntity entity)
        {
            // Forwards the sample entity to ScreenRows and returns its list as is.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_JRQYCWBB_XQYFZ_DQTZDPL中一条记录
        /// </summary>
        public int InsertSB_JRQYCWBB_XQYFZ_DQTZDPL(SB_JRQYCWBB_XQYFZ_DQTZDPLEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_JRQYCWBB_XQYFZ_DQTZDPL中一条记录
        /// </summary>
        public int UpdateSB_JRQYCWBB_XQYFZ_DQTZDPL(SB_JRQYCWBB_XQYFZ_DQTZDPLEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_JRQYCWBB_XQYFZ_DQTZDPL中一条记录
        /// </summary>
        public int DeleteSB_JRQYCWBB_XQYFZ_DQTZDPL(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_JRQYCWBB_XQYFZ_DQTZDPL中的记录
        /// </summary>
        public int DeleteSB_JRQYCWBB_XQYFZ_DQTZDPLByCZWDBH(string CZWDBH)
        {
            // Filters on the literal "CZWDBH" instead of KeyColumn; the int from DeleteRows is
            // returned unchanged.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
