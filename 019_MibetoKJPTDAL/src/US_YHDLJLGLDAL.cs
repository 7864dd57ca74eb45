/*
 * Reads and writes login records in the US_YHDLJLGL table through the query and command helpers
 * inherited from BaseDAL. Each method builds an SQL string with positional ? placeholders and a
 * List<OleDbParameter> in the same order. It then hands both to ExecuteQuery, together with one of
 * two column maps, or to ExecuteCompilation. Screen and update methods grow the SQL clause by
 * clause, so each appended fragment and its parameter must stay paired. Query methods turn an
 * empty result into null, so callers must check for null rather than for an empty list; exceptions
 * are caught and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    public class US_YHDLJLGLDAL : BaseDAL
    {
        /// <summary>
        /// Column map passed to ExecuteQuery by every method that selects rows of US_YHDLJLGL
        /// itself; each key is identical to its value.
        /// </summary>
        private Dictionary<string, string> EntityMap = new Dictionary<string, string>();
        /// <summary>
        /// Map used only by GetYhdljlglListByTime: it drops F_YHGL_ZJ, which that join does not
        /// select, and adds DLMC, QYSH and QYMC, which come from the user and enterprise tables in
        /// the join.
        /// </summary>
        private Dictionary<string, string> EntityMap_ByTime = new Dictionary<string, string>();
        /// <summary>
        /// Both maps are filled once per instance; Dictionary.Add throws on a repeated key, so each
        /// column may appear only once per map.
        /// </summary>
        public US_YHDLJLGLDAL() //定义数据映射
        {
            EntityMap.Add("ZJ", "ZJ");
            EntityMap.Add("F_YHGL_ZJ", "F_YHGL_ZJ");
            EntityMap.Add("DLSJ", "DLSJ");
            EntityMap.Add("DLIP", "DLIP");
            EntityMap.Add("DNXTBB", "DNXTBB");

            EntityMap_ByTime.Add("ZJ", "ZJ");
            EntityMap_ByTime.Add("DLSJ", "DLSJ");
            EntityMap_ByTime.Add("DLIP", "DLIP");
            EntityMap_ByTime.Add("DNXTBB", "DNXTBB");
            EntityMap_ByTime.Add("DLMC", "DLMC");
            EntityMap_ByTime.Add("QYSH", "QYSH");
            EntityMap_ByTime.Add("QYMC", "QYMC");
        }

        /// <summary>
        /// 根据GUID查询记录
        /// </summary>
        /// <param name="QueryGUID">GUID</param>
        public US_YHDLJLGLEntity QueryByGUID(string QueryGUID)
        {

            try
            {

                string sSql = "select * from US_YHDLJLGL where ZJ = :QueryGUID";

                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("QueryGUID", QueryGUID));

                List<US_YHDLJLGLEntity> sList = ExecuteQuery<US_YHDLJLGLEntity>(sSql, paramList, CommandType.Text, EntityMap);
                // Returns only the first mapped row, or null when no row has this ZJ.
                if (sList.Count > 0)
                {
                    return sList[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        public List<US_YHDLJLGLEntity> QueryAll()
        {

            try
            {

                string sSql = "select * from US_YHDLJLGL";

                List<US_YHDLJLGLEntity> sList = ExecuteQuery<US_YHDLJLGLEntity>(sSql, CommandType.Text, EntityMap);
                // An empty table yields null, not an empty list; QueryUS_YHDLJLGLAll below behaves
                // the same way.
                if (sList.Count > 0)
                {
                    return sList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 增加US_YHDLJLGL
        /// </summary>
        /// <param name="Entity">US_YHDLJLGL实体类</param>
        public int InsertUS_YHDLJLGL(US_YHDLJLGLEntity Entity)
        {

            try
            {

                // Only four columns are listed, so DNXTBB is not written by this insert, unlike
                // InsertUS_YHDLJLGL_2017 which supplies it.
                string strSql = "insert into US_YHDLJLGL(ZJ,F_YHGL_ZJ,DLSJ,DLIP) values (?,?,?,?)";


                // OleDb binds ? placeholders by position, not by name, so the parameters must be
                // added in the order of the column list.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("ZJ", Entity.ZJ));
                paramList.Add(new OleDbParameter("F_YHGL_ZJ", Entity.F_YHGL_ZJ));
                paramList.Add(new OleDbParameter("DLSJ", Entity.DLSJ));
                paramList.Add(new OleDbParameter("DLIP", Entity.DLIP));

                return ExecuteCompilation(strSql, paramList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// 增加US_YHDLJLGL
        /// </summary>
        /// <param name="Entity">US_YHDLJLGL实体类</param>
        public int InsertUS_YHDLJLGL_2017(US_YHDLJLGLEntity Entity)
        {

            try
            {

                // Same insert as InsertUS_YHDLJLGL with DNXTBB as the fifth column and fifth
                // parameter.
                string strSql = "insert into US_YHDLJLGL(ZJ,F_YHGL_ZJ,DLSJ,DLIP,DNXTBB) values (?,?,?,?,?)";


                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("ZJ", Entity.ZJ));
                paramList.Add(new OleDbParameter("F_YHGL_ZJ", Entity.F_YHGL_ZJ));
                paramList.Add(new OleDbParameter("DLSJ", Entity.DLSJ));
                paramList.Add(new OleDbParameter("DLIP", Entity.DLIP));
                paramList.Add(new OleDbParameter("DNXTBB", Entity.DNXTBB));

                return ExecuteCompilation(strSql, paramList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// 修改US_YHDLJLGL
        /// </summary>
        /// <param name="entity">US_YHDLJLGL实体类</param>
        public int UpdateUS_YHDLJLGL(US_YHDLJLGLEntity entity)
        {

            try
            {

                // Every column is always written: a filled value is bound as is, while an empty
                // string, null or default value is bound as DBNull, so an update clears fields the
                // entity leaves blank rather than keeping their stored values.
                string sSql = "update US_YHDLJLGL set ";

                List<OleDbParameter> paramList = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.F_YHGL_ZJ))
                {
                    sSql += "F_YHGL_ZJ = ?,";
                    paramList.Add(new OleDbParameter("F_YHGL_ZJ", entity.F_YHGL_ZJ));
                }
                else
                {
                    sSql += "F_YHGL_ZJ = ?,";
                    paramList.Add(new OleDbParameter("F_YHGL_ZJ", DBNull.Value));
                }
                // A DLSJ equal to new DateTime(), which is DateTime.MinValue, is treated like a
                // missing value and stored as NULL.
                if (entity.DLSJ != null && entity.DLSJ != new DateTime())
                {
                    sSql += "DLSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new OleDbParameter("DLSJ", entity.DLSJ));
                }
                else
                {
                    sSql += "DLSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new OleDbParameter("DLSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DLIP))
                {
                    sSql += "DLIP = ?,";
                    paramList.Add(new OleDbParameter("DLIP", entity.DLIP));
                }
                else
                {
                    sSql += "DLIP = ?,";
                    paramList.Add(new OleDbParameter("DLIP", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.DNXTBB))
                {
                    sSql += "DNXTBB = ?,";
                    paramList.Add(new OleDbParameter("DNXTBB", entity.DNXTBB));
                }
                else
                {
                    sSql += "DNXTBB = ?,";
                    paramList.Add(new OleDbParameter("DNXTBB", DBNull.Value));
                }


                // Each SET fragment ends with a comma, so the last one is trimmed before the WHERE
                // clause; for example '...DNXTBB = ?,' becomes '...DNXTBB = ?' and then '...DNXTBB
                // = ? where ZJ = ?'.
                sSql = sSql.Substring(0, sSql.Length - 1);
                sSql += " where ZJ = ?";

                // ZJ is added last because its placeholder is the last ? in the statement.
                paramList.Add(new OleDbParameter("ZJ", entity.ZJ));

                return ExecuteCompilation(sSql, paramList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除US_YHDLJLGL
        /// </summary>
        /// <param name="DeleteGUID">DeleteGUID</param>
        public int DeleteUS_YHDLJLGL(string DeleteGUID)
        {

            try
            {

                string strSql;

                strSql = "delete from US_YHDLJLGL where ZJ = :DeleteGUID";

                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("DeleteGUID", DeleteGUID));

                return ExecuteCompilation(strSql, paramList, CommandType.Text);

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据GUID查询US_YHDLJLGL
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        public US_YHDLJLGLEntity QueryUS_YHDLJLGLByGUID(string queryGUID)
        {

            try
            {

                // Same lookup as QueryByGUID, written with a positional ? placeholder.
                string strSql = "select * from US_YHDLJLGL where ZJ = ?";


                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<US_YHDLJLGLEntity> list = ExecuteQuery<US_YHDLJLGLEntity>(strSql, paramList, CommandType.Text, EntityMap);

                if (list.Count > 0)
                {
                    return list[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询所有US_YHDLJLGLAll
        /// </summary>
        public List<US_YHDLJLGLEntity> QueryUS_YHDLJLGLAll()
        {

            try
            {

                string strSql = "select * from US_YHDLJLGL";

                List<US_YHDLJLGLEntity> list = ExecuteQuery<US_YHDLJLGLEntity>(strSql, CommandType.Text, EntityMap);

                if (list.Count > 0)
                {
                    return list;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public US_YHDLJLGLEntity ScreenMaxLoginTimeForUser(US_YHDLJLGLEntity entity)
        {
            try
            {
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // 'where 1=1' lets each optional filter start with ' and' whether or not an
                // earlier one was added.
                string strSql = " select * from us_yhdljlgl dl where 1=1 ";

                // With F_YHGL_ZJ empty no user filter is added, so the ordering and the pick below
                // run over every user's logins together.
                if (!string.IsNullOrEmpty(entity.F_YHGL_ZJ))
                {
                    strSql += " and dl.F_YHGL_ZJ = ?";
                    paramList.Add(new OleDbParameter("F_YHGL_ZJ", entity.F_YHGL_ZJ));
                }
                strSql += " order by dl.dlsj desc";
                List<US_YHDLJLGLEntity> list = ExecuteQuery<US_YHDLJLGLEntity>(strSql, paramList, CommandType.Text, EntityMap);

                // Rows are newest first, so index 1 is the login before the latest one: for logins
                // at 09:00, 10:00 and 11:00 it returns the 10:00 record; with fewer than two rows
                // it returns null.
                if (list.Count > 1)//当前第一条是登录后的第二条,也是要的第一条
                {
                    return list[1];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询满足条件的记录
        /// </summary>
        public List<US_YHDLJLGLEntity> ScreenUS_YHDLJLGL(US_YHDLJLGLEntity entity)
        {

            try
            {

                List<OleDbParameter> paramList = new List<OleDbParameter>();

                string strSql = "select * from US_YHDLJLGL where 1=1";

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and ZJ = ?";
                    paramList.Add(new OleDbParameter("ZJ", entity.ZJ));

                }
                if (!string.IsNullOrEmpty(entity.F_YHGL_ZJ))
                {

                    strSql += " and F_YHGL_ZJ = ?";
                    paramList.Add(new OleDbParameter("F_YHGL_ZJ", entity.F_YHGL_ZJ));

                }
                // DLSJ is matched exactly, to the full date and time, not by day.
                if (entity.DLSJ.HasValue)
                {

                    strSql += " and DLSJ = ?";
                    paramList.Add(new OleDbParameter("DLSJ", entity.DLSJ));

                }
                if (!string.IsNullOrEmpty(entity.DLIP))
                {

                    // Oracle's || concatenation wraps the value in % wildcards, so DLIP and DNXTBB
                    // match as substrings; for example '192.168' matches any stored IP containing
                    // that text.
                    strSql += " and DLIP like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("DLIP", entity.DLIP));

                }

                if (!string.IsNullOrEmpty(entity.DNXTBB))
                {

                    strSql += " and DNXTBB like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("DNXTBB", entity.DNXTBB));

                }

                List<US_YHDLJLGLEntity> list = ExecuteQuery<US_YHDLJLGLEntity>(strSql, paramList, CommandType.Text, EntityMap);

                if (list.Count > 0)
                {
                    return list;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 查询满足时间条件的记录
        /// </summary>
        public List<US_YHDLJLGLEntity> GetYhdljlglListByTime(string Btime, string Etime)
        {

            try
            {

                // Joins each login to its user in US_YHGL and, through that user's US_YHGNGL rows
                // and their Us_Qyjsgxgl links, to an enterprise in Us_Qyxx. A login therefore
                // appears once for each such link its user has, and logins of users with no link
                // are left out.
                string strSql = "select DLJL.zj,DLJL.dlsj,DLJL.dlip,DLJL.dnxtbb,YHGL.dlmc,QYXX.qysh,QYXX.qymc from us_yhdljlgl DLJL,us_yhgl YHGL,us_yhgngl YHGNGL,us_qyjsgxgl QYGN,us_qyxx QYXX where DLJL.f_Yhgl_Zj = YHGL.Zj and DLJL.f_yhgl_zj = YHGNGL.f_yhzj and YHGNGL.f_qyjsgxzj = QYGN.zj and QYGN.f_qyzj = QYXX.zj";

                List<OleDbParameter> paramList = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(Btime))
                {

                    // Btime and Etime are day strings in yyyy/MM/dd form. Midnight is appended to
                    // Btime and 23:59:59 to Etime, and both comparisons are strict, so a login
                    // stamped exactly at either bound is not returned.
                    strSql += " and DLJL.dlsj > to_date(? || ' 00:00:00', 'yyyy/MM/dd hh24:mi:ss')";
                    paramList.Add(new OleDbParameter("Btime", Btime));

                }
                if (!string.IsNullOrEmpty(Etime))
                {

                    strSql += " and DLJL.dlsj < to_date(? || ' 23:59:59', 'yyyy/MM/dd hh24:mi:ss')";
                    paramList.Add(new OleDbParameter("Etime", Etime));

                }

                // Uses EntityMap_ByTime because this select list names DLMC, QYSH and QYMC and
                // omits F_YHGL_ZJ.
                List<US_YHDLJLGLEntity> list = ExecuteQuery<US_YHDLJLGLEntity>(strSql, paramList, CommandType.Text, EntityMap_ByTime);

                if (list.Count > 0)
                {
                    return list;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
