/*
 * Gives typed access to the SB_SDSNBA101010 table, keyed on ZJ, by deriving from BaseTableDAL. The
 * constructor registers ten column pairs in entityMap. Each public method passes its argument to
 * one base helper and returns that helper's result as is. Removal works either by key through
 * KeyColumn or by CZWDBH value, which lets a caller drop the rows for one CZWDBH without knowing
 * each ZJ.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA101010表操作类
    /// </summary>
    public class SB_SDSNBA101010DAL : BaseTableDAL<SB_SDSNBA101010Entity>
    {
        public SB_SDSNBA101010DAL()
            : base("SB_SDSNBA101010", "ZJ")
        {
            // Ten pairs, each with the same string on both sides; the CZWDBH entry matches the
            // literal used by the last delete.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JE", "JE");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA101010中一条记录
        /// </summary>
        public SB_SDSNBA101010Entity QuerySB_SDSNBA101010ByGUID(string queryGUID)
        {
            // Gives back the first entity QueryFirstBy finds for the value in the KeyColumn
            // column, not a list.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA101010中所有记录
        /// </summary>
        public List<SB_SDSNBA101010Entity> QuerySB_SDSNBA101010All()
        {
            // No condition is applied, so every row in the table comes back.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA101010中的记录
        /// </summary>
        public List<SB_SDSNBA101010Entity> ScreenSB_SDSNBA101010(SB_SDSNBA101010Entity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA101010中一条记录
        /// </summary>
        public int InsertSB_SDSNBA101010(SB_SDSNBA101010Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA101010中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA101010(SB_SDSNBA101010Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA101010中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA101010(string deleteGUID)
        {
            // Uses KeyColumn rather than a literal name.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SDSNBA101010中的记录
        /// </summary>
        public int DeleteSB_SDSNBA101010ByCZWDBH(string CZWDBH)
        {
            // Passes the literal CZWDBH, so the rows reached are those sharing that value rather
            // than one ZJ.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
