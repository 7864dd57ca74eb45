/*
 * Reads and writes rows of table UC_SB_SDSNBA109000 over OleDb, converting
 * UC_SB_SDSNBA109000Entity objects to and from parameterized SQL text. Read methods build a SELECT
 * and pass it, together with the shared entityMap, to the inherited ExecuteQuery, which returns a
 * list of entities. Write methods build INSERT, UPDATE or DELETE text and pass it to the inherited
 * ExecuteCompilation, returning its integer result unchanged. The ZJ column is the row key for
 * lookup, update and single-row delete, while CZWDBH selects a group of rows to delete. Column
 * names are fixed text in the SQL; every value goes in through an OleDbParameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Inherits ExecuteQuery and ExecuteCompilation from SDSNBBaseDAL. Its only state is entityMap,
    /// which the constructor fills once and the query methods afterwards only read, so one instance
    /// can serve any number of calls.
    /// </summary>
    public class UC_SB_SDSNBA109000DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Maps column names to entity member names and is handed to every ExecuteQuery call. If a
        /// column is added to the table or entity, it needs an entry here as well as a branch in
        /// each SQL builder below.
        /// </summary>
        private Dictionary<String, String> entityMap = new Dictionary<String, String>();
        public UC_SB_SDSNBA109000DAL()
        {
            #region 自动生成赋值
			// Each key equals its value, so columns and entity members share the same names; the
			// ten entries cover every column that the builders below reference.
			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("HC", "HC");
			entityMap.Add("JE", "JE");
			entityMap.Add("XM", "XM");
			entityMap.Add("ZJ", "ZJ");
            #endregion
        }

		/// <summary>
		/// 根据主键查询表UC_SB_SDSNBA109000实体
		/// </summary>
		/// <param name="queryGUID">主键值</param>
		/// <returns>表UC_SB_SDSNBA109000实体</returns>
        public UC_SB_SDSNBA109000Entity QueryUC_SB_SDSNBA109000ByGUID(String queryGUID)
        {
            try
            {
                // The lookup is an exact match on the ZJ key column, not the substring match used
                // by the screen method.
                String sql = "select * from [UC_SB_SDSNBA109000] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // The SQL holds one placeholder and the list holds one parameter. OleDb matches
                // parameters by position, so the names only need to line up in order.
                List<UC_SB_SDSNBA109000Entity> result = this.ExecuteQuery<UC_SB_SDSNBA109000Entity>(sql, parameters, CommandType.Text, entityMap);
                // If several rows share the same ZJ, only the first row ExecuteQuery returns is
                // kept. A key with no match yields null rather than an exception.
                if (result.Count > 0)
                {
                    return result[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

		/// <summary>
		/// 查询表UC_SB_SDSNBA109000全部数据
		/// </summary>
		/// <returns>表UC_SB_SDSNBA109000全部数据</returns>
        public List<UC_SB_SDSNBA109000Entity> QueryUC_SB_SDSNBA109000All()
        {
            try
            {
                String sql = "select * from [UC_SB_SDSNBA109000]";
                // Uses the ExecuteQuery overload without a parameter list, since the statement has
                // no placeholders.
                List<UC_SB_SDSNBA109000Entity> result = this.ExecuteQuery<UC_SB_SDSNBA109000Entity>(sql, CommandType.Text, entityMap);
                // An empty table produces null, not an empty list, so callers must check for null
                // before iterating.
                if (result.Count > 0)
                {
                    return result;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

		/// <summary>
		/// 查询表UC_SB_SDSNBA109000数据
		/// </summary>
		/// <param name="entity">查询条件实体</param>
		/// <returns>表UC_SB_SDSNBA109000数据</returns>
        public List<UC_SB_SDSNBA109000Entity> ScreenUC_SB_SDSNBA109000(UC_SB_SDSNBA109000Entity entity)
        {
            // A null entity throws NullReferenceException at the first property read, and the
            // catch block rethrows it.
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The always-true 1=1 lets every optional filter below start with " and" whether
                // or not an earlier filter was added. With no filters set, the query returns the
                // whole table sorted.
                String sql = "select * from [UC_SB_SDSNBA109000] where 1=1";
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    // String filters are substring matches: the value is wrapped in % wildcards
                    // inside SQL. For example, BBXMBM "01" matches stored values "01", "A01" and
                    // "0123". Null or empty strings add no condition at all.
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than with IsNullOrEmpty and filtered by
                // equality, the one non-substring condition in this method.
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
                if (!String.IsNullOrEmpty(entity.JE))
                {
                    sql += " and [JE] like '%'+@JE+'%'";
                    parameters.Add(new OleDbParameter("@JE", entity.JE));
                }
                if (!String.IsNullOrEmpty(entity.XM))
                {
                    sql += " and [XM] like '%'+@XM+'%'";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Rows come back ordered by CZWDXH. The ordering is applied after all filters, so
                // it holds for any combination of conditions.
                sql += " order by [CZWDXH]";
                // Parameters are appended in the same order as their placeholders appear in the
                // WHERE clause. This matters because OleDb binds them by position.
                List<UC_SB_SDSNBA109000Entity> result = this.ExecuteQuery<UC_SB_SDSNBA109000Entity>(sql, parameters, CommandType.Text, entityMap);
                // As in the other queries, no matching rows gives null instead of an empty list.
                if (result.Count > 0)
                {
                    return result;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

		/// <summary>
		/// 添加表UC_SB_SDSNBA109000
		/// </summary>
		/// <param name="entity">表UC_SB_SDSNBA109000实体</param>
		/// <returns>受影响行数</returns>
		public int InsertUC_SB_SDSNBA109000(UC_SB_SDSNBA109000Entity entity)
        {
            try
            {
                // First pass: lists only the columns whose entity value is non-empty (for CZWDXH,
                // non-null). Columns left out are not written by this statement.
                String sql = "insert into [UC_SB_SDSNBA109000](";
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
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
                if (!String.IsNullOrEmpty(entity.JE))
                {
                    sql += "[JE],";
                }
                if (!String.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM],";
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Drops the trailing comma left by the last column appended. For example,
                // "...([BBXMBM],[ZJ]," becomes "...([BBXMBM],[ZJ]".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // Second pass: must test exactly the same conditions in the same order as the
                // first pass, so that each column lines up with its placeholder and positional
                // parameter. Example: BBXMBM "A" and ZJ "k" set, all else empty, gives "insert
                // into [UC_SB_SDSNBA109000]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)" with two
                // parameters.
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
                if (!String.IsNullOrEmpty(entity.JE))
                {
                    sql += "@JE,";
                    parameters.Add(new OleDbParameter("@JE", entity.JE));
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
                // Removes the trailing comma after the last placeholder before the values list is
                // closed.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Returns whatever integer ExecuteCompilation reports for the statement.
                return this.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

		/// <summary>
		/// 修改表UC_SB_SDSNBA109000
		/// </summary>
		/// <param name="entity">表UC_SB_SDSNBA109000实体</param>
		/// <returns>受影响行数</returns>
		public int UpdateUC_SB_SDSNBA109000(UC_SB_SDSNBA109000Entity entity)
        {
            try
            {
                // Unlike insert, every non-key column is always written. A null or empty entity
                // value stores DBNull, so any member left unset clears that column. Callers
                // wanting a partial change must load the row first and send it back whole.
                String sql = "update [UC_SB_SDSNBA109000] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // Both branches append the same SET text; only the parameter value differs, so
                    // the placeholder order stays fixed at nine columns plus the key.
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is tested for null only, so it is the one member where a value other than
                // null is always written as given.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.JE))
                {
                    sql += "[JE] = @JE,";
                    parameters.Add(new OleDbParameter("@JE", entity.JE));
                }
                else
                {
                    sql += "[JE] = @JE,";
                    parameters.Add(new OleDbParameter("@JE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM] = @XM,";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    sql += "[XM] = @XM,";
                    parameters.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                // Trims the comma after the last SET clause ([XM] = @XM) before the WHERE clause
                // is attached.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is only used to pick the row; it never appears in the SET list, so the key
                // itself cannot be changed through this method.
                sql += " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder is the last one in the
                // text, keeping positional binding aligned.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return this.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

		/// <summary>
		/// 根据GUID删除表UC_SB_SDSNBA109000中一行数据
		/// </summary>
		/// <param name="deleteGUID">主键值</param>
		/// <returns>受影响行数</returns>
        public int DeleteUC_SB_SDSNBA109000(String deleteGUID)
        {
            try
            {
                // Deletes by exact ZJ match. A key that matches nothing simply deletes no rows,
                // and the method does not treat that as an error.
                String sql = "delete from [UC_SB_SDSNBA109000] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

		/// <summary>
		/// 根据CZWDBH删除表UC_SB_SDSNBA109000中的数据
		/// </summary>
		/// <param name="CZWDBH">CZWDBH值</param>
		/// <returns>受影响行数</returns>
        public int DeleteUC_SB_SDSNBA109000ByCZWDBH(String CZWDBH)
        {
            try
            {
                // Deletes every row whose CZWDBH equals the argument exactly, which can remove
                // many rows in one call.
                String sql = "delete from [UC_SB_SDSNBA109000] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return this.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
    }
}
