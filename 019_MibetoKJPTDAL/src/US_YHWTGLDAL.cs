/*
 * Builds and runs parameterised SQL for the US_YHWTGL table through the inherited ExecuteQuery and
 * ExecuteCompilation methods. It offers a lookup by ZJ, a read of every row, a filtered search, an
 * insert, an update, a delete by ZJ, and a joined search across us_yhwtgl, us_yhwtjljl and
 * us_yhgl. Every read passes the shared entityMap, which the constructor fills before any method
 * can run. Statements use OleDb '?' markers, which are bound by position, so each method appends
 * markers and parameters in the same order. The read methods return null rather than an empty
 * list, and the write methods pass on ExecuteCompilation's int unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 用户问题管理数据操作类
    /// <para>创建：2016-12-14</para>
    /// </summary>
    public class US_YHWTGLDAL : BaseDAL
    {
        /// <summary>
        /// Property-to-column pairs handed to ExecuteQuery by every read in this class; each key
        /// equals its value. The instance fills it once in the constructor, and after that the
        /// methods only read it.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap. Dictionary.Add throws ArgumentException on a repeated key, so adding a
        /// key that is already listed would make construction of this DAL fail.
        /// </summary>
        public US_YHWTGLDAL()
        {
                    entityMap.Add("ZJ", "ZJ");
                    entityMap.Add("F_YHGL_ZJ", "F_YHGL_ZJ");
                    entityMap.Add("TWLX", "TWLX");
                    entityMap.Add("TWSJ", "TWSJ");
                    entityMap.Add("YHPF", "YHPF");
                    entityMap.Add("TWZL", "TWZL");
                    entityMap.Add("SSHYBM", "SSHYBM");
                    entityMap.Add("WTBT", "WTBT");
                    entityMap.Add("WTGJZ", "WTGJZ");
                    entityMap.Add("YHFK", "YHFK");
                    entityMap.Add("TSFKLX", "TSFKLX");
                    entityMap.Add("YHXM", "YHXM");
                    entityMap.Add("YHXB", "YHXB");
                    entityMap.Add("CZXT", "CZXT");
                    entityMap.Add("ZJHA", "ZJHA");
                    entityMap.Add("SJHM", "SJHM");
                    entityMap.Add("QQHM", "QQHM");
                    entityMap.Add("TSFKDH", "TSFKDH");
                    entityMap.Add("NSRSH", "NSRSH");
                    entityMap.Add("NSRMC", "NSRMC");
                    // These last eight keys match column aliases that only the joined query in
                    // ScreenUS_YHWTGLandUS_YHWTJLJL produces (yhwtgl_zj, US_YHWTJLJL_ZJ, twrmc,
                    // twnr, YHWTJLJL_TWSJ, hdrmc, hdnr, hdsj), so that its extra columns are
                    // mapped too.
                    entityMap.Add("YHWTGL_ZJ","YHWTGL_ZJ");
                    entityMap.Add("US_YHWTJLJL_ZJ","US_YHWTJLJL_ZJ");
                    entityMap.Add("TWRMC","TWRMC");
                    entityMap.Add("TWNR","TWNR");
                    entityMap.Add("YHWTJLJL_TWSJ","YHWTJLJL_TWSJ");
                    entityMap.Add("HDRMC","HDRMC");
                    entityMap.Add("HDNR","HDNR");
                    entityMap.Add("HDSJ","HDSJ");
        }
        #region QueryUS_YHWTGLByGUID 查询单条[用户问题管理]数据
        /// <summary>
        /// 查询单条[用户问题管理]数据
        /// <para>创建：2016-12-14</para>
        /// </summary>
        /// <param name="queryGUID">根据用户问题管理GUID查询[用户问题管理]单条数排</param>
        /// <returns>返回[用户问题管理]单条数据排</returns>
        public US_YHWTGLEntity QueryUS_YHWTGLByGUID(string queryGUID)
        {
            // The catch only rethrows the caught exception, so callers receive whatever
            // ExecuteQuery or parameter construction raises.
            try
            {
                // One '?' marker, bound to the single parameter added below.
                string sqlText = @"select * from US_YHWTGL where ZJ = ?";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The name "QueryGUID" plays no part in matching, because OleDb binds '?' markers
                // by position and not by name.
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<US_YHWTGLEntity> entityList = this.ExecuteQuery<US_YHWTGLEntity>(sqlText, parameters, CommandType.Text, entityMap);
                // When more than one row carries the same ZJ, only the first row ExecuteQuery
                // returns is used; no match gives null, so callers must check for null.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region QueryUS_YHWTGLAll 查询全部[用户问题管理]数据
        /// <summary>
        /// 查询全部[用户问题管理]数据
        /// <para>创建：2016-12-14</para>
        /// </summary>
        /// <returns>返回[用户问题管理]全部数据</returns>
        public List<US_YHWTGLEntity> QueryUS_YHWTGLAll()
        {
            try
            {
                string sqlText = @"select * from US_YHWTGL";

                // Uses the ExecuteQuery overload without a parameter list, because this statement
                // has no markers.
                List<US_YHWTGLEntity> entityList = this.ExecuteQuery<US_YHWTGLEntity>(sqlText, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers must test for null
                // before iterating.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region ScreenUS_YHWTGL 根据条件筛选[用户问题管理]数据
        /// <summary>
        /// 根据条件筛选[用户问题管理]数据
        /// <para>创建：2016-12-14</para>
        /// </summary>
        /// <param name="entity">[用户问题管理]数据查询实体</param>
        /// <returns>根据条件返回[用户问题管理]数据</returns>
        public List<US_YHWTGLEntity> ScreenUS_YHWTGL(US_YHWTGLEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // "where 1=1" lets every optional filter below start with " and " whether or not
                // an earlier filter was added, so no filter set leaves a valid statement that
                // returns all rows.
                string sqlText = @"select * from US_YHWTGL where 1=1";


                // String criteria count only when neither null nor empty. The other criteria count
                // when they are not null, and TWSJ counts when it is not the default DateTime.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText += " and ZJ = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.F_YHGL_ZJ))
                {
                    sqlText += " and F_YHGL_ZJ = ?";
                    parameters.Add(new OleDbParameter("F_YHGL_ZJ", entity.F_YHGL_ZJ));
                }

                if (entity.TWLX != null)
                {
                    sqlText += " and TWLX = ?";
                    parameters.Add(new OleDbParameter("TWLX", entity.TWLX));
                }
                // A default DateTime (year 1, midnight) means "no filter". Any other value is an
                // exact equality test, so a TWSJ filter only matches rows whose stored time is
                // identical down to the second parts that the database keeps.
                if (entity.TWSJ != new DateTime())
                {
                    sqlText += " and TWSJ = ?";
                    parameters.Add(new OleDbParameter("TWSJ", entity.TWSJ));
                }
                if (entity.YHPF != null)
                {
                    sqlText += " and YHPF = ?";
                    parameters.Add(new OleDbParameter("YHPF", entity.YHPF));
                }
                if (entity.TWZL != null)
                {
                    sqlText += " and TWZL = ?";
                    parameters.Add(new OleDbParameter("TWZL", entity.TWZL));
                }
                if (!string.IsNullOrEmpty(entity.SSHYBM))
                {
                    // '||' joins strings in the SQL, so the bound value is wrapped in '%' on both
                    // sides: an SSHYBM of "12" matches stored codes such as "0123" or "12". Any
                    // '%' or '_' inside the value itself also acts as a wildcard.
                    sqlText += " and SSHYBM like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("SSHYBM", entity.SSHYBM));
                }
                if (!string.IsNullOrEmpty(entity.WTBT))
                {
                    sqlText += " and WTBT like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("WTBT", entity.WTBT));
                }
                if (!string.IsNullOrEmpty(entity.WTGJZ))
                {
                    sqlText += " and WTGJZ like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("WTGJZ", entity.WTGJZ));
                }
                if (!string.IsNullOrEmpty(entity.YHFK))
                {
                    sqlText += " and YHFK like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("YHFK", entity.YHFK));
                }

                // The parameter list holds exactly one entry per '?' appended above, in the same
                // order, which positional binding requires.
                List<US_YHWTGLEntity> entityList = this.ExecuteQuery<US_YHWTGLEntity>(sqlText, parameters, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region InsertUS_YHWTGL 添加[用户问题管理]数据
        /// <summary>
        /// 添加[用户问题管理]数据
        /// <para>创建：2016-12-14</para>
        /// </summary>
        /// <param name="entity">[用户问题管理]数据实体</param>
        /// <returns></returns>
        public int InsertUS_YHWTGL(US_YHWTGLEntity entity)
        {
            try
            {
                // The insert is built in two passes with the same conditions: first the column
                // list, then one '?' marker and parameter per listed column. Adding a column means
                // adding a block at the same position in both passes, or the columns and values
                // fall out of step.
                string sqlText = @"insert into US_YHWTGL(";

                    if (!string.IsNullOrEmpty(entity.ZJ))
                    {
                        sqlText += "ZJ,";
                    }
                    if (!string.IsNullOrEmpty(entity.F_YHGL_ZJ))
                    {
                        sqlText += "F_YHGL_ZJ,";
                    }
                    if (entity.TWLX != null)
                    {
                        sqlText += "TWLX,";
                    }
                    if (entity.TWSJ != null)
                    {
                        sqlText += "TWSJ,";
                    }
                    if (entity.YHPF != null)
                    {
                        sqlText += "YHPF,";
                    }
                    if (entity.TWZL != null)
                    {
                        sqlText += "TWZL,";
                    }
                    if (!string.IsNullOrEmpty(entity.SSHYBM))
                    {
                        sqlText += "SSHYBM,";
                    }
                    if (!string.IsNullOrEmpty(entity.WTBT))
                    {
                        sqlText += "WTBT,";
                    }
                    if (!string.IsNullOrEmpty(entity.WTGJZ))
                    {
                        sqlText += "WTGJZ,";
                    }
                    if (!string.IsNullOrEmpty(entity.YHFK))
                    {
                        sqlText += "YHFK,";
                    }
                    // TSFKLX through NSRMC are written by insert and update but are not filter
                    // criteria in ScreenUS_YHWTGL.
                    if (entity.TSFKLX != null)
                    {
                        sqlText += "TSFKLX,";
                    }
                    if (!string.IsNullOrEmpty(entity.YHXM))
                    {
                        sqlText += "YHXM,";
                    }
                    if (entity.YHXB != null)
                    {
                        sqlText += "YHXB,";
                    }
                    if (!string.IsNullOrEmpty(entity.CZXT))
                    {
                        sqlText += "CZXT,";
                    }
                    if (!string.IsNullOrEmpty(entity.ZJHA))
                    {
                        sqlText += "ZJHA,";
                    }
                    if (!string.IsNullOrEmpty(entity.SJHM))
                    {
                        sqlText += "SJHM,";
                    }
                    if (!string.IsNullOrEmpty(entity.QQHM))
                    {
                        sqlText += "QQHM,";
                    }
                    if (!string.IsNullOrEmpty(entity.TSFKDH))
                    {
                        sqlText += "TSFKDH,";
                    }
                    if (!string.IsNullOrEmpty(entity.NSRSH))
                    {
                        sqlText += "NSRSH,";
                    }
                    if (!string.IsNullOrEmpty(entity.NSRMC))
                    {
                        sqlText += "NSRMC,";
                    }
                    // Drops the trailing comma after the last column name. Example: with only ZJ
                    // and WTBT set, "insert into US_YHWTGL(ZJ,WTBT," becomes "insert into
                    // US_YHWTGL(ZJ,WTBT".
                    sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText += ") values (";

                    // Second pass: each condition must test the same property in the same way as
                    // in the column pass above, so that the count and order of the markers match
                    // the column list.
                    List<OleDbParameter> parameters = new List<OleDbParameter>();
                    if (!string.IsNullOrEmpty(entity.ZJ))
                    {
                        sqlText += "?,";
                        parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                    }
                    if (!string.IsNullOrEmpty(entity.F_YHGL_ZJ))
                    {
                        sqlText += "?,";
                        parameters.Add(new OleDbParameter("F_YHGL_ZJ", entity.F_YHGL_ZJ));
                    }
                    if (entity.TWLX != null)
                    {
                        sqlText += "?,";
                        parameters.Add(new OleDbParameter("TWLX", entity.TWLX));
                    }
                    if (entity.TWSJ != null)
                    {
                        sqlText += "?,";
                        parameters.Add(new OleDbParameter("TWSJ", entity.TWSJ));
                    }
                    if (entity.YHPF != null)
                    {
                        sqlText += "?,";
                        parameters.Add(new OleDbParameter("YHPF", entity.YHPF));
                    }
                    if (entity.TWZL != null)
                    {
                        sqlText += "?,";
                        parameters.Add(new OleDbParameter("TWZL", entity.TWZL));
                    }
                    if (!string.IsNullOrEmpty(entity.SSHYBM))
                    {
                        sqlText += "?,";
                        parameters.Add(new OleDbParameter("SSHYBM", entity.SSHYBM));
                    }
                    if (!string.IsNullOrEmpty(entity.WTBT))
                    {
                        sqlText += "?,";
                        parameters.Add(new OleDbParameter("WTBT", entity.WTBT));
                    }
                    if (!string.IsNullOrEmpty(entity.WTGJZ))
                    {
                        sqlText += "?,";
                        parameters.Add(new OleDbParameter("WTGJZ", entity.WTGJZ));
                    }
                    if (!string.IsNullOrEmpty(entity.YHFK))
                    {
                        sqlText += "?,";
                        parameters.Add(new OleDbParameter("YHFK", entity.YHFK));
                    }
                    if (entity.TSFKLX != null)
                    {
                        sqlText += "?,";
                        parameters.Add(new OleDbParameter("TSFKLX", entity.TSFKLX));
                    }
                    if (!string.IsNullOrEmpty(entity.YHXM))
                    {
                        sqlText += "?,";
                        parameters.Add(new OleDbParameter("YHXM", entity.YHXM));
                    }
                    if (entity.YHXB != null)
                    {
                        sqlText += "?,";
                        parameters.Add(new OleDbParameter("YHXB", entity.YHXB));
                    }
                    if (!string.IsNullOrEmpty(entity.CZXT))
                    {
                        sqlText += "?,";
                        parameters.Add(new OleDbParameter("CZXT", entity.CZXT));
                    }
                    if (!string.IsNullOrEmpty(entity.ZJHA))
                    {
                        sqlText += "?,";
                        parameters.Add(new OleDbParameter("ZJHA", entity.ZJHA));
                    }
                    if (!string.IsNullOrEmpty(entity.SJHM))
                    {
                        sqlText += "?,";
                        parameters.Add(new OleDbParameter("SJHM", entity.SJHM));
                    }
                    if (!string.IsNullOrEmpty(entity.QQHM))
                    {
                        sqlText += "?,";
                        parameters.Add(new OleDbParameter("QQHM", entity.QQHM));
                    }
                    if (!string.IsNullOrEmpty(entity.TSFKDH))
                    {
                        sqlText += "?,";
                        parameters.Add(new OleDbParameter("TSFKDH", entity.TSFKDH));
                    }
                    if (!string.IsNullOrEmpty(entity.NSRSH))
                    {
                        sqlText += "?,";
                        parameters.Add(new OleDbParameter("NSRSH", entity.NSRSH));
                    }
                    if (!string.IsNullOrEmpty(entity.NSRMC))
                    {
                        sqlText += "?,";
                        parameters.Add(new OleDbParameter("NSRMC", entity.NSRMC));
                    }
                    // Removes the comma after the last "?" so the values list closes cleanly. The
                    // example above gives "values (?,?)".
                    sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText += ")";
                // Returns ExecuteCompilation's result as is; the method itself does not check it.
                return this.ExecuteCompilation(sqlText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region UpdateUS_YHWTGL 更新[用户问题管理]数据
        /// <summary>
        /// 更新[用户问题管理]数据
        /// <para>创建：2016-12-14</para>
        /// </summary>
        /// <param name="entity">[用户问题管理]数据实体</param>
        /// <returns></returns>
        public int UpdateUS_YHWTGL(US_YHWTGLEntity entity)
        {
            try
            {
                // Unlike insert, update sets every non-key column on each call. A field that is
                // empty or null on the entity is written as NULL, so callers must pass a fully
                // loaded entity or lose stored values.
                string sqlText = @"update US_YHWTGL set ";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Each field has an if/else pair that appends the same "COLUMN = ?," text in both
                // branches, so the marker count stays fixed. Only the bound value differs: the
                // entity's value or DBNull.Value.
                if (!string.IsNullOrEmpty(entity.F_YHGL_ZJ))
                {
                    sqlText += "F_YHGL_ZJ = ?,";
                    parameters.Add(new OleDbParameter("F_YHGL_ZJ", entity.F_YHGL_ZJ));
                }
                else
                {
                    sqlText += "F_YHGL_ZJ = ?,";
                    parameters.Add(new OleDbParameter("F_YHGL_ZJ", DBNull.Value));
                }
                if (entity.TWLX != null)
                {
                    sqlText += "TWLX = ?,";
                    parameters.Add(new OleDbParameter("TWLX", entity.TWLX));
                }
                else
                {
                    sqlText += "TWLX = ?,";
                    parameters.Add(new OleDbParameter("TWLX", DBNull.Value));
                }
                // TWSJ goes through to_date with the 'yyyy-mm-dd hh24:mi:ss' mask. A default
                // DateTime is treated as "no time" and stored as NULL.
                if (entity.TWSJ != new DateTime())
                {
                    sqlText += "TWSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("TWSJ", entity.TWSJ));
                }
                else
                {
                    sqlText += "TWSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("TWSJ", DBNull.Value));
                }
                if (entity.YHPF != null)
                {
                    sqlText += "YHPF = ?,";
                    parameters.Add(new OleDbParameter("YHPF", entity.YHPF));
                }
                else
                {
                    sqlText += "YHPF = ?,";
                    parameters.Add(new OleDbParameter("YHPF", DBNull.Value));
                }
                if (entity.TWZL != null)
                {
                    sqlText += "TWZL = ?,";
                    parameters.Add(new OleDbParameter("TWZL", entity.TWZL));
                }
                else
                {
                    sqlText += "TWZL = ?,";
                    parameters.Add(new OleDbParameter("TWZL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSHYBM))
                {
                    sqlText += "SSHYBM = ?,";
                    parameters.Add(new OleDbParameter("SSHYBM", entity.SSHYBM));
                }
                else
                {
                    sqlText += "SSHYBM = ?,";
                    parameters.Add(new OleDbParameter("SSHYBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.WTBT))
                {
                    sqlText += "WTBT = ?,";
                    parameters.Add(new OleDbParameter("WTBT", entity.WTBT));
                }
                else
                {
                    sqlText += "WTBT = ?,";
                    parameters.Add(new OleDbParameter("WTBT", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.WTGJZ))
                {
                    sqlText += "WTGJZ = ?,";
                    parameters.Add(new OleDbParameter("WTGJZ", entity.WTGJZ));
                }
                else
                {
                    sqlText += "WTGJZ = ?,";
                    parameters.Add(new OleDbParameter("WTGJZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YHFK))
                {
                    sqlText += "YHFK = ?,";
                    parameters.Add(new OleDbParameter("YHFK", entity.YHFK));
                }
                else
                {
                    sqlText += "YHFK = ?,";
                    parameters.Add(new OleDbParameter("YHFK", DBNull.Value));
                }
                if (entity.TSFKLX != null)
                {
                    sqlText += "TSFKLX = ?,";
                    parameters.Add(new OleDbParameter("TSFKLX", entity.TSFKLX));
                }
                else
                {
                    sqlText += "TSFKLX = ?,";
                    parameters.Add(new OleDbParameter("TSFKLX", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YHXM))
                {
                    sqlText += "YHXM = ?,";
                    parameters.Add(new OleDbParameter("YHXM", entity.YHXM));
                }
                else
                {
                    sqlText += "YHXM = ?,";
                    parameters.Add(new OleDbParameter("YHXM", DBNull.Value));
                }
                if (entity.YHXB != null)
                {
                    sqlText += "YHXB = ?,";
                    parameters.Add(new OleDbParameter("YHXB", entity.YHXB));
                }
                else
                {
                    sqlText += "YHXB = ?,";
                    parameters.Add(new OleDbParameter("YHXB", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZXT))
                {
                    sqlText += "CZXT = ?,";
                    parameters.Add(new OleDbParameter("CZXT", entity.CZXT));
                }
                else
                {
                    sqlText += "CZXT = ?,";
                    parameters.Add(new OleDbParameter("CZXT", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZJHA))
                {
                    sqlText += "ZJHA = ?,";
                    parameters.Add(new OleDbParameter("ZJHA", entity.ZJHA));
                }
                else
                {
                    sqlText += "ZJHA = ?,";
                    parameters.Add(new OleDbParameter("ZJHA", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SJHM))
                {
                    sqlText += "SJHM = ?,";
                    parameters.Add(new OleDbParameter("SJHM", entity.SJHM));
                }
                else
                {
                    sqlText += "SJHM = ?,";
                    parameters.Add(new OleDbParameter("SJHM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QQHM))
                {
                    sqlText += "QQHM = ?,";
                    parameters.Add(new OleDbParameter("QQHM", entity.QQHM));
                }
                else
                {
                    sqlText += "QQHM = ?,";
                    parameters.Add(new OleDbParameter("QQHM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.TSFKDH))
                {
                    sqlText += "TSFKDH = ?,";
                    parameters.Add(new OleDbParameter("TSFKDH", entity.TSFKDH));
                }
                else
                {
                    sqlText += "TSFKDH = ?,";
                    parameters.Add(new OleDbParameter("TSFKDH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NSRSH))
                {
                    sqlText += "NSRSH = ?,";
                    parameters.Add(new OleDbParameter("NSRSH", entity.NSRSH));
                }
                else
                {
                    sqlText += "NSRSH = ?,";
                    parameters.Add(new OleDbParameter("NSRSH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    sqlText += "NSRMC = ?,";
                    parameters.Add(new OleDbParameter("NSRMC", entity.NSRMC));
                }
                else
                {
                    sqlText += "NSRMC = ?,";
                    parameters.Add(new OleDbParameter("NSRMC", DBNull.Value));
                }
                // Strips the comma after the last SET clause ("NSRMC = ?,") before the WHERE
                // clause is appended.
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                // The key marker comes last in the text, so its parameter must also be added last;
                // the row is chosen only by ZJ, which is bound without any empty check.
                sqlText += " where ZJ = ?";
                parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
 return this.ExecuteCompilation(sqlText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region DeleteUS_YHWTGL 删除[用户问题管理]数据
        /// <summary>
        /// 删除[用户问题管理]数据
        /// <para>创建：2016-12-14</para>
        /// </summary>
        /// <param name="deleteGUID">根据用户问题管理GUID删除[用户问题管理]数据</param>
        /// <returns></returns>
        public int DeleteUS_YHWTGL(string deleteGUID)
        {
            try
            {
                // Deletes every row whose ZJ equals deleteGUID. The statement removes only rows of
                // US_YHWTGL, and nothing here touches related rows in other tables.
                string sqlText = @"delete from US_YHWTGL where ZJ = ?";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(sqlText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

		#region ScreenUS_YHWTGLandUS_YHWTJLJL 根据条件筛选[用户问题管理]数据及其交流记录
        /// <summary>
        /// 根据条件筛选[用户问题管理]数据及其交流记录
        /// <para>创建：2016-12-14</para>
        /// </summary>
        /// <param name="entity">[用户问题管理]数据查询实体</param>
        /// <param name="orderCondition">排序方式：0 按回答时间，1 按提问时间</param>
        /// <returns>根据条件返回[用户问题管理]数据</returns>
     	 public List<US_YHWTGLEntity> ScreenUS_YHWTGLandUS_YHWTJLJL(US_YHWTGLEntity entity, int orderCondition)
        {
                try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The inner query is a UNION ALL of two joins. Both link each question row to its
                // us_yhwtjljl entries (gl.zj = jl.f_yhwtgl_zj) and to the asking user in us_yhgl
                // to get twrmc. The first branch keeps entries whose hdr is null and gives hdrmc
                // as ''. The second joins us_yhgl again on hdr to get the answerer's name. Each
                // output row is one question row combined with one entry, so a question appears
                // once per entry and not at all when it has none.
                string sqlText = @"select * from ( select glt.dlmc twrmc,'' hdrmc, gl.*,jl.twnr twnr,jl.hdnr hdnr,jl.zj US_YHWTJLJL_ZJ,jl.twsj YHWTJLJL_TWSJ,jl.f_yhwtgl_zj yhwtgl_zj,jl.HDSJ hdsj from us_yhwtgl gl,us_yhwtjljl jl,us_yhgl glt where gl.zj = jl.f_yhwtgl_zj and gl.f_yhgl_zj = glt.zj and jl.hdr is null union all select glt.dlmc twrmc,glh.dlmc hdrmc ,gl.*,jl.twnr twnr,jl.hdnr hdnr,jl.zj US_YHWTJLJL_ZJ,jl.twsj YHWTJLJL_TWSJ,jl.f_yhwtgl_zj yhwtgl_zj,jl.HDSJ hdsj from us_yhwtgl gl,us_yhwtjljl jl,us_yhgl glt,us_yhgl glh where gl.zj = jl.f_yhwtgl_zj and gl.f_yhgl_zj = glt.zj and jl.hdr = glh.zj) where 1=1 ";
                // Filters apply to the outer SELECT, so they refer to the inner query's column
                // aliases such as twrmc, not to table-qualified columns.
                if (!string.IsNullOrEmpty(entity.TWRMC))
                {
                    // Substring match on the asker's name, built with the same '%'||?||'%' pattern
                    // as ScreenUS_YHWTGL.
                    sqlText += " and twrmc like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("twrmc", entity.TWRMC));
                }
                if (entity.TWZL != null)
                {
                    sqlText += " and TWZL = ?";
                    parameters.Add(new OleDbParameter("TWZL", entity.TWZL));
                }
                if (entity.TWLX != null)
                {
                    sqlText += " and TWLX = ?";
                    parameters.Add(new OleDbParameter("TWLX", entity.TWLX));
                }

                // The entry time range is applied only when both bounds are set. If either one is
                // the default DateTime, no time filter is added at all. BETWEEN includes both
                // bounds.
                if (entity.YHWTJLJL_TWSJ_KS != new DateTime() && entity.YHWTJLJL_TWSJ_JS != new DateTime())
                {
                    sqlText += " and (YHWTJLJL_TWSJ between to_date(?, 'yyyy-mm-dd hh24:mi:ss') and to_date(?, 'yyyy-mm-dd hh24:mi:ss'))";
                    // Bounds are sent as text, not as DateTime, formatted so that they fit the
                    // to_date mask. .NET "MM" and "mm" map to the mask's "mm" (month) and "mi"
                    // (minutes), and "HH" (24-hour) maps to "hh24".
                    parameters.Add(new OleDbParameter("YHWTJLJL_TWSJ_KS", entity.YHWTJLJL_TWSJ_KS.ToString("yyyy-MM-dd HH:mm:ss")));
                    parameters.Add(new OleDbParameter("YHWTJLJL_TWSJ_JS", entity.YHWTJLJL_TWSJ_JS.ToString("yyyy-MM-dd HH:mm:ss")));
                }
                 // 0 sorts by answer time (hdsj) and 1 by the question's own twsj, both newest
                 // first. Any other value adds no ORDER BY, so the database's row order is
                 // returned.
                 switch (orderCondition)
                      {
                        case 0 :
                              sqlText +=" order by hdsj desc";
                               break;
                        case 1 :
                              sqlText +=" order by twsj desc";
                               break;
                          }
                // The parameter list holds the twrmc, TWZL, TWLX and two range values, each only
                // when its filter was added above, in the same order as their markers.
                List<US_YHWTGLEntity> entityList = this.ExecuteQuery<US_YHWTGLEntity>(sqlText, parameters,   CommandType.Text, entityMap);
                // No matching rows gives null, as in the other query methods.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }

}
