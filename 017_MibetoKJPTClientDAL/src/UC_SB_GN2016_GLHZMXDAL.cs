/*
 * Provides create, read, update and delete access to the UC_SB_GN2016_GLHZMX table through the
 * query and execute helpers inherited from GLYWWLBaseDAL. Every method builds a SQL text with
 * @-named placeholders, collects a matching list of OleDbParameter objects in placeholder order,
 * and hands both to ExecuteQuery or ExecuteCompilation. Reads also pass entityMap, which the
 * constructor fills once, so calls on one instance need no particular order. Insert and filtering
 * skip null or empty fields, while update writes every non-key column and turns empty fields into
 * database nulls. The ZJ column serves as the row key for lookup, update and single-row delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_GN2016_GLHZMXDAL : GLYWWLBaseDAL
    {

		/// <summary>
		/// Column-to-property map handed to ExecuteQuery on every read; each of its 14 entries
		/// pairs a column with the identically named property. It is filled in the constructor and
		/// not changed afterwards.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();

		/// <summary>
		/// Lists the same 14 columns that the SQL builders below handle, the key ZJ included.
		/// </summary>
		public UC_SB_GN2016_GLHZMXDAL()
		{
			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("BZ", "BZ");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("GLJYHJ", "GLJYHJ");
			entityMap.Add("GLJYLX", "GLJYLX");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("HC", "HC");
			entityMap.Add("JNGLJYJE", "JNGLJYJE");
			entityMap.Add("JWGLJYJE", "JWGLJYJE");
			entityMap.Add("JYZJE", "JYZJE");
			entityMap.Add("ZJ", "ZJ");
		}



        #region 通用方法

        /// <summary>
        /// 通过GUID查询 关联汇总明细
        /// </summary>
        /// <param name="queryGUID">主键</param>
        /// <returns></returns>
        public UC_SB_GN2016_GLHZMXEntity QueryUC_SB_GN2016_GLHZMXByGUID(string queryGUID)
        {
            try
            {
                // The key is bound as a parameter rather than concatenated into the SQL text.
                string sql = "select * from [UC_SB_GN2016_GLHZMX] where [ZJ] = @QueryGUID";
                List<OleDbParameter> queryParams = new List<OleDbParameter>();
                queryParams.Add(new OleDbParameter("@QueryGUID", queryGUID));
				List<UC_SB_GN2016_GLHZMXEntity> entities = ExecuteQuery<UC_SB_GN2016_GLHZMXEntity>(sql, queryParams, CommandType.Text, entityMap);
                // Returns the first match, or null when no row has this ZJ; if several rows share
                // the key, only the first one returned is used.
                return entities.Count > 0 ? entities[0] : null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


		/// <summary>
        /// 查询所有 关联汇总明细
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GN2016_GLHZMXEntity> QueryUC_SB_GN2016_GLHZMXAll()
        {
            try
            {
                string sql = "select * from [UC_SB_GN2016_GLHZMX]";
                List<UC_SB_GN2016_GLHZMXEntity> entities = ExecuteQuery<UC_SB_GN2016_GLHZMXEntity>(sql, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list, so callers must test for
                // null before iterating.
                return entities.Count > 0 ? entities : null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


		/// <summary>
        /// 条件查询 关联汇总明细
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GN2016_GLHZMXEntity> ScreenUC_SB_GN2016_GLHZMX(UC_SB_GN2016_GLHZMXEntity entity)
        {
            try
            {
				List<OleDbParameter> paraList = new List<OleDbParameter>();
                // Starting with "where 1=1" lets every optional condition be appended as " and
                // ..." whether or not an earlier one was added; with no fields set, the query
                // returns the whole table.
                string sql = "select * from [UC_SB_GN2016_GLHZMX] where 1=1";
				// A null or empty string means no filter on that column, so this method cannot
				// search for rows whose value is an empty string. The entity itself must not be
				// null, since reading its first property would throw NullReferenceException, which
				// the catch rethrows.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += " and [BBXMBM] = @BBXMBM";
					paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += " and [BBXMMC] = @BBXMMC";
					paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.BZ))
				{
					sql += " and [BZ] = @BZ";
					paraList.Add(new OleDbParameter("@BZ", entity.BZ));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += " and [CZWDBH] = @CZWDBH";
					paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				// CZWDXH is a nullable value, so it is filtered only when it holds a value, and
				// zero counts as a value.
				if (entity.CZWDXH.HasValue)
				{
					sql += " and [CZWDXH] = @CZWDXH";
					paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.GLJYHJ))
				{
					sql += " and [GLJYHJ] = @GLJYHJ";
					paraList.Add(new OleDbParameter("@GLJYHJ", entity.GLJYHJ));
				}
				if (!string.IsNullOrEmpty(entity.GLJYLX))
				{
					sql += " and [GLJYLX] = @GLJYLX";
					paraList.Add(new OleDbParameter("@GLJYLX", entity.GLJYLX));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					sql += " and [GXR] = @GXR";
					paraList.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					sql += " and [GXSJ] = @GXSJ";
					paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
					sql += " and [HC] = @HC";
					paraList.Add(new OleDbParameter("@HC", entity.HC));
				}
				if (!string.IsNullOrEmpty(entity.JNGLJYJE))
				{
					sql += " and [JNGLJYJE] = @JNGLJYJE";
					paraList.Add(new OleDbParameter("@JNGLJYJE", entity.JNGLJYJE));
				}
				if (!string.IsNullOrEmpty(entity.JWGLJYJE))
				{
					sql += " and [JWGLJYJE] = @JWGLJYJE";
					paraList.Add(new OleDbParameter("@JWGLJYJE", entity.JWGLJYJE));
				}
				if (!string.IsNullOrEmpty(entity.JYZJE))
				{
					sql += " and [JYZJE] = @JYZJE";
					paraList.Add(new OleDbParameter("@JYZJE", entity.JYZJE));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += " and [ZJ] = @ZJ";
					paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
                // Each placeholder and its parameter are appended together, so the list order
                // always matches the order in the SQL text. For example, an entity with only BZ =
                // "x" and HC = "1" set produces "select * from [UC_SB_GN2016_GLHZMX] where 1=1 and
                // [BZ] = @BZ and [HC] = @HC" with two parameters in that order.
                List<UC_SB_GN2016_GLHZMXEntity> entities = ExecuteQuery<UC_SB_GN2016_GLHZMXEntity>(sql,paraList, CommandType.Text, entityMap);
                // As with the unfiltered query, no matches gives null, not an empty list.
                return entities.Count > 0 ? entities : null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		/// <summary>
        /// 插入 关联汇总明细
        /// </summary>
        /// <param name="entity">关联汇总明细表实体</param>
        /// <returns></returns>
        public int InsertUC_SB_GN2016_GLHZMX(UC_SB_GN2016_GLHZMXEntity entity)
        {
            try
            {
                // The statement is built in two passes: this one lists the columns, the second
                // lists placeholders and parameters. Both passes test the same conditions in the
                // same order, so the n-th column lines up with the n-th value; changing one pass
                // without the other misaligns them.
                string sql = "insert into [UC_SB_GN2016_GLHZMX](";
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "[BBXMBM],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "[BBXMMC],";
				}
				if (!string.IsNullOrEmpty(entity.BZ))
				{
					sql += "[BZ],";
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "[CZWDBH],";
				}
				if (entity.CZWDXH.HasValue)
				{
					sql += "[CZWDXH],";
				}
				if (!string.IsNullOrEmpty(entity.GLJYHJ))
				{
					sql += "[GLJYHJ],";
				}
				if (!string.IsNullOrEmpty(entity.GLJYLX))
				{
					sql += "[GLJYLX],";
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
				if (!string.IsNullOrEmpty(entity.JNGLJYJE))
				{
					sql += "[JNGLJYJE],";
				}
				if (!string.IsNullOrEmpty(entity.JWGLJYJE))
				{
					sql += "[JWGLJYJE],";
				}
				if (!string.IsNullOrEmpty(entity.JYZJE))
				{
					sql += "[JYZJE],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "[ZJ],";
				}
				// Drops the trailing comma after the last column name. This relies on at least one
				// field being set, so that the last character is a comma.
				sql = sql.Substring(0, sql.Length -1);
                sql += ") values (";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "@BBXMBM,";
					paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "@BBXMMC,";
					paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.BZ))
				{
					sql += "@BZ,";
					paraList.Add(new OleDbParameter("@BZ", entity.BZ));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "@CZWDBH,";
					paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH.HasValue)
				{
					sql += "@CZWDXH,";
					paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.GLJYHJ))
				{
					sql += "@GLJYHJ,";
					paraList.Add(new OleDbParameter("@GLJYHJ", entity.GLJYHJ));
				}
				if (!string.IsNullOrEmpty(entity.GLJYLX))
				{
					sql += "@GLJYLX,";
					paraList.Add(new OleDbParameter("@GLJYLX", entity.GLJYLX));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					sql += "@GXR,";
					paraList.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					sql += "@GXSJ,";
					paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
					sql += "@HC,";
					paraList.Add(new OleDbParameter("@HC", entity.HC));
				}
				if (!string.IsNullOrEmpty(entity.JNGLJYJE))
				{
					sql += "@JNGLJYJE,";
					paraList.Add(new OleDbParameter("@JNGLJYJE", entity.JNGLJYJE));
				}
				if (!string.IsNullOrEmpty(entity.JWGLJYJE))
				{
					sql += "@JWGLJYJE,";
					paraList.Add(new OleDbParameter("@JWGLJYJE", entity.JWGLJYJE));
				}
				if (!string.IsNullOrEmpty(entity.JYZJE))
				{
					sql += "@JYZJE,";
					paraList.Add(new OleDbParameter("@JYZJE", entity.JYZJE));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "@ZJ,";
					paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				// Drops the trailing comma after the last placeholder. For example, an entity with
				// only BBXMBM = "A" and ZJ = "K" yields "insert into
				// [UC_SB_GN2016_GLHZMX]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)" with two parameters;
				// the omitted columns take whatever value the database assigns to columns left out
				// of an insert.
				sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Returns whatever ExecuteCompilation reports for the statement; this method
                // performs no check on it.
                return ExecuteCompilation(sql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		/// <summary>
        /// 根据主键更新 关联汇总明细
        /// </summary>
        /// <param name="entity">关联汇总明细表实体</param>
        /// <returns></returns>
        public int UpdateUC_SB_GN2016_GLHZMX(UC_SB_GN2016_GLHZMXEntity entity)
        {
            try
            {
                // Unlike insert, every non-key column is always written: all 13 appear in the SET
                // list whatever the entity holds. A caller changing one column must therefore pass
                // an entity with the other fields loaded, or those columns are set to NULL.
                string sql = "update [UC_SB_GN2016_GLHZMX] set ";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "[BBXMBM] = @BBXMBM,";
				    paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				else
				{
					// The else branches write the same assignment but bind DBNull.Value, so a null
					// or empty field sets the column to NULL instead of being skipped.
					sql += "[BBXMBM] = @BBXMBM,";
					paraList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "[BBXMMC] = @BBXMMC,";
				    paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				else
				{
					sql += "[BBXMMC] = @BBXMMC,";
					paraList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BZ))
				{
					sql += "[BZ] = @BZ,";
				    paraList.Add(new OleDbParameter("@BZ", entity.BZ));
				}
				else
				{
					sql += "[BZ] = @BZ,";
					paraList.Add(new OleDbParameter("@BZ", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "[CZWDBH] = @CZWDBH,";
				    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				else
				{
					sql += "[CZWDBH] = @CZWDBH,";
					paraList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}
				// A null CZWDXH is also written as NULL, while zero is a value and is stored as
				// zero.
				if (entity.CZWDXH.HasValue)
				{
					sql += "[CZWDXH] = @CZWDXH,";
				    paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				else
				{
					sql += "[CZWDXH] = @CZWDXH,";
					paraList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.GLJYHJ))
				{
					sql += "[GLJYHJ] = @GLJYHJ,";
				    paraList.Add(new OleDbParameter("@GLJYHJ", entity.GLJYHJ));
				}
				else
				{
					sql += "[GLJYHJ] = @GLJYHJ,";
					paraList.Add(new OleDbParameter("@GLJYHJ", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.GLJYLX))
				{
					sql += "[GLJYLX] = @GLJYLX,";
				    paraList.Add(new OleDbParameter("@GLJYLX", entity.GLJYLX));
				}
				else
				{
					sql += "[GLJYLX] = @GLJYLX,";
					paraList.Add(new OleDbParameter("@GLJYLX", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					sql += "[GXR] = @GXR,";
				    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				else
				{
					sql += "[GXR] = @GXR,";
					paraList.Add(new OleDbParameter("@GXR", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					sql += "[GXSJ] = @GXSJ,";
				    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				else
				{
					sql += "[GXSJ] = @GXSJ,";
					paraList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
					sql += "[HC] = @HC,";
				    paraList.Add(new OleDbParameter("@HC", entity.HC));
				}
				else
				{
					sql += "[HC] = @HC,";
					paraList.Add(new OleDbParameter("@HC", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.JNGLJYJE))
				{
					sql += "[JNGLJYJE] = @JNGLJYJE,";
				    paraList.Add(new OleDbParameter("@JNGLJYJE", entity.JNGLJYJE));
				}
				else
				{
					sql += "[JNGLJYJE] = @JNGLJYJE,";
					paraList.Add(new OleDbParameter("@JNGLJYJE", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.JWGLJYJE))
				{
					sql += "[JWGLJYJE] = @JWGLJYJE,";
				    paraList.Add(new OleDbParameter("@JWGLJYJE", entity.JWGLJYJE));
				}
				else
				{
					sql += "[JWGLJYJE] = @JWGLJYJE,";
					paraList.Add(new OleDbParameter("@JWGLJYJE", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.JYZJE))
				{
					sql += "[JYZJE] = @JYZJE,";
				    paraList.Add(new OleDbParameter("@JYZJE", entity.JYZJE));
				}
				else
				{
					sql += "[JYZJE] = @JYZJE,";
					paraList.Add(new OleDbParameter("@JYZJE", DBNull.Value));
				}
                // Removes the comma after the JYZJE assignment; the SET list is never empty, so
                // this trim always removes a comma.
                sql = sql.Substring(0, sql.Length - 1);
                sql += " where ZJ = @ZJ";
				// The key parameter is added last because @ZJ is the last placeholder in the text,
				// which keeps list order equal to placeholder order. ZJ never appears in the SET
				// list, so this method cannot change a row's key.
				paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(sql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除 关联汇总明细
        /// </summary>
        /// <param name="deleteGUID">主键</param>
        /// <returns></returns>
        public int DeleteUC_SB_GN2016_GLHZMX(string deleteGUID)
        {
            try
            {
                // Removes the row whose ZJ equals the given key; a key that matches nothing leaves
                // the table unchanged, and the method does not inspect the result.
                string sql = "delete from [UC_SB_GN2016_GLHZMX] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> queryParams = new List<OleDbParameter>();
                queryParams.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, queryParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除全部 关联汇总明细
        /// </summary>
        /// <param name="deleteGUID">CZWDBH</param>
        /// <returns></returns>
        public int DeleteUC_SB_GN2016_GLHZMXALL(string deleteGUID)
        {
            try
            {
                // Matches on CZWDBH instead of ZJ, so one call removes every row sharing that
                // CZWDBH value; the parameter name is the same one used by the single-row delete.
                string sql = "delete from [UC_SB_GN2016_GLHZMX] where [CZWDBH] = @DeleteGUID";
                List<OleDbParameter> queryParams = new List<OleDbParameter>();
                queryParams.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, queryParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	#endregion
    }
}
