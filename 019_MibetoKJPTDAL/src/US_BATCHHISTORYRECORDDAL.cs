/*
 * Reads and writes table US_BATCHHISTORYRECORD. Besides thin forwards to ScreenRows and InsertRow,
 * it builds one query by hand: taxpayer numbers go into NSRSBH in-lists, the type is matched
 * against DISTINGUISH, and each non-empty optional filter appends one condition together with its
 * parameters. OleDb binds ? markers by position, so the parameter list grows in exactly the order
 * the markers appear in the SQL text.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// US_BATCHHISTORYRECORD（批量申报与批量缴款历史记录）表操作类
    /// </summary>
    public class US_BATCHHISTORYRECORDDAL : BaseTableDAL<US_BatchHistoryRecordEntity>
    {
        public US_BATCHHISTORYRECORDDAL()
            : base("US_BATCHHISTORYRECORD", "ZJ")
        {
            entityMap.Add("BYZD1", "BYZD1");
            entityMap.Add("BYZD2", "BYZD2");
            entityMap.Add("BYZD3", "BYZD3");
            entityMap.Add("BYZD4", "BYZD4");
            entityMap.Add("DISTINGUISH", "DISTINGUISH");
            entityMap.Add("DJXH", "DJXH");
            entityMap.Add("ISSUCCESS", "ISSUCCESS");
            entityMap.Add("JK_JKQX", "JK_JKQX");
            entityMap.Add("JK_JKRQ", "JK_JKRQ");
            entityMap.Add("JK_KKSE", "JK_KKSE");
            entityMap.Add("JK_SFXYH", "JK_SFXYH");
            entityMap.Add("JK_SKSXDM", "JK_SKSXDM");
            entityMap.Add("JK_SKZLDM", "JK_SKZLDM");
            entityMap.Add("JK_SPHM", "JK_SPHM");
            entityMap.Add("JK_YZPZMXXH", "JK_YZPZMXXH");
            entityMap.Add("JK_YZPZXH", "JK_YZPZXH");
            entityMap.Add("JK_ZSPMDM", "JK_ZSPMDM");
            entityMap.Add("JK_ZSXH", "JK_ZSXH");
            entityMap.Add("NSRMC", "NSRMC");
            entityMap.Add("NSRSBH", "NSRSBH");
            entityMap.Add("PZZL_DM", "PZZL_DM");
            entityMap.Add("PZZL_MC", "PZZL_MC");
            entityMap.Add("SB_CWBBLB_DM", "SB_CWBBLB_DM");
            entityMap.Add("SB_CWBBLB_MC", "SB_CWBBLB_MC");
            entityMap.Add("SB_NSQX_DM", "SB_NSQX_DM");
            entityMap.Add("SB_NSQX_MC", "SB_NSQX_MC");
            entityMap.Add("SB_SBJSSJ", "SB_SBJSSJ");
            entityMap.Add("SB_SBKSSJ", "SB_SBKSSJ");
            entityMap.Add("SB_SBZT_DM", "SB_SBZT_DM");
            entityMap.Add("SB_SBZT_MC", "SB_SBZT_MC");
            entityMap.Add("SB_YJBBBFS", "SB_YJBBBFS");
            entityMap.Add("SSQQ", "SSQQ");
            entityMap.Add("SSQZ", "SSQZ");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZSXM_DM", "ZSXM_DM");
            entityMap.Add("ZSXM_MC", "ZSXM_MC");
        }

        /// <summary>
        /// 根据Entity信息查询表US_BATCHHISTORYRECORD中的记录
        /// </summary>
        public List<US_BatchHistoryRecordEntity> ScreenUS_BATCHHISTORYRECORD(US_BatchHistoryRecordEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表US_BATCHHISTORYRECORD中一条记录
        /// </summary>
        public int InsertUS_BATCHHISTORYRECORD(US_BatchHistoryRecordEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 查询一组企业的批量申报（type 0）或批量缴款（type 1）历史记录。操作时间（BYZD1，yyyy-MM-dd HH:mm:ss）
        /// 按起止值给出的精度比较（如 yyyy-MM-dd HH:mm、yyyy-MM）；流水号（BYZD3）、征收项目代码、操作人（BYZD4）
        /// 为空时不作条件。没有时返回null
        /// </summary>
        public List<US_BatchHistoryRecordEntity> QueryUS_BatchHistoryRecordByQYSH(List<string> qyshList, int type, string CZSJQ, string CZSJZ, string LSH, string zsxmdm, string OrangeUserID)
        {
            // A null or empty list returns null before any SQL is built, which also keeps the
            // in-list from ever being empty.
            if (qyshList == null || qyshList.Count == 0)
            {
                return null;
            }
            List<OleDbParameter> sqlParas = new List<OleDbParameter>();
            // Oracle 的 in 列表最多 1000 项，多于此时分组以 or 连接
            List<string> groups = new List<string>();
            // The outer loop steps by 1000, and the inner loop stops at the chunk end or the list
            // end. For 2500 numbers this gives chunks of 1000, 1000 and 500, so three in-lists are
            // joined by or.
            for (int i = 0; i < qyshList.Count; i += 1000)
            {
                List<string> marks = new List<string>();
                for (int j = i; j < qyshList.Count && j < i + 1000; j++)
                {
                    marks.Add("?");
                    // Names NSRSBH0, NSRSBH1 and so on only keep the parameters apart; binding
                    // follows the order of Add.
                    sqlParas.Add(new OleDbParameter("NSRSBH" + j, qyshList[j]));
                }
                groups.Add("NSRSBH in (" + string.Join(",", marks.ToArray()) + ")");
            }
            // The or-joined groups sit inside parentheses, so each and-condition that follows
            // applies to every group, not only to the last one.
            string sqlStr = "select * from US_BATCHHISTORYRECORD where (" + string.Join(" or ", groups.ToArray()) + ") and DISTINGUISH = ?";
            sqlParas.Add(new OleDbParameter("DISTINGUISH", type));
            if (!string.IsNullOrEmpty(CZSJQ))
            {
                // Only the first length(start) characters of BYZD1 are compared, so the bound is
                // as precise as the value given. A 7-character yyyy-MM start compares the month
                // part alone, and any record from that month meets it. This string comparison
                // orders correctly only while BYZD1 keeps its fixed, zero-padded layout.
                sqlStr += " and substr(BYZD1, 1, length(?)) >= ?";
                sqlParas.Add(new OleDbParameter("CZSJQ", CZSJQ));
                // The value is added twice because the condition holds two markers: one inside
                // length() and one on the right of >=.
                sqlParas.Add(new OleDbParameter("CZSJQ", CZSJQ));
            }
            if (!string.IsNullOrEmpty(CZSJZ))
            {
                // With the prefix comparison, the end bound is inclusive at its own precision; a
                // yyyy-MM-dd end keeps every time on that day.
                sqlStr += " and substr(BYZD1, 1, length(?)) <= ?";
                sqlParas.Add(new OleDbParameter("CZSJZ", CZSJZ));
                sqlParas.Add(new OleDbParameter("CZSJZ", CZSJZ));
            }
            if (!string.IsNullOrEmpty(LSH))
            {
                // This is a substring match: the value is wrapped in % on both sides, and any % or
                // _ inside LSH still acts as a wildcard.
                sqlStr += " and BYZD3 like '%'||?||'%'";
                sqlParas.Add(new OleDbParameter("BYZD3", LSH));
            }
            if (!string.IsNullOrEmpty(zsxmdm))
            {
                sqlStr += " and ZSXM_DM = ?";
                sqlParas.Add(new OleDbParameter("ZSXM_DM", zsxmdm));
            }
            if (!string.IsNullOrEmpty(OrangeUserID))
            {
                sqlStr += " and BYZD4 = ?";
                sqlParas.Add(new OleDbParameter("BYZD4", OrangeUserID));
            }
            return NullIfEmpty(ExecuteQuery<US_BatchHistoryRecordEntity>(sqlStr, sqlParas, CommandType.Text, entityMap));
        }
    }
}
