/*
 * Loads, filters, inserts, updates and deletes rows of the UC_CSLXGL table using the ExecuteQuery
 * and ExecuteCompilation methods of BaseDAL. Each method assembles SQL text with @-named
 * OleDbParameter objects. Reads also pass the shared entityMap to ExecuteQuery. The ZJ_CSLJGL
 * column serves as the row key for lookup, update and delete, while the screen method searches any
 * non-empty field by substring. A read that finds nothing returns null instead of an empty list,
 * so every caller needs a null check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_CSLXGLDAL : BaseDAL
    {
        /// <summary>
        /// Built in the constructor and read by every ExecuteQuery call below. Each of its seven
        /// keys maps to an identical value, one per column written by insert and update.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Dictionary.Add rejects a key already present with ArgumentException. A repeated column
        /// name here would make every construction of this class fail.
        /// </summary>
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

        public UC_CSLXGLEntity QueryUC_CSLXGLByGUID(string queryGUID)
        {
            try
            {
                string sql = "select * from [UC_CSLXGL] where [ZJ_CSLJGL] = @QueryGUID";
                List<System.Data.OleDb.OleDbParameter> param = new List<System.Data.OleDb.OleDbParameter>();
                param.Add(new System.Data.OleDb.OleDbParameter("@QueryGUID",queryGUID));
                List<UC_CSLXGLEntity> entityList = this.ExecuteQuery<UC_CSLXGLEntity>(sql, param, System.Data.CommandType.Text, entityMap);
                // The first row wins. Duplicate ZJ_CSLJGL values are not reported, and a key with
                // no row gives null.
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

        public List<UC_CSLXGLEntity> QueryUC_CSLXGLAll()
        {
            try
            {
                string sql = "select * from [UC_CSLXGL]";
                // Returns the whole table, or null when it has no rows.
                List<UC_CSLXGLEntity> entityList = this.ExecuteQuery<UC_CSLXGLEntity>(sql, System.Data.CommandType.Text, entityMap);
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
        /// Filters on each string property of entity that is neither null nor empty, joining the
        /// conditions with AND. If no property is filled in, the query selects every row. Passing a
        /// null entity fails with NullReferenceException on the first property access.
        /// </summary>
        public List<UC_CSLXGLEntity> ScreenUC_CSLXGL(UC_CSLXGLEntity entity)
        {
            try
            {
                List<System.Data.OleDb.OleDbParameter> param = new List<System.Data.OleDb.OleDbParameter>();
                // "where 1=1" is always true and gives later conditions something to follow, so
                // each can be appended as " and ...".
                string sql = "select * from [UC_CSLXGL] where 1=1";

                if (!string.IsNullOrEmpty(entity.LXBM))
                {
                    // The SQL concatenates % on both sides of the parameter, so the value may
                    // appear anywhere in the column. For example, LXBM "01" matches "X01Y".
                    sql += " and [LXBM] like '%'+@LXBM+'%'";
                    param.Add(new System.Data.OleDb.OleDbParameter("@LXBM",entity.LXBM));
                }

                if (!string.IsNullOrEmpty(entity.LXMC))
                {
                    sql += " and [LXMC] like '%'+@LXMC+'%'";
                    param.Add(new System.Data.OleDb.OleDbParameter("@LXMC",entity.LXMC));
                }

                if (!string.IsNullOrEmpty(entity.LXMS))
                {
                    sql += " and [LXMS] like '%'+@LXMS+'%'";
                    param.Add(new System.Data.OleDb.OleDbParameter("@LXMS",entity.LXMS));
                }

                if (!string.IsNullOrEmpty(entity.QYBZ))
                {
                    sql += " and [QYBZ] like '%'+@QYBZ+'%'";
                    param.Add(new System.Data.OleDb.OleDbParameter("@QYBZ",entity.QYBZ));
                }

                if (!string.IsNullOrEmpty(entity.SFLB))
                {
                    sql += " and [SFLB] like '%'+@SFLB+'%'";
                    param.Add(new System.Data.OleDb.OleDbParameter("@SFLB",entity.SFLB));
                }

                if (!string.IsNullOrEmpty(entity.SFYXSC))
                {
                    sql += " and [SFYXSC] like '%'+@SFYXSC+'%'";
                    param.Add(new System.Data.OleDb.OleDbParameter("@SFYXSC",entity.SFYXSC));
                }

                if (!string.IsNullOrEmpty(entity.ZJ_CSLJGL))
                {
                    // Here the key is matched as a substring, so a partial key can return several
                    // rows. Lookup, update and delete instead require an exact key.
                    sql += " and [ZJ_CSLJGL] like '%'+@ZJ_CSLJGL+'%'";
                    param.Add(new System.Data.OleDb.OleDbParameter("@ZJ_CSLJGL",entity.ZJ_CSLJGL));
                }

                List<UC_CSLXGLEntity> entityList = this.ExecuteQuery<UC_CSLXGLEntity>(sql, param, System.Data.CommandType.Text, entityMap);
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

        public int InsertUC_CSLXGL(UC_CSLXGLEntity entity)
        {
            try
            {
                // The placeholders, columns and parameter list all follow the same seven-field
                // order. Null properties are still added as parameters.
                string sql = "insert into [UC_CSLXGL]([LXBM],[LXMC],[LXMS],[QYBZ],[SFLB],[SFYXSC],[ZJ_CSLJGL]) values (@LXBM,@LXMC,@LXMS,@QYBZ,@SFLB,@SFYXSC,@ZJ_CSLJGL)";
                List<System.Data.OleDb.OleDbParameter> param = new List<System.Data.OleDb.OleDbParameter>();
                param.Add(new System.Data.OleDb.OleDbParameter("@LXBM", entity.LXBM));
                param.Add(new System.Data.OleDb.OleDbParameter("@LXMC", entity.LXMC));
                param.Add(new System.Data.OleDb.OleDbParameter("@LXMS", entity.LXMS));
                param.Add(new System.Data.OleDb.OleDbParameter("@QYBZ", entity.QYBZ));
                param.Add(new System.Data.OleDb.OleDbParameter("@SFLB", entity.SFLB));
                param.Add(new System.Data.OleDb.OleDbParameter("@SFYXSC", entity.SFYXSC));
                param.Add(new System.Data.OleDb.OleDbParameter("@ZJ_CSLJGL", entity.ZJ_CSLJGL));
                return this.ExecuteCompilation(sql, param, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_CSLXGL(UC_CSLXGLEntity entity)
        {
            try
            {
                // ZJ_CSLJGL is assigned its own value, so updating cannot change a row's key. Only
                // the six other columns can actually change for the row selected by
                // entity.ZJ_CSLJGL.
                string sql = "update [UC_CSLXGL] set [LXBM] = @LXBM,[LXMC] = @LXMC,[LXMS] = @LXMS,[QYBZ] = @QYBZ,[SFLB] = @SFLB,[SFYXSC] = @SFYXSC,[ZJ_CSLJGL] = @ZJ_CSLJGL where [ZJ_CSLJGL] = @ZJ_CSLJGL";
                List<System.Data.OleDb.OleDbParameter> param = new List<System.Data.OleDb.OleDbParameter>();
                param.Add(new System.Data.OleDb.OleDbParameter("@LXBM", entity.LXBM));
                param.Add(new System.Data.OleDb.OleDbParameter("@LXMC", entity.LXMC));
                param.Add(new System.Data.OleDb.OleDbParameter("@LXMS", entity.LXMS));
                param.Add(new System.Data.OleDb.OleDbParameter("@QYBZ", entity.QYBZ));
                param.Add(new System.Data.OleDb.OleDbParameter("@SFLB", entity.SFLB));
                param.Add(new System.Data.OleDb.OleDbParameter("@SFYXSC", entity.SFYXSC));
                param.Add(new System.Data.OleDb.OleDbParameter("@ZJ_CSLJGL", entity.ZJ_CSLJGL));
                // The key is added again for the WHERE placeholder. This gives one list entry for
                // each of the eight placeholders, in the order they appear in the SQL.
                param.Add(new System.Data.OleDb.OleDbParameter("@ZJ_CSLJGL", entity.ZJ_CSLJGL));
                return this.ExecuteCompilation(sql, param, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteUC_CSLXGL(string deleteGUID)
        {
            try
            {
                // Uses an exact comparison on ZJ_CSLJGL, so only rows whose key equals deleteGUID
                // are removed.
                string sql = "delete from [UC_CSLXGL] where [ZJ_CSLJGL] = @DeleteGUID";
                List<System.Data.OleDb.OleDbParameter> param = new List<System.Data.OleDb.OleDbParameter>();
                param.Add(new System.Data.OleDb.OleDbParameter("@DeleteGUID",deleteGUID));
                return this.ExecuteCompilation(sql,param,System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
