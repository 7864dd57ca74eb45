/*
 * Provides read, filter, insert, update and delete operations for the UC_CSLXGL table, using
 * BaseDAL's ExecuteQuery for reads and ExecuteCompilation for writes. The key column here is
 * ZJ_CSLJGL, which is also a column name stored in UC_CSGL alongside that table's own key.
 * entityMap, filled once in the constructor, tells ExecuteQuery how the seven result columns line
 * up with UC_CSLXGLEntity properties. Parameter lists are built in placeholder order because OleDb
 * binds them by position. Reads return null when no row qualifies.
 */
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Update.Client.DAL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.UpdateClient.DAL
{
    /// <summary>
    ///  数据访问:存储类型管理
    /// </summary>
    public class UC_CSLXGLDAL : BaseDAL
    {
        /// <summary>
        /// Identity mapping of the seven UC_CSLXGL column names onto UC_CSLXGLEntity property
        /// names. It is shared by the three read methods.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public UC_CSLXGLDAL()
        {
            entityMap.Add("LXBM", "LXBM");
            entityMap.Add("LXMC", "LXMC");
            entityMap.Add("LXMS", "LXMS");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("SFLB", "SFLB");
            entityMap.Add("SFYXSC", "SFYXSC");
            entityMap.Add("ZJ_CSLJGL", "ZJ_CSLJGL");
        }

        /// <summary>
        ///  按照GUID读取UC_CSLXGLEntity
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        public UC_CSLXGLEntity QueryUC_CSLXGLByGUID(string queryGUID)
        {
            try
            {
                // Looks the row up by its ZJ_CSLJGL key, passing queryGUID as a parameter.
                string sql = "select * from [UC_CSLXGL] where [ZJ_CSLJGL] = @QueryGUID";
                List<OleDbParameter> ps = new List<OleDbParameter>();
                ps.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_CSLXGLEntity> list = ExecuteQuery<UC_CSLXGLEntity>(sql, ps, CommandType.Text, entityMap);
                // Takes the first row if the key is not unique. A null result signals that nothing
                // was found.
                if (list.Count > 0)
                {
                    return list[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the query is passed on to the caller; each method here ends
                // with the same catch.
                throw ex;
            }
        }

        /// <summary>
        ///  读取全部记录
        /// </summary>
        public List<UC_CSLXGLEntity> QueryUC_CSLXGLAll()
        {
            try
            {
                string sql = "select * from [UC_CSLXGL]";
                // No parameters are needed, so the overload without a parameter list is called.
                List<UC_CSLXGLEntity> list = ExecuteQuery<UC_CSLXGLEntity>(sql, CommandType.Text, entityMap);
                // Returns null rather than an empty list when the table has no rows.
                if (list.Count > 0)
                {
                    return list;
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
        /// 按照条件筛选
        /// </summary>
        /// <param name="entity">条件</param>
        /// <returns></returns>
        public List<UC_CSLXGLEntity> ScreenUC_CSLXGL(UC_CSLXGLEntity entity)
        {
            try
            {
                List<OleDbParameter> ps = new List<OleDbParameter>();
                // Starting from 1=1 means each condition below can be prefixed with " and "
                // regardless of which ones apply. A null entity fails at the first property read.
                string sql = "select * from [UC_CSLXGL] where 1=1";
                if(!string.IsNullOrEmpty(entity.LXBM)){
                    // Each non-empty property adds a contains-style LIKE test, with the parameter
                    // wrapped in '%' by string concatenation inside the SQL. Null or empty
                    // properties add nothing.
                    sql += " and [LXBM] like '%'+@LXBM+'%'";
                    ps.Add(new OleDbParameter("@LXBM",entity.LXBM));
                }
                if(!string.IsNullOrEmpty(entity.LXMC)){
                    sql += " and [LXMC] like '%'+@LXMC+'%'";
                    ps.Add(new OleDbParameter("@LXMC",entity.LXMC));
                }
                if(!string.IsNullOrEmpty(entity.LXMS)){
                    sql += " and [LXMS] like '%'+@LXMS+'%'";
                    ps.Add(new OleDbParameter("@LXMS",entity.LXMS));
                }
                if(!string.IsNullOrEmpty(entity.QYBZ)){
                    sql += " and [QYBZ] like '%'+@QYBZ+'%'";
                    ps.Add(new OleDbParameter("@QYBZ",entity.QYBZ));
                }
                if(!string.IsNullOrEmpty(entity.SFLB)){
                    sql += " and [SFLB] like '%'+@SFLB+'%'";
                    ps.Add(new OleDbParameter("@SFLB",entity.SFLB));
                }
                if(!string.IsNullOrEmpty(entity.SFYXSC)){
                    sql += " and [SFYXSC] like '%'+@SFYXSC+'%'";
                    ps.Add(new OleDbParameter("@SFYXSC",entity.SFYXSC));
                }
                if(!string.IsNullOrEmpty(entity.ZJ_CSLJGL)){
                    sql += " and [ZJ_CSLJGL] like '%'+@ZJ_CSLJGL+'%'";
                    ps.Add(new OleDbParameter("@ZJ_CSLJGL",entity.ZJ_CSLJGL));
                }
                // Example: LXMC = "x" and SFLB = "1" give "... where 1=1 and [LXMC] like
                // '%'+@LXMC+'%' and [SFLB] like '%'+@SFLB+'%'" with ps = [@LXMC, @SFLB]. An entity
                // with every property empty leaves just 1=1 and selects the whole table.
                List<UC_CSLXGLEntity> list = ExecuteQuery<UC_CSLXGLEntity>(sql, ps, CommandType.Text, entityMap);
                // No matching rows yields null.
                if (list.Count > 0)
                {
                    return list;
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
        /// 保存UC_CSLXGLEntity
        /// </summary>
        /// <param name="entity">UC_CSLXGLEntity</param>
        /// <returns></returns>
        public int InsertUC_CSLXGL(UC_CSLXGLEntity entity)
        {
            try
            {
                // All seven columns are written, including the ZJ_CSLJGL key, which the caller
                // must supply.
                string sql = "insert into [UC_CSLXGL]([LXBM],[LXMC],[LXMS],[QYBZ],[SFLB],[SFYXSC],[ZJ_CSLJGL]) values (@LXBM,@LXMC,@LXMS,@QYBZ,@SFLB,@SFYXSC,@ZJ_CSLJGL)";
                // The Add calls follow the order of the values list, since OleDb ignores parameter
                // names in text commands.
                List<OleDbParameter> ps = new List<OleDbParameter>();
                ps.Add(new OleDbParameter("@LXBM", entity.LXBM));
                ps.Add(new OleDbParameter("@LXMC", entity.LXMC));
                ps.Add(new OleDbParameter("@LXMS", entity.LXMS));
                ps.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                ps.Add(new OleDbParameter("@SFLB", entity.SFLB));
                ps.Add(new OleDbParameter("@SFYXSC", entity.SFYXSC));
                ps.Add(new OleDbParameter("@ZJ_CSLJGL", entity.ZJ_CSLJGL));
                return ExecuteCompilation(sql, ps, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="entity">UC_CSLXGLEntity</param>
        /// <returns></returns>
        public int UpdateUC_CSLXGL(UC_CSLXGLEntity entity)
        {
            try
            {
                // Every column except the key is set from the entity. The row is chosen by
                // ZJ_CSLJGL in the where clause.
                string sql = "update [UC_CSLXGL] set [LXBM] = @LXBM,[LXMC] = @LXMC,[LXMS] = @LXMS,[QYBZ] = @QYBZ,[SFLB] = @SFLB,[SFYXSC] = @SFYXSC where [ZJ_CSLJGL] = @ZJ_CSLJGL";
                List<OleDbParameter> ps = new List<OleDbParameter>();
                ps.Add(new OleDbParameter("@LXBM", entity.LXBM));
                ps.Add(new OleDbParameter("@LXMC", entity.LXMC));
                ps.Add(new OleDbParameter("@LXMS", entity.LXMS));
                ps.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                ps.Add(new OleDbParameter("@SFLB", entity.SFLB));
                ps.Add(new OleDbParameter("@SFYXSC", entity.SFYXSC));
                // Added last to line up with the where-clause placeholder, which comes after the
                // six set placeholders.
                ps.Add(new OleDbParameter("@ZJ_CSLJGL", entity.ZJ_CSLJGL));
                return ExecuteCompilation(sql, ps, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteGUID">删除的GUID</param>
        /// <returns></returns>
        public int DeleteUC_CSLXGL(string deleteGUID)
        {
            try
            {
                // Deletes rows whose ZJ_CSLJGL equals deleteGUID. The integer ExecuteCompilation
                // returns is passed straight back.
                string sql = "delete from [UC_CSLXGL] where [ZJ_CSLJGL] = @DeleteGUID";
                List<OleDbParameter> ps = new List<OleDbParameter>();
                ps.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, ps, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
