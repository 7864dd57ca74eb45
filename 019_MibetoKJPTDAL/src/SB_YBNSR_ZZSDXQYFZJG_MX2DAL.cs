/*
 * Provides single-table reads, filtered searches, inserts, updates and deletes for the
 * SB_YBNSR_ZZSDXQYFZJG_MX2 table over OleDb. Each method builds SQL text with positional ?
 * placeholders and a matching OleDbParameter list, then hands both to the inherited ExecuteQuery
 * or ExecuteCompilation. Reads also pass the shared entityMap so result columns can be mapped onto
 * SB_YBNSR_ZZSDXQYFZJG_MX2Entity. String members count as unset when null or empty; other members
 * count as unset only when null. The search, insert and update methods check the members in the
 * same fixed order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;

using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 数据访问类:SB_YBNSR_ZZSDXQYFZJG_MX2
    /// </summary>
    public class SB_YBNSR_ZZSDXQYFZJG_MX2DAL : BaseDAL
    {
        /// <summary>
        /// 表名-属性映射
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Each DAL instance fills its own map, and every read method passes it to ExecuteQuery.
        /// Each key equals its value, so column names and entity property names are taken to be
        /// identical; a new column needs an entry here as well as in the SQL of each method.
        /// </summary>
        public SB_YBNSR_ZZSDXQYFZJG_MX2DAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("PZZLDM", "PZZLDM");
            entityMap.Add("PZZLMC", "PZZLMC");
            entityMap.Add("JE", "JE");
            entityMap.Add("JXSE", "JXSE");
            entityMap.Add("SKSBJSFWF", "SKSBJSFWF");
            entityMap.Add("RZJHYF", "RZJHYF");
            entityMap.Add("BZ", "BZ");
        }


        /// <summary>
        /// 根据GUID查询SB_YBNSR_ZZSDXQYFZJG_MX2
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>SB_YBNSR_ZZSDXQYFZJG_MX2，数据对象SB_YBNSR_ZZSDXQYFZJG_MX2Entity</returns>
        public SB_YBNSR_ZZSDXQYFZJG_MX2Entity QuerySB_YBNSR_ZZSDXQYFZJG_MX2ByGUID(string queryGUID)
        {
            try
            {
                // OleDb binds parameters by position, not by name, so the single ? receives
                // queryGUID whatever name the parameter is given.
                string sql = "select * from \"SB_YBNSR_ZZSDXQYFZJG_MX2\" where \"ZJ\" = ?";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("QueryGUID", queryGUID));
                List< SB_YBNSR_ZZSDXQYFZJG_MX2Entity> entityList = ExecuteQuery< SB_YBNSR_ZZSDXQYFZJG_MX2Entity>(sql, paras, CommandType.Text, entityMap);
                // Only the first row is returned even if several rows share the same ZJ value; no
                // match yields null rather than an exception.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 查询SB_YBNSR_ZZSDXQYFZJG_MX2全表
        /// </summary>
        /// <returns>SB_YBNSR_ZZSDXQYFZJG_MX2，数据对象SB_YBNSR_ZZSDXQYFZJG_MX2Entity</returns>
        public List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity> QuerySB_YBNSR_ZZSDXQYFZJG_MX2All()
        {
            try
            {
                string sql = "select * from \"SB_YBNSR_ZZSDXQYFZJG_MX2\"";
                // This is the parameterless overload of ExecuteQuery, because the statement has no
                // placeholders.
                List< SB_YBNSR_ZZSDXQYFZJG_MX2Entity> entityList = ExecuteQuery< SB_YBNSR_ZZSDXQYFZJG_MX2Entity>(sql, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so callers must check for null
                // before iterating.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件(非空属性)查询SB_YBNSR_ZZSDXQYFZJG_MX2
        /// </summary>
        /// <param name="entity">SB_YBNSR_ZZSDXQYFZJG_MX2Entity:数据对象</param>
        /// <returns>SB_YBNSR_ZZSDXQYFZJG_MX2，数据对象SB_YBNSR_ZZSDXQYFZJG_MX2Entity</returns>
        public List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity> ScreenSB_YBNSR_ZZSDXQYFZJG_MX2(SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity)
        {
            try
            {
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // The always-true "1=1" lets every optional filter below be appended as " and ..."
                // without tracking whether it is the first condition. With no members set, the
                // query returns the whole table ordered by CZWDXH. The entity argument itself must
                // not be null, because its members are read directly.
                string sql = "select * from \"SB_YBNSR_ZZSDXQYFZJG_MX2\" where 1=1";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + " and \"ZJ\" = ?";
                    // Each placeholder and its parameter are added together in one block, which
                    // keeps the parameter list in the same order as the ? marks; moving one
                    // without the other would bind values to the wrong columns.
                    paras.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + " and \"CZWDBH\"  = ?";
                    paras.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // CZWDXH, JE, JXSE and SKSBJSFWF are tested only against null, so a value of zero
                // is still used as an exact-match filter.
                if (entity.CZWDXH != null)
                {
                    sql = sql + " and \"CZWDXH\" = ?";
                    paras.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.PZZLDM))
                {
                    // PZZLDM, PZZLMC, RZJHYF and BZ use a substring match: the parameter is
                    // wrapped in % wildcards through SQL string concatenation. For example, PZZLMC
                    // "ab" matches "xaby". ZJ and CZWDBH use exact equality instead.
                    sql = sql + " and \"PZZLDM\" like '%'||?||'%'";
                    paras.Add(new OleDbParameter("PZZLDM", entity.PZZLDM));
                }
                if (!string.IsNullOrEmpty(entity.PZZLMC))
                {
                    sql = sql + " and \"PZZLMC\" like '%'||?||'%'";
                    paras.Add(new OleDbParameter("PZZLMC", entity.PZZLMC));
                }
                if (entity.JE != null)
                {
                    sql = sql + " and \"JE\" = ?";
                    paras.Add(new OleDbParameter("JE", entity.JE));
                }
                if (entity.JXSE != null)
                {
                    sql = sql + " and \"JXSE\" = ?";
                    paras.Add(new OleDbParameter("JXSE", entity.JXSE));
                }
                if (entity.SKSBJSFWF != null)
                {
                    sql = sql + " and \"SKSBJSFWF\" = ?";
                    paras.Add(new OleDbParameter("SKSBJSFWF", entity.SKSBJSFWF));
                }
                if (!string.IsNullOrEmpty(entity.RZJHYF))
                {
                    sql = sql + " and \"RZJHYF\" like '%'||?||'%'";
                    paras.Add(new OleDbParameter("RZJHYF", entity.RZJHYF));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql = sql + " and \"BZ\" like '%'||?||'%'";
                    paras.Add(new OleDbParameter("BZ", entity.BZ));
                }
                // Results are sorted by CZWDXH whatever filters were applied.
                sql = sql + " order by \"CZWDXH\"";
                List< SB_YBNSR_ZZSDXQYFZJG_MX2Entity> entityList = ExecuteQuery< SB_YBNSR_ZZSDXQYFZJG_MX2Entity>(sql, paras, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                // As in the other reads, no matching rows gives null rather than an empty list.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 增加数据进入SB_YBNSR_ZZSDXQYFZJG_MX2
        /// </summary>
        /// <returns>0表示失败</returns>
        public int InsertSB_YBNSR_ZZSDXQYFZJG_MX2(SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity)
        {
            try
            {
                // The statement is built in two passes over the same ten conditions: first the
                // column list, then the placeholders. Both passes must test each member
                // identically and in the same order, so the n-th column lines up with the n-th ?
                // and the n-th parameter. Unset members are left out entirely, so the database
                // decides what those columns receive.
                string sql = "insert into \"SB_YBNSR_ZZSDXQYFZJG_MX2\"(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.PZZLDM))
                {
                    sql = sql + "\"PZZLDM\",";
                }
                if (!string.IsNullOrEmpty(entity.PZZLMC))
                {
                    sql = sql + "\"PZZLMC\",";
                }
                if (entity.JE != null)
                {
                    sql = sql + "\"JE\",";
                }
                if (entity.JXSE != null)
                {
                    sql = sql + "\"JXSE\",";
                }
                if (entity.SKSBJSFWF != null)
                {
                    sql = sql + "\"SKSBJSFWF\",";
                }
                if (!string.IsNullOrEmpty(entity.RZJHYF))
                {
                    sql = sql + "\"RZJHYF\",";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql = sql + "\"BZ\",";
                }
                // Each column name was appended with a trailing comma; this drops the last comma
                // before the list is closed.
                sql = sql.Substring(0, sql.Length-1);
                sql = sql + ") values (";
                // Second pass: for example, with only ZJ and JE set, the text becomes insert into
                // "SB_YBNSR_ZZSDXQYFZJG_MX2"("ZJ","JE") values (?,?), and the parameters are [ZJ,
                // JE].
                List<OleDbParameter> paras = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "?,";
                    paras.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "?,";
                    paras.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + "?,";
                    paras.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.PZZLDM))
                {
                    sql = sql + "?,";
                    paras.Add(new OleDbParameter("PZZLDM", entity.PZZLDM));
                }
                if (!string.IsNullOrEmpty(entity.PZZLMC))
                {
                    sql = sql + "?,";
                    paras.Add(new OleDbParameter("PZZLMC", entity.PZZLMC));
                }
                if (entity.JE != null)
                {
                    sql = sql + "?,";
                    paras.Add(new OleDbParameter("JE", entity.JE));
                }
                if (entity.JXSE != null)
                {
                    sql = sql + "?,";
                    paras.Add(new OleDbParameter("JXSE", entity.JXSE));
                }
                if (entity.SKSBJSFWF != null)
                {
                    sql = sql + "?,";
                    paras.Add(new OleDbParameter("SKSBJSFWF", entity.SKSBJSFWF));
                }
                if (!string.IsNullOrEmpty(entity.RZJHYF))
                {
                    sql = sql + "?,";
                    paras.Add(new OleDbParameter("RZJHYF", entity.RZJHYF));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql = sql + "?,";
                    paras.Add(new OleDbParameter("BZ", entity.BZ));
                }
                // Removes the final "?," comma, mirroring the trim after the column list.
                sql = sql.Substring(0, sql.Length-1);
                sql = sql + ")";
                // The result of ExecuteCompilation is passed straight back to the caller
                // unchanged.
                return ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 跟新数据SB_YBNSR_ZZSDXQYFZJG_MX2
        /// </summary>
        /// <returns>0表示失败</returns>
        public int UpdateSB_YBNSR_ZZSDXQYFZJG_MX2(SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity)
        {
            try
            {
                // Unlike the insert, every column except ZJ is always written. Members that are
                // unset are written as database NULL, so this replaces the whole row rather than
                // patching it. Callers must pass a fully populated entity, or existing values are
                // cleared.
                string sql = "update \"SB_YBNSR_ZZSDXQYFZJG_MX2\" set ";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "\"CZWDBH\" = ?,";
                    paras.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // A null or empty string both become DBNull here, so an empty CZWDBH is stored
                    // as NULL, not as an empty string. The same rule applies to the other string
                    // columns below.
                    sql = sql + "\"CZWDBH\" = ?,";
                    paras.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + "\"CZWDXH\" = ?,";
                    paras.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql = sql + "\"CZWDXH\" = ?,";
                    paras.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.PZZLDM))
                {
                    sql = sql + "\"PZZLDM\" = ?,";
                    paras.Add(new OleDbParameter("PZZLDM", entity.PZZLDM));
                }
                else
                {
                    sql = sql + "\"PZZLDM\" = ?,";
                    paras.Add(new OleDbParameter("PZZLDM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.PZZLMC))
                {
                    sql = sql + "\"PZZLMC\" = ?,";
                    paras.Add(new OleDbParameter("PZZLMC", entity.PZZLMC));
                }
                else
                {
                    sql = sql + "\"PZZLMC\" = ?,";
                    paras.Add(new OleDbParameter("PZZLMC", DBNull.Value));
                }
                if (entity.JE != null)
                {
                    sql = sql + "\"JE\" = ?,";
                    paras.Add(new OleDbParameter("JE", entity.JE));
                }
                else
                {
                    sql = sql + "\"JE\" = ?,";
                    paras.Add(new OleDbParameter("JE", DBNull.Value));
                }
                if (entity.JXSE != null)
                {
                    sql = sql + "\"JXSE\" = ?,";
                    paras.Add(new OleDbParameter("JXSE", entity.JXSE));
                }
                else
                {
                    sql = sql + "\"JXSE\" = ?,";
                    paras.Add(new OleDbParameter("JXSE", DBNull.Value));
                }
                if (entity.SKSBJSFWF != null)
                {
                    sql = sql + "\"SKSBJSFWF\" = ?,";
                    paras.Add(new OleDbParameter("SKSBJSFWF", entity.SKSBJSFWF));
                }
                else
                {
                    sql = sql + "\"SKSBJSFWF\" = ?,";
                    paras.Add(new OleDbParameter("SKSBJSFWF", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.RZJHYF))
                {
                    sql = sql + "\"RZJHYF\" = ?,";
                    paras.Add(new OleDbParameter("RZJHYF", entity.RZJHYF));
                }
                else
                {
                    sql = sql + "\"RZJHYF\" = ?,";
                    paras.Add(new OleDbParameter("RZJHYF", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql = sql + "\"BZ\" = ?,";
                    paras.Add(new OleDbParameter("BZ", entity.BZ));
                }
                else
                {
                    sql = sql + "\"BZ\" = ?,";
                    paras.Add(new OleDbParameter("BZ", DBNull.Value));
                }
                // Removes the trailing comma left by the last SET clause before the WHERE
                // condition is appended.
                sql = sql.Substring(0, sql.Length-1);
                sql = sql + " where \"ZJ\" = ?";
                // The ZJ parameter is added last because its ? is the last placeholder in the
                // statement. Binding is positional, so the quoted parameter name has no effect on
                // matching. Every row whose ZJ equals entity.ZJ is updated.
                paras.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                return ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除数据SB_YBNSR_ZZSDXQYFZJG_MX2
        /// </summary>
        /// <param name="deleteGUID">deleteGUID</param>>
        /// <returns>0表示失败</returns>
        public int DeleteSB_YBNSR_ZZSDXQYFZJG_MX2(string deleteGUID)
        {
            try
            {
                // Removes every row whose ZJ equals deleteGUID; a value that matches nothing is
                // passed to ExecuteCompilation in the same way as one that matches.
                string sql = "delete from \"SB_YBNSR_ZZSDXQYFZJG_MX2\" where \"ZJ\" = ?";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除数据SB_YBNSR_ZZSDXQYFZJG_MX2
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>0表示失败</returns>
        public int DeleteSB_YBNSR_ZZSDXQYFZJG_MX2ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Matches on CZWDBH rather than ZJ, so one call can delete many rows. For example,
                // all detail rows that share a CZWDBH are removed together.
                string sql = "delete from \"SB_YBNSR_ZZSDXQYFZJG_MX2\" where \"CZWDBH\" = ?";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
