/*
 * Reads and writes rows of the SB_NDGLYWWL007MX3 table through the inherited ExecuteQuery and
 * ExecuteCompilation helpers. Every value travels as an OleDb parameter bound to a positional ?
 * placeholder, never inside the SQL text. Reads hand entityMap to ExecuteQuery so each result
 * column pairs with the entity member of the same spelling, and writes return the helper's integer
 * result unchanged. Screen and Insert build their SQL only from entity fields that hold a value,
 * while Update always writes every non-key column and turns missing values into NULL. Because
 * OleDb binds parameters by position, each method adds its parameters in exactly the order its
 * placeholders appear in the text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;//引用Oledb驱动程序的类
using System.Globalization;
using Mibeto.KJPT.Entity;
namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Data access for one table, built on BaseDAL; it adds no state of its own besides the column
    /// map filled in the constructor.
    /// </summary>
    public class SB_NDGLYWWL007MX3DAL : BaseDAL
    {
        /// <summary>
        /// Column-to-member pairs passed to every ExecuteQuery call in this class; each key equals
        /// its value, so a column and the entity member it fills share one spelling. A new column
        /// that reads should fill needs a pair here as well as its own branches in the SQL of the
        /// write methods.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap once per instance with all 22 columns, the key ZJ first and GXR and GXSJ
        /// last; Dictionary.Add throws on a repeated key, so each column may be listed only once.
        /// </summary>
        public SB_NDGLYWWL007MX3DAL()
        {
            entityMap.Add("ZJ", "ZJ"); //主键标识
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
            entityMap.Add("GXR", "GXR"); //更新人
            entityMap.Add("GXSJ", "GXSJ"); //更新时间
        }

        /// <summary>
        /// 根据GUID查询一条SB_NDGLYWWL007MX3数据
        /// </summary>
        /// <param name="queryGUID">查询条件 GUID</param>
        /// <returns></returns>
        public SB_NDGLYWWL007MX3Entity QuerySB_NDGLYWWL007MX3ByGUID(string queryGUID)
        {
            // Any exception raised while building or running the statement is caught and thrown
            // again to the caller, so failure never shows up in the return value; every method
            // below follows the same pattern.
            try
            {
                // select * fetches all columns, and the single ? is filled by the one parameter
                // added below.
                string query = "select * from \"SB_NDGLYWWL007MX3\" where \"ZJ\" = ?";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // The parameter name is only a label; OleDb binds by position, so this value fills
                // the first and only placeholder.
                parameterList.Add(new OleDbParameter("QueryGUID", queryGUID));

                // This overload takes the parameter list because the query carries a placeholder;
                // entityMap goes along so ExecuteQuery can fill entity members from the columns.
                List<SB_NDGLYWWL007MX3Entity> resultList = this.ExecuteQuery<SB_NDGLYWWL007MX3Entity>(query, parameterList, CommandType.Text, entityMap);
                // If more than one row carries the same ZJ, only the first row returned is kept.
                if (resultList.Count > 0)
                {
                    return resultList[0];
                }
                // No matching row gives null, so callers must test the result for null before
                // using it.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询SB_NDGLYWWL007MX3数据
        /// </summary>
        /// <returns></returns>
        public List<SB_NDGLYWWL007MX3Entity> QuerySB_NDGLYWWL007MX3All()
        {
            try
            {
                // No filter and no ordering clause, so every row is read in whatever order the
                // database returns it.
                string query = "select * from \"SB_NDGLYWWL007MX3\"";

                // This overload takes no parameter list because the query text has no
                // placeholders.
                List<SB_NDGLYWWL007MX3Entity> resultList = this.ExecuteQuery<SB_NDGLYWWL007MX3Entity>(query, CommandType.Text, entityMap);
                if (resultList.Count > 0)
                {
                    return resultList;
                }
                // An empty table gives null instead of an empty list; callers looping over the
                // result must check for null first.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选SB_NDGLYWWL007MX3数据
        /// </summary>
        /// <param name="entity">条件实体类</param>
        /// <returns></returns>
        public List<SB_NDGLYWWL007MX3Entity> ScreenSB_NDGLYWWL007MX3(SB_NDGLYWWL007MX3Entity entity)
        {
            try
            {
                // Parameters are appended in the same order as the conditions, since each ? in the
                // final text takes the next parameter in this list.
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                // where 1=1 is always true and lets every optional condition start with and,
                // whichever of them comes first; with no field set the query reads the whole
                // table. The entity must not be null, since every field of it is read.
                string query = "select * from \"SB_NDGLYWWL007MX3\" where 1=1";

                // A null or empty string means no filter on that column; ZJ is compared for
                // equality, while most other text fields below use a substring match.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    query += " and \"ZJ\" = ?";
                    parameterList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                // CZWDBH also uses equality rather than LIKE, so a partial number finds nothing.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    query += " and \"CZWDBH\"  = ?";
                    parameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // Fields tested only against null add an exact-equality condition for any non-null
                // value; unlike the string fields there is no empty check that skips them.
                if (entity.CZWDXH != null)
                {
                    query += " and \"CZWDXH\" = ?";
                    parameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                // '%'||?||'%' joins the wildcards around the bound value inside SQL, so the value
                // needs no quoting: BBXMBM set to A1 becomes the pattern %A1% and matches a stored
                // code such as XA1Y. Any % or _ typed by the caller keeps its pattern meaning
                // inside LIKE.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    query += " and \"BBXMBM\" like '%'||?||'%'";
                    parameterList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    query += " and \"BBXMMC\" like '%'||?||'%'";
                    parameterList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    query += " and \"HC\" like '%'||?||'%'";
                    parameterList.Add(new OleDbParameter("HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.DQRZ))
                {
                    query += " and \"DQRZ\" like '%'||?||'%'";
                    parameterList.Add(new OleDbParameter("DQRZ", entity.DQRZ));
                }
                if (!string.IsNullOrEmpty(entity.JWGLFMC))
                {
                    query += " and \"JWGLFMC\" like '%'||?||'%'";
                    parameterList.Add(new OleDbParameter("JWGLFMC", entity.JWGLFMC));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    query += " and \"GJDQ\" like '%'||?||'%'";
                    parameterList.Add(new OleDbParameter("GJDQ", entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    query += " and \"BZ\" like '%'||?||'%'";
                    parameterList.Add(new OleDbParameter("BZ", entity.BZ));
                }
                // RRJE, RCJE, LL and the other non-string values are compared exactly, with no
                // range or tolerance.
                if (entity.RRJE != null)
                {
                    query += " and \"RRJE\" = ?";
                    parameterList.Add(new OleDbParameter("RRJE", entity.RRJE));
                }
                if (entity.RCJE != null)
                {
                    query += " and \"RCJE\" = ?";
                    parameterList.Add(new OleDbParameter("RCJE", entity.RCJE));
                }
                if (entity.LL != null)
                {
                    query += " and \"LL\" = ?";
                    parameterList.Add(new OleDbParameter("LL", entity.LL));
                }
                // new DateTime() is DateTime.MinValue, so a default-valued date counts as unset
                // just like null and adds no condition.
                if (entity.RZQZSJ_Q != null && entity.RZQZSJ_Q != new DateTime())
                {
                    query += " and \"RZQZSJ_Q\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // The value is sent as text in yyyy-MM-dd HH:mm:ss with the invariant culture,
                    // matching the to_date mask; a time of 2:05 PM is written 14:05:00 because HH
                    // is the 24-hour field, lining up with hh24. The match is exact to the second,
                    // so a stored time one second off is not found.
                    parameterList.Add(new OleDbParameter("RZQZSJ_Q", ((DateTime)entity.RZQZSJ_Q).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)));
                }
                // RZQZSJ_Q and RZQZSJ_Z are matched separately, each for exact equality, not as a
                // range that other dates must fall inside.
                if (entity.RZQZSJ_Z != null && entity.RZQZSJ_Z != new DateTime())
                {
                    query += " and \"RZQZSJ_Z\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    parameterList.Add(new OleDbParameter("RZQZSJ_Z", ((DateTime)entity.RZQZSJ_Z).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)));
                }
                if (entity.YJLXZC != null)
                {
                    query += " and \"YJLXZC\" = ?";
                    parameterList.Add(new OleDbParameter("YJLXZC", entity.YJLXZC));
                }
                if (entity.YJLXSR != null)
                {
                    query += " and \"YJLXSR\" = ?";
                    parameterList.Add(new OleDbParameter("YJLXSR", entity.YJLXSR));
                }
                // DBFMC is a substring match, while DBF and DBFL below compare exactly.
                if (!string.IsNullOrEmpty(entity.DBFMC))
                {
                    query += " and \"DBFMC\" like '%'||?||'%'";
                    parameterList.Add(new OleDbParameter("DBFMC", entity.DBFMC));
                }
                if (entity.DBF != null)
                {
                    query += " and \"DBF\" = ?";
                    parameterList.Add(new OleDbParameter("DBF", entity.DBF));
                }
                if (entity.DBFL != null)
                {
                    query += " and \"DBFL\" = ?";
                    parameterList.Add(new OleDbParameter("DBFL", entity.DBFL));
                }
                // GXR is a substring match like the other text fields, while GXSJ below must equal
                // the stored time exactly.
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    query += " and \"GXR\" like '%'||?||'%'";
                    parameterList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                // Same conversion as the other dates: the value is formatted to text first so that
                // to_date receives a string in its mask.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    query += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    parameterList.Add(new OleDbParameter("GXSJ", ((DateTime)entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)));
                }

                // With no field set the parameter list is empty and the query text has no
                // placeholders, so both still agree.
                List<SB_NDGLYWWL007MX3Entity> resultList = this.ExecuteQuery<SB_NDGLYWWL007MX3Entity>(query, parameterList, CommandType.Text, entityMap);
                if (resultList.Count > 0)
                {
                    return resultList;
                }
                // No matching row gives null rather than an empty list, the same convention as
                // QuerySB_NDGLYWWL007MX3All.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 添加SB_NDGLYWWL007MX3数据
        /// </summary>
        /// <param name="entity">添加实体类</param>
        /// <returns></returns>
        public int InsertSB_NDGLYWWL007MX3(SB_NDGLYWWL007MX3Entity entity)
        {
            try
            {
                // The statement is built in two passes over the same conditions: this one lists
                // the columns, the second adds a placeholder and a parameter for each. A column
                // appears only when the entity holds a value for it, so omitted columns take
                // whatever the table gives a column left out of an insert.
                string insert = "insert into \"SB_NDGLYWWL007MX3\"(";
                // ZJ is written only when non-empty; no key value is generated in this method.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insert += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insert += "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    insert += "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insert += "\"BBXMBM\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insert += "\"BBXMMC\",";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    insert += "\"HC\",";
                }
                if (!string.IsNullOrEmpty(entity.DQRZ))
                {
                    insert += "\"DQRZ\",";
                }
                if (!string.IsNullOrEmpty(entity.JWGLFMC))
                {
                    insert += "\"JWGLFMC\",";
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    insert += "\"GJDQ\",";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    insert += "\"BZ\",";
                }
                if (entity.RRJE != null)
                {
                    insert += "\"RRJE\",";
                }
                if (entity.RCJE != null)
                {
                    insert += "\"RCJE\",";
                }
                if (entity.LL != null)
                {
                    insert += "\"LL\",";
                }
                // A default DateTime counts as no date here too, so that column is left out of the
                // insert.
                if (entity.RZQZSJ_Q != null && entity.RZQZSJ_Q != new DateTime())
                {
                    insert += "\"RZQZSJ_Q\",";
                }
                if (entity.RZQZSJ_Z != null && entity.RZQZSJ_Z != new DateTime())
                {
                    insert += "\"RZQZSJ_Z\",";
                }
                if (entity.YJLXZC != null)
                {
                    insert += "\"YJLXZC\",";
                }
                if (entity.YJLXSR != null)
                {
                    insert += "\"YJLXSR\",";
                }
                if (!string.IsNullOrEmpty(entity.DBFMC))
                {
                    insert += "\"DBFMC\",";
                }
                if (entity.DBF != null)
                {
                    insert += "\"DBF\",";
                }
                if (entity.DBFL != null)
                {
                    insert += "\"DBFL\",";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insert += "\"GXR\",";
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    insert += "\"GXSJ\",";
                }
                // Drops the comma after the last column name; this relies on at least one field
                // being set, because only then is the last character a comma.
                insert = insert.Substring(0, insert.Length - 1); //去掉结尾的,
                insert += ") values (";

                // Every condition in this pass must match its counterpart in the column pass
                // exactly, or the values shift: a field added to one pass only would push every
                // later value under the wrong column.
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // Same conditions in the same order as the column pass; each adds one ? and one
                // parameter.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insert += "?,";
                    parameterList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insert += "?,";
                    parameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    insert += "?,";
                    parameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insert += "?,";
                    parameterList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insert += "?,";
                    parameterList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    insert += "?,";
                    parameterList.Add(new OleDbParameter("HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.DQRZ))
                {
                    insert += "?,";
                    parameterList.Add(new OleDbParameter("DQRZ", entity.DQRZ));
                }
                if (!string.IsNullOrEmpty(entity.JWGLFMC))
                {
                    insert += "?,";
                    parameterList.Add(new OleDbParameter("JWGLFMC", entity.JWGLFMC));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    insert += "?,";
                    parameterList.Add(new OleDbParameter("GJDQ", entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    insert += "?,";
                    parameterList.Add(new OleDbParameter("BZ", entity.BZ));
                }
                if (entity.RRJE != null)
                {
                    insert += "?,";
                    parameterList.Add(new OleDbParameter("RRJE", entity.RRJE));
                }
                if (entity.RCJE != null)
                {
                    insert += "?,";
                    parameterList.Add(new OleDbParameter("RCJE", entity.RCJE));
                }
                if (entity.LL != null)
                {
                    insert += "?,";
                    parameterList.Add(new OleDbParameter("LL", entity.LL));
                }
                // Date columns get a to_date(...) placeholder instead of a bare ?, guarded by the
                // same unset rule as the column pass so the date column and its value stay paired.
                if (entity.RZQZSJ_Q != null && entity.RZQZSJ_Q != new DateTime())
                {
                    insert += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameterList.Add(new OleDbParameter("RZQZSJ_Q", entity.RZQZSJ_Q));
                }
                if (entity.RZQZSJ_Z != null && entity.RZQZSJ_Z != new DateTime())
                {
                    insert += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameterList.Add(new OleDbParameter("RZQZSJ_Z", entity.RZQZSJ_Z));
                }
                if (entity.YJLXZC != null)
                {
                    insert += "?,";
                    parameterList.Add(new OleDbParameter("YJLXZC", entity.YJLXZC));
                }
                if (entity.YJLXSR != null)
                {
                    insert += "?,";
                    parameterList.Add(new OleDbParameter("YJLXSR", entity.YJLXSR));
                }
                if (!string.IsNullOrEmpty(entity.DBFMC))
                {
                    insert += "?,";
                    parameterList.Add(new OleDbParameter("DBFMC", entity.DBFMC));
                }
                if (entity.DBF != null)
                {
                    insert += "?,";
                    parameterList.Add(new OleDbParameter("DBF", entity.DBF));
                }
                if (entity.DBFL != null)
                {
                    insert += "?,";
                    parameterList.Add(new OleDbParameter("DBFL", entity.DBFL));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insert += "?,";
                    parameterList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    insert += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameterList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                // Removes the comma after the last placeholder before closing the values list;
                // with only ZJ and BZ set, the finished text reads insert into
                // "SB_NDGLYWWL007MX3"("ZJ","BZ") values (?,?).
                insert = insert.Substring(0, insert.Length - 1);
                insert += ")";
                // The integer from ExecuteCompilation is returned unchanged.
                return this.ExecuteCompilation(insert, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改SB_NDGLYWWL007MX3数据
        /// </summary>
        /// <param name="entity">修改实体类</param>
        /// <returns></returns>
        public int UpdateSB_NDGLYWWL007MX3(SB_NDGLYWWL007MX3Entity entity)
        {
            try
            {
                // Every non-key column is assigned, each through an if/else pair whose branches
                // write the same SET clause and differ only in the bound value, so the number of
                // placeholders never varies.
                string update = "update \"SB_NDGLYWWL007MX3\" set ";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                // An empty or null field writes NULL through DBNull.Value rather than keeping the
                // stored value, so the entity must carry the full row; an entity holding one
                // changed field and nothing else clears all the other columns.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    update += "\"CZWDBH\" = ?,";
                    parameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    update += "\"CZWDBH\" = ?,";
                    parameterList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    update += "\"CZWDXH\" = ?,";
                    parameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    update += "\"CZWDXH\" = ?,";
                    parameterList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    update += "\"BBXMBM\" = ?,";
                    parameterList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    update += "\"BBXMBM\" = ?,";
                    parameterList.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    update += "\"BBXMMC\" = ?,";
                    parameterList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    update += "\"BBXMMC\" = ?,";
                    parameterList.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    update += "\"HC\" = ?,";
                    parameterList.Add(new OleDbParameter("HC", entity.HC));
                }
                else
                {
                    update += "\"HC\" = ?,";
                    parameterList.Add(new OleDbParameter("HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DQRZ))
                {
                    update += "\"DQRZ\" = ?,";
                    parameterList.Add(new OleDbParameter("DQRZ", entity.DQRZ));
                }
                else
                {
                    update += "\"DQRZ\" = ?,";
                    parameterList.Add(new OleDbParameter("DQRZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JWGLFMC))
                {
                    update += "\"JWGLFMC\" = ?,";
                    parameterList.Add(new OleDbParameter("JWGLFMC", entity.JWGLFMC));
                }
                else
                {
                    update += "\"JWGLFMC\" = ?,";
                    parameterList.Add(new OleDbParameter("JWGLFMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    update += "\"GJDQ\" = ?,";
                    parameterList.Add(new OleDbParameter("GJDQ", entity.GJDQ));
                }
                else
                {
                    update += "\"GJDQ\" = ?,";
                    parameterList.Add(new OleDbParameter("GJDQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    update += "\"BZ\" = ?,";
                    parameterList.Add(new OleDbParameter("BZ", entity.BZ));
                }
                else
                {
                    update += "\"BZ\" = ?,";
                    parameterList.Add(new OleDbParameter("BZ", DBNull.Value));
                }
                if (entity.RRJE != null)
                {
                    update += "\"RRJE\" = ?,";
                    parameterList.Add(new OleDbParameter("RRJE", entity.RRJE));
                }
                else
                {
                    update += "\"RRJE\" = ?,";
                    parameterList.Add(new OleDbParameter("RRJE", DBNull.Value));
                }
                if (entity.RCJE != null)
                {
                    update += "\"RCJE\" = ?,";
                    parameterList.Add(new OleDbParameter("RCJE", entity.RCJE));
                }
                else
                {
                    update += "\"RCJE\" = ?,";
                    parameterList.Add(new OleDbParameter("RCJE", DBNull.Value));
                }
                if (entity.LL != null)
                {
                    update += "\"LL\" = ?,";
                    parameterList.Add(new OleDbParameter("LL", entity.LL));
                }
                else
                {
                    update += "\"LL\" = ?,";
                    parameterList.Add(new OleDbParameter("LL", DBNull.Value));
                }
                // An unset or default date binds DBNull.Value as the to_date argument, the same
                // null path the other columns take.
                if (entity.RZQZSJ_Q != null && entity.RZQZSJ_Q != new DateTime())
                {
                    update += "\"RZQZSJ_Q\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameterList.Add(new OleDbParameter("RZQZSJ_Q", entity.RZQZSJ_Q));
                }
                else
                {
                    update += "\"RZQZSJ_Q\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameterList.Add(new OleDbParameter("RZQZSJ_Q", DBNull.Value));
                }
                if (entity.RZQZSJ_Z != null && entity.RZQZSJ_Z != new DateTime())
                {
                    update += "\"RZQZSJ_Z\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameterList.Add(new OleDbParameter("RZQZSJ_Z", entity.RZQZSJ_Z));
                }
                else
                {
                    update += "\"RZQZSJ_Z\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameterList.Add(new OleDbParameter("RZQZSJ_Z", DBNull.Value));
                }
                if (entity.YJLXZC != null)
                {
                    update += "\"YJLXZC\" = ?,";
                    parameterList.Add(new OleDbParameter("YJLXZC", entity.YJLXZC));
                }
                else
                {
                    update += "\"YJLXZC\" = ?,";
                    parameterList.Add(new OleDbParameter("YJLXZC", DBNull.Value));
                }
                if (entity.YJLXSR != null)
                {
                    update += "\"YJLXSR\" = ?,";
                    parameterList.Add(new OleDbParameter("YJLXSR", entity.YJLXSR));
                }
                else
                {
                    update += "\"YJLXSR\" = ?,";
                    parameterList.Add(new OleDbParameter("YJLXSR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DBFMC))
                {
                    update += "\"DBFMC\" = ?,";
                    parameterList.Add(new OleDbParameter("DBFMC", entity.DBFMC));
                }
                else
                {
                    update += "\"DBFMC\" = ?,";
                    parameterList.Add(new OleDbParameter("DBFMC", DBNull.Value));
                }
                if (entity.DBF != null)
                {
                    update += "\"DBF\" = ?,";
                    parameterList.Add(new OleDbParameter("DBF", entity.DBF));
                }
                else
                {
                    update += "\"DBF\" = ?,";
                    parameterList.Add(new OleDbParameter("DBF", DBNull.Value));
                }
                if (entity.DBFL != null)
                {
                    update += "\"DBFL\" = ?,";
                    parameterList.Add(new OleDbParameter("DBFL", entity.DBFL));
                }
                else
                {
                    update += "\"DBFL\" = ?,";
                    parameterList.Add(new OleDbParameter("DBFL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    update += "\"GXR\" = ?,";
                    parameterList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    update += "\"GXR\" = ?,";
                    parameterList.Add(new OleDbParameter("GXR", DBNull.Value));
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    update += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameterList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    update += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameterList.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }
                // Since every column always adds a clause, a trailing comma is always present for
                // this Substring to remove.
                update = update.Substring(0, update.Length - 1);
                // ZJ only selects the row and is never itself changed by this statement.
                update += " where \"ZJ\" = ?";

                // Added last because the where placeholder is the last ? in the text; its name is
                // only a label under positional binding. An entity whose ZJ matches no row changes
                // nothing.
                parameterList.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                return this.ExecuteCompilation(update, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条SB_NDGLYWWL007MX3数据
        /// </summary>
        /// <param name="deleteGUID">删除条件 GUID</param>
        /// <returns></returns>
        public int DeleteSB_NDGLYWWL007MX3(string deleteGUID)
        {
            try
            {
                // Removes the row whose key equals deleteGUID; a key that matches nothing deletes
                // nothing.
                string delete = "delete from \"SB_NDGLYWWL007MX3\" where \"ZJ\" = ?";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // Bound by position into the only placeholder.
                parameterList.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(delete, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据操作源头编号删除数据
        /// </summary>
        /// <param name="CZWDBH">操作源头编号</param>
        /// <returns></returns>
        public int DeleteSB_NDGLYWWL007MX3ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike the delete by key, this can remove many rows: every row sharing the given
                // CZWDBH goes in one statement.
                string delete = "delete from \"SB_NDGLYWWL007MX3\" where \"CZWDBH\" = ?";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("CZWDBH", CZWDBH));

                // Returns ExecuteCompilation's integer as is, like the other write methods.
                return ExecuteCompilation(delete, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
