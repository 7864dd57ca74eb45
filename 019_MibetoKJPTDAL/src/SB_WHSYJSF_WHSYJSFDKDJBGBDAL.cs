/*
 * Gives typed read, screen, insert, update and delete access to the SB_WHSYJSF_WHSYJSFDKDJBGB
 * table through SB_WHSYJSF_WHSYJSFDKDJBGBEntity. The constructor passes the table name and ZJ to
 * BaseTableDAL and fills the inherited entityMap. Every public method then forwards its argument
 * to one inherited helper and returns that result unchanged, so query building and row mapping
 * live in the base class. Because the map is filled in the constructor, it is complete before any
 * public method can run.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_WHSYJSF_WHSYJSFDKDJBGB表操作类
    /// </summary>
    public class SB_WHSYJSF_WHSYJSFDKDJBGBDAL : BaseTableDAL<SB_WHSYJSF_WHSYJSFDKDJBGBEntity>
    {
        /// <summary>
        /// The base receives ZJ beside the table name. The seven pairs below each use the same
        /// string for field and column, so renaming either side means editing both strings of its
        /// pair.
        /// </summary>
        public SB_WHSYJSF_WHSYJSFDKDJBGBDAL()
            : base("SB_WHSYJSF_WHSYJSFDKDJBGB", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BNLJ", "BNLJ");
            entityMap.Add("BYQS", "BYQS");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_WHSYJSF_WHSYJSFDKDJBGB中一条记录
        /// </summary>
        public SB_WHSYJSF_WHSYJSFDKDJBGBEntity QuerySB_WHSYJSF_WHSYJSFDKDJBGBByGUID(string queryGUID)
        {
            // Looks up by the inherited KeyColumn rather than a literal name, so the column
            // matched follows the base class setting.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_WHSYJSF_WHSYJSFDKDJBGB中所有记录
        /// </summary>
        public List<SB_WHSYJSF_WHSYJSFDKDJBGBEntity> QuerySB_WHSYJSF_WHSYJSFDKDJBGBAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_WHSYJSF_WHSYJSFDKDJBGB中的记录
        /// </summary>
        public List<SB_WHSYJSF_WHSYJSFDKDJBGBEntity> ScreenSB_WHSYJSF_WHSYJSFDKDJBGB(SB_WHSYJSF_WHSYJSFDKDJBGBEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_WHSYJSF_WHSYJSFDKDJBGB中一条记录
        /// </summary>
        public int InsertSB_WHSYJSF_WHSYJSFDKDJBGB(SB_WHSYJSF_WHSYJSFDKDJBGBEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_WHSYJSF_WHSYJSFDKDJBGB中一条记录
        /// </summary>
        public int UpdateSB_WHSYJSF_WHSYJSFDKDJBGB(SB_WHSYJSF_WHSYJSFDKDJBGBEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_WHSYJSF_WHSYJSFDKDJBGB中一条记录
        /// </summary>
        public int DeleteSB_WHSYJSF_WHSYJSFDKDJBGB(string deleteGUID)
        {
            // Uses KeyColumn just as the query by GUID does, so a value read from that query can
            // be passed straight back here.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_WHSYJSF_WHSYJSFDKDJBGB中的记录
        /// </summary>
        public int DeleteSB_WHSYJSF_WHSYJSFDKDJBGBByCZWDBH(string CZWDBH)
        {
            // Differs from the delete above only in naming the CZWDBH column literally, so the
            // value is matched against that column instead of KeyColumn.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
