/*
 * Wraps the generic BaseTableDAL for the SB_GN2016_QYTZQK table, keyed on ZJ. The constructor
 * registers fifteen names in the inherited entityMap, including a YF column and several amount
 * columns, and each public method is a direct hand-off to a base routine. GUID lookups and deletes
 * use KeyColumn, while the ALL delete uses CZWDBH.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_GN2016_QYTZQK表操作类
    /// </summary>
    public class SB_GN2016_QYTZQKDAL : BaseTableDAL<SB_GN2016_QYTZQKEntity>
    {
        /// <summary>
        /// The base constructor receives the table name and ZJ before any mapping is added.
        /// </summary>
        public SB_GN2016_QYTZQKDAL()
            : base("SB_GN2016_QYTZQK", "ZJ")
        {
            // Every entry repeats a single name on both sides, so fields and columns share their
            // spelling.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("PJQYTZJE", "PJQYTZJE");
            entityMap.Add("SSZBJE", "SSZBJE");
            entityMap.Add("SYZQYJE", "SYZQYJE");
            entityMap.Add("YF", "YF");
            entityMap.Add("ZBFJJE", "ZBFJJE");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("SXH", "SXH");
        }

        /// <summary>
        /// 根据GUID查询表SB_GN2016_QYTZQK中一条记录
        /// </summary>
        public SB_GN2016_QYTZQKEntity QuerySB_GN2016_QYTZQKByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_GN2016_QYTZQK中所有记录
        /// </summary>
        public List<SB_GN2016_QYTZQKEntity> QuerySB_GN2016_QYTZQKAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_GN2016_QYTZQK中的记录
        /// </summary>
        public List<SB_GN2016_QYTZQKEntity> ScreenSB_GN2016_QYTZQK(SB_GN2016_QYTZQKEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_GN2016_QYTZQK中一条记录
        /// </summary>
        public int InsertSB_GN2016_QYTZQK(SB_GN2016_QYTZQKEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_GN2016_QYTZQK中一条记录
        /// </summary>
        public int UpdateSB_GN2016_QYTZQK(SB_GN2016_QYTZQKEntity entity)
        {
            // UpdateRow receives the full entity, so the entity passed in must carry the key value
            // for the base to find its row.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_GN2016_QYTZQK中一条记录
        /// </summary>
        public int DeleteSB_GN2016_QYTZQK(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_GN2016_QYTZQK中的记录
        /// </summary>
        public int DeleteSB_GN2016_QYTZQKALL(string CZWDBH)
        {
            // Selects rows by CZWDBH rather than by the key, so the delete may cover many rows,
            // and the int is passed back unchanged.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
