/*
 * Reads and writes rows of the UC_SQNRGL table through OleDb commands, handing SQL text and a
 * parameter list to the inherited ExecuteQuery and ExecuteCompilation helpers. The queries pass
 * entityMap, filled once in the constructor, so that result columns can be matched to entity
 * properties. ZJ is the column each lookup by GUID, update and delete matches on, while
 * ScreenUC_SQNRGL builds a filter from whichever entity fields are set. Parameters are added in
 * the order their placeholders appear in the SQL, because OleDb binds them by position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 实体UC_SQNRGLEntity的数据访问类
    /// </summary>
    public class UC_SQNRGLDAL : BaseDAL
    {
        /// <summary>
        /// 实体实体类和数据表的映射字典
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SQNRGLDAL()
        {
            // Each entry maps an entity property to the column of the same name, one per column
            // listed in the insert and update statements; a new column needs an entry here as well
            // as in those statements.
            this.entityMap.Add("BZ", "BZ");
            this.entityMap.Add("F_SQMBGL_ZJ", "F_SQMBGL_ZJ");
            this.entityMap.Add("QYBZ", "QYBZ");
            this.entityMap.Add("SQBM", "SQBM");
            this.entityMap.Add("SQLX", "SQLX");
            this.entityMap.Add("SQMC", "SQMC");
            this.entityMap.Add("SQSTL", "SQSTL");
            this.entityMap.Add("SQZD", "SQZD");
            this.entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据传入的GUID查询实体
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        public UC_SQNRGLEntity QueryUC_SQNRGLByGUID(string queryGUID)
        {
            try
            {
                // ZJ is compared by exact equality, so a GUID differing only in formatting finds
                // nothing.
                string cmdString = "select * from [UC_SQNRGL] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SQNRGLEntity> resultLi = ExecuteQuery<UC_SQNRGLEntity>(cmdString, parms, CommandType.Text, this.entityMap);
                // Only the first row is returned if several share the same ZJ.
                if (resultLi.Count > 0)
                {
                    return resultLi[0];
                }
                // No match yields null rather than an exception, so callers must check for null.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有实体
        /// </summary>
        public List<UC_SQNRGLEntity> QueryUC_SQNRGLAll()
        {
            try
            {
                // No WHERE clause, so every row of the table is loaded into memory.
                string cmdString = "select * from [UC_SQNRGL]";
                List<UC_SQNRGLEntity> resultLi = ExecuteQuery<UC_SQNRGLEntity>(cmdString, CommandType.Text, this.entityMap);
                if (resultLi.Count > 0)
                {
                    return resultLi;
                }
                // An empty table gives null, not an empty list, unlike ScreenUC_SQNRGL, which
                // returns ExecuteQuery's result as is.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据传入实体的内容筛选实体
        /// </summary>
        /// <param name="entity">传入实体</param>
        public List<UC_SQNRGLEntity> ScreenUC_SQNRGL(UC_SQNRGLEntity entity)
        {
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The always-true "1=1" lets every optional filter below be appended with a
                // leading " and " whatever combination is set.
                string cmdString = "select * from [UC_SQNRGL] where 1=1";
                // Null or empty strings mean "no filter on this field"; a null entity makes this
                // first property access throw.
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    // The value is wrapped in '%' on both sides, so this is a substring match: a
                    // BZ of "ab" also matches "xaby".
                    cmdString += " and [BZ] like '%'+@BZ+'%'";
                    parms.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.F_SQMBGL_ZJ))
                {
                    cmdString += " and [F_SQMBGL_ZJ] like '%'+@F_SQMBGL_ZJ+'%'";
                    parms.Add(new OleDbParameter("@F_SQMBGL_ZJ", entity.F_SQMBGL_ZJ));
                }
                // QYBZ is a nullable value and is compared by equality rather than LIKE; it is
                // filtered only when it has a value.
                if (entity.QYBZ.HasValue) 
                {
                    cmdString += " and [QYBZ] = @QYBZ";
                    parms.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.SQBM))
                {
                    cmdString += " and [SQBM] like '%'+@SQBM+'%'";
                    parms.Add(new OleDbParameter("@SQBM", entity.SQBM));
                }
                if (!string.IsNullOrEmpty(entity.SQLX))
                {
                    cmdString += " and [SQLX] like '%'+@SQLX+'%'";
                    parms.Add(new OleDbParameter("@SQLX", entity.SQLX));
                }
                if (!string.IsNullOrEmpty(entity.SQMC))
                {
                    cmdString += " and [SQMC] like '%'+@SQMC+'%'";
                    parms.Add(new OleDbParameter("@SQMC", entity.SQMC));
                }
                if (!string.IsNullOrEmpty(entity.SQSTL))
                {
                    cmdString += " and [SQSTL] like '%'+@SQSTL+'%'";
                    parms.Add(new OleDbParameter("@SQSTL", entity.SQSTL));
                }
                if (!string.IsNullOrEmpty(entity.SQZD))
                {
                    cmdString += " and [SQZD] like '%'+@SQZD+'%'";
                    parms.Add(new OleDbParameter("@SQZD", entity.SQZD));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdString += " and [ZJ] like '%'+@ZJ+'%'";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // With no field set the command is just "where 1=1" and every row is returned.
                return ExecuteQuery<UC_SQNRGLEntity>(cmdString, parms, CommandType.Text, this.entityMap);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入实体记录
        /// </summary>
        /// <param name="entity">实体</param>
        public int InsertUC_SQNRGL(UC_SQNRGLEntity entity)
        {
            try
            {
                // All nine mapped columns are written, including ZJ, so the caller must set the
                // key before inserting.
                string cmdString = "insert into [UC_SQNRGL]([BZ],[F_SQMBGL_ZJ],[QYBZ],[SQBM],[SQLX],[SQMC],[SQSTL],[SQZD],[ZJ]) values (@BZ,@F_SQMBGL_ZJ,@QYBZ,@SQBM,@SQLX,@SQMC,@SQSTL,@SQZD,@ZJ)";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The null-coalescing to DBNull.Value makes an unset property store a database
                // NULL instead of leaving the parameter without a value.
                parms.Add(new OleDbParameter("@BZ", (object)entity.BZ ?? DBNull.Value));
                parms.Add(new OleDbParameter("@F_SQMBGL_ZJ", (object)entity.F_SQMBGL_ZJ ?? DBNull.Value));
                // Casting the nullable QYBZ to object yields null when it has no value, which then
                // becomes DBNull.Value.
                parms.Add(new OleDbParameter("@QYBZ", (object)entity.QYBZ ?? DBNull.Value));
                parms.Add(new OleDbParameter("@SQBM", (object)entity.SQBM ?? DBNull.Value));
                parms.Add(new OleDbParameter("@SQLX", (object)entity.SQLX ?? DBNull.Value));
                parms.Add(new OleDbParameter("@SQMC", (object)entity.SQMC ?? DBNull.Value));
                parms.Add(new OleDbParameter("@SQSTL", (object)entity.SQSTL ?? DBNull.Value));
                parms.Add(new OleDbParameter("@SQZD", (object)entity.SQZD ?? DBNull.Value));
                parms.Add(new OleDbParameter("@ZJ", (object)entity.ZJ ?? DBNull.Value));
                // The result of ExecuteCompilation is passed straight back to the caller.
                return ExecuteCompilation(cmdString, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改实体记录
        /// </summary>
        /// <param name="entity">实体</param>
        public int UpdateUC_SQNRGL(UC_SQNRGLEntity entity)
        {
            try
            {
                // Every column is overwritten, so a property left null on the entity clears that
                // column; ZJ appears in both the SET list and the WHERE clause.
                string cmdString = "update [UC_SQNRGL] set [BZ] = @BZ,[F_SQMBGL_ZJ] = @F_SQMBGL_ZJ,[QYBZ] = @QYBZ,[SQBM] = @SQBM,[SQLX] = @SQLX,[SQMC] = @SQMC,[SQSTL] = @SQSTL,[SQZD] = @SQZD,[ZJ] = @ZJ where [ZJ] = @ZJ";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@BZ", (object)entity.BZ ?? DBNull.Value));
                parms.Add(new OleDbParameter("@F_SQMBGL_ZJ", (object)entity.F_SQMBGL_ZJ ?? DBNull.Value));
                parms.Add(new OleDbParameter("@QYBZ", (object)entity.QYBZ ?? DBNull.Value));
                parms.Add(new OleDbParameter("@SQBM", (object)entity.SQBM ?? DBNull.Value));
                parms.Add(new OleDbParameter("@SQLX", (object)entity.SQLX ?? DBNull.Value));
                parms.Add(new OleDbParameter("@SQMC", (object)entity.SQMC ?? DBNull.Value));
                parms.Add(new OleDbParameter("@SQSTL", (object)entity.SQSTL ?? DBNull.Value));
                parms.Add(new OleDbParameter("@SQZD", (object)entity.SQZD ?? DBNull.Value));
                // This first @ZJ fills the ZJ placeholder in the SET list.
                parms.Add(new OleDbParameter("@ZJ", (object)entity.ZJ ?? DBNull.Value));
                // A second @ZJ is needed for the WHERE placeholder because parameters bind by
                // position, not by name; removing it leaves the WHERE placeholder without a value.
                parms.Add(new OleDbParameter("@ZJ", (object)entity.ZJ ?? DBNull.Value));
                return ExecuteCompilation(cmdString, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据传入的GUID删除实体记录
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        public int DeleteUC_SQNRGL(string deleteGUID)
        {
            try
            {
                // Rows are removed only where ZJ equals the given GUID exactly.
                string cmdString = "delete from [UC_SQNRGL] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // The value from ExecuteCompilation is returned unchanged, so callers can inspect
                // it to see what the delete did.
                return ExecuteCompilation(cmdString, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
