/*
 * Reads and writes rows of the [UC_M_SMALLZNBS_JSXM] table over OLE DB, keyed by the text column
 * [ID], with six string fields: BQFSE, BQSJDJSE, ID, JSXZDM, JSXZMC and QCYE. Every method builds
 * its SQL text and a matching list of OleDbParameter objects, then passes both to the inherited
 * ExecuteQuery or ExecuteCompilation. Reads take the column map filled in by the constructor.
 * Placeholders and parameters are always appended in the same field order. This matters because
 * OLE DB binds parameters by position, not by name. The query methods return null rather than an
 * empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_M_SMALLZNBS_JSXMDAL : 
        BaseDAL
    {
        /// <summary>
        /// Pairs each of the six column names with itself. The constructor fills it once, and every
        /// ExecuteQuery call in this class receives it along with the result type.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public UC_M_SMALLZNBS_JSXMDAL()
        {
          entityMap.Add("BQFSE", "BQFSE");
          entityMap.Add("BQSJDJSE", "BQSJDJSE");
          entityMap.Add("ID", "ID");
          entityMap.Add("JSXZDM", "JSXZDM");
          entityMap.Add("JSXZMC", "JSXZMC");
          entityMap.Add("QCYE", "QCYE");
        }


        /// <summary>
        /// 通过GUID查询UC_M_SMALLZNBS_JSXM
        /// </summary>
        /// <param name="queryGUID">GUID主键</param>
        /// <returns>满足条件数据</returns>
        public UC_M_SMALLZNBS_JSXMEntity QueryUC_M_SMALLZNBS_JSXMByGUID(string queryGUID)
        {
            try
            {
                // An exact match on [ID]. The only placeholder is bound by the single parameter
                // added next.
                string sql = "select * from [UC_M_SMALLZNBS_JSXM]" + 
					         " where [ID] = @QueryGUID";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_M_SMALLZNBS_JSXMEntity> q = this.ExecuteQuery<UC_M_SMALLZNBS_JSXMEntity>(sql, parameters, CommandType.Text, entityMap);

				// If several rows share the same ID, only the first row ExecuteQuery returns is
				// used.
				if (q.Count > 0)
                {
                    return q[0];
                }
                else
                {
                    // A missing row yields null, so callers must check for null before using the
                    // result.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询UC_M_SMALLZNBS_JSXM全部数据
        /// </summary>
        /// <returns>满足条件数据</returns>
        public List<UC_M_SMALLZNBS_JSXMEntity> QueryUC_M_SMALLZNBS_JSXMAll()
        {
            try
            {
                string sql = "select * from [UC_M_SMALLZNBS_JSXM]";

                // No parameter list is passed, because this statement has no placeholders.
                List<UC_M_SMALLZNBS_JSXMEntity> q = this.ExecuteQuery<UC_M_SMALLZNBS_JSXMEntity>(sql, CommandType.Text, entityMap);

				if (q.Count > 0)
                {
                    return q;
                }
                else
                {
                    // An empty table gives null, not an empty list, so callers must test for null
                    // before iterating.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过筛选条件查询UC_M_SMALLZNBS_JSXM
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>满足条件数据</returns>
        public List<UC_M_SMALLZNBS_JSXMEntity> ScreenUC_M_SMALLZNBS_JSXM(UC_M_SMALLZNBS_JSXMEntity entity)
        {
            // Precondition: entity must not be null, because its properties are read directly and
            // a null entity throws NullReferenceException.
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // The constant "where 1=1" lets every optional filter below begin with " and ",
                // whichever filters end up present. If no field is set, the statement returns all
                // rows.
                string sql = "select * from [UC_M_SMALLZNBS_JSXM] where 1=1";

                // Null and empty strings both mean "do not filter on this column". Only non-empty
                // values add a clause and a parameter.
                if (!string.IsNullOrEmpty(entity.BQFSE))
                {
                    // A substring match: the value is wrapped in % wildcards on the SQL side, so
                    // "5" matches "15" or "50". Any % or _ in the value also act as wildcards.
                    sql += " and [BQFSE] like '%'+@BQFSE+'%'";
                    parameters.Add(new OleDbParameter("@BQFSE", entity.BQFSE));
                }

                if (!string.IsNullOrEmpty(entity.BQSJDJSE))
                {
                    sql += " and [BQSJDJSE] like '%'+@BQSJDJSE+'%'";
                    parameters.Add(new OleDbParameter("@BQSJDJSE", entity.BQSJDJSE));
                }

                if (!string.IsNullOrEmpty(entity.ID))
                {
                    sql += " and [ID] like '%'+@ID+'%'";
                    parameters.Add(new OleDbParameter("@ID", entity.ID));
                }

                if (!string.IsNullOrEmpty(entity.JSXZDM))
                {
                    sql += " and [JSXZDM] like '%'+@JSXZDM+'%'";
                    parameters.Add(new OleDbParameter("@JSXZDM", entity.JSXZDM));
                }

                if (!string.IsNullOrEmpty(entity.JSXZMC))
                {
                    sql += " and [JSXZMC] like '%'+@JSXZMC+'%'";
                    parameters.Add(new OleDbParameter("@JSXZMC", entity.JSXZMC));
                }

                if (!string.IsNullOrEmpty(entity.QCYE))
                {
                    sql += " and [QCYE] like '%'+@QCYE+'%'";
                    parameters.Add(new OleDbParameter("@QCYE", entity.QCYE));
                }

                // Example: JSXZDM = "01" and QCYE = "5" gives "... where 1=1 and [JSXZDM] like
                // '%'+@JSXZDM+'%' and [QCYE] like '%'+@QCYE+'%'", with parameters @JSXZDM then
                // @QCYE in that same order.
                List<UC_M_SMALLZNBS_JSXMEntity> q = this.ExecuteQuery<UC_M_SMALLZNBS_JSXMEntity>(sql, parameters, CommandType.Text, entityMap);

				if (q.Count > 0)
                {
                    return q;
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
        /// 添加UC_M_SMALLZNBS_JSXM实体
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>执行结果</returns>
        public int InsertUC_M_SMALLZNBS_JSXM(UC_M_SMALLZNBS_JSXMEntity entity)
        {
            try
            {
                // Only non-empty fields are written. Omitted columns are simply absent from the
                // statement.
                string sql = "insert into [UC_M_SMALLZNBS_JSXM](";

                if (!string.IsNullOrEmpty(entity.BQFSE))
                {
                    sql += "[BQFSE],";
                }

                if (!string.IsNullOrEmpty(entity.BQSJDJSE))
                {
                    sql += "[BQSJDJSE],";
                }

                if (!string.IsNullOrEmpty(entity.ID))
                {
                    sql += "[ID],";
                }

                if (!string.IsNullOrEmpty(entity.JSXZDM))
                {
                    sql += "[JSXZDM],";
                }

                if (!string.IsNullOrEmpty(entity.JSXZMC))
                {
                    sql += "[JSXZMC],";
                }

                if (!string.IsNullOrEmpty(entity.QCYE))
                {
                    sql += "[QCYE],";
                }

                // Removes the trailing comma left by the last column added.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                // This second pass must test the fields in exactly the same order as the column
                // list. That keeps the Nth value placeholder and the Nth parameter lined up with
                // the Nth column.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                
                if (!string.IsNullOrEmpty(entity.BQFSE))
                {
                    sql += "@BQFSE,";
                    parameters.Add(new OleDbParameter("@BQFSE", entity.BQFSE));
                }
                
                if (!string.IsNullOrEmpty(entity.BQSJDJSE))
                {
                    sql += "@BQSJDJSE,";
                    parameters.Add(new OleDbParameter("@BQSJDJSE", entity.BQSJDJSE));
                }
                
                if (!string.IsNullOrEmpty(entity.ID))
                {
                    sql += "@ID,";
                    parameters.Add(new OleDbParameter("@ID", entity.ID));
                }
                
                if (!string.IsNullOrEmpty(entity.JSXZDM))
                {
                    sql += "@JSXZDM,";
                    parameters.Add(new OleDbParameter("@JSXZDM", entity.JSXZDM));
                }
                
                if (!string.IsNullOrEmpty(entity.JSXZMC))
                {
                    sql += "@JSXZMC,";
                    parameters.Add(new OleDbParameter("@JSXZMC", entity.JSXZMC));
                }
                
                if (!string.IsNullOrEmpty(entity.QCYE))
                {
                    sql += "@QCYE,";
                    parameters.Add(new OleDbParameter("@QCYE", entity.QCYE));
                }
                
                // Example: with only BQFSE and ID set, the text becomes "insert into
                // [UC_M_SMALLZNBS_JSXM]([BQFSE],[ID]) values (@BQFSE,@ID)".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // Returns whatever integer ExecuteCompilation reports for the statement.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新UC_M_SMALLZNBS_JSXM实体
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>执行结果</returns>
        public int UpdateUC_M_SMALLZNBS_JSXM(UC_M_SMALLZNBS_JSXMEntity entity)
        {
            try
            {
                // Unlike insert, every non-key column is always assigned. A null or empty property
                // is written as DBNull, so a partly filled entity clears the fields it leaves
                // blank.
                string sql = "update [UC_M_SMALLZNBS_JSXM] set ";

                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // Both branches emit the same SET text and differ only in the bound value: the
                // string itself, or DBNull.Value.
                if (!string.IsNullOrEmpty(entity.BQFSE))
                {
                    sql += "[BQFSE] = @BQFSE,";
                    parameters.Add(new OleDbParameter("@BQFSE", entity.BQFSE));
                }
                else
                {
                    sql += "[BQFSE] = @BQFSE,";
                    parameters.Add(new OleDbParameter("@BQFSE", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.BQSJDJSE))
                {
                    sql += "[BQSJDJSE] = @BQSJDJSE,";
                    parameters.Add(new OleDbParameter("@BQSJDJSE", entity.BQSJDJSE));
                }
                else
                {
                    sql += "[BQSJDJSE] = @BQSJDJSE,";
                    parameters.Add(new OleDbParameter("@BQSJDJSE", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.JSXZDM))
                {
                    sql += "[JSXZDM] = @JSXZDM,";
                    parameters.Add(new OleDbParameter("@JSXZDM", entity.JSXZDM));
                }
                else
                {
                    sql += "[JSXZDM] = @JSXZDM,";
                    parameters.Add(new OleDbParameter("@JSXZDM", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.JSXZMC))
                {
                    sql += "[JSXZMC] = @JSXZMC,";
                    parameters.Add(new OleDbParameter("@JSXZMC", entity.JSXZMC));
                }
                else
                {
                    sql += "[JSXZMC] = @JSXZMC,";
                    parameters.Add(new OleDbParameter("@JSXZMC", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.QCYE))
                {
                    sql += "[QCYE] = @QCYE,";
                    parameters.Add(new OleDbParameter("@QCYE", entity.QCYE));
                }
                else
                {
                    sql += "[QCYE] = @QCYE,";
                    parameters.Add(new OleDbParameter("@QCYE", DBNull.Value));
                }
                
                // Drops the comma after the last assignment, [QCYE] = @QCYE.
                sql = sql.Substring(0, sql.Length - 1);

				// ID is kept out of the SET list and serves only as the row key. Its parameter is
				// added last because @ID is the last placeholder in the text.
				sql += " where ID = @ID";
				parameters.Add(new OleDbParameter("@ID", entity.ID));		

                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过GUID删除UC_M_SMALLZNBS_JSXM
        /// </summary>
        /// <param name="deleteGUID">需删除数据的GUID主键</param>
        /// <returns>执行结果</returns>
        public int DeleteUC_M_SMALLZNBS_JSXM(string deleteGUID)
        {
            try
            {
                // Removes the rows whose [ID] equals deleteGUID exactly. There is no wildcard
                // matching here, unlike the screen query.
                string sql = "delete from [UC_M_SMALLZNBS_JSXM]" + 
					         " where [ID] = @DeleteGUID";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // The integer from ExecuteCompilation is passed back unchanged to the caller.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
