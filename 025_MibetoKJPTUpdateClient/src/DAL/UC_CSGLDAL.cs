/*
 * Reads and writes rows of the UC_CSGL table through the OleDb helpers inherited from BaseDAL.
 * Each read passes the constructor-built entityMap to ExecuteQuery so result columns can be
 * matched to UC_CSGLEntity properties. Each write goes through ExecuteCompilation with a parameter
 * list whose order mirrors the placeholders in the SQL text. Rows are identified by the ZJ_CSGL
 * column, which lookup, update and delete all match on. The three read methods return null rather
 * than an empty list when nothing matches.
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
    ///  数据访问:存储管理
    /// </summary>
    public class UC_CSGLDAL : BaseDAL
    {
        /// <summary>
        /// Column-to-property names handed to ExecuteQuery on every read. Each of the eight UC_CSGL
        /// columns maps to the identically named entity property, so a new column needs an entry
        /// here as well as in the insert and update statements.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public UC_CSGLDAL()
        {
            entityMap.Add("BZ", "BZ");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("SCBM", "SCBM");
            entityMap.Add("SCBYSJ", "SCBYSJ");
            entityMap.Add("SCMC", "SCMC");
            entityMap.Add("SCSJ", "SCSJ");
            entityMap.Add("ZJ_CSGL", "ZJ_CSGL");
            entityMap.Add("ZJ_CSLJGL", "ZJ_CSLJGL");
        }

        /// <summary>
        ///  按照GUID读取UC_CSGLEntity
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        public UC_CSGLEntity QueryUC_CSGLByGUID(string queryGUID)
        {
            try
            {
                // Exact match on the ZJ_CSGL key. The value is passed as a parameter rather than
                // concatenated into the SQL.
                string sql = "select * from [UC_CSGL] where [ZJ_CSGL] = @QueryGUID";
                List<OleDbParameter> ps = new List<OleDbParameter>();
                ps.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_CSGLEntity> list = ExecuteQuery<UC_CSGLEntity>(sql, ps, CommandType.Text, entityMap);
                // If several rows share the key, only the first one returned is used. No match
                // yields null, so callers must check the result before dereferencing it.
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
                // Exceptions from the BaseDAL helpers are passed on to the caller; the same
                // catch-and-throw closes every method in this class.
                throw ex;
            }
        }

        /// <summary>
        ///  读取全部记录
        /// </summary>
        public List<UC_CSGLEntity> QueryUC_CSGLAll()
        {
            try
            {
                string sql = "select * from [UC_CSGL]";
                // Uses the ExecuteQuery overload without a parameter list, since this statement
                // has no placeholders.
                List<UC_CSGLEntity> list = ExecuteQuery<UC_CSGLEntity>(sql, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so callers that iterate the result
                // need a null check.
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
        public List<UC_CSGLEntity> ScreenUC_CSGL(UC_CSGLEntity entity)
        {
            try
            {
                List<OleDbParameter> ps = new List<OleDbParameter>();
                // The constant 1=1 lets each filter below be appended as " and ..." whether or not
                // an earlier one was added. The entity must not be null, because its properties
                // are read directly.
                string sql = "select * from [UC_CSGL] where 1=1";
                if(!string.IsNullOrEmpty(entity.BZ)){
                    // Concatenating '%' on both sides of the parameter makes this a substring
                    // match: BZ = "ab" matches stored values such as "xaby". Null or empty
                    // properties are skipped, so an entity with every field empty returns the
                    // whole table.
                    sql += " and [BZ] like '%'+@BZ+'%'";
                    ps.Add(new OleDbParameter("@BZ",entity.BZ));
                }
                if(!string.IsNullOrEmpty(entity.QYBZ)){
                    sql += " and [QYBZ] like '%'+@QYBZ+'%'";
                    ps.Add(new OleDbParameter("@QYBZ",entity.QYBZ));
                }
                if(!string.IsNullOrEmpty(entity.SCBM)){
                    sql += " and [SCBM] like '%'+@SCBM+'%'";
                    ps.Add(new OleDbParameter("@SCBM",entity.SCBM));
                }
                if(!string.IsNullOrEmpty(entity.SCBYSJ)){
                    sql += " and [SCBYSJ] like '%'+@SCBYSJ+'%'";
                    ps.Add(new OleDbParameter("@SCBYSJ",entity.SCBYSJ));
                }
                if(!string.IsNullOrEmpty(entity.SCMC)){
                    sql += " and [SCMC] like '%'+@SCMC+'%'";
                    ps.Add(new OleDbParameter("@SCMC",entity.SCMC));
                }
                if(!string.IsNullOrEmpty(entity.SCSJ)){
                    sql += " and [SCSJ] like '%'+@SCSJ+'%'";
                    ps.Add(new OleDbParameter("@SCSJ",entity.SCSJ));
                }
                if(!string.IsNullOrEmpty(entity.ZJ_CSGL)){
                    sql += " and [ZJ_CSGL] like '%'+@ZJ_CSGL+'%'";
                    ps.Add(new OleDbParameter("@ZJ_CSGL",entity.ZJ_CSGL));
                }
                if(!string.IsNullOrEmpty(entity.ZJ_CSLJGL)){
                    sql += " and [ZJ_CSLJGL] like '%'+@ZJ_CSLJGL+'%'";
                    ps.Add(new OleDbParameter("@ZJ_CSLJGL",entity.ZJ_CSLJGL));
                }
                // Example: with only BZ = "a" and SCMC = "b" set, sql becomes "select * from
                // [UC_CSGL] where 1=1 and [BZ] like '%'+@BZ+'%' and [SCMC] like '%'+@SCMC+'%'". ps
                // then holds @BZ followed by @SCMC, the same order as in the text.
                List<UC_CSGLEntity> list = ExecuteQuery<UC_CSGLEntity>(sql, ps, CommandType.Text, entityMap);
                // No matching rows yields null rather than an empty list.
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
        /// 保存UC_CSGLEntity
        /// </summary>
        /// <param name="entity">UC_CSGLEntity</param>
        /// <returns></returns>
        public int InsertUC_CSGL(UC_CSGLEntity entity)
        {
            try
            {
                // The caller supplies ZJ_CSGL. Nothing here generates a key, so whatever value the
                // entity holds is passed to the database as is.
                string sql = "insert into [UC_CSGL]([BZ],[QYBZ],[SCBM],[SCBYSJ],[SCMC],[SCSJ],[ZJ_CSGL],[ZJ_CSLJGL]) values (@BZ,@QYBZ,@SCBM,@SCBYSJ,@SCMC,@SCSJ,@ZJ_CSGL,@ZJ_CSLJGL)";
                // OleDb text commands bind parameters by position, not by name, so the Add calls
                // below must follow the order of the values list.
                List<OleDbParameter> ps = new List<OleDbParameter>();
                ps.Add(new OleDbParameter("@BZ", entity.BZ));
                ps.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                ps.Add(new OleDbParameter("@SCBM", entity.SCBM));
                ps.Add(new OleDbParameter("@SCBYSJ", entity.SCBYSJ));
                ps.Add(new OleDbParameter("@SCMC", entity.SCMC));
                ps.Add(new OleDbParameter("@SCSJ", entity.SCSJ));
                ps.Add(new OleDbParameter("@ZJ_CSGL", entity.ZJ_CSGL));
                ps.Add(new OleDbParameter("@ZJ_CSLJGL", entity.ZJ_CSLJGL));
                // Returns the integer that ExecuteCompilation reports for the statement.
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
        /// <param name="entity">UC_CSGLEntity</param>
        /// <returns></returns>
        public int UpdateUC_CSGL(UC_CSGLEntity entity)
        {
            try
            {
                // ZJ_CSGL is the only column missing from the set list, because it selects the
                // row. Every other column, ZJ_CSLJGL included, is set from the entity's values.
                string sql = "update [UC_CSGL] set [BZ] = @BZ,[QYBZ] = @QYBZ,[SCBM] = @SCBM,[SCBYSJ] = @SCBYSJ,[SCMC] = @SCMC,[SCSJ] = @SCSJ,[ZJ_CSLJGL] = @ZJ_CSLJGL where [ZJ_CSGL] = @ZJ_CSGL";
                List<OleDbParameter> ps = new List<OleDbParameter>();
                ps.Add(new OleDbParameter("@BZ", entity.BZ));
                ps.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                ps.Add(new OleDbParameter("@SCBM", entity.SCBM));
                ps.Add(new OleDbParameter("@SCBYSJ", entity.SCBYSJ));
                ps.Add(new OleDbParameter("@SCMC", entity.SCMC));
                ps.Add(new OleDbParameter("@SCSJ", entity.SCSJ));
                ps.Add(new OleDbParameter("@ZJ_CSLJGL", entity.ZJ_CSLJGL));
                // Added last because @ZJ_CSGL is the final placeholder, in the where clause.
                // Moving it earlier would bind values to the wrong columns under positional
                // binding.
                ps.Add(new OleDbParameter("@ZJ_CSGL", entity.ZJ_CSGL));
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
        public int DeleteUC_CSGL(string deleteGUID)
        {
            try
            {
                // Removes the rows whose ZJ_CSGL equals deleteGUID and hands back
                // ExecuteCompilation's integer result.
                string sql = "delete from [UC_CSGL] where [ZJ_CSGL] = @DeleteGUID";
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
