/*
 * Serves table SB_NDGLYWWL009HJ through BaseTableDAL. The constructor supplies the table name, key
 * column "ZJ" and the same thirteen identity column mappings used for SB_NDGLYWWL009. Each public
 * method then passes its argument to one inherited helper and returns that result. Besides
 * deletion by key, rows can be deleted by CZWDBH.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_NDGLYWWL009HJ表操作类
    /// </summary>
    public class SB_NDGLYWWL009HJDAL : BaseTableDAL<SB_NDGLYWWL009HJEntity>
    {
        /// <summary>
        /// The "ZJ" argument sets the column that KeyColumn names in the methods below.
        /// </summary>
        public SB_NDGLYWWL009HJDAL()
            : base("SB_NDGLYWWL009HJ", "ZJ")
        {
            // Same column list as SB_NDGLYWWL009, each name mapped to itself; a column added to
            // one table needs its own entry here.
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
        /// 根据GUID查询表SB_NDGLYWWL009HJ中一条记录
        /// </summary>
        public SB_NDGLYWWL009HJEntity QuerySB_NDGLYWWL009HJByGUID(string queryGUID)
        {
            // KeyColumn lookup, so queryGUID has to be a ZJ value of this table.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_NDGLYWWL009HJ中所有记录
        /// </summary>
        public List<SB_NDGLYWWL009HJEntity> QuerySB_NDGLYWWL009HJAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_NDGLYWWL009HJ中的记录
        /// </summary>
        public List<SB_NDGLYWWL009HJEntity> ScreenSB_NDGLYWWL009HJ(SB_NDGLYWWL009HJEntity entity)
        {
            // ScreenRows alone decides how the entity's fields filter rows.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_NDGLYWWL009HJ中一条记录
        /// </summary>
        public int InsertSB_NDGLYWWL009HJ(SB_NDGLYWWL009HJEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_NDGLYWWL009HJ中一条记录
        /// </summary>
        public int UpdateSB_NDGLYWWL009HJ(SB_NDGLYWWL009HJEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_NDGLYWWL009HJ中一条记录
        /// </summary>
        public int DeleteSB_NDGLYWWL009HJ(string deleteGUID)
        {
            // Passes deleteGUID to DeleteRows as the key value with no checks.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_NDGLYWWL009HJ中的记录
        /// </summary>
        public int DeleteSB_NDGLYWWL009HJByCZWDBH(string CZWDBH)
        {
            // Uses the literal "CZWDBH" column rather than KeyColumn; every row matching that
            // value is in scope, not only one.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
