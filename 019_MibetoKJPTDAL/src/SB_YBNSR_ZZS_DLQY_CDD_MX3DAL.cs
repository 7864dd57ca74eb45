/*
 * Reads, filters, inserts, updates and deletes rows of the SB_YBNSR_ZZS_DLQY_CDD_MX3 table. Each
 * method builds OleDb SQL text with ? placeholders, collects a matching parameter list, and hands
 * both to ExecuteQuery or ExecuteCompilation inherited from BaseDAL. Query methods also pass
 * entityMap so result columns land on entity properties. OleDb binds parameters by position, so
 * every method adds parameters in exactly the order their placeholders appear in the text. The
 * list-returning methods give null, not an empty list, when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Each public method is self-contained and keeps no state between calls beyond the column map
    /// filled once by the constructor.
    /// </summary>
    public class SB_YBNSR_ZZS_DLQY_CDD_MX3DAL:BaseDAL
    {
        /// <summary>
        /// Maps column names to entity property names for ExecuteQuery; every pair here is
        /// identical. It is shared by the three query methods, so a new column needs an entry here
        /// as well as in the SQL-building code below.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so each column may appear only once in this
        /// list.
        /// </summary>
        public SB_YBNSR_ZZS_DLQY_CDD_MX3DAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BQYJZZS", "BQYJZZS");
            entityMap.Add("BQYJZZSHBCSK", "BQYJZZSHBCSK");
            entityMap.Add("BQQJZZS", "BQQJZZS");
            entityMap.Add("BNLJJNZZS", "BNLJJNZZS");
        }

        /// <summary>
        /// 根据指定主键取得SB_YBNSR_ZZS_DLQY_CDD_MX3Entity信息对象
        /// <param name="queryGUID">查询的GUID</param>
        /// </summary>
        public SB_YBNSR_ZZS_DLQY_CDD_MX3Entity QuerySB_YBNSR_ZZS_DLQY_CDD_MX3ByGUID(string queryGUID)
        {
            try
            {
                // Identifiers are wrapped in double quotes, which makes the database match their
                // exact case.
                string query = "select * from \"SB_YBNSR_ZZS_DLQY_CDD_MX3\" where \"ZJ\" = ?";
                List<OleDbParameter> p = new List<OleDbParameter>();
                // The parameter name is not used for binding; OleDb fills the single ? by
                // position.
                p.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> infoList = ExecuteQuery<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity>(query, p, CommandType.Text, entityMap);
                // Only the first matching row is returned, and null when there is none, so callers
                // must check for null.
                if (infoList.Count > 0) return infoList[0]; else return null;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 获取全部所有对象信息列表
        /// </summary>
        public List<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> QuerySB_YBNSR_ZZS_DLQY_CDD_MX3All()
        {
            try
            {
                string query = "select * from \"SB_YBNSR_ZZS_DLQY_CDD_MX3\"";
                // Returns null for an empty table, so callers cannot iterate the result without a
                // null check.
                List<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> infoList = ExecuteQuery<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity>(query, CommandType.Text, entityMap);
                if (infoList.Count > 0) return infoList; else return null;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// 根据条件筛选对象信息列表
        /// </summary>
        public List<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> ScreenSB_YBNSR_ZZS_DLQY_CDD_MX3(SB_YBNSR_ZZS_DLQY_CDD_MX3Entity entity)
        {
            try
            {
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // The always-true "where 1=1" lets every optional filter below be appended
                // uniformly with " and ".
                string query = "select * from \"SB_YBNSR_ZZS_DLQY_CDD_MX3\" where 1=1";

                // String fields count as absent when null or empty, so a search can never ask for
                // an empty-string value.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    query += " and \"ZJ\"  = ?";
                    parameterList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    query += " and \"CZWDBH\"  = ?";
                    parameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // This and the other non-string fields are checked only against null, so a value
                // of 0 still adds a filter.
                if (entity.CZWDXH != null)
                {
                    query += " and \"CZWDXH\" = ?";
                    parameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The || concatenation wraps the value in % for a substring match; for
                    // example, BBXMBM "01" matches stored values "0102" and "101". Any % or _
                    // inside the value also acts as a wildcard.
                    query += " and \"BBXMBM\" like '%'||?||'%'";
                    parameterList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    query += " and \"BBXMMC\" like '%'||?||'%'";
                    parameterList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.BQYJZZS != null)
                {
                    query += " and \"BQYJZZS\" = ?";
                    parameterList.Add(new OleDbParameter("BQYJZZS", entity.BQYJZZS));
                }
                if (entity.BQYJZZSHBCSK != null)
                {
                    query += " and \"BQYJZZSHBCSK\" = ?";
                    parameterList.Add(new OleDbParameter("BQYJZZSHBCSK", entity.BQYJZZSHBCSK));
                }
                if (entity.BQQJZZS != null)
                {
                    query += " and \"BQQJZZS\" = ?";
                    parameterList.Add(new OleDbParameter("BQQJZZS", entity.BQQJZZS));
                }
                if (entity.BNLJJNZZS != null)
                {
                    query += " and \"BNLJJNZZS\" = ?";
                    parameterList.Add(new OleDbParameter("BNLJJNZZS", entity.BNLJJNZZS));
                }

                // Parameters were added in the same order as their placeholders. For example, an
                // entity with only CZWDBH "A" and BBXMMC "x" set yields two filters, "CZWDBH" = ?
                // and "BBXMMC" like ..., bound to "A" then "x".
                List<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> infoList = ExecuteQuery<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity>(query, parameterList, CommandType.Text, entityMap);
                // An entity with no fields set returns every row, or null if the table is empty.
                if (infoList.Count > 0) return infoList; else return null;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 新增对象
        /// <param name="entity">要新增的数据对象</param>
        /// </summary>
        public int InsertSB_YBNSR_ZZS_DLQY_CDD_MX3(SB_YBNSR_ZZS_DLQY_CDD_MX3Entity entity)
        {
            try
            {
                // The column list names only fields that have a value, each followed by a comma,
                // so unset columns take whatever the database supplies for them.
                string insert = "insert into \"SB_YBNSR_ZZS_DLQY_CDD_MX3\"(";

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insert += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insert += "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    insert += "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insert += "\"BBXMBM\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insert += "\"BBXMMC\",";
                }
                if (entity.BQYJZZS != null)
                {
                    insert += "\"BQYJZZS\",";
                }
                if (entity.BQYJZZSHBCSK != null)
                {
                    insert += "\"BQYJZZSHBCSK\",";
                }
                if (entity.BQQJZZS != null)
                {
                    insert += "\"BQQJZZS\",";
                }
                if (entity.BNLJJNZZS != null)
                {
                    insert += "\"BNLJJNZZS\",";
                }
                // Drops the trailing comma. With only ZJ and BQYJZZS set, the text now reads
                // insert into "SB_YBNSR_ZZS_DLQY_CDD_MX3"("ZJ","BQYJZZS" before the values clause
                // is opened.
                insert = insert.Substring(0, insert.Length - 1);
                insert += ") values (";

                List<OleDbParameter> p = new List<OleDbParameter>();

                // This second pass must test the same conditions in the same order as the column
                // pass above, so the nth ? and nth parameter line up with the nth column. Changing
                // one pass without the other misaligns values.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insert += "?,";
                    p.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insert += "?,";
                    p.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    insert += "?,";
                    p.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insert += "?,";
                    p.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insert += "?,";
                    p.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.BQYJZZS != null)
                {
                    insert += "?,";
                    p.Add(new OleDbParameter("BQYJZZS", entity.BQYJZZS));
                }
                if (entity.BQYJZZSHBCSK != null)
                {
                    insert += "?,";
                    p.Add(new OleDbParameter("BQYJZZSHBCSK", entity.BQYJZZSHBCSK));
                }
                if (entity.BQQJZZS != null)
                {
                    insert += "?,";
                    p.Add(new OleDbParameter("BQQJZZS", entity.BQQJZZS));
                }
                if (entity.BNLJJNZZS != null)
                {
                    insert += "?,";
                    p.Add(new OleDbParameter("BNLJJNZZS", entity.BNLJJNZZS));
                }
                // Drops the last comma and closes the list; the example above ends with values
                // (?,?) bound to ZJ then BQYJZZS.
                insert = insert.Substring(0, insert.Length - 1);
                insert += ")";

                // The int returned is whatever ExecuteCompilation reports for the statement.
                return ExecuteCompilation(insert, p, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 更新指定对象信息
        /// <param name="entity">要更新的数据对象</param>
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_DLQY_CDD_MX3(SB_YBNSR_ZZS_DLQY_CDD_MX3Entity entity)
        {
            try
            {
                // Unlike insert, the update sets every non-key column. Fields without a value are
                // written as NULL, so a partly filled entity clears the columns it leaves empty.
                string update = "update \"SB_YBNSR_ZZS_DLQY_CDD_MX3\" set ";
                List<OleDbParameter> p = new List<OleDbParameter>();

                // An empty string is stored as NULL here, not as "".
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    update += "\"CZWDBH\" = ?,";
                    p.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // The SQL text is the same in both branches; only the bound value differs, so
                    // the placeholder count stays fixed at eight before the where clause.
                    update += "\"CZWDBH\" = ?,";
                    p.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }


                // Non-string fields become NULL only when null; 0 is written as 0.
                if (entity.CZWDXH != null)
                {
                    update += "\"CZWDXH\" = ?,";
                    p.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    update += "\"CZWDXH\" = ?,";
                    p.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }


                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    update += "\"BBXMBM\" = ?,";
                    p.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    update += "\"BBXMBM\" = ?,";
                    p.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }


                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    update += "\"BBXMMC\" = ?,";
                    p.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    update += "\"BBXMMC\" = ?,";
                    p.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }


                if (entity.BQYJZZS != null)
                {
                    update += "\"BQYJZZS\" = ?,";
                    p.Add(new OleDbParameter("BQYJZZS", entity.BQYJZZS));
                }
                else
                {
                    update += "\"BQYJZZS\" = ?,";
                    p.Add(new OleDbParameter("BQYJZZS", DBNull.Value));
                }


                if (entity.BQYJZZSHBCSK != null)
                {
                    update += "\"BQYJZZSHBCSK\" = ?,";
                    p.Add(new OleDbParameter("BQYJZZSHBCSK", entity.BQYJZZSHBCSK));
                }
                else
                {
                    update += "\"BQYJZZSHBCSK\" = ?,";
                    p.Add(new OleDbParameter("BQYJZZSHBCSK", DBNull.Value));
                }


                if (entity.BQQJZZS != null)
                {
                    update += "\"BQQJZZS\" = ?,";
                    p.Add(new OleDbParameter("BQQJZZS", entity.BQQJZZS));
                }
                else
                {
                    update += "\"BQQJZZS\" = ?,";
                    p.Add(new OleDbParameter("BQQJZZS", DBNull.Value));
                }


                if (entity.BNLJJNZZS != null)
                {
                    update += "\"BNLJJNZZS\" = ?,";
                    p.Add(new OleDbParameter("BNLJJNZZS", entity.BNLJJNZZS));
                }
                else
                {
                    update += "\"BNLJJNZZS\" = ?,";
                    p.Add(new OleDbParameter("BNLJJNZZS", DBNull.Value));
                }

                // Removes the comma after the last assignment before the key condition is
                // appended.
                update = update.Substring(0, update.Length - 1);
                update += " where \"ZJ\" = ?";
                // The key parameter is added last to match the final ? in the where clause. Its
                // quoted name has no effect on binding, and ZJ is passed as given without any
                // check.
                p.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

                // The result is passed straight back from ExecuteCompilation.
                return ExecuteCompilation(update, p, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 删除指定对象和子对象
        /// <param name="deleteGUID">要删除的对象GUID</param>
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_DLQY_CDD_MX3(string deleteGUID)
        {
            try
            {
                // Removes the row whose ZJ equals the given value; the same int result convention
                // as insert and update applies.
                string sql = "delete from \"SB_YBNSR_ZZS_DLQY_CDD_MX3\" where \"ZJ\" = ?";
                List<OleDbParameter> p = new List<OleDbParameter>();
                p.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                int result = ExecuteCompilation(sql, p, CommandType.Text);
                return result;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Removes every row sharing the given CZWDBH, which may be many rows at once, unlike the
        /// single-key delete above.
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_DLQY_CDD_MX3CZWDBH(string CZWDBH)
        {
            try
            {
                // The value is bound by position to the single ?, as in the other methods.
                string sql = "delete from \"SB_YBNSR_ZZS_DLQY_CDD_MX3\" where \"CZWDBH\" = ?";
                List<OleDbParameter> p = new List<OleDbParameter>();
                p.Add(new OleDbParameter("CZWDBH", CZWDBH));
                int result = ExecuteCompilation(sql, p, CommandType.Text);
                return result;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
    }
}
