/*
 * Gives callers typed access to table SB_SMALL_ZZSJMMXB_MSXM through the generic BaseTableDAL.
 * Construction registers the table, the "ZJ" key name and twelve identical name pairs, several of
 * them long, such as MSXSEKCXMBQSJKCJE. The key-based methods each forward to one base routine. A
 * separate delete uses the literal column "CZWDBH", mirroring the extra delete in the JMXM class.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SMALL_ZZSJMMXB_MSXM表操作类
    /// </summary>
    public class SB_SMALL_ZZSJMMXB_MSXMDAL : BaseTableDAL<SB_SMALL_ZZSJMMXB_MSXMEntity>
    {
        /// <summary>
        /// Twelve entries follow. Each long name is written out in full and must match exactly,
        /// since both arguments are the same literal.
        /// </summary>
        public SB_SMALL_ZZSJMMXB_MSXMDAL()
            : base("SB_SMALL_ZZSJMMXB_MSXM", "ZJ")
        {
            entityMap.Add("BY", "BY");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("JMXZDM", "JMXZDM");
            entityMap.Add("JMXZMC", "JMXZMC");
            entityMap.Add("KCHMSXSE", "KCHMSXSE");
            entityMap.Add("LC", "LC");
            entityMap.Add("MSE", "MSE");
            // MSXSEDYDJXSE and MSXSEKCXMBQSJKCJE share a prefix but are separate entries.
            entityMap.Add("MSXSEDYDJXSE", "MSXSEDYDJXSE");
            entityMap.Add("MSXSEKCXMBQSJKCJE", "MSXSEKCXMBQSJKCJE");
            entityMap.Add("MZZZSXMXSE", "MZZZSXMXSE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SMALL_ZZSJMMXB_MSXM中一条记录
        /// </summary>
        public SB_SMALL_ZZSJMMXB_MSXMEntity QuerySB_SMALL_ZZSJMMXB_MSXMByGUID(string queryGUID)
        {
            // Finds the first row whose KeyColumn value equals queryGUID.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SMALL_ZZSJMMXB_MSXM中所有记录
        /// </summary>
        public List<SB_SMALL_ZZSJMMXB_MSXMEntity> QuerySB_SMALL_ZZSJMMXB_MSXMAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SMALL_ZZSJMMXB_MSXM中的记录
        /// </summary>
        public List<SB_SMALL_ZZSJMMXB_MSXMEntity> ScreenSB_SMALL_ZZSJMMXB_MSXM(SB_SMALL_ZZSJMMXB_MSXMEntity entity)
        {
            // Filtering is left to ScreenRows on the given entity.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SMALL_ZZSJMMXB_MSXM中一条记录
        /// </summary>
        public int InsertSB_SMALL_ZZSJMMXB_MSXM(SB_SMALL_ZZSJMMXB_MSXMEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SMALL_ZZSJMMXB_MSXM中一条记录
        /// </summary>
        public int UpdateSB_SMALL_ZZSJMMXB_MSXM(SB_SMALL_ZZSJMMXB_MSXMEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SMALL_ZZSJMMXB_MSXM中一条记录
        /// </summary>
        public int DeleteSB_SMALL_ZZSJMMXB_MSXM(string deleteGUID)
        {
            // Deletes by KeyColumn and passes the base's int through.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SMALL_ZZSJMMXB_MSXM中的记录
        /// </summary>
        public int DeleteSB_SMALL_ZZSJMMXB_MSXMByCZWDBH(string CZWDBH)
        {
            // Filters on the literal "CZWDBH", not KeyColumn. Several rows can match one value,
            // and the returned int is DeleteRows' own result.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
