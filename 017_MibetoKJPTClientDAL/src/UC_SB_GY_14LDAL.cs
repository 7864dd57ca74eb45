/*
 * Reads and writes rows of the SQLite table UC_SB_GY_14L, turning them into UC_SB_GY_14LEntity
 * objects and back. Reads go through the inherited ExecuteQuery, and each read passes the same
 * entityMap. Writes go through the inherited ExecuteCompilation. In every statement the values are
 * bound as SQLiteParameter objects, and no value is spliced into the SQL text. Reads return the
 * row matching a key, every row, or the rows matching a sample entity's filled fields, and they
 * return null rather than an empty list when nothing matches. Inserts write only the filled
 * fields, updates rewrite every non-key column by ZJ, and deletes remove rows by ZJ or by CZWDBH.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// DAL: 数据库访问层UC_SB_GY_14L.
    /// </summary>
    public class UC_SB_GY_14LDAL : SqlLiteSbDBDAL
    {

        #region Constructor Method
        /// <summary>
        /// Maps each column name to the entity member of the same name, with 19 entries in which
        /// every key equals its value. The same instance is handed to every ExecuteQuery call in
        /// this class. Nothing here changes it after construction. Dictionary.Add throws on a
        /// duplicate key, so listing a column twice would make the constructor fail.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Filling the map in the constructor means each DAL instance carries its own ready map
        /// before any query method can run.
        /// </summary>
        public UC_SB_GY_14LDAL()
        {
            // The entries follow string sort order, which is why L10 to L14 come before L2. Order
            // has no effect on lookups, so a new column can be added anywhere in this list.
            this.entityMap.Add("CZWDBH", "CZWDBH");
            this.entityMap.Add("CZWDXH", "CZWDXH");
            this.entityMap.Add("F_GNZJ", "F_GNZJ");
            this.entityMap.Add("L1", "L1");
            this.entityMap.Add("L10", "L10");
            this.entityMap.Add("L11", "L11");
            this.entityMap.Add("L12", "L12");
            this.entityMap.Add("L13", "L13");
            this.entityMap.Add("L14", "L14");
            this.entityMap.Add("L2", "L2");
            this.entityMap.Add("L3", "L3");
            this.entityMap.Add("L4", "L4");
            this.entityMap.Add("L5", "L5");
            this.entityMap.Add("L6", "L6");
            this.entityMap.Add("L7", "L7");
            this.entityMap.Add("L8", "L8");
            this.entityMap.Add("L9", "L9");
            this.entityMap.Add("MBMC", "MBMC");
            this.entityMap.Add("ZJ", "ZJ");
        }
        #endregion

        /// <summary>
        /// 根据GUID查询出对象.
        /// </summary>
        public UC_SB_GY_14LEntity QueryUC_SB_GY_14LByGUID(string queryGUID)
        {
            try
            {
                // Looks up the row whose ZJ column equals the given value. The value travels as
                // the named parameter @QueryGUID instead of being placed in the text.
                string sql = "select * from [UC_SB_GY_14L] where [ZJ] = @QueryGUID";
                List<SQLiteParameter> parameterList = new List<SQLiteParameter>();
                parameterList.Add(new SQLiteParameter("@QueryGUID", queryGUID));
                List<UC_SB_GY_14LEntity> queryResult = this.ExecuteQuery<UC_SB_GY_14LEntity>(sql, parameterList, CommandType.Text, entityMap);
                // Only the first returned row is used. The statement has no ORDER BY, so if
                // several rows share a ZJ value, which one comes back is up to SQLite. With no
                // match the method returns null, and callers must check for null before using the
                // result.
                if (queryResult.Count > 0)
                {
                    return queryResult[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                // The catch rethrows the caught exception object, so any failure from building the
                // parameter or from ExecuteQuery reaches the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 查询出所有对象.
        /// </summary>
        public List<UC_SB_GY_14LEntity> QueryUC_SB_GY_14LAll()
        {
            try
            {
                string sql = "select * from [UC_SB_GY_14L]";
                // Uses the ExecuteQuery overload that takes no parameter list, because the
                // statement has no placeholders.
                List<UC_SB_GY_14LEntity> queryResult = this.ExecuteQuery<UC_SB_GY_14LEntity>(sql, CommandType.Text, entityMap);
                // An empty table yields null here, not an empty list, so callers iterating the
                // result must handle null.
                if (queryResult.Count > 0)
                {
                    return queryResult;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件查询记录.
        /// </summary>
        public List<UC_SB_GY_14LEntity> ScreenUC_SB_GY_14L(UC_SB_GY_14LEntity entity)
        {
            try
            {
                // A null entity throws a NullReferenceException at the first field test below,
                // before any SQL runs.
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                // The constant true condition lets every filter below append " and ..."
                // unconditionally, without tracking whether it is the first condition.
                string sql = "select * from [UC_SB_GY_14L] where 1=1";
                // A string field becomes a filter only when it is neither null nor empty. An empty
                // string therefore means "any value", and this method cannot search for rows whose
                // column holds an empty string.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] = @CZWDBH";
                    parameters.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the one field tested only against null rather than with the string
                // check. Any non-null value adds an equality condition on that column.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += " and [F_GNZJ] = @F_GNZJ";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += " and [L1] = @L1";
                    parameters.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql += " and [L10] = @L10";
                    parameters.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sql += " and [L11] = @L11";
                    parameters.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sql += " and [L12] = @L12";
                    parameters.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sql += " and [L13] = @L13";
                    parameters.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sql += " and [L14] = @L14";
                    parameters.Add(new SQLiteParameter("@L14", entity.L14));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += " and [L2] = @L2";
                    parameters.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += " and [L3] = @L3";
                    parameters.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += " and [L4] = @L4";
                    parameters.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += " and [L5] = @L5";
                    parameters.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql += " and [L6] = @L6";
                    parameters.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql += " and [L7] = @L7";
                    parameters.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql += " and [L8] = @L8";
                    parameters.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql += " and [L9] = @L9";
                    parameters.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += " and [MBMC] = @MBMC";
                    parameters.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] = @ZJ";
                    parameters.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // Results are sorted by CZWDXH whichever filters were applied. For example, an
                // entity with only MBMC set to "A" yields "select * from [UC_SB_GY_14L] where 1=1
                // and [MBMC] = @MBMC order by [CZWDXH]" with a single parameter. An entity with
                // nothing set yields every row in CZWDXH order.
                sql += " order by [CZWDXH]";
                // The parameters list holds exactly one entry for each condition appended above,
                // with matching names, because each branch adds its text and its parameter
                // together.
                List<UC_SB_GY_14LEntity> queryResult = this.ExecuteQuery<UC_SB_GY_14LEntity>(sql, parameters, CommandType.Text, entityMap);
                // When no row matches the conditions, the method returns null rather than an empty
                // list.
                if (queryResult.Count > 0)
                {
                    return queryResult;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入数据库新增纪录.
        /// </summary>
        public int InsertUC_SB_GY_14L(UC_SB_GY_14LEntity entity)
        {
            // Holds whatever ExecuteCompilation returns. It stays 0 only if the call is never
            // reached, and in that case the exception propagates and nothing is returned.
            int executeResult = 0;
            try
            {
                // The column list is built in a first pass. The placeholder list is built in a
                // second pass with the same field order and the same tests. The nth column must
                // line up with the nth placeholder, so changing a test in one pass and not the
                // other would put values under the wrong columns.
                string sql = "insert into [UC_SB_GY_14L](";
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    // Each included column is written with a trailing comma, and the comma left
                    // after the last column is cut off below.
                    sql += "[CZWDBH],";
                }
                // Like the filter above, CZWDXH is included whenever it is not null, while the
                // string fields need a non-empty value.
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
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sql += "[L11],";
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sql += "[L12],";
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sql += "[L13],";
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sql += "[L14],";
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
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Removes the trailing comma after the last column name. For example, with only
                // MBMC and ZJ set, "insert into [UC_SB_GY_14L]([MBMC],[ZJ]," becomes
                // "...([MBMC],[ZJ]". At least one field must be filled, otherwise the character
                // removed here is the opening parenthesis rather than a comma.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // Each placeholder and its parameter are added in the same branch, so the names in
                // the text and the parameter list always agree.
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parameters.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    parameters.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "@F_GNZJ,";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += "@L1,";
                    parameters.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql += "@L10,";
                    parameters.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sql += "@L11,";
                    parameters.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sql += "@L12,";
                    parameters.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sql += "@L13,";
                    parameters.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sql += "@L14,";
                    parameters.Add(new SQLiteParameter("@L14", entity.L14));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += "@L2,";
                    parameters.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += "@L3,";
                    parameters.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += "@L4,";
                    parameters.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += "@L5,";
                    parameters.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql += "@L6,";
                    parameters.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql += "@L7,";
                    parameters.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql += "@L8,";
                    parameters.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql += "@L9,";
                    parameters.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "@MBMC,";
                    parameters.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameters.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // Removes the trailing comma after the last placeholder. Continuing the example,
                // "values (@MBMC,@ZJ," becomes "values (@MBMC,@ZJ", and the closing parenthesis
                // completes the statement.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Fields that are null or empty are left out of the statement, so those columns
                // receive whatever the table gives omitted columns. An empty string is never
                // stored through this method. ZJ is inserted only if the entity carries it.
                executeResult = this.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Returns the value from ExecuteCompilation unchanged; this method does no check of
            // its own on that value.
            return executeResult;
        }

        /// <summary>
        /// 根据主键更新数据库纪录.
        /// </summary>
        public int UpdateUC_SB_GY_14L(UC_SB_GY_14LEntity entity)
        {
            // Holds the value returned by ExecuteCompilation, and it is returned as is.
            int executeResult = 0;
            try
            {
                // Unlike insert, every column except ZJ is always assigned. A filled field writes
                // its value, and an empty one writes NULL. An entity loaded with only some fields
                // would therefore clear the columns it left empty.
                string sql = "update [UC_SB_GY_14L] set ";
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                // Both branches append the same assignment text and differ only in the bound
                // value. This keeps the statement shape fixed whatever the entity holds.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    // A null or empty string is stored as DBNull.Value, so an empty string written
                    // through update reads back as a database NULL rather than "".
                    parameters.Add(new SQLiteParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is compared with null only, so any non-null value is written as given,
                // and only a null value becomes a database NULL.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
                }
                // Each remaining field follows the same pattern: its value when the string is
                // non-empty, otherwise DBNull.Value.
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "[F_GNZJ] = @F_GNZJ,";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                else
                {
                    sql += "[F_GNZJ] = @F_GNZJ,";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += "[L1] = @L1,";
                    parameters.Add(new SQLiteParameter("@L1", entity.L1));
                }
                else
                {
                    sql += "[L1] = @L1,";
                    parameters.Add(new SQLiteParameter("@L1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql += "[L10] = @L10,";
                    parameters.Add(new SQLiteParameter("@L10", entity.L10));
                }
                else
                {
                    sql += "[L10] = @L10,";
                    parameters.Add(new SQLiteParameter("@L10", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sql += "[L11] = @L11,";
                    parameters.Add(new SQLiteParameter("@L11", entity.L11));
                }
                else
                {
                    sql += "[L11] = @L11,";
                    parameters.Add(new SQLiteParameter("@L11", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sql += "[L12] = @L12,";
                    parameters.Add(new SQLiteParameter("@L12", entity.L12));
                }
                else
                {
                    sql += "[L12] = @L12,";
                    parameters.Add(new SQLiteParameter("@L12", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sql += "[L13] = @L13,";
                    parameters.Add(new SQLiteParameter("@L13", entity.L13));
                }
                else
                {
                    sql += "[L13] = @L13,";
                    parameters.Add(new SQLiteParameter("@L13", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sql += "[L14] = @L14,";
                    parameters.Add(new SQLiteParameter("@L14", entity.L14));
                }
                else
                {
                    sql += "[L14] = @L14,";
                    parameters.Add(new SQLiteParameter("@L14", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += "[L2] = @L2,";
                    parameters.Add(new SQLiteParameter("@L2", entity.L2));
                }
                else
                {
                    sql += "[L2] = @L2,";
                    parameters.Add(new SQLiteParameter("@L2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += "[L3] = @L3,";
                    parameters.Add(new SQLiteParameter("@L3", entity.L3));
                }
                else
                {
                    sql += "[L3] = @L3,";
                    parameters.Add(new SQLiteParameter("@L3", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += "[L4] = @L4,";
                    parameters.Add(new SQLiteParameter("@L4", entity.L4));
                }
                else
                {
                    sql += "[L4] = @L4,";
                    parameters.Add(new SQLiteParameter("@L4", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += "[L5] = @L5,";
                    parameters.Add(new SQLiteParameter("@L5", entity.L5));
                }
                else
                {
                    sql += "[L5] = @L5,";
                    parameters.Add(new SQLiteParameter("@L5", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql += "[L6] = @L6,";
                    parameters.Add(new SQLiteParameter("@L6", entity.L6));
                }
                else
                {
                    sql += "[L6] = @L6,";
                    parameters.Add(new SQLiteParameter("@L6", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql += "[L7] = @L7,";
                    parameters.Add(new SQLiteParameter("@L7", entity.L7));
                }
                else
                {
                    sql += "[L7] = @L7,";
                    parameters.Add(new SQLiteParameter("@L7", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql += "[L8] = @L8,";
                    parameters.Add(new SQLiteParameter("@L8", entity.L8));
                }
                else
                {
                    sql += "[L8] = @L8,";
                    parameters.Add(new SQLiteParameter("@L8", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql += "[L9] = @L9,";
                    parameters.Add(new SQLiteParameter("@L9", entity.L9));
                }
                else
                {
                    sql += "[L9] = @L9,";
                    parameters.Add(new SQLiteParameter("@L9", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "[MBMC] = @MBMC,";
                    parameters.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                else
                {
                    sql += "[MBMC] = @MBMC,";
                    parameters.Add(new SQLiteParameter("@MBMC", DBNull.Value));
                }
                // Removes the comma after the MBMC assignment. This is always a comma, because
                // every column above contributes an assignment in every case.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is the key of the update and is never itself changed. A ZJ matching no row
                // changes nothing. The clause names ZJ without brackets, but it is the same column
                // that other statements write as [ZJ].
                sql += " where ZJ = @ZJ";
                // The key is bound without the empty check used for the other fields, so a null or
                // empty ZJ is passed straight into the where clause.
                parameters.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                // The statement is sent once with all 19 parameters: 18 assignments plus the key.
                executeResult = this.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Returns the ExecuteCompilation result unchanged; callers decide whether that value
            // means success.
            return executeResult;
        }


        /// <summary>
        /// 根据GUID删除数据库中的记录.
        /// </summary>
        public int DeleteUC_SB_GY_14L(string deleteGUID)
        {
            try
            {
                // Removes the rows whose ZJ equals the given value, with the value bound as
                // @DeleteGUID.
                string sql = "delete from [UC_SB_GY_14L] where [ZJ] = @DeleteGUID";
                List<SQLiteParameter> parameterList = new List<SQLiteParameter>();
                parameterList.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));
                // The result of ExecuteCompilation is returned directly, and any exception is
                // rethrown by the catch below.
                return this.ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除数据库中的记录.
        /// </summary>
        public int DeleteUC_SB_GY_14LByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row with the given CZWDBH value. Many rows can share one CZWDBH,
                // so this can delete more than one row in a single call, unlike the delete by ZJ
                // above.
                string sql = "delete from [UC_SB_GY_14L] where [CZWDBH] = @CZWDBH";
                List<SQLiteParameter> parameterList = new List<SQLiteParameter>();
                parameterList.Add(new SQLiteParameter("@CZWDBH", CZWDBH));
                // Runs the delete and returns the value ExecuteCompilation gives back.
                return this.ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
