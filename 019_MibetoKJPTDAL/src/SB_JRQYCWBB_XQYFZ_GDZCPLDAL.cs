/*
 * Maps the SB_JRQYCWBB_XQYFZ_GDZCPL table onto its entity class through BaseTableDAL, with "ZJ" as
 * the key column and eight identical name pairs registered in entityMap. All public methods are
 * one-line forwards to inherited methods, and each returns that method's result as is. Deletes
 * come in two forms: by the key through KeyColumn, or by the CZWDBH column through a literal. Both
 * forms use DeleteRows.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_JRQYCWBB_XQYFZ_GDZCPL表操作类
    /// </summary>
    public class SB_JRQYCWBB_XQYFZ_GDZCPLDAL : BaseTableDAL<SB_JRQYCWBB_XQYFZ_GDZCPLEntity>
    {
        /// <summary>
        /// The base is given the table name and "ZJ" before the map entries below are added.
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_GDZCPLDAL()
            : base("SB_JRQYCWBB_XQYFZ_GDZCPL", "ZJ")
        {
            // Each entry pairs identical strings; ZJ comes first and LJZJ is a separate column,
            // not the key.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("YJ", "YJ");
            entityMap.Add("LJZJ", "LJZJ");
            entityMap.Add("QMZMJZ", "QMZMJZ");
        }

        /// <summary>
        /// 根据GUID查询表SB_JRQYCWBB_XQYFZ_GDZCPL中一条记录
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_GDZCPLEntity QuerySB_JRQYCWBB_XQYFZ_GDZCPLByGUID(string queryGUID)
        {
            // Filters on the inherited KeyColumn and returns QueryFirstBy's single entity
            // unchanged.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_JRQYCWBB_XQYFZ_GDZCPL中所有记录
        /// </summary>
        public List<SB_JRQYCWBB_XQYFZ_GDZCPLEntity> QuerySB_JRQYCWBB_XQYFZ_GDZCPLAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_JRQYCWBB_XQYFZ_GDZCPL中的记录
        /// </summary>
        public List<SB_JRQYCWBB_XQYFZ_GDZCPLEntity> ScreenSB_JRQYCWBB_XQYFZ_GDZCPL(SB_JRQYCWBB_XQYFZ_GDZCPLEntity entity)
        {
            // Passes the sample entity to ScreenRows and returns its list without changing it.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_JRQYCWBB_XQYFZ_GDZCPL中一条记录
        /// </summary>
        public int InsertSB_JRQYCWBB_XQYFZ_GDZCPL(SB_JRQYCWBB_XQYFZ_GDZCPLEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_JRQYCWBB_XQYFZ_GDZCPL中一条记录
        /// </summary>
        public int UpdateSB_JRQYCWBB_XQYFZ_GDZCPL(SB_JRQYCWBB_XQYFZ_GDZCPLEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_JRQYCWBB_XQYFZ_GDZCPL中一条记录
        /// </summary>
        public int DeleteSB_JRQYCWBB_XQYFZ_GDZCPL(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_JRQYCWBB_XQYFZ_GDZCPL中的记录
        /// </summary>
        public int DeleteSB_JRQYCWBB_XQYFZ_GDZCPLByCZWDBH(string CZWDBH)
        {
            // Uses the literal "CZWDBH" where the key delete uses KeyColumn, so this call filters
            // on that column instead; renaming it means editing this string too.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
