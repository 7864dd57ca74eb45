/*
 * Reads and writes rows of the UC_RJBBGL table through the ExecuteQuery and ExecuteCompilation
 * helpers inherited from BaseDAL, with ZJ as the row key. The read methods build a SELECT and pass
 * it, with OLE DB parameters and the shared entityMap, to ExecuteQuery. When nothing matches they
 * return null instead of an empty list. Insert, update and delete build their statement text and
 * parameter list step by step. Each statement adds its parameters in the same order as their
 * placeholders appear, because OLE DB binds parameters by position rather than by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.OSSP.UpdateClient.Entity;
namespace Mibeto.OSSP.UpdateClient.DAL
{
    /// <summary>
    /// 版本管理数据实体
    /// </summary>
    public class UC_RJBBGLDAL : BaseDAL
    {
        /// <summary>
        /// Filled once by the constructor and passed unchanged to every ExecuteQuery call in this
        /// class; each of its four entries pairs a column name with the same name.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public UC_RJBBGLDAL()
        {
            entityMap.Add("BBH", "BBH");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("ZJ", "ZJ");
        }
        /// <summary>
        /// 通过GUID查询
        /// </summary>
        /// <param name="queryGUID">查询的GUID</param>
        /// <returns></returns>
        public UC_RJBBGLEntity QueryUC_RJBBGLByGUID(string queryGUID)
        {
            try
            {
                string sqlStr = "select * from [UC_RJBBGL] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@QueryGUID",queryGUID));
                List<UC_RJBBGLEntity> entityList = ExecuteQuery<UC_RJBBGLEntity>(sqlStr, paramList, CommandType.Text, entityMap);
                // If several rows share the key, only the first row returned is used; no match
                // gives null.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                return null;
            }
            catch(Exception ex)
            {
                 throw ex;
            }
        }
        /// <summary>
        /// 取所有版本信息
        /// </summary>
        /// <returns></returns>
        public List<UC_RJBBGLEntity> QueryUC_RJBBGLAll()
        {
            try
            {
                string sqlStr = "select * from [UC_RJBBGL]";
                List<UC_RJBBGLEntity> entityList = ExecuteQuery<UC_RJBBGLEntity>(sqlStr, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list, so callers must test for
                // null before iterating.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch(Exception ex)
            {
                 throw ex;
            }
        }
        /// <summary>
        /// 筛选查询
        /// </summary>
        /// <param name="entity">带查询条件的实体</param>
        /// <returns></returns>
        public List<UC_RJBBGLEntity> ScreenUC_RJBBGL(UC_RJBBGLEntity entity)
        {
            try
            {
                List<OleDbParameter> paramList= new List<OleDbParameter>();
                // The always-true 1=1 lets every optional condition start with " and"; with no
                // criteria set, all rows come back. For example, only QYBZ set gives "select *
                // from [UC_RJBBGL] where 1=1 and [QYBZ] = @QYBZ" with one parameter.
                string sqlStr = "select * from [UC_RJBBGL] where 1=1";
                // The entity itself must not be null, because its properties are read directly.
                if (entity.BBH!=null)
                {
                    sqlStr += " and [BBH] = @BBH";
                    paramList.Add(new OleDbParameter("@BBH",entity.BBH));
                }
                // A DateTime left at its default value (DateTime.MinValue) means no time filter.
                // Any other value is sent as text formatted down to whole seconds, so it must
                // match the stored time to the second.
                if(entity.GXSJ!=new DateTime())
                {
                    sqlStr += " and [GXSJ] = @GXSJ";
                    paramList.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (entity.QYBZ!=null)
                {
                    sqlStr += " and [QYBZ] = @QYBZ";
                    paramList.Add(new OleDbParameter("@QYBZ",entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // Unlike the other criteria, ZJ is matched as a substring: the SQL wraps the
                    // parameter in '%' wildcards, so a partial key matches every key containing
                    // it.
                    sqlStr += " and [ZJ] like '%'+@ZJ+'%'";
                    paramList.Add(new OleDbParameter("@ZJ",entity.ZJ));
                }
				
                List<UC_RJBBGLEntity> entityList = ExecuteQuery<UC_RJBBGLEntity>(sqlStr, paramList, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch(Exception ex)
            {
                 throw ex;
            }
        }
        /// <summary>
        /// 插入版本信息
        /// </summary>
        /// <param name="entity">带插入信息的实体</param>
        /// <returns></returns>
        public int InsertUC_RJBBGL(UC_RJBBGLEntity entity)
        {
            try
            {
                // The column list and the values list come from two passes with identical
                // conditions, so each column appears exactly when its placeholder and parameter
                // do; both passes must change together.
                string sqlStr = "insert into [UC_RJBBGL](";
                if (entity.BBH!=null)
                {
                    sqlStr += "[BBH],";
                }
                // GXSJ is always written, even at its default value, so the column list is never
                // empty.
                sqlStr += "[GXSJ],";
                if (entity.QYBZ!=null)
                {
                    sqlStr += "[QYBZ],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlStr += "[ZJ],";
                }
                // Drops the trailing comma, e.g. "insert into [UC_RJBBGL]([BBH],[GXSJ]," becomes
                // "insert into [UC_RJBBGL]([BBH],[GXSJ]" before ") values (" is appended.
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
                sqlStr += ") values (";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                if (entity.BBH!=null)
                {
                    sqlStr += "@BBH,";
                    paramList.Add(new OleDbParameter("@BBH",entity.BBH));
                }
                sqlStr += "@GXSJ,";
                paramList.Add(new OleDbParameter("@GXSJ",entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                if (entity.QYBZ!=null)
                {
                    sqlStr += "@QYBZ,";
                    paramList.Add(new OleDbParameter("@QYBZ",entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlStr += "@ZJ,";
                    paramList.Add(new OleDbParameter("@ZJ",entity.ZJ));
                }
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
                sqlStr += ")";
                return ExecuteCompilation(sqlStr, paramList, CommandType.Text);
            }
            catch(Exception ex)
            {
                 throw ex;
            }
        }
        /// <summary>
        /// 更新版本信息
        /// </summary>
        /// <param name="entity">带更新信息的实体</param>
        /// <returns></returns>
        public int UpdateUC_RJBBGL(UC_RJBBGLEntity entity)
        {
            try
            {
                // Every non-key column is written on each call: a null BBH or QYBZ is sent as
                // DBNull.Value, so the update clears that column instead of keeping the stored
                // value.
                string sqlStr = "update [UC_RJBBGL] set ";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                if (entity.BBH!=null)
                {
                    sqlStr += "[BBH] = @BBH,";
                    paramList.Add(new OleDbParameter("@BBH",entity.BBH));
                }
                else
                {
                    sqlStr += "[BBH] = @BBH,";
                    paramList.Add(new OleDbParameter("@BBH", DBNull.Value));
                }
                sqlStr += "[GXSJ] = @GXSJ,";
                paramList.Add(new OleDbParameter("@GXSJ",entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                if (entity.QYBZ!=null)
                {
                    sqlStr += "[QYBZ] = @QYBZ,";
                    paramList.Add(new OleDbParameter("@QYBZ",entity.QYBZ));
                }
                else
                {
                    sqlStr += "[QYBZ] = @QYBZ,";
                    paramList.Add(new OleDbParameter("@QYBZ", DBNull.Value));
                }
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
                // ZJ is never changed; it only selects the row, and its parameter is added last to
                // match @ZJ's position at the end of the text.
                sqlStr += " where [ZJ] = @ZJ";
                paramList.Add(new OleDbParameter("@ZJ",entity.ZJ));
                return ExecuteCompilation(sqlStr, paramList, CommandType.Text);
            }
            catch(Exception ex)
            {
                 throw ex;
            }
        }
        /// <summary>
        /// 删除版本信息
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_RJBBGL(string deleteGUID)
        {
            try
            {
                string sqlStr = "delete from [UC_RJBBGL] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@DeleteGUID",deleteGUID));
                return ExecuteCompilation(sqlStr, paramList, CommandType.Text);
            }
            catch(Exception ex)
            {
                 throw ex;
            }
        }
    }
}
