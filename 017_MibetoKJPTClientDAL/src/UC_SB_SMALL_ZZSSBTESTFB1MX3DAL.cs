/*
 * Reads and writes rows of the [UC_SB_SMALL_ZZSSBTESTFB1MX3] table through helpers inherited from
 * VATBaseDAL. Each method builds SQL text plus an ordered list of OleDbParameter objects. Reads
 * pass these to ExecuteQuery along with entityMap, and writes pass them to ExecuteCompilation and
 * return its int unchanged. ZJ is the row key for lookup, update and single-row delete, while
 * CZWDBH allows deleting a whole group of rows at once. The only shared state is entityMap, which
 * the constructor fills and every query only reads. Reads return null rather than an empty list
 * when nothing matches.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// 数据层：UC_SB_SMALL_ZZSSBTESTFB1MX3
	/// </summary>
	public class UC_SB_SMALL_ZZSSBTESTFB1MX3DAL:VATBaseDAL
	{

        //定义表与实体对应关系
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数：添加对应关系
        /// </summary>
        public UC_SB_SMALL_ZZSSBTESTFB1MX3DAL()
        {
            // Each column name maps to an entity property of the same name. Dictionary.Add throws
            // on a repeated key, so each column may appear only once here.
            entityMap.Add("BQFSE", "BQFSE");
            entityMap.Add("BQKCE", "BQKCE");
            entityMap.Add("BY", "BY");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("QCYE", "QCYE");
            entityMap.Add("QMYE", "QMYE");
            entityMap.Add("ZJ", "ZJ");
        }
        /// <summary>
        /// 查询指定GUID的数据
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns></returns>
        public UC_SB_SMALL_ZZSSBTESTFB1MX3Entity QueryUC_SB_SMALL_ZZSSBTESTFB1MX3ByGUID(string queryGUID)
        {
            try
            {
                //定义Sql语句
                string sql = @"select * from [UC_SB_SMALL_ZZSSBTESTFB1MX3] where [ZJ] = @QueryGUID";
                //定义参数
                List<OleDbParameter> param = new List<OleDbParameter>();
    		    // OleDb binds parameters by position rather than by name, so @QueryGUID works
    		    // because it is the only placeholder in the statement.
    		    param.Add(new OleDbParameter("@QueryGUID", queryGUID));

                //查询数据
                List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity> entities = ExecuteQuery<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity>(sql, param, CommandType.Text, entityMap);
                //如果有数据则返回
                if (entities.Count > 0)
                {
                    // The match on ZJ is exact. If several rows share the key, only the first row
                    // that ExecuteQuery returns is kept.
                    return entities[0];
                }
                else
                {
                    // No matching row gives null, so callers must check for null before using the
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
        /// 查询所有数据
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity> QueryUC_SB_SMALL_ZZSSBTESTFB1MX3All()
        {
            // Uses the ExecuteQuery overload that takes no parameter list, since this statement
            // has no placeholders.
            try
            {
                //定义Sql语句
                string sql = @"select * from [UC_SB_SMALL_ZZSSBTESTFB1MX3]";

                //查询数据
                List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity> entities = ExecuteQuery<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity>(sql, CommandType.Text, entityMap);
                //如果有数据则返回
                if (entities.Count > 0)
                {
                    return entities;
                }
                else
                {
                    // An empty table yields null here, not an empty list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询满足条件的数据
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity> ScreenUC_SB_SMALL_ZZSSBTESTFB1MX3(UC_SB_SMALL_ZZSSBTESTFB1MX3Entity entity)
        {
            // Treats every filled property of the entity as a filter, and all the filters must
            // hold together. A null entity fails at the first property access, and the exception
            // reaches the caller.
            try
            {
                //定义参数集合
                List<OleDbParameter> param = new List<OleDbParameter>();
                //定义Sql语句
                string sql = @"select * from [UC_SB_SMALL_ZZSSBTESTFB1MX3] where 1=1";
                // Starting from "where 1=1" lets each optional condition begin with " and"
                // whatever came before. With nothing filled, the query returns every row. Text
                // fields match as substrings, so BY = "3" also matches "13" or "30".
                if (!String.IsNullOrEmpty(entity.BQFSE))
                {
                    sql += " and [BQFSE] like '%'+@BQFSE+'%'";
                    // Each parameter is appended right after its own placeholder, so the list
                    // order always equals the placeholder order that OleDb's positional binding
                    // needs.
                    param.Add(new OleDbParameter("@BQFSE", entity.BQFSE));
                }
                if (!String.IsNullOrEmpty(entity.BQKCE))
                {
                    sql += " and [BQKCE] like '%'+@BQKCE+'%'";
                    param.Add(new OleDbParameter("@BQKCE", entity.BQKCE));
                }
                // Example: BY = "3" and CZWDXH = 2, with everything else empty, builds "where 1=1
                // and [BY] like '%'+@BY+'%' and [CZWDXH] = @CZWDXH". The BY parameter is added
                // ahead of CZWDXH.
                if (!String.IsNullOrEmpty(entity.BY))
                {
                    sql += " and [BY] like '%'+@BY+'%'";
                    param.Add(new OleDbParameter("@BY", entity.BY));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    param.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is a nullable value, so it is tested with HasValue and compared with
                // equality rather than LIKE.
                if (entity.CZWDXH.HasValue)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    param.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.QCYE))
                {
                    sql += " and [QCYE] like '%'+@QCYE+'%'";
                    param.Add(new OleDbParameter("@QCYE", entity.QCYE));
                }
                if (!String.IsNullOrEmpty(entity.QMYE))
                {
                    sql += " and [QMYE] like '%'+@QMYE+'%'";
                    param.Add(new OleDbParameter("@QMYE", entity.QMYE));
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    param.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                //查询所有数据
                List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity> entities = ExecuteQuery<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity>(sql, param, CommandType.Text, entityMap);
                //如果有数据则返回
                if (entities.Count > 0)
                {
                    return entities;
                }
                else
                {
                    // If nothing matches the filters, the method returns null instead of an empty
                    // list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="entity">实体变量</param>
        /// <returns>影响的行数</returns>
        public int InsertUC_SB_SMALL_ZZSSBTESTFB1MX3(UC_SB_SMALL_ZZSSBTESTFB1MX3Entity entity)
        {
            // Only filled properties become columns. Empty strings and a null CZWDXH are left out
            // of the statement entirely, whereas the update writes NULL for them.
            try
            {
                //定义Sql语句
                string sql = @"insert into [UC_SB_SMALL_ZZSSBTESTFB1MX3](";
                //记录非空字段
                if (!String.IsNullOrEmpty(entity.BQFSE))
                {
                    sql += "[BQFSE],";
                }
                if (!String.IsNullOrEmpty(entity.BQKCE))
                {
                    sql += "[BQKCE],";
                }
                if (!String.IsNullOrEmpty(entity.BY))
                {
                    sql += "[BY],";
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                if (entity.CZWDXH.HasValue)
                {
                    sql += "[CZWDXH],";
                }
                if (!String.IsNullOrEmpty(entity.QCYE))
                {
                    sql += "[QCYE],";
                }
                if (!String.IsNullOrEmpty(entity.QMYE))
                {
                    sql += "[QMYE],";
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                //去掉Sql语句最后的","
                sql = sql.Substring(0, sql.Length - 1);
                // Precondition: at least one property must be filled, so that the trim just above
                // removes a trailing comma.
                sql += ") values (";

                //定义参数
                List<OleDbParameter> param = new List<OleDbParameter>();
                //记录非空参数
                if (!String.IsNullOrEmpty(entity.BQFSE))
                {
                    // This second pass repeats the same tests in the same order as the column
                    // list. That keeps the nth column paired with the nth placeholder and the nth
                    // parameter. Example: with only BY = "1" and ZJ = "a", the statement becomes
                    // "insert into [UC_SB_SMALL_ZZSSBTESTFB1MX3]([BY],[ZJ]) values (@BY,@ZJ)".
                    sql += "@BQFSE,";
    		        param.Add(new OleDbParameter("@BQFSE", entity.BQFSE));
                }
                if (!String.IsNullOrEmpty(entity.BQKCE))
                {
                    sql += "@BQKCE,";
    		        param.Add(new OleDbParameter("@BQKCE", entity.BQKCE));
                }
                if (!String.IsNullOrEmpty(entity.BY))
                {
                    sql += "@BY,";
    		        param.Add(new OleDbParameter("@BY", entity.BY));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
    		        param.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH.HasValue)
                {
                    sql += "@CZWDXH,";
    		        param.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.QCYE))
                {
                    sql += "@QCYE,";
    		        param.Add(new OleDbParameter("@QCYE", entity.QCYE));
                }
                if (!String.IsNullOrEmpty(entity.QMYE))
                {
                    sql += "@QMYE,";
    		        param.Add(new OleDbParameter("@QMYE", entity.QMYE));
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
    		        param.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                //去掉Sql语句最后的","
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                //执行插入语句
                return ExecuteCompilation(sql, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="entity">实体变量</param>
        /// <returns>影响的行数</returns>
        public int UpdateUC_SB_SMALL_ZZSSBTESTFB1MX3(UC_SB_SMALL_ZZSSBTESTFB1MX3Entity entity)
        {
            // Writes all seven non-key columns on every call. Filled properties set their value,
            // while empty strings and a null CZWDXH set the column to NULL. An entity saved back
            // therefore clears any column whose property is empty.
            try
            {
                //定义Sql语句
                string sql = @"update [UC_SB_SMALL_ZZSSBTESTFB1MX3] set ";

                //定义参数
                List<OleDbParameter> param = new List<OleDbParameter>();
                //记录非空字段及参数
                //记录非空字段
                if (!String.IsNullOrEmpty(entity.BQFSE))
                {
                    sql += "[BQFSE] = @BQFSE,";
    		        param.Add(new OleDbParameter("@BQFSE", entity.BQFSE));
                }
                else
                {
                    // An empty string is stored as NULL, not as empty text.
                    sql += "[BQFSE] = @BQFSE,";
    		        param.Add(new OleDbParameter("@BQFSE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BQKCE))
                {
                    sql += "[BQKCE] = @BQKCE,";
    		        param.Add(new OleDbParameter("@BQKCE", entity.BQKCE));
                }
                else
                {
                    sql += "[BQKCE] = @BQKCE,";
    		        param.Add(new OleDbParameter("@BQKCE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BY))
                {
                    sql += "[BY] = @BY,";
    		        param.Add(new OleDbParameter("@BY", entity.BY));
                }
                else
                {
                    sql += "[BY] = @BY,";
    		        param.Add(new OleDbParameter("@BY", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
    		        param.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
    		        param.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH.HasValue)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
    		        param.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
    		        param.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.QCYE))
                {
                    sql += "[QCYE] = @QCYE,";
    		        param.Add(new OleDbParameter("@QCYE", entity.QCYE));
                }
                else
                {
                    sql += "[QCYE] = @QCYE,";
    		        param.Add(new OleDbParameter("@QCYE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.QMYE))
                {
                    sql += "[QMYE] = @QMYE,";
    		        param.Add(new OleDbParameter("@QMYE", entity.QMYE));
                }
                else
                {
                    sql += "[QMYE] = @QMYE,";
    		        param.Add(new OleDbParameter("@QMYE", DBNull.Value));
                }
                //去掉Sql语句最后的","
                sql = sql.Substring(0, sql.Length - 1);
                //定义Where条件
                sql += " where ZJ = @ZJ";
                // ZJ stays out of the SET list and only selects the row. Its parameter is added
                // last to match the position of its placeholder. Seven assignments are always
                // appended, so the trim before the where clause always removes a comma. A ZJ that
                // matches no row updates zero rows.
                param.Add(new OleDbParameter("@ZJ", entity.ZJ));

                //执行更新语句
                return ExecuteCompilation(sql, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除指定GUID
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>影响的行数</returns>
        public int DeleteUC_SB_SMALL_ZZSSBTESTFB1MX3(string deleteGUID)
        {
            // Deletes the rows whose ZJ equals the argument exactly and returns the affected
            // count, which is zero when nothing matched.
            try
            {
                //定义Sql语句
                string sql = @"delete from [UC_SB_SMALL_ZZSSBTESTFB1MX3] where [ZJ] = @DeleteGUID";
                //定义参数
                List<OleDbParameter> param = new List<OleDbParameter>();
    		    param.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                //执行删除语句
                return ExecuteCompilation(sql, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The argument deleteGUID is compared with CZWDBH here, not with ZJ, using an exact match.
        /// Every row sharing that CZWDBH is removed in one statement, and the affected count is
        /// returned.
        /// </summary>
        public int DeleteUC_SB_SMALL_ZZSSBTESTFB1MX3ByCZWDBH(string deleteGUID)
        {
            try
            {
                //定义Sql语句
                string sql = @"delete from [UC_SB_SMALL_ZZSSBTESTFB1MX3] where [CZWDBH] = @DeleteGUID";
                //定义参数
                List<OleDbParameter> param = new List<OleDbParameter>();
                param.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                //执行删除语句
                return ExecuteCompilation(sql, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
