/*
 * Exposes the SB_GN2016_CWZKGBBT table through BaseTableDAL with "ZJ" as key and ten names in
 * entityMap. Every method forwards to a single inherited helper: lookup and delete go through
 * KeyColumn, listing through QueryAllRows, screening through ScreenRows, and insert and update
 * pass the entity on. No extra state or required call order exists here.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_GN2016_CWZKGBBT表操作类
    /// </summary>
    public class SB_GN2016_CWZKGBBTDAL : BaseTableDAL<SB_GN2016_CWZKGBBTEntity>
    {
        /// <summary>
        /// Table name and key reach the base before the entries below are added.
        /// </summary>
        public SB_GN2016_CWZKGBBTDAL()
            : base("SB_GN2016_CWZKGBBT", "ZJ")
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
            // "ZJ" appears in the map as well as being the key passed to the base.
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_GN2016_CWZKGBBT中一条记录
        /// </summary>
        public SB_GN2016_CWZKGBBTEntity QuerySB_GN2016_CWZKGBBTByGUID(string queryGUID)
        {
            // Single-row lookup against KeyColumn.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_GN2016_CWZKGBBT中所有记录
        /// </summary>
        public List<SB_GN2016_CWZKGBBTEntity> QuerySB_GN2016_CWZKGBBTAll()
        {
            // No condition is applied when reading the table.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_GN2016_CWZKGBBT中的记录
        /// </summary>
        public List<SB_GN2016_CWZKGBBTEntity> ScreenSB_GN2016_CWZKGBBT(SB_GN2016_CWZKGBBTEntity entity)
        {
            // The entity serves as a filter whose use is defined in ScreenRows.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_GN2016_CWZKGBBT中一条记录
        /// </summary>
        public int InsertSB_GN2016_CWZKGBBT(SB_GN2016_CWZKGBBTEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_GN2016_CWZKGBBT中一条记录
        /// </summary>
        public int UpdateSB_GN2016_CWZKGBBT(SB_GN2016_CWZKGBBTEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_GN2016_CWZKGBBT中一条记录
        /// </summary>
        public int DeleteSB_GN2016_CWZKGBBT(string deleteGUID)
        {
            // The count returned by DeleteRows is handed back unchanged.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
