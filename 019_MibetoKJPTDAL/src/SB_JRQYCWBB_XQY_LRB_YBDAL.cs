/*
 * Provides typed access to table SB_JRQYCWBB_XQY_LRB_YB by forwarding to BaseTableDAL helpers. The
 * constructor names the table and the key "ZJ" and adds seven name pairs. Those pairs are five
 * shared columns plus BNLJJE and BYJE, the same list as the ..._XQY_XJLLB_NB class. Reads,
 * screening, insert, update and delete each return the base result with no change.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_JRQYCWBB_XQY_LRB_YB表操作类
    /// </summary>
    public class SB_JRQYCWBB_XQY_LRB_YBDAL : BaseTableDAL<SB_JRQYCWBB_XQY_LRB_YBEntity>
    {
        /// <summary>
        /// The key name "ZJ" given here is what the inherited KeyColumn refers to in the by-key
        /// methods below.
        /// </summary>
        public SB_JRQYCWBB_XQY_LRB_YBDAL()
            : base("SB_JRQYCWBB_XQY_LRB_YB", "ZJ")
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            // The two amount pairs, BNLJJE and BYJE, follow the five columns this class shares
            // with the other SB_JRQYCWBB_ classes.
            entityMap.Add("BNLJJE", "BNLJJE");
            entityMap.Add("BYJE", "BYJE");
        }

        /// <summary>
        /// 根据GUID查询表SB_JRQYCWBB_XQY_LRB_YB中一条记录
        /// </summary>
        public SB_JRQYCWBB_XQY_LRB_YBEntity QuerySB_JRQYCWBB_XQY_LRB_YBByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_JRQYCWBB_XQY_LRB_YB中所有记录
        /// </summary>
        public List<SB_JRQYCWBB_XQY_LRB_YBEntity> QuerySB_JRQYCWBB_XQY_LRB_YBAll()
        {
            // Passes back whatever list QueryAllRows builds; this class applies no filter or
            // order.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_JRQYCWBB_XQY_LRB_YB中的记录
        /// </summary>
        public List<SB_JRQYCWBB_XQY_LRB_YBEntity> ScreenSB_JRQYCWBB_XQY_LRB_YB(SB_JRQYCWBB_XQY_LRB_YBEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_JRQYCWBB_XQY_LRB_YB中一条记录
        /// </summary>
        public int InsertSB_JRQYCWBB_XQY_LRB_YB(SB_JRQYCWBB_XQY_LRB_YBEntity entity)
        {
            // The int from InsertRow is returned unchanged; its meaning is set by the base.
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_JRQYCWBB_XQY_LRB_YB中一条记录
        /// </summary>
        public int UpdateSB_JRQYCWBB_XQY_LRB_YB(SB_JRQYCWBB_XQY_LRB_YBEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_JRQYCWBB_XQY_LRB_YB中一条记录
        /// </summary>
        public int DeleteSB_JRQYCWBB_XQY_LRB_YB(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_JRQYCWBB_XQY_LRB_YB中的记录
        /// </summary>
        public int DeleteSB_JRQYCWBB_XQY_LRB_YBByCZWDBH(string CZWDBH)
        {
            // Same literal "CZWDBH" as registered above; keep the two in step when renaming.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
