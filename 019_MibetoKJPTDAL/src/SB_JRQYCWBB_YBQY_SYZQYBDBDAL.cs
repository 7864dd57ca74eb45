/*
 * Gives typed access to table SB_JRQYCWBB_YBQY_SYZQYBDB through BaseTableDAL, with "ZJ" as the key
 * name. The constructor registers nineteen name pairs. Five are the columns shared with the other
 * SB_JRQYCWBB_ classes. The other fourteen are seven suffixes, each with a BNJE_ and an SNJE_
 * form. Each public method forwards one call and returns the base result.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_JRQYCWBB_YBQY_SYZQYBDB表操作类
    /// </summary>
    public class SB_JRQYCWBB_YBQY_SYZQYBDBDAL : BaseTableDAL<SB_JRQYCWBB_YBQY_SYZQYBDBEntity>
    {
        /// <summary>
        /// Table and key name fixed here are used by every inherited helper this class calls.
        /// </summary>
        public SB_JRQYCWBB_YBQY_SYZQYBDBDAL()
            : base("SB_JRQYCWBB_YBQY_SYZQYBDB", "ZJ")
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            // The BNJE_ and SNJE_ pairs are not grouped. Each of ZBGJ, YYGJ, WFPLR, JKCG, SSZB,
            // SYZQYHJ and QTZHSY appears once with each prefix.
            entityMap.Add("BNJE_ZBGJ", "BNJE_ZBGJ");
            entityMap.Add("BNJE_YYGJ", "BNJE_YYGJ");
            entityMap.Add("BNJE_WFPLR", "BNJE_WFPLR");
            entityMap.Add("BNJE_JKCG", "BNJE_JKCG");
            entityMap.Add("BNJE_SSZB", "BNJE_SSZB");
            entityMap.Add("BNJE_SYZQYHJ", "BNJE_SYZQYHJ");
            entityMap.Add("SNJE_SSZB", "SNJE_SSZB");
            entityMap.Add("SNJE_ZBGJ", "SNJE_ZBGJ");
            entityMap.Add("SNJE_JKCG", "SNJE_JKCG");
            entityMap.Add("SNJE_YYGJ", "SNJE_YYGJ");
            entityMap.Add("SNJE_WFPLR", "SNJE_WFPLR");
            entityMap.Add("SNJE_SYZQYHJ", "SNJE_SYZQYHJ");
            // The QTZHSY pairs come last for both prefixes. A new suffix needs its own BNJE_ and
            // SNJE_ pair to keep the two sets the same.
            entityMap.Add("BNJE_QTZHSY", "BNJE_QTZHSY");
            entityMap.Add("SNJE_QTZHSY", "SNJE_QTZHSY");
        }

        /// <summary>
        /// 根据GUID查询表SB_JRQYCWBB_YBQY_SYZQYBDB中一条记录
        /// </summary>
        public SB_JRQYCWBB_YBQY_SYZQYBDBEntity QuerySB_JRQYCWBB_YBQY_SYZQYBDBByGUID(string queryGUID)
        {
            // Looks up one row by the inherited KeyColumn; any null or empty handling is left to
            // QueryFirstBy.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_JRQYCWBB_YBQY_SYZQYBDB中所有记录
        /// </summary>
        public List<SB_JRQYCWBB_YBQY_SYZQYBDBEntity> QuerySB_JRQYCWBB_YBQY_SYZQYBDBAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_JRQYCWBB_YBQY_SYZQYBDB中的记录
        /// </summary>
        public List<SB_JRQYCWBB_YBQY_SYZQYBDBEntity> ScreenSB_JRQYCWBB_YBQY_SYZQYBDB(SB_JRQYCWBB_YBQY_SYZQYBDBEntity entity)
        {
            // The entity is handed to ScreenRows as received; this class sets no filter fields.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_JRQYCWBB_YBQY_SYZQYBDB中一条记录
        /// </summary>
        public int InsertSB_JRQYCWBB_YBQY_SYZQYBDB(SB_JRQYCWBB_YBQY_SYZQYBDBEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_JRQYCWBB_YBQY_SYZQYBDB中一条记录
        /// </summary>
        public int UpdateSB_JRQYCWBB_YBQY_SYZQYBDB(SB_JRQYCWBB_YBQY_SYZQYBDBEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_JRQYCWBB_YBQY_SYZQYBDB中一条记录
        /// </summary>
        public int DeleteSB_JRQYCWBB_YBQY_SYZQYBDB(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_JRQYCWBB_YBQY_SYZQYBDB中的记录
        /// </summary>
        public int DeleteSB_JRQYCWBB_YBQY_SYZQYBDBByCZWDBH(string CZWDBH)
        {
            // Uses the literal "CZWDBH" in place of KeyColumn, matching the pair registered above.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
