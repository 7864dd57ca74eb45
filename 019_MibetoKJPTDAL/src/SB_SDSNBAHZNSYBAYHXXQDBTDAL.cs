/*
 * Gives typed access to the SB_SDSNBAHZNSYBAYHXXQDBT table. The constructor gives the table name
 * and ZJ to BaseTableDAL and adds sixteen same-named pairs to entityMap. Each public method
 * forwards to a single base helper, with GUID work through KeyColumn and the extra delete through
 * the literal CZWDBH.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBAHZNSYBAYHXXQDBT表操作类
    /// </summary>
    public class SB_SDSNBAHZNSYBAYHXXQDBTDAL : BaseTableDAL<SB_SDSNBAHZNSYBAYHXXQDBTEntity>
    {
        public SB_SDSNBAHZNSYBAYHXXQDBTDAL()
            : base("SB_SDSNBAHZNSYBAYHXXQDBT", "ZJ")
        {
            // Sixteen pairs, among them the numbered BY1 to BY4 entries. Like SB_SDSNBA107042BT,
            // the map has no HC or XM entry.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BY1", "BY1");
            entityMap.Add("BY2", "BY2");
            entityMap.Add("BY3", "BY3");
            entityMap.Add("BY4", "BY4");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("JBR", "JBR");
            entityMap.Add("LXDH", "LXDH");
            entityMap.Add("NSRMC", "NSRMC");
            entityMap.Add("NSRSBH", "NSRSBH");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBAHZNSYBAYHXXQDBT中一条记录
        /// </summary>
        public SB_SDSNBAHZNSYBAYHXXQDBTEntity QuerySB_SDSNBAHZNSYBAYHXXQDBTByGUID(string queryGUID)
        {
            // Returns one entity from a KeyColumn lookup, not a list.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBAHZNSYBAYHXXQDBT中所有记录
        /// </summary>
        public List<SB_SDSNBAHZNSYBAYHXXQDBTEntity> QuerySB_SDSNBAHZNSYBAYHXXQDBTAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBAHZNSYBAYHXXQDBT中的记录
        /// </summary>
        public List<SB_SDSNBAHZNSYBAYHXXQDBTEntity> ScreenSB_SDSNBAHZNSYBAYHXXQDBT(SB_SDSNBAHZNSYBAYHXXQDBTEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBAHZNSYBAYHXXQDBT中一条记录
        /// </summary>
        public int InsertSB_SDSNBAHZNSYBAYHXXQDBT(SB_SDSNBAHZNSYBAYHXXQDBTEntity entity)
        {
            // InsertRow receives the entity exactly as passed. No value is filled in here.
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBAHZNSYBAYHXXQDBT中一条记录
        /// </summary>
        public int UpdateSB_SDSNBAHZNSYBAYHXXQDBT(SB_SDSNBAHZNSYBAYHXXQDBTEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBAHZNSYBAYHXXQDBT中一条记录
        /// </summary>
        public int DeleteSB_SDSNBAHZNSYBAYHXXQDBT(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SDSNBAHZNSYBAYHXXQDBT中的记录
        /// </summary>
        public int DeleteSB_SDSNBAHZNSYBAYHXXQDBTCZWDBH(string CZWDBH)
        {
            // In the other classes the matching method name reads ByCZWDBH, but this one has no
            // By. Callers must use the name exactly as written here.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
