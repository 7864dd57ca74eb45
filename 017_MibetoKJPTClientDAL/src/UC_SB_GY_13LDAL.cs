/*
 * Reads and writes rows of the SQLite table [UC_SB_GY_13L] as UC_SB_GY_13LEntity objects, using
 * the query and execute helpers inherited from SqlLiteSbDBDAL. Each method builds SQL text with
 * @-named SQLiteParameter values and runs it as CommandType.Text. Reads go to ExecuteQuery
 * together with entityMap, and writes go to ExecuteCompilation. The ZJ column is the key for
 * lookup, update and single-row delete, CZWDBH selects a group of rows to delete, and CZWDXH
 * orders filter results. Insert and filter use only the fields that are set, while update rewrites
 * every non-key column.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_GY_13L（UC_SB_GY_13L）DAL层
    /// </summary>
    public class UC_SB_GY_13LDAL : SqlLiteSbDBDAL
    {
        #region SQL变量定义
		/// <summary>
		/// Column-to-property map passed to every ExecuteQuery call in this class. It is filled
		/// once in the constructor and never changed afterwards, so all reads share the same
		/// mapping.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_GY_13LDAL()
        {
            // Registers all 18 columns of the table, each mapped to a property of the same name.
            // Dictionary.Add throws on a repeated key, so a column added twice would make the
            // constructor fail. A column left out of this list is not passed to ExecuteQuery in
            // the map.
            entityMap.Add("CZWDBH","CZWDBH");
			entityMap.Add("CZWDXH","CZWDXH");
			entityMap.Add("F_GNZJ","F_GNZJ");
			entityMap.Add("L1","L1");
			entityMap.Add("L10","L10");
			entityMap.Add("L11","L11");
			entityMap.Add("L12","L12");
			entityMap.Add("L13","L13");
			entityMap.Add("L2","L2");
			entityMap.Add("L3","L3");
			entityMap.Add("L4","L4");
			entityMap.Add("L5","L5");
			entityMap.Add("L6","L6");
			entityMap.Add("L7","L7");
			entityMap.Add("L8","L8");
			entityMap.Add("L9","L9");
			entityMap.Add("MBMC","MBMC");
			entityMap.Add("ZJ","ZJ");
        }
        #endregion

        #region 查询操作
        /// <summary>
        /// 根据ID查询UC_SB_GY_13L
        /// </summary>
        /// <param name="queryGUID">UC_SB_GY_13L的GUID</param>
        /// <returns>UC_SB_GY_13L实体</returns>
        public UC_SB_GY_13LEntity QueryUC_SB_GY_13LByGUID(string queryGUID)
        {
            try
            {
                //定义查询变量、语句和参数
                const string QUERY_SQL = @"select * from [UC_SB_GY_13L] where [ZJ] = @QueryGUID";

                List<SQLiteParameter> sqlParams = new List<SQLiteParameter>();
                // The parameter name must match the @QueryGUID placeholder in QUERY_SQL exactly,
                // because SQLiteParameter binds by name. A mismatch would leave the placeholder
                // unbound.
                sqlParams.Add(new SQLiteParameter("@QueryGUID", queryGUID));

                // 查询数据
                List<UC_SB_GY_13LEntity> queryResult = ExecuteQuery<UC_SB_GY_13LEntity>(QUERY_SQL, sqlParams, CommandType.Text, entityMap);
                // The query has no ORDER BY. If several rows share the same ZJ, which one comes
                // back first is up to SQLite. Only that first row is returned, and the rest are
                // dropped.
                if (queryResult.Count > 0)
                {
                    return queryResult[0];
                }
                // No matching row gives null rather than an exception, so callers must null-check
                // the result before using it.
                return null;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 查询UC_SB_GY_13L
        /// </summary>
        /// <returns>UC_SB_GY_13L</returns>
        public List<UC_SB_GY_13LEntity> QueryUC_SB_GY_13LAll()
        {
            // Same pattern as the lookup by key, but with no parameters and no filter. The whole
            // table is read in one call.
            try
            {
                //定义查询变量、语句和参数
                const string QUERY_SQL = @"select * from [UC_SB_GY_13L]";

                // 查询数据
                List<UC_SB_GY_13LEntity> queryResult = ExecuteQuery<UC_SB_GY_13LEntity>(QUERY_SQL, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list. Callers that iterate the result
                // without a null check will fail when the table has no rows.
                if (queryResult.Count > 0)
                {
                    return queryResult;
                }
                return null;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 筛选UC_SB_GY_13L
        /// </summary>
        /// <param name="entity">筛选的实体</param>
        /// <returns>筛选的UC_SB_GY_13L</returns>
        public List<UC_SB_GY_13LEntity> ScreenUC_SB_GY_13L(UC_SB_GY_13LEntity entity)
        {
            // Builds a WHERE clause from whichever fields of the entity are filled in, and matches
            // those fields by equality only. Passing a null entity throws a NullReferenceException
            // at the first property access, and that exception reaches the caller through the
            // catch.
            try
            {
                //定义查询变量、语句和参数
                List<SQLiteParameter> sqlParams = new List<SQLiteParameter>();
                // The constant true condition lets every optional filter below start with " and"
                // without tracking whether it is the first one. An entity with nothing set
                // therefore still produces valid SQL and returns every row.
                string QUERY_SQL = @"select * from [UC_SB_GY_13L] where 1=1";

                // Both null and "" count as not set, so a filter can never match rows whose CZWDBH
                // is an empty string. The same rule holds for every string field below.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    QUERY_SQL = QUERY_SQL + " and [CZWDBH] = @CZWDBH";
                    sqlParams.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is checked only against null, so any non-null value adds a filter, zero
                // included. For example, CZWDXH = 0 with CZWDBH = "A" gives "where 1=1 and
                // [CZWDBH] = @CZWDBH and [CZWDXH] = @CZWDXH".
                if (entity.CZWDXH != null)
                {
                    QUERY_SQL = QUERY_SQL + " and [CZWDXH] = @CZWDXH";
                    sqlParams.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    QUERY_SQL = QUERY_SQL + " and [F_GNZJ] = @F_GNZJ";
                    sqlParams.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    QUERY_SQL = QUERY_SQL + " and [L1] = @L1";
                    sqlParams.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    QUERY_SQL = QUERY_SQL + " and [L10] = @L10";
                    sqlParams.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    QUERY_SQL = QUERY_SQL + " and [L11] = @L11";
                    sqlParams.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    QUERY_SQL = QUERY_SQL + " and [L12] = @L12";
                    sqlParams.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    QUERY_SQL = QUERY_SQL + " and [L13] = @L13";
                    sqlParams.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    QUERY_SQL = QUERY_SQL + " and [L2] = @L2";
                    sqlParams.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    QUERY_SQL = QUERY_SQL + " and [L3] = @L3";
                    sqlParams.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    QUERY_SQL = QUERY_SQL + " and [L4] = @L4";
                    sqlParams.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    QUERY_SQL = QUERY_SQL + " and [L5] = @L5";
                    sqlParams.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    QUERY_SQL = QUERY_SQL + " and [L6] = @L6";
                    sqlParams.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    QUERY_SQL = QUERY_SQL + " and [L7] = @L7";
                    sqlParams.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    QUERY_SQL = QUERY_SQL + " and [L8] = @L8";
                    sqlParams.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    QUERY_SQL = QUERY_SQL + " and [L9] = @L9";
                    sqlParams.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    QUERY_SQL = QUERY_SQL + " and [MBMC] = @MBMC";
                    sqlParams.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                // Filtering by ZJ together with other fields narrows the lookup by key. If those
                // other fields do not match, the result is null.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    QUERY_SQL = QUERY_SQL + " and [ZJ] = @ZJ";
                    sqlParams.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // Sorting is appended after all conditions, so results always come back ordered by
                // CZWDXH, whichever filters were applied.
                QUERY_SQL = QUERY_SQL + " order by [CZWDXH]";
                // 查询数据
                List<UC_SB_GY_13LEntity> queryResult = ExecuteQuery<UC_SB_GY_13LEntity>(QUERY_SQL, sqlParams, CommandType.Text, entityMap);
                // As in the other reads, no match yields null rather than an empty list.
                if (queryResult.Count > 0)
                {
                    return queryResult;
                }
                return null;
            }
            catch (Exception exp)
            {
                // The exception from SQL building or from ExecuteQuery is rethrown, so the method
                // never returns a partial list.
                throw exp;
            }
        }
        #endregion

        #region 新增操作
        /// <summary>
        /// 插入UC_SB_GY_13L
        /// </summary>
        /// <param name="entity">UC_SB_GY_13L实体</param>
        /// <returns>操作结果</returns>
        public int InsertUC_SB_GY_13L(UC_SB_GY_13LEntity entity)
        {
            // The statement is built in two passes over the same 18 fields, first the column list
            // and then the placeholders. Fields that are null or empty are left out entirely, so
            // SQLite applies those columns' table defaults.
            try
            {
                //定义查询变量、语句和参数
                string INSERT_SQL = "insert into [UC_SB_GY_13L](";

                // Each appended column ends with a comma, and the Substring after the last field
                // removes the final one.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    INSERT_SQL = INSERT_SQL + "[CZWDBH],";
                }
                // CZWDXH is included whenever it is non-null, unlike the string fields, which also
                // skip "".
                if (entity.CZWDXH != null)
                {
                    INSERT_SQL = INSERT_SQL + "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    INSERT_SQL = INSERT_SQL + "[F_GNZJ],";
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    INSERT_SQL = INSERT_SQL + "[L1],";
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    INSERT_SQL = INSERT_SQL + "[L10],";
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    INSERT_SQL = INSERT_SQL + "[L11],";
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    INSERT_SQL = INSERT_SQL + "[L12],";
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    INSERT_SQL = INSERT_SQL + "[L13],";
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    INSERT_SQL = INSERT_SQL + "[L2],";
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    INSERT_SQL = INSERT_SQL + "[L3],";
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    INSERT_SQL = INSERT_SQL + "[L4],";
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    INSERT_SQL = INSERT_SQL + "[L5],";
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    INSERT_SQL = INSERT_SQL + "[L6],";
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    INSERT_SQL = INSERT_SQL + "[L7],";
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    INSERT_SQL = INSERT_SQL + "[L8],";
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    INSERT_SQL = INSERT_SQL + "[L9],";
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    INSERT_SQL = INSERT_SQL + "[MBMC],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    INSERT_SQL = INSERT_SQL + "[ZJ],";
                }
                // Drops the last character, on the assumption that it is a trailing comma. At
                // least one field must be set, or this removes the opening parenthesis instead and
                // the statement is malformed.
                INSERT_SQL = INSERT_SQL.Substring(0, INSERT_SQL.Length - 1);
                // The placeholder list opens here and is built with exactly the same conditions as
                // the column list.
                INSERT_SQL = INSERT_SQL + ") values (";
                List<SQLiteParameter> sqlParams = new List<SQLiteParameter>();
                // This pass must test the same fields in the same order as the column pass above.
                // Otherwise the column count and the value count differ, or values land in the
                // wrong columns. SQLite binds values by parameter name, but the position of each
                // placeholder must match its column.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    INSERT_SQL = INSERT_SQL + "@CZWDBH,";
                    sqlParams.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    INSERT_SQL = INSERT_SQL + "@CZWDXH,";
                    sqlParams.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    INSERT_SQL = INSERT_SQL + "@F_GNZJ,";
                    sqlParams.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    INSERT_SQL = INSERT_SQL + "@L1,";
                    sqlParams.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    INSERT_SQL = INSERT_SQL + "@L10,";
                    sqlParams.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    INSERT_SQL = INSERT_SQL + "@L11,";
                    sqlParams.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    INSERT_SQL = INSERT_SQL + "@L12,";
                    sqlParams.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    INSERT_SQL = INSERT_SQL + "@L13,";
                    sqlParams.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    INSERT_SQL = INSERT_SQL + "@L2,";
                    sqlParams.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    INSERT_SQL = INSERT_SQL + "@L3,";
                    sqlParams.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    INSERT_SQL = INSERT_SQL + "@L4,";
                    sqlParams.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    INSERT_SQL = INSERT_SQL + "@L5,";
                    sqlParams.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    INSERT_SQL = INSERT_SQL + "@L6,";
                    sqlParams.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    INSERT_SQL = INSERT_SQL + "@L7,";
                    sqlParams.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    INSERT_SQL = INSERT_SQL + "@L8,";
                    sqlParams.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    INSERT_SQL = INSERT_SQL + "@L9,";
                    sqlParams.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    INSERT_SQL = INSERT_SQL + "@MBMC,";
                    sqlParams.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                // ZJ is inserted only when set. With ZJ empty, the key column gets whatever the
                // table supplies for an omitted column.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    INSERT_SQL = INSERT_SQL + "@ZJ,";
                    sqlParams.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // Removes the trailing comma from the placeholder list. For an entity with only
                // CZWDBH = "A" and ZJ = "k", the final text is "insert into
                // [UC_SB_GY_13L]([CZWDBH],[ZJ]) values (@CZWDBH,@ZJ)".
                INSERT_SQL = INSERT_SQL.Substring(0, INSERT_SQL.Length - 1);
                INSERT_SQL = INSERT_SQL + ")";

                // 执行插入
                int insertResult = ExecuteCompilation(INSERT_SQL, sqlParams, CommandType.Text);

                // The value from ExecuteCompilation is passed straight back without
                // interpretation.
                return insertResult;
            }
            catch (Exception exp)
            {
                // Errors from building or executing the insert reach the caller as the same
                // exception object.
                throw exp;
            }
        }
        #endregion

        #region 修改操作
        /// <summary>
        /// 更新UC_SB_GY_13L
        /// </summary>        
        /// <param name="entity">UC_SB_GY_13L实体</param>
        /// <returns>操作结果</returns>
        public int UpdateUC_SB_GY_13L(UC_SB_GY_13LEntity entity)
        {
            // Rewrites all 17 non-key columns of the row whose ZJ equals entity.ZJ. This is a full
            // overwrite, not a partial update: any field left null or empty on the entity is
            // stored as NULL.
            try
            {
                //定义查询变量、语句和参数
                string UPDATE_SQL = "update [UC_SB_GY_13L] set ";

                List<SQLiteParameter> sqlParams = new List<SQLiteParameter>();
                // Both branches append the same assignment and differ only in the bound value. The
                // SET clause therefore always has 17 entries, whatever the entity holds.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    UPDATE_SQL = UPDATE_SQL + "[CZWDBH] = @CZWDBH,";
                    sqlParams.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // An empty string is written as NULL, not as "". A value read back and saved
                    // unchanged turns "" into NULL.
                    UPDATE_SQL = UPDATE_SQL + "[CZWDBH] = @CZWDBH,";
                    sqlParams.Add(new SQLiteParameter("@CZWDBH", System.DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    UPDATE_SQL = UPDATE_SQL + "[CZWDXH] = @CZWDXH,";
                    sqlParams.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    // A null CZWDXH clears the stored value. Any other value, including zero, is
                    // written as is.
                    UPDATE_SQL = UPDATE_SQL + "[CZWDXH] = @CZWDXH,";
                    sqlParams.Add(new SQLiteParameter("@CZWDXH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    UPDATE_SQL = UPDATE_SQL + "[F_GNZJ] = @F_GNZJ,";
                    sqlParams.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                else
                {
                    UPDATE_SQL = UPDATE_SQL + "[F_GNZJ] = @F_GNZJ,";
                    sqlParams.Add(new SQLiteParameter("@F_GNZJ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    UPDATE_SQL = UPDATE_SQL + "[L1] = @L1,";
                    sqlParams.Add(new SQLiteParameter("@L1", entity.L1));
                }
                else
                {
                    UPDATE_SQL = UPDATE_SQL + "[L1] = @L1,";
                    sqlParams.Add(new SQLiteParameter("@L1", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    UPDATE_SQL = UPDATE_SQL + "[L10] = @L10,";
                    sqlParams.Add(new SQLiteParameter("@L10", entity.L10));
                }
                else
                {
                    UPDATE_SQL = UPDATE_SQL + "[L10] = @L10,";
                    sqlParams.Add(new SQLiteParameter("@L10", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    UPDATE_SQL = UPDATE_SQL + "[L11] = @L11,";
                    sqlParams.Add(new SQLiteParameter("@L11", entity.L11));
                }
                else
                {
                    UPDATE_SQL = UPDATE_SQL + "[L11] = @L11,";
                    sqlParams.Add(new SQLiteParameter("@L11", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    UPDATE_SQL = UPDATE_SQL + "[L12] = @L12,";
                    sqlParams.Add(new SQLiteParameter("@L12", entity.L12));
                }
                else
                {
                    UPDATE_SQL = UPDATE_SQL + "[L12] = @L12,";
                    sqlParams.Add(new SQLiteParameter("@L12", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    UPDATE_SQL = UPDATE_SQL + "[L13] = @L13,";
                    sqlParams.Add(new SQLiteParameter("@L13", entity.L13));
                }
                else
                {
                    UPDATE_SQL = UPDATE_SQL + "[L13] = @L13,";
                    sqlParams.Add(new SQLiteParameter("@L13", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    UPDATE_SQL = UPDATE_SQL + "[L2] = @L2,";
                    sqlParams.Add(new SQLiteParameter("@L2", entity.L2));
                }
                else
                {
                    UPDATE_SQL = UPDATE_SQL + "[L2] = @L2,";
                    sqlParams.Add(new SQLiteParameter("@L2", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    UPDATE_SQL = UPDATE_SQL + "[L3] = @L3,";
                    sqlParams.Add(new SQLiteParameter("@L3", entity.L3));
                }
                else
                {
                    UPDATE_SQL = UPDATE_SQL + "[L3] = @L3,";
                    sqlParams.Add(new SQLiteParameter("@L3", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    UPDATE_SQL = UPDATE_SQL + "[L4] = @L4,";
                    sqlParams.Add(new SQLiteParameter("@L4", entity.L4));
                }
                else
                {
                    UPDATE_SQL = UPDATE_SQL + "[L4] = @L4,";
                    sqlParams.Add(new SQLiteParameter("@L4", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    UPDATE_SQL = UPDATE_SQL + "[L5] = @L5,";
                    sqlParams.Add(new SQLiteParameter("@L5", entity.L5));
                }
                else
                {
                    UPDATE_SQL = UPDATE_SQL + "[L5] = @L5,";
                    sqlParams.Add(new SQLiteParameter("@L5", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    UPDATE_SQL = UPDATE_SQL + "[L6] = @L6,";
                    sqlParams.Add(new SQLiteParameter("@L6", entity.L6));
                }
                else
                {
                    UPDATE_SQL = UPDATE_SQL + "[L6] = @L6,";
                    sqlParams.Add(new SQLiteParameter("@L6", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    UPDATE_SQL = UPDATE_SQL + "[L7] = @L7,";
                    sqlParams.Add(new SQLiteParameter("@L7", entity.L7));
                }
                else
                {
                    UPDATE_SQL = UPDATE_SQL + "[L7] = @L7,";
                    sqlParams.Add(new SQLiteParameter("@L7", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    UPDATE_SQL = UPDATE_SQL + "[L8] = @L8,";
                    sqlParams.Add(new SQLiteParameter("@L8", entity.L8));
                }
                else
                {
                    UPDATE_SQL = UPDATE_SQL + "[L8] = @L8,";
                    sqlParams.Add(new SQLiteParameter("@L8", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    UPDATE_SQL = UPDATE_SQL + "[L9] = @L9,";
                    sqlParams.Add(new SQLiteParameter("@L9", entity.L9));
                }
                else
                {
                    UPDATE_SQL = UPDATE_SQL + "[L9] = @L9,";
                    sqlParams.Add(new SQLiteParameter("@L9", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    UPDATE_SQL = UPDATE_SQL + "[MBMC] = @MBMC,";
                    sqlParams.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                else
                {
                    // MBMC is the last column in the SET clause. ZJ is left out on purpose,
                    // because it only identifies the row in the WHERE clause.
                    UPDATE_SQL = UPDATE_SQL + "[MBMC] = @MBMC,";
                    sqlParams.Add(new SQLiteParameter("@MBMC", System.DBNull.Value));
                }

                // Removing the trailing comma is always safe here, because 17 assignments are
                // appended on every call. For an entity with only L1 = "x" and ZJ = "k", the
                // result sets L1 to 'x' and the other 16 columns to NULL in row k.
                UPDATE_SQL = UPDATE_SQL.Substring(0, UPDATE_SQL.Length - 1);
                // The row is selected only by ZJ. Every row with that key is updated, and if none
                // matches, nothing changes.
                UPDATE_SQL = UPDATE_SQL + " where ZJ = @ZJ";
                // The key parameter is added last, after the SET values. Because SQLite binds by
                // name, its position in the list does not matter, only that "@ZJ" matches the
                // placeholder.
                sqlParams.Add(new SQLiteParameter("@ZJ", entity.ZJ));

                // 执行更新
                int updateResult = ExecuteCompilation(UPDATE_SQL, sqlParams, CommandType.Text);

                // Returns the value from ExecuteCompilation unchanged.
                return updateResult;
            }
            catch (Exception exp)
            {
                // Errors from building or running the update propagate to the caller.
                throw exp;
            }
        }
        #endregion

        #region 删除操作
        /// <summary>
        /// 删除UC_SB_GY_13L
        /// </summary>
        /// <param name="deleteGUID">待删除的UC_SB_GY_13L</param>
        /// <returns>操作结果</returns>
        public int DeleteUC_SB_GY_13L(string deleteGUID)
        {
            try
            {
                //定义查询变量、语句和参数
                const string DELETE_SQL = @"delete from [UC_SB_GY_13L] where [ZJ] = @DeleteGUID";

                List<SQLiteParameter> sqlParams = new List<SQLiteParameter>();
                sqlParams.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));

                // 执行删除
                int deleteResult = ExecuteCompilation(DELETE_SQL, sqlParams, CommandType.Text);

                // The ExecuteCompilation result is returned without any check, and a key that
                // matches no row is not treated as an error here.
                return deleteResult;
            }
            catch (Exception exp)
            {
                // Failures from ExecuteCompilation reach the caller unchanged.
                throw exp;
            }
        }

        /// <summary>
        /// 根据操作名称编号删除UC_SB_GY_13L
        /// </summary>
        /// <param name="CZWDBH">操作名称编号</param>
        /// <returns>操作结果</returns>
        public int DeleteUC_SB_GY_13LByCZWDBH(string CZWDBH)
        {
            try
            {
                //定义查询变量、语句和参数
                const string DELETE_SQL = @"delete from [UC_SB_GY_13L] where [CZWDBH] = @CZWDBH";

                List<SQLiteParameter> sqlParams = new List<SQLiteParameter>();
                // The string goes in as a bound parameter, never spliced into the SQL text, so its
                // content cannot change the statement.
                sqlParams.Add(new SQLiteParameter("@CZWDBH", CZWDBH));

                // 执行删除
                int deleteResult = ExecuteCompilation(DELETE_SQL, sqlParams, CommandType.Text);

                // Whatever ExecuteCompilation reports for the group delete is returned unchanged
                // to the caller.
                return deleteResult;
            }
            catch (Exception exp)
            {
                // Errors during the group delete propagate to the caller.
                throw exp;
            }
        }
        #endregion
    }
}
