/*
 * Gives SB_GY_JYEntity access to the SB_GY_JY table through BaseTableDAL, with "ZJ" as the key
 * column and seventeen identical name pairs added to entityMap. Every public method wraps a single
 * inherited call: lookup by key, full list, screening by a sample entity, insert, update, or
 * delete by key. None of them adds logic, so any change in behaviour belongs in the base class or
 * in the map built here.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_GY_JY（通用报表校验）表操作类
    /// </summary>
    public class SB_GY_JYDAL : BaseTableDAL<SB_GY_JYEntity>
    {
        /// <summary>
        /// The table name and key column are literals here, so a renamed table or key column means
        /// changing these strings.
        /// </summary>
        public SB_GY_JYDAL()
            : base("SB_GY_JY", "ZJ")
        {
            // Each entry maps a name to the same string; the list is alphabetical, with ZJ last,
            // and the order does not change what is mapped.
            entityMap.Add("BBSX", "BBSX");
            entityMap.Add("F_GNZJ", "F_GNZJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("GZ", "GZ");
            entityMap.Add("JDSZ", "JDSZ");
            entityMap.Add("JSGZ", "JSGZ");
            entityMap.Add("JSGZL", "JSGZL");
            entityMap.Add("JSGZR", "JSGZR");
            entityMap.Add("JYSX", "JYSX");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("QZ", "QZ");
            entityMap.Add("QZJY", "QZJY");
            entityMap.Add("XXBM", "XXBM");
            entityMap.Add("XXNR", "XXNR");
            entityMap.Add("XXNRY", "XXNRY");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_GY_JY中一条记录
        /// </summary>
        public SB_GY_JYEntity QuerySB_GY_JYByGUID(string queryGUID)
        {
            // Filters on the inherited KeyColumn, the same column DeleteSB_GY_JY uses.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_GY_JY中所有记录
        /// </summary>
        public List<SB_GY_JYEntity> QuerySB_GY_JYAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_GY_JY中的记录
        /// </summary>
        public List<SB_GY_JYEntity> ScreenSB_GY_JY(SB_GY_JYEntity entity)
        {
            // Forwards the sample entity to ScreenRows and returns its list unchanged.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_GY_JY中一条记录
        /// </summary>
        public int InsertSB_GY_JY(SB_GY_JYEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_GY_JY中一条记录
        /// </summary>
        public int UpdateSB_GY_JY(SB_GY_JYEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_GY_JY中一条记录
        /// </summary>
        public int DeleteSB_GY_JY(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
