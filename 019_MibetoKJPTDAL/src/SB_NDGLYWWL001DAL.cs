/*
 * Gives typed access to table SB_NDGLYWWL001 through BaseTableDAL. The key name is "ZJ", and the
 * constructor registers fourteen name pairs in alphabetical order. Lookups and deletes go by the
 * inherited KeyColumn, and one bulk delete uses the literal column "CZWDBH". Every public method
 * passes back its base result unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_NDGLYWWL001表操作类
    /// </summary>
    public class SB_NDGLYWWL001DAL : BaseTableDAL<SB_NDGLYWWL001Entity>
    {
        /// <summary>
        /// Key name "ZJ" given here is the one KeyColumn stands for below.
        /// </summary>
        public SB_NDGLYWWL001DAL()
            : base("SB_NDGLYWWL001", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            // "CZWDBH" is also used as a literal in the last delete, so the two must be renamed
            // together.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DZ", "DZ");
            entityMap.Add("FDDBR", "FDDBR");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GLFMC", "GLFMC");
            entityMap.Add("GLGXLX", "GLGXLX");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("NSRSBH", "NSRSBH");
            // The key pair is kept at the end of the alphabetical list rather than first.
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_NDGLYWWL001中一条记录
        /// </summary>
        public SB_NDGLYWWL001Entity QuerySB_NDGLYWWL001ByGUID(string queryGUID)
        {
            // Reads one row by KeyColumn; the result is exactly what QueryFirstBy returns.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_NDGLYWWL001中所有记录
        /// </summary>
        public List<SB_NDGLYWWL001Entity> QuerySB_NDGLYWWL001All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_NDGLYWWL001中的记录
        /// </summary>
        public List<SB_NDGLYWWL001Entity> ScreenSB_NDGLYWWL001(SB_NDGLYWWL001Entity entity)
        {
            // The entity goes to ScreenRows unchanged; this class sets no filters.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_NDGLYWWL001中一条记录
        /// </summary>
        public int InsertSB_NDGLYWWL001(SB_NDGLYWWL001Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_NDGLYWWL001中一条记录
        /// </summary>
        public int UpdateSB_NDGLYWWL001(SB_NDGLYWWL001Entity entity)
        {
            // How the row to update is found is left to UpdateRow.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_NDGLYWWL001中一条记录
        /// </summary>
        public int DeleteSB_NDGLYWWL001(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_NDGLYWWL001中的记录
        /// </summary>
        public int DeleteSB_NDGLYWWL001ByCZWDBH(string CZWDBH)
        {
            // Deletes by a non-key column named as a literal, so it is not limited to a single key
            // value.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
