/*
 * Reads and writes rows of the [UC_SB_GN2016_DWZF] table through OleDb. Each method turns an
 * entity or key into parameterised SQL text and hands it to ExecuteQuery or ExecuteCompilation,
 * both inherited from GLYWWLBaseDAL. The read methods all pass the entityMap that the constructor
 * fills, and get back lists of UC_SB_GN2016_DWZFEntity. ZJ serves as the row key for single-row
 * lookup, update and delete, while CZWDBH picks a whole group of rows for bulk delete. Every
 * builder appends SQL placeholders and parameters in the same fixed field order, because OleDb
 * binds parameters by position rather than by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_GN2016_DWZFDAL : GLYWWLBaseDAL
    {
         /// <summary>
         /// Column-to-property map passed with every query to ExecuteQuery. Each key equals its
         /// value here, so a column and its entity property share one name. A new column needs an
         /// entry here as well as branches in the SQL builders below.
         /// </summary>
         private Dictionary<string, string> entityMap = new Dictionary<string, string>();
                 
          #region  构造
        /// <summary>
        /// Fills entityMap with twelve identical name pairs, one per column. Dictionary.Add throws
        /// ArgumentException on a repeated key, so adding the same column twice would make
        /// construction fail.
        /// </summary>
        public UC_SB_GN2016_DWZFDAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BNDXJWZFJE", "BNDXJWZFJE");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JWGLFJFJE", "JWGLFJFJE");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
        }
        #endregion

     #region 查询
              public UC_SB_GN2016_DWZFEntity QueryUC_SB_GN2016_DWZFByGUID(string queryGUID)
        {
            try
            {
                string sql = "select * from [UC_SB_GN2016_DWZF] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parList = new List<OleDbParameter>();
                parList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_GN2016_DWZFEntity> list = this.ExecuteQuery<UC_SB_GN2016_DWZFEntity>(sql, parList, CommandType.Text, entityMap);
                // If several rows share the ZJ value, only the first one returned by ExecuteQuery
                // is kept. When no row matches, the caller gets null rather than an exception.
                if (list.Count > 0)
                {
                    return list[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Returns every row of the table without filtering or ordering.
        /// </summary>
        public List<UC_SB_GN2016_DWZFEntity> QueryUC_SB_GN2016_DWZFAll()
        {
            try
            {
                string sql = "select * from [UC_SB_GN2016_DWZF]";
                List<UC_SB_GN2016_DWZFEntity> list = this.ExecuteQuery<UC_SB_GN2016_DWZFEntity>(sql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers must check for null
                // before iterating.
                if (list.Count > 0)
                {
                    return list;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Query-by-example: each field set on the entity adds an equality test, and all the tests
        /// are joined with AND. Fields left null or empty place no restriction on the result.
        /// </summary>
        public List<UC_SB_GN2016_DWZFEntity> ScreenUC_SB_GN2016_DWZF(UC_SB_GN2016_DWZFEntity entity)
        {
            try
            {
                List<OleDbParameter> parList = new List<OleDbParameter>();
                // "where 1=1" lets every later condition start with " and " whatever fields are
                // set. With no fields set, the query becomes a plain select of all rows.
                string sql = "select * from [UC_SB_GN2016_DWZF] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and [BBXMBM] = @BBXMBM";
                    parList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] = @BBXMMC";
                    parList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BNDXJWZFJE))
                {
                    sql += " and [BNDXJWZFJE] = @BNDXJWZFJE";
                    parList.Add(new OleDbParameter("@BNDXJWZFJE", entity.BNDXJWZFJE));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += " and [BZ] = @BZ";
                    parList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] = @CZWDBH";
                    parList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null, not with IsNullOrEmpty like the string
                // fields, so any non-null value becomes a filter.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] = @GXR";
                    parList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] = @GXSJ";
                    parList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += " and [HC] = @HC";
                    parList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JWGLFJFJE))
                {
                    sql += " and [JWGLFJFJE] = @JWGLFJFJE";
                    parList.Add(new OleDbParameter("@JWGLFJFJE", entity.JWGLFJFJE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += " and [XM] = @XM";
                    parList.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] = @ZJ";
                    parList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Each condition and its parameter were added together in the same branch, so
                // placeholder order and parList order match. For example, with BZ="a" and ZJ="k",
                // the SQL is "... where 1=1 and [BZ] = @BZ and [ZJ] = @ZJ" and the parameters
                // follow in that order.
                List<UC_SB_GN2016_DWZFEntity> list = this.ExecuteQuery<UC_SB_GN2016_DWZFEntity>(sql, parList, CommandType.Text, entityMap);
                // As with QueryUC_SB_GN2016_DWZFAll, no match gives null rather than an empty
                // list.
                if (list.Count > 0)
                {
                    return list;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        #endregion

        #region 增删改
        /// <summary>
        /// Inserts one row holding only the fields that are set on the entity. Null or empty fields
        /// are left out of the statement, so those columns take whatever the table supplies for
        /// omitted columns.
        /// </summary>
        public int InsertUC_SB_GN2016_DWZF(UC_SB_GN2016_DWZFEntity entity)
        {
            try
            {
                // First pass: builds the column list, giving each included column a trailing
                // comma.
                string sql = "insert into [UC_SB_GN2016_DWZF](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BNDXJWZFJE))
                {
                    sql += "[BNDXJWZFJE],";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.JWGLFJFJE))
                {
                    sql += "[JWGLFJFJE],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Drops the trailing comma left by the last included column before the list is
                // closed.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // Second pass: repeats exactly the same tests in the same order as the column
                // pass, so the Nth placeholder lines up with the Nth column. Setting only BBXMBM
                // and ZJ gives "insert into [UC_SB_GN2016_DWZF]([BBXMBM],[ZJ]) values
                // (@BBXMBM,@ZJ)". Changing one pass without the other would put values into the
                // wrong columns.
                List<OleDbParameter> parList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    parList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    parList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BNDXJWZFJE))
                {
                    sql += "@BNDXJWZFJE,";
                    parList.Add(new OleDbParameter("@BNDXJWZFJE", entity.BNDXJWZFJE));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "@BZ,";
                    parList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    parList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    parList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    parList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "@HC,";
                    parList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JWGLFJFJE))
                {
                    sql += "@JWGLFJFJE,";
                    parList.Add(new OleDbParameter("@JWGLFJFJE", entity.JWGLFJFJE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "@XM,";
                    parList.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Trims the trailing comma after the last placeholder, as was done for the column
                // list.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Returns whatever ExecuteCompilation reports for the statement.
                return this.ExecuteCompilation(sql, parList, CommandType.Text);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Rewrites every non-key column of the row whose ZJ matches entity.ZJ. Unlike Insert,
        /// unset fields are not skipped; they are written as NULL. Callers must therefore pass a
        /// fully populated entity, or the fields they leave empty will be cleared.
        /// </summary>
        public int UpdateUC_SB_GN2016_DWZF(UC_SB_GN2016_DWZFEntity entity)
        {
            try
            {
                // Set clauses are appended in field order, and each clause is paired with its
                // parameter in the same branch.
                string sql = "update [UC_SB_GN2016_DWZF] set ";
                List<OleDbParameter> parList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // An empty or null field still gets its clause, bound to DBNull.Value, so the
                    // column is set to NULL. Because both branches append a clause, the SQL text
                    // is the same for every entity; only the values differ.
                    sql += "[BBXMBM] = @BBXMBM,";
                    parList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BNDXJWZFJE))
                {
                    sql += "[BNDXJWZFJE] = @BNDXJWZFJE,";
                    parList.Add(new OleDbParameter("@BNDXJWZFJE", entity.BNDXJWZFJE));
                }
                else
                {
                    sql += "[BNDXJWZFJE] = @BNDXJWZFJE,";
                    parList.Add(new OleDbParameter("@BNDXJWZFJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ] = @BZ,";
                    parList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    sql += "[BZ] = @BZ,";
                    parList.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is tested against null only, matching the check used in Insert and
                // Screen.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    parList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    parList.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC] = @HC,";
                    parList.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql += "[HC] = @HC,";
                    parList.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JWGLFJFJE))
                {
                    sql += "[JWGLFJFJE] = @JWGLFJFJE,";
                    parList.Add(new OleDbParameter("@JWGLFJFJE", entity.JWGLFJFJE));
                }
                else
                {
                    sql += "[JWGLFJFJE] = @JWGLFJFJE,";
                    parList.Add(new OleDbParameter("@JWGLFJFJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM] = @XM,";
                    parList.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    sql += "[XM] = @XM,";
                    parList.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                // At least one clause is always appended, so removing the last character always
                // strips a comma.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is used only as the key and is never set. Changing a row's key needs a delete
                // and an insert instead.
                sql += " where ZJ = @ZJ";
                // The key parameter is added last because @ZJ is the last placeholder in the text.
                // Adding it earlier would bind the key to a set clause under OleDb's positional
                // binding. entity.ZJ is passed as it is, with no empty check.
                parList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return this.ExecuteCompilation(sql, parList, CommandType.Text);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Removes the row or rows whose ZJ equals the given value and returns ExecuteCompilation's
        /// result.
        /// </summary>
        public int DeleteUC_SB_GN2016_DWZF(string deleteGUID)
        {
            try
            {
                string sql = "delete from [UC_SB_GN2016_DWZF] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parList = new List<OleDbParameter>();
                parList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(sql, parList, CommandType.Text);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// Despite the parameter name, the value is compared with CZWDBH, not ZJ. Every row sharing
        /// that CZWDBH value is deleted in one statement.
        /// </summary>
        public int DeleteUC_SB_GN2016_DWZFALL(string deleteGUID)
        {
            try
            {
                string sql = "delete from [UC_SB_GN2016_DWZF] where [CZWDBH] = @DeleteGUID";
                List<OleDbParameter> parList = new List<OleDbParameter>();
                parList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(sql, parList, CommandType.Text);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        #endregion
}
}
