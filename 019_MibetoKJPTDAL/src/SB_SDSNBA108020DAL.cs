/*
 * Reads and writes rows of the SB_SDSNBA108020 table through parameterized SQL: a lookup by ZJ, a
 * read of all rows, a filtered search, an insert, a full-row update and two deletes. Each method
 * builds a SQL string with ? markers and a matching list of OleDbParameter values, then hands both
 * to ExecuteQuery or ExecuteCompilation from BaseDAL. The queries also pass the shared entityMap
 * that the constructor fills. OleDb binds ? markers by position, not by name, so every method
 * appends its parameters in the same order as the markers in the text. ZJ is the row key for
 * lookup, update and single delete, while CZWDBH can select several rows for deletion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.Entity;
using System.Data.Common;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Declares no connection or transaction of its own, so each public method runs one statement
    /// through the inherited BaseDAL helpers and keeps no state between calls apart from entityMap.
    /// </summary>
    public class SB_SDSNBA108020DAL : BaseDAL
    {
        /// <summary>
        /// Map passed to every ExecuteQuery call in this class. The constructor fills it once and
        /// nothing here changes it afterwards, so every query on an instance uses the same 28
        /// pairs.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
   
        /// <summary>
        /// Fills entityMap with one entry per table column. Dictionary.Add throws ArgumentException
        /// on a repeated key, so listing a column twice makes construction of the DAL itself fail.
        /// </summary>
        public SB_SDSNBA108020DAL()
        {
            // In every entry the key equals the value. A new column needs an entry here as well as
            // its own block in the search, insert and update builders below, so that it is handled
            // like the others.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("HC", "HC");
            entityMap.Add("XM", "XM");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("YQNDJZSWMBDFSJKSE", "YQNDJZSWMBDFSJKSE");
            entityMap.Add("BNFSDFSJKSE", "BNFSDFSJKSE");
            entityMap.Add("BNMBDYQNDFSJKSE", "BNMBDYQNDFSJKSE");
            entityMap.Add("JZYHNDMBDFSJKSE", "JZYHNDMBDFSJKSE");
            entityMap.Add("YQNDQWUN", "YQNDQWUN");
            entityMap.Add("YQNDQSIN", "YQNDQSIN");
            entityMap.Add("YQNDQSANN", "YQNDQSANN");
            entityMap.Add("YQNDQERN", "YQNDQERN");
            entityMap.Add("YQNDQYIN", "YQNDQYIN");
            entityMap.Add("YQNDXJ", "YQNDXJ");
            entityMap.Add("BNFSDSJKSE", "BNFSDSJKSE");
            entityMap.Add("BNMBDYQNDSJKSE", "BNMBDYQNDSJKSE");
            entityMap.Add("JZYHNDQSIN", "JZYHNDQSIN");
            entityMap.Add("JZYHNDQSANN", "JZYHNDQSANN");
            entityMap.Add("JZYHNDQERN", "JZYHNDQERN");
            entityMap.Add("JZYHNDQYIN", "JZYHNDQYIN");
            entityMap.Add("JZYHNDBN", "JZYHNDBN");
            entityMap.Add("JZYHNDXJ", "JZYHNDXJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
        }

        /// <summary>
        /// 通过GUID查询
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_SDSNBA108020Entity QuerySB_SDSNBA108020ByGUID(string queryGUID)
        {
            try
            {
                // ZJ is compared with plain equality, and the single ? marker is the only value
                // bound.
                string sql = "select * from \"SB_SDSNBA108020\" where \"ZJ\" = ?";

                List<OleDbParameter> parms = new List<OleDbParameter>();
                // OleDb ignores the name "QueryGUID" when binding; only the parameter's place in
                // the list matters, so it lines up with the one ? above.
                parms.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_SDSNBA108020Entity> entities = ExecuteQuery<SB_SDSNBA108020Entity>(sql, parms, CommandType.Text, entityMap);

                // A second matching row is not treated as an error: the first row in the returned
                // list is used and any others are dropped. With no match the method returns null
                // rather than throwing, so callers must test the result before use.
                if (entities.Count > 0)
                {
                    return entities[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                // Any exception from ExecuteQuery or from building the command goes back to the
                // caller; the catch adds no handling of its own.
                throw e;
            }
        }

        /// <summary>
        /// 查询全部
        /// </summary>
        /// <returns></returns>
        public List<SB_SDSNBA108020Entity> QuerySB_SDSNBA108020All()
        {
            try
            {
                // There is no filter and no order by clause, so rows come back in whatever order
                // the database produces them.
                string sql = "select * from \"SB_SDSNBA108020\"";

                // This overload of ExecuteQuery takes no parameter list, which fits a statement
                // with no ? markers.
                List<SB_SDSNBA108020Entity> entities = ExecuteQuery<SB_SDSNBA108020Entity>(sql, CommandType.Text, entityMap);

                // An empty table yields null instead of an empty list, so code that loops over the
                // result needs a null check first.
                if (entities.Count > 0)
                {
                    return entities;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                // Failures are passed back to the caller unchanged in type.
                throw e;
            }
        }



        /// <summary>
        /// 按Entity的不为空的部分进行筛选
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA108020Entity> ScreenSB_SDSNBA108020(SB_SDSNBA108020Entity entity)
        {
            try
            {
                // Parameters go into this list in the same order as the ? markers are added to
                // sql, block by block. Moving a condition without moving its parameter would bind
                // values to the wrong columns.
                List<OleDbParameter> parms = new List<OleDbParameter>();
                
                // "where 1=1" is always true, so each optional condition can start with " and"
                // without tracking whether it is the first. With no field set on the entity, the
                // query returns the whole table ordered by CZWDXH.
                string sql = "select * from \"SB_SDSNBA108020\" where 1=1";
                // For string fields an empty string counts as no filter, the same as null. A
                // caller therefore cannot search for rows whose ZJ is exactly the empty string.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and \"ZJ\" = ?";
                    parms.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                // CZWDBH, like ZJ, must match exactly, while the text columns further down use a
                // contains match.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and \"CZWDBH\"  = ?";
                    parms.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                // Non-string fields are left out only when null; any other value becomes an
                // equality condition.
                if (entity.CZWDXH != null)
                {
                    sql += " and \"CZWDXH\" = ?";
                    parms.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                // From here, text columns use a contains match: the SQL joins '%', the bound value
                // and '%' with ||, so a value "12" matches a stored "A123". The value is bound
                // rather than pasted into the SQL, but any % or _ it contains still act as LIKE
                // wildcards.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and \"BBXMBM\" like '%'||?||'%'";
                    parms.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }

                // BBXMMC uses the same contains match as BBXMBM.
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and \"BBXMMC\" like '%'||?||'%'";
                    parms.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }

                // HC uses the same contains match as BBXMBM.
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += " and \"HC\" like '%'||?||'%'";
                    parms.Add(new OleDbParameter("HC", entity.HC));
                }

                // XM and GJDQ below follow the same contains rule as BBXMBM.
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += " and \"XM\" like '%'||?||'%'";
                    parms.Add(new OleDbParameter("XM", entity.XM));
                }

                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += " and \"GJDQ\" like '%'||?||'%'";
                    parms.Add(new OleDbParameter("GJDQ", entity.GJDQ));
                }

                // Each non-null column from here through JZYHNDXJ adds one exact-equality
                // condition, one ? marker and one parameter, in that order.
                if (entity.YQNDJZSWMBDFSJKSE != null)
                {
                    sql += " and \"YQNDJZSWMBDFSJKSE\" = ?";
                    parms.Add(new OleDbParameter("YQNDJZSWMBDFSJKSE", entity.YQNDJZSWMBDFSJKSE));
                }

                if (entity.BNFSDFSJKSE != null)
                {
                    sql += " and \"BNFSDFSJKSE\" = ?";
                    parms.Add(new OleDbParameter("BNFSDFSJKSE", entity.BNFSDFSJKSE));
                }

                if (entity.BNMBDYQNDFSJKSE != null)
                {
                    sql += " and \"BNMBDYQNDFSJKSE\" = ?";
                    parms.Add(new OleDbParameter("BNMBDYQNDFSJKSE", entity.BNMBDYQNDFSJKSE));
                }

                if (entity.JZYHNDMBDFSJKSE != null)
                {
                    sql += " and \"JZYHNDMBDFSJKSE\" = ?";
                    parms.Add(new OleDbParameter("JZYHNDMBDFSJKSE", entity.JZYHNDMBDFSJKSE));
                }

                if (entity.YQNDQWUN != null)
                {
                    sql += " and \"YQNDQWUN\" = ?";
                    parms.Add(new OleDbParameter("YQNDQWUN", entity.YQNDQWUN));
                }

                if (entity.YQNDQSIN != null)
                {
                    sql += " and \"YQNDQSIN\" = ?";
                    parms.Add(new OleDbParameter("YQNDQSIN", entity.YQNDQSIN));
                }

                if (entity.YQNDQSANN != null)
                {
                    sql += " and \"YQNDQSANN\" = ?";
                    parms.Add(new OleDbParameter("YQNDQSANN", entity.YQNDQSANN));
                }

                if (entity.YQNDQERN != null)
                {
                    sql += " and \"YQNDQERN\" = ?";
                    parms.Add(new OleDbParameter("YQNDQERN", entity.YQNDQERN));
                }

                if (entity.YQNDQYIN != null)
                {
                    sql += " and \"YQNDQYIN\" = ?";
                    parms.Add(new OleDbParameter("YQNDQYIN", entity.YQNDQYIN));
                }

                // A filter on YQNDXJ is independent of the YQNDQ columns above it; setting several
                // of them narrows the search with AND.
                if (entity.YQNDXJ != null)
                {
                    sql += " and \"YQNDXJ\" = ?";
                    parms.Add(new OleDbParameter("YQNDXJ", entity.YQNDXJ));
                }

                if (entity.BNFSDSJKSE != null)
                {
                    sql += " and \"BNFSDSJKSE\" = ?";
                    parms.Add(new OleDbParameter("BNFSDSJKSE", entity.BNFSDSJKSE));
                }

                if (entity.BNMBDYQNDSJKSE != null)
                {
                    sql += " and \"BNMBDYQNDSJKSE\" = ?";
                    parms.Add(new OleDbParameter("BNMBDYQNDSJKSE", entity.BNMBDYQNDSJKSE));
                }

                if (entity.JZYHNDQSIN != null)
                {
                    sql += " and \"JZYHNDQSIN\" = ?";
                    parms.Add(new OleDbParameter("JZYHNDQSIN", entity.JZYHNDQSIN));
                }

                if (entity.JZYHNDQSANN != null)
                {
                    sql += " and \"JZYHNDQSANN\" = ?";
                    parms.Add(new OleDbParameter("JZYHNDQSANN", entity.JZYHNDQSANN));
                }

                if (entity.JZYHNDQERN != null)
                {
                    sql += " and \"JZYHNDQERN\" = ?";
                    parms.Add(new OleDbParameter("JZYHNDQERN", entity.JZYHNDQERN));
                }

                if (entity.JZYHNDQYIN != null)
                {
                    sql += " and \"JZYHNDQYIN\" = ?";
                    parms.Add(new OleDbParameter("JZYHNDQYIN", entity.JZYHNDQYIN));
                }

                // JZYHNDBN and JZYHNDXJ are exact-match filters like the other non-string columns.
                if (entity.JZYHNDBN != null)
                {
                    sql += " and \"JZYHNDBN\" = ?";
                    parms.Add(new OleDbParameter("JZYHNDBN", entity.JZYHNDBN));
                }

                if (entity.JZYHNDXJ != null)
                {
                    sql += " and \"JZYHNDXJ\" = ?";
                    parms.Add(new OleDbParameter("JZYHNDXJ", entity.JZYHNDXJ));
                }

                // GXR uses a contains match, so a partial value is enough to find rows.
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and \"GXR\" like '%'||?||'%'";
                    parms.Add(new OleDbParameter("GXR", entity.GXR));
                }

                // DateTime.MinValue is treated like null, so a default date value adds no filter.
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    // The column is compared with a date converted on the database side from the
                    // text bound at this marker.
                    sql += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // Convert.ToDateTime unwraps the value, and the format "yyyy-MM-dd HH:mm:ss"
                    // lines up field by field with the SQL mask 'yyyy-mm-dd hh24:mi:ss'. HH gives
                    // a 24-hour clock to match hh24. The match is exact to the second.
                    parms.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }


                // The order by clause is appended after all conditions, so results are always
                // sorted by CZWDXH whichever filters apply.
                sql += " order by \"CZWDXH\"";


                // The same entityMap serves here as in the other queries.
                List<SB_SDSNBA108020Entity> entities = ExecuteQuery<SB_SDSNBA108020Entity>(sql, parms, CommandType.Text, entityMap);

                // As in the other queries, no match gives null, not an empty list.
                if (entities.Count > 0)
                {
                    return entities;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                // Failures are rethrown to the caller unchanged in type.
                throw e;
            }
        }


        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_SDSNBA108020(SB_SDSNBA108020Entity entity)
        {
            try
            {
                // The statement is built in two passes: first the column list, then the VALUES
                // list with matching ? markers and parameters. Both passes must test the same
                // conditions in the same order, or the counts of columns and values will differ.
                string sql = "insert into \"SB_SDSNBA108020\"(";

                // A null or empty ZJ leaves the column out of the insert, so the row gets the
                // database's default for it.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "\"ZJ\",";
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "\"CZWDBH\",";
                }

                // Non-string fields are included whenever they are not null.
                if (entity.CZWDXH != null)
                {
                    sql += "\"CZWDXH\",";
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "\"BBXMBM\",";
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "\"BBXMMC\",";
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "\"HC\",";
                }

                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "\"XM\",";
                }

                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "\"GJDQ\",";
                }

                if (entity.YQNDJZSWMBDFSJKSE != null)
                {
                    sql += "\"YQNDJZSWMBDFSJKSE\",";
                }

                if (entity.BNFSDFSJKSE != null)
                {
                    sql += "\"BNFSDFSJKSE\",";
                }

                if (entity.BNMBDYQNDFSJKSE != null)
                {
                    sql += "\"BNMBDYQNDFSJKSE\",";
                }

                if (entity.JZYHNDMBDFSJKSE != null)
                {
                    sql += "\"JZYHNDMBDFSJKSE\",";
                }

                if (entity.YQNDQWUN != null)
                {
                    sql += "\"YQNDQWUN\",";
                }

                if (entity.YQNDQSIN != null)
                {
                    sql += "\"YQNDQSIN\",";
                }

                if (entity.YQNDQSANN != null)
                {
                    sql += "\"YQNDQSANN\",";
                }

                if (entity.YQNDQERN != null)
                {
                    sql += "\"YQNDQERN\",";
                }

                if (entity.YQNDQYIN != null)
                {
                    sql += "\"YQNDQYIN\",";
                }

                if (entity.YQNDXJ != null)
                {
                    sql += "\"YQNDXJ\",";
                }

                if (entity.BNFSDSJKSE != null)
                {
                    sql += "\"BNFSDSJKSE\",";
                }

                if (entity.BNMBDYQNDSJKSE != null)
                {
                    sql += "\"BNMBDYQNDSJKSE\",";
                }

                if (entity.JZYHNDQSIN != null)
                {
                    sql += "\"JZYHNDQSIN\",";
                }

                if (entity.JZYHNDQSANN != null)
                {
                    sql += "\"JZYHNDQSANN\",";
                }

                if (entity.JZYHNDQERN != null)
                {
                    sql += "\"JZYHNDQERN\",";
                }

                if (entity.JZYHNDQYIN != null)
                {
                    sql += "\"JZYHNDQYIN\",";
                }

                if (entity.JZYHNDBN != null)
                {
                    sql += "\"JZYHNDBN\",";
                }

                if (entity.JZYHNDXJ != null)
                {
                    sql += "\"JZYHNDXJ\",";
                }

                // As in the search, an empty GXR is left out instead of being stored as an empty
                // string.
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "\"GXR\",";
                }

                // DateTime.MinValue counts as unset, the same as null, and leaves GXSJ out of the
                // column list.
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sql += "\"GXSJ\",";
                }


                // Drops the comma after the last column appended. This relies on at least one
                // field being set, because the trim removes the last character whatever it is.
                sql = sql.Substring(0, sql.Length - 1);
                // With only ZJ and GXR set, the text now reads insert into
                // "SB_SDSNBA108020"("ZJ","GXR") values ( and the second pass below appends "?,?,"
                // along with two parameters.
                sql += ") values (";

                // This list starts empty here because the first pass only wrote column names.
                // Every parameter comes from the second pass, in the column order fixed above.
                List<OleDbParameter> parms = new List<OleDbParameter>();

                // Each condition in this second pass repeats its counterpart in the first pass and
                // appends both a ? marker and its parameter.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH != null)
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("HC", entity.HC));
                }

                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("XM", entity.XM));
                }

                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("GJDQ", entity.GJDQ));
                }

                if (entity.YQNDJZSWMBDFSJKSE != null)
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("YQNDJZSWMBDFSJKSE", entity.YQNDJZSWMBDFSJKSE));
                }

                if (entity.BNFSDFSJKSE != null)
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("BNFSDFSJKSE", entity.BNFSDFSJKSE));
                }

                if (entity.BNMBDYQNDFSJKSE != null)
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("BNMBDYQNDFSJKSE", entity.BNMBDYQNDFSJKSE));
                }

                if (entity.JZYHNDMBDFSJKSE != null)
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("JZYHNDMBDFSJKSE", entity.JZYHNDMBDFSJKSE));
                }

                if (entity.YQNDQWUN != null)
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("YQNDQWUN", entity.YQNDQWUN));
                }

                if (entity.YQNDQSIN != null)
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("YQNDQSIN", entity.YQNDQSIN));
                }

                if (entity.YQNDQSANN != null)
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("YQNDQSANN", entity.YQNDQSANN));
                }

                if (entity.YQNDQERN != null)
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("YQNDQERN", entity.YQNDQERN));
                }

                if (entity.YQNDQYIN != null)
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("YQNDQYIN", entity.YQNDQYIN));
                }

                // The blocks from here to the end keep the column order used in the first pass:
                // YQNDXJ, the BN pair, the four JZYHNDQ columns, JZYHNDBN, JZYHNDXJ, GXR and GXSJ.
                if (entity.YQNDXJ != null)
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("YQNDXJ", entity.YQNDXJ));
                }

                if (entity.BNFSDSJKSE != null)
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("BNFSDSJKSE", entity.BNFSDSJKSE));
                }

                if (entity.BNMBDYQNDSJKSE != null)
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("BNMBDYQNDSJKSE", entity.BNMBDYQNDSJKSE));
                }

                if (entity.JZYHNDQSIN != null)
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("JZYHNDQSIN", entity.JZYHNDQSIN));
                }

                if (entity.JZYHNDQSANN != null)
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("JZYHNDQSANN", entity.JZYHNDQSANN));
                }

                if (entity.JZYHNDQERN != null)
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("JZYHNDQERN", entity.JZYHNDQERN));
                }

                if (entity.JZYHNDQYIN != null)
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("JZYHNDQYIN", entity.JZYHNDQYIN));
                }

                if (entity.JZYHNDBN != null)
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("JZYHNDBN", entity.JZYHNDBN));
                }

                if (entity.JZYHNDXJ != null)
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("JZYHNDXJ", entity.JZYHNDXJ));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("GXR", entity.GXR));
                }

                // GXSJ is the only marker wrapped in a function call. Its comma comes after the
                // closing parenthesis of to_date, so the final trim still removes a comma when
                // GXSJ is the last value.
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parms.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }


                // Removes the comma after the last value and closes the list; with ZJ and GXR set,
                // the trace above ends as values (?,?).
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // Returns the integer that ExecuteCompilation reports for the statement; this
                // method adds no check on it.
                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception e)
            {
                // Failures reach the caller unchanged in type.
                throw e;
            }
        }

        /// <summary>
        /// Writes every non-key column of the row whose ZJ equals entity.ZJ. Unlike insert, no
        /// column is skipped: a null or empty value in the entity is written as DBNull, so a partly
        /// filled entity clears the fields it leaves out. Load the full row first when only some
        /// fields should change.
        /// </summary>
        public int UpdateSB_SDSNBA108020(SB_SDSNBA108020Entity entity)
        {
            try
            {
                // The SET list always holds the same 27 columns in a fixed order, so the statement
                // text is the same for every entity and only the bound values differ.
                string sql = "update \"SB_SDSNBA108020\" set ";

                // The parameters follow the SET columns in order, with the key parameter added at
                // the very end to match the WHERE marker.
                List<OleDbParameter> parms = new List<OleDbParameter>();

                // Both branches append the same SET fragment and differ only in the bound value:
                // the entity's value or DBNull.Value, which stands for SQL NULL. An empty string
                // is therefore stored as NULL.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "\"CZWDBH\" = ?,";
                    parms.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "\"CZWDBH\" = ?,";
                    parms.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }

                // For non-string columns only null becomes DBNull; any other value is written as
                // given.
                if (entity.CZWDXH != null)
                {
                    sql += "\"CZWDXH\" = ?,";
                    parms.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "\"CZWDXH\" = ?,";
                    parms.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }

                // The text columns from here to GJDQ follow the CZWDBH rule: an empty string is
                // written as NULL.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "\"BBXMBM\" = ?,";
                    parms.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "\"BBXMBM\" = ?,";
                    parms.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "\"BBXMMC\" = ?,";
                    parms.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "\"BBXMMC\" = ?,";
                    parms.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "\"HC\" = ?,";
                    parms.Add(new OleDbParameter("HC", entity.HC));
                }
                else
                {
                    sql += "\"HC\" = ?,";
                    parms.Add(new OleDbParameter("HC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "\"XM\" = ?,";
                    parms.Add(new OleDbParameter("XM", entity.XM));
                }
                else
                {
                    sql += "\"XM\" = ?,";
                    parms.Add(new OleDbParameter("XM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "\"GJDQ\" = ?,";
                    parms.Add(new OleDbParameter("GJDQ", entity.GJDQ));
                }
                else
                {
                    sql += "\"GJDQ\" = ?,";
                    parms.Add(new OleDbParameter("GJDQ", DBNull.Value));
                }

                // The non-string columns from here through JZYHNDXJ follow the CZWDXH rule: null
                // becomes DBNull, and any other value is stored.
                if (entity.YQNDJZSWMBDFSJKSE != null)
                {
                    sql += "\"YQNDJZSWMBDFSJKSE\" = ?,";
                    parms.Add(new OleDbParameter("YQNDJZSWMBDFSJKSE", entity.YQNDJZSWMBDFSJKSE));
                }
                else
                {
                    sql += "\"YQNDJZSWMBDFSJKSE\" = ?,";
                    parms.Add(new OleDbParameter("YQNDJZSWMBDFSJKSE", DBNull.Value));
                }

                if (entity.BNFSDFSJKSE != null)
                {
                    sql += "\"BNFSDFSJKSE\" = ?,";
                    parms.Add(new OleDbParameter("BNFSDFSJKSE", entity.BNFSDFSJKSE));
                }
                else
                {
                    sql += "\"BNFSDFSJKSE\" = ?,";
                    parms.Add(new OleDbParameter("BNFSDFSJKSE", DBNull.Value));
                }

                if (entity.BNMBDYQNDFSJKSE != null)
                {
                    sql += "\"BNMBDYQNDFSJKSE\" = ?,";
                    parms.Add(new OleDbParameter("BNMBDYQNDFSJKSE", entity.BNMBDYQNDFSJKSE));
                }
                else
                {
                    sql += "\"BNMBDYQNDFSJKSE\" = ?,";
                    parms.Add(new OleDbParameter("BNMBDYQNDFSJKSE", DBNull.Value));
                }

                if (entity.JZYHNDMBDFSJKSE != null)
                {
                    sql += "\"JZYHNDMBDFSJKSE\" = ?,";
                    parms.Add(new OleDbParameter("JZYHNDMBDFSJKSE", entity.JZYHNDMBDFSJKSE));
                }
                else
                {
                    sql += "\"JZYHNDMBDFSJKSE\" = ?,";
                    parms.Add(new OleDbParameter("JZYHNDMBDFSJKSE", DBNull.Value));
                }

                if (entity.YQNDQWUN != null)
                {
                    sql += "\"YQNDQWUN\" = ?,";
                    parms.Add(new OleDbParameter("YQNDQWUN", entity.YQNDQWUN));
                }
                else
                {
                    sql += "\"YQNDQWUN\" = ?,";
                    parms.Add(new OleDbParameter("YQNDQWUN", DBNull.Value));
                }

                if (entity.YQNDQSIN != null)
                {
                    sql += "\"YQNDQSIN\" = ?,";
                    parms.Add(new OleDbParameter("YQNDQSIN", entity.YQNDQSIN));
                }
                else
                {
                    sql += "\"YQNDQSIN\" = ?,";
                    parms.Add(new OleDbParameter("YQNDQSIN", DBNull.Value));
                }

                if (entity.YQNDQSANN != null)
                {
                    sql += "\"YQNDQSANN\" = ?,";
                    parms.Add(new OleDbParameter("YQNDQSANN", entity.YQNDQSANN));
                }
                else
                {
                    sql += "\"YQNDQSANN\" = ?,";
                    parms.Add(new OleDbParameter("YQNDQSANN", DBNull.Value));
                }

                if (entity.YQNDQERN != null)
                {
                    sql += "\"YQNDQERN\" = ?,";
                    parms.Add(new OleDbParameter("YQNDQERN", entity.YQNDQERN));
                }
                else
                {
                    sql += "\"YQNDQERN\" = ?,";
                    parms.Add(new OleDbParameter("YQNDQERN", DBNull.Value));
                }

                if (entity.YQNDQYIN != null)
                {
                    sql += "\"YQNDQYIN\" = ?,";
                    parms.Add(new OleDbParameter("YQNDQYIN", entity.YQNDQYIN));
                }
                else
                {
                    sql += "\"YQNDQYIN\" = ?,";
                    parms.Add(new OleDbParameter("YQNDQYIN", DBNull.Value));
                }

                if (entity.YQNDXJ != null)
                {
                    sql += "\"YQNDXJ\" = ?,";
                    parms.Add(new OleDbParameter("YQNDXJ", entity.YQNDXJ));
                }
                else
                {
                    sql += "\"YQNDXJ\" = ?,";
                    parms.Add(new OleDbParameter("YQNDXJ", DBNull.Value));
                }

                if (entity.BNFSDSJKSE != null)
                {
                    sql += "\"BNFSDSJKSE\" = ?,";
                    parms.Add(new OleDbParameter("BNFSDSJKSE", entity.BNFSDSJKSE));
                }
                else
                {
                    sql += "\"BNFSDSJKSE\" = ?,";
                    parms.Add(new OleDbParameter("BNFSDSJKSE", DBNull.Value));
                }

                if (entity.BNMBDYQNDSJKSE != null)
                {
                    sql += "\"BNMBDYQNDSJKSE\" = ?,";
                    parms.Add(new OleDbParameter("BNMBDYQNDSJKSE", entity.BNMBDYQNDSJKSE));
                }
                else
                {
                    sql += "\"BNMBDYQNDSJKSE\" = ?,";
                    parms.Add(new OleDbParameter("BNMBDYQNDSJKSE", DBNull.Value));
                }

                if (entity.JZYHNDQSIN != null)
                {
                    sql += "\"JZYHNDQSIN\" = ?,";
                    parms.Add(new OleDbParameter("JZYHNDQSIN", entity.JZYHNDQSIN));
                }
                else
                {
                    sql += "\"JZYHNDQSIN\" = ?,";
                    parms.Add(new OleDbParameter("JZYHNDQSIN", DBNull.Value));
                }

                if (entity.JZYHNDQSANN != null)
                {
                    sql += "\"JZYHNDQSANN\" = ?,";
                    parms.Add(new OleDbParameter("JZYHNDQSANN", entity.JZYHNDQSANN));
                }
                else
                {
                    sql += "\"JZYHNDQSANN\" = ?,";
                    parms.Add(new OleDbParameter("JZYHNDQSANN", DBNull.Value));
                }

                if (entity.JZYHNDQERN != null)
                {
                    sql += "\"JZYHNDQERN\" = ?,";
                    parms.Add(new OleDbParameter("JZYHNDQERN", entity.JZYHNDQERN));
                }
                else
                {
                    sql += "\"JZYHNDQERN\" = ?,";
                    parms.Add(new OleDbParameter("JZYHNDQERN", DBNull.Value));
                }

                if (entity.JZYHNDQYIN != null)
                {
                    sql += "\"JZYHNDQYIN\" = ?,";
                    parms.Add(new OleDbParameter("JZYHNDQYIN", entity.JZYHNDQYIN));
                }
                else
                {
                    sql += "\"JZYHNDQYIN\" = ?,";
                    parms.Add(new OleDbParameter("JZYHNDQYIN", DBNull.Value));
                }

                if (entity.JZYHNDBN != null)
                {
                    sql += "\"JZYHNDBN\" = ?,";
                    parms.Add(new OleDbParameter("JZYHNDBN", entity.JZYHNDBN));
                }
                else
                {
                    sql += "\"JZYHNDBN\" = ?,";
                    parms.Add(new OleDbParameter("JZYHNDBN", DBNull.Value));
                }

                if (entity.JZYHNDXJ != null)
                {
                    sql += "\"JZYHNDXJ\" = ?,";
                    parms.Add(new OleDbParameter("JZYHNDXJ", entity.JZYHNDXJ));
                }
                else
                {
                    sql += "\"JZYHNDXJ\" = ?,";
                    parms.Add(new OleDbParameter("JZYHNDXJ", DBNull.Value));
                }

                // GXR follows the string rule, so an empty updater value is stored as NULL.
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "\"GXR\" = ?,";
                    parms.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    sql += "\"GXR\" = ?,";
                    parms.Add(new OleDbParameter("GXR", DBNull.Value));
                }

                // DateTime.MinValue is written as NULL too, in line with how insert and search
                // treat it as unset. The to_date wrapper is present in both branches, so the SQL
                // text stays fixed.
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parms.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parms.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }



                // Every branch above ends with a comma, so this trim always removes exactly the
                // comma after GXSJ before the WHERE clause is added.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is matched here and never set, so this method cannot change the key of an
                // existing row.
                sql += " where \"ZJ\" = ?";
                // The key parameter comes last because its ? is the last marker in the statement;
                // its name plays no part in binding. A ZJ that matches no row is not treated as an
                // error here.
                parms.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                // Returns whatever integer ExecuteCompilation reports, with no check in this
                // method.
                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception e)
            {
                // Failures reach the caller unchanged in type.
                throw e;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_SDSNBA108020(string deleteGUID)
        {
            try
            {
                // Removes rows whose ZJ equals deleteGUID, using one marker and one parameter.
                string sql = "delete from \"SB_SDSNBA108020\" where \"ZJ\" = ?";

                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The parameter name is not used for binding; only its single position matters.
                parms.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                // The integer from ExecuteCompilation is returned without a check, so a ZJ with no
                // matching row is not reported as an error here.
                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception e)
            {
                // Failures reach the caller unchanged in type.
                throw e;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteSB_SDSNBA108020ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Matches on CZWDBH instead of the key, so one call removes every row that shares
                // the value, which may be many rows or none.
                string sql = "delete from \"SB_SDSNBA108020\" where \"CZWDBH\" = ?";

                List<OleDbParameter> parms = new List<OleDbParameter>();
                // An empty or null CZWDBH is not filtered out here; it is bound as given.
                parms.Add(new OleDbParameter("CZWDBH", CZWDBH));

                // Returns the integer reported by ExecuteCompilation, without a check.
                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception e)
            {
                // Failures reach the caller unchanged in type.
                throw e;
            }
        }
    }
}
