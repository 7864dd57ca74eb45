/*
 * Provides create, read, update and delete access to the UC_RJBBGL table through the BaseDAL
 * helpers, building each SQL statement as text with OleDb parameters. Reads go through
 * ExecuteQuery with the shared entityMap, and writes go through ExecuteCompilation. The key column
 * ZJ identifies a row for lookup, update and delete. Filter, insert and update statements are
 * assembled from whichever entity fields are set: a null BBH or QYBZ, a default DateTime GXSJ and
 * a null or empty ZJ each count as unset. Every method rethrows any exception it catches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mibeto.KJPT.Update.Client.Entity;
using System.Data.OleDb;

namespace Mibeto.KJPT.Update.Client.DAL
{
    /// <summary>
    /// UC_RJBBGLDAL
    /// </summary>
    public class UC_RJBBGLDAL : BaseDAL
    {
        /// <summary>
        /// Pairs each of the four column names with the same name and is passed to every
        /// ExecuteQuery call in this class. It is filled once in the constructor, so adding a
        /// column means adding an entry here as well as a clause in each SQL builder.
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
        /// 根据唯一标识查询数据
        /// </summary>
        /// <param name="queryGUID">唯一标识</param>
        /// <returns>数据集合</returns>
        public UC_RJBBGLEntity QueryUC_RJBBGLByGUID(string queryGUID)
        {
            try
            {
                // Matches ZJ exactly, unlike the substring match in ScreenUC_RJBBGL.
                string strSql = "select * from [UC_RJBBGL] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_RJBBGLEntity> list = this.ExecuteQuery<UC_RJBBGLEntity>(strSql, parms, CommandType.Text, entityMap);
                // If several rows share the same ZJ, only the first one returned is used; if there
                // are no rows the result is null rather than an empty entity.
                return list.Count > 0 ? list[0] : null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有数据 无排序
        /// </summary>
        /// <returns>数据集合</returns>
        public List<UC_RJBBGLEntity> QueryUC_RJBBGLAll()
        {
            try
            {
                string strSql = "select * from [UC_RJBBGL]";
                List<UC_RJBBGLEntity> list = this.ExecuteQuery<UC_RJBBGLEntity>(strSql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers must test for null
                // before iterating.
                return list.Count > 0 ? list : null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据查询条件查询数据
        /// </summary>
        /// <param name="entity">数据查询实体</param>
        /// <returns>数据集合</returns>
        public List<UC_RJBBGLEntity> ScreenUC_RJBBGL(UC_RJBBGLEntity entity)
        {
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The always-true "1=1" lets every optional filter below begin with " and", so no
                // filter has to be treated as the first one.
                string strSql = "select * from [UC_RJBBGL] where 1=1";
                if (entity.BBH != null)
                {
                    strSql += " and [BBH] = @BBH";
                    parms.Add(new OleDbParameter("@BBH", entity.BBH));
                }
                // new DateTime() equals DateTime.MinValue, which is treated as "no time given";
                // any other value is sent as text in the yyyy/MM/dd HH:mm:ss pattern and compared
                // for equality.
                if (entity.GXSJ != new DateTime())
                {
                    strSql += " and [GXSJ] = @GXSJ";
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (entity.QYBZ != null)
                {
                    strSql += " and [QYBZ] = @QYBZ";
                    parms.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ is a substring match: a value of "ab" selects every row whose key
                    // contains "ab" anywhere.
                    strSql += " and [ZJ] like '%'+@ZJ+'%'";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // OleDb binds parameters by position rather than by name, so parms must be added
                // in the same order in which the placeholders appear in strSql, as each branch
                // above does.
                List<UC_RJBBGLEntity> list = this.ExecuteQuery<UC_RJBBGLEntity>(strSql, parms, CommandType.Text, entityMap);
                return list.Count > 0 ? list : null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <param name="entity">数据实体</param>
        /// <returns>是否成功</returns>
        public int InsertUC_RJBBGL(UC_RJBBGLEntity entity)
        {
            try
            {
                // The column list and the value list are built in two passes that must test the
                // same conditions in the same order; otherwise columns, placeholders and
                // parameters would fall out of step.
                string strSql = "insert into [UC_RJBBGL](";
                if (entity.BBH != null)
                {
                    strSql += "[BBH],";
                }
                if (entity.GXSJ != new DateTime())
                {
                    strSql += "[GXSJ],";
                }
                if (entity.QYBZ != null)
                {
                    strSql += "[QYBZ],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "[ZJ],";
                }
                // Drops the trailing comma. For example, with only BBH and ZJ set, the statement
                // becomes "insert into [UC_RJBBGL]([BBH],[ZJ]) values (@BBH,@ZJ)".
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (entity.BBH != null)
                {
                    strSql += "@BBH,";
                    parms.Add(new OleDbParameter("@BBH", entity.BBH));
                }
                if (entity.GXSJ != new DateTime())
                {
                    strSql += "@GXSJ,";
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (entity.QYBZ != null)
                {
                    strSql += "@QYBZ,";
                    parms.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";
                // Returns whatever ExecuteCompilation reports, unchanged.
                int result = this.ExecuteCompilation(strSql, parms, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="entity">数据实体</param>
        /// <returns>是否成功</returns>
        public int UpdateUC_RJBBGL(UC_RJBBGLEntity entity)
        {
            // Updates the row whose ZJ matches. A null BBH or QYBZ is written as NULL, so those
            // columns are cleared when unset; an unset GXSJ (the default DateTime) keeps its
            // stored value.
            try
            {
                string strSql = "update [UC_RJBBGL] set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (entity.BBH != null)
                {
                    strSql += "[BBH] = @BBH,";
                    parms.Add(new OleDbParameter("@BBH", entity.BBH));
                }
                else
                {
                    strSql += "[BBH] = @BBH,";
                    parms.Add(new OleDbParameter("@BBH", DBNull.Value));
                }
                if (entity.GXSJ != new DateTime())
                {
                    strSql += "[GXSJ] = @GXSJ,";
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (entity.QYBZ != null)
                {
                    strSql += "[QYBZ] = @QYBZ,";
                    parms.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                }
                else
                {
                    strSql += "[QYBZ] = @QYBZ,";
                    parms.Add(new OleDbParameter("@QYBZ", DBNull.Value));
                }
                // BBH and QYBZ are always appended, so there is always a trailing comma to remove.
                // With a default GXSJ, the statement is "update [UC_RJBBGL] set [BBH] =
                // @BBH,[QYBZ] = @QYBZ where [ZJ] = @ZJ".
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += " where [ZJ] = @ZJ";
                // The key parameter is added last because its placeholder comes after the whole
                // set list. ZJ itself is never changed by this update.
                parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                int result = this.ExecuteCompilation(strSql, parms, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据唯一标识删除数据
        /// </summary>
        /// <param name="deleteGUID">唯一标识</param>
        /// <returns>是否成功</returns>
        public int DeleteUC_RJBBGL(string deleteGUID)
        {
            try
            {
                // Deletes by an exact ZJ match; this is the same key that QueryUC_RJBBGLByGUID
                // looks up.
                string strSql = "delete from [UC_RJBBGL] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                int result = this.ExecuteCompilation(strSql, parms, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
