/*
 * Reads and writes rows of the SB_JRQYCWBB_ZQL_XJLLB table through the BaseDAL helpers. Reads go
 * through ExecuteQuery with entityMap and come back as entity lists. Inserts, updates and deletes
 * go through ExecuteCompilation, and its int result is returned unchanged. Every statement uses
 * positional "?" placeholders. The OLE DB provider binds parameters by their order in the list,
 * not by name, so each method adds parameters in the same order as its placeholders appear in the
 * SQL. The list-returning queries return null rather than an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Relies on the inherited ExecuteQuery and ExecuteCompilation for all database access. The
    /// class itself only assembles SQL text and parameter lists.
    /// </summary>
    public class SB_JRQYCWBB_ZQL_XJLLBDAL:BaseDAL
    {
        /// <summary>
        /// Column-to-property map handed to every ExecuteQuery call. Each key here equals its
        /// value. A new column must be added here and also to the screen, insert and update
        /// builders, or those methods will not handle it.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// SB_JRQYCWBB_ZQL_XJLLB数据库访问类
        /// </summary>
        public SB_JRQYCWBB_ZQL_XJLLBDAL()
        {
            //主键
            entityMap.Add("ZJ", "ZJ");
            // Dictionary.Add throws on a repeated key, so listing a column twice would make the
            // constructor fail.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BQJE", "BQJE");
            entityMap.Add("SNJE", "SNJE");
            entityMap.Add("BBXMBM1", "BBXMBM1");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("BQJE1", "BQJE1");
            entityMap.Add("SNJE1", "SNJE1");
        }

        /// <summary>
        /// 根据GUID对SB_JRQYCWBB_ZQL_XJLLB进行查询
        /// </summary>
        public SB_JRQYCWBB_ZQL_XJLLBEntity QuerySB_JRQYCWBB_ZQL_XJLLBByGUID(string queryGUID)
        {
            // Each public method wraps its work in try/catch, and the catch only throws the caught
            // exception again. Callers therefore see the same exception type that ExecuteQuery or
            // ExecuteCompilation raised.
            try
            {
                //Step1: 构建SQL
                String sql = "select * from \"SB_JRQYCWBB_ZQL_XJLLB\" where \"ZJ\" = ?";

                // The parameter is named QueryGUID while the column is ZJ. This works because
                // binding is positional, so only the single "?" matters.
                List<OleDbParameter> queryInfo = new List<OleDbParameter>();
                queryInfo.Add(new OleDbParameter("QueryGUID", queryGUID));

                //Step2: 执行查询
                List<SB_JRQYCWBB_ZQL_XJLLBEntity> resultEntity = ExecuteQuery<SB_JRQYCWBB_ZQL_XJLLBEntity>(sql, queryInfo, CommandType.Text, entityMap);

                //Step3: 判断结果集是否有值
                if (resultEntity.Count > 0)
                {
                    // Only the first row is returned. If several rows shared a ZJ value, the rest
                    // would be dropped silently.
                    return resultEntity[0];
                }
                else
                {
                    // A missing key gives null instead of an exception, so callers must null-check
                    // before using the result.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部SB_JRQYCWBB_ZQL_XJLLB信息
        /// </summary>
        public List<SB_JRQYCWBB_ZQL_XJLLBEntity> QuerySB_JRQYCWBB_ZQL_XJLLBAll()
        {
            try
            {
                //Step1: 构建SQL
                String sql = "select * from \"SB_JRQYCWBB_ZQL_XJLLB\"";

                //Step2: 执行查询
                List<SB_JRQYCWBB_ZQL_XJLLBEntity> resultEntity = ExecuteQuery<SB_JRQYCWBB_ZQL_XJLLBEntity>(sql, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list, so callers iterating the
                // result must check for null first.
                if (resultEntity.Count > 0)
                {
                    return resultEntity;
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
        /// 按非空项筛选SB_JRQYCWBB_ZQL_XJLLB信息
        /// </summary>
        public List<SB_JRQYCWBB_ZQL_XJLLBEntity> ScreenSB_JRQYCWBB_ZQL_XJLLB(SB_JRQYCWBB_ZQL_XJLLBEntity entity)
        {
            try
            {
                //Step1: 构建SQL
                List<OleDbParameter> screenInfo = new List<OleDbParameter>();
                // The always-true "1=1" lets every optional filter below begin with " and"
                // whatever filters came before. If no field is set, the whole table is returned,
                // sorted.
                String sql = "select * from \"SB_JRQYCWBB_ZQL_XJLLB\" where 1=1";
                //主键
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // String fields count as unset when null or empty, so "" adds no filter.
                    // Fields tested with "!= null" add an exact-match filter for any non-null
                    // value.
                    sql += " and \"ZJ\" = ?";
                    screenInfo.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and \"CZWDBH\"  = ?";
                    screenInfo.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // CZWDXH, BQJE, SNJE, BQJE1 and SNJE1 are checked only against null, unlike the
                // string fields. Their value is compared with "=" as is.
                if (entity.CZWDXH != null)
                {
                    sql += " and \"CZWDXH\" = ?";
                    screenInfo.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The code fields and name fields use a substring match: '%'||?||'%' wraps the
                    // bound value in wildcards on the database side. For example, BBXMBM "12"
                    // matches stored values "12", "A12" and "123".
                    sql += " and \"BBXMBM\" like '%'||?||'%'";
                    screenInfo.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and \"BBXMMC\" like '%'||?||'%'";
                    screenInfo.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.BQJE != null)
                {
                    sql += " and \"BQJE\" = ?";
                    screenInfo.Add(new OleDbParameter("BQJE", entity.BQJE));
                }
                if (entity.SNJE != null)
                {
                    sql += " and \"SNJE\" = ?";
                    screenInfo.Add(new OleDbParameter("SNJE", entity.SNJE));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    sql += " and \"BBXMBM1\" like '%'||?||'%'";
                    screenInfo.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += " and \"BBXMMC1\" like '%'||?||'%'";
                    screenInfo.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                if (entity.BQJE1 != null)
                {
                    sql += " and \"BQJE1\" = ?";
                    screenInfo.Add(new OleDbParameter("BQJE1", entity.BQJE1));
                }
                if (entity.SNJE1 != null)
                {
                    sql += " and \"SNJE1\" = ?";
                    screenInfo.Add(new OleDbParameter("SNJE1", entity.SNJE1));
                }
                // The sort clause is appended after every filter, so rows come back in CZWDXH
                // order whichever filters were applied.
                sql += " order by CZWDXH";

                //Step2: 执行查询
                List<SB_JRQYCWBB_ZQL_XJLLBEntity> resultEntity = ExecuteQuery<SB_JRQYCWBB_ZQL_XJLLBEntity>(sql, screenInfo, CommandType.Text, entityMap);
                // No matching rows gives null, as in the full-table query, not an empty list.
                if (resultEntity.Count > 0)
                {
                    return resultEntity;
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
        /// 向SB_JRQYCWBB_ZQL_XJLLB中添加信息
        /// </summary>
        public int InsertSB_JRQYCWBB_ZQL_XJLLB(SB_JRQYCWBB_ZQL_XJLLBEntity entity)
        {
            try
            {
                //Step1: 构建SQL
                String sql = "insert into \"SB_JRQYCWBB_ZQL_XJLLB\"(";
                // The column list includes only fields that are set, using the same null or empty
                // tests as the values pass below. Columns left out are not written by this
                // statement.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    sql += "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "\"BBXMBM\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "\"BBXMMC\",";
                }
                if (entity.BQJE != null)
                {
                    sql += "\"BQJE\",";
                }
                if (entity.SNJE != null)
                {
                    sql += "\"SNJE\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    sql += "\"BBXMBM1\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "\"BBXMMC1\",";
                }
                if (entity.BQJE1 != null)
                {
                    sql += "\"BQJE1\",";
                }
                if (entity.SNJE1 != null)
                {
                    sql += "\"SNJE1\",";
                }
                // Removes the trailing comma after the last column name. This needs at least one
                // field set; otherwise the character removed is the opening parenthesis and the
                // statement sent is malformed.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                List<OleDbParameter> insertInfo = new List<OleDbParameter>();
                // The second pass repeats the column tests in exactly the same order. That keeps
                // each "?" aligned with its column and its positional parameter. For example, with
                // only ZJ="a" and BQJE=5 set, the SQL becomes insert into
                // "SB_JRQYCWBB_ZQL_XJLLB"("ZJ","BQJE") values (?,?) with parameters [ZJ="a",
                // BQJE=5].
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "?,";
                    insertInfo.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "?,";
                    insertInfo.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "?,";
                    insertInfo.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "?,";
                    insertInfo.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "?,";
                    insertInfo.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.BQJE != null)
                {
                    sql += "?,";
                    insertInfo.Add(new OleDbParameter("BQJE", entity.BQJE));
                }
                if (entity.SNJE != null)
                {
                    sql += "?,";
                    insertInfo.Add(new OleDbParameter("SNJE", entity.SNJE));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    sql += "?,";
                    insertInfo.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "?,";
                    insertInfo.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                if (entity.BQJE1 != null)
                {
                    sql += "?,";
                    insertInfo.Add(new OleDbParameter("BQJE1", entity.BQJE1));
                }
                if (entity.SNJE1 != null)
                {
                    sql += "?,";
                    insertInfo.Add(new OleDbParameter("SNJE1", entity.SNJE1));
                }
                // Drops the comma after the last placeholder before closing the values list.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                //Step2: 执行插入
                return ExecuteCompilation(sql, insertInfo, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改SB_JRQYCWBB_ZQL_XJLLB中的信息
        /// </summary>
        public int UpdateSB_JRQYCWBB_ZQL_XJLLB(SB_JRQYCWBB_ZQL_XJLLBEntity entity)
        {
            try
            {
                //Step1: 构建SQL
                String sql = "update \"SB_JRQYCWBB_ZQL_XJLLB\" set ";
                // Unlike insert, every non-key column is always written. An unset field binds
                // DBNull.Value, so the update replaces the whole row. A column the entity leaves
                // null, or empty for strings, is cleared to NULL in the database.
                List<OleDbParameter> updateInfo = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "\"CZWDBH\" = ?,";
                    updateInfo.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "\"CZWDBH\" = ?,";
                    // An empty string is stored as NULL here, the same as a null string, because
                    // IsNullOrEmpty routes both cases to this branch.
                    updateInfo.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "\"CZWDXH\" = ?,";
                    updateInfo.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "\"CZWDXH\" = ?,";
                    updateInfo.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "\"BBXMBM\" = ?,";
                    updateInfo.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "\"BBXMBM\" = ?,";
                    updateInfo.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "\"BBXMMC\" = ?,";
                    updateInfo.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "\"BBXMMC\" = ?,";
                    updateInfo.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (entity.BQJE != null)
                {
                    sql += "\"BQJE\" = ?,";
                    updateInfo.Add(new OleDbParameter("BQJE", entity.BQJE));
                }
                else
                {
                    sql += "\"BQJE\" = ?,";
                    updateInfo.Add(new OleDbParameter("BQJE", DBNull.Value));
                }
                if (entity.SNJE != null)
                {
                    sql += "\"SNJE\" = ?,";
                    updateInfo.Add(new OleDbParameter("SNJE", entity.SNJE));
                }
                else
                {
                    sql += "\"SNJE\" = ?,";
                    updateInfo.Add(new OleDbParameter("SNJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    sql += "\"BBXMBM1\" = ?,";
                    updateInfo.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }
                else
                {
                    sql += "\"BBXMBM1\" = ?,";
                    updateInfo.Add(new OleDbParameter("BBXMBM1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "\"BBXMMC1\" = ?,";
                    updateInfo.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                else
                {
                    sql += "\"BBXMMC1\" = ?,";
                    updateInfo.Add(new OleDbParameter("BBXMMC1", DBNull.Value));
                }
                if (entity.BQJE1 != null)
                {
                    sql += "\"BQJE1\" = ?,";
                    updateInfo.Add(new OleDbParameter("BQJE1", entity.BQJE1));
                }
                else
                {
                    sql += "\"BQJE1\" = ?,";
                    updateInfo.Add(new OleDbParameter("BQJE1", DBNull.Value));
                }
                if (entity.SNJE1 != null)
                {
                    sql += "\"SNJE1\" = ?,";
                    updateInfo.Add(new OleDbParameter("SNJE1", entity.SNJE1));
                }
                else
                {
                    sql += "\"SNJE1\" = ?,";
                    updateInfo.Add(new OleDbParameter("SNJE1", DBNull.Value));
                }
                // The set list always has ten entries, so this trim only ever removes the final
                // comma.
                sql = sql.Substring(0, sql.Length - 1);
                // The key filter is appended after all the set clauses. Its parameter must
                // therefore come last in updateInfo to bind to this final "?".
                sql += " where \"ZJ\" = ?";
                // The quoted parameter name has no effect, since binding is positional. ZJ itself
                // is never in the set list, so the key cannot be changed through this method.
                updateInfo.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

                //Step2: 执行修改
                return ExecuteCompilation(sql, updateInfo, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除SB_JRQYCWBB_ZQL_XJLLB
        /// </summary>
        public int DeleteSB_JRQYCWBB_ZQL_XJLLB(string deleteGUID)
        {
            try
            {
                //Step1: 构建SQL
                String sql = "delete from \"SB_JRQYCWBB_ZQL_XJLLB\" where \"ZJ\" = ?";

                List<OleDbParameter> deleteInfo = new List<OleDbParameter>();
                // As in the lookup, the parameter name differs from the column, and only its
                // position binds it to the single "?".
                deleteInfo.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                //Step2: 执行删除
                return ExecuteCompilation(sql, deleteInfo, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes every row whose CZWDBH equals the given value, so one call can remove many rows.
        /// The int from ExecuteCompilation is returned as is. Unlike the other statements, the
        /// table and column names here are unquoted.
        /// </summary>
        public int DeleteSB_JRQYCWBB_ZQL_XJLLBByCZWDBH(string CZWDBH)
        {
            try
            {
                //Step1: 构建SQL
                String sql = "delete from SB_JRQYCWBB_ZQL_XJLLB where CZWDBH = ?";

                List<OleDbParameter> deleteInfo = new List<OleDbParameter>();
                // There is one placeholder and one parameter, so the name given here plays no part
                // in binding.
                deleteInfo.Add(new OleDbParameter("CZWDBH", CZWDBH));

                //Step2: 执行删除
                return ExecuteCompilation(sql, deleteInfo, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
