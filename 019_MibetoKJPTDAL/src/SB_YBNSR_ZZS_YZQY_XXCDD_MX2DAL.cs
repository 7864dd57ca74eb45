/*
 * Reads and writes rows of the "SB_YBNSR_ZZS_YZQY_XXCDD_MX2" table over OLE DB. It builds SQL text
 * with positional ? placeholders and passes that text, a parameter list and entityMap to the
 * ExecuteQuery and ExecuteCompilation helpers inherited from BaseDAL. The lookup, list and filter
 * methods return entities, or null when nothing matches; insert, update and both deletes return
 * whatever count ExecuteCompilation hands back. Filter, insert and update build their SQL from
 * whichever entity fields are set, so each placeholder and its parameter must be appended in the
 * same order, because OLE DB binds ? markers by position, not by parameter name. ZJ serves as the
 * row key for lookup, update and one of the deletes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.Entity;


namespace Mibeto.KJPT.DAL

{
    public class SB_YBNSR_ZZS_YZQY_XXCDD_MX2DAL : BaseDAL
    {
        #region 实体映射
        /// <summary>
        /// 实体映射对照表
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        #endregion
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_YBNSR_ZZS_YZQY_XXCDD_MX2DAL()
        {
            #region 添加实体字段映射
            // Each key and its value are the same column name. The map is handed to every
            // ExecuteQuery call below, so keep it in step with the columns named in the SQL
            // strings of this class.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("PZZL", "PZZL");
            entityMap.Add("JE", "JE");
            entityMap.Add("JXSE", "JXSE");
            entityMap.Add("RZYF", "RZYF");
            entityMap.Add("BZ", "BZ");
            #endregion
        }
        #endregion
        #region 查询
        /// <summary>
        /// 根据主键查询实体
        /// </summary>
        /// <param name="queryGUID">主键</param>
        /// <returns>实体，未查到时返回null</returns>
        public SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX2ByGUID(string queryGUID)
        {
            try
            {
                // The single ? is filled by the one parameter added next; the name "QueryGUID"
                // plays no part in binding.
                string sqlCmd = "select * from \"SB_YBNSR_ZZS_YZQY_XXCDD_MX2\" where \"ZJ\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> entities = ExecuteQuery<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity>(sqlCmd, parameters, CommandType.Text, entityMap);
                // Only the first row is returned, so if several rows shared a ZJ the others would
                // be dropped. No match yields null rather than an exception.
                if (entities.Count > 0)
                {
                    return entities[0];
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
        /// <summary>
        /// 查询全部实体
        /// </summary>
        /// <returns>实体List，未查到时返回null</returns>
        public List<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX2All()
        {
            try
            {
                string sqlCmd = "select * from \"SB_YBNSR_ZZS_YZQY_XXCDD_MX2\"";
                List<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> entities = ExecuteQuery<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity>(sqlCmd, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so callers must test for null
                // before iterating or counting.
                if (entities.Count > 0)
                {
                    return entities;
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
        /// <summary>
        /// 根据传入实体条件进行筛选查询
        /// </summary>
        /// <param name="entity">条件实体</param>
        /// <returns>实体List，未查到时返回null</returns>
        public List<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX2(SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The always-true "1=1" lets every optional filter below begin with " and",
                // whether or not an earlier filter was added. With no filter fields set, the query
                // returns the whole table, or null if the table is empty.
                string sqlCmd = "select * from \"SB_YBNSR_ZZS_YZQY_XXCDD_MX2\" where 1=1";
                // String fields count as unset when they are null or empty, so an empty string
                // can't be used to search for empty values. CZWDXH, JE, JXSE and RZYF are tested
                // only against null.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlCmd += " and \"ZJ\"  = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlCmd += " and \"CZWDBH\"  = ?";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // Exact-match filter; it applies whenever the field holds a value, including zero.
                if (entity.CZWDXH != null)
                {
                    sqlCmd += " and \"CZWDXH\" = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // BBXMBM, BBXMMC, PZZL and BZ use a substring match: the SQL || operator joins
                    // the wildcards around the bound value. For example, BBXMBM "01" matches a
                    // stored "A01B". ZJ, CZWDBH and the non-string fields use equality instead.
                    sqlCmd += " and \"BBXMBM\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlCmd += " and \"BBXMMC\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.PZZL))
                {
                    sqlCmd += " and \"PZZL\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("PZZL", entity.PZZL));
                }
                if (entity.JE != null)
                {
                    sqlCmd += " and \"JE\" = ?";
                    parameters.Add(new OleDbParameter("JE", entity.JE));
                }
                if (entity.JXSE != null)
                {
                    sqlCmd += " and \"JXSE\" = ?";
                    parameters.Add(new OleDbParameter("JXSE", entity.JXSE));
                }
                if (entity.RZYF != null)
                {
                    sqlCmd += " and \"RZYF\"= ?";
                    parameters.Add(new OleDbParameter("RZYF", entity.RZYF));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlCmd += " and \"BZ\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BZ", entity.BZ));
                }
                // Example: an entity with only CZWDBH "D1" and BZ "x" set produces "... where 1=1
                // and "CZWDBH"  = ? and "BZ" like '%'||?||'%'" with the parameters [D1, x], in
                // that order.
                List<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> entities = ExecuteQuery<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity>(sqlCmd, parameters, CommandType.Text, entityMap);
                // As in the other queries, no matching rows gives null instead of an empty list.
                if (entities.Count > 0)
                {
                    return entities;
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
        #region 增加
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="entity">包含待增加数据的实体</param>
        /// <returns>影响条数</returns>
        public int InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX2(SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity entity)
        {
            try
            {
                // The column list is written in this first pass and the placeholders in a second
                // pass. Both passes use the same conditions in the same order, so the n-th column
                // lines up with the n-th ? and the n-th parameter. Unset fields are left out of
                // the statement entirely, so the table's default or null applies to those columns.
                string sqlCmd = "insert into \"SB_YBNSR_ZZS_YZQY_XXCDD_MX2\"(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlCmd += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlCmd += "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    sqlCmd += "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlCmd += "\"BBXMBM\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlCmd += "\"BBXMMC\",";
                }
                if (!string.IsNullOrEmpty(entity.PZZL))
                {
                    sqlCmd += "\"PZZL\",";
                }
                if (entity.JE != null)
                {
                    sqlCmd += "\"JE\",";
                }
                if (entity.JXSE != null)
                {
                    sqlCmd += "\"JXSE\",";
                }
                if (entity.RZYF != null)
                {
                    sqlCmd += "\"RZYF\",";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlCmd += "\"BZ\",";
                }
                // Strips the comma after the last column name. This assumes that at least one
                // field of the entity was set.
                sqlCmd = sqlCmd.Substring(0, sqlCmd.Length - 1);
                sqlCmd += ") values (";
                // Example: an entity with ZJ "k1", JE 5 and nothing else gives insert into
                // "SB_YBNSR_ZZS_YZQY_XXCDD_MX2"("ZJ","JE") values (?,?) with the parameters [k1,
                // 5].
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlCmd += "?,";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlCmd += "?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sqlCmd += "?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlCmd += "?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlCmd += "?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.PZZL))
                {
                    sqlCmd += "?,";
                    parameters.Add(new OleDbParameter("PZZL", entity.PZZL));
                }
                if (entity.JE != null)
                {
                    sqlCmd += "?,";
                    parameters.Add(new OleDbParameter("JE", entity.JE));
                }
                if (entity.JXSE != null)
                {
                    sqlCmd += "?,";
                    parameters.Add(new OleDbParameter("JXSE", entity.JXSE));
                }
                if (entity.RZYF != null)
                {
                    sqlCmd += "?,";
                    parameters.Add(new OleDbParameter("RZYF", entity.RZYF));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlCmd += "?,";
                    parameters.Add(new OleDbParameter("BZ", entity.BZ));
                }
                // Strips the comma after the last ? before the closing parenthesis is added.
                sqlCmd = sqlCmd.Substring(0, sqlCmd.Length - 1);
                sqlCmd += ")";
                // The value from ExecuteCompilation is returned unchanged to the caller.
                return ExecuteCompilation(sqlCmd, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="entity">包含待修改数据的实体</param>
        /// <returns>影响条数</returns>
        public int UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX2(SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity entity)
        {
            try
            {
                // Every non-key column is written on each call. Set fields take the entity's value
                // and unset fields are bound to DBNull.Value. An update therefore replaces the
                // whole row and clears any column the caller left empty, rather than keeping its
                // stored value.
                string sqlCmd = "update \"SB_YBNSR_ZZS_YZQY_XXCDD_MX2\" set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // As in the other methods, an empty string counts as unset, so it is stored as
                // null and never as an empty string.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlCmd += "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                   sqlCmd += "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sqlCmd += "\"CZWDXH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                   sqlCmd += "\"CZWDXH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlCmd += "\"BBXMBM\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                   sqlCmd += "\"BBXMBM\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlCmd += "\"BBXMMC\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                   sqlCmd += "\"BBXMMC\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.PZZL))
                {
                    sqlCmd += "\"PZZL\" = ?,";
                    parameters.Add(new OleDbParameter("PZZL", entity.PZZL));
                }
                else
                {
                   sqlCmd += "\"PZZL\" = ?,";
                    parameters.Add(new OleDbParameter("PZZL", DBNull.Value));
                }
                if (entity.JE != null)
                {
                    sqlCmd += "\"JE\" = ?,";
                    parameters.Add(new OleDbParameter("JE", entity.JE));
                }
                else
                {
                   sqlCmd += "\"JE\" = ?,";
                    parameters.Add(new OleDbParameter("JE", DBNull.Value));
                }
                if (entity.JXSE != null)
                {
                    sqlCmd += "\"JXSE\" = ?,";
                    parameters.Add(new OleDbParameter("JXSE", entity.JXSE));
                }
                else
                {
                   sqlCmd += "\"JXSE\" = ?,";
                    parameters.Add(new OleDbParameter("JXSE", DBNull.Value));
                }
                if (entity.RZYF != null)
                {
                    sqlCmd += "\"RZYF\"  = ?,";
                    parameters.Add(new OleDbParameter("RZYF", entity.RZYF));
                }
                else
                {
                   // When RZYF is null, the placeholder is wrapped in to_date with the given
                   // format. The bound value is still DBNull, so the column ends up null, as in
                   // the other null branches.
                   sqlCmd += "\"RZYF\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("RZYF", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlCmd += "\"BZ\" = ?,";
                    parameters.Add(new OleDbParameter("BZ", entity.BZ));
                }
                else
                {
                   sqlCmd += "\"BZ\" = ?,";
                    parameters.Add(new OleDbParameter("BZ", DBNull.Value));
                }
                // Nine set clauses are always appended above, so there is always a trailing comma
                // to strip here.
                sqlCmd = sqlCmd.Substring(0, sqlCmd.Length - 1);
                sqlCmd += " where \"ZJ\" = ?";
                // The key parameter is added last because its ? is the last one in the statement.
                // Its quoted name has no effect on binding. ZJ itself is never changed by this
                // method.
                parameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                return ExecuteCompilation(sqlCmd, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
        #region 删除
        /// <summary>
        /// 根据参数指定主键删除数据
        /// </summary>
        /// <param name="deleteGUID">主键</param>
        /// <returns>影响条数</returns>
        public int DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX2(string deleteGUID)
        {
            try
            {
                // Targets only the rows whose ZJ equals the argument. The count comes back from
                // ExecuteCompilation unchanged.
                string sqlCmd = "delete from \"SB_YBNSR_ZZS_YZQY_XXCDD_MX2\" where \"ZJ\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(sqlCmd, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Deletes every row that shares the given CZWDBH value. Unlike ZJ, this column is not used
        /// as a key anywhere in this class, so a single call may remove several rows.
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX2CZWDBH(string CZWDBH)
        {
            try
            {
                // The single ? binds the argument by position, as in the other deletes.
                string sqlCmd = "delete from \"SB_YBNSR_ZZS_YZQY_XXCDD_MX2\" where \"CZWDBH\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return ExecuteCompilation(sqlCmd, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion
    }
}
