/*
 * Reads and writes rows of the US_GXRJBBGL table through the ExecuteQuery and ExecuteCompilation
 * helpers inherited from BaseDAL. Every query passes entityMap so that result columns can be
 * matched to entity properties. Each method builds SQL text with OleDb ? placeholders and fills a
 * parameter list in the same order, because OleDb binds parameters by position, not by name.
 * Filters and inserts include only the fields that are set, updates write every field, and
 * single-row lookups and deletes go by the key column ZJ. Queries return null rather than an empty
 * list when nothing matches, and each caught exception is rethrown to the caller.
 */
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.DAL
{
    public class US_GXRJBBGLDAL:BaseDAL
    {

        /// <summary>
        /// 存储对应关系  key=表实体的属性  value=表的字段
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数，初始化数据
        /// </summary>
        public US_GXRJBBGLDAL()
        {
            // Each key equals its value, so every property is read from the column of the same
            // name. A repeated key would make Add throw when the DAL is constructed.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("BBH", "BBH");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("GXSJ", "GXSJ");
        }

        /// <summary>
        /// 查询一条包含检索条件的表实体记录
        /// </summary>
        public US_GXRJBBGLEntity QueryUS_GXRJBBGLByGUID(string queryGUID)
        {
            try
            {
                // The single ? is bound to queryGUID. The name "QueryGUID" given to the parameter
                // plays no part in positional binding.
                string sqlText = "select * from US_GXRJBBGL where ZJ = ?";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<US_GXRJBBGLEntity> entityList = ExecuteQuery<US_GXRJBBGLEntity>(sqlText, paramList, System.Data.CommandType.Text, entityMap);
                // If several rows share the same ZJ, only the first row the query returns is kept.
                // No match gives null instead of an entity.
                if (entityList.Count > 0)
                {
                    return entityList[0];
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
        /// 查询表实体的所有记录
        /// </summary>
        public List<US_GXRJBBGLEntity> QueryUS_GXRJBBGLAll()
        {
            try
            {
                string sqlText = "select * from US_GXRJBBGL";
                // This calls the ExecuteQuery overload without a parameter list, since the
                // statement has no placeholders.
                List<US_GXRJBBGLEntity> entityList = ExecuteQuery<US_GXRJBBGLEntity>(sqlText, System.Data.CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers must check for null
                // before iterating.
                if (entityList.Count > 0)
                {
                    return entityList;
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
        /// 查询满足条件的表实体记录
        /// </summary>
        public List<US_GXRJBBGLEntity> ScreenUS_GXRJBBGL(US_GXRJBBGLEntity entity)
        {
            try
            {
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // "where 1=1" lets each optional condition be appended with a leading " and",
                // whether or not it is the first. With no field set, the statement selects the
                // whole table.
                string sqlText = "select * from US_GXRJBBGL where 1=1";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText += " and ZJ = ?";
                    paramList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (entity.BBH.HasValue)
                {
                    sqlText += " and BBH = ?";
                    paramList.Add(new OleDbParameter("BBH", entity.BBH));
                }
                if (entity.QYBZ.HasValue)
                {
                    sqlText += " and QYBZ = ?";
                    paramList.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                // DateTime.MinValue is treated the same as an unset time, so a default-initialised
                // value adds no condition.
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    // to_date is applied to the bound GXSJ value, which is sent as text in the
                    // 'yyyy-mm-dd hh24:mi:ss' mask.
                    sqlText += " and GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // "HH" gives a 24-hour hour to match the hh24 mask. For example, 2:05:09 PM is
                    // sent as "14:05:09" after the date part.
                    paramList.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }
                List<US_GXRJBBGLEntity> entityList = ExecuteQuery<US_GXRJBBGLEntity>(sqlText, paramList, System.Data.CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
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
        /// 添加一条记录
        /// </summary>
        public int InsertUS_GXRJBBGL(US_GXRJBBGLEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes that test the same
                // four conditions in the same order. Any change to one pass must be mirrored in
                // the other, or the columns and the bound values fall out of step.
                string sqlText = "insert into US_GXRJBBGL(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText += "ZJ,";
                }
                if (entity.BBH.HasValue)
                {
                    sqlText += "BBH,";
                }
                if (entity.QYBZ.HasValue)
                {
                    sqlText += "QYBZ,";
                }
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sqlText += "GXSJ,";
                }
                // Each appended column ends in a comma, so one character is trimmed. For example,
                // with ZJ and QYBZ set, "(ZJ,QYBZ," becomes "(ZJ,QYBZ". At least one field must be
                // set: with none, this trim cuts the opening parenthesis instead.
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText += ") values (";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText += "?,";
                    paramList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (entity.BBH.HasValue)
                {
                    sqlText += "?,";
                    paramList.Add(new OleDbParameter("BBH", entity.BBH));
                }
                if (entity.QYBZ.HasValue)
                {
                    sqlText += "?,";
                    paramList.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sqlText += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                // This trims the values list the same way, so "?,?," becomes "?,?" before the
                // closing parenthesis is added.
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText += ")";
                // The int from ExecuteCompilation is returned unchanged.
                return ExecuteCompilation(sqlText, paramList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改记录
        /// </summary>
        public int UpdateUS_GXRJBBGL(US_GXRJBBGLEntity entity)
        {
            try
            {
                string sqlText = "update US_GXRJBBGL set ";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // Every column except ZJ is always written. A field that has no value on the
                // entity is bound as DBNull, so an update with a partly filled entity clears the
                // missing columns in the row.
                if (entity.BBH.HasValue)
                {
                    sqlText += "BBH = ?,";
                    paramList.Add(new OleDbParameter("BBH", entity.BBH));
                }
                else
                {
                    sqlText += "BBH = ?,";
                    paramList.Add(new OleDbParameter("BBH", DBNull.Value));
                }
                if (entity.QYBZ.HasValue)
                {
                    sqlText += "QYBZ = ?,";
                    paramList.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                else
                {
                    sqlText += "QYBZ = ?,";
                    paramList.Add(new OleDbParameter("QYBZ", DBNull.Value));
                }
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sqlText += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    sqlText += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }
                // After the last column is trimmed, the SET list ends without a trailing comma,
                // ready for the WHERE clause.
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText += " where ZJ = ?";
                // ZJ is added last because its ? comes last in the statement. ZJ itself is never
                // changed by this method.
                paramList.Add(new OleDbParameter("ZJ", entity.ZJ));
                return ExecuteCompilation(sqlText, paramList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        public int DeleteUS_GXRJBBGL(string deleteGUID)
        {
            try
            {
                // Rows are deleted by key only. The parameter name "DeleteGUID" has no effect on
                // binding.
                string sqlText = "delete from US_GXRJBBGL where ZJ = ?";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(sqlText, paramList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据模糊条件查询表实体数据
        /// </summary>
        public List<US_GXRJBBGLEntity> QueryUSGXRJBBGLByMH(US_GXRJBBGLEntity queryEntity)
        {
            try
            {
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                string sqlText = "select * from US_GXRJBBGL where 1=1";
                // Calling ToString on a nullable with no value gives an empty string, so the
                // condition is added only when BBH has a value. Otherwise every row is returned.
                if (!string.IsNullOrEmpty(queryEntity.BBH.ToString()))
                {
                    // The bound value is wrapped in % on both sides, so this matches by substring.
                    // For example, a BBH of 3 would match any value whose text contains 3, such as
                    // 13 or 30.
                    sqlText += " and BBH like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("BBH", queryEntity.BBH));
                }
                List<US_GXRJBBGLEntity> entityList = ExecuteQuery<US_GXRJBBGLEntity>(sqlText, paramList, System.Data.CommandType.Text, entityMap);

                if (entityList.Count > 0)
                {
                    return entityList;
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


    }
}
