/*
 * Gives typed access to the SB_SDSNBA_CZ_QYFL_QYXX table through the generic BaseTableDAL base.
 * The constructor passes the table name and ZJ to the base and registers 16 column entries, each
 * pairing a name with itself. The public methods are one-line wrappers over the base's query,
 * screen, insert, update and delete helpers, and none of them adds checks or conversion of its
 * own.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA_CZ_QYFL_QYXX表操作类
    /// </summary>
    public class SB_SDSNBA_CZ_QYFL_QYXXDAL : BaseTableDAL<SB_SDSNBA_CZ_QYFL_QYXXEntity>
    {
        public SB_SDSNBA_CZ_QYFL_QYXXDAL()
            : base("SB_SDSNBA_CZ_QYFL_QYXX", "ZJ")
        {
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FLLX", "FLLX");
            entityMap.Add("F_CLBG_ZJ", "F_CLBG_ZJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            // GYJZ and JSJC each appear with FZ, JZC and ZC suffixes, six separate columns that
            // must each stay registered on its own line.
            entityMap.Add("GYJZFZ", "GYJZFZ");
            entityMap.Add("GYJZJZC", "GYJZJZC");
            entityMap.Add("GYJZZC", "GYJZZC");
            entityMap.Add("JSJCFZ", "JSJCFZ");
            entityMap.Add("JSJCJZC", "JSJCJZC");
            entityMap.Add("JSJCZC", "JSJCZC");
            entityMap.Add("NSRSBH", "NSRSBH");
            entityMap.Add("QYMC", "QYMC");
            entityMap.Add("SWJG", "SWJG");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA_CZ_QYFL_QYXX中一条记录
        /// </summary>
        public SB_SDSNBA_CZ_QYFL_QYXXEntity QuerySB_SDSNBA_CZ_QYFL_QYXXByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA_CZ_QYFL_QYXX中所有记录
        /// </summary>
        public List<SB_SDSNBA_CZ_QYFL_QYXXEntity> QuerySB_SDSNBA_CZ_QYFL_QYXXAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA_CZ_QYFL_QYXX中的记录
        /// </summary>
        public List<SB_SDSNBA_CZ_QYFL_QYXXEntity> ScreenSB_SDSNBA_CZ_QYFL_QYXX(SB_SDSNBA_CZ_QYFL_QYXXEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA_CZ_QYFL_QYXX中一条记录
        /// </summary>
        public int InsertSB_SDSNBA_CZ_QYFL_QYXX(SB_SDSNBA_CZ_QYFL_QYXXEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA_CZ_QYFL_QYXX中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_QYFL_QYXX(SB_SDSNBA_CZ_QYFL_QYXXEntity entity)
        {
            // Passes the full entity; which row UpdateRow changes, and what the returned int
            // counts, are decided in the base.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA_CZ_QYFL_QYXX中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_QYFL_QYXX(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
