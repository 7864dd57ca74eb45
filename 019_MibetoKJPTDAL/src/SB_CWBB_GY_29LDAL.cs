/*
 * Gives table SB_CWBB_GY_29L a typed access class over SB_CWBB_GY_29LEntity by deriving from
 * BaseTableDAL. When constructed, it hands the base class the table name and "ZJ", then adds name
 * pairs to the inherited entityMap. Each public method forwards its argument to one inherited
 * helper and returns that helper's result without change. No checks are made in this class, so the
 * outcome for null, empty or unmatched input is whatever the base helpers produce.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_CWBB_GY_29L表操作类
    /// </summary>
    public class SB_CWBB_GY_29LDAL : BaseTableDAL<SB_CWBB_GY_29LEntity>
    {
        /// <summary>
        /// Adds 34 pairs: five named columns followed by L1 through L29, each pair mapping a name
        /// to itself.
        /// </summary>
        public SB_CWBB_GY_29LDAL()
            : base("SB_CWBB_GY_29L", "ZJ")
        {
            // This "ZJ" matches the key argument given to the base constructor above.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("MBMC", "MBMC");
            entityMap.Add("F_GNZJ", "F_GNZJ");
            entityMap.Add("L1", "L1");
            entityMap.Add("L2", "L2");
            entityMap.Add("L3", "L3");
            entityMap.Add("L4", "L4");
            entityMap.Add("L5", "L5");
            entityMap.Add("L6", "L6");
            entityMap.Add("L7", "L7");
            entityMap.Add("L8", "L8");
            entityMap.Add("L9", "L9");
            entityMap.Add("L10", "L10");
            entityMap.Add("L11", "L11");
            entityMap.Add("L12", "L12");
            entityMap.Add("L13", "L13");
            entityMap.Add("L14", "L14");
            entityMap.Add("L15", "L15");
            entityMap.Add("L16", "L16");
            entityMap.Add("L17", "L17");
            entityMap.Add("L18", "L18");
            entityMap.Add("L19", "L19");
            entityMap.Add("L20", "L20");
            entityMap.Add("L21", "L21");
            entityMap.Add("L22", "L22");
            entityMap.Add("L23", "L23");
            entityMap.Add("L24", "L24");
            entityMap.Add("L25", "L25");
            entityMap.Add("L26", "L26");
            entityMap.Add("L27", "L27");
            entityMap.Add("L28", "L28");
            // L29 is the last numbered entry, so 29 L columns are registered in all.
            entityMap.Add("L29", "L29");
        }

        /// <summary>
        /// 根据GUID查询表SB_CWBB_GY_29L中一条记录
        /// </summary>
        public SB_CWBB_GY_29LEntity QuerySB_CWBB_GY_29LByGUID(string queryGUID)
        {
            // Looks up by the inherited KeyColumn instead of a literal, forwarding the GUID
            // unchanged.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_CWBB_GY_29L中所有记录
        /// </summary>
        public List<SB_CWBB_GY_29LEntity> QuerySB_CWBB_GY_29LAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_CWBB_GY_29L中的记录
        /// </summary>
        public List<SB_CWBB_GY_29LEntity> ScreenSB_CWBB_GY_29L(SB_CWBB_GY_29LEntity entity)
        {
            // The entity is the filter; this wrapper passes it on without reading or copying it.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_CWBB_GY_29L中一条记录
        /// </summary>
        public int InsertSB_CWBB_GY_29L(SB_CWBB_GY_29LEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_CWBB_GY_29L中一条记录
        /// </summary>
        public int UpdateSB_CWBB_GY_29L(SB_CWBB_GY_29LEntity entity)
        {
            // Which row is updated is decided in the base helper; no logic is added here.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_CWBB_GY_29L中一条记录
        /// </summary>
        public int DeleteSB_CWBB_GY_29L(string deleteGUID)
        {
            // Calls the same DeleteRows helper as the method below, with KeyColumn as the column.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_CWBB_GY_29L中的记录
        /// </summary>
        public int DeleteSB_CWBB_GY_29LByCZWDBH(string CZWDBH)
        {
            // Deletes by the literal column "CZWDBH", also listed in the constructor map, and
            // returns the helper's int unchanged.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
