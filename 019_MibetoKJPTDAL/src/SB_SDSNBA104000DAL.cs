/*
 * Gives typed access to the SB_SDSNBA104000 table, keyed on ZJ, through BaseTableDAL. The
 * constructor registers fifteen column pairs, more than the single JE amount column of the 101010
 * to 103000 tables. Each public method forwards to one base helper and returns the result
 * unchanged. Deletes can match on KeyColumn or on a CZWDBH value.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA104000表操作类
    /// </summary>
    public class SB_SDSNBA104000DAL : BaseTableDAL<SB_SDSNBA104000Entity>
    {
        public SB_SDSNBA104000DAL()
            : base("SB_SDSNBA104000", "ZJ")
        {
            // Each pair uses the same string twice. In place of JE, this table registers three
            // columns each paired with a JWZF variant: CWFY, GLFY and XSFY.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CWFY", "CWFY");
            entityMap.Add("CWFYJWZF", "CWFYJWZF");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GLFY", "GLFY");
            entityMap.Add("GLFYJWZF", "GLFYJWZF");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("XM", "XM");
            entityMap.Add("XSFY", "XSFY");
            entityMap.Add("XSFYJWZF", "XSFYJWZF");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA104000中一条记录
        /// </summary>
        public SB_SDSNBA104000Entity QuerySB_SDSNBA104000ByGUID(string queryGUID)
        {
            // Returns the first entity QueryFirstBy yields for the value in the KeyColumn column,
            // not a list.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA104000中所有记录
        /// </summary>
        public List<SB_SDSNBA104000Entity> QuerySB_SDSNBA104000All()
        {
            // Reads the whole table with no condition.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA104000中的记录
        /// </summary>
        public List<SB_SDSNBA104000Entity> ScreenSB_SDSNBA104000(SB_SDSNBA104000Entity entity)
        {
            // The entity is handed to ScreenRows unchanged; that helper decides which values
            // filter.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA104000中一条记录
        /// </summary>
        public int InsertSB_SDSNBA104000(SB_SDSNBA104000Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA104000中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA104000(SB_SDSNBA104000Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA104000中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA104000(string deleteGUID)
        {
            // Matches on KeyColumn, not on a literal column.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SDSNBA104000中的记录
        /// </summary>
        public int DeleteSB_SDSNBA104000ByCZWDBH(string CZWDBH)
        {
            // Uses the literal CZWDBH, so one call can reach several rows sharing that value; the
            // spelling matches the CZWDBH pair registered above.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
