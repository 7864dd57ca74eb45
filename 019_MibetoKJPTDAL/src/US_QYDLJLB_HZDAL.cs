/*
 * Gives screen and insert access to table US_QYDLJLB_HZ. Unlike the other tables in these classes,
 * its key name passed to the base is DLID, not ZJ, and entityMap holds just two pairs, DLID and
 * DLMC.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// US_QYDLJLB_HZ（企业登录记录汇总）表操作类
    /// </summary>
    public class US_QYDLJLB_HZDAL : BaseTableDAL<US_QYDLJLB_HZEntity>
    {
        public US_QYDLJLB_HZDAL()
            : base("US_QYDLJLB_HZ", "DLID")
        {
            entityMap.Add("DLID", "DLID");
            entityMap.Add("DLMC", "DLMC");
        }

        /// <summary>
        /// 根据Entity信息查询表US_QYDLJLB_HZ中的记录
        /// </summary>
        public List<US_QYDLJLB_HZEntity> ScreenUS_QYDLJLB_HZ(US_QYDLJLB_HZEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表US_QYDLJLB_HZ中一条记录
        /// </summary>
        public int InsertUS_QYDLJLB_HZ(US_QYDLJLB_HZEntity entity)
        {
            return InsertRow(entity);
        }
    }
}
