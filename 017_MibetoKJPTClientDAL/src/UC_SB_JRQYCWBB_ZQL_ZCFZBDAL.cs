/*
 * Reads and writes rows of the UC_SB_JRQYCWBB_ZQL_ZCFZB table through the inherited ExecuteQuery
 * and ExecuteCompilation helpers, passing the shared entityMap field to every read. The filter and
 * insert build SQL from only the members that are set. Text members count as set when non-empty,
 * while CZWDXH is tested only against null and compared exactly, and filter results are ordered by
 * CZWDXH. The update differs from the insert: it always assigns all ten non-key columns and writes
 * DBNull for blank members, so it replaces the whole row. Rows can be deleted singly by ZJ or all
 * at once by CZWDBH, and reads return null instead of an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;
namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 实体ORM映射
    /// </summary>
    public class UC_SB_JRQYCWBB_ZQL_ZCFZBDAL : JRQYBaseDAL
    {

        /// <summary>
        /// Filled only by the constructor, with eleven entries whose key and value are the same
        /// name, and passed to every ExecuteQuery call in this class.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public UC_SB_JRQYCWBB_ZQL_ZCFZBDAL()
        {
            // Dictionary.Add throws on a repeated key, so registering a name twice would make
            // construction fail.
            entityMap.Add("BBXMBM1", "BBXMBM1");
            entityMap.Add("BBXMBM2", "BBXMBM2");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("BBXMMC2", "BBXMMC2");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("NCYE1", "NCYE1");
            entityMap.Add("NCYE2", "NCYE2");
            entityMap.Add("QMYE1", "QMYE1");
            entityMap.Add("QMYE2", "QMYE2");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID获取一行UC_SB_JRQYCWBB_ZQL_ZCFZB表记录
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>实体</returns>
        public UC_SB_JRQYCWBB_ZQL_ZCFZBEntity QueryUC_SB_JRQYCWBB_ZQL_ZCFZBByGUID(string queryGUID)
        {
            // Matches ZJ exactly. With several matching rows only the first returned is kept, and
            // no match gives null.
            try
            {
                //创建sql
                string sql = "select * from [UC_SB_JRQYCWBB_ZQL_ZCFZB] where [ZJ] = @QueryGUID";

                //初始化参数化字段
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                //执行数据查询
                List<UC_SB_JRQYCWBB_ZQL_ZCFZBEntity> retList = ExecuteQuery<UC_SB_JRQYCWBB_ZQL_ZCFZBEntity>(sql,
                    parameterList, CommandType.Text, entityMap);

                //返回查询结果
                if (retList.Count > 0)
                {
                    // Index 0 is safe here only because the count was checked just above.
                    return retList[0];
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
        /// 筛选全部的UC_SB_JRQYCWBB_ZQL_ZCFZB记录
        /// </summary>
        /// <returns>实体列表</returns>
        public List<UC_SB_JRQYCWBB_ZQL_ZCFZBEntity> QueryUC_SB_JRQYCWBB_ZQL_ZCFZBAll()
        {
            // Runs the unfiltered select through the parameterless ExecuteQuery overload. No ORDER
            // BY is added here, unlike the filter method, so row order is whatever the database
            // returns.
            try
            {
                //创建sql
                string sql = "select * from [UC_SB_JRQYCWBB_ZQL_ZCFZB]";

                //执行数据查询
                List<UC_SB_JRQYCWBB_ZQL_ZCFZBEntity> retList = ExecuteQuery<UC_SB_JRQYCWBB_ZQL_ZCFZBEntity>(sql,
                    CommandType.Text, entityMap);

                //返回查询结果
                if (retList.Count > 0)
                {
                    // A non-empty result is returned as is; an empty table gives null below, so
                    // callers must test for null.
                    return retList;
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
        /// 筛选UC_SB_JRQYCWBB_ZQL_ZCFZB记录
        /// </summary>
        /// <param name="entity">筛选实体</param>
        /// <returns>实体列表</returns>
        public List<UC_SB_JRQYCWBB_ZQL_ZCFZBEntity> ScreenUC_SB_JRQYCWBB_ZQL_ZCFZB(UC_SB_JRQYCWBB_ZQL_ZCFZBEntity entity)
        {
            // The entity must not be null, because its first member read would throw and the catch
            // would rethrow. Each optional condition is appended with " and " after the constant
            // 1=1, and its parameter is added in the same order as its placeholder.
            try
            {
                //初始化参数化字段
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                //创建sql
                string sql = "select * from [UC_SB_JRQYCWBB_ZQL_ZCFZB] where 1=1";

                //创建sql
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    // The wildcards are concatenated in SQL around the parameter, so a BBXMBM1 of
                    // "12" matches any value containing "12", such as "0123".
                    sql = sql + " and [BBXMBM1] like '%'+@" + "BBXMBM1" + "+'%'";
                    parameterList.Add(new OleDbParameter("@" + "BBXMBM1", entity.BBXMBM1));
                }
                //创建sql
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    sql = sql + " and [BBXMBM2] like '%'+@" + "BBXMBM2" + "+'%'";
                    parameterList.Add(new OleDbParameter("@" + "BBXMBM2", entity.BBXMBM2));
                }
                //创建sql
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql = sql + " and [BBXMMC1] like '%'+@" + "BBXMMC1" + "+'%'";
                    parameterList.Add(new OleDbParameter("@" + "BBXMMC1", entity.BBXMMC1));
                }
                //创建sql
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql = sql + " and [BBXMMC2] like '%'+@" + "BBXMMC2" + "+'%'";
                    parameterList.Add(new OleDbParameter("@" + "BBXMMC2", entity.BBXMMC2));
                }
                //创建sql
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + " and [CZWDBH] like '%'+@" + "CZWDBH" + "+'%'";
                    parameterList.Add(new OleDbParameter("@" + "CZWDBH", entity.CZWDBH));
                }
                //创建sql
                if (entity.CZWDXH != null)
                {
                    // CZWDXH is only checked against null and is compared with '=' rather than
                    // LIKE, so it must match exactly. Only a null value skips this condition.
                    sql = sql + " and [CZWDXH] = @" + "CZWDXH";
                    parameterList.Add(new OleDbParameter("@" + "CZWDXH", entity.CZWDXH));
                }
                //创建sql
                if (!string.IsNullOrEmpty(entity.NCYE1))
                {
                    // NCYE1, NCYE2, QMYE1 and QMYE2 are matched as text with LIKE, just like the
                    // code and name columns.
                    sql = sql + " and [NCYE1] like '%'+@" + "NCYE1" + "+'%'";
                    parameterList.Add(new OleDbParameter("@" + "NCYE1", entity.NCYE1));
                }
                //创建sql
                if (!string.IsNullOrEmpty(entity.NCYE2))
                {
                    sql = sql + " and [NCYE2] like '%'+@" + "NCYE2" + "+'%'";
                    parameterList.Add(new OleDbParameter("@" + "NCYE2", entity.NCYE2));
                }
                //创建sql
                if (!string.IsNullOrEmpty(entity.QMYE1))
                {
                    sql = sql + " and [QMYE1] like '%'+@" + "QMYE1" + "+'%'";
                    parameterList.Add(new OleDbParameter("@" + "QMYE1", entity.QMYE1));
                }
                //创建sql
                if (!string.IsNullOrEmpty(entity.QMYE2))
                {
                    sql = sql + " and [QMYE2] like '%'+@" + "QMYE2" + "+'%'";
                    parameterList.Add(new OleDbParameter("@" + "QMYE2", entity.QMYE2));
                }
                //创建sql
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + " and [ZJ] like '%'+@" + "ZJ" + "+'%'";
                    parameterList.Add(new OleDbParameter("@" + "ZJ", entity.ZJ));
                }
                // Appended after every condition, so rows always come back ordered by CZWDXH. Any
                // new condition must be added above this line, or the SQL would carry a clause
                // after ORDER BY.
                sql += " order by CZWDXH";
                //执行数据查询
                List<UC_SB_JRQYCWBB_ZQL_ZCFZBEntity> retList = ExecuteQuery<UC_SB_JRQYCWBB_ZQL_ZCFZBEntity>(sql,
                    parameterList, CommandType.Text, entityMap);

                //返回查询结果
                if (retList.Count > 0)
                {
                    return retList;
                }
                else
                {
                    // No matching rows gives null rather than an empty list.
                    return null;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入UC_SB_JRQYCWBB_ZQL_ZCFZB表记录
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int InsertUC_SB_JRQYCWBB_ZQL_ZCFZB(UC_SB_JRQYCWBB_ZQL_ZCFZBEntity entity)
        {
            // Column names and placeholders come from two passes using identical conditions in
            // identical member order. Because OleDb text commands bind by position, the passes
            // must stay aligned when a column is added. ZJ is written only when non-empty.
            try
            {
                //创建sql
                string sql = "insert into [UC_SB_JRQYCWBB_ZQL_ZCFZB](";

                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    sql = sql + "[BBXMBM1],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    sql = sql + "[BBXMBM2],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql = sql + "[BBXMMC1],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql = sql + "[BBXMMC2],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    // As in the filter, CZWDXH is tested only for null, so any non-null value gets
                    // a column, with no emptiness check.
                    sql = sql + "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.NCYE1))
                {
                    sql = sql + "[NCYE1],";
                }
                if (!string.IsNullOrEmpty(entity.NCYE2))
                {
                    sql = sql + "[NCYE2],";
                }
                if (!string.IsNullOrEmpty(entity.QMYE1))
                {
                    sql = sql + "[QMYE1],";
                }
                if (!string.IsNullOrEmpty(entity.QMYE2))
                {
                    sql = sql + "[QMYE2],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "[ZJ],";
                }

                // Trims the comma after the last column name. This presumes at least one member is
                // set.
                sql = sql.Substring(0, sql.Length - 1);
                // With BBXMBM1 and CZWDXH set, the text is "insert into
                // [UC_SB_JRQYCWBB_ZQL_ZCFZB]([BBXMBM1],[CZWDXH]) values (" at this point, and ends
                // as "...values (@BBXMBM1,@CZWDXH)".
                sql = sql + ") values (";

                //初始化参数
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    sql = sql + "@" + "BBXMBM1" + ",";
                    parameterList.Add(new OleDbParameter("@" + "BBXMBM1", entity.BBXMBM1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    sql = sql + "@" + "BBXMBM2" + ",";
                    parameterList.Add(new OleDbParameter("@" + "BBXMBM2", entity.BBXMBM2));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql = sql + "@" + "BBXMMC1" + ",";
                    parameterList.Add(new OleDbParameter("@" + "BBXMMC1", entity.BBXMMC1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql = sql + "@" + "BBXMMC2" + ",";
                    parameterList.Add(new OleDbParameter("@" + "BBXMMC2", entity.BBXMMC2));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "@" + "CZWDBH" + ",";
                    parameterList.Add(new OleDbParameter("@" + "CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + "@" + "CZWDXH" + ",";
                    // The value goes into the parameter as the object CZWDXH holds, not as
                    // formatted text.
                    parameterList.Add(new OleDbParameter("@" + "CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.NCYE1))
                {
                    sql = sql + "@" + "NCYE1" + ",";
                    parameterList.Add(new OleDbParameter("@" + "NCYE1", entity.NCYE1));
                }
                if (!string.IsNullOrEmpty(entity.NCYE2))
                {
                    sql = sql + "@" + "NCYE2" + ",";
                    parameterList.Add(new OleDbParameter("@" + "NCYE2", entity.NCYE2));
                }
                if (!string.IsNullOrEmpty(entity.QMYE1))
                {
                    sql = sql + "@" + "QMYE1" + ",";
                    parameterList.Add(new OleDbParameter("@" + "QMYE1", entity.QMYE1));
                }
                if (!string.IsNullOrEmpty(entity.QMYE2))
                {
                    sql = sql + "@" + "QMYE2" + ",";
                    parameterList.Add(new OleDbParameter("@" + "QMYE2", entity.QMYE2));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "@" + "ZJ" + ",";
                    parameterList.Add(new OleDbParameter("@" + "ZJ", entity.ZJ));
                }

                // Trims the comma after the last placeholder, matching the trim of the column
                // list.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ")";

                //执行数据插入
                return this.ExecuteCompilation(sql, parameterList, CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新UC_SB_JRQYCWBB_ZQL_ZCFZB表记录
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int UpdateUC_SB_JRQYCWBB_ZQL_ZCFZB(UC_SB_JRQYCWBB_ZQL_ZCFZBEntity entity)
        {
            // Every column except ZJ is always assigned. A non-empty member sends its value, while
            // an empty or null one sends DBNull.Value. So this call overwrites the whole row and
            // clears whatever the entity leaves blank, unlike the insert, which simply omits such
            // columns.
            try
            {
                //创建sql
                string sql = "update [UC_SB_JRQYCWBB_ZQL_ZCFZB] set ";

                //初始化参数
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    sql = sql + "[BBXMBM1]" + " = " + "@" + "BBXMBM1" + ",";
                    parameterList.Add(new OleDbParameter("@" + "BBXMBM1", entity.BBXMBM1));
                }
                else
                {
                    // Both branches emit the same SET fragment and differ only in the value, so
                    // the text always holds ten assignments plus the key placeholder, eleven
                    // parameters in all.
                    sql = sql + "[BBXMBM1]" + " = " + "@" + "BBXMBM1" + ",";
                    // DBNull.Value is how an ADO.NET parameter carries SQL NULL; note that an
                    // empty string also ends up as NULL here, not as an empty string.
                    parameterList.Add(new OleDbParameter("@" + "BBXMBM1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    sql = sql + "[BBXMBM2]" + " = " + "@" + "BBXMBM2" + ",";
                    parameterList.Add(new OleDbParameter("@" + "BBXMBM2", entity.BBXMBM2));
                }
                else
                {
                    sql = sql + "[BBXMBM2]" + " = " + "@" + "BBXMBM2" + ",";
                    parameterList.Add(new OleDbParameter("@" + "BBXMBM2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql = sql + "[BBXMMC1]" + " = " + "@" + "BBXMMC1" + ",";
                    parameterList.Add(new OleDbParameter("@" + "BBXMMC1", entity.BBXMMC1));
                }
                else
                {
                    sql = sql + "[BBXMMC1]" + " = " + "@" + "BBXMMC1" + ",";
                    parameterList.Add(new OleDbParameter("@" + "BBXMMC1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql = sql + "[BBXMMC2]" + " = " + "@" + "BBXMMC2" + ",";
                    parameterList.Add(new OleDbParameter("@" + "BBXMMC2", entity.BBXMMC2));
                }
                else
                {
                    sql = sql + "[BBXMMC2]" + " = " + "@" + "BBXMMC2" + ",";
                    parameterList.Add(new OleDbParameter("@" + "BBXMMC2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "[CZWDBH]" + " = " + "@" + "CZWDBH" + ",";
                    parameterList.Add(new OleDbParameter("@" + "CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql = sql + "[CZWDBH]" + " = " + "@" + "CZWDBH" + ",";
                    parameterList.Add(new OleDbParameter("@" + "CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + "[CZWDXH]" + " = " + "@" + "CZWDXH" + ",";
                    // A non-null CZWDXH is sent as is, with no emptiness check.
                    parameterList.Add(new OleDbParameter("@" + "CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql = sql + "[CZWDXH]" + " = " + "@" + "CZWDXH" + ",";
                    // Only a null CZWDXH is turned into DBNull.
                    parameterList.Add(new OleDbParameter("@" + "CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NCYE1))
                {
                    sql = sql + "[NCYE1]" + " = " + "@" + "NCYE1" + ",";
                    parameterList.Add(new OleDbParameter("@" + "NCYE1", entity.NCYE1));
                }
                else
                {
                    sql = sql + "[NCYE1]" + " = " + "@" + "NCYE1" + ",";
                    parameterList.Add(new OleDbParameter("@" + "NCYE1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NCYE2))
                {
                    sql = sql + "[NCYE2]" + " = " + "@" + "NCYE2" + ",";
                    parameterList.Add(new OleDbParameter("@" + "NCYE2", entity.NCYE2));
                }
                else
                {
                    sql = sql + "[NCYE2]" + " = " + "@" + "NCYE2" + ",";
                    parameterList.Add(new OleDbParameter("@" + "NCYE2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QMYE1))
                {
                    sql = sql + "[QMYE1]" + " = " + "@" + "QMYE1" + ",";
                    parameterList.Add(new OleDbParameter("@" + "QMYE1", entity.QMYE1));
                }
                else
                {
                    sql = sql + "[QMYE1]" + " = " + "@" + "QMYE1" + ",";
                    parameterList.Add(new OleDbParameter("@" + "QMYE1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QMYE2))
                {
                    sql = sql + "[QMYE2]" + " = " + "@" + "QMYE2" + ",";
                    parameterList.Add(new OleDbParameter("@" + "QMYE2", entity.QMYE2));
                }
                else
                {
                    sql = sql + "[QMYE2]" + " = " + "@" + "QMYE2" + ",";
                    parameterList.Add(new OleDbParameter("@" + "QMYE2", DBNull.Value));
                }


                // All ten assignments are always emitted, so the last character here is always a
                // comma.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + " where ZJ = @" + "ZJ";
                // Added last so that it binds to @ZJ, the final placeholder in the text; the row
                // is chosen by an exact ZJ match.
                parameterList.Add(new OleDbParameter("@" + "ZJ", entity.ZJ));

                //执行数据更新
                return this.ExecuteCompilation(sql, parameterList, CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///  删除UC_SB_JRQYCWBB_ZQL_ZCFZB表记录
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteUC_SB_JRQYCWBB_ZQL_ZCFZB(string deleteGUID)
        {
            try
            {
                //创建sql
                string sql = "delete from [UC_SB_JRQYCWBB_ZQL_ZCFZB] where [ZJ] = @DeleteGUID";
                //初始化参数化字段
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // Deletes by exact ZJ match, returning the ExecuteCompilation result unchanged.
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                //执行数据删除
                return this.ExecuteCompilation(sql, parameterList, CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteUC_SB_JRQYCWBB_ZQL_ZCFZBByCZWDBH(string CZWDBH)
        {
            // Removes every row whose CZWDBH equals the argument, not just one, using an exact
            // match rather than the LIKE used by the filter. The int returned comes straight from
            // ExecuteCompilation.
            try
            {
                //创建sql
                string sql = "delete from [UC_SB_JRQYCWBB_ZQL_ZCFZB] where [CZWDBH] = @CZWDBH";
                //初始化参数化字段
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                //执行数据删除
                return this.ExecuteCompilation(sql, parameterList, CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
