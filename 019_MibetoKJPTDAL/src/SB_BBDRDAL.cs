/*
 * Gives table SB_BBDR the shared single-table operations of BaseTableDAL, keyed by ZJ, with
 * fifteen identically named property-to-column pairs. Every statement is assembled from that map
 * and bound through positional OleDb parameters.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_BBDR（报表导入）表操作类
    /// </summary>
    public class SB_BBDRDAL : BaseTableDAL<SB_BBDREntity>
    {
        public SB_BBDRDAL()
            : base("SB_BBDR", "ZJ")
        {
            entityMap.Add("BYZD1", "BYZD1");
            entityMap.Add("BYZD2", "BYZD2");
            entityMap.Add("BYZD3", "BYZD3");
            entityMap.Add("BYZD4", "BYZD4");
            entityMap.Add("BYZD5", "BYZD5");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("MD5", "MD5");
            entityMap.Add("PZZLDM", "PZZLDM");
            // If QYBZ's property is a non-nullable number, Screen never filters on it, since its 0
            // cannot be told from unset; a nullable one filters only when set.
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("QYMC", "QYMC");
            entityMap.Add("QYSH", "QYSH");
            entityMap.Add("SSQQ", "SSQQ");
            entityMap.Add("SSQZ", "SSQZ");
            entityMap.Add("WJLJ", "WJLJ");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_BBDR中一条记录
        /// </summary>
        public SB_BBDREntity QuerySB_BBDRByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_BBDR中所有记录
        /// </summary>
        public List<SB_BBDREntity> QuerySB_BBDRAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_BBDR中的记录
        /// </summary>
        public List<SB_BBDREntity> ScreenSB_BBDR(SB_BBDREntity entity)
        {
            // String properties other than ZJ and CZWDBH match as substrings through like
            // '%'||?||'%', so a fragment finds every row containing it, while ZJ and CZWDBH must
            // match exactly.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_BBDR中一条记录
        /// </summary>
        public int InsertSB_BBDR(SB_BBDREntity entity)
        {
            // Only properties that hold a value are written, so columns left null or empty get
            // whatever the table supplies.
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_BBDR中一条记录
        /// </summary>
        public int UpdateSB_BBDR(SB_BBDREntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_BBDR中一条记录
        /// </summary>
        public int DeleteSB_BBDR(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
