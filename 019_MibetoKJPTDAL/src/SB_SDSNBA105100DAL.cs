/*
 * Wraps the SB_SDSNBA105100 table for SB_SDSNBA105100Entity on top of BaseTableDAL, with "ZJ" as
 * the key column. The constructor registers sixteen identically named entries in entityMap,
 * several of them with the TSXSWCL and YBXSWCL prefixes. Each of the seven public methods forwards
 * one call to the base and passes back its result.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA105100表操作类
    /// </summary>
    public class SB_SDSNBA105100DAL : BaseTableDAL<SB_SDSNBA105100Entity>
    {
        /// <summary>
        /// entityMap is inherited and is filled here after the base constructor has run, so every
        /// new instance repeats these sixteen additions.
        /// </summary>
        public SB_SDSNBA105100DAL()
            : base("SB_SDSNBA105100", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("NSTZJE", "NSTZJE");
            // Like every entry here, these six prefixed names are paired with an identically
            // spelled name, and the list stays alphabetical.
            entityMap.Add("TSXSWCLSSJE", "TSXSWCLSSJE");
            entityMap.Add("TSXSWCLSTZJE", "TSXSWCLSTZJE");
            entityMap.Add("TSXSWCLZZJE", "TSXSWCLZZJE");
            entityMap.Add("XM", "XM");
            entityMap.Add("YBXSWCLNSTZJE", "YBXSWCLNSTZJE");
            entityMap.Add("YBXSWCLSSJE", "YBXSWCLSSJE");
            entityMap.Add("YBXSWCLZZJE", "YBXSWCLZZJE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA105100中一条记录
        /// </summary>
        public SB_SDSNBA105100Entity QuerySB_SDSNBA105100ByGUID(string queryGUID)
        {
            // Looks up by KeyColumn from the base; whether a missing GUID yields null or an error
            // is decided by QueryFirstBy.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA105100中所有记录
        /// </summary>
        public List<SB_SDSNBA105100Entity> QuerySB_SDSNBA105100All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA105100中的记录
        /// </summary>
        public List<SB_SDSNBA105100Entity> ScreenSB_SDSNBA105100(SB_SDSNBA105100Entity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA105100中一条记录
        /// </summary>
        public int InsertSB_SDSNBA105100(SB_SDSNBA105100Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA105100中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA105100(SB_SDSNBA105100Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA105100中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA105100(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SDSNBA105100中的记录
        /// </summary>
        public int DeleteSB_SDSNBA105100ByCZWDBH(string CZWDBH)
        {
            // Uses the literal "CZWDBH", spelled the same as its map entry, instead of KeyColumn,
            // so it deletes by that column rather than by the key.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
