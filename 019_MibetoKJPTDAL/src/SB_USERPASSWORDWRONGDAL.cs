/*
 * Stores wrong-password counts per NSRSBH in SB_USERPASSWORDWRONG. It inserts and looks up rows
 * through BaseTableDAL, and updates them with hand-built SQL. The update writes only the fields
 * that are set and matches rows by NSRSBH instead of the ZJ key.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_USERPASSWORDWRONG（密码输错记录）表操作类
    /// </summary>
    public class SB_USERPASSWORDWRONGDAL : BaseTableDAL<SB_USERPASSWORDWRONGEntity>
    {
        public SB_USERPASSWORDWRONGDAL()
            : base("SB_USERPASSWORDWRONG", "ZJ")
        {
            entityMap.Add("COUNTWRONG", "COUNTWRONG");
            entityMap.Add("LASTTIME", "LASTTIME");
            entityMap.Add("NSRSBH", "NSRSBH");
            entityMap.Add("STARTTIME", "STARTTIME");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 插入表SB_USERPASSWORDWRONG中一条记录
        /// </summary>
        public int InsertSB_USERPASSWORDWRONG(SB_USERPASSWORDWRONGEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 根据登录账号（NSRSBH）查询表SB_USERPASSWORDWRONG中一条记录
        /// </summary>
        public SB_USERPASSWORDWRONGEntity QuerySB_USERPASSWORDWRONGByNSRSBH(string NSRSBH)
        {
            return QueryFirstBy("NSRSBH", NSRSBH);
        }

        /// <summary>
        /// 根据登录账号（NSRSBH）更新表SB_USERPASSWORDWRONG中的记录，只写有值的输错次数、首次和末次输错时间
        /// </summary>
        public int UpdateSB_USERPASSWORDWRONGByNSRSBH(SB_USERPASSWORDWRONGEntity entity)
        {
            // SET clauses and parameters are built in the same order. OleDb binds "?" placeholders
            // by position, so the two lists must stay aligned.
            List<OleDbParameter> sqlParas = new List<OleDbParameter>();
            List<string> sets = new List<string>();
            if (entity.COUNTWRONG != null)
            {
                sets.Add("COUNTWRONG = ?");
                sqlParas.Add(new OleDbParameter("COUNTWRONG", entity.COUNTWRONG));
            }
            if (entity.STARTTIME != null)
            {
                // to_date parses the bound value using the yyyy-mm-dd hh24:mi:ss layout, so the
                // value must be in that form.
                sets.Add("STARTTIME = to_date(?, 'yyyy-mm-dd hh24:mi:ss')");
                sqlParas.Add(new OleDbParameter("STARTTIME", entity.STARTTIME));
            }
            if (entity.LASTTIME != null)
            {
                sets.Add("LASTTIME = to_date(?, 'yyyy-mm-dd hh24:mi:ss')");
                sqlParas.Add(new OleDbParameter("LASTTIME", entity.LASTTIME));
            }
            // If all three fields are null, nothing would be SET, so the method returns 0 without
            // running any SQL.
            if (sets.Count == 0)
            {
                return 0;
            }
            // NSRSBH is added last because its "?" in the WHERE clause comes after every SET
            // placeholder. For example, with COUNTWRONG=3 and LASTTIME set, the parameters are
            // COUNTWRONG, LASTTIME, NSRSBH.
            sqlParas.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));
            return ExecuteCompilation("update SB_USERPASSWORDWRONG set " + string.Join(",", sets.ToArray()) + " where NSRSBH = ?", sqlParas, CommandType.Text);
        }
    }
}
