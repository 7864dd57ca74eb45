/*
 * Reads and writes rows of the UC_CSGL table through the OleDb helpers of the VATBaseDAL base
 * class, keyed by the ZJ_CSGL column. Each read builds an SQL string and a list of OleDbParameter
 * objects, then hands both, with the shared entityMap, to ExecuteQuery to get UC_CSGLEntity
 * objects. Each write sends its SQL and parameters to ExecuteCompilation and returns the int that
 * call gives back. The two screen methods build a WHERE clause from whichever entity fields are
 * non-empty: one matches substrings, and the other uses each value as the whole LIKE pattern.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.VATClientDAL
{
    /// <summary>
    /// Data access for UC_CSGL rows, built on VATBaseDAL. Every read that finds no rows returns
    /// null, not an empty list, so callers must check for null before iterating.
    /// </summary>
    public class UC_CSGLDAL : VATBaseDAL
    {
        /// <summary>
        /// Maps each of the eight column names to a property of the same name. It is passed to
        /// every ExecuteQuery call so that result columns land on UC_CSGLEntity properties.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap with one identity pair per table column. Dictionary.Add throws on a
        /// repeated key, so each column may appear only once here.
        /// </summary>
        public UC_CSGLDAL()
        {
            this.entityMap.Add("BZ", "BZ");
            this.entityMap.Add("QYBZ", "QYBZ");
            this.entityMap.Add("SCBM", "SCBM");
            this.entityMap.Add("SCBYSJ", "SCBYSJ");
            this.entityMap.Add("SCMC", "SCMC");
            this.entityMap.Add("SCSJ", "SCSJ");
            this.entityMap.Add("ZJ_CSGL", "ZJ_CSGL");
            this.entityMap.Add("ZJ_CSLJGL", "ZJ_CSLJGL");
        }
        /// <summary>
        /// Looks up one row by its ZJ_CSGL key. If several rows share the key, only the first row
        /// returned is used.
        /// </summary>
        public UC_CSGLEntity QueryUC_CSGLByGUID(string queryGUID)
        {
            try
            {
                string sqlStrText = "select * from [UC_CSGL] where [ZJ_CSGL] = @QueryGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_CSGLEntity> entityList = this.ExecuteQuery<UC_CSGLEntity>(sqlStrText, parameterList, CommandType.Text, entityMap);
                // No match gives null rather than an empty entity.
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
        /// Returns every row in the table with no ordering clause, so row order is whatever the
        /// database yields. An empty table gives null.
        /// </summary>
        public List<UC_CSGLEntity> QueryUC_CSGLAll()
        {
            try
            {
                string sqlStrText = "select * from [UC_CSGL]";
                // This overload of ExecuteQuery takes no parameter list because the statement has
                // no placeholders.
                List<UC_CSGLEntity> entityList = this.ExecuteQuery<UC_CSGLEntity>(sqlStrText, CommandType.Text, entityMap);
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

        public List<UC_CSGLEntity> ScreenUC_CSGL(UC_CSGLEntity entity)
        {
            try
            {
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // The constant "1=1" lets every optional clause start with " and ", whether or not
                // an earlier clause was added.
                string queryText = "select * from [UC_CSGL] where 1=1";
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    queryText += " and [BZ] like '%'+@BZ+'%'";
                    // OleDb binds text-command parameters by position, not by name, so each
                    // parameter must be added in the same order as its clause in queryText.
                    parameterList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.QYBZ))
                {
                    queryText += " and [QYBZ] like '%'+@QYBZ+'%'";
                    parameterList.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.SCBM))
                {
                    queryText += " and [SCBM] like '%'+@SCBM+'%'";
                    parameterList.Add(new OleDbParameter("@SCBM", entity.SCBM));
                }
                if (!string.IsNullOrEmpty(entity.SCBYSJ))
                {
                    queryText += " and [SCBYSJ] like '%'+@SCBYSJ+'%'";
                    parameterList.Add(new OleDbParameter("@SCBYSJ", entity.SCBYSJ));
                }
                if (!string.IsNullOrEmpty(entity.SCMC))
                {
                    queryText += " and [SCMC] like '%'+@SCMC+'%'";
                    parameterList.Add(new OleDbParameter("@SCMC", entity.SCMC));
                }
                if (!string.IsNullOrEmpty(entity.SCSJ))
                {
                    queryText += " and [SCSJ] like '%'+@SCSJ+'%'";
                    parameterList.Add(new OleDbParameter("@SCSJ", entity.SCSJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ_CSGL))
                {
                    queryText += " and [ZJ_CSGL] like '%'+@ZJ_CSGL+'%'";
                    parameterList.Add(new OleDbParameter("@ZJ_CSGL", entity.ZJ_CSGL));
                }
                if (!string.IsNullOrEmpty(entity.ZJ_CSLJGL))
                {
                    queryText += " and [ZJ_CSLJGL] like '%'+@ZJ_CSLJGL+'%'";
                    parameterList.Add(new OleDbParameter("@ZJ_CSLJGL", entity.ZJ_CSLJGL));
                }
                // Results are sorted by SCBM whatever filters were applied.
                queryText += " order by [SCBM]";
                List<UC_CSGLEntity> entityList = this.ExecuteQuery<UC_CSGLEntity>(queryText, parameterList, CommandType.Text, entityMap);
                // An empty match gives null, the same as in the other reads.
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
        /// Same field-by-field filter as ScreenUC_CSGL, but each value is the entire LIKE pattern
        /// with no '%' added. A value without wildcards therefore matches only the exact text, for
        /// example BZ "ab" matches "ab" but not "xaby". A value that contains its own '%' or '_'
        /// still acts as a pattern.
        /// </summary>
        public List<UC_CSGLEntity> ScreenUC_CSGLForEWM(UC_CSGLEntity entity)
        {
            try
            {
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                string queryText = "select * from [UC_CSGL] where 1=1";
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    queryText += " and [BZ] like +@BZ";
                    parameterList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.QYBZ))
                {
                    queryText += " and [QYBZ] like +@QYBZ";
                    parameterList.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.SCBM))
                {
                    queryText += " and [SCBM] like +@SCBM";
                    parameterList.Add(new OleDbParameter("@SCBM", entity.SCBM));
                }
                if (!string.IsNullOrEmpty(entity.SCBYSJ))
                {
                    queryText += " and [SCBYSJ] like +@SCBYSJ";
                    parameterList.Add(new OleDbParameter("@SCBYSJ", entity.SCBYSJ));
                }
                if (!string.IsNullOrEmpty(entity.SCMC))
                {
                    queryText += " and [SCMC] like +@SCMC";
                    parameterList.Add(new OleDbParameter("@SCMC", entity.SCMC));
                }
                if (!string.IsNullOrEmpty(entity.SCSJ))
                {
                    queryText += " and [SCSJ] like +@SCSJ";
                    parameterList.Add(new OleDbParameter("@SCSJ", entity.SCSJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ_CSGL))
                {
                    queryText += " and [ZJ_CSGL] like +@ZJ_CSGL";
                    parameterList.Add(new OleDbParameter("@ZJ_CSGL", entity.ZJ_CSGL));
                }
                if (!string.IsNullOrEmpty(entity.ZJ_CSLJGL))
                {
                    queryText += " and [ZJ_CSLJGL] like +@ZJ_CSLJGL";
                    parameterList.Add(new OleDbParameter("@ZJ_CSLJGL", entity.ZJ_CSLJGL));
                }
                // Keeps the same SCBM ordering as the substring screen, so both screens list rows
                // alike.
                queryText += " order by [SCBM]";
                List<UC_CSGLEntity> entityList = this.ExecuteQuery<UC_CSGLEntity>(queryText, parameterList, CommandType.Text, entityMap);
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
        /// Inserts one row with all eight columns taken from the entity, including the ZJ_CSGL key,
        /// which the caller must supply. No key is generated here.
        /// </summary>
        public int InsertUC_CSGL(UC_CSGLEntity entity)
        {
            try
            {
                string sqlStrText = "insert into [UC_CSGL]([BZ],[QYBZ],[SCBM],[SCBYSJ],[SCMC],[SCSJ],[ZJ_CSGL],[ZJ_CSLJGL]) values (@BZ,@QYBZ,@SCBM,@SCBYSJ,@SCMC,@SCSJ,@ZJ_CSGL,@ZJ_CSLJGL)";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // The parameters follow the column order of the VALUES list, because OleDb matches
                // them by position.
                parameterList.Add(new OleDbParameter("@BZ", entity.BZ));
                parameterList.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                parameterList.Add(new OleDbParameter("@SCBM", entity.SCBM));
                parameterList.Add(new OleDbParameter("@SCBYSJ", entity.SCBYSJ));
                parameterList.Add(new OleDbParameter("@SCMC", entity.SCMC));
                parameterList.Add(new OleDbParameter("@SCSJ", entity.SCSJ));
                parameterList.Add(new OleDbParameter("@ZJ_CSGL", entity.ZJ_CSGL));
                parameterList.Add(new OleDbParameter("@ZJ_CSLJGL", entity.ZJ_CSLJGL));
                return ExecuteCompilation(sqlStrText, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Overwrites the seven non-key columns of the row whose ZJ_CSGL equals the entity's key.
        /// The key itself is not in the SET list, so this method cannot change it. A key that
        /// matches no row updates nothing.
        /// </summary>
        public int UpdateUC_CSGL(UC_CSGLEntity entity)
        {
            try
            {
                string sqlStrText = "update [UC_CSGL] set [BZ] = @BZ,[QYBZ] = @QYBZ,[SCBM] = @SCBM,[SCBYSJ] = @SCBYSJ,[SCMC] = @SCMC,[SCSJ] = @SCSJ,[ZJ_CSLJGL] = @ZJ_CSLJGL where [ZJ_CSGL] = @ZJ_CSGL";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@BZ", entity.BZ));
                parameterList.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                parameterList.Add(new OleDbParameter("@SCBM", entity.SCBM));
                parameterList.Add(new OleDbParameter("@SCBYSJ", entity.SCBYSJ));
                parameterList.Add(new OleDbParameter("@SCMC", entity.SCMC));
                parameterList.Add(new OleDbParameter("@SCSJ", entity.SCSJ));
                // @ZJ_CSLJGL is added before @ZJ_CSGL because it comes first in the SQL text.
                // Swapping the two adds would bind the key into the SET clause and the link value
                // into WHERE.
                parameterList.Add(new OleDbParameter("@ZJ_CSLJGL", entity.ZJ_CSLJGL));
                parameterList.Add(new OleDbParameter("@ZJ_CSGL", entity.ZJ_CSGL));
                return ExecuteCompilation(sqlStrText, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Removes the rows whose ZJ_CSGL equals deleteGUID and returns ExecuteCompilation's
        /// result. No check is made that a row existed.
        /// </summary>
        public int DeleteUC_CSGL(string deleteGUID)
        {
            try
            {
                string sqlStrText = "delete from [UC_CSGL] where [ZJ_CSGL] = @DeleteGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sqlStrText, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
