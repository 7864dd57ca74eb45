/*
 * Binds SB_SDSNBA105030Entity to the SB_SDSNBA105030 table via BaseTableDAL. Construction
 * registers twenty name pairs in entityMap, each identical on both sides. Each public method
 * passes its argument unchanged to one inherited helper for lookup, listing, filtering, insert,
 * update or delete.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA105030表操作类
    /// </summary>
    public class SB_SDSNBA105030DAL : BaseTableDAL<SB_SDSNBA105030Entity>
    {
        /// <summary>
        /// After the base receives the table name and ZJ, the body lists twenty names; groups such
        /// as those starting with CYSY and CZSY share a prefix but are registered one by one.
        /// </summary>
        public SB_SDSNBA105030DAL()
            : base("SB_SDSNBA105030", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CYSYNSTZJE", "CYSYNSTZJE");
            entityMap.Add("CYSYSSJE", "CYSYSSJE");
            entityMap.Add("CYSYZZJE", "CYSYZZJE");
            entityMap.Add("CZSYCZTZDJSJC", "CZSYCZTZDJSJC");
            entityMap.Add("CZSYCZTZDZMJZ", "CZSYCZTZDZMJZ");
            entityMap.Add("CZSYKJQRDCZSDHSS", "CZSYKJQRDCZSDHSS");
            entityMap.Add("CZSYKJQRDCZSR", "CZSYKJQRDCZSR");
            entityMap.Add("CZSYNSTZJE", "CZSYNSTZJE");
            entityMap.Add("CZSYSSJSDCZSD", "CZSYSSJSDCZSD");
            entityMap.Add("CZSYSSJSDCZSR", "CZSYSSJSDCZSR");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("NSTZJE", "NSTZJE");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA105030中一条记录
        /// </summary>
        public SB_SDSNBA105030Entity QuerySB_SDSNBA105030ByGUID(string queryGUID)
        {
            // Returns what QueryFirstBy finds for the inherited KeyColumn and the given value;
            // which row counts as first, and the result when nothing matches, are decided by the
            // base.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA105030中所有记录
        /// </summary>
        public List<SB_SDSNBA105030Entity> QuerySB_SDSNBA105030All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA105030中的记录
        /// </summary>
        public List<SB_SDSNBA105030Entity> ScreenSB_SDSNBA105030(SB_SDSNBA105030Entity entity)
        {
            // Passes the entity through whole, so the choice of filtering fields is made by
            // ScreenRows, not here.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA105030中一条记录
        /// </summary>
        public int InsertSB_SDSNBA105030(SB_SDSNBA105030Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA105030中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA105030(SB_SDSNBA105030Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA105030中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA105030(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SDSNBA105030中的记录
        /// </summary>
        public int DeleteSB_SDSNBA105030ByCZWDBH(string CZWDBH)
        {
            // Uses the CZWDBH name literally rather than a field, so renaming that column means
            // changing both this string and the map entry.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
