/*
 * Reads and writes rows of the SQLite table UC_SB_GY_8L by building parameterized SQL text and
 * handing it to the inherited ExecuteQuery and ExecuteCompilation methods. The table's columns are
 * CZWDBH, CZWDXH, F_GNZJ, L1 to L8, MBMC and ZJ, and ZJ identifies a record for lookup, update and
 * delete. Queries pass the column map built in the constructor so the base class can fill
 * UC_SB_GY_8LEntity objects from result rows. Insert and screen use only the entity properties
 * that hold a value, while update writes every non-ZJ column and sends DBNull for empty ones. The
 * list queries return null, not an empty list, when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Data access for the UC_SB_GY_8L table, built on the SqlLiteSbDBDAL base class whose
    /// ExecuteQuery and ExecuteCompilation methods run the commands.
    /// </summary>
    public class UC_SB_GY_8LDAL : SqlLiteSbDBDAL
    {
        /// <summary>
        /// Column-name map handed to every ExecuteQuery call in this class; each key equals its
        /// value, one entry per table column, so a column added to the table must also be added
        /// here and to each method's column checks.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills the column map once per instance, so every query method sees the same thirteen
        /// entries; Dictionary.Add would throw if a name were listed twice.
        /// </summary>
        public UC_SB_GY_8LDAL()
        {
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("F_GNZJ","F_GNZJ");
            entityMap.Add("L1","L1");
            entityMap.Add("L2","L2");
            entityMap.Add("L3","L3");
            entityMap.Add("L4","L4");
            entityMap.Add("L5","L5");
            entityMap.Add("L6","L6");
            entityMap.Add("L7","L7");
            entityMap.Add("L8","L8");
            entityMap.Add("MBMC","MBMC");
            entityMap.Add("ZJ","ZJ");
        }
        /// <summary>
        /// 通过GUID查询记录
        /// </summary>
        public UC_SB_GY_8LEntity QueryUC_SB_GY_8LByGUID(String queryGUID)
        {
            try
            {
                // ZJ is the column matched against the caller's GUID; the value travels as a
                // parameter, so no quoting of the GUID is needed in the SQL text.
                var commandText = @"select * from [UC_SB_GY_8L] where [ZJ] = @QueryGUID";

                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                parameters.Add(new SQLiteParameter("@QueryGUID",queryGUID));

                // The query can return several rows if ZJ is not unique in the table, but only the
                // first one is used below.
                List<UC_SB_GY_8LEntity> entityList = ExecuteQuery<UC_SB_GY_8LEntity>(commandText, parameters, CommandType.Text, entityMap);
                // An empty result becomes null, so callers must check for null before using the
                // entity.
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
                // Any failure from building or running the query is passed on to the caller;
                // nothing is logged or turned into a default value here.
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        public List<UC_SB_GY_8LEntity> QueryUC_SB_GY_8LAll()
        {
            try
            {
                // No filter and no ORDER BY, so row order is whatever SQLite returns.
                var commandText = @"select * from [UC_SB_GY_8L]";

                // This overload takes no parameter list, since the SQL text has no placeholders.
                List<UC_SB_GY_8LEntity> entityList = ExecuteQuery<UC_SB_GY_8LEntity>(commandText, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    // Returns null rather than an empty list when the table has no rows; callers
                    // iterating the result must guard against null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 多条件查询记录
        /// </summary>
        public List<UC_SB_GY_8LEntity> ScreenUC_SB_GY_8L(UC_SB_GY_8LEntity entity)
        {
            try
            {
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                // The constant 1=1 condition lets each filter below be appended with a leading "
                // and " without tracking whether it is the first condition.
                var commandText = @"select * from [UC_SB_GY_8L] where 1=1";
                // String filters are applied only when the property is neither null nor empty, so
                // an empty string on the entity means "no filter on this column", never "match
                // empty values".
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += " and [CZWDBH] = @CZWDBH";
                    parameters.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null, unlike the string columns, so any non-null
                // value, including one that looks empty, becomes a filter.
                if (entity.CZWDXH != null)
                {
                    commandText += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    commandText += " and [F_GNZJ] = @F_GNZJ";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    commandText += " and [L1] = @L1";
                    parameters.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    commandText += " and [L2] = @L2";
                    parameters.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    commandText += " and [L3] = @L3";
                    parameters.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    commandText += " and [L4] = @L4";
                    parameters.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    commandText += " and [L5] = @L5";
                    parameters.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    commandText += " and [L6] = @L6";
                    parameters.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    commandText += " and [L7] = @L7";
                    parameters.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    commandText += " and [L8] = @L8";
                    parameters.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    commandText += " and [MBMC] = @MBMC";
                    parameters.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += " and [ZJ] = @ZJ";
                    parameters.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }

                // Results are always sorted by CZWDXH, whatever filters were applied; an entity
                // with every property empty returns the whole table in that order.
                commandText += " order by [CZWDXH]";

                // Placeholders in the SQL text and entries in the parameter list are added
                // together in each branch above, so they always match one to one.
                List<UC_SB_GY_8LEntity> entityList = ExecuteQuery<UC_SB_GY_8LEntity>(commandText, parameters, CommandType.Text, entityMap);
                // As with the full query, no matching rows yields null, not an empty list.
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

        /// <summary>
        /// 添加记录
        /// </summary>
        public int InsertUC_SB_GY_8L(UC_SB_GY_8LEntity entity)
        {
            try
            {
                // The column list and the value list are built in two separate passes that must
                // test the same properties in the same order; if one pass changes without the
                // other, values land in the wrong columns.
                var commandText = @"insert into [UC_SB_GY_8L](";
                // Only properties that hold a value are listed, so omitted columns take whatever
                // default the table defines instead of an explicit value.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    commandText += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    commandText += "[F_GNZJ],";
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    commandText += "[L1],";
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    commandText += "[L2],";
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    commandText += "[L3],";
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    commandText += "[L4],";
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    commandText += "[L5],";
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    commandText += "[L6],";
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    commandText += "[L7],";
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    commandText += "[L8],";
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    commandText += "[MBMC],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += "[ZJ],";
                }
                // Removes the trailing comma left by the last listed column; for CZWDBH="A" and
                // L1="x" the text "insert into [UC_SB_GY_8L]([CZWDBH],[L1]," becomes "insert into
                // [UC_SB_GY_8L]([CZWDBH],[L1]".
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += ") values (";
                // Parameters are collected only in this second pass, alongside the placeholders,
                // so each placeholder has exactly one parameter.
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                // The same condition as in the column pass decides whether @CZWDBH is included,
                // keeping the two lists aligned.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "@CZWDBH,";
                    parameters.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    commandText += "@CZWDXH,";
                    parameters.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    commandText += "@F_GNZJ,";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    commandText += "@L1,";
                    parameters.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    commandText += "@L2,";
                    parameters.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    commandText += "@L3,";
                    parameters.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    commandText += "@L4,";
                    parameters.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    commandText += "@L5,";
                    parameters.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    commandText += "@L6,";
                    parameters.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    commandText += "@L7,";
                    parameters.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    commandText += "@L8,";
                    parameters.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    commandText += "@MBMC,";
                    parameters.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += "@ZJ,";
                    parameters.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // Drops the trailing comma after the last placeholder; continuing the example, the
                // finished command reads "insert into [UC_SB_GY_8L]([CZWDBH],[L1]) values
                // (@CZWDBH,@L1)".
                commandText = commandText.Substring(0, commandText.Length - 1);

                commandText += ")";
                // The method returns whatever integer ExecuteCompilation returns for the insert.
                return this.ExecuteCompilation(commandText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Errors are rethrown to the caller rather than reported through the return value.
                throw ex;
            }
        }

        /// <summary>
        /// 修改记录
        /// </summary>
        public int UpdateUC_SB_GY_8L(UC_SB_GY_8LEntity entity)
        {
            try
            {
                // Unlike insert, update always assigns all twelve non-ZJ columns, so the entity
                // must carry the full record; any property left empty overwrites that column with
                // NULL.
                var commandText = @"update [UC_SB_GY_8L] set ";
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                // A null or empty CZWDBH is written as DBNull.Value, so an empty string is stored
                // as NULL, not as an empty string.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    commandText += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new SQLiteParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH again uses a plain null check, so only a null value clears the column.
                if (entity.CZWDXH != null)
                {
                    commandText += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    commandText += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    commandText += "[F_GNZJ] = @F_GNZJ,";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                else
                {
                    commandText += "[F_GNZJ] = @F_GNZJ,";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    commandText += "[L1] = @L1,";
                    parameters.Add(new SQLiteParameter("@L1", entity.L1));
                }
                else
                {
                    commandText += "[L1] = @L1,";
                    parameters.Add(new SQLiteParameter("@L1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    commandText += "[L2] = @L2,";
                    parameters.Add(new SQLiteParameter("@L2", entity.L2));
                }
                else
                {
                    commandText += "[L2] = @L2,";
                    parameters.Add(new SQLiteParameter("@L2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    commandText += "[L3] = @L3,";
                    parameters.Add(new SQLiteParameter("@L3", entity.L3));
                }
                else
                {
                    commandText += "[L3] = @L3,";
                    parameters.Add(new SQLiteParameter("@L3", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    commandText += "[L4] = @L4,";
                    parameters.Add(new SQLiteParameter("@L4", entity.L4));
                }
                else
                {
                    commandText += "[L4] = @L4,";
                    parameters.Add(new SQLiteParameter("@L4", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    commandText += "[L5] = @L5,";
                    parameters.Add(new SQLiteParameter("@L5", entity.L5));
                }
                else
                {
                    commandText += "[L5] = @L5,";
                    parameters.Add(new SQLiteParameter("@L5", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    commandText += "[L6] = @L6,";
                    parameters.Add(new SQLiteParameter("@L6", entity.L6));
                }
                else
                {
                    commandText += "[L6] = @L6,";
                    parameters.Add(new SQLiteParameter("@L6", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    commandText += "[L7] = @L7,";
                    parameters.Add(new SQLiteParameter("@L7", entity.L7));
                }
                else
                {
                    commandText += "[L7] = @L7,";
                    parameters.Add(new SQLiteParameter("@L7", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    commandText += "[L8] = @L8,";
                    parameters.Add(new SQLiteParameter("@L8", entity.L8));
                }
                else
                {
                    commandText += "[L8] = @L8,";
                    parameters.Add(new SQLiteParameter("@L8", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    commandText += "[MBMC] = @MBMC,";
                    parameters.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                else
                {
                    commandText += "[MBMC] = @MBMC,";
                    parameters.Add(new SQLiteParameter("@MBMC", DBNull.Value));
                }
                // Every branch above appends a trailing comma, so removing one character always
                // leaves a valid SET list; for example "... [MBMC] = @MBMC," becomes "... [MBMC] =
                // @MBMC".
                commandText = commandText.Substring(0, commandText.Length - 1);
                // ZJ is the only column in the WHERE clause and is never in the SET list, so an
                // update cannot change a record's ZJ.
                commandText += " where ZJ = @ZJ";
                // ZJ is passed as given, even if null or empty; no row has ZJ equal to NULL under
                // SQL comparison, so a null ZJ updates nothing.
                parameters.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                // Returns ExecuteCompilation's integer result for the update command.
                return this.ExecuteCompilation(commandText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过GUID删除记录
        /// </summary>
        public int DeleteUC_SB_GY_8L(String deleteGUID)
        {
            try
            {
                // Deletes by ZJ; the parameter name @DeleteGUID differs from the column name but
                // only has to match its SQLiteParameter below.
                var commandText = @"delete from [UC_SB_GY_8L] where [ZJ] = @DeleteGUID";

                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                parameters.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));
                // Returns ExecuteCompilation's result; a GUID with no matching row still runs the
                // command without error.
                return this.ExecuteCompilation(commandText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过CZWDBH删除记录
        /// </summary>
        public int DeleteUC_SB_GY_8LByCZWDBH(String CZWDBH)
        {
            try
            {
                // CZWDBH need not be unique, so this can remove many rows in one call, every row
                // sharing the given value.
                var commandText = @"delete from [UC_SB_GY_8L] where [CZWDBH] = @CZWDBH";

                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                parameters.Add(new SQLiteParameter("@CZWDBH", CZWDBH));
                // The integer from ExecuteCompilation is returned unchanged to the caller, as in
                // the other write methods.
                return this.ExecuteCompilation(commandText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
