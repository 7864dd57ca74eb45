/*
 * Binds BaseTableDAL to the SB_GN2016_CWZKHB table with "ZJ" as key and seventeen entries in
 * entityMap, each pairing a name with itself. Each public method forwards to a single inherited
 * helper. GUID-based calls go through KeyColumn, and DeleteSB_GN2016_CWZKHBALL filters by the
 * CZWDBH column instead, which lets rows be removed without their keys. No state is held here.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_GN2016_CWZKHB表操作类
    /// </summary>
    public class SB_GN2016_CWZKHBDAL : BaseTableDAL<SB_GN2016_CWZKHBEntity>
    {
        /// <summary>
        /// The table and key reach the base constructor before any entry is added.
        /// </summary>
        public SB_GN2016_CWZKHBDAL()
            : base("SB_GN2016_CWZKHB", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            // "CZWDBH" is also the literal used by DeleteSB_GN2016_CWZKHBALL, so a rename has to
            // cover both.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("HFSM", "HFSM");
            entityMap.Add("HJ", "HJ");
            entityMap.Add("JNFGLJY", "JNFGLJY");
            entityMap.Add("JNGLJY", "JNGLJY");
            entityMap.Add("JWFGLJY", "JWFGLJY");
            entityMap.Add("JWGLJY", "JWGLJY");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
            // "SXH" is listed after "ZJ"; entry order is not used by this class's methods.
            entityMap.Add("SXH", "SXH");
        }

        /// <summary>
        /// 根据GUID查询表SB_GN2016_CWZKHB中一条记录
        /// </summary>
        public SB_GN2016_CWZKHBEntity QuerySB_GN2016_CWZKHBByGUID(string queryGUID)
        {
            // Returns a single entity matched on the inherited KeyColumn.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_GN2016_CWZKHB中所有记录
        /// </summary>
        public List<SB_GN2016_CWZKHBEntity> QuerySB_GN2016_CWZKHBAll()
        {
            // Reads without any filter.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_GN2016_CWZKHB中的记录
        /// </summary>
        public List<SB_GN2016_CWZKHBEntity> ScreenSB_GN2016_CWZKHB(SB_GN2016_CWZKHBEntity entity)
        {
            // ScreenRows turns the entity into conditions.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_GN2016_CWZKHB中一条记录
        /// </summary>
        public int InsertSB_GN2016_CWZKHB(SB_GN2016_CWZKHBEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_GN2016_CWZKHB中一条记录
        /// </summary>
        public int UpdateSB_GN2016_CWZKHB(SB_GN2016_CWZKHBEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_GN2016_CWZKHB中一条记录
        /// </summary>
        public int DeleteSB_GN2016_CWZKHB(string deleteGUID)
        {
            // Deletes by KeyColumn.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_GN2016_CWZKHB中的记录
        /// </summary>
        public int DeleteSB_GN2016_CWZKHBALL(string CZWDBH)
        {
            // Filters on the literal "CZWDBH" column rather than KeyColumn, so rows are selected
            // by that column's value instead of by GUID.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
