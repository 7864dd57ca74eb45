/*
 * Binds table SB_2016SDSNBA105081 to BaseTableDAL, keyed by ZJ, and adds a delete by CZWDBH. The
 * constructor's entityMap lists every column under the same name as its entity property.
 * BaseTableDAL reads each property by that name through reflection, so a name the entity type
 * lacks throws when a statement is built. All the names are upper case, so Name leaves them
 * unquoted.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_2016SDSNBA105081表操作类
    /// </summary>
    public class SB_2016SDSNBA105081DAL : BaseTableDAL<SB_2016SDSNBA105081Entity>
    {
        public SB_2016SDSNBA105081DAL()
            : base("SB_2016SDSNBA105081", "ZJ")
        {
            // Columns are emitted in the dictionary's enumeration order; each parameter is added
            // in the same loop as its ?, so positions stay aligned whatever that order is.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DZSBSSZJKCE", "DZSBSSZJKCE");
            entityMap.Add("DZSBYZ", "DZSBYZ");
            entityMap.Add("FJHCLCJXHQTSCSBSSZJKCE", "FJHCLCJXHQTSCSBSSZJKCE");
            entityMap.Add("FJHCLCJXHQTSCSBYZ", "FJHCLCJXHQTSCSBYZ");
            entityMap.Add("FJHCLCYWDYSGJSSZJKCE", "FJHCLCYWDYSGJSSZJKCE");
            entityMap.Add("FJHCLCYWDYSGJYZ", "FJHCLCYWDYSGJYZ");
            entityMap.Add("FWJZWSSZJKCE", "FWJZWSSZJKCE");
            entityMap.Add("FWJZWYZ", "FWJZWYZ");
            entityMap.Add("GXR", "GXR");
            // If GXSJ's property is DateTime or DateTime?, Insert and Update put its parameter
            // inside to_date(?, 'yyyy-mm-dd hh24:mi:ss') instead of a bare ?, and a default
            // DateTime counts as no value.
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("QTSSZJKCE", "QTSSZJKCE");
            entityMap.Add("QTYZ", "QTYZ");
            entityMap.Add("SSZJKCEHJJSZJYHTJE", "SSZJKCEHJJSZJYHTJE");
            entityMap.Add("SSZJKCEHJKJZJE", "SSZJKCEHJKJZJE");
            entityMap.Add("SSZJKCEHJNSJSE", "SSZJKCEHJNSJSE");
            entityMap.Add("SSZJKCEHJSSZJE", "SSZJKCEHJSSZJE");
            entityMap.Add("SSZJKCEHJYZ", "SSZJKCEHJYZ");
            entityMap.Add("SSZJKCEHJZCZJE", "SSZJKCEHJZCZJE");
            entityMap.Add("XH", "XH");
            entityMap.Add("XM", "XM");
            entityMap.Add("XM1", "XM1");
            entityMap.Add("YSCJYHDXGDQJGJJJSSZJKCE", "YSCJYHDXGDQJGJJJSSZJKCE");
            entityMap.Add("YSCJYHDXGDQJGJJJYZ", "YSCJYHDXGDQJGJJJYZ");
            // ZJ is the key. Update uses it only in the WHERE clause and sets every other mapped
            // column, writing DBNull for null or empty values, so a partly filled entity blanks
            // the rest of its row.
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_2016SDSNBA105081中一条记录
        /// </summary>
        public SB_2016SDSNBA105081Entity QuerySB_2016SDSNBA105081ByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_2016SDSNBA105081中所有记录
        /// </summary>
        public List<SB_2016SDSNBA105081Entity> QuerySB_2016SDSNBA105081All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_2016SDSNBA105081中的记录
        /// </summary>
        public List<SB_2016SDSNBA105081Entity> ScreenSB_2016SDSNBA105081(SB_2016SDSNBA105081Entity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_2016SDSNBA105081中一条记录
        /// </summary>
        public int InsertSB_2016SDSNBA105081(SB_2016SDSNBA105081Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_2016SDSNBA105081中一条记录
        /// </summary>
        public int UpdateSB_2016SDSNBA105081(SB_2016SDSNBA105081Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_2016SDSNBA105081中一条记录
        /// </summary>
        public int DeleteSB_2016SDSNBA105081(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_2016SDSNBA105081中的记录
        /// </summary>
        public int DeleteSB_2016SDSNBA105081ByCZWDBH(string CZWDBH)
        {
            // Removes every row whose CZWDBH equals the argument and returns the count the
            // database reports; unlike the GUID delete, it can remove several rows.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
