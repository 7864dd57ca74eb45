/*
 * Handles table SB_QYSDSNB_FZJG... no — handles table SB_NDGLYWWL009QZ through BaseTableDAL with
 * the same column set as the plain and HJ variants. The constructor registers the table name, "ZJ"
 * as key column and thirteen self-mapped columns; each method then forwards to one inherited
 * helper and returns its result. Deletion works either by ZJ key or by CZWDBH value.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_NDGLYWWL009QZ表操作类
    /// </summary>
    public class SB_NDGLYWWL009QZDAL : BaseTableDAL<SB_NDGLYWWL009QZEntity>
    {
        /// <summary>
        /// "ZJ" given here is what KeyColumn refers to in the by-key query and delete.
        /// </summary>
        public SB_NDGLYWWL009QZDAL()
            : base("SB_NDGLYWWL009QZ", "ZJ")
        {
            // Identity mappings only, mirroring the column list of SB_NDGLYWWL009 and
            // SB_NDGLYWWL009HJ.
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
        /// 根据GUID查询表SB_NDGLYWWL009QZ中一条记录
        /// </summary>
        public SB_NDGLYWWL009QZEntity QuerySB_NDGLYWWL009QZByGUID(string queryGUID)
        {
            // queryGUID is matched against ZJ through KeyColumn; the method itself does no
            // checking.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_NDGLYWWL009QZ中所有记录
        /// </summary>
        public List<SB_NDGLYWWL009QZEntity> QuerySB_NDGLYWWL009QZAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_NDGLYWWL009QZ中的记录
        /// </summary>
        public List<SB_NDGLYWWL009QZEntity> ScreenSB_NDGLYWWL009QZ(SB_NDGLYWWL009QZEntity entity)
        {
            // How the entity filters rows is left entirely to ScreenRows.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_NDGLYWWL009QZ中一条记录
        /// </summary>
        public int InsertSB_NDGLYWWL009QZ(SB_NDGLYWWL009QZEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_NDGLYWWL009QZ中一条记录
        /// </summary>
        public int UpdateSB_NDGLYWWL009QZ(SB_NDGLYWWL009QZEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_NDGLYWWL009QZ中一条记录
        /// </summary>
        public int DeleteSB_NDGLYWWL009QZ(string deleteGUID)
        {
            // Deletes by key value; the int from DeleteRows comes back unchanged.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_NDGLYWWL009QZ中的记录
        /// </summary>
        public int DeleteSB_NDGLYWWL009QZByCZWDBH(string CZWDBH)
        {
            // The condition is on the literal "CZWDBH" column, which can select several rows where
            // the key-based delete aims at one.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
