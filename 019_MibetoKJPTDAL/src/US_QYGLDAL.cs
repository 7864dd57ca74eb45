/*
 * Reads and writes rows of the US_QYGL table through the OleDb provider. Each method builds SQL
 * text with positional "?" markers and a matching parameter list, then passes both to BaseDAL's
 * ExecuteQuery or ExecuteCompilation; queries also pass entityMap so result columns fill the
 * same-named properties of US_QYGLEntity. OleDb binds "?" markers by position, not by parameter
 * name, so every method adds its parameters in exactly the order their markers appear in the text.
 * The query methods return null rather than an empty list when no row matches, so callers must
 * check for null before using the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    ///《US_QYGL》数据访问层。
    /// </summary>
    public class US_QYGLDAL : BaseDAL
    {
        /// <summary>
        /// 列的集合。
        /// </summary>
        private Dictionary<String, string> entityMap = new Dictionary<String, string>();

        /// <summary>
        /// 构造函数。
        /// </summary>
        public US_QYGLDAL()
            : base()
        {
            //键为实体的属性名称，值为表的字段名称,CRUD方法中将用键取出Entity中的值，将值用为《US_QYGL》的列名。
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("QYBH", "QYBH");
            entityMap.Add("QYMC", "QYMC");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("SSDJS", "SSDJS");
            entityMap.Add("SWJGBM", "SWJGBM");
            // Dictionary.Add throws ArgumentException on a repeated key, so listing a property
            // name twice here makes the constructor fail.
            entityMap.Add("SWJGMC", "SWJGMC");
        }

        /// <summary>
        /// 通过主键查询《US_QYGL》表信息。
        /// </summary>
        /// <param name="queryGUID">主键。</param>
        public US_QYGLEntity QueryUS_QYGLByGUID(string queryGUID)
        {
            try
            {
                // The single marker is bound to queryGUID; the parameter name QueryGUID plays no
                // part in matching it to the SQL text.
                string strSql = @"select * from ""US_QYGL"" where ""ZJ"" = ?";

                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new System.Data.OleDb.OleDbParameter("QueryGUID", queryGUID));

                // ExecuteQuery turns each returned row into a US_QYGLEntity, using entityMap to
                // pair table columns with entity properties.
                List<US_QYGLEntity> datalist = ExecuteQuery<US_QYGLEntity>(strSql, paramList, CommandType.Text, entityMap);

                // Only the first returned row is handed back, so any further rows with the same ZJ
                // are ignored; no match gives null.
                if (datalist.Count > 0)
                {
                    return datalist[0];
                }
                else
                {
                    return null;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询《US_QYGL》表中所有该集团企业所对应税务机关的数据。
        /// </summary>
        public List<US_QYGLEntity> QueryUS_QYGLAll()
        {
            try
            {
                // The filter has no parameters and compares against two fixed literals: a row is
                // returned when its SSDJS equals the first literal or its ZJ equals the second.
                string strSql = @"select * from Us_Qygl qygl where (qygl.ssdjs = 'SCS000000000000000000000SCS00000' or qygl.zj = 'SCS000000000000000000000SZS00000')";
                List<US_QYGLEntity> datalist = ExecuteQuery<US_QYGLEntity>(strSql, CommandType.Text, entityMap);

                // An empty result becomes null, not an empty list, so callers that loop over the
                // result need a null check.
                if (datalist.Count > 0)
                {
                    return datalist;
                }
                else
                {
                    return null;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// “筛选”方法。
        /// </summary>
        /// <param name="entity"> 实体。</param>
        public List<US_QYGLEntity> ScreenUS_QYGL(US_QYGLEntity entity)
        {
            try
            {
                List<OleDbParameter> paramList = new List<OleDbParameter>();

                // "where 1=1" lets each optional condition below be appended with a leading " and
                // ", whatever combination of fields is set.
                string strSql = @"select * from ""US_QYGL"" where 1=1";

                // A field adds a condition only when it is neither null nor empty; ZJ is compared
                // exactly, while most text fields use substring matching.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += @" and ""ZJ"" = ?";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.QYBH))
                {
                    // The wildcards are joined to the bound value inside SQL with ||, so the
                    // parameter holds only the caller's text; a QYBH of "12" matches "0123".
                    strSql += @" and ""QYBH"" like '%'||?||'%'";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("QYBH", entity.QYBH));
                }

                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    strSql += @" and ""QYMC"" like '%'||?||'%'";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("QYMC", entity.QYMC));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    // GXSJ must be text in year-month-day hour:minute:second form with 24-hour
                    // hours, the pattern to_date is given, and it is compared exactly rather than
                    // by range.
                    strSql += @" and ""GXSJ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("GXSJ", entity.GXSJ));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += @" and ""GXR"" like '%'||?||'%'";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("GXR", entity.GXR));
                }

                // QYBZ is filtered on every call, unlike the other fields, so one screen never
                // spans more than one QYBZ value; its parameter sits between GXR and BZ to match
                // the marker order.
                strSql += @" and ""QYBZ"" = ?";
                paramList.Add(new System.Data.OleDb.OleDbParameter("QYBZ", entity.QYBZ));

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += @" and ""BZ"" like '%'||?||'%'";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("BZ", entity.BZ));
                }

                if (!string.IsNullOrEmpty(entity.SSDJS))
                {
                    strSql += @" and ""SSDJS"" like '%'||?||'%'";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("SSDJS", entity.SSDJS));
                }

                if (!string.IsNullOrEmpty(entity.SWJGBM))
                {
                    strSql += @" and ""SWJGBM"" like '%'||?||'%'";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("SWJGBM", entity.SWJGBM));
                }

                if (!string.IsNullOrEmpty(entity.SWJGMC))
                {
                    strSql += @" and ""SWJGMC"" like '%'||?||'%'";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("SWJGMC", entity.SWJGMC));
                }

                // With only QYMC set, the text ends "where 1=1 and "QYMC" like '%'||?||'%' and
                // "QYBZ" = ?" and paramList holds QYMC then QYBZ, one parameter per marker in
                // order.
                List<US_QYGLEntity> datalist = ExecuteQuery<US_QYGLEntity>(strSql, paramList, CommandType.Text, entityMap);

                // As in QueryUS_QYGLAll, no matching row yields null rather than an empty list.
                if (datalist.Count > 0)
                {
                    return datalist;
                }
                else
                {
                    return null;
                }

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// insert《US_QYGL》操作。
        /// </summary>
        /// <param name="entity">实体。</param>
        public int InsertUS_QYGL(US_QYGLEntity entity)
        {
            try
            {
                string strSql; //执行的sql语句

                // Columns and values are built in two separate passes with identical conditions in
                // identical order, so the nth column lines up with the nth "?" and nth parameter;
                // changing one pass without the other misaligns them.
                strSql = @"insert into ""US_QYGL""(";

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "\"ZJ\",";
                }

                if (!string.IsNullOrEmpty(entity.QYBH))
                {
                    strSql += "\"QYBH\",";
                }

                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    strSql += "\"QYMC\",";
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "\"GXSJ\",";
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "\"GXR\",";
                }

                // QYBZ is always listed, so the column list is never empty and the trim below
                // always removes a real trailing comma.
                strSql += "\"QYBZ\",";

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "\"BZ\",";
                }

                if (!string.IsNullOrEmpty(entity.SSDJS))
                {
                    strSql += "\"SSDJS\",";
                }
                if (!string.IsNullOrEmpty(entity.SWJGBM))
                {
                    strSql += "\"SWJGBM\",";
                }
                if (!string.IsNullOrEmpty(entity.SWJGMC))
                {
                    strSql += "\"SWJGMC\",";
                }
                // Drops the comma left after the last appended column before the list is closed.
                strSql = strSql.Substring(0, strSql.Length - 1);

                strSql += ") values (";

                // Parameters are added only in this second pass, in the same field order as the
                // column pass above.
                var paramList = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "?,";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.QYBH))
                {
                    strSql += "?,";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("QYBH", entity.QYBH));
                }

                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    strSql += "?,";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("QYMC", entity.QYMC));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    // GXSJ goes through to_date with the same text pattern as in ScreenUS_QYGL.
                    strSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("GXSJ", entity.GXSJ));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "?,";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("GXR", entity.GXR));
                }

                // QYBZ is always bound, in the same position it holds in the column list.
                strSql += "?,";
                paramList.Add(new System.Data.OleDb.OleDbParameter("QYBZ", entity.QYBZ));

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "?,";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("BZ", entity.BZ));
                }

                if (!string.IsNullOrEmpty(entity.SSDJS))
                {
                    strSql += "?,";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("SSDJS", entity.SSDJS));
                }
                if (!string.IsNullOrEmpty(entity.SWJGBM))
                {
                    strSql += "?,";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("SWJGBM", entity.SWJGBM));
                }
                if (!string.IsNullOrEmpty(entity.SWJGMC))
                {
                    strSql += "?,";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("SWJGMC", entity.SWJGMC));
                }
                // With ZJ and QYMC set and the rest empty, the finished text is insert into
                // "US_QYGL"("ZJ","QYMC","QYBZ") values (?,?,?) with parameters ZJ, QYMC, QYBZ.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";

                // The int returned is whatever ExecuteCompilation reports for the statement.
                return ExecuteCompilation(strSql, paramList, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// update《US_QYGL》操作。
        /// </summary>
        /// <param name="entity">实体。</param>
        public int UpdateUS_QYGL(US_QYGLEntity entity)
        {
            try
            {
                string strSql; //执行的sql语句

                // Every non-key column is assigned on each call, so the update replaces the whole
                // row rather than only the fields set on the entity.
                strSql = @"update ""US_QYGL"" set ";

                //参数列表
                var paramList = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.QYBH))
                {
                    strSql += "\"QYBH\" = ?,";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("QYBH", entity.QYBH));
                }
                else
                {
                    // A null or empty property is bound as DBNull.Value, so the column is set to
                    // NULL; updating from a partly filled entity clears every column left empty.
                    strSql += "\"QYBH\" = ?,";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("QYBH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    strSql += "\"QYMC\" = ?,";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("QYMC", entity.QYMC));
                }
                else
                {
                    strSql += "\"QYMC\" = ?,";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("QYMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    // The marker stays wrapped in to_date in both branches, so the SQL text is the
                    // same and only the bound value differs.
                    strSql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "\"GXR\" = ?,";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    strSql += "\"GXR\" = ?,";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("GXR", DBNull.Value));
                }
                // QYBZ is bound from the entity with no empty check, as in the insert and screen
                // methods.
                strSql += "\"QYBZ\" = ?,";
                paramList.Add(new System.Data.OleDb.OleDbParameter("QYBZ", entity.QYBZ));
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "\"BZ\" = ?,";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("BZ", entity.BZ));
                }
                else
                {
                    strSql += "\"BZ\" = ?,";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("BZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSDJS))
                {
                    strSql += "\"SSDJS\" = ?,";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("SSDJS", entity.SSDJS));
                }
                else
                {
                    strSql += "\"SSDJS\" = ?,";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("SSDJS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SWJGBM))
                {
                    strSql += "\"SWJGBM\" = ?,";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("SWJGBM", entity.SWJGBM));
                }
                else
                {
                    strSql += "\"SWJGBM\" = ?,";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("SWJGBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SWJGMC))
                {
                    strSql += "\"SWJGMC\" = ?,";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("SWJGMC", entity.SWJGMC));
                }
                else
                {
                    strSql += "\"SWJGMC\" = ?,";
                    paramList.Add(new System.Data.OleDb.OleDbParameter("SWJGMC", DBNull.Value));
                }
                // Removes the comma after the SWJGMC assignment before the where clause is added.
                strSql = strSql.Substring(0, strSql.Length - 1);

                strSql += @" where ""ZJ"" = ?";
                // The key parameter is added last because its marker follows all the SET markers;
                // its name is not used for binding.
                paramList.Add(new System.Data.OleDb.OleDbParameter("\"ZJ\"", entity.ZJ));

                return ExecuteCompilation(strSql, paramList, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// delete《US_QYGL》操作。
        /// </summary>
        /// <param name="deleteGUID"> 主键。</param>
        public int DeleteUS_QYGL(string deleteGUID)
        {
            try
            {
                // Removes every row whose ZJ equals deleteGUID.
                string strSql = @"delete from ""US_QYGL"" where ""ZJ"" = ?";

                var paramList = new List<OleDbParameter>();
                paramList.Add(new System.Data.OleDb.OleDbParameter("DeleteGUID", deleteGUID));

                // The int returned is whatever ExecuteCompilation reports for the delete.
                return ExecuteCompilation(strSql, paramList, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
