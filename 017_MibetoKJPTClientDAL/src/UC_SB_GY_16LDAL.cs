/*
 * Reads and writes rows of the SQLite table UC_SB_GY_16L as UC_SB_GY_16LEntity objects, using the
 * ExecuteQuery and ExecuteCompilation helpers inherited from SqlLiteSbDBDAL. Each statement is
 * built as text with bracketed column names, and each value is passed as a named SQLiteParameter
 * rather than spliced into the SQL. ZJ is the key for single-row lookup, update and delete, and
 * CZWDBH allows a bulk delete. The three query methods return null instead of an empty list when
 * nothing matches. The entityMap filled in the constructor goes with every query, and exceptions
 * are rethrown to the caller rather than handled here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Every method lists the table's columns in the same sequence as entityMap: CZWDBH, CZWDXH,
    /// F_GNZJ, then L1, L10 to L16, L2 to L9 in string order, then MBMC and ZJ. A new column
    /// therefore needs an entry in the constructor and a matching block in each of the screen,
    /// insert and update builders.
    /// </summary>
    public class UC_SB_GY_16LDAL : SqlLiteSbDBDAL
    {
        #region

        /// <summary>
        /// Pairs each column name with an identical name, 21 pairs in all. The same instance is
        /// handed to every ExecuteQuery call in this class, so it must hold every column the
        /// queries select.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public UC_SB_GY_16LDAL()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so listing a column twice
            // here would make the constructor fail.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("F_GNZJ", "F_GNZJ");
            entityMap.Add("L1", "L1");
            entityMap.Add("L10", "L10");
            entityMap.Add("L11", "L11");
            entityMap.Add("L12", "L12");
            entityMap.Add("L13", "L13");
            entityMap.Add("L14", "L14");
            entityMap.Add("L15", "L15");
            entityMap.Add("L16", "L16");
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

        #endregion

        #region QueryUC_SB_GY_16L

        /// <summary>
        /// 根据查询GUID查询
        /// </summary>
        /// <param name="queryGUID">查询GUID</param>
        /// <returns>实体，无数据时为null</returns>
        public UC_SB_GY_16LEntity QueryUC_SB_GY_16LByGUID(string queryGUID)
        {
            // Looks the row up by its ZJ column only. The parameter is named @QueryGUID, not @ZJ,
            // which is fine because only the name in the SQL text and the parameter name have to
            // agree.
            try
            {
                //sql
                string sql = "select * from [UC_SB_GY_16L] where [ZJ] = @QueryGUID";

                //构造参数
                List<SQLiteParameter> paramList = new List<SQLiteParameter>();
                paramList.Add(new SQLiteParameter("@QueryGUID", queryGUID));

                //执行
                List<UC_SB_GY_16LEntity> entityList = ExecuteQuery<UC_SB_GY_16LEntity>(sql, paramList, CommandType.Text, entityMap);

                // If several rows share the same ZJ, only the first element is returned. The query
                // has no order by, so SQLite decides which of them comes first.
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
                // Any failure in building or running the query goes back to the caller unchanged
                // in type. No result is returned in that case.
                throw ex;
            }
        }

        #endregion

        #region QueryUC_SB_GY_16LAll

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns>实体列表，无数据时为null</returns>
        public List<UC_SB_GY_16LEntity> QueryUC_SB_GY_16LAll()
        {
            // Reads the whole table with no filter and no ordering, using the ExecuteQuery
            // overload that takes no parameter list.
            try
            {
                //sql
                string sql = "select * from [UC_SB_GY_16L]";

                //执行
                List<UC_SB_GY_16LEntity> entityList = ExecuteQuery<UC_SB_GY_16LEntity>(sql, CommandType.Text, entityMap);

                // An empty table gives null, not an empty list, so callers must check for null
                // before iterating or reading Count.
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

        #region ScreenUC_SB_GY_16L

        /// <summary>
        /// 按条件筛选
        /// </summary>
        /// <param name="entity">筛选条件</param>
        /// <returns>实体列表，无数据时为null</returns>
        public List<UC_SB_GY_16LEntity> ScreenUC_SB_GY_16L(UC_SB_GY_16LEntity entity)
        {
            // A null entity fails at the first property read with a NullReferenceException, which
            // the catch rethrows. Each set field adds one exact-equality condition, and the
            // conditions are joined with "and". Fields that are null or empty add nothing, so an
            // entity with every field empty returns the whole table ordered by CZWDXH.
            try
            {
                List<SQLiteParameter> paramList = new List<SQLiteParameter>();
                // The always-true "1=1" lets every optional condition below start with " and "
                // without tracking whether it is the first one.
                string sql = "select * from [UC_SB_GY_16L] where 1=1";

                #region where条件

                // IsNullOrEmpty treats null and "" alike, so neither value can be used to search
                // for rows whose column is empty. Such fields are simply not filtered on.
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] = @CZWDBH";
                    paramList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }

                // CZWDXH is tested through Convert.ToString, which returns an empty string for
                // null. Only a null value, or one whose string form is empty, skips this filter.
                // Any other value, zero included, becomes an equality condition.
                if (!String.IsNullOrEmpty(Convert.ToString(entity.CZWDXH)))
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    paramList.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }

                // The blocks from here to ZJ all follow one pattern. For example, an entity with
                // only L1 = "A" and MBMC = "B" set (and CZWDXH skipped) gives "select * from
                // [UC_SB_GY_16L] where 1=1 and [L1] = @L1 and [MBMC] = @MBMC order by [CZWDXH]"
                // with two parameters.
                if (!String.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += " and [F_GNZJ] = @F_GNZJ";
                    paramList.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }

                if (!String.IsNullOrEmpty(entity.L1))
                {
                    sql += " and [L1] = @L1";
                    paramList.Add(new SQLiteParameter("@L1", entity.L1));
                }

                if (!String.IsNullOrEmpty(entity.L10))
                {
                    sql += " and [L10] = @L10";
                    paramList.Add(new SQLiteParameter("@L10", entity.L10));
                }

                if (!String.IsNullOrEmpty(entity.L11))
                {
                    sql += " and [L11] = @L11";
                    paramList.Add(new SQLiteParameter("@L11", entity.L11));
                }

                if (!String.IsNullOrEmpty(entity.L12))
                {
                    sql += " and [L12] = @L12";
                    paramList.Add(new SQLiteParameter("@L12", entity.L12));
                }

                if (!String.IsNullOrEmpty(entity.L13))
                {
                    sql += " and [L13] = @L13";
                    paramList.Add(new SQLiteParameter("@L13", entity.L13));
                }

                if (!String.IsNullOrEmpty(entity.L14))
                {
                    sql += " and [L14] = @L14";
                    paramList.Add(new SQLiteParameter("@L14", entity.L14));
                }

                if (!String.IsNullOrEmpty(entity.L15))
                {
                    sql += " and [L15] = @L15";
                    paramList.Add(new SQLiteParameter("@L15", entity.L15));
                }

                if (!String.IsNullOrEmpty(entity.L16))
                {
                    sql += " and [L16] = @L16";
                    paramList.Add(new SQLiteParameter("@L16", entity.L16));
                }

                if (!String.IsNullOrEmpty(entity.L2))
                {
                    sql += " and [L2] = @L2";
                    paramList.Add(new SQLiteParameter("@L2", entity.L2));
                }

                if (!String.IsNullOrEmpty(entity.L3))
                {
                    sql += " and [L3] = @L3";
                    paramList.Add(new SQLiteParameter("@L3", entity.L3));
                }

                if (!String.IsNullOrEmpty(entity.L4))
                {
                    sql += " and [L4] = @L4";
                    paramList.Add(new SQLiteParameter("@L4", entity.L4));
                }

                if (!String.IsNullOrEmpty(entity.L5))
                {
                    sql += " and [L5] = @L5";
                    paramList.Add(new SQLiteParameter("@L5", entity.L5));
                }

                if (!String.IsNullOrEmpty(entity.L6))
                {
                    sql += " and [L6] = @L6";
                    paramList.Add(new SQLiteParameter("@L6", entity.L6));
                }

                if (!String.IsNullOrEmpty(entity.L7))
                {
                    sql += " and [L7] = @L7";
                    paramList.Add(new SQLiteParameter("@L7", entity.L7));
                }

                if (!String.IsNullOrEmpty(entity.L8))
                {
                    sql += " and [L8] = @L8";
                    paramList.Add(new SQLiteParameter("@L8", entity.L8));
                }

                if (!String.IsNullOrEmpty(entity.L9))
                {
                    sql += " and [L9] = @L9";
                    paramList.Add(new SQLiteParameter("@L9", entity.L9));
                }

                if (!String.IsNullOrEmpty(entity.MBMC))
                {
                    sql += " and [MBMC] = @MBMC";
                    paramList.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }

                // ZJ is just one more equality filter here. Combined with other fields, a row with
                // that key is returned only if its other set columns also match.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] = @ZJ";
                    paramList.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }

                #endregion

                // Appended after every condition, so the ordering clause always ends the
                // statement. With no direction given, SQLite sorts by CZWDXH ascending.
                sql += " order by [CZWDXH]";

                //执行
                List<UC_SB_GY_16LEntity> entityList = ExecuteQuery<UC_SB_GY_16LEntity>(sql, paramList, CommandType.Text, entityMap);

                // As in the other queries, no matching rows gives null rather than an empty list.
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

        #region InsertUC_SB_GY_16L

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="entity">entity数据</param>
        /// <returns>执行结果</returns>
        public int InsertUC_SB_GY_16L(UC_SB_GY_16LEntity entity)
        {
            // Builds the column list and the values list in two separate passes that use the same
            // tests in the same order. Position n in one list therefore always lines up with
            // position n in the other. A field that is null or empty is left out of the insert
            // altogether, so the database supplies that column's value instead of an explicit
            // NULL.
            try
            {
                //sql
                string sql = "insert into [UC_SB_GY_16L](";

                #region 构造sql语句

                // First pass: each field that passes its test appends its bracketed column name
                // followed by a comma. The trailing comma is removed after the last field.
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }

                // This test must stay identical to the one in the values pass below. If they
                // differ, the column count and value count no longer match and the statement is
                // rejected.
                if (!String.IsNullOrEmpty(Convert.ToString(entity.CZWDXH)))
                {
                    sql += "[CZWDXH],";
                }

                if (!String.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "[F_GNZJ],";
                }

                if (!String.IsNullOrEmpty(entity.L1))
                {
                    sql += "[L1],";
                }

                if (!String.IsNullOrEmpty(entity.L10))
                {
                    sql += "[L10],";
                }

                if (!String.IsNullOrEmpty(entity.L11))
                {
                    sql += "[L11],";
                }

                if (!String.IsNullOrEmpty(entity.L12))
                {
                    sql += "[L12],";
                }

                if (!String.IsNullOrEmpty(entity.L13))
                {
                    sql += "[L13],";
                }

                if (!String.IsNullOrEmpty(entity.L14))
                {
                    sql += "[L14],";
                }

                if (!String.IsNullOrEmpty(entity.L15))
                {
                    sql += "[L15],";
                }

                if (!String.IsNullOrEmpty(entity.L16))
                {
                    sql += "[L16],";
                }

                if (!String.IsNullOrEmpty(entity.L2))
                {
                    sql += "[L2],";
                }

                if (!String.IsNullOrEmpty(entity.L3))
                {
                    sql += "[L3],";
                }

                if (!String.IsNullOrEmpty(entity.L4))
                {
                    sql += "[L4],";
                }

                if (!String.IsNullOrEmpty(entity.L5))
                {
                    sql += "[L5],";
                }

                if (!String.IsNullOrEmpty(entity.L6))
                {
                    sql += "[L6],";
                }

                if (!String.IsNullOrEmpty(entity.L7))
                {
                    sql += "[L7],";
                }

                if (!String.IsNullOrEmpty(entity.L8))
                {
                    sql += "[L8],";
                }

                if (!String.IsNullOrEmpty(entity.L9))
                {
                    sql += "[L9],";
                }

                if (!String.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "[MBMC],";
                }

                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }

                // Removes the final character, normally the trailing comma. At least one field
                // must pass its test. With every field empty, this trim and the one below remove
                // the opening parentheses instead, and the resulting text is not a well-formed
                // insert.
                sql = sql.Substring(0, sql.Length - 1);

                sql += ") values (";

                //构造参数
                List<SQLiteParameter> paramList = new List<SQLiteParameter>();

                // Second pass: the same tests as above, in the same order, now appending the
                // placeholder and its parameter together, so each placeholder always has a
                // matching SQLiteParameter.
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    paramList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }

                if (!String.IsNullOrEmpty(Convert.ToString(entity.CZWDXH)))
                {
                    sql += "@CZWDXH,";
                    paramList.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!String.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "@F_GNZJ,";
                    paramList.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }

                if (!String.IsNullOrEmpty(entity.L1))
                {
                    sql += "@L1,";
                    paramList.Add(new SQLiteParameter("@L1", entity.L1));
                }

                if (!String.IsNullOrEmpty(entity.L10))
                {
                    sql += "@L10,";
                    paramList.Add(new SQLiteParameter("@L10", entity.L10));
                }

                if (!String.IsNullOrEmpty(entity.L11))
                {
                    sql += "@L11,";
                    paramList.Add(new SQLiteParameter("@L11", entity.L11));
                }

                if (!String.IsNullOrEmpty(entity.L12))
                {
                    sql += "@L12,";
                    paramList.Add(new SQLiteParameter("@L12", entity.L12));
                }

                if (!String.IsNullOrEmpty(entity.L13))
                {
                    sql += "@L13,";
                    paramList.Add(new SQLiteParameter("@L13", entity.L13));
                }

                if (!String.IsNullOrEmpty(entity.L14))
                {
                    sql += "@L14,";
                    paramList.Add(new SQLiteParameter("@L14", entity.L14));
                }

                if (!String.IsNullOrEmpty(entity.L15))
                {
                    sql += "@L15,";
                    paramList.Add(new SQLiteParameter("@L15", entity.L15));
                }

                if (!String.IsNullOrEmpty(entity.L16))
                {
                    sql += "@L16,";
                    paramList.Add(new SQLiteParameter("@L16", entity.L16));
                }

                if (!String.IsNullOrEmpty(entity.L2))
                {
                    sql += "@L2,";
                    paramList.Add(new SQLiteParameter("@L2", entity.L2));
                }

                if (!String.IsNullOrEmpty(entity.L3))
                {
                    sql += "@L3,";
                    paramList.Add(new SQLiteParameter("@L3", entity.L3));
                }

                if (!String.IsNullOrEmpty(entity.L4))
                {
                    sql += "@L4,";
                    paramList.Add(new SQLiteParameter("@L4", entity.L4));
                }

                if (!String.IsNullOrEmpty(entity.L5))
                {
                    sql += "@L5,";
                    paramList.Add(new SQLiteParameter("@L5", entity.L5));
                }

                if (!String.IsNullOrEmpty(entity.L6))
                {
                    sql += "@L6,";
                    paramList.Add(new SQLiteParameter("@L6", entity.L6));
                }

                if (!String.IsNullOrEmpty(entity.L7))
                {
                    sql += "@L7,";
                    paramList.Add(new SQLiteParameter("@L7", entity.L7));
                }

                if (!String.IsNullOrEmpty(entity.L8))
                {
                    sql += "@L8,";
                    paramList.Add(new SQLiteParameter("@L8", entity.L8));
                }

                if (!String.IsNullOrEmpty(entity.L9))
                {
                    sql += "@L9,";
                    paramList.Add(new SQLiteParameter("@L9", entity.L9));
                }

                if (!String.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "@MBMC,";
                    paramList.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }

                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    paramList.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }

                // Trims the comma after the last placeholder before the closing parenthesis. For
                // example, with only CZWDBH and ZJ passing their tests, the result is "insert into
                // [UC_SB_GY_16L]([CZWDBH],[ZJ]) values (@CZWDBH,@ZJ)".
                sql = sql.Substring(0, sql.Length - 1);

                sql += ")";

                #endregion

                // The integer from ExecuteCompilation is passed back unchanged. Its meaning comes
                // from that inherited helper.
                int result = ExecuteCompilation(sql, paramList, CommandType.Text);

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region UpdateUC_SB_GY_16L

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="entity">entity数据</param>
        /// <returns>执行结果</returns>
        public int UpdateUC_SB_GY_16L(UC_SB_GY_16LEntity entity)
        {
            // Overwrites every column except ZJ on the row whose ZJ matches. Fields that are null
            // or empty are written as database NULL rather than skipped. Updating from a partly
            // filled entity therefore clears every column it leaves empty. For example, an entity
            // with only L1 = "A" and ZJ = "K" sets L1 to 'A' and the other 19 set columns to NULL,
            // with CZWDXH among them only if its string form is empty.
            try
            {
                //sql
                string sql = "update [UC_SB_GY_16L] set ";

                //构造参数
                List<SQLiteParameter> paramList = new List<SQLiteParameter>();

                #region set条件

                // Both branches append the same set clause. Only the parameter value differs: the
                // field's value, or DBNull.Value for null or empty.
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    paramList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    paramList.Add(new SQLiteParameter("@CZWDBH", DBNull.Value));
                }

                // CZWDXH uses the same Convert.ToString test as elsewhere. Only a null value or
                // one with an empty string form is written as NULL.
                if (!String.IsNullOrEmpty(Convert.ToString(entity.CZWDXH)))
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    paramList.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    paramList.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "[F_GNZJ] = @F_GNZJ,";
                    paramList.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                else
                {
                    sql += "[F_GNZJ] = @F_GNZJ,";
                    paramList.Add(new SQLiteParameter("@F_GNZJ", DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.L1))
                {
                    sql += "[L1] = @L1,";
                    paramList.Add(new SQLiteParameter("@L1", entity.L1));
                }
                else
                {
                    sql += "[L1] = @L1,";
                    paramList.Add(new SQLiteParameter("@L1", DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.L10))
                {
                    sql += "[L10] = @L10,";
                    paramList.Add(new SQLiteParameter("@L10", entity.L10));
                }
                else
                {
                    sql += "[L10] = @L10,";
                    paramList.Add(new SQLiteParameter("@L10", DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.L11))
                {
                    sql += "[L11] = @L11,";
                    paramList.Add(new SQLiteParameter("@L11", entity.L11));
                }
                else
                {
                    sql += "[L11] = @L11,";
                    paramList.Add(new SQLiteParameter("@L11", DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.L12))
                {
                    sql += "[L12] = @L12,";
                    paramList.Add(new SQLiteParameter("@L12", entity.L12));
                }
                else
                {
                    sql += "[L12] = @L12,";
                    paramList.Add(new SQLiteParameter("@L12", DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.L13))
                {
                    sql += "[L13] = @L13,";
                    paramList.Add(new SQLiteParameter("@L13", entity.L13));
                }
                else
                {
                    sql += "[L13] = @L13,";
                    paramList.Add(new SQLiteParameter("@L13", DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.L14))
                {
                    sql += "[L14] = @L14,";
                    paramList.Add(new SQLiteParameter("@L14", entity.L14));
                }
                else
                {
                    sql += "[L14] = @L14,";
                    paramList.Add(new SQLiteParameter("@L14", DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.L15))
                {
                    sql += "[L15] = @L15,";
                    paramList.Add(new SQLiteParameter("@L15", entity.L15));
                }
                else
                {
                    sql += "[L15] = @L15,";
                    paramList.Add(new SQLiteParameter("@L15", DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.L16))
                {
                    sql += "[L16] = @L16,";
                    paramList.Add(new SQLiteParameter("@L16", entity.L16));
                }
                else
                {
                    sql += "[L16] = @L16,";
                    paramList.Add(new SQLiteParameter("@L16", DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.L2))
                {
                    sql += "[L2] = @L2,";
                    paramList.Add(new SQLiteParameter("@L2", entity.L2));
                }
                else
                {
                    sql += "[L2] = @L2,";
                    paramList.Add(new SQLiteParameter("@L2", DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.L3))
                {
                    sql += "[L3] = @L3,";
                    paramList.Add(new SQLiteParameter("@L3", entity.L3));
                }
                else
                {
                    sql += "[L3] = @L3,";
                    paramList.Add(new SQLiteParameter("@L3", DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.L4))
                {
                    sql += "[L4] = @L4,";
                    paramList.Add(new SQLiteParameter("@L4", entity.L4));
                }
                else
                {
                    sql += "[L4] = @L4,";
                    paramList.Add(new SQLiteParameter("@L4", DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.L5))
                {
                    sql += "[L5] = @L5,";
                    paramList.Add(new SQLiteParameter("@L5", entity.L5));
                }
                else
                {
                    sql += "[L5] = @L5,";
                    paramList.Add(new SQLiteParameter("@L5", DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.L6))
                {
                    sql += "[L6] = @L6,";
                    paramList.Add(new SQLiteParameter("@L6", entity.L6));
                }
                else
                {
                    sql += "[L6] = @L6,";
                    paramList.Add(new SQLiteParameter("@L6", DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.L7))
                {
                    sql += "[L7] = @L7,";
                    paramList.Add(new SQLiteParameter("@L7", entity.L7));
                }
                else
                {
                    sql += "[L7] = @L7,";
                    paramList.Add(new SQLiteParameter("@L7", DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.L8))
                {
                    sql += "[L8] = @L8,";
                    paramList.Add(new SQLiteParameter("@L8", entity.L8));
                }
                else
                {
                    sql += "[L8] = @L8,";
                    paramList.Add(new SQLiteParameter("@L8", DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.L9))
                {
                    sql += "[L9] = @L9,";
                    paramList.Add(new SQLiteParameter("@L9", entity.L9));
                }
                else
                {
                    sql += "[L9] = @L9,";
                    paramList.Add(new SQLiteParameter("@L9", DBNull.Value));
                }

                // MBMC is the last set clause. ZJ is never assigned because it identifies the row
                // in the where clause.
                if (!String.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "[MBMC] = @MBMC,";
                    paramList.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                else
                {
                    sql += "[MBMC] = @MBMC,";
                    paramList.Add(new SQLiteParameter("@MBMC", DBNull.Value));
                }

                // All 20 set clauses are always appended, so the character removed here is always
                // the trailing comma.
                sql = sql.Substring(0, sql.Length - 1);

                // Only the row or rows whose ZJ equals the given value are changed. If none match,
                // nothing is written, and the call still returns whatever ExecuteCompilation
                // reports.
                sql += " where ZJ = @ZJ";
                // The key parameter is added unconditionally, with no empty check. Whatever ZJ
                // holds is what the where clause compares against.
                paramList.Add(new SQLiteParameter("@ZJ", entity.ZJ));

                #endregion

                // Returns the inherited helper's integer without inspecting it. Callers decide
                // whether a given value means the row was found.
                int result = ExecuteCompilation(sql, paramList, CommandType.Text);

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region DeleteUC_SB_GY_16L

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteGUID">删除GUID</param>
        /// <returns>执行结果</returns>
        public int DeleteUC_SB_GY_16L(string deleteGUID)
        {
            // Deletes by the key column ZJ. Every row with that value is removed, and a value
            // matching no row changes nothing.
            try
            {
                //sql
                string sql = "delete from [UC_SB_GY_16L] where [ZJ] = @DeleteGUID";

                //构造参数
                List<SQLiteParameter> paramList = new List<SQLiteParameter>();
                // The parameter name matches the @DeleteGUID placeholder in the statement above,
                // not the column name.
                paramList.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));

                //执行
                return ExecuteCompilation(sql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region DeleteUC_SB_GY_16LByCZWDBH

        /// <summary>
        /// 根据CZWDBH删除
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>执行结果</returns>
        public int DeleteUC_SB_GY_16LByCZWDBH(string CZWDBH)
        {
            // Removes every row whose CZWDBH equals the argument, which may be many rows. This
            // contrasts with DeleteUC_SB_GY_16L, which matches on ZJ.
            try
            {
                //sql
                string sql = "delete from [UC_SB_GY_16L] where [CZWDBH] = @CZWDBH";

                //构造参数
                List<SQLiteParameter> paramList = new List<SQLiteParameter>();
                // The argument is bound as a parameter value, so it is compared as data and never
                // becomes part of the SQL text.
                paramList.Add(new SQLiteParameter("@CZWDBH", CZWDBH));

                //执行
                return ExecuteCompilation(sql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

    }
}
