/*
 * Reads and writes rows of the quoted table SB_NDGLYWWL007MX4 through helpers inherited from
 * BaseDAL: ExecuteQuery for selects and ExecuteCompilation for insert, update and delete. Each
 * statement is built as text with positional ? marks plus a parallel list of OleDbParameter
 * objects, and OleDb binds them by position, not by name, so text and parameters must be appended
 * in the same order. The query methods pass the shared entityMap to ExecuteQuery to turn rows into
 * entities, and they return null rather than an empty list when nothing matches. The filter and
 * insert builders use only fields that hold a value, while the update writes every non-key column.
 * Dates go through the database's to_date with a 'yyyy-mm-dd hh24:mi:ss' mask, and a DateTime
 * equal to DateTime.MinValue counts as unset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Data access for a single table. The only instance state is the column map filled in the
    /// constructor and read by each query, so one instance can serve repeated calls.
    /// </summary>
    public class SB_NDGLYWWL007MX4DAL : BaseDAL
    {
        /// <summary>
        /// Column name to entity property name. All 22 entries here map a name to itself. Keep this
        /// map in step with the column clauses in the statement builders below whenever a column is
        /// added or removed.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills the map once per instance. Dictionary.Add throws on a duplicate key, so each
        /// column may appear here only once.
        /// </summary>
        public SB_NDGLYWWL007MX4DAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("HC", "HC");
            entityMap.Add("DQRZ", "DQRZ");
            entityMap.Add("JWGLFMC", "JWGLFMC");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("RRJE", "RRJE");
            entityMap.Add("RCJE", "RCJE");
            entityMap.Add("LL", "LL");
            entityMap.Add("RZQZSJ_Q", "RZQZSJ_Q");
            entityMap.Add("RZQZSJ_Z", "RZQZSJ_Z");
            entityMap.Add("YJLXZC", "YJLXZC");
            entityMap.Add("YJLXSR", "YJLXSR");
            entityMap.Add("DBFMC", "DBFMC");
            entityMap.Add("DBF", "DBF");
            entityMap.Add("DBFL", "DBFL");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
        }

        /// <summary>
        /// 根据主键查询实体
        /// </summary>
        /// <param name="queryGUID">查询条件</param>
        /// <returns>查询到的实体</returns>
        public SB_NDGLYWWL007MX4Entity QuerySB_NDGLYWWL007MX4ByGUID(string queryGUID)
        {
            try
            {
                // Looks the row up by its key column ZJ. The single ? is bound to queryGUID by
                // position, so the parameter name QueryGUID plays no part in matching.
                string commandText = "select * from \"SB_NDGLYWWL007MX4\" where \"ZJ\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_NDGLYWWL007MX4Entity> list = this.ExecuteQuery<SB_NDGLYWWL007MX4Entity>(commandText, parameters, CommandType.Text, this.entityMap);

                // If several rows share the key, only the first one ExecuteQuery returns is used.
                // No match gives null, so callers must check before using the result.
                if (list.Count > 0)
                    return list[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                // Rethrows whatever the query raised, so a database error reaches the caller as an
                // exception and not as a null result.
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns>查询到的数据集合</returns>
        public List<SB_NDGLYWWL007MX4Entity> QuerySB_NDGLYWWL007MX4All()
        {
            try
            {
                // No filter and no ORDER BY, so the rows come back in whatever order the database
                // yields them.
                string commandText = "select * from \"SB_NDGLYWWL007MX4\"";

                List<SB_NDGLYWWL007MX4Entity> list = this.ExecuteQuery<SB_NDGLYWWL007MX4Entity>(commandText, CommandType.Text, this.entityMap);

                // An empty table gives null and not an empty list, so test for null before
                // iterating or reading Count.
                if (list.Count > 0)
                    return list;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件查询实体
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns>查询的实体集合</returns>
        public List<SB_NDGLYWWL007MX4Entity> ScreenSB_NDGLYWWL007MX4(SB_NDGLYWWL007MX4Entity entity)
        {
            try
            {
                // Parameters are collected in the same order as their ? marks are added to the
                // text below. A new filter must add its text and its parameter together in one
                // block, or every later value binds to the wrong column.
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // The always-true 1=1 lets each filter be added the same way as " and ...",
                // whether or not an earlier filter was added. With no field set, the statement
                // returns every row, like the query-all method.
                string commandText = "select * from \"SB_NDGLYWWL007MX4\" where 1=1";

                // String fields are skipped when null or empty, so this method cannot search for
                // rows whose text is empty. ZJ and CZWDBH are compared for exact equality.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += " and \"ZJ\" = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }


                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += " and \"CZWDBH\"  = ?";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }


                // Fields tested only against null are filtered whenever they hold any value, zero
                // included, and compared for exact equality.
                if (entity.CZWDXH != null)
                {
                    commandText += " and \"CZWDXH\" = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }


                // Substring match: the database joins '%' to both sides of the bound value, so
                // BBXMBM "ab" becomes the pattern '%ab%' and matches "xaby". A % or _ inside the
                // value is not escaped and keeps its LIKE meaning. The same rule holds for the
                // other like filters below.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += " and \"BBXMBM\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }


                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += " and \"BBXMMC\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }


                if (!string.IsNullOrEmpty(entity.HC))
                {
                    commandText += " and \"HC\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("HC", entity.HC));
                }


                if (!string.IsNullOrEmpty(entity.DQRZ))
                {
                    commandText += " and \"DQRZ\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("DQRZ", entity.DQRZ));
                }


                if (!string.IsNullOrEmpty(entity.JWGLFMC))
                {
                    commandText += " and \"JWGLFMC\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("JWGLFMC", entity.JWGLFMC));
                }


                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    commandText += " and \"GJDQ\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("GJDQ", entity.GJDQ));
                }


                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    commandText += " and \"BZ\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BZ", entity.BZ));
                }


                // Amounts and rates match only on exact equality, not by range.
                if (entity.RRJE != null)
                {
                    commandText += " and \"RRJE\" = ?";
                    parameters.Add(new OleDbParameter("RRJE", entity.RRJE));
                }


                if (entity.RCJE != null)
                {
                    commandText += " and \"RCJE\" = ?";
                    parameters.Add(new OleDbParameter("RCJE", entity.RCJE));
                }


                if (entity.LL != null)
                {
                    commandText += " and \"LL\" = ?";
                    parameters.Add(new OleDbParameter("LL", entity.LL));
                }


                // new DateTime(1, 1, 1, 0, 0, 0, 0) equals DateTime.MinValue, the default of
                // DateTime, so an unset date is skipped just like a null one.
                if (entity.RZQZSJ_Q != null && entity.RZQZSJ_Q != new DateTime(1, 1, 1, 0, 0, 0, 0))
                {
                    commandText += " and \"RZQZSJ_Q\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // The .NET pattern "yyyy-MM-dd HH:mm:ss" lines up with the to_date mask part
                    // by part: MM month to mm, HH 24-hour to hh24, mm minutes to mi. The match is
                    // exact to the second, and any fractional seconds are dropped from the text.
                    parameters.Add(new OleDbParameter("RZQZSJ_Q", Convert.ToDateTime(entity.RZQZSJ_Q).ToString("yyyy-MM-dd HH:mm:ss")));
                }


                if (entity.RZQZSJ_Z != null && entity.RZQZSJ_Z != new DateTime(1, 1, 1, 0, 0, 0, 0))
                {
                    commandText += " and \"RZQZSJ_Z\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    parameters.Add(new OleDbParameter("RZQZSJ_Z", Convert.ToDateTime(entity.RZQZSJ_Z).ToString("yyyy-MM-dd HH:mm:ss")));
                }


                if (entity.YJLXZC != null)
                {
                    commandText += " and \"YJLXZC\" = ?";
                    parameters.Add(new OleDbParameter("YJLXZC", entity.YJLXZC));
                }


                if (entity.YJLXSR != null)
                {
                    commandText += " and \"YJLXSR\" = ?";
                    parameters.Add(new OleDbParameter("YJLXSR", entity.YJLXSR));
                }


                // DBFMC and GXR use the same two-sided substring match as the earlier text fields.
                if (!string.IsNullOrEmpty(entity.DBFMC))
                {
                    commandText += " and \"DBFMC\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("DBFMC", entity.DBFMC));
                }


                // DBF and DBFL, like the other null-tested fields, are compared exactly.
                if (entity.DBF != null)
                {
                    commandText += " and \"DBF\" = ?";
                    parameters.Add(new OleDbParameter("DBF", entity.DBF));
                }


                if (entity.DBFL != null)
                {
                    commandText += " and \"DBFL\" = ?";
                    parameters.Add(new OleDbParameter("DBFL", entity.DBFL));
                }


                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    commandText += " and \"GXR\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("GXR", entity.GXR));
                }


                // Same handling as the other two dates: skipped when unset, otherwise formatted as
                // text and matched to the second.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime(1, 1, 1, 0, 0, 0, 0))
                {
                    commandText += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    parameters.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }

                // ExecuteQuery gets the finished text, its parameters and the column map. It runs
                // the filters joined by AND, so every set field narrows the result.
                List<SB_NDGLYWWL007MX4Entity> list = this.ExecuteQuery<SB_NDGLYWWL007MX4Entity>(commandText, parameters, CommandType.Text, this.entityMap);

                // No matching row gives null instead of an empty list, the same as the other
                // queries.
                if (list.Count > 0)
                    return list;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///根据实体新增
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>操作影响的行数</returns>
        public int InsertSB_NDGLYWWL007MX4(SB_NDGLYWWL007MX4Entity entity)
        {
            try
            {
                // The statement is built in two passes, the column list here and the values list
                // after it. Both passes test the same conditions in the same order, so the n-th
                // column named lines up with the n-th ? and the n-th parameter. Any change to one
                // pass must be made to the other as well.
                string commandText = "insert into \"SB_NDGLYWWL007MX4\"(";

                // ZJ goes in only when the entity carries it. This method makes no key itself, so
                // the caller or the table must supply one.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += "\"ZJ\",";
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "\"CZWDBH\",";
                }

                if (entity.CZWDXH != null)
                {
                    commandText += "\"CZWDXH\",";
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += "\"BBXMBM\",";
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += "\"BBXMMC\",";
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    commandText += "\"HC\",";
                }

                if (!string.IsNullOrEmpty(entity.DQRZ))
                {
                    commandText += "\"DQRZ\",";
                }

                if (!string.IsNullOrEmpty(entity.JWGLFMC))
                {
                    commandText += "\"JWGLFMC\",";
                }

                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    commandText += "\"GJDQ\",";
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    commandText += "\"BZ\",";
                }

                if (entity.RRJE != null)
                {
                    commandText += "\"RRJE\",";
                }

                if (entity.RCJE != null)
                {
                    commandText += "\"RCJE\",";
                }

                if (entity.LL != null)
                {
                    commandText += "\"LL\",";
                }

                // Dates equal to DateTime.MinValue are left out, the same rule the filter method
                // uses.
                if (entity.RZQZSJ_Q != null && entity.RZQZSJ_Q != new DateTime(1, 1, 1, 0, 0, 0, 0))
                {
                    commandText += "\"RZQZSJ_Q\",";
                }

                if (entity.RZQZSJ_Z != null && entity.RZQZSJ_Z != new DateTime(1, 1, 1, 0, 0, 0, 0))
                {
                    commandText += "\"RZQZSJ_Z\",";
                }

                if (entity.YJLXZC != null)
                {
                    commandText += "\"YJLXZC\",";
                }

                if (entity.YJLXSR != null)
                {
                    commandText += "\"YJLXSR\",";
                }

                if (!string.IsNullOrEmpty(entity.DBFMC))
                {
                    commandText += "\"DBFMC\",";
                }

                if (entity.DBF != null)
                {
                    commandText += "\"DBF\",";
                }

                if (entity.DBFL != null)
                {
                    commandText += "\"DBFL\",";
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    commandText += "\"GXR\",";
                }

                if (entity.GXSJ != null && entity.GXSJ != new DateTime(1, 1, 1, 0, 0, 0, 0))
                {
                    commandText += "\"GXSJ\",";
                }
                // Each column fragment ends with a comma, and this removes the last one. At least
                // one field must be set: with none, the character removed would be the opening
                // parenthesis, and the statement would be malformed.
                commandText = commandText.Substring(0, commandText.Length - 1);

                // Example: with only ZJ and BZ set, the text becomes insert into
                // "SB_NDGLYWWL007MX4"("ZJ","BZ") values (?,?), and the two parameters follow in
                // that order.
                commandText += ") values (";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // Same conditions and order as the column list above. Only the fragment differs: a
                // bare ? here, and a to_date call for the three date columns.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH != null)
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("HC", entity.HC));
                }

                if (!string.IsNullOrEmpty(entity.DQRZ))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("DQRZ", entity.DQRZ));
                }

                if (!string.IsNullOrEmpty(entity.JWGLFMC))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("JWGLFMC", entity.JWGLFMC));
                }

                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("GJDQ", entity.GJDQ));
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("BZ", entity.BZ));
                }

                if (entity.RRJE != null)
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("RRJE", entity.RRJE));
                }

                if (entity.RCJE != null)
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("RCJE", entity.RCJE));
                }

                if (entity.LL != null)
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("LL", entity.LL));
                }

                if (entity.RZQZSJ_Q != null && entity.RZQZSJ_Q != new DateTime(1, 1, 1, 0, 0, 0, 0))
                {
                    commandText += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("RZQZSJ_Q", entity.RZQZSJ_Q));
                }

                if (entity.RZQZSJ_Z != null && entity.RZQZSJ_Z != new DateTime(1, 1, 1, 0, 0, 0, 0))
                {
                    commandText += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("RZQZSJ_Z", entity.RZQZSJ_Z));
                }

                if (entity.YJLXZC != null)
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("YJLXZC", entity.YJLXZC));
                }

                if (entity.YJLXSR != null)
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("YJLXSR", entity.YJLXSR));
                }

                if (!string.IsNullOrEmpty(entity.DBFMC))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("DBFMC", entity.DBFMC));
                }

                if (entity.DBF != null)
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("DBF", entity.DBF));
                }

                if (entity.DBFL != null)
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("DBFL", entity.DBFL));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("GXR", entity.GXR));
                }

                if (entity.GXSJ != null && entity.GXSJ != new DateTime(1, 1, 1, 0, 0, 0, 0))
                {
                    commandText += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                // Drops the trailing comma of the last value and closes the list. It relies on at
                // least one value having been added, as the column list did.
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += ")";

                // Returns what ExecuteCompilation reports for the single insert. A database error,
                // such as a duplicate key, surfaces through the catch below.
                return this.ExecuteCompilation(commandText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据实体更新
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>操作影响的行数</returns>
        public int UpdateSB_NDGLYWWL007MX4(SB_NDGLYWWL007MX4Entity entity)
        {
            try
            {
                // Every column except ZJ is written on each call. A field that is null, empty or
                // DateTime.MinValue on the entity is stored as DBNull, so the row ends up matching
                // the entity exactly. An entity filled in only partly therefore clears the columns
                // it leaves out. Load the full row first when only some fields should change.
                string commandText = "update \"SB_NDGLYWWL007MX4\" set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // Both branches add the same text and differ only in the bound value. This keeps
                // the statement fixed at 21 set clauses plus the key, so the ? marks and
                // parameters always stay paired.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    commandText += "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }

                if (entity.CZWDXH != null)
                {
                    commandText += "\"CZWDXH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    commandText += "\"CZWDXH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += "\"BBXMBM\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    commandText += "\"BBXMBM\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += "\"BBXMMC\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    commandText += "\"BBXMMC\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    commandText += "\"HC\" = ?,";
                    parameters.Add(new OleDbParameter("HC", entity.HC));
                }
                else
                {
                    commandText += "\"HC\" = ?,";
                    parameters.Add(new OleDbParameter("HC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.DQRZ))
                {
                    commandText += "\"DQRZ\" = ?,";
                    parameters.Add(new OleDbParameter("DQRZ", entity.DQRZ));
                }
                else
                {
                    commandText += "\"DQRZ\" = ?,";
                    parameters.Add(new OleDbParameter("DQRZ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.JWGLFMC))
                {
                    commandText += "\"JWGLFMC\" = ?,";
                    parameters.Add(new OleDbParameter("JWGLFMC", entity.JWGLFMC));
                }
                else
                {
                    commandText += "\"JWGLFMC\" = ?,";
                    parameters.Add(new OleDbParameter("JWGLFMC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    commandText += "\"GJDQ\" = ?,";
                    parameters.Add(new OleDbParameter("GJDQ", entity.GJDQ));
                }
                else
                {
                    commandText += "\"GJDQ\" = ?,";
                    parameters.Add(new OleDbParameter("GJDQ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    commandText += "\"BZ\" = ?,";
                    parameters.Add(new OleDbParameter("BZ", entity.BZ));
                }
                else
                {
                    commandText += "\"BZ\" = ?,";
                    parameters.Add(new OleDbParameter("BZ", DBNull.Value));
                }

                if (entity.RRJE != null)
                {
                    commandText += "\"RRJE\" = ?,";
                    parameters.Add(new OleDbParameter("RRJE", entity.RRJE));
                }
                else
                {
                    commandText += "\"RRJE\" = ?,";
                    parameters.Add(new OleDbParameter("RRJE", DBNull.Value));
                }

                if (entity.RCJE != null)
                {
                    commandText += "\"RCJE\" = ?,";
                    parameters.Add(new OleDbParameter("RCJE", entity.RCJE));
                }
                else
                {
                    commandText += "\"RCJE\" = ?,";
                    parameters.Add(new OleDbParameter("RCJE", DBNull.Value));
                }

                if (entity.LL != null)
                {
                    commandText += "\"LL\" = ?,";
                    parameters.Add(new OleDbParameter("LL", entity.LL));
                }
                else
                {
                    commandText += "\"LL\" = ?,";
                    parameters.Add(new OleDbParameter("LL", DBNull.Value));
                }

                // An unset date still goes through to_date, with DBNull bound in place of a value,
                // so the text stays the same in both branches.
                if (entity.RZQZSJ_Q != null && entity.RZQZSJ_Q != new DateTime(1, 1, 1, 0, 0, 0, 0))
                {
                    commandText += "\"RZQZSJ_Q\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("RZQZSJ_Q", entity.RZQZSJ_Q));
                }
                else
                {
                    commandText += "\"RZQZSJ_Q\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("RZQZSJ_Q", DBNull.Value));
                }

                if (entity.RZQZSJ_Z != null && entity.RZQZSJ_Z != new DateTime(1, 1, 1, 0, 0, 0, 0))
                {
                    commandText += "\"RZQZSJ_Z\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("RZQZSJ_Z", entity.RZQZSJ_Z));
                }
                else
                {
                    commandText += "\"RZQZSJ_Z\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("RZQZSJ_Z", DBNull.Value));
                }

                if (entity.YJLXZC != null)
                {
                    commandText += "\"YJLXZC\" = ?,";
                    parameters.Add(new OleDbParameter("YJLXZC", entity.YJLXZC));
                }
                else
                {
                    commandText += "\"YJLXZC\" = ?,";
                    parameters.Add(new OleDbParameter("YJLXZC", DBNull.Value));
                }

                if (entity.YJLXSR != null)
                {
                    commandText += "\"YJLXSR\" = ?,";
                    parameters.Add(new OleDbParameter("YJLXSR", entity.YJLXSR));
                }
                else
                {
                    commandText += "\"YJLXSR\" = ?,";
                    parameters.Add(new OleDbParameter("YJLXSR", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.DBFMC))
                {
                    commandText += "\"DBFMC\" = ?,";
                    parameters.Add(new OleDbParameter("DBFMC", entity.DBFMC));
                }
                else
                {
                    commandText += "\"DBFMC\" = ?,";
                    parameters.Add(new OleDbParameter("DBFMC", DBNull.Value));
                }

                if (entity.DBF != null)
                {
                    commandText += "\"DBF\" = ?,";
                    parameters.Add(new OleDbParameter("DBF", entity.DBF));
                }
                else
                {
                    commandText += "\"DBF\" = ?,";
                    parameters.Add(new OleDbParameter("DBF", DBNull.Value));
                }

                if (entity.DBFL != null)
                {
                    commandText += "\"DBFL\" = ?,";
                    parameters.Add(new OleDbParameter("DBFL", entity.DBFL));
                }
                else
                {
                    commandText += "\"DBFL\" = ?,";
                    parameters.Add(new OleDbParameter("DBFL", DBNull.Value));
                }

                // GXR follows the same rule: a null or empty name clears the column and does not
                // keep the old one.
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    commandText += "\"GXR\" = ?,";
                    parameters.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    commandText += "\"GXR\" = ?,";
                    parameters.Add(new OleDbParameter("GXR", DBNull.Value));
                }

                if (entity.GXSJ != null && entity.GXSJ != new DateTime(1, 1, 1, 0, 0, 0, 0))
                {
                    commandText += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    commandText += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }
                // Every column added a fragment ending in a comma, so this trim always removes a
                // comma and never a needed character.
                commandText = commandText.Substring(0, commandText.Length - 1);
                // The key is the last ? in the text, so its parameter must be added after all the
                // set values.
                commandText += " where \"ZJ\" = ?";
                // Binding is positional, so the quoted name given to this parameter has no effect
                // on which mark it fills. If no row has this ZJ, nothing changes.
                parameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                // Returns the count from ExecuteCompilation. Zero would mean no row had the given
                // key.
                return this.ExecuteCompilation(commandText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据ID删除
        /// </summary>
        /// <param name="deleteGUID">主键ID</param>
        /// <returns>操作影响的行数</returns>
        public int DeleteSB_NDGLYWWL007MX4(string deleteGUID)
        {
            try
            {
                // Removes at most the rows whose key equals deleteGUID. The value is bound by
                // position to the one ? mark.
                string commandText = "delete from \"SB_NDGLYWWL007MX4\" where \"ZJ\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                // The returned count lets the caller tell whether a row was actually removed.
                return this.ExecuteCompilation(commandText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>操作影响的行数</returns>
        public int DeleteSB_NDGLYWWL007MX4ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the argument. This can be many rows at
                // once, and the returned count covers all of them.
                string commandText = "delete from \"SB_NDGLYWWL007MX4\" where \"CZWDBH\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // An exact match only: unlike the filter method, there is no substring matching
                // here.
                parameters.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return this.ExecuteCompilation(commandText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
