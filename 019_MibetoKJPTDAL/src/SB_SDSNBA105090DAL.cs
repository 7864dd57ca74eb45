/*
 * Wraps the SB_SDSNBA105090 table for SB_SDSNBA105090Entity with BaseTableDAL, registering twelve
 * self-mapped names in the constructor. Each public method is a one-line pass-through to an
 * inherited helper, so its results and errors are those of the base.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA105090表操作类
    /// </summary>
    public class SB_SDSNBA105090DAL : BaseTableDAL<SB_SDSNBA105090Entity>
    {
        /// <summary>
        /// The body runs only after the base has the table name and ZJ; the twelve names are those
        /// of SB_SDSNBA105010DAL plus ZZJE.
        /// </summary>
        public SB_SDSNBA105090DAL()
            : base("SB_SDSNBA105090", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("NSTZJE", "NSTZJE");
            entityMap.Add("SSJE", "SSJE");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZZJE", "ZZJE");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA105090中一条记录
        /// </summary>
        public SB_SDSNBA105090Entity QuerySB_SDSNBA105090ByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA105090中所有记录
        /// </summary>
        public List<SB_SDSNBA105090Entity> QuerySB_SDSNBA105090All()
        {
            // Returns every row QueryAllRows produces, with no filter added.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA105090中的记录
        /// </summary>
        public List<SB_SDSNBA105090Entity> ScreenSB_SDSNBA105090(SB_SDSNBA105090Entity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA105090中一条记录
        /// </summary>
        public int InsertSB_SDSNBA105090(SB_SDSNBA105090Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA105090中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA105090(SB_SDSNBA105090Entity entity)
        {
            // UpdateRow receives only the entity, so nothing here supplies a key apart from the
            // entity.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA105090中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA105090(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SDSNBA105090中的记录
        /// </summary>
        public int DeleteSB_SDSNBA105090ByCZWDBH(string CZWDBH)
        {
            // Deletes by the literal CZWDBH, which must stay in step with its map entry; it is not
            // the key, so a call is not limited to one row.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
