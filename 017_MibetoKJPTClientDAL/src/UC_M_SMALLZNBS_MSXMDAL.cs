/*
 * Provides query, filter, insert, update and delete over OLE DB for the [UC_M_SMALLZNBS_MSXM]
 * table, keyed by the text column [ID], with the string fields ID, MSXZDM, MSXZMC, MZXSE, SJKCJE
 * and MSE. Each method assembles SQL text and a parallel OleDbParameter list, then hands both to
 * the inherited ExecuteQuery (reads, together with the constructor-built column map) or
 * ExecuteCompilation (writes). Parameters are added in the order their placeholders appear, since
 * OLE DB binds positionally. Queries with no matching rows return null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_M_SMALLZNBS_MSXMDAL : 
        BaseDAL
    {
        /// <summary>
        /// Holds six identity name pairs, one per column, built once in the constructor. It is
        /// passed to every ExecuteQuery call in this class.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public UC_M_SMALLZNBS_MSXMDAL()
        {
          entityMap.Add("ID", "ID");
          entityMap.Add("MSXZDM", "MSXZDM");
          entityMap.Add("MSXZMC", "MSXZMC");
          entityMap.Add("MZXSE", "MZXSE");
          entityMap.Add("SJKCJE", "SJKCJE");
          entityMap.Add("MSE", "MSE");
        }


        /// <summary>
        /// 通过GUID查询UC_M_SMALLZNBS_MSXM
        /// </summary>
        /// <param name="queryGUID">GUID主键</param>
        /// <returns>满足条件数据</returns>
        public UC_M_SMALLZNBS_MSXMEntity QueryUC_M_SMALLZNBS_MSXMByGUID(string queryGUID)
        {
            try
            {
                // Matches [ID] exactly against the supplied key, through one positional parameter.
                string sql = "select * from [UC_M_SMALLZNBS_MSXM]" + 
					         " where [ID] = @QueryGUID";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_M_SMALLZNBS_MSXMEntity> q = this.ExecuteQuery<UC_M_SMALLZNBS_MSXMEntity>(sql, parameters, CommandType.Text, entityMap);

				// When more than one row has this ID, the first row returned wins and the rest are
				// ignored.
				if (q.Count > 0)
                {
                    return q[0];
                }
                else
                {
                    // No match returns null rather than throwing, so callers need a null check.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询UC_M_SMALLZNBS_MSXM全部数据
        /// </summary>
        /// <returns>满足条件数据</returns>
        public List<UC_M_SMALLZNBS_MSXMEntity> QueryUC_M_SMALLZNBS_MSXMAll()
        {
            try
            {
                string sql = "select * from [UC_M_SMALLZNBS_MSXM]";

                // This overload gets no parameter list, because the statement has no placeholders.
                List<UC_M_SMALLZNBS_MSXMEntity> q = this.ExecuteQuery<UC_M_SMALLZNBS_MSXMEntity>(sql, CommandType.Text, entityMap);

				if (q.Count > 0)
                {
                    return q;
                }
                else
                {
                    // Callers receive null, not an empty list, when the table has no rows.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过筛选条件查询UC_M_SMALLZNBS_MSXM
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>满足条件数据</returns>
        public List<UC_M_SMALLZNBS_MSXMEntity> ScreenUC_M_SMALLZNBS_MSXM(UC_M_SMALLZNBS_MSXMEntity entity)
        {
            // The entity argument must be non-null, since each property is dereferenced without a
            // check.
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // "where 1=1" is always true. It exists so each optional condition can be appended
                // uniformly with " and ". With every field empty, the whole table is returned.
                string sql = "select * from [UC_M_SMALLZNBS_MSXM] where 1=1";

                // A filter is added only for non-empty values; null and "" are both ignored.
                if (!string.IsNullOrEmpty(entity.ID))
                {
                    // '%' wildcards on each side turn this into a contains-match. For example, ID
                    // "ab" matches "xaby".
                    sql += " and [ID] like '%'+@ID+'%'";
                    parameters.Add(new OleDbParameter("@ID", entity.ID));
                }

                if (!string.IsNullOrEmpty(entity.MSXZDM))
                {
                    sql += " and [MSXZDM] like '%'+@MSXZDM+'%'";
                    parameters.Add(new OleDbParameter("@MSXZDM", entity.MSXZDM));
                }

                if (!string.IsNullOrEmpty(entity.MSXZMC))
                {
                    sql += " and [MSXZMC] like '%'+@MSXZMC+'%'";
                    parameters.Add(new OleDbParameter("@MSXZMC", entity.MSXZMC));
                }

                if (!string.IsNullOrEmpty(entity.MZXSE))
                {
                    sql += " and [MZXSE] like '%'+@MZXSE+'%'";
                    parameters.Add(new OleDbParameter("@MZXSE", entity.MZXSE));
                }

                if (!string.IsNullOrEmpty(entity.SJKCJE))
                {
                    sql += " and [SJKCJE] like '%'+@SJKCJE+'%'";
                    parameters.Add(new OleDbParameter("@SJKCJE", entity.SJKCJE));
                }

                if (!string.IsNullOrEmpty(entity.MSE))
                {
                    sql += " and [MSE] like '%'+@MSE+'%'";
                    parameters.Add(new OleDbParameter("@MSE", entity.MSE));
                }

                // Example: MSXZMC = "x" and MSE = "0" produce two LIKE clauses, MSXZMC first and
                // MSE second, with parameters added in the same order as their placeholders.
                List<UC_M_SMALLZNBS_MSXMEntity> q = this.ExecuteQuery<UC_M_SMALLZNBS_MSXMEntity>(sql, parameters, CommandType.Text, entityMap);

				if (q.Count > 0)
                {
                    return q;
                }
                else
                {
                    // An empty match set comes back as null, not an empty list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 添加UC_M_SMALLZNBS_MSXM实体
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>执行结果</returns>
        public int InsertUC_M_SMALLZNBS_MSXM(UC_M_SMALLZNBS_MSXMEntity entity)
        {
            try
            {
                // The column list includes only fields that are non-empty.
                string sql = "insert into [UC_M_SMALLZNBS_MSXM](";

                if (!string.IsNullOrEmpty(entity.ID))
                {
                    sql += "[ID],";
                }

                if (!string.IsNullOrEmpty(entity.MSXZDM))
                {
                    sql += "[MSXZDM],";
                }

                if (!string.IsNullOrEmpty(entity.MSXZMC))
                {
                    sql += "[MSXZMC],";
                }

                if (!string.IsNullOrEmpty(entity.MZXSE))
                {
                    sql += "[MZXSE],";
                }

                if (!string.IsNullOrEmpty(entity.SJKCJE))
                {
                    sql += "[SJKCJE],";
                }

                if (!string.IsNullOrEmpty(entity.MSE))
                {
                    sql += "[MSE],";
                }

                // Cuts the trailing comma from the column list before the values section opens.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                
                // These checks repeat the column loop field by field and in the same order.
                // Without that, values would be bound to the wrong columns.
                if (!string.IsNullOrEmpty(entity.ID))
                {
                    sql += "@ID,";
                    parameters.Add(new OleDbParameter("@ID", entity.ID));
                }
                
                if (!string.IsNullOrEmpty(entity.MSXZDM))
                {
                    sql += "@MSXZDM,";
                    parameters.Add(new OleDbParameter("@MSXZDM", entity.MSXZDM));
                }
                
                if (!string.IsNullOrEmpty(entity.MSXZMC))
                {
                    sql += "@MSXZMC,";
                    parameters.Add(new OleDbParameter("@MSXZMC", entity.MSXZMC));
                }
                
                if (!string.IsNullOrEmpty(entity.MZXSE))
                {
                    sql += "@MZXSE,";
                    parameters.Add(new OleDbParameter("@MZXSE", entity.MZXSE));
                }
                
                if (!string.IsNullOrEmpty(entity.SJKCJE))
                {
                    sql += "@SJKCJE,";
                    parameters.Add(new OleDbParameter("@SJKCJE", entity.SJKCJE));
                }
                
                if (!string.IsNullOrEmpty(entity.MSE))
                {
                    sql += "@MSE,";
                    parameters.Add(new OleDbParameter("@MSE", entity.MSE));
                }
                
                // Example: ID = "k1" and MSE = "3" give "insert into
                // [UC_M_SMALLZNBS_MSXM]([ID],[MSE]) values (@ID,@MSE)".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // The integer returned by ExecuteCompilation is passed straight back.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新UC_M_SMALLZNBS_MSXM实体
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>执行结果</returns>
        public int UpdateUC_M_SMALLZNBS_MSXM(UC_M_SMALLZNBS_MSXMEntity entity)
        {
            try
            {
                // Every column except ID is always assigned. Blank properties are stored as
                // DBNull, overwriting any existing value in that column.
                string sql = "update [UC_M_SMALLZNBS_MSXM] set ";

                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // Both branches write the same assignment text. Only the bound value differs: the
                // string, or DBNull.Value when it is null or empty.
                if (!string.IsNullOrEmpty(entity.MSXZDM))
                {
                    sql += "[MSXZDM] = @MSXZDM,";
                    parameters.Add(new OleDbParameter("@MSXZDM", entity.MSXZDM));
                }
                else
                {
                    sql += "[MSXZDM] = @MSXZDM,";
                    parameters.Add(new OleDbParameter("@MSXZDM", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.MSXZMC))
                {
                    sql += "[MSXZMC] = @MSXZMC,";
                    parameters.Add(new OleDbParameter("@MSXZMC", entity.MSXZMC));
                }
                else
                {
                    sql += "[MSXZMC] = @MSXZMC,";
                    parameters.Add(new OleDbParameter("@MSXZMC", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.MZXSE))
                {
                    sql += "[MZXSE] = @MZXSE,";
                    parameters.Add(new OleDbParameter("@MZXSE", entity.MZXSE));
                }
                else
                {
                    sql += "[MZXSE] = @MZXSE,";
                    parameters.Add(new OleDbParameter("@MZXSE", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.SJKCJE))
                {
                    sql += "[SJKCJE] = @SJKCJE,";
                    parameters.Add(new OleDbParameter("@SJKCJE", entity.SJKCJE));
                }
                else
                {
                    sql += "[SJKCJE] = @SJKCJE,";
                    parameters.Add(new OleDbParameter("@SJKCJE", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.MSE))
                {
                    sql += "[MSE] = @MSE,";
                    parameters.Add(new OleDbParameter("@MSE", entity.MSE));
                }
                else
                {
                    sql += "[MSE] = @MSE,";
                    parameters.Add(new OleDbParameter("@MSE", DBNull.Value));
                }
                
                // Strips the comma after the last assignment, [MSE] = @MSE.
                sql = sql.Substring(0, sql.Length - 1);

				// The row is located by ID, which is never changed by this update. Its parameter
				// is added after all SET parameters to match placeholder order.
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
        /// 通过GUID删除UC_M_SMALLZNBS_MSXM
        /// </summary>
        /// <param name="deleteGUID">需删除数据的GUID主键</param>
        /// <returns>执行结果</returns>
        public int DeleteUC_M_SMALLZNBS_MSXM(string deleteGUID)
        {
            try
            {
                // An exact-key delete on [ID], bound to the single @DeleteGUID parameter.
                string sql = "delete from [UC_M_SMALLZNBS_MSXM]" + 
					         " where [ID] = @DeleteGUID";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // The caller gets back the integer that ExecuteCompilation reports for this
                // delete.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
