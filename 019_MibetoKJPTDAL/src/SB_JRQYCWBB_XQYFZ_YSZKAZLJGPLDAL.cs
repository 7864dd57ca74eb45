/*
 * Maps table SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL onto its entity type through BaseTableDAL. The
 * constructor sets the table name and the key name "ZJ", then registers seven name pairs. Each
 * public method is a one-line pass-through to a base helper, with no state kept in this class. The
 * pair list here is the same as in the ..._YFZGXCMXB class, so a column change to one does not
 * carry over to the other.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL表操作类
    /// </summary>
    public class SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLDAL : BaseTableDAL<SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity>
    {
        /// <summary>
        /// Base receives the table name first and "ZJ" second; every method below depends on both.
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLDAL()
            : base("SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL", "ZJ")
        {
            // Each pair repeats one string twice, so entity names and column names are the same
            // text here.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("QMZMYE", "QMZMYE");
            entityMap.Add("NCZMYE", "NCZMYE");
        }

        /// <summary>
        /// 根据GUID查询表SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL中一条记录
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity QuerySB_JRQYCWBB_XQYFZ_YSZKAZLJGPLByGUID(string queryGUID)
        {
            // Returns the single entity that QueryFirstBy gives for the inherited KeyColumn; this
            // class adds nothing to the result.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL中所有记录
        /// </summary>
        public List<SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> QuerySB_JRQYCWBB_XQYFZ_YSZKAZLJGPLAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL中的记录
        /// </summary>
        public List<SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> ScreenSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity entity)
        {
            // Screening is fully handed to ScreenRows; the entity is passed on as received.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL中一条记录
        /// </summary>
        public int InsertSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL中一条记录
        /// </summary>
        public int UpdateSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity entity)
        {
            // Which row is updated and how the key is read from entity are up to UpdateRow; this
            // method only forwards.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL中一条记录
        /// </summary>
        public int DeleteSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL中的记录
        /// </summary>
        public int DeleteSB_JRQYCWBB_XQYFZ_YSZKAZLJGPLByCZWDBH(string CZWDBH)
        {
            // The column is given as a literal string instead of KeyColumn, so this delete is not
            // tied to the key column.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
