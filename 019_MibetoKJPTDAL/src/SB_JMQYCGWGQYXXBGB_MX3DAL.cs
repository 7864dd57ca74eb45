/*
 * Binds the SB_JMQYCGWGQYXXBGB_MX3 table to its entity class through BaseTableDAL, with "ZJ" as
 * the key column and ten identical name pairs in entityMap. Each public method forwards its
 * argument to a single inherited method and returns that method's result. Removal works either by
 * key, through KeyColumn, or by the CZWDBH column, passed as a literal; both go through
 * DeleteRows. All inherited calls read the map the constructor fills.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_JMQYCGWGQYXXBGB_MX3表操作类
    /// </summary>
    public class SB_JMQYCGWGQYXXBGB_MX3DAL : BaseTableDAL<SB_JMQYCGWGQYXXBGB_MX3Entity>
    {
        /// <summary>
        /// Table name and key column go to the base as literals before any map entry is added.
        /// </summary>
        public SB_JMQYCGWGQYXXBGB_MX3DAL()
            : base("SB_JMQYCGWGQYXXBGB_MX3", "ZJ")
        {
            // Every entry pairs a name with the identical string, and the ZJ key is included among
            // them.
            entityMap.Add("BSGGFLX", "BSGGFLX");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("JYRQ", "JYRQ");
            entityMap.Add("SGFS", "SGFS");
            entityMap.Add("SGHCGFE", "SGHCGFE");
            entityMap.Add("SGQCGFE", "SGQCGFE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_JMQYCGWGQYXXBGB_MX3中一条记录
        /// </summary>
        public SB_JMQYCGWGQYXXBGB_MX3Entity QuerySB_JMQYCGWGQYXXBGB_MX3ByGUID(string queryGUID)
        {
            // Filters on the inherited KeyColumn and returns the single entity QueryFirstBy gives
            // back.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_JMQYCGWGQYXXBGB_MX3中所有记录
        /// </summary>
        public List<SB_JMQYCGWGQYXXBGB_MX3Entity> QuerySB_JMQYCGWGQYXXBGB_MX3All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_JMQYCGWGQYXXBGB_MX3中的记录
        /// </summary>
        public List<SB_JMQYCGWGQYXXBGB_MX3Entity> ScreenSB_JMQYCGWGQYXXBGB_MX3(SB_JMQYCGWGQYXXBGB_MX3Entity entity)
        {
            // Forwards the sample entity to ScreenRows and returns its list as is.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_JMQYCGWGQYXXBGB_MX3中一条记录
        /// </summary>
        public int InsertSB_JMQYCGWGQYXXBGB_MX3(SB_JMQYCGWGQYXXBGB_MX3Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_JMQYCGWGQYXXBGB_MX3中一条记录
        /// </summary>
        public int UpdateSB_JMQYCGWGQYXXBGB_MX3(SB_JMQYCGWGQYXXBGB_MX3Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_JMQYCGWGQYXXBGB_MX3中一条记录
        /// </summary>
        public int DeleteSB_JMQYCGWGQYXXBGB_MX3(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_JMQYCGWGQYXXBGB_MX3中的记录
        /// </summary>
        public int DeleteSB_JMQYCGWGQYXXBGB_MX3ByCZWDBH(string CZWDBH)
        {
            // Filters on the literal "CZWDBH" where DeleteSB_JMQYCGWGQYXXBGB_MX3 uses KeyColumn;
            // both return DeleteRows' int unchanged.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
