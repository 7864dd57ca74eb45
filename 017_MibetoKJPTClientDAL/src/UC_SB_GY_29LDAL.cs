/*
 * Provides create, read, update and delete access to the SQLite table UC_SB_GY_29L, turning
 * UC_SB_GY_29LEntity objects into parameterized SQL text and sending it to helpers inherited from
 * SqlLiteSbDBDAL. Reads go through ExecuteQuery together with the shared entityMap, which the
 * constructor fills once per instance. Writes and deletes go through ExecuteCompilation, and their
 * int result is passed back to the caller unchanged. Insert, update and the filtered query each
 * build their statement field by field, appending a column fragment and a matching named parameter
 * for each value they include. Every method rethrows any exception it catches, so callers must
 * handle database errors themselves.
 */
namespace Mibeto.KJPT.ClientDAL
{
    #region

    using Mibeto.KJPT.ClientEntity;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;

    #endregion

    /// <summary>
    /// UC_SB_GY_29L表生成器
    /// </summary>
    public class UC_SB_GY_29LDAL : SqlLiteSbDBDAL
    {
        #region Constructors

        /// <summary>
        /// Fills entityMap with the 34 column names of the table, each mapped to an identical name,
        /// before any query method can run. The three fields CZWDBH, CZWDXH and F_GNZJ come first,
        /// then L1 to L29, then MBMC and ZJ. Dictionary.Add throws ArgumentException on a duplicate
        /// key, so entering a name twice makes construction fail rather than silently overwrite an
        /// entry.
        /// </summary>
        public UC_SB_GY_29LDAL()
        {
            // Entries follow string sort order (L1, L10…L19, L2, L20…), not numeric order. That is
            // the same order the insert, update and filter builders below use for their columns.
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
            entityMap.Add("L17", "L17");
            entityMap.Add("L18", "L18");
            entityMap.Add("L19", "L19");
            entityMap.Add("L2", "L2");
            entityMap.Add("L20", "L20");
            entityMap.Add("L21", "L21");
            entityMap.Add("L22", "L22");
            entityMap.Add("L23", "L23");
            entityMap.Add("L24", "L24");
            entityMap.Add("L25", "L25");
            entityMap.Add("L26", "L26");
            entityMap.Add("L27", "L27");
            entityMap.Add("L28", "L28");
            entityMap.Add("L29", "L29");
            entityMap.Add("L3", "L3");
            entityMap.Add("L4", "L4");
            entityMap.Add("L5", "L5");
            entityMap.Add("L6", "L6");
            entityMap.Add("L7", "L7");
            entityMap.Add("L8", "L8");
            entityMap.Add("L9", "L9");
            entityMap.Add("MBMC", "MBMC");
            // ZJ is the column that the by-GUID query, the update's where clause and
            // DeleteUC_SB_GY_29L all match on, so it must stay in this map for reads to fill the
            // key back into the entity.
            entityMap.Add("ZJ", "ZJ");
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Declared after the constructor but initialized by its field initializer, which C# runs
        /// before the constructor body, so the Add calls above never see a null dictionary. The map
        /// belongs to this instance and is handed to every ExecuteQuery call.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 按照GUID查询
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_GY_29LEntity QueryUC_SB_GY_29LByGUID(string queryGUID)
        {
            // Exceptions are not handled here: the catch below rethrows the same exception object,
            // so a database or mapping failure reaches the caller as it was raised.
            try
            {
                // Looks a row up by its ZJ value; the caller's GUID string is compared with ZJ for
                // plain equality. The text is bound as a parameter, never spliced into the SQL.
                string sqlCommand = "select * from [UC_SB_GY_29L] where [ZJ] = @QueryGUID";

                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                // The parameter name must match the @QueryGUID placeholder in the command text
                // exactly, or the value will not bind to it.
                parameters.Add(new SQLiteParameter("@QueryGUID", queryGUID));

                // Uses the ExecuteQuery overload that takes a parameter list, passing entityMap so
                // the result rows come back as UC_SB_GY_29LEntity objects.
                List<UC_SB_GY_29LEntity> list = ExecuteQuery<UC_SB_GY_29LEntity>(sqlCommand, parameters,
                    CommandType.Text, entityMap);
                // With no ORDER BY, if several rows share the same ZJ, which one lands at index 0
                // is up to SQLite; the others are dropped.
                if (list.Count > 0)
                {
                    return list[0];
                }
                // No match yields null rather than an empty entity, so callers must test for null
                // before reading fields.
                return null;
            }
            catch (Exception e)
            {
                // Rethrows to the caller; nothing is logged or wrapped.
                throw e;
            }
        }

        /// <summary>
        /// 查找整个表数据
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GY_29LEntity> QueryUC_SB_GY_29LAll()
        {
            try
            {
                // Reads every row and every column with no filter and no ORDER BY, so row order is
                // whatever SQLite returns.
                string sqlCommand = "select * from [UC_SB_GY_29L]";

                // This ExecuteQuery overload takes no parameter list, because the statement has no
                // placeholders.
                List<UC_SB_GY_29LEntity> list = ExecuteQuery<UC_SB_GY_29LEntity>(sqlCommand, CommandType.Text,
                    entityMap);
                // An empty table gives back null, not an empty list, so callers that loop over the
                // result must check for null first.
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch (Exception e)
            {
                // The same rethrow pattern as the other methods; the caller sees the original
                // exception.
                throw e;
            }
        }

        /// <summary>
        /// 按条件查询
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_GY_29LEntity> ScreenUC_SB_GY_29L(UC_SB_GY_29LEntity entity)
        {
            // Builds an equality filter from whichever fields of the entity are set, then runs it
            // through ExecuteQuery. Passing a null entity throws NullReferenceException at the
            // first field access, which the catch then rethrows.
            try
            {
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                // The constant 1=1 condition lets every later filter start with " and" without
                // tracking whether it is the first. An entity with no field set therefore produces
                // a query that returns every row.
                string sqlCommand = "select * from [UC_SB_GY_29L] where 1=1";
                // String fields count as set only when they are neither null nor empty. An empty
                // string therefore cannot be used to search for rows whose column is an empty
                // string.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlCommand += " and [CZWDBH] = @CZWDBH";
                    parameters.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null, unlike the string fields. Any non-null
                // value, including an empty or default one, adds a condition on it.
                if (entity.CZWDXH != null)
                {
                    sqlCommand += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                // Each set field adds one column condition and one parameter of the same name. All
                // conditions are joined with AND, so a row must match every supplied field.
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sqlCommand += " and [F_GNZJ] = @F_GNZJ";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                // The L columns are checked in string sort order (L1, L10…L19, L2, L20…L29,
                // L3…L9). The order changes only the SQL text, not which rows match.
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sqlCommand += " and [L1] = @L1";
                    parameters.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sqlCommand += " and [L10] = @L10";
                    parameters.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sqlCommand += " and [L11] = @L11";
                    parameters.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sqlCommand += " and [L12] = @L12";
                    parameters.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sqlCommand += " and [L13] = @L13";
                    parameters.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sqlCommand += " and [L14] = @L14";
                    parameters.Add(new SQLiteParameter("@L14", entity.L14));
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sqlCommand += " and [L15] = @L15";
                    parameters.Add(new SQLiteParameter("@L15", entity.L15));
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sqlCommand += " and [L16] = @L16";
                    parameters.Add(new SQLiteParameter("@L16", entity.L16));
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sqlCommand += " and [L17] = @L17";
                    parameters.Add(new SQLiteParameter("@L17", entity.L17));
                }
                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sqlCommand += " and [L18] = @L18";
                    parameters.Add(new SQLiteParameter("@L18", entity.L18));
                }
                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sqlCommand += " and [L19] = @L19";
                    parameters.Add(new SQLiteParameter("@L19", entity.L19));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sqlCommand += " and [L2] = @L2";
                    parameters.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L20))
                {
                    sqlCommand += " and [L20] = @L20";
                    parameters.Add(new SQLiteParameter("@L20", entity.L20));
                }
                if (!string.IsNullOrEmpty(entity.L21))
                {
                    sqlCommand += " and [L21] = @L21";
                    parameters.Add(new SQLiteParameter("@L21", entity.L21));
                }
                if (!string.IsNullOrEmpty(entity.L22))
                {
                    sqlCommand += " and [L22] = @L22";
                    parameters.Add(new SQLiteParameter("@L22", entity.L22));
                }
                if (!string.IsNullOrEmpty(entity.L23))
                {
                    sqlCommand += " and [L23] = @L23";
                    parameters.Add(new SQLiteParameter("@L23", entity.L23));
                }
                if (!string.IsNullOrEmpty(entity.L24))
                {
                    sqlCommand += " and [L24] = @L24";
                    parameters.Add(new SQLiteParameter("@L24", entity.L24));
                }
                if (!string.IsNullOrEmpty(entity.L25))
                {
                    sqlCommand += " and [L25] = @L25";
                    parameters.Add(new SQLiteParameter("@L25", entity.L25));
                }
                if (!string.IsNullOrEmpty(entity.L26))
                {
                    sqlCommand += " and [L26] = @L26";
                    parameters.Add(new SQLiteParameter("@L26", entity.L26));
                }
                if (!string.IsNullOrEmpty(entity.L27))
                {
                    sqlCommand += " and [L27] = @L27";
                    parameters.Add(new SQLiteParameter("@L27", entity.L27));
                }
                if (!string.IsNullOrEmpty(entity.L28))
                {
                    sqlCommand += " and [L28] = @L28";
                    parameters.Add(new SQLiteParameter("@L28", entity.L28));
                }
                // L29 is the highest L column the filter knows; the entity's L fields run from L1
                // to L29, matching entityMap.
                if (!string.IsNullOrEmpty(entity.L29))
                {
                    sqlCommand += " and [L29] = @L29";
                    parameters.Add(new SQLiteParameter("@L29", entity.L29));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sqlCommand += " and [L3] = @L3";
                    parameters.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sqlCommand += " and [L4] = @L4";
                    parameters.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sqlCommand += " and [L5] = @L5";
                    parameters.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sqlCommand += " and [L6] = @L6";
                    parameters.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sqlCommand += " and [L7] = @L7";
                    parameters.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sqlCommand += " and [L8] = @L8";
                    parameters.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sqlCommand += " and [L9] = @L9";
                    parameters.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sqlCommand += " and [MBMC] = @MBMC";
                    parameters.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                // ZJ can also be used as a filter here. Combined with other fields, it narrows the
                // by-key lookup further.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlCommand += " and [ZJ] = @ZJ";
                    parameters.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }

                // Example: an entity with CZWDBH = "A" and L5 = "x", and nothing else set, gives
                // "select * from [UC_SB_GY_29L] where 1=1 and [CZWDBH] = @CZWDBH and [L5] = @L5"
                // with two parameters bound in that order.
                List<UC_SB_GY_29LEntity> list = ExecuteQuery<UC_SB_GY_29LEntity>(sqlCommand, parameters,
                    CommandType.Text, entityMap);
                // As in the other query methods, no matching rows yields null instead of an empty
                // list.
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch (Exception e)
            {
                // The caught exception is rethrown to the caller.
                throw e;
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="entity"></param>
        public int InsertUC_SB_GY_29L(UC_SB_GY_29LEntity entity)
        {
            // Declared outside the try so it can be returned after the try/catch; every path that
            // reaches the return has assigned it inside the try.
            int result;
            try
            {
                // The statement is built in two passes over the same fields: first the column
                // list, then the values list with its parameters. The nth column is matched to the
                // nth placeholder by position only.
                string sqlCommand = "insert into [UC_SB_GY_29L](";
                // Null or empty string fields are left out of the insert entirely, so their
                // columns receive whatever the table supplies for omitted columns.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlCommand += "[CZWDBH],";
                }
                // As in the filter, CZWDXH is included whenever it is non-null, regardless of its
                // value.
                if (entity.CZWDXH != null)
                {
                    sqlCommand += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sqlCommand += "[F_GNZJ],";
                }
                // Any column added or moved here must be added or moved at the same position in
                // the values pass below. Otherwise values are stored into the wrong columns.
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sqlCommand += "[L1],";
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sqlCommand += "[L10],";
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sqlCommand += "[L11],";
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sqlCommand += "[L12],";
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sqlCommand += "[L13],";
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sqlCommand += "[L14],";
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sqlCommand += "[L15],";
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sqlCommand += "[L16],";
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sqlCommand += "[L17],";
                }
                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sqlCommand += "[L18],";
                }
                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sqlCommand += "[L19],";
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sqlCommand += "[L2],";
                }
                if (!string.IsNullOrEmpty(entity.L20))
                {
                    sqlCommand += "[L20],";
                }
                if (!string.IsNullOrEmpty(entity.L21))
                {
                    sqlCommand += "[L21],";
                }
                if (!string.IsNullOrEmpty(entity.L22))
                {
                    sqlCommand += "[L22],";
                }
                if (!string.IsNullOrEmpty(entity.L23))
                {
                    sqlCommand += "[L23],";
                }
                if (!string.IsNullOrEmpty(entity.L24))
                {
                    sqlCommand += "[L24],";
                }
                if (!string.IsNullOrEmpty(entity.L25))
                {
                    sqlCommand += "[L25],";
                }
                if (!string.IsNullOrEmpty(entity.L26))
                {
                    sqlCommand += "[L26],";
                }
                if (!string.IsNullOrEmpty(entity.L27))
                {
                    sqlCommand += "[L27],";
                }
                if (!string.IsNullOrEmpty(entity.L28))
                {
                    sqlCommand += "[L28],";
                }
                if (!string.IsNullOrEmpty(entity.L29))
                {
                    sqlCommand += "[L29],";
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sqlCommand += "[L3],";
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sqlCommand += "[L4],";
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sqlCommand += "[L5],";
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sqlCommand += "[L6],";
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sqlCommand += "[L7],";
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sqlCommand += "[L8],";
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sqlCommand += "[L9],";
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sqlCommand += "[MBMC],";
                }
                // ZJ is optional here as well. If the entity's ZJ is empty, the statement provides
                // no key value for the new row.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlCommand += "[ZJ],";
                }
                // Drops the trailing comma left by the last column appended. This relies on at
                // least one field having been included, so that the final character is a comma.
                sqlCommand = sqlCommand.Substring(0, sqlCommand.Length - 1);
                // Closes the column list and opens the values list. The checks that follow must
                // repeat the first pass's conditions in the same order.
                sqlCommand += ") values (";

