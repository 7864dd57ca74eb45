/*
 * Binds SB_NDGLYWWL004MX5Entity to the table named "SB_NDGLYWWL004MX5" via BaseTableDAL. Each
 * public wrapper is one call to an inherited helper, returning that helper's value as is. The
 * constructor fills the inherited entityMap. That map is the only state this class sets, and the
 * class adds no checks.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_NDGLYWWL004MX5表操作类
    /// </summary>
    public class SB_NDGLYWWL004MX5DAL : BaseTableDAL<SB_NDGLYWWL004MX5Entity>
    {
        /// <summary>
        /// Passes the table name and "ZJ" to the base, then adds thirteen entries mapping each name
        /// to the identical name.
        /// </summary>
        public SB_NDGLYWWL004MX5DAL()
            : base("SB_NDGLYWWL004MX5", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DJFF", "DJFF");
            // FJWGLFFMC stands where the SB_NDGLYWWL004MX4 map has JWGLFFMC; this set equals the
            // SB_NDGLYWWL004MX3 set.
            entityMap.Add("FJWGLFFMC", "FJWGLFFMC");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JYJE", "JYJE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_NDGLYWWL004MX5中一条记录
        /// </summary>
        public SB_NDGLYWWL004MX5Entity QuerySB_NDGLYWWL004MX5ByGUID(string queryGUID)
        {
            // Uses the inherited KeyColumn, so no key column literal appears here.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_NDGLYWWL004MX5中所有记录
        /// </summary>
        public List<SB_NDGLYWWL004MX5Entity> QuerySB_NDGLYWWL004MX5All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_NDGLYWWL004MX5中的记录
        /// </summary>
        public List<SB_NDGLYWWL004MX5Entity> ScreenSB_NDGLYWWL004MX5(SB_NDGLYWWL004MX5Entity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_NDGLYWWL004MX5中一条记录
        /// </summary>
        public int InsertSB_NDGLYWWL004MX5(SB_NDGLYWWL004MX5Entity entity)
        {
            // No null check is made here; the entity reaches InsertRow as given.
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_NDGLYWWL004MX5中一条记录
        /// </summary>
        public int UpdateSB_NDGLYWWL004MX5(SB_NDGLYWWL004MX5Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_NDGLYWWL004MX5中一条记录
        /// </summary>
        public int DeleteSB_NDGLYWWL004MX5(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_NDGLYWWL004MX5中的记录
        /// </summary>
        public int DeleteSB_NDGLYWWL004MX5ByCZWDBH(string CZWDBH)
        {
            // The literal "CZWDBH" must match the entityMap entry of the same name, so a rename
            // means editing both.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
