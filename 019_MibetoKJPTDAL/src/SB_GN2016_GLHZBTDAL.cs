/*
 * Binds BaseTableDAL to the SB_GN2016_GLHZBT table with "ZJ" as key and seventeen identically
 * spelled entries in entityMap. Every public method is a single forwarding call to an inherited
 * helper whose result passes straight back: lookup and delete by GUID go through KeyColumn,
 * listing through QueryAllRows, screening through ScreenRows, and insert and update pass the
 * entity along. This class adds no state or call order of its own.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_GN2016_GLHZBT表操作类
    /// </summary>
    public class SB_GN2016_GLHZBTDAL : BaseTableDAL<SB_GN2016_GLHZBTEntity>
    {
        /// <summary>
        /// The base receives the table and key before the map below is populated.
        /// </summary>
        public SB_GN2016_GLHZBTDAL()
            : base("SB_GN2016_GLHZBT", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CBFTXY", "CBFTXY");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JRZFJE", "JRZFJE");
            entityMap.Add("PJGLZWTZJE", "PJGLZWTZJE");
            entityMap.Add("PJQYTZJE", "PJQYTZJE");
            entityMap.Add("SJFTCBJE", "SJFTCBJE");
            entityMap.Add("TCBCJE", "TCBCJE");
            entityMap.Add("ZBTQZL", "ZBTQZL");
            // "ZJ" is mapped like the other columns while also being the key given to the base.
            entityMap.Add("ZJ", "ZJ");
            // "ZZBL" is added after "ZJ"; the methods here do not rely on entry order.
            entityMap.Add("ZZBL", "ZZBL");
        }

        /// <summary>
        /// 根据GUID查询表SB_GN2016_GLHZBT中一条记录
        /// </summary>
        public SB_GN2016_GLHZBTEntity QuerySB_GN2016_GLHZBTByGUID(string queryGUID)
        {
            // Looks up one entity by KeyColumn.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_GN2016_GLHZBT中所有记录
        /// </summary>
        public List<SB_GN2016_GLHZBTEntity> QuerySB_GN2016_GLHZBTAll()
        {
            // Unfiltered read of every row.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_GN2016_GLHZBT中的记录
        /// </summary>
        public List<SB_GN2016_GLHZBTEntity> ScreenSB_GN2016_GLHZBT(SB_GN2016_GLHZBTEntity entity)
        {
            // ScreenRows turns the entity into conditions.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_GN2016_GLHZBT中一条记录
        /// </summary>
        public int InsertSB_GN2016_GLHZBT(SB_GN2016_GLHZBTEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_GN2016_GLHZBT中一条记录
        /// </summary>
        public int UpdateSB_GN2016_GLHZBT(SB_GN2016_GLHZBTEntity entity)
        {
            // Whatever UpdateRow returns is handed back unchanged.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_GN2016_GLHZBT中一条记录
        /// </summary>
        public int DeleteSB_GN2016_GLHZBT(string deleteGUID)
        {
            // Deletes by the inherited KeyColumn and returns the count from DeleteRows.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
