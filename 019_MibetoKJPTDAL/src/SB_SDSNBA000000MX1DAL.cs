/*
 * Reads and writes rows of the SB_SDSNBA000000MX1 table through SQL strings built at run time and
 * run by the inherited ExecuteQuery and ExecuteCompilation helpers. The query methods pass
 * entityMap along with the SQL and get back lists of SB_SDSNBA000000MX1Entity, while the insert,
 * update and delete methods return the helper's integer result unchanged. Every statement uses
 * positional ? placeholders, so each method appends an SQL fragment and its parameter in step, and
 * the parameter list must follow the placeholder order exactly. Single rows are found, updated and
 * deleted by the ZJ column, and the bulk delete works by CZWDBH. Calls share no state except the
 * map, which only the constructor writes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 所得税年度申报表主表A000000明细表(一) 数据访问层
    /// </summary>
    public class SB_SDSNBA000000MX1DAL : BaseDAL
    {
        /// <summary>
        /// EntityMap
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_SDSNBA000000MX1DAL()
        {
            // Fills entityMap with fourteen column names, each key mapping to an identical string,
            // and each query below hands this map to ExecuteQuery. Dictionary.Add throws on a
            // duplicate key, so adding the same name twice would make construction fail.
            this.entityMap.Add("ZJ","ZJ");
            this.entityMap.Add("CZWDBH","CZWDBH");
            this.entityMap.Add("CZWDXH","CZWDXH");
            this.entityMap.Add("BBXMBM","BBXMBM");
            this.entityMap.Add("BBXMMC","BBXMMC");
            this.entityMap.Add("SBLX","SBLX");
            this.entityMap.Add("GDMC","GDMC");
            this.entityMap.Add("ZJZL","ZJZL");
            this.entityMap.Add("ZJHM","ZJHM");
            this.entityMap.Add("JJXZ","JJXZ");
            this.entityMap.Add("TZBL","TZBL");
            this.entityMap.Add("GJ","GJ");
            this.entityMap.Add("GXR","GXR");
            this.entityMap.Add("GXSJ","GXSJ");
        }

        /// <summary>
        /// 查询 根据主键，所得税年度申报表主表A000000明细表(一)信息
        /// </summary>
        /// <param name="queryGUID">主键</param>
        /// <returns>符合条件的实体</returns>
        public SB_SDSNBA000000MX1Entity QuerySB_SDSNBA000000MX1ByGUID(string queryGUID)
        {
            // Exceptions from building or running the statement are caught and thrown again, so
            // they still reach the caller; nothing is logged or swallowed here.
            try
            {
                // The quoted identifiers keep table and column names case-exact. OleDb binds the
                // single ? by position to the one parameter below, so the parameter's name plays
                // no part in binding.
                string sql = "select * from \"SB_SDSNBA000000MX1\" where \"ZJ\" = ?";
                List<OleDbParameter> paramsList = new List<OleDbParameter>();
                paramsList.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_SDSNBA000000MX1Entity> resultList = this.ExecuteQuery<SB_SDSNBA000000MX1Entity>(sql, paramsList, CommandType.Text, this.entityMap);
                // Only the first row is returned, and any further rows with the same ZJ value are
                // dropped. An empty result gives null rather than an exception, so callers must
                // test for null.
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
                throw ex;
            }
        }

        /// <summary>
        /// 查询 所得税年度申报表主表A000000明细表(一)
        /// </summary>
        /// <returns>所得税年度申报表主表A000000明细表(一)表所有数据</returns>
        public List<SB_SDSNBA000000MX1Entity> QuerySB_SDSNBA000000MX1All()
        {
            try
            {
                // There is no ORDER BY here, so rows come back in whatever order the database
                // returns them.
                string sql = "select * from \"SB_SDSNBA000000MX1\"";
                List<SB_SDSNBA000000MX1Entity> resultList = this.ExecuteQuery<SB_SDSNBA000000MX1Entity>(sql, CommandType.Text, this.entityMap);
                // An empty table yields null, not an empty list, so a caller that loops over the
                // result without a null check will throw.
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
        /// 按条件查询 所得税年度申报表主表A000000明细表(一)
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>符合条件的所得税年度申报表主表A000000明细表(一)表数据</returns>
        public List<SB_SDSNBA000000MX1Entity> ScreenSB_SDSNBA000000MX1(SB_SDSNBA000000MX1Entity entity)
        {
            try
            {
                List<OleDbParameter> paramsList = new List<OleDbParameter>();
                // The always-true 1=1 lets every optional filter below begin with " and ",
                // whichever filters are present. With no filter fields set, the query returns
                // every row of the table.
                string sql = "select * from \"SB_SDSNBA000000MX1\" where 1=1";
                // Each filter is added only when its field is set: string fields must be
                // non-empty, and the others must be non-null. Its parameter is appended right
                // after its placeholder, which keeps the positional order in step.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ, CZWDBH, CZWDXH, SBLX and GXSJ are matched by equality, and the remaining
                    // string fields are matched as substrings.
                    sql = sql + " and \"ZJ\" = ?";
                    paramsList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + " and \"CZWDBH\"  = ?";
                    paramsList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null, unlike the string fields, so any non-null
                // value adds an exact-match filter.
                if (entity.CZWDXH != null)
                {
                    sql = sql + " and \"CZWDXH\" = ?";
                    paramsList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The SQL wraps the bound value in % wildcards by concatenation, so the caller
                    // passes plain text. For example, BBXMBM "12" matches stored values "12",
                    // "A120" and "912". A % or _ inside the value still acts as a wildcard.
                    sql = sql + " and \"BBXMBM\" like '%'||?||'%'";
                    paramsList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + " and \"BBXMMC\" like '%'||?||'%'";
                    paramsList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                // As with CZWDXH, any non-null SBLX value adds an exact-match filter.
                if (entity.SBLX != null)
                {
                    sql = sql + " and \"SBLX\" = ?";
                    paramsList.Add(new OleDbParameter("SBLX", entity.SBLX));
                }
                if (!string.IsNullOrEmpty(entity.GDMC))
                {
                    sql = sql + " and \"GDMC\" like '%'||?||'%'";
                    paramsList.Add(new OleDbParameter("GDMC", entity.GDMC));
                }
                if (!string.IsNullOrEmpty(entity.ZJZL))
                {
                    sql = sql + " and \"ZJZL\" like '%'||?||'%'";
                    paramsList.Add(new OleDbParameter("ZJZL", entity.ZJZL));
                }
                if (!string.IsNullOrEmpty(entity.ZJHM))
                {
                    sql = sql + " and \"ZJHM\" like '%'||?||'%'";
                    paramsList.Add(new OleDbParameter("ZJHM", entity.ZJHM));
                }
                if (!string.IsNullOrEmpty(entity.JJXZ))
                {
                    sql = sql + " and \"JJXZ\" like '%'||?||'%'";
                    paramsList.Add(new OleDbParameter("JJXZ", entity.JJXZ));
                }
                if (!string.IsNullOrEmpty(entity.TZBL))
                {
                    sql = sql + " and \"TZBL\" like '%'||?||'%'";
                    paramsList.Add(new OleDbParameter("TZBL", entity.TZBL));
                }
                if (!string.IsNullOrEmpty(entity.GJ))
                {
                    sql = sql + " and \"GJ\" like '%'||?||'%'";
                    paramsList.Add(new OleDbParameter("GJ", entity.GJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + " and \"GXR\" like '%'||?||'%'";
                    paramsList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                // DateTime.MinValue is treated like an unset time and adds no filter.
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sql = sql + " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // Convert.ToDateTime unwraps the value, and the invariant-culture pattern
                    // yyyy-MM-dd HH:mm:ss produces text that fits the to_date mask exactly.
                    // Because the filter tests equality, only rows whose stored time converts to
                    // that same second match.
                    paramsList.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)));
                }
                // Results are always sorted by CZWDXH. Example: with only BBXMMC "abc" and SBLX
                // set, the SQL reads ...where 1=1 and "BBXMMC" like '%'||?||'%' and "SBLX" = ?
                // order by "CZWDXH", and the parameters follow in that same order.
                sql = sql + " order by \"CZWDXH\"";
                List<SB_SDSNBA000000MX1Entity> resultList = this.ExecuteQuery<SB_SDSNBA000000MX1Entity>(sql, paramsList, CommandType.Text, this.entityMap);
                // An empty match gives null rather than an empty list, the same as in the other
                // query methods.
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
        /// 插入 所得税年度申报表主表A000000明细表(一)信息
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>0:失败 1:成功</returns>
        public int InsertSB_SDSNBA000000MX1(SB_SDSNBA000000MX1Entity entity)
        {
            try
            {
                // The insert is built in two passes: first the column list, then the matching
                // value placeholders.
                string sql = "insert into \"SB_SDSNBA000000MX1\"(";
                // A string field that is null or empty, a null non-string field, and a GXSJ equal
                // to DateTime.MinValue are all left out of the statement. Those columns then get
                // whatever the table gives omitted columns.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "\"BBXMBM\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + "\"BBXMMC\",";
                }
                if (entity.SBLX != null)
                {
                    sql = sql + "\"SBLX\",";
                }
                if (!string.IsNullOrEmpty(entity.GDMC))
                {
                    sql = sql + "\"GDMC\",";
                }
                if (!string.IsNullOrEmpty(entity.ZJZL))
                {
                    sql = sql + "\"ZJZL\",";
                }
                if (!string.IsNullOrEmpty(entity.ZJHM))
                {
                    sql = sql + "\"ZJHM\",";
                }
                if (!string.IsNullOrEmpty(entity.JJXZ))
                {
                    sql = sql + "\"JJXZ\",";
                }
                if (!string.IsNullOrEmpty(entity.TZBL))
                {
                    sql = sql + "\"TZBL\",";
                }
                if (!string.IsNullOrEmpty(entity.GJ))
                {
                    sql = sql + "\"GJ\",";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + "\"GXR\",";
                }
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sql = sql + "\"GXSJ\",";
                }
                // Cuts the trailing comma after the last column name. Example: with only ZJ and
                // GXR set, the SQL is now insert into "SB_SDSNBA000000MX1"("ZJ","GXR".
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ") values (";
                // This pass repeats the first pass's conditions in the same order, so the nth
                // placeholder lines up with the nth column. Changing a condition in one pass but
                // not the other would shift values into the wrong columns or make the counts
                // differ.
                List<OleDbParameter> paramsList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "?,";
                    paramsList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "?,";
                    paramsList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + "?,";
                    paramsList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "?,";
                    paramsList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + "?,";
                    paramsList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.SBLX != null)
                {
                    sql = sql + "?,";
                    paramsList.Add(new OleDbParameter("SBLX", entity.SBLX));
                }
                if (!string.IsNullOrEmpty(entity.GDMC))
                {
                    sql = sql + "?,";
                    paramsList.Add(new OleDbParameter("GDMC", entity.GDMC));
                }
                if (!string.IsNullOrEmpty(entity.ZJZL))
                {
                    sql = sql + "?,";
                    paramsList.Add(new OleDbParameter("ZJZL", entity.ZJZL));
                }
                if (!string.IsNullOrEmpty(entity.ZJHM))
                {
                    sql = sql + "?,";
                    paramsList.Add(new OleDbParameter("ZJHM", entity.ZJHM));
                }
                if (!string.IsNullOrEmpty(entity.JJXZ))
                {
                    sql = sql + "?,";
                    paramsList.Add(new OleDbParameter("JJXZ", entity.JJXZ));
                }
                if (!string.IsNullOrEmpty(entity.TZBL))
                {
                    sql = sql + "?,";
                    paramsList.Add(new OleDbParameter("TZBL", entity.TZBL));
                }
                if (!string.IsNullOrEmpty(entity.GJ))
                {
                    sql = sql + "?,";
                    paramsList.Add(new OleDbParameter("GJ", entity.GJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + "?,";
                    paramsList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    // For GXSJ the placeholder is wrapped in to_date with the same mask used by
                    // the query filter, so the database converts the bound value instead of taking
                    // it as a plain column value.
                    sql = sql + "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramsList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                // Cuts the trailing comma after the last placeholder. In the ZJ and GXR example
                // the finished SQL ends with values (?,?) and carries two parameters.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ")";
                // The helper's integer result is returned as it is, with no further check in this
                // method.
                return this.ExecuteCompilation(sql, paramsList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按主键修改 所得税年度申报表主表A000000明细表(一)信息
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>0:失败 1:成功</returns>
        public int UpdateSB_SDSNBA000000MX1(SB_SDSNBA000000MX1Entity entity)
        {
            try
            {
                // The update always lists the same thirteen columns in a fixed order, so the
                // placeholder count never depends on the entity's contents.
                string sql = "update \"SB_SDSNBA000000MX1\" set ";
                List<OleDbParameter> paramsList = new List<OleDbParameter>();
                // Unlike Insert, every column except ZJ is written on each call. An empty or null
                // field sets its column to DBNull, so updating with a partly filled entity clears
                // every column that entity leaves unset; load the full row first to change a
                // single value.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "\"CZWDBH\" = ?,";
                    paramsList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql = sql + "\"CZWDBH\" = ?,";
                    paramsList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                // CZWDXH is checked only against null, so any non-null value is written and only
                // null clears the column.
                if (entity.CZWDXH != null)
                {
                    sql = sql + "\"CZWDXH\" = ?,";
                    paramsList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql = sql + "\"CZWDXH\" = ?,";
                    paramsList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "\"BBXMBM\" = ?,";
                    paramsList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql = sql + "\"BBXMBM\" = ?,";
                    paramsList.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + "\"BBXMMC\" = ?,";
                    paramsList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql = sql + "\"BBXMMC\" = ?,";
                    paramsList.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                // SBLX follows the same null-only rule as CZWDXH.
                if (entity.SBLX != null)
                {
                    sql = sql + "\"SBLX\" = ?,";
                    paramsList.Add(new OleDbParameter("SBLX", entity.SBLX));
                }
                else
                {
                    sql = sql + "\"SBLX\" = ?,";
                    paramsList.Add(new OleDbParameter("SBLX", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GDMC))
                {
                    sql = sql + "\"GDMC\" = ?,";
                    paramsList.Add(new OleDbParameter("GDMC", entity.GDMC));
                }
                else
                {
                    sql = sql + "\"GDMC\" = ?,";
                    paramsList.Add(new OleDbParameter("GDMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZJZL))
                {
                    sql = sql + "\"ZJZL\" = ?,";
                    paramsList.Add(new OleDbParameter("ZJZL", entity.ZJZL));
                }
                else
                {
                    sql = sql + "\"ZJZL\" = ?,";
                    paramsList.Add(new OleDbParameter("ZJZL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZJHM))
                {
                    sql = sql + "\"ZJHM\" = ?,";
                    paramsList.Add(new OleDbParameter("ZJHM", entity.ZJHM));
                }
                else
                {
                    sql = sql + "\"ZJHM\" = ?,";
                    paramsList.Add(new OleDbParameter("ZJHM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JJXZ))
                {
                    sql = sql + "\"JJXZ\" = ?,";
                    paramsList.Add(new OleDbParameter("JJXZ", entity.JJXZ));
                }
                else
                {
                    sql = sql + "\"JJXZ\" = ?,";
                    paramsList.Add(new OleDbParameter("JJXZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.TZBL))
                {
                    sql = sql + "\"TZBL\" = ?,";
                    paramsList.Add(new OleDbParameter("TZBL", entity.TZBL));
                }
                else
                {
                    sql = sql + "\"TZBL\" = ?,";
                    paramsList.Add(new OleDbParameter("TZBL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GJ))
                {
                    sql = sql + "\"GJ\" = ?,";
                    paramsList.Add(new OleDbParameter("GJ", entity.GJ));
                }
                else
                {
                    sql = sql + "\"GJ\" = ?,";
                    paramsList.Add(new OleDbParameter("GJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + "\"GXR\" = ?,";
                    paramsList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    sql = sql + "\"GXR\" = ?,";
                    paramsList.Add(new OleDbParameter("GXR", DBNull.Value));
                }
                // A GXSJ equal to DateTime.MinValue is treated like null, and DBNull is bound
                // through to_date, which clears the column.
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sql = sql + "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramsList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    sql = sql + "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramsList.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }
                // Cuts the comma left after the GXSJ assignment before the WHERE clause is added.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ never appears in the SET list; it only selects the row to change. Its
                // parameter goes last because its placeholder comes last, giving fourteen
                // parameters in all: thirteen for SET and one for WHERE. The quoted parameter name
                // has no effect on positional binding.
                sql = sql + " where \"ZJ\" = ?";
                paramsList.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                // If no row has this ZJ value, the statement changes nothing, and the result is
                // whatever ExecuteCompilation reports for that case.
                return this.ExecuteCompilation(sql, paramsList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按主键删除 根据主键，所得税年度申报表主表A000000明细表(一)
        /// </summary>
        /// <param name="deleteGUID">删除的主键</param>
        /// <returns>0:失败 1:成功</returns>
        public int DeleteSB_SDSNBA000000MX1(string deleteGUID)
        {
            try
            {
                // Removes the rows whose ZJ equals deleteGUID, using one positional parameter in
                // the same way as the lookup by ZJ.
                string sql = "delete from \"SB_SDSNBA000000MX1\" where \"ZJ\" = ?";
                List<OleDbParameter> paramsList = new List<OleDbParameter>();
                paramsList.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(sql, paramsList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除明细行
        /// </summary>
        /// <param name="CZWDBH">操作网点编号</param>
        /// <returns>0:失败 1:成功</returns>
        public int DeleteSB_SDSNBA000000MX1ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the argument. That may be many rows or
                // none, unlike the delete by ZJ, which targets a single value of the ZJ column.
                string sql = "delete from \"SB_SDSNBA000000MX1\" where \"CZWDBH\" = ?";
                List<OleDbParameter> paramsList = new List<OleDbParameter>();
                paramsList.Add(new OleDbParameter("CZWDBH", CZWDBH));
                // The count-like result comes straight from ExecuteCompilation and is not checked
                // here, so calling this with a value that matches no rows does not raise an error
                // in this method.
                return this.ExecuteCompilation(sql, paramsList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
