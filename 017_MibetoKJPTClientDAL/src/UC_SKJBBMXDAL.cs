/*
 * Reads and writes rows of the UC_SKJBBMX table, whose key column is ZJ_SJKBBMX, using
 * parameterized SQL text run through BaseDAL's ExecuteQuery and ExecuteCompilation, with
 * EntityMap, filled in the constructor, passed to every query. Insert, update and filter build
 * their SQL from the fields that are set, and GXSJ, a DateTime, is converted to formatted text
 * before it is sent. Single-row lookups return null when nothing matches, and list queries return
 * null instead of an empty list.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 客户端数据库版本明细表数据访问类
    /// </summary>
    public class UC_SKJBBMXDAL : BaseDAL
    {
          //字典匹配，方便解析
        private Dictionary<string, string> EntityMap = new Dictionary<string, string>();
        /// <summary>
        /// 初始化客户端数据库版本明细表DAL类
        /// </summary>
        public UC_SKJBBMXDAL()
        {
            // Keys equal their values; the map is filled once per instance and shared by every
            // query in this class.
            EntityMap.Add("BBH", "BBH");
            EntityMap.Add("GXML", "GXML");
            EntityMap.Add("GXSJ", "GXSJ");
            EntityMap.Add("GXZT", "GXZT");
            EntityMap.Add("ZJ_SJKBBMX", "ZJ_SJKBBMX");
        }

        /// <summary>
        /// 通过主键获取客户端数据库版本明细表实体
        /// </summary>
        /// <param name="QueryGUID">编号</param>
        /// <returns>UC_SKJBBMXEntity实体</returns>
        public UC_SKJBBMXEntity QueryByGUID(string QueryGUID)
        {
            // Returns the first row whose ZJ_SJKBBMX equals QueryGUID, or null if there is none.
            try
            {
                //WHERE条件
                string sql = "select * from [UC_SKJBBMX] where [ZJ_SJKBBMX] = @QueryGUID";

                //声明存储过程参数
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID", QueryGUID));

                //创建集合
                List<UC_SKJBBMXEntity> list = this.ExecuteQuery<UC_SKJBBMXEntity>(sql, parameters, CommandType.Text, EntityMap);
                if (list.Count > 0)
                {
                    return list[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取所有客户端数据库版本明细表
        /// </summary>
        /// <returns>UC_SKJBBMXEntity实体类List</returns>
        public List<UC_SKJBBMXEntity> QueryAll()
        {
            try
            {
                //SQL语句(参数化)
                string sql = "select * from [UC_SKJBBMX]";
                List<UC_SKJBBMXEntity> list = this.ExecuteQuery<UC_SKJBBMXEntity>(sql, CommandType.Text, EntityMap);
                // No rows gives null rather than an empty list.
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选客户端数据库版本明细表实体
        /// </summary>
        /// <param name="entity">客户端数据库版本明细表实体</param>
        /// <returns>客户端数据库版本明细表实体类List</returns>
        public List<UC_SKJBBMXEntity> ScreenUC_SKJBBMX(UC_SKJBBMXEntity entity)
        {
            // Filters on every field that is set: text fields match by substring with LIKE, GXZT
            // matches exactly when not null, and GXSJ matches exactly when it differs from the
            // default DateTime. No field is applied unconditionally, so an entity with nothing set
            // returns the whole table, or null if the table is empty.
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                string sql = "select * from [UC_SKJBBMX] where 1=1";

                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    sql += " and [BBH] like '%'+@BBH+'%'";
                    parameters.Add(new OleDbParameter("@BBH", entity.BBH));
                }

                if (!string.IsNullOrEmpty(entity.GXML))
                {
                    sql += " and [GXML] like '%'+@GXML+'%'";
                    parameters.Add(new OleDbParameter("@GXML", entity.GXML));
                }

                // new DateTime() is DateTime.MinValue, used here to mean "not set"; a timestamp
                // equal to it cannot be filtered on.
                if (entity.GXSJ != new DateTime())
                {
                    sql += " and [GXSJ] = @GXSJ";
                    // Sent as text in the form yyyy/MM/dd HH:mm:ss, so the value compared carries
                    // whole seconds only; the '/' in a .NET custom format is replaced by the
                    // current culture's date separator.
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }

                if (entity.GXZT != null)
                {
                    sql += " and [GXZT] = @GXZT";
                    parameters.Add(new OleDbParameter("@GXZT", entity.GXZT));
                }

                if (!string.IsNullOrEmpty(entity.ZJ_SJKBBMX))
                {
                    sql += " and [ZJ_SJKBBMX] like '%'+@ZJ_SJKBBMX+'%'";
                    parameters.Add(new OleDbParameter("@ZJ_SJKBBMX", entity.ZJ_SJKBBMX));
                }

                List<UC_SKJBBMXEntity> list = this.ExecuteQuery<UC_SKJBBMXEntity>(sql, parameters, CommandType.Text, EntityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 新增客户端数据库版本明细表
        /// </summary>
        /// <param name="entity">客户端数据库版本明细表实体</param>
        /// <returns>返回值大于等于1:成功；0:失败</returns>
        public int InsertUC_SKJBBMX(UC_SKJBBMXEntity entity)
        {
            // Builds the column list and the values list in two passes with identical conditions
            // and order, so each column lines up with its placeholder. GXSJ is always written, so
            // an unset GXSJ is stored as the default DateTime's formatted text.
            try
            {
                string sql = "insert into [UC_SKJBBMX](";

                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    sql += "[BBH],";
                }

                if (!string.IsNullOrEmpty(entity.GXML))
                {
                    sql += "[GXML],";
                }

                // Always present, so the column list is never empty and the trim below removes a
                // comma, not the parenthesis.
                sql += "[GXSJ],";

                if (entity.GXZT != null)
                {
                    sql += "[GXZT],";
                }

                if (!string.IsNullOrEmpty(entity.ZJ_SJKBBMX))
                {
                    sql += "[ZJ_SJKBBMX],";
                }

                // Example: only GXML and ZJ_SJKBBMX set gives "[GXML],[GXSJ],[ZJ_SJKBBMX]," and
                // this trim removes the final comma.
                sql = sql.Substring(0, sql.Length - 1);

                sql += ") values (";

                List<OleDbParameter> parameters = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    sql += "@BBH,";
                    parameters.Add(new OleDbParameter("@BBH", entity.BBH));
                }

                if (!string.IsNullOrEmpty(entity.GXML))
                {
                    sql += "@GXML,";
                    parameters.Add(new OleDbParameter("@GXML", entity.GXML));
                }

                sql += "@GXSJ,";
                // Formatted the same way as in the filter and the update.
                parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));

                if (entity.GXZT != null)
                {
                    sql += "@GXZT,";
                    parameters.Add(new OleDbParameter("@GXZT", entity.GXZT));
                }

                if (!string.IsNullOrEmpty(entity.ZJ_SJKBBMX))
                {
                    sql += "@ZJ_SJKBBMX,";
                    parameters.Add(new OleDbParameter("@ZJ_SJKBBMX", entity.ZJ_SJKBBMX));
                }

                // Trims the values list the same way; the always-present @GXSJ guarantees there is
                // a comma to remove.
                sql = sql.Substring(0, sql.Length - 1);

                sql += ")";

                //增
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新客户端数据库版本明细表
        /// </summary>
        /// <param name="entity">客户端数据库版本明细表实体</param>
        /// <returns>返回值大于等于1:成功；0:失败</returns>
        public int UpdateUC_SKJBBMX(UC_SKJBBMXEntity entity)
        {
            // Updates the row whose ZJ_SJKBBMX matches, writing BBH, GXML and GXZT only when set.
            // GXSJ is always overwritten, so callers must fill it or the default DateTime text
            // replaces the stored time. The key is used only in the where clause and is never
            // changed.
            try
            {
                string sql = "update [UC_SKJBBMX] set ";

                List<OleDbParameter> parameters = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    sql += "BBH = @BBH,";
                    parameters.Add(new OleDbParameter("@BBH", entity.BBH));
                }

                if (!string.IsNullOrEmpty(entity.GXML))
                {
                    sql += "GXML = @GXML,";
                    parameters.Add(new OleDbParameter("@GXML", entity.GXML));
                }

                sql += "GXSJ = @GXSJ,";
                parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));

                if (entity.GXZT != null)
                {
                    sql += "GXZT = @GXZT,";
                    parameters.Add(new OleDbParameter("@GXZT", entity.GXZT));
                }

                // GXSJ always adds an assignment, so there is always a trailing comma to trim
                // here.
                sql = sql.Substring(0, sql.Length - 1);

                sql += " where ZJ_SJKBBMX = @ZJ_SJKBBMX";

                // Appended last to match the position of its placeholder at the end of the
                // statement.
                parameters.Add(new OleDbParameter("@ZJ_SJKBBMX", entity.ZJ_SJKBBMX));

                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过编号删除客户端数据库版本明细表
        /// </summary>
        /// <param name="DeleteGUID">编号</param>
        /// <returns>返回值大于等于1:成功；0:失败</returns>
        public int DeleteUC_SKJBBMX(string DeleteGUID)
        {
            // Deletes the row whose ZJ_SJKBBMX equals DeleteGUID and passes back
            // ExecuteCompilation's result.
            try
            {
                //DELETE语句
                string sql = "delete from [UC_SKJBBMX] where [ZJ_SJKBBMX] = @DeleteGUID";

                //声明存储过程参数
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", DeleteGUID));

                //调用基类方法
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
