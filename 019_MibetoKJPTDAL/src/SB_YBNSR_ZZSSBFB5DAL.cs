/*
 * Gives the SB_YBNSR_ZZSSBFB5 table typed access through BaseTableDAL, keyed on ZJ, with eleven
 * columns that are mapped under their own names. Every public method is a single forwarding call
 * into the base class. Rows are deleted singly by key, or together by CZWDBH, the key column of
 * SB_YBNSR_ZZSSBBTDAL.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_ZZSSBFB5表操作类
    /// </summary>
    public class SB_YBNSR_ZZSSBFB5DAL : BaseTableDAL<SB_YBNSR_ZZSSBFB5Entity>
    {
        /// <summary>
        /// The base class receives the table name and ZJ as its key column.
        /// </summary>
        public SB_YBNSR_ZZSSBFB5DAL()
            : base("SB_YBNSR_ZZSSBFB5", "ZJ")
        {
            // Eleven name pairs, identical on both sides. The last six are the BDCJXSE-related
            // amounts that are specific to this table.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("QCDDKBDCJXSE", "QCDDKBDCJXSE");
            entityMap.Add("BQBDCJXSEZJE", "BQBDCJXSEZJE");
            entityMap.Add("BQKDKBDCJXSE", "BQKDKBDCJXSE");
            entityMap.Add("BQYYBDDKJXSE", "BQYYBDDKJXSE");
            entityMap.Add("QMDDKBDCJXSE", "QMDDKBDCJXSE");
            entityMap.Add("BQZCDDDKBDCJXSE", "BQZCDDDKBDCJXSE");
        }

        /// <summary>
        /// 根据Entity信息查询表SB_YBNSR_ZZSSBFB5中的记录
        /// </summary>
        public List<SB_YBNSR_ZZSSBFB5Entity> ScreenSB_YBNSR_ZZSSBFB5(SB_YBNSR_ZZSSBFB5Entity entity)
        {
            // Query by example: the whole entity goes to ScreenRows, which builds the criteria.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_YBNSR_ZZSSBFB5中一条记录
        /// </summary>
        public int InsertSB_YBNSR_ZZSSBFB5(SB_YBNSR_ZZSSBFB5Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_YBNSR_ZZSSBFB5中一条记录
        /// </summary>
        public int UpdateSB_YBNSR_ZZSSBFB5(SB_YBNSR_ZZSSBFB5Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_YBNSR_ZZSSBFB5中一条记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSSBFB5(string deleteGUID)
        {
            // Uses the inherited KeyColumn instead of a hard-coded column name.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_YBNSR_ZZSSBFB5中的记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSSBFB5ByCZWDBH(string CZWDBH)
        {
            // Names CZWDBH literally, so a single call can affect many rows.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
