/*
 * Wraps table SB_JRQYCWBB_XQY_XJLLB_NB with BaseTableDAL. It registers the key "ZJ" and seven name
 * pairs, the same pair list as the ..._XQY_LRB_YB class. Every public method is a single
 * pass-through call. Rows are reached by KeyColumn, by a screening entity, by a full read, or by
 * the literal column "CZWDBH" for deletion.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_JRQYCWBB_XQY_XJLLB_NB表操作类
    /// </summary>
    public class SB_JRQYCWBB_XQY_XJLLB_NBDAL : BaseTableDAL<SB_JRQYCWBB_XQY_XJLLB_NBEntity>
    {
        /// <summary>
        /// Only the table name differs from the ..._XQY_LRB_YB constructor; the key name and the
        /// pair list are the same.
        /// </summary>
        public SB_JRQYCWBB_XQY_XJLLB_NBDAL()
            : base("SB_JRQYCWBB_XQY_XJLLB_NB", "ZJ")
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BNLJJE", "BNLJJE");
            entityMap.Add("BYJE", "BYJE");
        }

        /// <summary>
        /// 根据GUID查询表SB_JRQYCWBB_XQY_XJLLB_NB中一条记录
        /// </summary>
        public SB_JRQYCWBB_XQY_XJLLB_NBEntity QuerySB_JRQYCWBB_XQY_XJLLB_NBByGUID(string queryGUID)
        {
            // The lookup uses KeyColumn from the base, not a column name written in this class.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_JRQYCWBB_XQY_XJLLB_NB中所有记录
        /// </summary>
        public List<SB_JRQYCWBB_XQY_XJLLB_NBEntity> QuerySB_JRQYCWBB_XQY_XJLLB_NBAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_JRQYCWBB_XQY_XJLLB_NB中的记录
        /// </summary>
        public List<SB_JRQYCWBB_XQY_XJLLB_NBEntity> ScreenSB_JRQYCWBB_XQY_XJLLB_NB(SB_JRQYCWBB_XQY_XJLLB_NBEntity entity)
        {
            // Any filtering done from entity happens inside ScreenRows.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_JRQYCWBB_XQY_XJLLB_NB中一条记录
        /// </summary>
        public int InsertSB_JRQYCWBB_XQY_XJLLB_NB(SB_JRQYCWBB_XQY_XJLLB_NBEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_JRQYCWBB_XQY_XJLLB_NB中一条记录
        /// </summary>
        public int UpdateSB_JRQYCWBB_XQY_XJLLB_NB(SB_JRQYCWBB_XQY_XJLLB_NBEntity entity)
        {
            // Returns the base result directly; this class does not check it.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_JRQYCWBB_XQY_XJLLB_NB中一条记录
        /// </summary>
        public int DeleteSB_JRQYCWBB_XQY_XJLLB_NB(string deleteGUID)
        {
            // Deletes by the inherited KeyColumn with the value given, without any check here.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_JRQYCWBB_XQY_XJLLB_NB中的记录
        /// </summary>
        public int DeleteSB_JRQYCWBB_XQY_XJLLB_NBByCZWDBH(string CZWDBH)
        {
            // Targets the column named by a literal rather than KeyColumn, so rows are picked by
            // CZWDBH value.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