                // The parameters are collected only in this second pass, so each is added in step
                // with its placeholder.
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                // Same test as the CZWDBH column check above. The two conditions must stay
                // identical, or the column and value counts will differ.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlCommand += "@CZWDBH,";
                    parameters.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                // Same null-only test for CZWDXH as in the column pass.
                if (entity.CZWDXH != null)
                {
                    sqlCommand += "@CZWDXH,";
                    parameters.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sqlCommand += "@F_GNZJ,";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sqlCommand += "@L1,";
                    parameters.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sqlCommand += "@L10,";
                    parameters.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sqlCommand += "@L11,";
                    parameters.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sqlCommand += "@L12,";
                    parameters.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sqlCommand += "@L13,";
                    parameters.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sqlCommand += "@L14,";
                    parameters.Add(new SQLiteParameter("@L14", entity.L14));
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sqlCommand += "@L15,";
                    parameters.Add(new SQLiteParameter("@L15", entity.L15));
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sqlCommand += "@L16,";
                    parameters.Add(new SQLiteParameter("@L16", entity.L16));
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sqlCommand += "@L17,";
                    parameters.Add(new SQLiteParameter("@L17", entity.L17));
                }
                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sqlCommand += "@L18,";
                    parameters.Add(new SQLiteParameter("@L18", entity.L18));
                }
                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sqlCommand += "@L19,";
                    parameters.Add(new SQLiteParameter("@L19", entity.L19));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sqlCommand += "@L2,";
                    parameters.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L20))
                {
                    sqlCommand += "@L20,";
                    parameters.Add(new SQLiteParameter("@L20", entity.L20));
                }
                if (!string.IsNullOrEmpty(entity.L21))
                {
                    sqlCommand += "@L21,";
                    parameters.Add(new SQLiteParameter("@L21", entity.L21));
                }
                if (!string.IsNullOrEmpty(entity.L22))
                {
                    sqlCommand += "@L22,";
                    parameters.Add(new SQLiteParameter("@L22", entity.L22));
                }
                if (!string.IsNullOrEmpty(entity.L23))
                {
                    sqlCommand += "@L23,";
                    parameters.Add(new SQLiteParameter("@L23", entity.L23));
                }
                if (!string.IsNullOrEmpty(entity.L24))
                {
                    sqlCommand += "@L24,";
                    parameters.Add(new SQLiteParameter("@L24", entity.L24));
                }
                if (!string.IsNullOrEmpty(entity.L25))
                {
                    sqlCommand += "@L25,";
                    parameters.Add(new SQLiteParameter("@L25", entity.L25));
                }
                if (!string.IsNullOrEmpty(entity.L26))
                {
                    sqlCommand += "@L26,";
                    parameters.Add(new SQLiteParameter("@L26", entity.L26));
                }
                if (!string.IsNullOrEmpty(entity.L27))
                {
                    sqlCommand += "@L27,";
                    parameters.Add(new SQLiteParameter("@L27", entity.L27));
                }
                if (!string.IsNullOrEmpty(entity.L28))
                {
                    sqlCommand += "@L28,";
                    parameters.Add(new SQLiteParameter("@L28", entity.L28));
                }
                // L29 is the last of the numbered columns in this pass, in the same position as in
                // the column list.
                if (!string.IsNullOrEmpty(entity.L29))
                {
                    sqlCommand += "@L29,";
                    parameters.Add(new SQLiteParameter("@L29", entity.L29));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sqlCommand += "@L3,";
                    parameters.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sqlCommand += "@L4,";
                    parameters.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sqlCommand += "@L5,";
                    parameters.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sqlCommand += "@L6,";
                    parameters.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sqlCommand += "@L7,";
                    parameters.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sqlCommand += "@L8,";
                    parameters.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sqlCommand += "@L9,";
                    parameters.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sqlCommand += "@MBMC,";
                    parameters.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                // ZJ is placed last, mirroring its last position in the column list.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlCommand += "@ZJ,";
                    parameters.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // Removes the trailing comma after the last placeholder, under the same
                // at-least-one-field rule as the column list.
                sqlCommand = sqlCommand.Substring(0, sqlCommand.Length - 1);
                // Example: CZWDBH = "A" and ZJ = "g", with nothing else set, gives "insert into
                // [UC_SB_GY_29L]([CZWDBH],[ZJ]) values (@CZWDBH,@ZJ)" and two parameters.
                sqlCommand += ")";

                // ExecuteCompilation runs the non-query statement; its int result is returned to
                // the caller as is.
                result = ExecuteCompilation(sqlCommand, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                // Any failure, including one caused by a malformed statement, is rethrown to the
                // caller.
                throw e;
            }
            // Reached only when no exception was raised, so result holds the value from
            // ExecuteCompilation.
            return result;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateUC_SB_GY_29L(UC_SB_GY_29LEntity entity)
        {
            // Assigned inside the try and returned after it, as in the insert method.
            int result;
            try
            {
                // Unlike the insert and the filter, the update writes every column except ZJ on
                // every call. Each branch appends the same assignment and differs only in the
                // bound value.
                string sqlCommand = "update [UC_SB_GY_29L] set ";
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();

                // A set string field binds its own value. A null or empty one falls to the else
                // branch and binds DBNull.Value instead.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlCommand += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // This makes an update a full overwrite: any field left null or empty on the
                    // entity is stored as SQL NULL. Callers must load the existing row and change
                    // it, not pass a sparse entity.
                    sqlCommand += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new SQLiteParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is written as NULL only when it is null itself. Any other value is stored
                // as given.
                if (entity.CZWDXH != null)
                {
                    sqlCommand += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlCommand += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sqlCommand += "[F_GNZJ] = @F_GNZJ,";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                else
                {
                    sqlCommand += "[F_GNZJ] = @F_GNZJ,";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", DBNull.Value));
                }
                // From here the L columns follow the same string sort order as in the insert and
                // the filter. Order does not matter for correctness here, because each assignment
                // names its own column.
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sqlCommand += "[L1] = @L1,";
                    parameters.Add(new SQLiteParameter("@L1", entity.L1));
                }
                else
                {
                    sqlCommand += "[L1] = @L1,";
                    parameters.Add(new SQLiteParameter("@L1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sqlCommand += "[L10] = @L10,";
                    parameters.Add(new SQLiteParameter("@L10", entity.L10));
                }
                else
                {
                    sqlCommand += "[L10] = @L10,";
                    parameters.Add(new SQLiteParameter("@L10", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sqlCommand += "[L11] = @L11,";
                    parameters.Add(new SQLiteParameter("@L11", entity.L11));
                }
                else
                {
                    sqlCommand += "[L11] = @L11,";
                    parameters.Add(new SQLiteParameter("@L11", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sqlCommand += "[L12] = @L12,";
                    parameters.Add(new SQLiteParameter("@L12", entity.L12));
                }
                else
                {
                    sqlCommand += "[L12] = @L12,";
                    parameters.Add(new SQLiteParameter("@L12", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sqlCommand += "[L13] = @L13,";
                    parameters.Add(new SQLiteParameter("@L13", entity.L13));
                }
                else
                {
                    sqlCommand += "[L13] = @L13,";
                    parameters.Add(new SQLiteParameter("@L13", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sqlCommand += "[L14] = @L14,";
                    parameters.Add(new SQLiteParameter("@L14", entity.L14));
                }
                else
                {
                    sqlCommand += "[L14] = @L14,";
                    parameters.Add(new SQLiteParameter("@L14", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sqlCommand += "[L15] = @L15,";
                    parameters.Add(new SQLiteParameter("@L15", entity.L15));
                }
                else
                {
                    sqlCommand += "[L15] = @L15,";
                    parameters.Add(new SQLiteParameter("@L15", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sqlCommand += "[L16] = @L16,";
                    parameters.Add(new SQLiteParameter("@L16", entity.L16));
                }
                else
                {
                    sqlCommand += "[L16] = @L16,";
                    parameters.Add(new SQLiteParameter("@L16", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sqlCommand += "[L17] = @L17,";
                    parameters.Add(new SQLiteParameter("@L17", entity.L17));
                }
                else
                {
                    sqlCommand += "[L17] = @L17,";
                    parameters.Add(new SQLiteParameter("@L17", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sqlCommand += "[L18] = @L18,";
                    parameters.Add(new SQLiteParameter("@L18", entity.L18));
                }
                else
                {
                    sqlCommand += "[L18] = @L18,";
                    parameters.Add(new SQLiteParameter("@L18", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sqlCommand += "[L19] = @L19,";
                    parameters.Add(new SQLiteParameter("@L19", entity.L19));
                }
                else
                {
                    sqlCommand += "[L19] = @L19,";
                    parameters.Add(new SQLiteParameter("@L19", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sqlCommand += "[L2] = @L2,";
                    parameters.Add(new SQLiteParameter("@L2", entity.L2));
                }
                else
                {
                    sqlCommand += "[L2] = @L2,";
                    parameters.Add(new SQLiteParameter("@L2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L20))
                {
                    sqlCommand += "[L20] = @L20,";
                    parameters.Add(new SQLiteParameter("@L20", entity.L20));
                }
                else
                {
                    sqlCommand += "[L20] = @L20,";
                    parameters.Add(new SQLiteParameter("@L20", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L21))
                {
                    sqlCommand += "[L21] = @L21,";
                    parameters.Add(new SQLiteParameter("@L21", entity.L21));
                }
                else
                {
                    sqlCommand += "[L21] = @L21,";
                    parameters.Add(new SQLiteParameter("@L21", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L22))
                {
                    sqlCommand += "[L22] = @L22,";
                    parameters.Add(new SQLiteParameter("@L22", entity.L22));
                }
                else
                {
                    sqlCommand += "[L22] = @L22,";
                    parameters.Add(new SQLiteParameter("@L22", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L23))
                {
                    sqlCommand += "[L23] = @L23,";
                    parameters.Add(new SQLiteParameter("@L23", entity.L23));
                }
                else
                {
                    sqlCommand += "[L23] = @L23,";
                    parameters.Add(new SQLiteParameter("@L23", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L24))
                {
                    sqlCommand += "[L24] = @L24,";
                    parameters.Add(new SQLiteParameter("@L24", entity.L24));
                }
                else
                {
                    sqlCommand += "[L24] = @L24,";
                    parameters.Add(new SQLiteParameter("@L24", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L25))
                {
                    sqlCommand += "[L25] = @L25,";
                    parameters.Add(new SQLiteParameter("@L25", entity.L25));
                }
                else
                {
                    sqlCommand += "[L25] = @L25,";
                    parameters.Add(new SQLiteParameter("@L25", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L26))
                {
                    sqlCommand += "[L26] = @L26,";
                    parameters.Add(new SQLiteParameter("@L26", entity.L26));
                }
                else
                {
                    sqlCommand += "[L26] = @L26,";
                    parameters.Add(new SQLiteParameter("@L26", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L27))
                {
                    sqlCommand += "[L27] = @L27,";
                    parameters.Add(new SQLiteParameter("@L27", entity.L27));
                }
                else
                {
                    sqlCommand += "[L27] = @L27,";
                    parameters.Add(new SQLiteParameter("@L27", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L28))
                {
                    sqlCommand += "[L28] = @L28,";
                    parameters.Add(new SQLiteParameter("@L28", entity.L28));
                }
                else
                {
                    sqlCommand += "[L28] = @L28,";
                    parameters.Add(new SQLiteParameter("@L28", DBNull.Value));
                }
                // L29 is the highest L column written; after it come L3 to L9 and then MBMC.
                if (!string.IsNullOrEmpty(entity.L29))
                {
                    sqlCommand += "[L29] = @L29,";
                    parameters.Add(new SQLiteParameter("@L29", entity.L29));
                }
                else
                {
                    sqlCommand += "[L29] = @L29,";
                    parameters.Add(new SQLiteParameter("@L29", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sqlCommand += "[L3] = @L3,";
                    parameters.Add(new SQLiteParameter("@L3", entity.L3));
                }
                else
                {
                    sqlCommand += "[L3] = @L3,";
                    parameters.Add(new SQLiteParameter("@L3", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sqlCommand += "[L4] = @L4,";
                    parameters.Add(new SQLiteParameter("@L4", entity.L4));
                }
                else
                {
                    sqlCommand += "[L4] = @L4,";
                    parameters.Add(new SQLiteParameter("@L4", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sqlCommand += "[L5] = @L5,";
                    parameters.Add(new SQLiteParameter("@L5", entity.L5));
                }
                else
                {
                    sqlCommand += "[L5] = @L5,";
                    parameters.Add(new SQLiteParameter("@L5", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sqlCommand += "[L6] = @L6,";
                    parameters.Add(new SQLiteParameter("@L6", entity.L6));
                }
                else
                {
                    sqlCommand += "[L6] = @L6,";
                    parameters.Add(new SQLiteParameter("@L6", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sqlCommand += "[L7] = @L7,";
                    parameters.Add(new SQLiteParameter("@L7", entity.L7));
                }
                else
                {
                    sqlCommand += "[L7] = @L7,";
                    parameters.Add(new SQLiteParameter("@L7", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sqlCommand += "[L8] = @L8,";
                    parameters.Add(new SQLiteParameter("@L8", entity.L8));
                }
                else
                {
                    sqlCommand += "[L8] = @L8,";
                    parameters.Add(new SQLiteParameter("@L8", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sqlCommand += "[L9] = @L9,";
                    parameters.Add(new SQLiteParameter("@L9", entity.L9));
                }
                else
                {
                    sqlCommand += "[L9] = @L9,";
                    parameters.Add(new SQLiteParameter("@L9", DBNull.Value));
                }
                // MBMC is the last assignment; ZJ is never part of the set clause, so an update
                // cannot change a row's key.
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sqlCommand += "[MBMC] = @MBMC,";
                    parameters.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                else
                {
                    sqlCommand += "[MBMC] = @MBMC,";
                    parameters.Add(new SQLiteParameter("@MBMC", DBNull.Value));
                }
                // Removes the trailing comma after the MBMC assignment. Because all 33 assignments
                // are always appended, there is always a comma to remove.
                sqlCommand = sqlCommand.Substring(0, sqlCommand.Length - 1);
                // The target row is chosen only by ZJ. If no row has that ZJ, nothing is updated
                // and no error is raised by this code.
                sqlCommand += " where ZJ = @ZJ";
                // entity.ZJ is bound as given, with no null or empty check, unlike every other
                // field in this method.
                parameters.Add(new SQLiteParameter("@ZJ", entity.ZJ));

                // The int from ExecuteCompilation is handed back unchanged. The method itself does
                // not check it to confirm that a row was matched.
                result = ExecuteCompilation(sqlCommand, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                // Database errors are rethrown to the caller without change.
                throw e;
            }
            return result;
        }

        /// <summary>
        /// 根据GUID删除
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteUC_SB_GY_29L(string deleteGUID)
        {
            try
            {
                // Deletes by the ZJ key, the same column the by-GUID query reads. If several rows
                // share the ZJ value, all of them are removed.
                string sqlCommand = "delete from [UC_SB_GY_29L] where [ZJ] = @DeleteGUID";

                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                // The GUID is bound as a parameter named to match @DeleteGUID. A value that
                // matches no row deletes nothing.
                parameters.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));

                // Returns ExecuteCompilation's int directly from inside the try, so no separate
                // result variable is needed.
                return ExecuteCompilation(sqlCommand, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                // Rethrows the caught exception to the caller.
                throw e;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除
        /// </summary>
        /// <param name="CZWDBH"></param>
        public int DeleteUC_SB_GY_29LByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes every row whose CZWDBH equals the argument, not just one. One call can
                // remove a whole group of rows sharing that value.
                string sqlCommand = "delete from [UC_SB_GY_29L] where [CZWDBH] = @CZWDBH";

                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                // The argument is bound as given, with no null or empty check before the delete
                // runs.
                parameters.Add(new SQLiteParameter("@CZWDBH", CZWDBH));

                // Passes back ExecuteCompilation's int; what it reports is defined by the base
                // class.
                return ExecuteCompilation(sqlCommand, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                // Failures propagate to the caller as the original exception object.
                throw e;
            }
        }

        #endregion Methods
    }
}
