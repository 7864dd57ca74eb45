/*
 * Gives typed access to the SB_SDSNBA_CZ_QYFL_BFL table through the generic BaseTableDAL base. The
 * constructor names the table, passes ZJ as the key argument and registers 10 column entries, and
 * only then are the wrappers usable. Each wrapper forwards to one base helper, so behaviour on a
 * missing row, an empty table or a failed statement is whatever that helper does.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA_CZ_QYFL_BFL表操作类
    /// </summary>
    public class SB_SDSNBA_CZ_QYFL_BFLDAL : BaseTableDAL<SB_SDSNBA_CZ_QYFL_BFLEntity>
    {
        public SB_SDSNBA_CZ_QYFL_BFLDAL()
            : base("SB_SDSNBA_CZ_QYFL_BFL", "ZJ")
        {
            // Entries are in alphabetical order, each name mapped to itself; keeping that order
            // makes a missing or doubled column easy to spot.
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
        /// 根据GUID查询表SB_SDSNBA_CZ_QYFL_BFL中一条记录
        /// </summary>
        public SB_SDSNBA_CZ_QYFL_BFLEntity QuerySB_SDSNBA_CZ_QYFL_BFLByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA_CZ_QYFL_BFL中所有记录
        /// </summary>
        public List<SB_SDSNBA_CZ_QYFL_BFLEntity> QuerySB_SDSNBA_CZ_QYFL_BFLAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA_CZ_QYFL_BFL中的记录
        /// </summary>
        public List<SB_SDSNBA_CZ_QYFL_BFLEntity> ScreenSB_SDSNBA_CZ_QYFL_BFL(SB_SDSNBA_CZ_QYFL_BFLEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA_CZ_QYFL_BFL中一条记录
        /// </summary>
        public int InsertSB_SDSNBA_CZ_QYFL_BFL(SB_SDSNBA_CZ_QYFL_BFLEntity entity)
        {
            // The int from InsertRow is returned as is; this class adds no checks on the entity
            // before the insert.
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA_CZ_QYFL_BFL中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_QYFL_BFL(SB_SDSNBA_CZ_QYFL_BFLEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA_CZ_QYFL_BFL中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_QYFL_BFL(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
