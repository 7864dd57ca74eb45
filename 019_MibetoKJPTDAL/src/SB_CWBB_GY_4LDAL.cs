/*
 * Data access for the SB_CWBB_GY_4L table, built like the other SB_CWBB_GY_nL classes. The
 * constructor registers the table name and key "ZJ" with BaseTableDAL and fills entityMap with the
 * five shared names and L1 to L4. Every public method is a one-line pass-through to a base helper,
 * so query, filter, insert, update and delete behaviour all come from BaseTableDAL working with
 * this mapping.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_CWBB_GY_4L表操作类
    /// </summary>
    public class SB_CWBB_GY_4LDAL : BaseTableDAL<SB_CWBB_GY_4LEntity>
    {
        /// <summary>
        /// The table name and key are fixed strings given to the base, so each instance always
        /// serves the same table.
        /// </summary>
        public SB_CWBB_GY_4LDAL()
            : base("SB_CWBB_GY_4L", "ZJ")
        {
            // There are nine identical name pairs: five shared with the sibling classes, then L1
            // to L4.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("MBMC", "MBMC");
            entityMap.Add("F_GNZJ", "F_GNZJ");
            entityMap.Add("L1", "L1");
            entityMap.Add("L2", "L2");
            entityMap.Add("L3", "L3");
            entityMap.Add("L4", "L4");
        }

        /// <summary>
        /// 根据GUID查询表SB_CWBB_GY_4L中一条记录
        /// </summary>
        public SB_CWBB_GY_4LEntity QuerySB_CWBB_GY_4LByGUID(string queryGUID)
        {
            // This lookup pairs queryGUID with KeyColumn, which holds the "ZJ" name passed to the
            // base above.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_CWBB_GY_4L中所有记录
        /// </summary>
        public List<SB_CWBB_GY_4LEntity> QuerySB_CWBB_GY_4LAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_CWBB_GY_4L中的记录
        /// </summary>
        public List<SB_CWBB_GY_4LEntity> ScreenSB_CWBB_GY_4L(SB_CWBB_GY_4LEntity entity)
        {
            // ScreenRows receives the whole entity, and the choice of which values act as filters
            // is made there.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_CWBB_GY_4L中一条记录
        /// </summary>
        public int InsertSB_CWBB_GY_4L(SB_CWBB_GY_4LEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_CWBB_GY_4L中一条记录
        /// </summary>
        public int UpdateSB_CWBB_GY_4L(SB_CWBB_GY_4LEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_CWBB_GY_4L中一条记录
        /// </summary>
        public int DeleteSB_CWBB_GY_4L(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_CWBB_GY_4L中的记录
        /// </summary>
        public int DeleteSB_CWBB_GY_4LByCZWDBH(string CZWDBH)
        {
            // The literal "CZWDBH" selects rows by a non-key column, so the count returned by
            // DeleteRows can cover more than one record.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
