/*
 * Typed access layer for table SB_SDSNBA_CZ_ZCHZ_KJCL over the generic BaseTableDAL. The
 * constructor supplies the table name, the key name "ZJ" and nine identical name pairs in
 * entityMap. The query, screen, insert, update and delete methods then each forward straight to
 * one base routine, so any change to how names are mapped belongs in the constructor list rather
 * than in the methods.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA_CZ_ZCHZ_KJCL表操作类
    /// </summary>
    public class SB_SDSNBA_CZ_ZCHZ_KJCLDAL : BaseTableDAL<SB_SDSNBA_CZ_ZCHZ_KJCLEntity>
    {
        /// <summary>
        /// Nine Add calls follow. Each uses the same string twice, and JINE and KJKM sit among the
        /// shared bookkeeping names such as CZWDBH, GXR and GXSJ.
        /// </summary>
        public SB_SDSNBA_CZ_ZCHZ_KJCLDAL()
            : base("SB_SDSNBA_CZ_ZCHZ_KJCL", "ZJ")
        {
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GDMC", "GDMC");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("JINE", "JINE");
            entityMap.Add("KJKM", "KJKM");
            entityMap.Add("ZCJSJC", "ZCJSJC");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA_CZ_ZCHZ_KJCL中一条记录
        /// </summary>
        public SB_SDSNBA_CZ_ZCHZ_KJCLEntity QuerySB_SDSNBA_CZ_ZCHZ_KJCLByGUID(string queryGUID)
        {
            // Looks up by the inherited KeyColumn; the only key name this class provides is "ZJ".
            // The result for a missing GUID comes from QueryFirstBy.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA_CZ_ZCHZ_KJCL中所有记录
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCHZ_KJCLEntity> QuerySB_SDSNBA_CZ_ZCHZ_KJCLAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA_CZ_ZCHZ_KJCL中的记录
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCHZ_KJCLEntity> ScreenSB_SDSNBA_CZ_ZCHZ_KJCL(SB_SDSNBA_CZ_ZCHZ_KJCLEntity entity)
        {
            // ScreenRows receives the entity as given, so a caller controls the filter by which
            // fields it sets.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA_CZ_ZCHZ_KJCL中一条记录
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZCHZ_KJCL(SB_SDSNBA_CZ_ZCHZ_KJCLEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA_CZ_ZCHZ_KJCL中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_ZCHZ_KJCL(SB_SDSNBA_CZ_ZCHZ_KJCLEntity entity)
        {
            // Forwards the whole entity; the returned int is the base's value.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA_CZ_ZCHZ_KJCL中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZCHZ_KJCL(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
