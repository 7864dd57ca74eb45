/*
 * Maps the SB_SDSNBA107014 table onto SB_SDSNBA107014Entity through BaseTableDAL, with "ZJ" as the
 * key column. Its entityMap is the largest in this document at twenty-eight entries, many of them
 * long compound names, yet each still pairs a name with the identical name. The public methods
 * each forward a single call to the base, so this class holds configuration rather than logic.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA107014表操作类
    /// </summary>
    public class SB_SDSNBA107014DAL : BaseTableDAL<SB_SDSNBA107014Entity>
    {
        /// <summary>
        /// The base constructor runs first with the table name and key column, and the twenty-eight
        /// map entries are added afterwards.
        /// </summary>
        public SB_SDSNBA107014DAL()
            : base("SB_SDSNBA107014", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BNXCMXZCDJE", "BNXCMXZCDJE");
            entityMap.Add("BNXCMXZCJJTXE", "BNXCMXZCJJTXE");
            entityMap.Add("BNYFFYJJKCEGJ", "BNYFFYJJKCEGJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JRBNSYDJE", "JRBNSYDJE");
            entityMap.Add("JRBNYFFYJJKCE", "JRBNYFFYJJKCE");
            entityMap.Add("KJJKCDYFFYGJ", "KJJKCDYFFYGJ");
            // Long names like this are stored exactly as written, and both strings in the pair are
            // the same text.
            entityMap.Add("KTKFJSDXCSYFXYYZDLCSYF", "KTKFJSDXCSYFXYYZDLCSYF");
            entityMap.Add("MXZCBNJJTXE", "MXZCBNJJTXE");
            entityMap.Add("NDYFFYGJ", "NDYFFYGJ");
            entityMap.Add("SJZDZLHFYFY", "SJZDZLHFYFY");
            entityMap.Add("XM", "XM");
            entityMap.Add("YFCGLZPSYSJDFY", "YFCGLZPSYSJDFY");
            entityMap.Add("YFHDZJXHDCLRLHDLFY", "YFHDZJXHDCLRLHDLFY");
            entityMap.Add("YFXM", "YFXM");
            entityMap.Add("YQNDXCMXZCBNJJTXE", "YQNDXCMXZCBNJJTXE");
            // ZJ, the key column given to the base, is mapped like any other entry, in its
            // alphabetical place between YQNDXCMXZCBNJJTXE and ZJCSYFHDDBQYZZRYFY.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZJCSYFHDDBQYZZRYFY", "ZJCSYFHDDBQYZZRYFY");
            entityMap.Add("ZJSYHCPSZDYGFYYPYJJYBCSSDGZF", "ZJSYHCPSZDYGFYYPYJJYBCSSDGZF");
            entityMap.Add("ZMYYYFHDDYGMXZCTXF", "ZMYYYFHDDYGMXZCTXF");
            entityMap.Add("ZMYYYFHDDYGSJFZLFYHWHF", "ZMYYYFHDDYGSJFZLFYHWHF");
            entityMap.Add("ZWBZSSRCLDCZXZJYYYFDBF", "ZWBZSSRCLDCZXZJYYYFDBF");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA107014中一条记录
        /// </summary>
        public SB_SDSNBA107014Entity QuerySB_SDSNBA107014ByGUID(string queryGUID)
        {
            // The lookup runs on KeyColumn from the base, the same column that the GUID delete
            // uses.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA107014中所有记录
        /// </summary>
        public List<SB_SDSNBA107014Entity> QuerySB_SDSNBA107014All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA107014中的记录
        /// </summary>
        public List<SB_SDSNBA107014Entity> ScreenSB_SDSNBA107014(SB_SDSNBA107014Entity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA107014中一条记录
        /// </summary>
        public int InsertSB_SDSNBA107014(SB_SDSNBA107014Entity entity)
        {
            // InsertRow gets the whole entity; which of the many mapped fields are written is
            // decided in the base.
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA107014中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA107014(SB_SDSNBA107014Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA107014中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA107014(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SDSNBA107014中的记录
        /// </summary>
        public int DeleteSB_SDSNBA107014ByCZWDBH(string CZWDBH)
        {
            // Names CZWDBH as a literal, so this delete selects rows by that column rather than by
            // the key.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
