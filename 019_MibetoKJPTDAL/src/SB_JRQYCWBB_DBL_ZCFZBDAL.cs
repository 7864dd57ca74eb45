/*
 * Reads and writes rows of the SB_JRQYCWBB_DBL_ZCFZB table through the query and command helpers
 * inherited from BaseDAL, using SQL text with positional ? markers. The constructor fills
 * entityMap once, and every read passes that map to ExecuteQuery along with the SQL. The filter,
 * insert and update methods walk the entity's members in one fixed order. Each step appends a SQL
 * fragment and an OleDbParameter together, so markers and parameters stay aligned. Reads return
 * null rather than an empty list when nothing matches, and every method rethrows any exception it
 * catches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    public class SB_JRQYCWBB_DBL_ZCFZBDAL : BaseDAL
    {
        /// <summary>
        /// Eleven pairs, each key equal to its value, passed unchanged to every ExecuteQuery call
        /// in this class.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public SB_JRQYCWBB_DBL_ZCFZBDAL()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so listing a column twice
            // here makes the constructor fail.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM1", "BBXMBM1");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("NCS1", "NCS1");
            entityMap.Add("NMS1", "NMS1");
            entityMap.Add("BBXMBM2", "BBXMBM2");
            entityMap.Add("BBXMMC2", "BBXMMC2");
            entityMap.Add("NCS2", "NCS2");
            entityMap.Add("NMS2", "NMS2");
        }

        /// <summary>
        /// 按主键（GUID）查询的方法
        /// </summary>
        /// <param name="queryGUID">主键（GUID）</param>
        /// <returns></returns>
        public SB_JRQYCWBB_DBL_ZCFZBEntity QuerySB_JRQYCWBB_DBL_ZCFZBByGUID(string queryGUID)
        {
            try
            {
                // The single ? is filled by the one parameter below; OleDb markers bind by
                // position, so the parameter name "QueryGUID" plays no part in matching.
                string strSql = @"select * from ""SB_JRQYCWBB_DBL_ZCFZB"" where ""ZJ"" = ?";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_JRQYCWBB_DBL_ZCFZBEntity> results = ExecuteQuery<SB_JRQYCWBB_DBL_ZCFZBEntity>(strSql, parms, System.Data.CommandType.Text, entityMap);
                // Only the first row is returned; if several rows share the same ZJ, the rest are
                // dropped in whatever order the database yields them. No match gives null.
                if (results.Count > 0)
                {
                    return results[0];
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
        /// 查询SB_JRQYCWBB_DBL_ZCFZBall表所有信息方法
        /// </summary>       
        public List<SB_JRQYCWBB_DBL_ZCFZBEntity> QuerySB_JRQYCWBB_DBL_ZCFZBAll()
        {
            try
            {
                // There is no WHERE clause and no ORDER BY, so every row is read in database
                // order.
                string strSql = @"select * from ""SB_JRQYCWBB_DBL_ZCFZB""";
                // This overload takes no parameter list because the SQL has no markers.
                List<SB_JRQYCWBB_DBL_ZCFZBEntity> results = ExecuteQuery<SB_JRQYCWBB_DBL_ZCFZBEntity>
                    (strSql, System.Data.CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list, so callers must test for
                // null before iterating.
                if (results.Count > 0)
                {
                    return results;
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
        /// 按条件筛选SB_JRQYCWBB_DBL_ZCFZB方法
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_DBL_ZCFZBEntity> ScreenSB_JRQYCWBB_DBL_ZCFZB(SB_JRQYCWBB_DBL_ZCFZBEntity entity)
        {
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // Because "where 1=1" is always true, each optional condition can be appended as "
                // and ..." without tracking whether it is the first. An entity with nothing set
                // returns every row.
                string strSql = "select * from \"SB_JRQYCWBB_DBL_ZCFZB\" where 1=1";
                // Each block adds its ? and its parameter together. The markers are positional, so
                // the order of the appends is the order of binding. String members are skipped
                // when they are null or empty.
                if (!System.String.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and \"ZJ\" = ?";
                    parms.Add(new OleDbParameter("ZJ", entity.ZJ));
                }


                if (!System.String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and \"CZWDBH\"  = ?";
                    parms.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }


                // Unlike the string members, this one is skipped only when null, so any value that
                // is not null narrows the result by exact equality.
                if (entity.CZWDXH != null)
                {
                    strSql += " and \"CZWDXH\" = ?";
                    parms.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }


                if (!System.String.IsNullOrEmpty(entity.BBXMBM1))
                {
                    // '%'||?||'%' wraps the bound value in wildcards by SQL string concatenation,
                    // giving a substring match: BBXMBM1 = "A10" matches stored values such as
                    // "XA105". A % or _ inside the value also acts as a wildcard.
                    strSql += " and \"BBXMBM1\" like '%'||?||'%'";
                    parms.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }


                if (!System.String.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strSql += " and \"BBXMMC1\" like '%'||?||'%'";
                    parms.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }


                // NCS1, NMS1, NCS2 and NMS2 follow the same null-only rule as CZWDXH and compare
                // by equality.
                if (entity.NCS1 != null)
                {
                    strSql += " and \"NCS1\" = ?";
                    parms.Add(new OleDbParameter("NCS1", entity.NCS1));
                }


                if (entity.NMS1 != null)
                {
                    strSql += " and \"NMS1\" = ?";
                    parms.Add(new OleDbParameter("NMS1", entity.NMS1));
                }


                // BBXMBM2 and BBXMMC2 use the same substring match as the first code/name pair.
                if (!System.String.IsNullOrEmpty(entity.BBXMBM2))
                {
                    strSql += " and \"BBXMBM2\" like '%'||?||'%'";
                    parms.Add(new OleDbParameter("BBXMBM2", entity.BBXMBM2));
                }


                if (!System.String.IsNullOrEmpty(entity.BBXMMC2))
                {
                    strSql += " and \"BBXMMC2\" like '%'||?||'%'";
                    parms.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
                }


                if (entity.NCS2 != null)
                {
                    strSql += " and \"NCS2\" = ?";
                    parms.Add(new OleDbParameter("NCS2", entity.NCS2));
                }


                if (entity.NMS2 != null)
                {
                    strSql += " and \"NMS2\" = ?";
                    parms.Add(new OleDbParameter("NMS2", entity.NMS2));
                }

                // Appended after all optional conditions, so results are sorted by CZWDXH whatever
                // filters were set.
                strSql += " order by CZWDXH";
                List<SB_JRQYCWBB_DBL_ZCFZBEntity> results = ExecuteQuery<SB_JRQYCWBB_DBL_ZCFZBEntity>(strSql, parms, System.Data.CommandType.Text, entityMap);
                // No matching row gives null, not an empty list.
                if (results.Count > 0)
                {
                    return results;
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
        /// 插入SB_JRQYCWBB_DBL_ZCFZB方法
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_JRQYCWBB_DBL_ZCFZB(SB_JRQYCWBB_DBL_ZCFZBEntity entity)
        {
            try
            {
                // The statement is built in two passes over the same conditions: the first lists
                // column names, the second the matching ? markers and parameters. Both passes must
                // test each member the same way and in the same order, or values shift into the
                // wrong columns.
                string strSql = @"insert into ""SB_JRQYCWBB_DBL_ZCFZB""(";
                if (!System.String.IsNullOrEmpty(entity.ZJ))
                {
                    // Each column name is followed by a comma; the comma after the last one is cut
                    // off once the list is complete.
                    strSql += @"""ZJ"",";
                }


                if (!System.String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += @"""CZWDBH"",";
                }


                if (entity.CZWDXH != null)
                {
                    strSql += @"""CZWDXH"",";
                }


                if (!System.String.IsNullOrEmpty(entity.BBXMBM1))
                {
                    strSql += @"""BBXMBM1"",";
                }


                if (!System.String.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strSql += @"""BBXMMC1"",";
                }


                if (entity.NCS1 != null)
                {
                    strSql += @"""NCS1"",";
                }


                if (entity.NMS1 != null)
                {
                    strSql += @"""NMS1"",";
                }


                if (!System.String.IsNullOrEmpty(entity.BBXMBM2))
                {
                    strSql += @"""BBXMBM2"",";
                }


                if (!System.String.IsNullOrEmpty(entity.BBXMMC2))
                {
                    strSql += @"""BBXMMC2"",";
                }


                if (entity.NCS2 != null)
                {
                    strSql += @"""NCS2"",";
                }


                if (entity.NMS2 != null)
                {
                    strSql += @"""NMS2"",";
                }


                // Drops the trailing comma. Example: with only ZJ and NCS1 set, the text
                // ...("ZJ","NCS1", becomes ...("ZJ","NCS1" before ") values (" is added. Members
                // left null or empty are absent from the statement, so those columns take whatever
                // the table supplies by default.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // Second pass: the same tests in the same order as the column list, adding one ?
                // and one parameter per listed column.
                if (!System.String.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("ZJ", entity.ZJ));
                }


                if (!System.String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }


                if (entity.CZWDXH != null)
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }


                if (!System.String.IsNullOrEmpty(entity.BBXMBM1))
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }


                if (!System.String.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }


                if (entity.NCS1 != null)
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("NCS1", entity.NCS1));
                }


                if (entity.NMS1 != null)
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("NMS1", entity.NMS1));
                }


                if (!System.String.IsNullOrEmpty(entity.BBXMBM2))
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("BBXMBM2", entity.BBXMBM2));
                }


                if (!System.String.IsNullOrEmpty(entity.BBXMMC2))
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
                }


                if (entity.NCS2 != null)
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("NCS2", entity.NCS2));
                }


                if (entity.NMS2 != null)
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("NMS2", entity.NMS2));
                }


                // Trims the comma after the last ? and then closes the values list, so two columns
                // give "values (?,?)".
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";

                // Returns whatever ExecuteCompilation reports for the statement.
                return this.ExecuteCompilation(strSql, parms, System.Data.CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改SB_JRQYCWBB_DBL_ZCFZB方法
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_JRQYCWBB_DBL_ZCFZB(SB_JRQYCWBB_DBL_ZCFZBEntity entity)
        {
            try
            {
                // Unlike insert, every column except ZJ is always written. A member that is null,
                // or a string that is empty, is stored as DBNull, so the update replaces the whole
                // row rather than only the fields set on the entity.
                string strSql = @"update ""SB_JRQYCWBB_DBL_ZCFZB"" set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!System.String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += @"""CZWDBH"" = ?,";
                    parms.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += @"""CZWDBH"" = ?,";
                    // An empty CZWDBH is written as null, not as an empty string.
                    parms.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }


                if (entity.CZWDXH != null)
                {
                    strSql += @"""CZWDXH"" = ?,";
                    parms.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += @"""CZWDXH"" = ?,";
                    parms.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }


                // Every remaining column follows the same pattern. Both branches add exactly one
                // marker, so the SET list always holds ten ? before the WHERE clause.
                if (!System.String.IsNullOrEmpty(entity.BBXMBM1))
                {
                    strSql += @"""BBXMBM1"" = ?,";
                    parms.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }
                else
                {
                    strSql += @"""BBXMBM1"" = ?,";
                    parms.Add(new OleDbParameter("BBXMBM1", DBNull.Value));
                }


                if (!System.String.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strSql += @"""BBXMMC1"" = ?,";
                    parms.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                else
                {
                    strSql += @"""BBXMMC1"" = ?,";
                    parms.Add(new OleDbParameter("BBXMMC1", DBNull.Value));
                }


                if (entity.NCS1 != null)
                {
                    strSql += @"""NCS1"" = ?,";
                    parms.Add(new OleDbParameter("NCS1", entity.NCS1));
                }
                else
                {
                    strSql += @"""NCS1"" = ?,";
                    parms.Add(new OleDbParameter("NCS1", DBNull.Value));
                }


                if (entity.NMS1 != null)
                {
                    strSql += @"""NMS1"" = ?,";
                    parms.Add(new OleDbParameter("NMS1", entity.NMS1));
                }
                else
                {
                    strSql += @"""NMS1"" = ?,";
                    parms.Add(new OleDbParameter("NMS1", DBNull.Value));
                }


                if (!System.String.IsNullOrEmpty(entity.BBXMBM2))
                {
                    strSql += @"""BBXMBM2"" = ?,";
                    parms.Add(new OleDbParameter("BBXMBM2", entity.BBXMBM2));
                }
                else
                {
                    strSql += @"""BBXMBM2"" = ?,";
                    parms.Add(new OleDbParameter("BBXMBM2", DBNull.Value));
                }


                if (!System.String.IsNullOrEmpty(entity.BBXMMC2))
                {
                    strSql += @"""BBXMMC2"" = ?,";
                    parms.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
                }
                else
                {
                    strSql += @"""BBXMMC2"" = ?,";
                    parms.Add(new OleDbParameter("BBXMMC2", DBNull.Value));
                }


                if (entity.NCS2 != null)
                {
                    strSql += @"""NCS2"" = ?,";
                    parms.Add(new OleDbParameter("NCS2", entity.NCS2));
                }
                else
                {
                    strSql += @"""NCS2"" = ?,";
                    parms.Add(new OleDbParameter("NCS2", DBNull.Value));
                }


                if (entity.NMS2 != null)
                {
                    strSql += @"""NMS2"" = ?,";
                    parms.Add(new OleDbParameter("NMS2", entity.NMS2));
                }
                else
                {
                    strSql += @"""NMS2"" = ?,";
                    parms.Add(new OleDbParameter("NMS2", DBNull.Value));
                }


                // Removes the comma after the last SET assignment.
                strSql = strSql.Substring(0, strSql.Length - 1);

                // ZJ selects the row and is bound last, matching the position of its ? after all
                // ten SET markers; the quoted parameter name has no effect on binding.
                strSql += " where \"ZJ\" = ?";
                parms.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                return this.ExecuteCompilation(strSql, parms, System.Data.CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除SB_JRQYCWBB_DBL_ZCFZB方法
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_JRQYCWBB_DBL_ZCFZB(string deleteGUID)
        {
            try
            {
                // Removes the rows whose ZJ equals deleteGUID; the result is whatever
                // ExecuteCompilation reports.
                string strSql = @"delete from ""SB_JRQYCWBB_DBL_ZCFZB"" where ""ZJ"" = ?";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(strSql, parms, System.Data.CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除SB_JRQYCWBB_DBL_ZCFZB方法
        /// </summary>
        /// <param name="CZWDBH">操作网点编号</param>
        /// <returns></returns>
        public int DeleteSB_JRQYCWBB_DBL_ZCFZBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row carrying this CZWDBH, so a single call can delete many rows.
                string strSql = @"delete from SB_JRQYCWBB_DBL_ZCFZB where CZWDBH = ?";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return this.ExecuteCompilation(strSql, parms, System.Data.CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
