/*
 * Serves the SB_SDSNBA105070MX table as SB_SDSNBA105070MXEntity objects on top of BaseTableDAL.
 * The constructor names the table and key and registers sixteen identical pairs, the same set
 * SB_SDSNBA105070DAL uses. The methods then forward to inherited helpers for lookup, listing,
 * filtering, insert, update and delete.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA105070MX表操作类
    /// </summary>
    public class SB_SDSNBA105070MXDAL : BaseTableDAL<SB_SDSNBA105070MXEntity>
    {
        /// <summary>
        /// The table name passed to the base ends in MX, which is what separates this class's rows
        /// from those of SB_SDSNBA105070, whose column names are the same.
        /// </summary>
        public SB_SDSNBA105070MXDAL()
            : base("SB_SDSNBA105070MX", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FGYXJZZZJE", "FGYXJZZZJE");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("GYXJZASSGDJSDKCXE", "GYXJZASSGDJSDKCXE");
            entityMap.Add("GYXJZNSTZJE", "GYXJZNSTZJE");
            entityMap.Add("GYXJZSSJE", "GYXJZSSJE");
            entityMap.Add("GYXJZZZJE", "GYXJZZZJE");
            entityMap.Add("HC", "HC");
            entityMap.Add("NSTZJE", "NSTZJE");
            entityMap.Add("SZDWMC", "SZDWMC");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA105070MX中一条记录
        /// </summary>
        public SB_SDSNBA105070MXEntity QuerySB_SDSNBA105070MXByGUID(string queryGUID)
        {
            // Passes the inherited KeyColumn and the given value to QueryFirstBy; whatever it
            // yields when nothing matches goes straight to the caller.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA105070MX中所有记录
        /// </summary>
        public List<SB_SDSNBA105070MXEntity> QuerySB_SDSNBA105070MXAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA105070MX中的记录
        /// </summary>
        public List<SB_SDSNBA105070MXEntity> ScreenSB_SDSNBA105070MX(SB_SDSNBA105070MXEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA105070MX中一条记录
        /// </summary>
        public int InsertSB_SDSNBA105070MX(SB_SDSNBA105070MXEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA105070MX中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA105070MX(SB_SDSNBA105070MXEntity entity)
        {
            // Takes only the entity, so the row being updated is whatever UpdateRow identifies
            // from it.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA105070MX中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA105070MX(string deleteGUID)
        {
            // Deletes by the key, as opposed to the literal CZWDBH delete below, which may span
            // several rows sharing one CZWDBH value.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SDSNBA105070MX中的记录
        /// </summary>
        public int DeleteSB_SDSNBA105070MXByCZWDBH(string CZWDBH)
        {
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
