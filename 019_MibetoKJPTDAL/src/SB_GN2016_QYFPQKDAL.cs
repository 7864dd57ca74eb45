/*
 * Wraps the generic BaseTableDAL for the SB_GN2016_QYFPQK table, with ZJ as the key. The
 * constructor registers fifteen names in the inherited entityMap, among them several money-named
 * columns, and every public method forwards to a single base routine. Key lookups and deletes use
 * KeyColumn, while the ALL delete filters on CZWDBH.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_GN2016_QYFPQK表操作类
    /// </summary>
    public class SB_GN2016_QYFPQKDAL : BaseTableDAL<SB_GN2016_QYFPQKEntity>
    {
        /// <summary>
        /// The base constructor is given the table name and ZJ before any field is mapped.
        /// </summary>
        public SB_GN2016_QYFPQKDAL()
            : base("SB_GN2016_QYFPQK", "ZJ")
        {
            // Each name is mapped to itself, so entity member and column use the same spelling.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXHLJE", "GXHLJE");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JNFGLJE", "JNFGLJE");
            entityMap.Add("JNGLJE", "JNGLJE");
            entityMap.Add("JWFGLJE", "JWFGLJE");
            entityMap.Add("JWGLJE", "JWGLJE");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("SXH", "SXH");
        }

        /// <summary>
        /// 根据GUID查询表SB_GN2016_QYFPQK中一条记录
        /// </summary>
        public SB_GN2016_QYFPQKEntity QuerySB_GN2016_QYFPQKByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_GN2016_QYFPQK中所有记录
        /// </summary>
        public List<SB_GN2016_QYFPQKEntity> QuerySB_GN2016_QYFPQKAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_GN2016_QYFPQK中的记录
        /// </summary>
        public List<SB_GN2016_QYFPQKEntity> ScreenSB_GN2016_QYFPQK(SB_GN2016_QYFPQKEntity entity)
        {
            // ScreenRows builds its selection from the supplied entity, so the meaning of an empty
            // or default field is decided in the base, not here.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_GN2016_QYFPQK中一条记录
        /// </summary>
        public int InsertSB_GN2016_QYFPQK(SB_GN2016_QYFPQKEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_GN2016_QYFPQK中一条记录
        /// </summary>
        public int UpdateSB_GN2016_QYFPQK(SB_GN2016_QYFPQKEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_GN2016_QYFPQK中一条记录
        /// </summary>
        public int DeleteSB_GN2016_QYFPQK(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_GN2016_QYFPQK中的记录
        /// </summary>
        public int DeleteSB_GN2016_QYFPQKALL(string CZWDBH)
        {
            // Removes by CZWDBH rather than by the key, so it can reach many rows, and it returns
            // what DeleteRows returns.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
