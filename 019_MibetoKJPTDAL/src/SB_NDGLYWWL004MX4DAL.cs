/*
 * Links SB_NDGLYWWL004MX4Entity with the table named "SB_NDGLYWWL004MX4" through BaseTableDAL. Its
 * public wrappers each pass their arguments to one inherited helper and return that helper's
 * result. Setup happens only in the constructor, which adds name pairs to the inherited entityMap.
 * No fields of its own are held.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_NDGLYWWL004MX4表操作类
    /// </summary>
    public class SB_NDGLYWWL004MX4DAL : BaseTableDAL<SB_NDGLYWWL004MX4Entity>
    {
        /// <summary>
        /// Sends the table name and "ZJ" to the base, then registers thirteen entries, each keyed
        /// and valued by the same name.
        /// </summary>
        public SB_NDGLYWWL004MX4DAL()
            : base("SB_NDGLYWWL004MX4", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DJFF", "DJFF");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            // Same thirteen names as the SB_NDGLYWWL004MX2 map, with JWGLFFMC rather than
            // FJWGLFFMC.
            entityMap.Add("JWGLFFMC", "JWGLFFMC");
            entityMap.Add("JYJE", "JYJE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_NDGLYWWL004MX4中一条记录
        /// </summary>
        public SB_NDGLYWWL004MX4Entity QuerySB_NDGLYWWL004MX4ByGUID(string queryGUID)
        {
            // The match column is the inherited KeyColumn instead of a literal.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_NDGLYWWL004MX4中所有记录
        /// </summary>
        public List<SB_NDGLYWWL004MX4Entity> QuerySB_NDGLYWWL004MX4All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_NDGLYWWL004MX4中的记录
        /// </summary>
        public List<SB_NDGLYWWL004MX4Entity> ScreenSB_NDGLYWWL004MX4(SB_NDGLYWWL004MX4Entity entity)
        {
            // The entity is passed whole to ScreenRows; this class picks no filter fields.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_NDGLYWWL004MX4中一条记录
        /// </summary>
        public int InsertSB_NDGLYWWL004MX4(SB_NDGLYWWL004MX4Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_NDGLYWWL004MX4中一条记录
        /// </summary>
        public int UpdateSB_NDGLYWWL004MX4(SB_NDGLYWWL004MX4Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_NDGLYWWL004MX4中一条记录
        /// </summary>
        public int DeleteSB_NDGLYWWL004MX4(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_NDGLYWWL004MX4中的记录
        /// </summary>
        public int DeleteSB_NDGLYWWL004MX4ByCZWDBH(string CZWDBH)
        {
            // "CZWDBH" is a hard-coded column name that has to agree with its entityMap entry.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
