/*
 * Gives typed access to the SB_SDSNBA108000 table, the widest map among the classes here, with
 * twenty-eight pairs. The constructor passes the table name and ZJ to BaseTableDAL and registers
 * every column under its own name. Each public method then forwards to one base helper, with GUID
 * operations going through KeyColumn and the extra delete through the literal CZWDBH.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA108000表操作类
    /// </summary>
    public class SB_SDSNBA108000DAL : BaseTableDAL<SB_SDSNBA108000Entity>
    {
        /// <summary>
        /// The second base argument, ZJ, also appears as an ordinary entry at the end of the map.
        /// </summary>
        public SB_SDSNBA108000DAL()
            : base("SB_SDSNBA108000", "ZJ")
        {
            // Entries are sorted alphabetically, with digits before letters: A12D5JSDDME, then
            // A25JSDDME, then ADY12D5DSJSLJSDDME. Keys and values are identical throughout.
            entityMap.Add("A12D5JSDDME", "A12D5JSDDME");
            entityMap.Add("A25JSDDME", "A25JSDDME");
            entityMap.Add("ADO54S8BCMSQYPTCDQ", "ADO54S8BCMSQYPTCDQ");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BNKDMQWSDSE", "BNKDMQWSDSE");
            entityMap.Add("BNKDMYQNDWDMJWSDSE", "BNKDMYQNDWDMJWSDSE");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DJQLKS", "DJQLKS");
            entityMap.Add("DJQLKSDJWYNSSDE", "DJQLKSDJWYNSSDE");
            // GJDQ is also mapped by SB_SDSNBA108010DAL and SB_SDSNBA108030DAL.
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JWSDDMSDSEDHJ", "JWSDDMSDSEDHJ");
            entityMap.Add("JWYNSSDE", "JWYNSSDE");
            entityMap.Add("MBQWQYNDKS", "MBQWQYNDKS");
            entityMap.Add("QWNSTZHSD", "QWNSTZHSD");
            entityMap.Add("QWSDDMXE", "QWSDDMXE");
            entityMap.Add("QWSDKDMSE", "QWSDKDMSE");
            entityMap.Add("QWSDYNSE", "QWSDYNSE");
            entityMap.Add("QWSQSD", "QWSQSD");
            entityMap.Add("SL", "SL");
            entityMap.Add("WCGJWSDSDMXEDYE", "WCGJWSDSDMXEDYE");
            entityMap.Add("XJ", "XJ");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA108000中一条记录
        /// </summary>
        public SB_SDSNBA108000Entity QuerySB_SDSNBA108000ByGUID(string queryGUID)
        {
            // A single entity comes back here, while the All and Screen methods return lists.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA108000中所有记录
        /// </summary>
        public List<SB_SDSNBA108000Entity> QuerySB_SDSNBA108000All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA108000中的记录
        /// </summary>
        public List<SB_SDSNBA108000Entity> ScreenSB_SDSNBA108000(SB_SDSNBA108000Entity entity)
        {
            // The whole entity goes to ScreenRows. Which of its values act as conditions is
            // settled in the base.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA108000中一条记录
        /// </summary>
        public int InsertSB_SDSNBA108000(SB_SDSNBA108000Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA108000中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA108000(SB_SDSNBA108000Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA108000中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA108000(string deleteGUID)
        {
            // Deletes through KeyColumn with the GUID exactly as passed in.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SDSNBA108000中的记录
        /// </summary>
        public int DeleteSB_SDSNBA108000ByCZWDBH(string CZWDBH)
        {
            // The CZWDBH literal matches the map entry above and the same call in each of the
            // other classes.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
