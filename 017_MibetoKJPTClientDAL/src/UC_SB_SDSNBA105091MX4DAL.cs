/*
 * Reads and writes rows of the UC_SB_SDSNBA105091MX4 table and moves values between that table and
 * UC_SB_SDSNBA105091MX4Entity objects. It does this through the ExecuteQuery and
 * ExecuteCompilation helpers it inherits. Each query or write method builds SQL text with @-named
 * placeholders, together with a matching list of OleDbParameter values (the all-rows query needs
 * none), and passes both to one of those helpers. The read methods also pass the shared entityMap
 * and return null instead of an empty result. ZJ identifies the row for the single-row lookup, the
 * update and the first delete, while the last delete selects rows by CZWDBH.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using Mibeto.KJPT.ClientEntity;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Inherits ExecuteQuery and ExecuteCompilation from SDSNBBaseDAL. Each public method wraps its
    /// work in a try/catch that hands any exception back to the caller, so database errors and a
    /// null entity argument both surface at the call site.
    /// </summary>
    public class UC_SB_SDSNBA105091MX4DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Name pairs passed to ExecuteQuery on every read. Each of its 15 entries maps a name to
        /// the identical string, one for each column that the SQL builders below handle.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
		/// 构造函数
		/// </summary>
		public UC_SB_SDSNBA105091MX4DAL() : base()
        {
            // Dictionary.Add throws on a repeated key, so each name may be listed only once; a
            // repeat would make the constructor itself fail.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZSR", "CZSR");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JSJC", "JSJC");
            entityMap.Add("NSTZJE", "NSTZJE");
            entityMap.Add("PCSR", "PCSR");
            entityMap.Add("SSJE", "SSJE");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZZJE", "ZZJE");
        }

        /// <summary>
		/// 根据GUID查询函数实现
		/// </summary>
		public UC_SB_SDSNBA105091MX4Entity QueryUC_SB_SDSNBA105091MX4ByGUID(string queryGUID)
        {
            try
            {
                // Matches ZJ exactly. The query has no order by, so if ZJ ever held duplicates,
                // the row that comes back first depends on the helper and the database.
                string sql = "select * from [UC_SB_SDSNBA105091MX4] where [ZJ] = @QueryGUID";
                List<OleDbParameter> oleParams = new List<OleDbParameter>();
                // The GUID is bound as a parameter, not spliced into the SQL text, so quotes in it
                // do not change the statement.
                oleParams.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_SDSNBA105091MX4Entity> entityList = ExecuteQuery<UC_SB_SDSNBA105091MX4Entity>(sql, oleParams, CommandType.Text, entityMap);
                // Only the first entity is returned, and null means no match, so callers must test
                // the result for null.
                if (entityList.Count > 0)
                    return entityList[0];
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
		/// 查询全部函数实现
		/// </summary>
        public List<UC_SB_SDSNBA105091MX4Entity> QueryUC_SB_SDSNBA105091MX4All()
        {
            try
            {
                // Reads every row with no filter and no ordering, so the order of the list is
                // whatever the database returns.
                string sql = "select * from [UC_SB_SDSNBA105091MX4]";
                List<UC_SB_SDSNBA105091MX4Entity> entityList = ExecuteQuery<UC_SB_SDSNBA105091MX4Entity>(sql, CommandType.Text, entityMap);
                // An empty table yields null instead of an empty list, so a caller that loops over
                // the result needs a null check first.
                if (entityList.Count > 0)
                    return entityList;
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
		/// 根据任意字段查询函数实现
		/// </summary>
        public List<UC_SB_SDSNBA105091MX4Entity> ScreenUC_SB_SDSNBA105091MX4(UC_SB_SDSNBA105091MX4Entity entity)
        {
            try
            {
                // Parameters are collected alongside the text, one for each filter that gets
                // appended.
                List<OleDbParameter> oleParams = new List<OleDbParameter>();
                // The clause "where 1=1" is always true, so every filter below can start with
                // "and" whether or not an earlier one was added. If no field is set, the query
                // returns the whole table.
                string sql = "select * from [UC_SB_SDSNBA105091MX4] where 1=1";
                // A text field filters only when it is neither null nor empty, using LIKE with %
                // joined on both sides of the parameter. For example, BBXMMC = "ab" appends " and
                // [BBXMMC] like '%'+@BBXMMC+'%'" with the value ab.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    oleParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    oleParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZSR))
                {
                    sql += " and [CZSR] like '%'+@CZSR+'%'";
                    oleParams.Add(new OleDbParameter("@CZSR", entity.CZSR));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    oleParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is checked only against null and compared with =, so it filters on an
                // exact value, unlike the wildcard text fields.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    oleParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
                    oleParams.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    oleParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += " and [HC] like '%'+@HC+'%'";
                    oleParams.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JSJC))
                {
                    sql += " and [JSJC] like '%'+@JSJC+'%'";
                    oleParams.Add(new OleDbParameter("@JSJC", entity.JSJC));
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql += " and [NSTZJE] like '%'+@NSTZJE+'%'";
                    oleParams.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                if (!string.IsNullOrEmpty(entity.PCSR))
                {
                    sql += " and [PCSR] like '%'+@PCSR+'%'";
                    oleParams.Add(new OleDbParameter("@PCSR", entity.PCSR));
                }
                if (!string.IsNullOrEmpty(entity.SSJE))
                {
                    sql += " and [SSJE] like '%'+@SSJE+'%'";
                    oleParams.Add(new OleDbParameter("@SSJE", entity.SSJE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += " and [XM] like '%'+@XM+'%'";
                    oleParams.Add(new OleDbParameter("@XM", entity.XM));
                }
                // ZJ is matched with wildcards here too, so a partial key can select several rows,
                // unlike the exact match in the GUID lookup.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    oleParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZZJE))
                {
                    sql += " and [ZZJE] like '%'+@ZZJE+'%'";
                    oleParams.Add(new OleDbParameter("@ZZJE", entity.ZZJE));
                }
                // Results are always sorted by CZWDXH, whichever filters were applied.
                sql += " order by [CZWDXH]";
                // Parameters were added in the same order as their placeholders appear in sql, so
                // they line up whether they are bound by name or by position.
                List<UC_SB_SDSNBA105091MX4Entity> entityList = ExecuteQuery<UC_SB_SDSNBA105091MX4Entity>(sql, oleParams, CommandType.Text, entityMap);
                // No matching rows gives null, as in the other list queries.
                if (entityList.Count > 0)
                    return entityList;
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
		/// 插入函数实现
		/// </summary>
        public int InsertUC_SB_SDSNBA105091MX4(UC_SB_SDSNBA105091MX4Entity entity)
        {
            try
            {
                // A column is listed only for a non-empty text field or a non-null CZWDXH. Omitted
                // columns receive whatever the table supplies when an insert leaves them out.
                string sql = "insert into [UC_SB_SDSNBA105091MX4](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZSR))
                {
                    sql += "[CZSR],";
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
                if (!string.IsNullOrEmpty(entity.JSJC))
                {
                    sql += "[JSJC],";
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql += "[NSTZJE],";
                }
                if (!string.IsNullOrEmpty(entity.PCSR))
                {
                    sql += "[PCSR],";
                }
                if (!string.IsNullOrEmpty(entity.SSJE))
                {
                    sql += "[SSJE],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZZJE))
                {
                    sql += "[ZZJE],";
                }
                // Cuts the trailing comma after the last column. This assumes at least one field
                // is set; with none, the cut falls on the opening parenthesis instead. For
                // example, with only BBXMBM = "A" and ZJ = "G", the text becomes "insert into
                // [UC_SB_SDSNBA105091MX4]([BBXMBM],[ZJ])" before the values part.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                List<OleDbParameter> oleParams = new List<OleDbParameter>();
                // These tests must repeat the column tests above, condition for condition and in
                // the same order. Otherwise the placeholder list would no longer line up with the
                // column list and values would go into the wrong columns.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    oleParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    oleParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZSR))
                {
                    sql += "@CZSR,";
                    oleParams.Add(new OleDbParameter("@CZSR", entity.CZSR));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    oleParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    oleParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    oleParams.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    oleParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "@HC,";
                    oleParams.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JSJC))
                {
                    sql += "@JSJC,";
                    oleParams.Add(new OleDbParameter("@JSJC", entity.JSJC));
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql += "@NSTZJE,";
                    oleParams.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                if (!string.IsNullOrEmpty(entity.PCSR))
                {
                    sql += "@PCSR,";
                    oleParams.Add(new OleDbParameter("@PCSR", entity.PCSR));
                }
                if (!string.IsNullOrEmpty(entity.SSJE))
                {
                    sql += "@SSJE,";
                    oleParams.Add(new OleDbParameter("@SSJE", entity.SSJE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "@XM,";
                    oleParams.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    oleParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZZJE))
                {
                    sql += "@ZZJE,";
                    oleParams.Add(new OleDbParameter("@ZZJE", entity.ZZJE));
                }
                // Cuts the trailing comma after the last placeholder and closes the list, giving
                // "values (@BBXMBM,@ZJ)" in the example above.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Returns the helper's integer result unchanged.
                return ExecuteCompilation(sql, oleParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
		/// 更新函数实现
		/// </summary>
		public int UpdateUC_SB_SDSNBA105091MX4(UC_SB_SDSNBA105091MX4Entity entity)
        {
            try
            {
                // Unlike the insert, every column except ZJ is always assigned. A null or empty
                // field is written as DBNull.Value, so an update clears any column the entity
                // leaves blank instead of keeping its stored value; callers wanting a partial
                // change must load the full entity first.
                string sql = "update [UC_SB_SDSNBA105091MX4] set ";
                List<OleDbParameter> oleParams = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    oleParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    oleParams.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    oleParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    oleParams.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZSR))
                {
                    sql += "[CZSR] = @CZSR,";
                    oleParams.Add(new OleDbParameter("@CZSR", entity.CZSR));
                }
                else
                {
                    sql += "[CZSR] = @CZSR,";
                    oleParams.Add(new OleDbParameter("@CZSR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    oleParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    oleParams.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH follows the same rule as the text fields, with null in place of empty: a
                // null value becomes DBNull.Value in the row.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    oleParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    oleParams.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    oleParams.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    oleParams.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    oleParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    oleParams.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC] = @HC,";
                    oleParams.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql += "[HC] = @HC,";
                    oleParams.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JSJC))
                {
                    sql += "[JSJC] = @JSJC,";
                    oleParams.Add(new OleDbParameter("@JSJC", entity.JSJC));
                }
                else
                {
                    sql += "[JSJC] = @JSJC,";
                    oleParams.Add(new OleDbParameter("@JSJC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql += "[NSTZJE] = @NSTZJE,";
                    oleParams.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                else
                {
                    sql += "[NSTZJE] = @NSTZJE,";
                    oleParams.Add(new OleDbParameter("@NSTZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.PCSR))
                {
                    sql += "[PCSR] = @PCSR,";
                    oleParams.Add(new OleDbParameter("@PCSR", entity.PCSR));
                }
                else
                {
                    sql += "[PCSR] = @PCSR,";
                    oleParams.Add(new OleDbParameter("@PCSR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSJE))
                {
                    sql += "[SSJE] = @SSJE,";
                    oleParams.Add(new OleDbParameter("@SSJE", entity.SSJE));
                }
                else
                {
                    sql += "[SSJE] = @SSJE,";
                    oleParams.Add(new OleDbParameter("@SSJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM] = @XM,";
                    oleParams.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    sql += "[XM] = @XM,";
                    oleParams.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZZJE))
                {
                    sql += "[ZZJE] = @ZZJE,";
                    oleParams.Add(new OleDbParameter("@ZZJE", entity.ZZJE));
                }
                else
                {
                    sql += "[ZZJE] = @ZZJE,";
                    oleParams.Add(new OleDbParameter("@ZZJE", DBNull.Value));
                }
                // Removes the comma after the last assignment. With fourteen fixed assignments
                // there is always exactly one to drop.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is never in the set list, so this method cannot change a row's key. Its
                // parameter is added last because its placeholder comes last in the text.
                sql += " where ZJ = @ZJ";
                oleParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // Returns the helper's integer result unchanged. If no row carries this ZJ, the
                // statement changes nothing and raises no error here.
                return ExecuteCompilation(sql, oleParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
		/// 根据GUID删除函数实现
		/// </summary>
        public int DeleteUC_SB_SDSNBA105091MX4(string deleteGUID)
        {
            try
            {
                // Deletes by exact ZJ match using the deleteGUID parameter.
                string sql = "delete from [UC_SB_SDSNBA105091MX4] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> oleParams = new List<OleDbParameter>();
                oleParams.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Returns the helper's integer result as is.
                return ExecuteCompilation(sql, oleParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes every row whose CZWDBH equals the argument, which may be several rows in one
        /// statement, unlike the single-key delete above.
        /// </summary>
        public int DeleteUC_SB_SDSNBA105091MX4ByCZWDBH(string CZWDBH)
        {
            try
            {
                string sql = "delete from [UC_SB_SDSNBA105091MX4] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> oleParams = new List<OleDbParameter>();
                oleParams.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // Returns the helper's integer result as is. A value matching no rows deletes
                // nothing.
                return ExecuteCompilation(sql, oleParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
