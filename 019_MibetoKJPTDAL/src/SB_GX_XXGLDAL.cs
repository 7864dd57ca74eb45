/*
 * Binds the SB_GX_XXGL table to SB_GX_XXGLEntity, with "ZJ" passed to BaseTableDAL as the key
 * column, and registers eight same-named column pairs in the inherited entityMap. The get-by-key,
 * list-all, screen, insert, update and delete-by-key methods each pass their argument to the
 * matching base method and return its result unchanged. Every call therefore relies on the map the
 * constructor fills.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_GX_XXGL表操作类
    /// </summary>
    public class SB_GX_XXGLDAL : BaseTableDAL<SB_GX_XXGLEntity>
    {
        /// <summary>
        /// The second base argument, "ZJ", is also one of the names mapped below, so the key column
        /// takes part in the same name mapping as the other columns.
        /// </summary>
        public SB_GX_XXGLDAL()
            : base("SB_GX_XXGL", "ZJ")
        {
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("SSGN", "SSGN");
            entityMap.Add("SSXT", "SSXT");
            entityMap.Add("XXBM", "XXBM");
            entityMap.Add("XXSX", "XXSX");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_GX_XXGL中一条记录
        /// </summary>
        public SB_GX_XXGLEntity QuerySB_GX_XXGLByGUID(string queryGUID)
        {
            // Uses the inherited KeyColumn, the same column DeleteSB_GX_XXGL filters on, so lookup
            // and delete-by-key stay on one column.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_GX_XXGL中所有记录
        /// </summary>
        public List<SB_GX_XXGLEntity> QuerySB_GX_XXGLAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_GX_XXGL中的记录
        /// </summary>
        public List<SB_GX_XXGLEntity> ScreenSB_GX_XXGL(SB_GX_XXGLEntity entity)
        {
            // Forwards the sample entity to ScreenRows and returns its list without changing it.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_GX_XXGL中一条记录
        /// </summary>
        public int InsertSB_GX_XXGL(SB_GX_XXGLEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_GX_XXGL中一条记录
        /// </summary>
        public int UpdateSB_GX_XXGL(SB_GX_XXGLEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_GX_XXGL中一条记录
        /// </summary>
        public int DeleteSB_GX_XXGL(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
