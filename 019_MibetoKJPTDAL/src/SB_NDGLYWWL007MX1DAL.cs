/*
 * Reads and writes rows of the "SB_NDGLYWWL007MX1" table through the OleDb helpers inherited from
 * BaseDAL, using ExecuteQuery for reads and ExecuteCompilation for insert, update and delete.
 * Every statement uses positional "?" placeholders, and each method fills a parameter list in the
 * same order as its placeholders. The same 22 column names appear in the constructor's map, in the
 * filters, in the insert column and value lists and in the update set list, so a new column has to
 * be added in each of these places. The table is keyed by "ZJ": single-row lookup, update and
 * single delete go through it, while "CZWDBH" is used for a bulk delete.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Data access class for one table; all SQL is built as text and run with CommandType.Text, and
    /// column names are double-quoted in the SQL so the database matches them exactly as written.
    /// </summary>
    public class SB_NDGLYWWL007MX1DAL : BaseDAL
    {
        #region "成员变量"

        /// <summary>
        /// Column-to-property map handed to every ExecuteQuery call in this class; it is filled
        /// once per instance in the constructor and is not changed afterwards.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        #endregion

        #region "构造函数"

        public SB_NDGLYWWL007MX1DAL()
        {
            // Every entry maps a column name to the identical property name; Dictionary.Add throws
            // on a duplicate key, so each name may be added only once.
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

        #endregion

        #region "成员方法"

        /// <summary>
        /// 按查询GUID查询
        /// </summary>
        public SB_NDGLYWWL007MX1Entity QuerySB_NDGLYWWL007MX1ByGUID(string queryGUID)
        {
            // Looks up one row by primary key and returns the entity, or null when no row has that
            // key.
            try
            {
                string strSQL = "select * from \"SB_NDGLYWWL007MX1\" where \"ZJ\" = ?";

                List<OleDbParameter> param = new List<OleDbParameter>();
                // OleDb binds "?" placeholders by position, not by name, so the "QueryGUID" label
                // has no effect; this single value fills the only placeholder.
                param.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_NDGLYWWL007MX1Entity> list = ExecuteQuery<SB_NDGLYWWL007MX1Entity>(strSQL, param, CommandType.Text, entityMap);

                // Only the first row is returned; because the filter is on the key "ZJ", at most
                // one row is expected.
                if (list.Count > 0)
                {
                    return list[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure from building or running the query goes on to the caller; nothing is
                // caught and handled here.
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部
        /// </summary>
        public List<SB_NDGLYWWL007MX1Entity> QuerySB_NDGLYWWL007MX1All()
        {
            // Reads the whole table with no parameters, using the overload of ExecuteQuery that
            // takes no parameter list.
            try
            {
                string strSQL = "select * from \"SB_NDGLYWWL007MX1\"";

                List<SB_NDGLYWWL007MX1Entity> list = ExecuteQuery<SB_NDGLYWWL007MX1Entity>(strSQL, CommandType.Text, entityMap);

                // An empty table gives null rather than an empty list, so callers must check for
                // null before iterating.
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
        /// 根据条件进行查询
        /// </summary>
        public List<SB_NDGLYWWL007MX1Entity> ScreenSB_NDGLYWWL007MX1(SB_NDGLYWWL007MX1Entity entity)
        {
            // Builds a filter query from whichever properties of the entity are set; a property
            // that is null, empty or the default date adds no condition, so an entity with nothing
            // set returns the whole table.
            try
            {
                List<OleDbParameter> param = new List<OleDbParameter>();

                // "where 1=1" lets every following condition start with " and" without checking
                // whether it is the first one.
                string strSQL = "select * from \"SB_NDGLYWWL007MX1\" where 1=1";

                // String properties are tested with IsNullOrEmpty, so an empty string counts as
                // "no filter" just like null.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSQL += " and \"ZJ\" = ?";
                    param.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSQL += " and \"CZWDBH\"  = ?";
                    param.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                // Non-string properties are only tested against null, and when set they are
                // matched exactly with "=".
                if (entity.CZWDXH != null)
                {
                    strSQL += " and \"CZWDXH\" = ?";
                    param.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The parameter is joined with '%' on both sides inside SQL, so this is a
                    // contains match: for BBXMBM "AB" the pattern becomes "%AB%" and matches
                    // "XABY".
                    strSQL += " and \"BBXMBM\" like '%'||?||'%'";
                    param.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSQL += " and \"BBXMMC\" like '%'||?||'%'";
                    param.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSQL += " and \"HC\" like '%'||?||'%'";
                    param.Add(new OleDbParameter("HC", entity.HC));
                }

                if (!string.IsNullOrEmpty(entity.DQRZ))
                {
                    strSQL += " and \"DQRZ\" like '%'||?||'%'";
                    param.Add(new OleDbParameter("DQRZ", entity.DQRZ));
                }

                if (!string.IsNullOrEmpty(entity.JWGLFMC))
                {
                    strSQL += " and \"JWGLFMC\" like '%'||?||'%'";
                    param.Add(new OleDbParameter("JWGLFMC", entity.JWGLFMC));
                }

                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    strSQL += " and \"GJDQ\" like '%'||?||'%'";
                    param.Add(new OleDbParameter("GJDQ", entity.GJDQ));
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSQL += " and \"BZ\" like '%'||?||'%'";
                    param.Add(new OleDbParameter("BZ", entity.BZ));
                }

                // Amount-style fields are compared for equality only; there is no range search
                // here.
                if (entity.RRJE != null)
                {
                    strSQL += " and \"RRJE\" = ?";
                    param.Add(new OleDbParameter("RRJE", entity.RRJE));
                }

                if (entity.RCJE != null)
                {
                    strSQL += " and \"RCJE\" = ?";
                    param.Add(new OleDbParameter("RCJE", entity.RCJE));
                }

                if (entity.LL != null)
                {
                    strSQL += " and \"LL\" = ?";
                    param.Add(new OleDbParameter("LL", entity.LL));
                }

                // A date filter is added only when the value is not null and not new DateTime(),
                // i.e. not 0001-01-01 00:00:00, so an unset date never limits the result.
                if (entity.RZQZSJ_Q != null && entity.RZQZSJ_Q != new DateTime())
                {
                    strSQL += " and \"RZQZSJ_Q\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // The date is sent as text in "yyyy-MM-dd HH:mm:ss" form, which lines up with
                    // the 'yyyy-mm-dd hh24:mi:ss' mask that to_date uses to read it back; 5 March
                    // 2021 14:07:09 is sent as "2021-03-05 14:07:09". The match is exact to the
                    // second.
                    param.Add(new OleDbParameter("RZQZSJ_Q", Convert.ToDateTime(entity.RZQZSJ_Q).ToString("yyyy-MM-dd HH:mm:ss")));
                }

                if (entity.RZQZSJ_Z != null && entity.RZQZSJ_Z != new DateTime())
                {
                    strSQL += " and \"RZQZSJ_Z\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    param.Add(new OleDbParameter("RZQZSJ_Z", Convert.ToDateTime(entity.RZQZSJ_Z).ToString("yyyy-MM-dd HH:mm:ss")));
                }

                if (entity.YJLXZC != null)
                {
                    strSQL += " and \"YJLXZC\" = ?";
                    param.Add(new OleDbParameter("YJLXZC", entity.YJLXZC));
                }

                if (entity.YJLXSR != null)
                {
                    strSQL += " and \"YJLXSR\" = ?";
                    param.Add(new OleDbParameter("YJLXSR", entity.YJLXSR));
                }

                if (!string.IsNullOrEmpty(entity.DBFMC))
                {
                    strSQL += " and \"DBFMC\" like '%'||?||'%'";
                    param.Add(new OleDbParameter("DBFMC", entity.DBFMC));
                }

                if (entity.DBF != null)
                {
                    strSQL += " and \"DBF\" = ?";
                    param.Add(new OleDbParameter("DBF", entity.DBF));
                }

                if (entity.DBFL != null)
                {
                    strSQL += " and \"DBFL\" = ?";
                    param.Add(new OleDbParameter("DBFL", entity.DBFL));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSQL += " and \"GXR\" like '%'||?||'%'";
                    param.Add(new OleDbParameter("GXR", entity.GXR));
                }

                // The update-time filter follows the same rules as the other two dates: skipped
                // when unset, otherwise formatted as text and matched to the second.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    strSQL += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    param.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }

                // By this point the parameter list holds one entry per appended "?", in the same
                // order; with CZWDBH "A1" and HC "3" set, the SQL ends "and \"CZWDBH\"  = ? and
                // \"HC\" like '%'||?||'%'" and the list is [A1, 3].
                List<SB_NDGLYWWL007MX1Entity> list = ExecuteQuery<SB_NDGLYWWL007MX1Entity>(strSQL, param, CommandType.Text, entityMap);

                // As in the other queries, no match gives null instead of an empty list.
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
        /// 新增
        /// </summary>
        public int InsertSB_NDGLYWWL007MX1(SB_NDGLYWWL007MX1Entity entity)
        {
            // Builds an insert that names only the set columns, so unset ones are left to the
            // table's own defaults or NULL.
            try
            {
                // The column list is built in a first pass and the values list in a second; both
                // passes use identical conditions in identical order, which keeps the i-th column
                // paired with the i-th placeholder and parameter.
                string strSQL = "insert into \"SB_NDGLYWWL007MX1\"(";

                // The primary key is inserted only when the caller has filled it; this method does
                // not generate a key.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSQL += "\"ZJ\",";
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSQL += "\"CZWDBH\",";
                }

                if (entity.CZWDXH != null)
                {
                    strSQL += "\"CZWDXH\",";
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSQL += "\"BBXMBM\",";
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSQL += "\"BBXMMC\",";
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSQL += "\"HC\",";
                }

                if (!string.IsNullOrEmpty(entity.DQRZ))
                {
                    strSQL += "\"DQRZ\",";
                }

                if (!string.IsNullOrEmpty(entity.JWGLFMC))
                {
                    strSQL += "\"JWGLFMC\",";
                }

                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    strSQL += "\"GJDQ\",";
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSQL += "\"BZ\",";
                }

                if (entity.RRJE != null)
                {
                    strSQL += "\"RRJE\",";
                }

                if (entity.RCJE != null)
                {
                    strSQL += "\"RCJE\",";
                }

                if (entity.LL != null)
                {
                    strSQL += "\"LL\",";
                }

                // Dates use the same rule as in the filter: null and new DateTime() both count as
                // "not set" and leave the column out.
                if (entity.RZQZSJ_Q != null && entity.RZQZSJ_Q != new DateTime())
                {
                    strSQL += "\"RZQZSJ_Q\",";
                }

                if (entity.RZQZSJ_Z != null && entity.RZQZSJ_Z != new DateTime())
                {
                    strSQL += "\"RZQZSJ_Z\",";
                }

                if (entity.YJLXZC != null)
                {
                    strSQL += "\"YJLXZC\",";
                }

                if (entity.YJLXSR != null)
                {
                    strSQL += "\"YJLXSR\",";
                }

                if (!string.IsNullOrEmpty(entity.DBFMC))
                {
                    strSQL += "\"DBFMC\",";
                }

                if (entity.DBF != null)
                {
                    strSQL += "\"DBF\",";
                }

                if (entity.DBFL != null)
                {
                    strSQL += "\"DBFL\",";
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSQL += "\"GXR\",";
                }

                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    strSQL += "\"GXSJ\",";
                }

                // Each column name is appended with a trailing comma; removing the last character
                // drops the final comma before the list is closed.
                strSQL = strSQL.Substring(0, strSQL.Length - 1);
                // The values list is built in a second pass using the same conditions as the
                // column list.
                strSQL += ") values (";

                // Parameters are collected only during the values pass, so their order follows the
                // placeholders exactly.
                List<OleDbParameter> param = new List<OleDbParameter>();

                // Worked example: with only ZJ and HC set, the statement becomes insert into
                // "SB_NDGLYWWL007MX1"("ZJ","HC") values (?,?) and the list is [ZJ, HC].
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSQL += "?,";
                    param.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSQL += "?,";
                    param.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH != null)
                {
                    strSQL += "?,";
                    param.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSQL += "?,";
                    param.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSQL += "?,";
                    param.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSQL += "?,";
                    param.Add(new OleDbParameter("HC", entity.HC));
                }

                if (!string.IsNullOrEmpty(entity.DQRZ))
                {
                    strSQL += "?,";
                    param.Add(new OleDbParameter("DQRZ", entity.DQRZ));
                }

                if (!string.IsNullOrEmpty(entity.JWGLFMC))
                {
                    strSQL += "?,";
                    param.Add(new OleDbParameter("JWGLFMC", entity.JWGLFMC));
                }

                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    strSQL += "?,";
                    param.Add(new OleDbParameter("GJDQ", entity.GJDQ));
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSQL += "?,";
                    param.Add(new OleDbParameter("BZ", entity.BZ));
                }

                if (entity.RRJE != null)
                {
                    strSQL += "?,";
                    param.Add(new OleDbParameter("RRJE", entity.RRJE));
                }

                if (entity.RCJE != null)
                {
                    strSQL += "?,";
                    param.Add(new OleDbParameter("RCJE", entity.RCJE));
                }

                if (entity.LL != null)
                {
                    strSQL += "?,";
                    param.Add(new OleDbParameter("LL", entity.LL));
                }

                if (entity.RZQZSJ_Q != null && entity.RZQZSJ_Q != new DateTime())
                {
                    // Date columns are wrapped in to_date with the same mask as the filter, but
                    // here the entity value is passed as it is rather than first formatted as
                    // text.
                    strSQL += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    param.Add(new OleDbParameter("RZQZSJ_Q", entity.RZQZSJ_Q));
                }

                if (entity.RZQZSJ_Z != null && entity.RZQZSJ_Z != new DateTime())
                {
                    strSQL += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    param.Add(new OleDbParameter("RZQZSJ_Z", entity.RZQZSJ_Z));
                }

                if (entity.YJLXZC != null)
                {
                    strSQL += "?,";
                    param.Add(new OleDbParameter("YJLXZC", entity.YJLXZC));
                }

                if (entity.YJLXSR != null)
                {
                    strSQL += "?,";
                    param.Add(new OleDbParameter("YJLXSR", entity.YJLXSR));
                }

                if (!string.IsNullOrEmpty(entity.DBFMC))
                {
                    strSQL += "?,";
                    param.Add(new OleDbParameter("DBFMC", entity.DBFMC));
                }

                if (entity.DBF != null)
                {
                    strSQL += "?,";
                    param.Add(new OleDbParameter("DBF", entity.DBF));
                }

                if (entity.DBFL != null)
                {
                    strSQL += "?,";
                    param.Add(new OleDbParameter("DBFL", entity.DBFL));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSQL += "?,";
                    param.Add(new OleDbParameter("GXR", entity.GXR));
                }

                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    strSQL += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    param.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }

                // Drops the comma after the last placeholder before the values list is closed.
                strSQL = strSQL.Substring(0, strSQL.Length - 1);
                strSQL += ")";

                // Returns the integer produced by ExecuteCompilation for this statement.
                return ExecuteCompilation(strSQL, param, CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        public int UpdateSB_NDGLYWWL007MX1(SB_NDGLYWWL007MX1Entity entity)
        {
            // Rewrites every non-key column of the row identified by ZJ, so a caller must load the
            // full entity first or any field left unset will be cleared.
            try
            {
                // Unlike insert, every column always appears in the set list; only the bound value
                // changes, which keeps the placeholder count fixed at 21 set columns plus the key.
                string strSQL = "update \"SB_NDGLYWWL007MX1\" set ";

                List<OleDbParameter> param = new List<OleDbParameter>();

                // A null or empty string is written as DBNull.Value, so blank text is stored as
                // NULL, not as an empty string.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSQL += "\"CZWDBH\" = ?,";
                    param.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSQL += "\"CZWDBH\" = ?,";
                    param.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }

                // For non-string fields only null counts as unset; when unset, NULL is written.
                if (entity.CZWDXH != null)
                {
                    strSQL += "\"CZWDXH\" = ?,";
                    param.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSQL += "\"CZWDXH\" = ?,";
                    param.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSQL += "\"BBXMBM\" = ?,";
                    param.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    strSQL += "\"BBXMBM\" = ?,";
                    param.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSQL += "\"BBXMMC\" = ?,";
                    param.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSQL += "\"BBXMMC\" = ?,";
                    param.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSQL += "\"HC\" = ?,";
                    param.Add(new OleDbParameter("HC", entity.HC));
                }
                else
                {
                    strSQL += "\"HC\" = ?,";
                    param.Add(new OleDbParameter("HC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.DQRZ))
                {
                    strSQL += "\"DQRZ\" = ?,";
                    param.Add(new OleDbParameter("DQRZ", entity.DQRZ));
                }
                else
                {
                    strSQL += "\"DQRZ\" = ?,";
                    param.Add(new OleDbParameter("DQRZ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.JWGLFMC))
                {
                    strSQL += "\"JWGLFMC\" = ?,";
                    param.Add(new OleDbParameter("JWGLFMC", entity.JWGLFMC));
                }
                else
                {
                    strSQL += "\"JWGLFMC\" = ?,";
                    param.Add(new OleDbParameter("JWGLFMC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    strSQL += "\"GJDQ\" = ?,";
                    param.Add(new OleDbParameter("GJDQ", entity.GJDQ));
                }
                else
                {
                    strSQL += "\"GJDQ\" = ?,";
                    param.Add(new OleDbParameter("GJDQ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSQL += "\"BZ\" = ?,";
                    param.Add(new OleDbParameter("BZ", entity.BZ));
                }
                else
                {
                    strSQL += "\"BZ\" = ?,";
                    param.Add(new OleDbParameter("BZ", DBNull.Value));
                }

                if (entity.RRJE != null)
                {
                    strSQL += "\"RRJE\" = ?,";
                    param.Add(new OleDbParameter("RRJE", entity.RRJE));
                }
                else
                {
                    strSQL += "\"RRJE\" = ?,";
                    param.Add(new OleDbParameter("RRJE", DBNull.Value));
                }

                if (entity.RCJE != null)
                {
                    strSQL += "\"RCJE\" = ?,";
                    param.Add(new OleDbParameter("RCJE", entity.RCJE));
                }
                else
                {
                    strSQL += "\"RCJE\" = ?,";
                    param.Add(new OleDbParameter("RCJE", DBNull.Value));
                }

                if (entity.LL != null)
                {
                    strSQL += "\"LL\" = ?,";
                    param.Add(new OleDbParameter("LL", entity.LL));
                }
                else
                {
                    strSQL += "\"LL\" = ?,";
                    param.Add(new OleDbParameter("LL", DBNull.Value));
                }

                // An unset date, meaning null or new DateTime(), stores NULL; to_date with a NULL
                // argument gives NULL, so the wrapper is safe to keep in both branches.
                if (entity.RZQZSJ_Q != null && entity.RZQZSJ_Q != new DateTime())
                {
                    strSQL += "\"RZQZSJ_Q\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    param.Add(new OleDbParameter("RZQZSJ_Q", entity.RZQZSJ_Q));
                }
                else
                {
                    strSQL += "\"RZQZSJ_Q\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    param.Add(new OleDbParameter("RZQZSJ_Q", DBNull.Value));
                }

                if (entity.RZQZSJ_Z != null && entity.RZQZSJ_Z != new DateTime())
                {
                    strSQL += "\"RZQZSJ_Z\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    param.Add(new OleDbParameter("RZQZSJ_Z", entity.RZQZSJ_Z));
                }
                else
                {
                    strSQL += "\"RZQZSJ_Z\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    param.Add(new OleDbParameter("RZQZSJ_Z", DBNull.Value));
                }

                if (entity.YJLXZC != null)
                {
                    strSQL += "\"YJLXZC\" = ?,";
                    param.Add(new OleDbParameter("YJLXZC", entity.YJLXZC));
                }
                else
                {
                    strSQL += "\"YJLXZC\" = ?,";
                    param.Add(new OleDbParameter("YJLXZC", DBNull.Value));
                }

                if (entity.YJLXSR != null)
                {
                    strSQL += "\"YJLXSR\" = ?,";
                    param.Add(new OleDbParameter("YJLXSR", entity.YJLXSR));
                }
                else
                {
                    strSQL += "\"YJLXSR\" = ?,";
                    param.Add(new OleDbParameter("YJLXSR", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.DBFMC))
                {
                    strSQL += "\"DBFMC\" = ?,";
                    param.Add(new OleDbParameter("DBFMC", entity.DBFMC));
                }
                else
                {
                    strSQL += "\"DBFMC\" = ?,";
                    param.Add(new OleDbParameter("DBFMC", DBNull.Value));
                }

                if (entity.DBF != null)
                {
                    strSQL += "\"DBF\" = ?,";
                    param.Add(new OleDbParameter("DBF", entity.DBF));
                }
                else
                {
                    strSQL += "\"DBF\" = ?,";
                    param.Add(new OleDbParameter("DBF", DBNull.Value));
                }

                if (entity.DBFL != null)
                {
                    strSQL += "\"DBFL\" = ?,";
                    param.Add(new OleDbParameter("DBFL", entity.DBFL));
                }
                else
                {
                    strSQL += "\"DBFL\" = ?,";
                    param.Add(new OleDbParameter("DBFL", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSQL += "\"GXR\" = ?,";
                    param.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    strSQL += "\"GXR\" = ?,";
                    param.Add(new OleDbParameter("GXR", DBNull.Value));
                }

                // GXSJ follows the same rule as the other dates: a null or default value clears
                // the column.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    strSQL += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    param.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    strSQL += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    param.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }

                // Removes the trailing comma after the last "col = ?" item before the where clause
                // is added.
                strSQL = strSQL.Substring(0, strSQL.Length - 1);
                // ZJ is not part of the set list, so the key itself is never changed by this
                // method.
                strSQL += " where \"ZJ\" = ?";

                // The key parameter must be added last because its "?" is the last placeholder in
                // the statement; its name string has no effect on binding.
                param.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

                // Returns the integer from ExecuteCompilation for the update.
                return ExecuteCompilation(strSQL, param, CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条
        /// </summary>
        /// <param name="deleteGUID">主键ID</param>
        public int DeleteSB_NDGLYWWL007MX1(string deleteGUID)
        {
            // Removes the row whose primary key ZJ equals the given value.
            try
            {
                string strSQL = "delete from \"SB_NDGLYWWL007MX1\" where \"ZJ\" = ?";

                List<OleDbParameter> param = new List<OleDbParameter>();

                // The single positional parameter fills the "?" in the where clause; the
                // "DeleteGUID" label is not used for binding.
                param.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                // Returns the integer from ExecuteCompilation; a key that matches nothing does not
                // raise anything in this method.
                return ExecuteCompilation(strSQL, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按CZWDBH删除
        /// </summary>
        public int DeleteSB_NDGLYWWL007MX1ByCZWDBH(string CZWDBH)
        {
            // Removes every row whose CZWDBH equals the given value, so one call can delete many
            // rows, unlike the key-based delete.
            try
            {
                string strSQL = "delete from \"SB_NDGLYWWL007MX1\" where \"CZWDBH\" = ?";

                List<OleDbParameter> param = new List<OleDbParameter>();

                // This value is matched exactly, not with the contains pattern used by the filter
                // query.
                param.Add(new OleDbParameter("CZWDBH", CZWDBH));

                // Returns the integer from ExecuteCompilation for the bulk delete.
                return ExecuteCompilation(strSQL, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Failures are passed on to the caller; no partial-delete handling happens here.
                throw ex;
            }
        }

        #endregion

    }
}
