/*
 * Reads and writes rows of the SB_NDGLYWWL007MX2 table through OLE DB, turning
 * SB_NDGLYWWL007MX2Entity objects into parameterized SQL and passing results back as entities.
 * Each method builds its SQL text and an OleDbParameter list side by side, then hands both to
 * ExecuteQuery or ExecuteCompilation inherited from BaseDAL, with entityMap passed to every query.
 * OLE DB text commands bind ? placeholders by position, not by name, so every method keeps the
 * order of appended placeholders and added parameters identical. ZJ is the row key for lookup,
 * update and single-row delete, while CZWDBH allows deleting a group of rows at once. Null or
 * empty strings and default DateTime values count as absent in filters, inserts and updates alike.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_NDGLYWWL007MX2数据访问文件
    /// </summary>
    public class SB_NDGLYWWL007MX2DAL : BaseDAL
    {
        /// <summary>
        /// 实体属性和数据库字段的map
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap once per instance; Dictionary.Add throws ArgumentException on a repeated
        /// key, so adding an entry whose key already exists makes the constructor itself fail.
        /// </summary>
        public SB_NDGLYWWL007MX2DAL()
        {
            // One entry for each of the 22 columns named in the SQL below; keys and values are
            // identical, so property names and column names coincide for this table.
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
        /// 根据主键查询对象
        /// </summary>
        /// <param name="queryGUID">主键</param>
        /// <returns>查询到的对象，没有则返回null</returns>
        public SB_NDGLYWWL007MX2Entity QuerySB_NDGLYWWL007MX2ByGUID(string queryGUID)
        {
            try
            {
                // The double-quoted identifiers are matched exactly as written, case included,
                // under standard SQL quoting rules, so they must keep the case the table was
                // created with.
                string querySql = "select * from \"SB_NDGLYWWL007MX2\" where \"ZJ\" = ?";
                List<OleDbParameter> paramsList = new List<OleDbParameter>();

                // The name QueryGUID is only a label; OLE DB binds this value to the single ? in
                // the statement by its position.
                paramsList.Add(new OleDbParameter("QueryGUID", queryGUID));

                // entityMap is passed with the SQL on every query call in this class, so it is the
                // one place that lists this table's columns.
                List<SB_NDGLYWWL007MX2Entity> entityList = ExecuteQuery<SB_NDGLYWWL007MX2Entity>(querySql, paramsList, CommandType.Text, entityMap);

                // If several rows share the key, only the first one returned is used; the SQL has
                // no ORDER BY, so which row comes first is not fixed.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                // No match gives null rather than an exception, so callers must check the result
                // before using it.
                return null;
            }
            catch (Exception ex)
            {
                // Errors are not handled here; the same exception object is thrown on to the
                // caller, and every method in this class follows the same pattern.
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部对象
        /// </summary>
        /// <returns>全部对象列表，没有则返回null</returns>
        public List<SB_NDGLYWWL007MX2Entity> QuerySB_NDGLYWWL007MX2All()
        {
            try
            {
                string querySql = "select * from \"SB_NDGLYWWL007MX2\"";

                // This ExecuteQuery overload takes no parameter list because the statement has no
                // placeholders.
                List<SB_NDGLYWWL007MX2Entity> entityList = ExecuteQuery<SB_NDGLYWWL007MX2Entity>(querySql, CommandType.Text, entityMap);

                if (entityList.Count > 0)
                {
                    return entityList;
                }
                // An empty table yields null, not an empty list, so callers must test for null
                // before iterating.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据对象值属性筛选对象
        /// </summary>
        /// <param name="entity">筛选条件对象</param>
        /// <returns>符合条件的SB_NDGLYWWL007MX2Entity列表</returns>
        public List<SB_NDGLYWWL007MX2Entity> ScreenSB_NDGLYWWL007MX2(SB_NDGLYWWL007MX2Entity entity)
        {
            try
            {
                List<OleDbParameter> paramsList = new List<OleDbParameter>();
                // where 1=1 is always true; it lets every optional filter below begin with " and "
                // without tracking whether it is the first condition.
                string sql = "select * from \"SB_NDGLYWWL007MX2\" where 1=1";

                // A filter is added only for a field that carries a value: null or empty strings
                // add nothing, so an entity with every field unset returns the whole table, or
                // null if the table is empty.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + " and \"ZJ\" = ?";
                    paramsList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + " and \"CZWDBH\"  = ?";
                    paramsList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                // CZWDXH is tested only against null, so any non-null value filters, whereas the
                // string fields above also skip an empty string.
                if (entity.CZWDXH != null)
                {
                    sql = sql + " and \"CZWDXH\" = ?";
                    paramsList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // '%'||?||'%' wraps the bound value in wildcards inside the SQL, giving a
                    // substring match: a BBXMBM filter of AB matches a stored XABY. A % or _ in
                    // the filter value itself also acts as a wildcard.
                    sql = sql + " and \"BBXMBM\" like '%'||?||'%'";
                    paramsList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    // Same substring match as BBXMBM; ZJ and CZWDBH above use exact equality,
                    // while the text fields from BBXMBM through BZ, plus DBFMC and GXR, use LIKE.
                    sql = sql + " and \"BBXMMC\" like '%'||?||'%'";
                    paramsList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql = sql + " and \"HC\" like '%'||?||'%'";
                    paramsList.Add(new OleDbParameter("HC", entity.HC));
                }

                if (!string.IsNullOrEmpty(entity.DQRZ))
                {
                    sql = sql + " and \"DQRZ\" like '%'||?||'%'";
                    paramsList.Add(new OleDbParameter("DQRZ", entity.DQRZ));
                }

                if (!string.IsNullOrEmpty(entity.JWGLFMC))
                {
                    sql = sql + " and \"JWGLFMC\" like '%'||?||'%'";
                    paramsList.Add(new OleDbParameter("JWGLFMC", entity.JWGLFMC));
                }

                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql = sql + " and \"GJDQ\" like '%'||?||'%'";
                    paramsList.Add(new OleDbParameter("GJDQ", entity.GJDQ));
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql = sql + " and \"BZ\" like '%'||?||'%'";
                    paramsList.Add(new OleDbParameter("BZ", entity.BZ));
                }

                // Amount, rate and similar non-string fields are compared with plain equality, so
                // the filter value must equal the stored value exactly.
                if (entity.RRJE != null)
                {
                    sql = sql + " and \"RRJE\" = ?";
                    paramsList.Add(new OleDbParameter("RRJE", entity.RRJE));
                }

                if (entity.RCJE != null)
                {
                    sql = sql + " and \"RCJE\" = ?";
                    paramsList.Add(new OleDbParameter("RCJE", entity.RCJE));
                }

                if (entity.LL != null)
                {
                    sql = sql + " and \"LL\" = ?";
                    paramsList.Add(new OleDbParameter("LL", entity.LL));
                }

                // A value equal to new DateTime(), which is DateTime.MinValue, is treated like
                // null and adds no filter.
                if (entity.RZQZSJ_Q != null && entity.RZQZSJ_Q != new DateTime())
                {
                    // The parameter is sent as text in yyyy-MM-dd HH:mm:ss form, which lines up
                    // field by field with the to_date mask yyyy-mm-dd hh24:mi:ss (MM month against
                    // mm, HH 24-hour against hh24, mm minutes against mi); changing one side
                    // without the other breaks the conversion.
                    sql = sql + " and \"RZQZSJ_Q\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // Convert.ToDateTime unwraps the value before formatting; the format keeps
                    // whole seconds only, so equality matches only stored times with no fractional
                    // part at that second.
                    paramsList.Add(new OleDbParameter("RZQZSJ_Q", Convert.ToDateTime(entity.RZQZSJ_Q).ToString("yyyy-MM-dd HH:mm:ss")));
                }

                if (entity.RZQZSJ_Z != null && entity.RZQZSJ_Z != new DateTime())
                {
                    // Same handling as RZQZSJ_Q: default dates are skipped and the value is
                    // matched to the second through the same string format and to_date mask.
                    sql = sql + " and \"RZQZSJ_Z\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    paramsList.Add(new OleDbParameter("RZQZSJ_Z", Convert.ToDateTime(entity.RZQZSJ_Z).ToString("yyyy-MM-dd HH:mm:ss")));
                }

                if (entity.YJLXZC != null)
                {
                    sql = sql + " and \"YJLXZC\" = ?";
                    paramsList.Add(new OleDbParameter("YJLXZC", entity.YJLXZC));
                }

                if (entity.YJLXSR != null)
                {
                    sql = sql + " and \"YJLXSR\" = ?";
                    paramsList.Add(new OleDbParameter("YJLXSR", entity.YJLXSR));
                }

                // DBFMC is matched as a substring, like the other name and text fields.
                if (!string.IsNullOrEmpty(entity.DBFMC))
                {
                    sql = sql + " and \"DBFMC\" like '%'||?||'%'";
                    paramsList.Add(new OleDbParameter("DBFMC", entity.DBFMC));
                }


                // DBF and DBFL below are compared by equality and skipped only when null.
                if (entity.DBF != null)
                {
                    sql = sql + " and \"DBF\" = ?";
                    paramsList.Add(new OleDbParameter("DBF", entity.DBF));
                }


                if (entity.DBFL != null)
                {
                    sql = sql + " and \"DBFL\" = ?";
                    paramsList.Add(new OleDbParameter("DBFL", entity.DBFL));
                }

                // GXR uses a substring match, so a partial value finds every row whose GXR
                // contains it.
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + " and \"GXR\" like '%'||?||'%'";
                    paramsList.Add(new OleDbParameter("GXR", entity.GXR));
                }


                // GXSJ follows the same default-date skip and text-to-date conversion as the two
                // RZQZSJ filters.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    sql = sql + " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    paramsList.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }

                // Each parameter was added directly after its ? was appended, so the list order
                // equals the placeholder order OLE DB binds by.
                List<SB_NDGLYWWL007MX2Entity> ListEntity = ExecuteQuery<SB_NDGLYWWL007MX2Entity>(sql, paramsList, CommandType.Text, entityMap);

                if (ListEntity.Count > 0)
                {
                    return ListEntity;
                }

                // No matching row gives null, the same convention as the query methods above.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 插入对象值
        /// </summary>
        /// <param name="entity">插入对象</param>
        /// <returns>插入结果</returns>
        public int InsertSB_NDGLYWWL007MX2(SB_NDGLYWWL007MX2Entity entity)
        {

            try
            {
                // The column list and the values list are built in two passes with the same
                // conditions in the same order; a field tested one way in the first pass must be
                // tested the same way in the second, or values land in the wrong columns.
                string insertSql = "insert into \"SB_NDGLYWWL007MX2\"(";


                // ZJ is written only when non-empty; with it null or empty the statement leaves
                // the key column out entirely.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSql = insertSql + "\"ZJ\",";
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertSql = insertSql + "\"CZWDBH\",";
                }


                // Non-string fields are included whenever they are not null, so a zero or other
                // default number is still inserted.
                if (entity.CZWDXH != null)
                {
                    insertSql = insertSql + "\"CZWDXH\",";
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertSql = insertSql + "\"BBXMBM\",";
                }


                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertSql = insertSql + "\"BBXMMC\",";
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    insertSql = insertSql + "\"HC\",";
                }

                if (!string.IsNullOrEmpty(entity.DQRZ))
                {
                    insertSql = insertSql + "\"DQRZ\",";
                }

                if (!string.IsNullOrEmpty(entity.JWGLFMC))
                {
                    insertSql = insertSql + "\"JWGLFMC\",";
                }

                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    insertSql = insertSql + "\"GJDQ\",";
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    insertSql = insertSql + "\"BZ\",";
                }

                if (entity.RRJE != null)
                {
                    insertSql = insertSql + "\"RRJE\",";
                }

                if (entity.RCJE != null)
                {
                    insertSql = insertSql + "\"RCJE\",";
                }

                if (entity.LL != null)
                {
                    insertSql = insertSql + "\"LL\",";
                }

                // A default DateTime leaves the column out of the insert, exactly as null does.
                if (entity.RZQZSJ_Q != null && entity.RZQZSJ_Q != new DateTime())
                {
                    insertSql = insertSql + "\"RZQZSJ_Q\",";
                }

                if (entity.RZQZSJ_Z != null && entity.RZQZSJ_Z != new DateTime())
                {
                    insertSql = insertSql + "\"RZQZSJ_Z\",";
                }

                if (entity.YJLXZC != null)
                {
                    insertSql = insertSql + "\"YJLXZC\",";
                }

                if (entity.YJLXSR != null)
                {
                    insertSql = insertSql + "\"YJLXSR\",";
                }

                if (!string.IsNullOrEmpty(entity.DBFMC))
                {
                    insertSql = insertSql + "\"DBFMC\",";
                }

                if (entity.DBF != null)
                {
                    insertSql = insertSql + "\"DBF\",";
                }

                if (entity.DBFL != null)
                {
                    insertSql = insertSql + "\"DBFL\",";
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertSql = insertSql + "\"GXR\",";
                }

                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    insertSql = insertSql + "\"GXSJ\",";
                }

                // Drops the comma after the last column. At least one field must be set: with
                // none, this removes the opening parenthesis instead and the statement is
                // malformed.
                insertSql = insertSql.Substring(0, insertSql.Length - 1);
                insertSql = insertSql + ") values (";

                // Parameters are collected only in this second pass, in the same sequence as the
                // columns listed in the first.
                List<OleDbParameter> paramsList = new List<OleDbParameter>();

                // Each ? appended here pairs with the column appended at the same position in the
                // first pass, so ZJ fills the first column when present.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSql = insertSql + "?,";
                    paramsList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertSql = insertSql + "?,";
                    paramsList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH != null)
                {
                    insertSql = insertSql + "?,";
                    paramsList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertSql = insertSql + "?,";
                    paramsList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertSql = insertSql + "?,";
                    paramsList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }


                if (!string.IsNullOrEmpty(entity.HC))
                {
                    insertSql = insertSql + "?,";
                    paramsList.Add(new OleDbParameter("HC", entity.HC));
                }

                if (!string.IsNullOrEmpty(entity.DQRZ))
                {
                    insertSql = insertSql + "?,";
                    paramsList.Add(new OleDbParameter("DQRZ", entity.DQRZ));
                }

                if (!string.IsNullOrEmpty(entity.JWGLFMC))
                {
                    insertSql = insertSql + "?,";
                    paramsList.Add(new OleDbParameter("JWGLFMC", entity.JWGLFMC));
                }

                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    insertSql = insertSql + "?,";
                    paramsList.Add(new OleDbParameter("GJDQ", entity.GJDQ));
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    insertSql = insertSql + "?,";
                    paramsList.Add(new OleDbParameter("BZ", entity.BZ));
                }


                if (entity.RRJE != null)
                {
                    insertSql = insertSql + "?,";
                    paramsList.Add(new OleDbParameter("RRJE", entity.RRJE));
                }

                if (entity.RCJE != null)
                {
                    insertSql = insertSql + "?,";
                    paramsList.Add(new OleDbParameter("RCJE", entity.RCJE));
                }

                if (entity.LL != null)
                {
                    insertSql = insertSql + "?,";
                    paramsList.Add(new OleDbParameter("LL", entity.LL));
                }

                if (entity.RZQZSJ_Q != null && entity.RZQZSJ_Q != new DateTime())
                {
                    // Date columns wrap their placeholder in to_date with the same mask used
                    // elsewhere in this class, and are skipped for default dates just as in the
                    // column pass.
                    insertSql = insertSql + "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramsList.Add(new OleDbParameter("RZQZSJ_Q", entity.RZQZSJ_Q));
                }

                if (entity.RZQZSJ_Z != null && entity.RZQZSJ_Z != new DateTime())
                {
                    insertSql = insertSql + "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramsList.Add(new OleDbParameter("RZQZSJ_Z", entity.RZQZSJ_Z));
                }

                if (entity.YJLXZC != null)
                {
                    insertSql = insertSql + "?,";
                    paramsList.Add(new OleDbParameter("YJLXZC", entity.YJLXZC));
                }

                if (entity.YJLXSR != null)
                {
                    insertSql = insertSql + "?,";
                    paramsList.Add(new OleDbParameter("YJLXSR", entity.YJLXSR));
                }

                if (!string.IsNullOrEmpty(entity.DBFMC))
                {
                    insertSql = insertSql + "?,";
                    paramsList.Add(new OleDbParameter("DBFMC", entity.DBFMC));
                }

                if (entity.DBF != null)
                {
                    insertSql = insertSql + "?,";
                    paramsList.Add(new OleDbParameter("DBF", entity.DBF));
                }

                if (entity.DBFL != null)
                {
                    insertSql = insertSql + "?,";
                    paramsList.Add(new OleDbParameter("DBFL", entity.DBFL));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertSql = insertSql + "?,";
                    paramsList.Add(new OleDbParameter("GXR", entity.GXR));
                }

                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    insertSql = insertSql + "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramsList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }

                // Drops the comma after the last placeholder before closing the values list.
                insertSql = insertSql.Substring(0, insertSql.Length - 1);
                insertSql = insertSql + ")";

                // Returns the int produced by ExecuteCompilation for the finished insert
                // statement.
                return ExecuteCompilation(insertSql, paramsList, CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 根据实体对象的属性值修改值
        /// </summary>
        /// <param name="entity">修改值得对象</param>
        /// <returns>修改结构</returns>
        public int UpdateSB_NDGLYWWL007MX2(SB_NDGLYWWL007MX2Entity entity)
        {
            try
            {
                // Unlike insert, update writes every non-key column on each call: a field that is
                // null, empty or a default date is written as NULL, so callers must pass a fully
                // populated entity or existing data in those columns is cleared.
                string updateSql = "update \"SB_NDGLYWWL007MX2\" set ";
                List<OleDbParameter> paramsList = new List<OleDbParameter>();

                // Both branches append the same SET clause and differ only in the bound value, so
                // the statement always has 21 SET placeholders plus the key, 22 parameters in all.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    updateSql = updateSql + "\"CZWDBH\" = ?,";
                    paramsList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    updateSql = updateSql + "\"CZWDBH\" = ?,";
                    // DBNull.Value is the ADO.NET value that stands for SQL NULL; an empty CZWDBH
                    // is therefore stored as NULL, not as an empty string.
                    paramsList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }

                // A non-null CZWDXH is written as given, including zero; only null becomes NULL.
                if (entity.CZWDXH != null)
                {
                    updateSql = updateSql + "\"CZWDXH\" = ?,";
                    paramsList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    updateSql = updateSql + "\"CZWDXH\" = ?,";
                    paramsList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    updateSql = updateSql + "\"BBXMBM\" = ?,";
                    paramsList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    updateSql = updateSql + "\"BBXMBM\" = ?,";
                    paramsList.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    updateSql = updateSql + "\"BBXMMC\" = ?,";
                    paramsList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    updateSql = updateSql + "\"BBXMMC\" = ?,";
                    paramsList.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    updateSql = updateSql + "\"HC\" = ?,";
                    paramsList.Add(new OleDbParameter("HC", entity.HC));
                }
                else
                {
                    updateSql = updateSql + "\"HC\" = ?,";
                    paramsList.Add(new OleDbParameter("HC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.DQRZ))
                {
                    updateSql = updateSql + "\"DQRZ\" = ?,";
                    paramsList.Add(new OleDbParameter("DQRZ", entity.DQRZ));
                }
                else
                {
                    updateSql = updateSql + "\"DQRZ\" = ?,";
                    paramsList.Add(new OleDbParameter("DQRZ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.JWGLFMC))
                {
                    updateSql = updateSql + "\"JWGLFMC\" = ?,";
                    paramsList.Add(new OleDbParameter("JWGLFMC", entity.JWGLFMC));
                }
                else
                {
                    updateSql = updateSql + "\"JWGLFMC\" = ?,";
                    paramsList.Add(new OleDbParameter("JWGLFMC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    updateSql = updateSql + "\"GJDQ\" = ?,";
                    paramsList.Add(new OleDbParameter("GJDQ", entity.GJDQ));
                }
                else
                {
                    updateSql = updateSql + "\"GJDQ\" = ?,";
                    paramsList.Add(new OleDbParameter("GJDQ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    updateSql = updateSql + "\"BZ\" = ?,";
                    paramsList.Add(new OleDbParameter("BZ", entity.BZ));
                }
                else
                {
                    updateSql = updateSql + "\"BZ\" = ?,";
                    paramsList.Add(new OleDbParameter("BZ", DBNull.Value));
                }

                if (entity.RRJE != null)
                {
                    updateSql = updateSql + "\"RRJE\" = ?,";
                    paramsList.Add(new OleDbParameter("RRJE", entity.RRJE));
                }
                else
                {
                    updateSql = updateSql + "\"RRJE\" = ?,";
                    paramsList.Add(new OleDbParameter("RRJE", DBNull.Value));
                }

                if (entity.RCJE != null)
                {
                    updateSql = updateSql + "\"RCJE\" = ?,";
                    paramsList.Add(new OleDbParameter("RCJE", entity.RCJE));
                }
                else
                {
                    updateSql = updateSql + "\"RCJE\" = ?,";
                    paramsList.Add(new OleDbParameter("RCJE", DBNull.Value));
                }

                if (entity.LL != null)
                {
                    updateSql = updateSql + "\"LL\" = ?,";
                    paramsList.Add(new OleDbParameter("LL", entity.LL));
                }
                else
                {
                    updateSql = updateSql + "\"LL\" = ?,";
                    paramsList.Add(new OleDbParameter("LL", DBNull.Value));
                }

                // A default DateTime is written as NULL rather than as DateTime.MinValue, matching
                // how insert and the filters treat it.
                if (entity.RZQZSJ_Q != null && entity.RZQZSJ_Q != new DateTime())
                {
                    updateSql = updateSql + "\"RZQZSJ_Q\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramsList.Add(new OleDbParameter("RZQZSJ_Q", entity.RZQZSJ_Q));
                }
                else
                {
                    updateSql = updateSql + "\"RZQZSJ_Q\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramsList.Add(new OleDbParameter("RZQZSJ_Q", DBNull.Value));
                }

                if (entity.RZQZSJ_Z != null && entity.RZQZSJ_Z != new DateTime())
                {
                    updateSql = updateSql + "\"RZQZSJ_Z\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramsList.Add(new OleDbParameter("RZQZSJ_Z", entity.RZQZSJ_Z));
                }
                else
                {
                    updateSql = updateSql + "\"RZQZSJ_Z\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramsList.Add(new OleDbParameter("RZQZSJ_Z", DBNull.Value));
                }

                if (entity.YJLXZC != null)
                {
                    updateSql = updateSql + "\"YJLXZC\" = ?,";
                    paramsList.Add(new OleDbParameter("YJLXZC", entity.YJLXZC));
                }
                else
                {
                    updateSql = updateSql + "\"YJLXZC\" = ?,";
                    paramsList.Add(new OleDbParameter("YJLXZC", DBNull.Value));
                }

                if (entity.YJLXSR != null)
                {
                    updateSql = updateSql + "\"YJLXSR\" = ?,";
                    paramsList.Add(new OleDbParameter("YJLXSR", entity.YJLXSR));
                }
                else
                {
                    updateSql = updateSql + "\"YJLXSR\" = ?,";
                    paramsList.Add(new OleDbParameter("YJLXSR", DBNull.Value));
                }


                // DBFMC follows the same rule as the other strings: an empty value clears the
                // column to NULL.
                if (!string.IsNullOrEmpty(entity.DBFMC))
                {
                    updateSql = updateSql + "\"DBFMC\" = ?,";
                    paramsList.Add(new OleDbParameter("DBFMC", entity.DBFMC));
                }
                else
                {
                    updateSql = updateSql + "\"DBFMC\" = ?,";
                    paramsList.Add(new OleDbParameter("DBFMC", DBNull.Value));
                }


                if (entity.DBF != null)
                {
                    updateSql = updateSql + "\"DBF\" = ?,";
                    paramsList.Add(new OleDbParameter("DBF", entity.DBF));
                }
                else
                {
                    updateSql = updateSql + "\"DBF\" = ?,";
                    paramsList.Add(new OleDbParameter("DBF", DBNull.Value));
                }

                if (entity.DBFL != null)
                {
                    updateSql = updateSql + "\"DBFL\" = ?,";
                    paramsList.Add(new OleDbParameter("DBFL", entity.DBFL));
                }
                else
                {
                    updateSql = updateSql + "\"DBFL\" = ?,";
                    paramsList.Add(new OleDbParameter("DBFL", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    updateSql = updateSql + "\"GXR\" = ?,";
                    paramsList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    updateSql = updateSql + "\"GXR\" = ?,";
                    paramsList.Add(new OleDbParameter("GXR", DBNull.Value));
                }

                // GXSJ is overwritten like every other column, so a caller that leaves it unset
                // clears it.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    updateSql = updateSql + "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramsList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    updateSql = updateSql + "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramsList.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }

                // Every column is appended on every call, so there is always a trailing comma to
                // drop here.
                updateSql = updateSql.Substring(0, updateSql.Length - 1);
                // ZJ appears only in the WHERE clause and never in SET, so this method cannot
                // change a row's key.
                updateSql = updateSql + " where \"ZJ\" = ?";

                // The key parameter must be added last because its ? is the last one in the
                // statement; the quoted name has no effect on binding. A ZJ that matches no row
                // updates nothing.
                paramsList.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

                // Returns the int from ExecuteCompilation for the update, with no check of its
                // value here.
                return ExecuteCompilation(updateSql, paramsList, CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 根据主键删除记录
        /// </summary>
        /// <param name="deleteGUID">待删除记录的主键</param>
        /// <returns>删除结果</returns>
        public int DeleteSB_NDGLYWWL007MX2(string deleteGUID)
        {
            try
            {
                // Deletes by ZJ, so at most the rows carrying that key are removed.
                string deleteSql = "delete from \"SB_NDGLYWWL007MX2\" where \"ZJ\" = ?";
                List<OleDbParameter> paramsList = new List<OleDbParameter>();
                // The single parameter binds to the single ? by position; its name is only a
                // label.
                paramsList.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                // Returns the int from ExecuteCompilation for the delete.
                return ExecuteCompilation(deleteSql, paramsList, CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// 根据操作文档编号删除记录
        /// </summary>
        /// <param name="CZWDBH">操作文档编号</param>
        /// <returns>删除结果</returns>
        public int DeleteSB_NDGLYWWL007MX2ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row with this CZWDBH value, which may be many rows or none.
                string deleteSql = "delete from \"SB_NDGLYWWL007MX2\" where \"CZWDBH\" = ?";
                List<OleDbParameter> paramsList = new List<OleDbParameter>();
                paramsList.Add(new OleDbParameter("CZWDBH", CZWDBH));

                // Returns the int from ExecuteCompilation for this grouped delete.
                return ExecuteCompilation(deleteSql, paramsList, CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
