/*
 * Forwards CRUD calls for table SB_NDGLYWWL009 to BaseTableDAL. The constructor gives the table
 * name, "ZJ" as key column and thirteen same-named column mappings; after that, each method is a
 * direct call into one inherited helper whose result is returned untouched. Rows can be removed
 * either by their ZJ key or by a CZWDBH value.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_NDGLYWWL009表操作类
    /// </summary>
    public class SB_NDGLYWWL009DAL : BaseTableDAL<SB_NDGLYWWL009Entity>
    {
        /// <summary>
        /// "ZJ" becomes the KeyColumn used by the ByGUID query and the key-based delete.
        /// </summary>
        public SB_NDGLYWWL009DAL()
            : base("SB_NDGLYWWL009", "ZJ")
        {
            // Each entry maps a name to itself; the list matches the one in the HJ and QZ variants
            // of this table.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BNDXJWZFKXJE", "BNDXJWZFKXJE");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("SFXSSSXDYH", "SFXSSSXDYH");
            entityMap.Add("XJWGLQYZFKXJE", "XJWGLQYZFKXJE");
            entityMap.Add("XM", "XM");
            entityMap.Add("YKJQYSDSJE", "YKJQYSDSJE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_NDGLYWWL009中一条记录
        /// </summary>
        public SB_NDGLYWWL009Entity QuerySB_NDGLYWWL009ByGUID(string queryGUID)
        {
            // Returns the first row whose ZJ equals queryGUID, as QueryFirstBy supplies it.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_NDGLYWWL009中所有记录
        /// </summary>
        public List<SB_NDGLYWWL009Entity> QuerySB_NDGLYWWL009All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_NDGLYWWL009中的记录
        /// </summary>
        public List<SB_NDGLYWWL009Entity> ScreenSB_NDGLYWWL009(SB_NDGLYWWL009Entity entity)
        {
            // The entity is handed to ScreenRows unchanged as the filter.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_NDGLYWWL009中一条记录
        /// </summary>
        public int InsertSB_NDGLYWWL009(SB_NDGLYWWL009Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_NDGLYWWL009中一条记录
        /// </summary>
        public int UpdateSB_NDGLYWWL009(SB_NDGLYWWL009Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_NDGLYWWL009中一条记录
        /// </summary>
        public int DeleteSB_NDGLYWWL009(string deleteGUID)
        {
            // Key-based delete; deleteGUID reaches DeleteRows without checks.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_NDGLYWWL009中的记录
        /// </summary>
        public int DeleteSB_NDGLYWWL009ByCZWDBH(string CZWDBH)
        {
            // Filters on the literal "CZWDBH" column instead of the key, so it can match more than
            // one row.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
