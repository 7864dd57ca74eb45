/*
 * Moves rows of the [UC_SB_MBB] table between an OleDb data source and UC_SB_MBBEntity objects. It
 * covers lookup by key, a full read, field-by-field filtering, insert, update and two kinds of
 * delete. Each method builds a SQL string and a matching OleDbParameter list, then passes both to
 * ExecuteQuery for reads or ExecuteCompilation for writes, both inherited from
 * TableControlBaseDAL. The only shared state is entityMap, filled once in the constructor and
 * handed to every read so result columns can be matched to entity properties. Insert and filter
 * include a column only when its entity value is non-empty, while update sets every column except
 * ZJ and turns empty values into NULL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Data access for table [UC_SB_MBB]. Every statement lists the columns in string order (L1,
    /// L10 … L19, L2, L20 …), not numeric order, and the SQL text and the parameter list are built
    /// side by side so they stay in the same order.
    /// </summary>
    public class UC_SB_MBBDAL : TableControlBaseDAL
    {
		/// <summary>
		/// Maps each column name to an entity property name for ExecuteQuery. Here every name maps
		/// to itself, so a new column needs an entry here as well as in the SQL builders below.
		/// </summary>
		private Dictionary<string,string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Runs once per instance and fills entityMap with 53 pairs: F_BBMB_ZJ, ID, L1 to L50 and
        /// ZJ. All three read methods pass this map, so it must be complete before any query runs.
        /// The constructor guarantees this, because the field is private and nothing else in the
        /// class writes to it.
        /// </summary>
        public UC_SB_MBBDAL()
        {
			// Dictionary.Add throws on a duplicate key, so adding a name that is already listed
			// fails in the constructor.
			entityMap.Add("F_BBMB_ZJ", "F_BBMB_ZJ");
			// ID is a column of its own and is not the key. The lookup, update and delete methods
			// match rows on ZJ instead.
			entityMap.Add("ID", "ID");
			// The L entries follow string order, so L1 is followed by L10 through L19 before L2.
			// Dictionary lookups do not depend on the order of Add calls, but keeping the SQL
			// builders' order makes a missing or extra name easy to spot by side-by-side
			// comparison.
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
			// L2 lands here, after L19, in string order. It holds the same position in the filter,
			// insert and update builders.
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
			// L3 comes after L29 for the same reason. Each single-digit name sits just before its
			// two-digit run, as L4 before L40 and L5 before L50.
			entityMap.Add("L3", "L3");
			entityMap.Add("L30", "L30");
			entityMap.Add("L31", "L31");
			entityMap.Add("L32", "L32");
			entityMap.Add("L33", "L33");
			entityMap.Add("L34", "L34");
			entityMap.Add("L35", "L35");
			entityMap.Add("L36", "L36");
			entityMap.Add("L37", "L37");
			entityMap.Add("L38", "L38");
			entityMap.Add("L39", "L39");
			entityMap.Add("L4", "L4");
			entityMap.Add("L40", "L40");
			entityMap.Add("L41", "L41");
			entityMap.Add("L42", "L42");
			entityMap.Add("L43", "L43");
			entityMap.Add("L44", "L44");
			entityMap.Add("L45", "L45");
			entityMap.Add("L46", "L46");
			entityMap.Add("L47", "L47");
			entityMap.Add("L48", "L48");
			entityMap.Add("L49", "L49");
			entityMap.Add("L5", "L5");
			// L50 is the highest numbered column. After it come L6 to L9, which have no two-digit
			// followers because the range stops at 50.
			entityMap.Add("L50", "L50");
			entityMap.Add("L6", "L6");
			entityMap.Add("L7", "L7");
			entityMap.Add("L8", "L8");
			entityMap.Add("L9", "L9");
			// ZJ is mapped so that rows read back carry their key. UpdateUC_SB_MBB needs that key
			// for its where clause, and DeleteUC_SB_MBB takes it as its argument.
			entityMap.Add("ZJ", "ZJ");
        }

        #region Methods

        /// <summary>
        /// 根据查询条件查询表[UC_SB_MBB]中符合条件的信息
        /// </summary>
        /// <param name="queryGUID">主键[ZJ]</param>
        /// <returns></returns>
        public UC_SB_MBBEntity QueryUC_SB_MBBByGUID(string queryGUID)
        {
            // Any exception raised while building or running the lookup lands in the catch below,
            // which throws it again. The caller therefore sees every database error, and the
            // method never turns an error into a null result.
            try
            {
                // ZJ is the key, so at most one row is expected. If several rows match, only the
                // first one returned is used.
                string sql = "select * from [UC_SB_MBB] where [ZJ] = @QueryGUID";
                // The list holds one parameter. Its name matches the placeholder, and under
                // positional binding its single position also lines up.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                //添加参数
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                //执行查询操作
                List<UC_SB_MBBEntity> result = ExecuteQuery<UC_SB_MBBEntity>(sql, parameters, CommandType.Text, entityMap);
                // Returns null rather than an empty result when no row matches, so callers must
                // check for null.
                if (result.Count > 0)
                {
                    // result[0] is the first entity in the list ExecuteQuery built. If duplicate
                    // ZJ values ever exist, which row is returned depends on the order the
                    // database hands rows back.
                    return result[0];
                }
                // Reached when the list is empty, for example when the key is unknown. A found row
                // and a missing row are told apart only by this null.
                return null;
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object, so callers can still catch it by its
                // original type.
                throw ex;
            }
        }

        /// <summary>
        /// 查询表[UC_SB_MBB]中所有信息
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_MBBEntity> QueryUC_SB_MBBAll()
        {
            // Error handling matches the lookup: the catch rethrows, so a failed read surfaces as
            // an exception rather than as null. The statement has no placeholders, so it calls the
            // ExecuteQuery overload that takes no parameter list.
            try
            {
                // Reads the whole table with no filter and no ORDER BY, so row order is whatever
                // the database returns.
                string sql = "select * from [UC_SB_MBB]";
                //执行查询操作
                List<UC_SB_MBBEntity> result = ExecuteQuery<UC_SB_MBBEntity>(sql, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list. Callers that loop over the result
                // must check for null first.
                if (result.Count > 0)
                {
                    // Hands back the list ExecuteQuery built. Changing it in memory writes nothing
                    // to the table, because only the insert, update and delete methods send
                    // statements.
                    return result;
                }
                // There are two outcomes only, a non-empty list or null. A caller that wants a row
                // count should treat null as zero rows.
                return null;
            }
            catch (Exception ex)
            {
                // Passes the exception on. The null return above is kept for an empty table and
                // never stands for a failure.
                throw ex;
            }
        }

        /// <summary>
        /// Builds an equality filter from every field of the entity that is neither null nor "".
        /// Fields left empty do not restrict the result, so an entity with no fields filled returns
        /// every row. The same test means this method cannot search for rows whose column is empty.
        /// A null entity throws NullReferenceException on the first property read.
        /// </summary>
        public List<UC_SB_MBBEntity> ScreenUC_SB_MBB(UC_SB_MBBEntity entity)
        {
            // The whole filter build and the query sit in one try. A null entity fails on the
            // first property read, and that exception passes through the catch like any database
            // error.
            try
            {
                // Starts empty. It gains exactly one parameter per " and" clause appended below,
                // so it ends with 0 entries when no field is set and 53 when all are.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // "1=1" is always true. It lets every filter below start with " and" whether or
                // not an earlier filter was added.
                string sql = "select * from [UC_SB_MBB] where 1=1";
                // Example: an entity with only F_BBMB_ZJ = "T1" and L3 = "x" produces "select *
                // from [UC_SB_MBB] where 1=1 and [F_BBMB_ZJ] = @F_BBMB_ZJ and [L3] = @L3", with
                // parameters T1 then x, in that order.
                if (!string.IsNullOrEmpty(entity.F_BBMB_ZJ))
                {
                    // Each placeholder is paired with a parameter added right after it, in the
                    // same order. If parameters are bound by position, as OleDb does for text
                    // commands, the order of the placeholders and of the list must match.
                    sql += " and [F_BBMB_ZJ] = @F_BBMB_ZJ";
                    // The entity's string is bound unchanged, with no trimming or case folding, so
                    // matching follows the database's own comparison rules for that column.
                    parameters.Add(new OleDbParameter("@F_BBMB_ZJ", entity.F_BBMB_ZJ));
                }

                // ID filters like the L columns, by exact equality. It has nothing to do with the
                // key test on ZJ at the end of this chain.
                if (!string.IsNullOrEmpty(entity.ID))
                {
                    sql += " and [ID] = @ID";
                    parameters.Add(new OleDbParameter("@ID", entity.ID));
                }

                // From here the L columns follow in string order. The sequence of " and" clauses
                // and of parameters is therefore L1, L10 to L19, L2, L20 and so on, never numeric
                // order.
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += " and [L1] = @L1";
                    parameters.Add(new OleDbParameter("@L1", entity.L1));
                }

                // L10 is tested right after L1. With L1 = "a" and L10 = "b", the list holds a at
                // position 1 and b at position 2, as long as no earlier field is set.
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql += " and [L10] = @L10";
                    parameters.Add(new OleDbParameter("@L10", entity.L10));
                }

                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sql += " and [L11] = @L11";
                    parameters.Add(new OleDbParameter("@L11", entity.L11));
                }

                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sql += " and [L12] = @L12";
                    parameters.Add(new OleDbParameter("@L12", entity.L12));
                }

                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sql += " and [L13] = @L13";
                    parameters.Add(new OleDbParameter("@L13", entity.L13));
                }

                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sql += " and [L14] = @L14";
                    parameters.Add(new OleDbParameter("@L14", entity.L14));
                }

                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sql += " and [L15] = @L15";
                    parameters.Add(new OleDbParameter("@L15", entity.L15));
                }

                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sql += " and [L16] = @L16";
                    parameters.Add(new OleDbParameter("@L16", entity.L16));
                }

                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sql += " and [L17] = @L17";
                    parameters.Add(new OleDbParameter("@L17", entity.L17));
                }

                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sql += " and [L18] = @L18";
                    parameters.Add(new OleDbParameter("@L18", entity.L18));
                }

                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sql += " and [L19] = @L19";
                    parameters.Add(new OleDbParameter("@L19", entity.L19));
                }

                // L2 is tested only after L19. If L19 = "a" and L2 = "b" are both set, the text
                // reads "... and [L19] = @L19 and [L2] = @L2" and the list holds a then b, so the
                // two stay paired.
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += " and [L2] = @L2";
                    parameters.Add(new OleDbParameter("@L2", entity.L2));
                }

                if (!string.IsNullOrEmpty(entity.L20))
                {
                    sql += " and [L20] = @L20";
                    parameters.Add(new OleDbParameter("@L20", entity.L20));
                }

                if (!string.IsNullOrEmpty(entity.L21))
                {
                    sql += " and [L21] = @L21";
                    parameters.Add(new OleDbParameter("@L21", entity.L21));
                }

                if (!string.IsNullOrEmpty(entity.L22))
                {
                    sql += " and [L22] = @L22";
                    parameters.Add(new OleDbParameter("@L22", entity.L22));
                }

                if (!string.IsNullOrEmpty(entity.L23))
                {
                    sql += " and [L23] = @L23";
                    parameters.Add(new OleDbParameter("@L23", entity.L23));
                }

                if (!string.IsNullOrEmpty(entity.L24))
                {
                    sql += " and [L24] = @L24";
                    parameters.Add(new OleDbParameter("@L24", entity.L24));
                }

                if (!string.IsNullOrEmpty(entity.L25))
                {
                    sql += " and [L25] = @L25";
                    parameters.Add(new OleDbParameter("@L25", entity.L25));
                }

                if (!string.IsNullOrEmpty(entity.L26))
                {
                    sql += " and [L26] = @L26";
                    parameters.Add(new OleDbParameter("@L26", entity.L26));
                }

                if (!string.IsNullOrEmpty(entity.L27))
                {
                    sql += " and [L27] = @L27";
                    parameters.Add(new OleDbParameter("@L27", entity.L27));
                }

                if (!string.IsNullOrEmpty(entity.L28))
                {
                    sql += " and [L28] = @L28";
                    parameters.Add(new OleDbParameter("@L28", entity.L28));
                }

                if (!string.IsNullOrEmpty(entity.L29))
                {
                    sql += " and [L29] = @L29";
                    parameters.Add(new OleDbParameter("@L29", entity.L29));
                }

                // Each block appends its clause and its parameter together. Whole blocks can be
                // reordered without breaking the pairing, but splitting a block's two lines apart
                // misaligns every later position.
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += " and [L3] = @L3";
                    parameters.Add(new OleDbParameter("@L3", entity.L3));
                }

                if (!string.IsNullOrEmpty(entity.L30))
                {
                    sql += " and [L30] = @L30";
                    parameters.Add(new OleDbParameter("@L30", entity.L30));
                }

                if (!string.IsNullOrEmpty(entity.L31))
                {
                    sql += " and [L31] = @L31";
                    parameters.Add(new OleDbParameter("@L31", entity.L31));
                }

                if (!string.IsNullOrEmpty(entity.L32))
                {
                    sql += " and [L32] = @L32";
                    parameters.Add(new OleDbParameter("@L32", entity.L32));
                }

                if (!string.IsNullOrEmpty(entity.L33))
                {
                    sql += " and [L33] = @L33";
                    parameters.Add(new OleDbParameter("@L33", entity.L33));
                }

                if (!string.IsNullOrEmpty(entity.L34))
                {
                    sql += " and [L34] = @L34";
                    parameters.Add(new OleDbParameter("@L34", entity.L34));
                }

                if (!string.IsNullOrEmpty(entity.L35))
                {
                    sql += " and [L35] = @L35";
                    parameters.Add(new OleDbParameter("@L35", entity.L35));
                }

                if (!string.IsNullOrEmpty(entity.L36))
                {
                    sql += " and [L36] = @L36";
                    parameters.Add(new OleDbParameter("@L36", entity.L36));
                }

                if (!string.IsNullOrEmpty(entity.L37))
                {
                    sql += " and [L37] = @L37";
                    parameters.Add(new OleDbParameter("@L37", entity.L37));
                }

                if (!string.IsNullOrEmpty(entity.L38))
                {
                    sql += " and [L38] = @L38";
                    parameters.Add(new OleDbParameter("@L38", entity.L38));
                }

                if (!string.IsNullOrEmpty(entity.L39))
                {
                    sql += " and [L39] = @L39";
                    parameters.Add(new OleDbParameter("@L39", entity.L39));
                }

                // L4 follows L39. A filter with L4 and L40 set emits [L4] first and [L40] second,
                // and the list follows suit.
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += " and [L4] = @L4";
                    parameters.Add(new OleDbParameter("@L4", entity.L4));
                }

                if (!string.IsNullOrEmpty(entity.L40))
                {
                    sql += " and [L40] = @L40";
                    parameters.Add(new OleDbParameter("@L40", entity.L40));
                }

                if (!string.IsNullOrEmpty(entity.L41))
                {
                    sql += " and [L41] = @L41";
                    parameters.Add(new OleDbParameter("@L41", entity.L41));
                }

                if (!string.IsNullOrEmpty(entity.L42))
                {
                    sql += " and [L42] = @L42";
                    parameters.Add(new OleDbParameter("@L42", entity.L42));
                }

                if (!string.IsNullOrEmpty(entity.L43))
                {
                    sql += " and [L43] = @L43";
                    parameters.Add(new OleDbParameter("@L43", entity.L43));
                }

                if (!string.IsNullOrEmpty(entity.L44))
                {
                    sql += " and [L44] = @L44";
                    parameters.Add(new OleDbParameter("@L44", entity.L44));
                }

                if (!string.IsNullOrEmpty(entity.L45))
                {
                    sql += " and [L45] = @L45";
                    parameters.Add(new OleDbParameter("@L45", entity.L45));
                }

                if (!string.IsNullOrEmpty(entity.L46))
                {
                    sql += " and [L46] = @L46";
                    parameters.Add(new OleDbParameter("@L46", entity.L46));
                }

                if (!string.IsNullOrEmpty(entity.L47))
                {
                    sql += " and [L47] = @L47";
                    parameters.Add(new OleDbParameter("@L47", entity.L47));
                }

                if (!string.IsNullOrEmpty(entity.L48))
                {
                    sql += " and [L48] = @L48";
                    parameters.Add(new OleDbParameter("@L48", entity.L48));
                }

                if (!string.IsNullOrEmpty(entity.L49))
                {
                    sql += " and [L49] = @L49";
                    parameters.Add(new OleDbParameter("@L49", entity.L49));
                }

                // L5 comes after L49 and before L50, so a filter that sets both L5 and L50 emits
                // [L5] before [L50].
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += " and [L5] = @L5";
                    parameters.Add(new OleDbParameter("@L5", entity.L5));
                }

                if (!string.IsNullOrEmpty(entity.L50))
                {
                    sql += " and [L50] = @L50";
                    parameters.Add(new OleDbParameter("@L50", entity.L50));
                }

                // L6 to L9 close the L run, since no L60 or higher exists in this column set.
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql += " and [L6] = @L6";
                    parameters.Add(new OleDbParameter("@L6", entity.L6));
                }

                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql += " and [L7] = @L7";
                    parameters.Add(new OleDbParameter("@L7", entity.L7));
                }

                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql += " and [L8] = @L8";
                    parameters.Add(new OleDbParameter("@L8", entity.L8));
                }

                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql += " and [L9] = @L9";
                    parameters.Add(new OleDbParameter("@L9", entity.L9));
                }

                // Filtering on the key narrows the result to at most one row. The method still
                // returns a list or null, not a single entity.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] = @ZJ";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Runs the finished statement. The parameter list is passed even when empty; in
                // that case the text is just "select * from [UC_SB_MBB] where 1=1" and every row
                // comes back.
                List<UC_SB_MBBEntity> result = ExecuteQuery<UC_SB_MBBEntity>(sql, parameters, CommandType.Text, entityMap);

                // No match gives null, the same as the other list queries.
                if (result.Count > 0)
                {
                    // One or more matches are returned as the list ExecuteQuery built.
                    return result;
                }
                // Null here can mean no row matched the filters or, when every field was empty,
                // that the table itself has no rows.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 向表[UC_SB_MBB]添加一条新记录
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns></returns>
        public int InsertUC_SB_MBB(UC_SB_MBBEntity entity)
        {
            // Builds "insert into [UC_SB_MBB](columns) values (placeholders)" in two passes over
            // the same 53 fields, then runs it through ExecuteCompilation. The catch rethrows any
            // failure.
            try
            {
                // The column list is built first and the values list second. Both use the same
                // conditions in the same order, so column n lines up with placeholder n. Changing
                // a condition in one list without the other breaks that pairing.
                string sql = "insert into [UC_SB_MBB](";
                // Example: with ID = "7", L1 = "a" and every other field empty, this pass yields
                // "insert into [UC_SB_MBB]([ID],[L1]," and the values pass below yields
                // "@ID,@L1,".
                if (!string.IsNullOrEmpty(entity.F_BBMB_ZJ))
                {
                    sql += "[F_BBMB_ZJ],";
                }

                // Each column name is written with a trailing comma. The comma after the last name
                // is cut off once this pass ends.
                if (!string.IsNullOrEmpty(entity.ID))
                {
                    sql += "[ID],";
                }

                // The L columns follow string order here too, matching the filter builder and the
                // values pass below.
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

                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sql += "[L15],";
                }

                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sql += "[L16],";
                }

                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sql += "[L17],";
                }

                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sql += "[L18],";
                }

                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sql += "[L19],";
                }

                // L2 comes after L19 again. The values pass must test the same fields in this
                // exact order, so that the nth column receives the nth value.
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += "[L2],";
                }

                if (!string.IsNullOrEmpty(entity.L20))
                {
                    sql += "[L20],";
                }

                if (!string.IsNullOrEmpty(entity.L21))
                {
                    sql += "[L21],";
                }

                if (!string.IsNullOrEmpty(entity.L22))
                {
                    sql += "[L22],";
                }

                if (!string.IsNullOrEmpty(entity.L23))
                {
                    sql += "[L23],";
                }

                if (!string.IsNullOrEmpty(entity.L24))
                {
                    sql += "[L24],";
                }

                if (!string.IsNullOrEmpty(entity.L25))
                {
                    sql += "[L25],";
                }

                if (!string.IsNullOrEmpty(entity.L26))
                {
                    sql += "[L26],";
                }

                if (!string.IsNullOrEmpty(entity.L27))
                {
                    sql += "[L27],";
                }

                if (!string.IsNullOrEmpty(entity.L28))
                {
                    sql += "[L28],";
                }

                if (!string.IsNullOrEmpty(entity.L29))
                {
                    sql += "[L29],";
                }

                // Example with L2, L3 and L20 set: the column list reads [L2],[L20],[L3], because
                // L20 precedes L3 in string order. The values pass emits @L2,@L20,@L3 in the same
                // order.
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += "[L3],";
                }

                if (!string.IsNullOrEmpty(entity.L30))
                {
                    sql += "[L30],";
                }

                if (!string.IsNullOrEmpty(entity.L31))
                {
                    sql += "[L31],";
                }

                if (!string.IsNullOrEmpty(entity.L32))
                {
                    sql += "[L32],";
                }

                if (!string.IsNullOrEmpty(entity.L33))
                {
                    sql += "[L33],";
                }

                if (!string.IsNullOrEmpty(entity.L34))
                {
                    sql += "[L34],";
                }

                if (!string.IsNullOrEmpty(entity.L35))
                {
                    sql += "[L35],";
                }

                if (!string.IsNullOrEmpty(entity.L36))
                {
                    sql += "[L36],";
                }

                if (!string.IsNullOrEmpty(entity.L37))
                {
                    sql += "[L37],";
                }

                if (!string.IsNullOrEmpty(entity.L38))
                {
                    sql += "[L38],";
                }

                if (!string.IsNullOrEmpty(entity.L39))
                {
                    sql += "[L39],";
                }

                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += "[L4],";
                }

                if (!string.IsNullOrEmpty(entity.L40))
                {
                    sql += "[L40],";
                }

                if (!string.IsNullOrEmpty(entity.L41))
                {
                    sql += "[L41],";
                }

                if (!string.IsNullOrEmpty(entity.L42))
                {
                    sql += "[L42],";
                }

                if (!string.IsNullOrEmpty(entity.L43))
                {
                    sql += "[L43],";
                }

                if (!string.IsNullOrEmpty(entity.L44))
                {
                    sql += "[L44],";
                }

                if (!string.IsNullOrEmpty(entity.L45))
                {
                    sql += "[L45],";
                }

                if (!string.IsNullOrEmpty(entity.L46))
                {
                    sql += "[L46],";
                }

                if (!string.IsNullOrEmpty(entity.L47))
                {
                    sql += "[L47],";
                }

                if (!string.IsNullOrEmpty(entity.L48))
                {
                    sql += "[L48],";
                }

                if (!string.IsNullOrEmpty(entity.L49))
                {
                    sql += "[L49],";
                }

                // L5 sits between L49 and L50 in the column list. The values pass places @L5 in
                // the same slot.
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += "[L5],";
                }

                if (!string.IsNullOrEmpty(entity.L50))
                {
                    sql += "[L50],";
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

                // When ZJ is empty it is left out of the column list entirely. The statement then
                // sends no key value, and the column receives whatever the table supplies for an
                // omitted column.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }

                // Drops the trailing comma after the last column. For example, "insert into
                // [UC_SB_MBB]([ID],[L1]," becomes "insert into [UC_SB_MBB]([ID],[L1]". This relies
                // on at least one column having been added.
                sql = sql.Substring(0, sql.Length-1);
                // In the running example the text now reads "insert into [UC_SB_MBB]([ID],[L1])
                // values (", and the parameter list has not been created yet.
                sql += ") values (";
                // Parameters are added only in the values pass, so the list order follows the
                // placeholder order below.
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // This condition repeats the one used for the column list, and the two must stay
                // identical. A field counted in one pass but not in the other shifts every later
                // value into the wrong column.
                if (!string.IsNullOrEmpty(entity.F_BBMB_ZJ))
                {
                    sql += "@F_BBMB_ZJ,";
                    parameters.Add(new OleDbParameter("@F_BBMB_ZJ", entity.F_BBMB_ZJ));
                }

                // Each placeholder is appended together with its parameter, so the position in the
                // text and the position in the list advance in step.
                if (!string.IsNullOrEmpty(entity.ID))
                {
                    sql += "@ID,";
                    parameters.Add(new OleDbParameter("@ID", entity.ID));
                }

                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += "@L1,";
                    parameters.Add(new OleDbParameter("@L1", entity.L1));
                }

                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql += "@L10,";
                    parameters.Add(new OleDbParameter("@L10", entity.L10));
                }

                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sql += "@L11,";
                    parameters.Add(new OleDbParameter("@L11", entity.L11));
                }

                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sql += "@L12,";
                    parameters.Add(new OleDbParameter("@L12", entity.L12));
                }

                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sql += "@L13,";
                    parameters.Add(new OleDbParameter("@L13", entity.L13));
                }

                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sql += "@L14,";
                    parameters.Add(new OleDbParameter("@L14", entity.L14));
                }

                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sql += "@L15,";
                    parameters.Add(new OleDbParameter("@L15", entity.L15));
                }

                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sql += "@L16,";
                    parameters.Add(new OleDbParameter("@L16", entity.L16));
                }

                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sql += "@L17,";
                    parameters.Add(new OleDbParameter("@L17", entity.L17));
                }

                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sql += "@L18,";
                    parameters.Add(new OleDbParameter("@L18", entity.L18));
                }

                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sql += "@L19,";
                    parameters.Add(new OleDbParameter("@L19", entity.L19));
                }

                // L2's placeholder follows @L19, mirroring where [L2] sits in the column list.
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += "@L2,";
                    parameters.Add(new OleDbParameter("@L2", entity.L2));
                }

                if (!string.IsNullOrEmpty(entity.L20))
                {
                    sql += "@L20,";
                    parameters.Add(new OleDbParameter("@L20", entity.L20));
                }

                if (!string.IsNullOrEmpty(entity.L21))
                {
                    sql += "@L21,";
                    parameters.Add(new OleDbParameter("@L21", entity.L21));
                }

                if (!string.IsNullOrEmpty(entity.L22))
                {
                    sql += "@L22,";
                    parameters.Add(new OleDbParameter("@L22", entity.L22));
                }

                if (!string.IsNullOrEmpty(entity.L23))
                {
                    sql += "@L23,";
                    parameters.Add(new OleDbParameter("@L23", entity.L23));
                }

                if (!string.IsNullOrEmpty(entity.L24))
                {
                    sql += "@L24,";
                    parameters.Add(new OleDbParameter("@L24", entity.L24));
                }

                if (!string.IsNullOrEmpty(entity.L25))
                {
                    sql += "@L25,";
                    parameters.Add(new OleDbParameter("@L25", entity.L25));
                }

                if (!string.IsNullOrEmpty(entity.L26))
                {
                    sql += "@L26,";
                    parameters.Add(new OleDbParameter("@L26", entity.L26));
                }

                if (!string.IsNullOrEmpty(entity.L27))
                {
                    sql += "@L27,";
                    parameters.Add(new OleDbParameter("@L27", entity.L27));
                }

                if (!string.IsNullOrEmpty(entity.L28))
                {
                    sql += "@L28,";
                    parameters.Add(new OleDbParameter("@L28", entity.L28));
                }

                if (!string.IsNullOrEmpty(entity.L29))
                {
                    sql += "@L29,";
                    parameters.Add(new OleDbParameter("@L29", entity.L29));
                }

                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += "@L3,";
                    parameters.Add(new OleDbParameter("@L3", entity.L3));
                }

                if (!string.IsNullOrEmpty(entity.L30))
                {
                    sql += "@L30,";
                    parameters.Add(new OleDbParameter("@L30", entity.L30));
                }

                if (!string.IsNullOrEmpty(entity.L31))
                {
                    sql += "@L31,";
                    parameters.Add(new OleDbParameter("@L31", entity.L31));
                }

                if (!string.IsNullOrEmpty(entity.L32))
                {
                    sql += "@L32,";
                    parameters.Add(new OleDbParameter("@L32", entity.L32));
                }

                if (!string.IsNullOrEmpty(entity.L33))
                {
                    sql += "@L33,";
                    parameters.Add(new OleDbParameter("@L33", entity.L33));
                }

                if (!string.IsNullOrEmpty(entity.L34))
                {
                    sql += "@L34,";
                    parameters.Add(new OleDbParameter("@L34", entity.L34));
                }

                if (!string.IsNullOrEmpty(entity.L35))
                {
                    sql += "@L35,";
                    parameters.Add(new OleDbParameter("@L35", entity.L35));
                }

                if (!string.IsNullOrEmpty(entity.L36))
                {
                    sql += "@L36,";
                    parameters.Add(new OleDbParameter("@L36", entity.L36));
                }

                if (!string.IsNullOrEmpty(entity.L37))
                {
                    sql += "@L37,";
                    parameters.Add(new OleDbParameter("@L37", entity.L37));
                }

                if (!string.IsNullOrEmpty(entity.L38))
                {
                    sql += "@L38,";
                    parameters.Add(new OleDbParameter("@L38", entity.L38));
                }

                if (!string.IsNullOrEmpty(entity.L39))
                {
                    sql += "@L39,";
                    parameters.Add(new OleDbParameter("@L39", entity.L39));
                }

                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += "@L4,";
                    parameters.Add(new OleDbParameter("@L4", entity.L4));
                }

                if (!string.IsNullOrEmpty(entity.L40))
                {
                    sql += "@L40,";
                    parameters.Add(new OleDbParameter("@L40", entity.L40));
                }

                if (!string.IsNullOrEmpty(entity.L41))
                {
                    sql += "@L41,";
                    parameters.Add(new OleDbParameter("@L41", entity.L41));
                }

                if (!string.IsNullOrEmpty(entity.L42))
                {
                    sql += "@L42,";
                    parameters.Add(new OleDbParameter("@L42", entity.L42));
                }

                if (!string.IsNullOrEmpty(entity.L43))
                {
                    sql += "@L43,";
                    parameters.Add(new OleDbParameter("@L43", entity.L43));
                }

                if (!string.IsNullOrEmpty(entity.L44))
                {
                    sql += "@L44,";
                    parameters.Add(new OleDbParameter("@L44", entity.L44));
                }

                if (!string.IsNullOrEmpty(entity.L45))
                {
                    sql += "@L45,";
                    parameters.Add(new OleDbParameter("@L45", entity.L45));
                }

                if (!string.IsNullOrEmpty(entity.L46))
                {
                    sql += "@L46,";
                    parameters.Add(new OleDbParameter("@L46", entity.L46));
                }

                if (!string.IsNullOrEmpty(entity.L47))
                {
                    sql += "@L47,";
                    parameters.Add(new OleDbParameter("@L47", entity.L47));
                }

                if (!string.IsNullOrEmpty(entity.L48))
                {
                    sql += "@L48,";
                    parameters.Add(new OleDbParameter("@L48", entity.L48));
                }

                if (!string.IsNullOrEmpty(entity.L49))
                {
                    sql += "@L49,";
                    parameters.Add(new OleDbParameter("@L49", entity.L49));
                }

                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += "@L5,";
                    parameters.Add(new OleDbParameter("@L5", entity.L5));
                }

                // @L50 follows @L5 here just as [L50] follows [L5] above. If L5 is empty, neither
                // appears in either list.
                if (!string.IsNullOrEmpty(entity.L50))
                {
                    sql += "@L50,";
                    parameters.Add(new OleDbParameter("@L50", entity.L50));
                }

                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql += "@L6,";
                    parameters.Add(new OleDbParameter("@L6", entity.L6));
                }

                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql += "@L7,";
                    parameters.Add(new OleDbParameter("@L7", entity.L7));
                }

                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql += "@L8,";
                    parameters.Add(new OleDbParameter("@L8", entity.L8));
                }

                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql += "@L9,";
                    parameters.Add(new OleDbParameter("@L9", entity.L9));
                }

                // ZJ, like every other field, is sent only when non-empty. An empty key produces
                // neither a column nor a placeholder.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Drops the trailing comma after the last placeholder before the values list is
                // closed.
                sql = sql.Substring(0, sql.Length-1);
                // The completed example reads "insert into [UC_SB_MBB]([ID],[L1]) values
                // (@ID,@L1)", with parameters 7 then a.
                sql += ")";
                // Returns ExecuteCompilation's result unchanged, whatever the base class reports
                // for the insert.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新表[UC_SB_MBB]的记录
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns></returns>
        public int UpdateUC_SB_MBB(UC_SB_MBBEntity entity)
        {
            // The update writes all 52 non-key columns every time, so callers should pass a
            // complete entity, for example one read by QueryUC_SB_MBBByGUID and then edited. Any
            // field left null or empty overwrites the stored value with NULL.
            try
            {
                // The SET list is appended column by column, each entry ending in a comma. The key
                // condition is added only after the last comma is removed.
                string sql = "update [UC_SB_MBB] set ";
                // Collects 52 SET parameters in column order and then the key parameter last, for
                // 53 in all.
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // Both branches emit the same SET clause and differ only in the value, so the SQL
                // text is the same for every call and only the values change.
                if (!string.IsNullOrEmpty(entity.F_BBMB_ZJ))
                {
                    // For a non-empty value, the entity's string is bound to the placeholder as
                    // is.
                    sql += "[F_BBMB_ZJ] = @F_BBMB_ZJ,";
                    parameters.Add(new OleDbParameter("@F_BBMB_ZJ", entity.F_BBMB_ZJ));
                }
                else
                {
                    sql += "[F_BBMB_ZJ] = @F_BBMB_ZJ,";
                    // "" and null are both stored as database NULL. An empty string is never
                    // written.
                    parameters.Add(new OleDbParameter("@F_BBMB_ZJ", DBNull.Value));
                }

                // Example: if ID is "" and L1 is "a", the text gains "[ID] = @ID,[L1] = @L1," and
                // the list gains DBNull then a. The ID column is cleared to NULL while L1 is set.
                if (!string.IsNullOrEmpty(entity.ID))
                {
                    sql += "[ID] = @ID,";
                    parameters.Add(new OleDbParameter("@ID", entity.ID));
                }
                else
                {
                    // Clearing ID follows the same rule as any L column; there is no special case
                    // because ID is not the key.
                    sql += "[ID] = @ID,";
                    parameters.Add(new OleDbParameter("@ID", DBNull.Value));
                }

                // The L columns come in string order here as well, L1 then L10 to L19 before L2,
                // the same order the other builders use.
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += "[L1] = @L1,";
                    parameters.Add(new OleDbParameter("@L1", entity.L1));
                }
                else
                {
                    sql += "[L1] = @L1,";
                    parameters.Add(new OleDbParameter("@L1", DBNull.Value));
                }

                // L10 is the 4th parameter: F_BBMB_ZJ is 1st, ID 2nd and L1 3rd, and L10 to L19
                // take positions 4 to 13.
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql += "[L10] = @L10,";
                    parameters.Add(new OleDbParameter("@L10", entity.L10));
                }
                else
                {
                    sql += "[L10] = @L10,";
                    parameters.Add(new OleDbParameter("@L10", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sql += "[L11] = @L11,";
                    parameters.Add(new OleDbParameter("@L11", entity.L11));
                }
                else
                {
                    sql += "[L11] = @L11,";
                    parameters.Add(new OleDbParameter("@L11", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sql += "[L12] = @L12,";
                    parameters.Add(new OleDbParameter("@L12", entity.L12));
                }
                else
                {
                    sql += "[L12] = @L12,";
                    parameters.Add(new OleDbParameter("@L12", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sql += "[L13] = @L13,";
                    parameters.Add(new OleDbParameter("@L13", entity.L13));
                }
                else
                {
                    sql += "[L13] = @L13,";
                    parameters.Add(new OleDbParameter("@L13", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sql += "[L14] = @L14,";
                    parameters.Add(new OleDbParameter("@L14", entity.L14));
                }
                else
                {
                    sql += "[L14] = @L14,";
                    parameters.Add(new OleDbParameter("@L14", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sql += "[L15] = @L15,";
                    parameters.Add(new OleDbParameter("@L15", entity.L15));
                }
                else
                {
                    sql += "[L15] = @L15,";
                    parameters.Add(new OleDbParameter("@L15", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sql += "[L16] = @L16,";
                    parameters.Add(new OleDbParameter("@L16", entity.L16));
                }
                else
                {
                    sql += "[L16] = @L16,";
                    parameters.Add(new OleDbParameter("@L16", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sql += "[L17] = @L17,";
                    parameters.Add(new OleDbParameter("@L17", entity.L17));
                }
                else
                {
                    sql += "[L17] = @L17,";
                    parameters.Add(new OleDbParameter("@L17", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sql += "[L18] = @L18,";
                    parameters.Add(new OleDbParameter("@L18", entity.L18));
                }
                else
                {
                    sql += "[L18] = @L18,";
                    parameters.Add(new OleDbParameter("@L18", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sql += "[L19] = @L19,";
                    parameters.Add(new OleDbParameter("@L19", entity.L19));
                }
                else
                {
                    sql += "[L19] = @L19,";
                    parameters.Add(new OleDbParameter("@L19", DBNull.Value));
                }

                // L2 is set after L19, so its parameter is the 14th in the list. L10 to L19 occupy
                // 4 to 13 before it.
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += "[L2] = @L2,";
                    parameters.Add(new OleDbParameter("@L2", entity.L2));
                }
                else
                {
                    sql += "[L2] = @L2,";
                    parameters.Add(new OleDbParameter("@L2", DBNull.Value));
                }

                // L20 is the 15th parameter, and L20 to L29 fill positions 15 to 24.
                if (!string.IsNullOrEmpty(entity.L20))
                {
                    sql += "[L20] = @L20,";
                    parameters.Add(new OleDbParameter("@L20", entity.L20));
                }
                else
                {
                    sql += "[L20] = @L20,";
                    parameters.Add(new OleDbParameter("@L20", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L21))
                {
                    sql += "[L21] = @L21,";
                    parameters.Add(new OleDbParameter("@L21", entity.L21));
                }
                else
                {
                    sql += "[L21] = @L21,";
                    parameters.Add(new OleDbParameter("@L21", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L22))
                {
                    sql += "[L22] = @L22,";
                    parameters.Add(new OleDbParameter("@L22", entity.L22));
                }
                else
                {
                    sql += "[L22] = @L22,";
                    parameters.Add(new OleDbParameter("@L22", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L23))
                {
                    sql += "[L23] = @L23,";
                    parameters.Add(new OleDbParameter("@L23", entity.L23));
                }
                else
                {
                    sql += "[L23] = @L23,";
                    parameters.Add(new OleDbParameter("@L23", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L24))
                {
                    sql += "[L24] = @L24,";
                    parameters.Add(new OleDbParameter("@L24", entity.L24));
                }
                else
                {
                    sql += "[L24] = @L24,";
                    parameters.Add(new OleDbParameter("@L24", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L25))
                {
                    sql += "[L25] = @L25,";
                    parameters.Add(new OleDbParameter("@L25", entity.L25));
                }
                else
                {
                    sql += "[L25] = @L25,";
                    parameters.Add(new OleDbParameter("@L25", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L26))
                {
                    sql += "[L26] = @L26,";
                    parameters.Add(new OleDbParameter("@L26", entity.L26));
                }
                else
                {
                    sql += "[L26] = @L26,";
                    parameters.Add(new OleDbParameter("@L26", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L27))
                {
                    sql += "[L27] = @L27,";
                    parameters.Add(new OleDbParameter("@L27", entity.L27));
                }
                else
                {
                    sql += "[L27] = @L27,";
                    parameters.Add(new OleDbParameter("@L27", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L28))
                {
                    sql += "[L28] = @L28,";
                    parameters.Add(new OleDbParameter("@L28", entity.L28));
                }
                else
                {
                    sql += "[L28] = @L28,";
                    parameters.Add(new OleDbParameter("@L28", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L29))
                {
                    sql += "[L29] = @L29,";
                    parameters.Add(new OleDbParameter("@L29", entity.L29));
                }
                else
                {
                    sql += "[L29] = @L29,";
                    parameters.Add(new OleDbParameter("@L29", DBNull.Value));
                }

                // L3 is the 25th parameter, straight after L29 at 24. L30 to L39 then take 26 to
                // 35.
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += "[L3] = @L3,";
                    parameters.Add(new OleDbParameter("@L3", entity.L3));
                }
                else
                {
                    sql += "[L3] = @L3,";
                    parameters.Add(new OleDbParameter("@L3", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L30))
                {
                    sql += "[L30] = @L30,";
                    parameters.Add(new OleDbParameter("@L30", entity.L30));
                }
                else
                {
                    sql += "[L30] = @L30,";
                    parameters.Add(new OleDbParameter("@L30", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L31))
                {
                    sql += "[L31] = @L31,";
                    parameters.Add(new OleDbParameter("@L31", entity.L31));
                }
                else
                {
                    sql += "[L31] = @L31,";
                    parameters.Add(new OleDbParameter("@L31", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L32))
                {
                    sql += "[L32] = @L32,";
                    parameters.Add(new OleDbParameter("@L32", entity.L32));
                }
                else
                {
                    sql += "[L32] = @L32,";
                    parameters.Add(new OleDbParameter("@L32", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L33))
                {
                    sql += "[L33] = @L33,";
                    parameters.Add(new OleDbParameter("@L33", entity.L33));
                }
                else
                {
                    sql += "[L33] = @L33,";
                    parameters.Add(new OleDbParameter("@L33", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L34))
                {
                    sql += "[L34] = @L34,";
                    parameters.Add(new OleDbParameter("@L34", entity.L34));
                }
                else
                {
                    sql += "[L34] = @L34,";
                    parameters.Add(new OleDbParameter("@L34", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L35))
                {
                    sql += "[L35] = @L35,";
                    parameters.Add(new OleDbParameter("@L35", entity.L35));
                }
                else
                {
                    sql += "[L35] = @L35,";
                    parameters.Add(new OleDbParameter("@L35", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L36))
                {
                    sql += "[L36] = @L36,";
                    parameters.Add(new OleDbParameter("@L36", entity.L36));
                }
                else
                {
                    sql += "[L36] = @L36,";
                    parameters.Add(new OleDbParameter("@L36", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L37))
                {
                    sql += "[L37] = @L37,";
                    parameters.Add(new OleDbParameter("@L37", entity.L37));
                }
                else
                {
                    sql += "[L37] = @L37,";
                    parameters.Add(new OleDbParameter("@L37", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L38))
                {
                    sql += "[L38] = @L38,";
                    parameters.Add(new OleDbParameter("@L38", entity.L38));
                }
                else
                {
                    sql += "[L38] = @L38,";
                    parameters.Add(new OleDbParameter("@L38", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L39))
                {
                    sql += "[L39] = @L39,";
                    parameters.Add(new OleDbParameter("@L39", entity.L39));
                }
                else
                {
                    sql += "[L39] = @L39,";
                    parameters.Add(new OleDbParameter("@L39", DBNull.Value));
                }

                // L4 is the 36th parameter, and L40 to L49 follow at 37 to 46.
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += "[L4] = @L4,";
                    parameters.Add(new OleDbParameter("@L4", entity.L4));
                }
                else
                {
                    sql += "[L4] = @L4,";
                    parameters.Add(new OleDbParameter("@L4", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L40))
                {
                    sql += "[L40] = @L40,";
                    parameters.Add(new OleDbParameter("@L40", entity.L40));
                }
                else
                {
                    sql += "[L40] = @L40,";
                    parameters.Add(new OleDbParameter("@L40", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L41))
                {
                    sql += "[L41] = @L41,";
                    parameters.Add(new OleDbParameter("@L41", entity.L41));
                }
                else
                {
                    sql += "[L41] = @L41,";
                    parameters.Add(new OleDbParameter("@L41", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L42))
                {
                    sql += "[L42] = @L42,";
                    parameters.Add(new OleDbParameter("@L42", entity.L42));
                }
                else
                {
                    sql += "[L42] = @L42,";
                    parameters.Add(new OleDbParameter("@L42", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L43))
                {
                    sql += "[L43] = @L43,";
                    parameters.Add(new OleDbParameter("@L43", entity.L43));
                }
                else
                {
                    sql += "[L43] = @L43,";
                    parameters.Add(new OleDbParameter("@L43", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L44))
                {
                    sql += "[L44] = @L44,";
                    parameters.Add(new OleDbParameter("@L44", entity.L44));
                }
                else
                {
                    sql += "[L44] = @L44,";
                    parameters.Add(new OleDbParameter("@L44", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L45))
                {
                    sql += "[L45] = @L45,";
                    parameters.Add(new OleDbParameter("@L45", entity.L45));
                }
                else
                {
                    sql += "[L45] = @L45,";
                    parameters.Add(new OleDbParameter("@L45", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L46))
                {
                    sql += "[L46] = @L46,";
                    parameters.Add(new OleDbParameter("@L46", entity.L46));
                }
                else
                {
                    sql += "[L46] = @L46,";
                    parameters.Add(new OleDbParameter("@L46", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L47))
                {
                    sql += "[L47] = @L47,";
                    parameters.Add(new OleDbParameter("@L47", entity.L47));
                }
                else
                {
                    sql += "[L47] = @L47,";
                    parameters.Add(new OleDbParameter("@L47", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L48))
                {
                    sql += "[L48] = @L48,";
                    parameters.Add(new OleDbParameter("@L48", entity.L48));
                }
                else
                {
                    sql += "[L48] = @L48,";
                    parameters.Add(new OleDbParameter("@L48", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L49))
                {
                    sql += "[L49] = @L49,";
                    parameters.Add(new OleDbParameter("@L49", entity.L49));
                }
                else
                {
                    sql += "[L49] = @L49,";
                    parameters.Add(new OleDbParameter("@L49", DBNull.Value));
                }

                // L5 is the 47th parameter, one before L50.
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += "[L5] = @L5,";
                    parameters.Add(new OleDbParameter("@L5", entity.L5));
                }
                else
                {
                    sql += "[L5] = @L5,";
                    parameters.Add(new OleDbParameter("@L5", DBNull.Value));
                }

                // L50 is the 48th parameter. L6 to L9 follow as 49 to 52, so the key parameter
                // added last is the 53rd.
                if (!string.IsNullOrEmpty(entity.L50))
                {
                    sql += "[L50] = @L50,";
                    parameters.Add(new OleDbParameter("@L50", entity.L50));
                }
                else
                {
                    sql += "[L50] = @L50,";
                    parameters.Add(new OleDbParameter("@L50", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql += "[L6] = @L6,";
                    parameters.Add(new OleDbParameter("@L6", entity.L6));
                }
                else
                {
                    sql += "[L6] = @L6,";
                    parameters.Add(new OleDbParameter("@L6", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql += "[L7] = @L7,";
                    parameters.Add(new OleDbParameter("@L7", entity.L7));
                }
                else
                {
                    sql += "[L7] = @L7,";
                    parameters.Add(new OleDbParameter("@L7", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql += "[L8] = @L8,";
                    parameters.Add(new OleDbParameter("@L8", entity.L8));
                }
                else
                {
                    sql += "[L8] = @L8,";
                    parameters.Add(new OleDbParameter("@L8", DBNull.Value));
                }

                // L9 is the last SET column, so its trailing comma is the one removed after this
                // block.
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql += "[L9] = @L9,";
                    parameters.Add(new OleDbParameter("@L9", entity.L9));
                }
                else
                {
                    sql += "[L9] = @L9,";
                    parameters.Add(new OleDbParameter("@L9", DBNull.Value));
                }


                // Every column above always adds a comma, so there is always exactly one trailing
                // comma to drop, after [L9] = @L9.
                sql = sql.Substring(0, sql.Length-1);
                // ZJ is not in the SET list, so the key itself is never changed by this method.
                sql += " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder comes last in the text.
                // This keeps positional binding in step. A null or empty ZJ goes through as is and
                // is not turned into DBNull.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // Sends the statement and returns its result unchanged. If ZJ matches no row,
                // nothing is written, and this method raises no error of its own.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Passes any failure from building or running the update back to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 删除表[UC_SB_MBB]中的某条信息
        /// </summary>
        /// <param name="deleteGUID">主键[ZJ]</param>
        /// <returns></returns>
        public int DeleteUC_SB_MBB(string deleteGUID)
        {
            // Same shape as the lookup: one fixed statement, one parameter and a catch that
            // rethrows.
            try
            {
                // Deletes the single row whose key is deleteGUID. The return value is whatever
                // ExecuteCompilation reports for the statement.
                string sql = "delete from [UC_SB_MBB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // The parameter name differs from the lookup's @QueryGUID. It only has to match
                // this statement's own placeholder.
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // No existence check is made before deleting; a key that matches nothing still
                // runs the statement.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes every row belonging to the given F_BBMB_ZJ, so it can remove many rows in one
        /// call. When a parent template is removed, this clears its rows.
        /// </summary>
        public int DeleteUC_SB_MBBByF_BBMB_ZJ(string F_BBMB_ZJ)
        {
            // The try and catch follow the pattern of the other methods, so any failure reaches
            // the caller as an exception.
            try
            {
                // Matches on F_BBMB_ZJ rather than ZJ, so the number of rows removed depends on
                // how many share the value. The row keys play no part.
                string sql = "delete from [UC_SB_MBB] where [F_BBMB_ZJ] = @F_BBMB_ZJ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // An empty string matches only rows whose F_BBMB_ZJ is the empty string. The
                // insert and update methods of this class never send one, since they omit empty
                // values or write NULL.
                parameters.Add(new OleDbParameter("@F_BBMB_ZJ", F_BBMB_ZJ));

                // Returns ExecuteCompilation's result for the delete unchanged.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
