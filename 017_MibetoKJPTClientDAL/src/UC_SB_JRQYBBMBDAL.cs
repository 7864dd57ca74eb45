/*
 * Reads and writes rows of the UC_SB_BBMB table through the inherited ExecuteQuery and
 * ExecuteCompilation helpers, with the ZJ column selecting the row for single-row lookup, update
 * and delete. Every read passes the shared entityMap field, filled once in the constructor, to
 * ExecuteQuery, and every read turns an empty result into null rather than an empty list. The
 * filter, insert and update methods build their SQL text piece by piece. Each set member adds both
 * a fragment and a matching OleDbParameter, in the same member order, so placeholders and
 * parameters stay aligned. String members count as set when non-empty, and GXSJ counts as set when
 * it differs from the default DateTime; GXSJ is then sent as formatted text.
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
    public class UC_SB_JRQYBBMBDAL : JRQYBaseDAL
    {

        /// <summary>
        /// Filled only by the constructor, with seven entries whose key and value are the same
        /// name, and handed unchanged to every ExecuteQuery call in this class.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public UC_SB_JRQYBBMBDAL()
        {
            // Dictionary.Add throws on a repeated key, so each name can be registered only once; a
            // duplicate here would make the constructor itself fail.
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("MBBH", "MBBH");
            entityMap.Add("MBLB", "MBLB");
            entityMap.Add("MBMC", "MBMC");
            entityMap.Add("MBNR", "MBNR");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID获取一行UC_SB_BBMB表记录
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>实体</returns>
        public UC_SB_BBMBEntity QueryUC_SB_BBMBByGUID(string queryGUID)
        {
            // Matches ZJ exactly. If several rows share the value, only the first one ExecuteQuery
            // returns is kept. No match yields null, not an exception, so callers must test the
            // result.
            try
            {
                //创建sql
                string sql = "select * from [UC_SB_BBMB] where [ZJ] = @QueryGUID";

                //初始化参数化字段
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                //执行数据查询
                List<UC_SB_BBMBEntity> retList = ExecuteQuery<UC_SB_BBMBEntity>(sql,
                    parameterList, CommandType.Text, entityMap);

                //返回查询结果
                if (retList.Count > 0)
                {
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
        /// 筛选全部的UC_SB_BBMB记录
        /// </summary>
        /// <returns>实体列表</returns>
        public List<UC_SB_BBMBEntity> QueryUC_SB_BBMBAll()
        {
            // Uses the ExecuteQuery overload without a parameter list because the SQL has no
            // placeholders. An empty table returns null, not an empty list, so callers must check
            // for null before iterating.
            try
            {
                //创建sql
                string sql = "select * from [UC_SB_BBMB]";

                //执行数据查询
                List<UC_SB_BBMBEntity> retList = ExecuteQuery<UC_SB_BBMBEntity>(sql,
                    CommandType.Text, entityMap);

                //返回查询结果
                if (retList.Count > 0)
                {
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
        /// 筛选UC_SB_BBMB记录
        /// </summary>
        /// <param name="entity">筛选实体</param>
        /// <returns>实体列表</returns>
        public List<UC_SB_BBMBEntity> ScreenUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            // The entity must not be null, because the first member read would throw
            // NullReferenceException, which the catch rethrows. Members left empty add no
            // condition, so an entity with nothing set returns the whole table, or null if the
            // table is empty.
            try
            {
                //初始化参数化字段
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                //创建sql
                string sql = "select * from [UC_SB_BBMB] where 1=1";

                //创建sql
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    // The wildcards are joined to the parameter inside the SQL, giving a
                    // contains-match. For example, a GXR of "ab" matches any stored value with
                    // "ab" anywhere in it, while the parameter itself carries only the raw text.
                    sql = sql + " and [GXR] like '%'+@" + "GXR" + "+'%'";
                    parameterList.Add(new OleDbParameter("@" + "GXR", entity.GXR));
                }
                //创建sql
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    // Unlike the text members, GXSJ is compared with '=' rather than LIKE, and a
                    // never-set member holding the default DateTime adds no condition.
                    sql = sql + " and [GXSJ] = @" + "GXSJ";
                    // The value goes over as text to whole seconds. In a .NET custom format the
                    // "/" is replaced by the current culture's date separator, so the exact text
                    // depends on the thread culture.
                    parameterList.Add(new OleDbParameter("@" + "GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                //创建sql
                if (!string.IsNullOrEmpty(entity.MBBH))
                {
                    sql = sql + " and [MBBH] like '%'+@" + "MBBH" + "+'%'";
                    parameterList.Add(new OleDbParameter("@" + "MBBH", entity.MBBH));
                }
                //创建sql
                if (!string.IsNullOrEmpty(entity.MBLB))
                {
                    sql = sql + " and [MBLB] like '%'+@" + "MBLB" + "+'%'";
                    parameterList.Add(new OleDbParameter("@" + "MBLB", entity.MBLB));
                }
                //创建sql
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql = sql + " and [MBMC] like '%'+@" + "MBMC" + "+'%'";
                    parameterList.Add(new OleDbParameter("@" + "MBMC", entity.MBMC));
                }
                //创建sql
                if (!string.IsNullOrEmpty(entity.MBNR))
                {
                    sql = sql + " and [MBNR] like '%'+@" + "MBNR" + "+'%'";
                    parameterList.Add(new OleDbParameter("@" + "MBNR", entity.MBNR));
                }
                //创建sql
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + " and [ZJ] like '%'+@" + "ZJ" + "+'%'";
                    parameterList.Add(new OleDbParameter("@" + "ZJ", entity.ZJ));
                }

                //执行数据查询
                List<UC_SB_BBMBEntity> retList = ExecuteQuery<UC_SB_BBMBEntity>(sql,
                    parameterList, CommandType.Text, entityMap);

                //返回查询结果
                if (retList.Count > 0)
                {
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
        /// 插入UC_SB_BBMB表记录
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int InsertUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            // Column names and placeholders are produced in two passes, under the same conditions
            // and in the same member order. Text commands through OleDb bind parameters by
            // position, so both passes must change together. ZJ is included only when the caller
            // supplies a non-empty value.
            try
            {
                //创建sql
                string sql = "insert into [UC_SB_BBMB](";

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + "[GXR],";
                }
                // A member that was never set holds the default DateTime and leaves GXSJ out.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    sql = sql + "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.MBBH))
                {
                    sql = sql + "[MBBH],";
                }
                if (!string.IsNullOrEmpty(entity.MBLB))
                {
                    sql = sql + "[MBLB],";
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql = sql + "[MBMC],";
                }
                if (!string.IsNullOrEmpty(entity.MBNR))
                {
                    sql = sql + "[MBNR],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "[ZJ],";
                }

                // Drops the comma after the last column name. This presumes at least one member is
                // set, so that the final character is a comma.
                sql = sql.Substring(0, sql.Length - 1);
                // With only GXR and MBMC set, the finished text reads "insert into
                // [UC_SB_BBMB]([GXR],[MBMC]) values (@GXR,@MBMC)".
                sql = sql + ") values (";

                //初始化参数
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + "@" + "GXR" + ",";
                    parameterList.Add(new OleDbParameter("@" + "GXR", entity.GXR));
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    sql = sql + "@" + "GXSJ" + ",";
                    parameterList.Add(new OleDbParameter("@" + "GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.MBBH))
                {
                    sql = sql + "@" + "MBBH" + ",";
                    parameterList.Add(new OleDbParameter("@" + "MBBH", entity.MBBH));
                }
                if (!string.IsNullOrEmpty(entity.MBLB))
                {
                    sql = sql + "@" + "MBLB" + ",";
                    parameterList.Add(new OleDbParameter("@" + "MBLB", entity.MBLB));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql = sql + "@" + "MBMC" + ",";
                    parameterList.Add(new OleDbParameter("@" + "MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.MBNR))
                {
                    sql = sql + "@" + "MBNR" + ",";
                    parameterList.Add(new OleDbParameter("@" + "MBNR", entity.MBNR));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "@" + "ZJ" + ",";
                    parameterList.Add(new OleDbParameter("@" + "ZJ", entity.ZJ));
                }

                // Drops the comma after the last placeholder, mirroring the trim of the column
                // list above.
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
        /// 更新UC_SB_BBMB表记录
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int UpdateUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            // Only non-empty members are assigned, so an empty string or a default GXSJ leaves the
            // stored value as it is. ZJ never appears in the SET list and only picks the row.
            try
            {
                //创建sql
                string sql = "update [UC_SB_BBMB] set ";

                //初始化参数
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + "GXR = " + "@" + "GXR" + ",";
                    parameterList.Add(new OleDbParameter("@" + "GXR", entity.GXR));
                }
                // A member that was never set holds the default DateTime and leaves GXSJ unchanged.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    sql = sql + "GXSJ = " + "@" + "GXSJ" + ",";
                    parameterList.Add(new OleDbParameter("@" + "GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.MBBH))
                {
                    sql = sql + "MBBH = " + "@" + "MBBH" + ",";
                    parameterList.Add(new OleDbParameter("@" + "MBBH", entity.MBBH));
                }
                if (!string.IsNullOrEmpty(entity.MBLB))
                {
                    sql = sql + "MBLB = " + "@" + "MBLB" + ",";
                    parameterList.Add(new OleDbParameter("@" + "MBLB", entity.MBLB));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql = sql + "MBMC = " + "@" + "MBMC" + ",";
                    parameterList.Add(new OleDbParameter("@" + "MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.MBNR))
                {
                    sql = sql + "MBNR = " + "@" + "MBNR" + ",";
                    parameterList.Add(new OleDbParameter("@" + "MBNR", entity.MBNR));
                }

                // Removes the comma after the last assignment. This presumes at least one member
                // is set; otherwise the last character is the space after "set".
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + " where ZJ = @" + "ZJ";
                // The key parameter is added last because @ZJ is the last placeholder in the text,
                // which keeps positional binding in step.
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
        ///  删除UC_SB_BBMB表记录
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteUC_SB_BBMB(string deleteGUID)
        {
            // Deletes by exact ZJ match and returns the ExecuteCompilation result unchanged.
            try
            {
                //创建sql
                string sql = "delete from [UC_SB_BBMB] where [ZJ] = @DeleteGUID";
                //初始化参数化字段
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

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
