/*
 * Wraps the generic BaseTableDAL for the SB_GN2016_QYGDXX table, with ZJ as the key column. The
 * constructor maps eighteen names into the inherited entityMap, and each public method passes its
 * argument directly to one base routine. Key-based access goes through KeyColumn, and the ALL
 * delete filters on CZWDBH.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_GN2016_QYGDXX表操作类
    /// </summary>
    public class SB_GN2016_QYGDXXDAL : BaseTableDAL<SB_GN2016_QYGDXXEntity>
    {
        /// <summary>
        /// Supplies the table name and ZJ to the base before the map is filled.
        /// </summary>
        public SB_GN2016_QYGDXXDAL()
            : base("SB_GN2016_QYGDXX", "ZJ")
        {
            // Each of the eighteen entries maps a name to the same name, ZJ included alongside the
            // descriptive columns.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CGBL", "CGBL");
            entityMap.Add("CGQSRQ", "CGQSRQ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GDLX", "GDLX");
            entityMap.Add("GDMC", "GDMC");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("ZCLX", "ZCLX");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZJHM", "ZJHM");
            entityMap.Add("ZJZL", "ZJZL");
            entityMap.Add("SXH", "SXH");
        }

        /// <summary>
        /// 根据GUID查询表SB_GN2016_QYGDXX中一条记录
        /// </summary>
        public SB_GN2016_QYGDXXEntity QuerySB_GN2016_QYGDXXByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_GN2016_QYGDXX中所有记录
        /// </summary>
        public List<SB_GN2016_QYGDXXEntity> QuerySB_GN2016_QYGDXXAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_GN2016_QYGDXX中的记录
        /// </summary>
        public List<SB_GN2016_QYGDXXEntity> ScreenSB_GN2016_QYGDXX(SB_GN2016_QYGDXXEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_GN2016_QYGDXX中一条记录
        /// </summary>
        public int InsertSB_GN2016_QYGDXX(SB_GN2016_QYGDXXEntity entity)
        {
            // Hands the entity to InsertRow and returns its int without checking it, so any key
            // generation or validation is left to the base or the caller.
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_GN2016_QYGDXX中一条记录
        /// </summary>
        public int UpdateSB_GN2016_QYGDXX(SB_GN2016_QYGDXXEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_GN2016_QYGDXX中一条记录
        /// </summary>
        public int DeleteSB_GN2016_QYGDXX(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_GN2016_QYGDXX中的记录
        /// </summary>
        public int DeleteSB_GN2016_QYGDXXALL(string CZWDBH)
        {
            // Deletes on CZWDBH, not on the key, so a single call can cover several rows sharing
            // that value.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
