/*
 * Gives typed access to the SB_SDSNBA108030 table. The constructor passes the table name and ZJ to
 * BaseTableDAL and registers twenty-eight same-named columns in entityMap. Eighteen of them form
 * three families of six that share a long stem and differ only in their suffix. Each public method
 * forwards straight to one base helper, with GUID operations through KeyColumn and the extra
 * delete through the literal CZWDBH.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA108030表操作类
    /// </summary>
    public class SB_SDSNBA108030DAL : BaseTableDAL<SB_SDSNBA108030Entity>
    {
        public SB_SDSNBA108030DAL()
            : base("SB_SDSNBA108030", "ZJ")
        {
            // The twenty-eight pairs are ten common columns plus three families of six:
            // BNSJDMYQNDWDMDYQJWYJSDSE, JZYHNDDMDJWSDYJSDSE and QWNJWSDYJSDSWDMSE.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            // The suffixes in this family are QERN, QSANN, QSIN, QWUN, QYIN and XJ. A one-letter
            // slip in a suffix produces a different column name, so compare against the siblings
            // when editing.
            entityMap.Add("BNSJDMYQNDWDMDYQJWYJSDSEQERN", "BNSJDMYQNDWDMDYQJWYJSDSEQERN");
            entityMap.Add("BNSJDMYQNDWDMDYQJWYJSDSEQSANN", "BNSJDMYQNDWDMDYQJWYJSDSEQSANN");
            entityMap.Add("BNSJDMYQNDWDMDYQJWYJSDSEQSIN", "BNSJDMYQNDWDMDYQJWYJSDSEQSIN");
            entityMap.Add("BNSJDMYQNDWDMDYQJWYJSDSEQWUN", "BNSJDMYQNDWDMDYQJWYJSDSEQWUN");
            entityMap.Add("BNSJDMYQNDWDMDYQJWYJSDSEQYIN", "BNSJDMYQNDWDMDYQJWYJSDSEQYIN");
            entityMap.Add("BNSJDMYQNDWDMDYQJWYJSDSEXJ", "BNSJDMYQNDWDMDYQJWYJSDSEXJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            // This family runs BN, QERN, QSANN, QSIN, QYIN and XJ. It has BN where the other two
            // families have QWUN.
            entityMap.Add("JZYHNDDMDJWSDYJSDSEBN", "JZYHNDDMDJWSDYJSDSEBN");
            entityMap.Add("JZYHNDDMDJWSDYJSDSEQERN", "JZYHNDDMDJWSDYJSDSEQERN");
            entityMap.Add("JZYHNDDMDJWSDYJSDSEQSANN", "JZYHNDDMDJWSDYJSDSEQSANN");
            entityMap.Add("JZYHNDDMDJWSDYJSDSEQSIN", "JZYHNDDMDJWSDYJSDSEQSIN");
            entityMap.Add("JZYHNDDMDJWSDYJSDSEQYIN", "JZYHNDDMDJWSDYJSDSEQYIN");
            entityMap.Add("JZYHNDDMDJWSDYJSDSEXJ", "JZYHNDDMDJWSDYJSDSEXJ");
            // Same six suffixes as the BNSJ family above.
            entityMap.Add("QWNJWSDYJSDSWDMSEQERN", "QWNJWSDYJSDSWDMSEQERN");
            entityMap.Add("QWNJWSDYJSDSWDMSEQSANN", "QWNJWSDYJSDSWDMSEQSANN");
            entityMap.Add("QWNJWSDYJSDSWDMSEQSIN", "QWNJWSDYJSDSWDMSEQSIN");
            entityMap.Add("QWNJWSDYJSDSWDMSEQWUN", "QWNJWSDYJSDSWDMSEQWUN");
            entityMap.Add("QWNJWSDYJSDSWDMSEQYIN", "QWNJWSDYJSDSWDMSEQYIN");
            entityMap.Add("QWNJWSDYJSDSWDMSEXJ", "QWNJWSDYJSDSWDMSEXJ");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA108030中一条记录
        /// </summary>
        public SB_SDSNBA108030Entity QuerySB_SDSNBA108030ByGUID(string queryGUID)
        {
            // Returns one entity found through KeyColumn.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA108030中所有记录
        /// </summary>
        public List<SB_SDSNBA108030Entity> QuerySB_SDSNBA108030All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA108030中的记录
        /// </summary>
        public List<SB_SDSNBA108030Entity> ScreenSB_SDSNBA108030(SB_SDSNBA108030Entity entity)
        {
            // Hands the entity to ScreenRows without change. The base decides how it turns into
            // conditions.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA108030中一条记录
        /// </summary>
        public int InsertSB_SDSNBA108030(SB_SDSNBA108030Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA108030中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA108030(SB_SDSNBA108030Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA108030中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA108030(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SDSNBA108030中的记录
        /// </summary>
        public int DeleteSB_SDSNBA108030ByCZWDBH(string CZWDBH)
        {
            // The literal CZWDBH must match the entry mapped above.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
