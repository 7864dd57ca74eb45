/*
 * Wraps the generic BaseTableDAL for the SB_GN2016_QYGDQK table, keyed on ZJ. The constructor
 * fills the inherited entityMap with fourteen names, the shortest list in this group, and every
 * public method is a single call into the base. KeyColumn drives the GUID query and delete, and
 * CZWDBH drives the ALL delete.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_GN2016_QYGDQK表操作类
    /// </summary>
    public class SB_GN2016_QYGDQKDAL : BaseTableDAL<SB_GN2016_QYGDQKEntity>
    {
        /// <summary>
        /// Runs the base constructor with the table name and ZJ, then registers fields.
        /// </summary>
        public SB_GN2016_QYGDQKDAL()
            : base("SB_GN2016_QYGDQK", "ZJ")
        {
            // Each entry pairs a name with itself; this table maps fourteen fields.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GDLX", "GDLX");
            entityMap.Add("GDMC", "GDMC");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GXHLJE", "GXHLJE");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("SXH", "SXH");
        }

        /// <summary>
        /// 根据GUID查询表SB_GN2016_QYGDQK中一条记录
        /// </summary>
        public SB_GN2016_QYGDQKEntity QuerySB_GN2016_QYGDQKByGUID(string queryGUID)
        {
            // Finds one entity whose KeyColumn value equals queryGUID, using the base
            // QueryFirstBy.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_GN2016_QYGDQK中所有记录
        /// </summary>
        public List<SB_GN2016_QYGDQKEntity> QuerySB_GN2016_QYGDQKAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_GN2016_QYGDQK中的记录
        /// </summary>
        public List<SB_GN2016_QYGDQKEntity> ScreenSB_GN2016_QYGDQK(SB_GN2016_QYGDQKEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_GN2016_QYGDQK中一条记录
        /// </summary>
        public int InsertSB_GN2016_QYGDQK(SB_GN2016_QYGDQKEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_GN2016_QYGDQK中一条记录
        /// </summary>
        public int UpdateSB_GN2016_QYGDQK(SB_GN2016_QYGDQKEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_GN2016_QYGDQK中一条记录
        /// </summary>
        public int DeleteSB_GN2016_QYGDQK(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_GN2016_QYGDQK中的记录
        /// </summary>
        public int DeleteSB_GN2016_QYGDQKALL(string CZWDBH)
        {
            // Uses the literal CZWDBH column instead of KeyColumn, so every matching row is
            // included, and the base result is returned unchanged.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
