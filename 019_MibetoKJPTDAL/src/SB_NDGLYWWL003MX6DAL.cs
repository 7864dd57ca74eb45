/*
 * Links SB_NDGLYWWL003MX6Entity with the table named "SB_NDGLYWWL003MX6" by way of BaseTableDAL.
 * It gives public wrappers that each return the result of a single inherited helper called with
 * the same arguments. Setup is limited to the constructor adding name pairs to the inherited
 * entityMap. The class holds no further state.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_NDGLYWWL003MX6表操作类
    /// </summary>
    public class SB_NDGLYWWL003MX6DAL : BaseTableDAL<SB_NDGLYWWL003MX6Entity>
    {
        /// <summary>
        /// Sends the table name and "ZJ" to the base constructor, then adds thirteen entries that
        /// map each name to itself.
        /// </summary>
        public SB_NDGLYWWL003MX6DAL()
            : base("SB_NDGLYWWL003MX6", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DJFF", "DJFF");
            // FJWGLFFMC appears here where the SB_NDGLYWWL003MX5 map has JWGLFFMC; otherwise the
            // two maps hold the same twelve names.
            entityMap.Add("FJWGLFFMC", "FJWGLFFMC");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JYJE", "JYJE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_NDGLYWWL003MX6中一条记录
        /// </summary>
        public SB_NDGLYWWL003MX6Entity QuerySB_NDGLYWWL003MX6ByGUID(string queryGUID)
        {
            // The inherited KeyColumn supplies the column name, so no key literal is repeated in
            // this method.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_NDGLYWWL003MX6中所有记录
        /// </summary>
        public List<SB_NDGLYWWL003MX6Entity> QuerySB_NDGLYWWL003MX6All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_NDGLYWWL003MX6中的记录
        /// </summary>
        public List<SB_NDGLYWWL003MX6Entity> ScreenSB_NDGLYWWL003MX6(SB_NDGLYWWL003MX6Entity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_NDGLYWWL003MX6中一条记录
        /// </summary>
        public int InsertSB_NDGLYWWL003MX6(SB_NDGLYWWL003MX6Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_NDGLYWWL003MX6中一条记录
        /// </summary>
        public int UpdateSB_NDGLYWWL003MX6(SB_NDGLYWWL003MX6Entity entity)
        {
            // The entity is forwarded to UpdateRow as is, with no null or key check in this class.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_NDGLYWWL003MX6中一条记录
        /// </summary>
        public int DeleteSB_NDGLYWWL003MX6(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_NDGLYWWL003MX6中的记录
        /// </summary>
        public int DeleteSB_NDGLYWWL003MX6ByCZWDBH(string CZWDBH)
        {
            // "CZWDBH" is written as a literal that must match the entityMap entry of the same
            // name.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
