/*
 * Reads and writes rows of the UC_CSLXGL table through the ExecuteQuery and ExecuteCompilation
 * helpers inherited from VATBaseDAL. Each public method builds a SQL string with @-named OleDb
 * parameters and passes it to one of those helpers. Read calls also pass the shared entityMap.
 * Rows are identified by the ZJ_CSLJGL column: lookup, update and delete match it exactly, while
 * screening matches any filled-in field as a substring. The read methods return null rather than
 * an empty list when nothing matches, so callers must test for null before counting or iterating.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.VATClientDAL
{
    public class UC_CSLXGLDAL:Mibeto.KJPT.ClientDAL.VATBaseDAL
    {
        /// <summary>
        /// Passed to every ExecuteQuery call in this class. Its seven entries each pair a column
        /// name with the identical name, covering every column the insert and update statements
        /// write.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>(); 

        /// <summary>
        /// Runs once per instance. Dictionary.Add throws ArgumentException on a repeated key, so
        /// listing a column twice here would make construction fail.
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
                List<UC_CSLXGLEntity> entityList = this.ExecuteQuery<UC_CSLXGLEntity>(sql,param,System.Data.CommandType.Text,entityMap);
                // Only the first row is returned. If several rows share the same ZJ_CSLJGL value,
                // the rest are ignored, and null means no row matched.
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
                List<UC_CSLXGLEntity> entityList = this.ExecuteQuery<UC_CSLXGLEntity>(sql,System.Data.CommandType.Text,entityMap);
                // An empty table yields null, not an empty list.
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
        /// Every non-null, non-empty string property of entity adds one AND-ed LIKE condition. Null
        /// or empty properties add no filter, so a blank entity returns the whole table, or null if
        /// the table is empty. A null entity throws NullReferenceException at the first property
        /// read.
        /// </summary>
        public List<UC_CSLXGLEntity> ScreenUC_CSLXGL(UC_CSLXGLEntity entity)
        {
            try
            {
                List<System.Data.OleDb.OleDbParameter> param = new List<System.Data.OleDb.OleDbParameter>();
                // The always-true "1=1" lets each optional condition start with " and" whatever
                // filters came before it.
                string sql = "select * from [UC_CSLXGL] where 1=1";

                if (!string.IsNullOrEmpty(entity.LXBM))
                {
                    // The value is wrapped in % wildcards inside the SQL, so it matches anywhere
                    // in the column. For example, LXBM "01" matches both "01" and "A01B".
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
                    // The key is a substring match here, unlike the exact match used by lookup,
                    // update and delete. A short fragment can therefore return several rows.
                    sql += " and [ZJ_CSLJGL] like '%'+@ZJ_CSLJGL+'%'";
                    param.Add(new System.Data.OleDb.OleDbParameter("@ZJ_CSLJGL",entity.ZJ_CSLJGL));
                }

                List<UC_CSLXGLEntity> entityList = this.ExecuteQuery<UC_CSLXGLEntity>(sql,param,System.Data.CommandType.Text,entityMap);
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
                // The seven parameters are added in the same order as the columns and
                // placeholders. Every column is written, including properties left null on the
                // entity.
                string sql = "insert into [UC_CSLXGL]([LXBM],[LXMC],[LXMS],[QYBZ],[SFLB],[SFYXSC],[ZJ_CSLJGL]) values (@LXBM,@LXMC,@LXMS,@QYBZ,@SFLB,@SFYXSC,@ZJ_CSLJGL)";
                List<System.Data.OleDb.OleDbParameter> param = new List<System.Data.OleDb.OleDbParameter>();
                param.Add(new System.Data.OleDb.OleDbParameter("@LXBM",entity.LXBM));
                param.Add(new System.Data.OleDb.OleDbParameter("@LXMC",entity.LXMC));
                param.Add(new System.Data.OleDb.OleDbParameter("@LXMS",entity.LXMS));
                param.Add(new System.Data.OleDb.OleDbParameter("@QYBZ",entity.QYBZ));
                param.Add(new System.Data.OleDb.OleDbParameter("@SFLB",entity.SFLB));
                param.Add(new System.Data.OleDb.OleDbParameter("@SFYXSC",entity.SFYXSC));
                param.Add(new System.Data.OleDb.OleDbParameter("@ZJ_CSLJGL",entity.ZJ_CSLJGL));
                return this.ExecuteCompilation(sql,param,System.Data.CommandType.Text);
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
                // The SET clause writes ZJ_CSLJGL back to its own value, so the key never changes.
                // The row to overwrite is chosen by entity.ZJ_CSLJGL, and all seven columns are
                // replaced.
                string sql = "update [UC_CSLXGL] set [LXBM] = @LXBM,[LXMC] = @LXMC,[LXMS] = @LXMS,[QYBZ] = @QYBZ,[SFLB] = @SFLB,[SFYXSC] = @SFYXSC,[ZJ_CSLJGL] = @ZJ_CSLJGL where [ZJ_CSLJGL] = @ZJ_CSLJGL";
                List<System.Data.OleDb.OleDbParameter> param = new List<System.Data.OleDb.OleDbParameter>();
                param.Add(new System.Data.OleDb.OleDbParameter("@LXBM",entity.LXBM));
                param.Add(new System.Data.OleDb.OleDbParameter("@LXMC",entity.LXMC));
                param.Add(new System.Data.OleDb.OleDbParameter("@LXMS",entity.LXMS));
                param.Add(new System.Data.OleDb.OleDbParameter("@QYBZ",entity.QYBZ));
                param.Add(new System.Data.OleDb.OleDbParameter("@SFLB",entity.SFLB));
                param.Add(new System.Data.OleDb.OleDbParameter("@SFYXSC",entity.SFYXSC));
                param.Add(new System.Data.OleDb.OleDbParameter("@ZJ_CSLJGL",entity.ZJ_CSLJGL));
                // @ZJ_CSLJGL occurs twice in the SQL, once in SET and once in WHERE, so it is
                // added a second time. This keeps eight entries in the same order as the eight
                // placeholders.
                param.Add(new System.Data.OleDb.OleDbParameter("@ZJ_CSLJGL",entity.ZJ_CSLJGL));
                return this.ExecuteCompilation(sql,param,System.Data.CommandType.Text);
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
                // Removes every row whose key exactly equals deleteGUID. A value matching no row
                // leaves the table unchanged.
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
