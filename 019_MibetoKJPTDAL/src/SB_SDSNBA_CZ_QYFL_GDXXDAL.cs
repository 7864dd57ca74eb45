/*
 * Gives typed access to the SB_SDSNBA_CZ_QYFL_GDXX table through the generic BaseTableDAL base.
 * The constructor must run first: it names the table, passes ZJ as the key argument and registers
 * 12 column entries in entityMap. Every public method then forwards to one base helper; the GUID
 * lookup and the GUID delete share KeyColumn, so both act on the same column.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA_CZ_QYFL_GDXX表操作类
    /// </summary>
    public class SB_SDSNBA_CZ_QYFL_GDXXDAL : BaseTableDAL<SB_SDSNBA_CZ_QYFL_GDXXEntity>
    {
        public SB_SDSNBA_CZ_QYFL_GDXXDAL()
            : base("SB_SDSNBA_CZ_QYFL_GDXX", "ZJ")
        {
            // The three BFL-prefixed columns lead the list only because entries are in
            // alphabetical order; each name maps to itself.
            entityMap.Add("BFLGDMC", "BFLGDMC");
            entityMap.Add("BFLNSRSBH", "BFLNSRSBH");
            entityMap.Add("BFLSWJG", "BFLSWJG");
            entityMap.Add("CGBL", "CGBL");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("F_CLBG_ZJ", "F_CLBG_ZJ");
            entityMap.Add("GQGYJZ", "GQGYJZ");
            entityMap.Add("GQYJSJC", "GQYJSJC");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA_CZ_QYFL_GDXX中一条记录
        /// </summary>
        public SB_SDSNBA_CZ_QYFL_GDXXEntity QuerySB_SDSNBA_CZ_QYFL_GDXXByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA_CZ_QYFL_GDXX中所有记录
        /// </summary>
        public List<SB_SDSNBA_CZ_QYFL_GDXXEntity> QuerySB_SDSNBA_CZ_QYFL_GDXXAll()
        {
            // Reads every row with no filter; for a narrower read, use the screen method below.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA_CZ_QYFL_GDXX中的记录
        /// </summary>
        public List<SB_SDSNBA_CZ_QYFL_GDXXEntity> ScreenSB_SDSNBA_CZ_QYFL_GDXX(SB_SDSNBA_CZ_QYFL_GDXXEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA_CZ_QYFL_GDXX中一条记录
        /// </summary>
        public int InsertSB_SDSNBA_CZ_QYFL_GDXX(SB_SDSNBA_CZ_QYFL_GDXXEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA_CZ_QYFL_GDXX中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_QYFL_GDXX(SB_SDSNBA_CZ_QYFL_GDXXEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA_CZ_QYFL_GDXX中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_QYFL_GDXX(string deleteGUID)
        {
            // Deletes through KeyColumn, the same column the GUID lookup above uses; the int comes
            // straight from DeleteRows.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
