/*
 * Maps table SB_JYXXB with key name "ZJ" and sixteen name pairs, including the two F_-prefixed
 * columns F_GNZJ and F_GZZJ. Besides the key-based and screening methods, one query selects rows
 * by the literal column "F_GNZJ" through QueryBy. All methods pass base results through unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_JYXXB（校验信息表）表操作类
    /// </summary>
    public class SB_JYXXBDAL : BaseTableDAL<SB_JYXXBEntity>
    {
        /// <summary>
        /// Key name "ZJ" given here is the one KeyColumn refers to below.
        /// </summary>
        public SB_JYXXBDAL()
            : base("SB_JYXXB", "ZJ")
        {
            entityMap.Add("BBXH", "BBXH");
            entityMap.Add("BM", "BM");
            entityMap.Add("BY1", "BY1");
            entityMap.Add("BY2", "BY2");
            // "F_GNZJ" is also written as a literal in the last query method, so a rename must be
            // made in both places.
            entityMap.Add("F_GNZJ", "F_GNZJ");
            entityMap.Add("F_GZZJ", "F_GZZJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("JDSZ", "JDSZ");
            entityMap.Add("JYXH", "JYXH");
            entityMap.Add("LX", "LX");
            entityMap.Add("NR", "NR");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("QZ", "QZ");
            entityMap.Add("QZBZ", "QZBZ");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_JYXXB中一条记录
        /// </summary>
        public SB_JYXXBEntity QuerySB_JYXXBByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_JYXXB中所有记录
        /// </summary>
        public List<SB_JYXXBEntity> QuerySB_JYXXBAll()
        {
            // Returns the list built by QueryAllRows with no filter added here.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_JYXXB中的记录
        /// </summary>
        public List<SB_JYXXBEntity> ScreenSB_JYXXB(SB_JYXXBEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_JYXXB中一条记录
        /// </summary>
        public int InsertSB_JYXXB(SB_JYXXBEntity entity)
        {
            // The int from InsertRow comes back as is.
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_JYXXB中一条记录
        /// </summary>
        public int UpdateSB_JYXXB(SB_JYXXBEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_JYXXB中一条记录
        /// </summary>
        public int DeleteSB_JYXXB(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 查询一个功能（F_GNZJ）的校验信息，没有时返回null
        /// </summary>
        public List<SB_JYXXBEntity> ScreenSB_JYXXBByGNZJ(string GNZJ)
        {
            // Uses QueryBy, not QueryFirstBy, so the result is a list for every row with that
            // F_GNZJ value.
            return QueryBy("F_GNZJ", GNZJ);
        }
    }
}
