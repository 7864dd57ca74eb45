/*
 * Gives SB_SDSNBA105081Entity access to the SB_SDSNBA105081 table by building on BaseTableDAL. The
 * constructor passes the table name and ZJ to the base and registers twenty-nine names, each
 * mapped to itself. Every public method then forwards one argument to an inherited helper, so
 * reads, filters and writes behave as the base defines.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA105081表操作类
    /// </summary>
    public class SB_SDSNBA105081DAL : BaseTableDAL<SB_SDSNBA105081Entity>
    {
        /// <summary>
        /// Five groups of three names share a stem and end in BJSJ, LJSJ and YZ. The GJ names add
        /// JSSJ and ZCSJ variants, and every name gets its own Add call.
        /// </summary>
        public SB_SDSNBA105081DAL()
            : base("SB_SDSNBA105081", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DZSBBJSJ", "DZSBBJSJ");
            entityMap.Add("DZSBLJSJ", "DZSBLJSJ");
            entityMap.Add("DZSBYZ", "DZSBYZ");
            entityMap.Add("FJHCLCJQJXHJTSCSBBJSJ", "FJHCLCJQJXHJTSCSBBJSJ");
            entityMap.Add("FJHCLCJQJXHJTSCSBLJSJ", "FJHCLCJQJXHJTSCSBLJSJ");
            entityMap.Add("FJHCLCJQJXHJTSCSBYZ", "FJHCLCJQJXHJTSCSBYZ");
            entityMap.Add("FJHCLCYWDYSGJBJSJ", "FJHCLCYWDYSGJBJSJ");
            entityMap.Add("FJHCLCYWDYSGJLJSJ", "FJHCLCYWDYSGJLJSJ");
            entityMap.Add("FJHCLCYWDYSGJYZ", "FJHCLCYWDYSGJYZ");
            entityMap.Add("FWJZWBJSJ", "FWJZWBJSJ");
            entityMap.Add("FWJZWLJSJ", "FWJZWLJSJ");
            entityMap.Add("FWJZWYZ", "FWJZWYZ");
            entityMap.Add("GJBJSJJSSJ", "GJBJSJJSSJ");
            entityMap.Add("GJBJSJZCSJ", "GJBJSJZCSJ");
            entityMap.Add("GJLJSJJSSJ", "GJLJSJJSSJ");
            entityMap.Add("GJLJSJZCSJ", "GJLJSJZCSJ");
            entityMap.Add("GJYZ", "GJYZ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            // There is no NSTZJE entry between HC and XM here, unlike in SB_SDSNBA105080DAL.
            entityMap.Add("XM", "XM");
            entityMap.Add("YSCJYHDYGDQJGJGJBJSJ", "YSCJYHDYGDQJGJGJBJSJ");
            entityMap.Add("YSCJYHDYGDQJGJGJLJSJ", "YSCJYHDYGDQJGJGJLJSJ");
            entityMap.Add("YSCJYHDYGDQJGJGJYZ", "YSCJYHDYGDQJGJGJYZ");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA105081中一条记录
        /// </summary>
        public SB_SDSNBA105081Entity QuerySB_SDSNBA105081ByGUID(string queryGUID)
        {
            // Finds one entity by the inherited KeyColumn; the value is forwarded without checks.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA105081中所有记录
        /// </summary>
        public List<SB_SDSNBA105081Entity> QuerySB_SDSNBA105081All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA105081中的记录
        /// </summary>
        public List<SB_SDSNBA105081Entity> ScreenSB_SDSNBA105081(SB_SDSNBA105081Entity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA105081中一条记录
        /// </summary>
        public int InsertSB_SDSNBA105081(SB_SDSNBA105081Entity entity)
        {
            // Returns InsertRow's int as is; no field is set or checked here before the call.
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA105081中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA105081(SB_SDSNBA105081Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA105081中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA105081(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SDSNBA105081中的记录
        /// </summary>
        public int DeleteSB_SDSNBA105081ByCZWDBH(string CZWDBH)
        {
            // Uses the literal CZWDBH, which has to match the map entry; because it is not the
            // key, several rows may be removed by one call.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
