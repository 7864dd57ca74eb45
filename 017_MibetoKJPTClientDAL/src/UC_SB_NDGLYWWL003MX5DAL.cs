/*
 * Reads and writes rows of the UC_SB_NDGLYWWL003MX5 table through OleDb. Each row maps to
 * UC_SB_NDGLYWWL003MX5Entity by way of the entityMap column map and the ExecuteQuery and
 * ExecuteCompilation helpers inherited from SDSNBBaseDAL. The ZJ column acts as the row key for
 * single-row lookup, update and delete, CZWDBH allows a bulk delete, and CZWDXH sets the result
 * order when filtering. Every statement is assembled as SQL text with values passed as
 * OleDbParameter objects. OleDb text commands bind parameters by position, so each method adds its
 * parameters in exactly the order their placeholders appear. Read methods return null, not an
 * empty list, when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_NDGLYWWL003MX5DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// 列名映射
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap with 13 entries, each mapping a column name to the entity property of
        /// the same name. This map is passed to ExecuteQuery on every read in this class, so a
        /// column added to the SQL builders below should be added here too.
        /// </summary>
        public UC_SB_NDGLYWWL003MX5DAL()
            : base()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DJFF", "DJFF");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JWGLFFMC", "JWGLFFMC");
            entityMap.Add("JYJE", "JYJE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据主ID查询一条数据（UC_SB_NDGLYWWL003MX5Entity）
        /// <param name="queryGUID">主ID</param>
        /// </summary>
        public UC_SB_NDGLYWWL003MX5Entity QueryUC_SB_NDGLYWWL003MX5ByGUID(string queryGUID)
        {
            try
            {
                // This is an exact match on ZJ, unlike the substring match
                // ScreenUC_SB_NDGLYWWL003MX5 applies to the same column.
                string strSQL = "select * from [UC_SB_NDGLYWWL003MX5] where [ZJ] = @QueryGUID";
                List<System.Data.OleDb.OleDbParameter> listParameters = new List<System.Data.OleDb.OleDbParameter>();
                listParameters.Add(new System.Data.OleDb.OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_NDGLYWWL003MX5Entity> iResult = this.ExecuteQuery<UC_SB_NDGLYWWL003MX5Entity>(strSQL, listParameters, CommandType.Text, entityMap);
                // When several rows share the ZJ value, only the first returned row is kept. With
                // no match the caller gets null, so callers must check for null before using the
                // result.
                if (iResult.Count > 0)
                {
                    return iResult[0];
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
        /// 查询所有(UC_SB_NDGLYWWL003MX5Entity)
        /// </summary>
        public List<UC_SB_NDGLYWWL003MX5Entity> QueryUC_SB_NDGLYWWL003MX5All()
        {
            try
            {
                // There is no WHERE or ORDER BY clause, so every row comes back in whatever order
                // the database returns.
                string strSQL = "select * from [UC_SB_NDGLYWWL003MX5]";
                List<UC_SB_NDGLYWWL003MX5Entity> iResult = this.ExecuteQuery<UC_SB_NDGLYWWL003MX5Entity>(strSQL,CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list.
                if (iResult.Count > 0)
                {
                    return iResult;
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
        /// 根据实体筛选记录
        /// </summary>
        public List<UC_SB_NDGLYWWL003MX5Entity> ScreenUC_SB_NDGLYWWL003MX5(UC_SB_NDGLYWWL003MX5Entity entity)
        {
            try
            {
                // Parameters are appended in the same order as the conditions below, which
                // positional binding requires.
                List<OleDbParameter> listParameters = new List<OleDbParameter>();
                // The constant 1=1 condition lets every optional filter begin with " and" whether
                // or not an earlier filter was added. With no property set, the whole table is
                // selected. The entity must not be null, because its properties are read directly.
                string strSQL = "select * from [UC_SB_NDGLYWWL003MX5] where 1=1";

                // Text filters apply only when the property is neither null nor empty, and they
                // match the value anywhere inside the column. For example, BBXMBM = "12" matches a
                // stored "A12B". Each placeholder is used once, so its position in listParameters
                // equals its position in the SQL.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSQL += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@BBXMBM", entity.BBXMBM ));  
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSQL += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@BBXMMC", entity.BBXMMC ));  
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSQL += " and [BZ] like '%'+@BZ+'%'";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@BZ", entity.BZ ));  
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSQL += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH", entity.CZWDBH ));  
                }

                // CZWDXH is nullable and compared with equality instead of LIKE, and a value of 0
                // still counts as set. Example: BZ = "a" with CZWDXH = 3 gives "where 1=1 and [BZ]
                // like '%'+@BZ+'%' and [CZWDXH] = @CZWDXH order by [CZWDXH]", with the parameters
                // @BZ then @CZWDXH.
                if (entity.CZWDXH.HasValue)
                {
                    strSQL += " and [CZWDXH] = @CZWDXH";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDXH", entity.CZWDXH ));  
                }

                if (!string.IsNullOrEmpty(entity.DJFF))
                {
                    strSQL += " and [DJFF] like '%'+@DJFF+'%'";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@DJFF", entity.DJFF ));  
                }

                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    strSQL += " and [GJDQ] like '%'+@GJDQ+'%'";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@GJDQ", entity.GJDQ ));  
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSQL += " and [GXR] like '%'+@GXR+'%'";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@GXR", entity.GXR ));  
                }

                // GXSJ is held as text, so it is filtered by substring like the other string
                // columns, not by a date comparison.
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSQL += " and [GXSJ] like '%'+@GXSJ+'%'";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@GXSJ", entity.GXSJ ));  
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSQL += " and [HC] like '%'+@HC+'%'";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@HC", entity.HC ));  
                }

                if (!string.IsNullOrEmpty(entity.JWGLFFMC))
                {
                    strSQL += " and [JWGLFFMC] like '%'+@JWGLFFMC+'%'";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@JWGLFFMC", entity.JWGLFFMC ));  
                }

                // JYJE is a string in the entity, so this column is also filtered by substring
                // rather than by numeric comparison.
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    strSQL += " and [JYJE] like '%'+@JYJE+'%'";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@JYJE", entity.JYJE ));  
                }

                // Here ZJ is matched by substring, so a partial key can return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSQL += " and [ZJ] like '%'+@ZJ+'%'";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@ZJ", entity.ZJ ));  
                }

                // Sorting is appended after all conditions so the clause stays valid whichever
                // filters were added. Rows with equal CZWDXH have no defined order among
                // themselves.
                strSQL += " order by [CZWDXH]";

                // The same parameter list built alongside the conditions is passed here, together
                // with entityMap for filling the entities.
                List<UC_SB_NDGLYWWL003MX5Entity> iResult = this.ExecuteQuery<UC_SB_NDGLYWWL003MX5Entity>(strSQL, listParameters, CommandType.Text, entityMap);
                if (iResult.Count > 0)
                {
                    return iResult;
                }
                else
                {
                    // When no rows match the filters, the result is null, not an empty list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 添加一条记录(UC_SB_NDGLYWWL003MX5Entity)
        /// </summary>
        public int InsertUC_SB_NDGLYWWL003MX5(UC_SB_NDGLYWWL003MX5Entity entity)
        {
            try
            {
                // The column list and the value list are built in two passes over the same fields
                // in the same order. This way each column lines up with its placeholder, and each
                // parameter with its position.
                string strSQL = "insert into [UC_SB_NDGLYWWL003MX5](";
                // Null or empty strings are left out of the statement entirely. The column then
                // receives whatever the table supplies for an omitted column, rather than an empty
                // string.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSQL += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSQL += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSQL += "[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSQL += "[CZWDBH],";
                }
                // CZWDXH is included whenever it has a value, including 0.
                if (entity.CZWDXH.HasValue)
                {
                    strSQL += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.DJFF))
                {
                    strSQL += "[DJFF],";
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    strSQL += "[GJDQ],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSQL += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSQL += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSQL += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.JWGLFFMC))
                {
                    strSQL += "[JWGLFFMC],";
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    strSQL += "[JYJE],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSQL += "[ZJ],";
                }
                // Drops the trailing comma after the last column name. At least one field must be
                // set, because this trim assumes a comma is there to remove.
                strSQL = strSQL.Substring(0, strSQL.Length - 1);
                strSQL += ") values (";
                // Parameters are created only in this second pass, matching the value placeholders
                // one for one.
                List<System.Data.OleDb.OleDbParameter> listParameters = new List<System.Data.OleDb.OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSQL += "@BBXMBM,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSQL += "@BBXMMC,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@BBXMMC", entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSQL += "@BZ,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@BZ", entity.BZ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSQL += "@CZWDBH,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH.HasValue)
                {
                    strSQL += "@CZWDXH,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.DJFF))
                {
                    strSQL += "@DJFF,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@DJFF", entity.DJFF));
                }

                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    strSQL += "@GJDQ,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@GJDQ", entity.GJDQ));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSQL += "@GXR,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@GXR", entity.GXR));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSQL += "@GXSJ,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@GXSJ", entity.GXSJ));
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSQL += "@HC,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@HC", entity.HC));
                }

                if (!string.IsNullOrEmpty(entity.JWGLFFMC))
                {
                    strSQL += "@JWGLFFMC,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@JWGLFFMC", entity.JWGLFFMC));
                }

                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    strSQL += "@JYJE,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@JYJE", entity.JYJE));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSQL += "@ZJ,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@ZJ", entity.ZJ));
                }

                // Trims the final comma of the value list. Example: with only BZ = "x" and ZJ =
                // "k" set, the result is "insert into [UC_SB_NDGLYWWL003MX5]([BZ],[ZJ]) values
                // (@BZ,@ZJ)" with the parameters @BZ and @ZJ.
                strSQL = strSQL.Substring(0, strSQL.Length - 1);
                strSQL += ")";
                // Returns whatever integer ExecuteCompilation reports for the statement.
                return this.ExecuteCompilation(strSQL, listParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据主ID更新一条记录(UC_SB_NDGLYWWL003MX5Entity)
        /// </summary>
        public int UpdateUC_SB_NDGLYWWL003MX5(UC_SB_NDGLYWWL003MX5Entity entity)
        {
            try
            {
                // Unlike insert, every column except ZJ is always assigned. A null or empty
                // property is written as DBNull, so updating with a partly filled entity clears
                // the columns that were not filled. Load the row first, for example with
                // QueryUC_SB_NDGLYWWL003MX5ByGUID, if existing values must be kept.
                string strSQL = "update [UC_SB_NDGLYWWL003MX5] set ";
                List<OleDbParameter> listParameters = new List<OleDbParameter>();
                // Both branches emit the same assignment text and differ only in the parameter
                // value. This keeps the placeholder count and order fixed at twelve assignments.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSQL += "[BBXMBM] = @BBXMBM,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    strSQL += "[BBXMBM] = @BBXMBM,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@BBXMBM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSQL += "[BBXMMC] = @BBXMMC,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSQL += "[BBXMMC] = @BBXMMC,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@BBXMMC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSQL += "[BZ] = @BZ,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    strSQL += "[BZ] = @BZ,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@BZ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSQL += "[CZWDBH] = @CZWDBH,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSQL += "[CZWDBH] = @CZWDBH,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH", DBNull.Value));
                }

                // A null CZWDXH in the entity stores NULL, while 0 is stored as 0.
                if (entity.CZWDXH.HasValue)
                {
                    strSQL += "[CZWDXH] = @CZWDXH,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSQL += "[CZWDXH] = @CZWDXH,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.DJFF))
                {
                    strSQL += "[DJFF] = @DJFF,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@DJFF", entity.DJFF));
                }
                else
                {
                    strSQL += "[DJFF] = @DJFF,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@DJFF", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    strSQL += "[GJDQ] = @GJDQ,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@GJDQ", entity.GJDQ));
                }
                else
                {
                    strSQL += "[GJDQ] = @GJDQ,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@GJDQ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSQL += "[GXR] = @GXR,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    strSQL += "[GXR] = @GXR,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@GXR", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSQL += "[GXSJ] = @GXSJ,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    strSQL += "[GXSJ] = @GXSJ,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@GXSJ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSQL += "[HC] = @HC,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    strSQL += "[HC] = @HC,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@HC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.JWGLFFMC))
                {
                    strSQL += "[JWGLFFMC] = @JWGLFFMC,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@JWGLFFMC", entity.JWGLFFMC));
                }
                else
                {
                    strSQL += "[JWGLFFMC] = @JWGLFFMC,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@JWGLFFMC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    strSQL += "[JYJE] = @JYJE,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@JYJE", entity.JYJE));
                }
                else
                {
                    strSQL += "[JYJE] = @JYJE,";
                    listParameters.Add(new System.Data.OleDb.OleDbParameter("@JYJE", DBNull.Value));
                }

                // Twelve assignments are always appended, so there is always a trailing comma here
                // for the trim to remove.
                strSQL = strSQL.Substring(0, strSQL.Length - 1);
                strSQL += " where ZJ = @ZJ";
                 // @ZJ is added last because its placeholder is the last one in the statement. ZJ
                 // itself is never changed by this method, and if no row has this ZJ, no row is
                 // updated.
                 listParameters.Add(new System.Data.OleDb.OleDbParameter("@ZJ", entity.ZJ ));  
                return this.ExecuteCompilation(strSQL, listParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除记录
        /// </summary>
        public int DeleteUC_SB_NDGLYWWL003MX5(string deleteGUID)
        {
            try
            {
                // Removes the rows whose ZJ equals deleteGUID exactly, and only those rows.
                string strSQL = "delete from [UC_SB_NDGLYWWL003MX5] where [ZJ] = @DeleteGUID";
                List<System.Data.OleDb.OleDbParameter> listParameters = new List<System.Data.OleDb.OleDbParameter>();
                listParameters.Add(new System.Data.OleDb.OleDbParameter("@DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(strSQL, listParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes every row whose CZWDBH equals the given value, so one call can remove many rows,
        /// or none when nothing matches.
        /// </summary>
        public int DeleteUC_SB_NDGLYWWL003MX5ByCZWDBH(string CZWDBH)
        {
            try
            {
                string strSQL = "delete from [UC_SB_NDGLYWWL003MX5] where [CZWDBH] = @CZWDBH";
                List<System.Data.OleDb.OleDbParameter> listParameters = new List<System.Data.OleDb.OleDbParameter>();
                listParameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH", CZWDBH));
                // Returns the integer that ExecuteCompilation reports for the delete.
                return this.ExecuteCompilation(strSQL, listParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
