/*
 * Gives typed access to the SB_SDSNBA107041BT table with the same layout as the classes beside it.
 * The base BaseTableDAL receives the table name and ZJ, entityMap gets fifteen same-named pairs,
 * and each method is a single forwarding call into the base. Nothing here checks input or sets
 * entity fields, so whatever the caller passes reaches the base unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA107041BT表操作类
    /// </summary>
    public class SB_SDSNBA107041BTDAL : BaseTableDAL<SB_SDSNBA107041BTEntity>
    {
        public SB_SDSNBA107041BTDAL()
            : base("SB_SDSNBA107041BT", "ZJ")
        {
            // Besides the columns common to the tables here, this one adds the GXJSQYZS and
            // SF-prefixed entries, fifteen pairs in all, kept in alphabetical order.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CPFWSYGGCDZCDGXJSLYGDDFW", "CPFWSYGGCDZCDGXJSLYGDDFW");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXJSQYZSBH", "GXJSQYZSBH");
            entityMap.Add("GXJSQYZSQDSJ", "GXJSQYZSQDSJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("SFFSCDAQZLSG", "SFFSCDAQZLSG");
            entityMap.Add("SFFSTPSXW", "SFFSTPSXW");
            entityMap.Add("SFYHJDWFWGHWSDYGBMCFD", "SFYHJDWFWGHWSDYGBMCFD");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA107041BT中一条记录
        /// </summary>
        public SB_SDSNBA107041BTEntity QuerySB_SDSNBA107041BTByGUID(string queryGUID)
        {
            // Returns a single entity, while the All and Screen methods return a List.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA107041BT中所有记录
        /// </summary>
        public List<SB_SDSNBA107041BTEntity> QuerySB_SDSNBA107041BTAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA107041BT中的记录
        /// </summary>
        public List<SB_SDSNBA107041BTEntity> ScreenSB_SDSNBA107041BT(SB_SDSNBA107041BTEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA107041BT中一条记录
        /// </summary>
        public int InsertSB_SDSNBA107041BT(SB_SDSNBA107041BTEntity entity)
        {
            // The entity goes to InsertRow exactly as given. This class fills no key or other
            // value first, so ZJ has to be set by the caller or inside the base.
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA107041BT中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA107041BT(SB_SDSNBA107041BTEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA107041BT中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA107041BT(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SDSNBA107041BT中的记录
        /// </summary>
        public int DeleteSB_SDSNBA107041BTByCZWDBH(string CZWDBH)
        {
            // Uses the same CZWDBH literal as the matching delete method in each of the other
            // classes alongside it.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
