/*
 * Reads and writes rows of the SB_JRQYCWBB_SRZC table through the BaseDAL helpers ExecuteQuery and
 * ExecuteCompilation, using SQL text with positional ? markers. The constructor fills entityMap,
 * which every read passes to ExecuteQuery. Filter and insert walk ZJ, CZWDBH, CZWDXH, XM1, SNS and
 * BNS in that fixed order, and update walks the same list without ZJ. Each step adds a fragment
 * and a parameter together, so markers and values line up. Unlike SB_JRQYCWBB_DBL_ZCFZBDAL, every
 * filter here is an exact match and results are not sorted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    public class SB_JRQYCWBB_SRZCDAL : BaseDAL
    {
        /// <summary>
        /// Six pairs, each key equal to its value, passed unchanged to every ExecuteQuery call; a
        /// repeated key would make Dictionary.Add throw in the constructor.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public SB_JRQYCWBB_SRZCDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("XM1", "XM1");
            entityMap.Add("SNS", "SNS");
            entityMap.Add("BNS", "BNS");
        }

        /// <summary>
        /// 按主键（GUID）查询的方法
        /// </summary>
        /// <param name="queryGUID">主键（GUID）</param>
        /// <returns></returns>
        public SB_JRQYCWBB_SRZCEntity QuerySB_JRQYCWBB_SRZCByGUID(string queryGUID)
        {
            try
            {
                // Matches the key column ZJ against queryGUID. The first returned row wins, and no
                // match gives null.
                string strSql = @"select * from ""SB_JRQYCWBB_SRZC"" where ""ZJ"" = ?";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_JRQYCWBB_SRZCEntity> results = ExecuteQuery<SB_JRQYCWBB_SRZCEntity>(strSql, parms, System.Data.CommandType.Text, entityMap);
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
        /// 查询SB_JRQYCWBB_SRZCall表所有信息方法
        /// </summary>
        /// <returns>查询结果集</returns>
        public List<SB_JRQYCWBB_SRZCEntity> QuerySB_JRQYCWBB_SRZCAll()
        {
            try
            {
                // Reads the whole table without ordering; an empty table gives null, not an empty
                // list.
                string strSql = @"select * from ""SB_JRQYCWBB_SRZC""";
                List<SB_JRQYCWBB_SRZCEntity> results = ExecuteQuery<SB_JRQYCWBB_SRZCEntity>
                    (strSql, System.Data.CommandType.Text, entityMap);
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
        /// 按条件筛选SB_JRQYCWBB_SRZC方法
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_SRZCEntity> ScreenSB_JRQYCWBB_SRZC(SB_JRQYCWBB_SRZCEntity entity)
        {
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // Because 1=1 always holds, every condition can start with " and "; an entity with
                // nothing set returns all rows.
                string strSql = "select * from \"SB_JRQYCWBB_SRZC\" where 1=1";
                if (!System.String.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and \"ZJ\" = ?";
                    parms.Add(new OleDbParameter("ZJ", entity.ZJ));
                }


                if (!System.String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and \"CZWDBH\" = ?";
                    parms.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }


                if (entity.CZWDXH != null)
                {
                    strSql += " and \"CZWDXH\" = ?";
                    parms.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }


                // XM1 is compared by exact equality, not by the substring match
                // SB_JRQYCWBB_DBL_ZCFZBDAL uses for its text columns.
                if (!System.String.IsNullOrEmpty(entity.XM1))
                {
                    strSql += " and \"XM1\" = ?";
                    parms.Add(new OleDbParameter("XM1", entity.XM1));
                }


                // SNS and BNS are skipped only when null; any other value filters by exact
                // equality.
                if (entity.SNS != null)
                {
                    strSql += " and \"SNS\" = ?";
                    parms.Add(new OleDbParameter("SNS", entity.SNS));
                }


                if (entity.BNS != null)
                {
                    strSql += " and \"BNS\" = ?";
                    parms.Add(new OleDbParameter("BNS", entity.BNS));
                }

                // No ORDER BY is appended, so row order is whatever the database returns; no match
                // gives null.
                List<SB_JRQYCWBB_SRZCEntity> results = ExecuteQuery<SB_JRQYCWBB_SRZCEntity>(strSql, parms, System.Data.CommandType.Text, entityMap);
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
        /// 插入SB_JRQYCWBB_SRZC方法
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_JRQYCWBB_SRZC(SB_JRQYCWBB_SRZCEntity entity)
        {
            try
            {
                // The two passes must agree: the column list here and the ? list below test the
                // same members in the same order, otherwise values land in the wrong columns.
                string strSql = @"insert into ""SB_JRQYCWBB_SRZC""(";
                if (!System.String.IsNullOrEmpty(entity.ZJ))
                {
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


                if (!System.String.IsNullOrEmpty(entity.XM1))
                {
                    strSql += @"""XM1"",";
                }


                if (entity.SNS != null)
                {
                    strSql += @"""SNS"",";
                }


                if (entity.BNS != null)
                {
                    strSql += @"""BNS"",";
                }

                // Cuts the comma after the last listed column. For example, with ZJ, XM1 and BNS
                // set, ...("ZJ","XM1","BNS", becomes ...("ZJ","XM1","BNS" before the values list
                // opens. Members left null or empty do not appear in the statement.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The second pass repeats the column tests, adding one ? and one parameter for
                // each column listed above.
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


                if (!System.String.IsNullOrEmpty(entity.XM1))
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("XM1", entity.XM1));
                }


                if (entity.SNS != null)
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("SNS", entity.SNS));
                }


                if (entity.BNS != null)
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("BNS", entity.BNS));
                }

                // Applies the same trim to the ? list, so three columns give "values (?,?,?)".
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";

                return this.ExecuteCompilation(strSql, parms, System.Data.CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改SB_JRQYCWBB_SRZC方法
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_JRQYCWBB_SRZC(SB_JRQYCWBB_SRZCEntity entity)
        {
            try
            {
                // All five non-key columns are always assigned. Null members and empty strings
                // become DBNull, so any field not set on the entity is cleared in the stored row.
                string strSql = @"update ""SB_JRQYCWBB_SRZC"" set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!System.String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += @"""CZWDBH"" = ?,";
                    parms.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += @"""CZWDBH"" = ?,";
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

                if (!System.String.IsNullOrEmpty(entity.XM1))
                {
                    strSql += @"""XM1"" = ?,";
                    parms.Add(new OleDbParameter("XM1", entity.XM1));
                }
                else
                {
                    strSql += @"""XM1"" = ?,";
                    parms.Add(new OleDbParameter("XM1", DBNull.Value));
                }

                if (entity.SNS != null)
                {
                    strSql += @"""SNS"" = ?,";
                    parms.Add(new OleDbParameter("SNS", entity.SNS));
                }
                else
                {
                    strSql += @"""SNS"" = ?,";
                    parms.Add(new OleDbParameter("SNS", DBNull.Value));
                }

                if (entity.BNS != null)
                {
                    strSql += @"""BNS"" = ?,";
                    parms.Add(new OleDbParameter("BNS", entity.BNS));
                }
                else
                {
                    strSql += @"""BNS"" = ?,";
                    parms.Add(new OleDbParameter("BNS", DBNull.Value));
                }

                strSql = strSql.Substring(0, strSql.Length - 1);

                // ZJ is the last parameter because its ? follows all five SET markers. Binding is
                // by position, so the quoted name is irrelevant.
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
        /// 删除SB_JRQYCWBB_SRZC方法
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_JRQYCWBB_SRZC(string deleteGUID)
        {
            try
            {
                // Removes the rows whose ZJ equals deleteGUID and returns what ExecuteCompilation
                // reports.
                string strSql = @"delete from ""SB_JRQYCWBB_SRZC"" where ""ZJ"" = ?";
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
        /// 删除SB_JRQYCWBB_SRZC方法
        /// </summary>
        /// <param name="CZWDBH">操作网点编号</param>
        /// <returns></returns>
        public int DeleteSB_JRQYCWBB_SRZCByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row carrying this CZWDBH, so a single call can delete many rows.
                string strSql = @"delete from ""SB_JRQYCWBB_SRZC"" where ""CZWDBH"" = ?";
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
