/*
 * Gives typed access to the SB_SDSNBAHZNSYBAYHXXQD table through the generic BaseTableDAL base.
 * The constructor names the table and fills entityMap with 16 entries, each pairing a column name
 * with itself, before any other call. Every public method hands its argument to one base helper
 * and returns that helper's result unchanged, so all SQL building and row mapping happen in the
 * base.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBAHZNSYBAYHXXQD表操作类
    /// </summary>
    public class SB_SDSNBAHZNSYBAYHXXQDDAL : BaseTableDAL<SB_SDSNBAHZNSYBAYHXXQDEntity>
    {
        /// <summary>
        /// Passes the table name and ZJ to the base; ZJ is also added to entityMap below, so the
        /// key column is registered like any other field.
        /// </summary>
        public SB_SDSNBAHZNSYBAYHXXQDDAL()
            : base("SB_SDSNBAHZNSYBAYHXXQD", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BY1", "BY1");
            entityMap.Add("BY2", "BY2");
            entityMap.Add("BY3", "BY3");
            entityMap.Add("BY4", "BY4");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FZJGZGSWJG", "FZJGZGSWJG");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("NSRMC", "NSRMC");
            entityMap.Add("NSRSBH", "NSRSBH");
            entityMap.Add("YHXMDM", "YHXMDM");
            entityMap.Add("YHXMMC", "YHXMMC");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBAHZNSYBAYHXXQD中一条记录
        /// </summary>
        public SB_SDSNBAHZNSYBAYHXXQDEntity QuerySB_SDSNBAHZNSYBAYHXXQDByGUID(string queryGUID)
        {
            // Matches on KeyColumn from the base rather than a literal, so this lookup and the
            // GUID delete below always use the same column.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBAHZNSYBAYHXXQD中所有记录
        /// </summary>
        public List<SB_SDSNBAHZNSYBAYHXXQDEntity> QuerySB_SDSNBAHZNSYBAYHXXQDAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBAHZNSYBAYHXXQD中的记录
        /// </summary>
        public List<SB_SDSNBAHZNSYBAYHXXQDEntity> ScreenSB_SDSNBAHZNSYBAYHXXQD(SB_SDSNBAHZNSYBAYHXXQDEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBAHZNSYBAYHXXQD中一条记录
        /// </summary>
        public int InsertSB_SDSNBAHZNSYBAYHXXQD(SB_SDSNBAHZNSYBAYHXXQDEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBAHZNSYBAYHXXQD中一条记录
        /// </summary>
        public int UpdateSB_SDSNBAHZNSYBAYHXXQD(SB_SDSNBAHZNSYBAYHXXQDEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBAHZNSYBAYHXXQD中一条记录
        /// </summary>
        public int DeleteSB_SDSNBAHZNSYBAYHXXQD(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SDSNBAHZNSYBAYHXXQD中的记录
        /// </summary>
        public int DeleteSB_SDSNBAHZNSYBAYHXXQDCZWDBH(string CZWDBH)
        {
            // Filters on the literal column name CZWDBH instead of KeyColumn, so renaming that
            // column means changing this string as well as its entityMap entry.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
