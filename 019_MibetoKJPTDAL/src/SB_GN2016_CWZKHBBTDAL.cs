/*
 * Gives typed access to the SB_GN2016_CWZKHBBT table through BaseTableDAL, keyed on "ZJ" with ten
 * names in entityMap. Every public method makes one call to an inherited helper and returns its
 * result as is. GUID lookups and deletes use KeyColumn, and no other state or ordering is
 * involved.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_GN2016_CWZKHBBT表操作类
    /// </summary>
    public class SB_GN2016_CWZKHBBTDAL : BaseTableDAL<SB_GN2016_CWZKHBBTEntity>
    {
        /// <summary>
        /// Both strings are handed to the base before the map entries below are added.
        /// </summary>
        public SB_GN2016_CWZKHBBTDAL()
            : base("SB_GN2016_CWZKHBBT", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("JSRQ", "JSRQ");
            entityMap.Add("KSRQ", "KSRQ");
            // "ZJ" is registered in the map in addition to being the key given to the base.
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_GN2016_CWZKHBBT中一条记录
        /// </summary>
        public SB_GN2016_CWZKHBBTEntity QuerySB_GN2016_CWZKHBBTByGUID(string queryGUID)
        {
            // One entity is returned, matched on KeyColumn.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_GN2016_CWZKHBBT中所有记录
        /// </summary>
        public List<SB_GN2016_CWZKHBBTEntity> QuerySB_GN2016_CWZKHBBTAll()
        {
            // The table is read with no condition.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_GN2016_CWZKHBBT中的记录
        /// </summary>
        public List<SB_GN2016_CWZKHBBTEntity> ScreenSB_GN2016_CWZKHBBT(SB_GN2016_CWZKHBBTEntity entity)
        {
            // How the entity filters rows is decided by ScreenRows.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_GN2016_CWZKHBBT中一条记录
        /// </summary>
        public int InsertSB_GN2016_CWZKHBBT(SB_GN2016_CWZKHBBTEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_GN2016_CWZKHBBT中一条记录
        /// </summary>
        public int UpdateSB_GN2016_CWZKHBBT(SB_GN2016_CWZKHBBTEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_GN2016_CWZKHBBT中一条记录
        /// </summary>
        public int DeleteSB_GN2016_CWZKHBBT(string deleteGUID)
        {
            // Whatever DeleteRows reports for the key match is returned.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
