/*
 * Reads and writes rows of the UC_SB_SDSNBA105091MX2 table over OLE DB, turning result rows into
 * UC_SB_SDSNBA105091MX2Entity objects and entity values back into insert, update and delete
 * statements. Each method builds its SQL text and a matching parameter list, then hands both to
 * ExecuteQuery or ExecuteCompilation from SDSNBBaseDAL. The read methods also pass the shared
 * entityMap so that result columns can be matched to entity members. ZJ acts as the row key for
 * lookup, update and single-row delete, while CZWDBH selects a group of rows for bulk delete.
 * Optional values take part only when non-empty, or non-null for CZWDXH, and in every method the
 * placeholders and the parameters are appended in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Holds no state of its own besides entityMap, which the constructor fills once and every read
    /// method passes to ExecuteQuery; the SQL execution itself is inherited from SDSNBBaseDAL.
    /// </summary>
    public class UC_SB_SDSNBA105091MX2DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Column-to-member map handed to ExecuteQuery; each of the fifteen entries maps a column
        /// name to the identical name, so result columns line up with entity members only if both
        /// use exactly these spellings.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Registers one map entry per table column; Dictionary.Add throws ArgumentException on a
        /// repeated key, so listing a column twice would make construction fail.
        /// </summary>
        public UC_SB_SDSNBA105091MX2DAL()
        {
            this.entityMap.Add("BBXMBM", "BBXMBM");
            this.entityMap.Add("BBXMMC", "BBXMMC");
            this.entityMap.Add("CZSR", "CZSR");
            this.entityMap.Add("CZWDBH", "CZWDBH");
            this.entityMap.Add("CZWDXH", "CZWDXH");
            this.entityMap.Add("GXR", "GXR");
            this.entityMap.Add("GXSJ", "GXSJ");
            this.entityMap.Add("HC", "HC");
            this.entityMap.Add("JSJC", "JSJC");
            this.entityMap.Add("NSTZJE", "NSTZJE");
            this.entityMap.Add("PCSR", "PCSR");
            this.entityMap.Add("SSJE", "SSJE");
            this.entityMap.Add("XM", "XM");
            this.entityMap.Add("ZJ", "ZJ");
            this.entityMap.Add("ZZJE", "ZZJE");
        }

        /// <summary>
        /// 根据查询条件查询UC_SB_SDSNBA105091MX2
        /// </summary>
        public UC_SB_SDSNBA105091MX2Entity QueryUC_SB_SDSNBA105091MX2ByGUID(string queryGUID)
        {
            try
            {
                // Matches ZJ exactly, unlike ScreenUC_SB_SDSNBA105091MX2, which matches ZJ as a
                // substring.
                String sql = "select * from [UC_SB_SDSNBA105091MX2] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // OLE DB binds parameters for text commands by position rather than by name, so
                // the name is informational; with a single placeholder the binding is unambiguous.
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_SDSNBA105091MX2Entity> query = this.ExecuteQuery<UC_SB_SDSNBA105091MX2Entity>(sql, parameters, CommandType.Text, entityMap);
                // Returns only the first row if several share the key, and with no ORDER BY which
                // row comes first is left to the database; when nothing matches the method returns
                // null instead of throwing, so callers must check for null.
                if (query.Count > 0)
                {
                    return query[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部
        /// </summary>
        public List<UC_SB_SDSNBA105091MX2Entity> QueryUC_SB_SDSNBA105091MX2All()
        {
            try
            {
                // No filter and no ordering, so rows come back in whatever order the database
                // produces.
                String sql = "select * from [UC_SB_SDSNBA105091MX2]";
                List<UC_SB_SDSNBA105091MX2Entity> query = this.ExecuteQuery<UC_SB_SDSNBA105091MX2Entity>(sql, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list, so callers that iterate
                // the result must guard against null first.
                if (query.Count > 0)
                {
                    return query;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 带条件查询
        /// </summary>
        public List<UC_SB_SDSNBA105091MX2Entity> ScreenUC_SB_SDSNBA105091MX2(UC_SB_SDSNBA105091MX2Entity entity)
        {
            try
            {
                // Parameters must be added in the same order as their placeholders appear in the
                // SQL, because OLE DB matches them by position.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The constant condition lets every optional filter begin with " and" whether or
                // not it is the first one; with no filter set, the statement returns every row,
                // ordered by CZWDXH.
                String sql = "select * from [UC_SB_SDSNBA105091MX2] where 1=1";

                // Text fields are filtered only when non-empty and are matched as substrings:
                // BBXMBM "10" becomes like '%10%' and matches a stored "A105". The entity must not
                // be null, since its members are read directly.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.CZSR))
                {
                    sql += " and [CZSR] like '%'+@CZSR+'%'";
                    parameters.Add(new OleDbParameter("@CZSR", entity.CZSR));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the only exact-match filter; it is tested against null instead of with
                // String.IsNullOrEmpty and compared with = instead of like.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!String.IsNullOrEmpty(entity.HC))
                {
                    sql += " and [HC] like '%'+@HC+'%'";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!String.IsNullOrEmpty(entity.JSJC))
                {
                    sql += " and [JSJC] like '%'+@JSJC+'%'";
                    parameters.Add(new OleDbParameter("@JSJC", entity.JSJC));
                }
                if (!String.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql += " and [NSTZJE] like '%'+@NSTZJE+'%'";
                    parameters.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                if (!String.IsNullOrEmpty(entity.PCSR))
                {
                    sql += " and [PCSR] like '%'+@PCSR+'%'";
                    parameters.Add(new OleDbParameter("@PCSR", entity.PCSR));
                }
                if (!String.IsNullOrEmpty(entity.SSJE))
                {
                    sql += " and [SSJE] like '%'+@SSJE+'%'";
                    parameters.Add(new OleDbParameter("@SSJE", entity.SSJE));
                }
                if (!String.IsNullOrEmpty(entity.XM))
                {
                    sql += " and [XM] like '%'+@XM+'%'";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                // The key is also matched as a substring here, so a partial ZJ value can return
                // several rows.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!String.IsNullOrEmpty(entity.ZZJE))
                {
                    sql += " and [ZZJE] like '%'+@ZZJE+'%'";
                    parameters.Add(new OleDbParameter("@ZZJE", entity.ZZJE));
                }
                // Results are sorted by CZWDXH. Example: with only XM set to "Li" the text becomes
                // "select * from [UC_SB_SDSNBA105091MX2] where 1=1 and [XM] like '%'+@XM+'%' order
                // by [CZWDXH]" with exactly one parameter.
                sql += " order by [CZWDXH]";
                List<UC_SB_SDSNBA105091MX2Entity> query = this.ExecuteQuery<UC_SB_SDSNBA105091MX2Entity>(sql, parameters, CommandType.Text, entityMap);
                // As in the other list queries, no matching rows gives null instead of an empty
                // list.
                if (query.Count > 0)
                {
                    return query;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入UC_SB_SDSNBA105091MX2
        /// </summary>
        public int InsertUC_SB_SDSNBA105091MX2(UC_SB_SDSNBA105091MX2Entity entity)
        {
            try
            {
                // The column list is built in this first pass and the values list in a second
                // pass; both passes use identical tests in identical order, so the nth column
                // always pairs with the nth placeholder and the nth parameter.
                String sql = "insert into [UC_SB_SDSNBA105091MX2](";

                // Null or empty strings are left out of the statement entirely rather than
                // inserted as empty text, so those columns receive no value from this insert.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!String.IsNullOrEmpty(entity.CZSR))
                {
                    sql += "[CZSR],";
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // CZWDXH is included whenever it is non-null, mirroring the test used in the
                // screening query.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR],";
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ],";
                }
                if (!String.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC],";
                }
                if (!String.IsNullOrEmpty(entity.JSJC))
                {
                    sql += "[JSJC],";
                }
                if (!String.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql += "[NSTZJE],";
                }
                if (!String.IsNullOrEmpty(entity.PCSR))
                {
                    sql += "[PCSR],";
                }
                if (!String.IsNullOrEmpty(entity.SSJE))
                {
                    sql += "[SSJE],";
                }
                if (!String.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM],";
                }
                // ZJ is inserted only when supplied and nothing in this method generates one, so a
                // row inserted without ZJ cannot be reached by the key-based methods unless the
                // database fills the column.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                if (!String.IsNullOrEmpty(entity.ZZJE))
                {
                    sql += "[ZZJE],";
                }
                // Drops the comma left by the last appended column. Example: with only XM and ZJ
                // set, the text at this point is "insert into [UC_SB_SDSNBA105091MX2]([XM],[ZJ]".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // Parameters are created only in this second pass, so each one follows the
                // placeholder it fills.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.CZSR))
                {
                    sql += "@CZSR,";
                    parameters.Add(new OleDbParameter("@CZSR", entity.CZSR));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!String.IsNullOrEmpty(entity.HC))
                {
                    sql += "@HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!String.IsNullOrEmpty(entity.JSJC))
                {
                    sql += "@JSJC,";
                    parameters.Add(new OleDbParameter("@JSJC", entity.JSJC));
                }
                if (!String.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql += "@NSTZJE,";
                    parameters.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                if (!String.IsNullOrEmpty(entity.PCSR))
                {
                    sql += "@PCSR,";
                    parameters.Add(new OleDbParameter("@PCSR", entity.PCSR));
                }
                if (!String.IsNullOrEmpty(entity.SSJE))
                {
                    sql += "@SSJE,";
                    parameters.Add(new OleDbParameter("@SSJE", entity.SSJE));
                }
                if (!String.IsNullOrEmpty(entity.XM))
                {
                    sql += "@XM,";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!String.IsNullOrEmpty(entity.ZZJE))
                {
                    sql += "@ZZJE,";
                    parameters.Add(new OleDbParameter("@ZZJE", entity.ZZJE));
                }
                // Trims the final comma and closes the list; continuing the example gives "...
                // values (@XM,@ZJ)" with parameters XM then ZJ.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Returns the value ExecuteCompilation reports for the statement unchanged; this
                // method does not inspect it.
                return this.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID更新UC_SB_SDSNBA105091MX2
        /// </summary>
        public int UpdateUC_SB_SDSNBA105091MX2(UC_SB_SDSNBA105091MX2Entity entity)
        {
            try
            {
                // Every column except ZJ receives a set clause on each call, so this is a full
                // overwrite of the row rather than a partial change.
                String sql = "update [UC_SB_SDSNBA105091MX2] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // A null or empty member is written as DBNull, so a blank field in the entity
                // clears the stored column; to change only some fields, load the current row first
                // and edit that entity. Example: BBXMMC "" becomes [BBXMMC] = NULL.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CZSR))
                {
                    sql += "[CZSR] = @CZSR,";
                    parameters.Add(new OleDbParameter("@CZSR", entity.CZSR));
                }
                else
                {
                    sql += "[CZSR] = @CZSR,";
                    parameters.Add(new OleDbParameter("@CZSR", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }
                // CZWDXH is cleared only when it is null, since it is tested for null instead of
                // emptiness.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.JSJC))
                {
                    sql += "[JSJC] = @JSJC,";
                    parameters.Add(new OleDbParameter("@JSJC", entity.JSJC));
                }
                else
                {
                    sql += "[JSJC] = @JSJC,";
                    parameters.Add(new OleDbParameter("@JSJC", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql += "[NSTZJE] = @NSTZJE,";
                    parameters.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                else
                {
                    sql += "[NSTZJE] = @NSTZJE,";
                    parameters.Add(new OleDbParameter("@NSTZJE", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.PCSR))
                {
                    sql += "[PCSR] = @PCSR,";
                    parameters.Add(new OleDbParameter("@PCSR", entity.PCSR));
                }
                else
                {
                    sql += "[PCSR] = @PCSR,";
                    parameters.Add(new OleDbParameter("@PCSR", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.SSJE))
                {
                    sql += "[SSJE] = @SSJE,";
                    parameters.Add(new OleDbParameter("@SSJE", entity.SSJE));
                }
                else
                {
                    sql += "[SSJE] = @SSJE,";
                    parameters.Add(new OleDbParameter("@SSJE", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM] = @XM,";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    sql += "[XM] = @XM,";
                    parameters.Add(new OleDbParameter("@XM", System.DBNull.Value));
                }
                // ZJ has no set clause; it appears only in the where condition, so the key itself
                // cannot be changed through this method.
                if (!String.IsNullOrEmpty(entity.ZZJE))
                {
                    sql += "[ZZJE] = @ZZJE,";
                    parameters.Add(new OleDbParameter("@ZZJE", entity.ZZJE));
                }
                else
                {
                    sql += "[ZZJE] = @ZZJE,";
                    parameters.Add(new OleDbParameter("@ZZJE", System.DBNull.Value));
                }
                // Removes the comma after the last set clause before the condition is appended.
                sql = sql.Substring(0, sql.Length - 1);
                // The key placeholder follows all set placeholders and its parameter is added
                // last, keeping positional binding aligned; if ZJ matches no row, nothing is
                // changed.
                sql += " where ZJ = @ZJ";
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // Passes on ExecuteCompilation's result for the update unchanged.
                return this.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除
        /// </summary>
        public int DeleteUC_SB_SDSNBA105091MX2(string deleteGUID)
        {
            try
            {
                // Deletes by exact ZJ match; a key that matches no row leaves the table unchanged.
                String sql = "delete from [UC_SB_SDSNBA105091MX2] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据CZWDBH删除
        /// </summary>
        public int DeleteUC_SB_SDSNBA105091MX2ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row that shares this CZWDBH value, not just one, so a single call
                // can delete many rows.
                String sql = "delete from [UC_SB_SDSNBA105091MX2] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return this.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
