/*
 * Provides typed access to table SB_SMALL_ZZSJMMXB_JMXM over BaseTableDAL. The constructor passes
 * the table name and key name "ZJ" and registers twelve same-name pairs. Besides the standard
 * key-based query, screen, insert, update and delete methods, which each forward to one base
 * routine, there is a second delete. That delete filters on the literal column "CZWDBH", so it can
 * reach every row sharing that value rather than a single key.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SMALL_ZZSJMMXB_JMXM表操作类
    /// </summary>
    public class SB_SMALL_ZZSJMMXB_JMXMDAL : BaseTableDAL<SB_SMALL_ZZSJMMXB_JMXMEntity>
    {
        /// <summary>
        /// Twelve Add calls follow, each using one string for both arguments, including short names
        /// such as BY and LC.
        /// </summary>
        public SB_SMALL_ZZSJMMXB_JMXMDAL()
            : base("SB_SMALL_ZZSJMMXB_JMXM", "ZJ")
        {
            entityMap.Add("BQFSE", "BQFSE");
            entityMap.Add("BQSJDJSE", "BQSJDJSE");
            // BQFSE, BQSJDJSE and BQYDJSE are three distinct names, each with its own entry.
            entityMap.Add("BQYDJSE", "BQYDJSE");
            entityMap.Add("BY", "BY");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("JMXZDM", "JMXZDM");
            entityMap.Add("JMXZMC", "JMXZMC");
            entityMap.Add("LC", "LC");
            entityMap.Add("QCYE", "QCYE");
            entityMap.Add("QMYE", "QMYE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SMALL_ZZSJMMXB_JMXM中一条记录
        /// </summary>
        public SB_SMALL_ZZSJMMXB_JMXMEntity QuerySB_SMALL_ZZSJMMXB_JMXMByGUID(string queryGUID)
        {
            // Delegates to QueryFirstBy with the inherited KeyColumn.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SMALL_ZZSJMMXB_JMXM中所有记录
        /// </summary>
        public List<SB_SMALL_ZZSJMMXB_JMXMEntity> QuerySB_SMALL_ZZSJMMXB_JMXMAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SMALL_ZZSJMMXB_JMXM中的记录
        /// </summary>
        public List<SB_SMALL_ZZSJMMXB_JMXMEntity> ScreenSB_SMALL_ZZSJMMXB_JMXM(SB_SMALL_ZZSJMMXB_JMXMEntity entity)
        {
            // ScreenRows applies the entity as a filter; this method adds nothing.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SMALL_ZZSJMMXB_JMXM中一条记录
        /// </summary>
        public int InsertSB_SMALL_ZZSJMMXB_JMXM(SB_SMALL_ZZSJMMXB_JMXMEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SMALL_ZZSJMMXB_JMXM中一条记录
        /// </summary>
        public int UpdateSB_SMALL_ZZSJMMXB_JMXM(SB_SMALL_ZZSJMMXB_JMXMEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SMALL_ZZSJMMXB_JMXM中一条记录
        /// </summary>
        public int DeleteSB_SMALL_ZZSJMMXB_JMXM(string deleteGUID)
        {
            // Key-based delete; the int comes straight from DeleteRows.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SMALL_ZZSJMMXB_JMXM中的记录
        /// </summary>
        public int DeleteSB_SMALL_ZZSJMMXB_JMXMByCZWDBH(string CZWDBH)
        {
            // Passes "CZWDBH" as a literal column name, so it must stay in step with the map entry
            // above. Because this filter is not the key name passed to the base, any number of
            // rows may match.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
