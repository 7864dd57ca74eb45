/*
 * Data access for the table SB_SDSNBA_CZ_QYHB_GDXX, built on BaseDAL: it reads rows by key, all at
 * once or by example, and inserts, updates and deletes rows. Each method builds its SQL text as a
 * string with positional "?" placeholders and fills an OleDbParameter list alongside it. Reads go
 * through the inherited ExecuteQuery together with entityMap, and writes go through the inherited
 * ExecuteCompilation, whose int result is passed back to the caller. Every method catches any
 * exception and throws it again. No state is shared between calls apart from entityMap, which the
 * constructor fills once.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;

using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// One instance can serve any number of calls, since each method builds its own SQL and
    /// parameter list and only reads entityMap.
    /// </summary>
    public class SB_SDSNBA_CZ_QYHB_GDXXDAL : BaseDAL
    {
        /// <summary>
        /// 实体字段映射信息
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_SDSNBA_CZ_QYHB_GDXXDAL()
        {
            // Pairs each entity property name with a column name, here always the same text, for
            // ExecuteQuery to use when reading rows. A property added to the entity needs a pair
            // here as well as its own branches in the screen, insert and update methods.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("F_CLBG_ZJ", "F_CLBG_ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("NSRSBH", "NSRSBH");
            entityMap.Add("BHBQYGDMC", "BHBQYGDMC");
            entityMap.Add("CGBL", "CGBL");
            entityMap.Add("BHBSWJG", "BHBSWJG");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
        }



        /// <summary>
        /// 根据指定的GUID查询表“SB_SDSNBA_CZ_QYHB_GDXX”，返回实体
        /// </summary>
        /// <param name="queryGUID">指定GUID</param>
        /// <returns>实体，无对应的数据时为null</returns>
        public SB_SDSNBA_CZ_QYHB_GDXXEntity QuerySB_SDSNBA_CZ_QYHB_GDXXByGUID(string queryGUID)
        {

            try
            {
                // The quoted identifiers keep the names exactly as written, and ZJ acts as the key
                // column for lookup, update and delete.
                string sql = "select * from \"SB_SDSNBA_CZ_QYHB_GDXX\" where \"ZJ\" = ?";


                List<OleDbParameter> pList = new List<OleDbParameter>();
                // OleDb binds "?" placeholders by position, not by name, so the name given here
                // does not have to match anything in the SQL.
                pList.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_SDSNBA_CZ_QYHB_GDXXEntity> reals = ExecuteQuery<SB_SDSNBA_CZ_QYHB_GDXXEntity>(sql, pList, CommandType.Text, entityMap);
                // If several rows share the key, only the first one ExecuteQuery returns is given
                // back, and no match gives null.
                if (reals.Count > 0)
                {
                    return reals[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 查询表“SB_SDSNBA_CZ_QYHB_GDXX”，返回结果 
        /// </summary>
        /// <returns>全部记录，无数据时为null</returns>
        public List<SB_SDSNBA_CZ_QYHB_GDXXEntity> QuerySB_SDSNBA_CZ_QYHB_GDXXAll()
        {

            try
            {
                string sql = "select * from \"SB_SDSNBA_CZ_QYHB_GDXX\"";


                // This overload takes no parameter list because the statement has no placeholders.
                List<SB_SDSNBA_CZ_QYHB_GDXXEntity> reals = ExecuteQuery<SB_SDSNBA_CZ_QYHB_GDXXEntity>(sql, CommandType.Text, entityMap);
                if (reals.Count > 0)
                {
                    return reals;
                }
                else
                {
                    // Callers get null rather than an empty list when the table has no rows, so
                    // they must check for null before iterating.
                    return null;
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }





        /// <summary>
        /// 筛选表“SB_SDSNBA_CZ_QYHB_GDXX”，返回结果
        /// </summary>
        /// <param name="entity">筛选条件实体</param>
        /// <returns>通过仿“query by Example”方式根据传入的实体属性值进行筛选，实体属性为Null则代表此属性不作为筛选条件。返回筛选结果，无数据时为null。</returns>
        public List<SB_SDSNBA_CZ_QYHB_GDXXEntity> ScreenSB_SDSNBA_CZ_QYHB_GDXX(SB_SDSNBA_CZ_QYHB_GDXXEntity entity)
        {
            try
            {
                List<OleDbParameter> paramsList = new List<OleDbParameter>();

                // The always-true "1=1" lets every optional condition below start with " and",
                // whichever ones end up being added.
                string sql = "select * from \"SB_SDSNBA_CZ_QYHB_GDXX\" where 1=1";

                // IsNullOrEmpty treats an empty string the same as null, so setting ZJ to "" does
                // not filter on ZJ at all.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and \"ZJ\" = ?";
                    paramsList.Add(new OleDbParameter("ZJ", entity.ZJ));

                }
                if (!string.IsNullOrEmpty(entity.F_CLBG_ZJ))
                {
                    sql += " and \"F_CLBG_ZJ\"= ?";
                    paramsList.Add(new OleDbParameter("F_CLBG_ZJ", entity.F_CLBG_ZJ));

                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and \"CZWDBH\"  = ?";
                    paramsList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));

                }
                // CZWDXH and CGBL are tested only against null, so any non-null value, including
                // zero, becomes an exact-match filter.
                if (entity.CZWDXH != null)
                {
                    sql += " and \"CZWDXH\" = ?";
                    paramsList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));

                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    // The text fields NSRSBH, BHBQYGDMC, BHBSWJG and GXR match as substrings,
                    // since the value is joined between two '%' wildcards with the SQL ||
                    // operator. For example, a filter of "123" matches a stored "A1234".
                    sql += " and \"NSRSBH\" like '%'||?||'%'";
                    paramsList.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));

                }
                if (!string.IsNullOrEmpty(entity.BHBQYGDMC))
                {
                    sql += " and \"BHBQYGDMC\" like '%'||?||'%'";
                    paramsList.Add(new OleDbParameter("BHBQYGDMC", entity.BHBQYGDMC));

                }
                if (entity.CGBL != null)
                {
                    sql += " and \"CGBL\" = ?";
                    paramsList.Add(new OleDbParameter("CGBL", entity.CGBL));

                }
                if (!string.IsNullOrEmpty(entity.BHBSWJG))
                {
                    sql += " and \"BHBSWJG\" like '%'||?||'%'";
                    paramsList.Add(new OleDbParameter("BHBSWJG", entity.BHBSWJG));

                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and \"GXR\" like '%'||?||'%'";
                    paramsList.Add(new OleDbParameter("GXR", entity.GXR));

                }
                // The default DateTime of year 1, January 1 counts as "not set" here, just like
                // null, so a freshly constructed entity adds no time filter.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime(1, 1, 1))
                {
                    sql += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // The value is sent as text in whole seconds for to_date to parse, so an
                    // entity time of 13:05:09.250 is compared as 13:05:09.
                    paramsList.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));

                }


                // Every branch above appends its placeholder and its parameter in the same order,
                // and positional binding depends on that order holding.
                List<SB_SDSNBA_CZ_QYHB_GDXXEntity> reals = ExecuteQuery<SB_SDSNBA_CZ_QYHB_GDXXEntity>(sql, paramsList, CommandType.Text, entityMap);
                if (reals.Count > 0)
                {
                    return reals;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception err)
            {

                throw err;
            }
        }




        /// <summary>
        /// 添加表“SB_SDSNBA_CZ_QYHB_GDXX”新记录
        /// </summary>
        /// <param name="entity">请参考“SB_SDSNBA_CZ_QYHB_GDXX概要设计”中的“SB_SDSNBA_CZ_QYHB_GDXX添加接口” </param>
        public int InsertSB_SDSNBA_CZ_QYHB_GDXX(SB_SDSNBA_CZ_QYHB_GDXXEntity entity)
        {
            try
            {
                // The statement is built in two passes. The first lists the columns whose values
                // are present, and the second adds one value per column, using the same tests in
                // the same order so that each column lines up with its value.
                string sql = "insert into \"SB_SDSNBA_CZ_QYHB_GDXX\"(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "\"ZJ\",";

                }
                if (!string.IsNullOrEmpty(entity.F_CLBG_ZJ))
                {
                    sql += "\"F_CLBG_ZJ\",";

                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "\"CZWDBH\",";

                }
                if (entity.CZWDXH != null)
                {
                    sql += "\"CZWDXH\",";

                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    sql += "\"NSRSBH\",";

                }
                if (!string.IsNullOrEmpty(entity.BHBQYGDMC))
                {
                    sql += "\"BHBQYGDMC\",";

                }
                if (entity.CGBL != null)
                {
                    sql += "\"CGBL\",";

                }
                if (!string.IsNullOrEmpty(entity.BHBSWJG))
                {
                    sql += "\"BHBSWJG\",";

                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "\"GXR\",";

                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime(1, 1, 1))
                {
                    sql += "\"GXSJ\",";

                }
                // When at least one column has been appended, this removes the comma after the
                // last column name before the list is closed.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                // The tests here must stay identical to those in the column list above. If one
                // differs, the column and value counts or positions will no longer match.
                List<OleDbParameter> paramsList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "?,";
                    paramsList.Add(new OleDbParameter("ZJ", entity.ZJ));

                }
                if (!string.IsNullOrEmpty(entity.F_CLBG_ZJ))
                {
                    sql += "?,";
                    paramsList.Add(new OleDbParameter("F_CLBG_ZJ", entity.F_CLBG_ZJ));

                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "?,";
                    paramsList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));

                }
                if (entity.CZWDXH != null)
                {
                    sql += "?,";
                    paramsList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));

                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    sql += "?,";
                    paramsList.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));

                }
                if (!string.IsNullOrEmpty(entity.BHBQYGDMC))
                {
                    sql += "?,";
                    paramsList.Add(new OleDbParameter("BHBQYGDMC", entity.BHBQYGDMC));

                }
                if (entity.CGBL != null)
                {
                    sql += "?,";
                    paramsList.Add(new OleDbParameter("CGBL", entity.CGBL));

                }
                if (!string.IsNullOrEmpty(entity.BHBSWJG))
                {
                    sql += "?,";
                    paramsList.Add(new OleDbParameter("BHBSWJG", entity.BHBSWJG));

                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "?,";
                    paramsList.Add(new OleDbParameter("GXR", entity.GXR));

                }
                // This uses the same year-1 sentinel as the column list, so the GXSJ column and
                // its to_date placeholder are either both present or both left out.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime(1, 1, 1))
                {
                    sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramsList.Add(new OleDbParameter("GXSJ", entity.GXSJ));

                }
                // Removes the comma after the last value before the closing parenthesis is added.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Returns whatever int ExecuteCompilation gives back for the statement, without
                // checking it.
                return ExecuteCompilation(sql, paramsList, CommandType.Text);

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 根据实体更新表“SB_SDSNBA_CZ_QYHB_GDXX”
        /// </summary>
        /// <param name="entity">请参考“SB_SDSNBA_CZ_QYHB_GDXX概要设计”中的“SB_SDSNBA_CZ_QYHB_GDXX更新接口” </param>
        public int UpdateSB_SDSNBA_CZ_QYHB_GDXX(SB_SDSNBA_CZ_QYHB_GDXXEntity entity)
        {
            try
            {
                // Unlike insert, update writes every non-key column. A field that is null or empty
                // is written as DBNull, so passing an entity with only NSRSBH filled clears the
                // other eight columns of that row.
                string sql = "update \"SB_SDSNBA_CZ_QYHB_GDXX\" set ";

                List<OleDbParameter> paramsList = new List<OleDbParameter>();

                // Both branches append the same SET clause and differ only in the bound value,
                // which keeps the placeholder count fixed at nine plus the key.
                if (!string.IsNullOrEmpty(entity.F_CLBG_ZJ))
                {
                    sql += "\"F_CLBG_ZJ\" = ?,";
                    paramsList.Add(new OleDbParameter("F_CLBG_ZJ", entity.F_CLBG_ZJ));
                }
                else
                {
                    sql += "\"F_CLBG_ZJ\" = ?,";
                    paramsList.Add(new OleDbParameter("F_CLBG_ZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "\"CZWDBH\" = ?,";
                    paramsList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "\"CZWDBH\" = ?,";
                    paramsList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "\"CZWDXH\" = ?,";
                    paramsList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "\"CZWDXH\" = ?,";
                    paramsList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    sql += "\"NSRSBH\" = ?,";
                    paramsList.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));
                }
                else
                {
                    sql += "\"NSRSBH\" = ?,";
                    paramsList.Add(new OleDbParameter("NSRSBH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BHBQYGDMC))
                {
                    sql += "\"BHBQYGDMC\" = ?,";
                    paramsList.Add(new OleDbParameter("BHBQYGDMC", entity.BHBQYGDMC));
                }
                else
                {
                    sql += "\"BHBQYGDMC\" = ?,";
                    paramsList.Add(new OleDbParameter("BHBQYGDMC", DBNull.Value));
                }
                if (entity.CGBL != null)
                {
                    sql += "\"CGBL\" = ?,";
                    paramsList.Add(new OleDbParameter("CGBL", entity.CGBL));
                }
                else
                {
                    sql += "\"CGBL\" = ?,";
                    paramsList.Add(new OleDbParameter("CGBL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BHBSWJG))
                {
                    sql += "\"BHBSWJG\" = ?,";
                    paramsList.Add(new OleDbParameter("BHBSWJG", entity.BHBSWJG));
                }
                else
                {
                    sql += "\"BHBSWJG\" = ?,";
                    paramsList.Add(new OleDbParameter("BHBSWJG", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "\"GXR\" = ?,";
                    paramsList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    sql += "\"GXR\" = ?,";
                    paramsList.Add(new OleDbParameter("GXR", DBNull.Value));
                }
                // An unset time, whether null or the year-1 default, is passed to to_date as
                // DBNull.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime(1, 1, 1))
                {
                    sql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramsList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramsList.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }

                // Every branch ends with a comma, so this always removes the one after the GXSJ
                // assignment.
                sql = sql.Substring(0, sql.Length - 1);

                // The key parameter is added last because its placeholder is the last one in the
                // statement. ZJ itself is never changed by this method.
                sql += " where \"ZJ\" = ?";
                paramsList.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));



                return ExecuteCompilation(sql, paramsList, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 根据GUID‘PRIMARY KEY’删除表“SB_SDSNBA_CZ_QYHB_GDXX”中的记录
        /// </summary>
        /// <param name="deleteGUID">指定GUID</param>
        public int DeleteSB_SDSNBA_CZ_QYHB_GDXX(string deleteGUID)
        {
            try
            {
                // Removes the rows whose ZJ equals the given value. The result of
                // ExecuteCompilation is passed back to the caller unchanged.
                string sql = "delete from \"SB_SDSNBA_CZ_QYHB_GDXX\" where \"ZJ\" = ?";

                List<OleDbParameter> paramsList = new List<OleDbParameter>();
                paramsList.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(sql, paramsList, CommandType.Text);
            }
            catch (Exception err)
            {

                throw err;
            }
        }




    }
    }
