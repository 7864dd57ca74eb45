/*
 * Gives typed access to the SB_SDSNBA106000 table for SB_SDSNBA106000Entity by handing the table
 * name and the key "ZJ" to BaseTableDAL. The constructor adds twenty entries to the inherited
 * entityMap, more than most classes here, among them ND, HJ and the QYIND, QERND, QSANDU and QSIND
 * group. The public methods add no logic of their own and only forward to the base.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA106000表操作类
    /// </summary>
    public class SB_SDSNBA106000DAL : BaseTableDAL<SB_SDSNBA106000Entity>
    {
        /// <summary>
        /// The base constructor has already run when these twenty additions execute, so none of
        /// them are visible to it.
        /// </summary>
        public SB_SDSNBA106000DAL()
            : base("SB_SDSNBA106000", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BNDSJMBDYQNDKSE", "BNDSJMBDYQNDKSE");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DNKMBDKSE", "DNKMBDKSE");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HBFLZRKMBDKSE", "HBFLZRKMBDKSE");
            entityMap.Add("HC", "HC");
            entityMap.Add("HJ", "HJ");
            entityMap.Add("KJZYHNDMBDKSE", "KJZYHNDMBDKSE");
            entityMap.Add("ND", "ND");
            entityMap.Add("NSTZHSD", "NSTZHSD");
            // QERND, QSANDU, QSIND and QYIND are placed by alphabetical order, not by any sequence
            // in their names, and each is paired with itself like the other entries.
            entityMap.Add("QERND", "QERND");
            entityMap.Add("QSANDU", "QSANDU");
            entityMap.Add("QSIND", "QSIND");
            entityMap.Add("QYIND", "QYIND");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA106000中一条记录
        /// </summary>
        public SB_SDSNBA106000Entity QuerySB_SDSNBA106000ByGUID(string queryGUID)
        {
            // Passes KeyColumn, so the same key serves this lookup and DeleteSB_SDSNBA106000.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA106000中所有记录
        /// </summary>
        public List<SB_SDSNBA106000Entity> QuerySB_SDSNBA106000All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA106000中的记录
        /// </summary>
        public List<SB_SDSNBA106000Entity> ScreenSB_SDSNBA106000(SB_SDSNBA106000Entity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA106000中一条记录
        /// </summary>
        public int InsertSB_SDSNBA106000(SB_SDSNBA106000Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA106000中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA106000(SB_SDSNBA106000Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA106000中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA106000(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SDSNBA106000中的记录
        /// </summary>
        public int DeleteSB_SDSNBA106000ByCZWDBH(string CZWDBH)
        {
            // Deletes by the CZWDBH column, named as a literal string that must stay spelled as in
            // the map.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
