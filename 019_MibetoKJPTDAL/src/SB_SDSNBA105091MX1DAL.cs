/*
 * Maps the SB_SDSNBA105091MX1 table to SB_SDSNBA105091MX1Entity on top of BaseTableDAL. The
 * constructor gives the base the table name and ZJ and registers fifteen self-mapped names. The
 * methods after it forward lookups, listings, filters and writes unchanged to inherited helpers.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA105091MX1表操作类
    /// </summary>
    public class SB_SDSNBA105091MX1DAL : BaseTableDAL<SB_SDSNBA105091MX1Entity>
    {
        /// <summary>
        /// These fifteen names are the same as in SB_SDSNBA105091MX2DAL; the two classes differ in
        /// the table name passed to the base and in the entity type.
        /// </summary>
        public SB_SDSNBA105091MX1DAL()
            : base("SB_SDSNBA105091MX1", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZSR", "CZSR");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JSJC", "JSJC");
            entityMap.Add("NSTZJE", "NSTZJE");
            entityMap.Add("PCSR", "PCSR");
            entityMap.Add("SSJE", "SSJE");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZZJE", "ZZJE");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA105091MX1中一条记录
        /// </summary>
        public SB_SDSNBA105091MX1Entity QuerySB_SDSNBA105091MX1ByGUID(string queryGUID)
        {
            // Looks up by the inherited KeyColumn and returns whatever QueryFirstBy yields for the
            // given value.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA105091MX1中所有记录
        /// </summary>
        public List<SB_SDSNBA105091MX1Entity> QuerySB_SDSNBA105091MX1All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA105091MX1中的记录
        /// </summary>
        public List<SB_SDSNBA105091MX1Entity> ScreenSB_SDSNBA105091MX1(SB_SDSNBA105091MX1Entity entity)
        {
            // The filtering rules for the entity belong to ScreenRows; this method adds none.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA105091MX1中一条记录
        /// </summary>
        public int InsertSB_SDSNBA105091MX1(SB_SDSNBA105091MX1Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA105091MX1中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA105091MX1(SB_SDSNBA105091MX1Entity entity)
        {
            // Passes only the entity, so whatever UpdateRow uses to select the row must come from
            // it or from the base.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA105091MX1中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA105091MX1(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SDSNBA105091MX1中的记录
        /// </summary>
        public int DeleteSB_SDSNBA105091MX1ByCZWDBH(string CZWDBH)
        {
            // Deletes on the literal CZWDBH column, which must match its map entry; since it is
            // not the key, one call may remove several rows.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
