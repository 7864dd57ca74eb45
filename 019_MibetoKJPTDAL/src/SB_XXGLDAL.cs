/*
 * Handles the SB_XXGL table for SB_XXGLEntity on top of BaseTableDAL. The constructor passes the
 * table name and "ZJ" and maps seventeen same-named columns. Besides the key-based lookup, screen,
 * insert, update and delete, it adds lookups on XXBM: QueryFirstBy for a single entity and QueryBy
 * for a list. It offers no query-all method, and UpdateSB_XXGLByZJ makes the same UpdateRow call
 * as UpdateSB_XXGL.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_XXGL表操作类
    /// </summary>
    public class SB_XXGLDAL : BaseTableDAL<SB_XXGLEntity>
    {
        /// <summary>
        /// Seventeen entries, including XXBM, which the XXBM lookups below rely on, plus ZSXX with
        /// ZSXX1 to ZSXX3 and F_GNZJ. ZJ is not last here, because ZSXX and its numbered variants
        /// sort after it.
        /// </summary>
        public SB_XXGLDAL()
            : base("SB_XXGL", "ZJ")
        {
            entityMap.Add("BY1", "BY1");
            entityMap.Add("BY2", "BY2");
            entityMap.Add("F_GNZJ", "F_GNZJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("SSBB", "SSBB");
            entityMap.Add("SSGN", "SSGN");
            entityMap.Add("XXBM", "XXBM");
            entityMap.Add("XXDJ", "XXDJ");
            entityMap.Add("XXLX", "XXLX");
            entityMap.Add("XXSM", "XXSM");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZSXX", "ZSXX");
            entityMap.Add("ZSXX1", "ZSXX1");
            entityMap.Add("ZSXX2", "ZSXX2");
            entityMap.Add("ZSXX3", "ZSXX3");
        }

        /// <summary>
        /// 根据GUID查询表SB_XXGL中一条记录
        /// </summary>
        public SB_XXGLEntity QuerySB_XXGLByGUID(string queryGUID)
        {
            // KeyColumn is the match column, and QueryFirstBy's entity is returned.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 根据Entity信息查询表SB_XXGL中的记录
        /// </summary>
        public List<SB_XXGLEntity> ScreenSB_XXGL(SB_XXGLEntity entity)
        {
            // ScreenRows uses the entity's values as criteria.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_XXGL中一条记录
        /// </summary>
        public int InsertSB_XXGL(SB_XXGLEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_XXGL中一条记录
        /// </summary>
        public int UpdateSB_XXGL(SB_XXGLEntity entity)
        {
            // The row is chosen by UpdateRow from the entity, with no key argument taken here.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_XXGL中一条记录
        /// </summary>
        public int DeleteSB_XXGL(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据XXBM查询表SB_XXGL中一条记录
        /// </summary>
        public SB_XXGLEntity QuerySB_XXGLByXXBM(string XXBM)
        {
            // Matches the literal XXBM column instead of KeyColumn and returns only the single
            // entity QueryFirstBy yields.
            return QueryFirstBy("XXBM", XXBM);
        }

        /// <summary>
        /// 按ZJ更新表SB_XXGL中一条记录
        /// </summary>
        public int UpdateSB_XXGLByZJ(SB_XXGLEntity entity)
        {
            // Makes exactly the same UpdateRow(entity) call as UpdateSB_XXGL, so both methods
            // behave alike. ZJ is not passed separately; it must travel on the entity.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据XXBM查询表SB_XXGL中的记录，没有时返回null
        /// </summary>
        public List<SB_XXGLEntity> ScreenSB_XXGLBYXXBM(string XXBM)
        {
            // Uses QueryBy rather than QueryFirstBy on the same XXBM column, so the caller gets a
            // list instead of one entity.
            return QueryBy("XXBM", XXBM);
        }
    }
}
