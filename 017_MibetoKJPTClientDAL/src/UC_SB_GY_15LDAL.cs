/*
 * Reads and writes rows of the SQLite table UC_SB_GY_15L, converting them to and from
 * UC_SB_GY_15LEntity objects. Each method builds one SQL text with named SQLiteParameter values on
 * every call. Reads go to the inherited ExecuteQuery together with entityMap, which lets result
 * columns reach entity properties. Writes go to the inherited ExecuteCompilation, whose int result
 * is passed straight back. ZJ is the lookup column for the single-row query, the update and one
 * delete, while CZWDBH drives the second delete. Insert and the screen filter skip null or empty
 * fields, but update writes every non-key column.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.SQLite;


namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// ExecuteQuery and ExecuteCompilation are not declared in this class and are called
    /// unqualified, so they come through the base class SqlLiteSbDBDAL. Apart from entityMap, which
    /// is only filled in the constructor, an instance keeps no state between calls, and each method
    /// can be called on its own in any order. Every method catches any exception from building or
    /// running its statement and rethrows it to the caller.
    /// </summary>
    public class UC_SB_GY_15LDAL : SqlLiteSbDBDAL
    {
        /// <summary>
        /// Maps each result column name to an entity property name. Every entry is an identity
        /// mapping; ExecuteQuery uses the map to fill entities.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Registers every table column in the map. A column added to the table must also be added
        /// here, or ExecuteQuery receives no mapping entry for it.
        /// </summary>
        public UC_SB_GY_15LDAL()
        {
            		// Dictionary.Add throws ArgumentException for a key that is already present,
            		// so listing a column twice here would make the constructor itself fail. Keys
            		// are compared with the default string comparer, which is ordinal and
            		// case-sensitive, so "zj" and "ZJ" would count as two different entries. The
            		// map ends up with 20 entries, one per column that the filter, insert and
            		// update code handle.
            		entityMap.Add("CZWDBH","CZWDBH");
		entityMap.Add("CZWDXH","CZWDXH");
		entityMap.Add("F_GNZJ","F_GNZJ");
		entityMap.Add("L1","L1");
		entityMap.Add("L10","L10");
		entityMap.Add("L11","L11");
		entityMap.Add("L12","L12");
		entityMap.Add("L13","L13");
		entityMap.Add("L14","L14");
		entityMap.Add("L15","L15");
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

        /// <summary>
        /// 查询UC_SB_GY_15L根据指定字段
        /// </summary>
        /// <returns>UC_SB_GY_15LEntity</returns>
        public UC_SB_GY_15LEntity QueryUC_SB_GY_15LByGUID(string queryGUID)
        {
            try
            {
                // Only the ZJ column is matched, so the result depends on no other field. If
                // several rows share the same ZJ value, the statement returns all of them. With no
                // ORDER BY, the SQL does not fix which of them comes first.
                string strsql = @"select * from [UC_SB_GY_15L] where [ZJ] = @QueryGUID";

                List<SQLiteParameter> paramList = new List<SQLiteParameter>();
                // The key is bound as a named parameter rather than pasted into the SQL text.
                // Quotes or other characters in queryGUID are therefore compared as plain data and
                // do not alter the statement.
                paramList.Add(new SQLiteParameter("@QueryGUID", queryGUID));

                // list.Count is read immediately with no null check. If ExecuteQuery handed back
                // null, the NullReferenceException would be caught below and rethrown to the
                // caller.
                List<UC_SB_GY_15LEntity> list = ExecuteQuery<UC_SB_GY_15LEntity>(strsql, paramList, CommandType.Text, entityMap);
                // An empty result is returned as null.
                if (list.Count > 0)
                {
                    // Worked example: two rows whose ZJ equals queryGUID give a list of two, and
                    // only list[0] is returned while the other row is dropped. A caller that must
                    // see every row with a given key should use ScreenUC_SB_GY_15L with only ZJ
                    // set instead.
                    return list[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // "throw ex" resets the exception's stack trace to this line. "throw;" would keep
                // the original trace.
                throw ex;
            }
        }

        /// <summary>
        /// 查询UC_SB_GY_15L
        /// </summary>
        /// <returns>UC_SB_GY_15LEntity集合</returns>
        public List<UC_SB_GY_15LEntity> QueryUC_SB_GY_15LAll()
        {
            try
            {
                // Every row and every column is read with no WHERE or ORDER BY clause. The list
                // therefore comes back in whatever order SQLite produces, unlike
                // ScreenUC_SB_GY_15L, which sorts by CZWDXH.
                string strsql = @"select * from [UC_SB_GY_15L]";

                // This ExecuteQuery overload takes no parameter list, because the statement has no
                // placeholders to bind. The same entityMap is passed as in the other reads, so
                // entities come out filled the same way.
                List<UC_SB_GY_15LEntity> list = ExecuteQuery<UC_SB_GY_15LEntity>(strsql, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list.
                if (list.Count > 0)
                {
                    return list;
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
        /// 筛选UC_SB_GY_15L
        /// </summary>
        /// <returns>UC_SB_GY_15LEntity集合</returns>
        public List<UC_SB_GY_15LEntity> ScreenUC_SB_GY_15L(UC_SB_GY_15LEntity entity)
        {
            try
            {
                // The parameter list grows in step with the SQL text. Each branch that appends a
                // placeholder also adds the parameter with the same name, so the result holds
                // between zero and 20 conditions, each with exactly one parameter. A null entity
                // throws NullReferenceException at the first property read, which the catch below
                // rethrows.
                List<SQLiteParameter> paramList = new List<SQLiteParameter>();
                // "where 1=1" lets every filter be appended uniformly as " and ...", with no check
                // for whether it is the first condition.
                string strsql = @"select * from [UC_SB_GY_15L] where 1=1";

                // A filter applies only to fields that are filled in, and all filters are joined
                // with AND. An entity with no fields set matches every row. Empty strings cannot
                // be searched for, because they are treated as "no filter".
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strsql += " and [CZWDBH] = @CZWDBH";
                    paramList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is nullable and is tested with HasValue, so a value of 0 is still used as
                // a filter.
                if (entity.CZWDXH.HasValue)
                {
                    strsql += " and [CZWDXH] = @CZWDXH";
                    // entity.CZWDXH is passed as the nullable itself. This branch runs only when
                    // it has a value, so a real number is always bound here, never an absent one.
                    paramList.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    strsql += " and [F_GNZJ] = @F_GNZJ";
                    paramList.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                // The string fields are tested in the order L1, L10 to L15, then L2 to L9,
                // matching the key order in entityMap. This order only shapes the WHERE text:
                // conditions joined by AND select the same rows in any order.
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    strsql += " and [L1] = @L1";
                    paramList.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    strsql += " and [L10] = @L10";
                    paramList.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    strsql += " and [L11] = @L11";
                    paramList.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    strsql += " and [L12] = @L12";
                    paramList.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    strsql += " and [L13] = @L13";
                    paramList.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    strsql += " and [L14] = @L14";
                    paramList.Add(new SQLiteParameter("@L14", entity.L14));
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    strsql += " and [L15] = @L15";
                    paramList.Add(new SQLiteParameter("@L15", entity.L15));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    strsql += " and [L2] = @L2";
                    paramList.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    strsql += " and [L3] = @L3";
                    paramList.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    strsql += " and [L4] = @L4";
                    paramList.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    strsql += " and [L5] = @L5";
                    paramList.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    strsql += " and [L6] = @L6";
                    paramList.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    strsql += " and [L7] = @L7";
                    paramList.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    strsql += " and [L8] = @L8";
                    paramList.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    strsql += " and [L9] = @L9";
                    paramList.Add(new SQLiteParameter("@L9", entity.L9));
                }
                // Each string filter uses "=", so matching is exact. A partial value, or one
                // differing only in leading or trailing spaces, finds no row.
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    strsql += " and [MBMC] = @MBMC";
                    paramList.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                // ZJ is just one more optional filter here. Setting it narrows the result to rows
                // with that key. Combined with other fields, it returns the keyed row only if
                // those columns match too.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strsql += " and [ZJ] = @ZJ";
                    paramList.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }

                // Rows come back in ascending CZWDXH order. SQLite sorts NULL values before all
                // others.
                strsql += " order by [CZWDXH]";

                // An empty result is returned as null, not as an empty list. Callers must check
                // for null before iterating.
                List<UC_SB_GY_15LEntity> list = ExecuteQuery<UC_SB_GY_15LEntity>(strsql, paramList, CommandType.Text, entityMap);
                // Worked example: an entity with only CZWDXH = 0 and L1 = "x" set has run as
                // "select * from [UC_SB_GY_15L] where 1=1 and [CZWDXH] = @CZWDXH and [L1] = @L1
                // order by [CZWDXH]" with two parameters. An entity with nothing set has run as
                // "select * from [UC_SB_GY_15L] where 1=1 order by [CZWDXH]" with an empty
                // parameter list.
                if (list.Count > 0)
                {
                    return list;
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
        /// 插入UC_SB_GY_15L
        /// </summary>
        /// <returns>影响条数</returns>
        public int InsertUC_SB_GY_15L(UC_SB_GY_15LEntity entity)
        {
            try
            {
                // The column list and the VALUES list are built in two separate passes over the
                // same 20 fields. Worked example: an entity with only CZWDBH = "A" and ZJ = "K"
                // set gives "insert into [UC_SB_GY_15L]([CZWDBH],[ZJ]) values (@CZWDBH,@ZJ)" with
                // two parameters. A null entity throws NullReferenceException at the first
                // property read, which is rethrown below.
                string strsql = "insert into [UC_SB_GY_15L](";
                // Only fields that are filled in become columns. An empty string is treated the
                // same as null and is never inserted.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strsql += "[CZWDBH],";
                }
                // CZWDXH is tested with HasValue rather than a string check, so a value of 0 still
                // becomes a column here. The VALUES pass uses the same test, so its placeholder
                // and parameter are added too.
                if (entity.CZWDXH.HasValue)
                {
                    strsql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    strsql += "[F_GNZJ],";
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    strsql += "[L1],";
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    strsql += "[L10],";
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    strsql += "[L11],";
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    strsql += "[L12],";
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    strsql += "[L13],";
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    strsql += "[L14],";
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    strsql += "[L15],";
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    strsql += "[L2],";
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    strsql += "[L3],";
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    strsql += "[L4],";
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    strsql += "[L5],";
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    strsql += "[L6],";
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    strsql += "[L7],";
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    strsql += "[L8],";
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    strsql += "[L9],";
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    strsql += "[MBMC],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strsql += "[ZJ],";
                }
                // Strips the trailing comma left by the last column appended. If every field is
                // null or empty, no column is appended, so this removes the opening parenthesis
                // and the statement becomes "insert into [UC_SB_GY_15L]) values )", which SQLite
                // rejects. At least one field must be filled in.
                strsql = strsql.Substring(0, strsql.Length - 1);
                // The VALUES list opens only after the column list has lost its trailing comma.
                // Both lists then follow the same pattern: append "name," per filled field, and
                // strip the final character afterwards.
                strsql += ") values (";

                // Each placeholder gets one parameter in the same branch. A column whose field is
                // null or empty is left out of the statement entirely, so the row takes the
                // table's default for it rather than an explicit NULL.
                List<SQLiteParameter> paramList = new List<SQLiteParameter>();
                // Parameter names repeat the column names with an @ prefix. Each name is added at
                // most once, because each field has exactly one branch in this pass.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strsql += "@CZWDBH,";
                    paramList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH.HasValue)
                {
                    strsql += "@CZWDXH,";
                    paramList.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    strsql += "@F_GNZJ,";
                    paramList.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    strsql += "@L1,";
                    paramList.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    strsql += "@L10,";
                    paramList.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    strsql += "@L11,";
                    paramList.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    strsql += "@L12,";
                    paramList.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    strsql += "@L13,";
                    paramList.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    strsql += "@L14,";
                    paramList.Add(new SQLiteParameter("@L14", entity.L14));
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    strsql += "@L15,";
                    paramList.Add(new SQLiteParameter("@L15", entity.L15));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    strsql += "@L2,";
                    paramList.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    strsql += "@L3,";
                    paramList.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    strsql += "@L4,";
                    paramList.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    strsql += "@L5,";
                    paramList.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    strsql += "@L6,";
                    paramList.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    strsql += "@L7,";
                    paramList.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    strsql += "@L8,";
                    paramList.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    strsql += "@L9,";
                    paramList.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    strsql += "@MBMC,";
                    paramList.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strsql += "@ZJ,";
                    paramList.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }

                // Strips the trailing comma after the last placeholder. The value checks repeat
                // the column checks in the same order, so the Nth placeholder lines up with the
                // Nth column. Change both lists together, or values will land in the wrong
                // columns.
                strsql = strsql.Substring(0, strsql.Length - 1);
                strsql += ")";

                // This method never creates a ZJ value of its own. QueryUC_SB_GY_15LByGUID and
                // DeleteUC_SB_GY_15L can reach the new row by key only through a ZJ the caller
                // set, or one the table supplies for an omitted column.
                return ExecuteCompilation(strsql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新UC_SB_GY_15L
        /// </summary>
        /// <returns>影响条数</returns>
        public int UpdateUC_SB_GY_15L(UC_SB_GY_15LEntity entity)
        {
            try
            {
                // Worked example: whatever the entity holds, the text becomes "update
                // [UC_SB_GY_15L] set [CZWDBH] = @CZWDBH, … ,[MBMC] = @MBMC where ZJ = @ZJ". That
                // is 19 assignments and 20 parameters, and only the bound values change from call
                // to call. A null entity throws NullReferenceException at the first property read,
                // which is rethrown below.
                string strsql = "update [UC_SB_GY_15L] set ";

                List<SQLiteParameter> paramList = new List<SQLiteParameter>();
                // Every column except ZJ is always written. An empty string or null field is
                // stored as NULL through DBNull.Value. An update therefore replaces the whole row
                // and never leaves a column unchanged. A caller must pass a fully loaded entity,
                // or columns it did not set will be cleared.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strsql += "[CZWDBH] = @CZWDBH,";
                    paramList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strsql += "[CZWDBH] = @CZWDBH,";
                    paramList.Add(new SQLiteParameter("@CZWDBH", DBNull.Value));
                }
                // With HasValue, a CZWDXH of 0 is written as 0, and only a missing value becomes
                // NULL. As in every if/else pair here, both branches append the same SET text and
                // differ only in the value bound to the parameter.
                if (entity.CZWDXH.HasValue)
                {
                    strsql += "[CZWDXH] = @CZWDXH,";
                    paramList.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strsql += "[CZWDXH] = @CZWDXH,";
                    paramList.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    strsql += "[F_GNZJ] = @F_GNZJ,";
                    paramList.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                else
                {
                    strsql += "[F_GNZJ] = @F_GNZJ,";
                    paramList.Add(new SQLiteParameter("@F_GNZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    strsql += "[L1] = @L1,";
                    paramList.Add(new SQLiteParameter("@L1", entity.L1));
                }
                else
                {
                    strsql += "[L1] = @L1,";
                    paramList.Add(new SQLiteParameter("@L1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    strsql += "[L10] = @L10,";
                    paramList.Add(new SQLiteParameter("@L10", entity.L10));
                }
                else
                {
                    strsql += "[L10] = @L10,";
                    paramList.Add(new SQLiteParameter("@L10", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    strsql += "[L11] = @L11,";
                    paramList.Add(new SQLiteParameter("@L11", entity.L11));
                }
                else
                {
                    strsql += "[L11] = @L11,";
                    paramList.Add(new SQLiteParameter("@L11", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    strsql += "[L12] = @L12,";
                    paramList.Add(new SQLiteParameter("@L12", entity.L12));
                }
                else
                {
                    strsql += "[L12] = @L12,";
                    paramList.Add(new SQLiteParameter("@L12", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    strsql += "[L13] = @L13,";
                    paramList.Add(new SQLiteParameter("@L13", entity.L13));
                }
                else
                {
                    strsql += "[L13] = @L13,";
                    paramList.Add(new SQLiteParameter("@L13", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    strsql += "[L14] = @L14,";
                    paramList.Add(new SQLiteParameter("@L14", entity.L14));
                }
                else
                {
                    strsql += "[L14] = @L14,";
                    paramList.Add(new SQLiteParameter("@L14", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    strsql += "[L15] = @L15,";
                    paramList.Add(new SQLiteParameter("@L15", entity.L15));
                }
                else
                {
                    strsql += "[L15] = @L15,";
                    paramList.Add(new SQLiteParameter("@L15", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    strsql += "[L2] = @L2,";
                    paramList.Add(new SQLiteParameter("@L2", entity.L2));
                }
                else
                {
                    strsql += "[L2] = @L2,";
                    paramList.Add(new SQLiteParameter("@L2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    strsql += "[L3] = @L3,";
                    paramList.Add(new SQLiteParameter("@L3", entity.L3));
                }
                else
                {
                    strsql += "[L3] = @L3,";
                    paramList.Add(new SQLiteParameter("@L3", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    strsql += "[L4] = @L4,";
                    paramList.Add(new SQLiteParameter("@L4", entity.L4));
                }
                else
                {
                    strsql += "[L4] = @L4,";
                    paramList.Add(new SQLiteParameter("@L4", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    strsql += "[L5] = @L5,";
                    paramList.Add(new SQLiteParameter("@L5", entity.L5));
                }
                else
                {
                    strsql += "[L5] = @L5,";
                    paramList.Add(new SQLiteParameter("@L5", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    strsql += "[L6] = @L6,";
                    paramList.Add(new SQLiteParameter("@L6", entity.L6));
                }
                else
                {
                    strsql += "[L6] = @L6,";
                    paramList.Add(new SQLiteParameter("@L6", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    strsql += "[L7] = @L7,";
                    paramList.Add(new SQLiteParameter("@L7", entity.L7));
                }
                else
                {
                    strsql += "[L7] = @L7,";
                    paramList.Add(new SQLiteParameter("@L7", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    strsql += "[L8] = @L8,";
                    paramList.Add(new SQLiteParameter("@L8", entity.L8));
                }
                else
                {
                    strsql += "[L8] = @L8,";
                    paramList.Add(new SQLiteParameter("@L8", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    strsql += "[L9] = @L9,";
                    paramList.Add(new SQLiteParameter("@L9", entity.L9));
                }
                else
                {
                    strsql += "[L9] = @L9,";
                    paramList.Add(new SQLiteParameter("@L9", DBNull.Value));
                }
                // No SET entry is built for ZJ, so this method never changes a row's key. ZJ
                // appears only in the WHERE clause that picks the rows.
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    strsql += "[MBMC] = @MBMC,";
                    paramList.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                else
                {
                    strsql += "[MBMC] = @MBMC,";
                    paramList.Add(new SQLiteParameter("@MBMC", DBNull.Value));
                }

                // Drops the trailing comma after the last SET assignment. The statement always has
                // at least one assignment, since every column is always written.
                strsql = strsql.Substring(0, strsql.Length - 1);
                // ZJ is bound as given, including null or empty. A null key compares with "=" to
                // no row in SQLite, so nothing is updated and the method returns 0.
                strsql += " where ZJ = @ZJ";
                // Every row whose ZJ equals entity.ZJ receives the same 19 column values. If the
                // key is shared by several rows, all of them are overwritten together.
                paramList.Add(new SQLiteParameter("@ZJ", entity.ZJ));

                // The int from ExecuteCompilation is returned unchanged. Any exception it raises
                // goes to the catch below and is rethrown.
                return ExecuteCompilation(strsql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除UC_SB_GY_15L
        /// </summary>
        /// <returns>影响条数</returns>
        public int DeleteUC_SB_GY_15L(string deleteGUID)
        {
            try
            {
                // Every row whose ZJ equals deleteGUID is removed, not just the first. By
                // contrast, QueryUC_SB_GY_15LByGUID hands back only one of the matching rows.
                string strsql = @"delete from [UC_SB_GY_15L] where [ZJ] = @DeleteGUID";

                List<SQLiteParameter> paramList = new List<SQLiteParameter>();
                // The placeholder is named @DeleteGUID rather than after the column. Only this
                // name and the one in strsql have to agree for the value to be bound.
                paramList.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));

                // The int from ExecuteCompilation is returned unchanged, with no check of its
                // value in this method.
                return ExecuteCompilation(strsql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除UC_SB_GY_15L
        /// </summary>
        /// <returns>影响条数</returns>
        public int DeleteUC_SB_GY_15LByCZWDBH(string CZWDBH)
        {
            try
            {
                // Rows are matched on CZWDBH instead of the ZJ key. A single call can therefore
                // remove many rows at once: every row that shares the given CZWDBH value.
                string strsql = @"delete from [UC_SB_GY_15L] where [CZWDBH] = @CZWDBH";

                List<SQLiteParameter> paramList = new List<SQLiteParameter>();
                // The argument is bound under @CZWDBH, the same parameter name the screen filter
                // and the insert use for this column. As with the key-based delete, it is compared
                // with "=" as plain data.
                paramList.Add(new SQLiteParameter("@CZWDBH", CZWDBH));

                // The int from ExecuteCompilation is returned unchanged. Any failure is caught
                // below and rethrown to the caller.
                return ExecuteCompilation(strsql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
