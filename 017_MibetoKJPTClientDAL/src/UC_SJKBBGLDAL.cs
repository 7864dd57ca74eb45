/*
 * Reads and writes rows of the UC_SJKBBGL table through the query and execute helpers inherited
 * from BaseDAL, always with parameterized SQL text. Every query hands the same EntityMap, filled
 * once in the constructor, to ExecuteQuery along with the statement. Insert, update and filter
 * build their SQL piece by piece, adding a column only when its entity field is set, except QYBZ,
 * which is always included. Lookups return null rather than an empty list when nothing matches,
 * and UpdateLocalDataBaseUnUse clears QYBZ either on one row or on the whole table.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using System.Data.OleDb;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 数据库版本管理表数据访问类
    /// </summary>
    public class UC_SJKBBGLDAL : BaseDAL
    {
         //字典匹配，方便解析
        private Dictionary<string, string> EntityMap = new Dictionary<string, string>();
        /// <summary>
        /// 初始化数据库版本管理表DAL类
        /// </summary>
        public UC_SJKBBGLDAL()
        {
            // Each key here equals its value; the map is filled once per instance and passed
            // unchanged to every ExecuteQuery call in this class.
            EntityMap.Add("BBH", "BBH");
            EntityMap.Add("BBLJ", "BBLJ");
            EntityMap.Add("GXBZ", "GXBZ");
            EntityMap.Add("QYBZ", "QYBZ");
            EntityMap.Add("ZJ_SJKBBGL", "ZJ_SJKBBGL");
        }

        /// <summary>
        /// 通过主键获取数据库版本管理表实体
        /// </summary>
        /// <param name="QueryGUID">编号</param>
        /// <returns>UC_SJKBBGLEntity实体</returns>
        public UC_SJKBBGLEntity QueryByGUID(string QueryGUID)
        {
            // Looks up rows by the key column ZJ_SJKBBGL and returns the first mapped entity, or
            // null when no row matches.
            try
            {
                //WHERE条件
                string sql = "select * from [UC_SJKBBGL] where [ZJ_SJKBBGL] = @QueryGUID";

                //声明存储过程参数
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The name matches the placeholder in the SQL text, so the value never becomes
                // part of the statement string.
                parameters.Add(new OleDbParameter("@QueryGUID", QueryGUID));

                //创建集合
                List<UC_SJKBBGLEntity> list = this.ExecuteQuery<UC_SJKBBGLEntity>(sql, parameters, CommandType.Text, EntityMap);
                // Only the first row is returned; if several rows share the value, the rest are
                // dropped.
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
        /// 通过唯一索引：版本号获取数据库版本管理表实体
        /// </summary>
        /// <param name="BBH">版本号</param>
        /// <returns>UC_SJKBBGLEntity实体</returns>
        public UC_SJKBBGLEntity QueryByBBH(string BBH)
        {
            // Same pattern as QueryByGUID but matched on BBH; returns the first row found, or null
            // if none.
            try
            {
                //WHERE条件
                string sql = "select * from [UC_SJKBBGL] where [BBH] = @BBH";

                //声明存储过程参数
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@BBH", BBH));

                //创建集合
                List<UC_SJKBBGLEntity> list = this.ExecuteQuery<UC_SJKBBGLEntity>(sql, parameters, CommandType.Text, EntityMap);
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
        /// 获取所有数据库版本管理表
        /// </summary>
        /// <returns>UC_SJKBBGLEntity实体类List</returns>
        public List<UC_SJKBBGLEntity> QueryAll()
        {
            try
            {
                //SQL语句(参数化)
                string sql = "select * from [UC_SJKBBGL]";
                List<UC_SJKBBGLEntity> list = this.ExecuteQuery<UC_SJKBBGLEntity>(sql, CommandType.Text, EntityMap);
                // An empty table gives null, not an empty list, so callers must check for null
                // before iterating.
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
        /// 筛选数据库版本管理表实体
        /// </summary>
        /// <param name="entity">数据库版本管理表实体</param>
        /// <returns>数据库版本管理表实体类List</returns>
        public List<UC_SJKBBGLEntity> ScreenUC_SJKBBGL(UC_SJKBBGLEntity entity)
        {
            // Builds a filter from whichever fields are filled in: text fields match as substrings
            // through LIKE with % on both sides, GXBZ matches exactly when not null, and QYBZ is
            // always matched exactly, so results are limited to rows whose QYBZ equals
            // entity.QYBZ. A null entity throws NullReferenceException at the first field check.
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // 'where 1=1' lets every later condition start with ' and ' whether or not an
                // earlier one was added.
                string sql = "select * from [UC_SJKBBGL] where 1=1";

                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    // Example: BBH "1.2" adds [BBH] like '%'+@BBH+'%', so the database builds the
                    // pattern %1.2% and matches any BBH containing 1.2.
                    sql += " and [BBH] like '%'+@BBH+'%'";
                    parameters.Add(new OleDbParameter("@BBH", entity.BBH));
                }

                if (!string.IsNullOrEmpty(entity.BBLJ))
                {
                    sql += " and [BBLJ] like '%'+@BBLJ+'%'";
                    parameters.Add(new OleDbParameter("@BBLJ", entity.BBLJ));
                }

                if (entity.GXBZ != null)
                {
                    sql += " and [GXBZ] = @GXBZ";
                    parameters.Add(new OleDbParameter("@GXBZ", entity.GXBZ));
                }

                // Unconditional, unlike the other fields: whatever QYBZ holds is always part of
                // the filter.
                sql += " and [QYBZ] = @QYBZ";
                parameters.Add(new OleDbParameter("@QYBZ", entity.QYBZ));

                if (!string.IsNullOrEmpty(entity.ZJ_SJKBBGL))
                {
                    sql += " and [ZJ_SJKBBGL] like '%'+@ZJ_SJKBBGL+'%'";
                    parameters.Add(new OleDbParameter("@ZJ_SJKBBGL", entity.ZJ_SJKBBGL));
                }

                List<UC_SJKBBGLEntity> list = this.ExecuteQuery<UC_SJKBBGLEntity>(sql, parameters, CommandType.Text, EntityMap);
                // An empty result becomes null, as in QueryAll.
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
        /// 新增数据库版本管理表
        /// </summary>
        /// <param name="entity">数据库版本管理表实体</param>
        /// <returns>返回值大于等于1:成功；0:失败</returns>
        public int InsertUC_SJKBBGL(UC_SJKBBGLEntity entity)
        {
            // Writes one row naming only the columns whose fields are set, so columns left out
            // take whatever the table supplies for them; QYBZ is always written. The column list
            // and the values list are built in two passes with the same conditions in the same
            // order, so the nth column lines up with the nth placeholder; changing a condition in
            // one pass but not the other would misalign them.
            try
            {
                string sql = "insert into [UC_SJKBBGL](";

                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    sql += "[BBH],";
                }

                if (!string.IsNullOrEmpty(entity.BBLJ))
                {
                    sql += "[BBLJ],";
                }

                if (entity.GXBZ != null)
                {
                    sql += "[GXBZ],";
                }

                // Because QYBZ is always added, the column list is never empty and the trim below
                // always removes a comma, not the opening parenthesis.
                sql += "[QYBZ],";

                if (!string.IsNullOrEmpty(entity.ZJ_SJKBBGL))
                {
                    sql += "[ZJ_SJKBBGL],";
                }

                // Drops the trailing comma. Example: BBH set, BBLJ empty, GXBZ null and ZJ_SJKBBGL
                // set give "[BBH],[QYBZ],[ZJ_SJKBBGL]," which becomes "[BBH],[QYBZ],[ZJ_SJKBBGL]".
                sql = sql.Substring(0, sql.Length - 1);

                sql += ") values (";

                // Parameters are appended in the same order as their placeholders, so the list
                // matches the SQL whether it is bound by name or by position.
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    sql += "@BBH,";
                    parameters.Add(new OleDbParameter("@BBH", entity.BBH));
                }

                if (!string.IsNullOrEmpty(entity.BBLJ))
                {
                    sql += "@BBLJ,";
                    parameters.Add(new OleDbParameter("@BBLJ", entity.BBLJ));
                }

                if (entity.GXBZ != null)
                {
                    sql += "@GXBZ,";
                    parameters.Add(new OleDbParameter("@GXBZ", entity.GXBZ));
                }

                sql += "@QYBZ,";
                parameters.Add(new OleDbParameter("@QYBZ", entity.QYBZ));

                if (!string.IsNullOrEmpty(entity.ZJ_SJKBBGL))
                {
                    sql += "@ZJ_SJKBBGL,";
                    parameters.Add(new OleDbParameter("@ZJ_SJKBBGL", entity.ZJ_SJKBBGL));
                }

                // Same trim for the values list; in the example above the text ends "values
                // (@BBH,@QYBZ,@ZJ_SJKBBGL" before the closing parenthesis is added.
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

        #region 更新本地数据库操作
        /// <summary>
        /// 更新本地数据库更新包数据库所有未启用
        /// </summary>
        /// <param name="entity">数据库版本管理表实体</param>
        /// <returns>返回值大于等于1:成功；0:失败</returns>
        public int UpdateLocalDataBaseUnUse(UC_SJKBBGLEntity entity)
        {
            // Sets QYBZ to 0 on one row when an entity is given, or on every row of the table when
            // entity is null, because the where clause is only added for a non-null entity; the
            // entity's other fields are ignored.
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                string sql = " update [UC_SJKBBGL] set QYBZ = 0 ";

                if (entity != null)
                {
                    sql += " where ZJ_SJKBBGL = @ZJ_SJKBBGL";

                    // For any non-null entity the where clause is added even if ZJ_SJKBBGL is
                    // empty, so the table-wide update happens only for a null entity.
                    parameters.Add(new OleDbParameter("@ZJ_SJKBBGL", entity.ZJ_SJKBBGL));
                }

                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion 更新本地数据库操作

        /// <summary>
        /// 更新数据库版本管理表
        /// </summary>
        /// <param name="entity">数据库版本管理表实体</param>
        /// <returns>返回值大于等于1:成功；0:失败</returns>
        public int UpdateUC_SJKBBGL(UC_SJKBBGLEntity entity)
        {
            // Changes the row identified by ZJ_SJKBBGL, writing BBH, BBLJ and GXBZ only when set
            // and QYBZ always, so empty fields keep their stored values. The key appears only in
            // the where clause and is never changed.
            try
            {
                string sql = "update [UC_SJKBBGL] set ";

                List<OleDbParameter> parameters = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    sql += "BBH = @BBH,";
                    parameters.Add(new OleDbParameter("@BBH", entity.BBH));
                }

                if (!string.IsNullOrEmpty(entity.BBLJ))
                {
                    sql += "BBLJ = @BBLJ,";
                    parameters.Add(new OleDbParameter("@BBLJ", entity.BBLJ));
                }

                if (entity.GXBZ != null)
                {
                    sql += "GXBZ = @GXBZ,";
                    parameters.Add(new OleDbParameter("@GXBZ", entity.GXBZ));
                }

                sql += "QYBZ = @QYBZ,";
                parameters.Add(new OleDbParameter("@QYBZ", entity.QYBZ));

                // QYBZ always contributes "QYBZ = @QYBZ,", so the set list is never empty and this
                // trim always removes a comma.
                sql = sql.Substring(0, sql.Length - 1);

                sql += " where ZJ_SJKBBGL = @ZJ_SJKBBGL";

                // Added last because @ZJ_SJKBBGL is the last placeholder in the text.
                parameters.Add(new OleDbParameter("@ZJ_SJKBBGL", entity.ZJ_SJKBBGL));

                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过编号删除数据库版本管理表
        /// </summary>
        /// <param name="DeleteGUID">编号</param>
        /// <returns>返回值大于等于1:成功；0:失败</returns>
        public int DeleteUC_SJKBBGL(string DeleteGUID)
        {
            // Removes the row whose ZJ_SJKBBGL equals DeleteGUID and returns ExecuteCompilation's
            // result unchanged.
            try
            {
                //DELETE语句
                string sql = "delete from [UC_SJKBBGL] where [ZJ_SJKBBGL] = @DeleteGUID";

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
