/*
 * Wraps the generic BaseTableDAL for the SB_GN2016_GLHZMX table, with ZJ handed to the base as the
 * key column. The constructor fills the inherited entityMap with fifteen names, and every public
 * method passes straight to one base routine, so the base class and that map together decide how
 * rows are read, filtered and written. Single-row lookups and deletes go through the inherited
 * KeyColumn, while the bulk delete filters on the CZWDBH column.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_GN2016_GLHZMX表操作类
    /// </summary>
    public class SB_GN2016_GLHZMXDAL : BaseTableDAL<SB_GN2016_GLHZMXEntity>
    {
        /// <summary>
        /// The base constructor runs first with the table name and ZJ, and only then does the body
        /// register the fields.
        /// </summary>
        public SB_GN2016_GLHZMXDAL()
            : base("SB_GN2016_GLHZMX", "ZJ")
        {
            // Each entry pairs a name with itself, so no field is renamed between entity and
            // column, and ZJ is listed here as well as being the key.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GLJYHJ", "GLJYHJ");
            entityMap.Add("GLJYLX", "GLJYLX");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JNGLJYJE", "JNGLJYJE");
            entityMap.Add("JWGLJYJE", "JWGLJYJE");
            entityMap.Add("JYZJE", "JYZJE");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("SXH", "SXH");
        }

        /// <summary>
        /// 根据GUID查询表SB_GN2016_GLHZMX中一条记录
        /// </summary>
        public SB_GN2016_GLHZMXEntity QuerySB_GN2016_GLHZMXByGUID(string queryGUID)
        {
            // Matches queryGUID against the inherited KeyColumn and returns whatever single entity
            // the base yields.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_GN2016_GLHZMX中所有记录
        /// </summary>
        public List<SB_GN2016_GLHZMXEntity> QuerySB_GN2016_GLHZMXAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_GN2016_GLHZMX中的记录
        /// </summary>
        public List<SB_GN2016_GLHZMXEntity> ScreenSB_GN2016_GLHZMX(SB_GN2016_GLHZMXEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_GN2016_GLHZMX中一条记录
        /// </summary>
        public int InsertSB_GN2016_GLHZMX(SB_GN2016_GLHZMXEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_GN2016_GLHZMX中一条记录
        /// </summary>
        public int UpdateSB_GN2016_GLHZMX(SB_GN2016_GLHZMXEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_GN2016_GLHZMX中一条记录
        /// </summary>
        public int DeleteSB_GN2016_GLHZMX(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_GN2016_GLHZMX中的记录
        /// </summary>
        public int DeleteSB_GN2016_GLHZMXALL(string CZWDBH)
        {
            // Filters on the literal column CZWDBH rather than KeyColumn, so one call reaches
            // every row sharing that value, and the int result is passed back unchanged from the
            // base.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
