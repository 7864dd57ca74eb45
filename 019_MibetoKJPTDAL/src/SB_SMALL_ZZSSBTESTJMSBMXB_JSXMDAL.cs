/*
 * Reads and writes the SB_SMALL_ZZSSBTESTJMSBMXB_JSXM table through BaseTableDAL, keyed by ZJ,
 * with CZWDBH as a grouping column shared with the CZWDBH-keyed header tables. The constructor
 * fixes the table name and key and registers the column names in entityMap. Each public method
 * forwards its argument to one base helper unchanged. Rows are handled singly by ZJ or removed as
 * a group by CZWDBH.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SMALL_ZZSSBTESTJMSBMXB_JSXM表操作类
    /// </summary>
    public class SB_SMALL_ZZSSBTESTJMSBMXB_JSXMDAL : BaseTableDAL<SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>
    {
        /// <summary>
        /// Each entityMap entry maps a name to the same name. The entity members and table columns
        /// must therefore match exactly, and an unlisted column is not registered.
        /// </summary>
        public SB_SMALL_ZZSSBTESTJMSBMXB_JSXMDAL()
            : base("SB_SMALL_ZZSSBTESTJMSBMXB_JSXM", "ZJ")
        {
            entityMap.Add("BQFSE", "BQFSE");
            entityMap.Add("BQSJDJSE", "BQSJDJSE");
            entityMap.Add("BQYDJSE", "BQYDJSE");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("JSXZDM", "JSXZDM");
            entityMap.Add("JSXZMC", "JSXZMC");
            entityMap.Add("LC", "LC");
            entityMap.Add("QCYE", "QCYE");
            entityMap.Add("QMYE", "QMYE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SMALL_ZZSSBTESTJMSBMXB_JSXM中一条记录
        /// </summary>
        public SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity QuerySB_SMALL_ZZSSBTESTJMSBMXB_JSXMByGUID(string queryGUID)
        {
            // The GUID is compared against ZJ, the key set in the constructor, so a CZWDBH value
            // will not locate rows here.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SMALL_ZZSSBTESTJMSBMXB_JSXM中所有记录
        /// </summary>
        public List<SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> QuerySB_SMALL_ZZSSBTESTJMSBMXB_JSXMAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SMALL_ZZSSBTESTJMSBMXB_JSXM中的记录
        /// </summary>
        public List<SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> ScreenSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SMALL_ZZSSBTESTJMSBMXB_JSXM中一条记录
        /// </summary>
        public int InsertSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SMALL_ZZSSBTESTJMSBMXB_JSXM中一条记录
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SMALL_ZZSSBTESTJMSBMXB_JSXM中一条记录
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(string deleteGUID)
        {
            // Deleting by ZJ addresses one row, whereas the method below removes every row in a
            // CZWDBH group.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SMALL_ZZSSBTESTJMSBMXB_JSXM中的记录
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMByCZWDBH(string CZWDBH)
        {
            // "CZWDBH" is written as a literal and must stay in step with the constructor entry.
            // Every row whose CZWDBH equals the argument is a target, so several rows can go in
            // one call.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
