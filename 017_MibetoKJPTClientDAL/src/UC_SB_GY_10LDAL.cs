/*
 * Reads and writes rows of the SQLite table UC_SB_GY_10L through the query and execute helpers
 * inherited from SqlLiteSbDBDAL, converting between rows and UC_SB_GY_10LEntity objects. Every
 * method builds a parameterized SQL string, collects SQLiteParameter objects whose names match its
 * placeholders, and hands both to ExecuteQuery or ExecuteCompilation. The entityMap field, filled
 * once in the constructor, goes with every read. Filtering and inserting include a column only
 * when its entity property is set, whereas updating writes every column except ZJ and finds the
 * row by ZJ, the same column used by the GUID lookup and the GUID delete.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data.SQLite;


namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// The only state is the column map, which the constructor fills and no method changes; each
    /// call builds its SQL text and parameter list from scratch, so calls do not depend on one
    /// another or on any order.
    /// </summary>
    public class UC_SB_GY_10LDAL : SqlLiteSbDBDAL
    {
        /// <summary>
        /// Pairs each of the 15 table columns with an identical name and is passed to ExecuteQuery
        /// on every read; keeping it in step with the column checks in the methods below keeps
        /// reads and writes covering the same set of columns.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

		/// <summary>
		/// Dictionary.Add throws on a duplicate key, so each column name may appear here only once,
		/// and constructing the object fails if one is repeated.
		/// </summary>
		public UC_SB_GY_10LDAL()
        {
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("F_GNZJ", "F_GNZJ");
            entityMap.Add("L1", "L1");
            entityMap.Add("L10", "L10");
            entityMap.Add("L2", "L2");
            entityMap.Add("L3", "L3");
            entityMap.Add("L4", "L4");
            entityMap.Add("L5", "L5");
            entityMap.Add("L6", "L6");
            entityMap.Add("L7", "L7");
            entityMap.Add("L8", "L8");
            entityMap.Add("L9", "L9");
            entityMap.Add("MBMC", "MBMC");
            entityMap.Add("ZJ", "ZJ");
		}

        #region UC_SB_GY_10L(表)
        /// <summary>
        /// 根据GUID查询UC_SB_GY_10L(表)
        /// </summary>
        /// <returns></returns>
        public UC_SB_GY_10LEntity QueryUC_SB_GY_10LByGUID(string queryGUID)
        {
            // Looks up a single row by its ZJ value; the argument is bound through the @QueryGUID
            // parameter, not pasted into the SQL text.
            try
            {
                string sql = "select * from [UC_SB_GY_10L] where [ZJ] = @QueryGUID";
                List<SQLiteParameter> sqlParameter = new List<SQLiteParameter>();
                sqlParameter.Add(new SQLiteParameter("@QueryGUID", queryGUID));
                List<UC_SB_GY_10LEntity> resultList = this.ExecuteQuery<UC_SB_GY_10LEntity>(sql, sqlParameter, System.Data.CommandType.Text, entityMap);
                // If several rows share the same ZJ, only the first row in the list from
                // ExecuteQuery is returned. No match returns null, not an empty entity, so callers
                // must test the result before using it.
                if (resultList.Count > 0)
                {
                    return resultList[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether in the base query or from a bad argument, reaches the
                // caller as an exception; nothing is logged or turned into a null result here.
                throw ex;
            }
        }


        /// <summary>
        /// 查询UC_SB_GY_10L(表)全部数据
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GY_10LEntity> QueryUC_SB_GY_10LAll()
        {
            try
            {
                // There is no WHERE or ORDER BY clause, so the rows come back in whatever order
                // SQLite returns them.
                string sql = "select * from [UC_SB_GY_10L]";
                List<UC_SB_GY_10LEntity> resultList = this.ExecuteQuery<UC_SB_GY_10LEntity>(sql, System.Data.CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so code that loops over the result
                // must check for null first.
                if (resultList.Count > 0)
                {
                   return resultList;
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
        /// 筛选UC_SB_GY_10L(表)数据
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GY_10LEntity> ScreenUC_SB_GY_10L(UC_SB_GY_10LEntity entity)
        {
            try
            {
                List<SQLiteParameter> sqlParameter = new List<SQLiteParameter>();
                // The always-true condition 1=1 lets every optional filter below be appended as "
                // and ..." without tracking whether it is the first one. With no property set, the
                // query returns the whole table, ordered by CZWDXH.
                string sql = "select * from [UC_SB_GY_10L] where 1=1";

                // A string property becomes an equality filter only when it is neither null nor
                // empty, so an empty string means "any value", not "blank column". This method
                // cannot search for rows whose column is empty or NULL.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] = @CZWDBH";
                    sqlParameter.Add(new SQLiteParameter("@CZWDBH",entity.CZWDBH));
                }
                // CZWDXH is tested only against null, unlike the string properties, so any
                // non-null value it holds becomes a filter.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    sqlParameter.Add(new SQLiteParameter("@CZWDXH",entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += " and [F_GNZJ] = @F_GNZJ";
                    sqlParameter.Add(new SQLiteParameter("@F_GNZJ",entity.F_GNZJ));
                }
                // Example: an entity with only CZWDBH = "A" and L3 = "x" set produces "select *
                // from [UC_SB_GY_10L] where 1=1 and [CZWDBH] = @CZWDBH and [L3] = @L3 order by
                // [CZWDXH]", with two parameters in that order.
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += " and [L1] = @L1";
                    sqlParameter.Add(new SQLiteParameter("@L1",entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql += " and [L10] = @L10";
                    sqlParameter.Add(new SQLiteParameter("@L10",entity.L10));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += " and [L2] = @L2";
                    sqlParameter.Add(new SQLiteParameter("@L2",entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += " and [L3] = @L3";
                    sqlParameter.Add(new SQLiteParameter("@L3",entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += " and [L4] = @L4";
                    sqlParameter.Add(new SQLiteParameter("@L4",entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += " and [L5] = @L5";
                    sqlParameter.Add(new SQLiteParameter("@L5",entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql += " and [L6] = @L6";
                    sqlParameter.Add(new SQLiteParameter("@L6",entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql += " and [L7] = @L7";
                    sqlParameter.Add(new SQLiteParameter("@L7",entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql += " and [L8] = @L8";
                    sqlParameter.Add(new SQLiteParameter("@L8",entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql += " and [L9] = @L9";
                    sqlParameter.Add(new SQLiteParameter("@L9",entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += " and [MBMC] = @MBMC";
                    sqlParameter.Add(new SQLiteParameter("@MBMC",entity.MBMC));
                }
                // ZJ is just one more optional filter here, so setting it narrows the result to
                // rows with that key while still returning a list.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] = @ZJ";
                    sqlParameter.Add(new SQLiteParameter("@ZJ",entity.ZJ));
                }

                // Results are sorted by CZWDXH ascending no matter which filters were applied; a
                // match count of zero again returns null.
                sql += " order by [CZWDXH]";
                List<UC_SB_GY_10LEntity> resultList = this.ExecuteQuery<UC_SB_GY_10LEntity>(sql, sqlParameter, System.Data.CommandType.Text, entityMap);
                if (resultList.Count > 0)
                {
                   return resultList;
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
        /// 插入UC_SB_GY_10L(表)数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_GY_10L(UC_SB_GY_10LEntity entity)
        {
            try
            {
                // The statement is built in two passes, first the column names and then the
                // placeholders. Both passes use the same conditions in the same order, so the nth
                // column lines up with the nth value; changing one pass without the other would
                // shift values into the wrong columns.
                string sql = "insert into [UC_SB_GY_10L](";
                // Unset properties (null or empty strings, or a null CZWDXH) are left out of the
                // column list entirely, so those columns get whatever the table assigns to a
                // column omitted from an insert.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "[F_GNZJ],";
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += "[L1],";
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql += "[L10],";
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += "[L2],";
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += "[L3],";
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += "[L4],";
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += "[L5],";
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql += "[L6],";
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql += "[L7],";
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql += "[L8],";
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql += "[L9],";
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "[MBMC],";
                }
                // ZJ is inserted only when it is supplied. The lookup, update and delete-by-GUID
                // methods all match on ZJ, so a row stored without a ZJ value cannot be reached
                // through them.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                //去掉最后一个逗号
                sql = sql.Substring(0,sql.Length - 1);
                // At least one property must be set. The trim just above assumes a trailing comma,
                // and with no columns appended it would instead remove the opening parenthesis.
                sql += ") values (";
                // Parameters are created only in this second pass, one for each placeholder, so
                // the list holds exactly as many entries as there are columns named above.
                List<SQLiteParameter> sqlParameter = new List<SQLiteParameter>();
                // Example: an entity with only CZWDBH = "A" and MBMC = "m" set produces "insert
                // into [UC_SB_GY_10L]([CZWDBH],[MBMC]) values (@CZWDBH,@MBMC)".
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    sqlParameter.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    sqlParameter.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "@F_GNZJ,";
                    sqlParameter.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += "@L1,";
                    sqlParameter.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql += "@L10,";
                    sqlParameter.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += "@L2,";
                    sqlParameter.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += "@L3,";
                    sqlParameter.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += "@L4,";
                    sqlParameter.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += "@L5,";
                    sqlParameter.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql += "@L6,";
                    sqlParameter.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql += "@L7,";
                    sqlParameter.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql += "@L8,";
                    sqlParameter.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql += "@L9,";
                    sqlParameter.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "@MBMC,";
                    sqlParameter.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    sqlParameter.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                //去掉最后一个逗号
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // The integer from ExecuteCompilation is passed back to the caller unchanged.
                return ExecuteCompilation(sql, sqlParameter, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新UC_SB_GY_10L(表)数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_GY_10L(UC_SB_GY_10LEntity entity)
        {
            try
            {
                // Unlike insert and filter, update writes every column except ZJ on every call. A
                // set property binds its value and an unset one binds DBNull.Value, so the caller
                // must pass a fully populated entity, or the fields it leaves out are cleared to
                // NULL in the stored row.
                string sql = "update [UC_SB_GY_10L] set ";
                List<SQLiteParameter> sqlParameter = new List<SQLiteParameter>();
                // Both branches append the same SET fragment and differ only in the bound value,
                // so the statement text is identical on every call. An empty string is stored as
                // NULL, not as an empty string.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    sqlParameter.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    sqlParameter.Add(new SQLiteParameter("@CZWDBH", DBNull.Value));
                }
                // A null CZWDXH is written as NULL, in the same way as the empty string
                // properties.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    sqlParameter.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    sqlParameter.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "[F_GNZJ] = @F_GNZJ,";
                    sqlParameter.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                else
                {
                    sql += "[F_GNZJ] = @F_GNZJ,";
                    sqlParameter.Add(new SQLiteParameter("@F_GNZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += "[L1] = @L1,";
                    sqlParameter.Add(new SQLiteParameter("@L1", entity.L1));
                }
                else
                {
                    sql += "[L1] = @L1,";
                    sqlParameter.Add(new SQLiteParameter("@L1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql += "[L10] = @L10,";
                    sqlParameter.Add(new SQLiteParameter("@L10", entity.L10));
                }
                else
                {
                    sql += "[L10] = @L10,";
                    sqlParameter.Add(new SQLiteParameter("@L10", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += "[L2] = @L2,";
                    sqlParameter.Add(new SQLiteParameter("@L2", entity.L2));
                }
                else
                {
                    sql += "[L2] = @L2,";
                    sqlParameter.Add(new SQLiteParameter("@L2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += "[L3] = @L3,";
                    sqlParameter.Add(new SQLiteParameter("@L3", entity.L3));
                }
                else
                {
                    sql += "[L3] = @L3,";
                    sqlParameter.Add(new SQLiteParameter("@L3", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += "[L4] = @L4,";
                    sqlParameter.Add(new SQLiteParameter("@L4", entity.L4));
                }
                else
                {
                    sql += "[L4] = @L4,";
                    sqlParameter.Add(new SQLiteParameter("@L4", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += "[L5] = @L5,";
                    sqlParameter.Add(new SQLiteParameter("@L5", entity.L5));
                }
                else
                {
                    sql += "[L5] = @L5,";
                    sqlParameter.Add(new SQLiteParameter("@L5", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql += "[L6] = @L6,";
                    sqlParameter.Add(new SQLiteParameter("@L6", entity.L6));
                }
                else
                {
                    sql += "[L6] = @L6,";
                    sqlParameter.Add(new SQLiteParameter("@L6", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql += "[L7] = @L7,";
                    sqlParameter.Add(new SQLiteParameter("@L7", entity.L7));
                }
                else
                {
                    sql += "[L7] = @L7,";
                    sqlParameter.Add(new SQLiteParameter("@L7", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql += "[L8] = @L8,";
                    sqlParameter.Add(new SQLiteParameter("@L8", entity.L8));
                }
                else
                {
                    sql += "[L8] = @L8,";
                    sqlParameter.Add(new SQLiteParameter("@L8", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql += "[L9] = @L9,";
                    sqlParameter.Add(new SQLiteParameter("@L9", entity.L9));
                }
                else
                {
                    sql += "[L9] = @L9,";
                    sqlParameter.Add(new SQLiteParameter("@L9", DBNull.Value));
                }
                // MBMC is the last SET column; ZJ is deliberately absent from this list because it
                // only selects the row and is never changed by an update.
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "[MBMC] = @MBMC,";
                    sqlParameter.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                else
                {
                    sql += "[MBMC] = @MBMC,";
                    sqlParameter.Add(new SQLiteParameter("@MBMC", DBNull.Value));
                }
                //去掉最后一个逗号
                sql = sql.Substring(0, sql.Length - 1);
                // Fourteen SET fragments are always appended, so the preceding trim always removes
                // a real trailing comma, unlike in insert.
                sql += " where ZJ = @ZJ";
                // ZJ is bound last, after all the SET parameters. A ZJ that matches no row leaves
                // the table unchanged.
                sqlParameter.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(sql, sqlParameter, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除UC_SB_GY_10L(表)
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_GY_10L(string deleteGUID)
        {
            try
            {
                // Deletes by ZJ alone, with no other condition, so every row holding that ZJ value
                // is removed.
                string sql = "delete from [UC_SB_GY_10L] where [ZJ] = @DeleteGUID";
                List<SQLiteParameter> sqlParameter = new List<SQLiteParameter>();
                sqlParameter.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));
                // Returns the integer from ExecuteCompilation unchanged, as the insert and update
                // methods do.
                return ExecuteCompilation(sql, sqlParameter, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
  
                        /// <summary>
        /// 根据CZWDBH删除UC_SB_GY_10L(表)
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteUC_SB_GY_10LByCZWDBH(string CZWDBH)
        {
            try
            {
                // Matches on CZWDBH instead of ZJ, so a single call removes every row sharing that
                // CZWDBH value, which can be many rows at once.
                string sql = "delete from [UC_SB_GY_10L] where [CZWDBH] = @CZWDBH";
                List<SQLiteParameter> sqlParameter = new List<SQLiteParameter>();
                sqlParameter.Add(new SQLiteParameter("@CZWDBH", CZWDBH));
                // The same ExecuteCompilation helper runs this delete and its integer result goes
                // straight back to the caller.
                return ExecuteCompilation(sql, sqlParameter, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
