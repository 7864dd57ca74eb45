/*
 * Reads and writes rows of the [UC_SB_NDGLYWWL004MX1] table through OleDb, with the ZJ column as
 * the row key. Each method builds an SQL text and a matching list of OleDbParameter objects, then
 * passes both to the inherited ExecuteQuery or ExecuteCompilation helpers. Queries also pass
 * entityMap with that text. Filter, insert and update statements are assembled field by field from
 * an entity, using the same fixed column order in each. The only state kept between calls is the
 * column map built in the constructor.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// Derives from SDSNBBaseDAL, whose ExecuteQuery and ExecuteCompilation run every statement
	/// built here; this class only composes SQL text and parameter lists.
	/// </summary>
	public class UC_SB_NDGLYWWL004MX1DAL : SDSNBBaseDAL
	{
		#region 构造函数
		/// <summary>
		/// Pairs each of the 16 column names with an identical name, and is passed to every
		/// ExecuteQuery call in this class. A new column needs a pair here as well as a branch in
		/// the filter, insert and update builders.
		/// </summary>
		Dictionary<string, string> entityMap = new Dictionary<string, string>();
		public UC_SB_NDGLYWWL004MX1DAL()
		{
			// Filled once per instance; Dictionary.Add throws on a duplicate key, so each column
			// name may be added only once.
			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("HC", "HC");
			entityMap.Add("JE1", "JE1");
			entityMap.Add("JE2", "JE2");
			entityMap.Add("XMMC1", "XMMC1");
			entityMap.Add("XMMC2", "XMMC2");
			entityMap.Add("XMMC3", "XMMC3");
			entityMap.Add("XMMC4", "XMMC4");
			entityMap.Add("XMMC5", "XMMC5");
			entityMap.Add("XMMC6", "XMMC6");
			entityMap.Add("ZJ", "ZJ");
		}
		#endregion
		#region 查询

		/// <summary>
		/// 根据GUID查询内容
		/// </summary>
		/// <param name="queryGUID">GUID</param>
		/// <returns></returns>
		public UC_SB_NDGLYWWL004MX1Entity QueryUC_SB_NDGLYWWL004MX1ByGUID(string queryGUID)
		{
			try
			{
				// The key goes in as a parameter value and is never spliced into the SQL text.
				string sql = "select * from [UC_SB_NDGLYWWL004MX1] where [ZJ] = @QueryGUID";
				List<OleDbParameter> param = new List<OleDbParameter>();
				param.Add(new OleDbParameter("@QueryGUID", queryGUID));
				List<UC_SB_NDGLYWWL004MX1Entity> list = base.ExecuteQuery<UC_SB_NDGLYWWL004MX1Entity>(sql, param, CommandType.Text, entityMap);
				// ZJ is compared exactly, and only the first returned row is used; no match gives
				// null rather than an empty entity.
				if (list.Count > 0)
				{
					return list[0];
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 获取全部实体内容
		/// </summary>
		/// <returns></returns>
		public List<UC_SB_NDGLYWWL004MX1Entity> QueryUC_SB_NDGLYWWL004MX1All()
		{
			try
			{
				string sql = "select * from [UC_SB_NDGLYWWL004MX1]";
				// This overload takes no parameter list because the statement has no placeholders.
				List<UC_SB_NDGLYWWL004MX1Entity> list = base.ExecuteQuery<UC_SB_NDGLYWWL004MX1Entity>(sql, CommandType.Text, entityMap);
				// An empty table yields null, not an empty list, so callers must check for null
				// before iterating.
				if (list.Count > 0)
				{
					return list;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 根据实体内容筛选内容
		/// </summary>
		/// <param name="entity">筛选实体</param>
		/// <returns></returns>
		public List<UC_SB_NDGLYWWL004MX1Entity> ScreenUC_SB_NDGLYWWL004MX1(UC_SB_NDGLYWWL004MX1Entity entity)
		{
			try
			{
				// Parameters are added in the same order as their placeholders appear in the text,
				// because OleDb binds parameters in SQL text by position, not by name. Keep that
				// order if clauses are moved. A null entity throws NullReferenceException at the
				// first property read.
				List<OleDbParameter> param = new List<OleDbParameter>();
				// Starting from where 1=1 lets every optional filter be appended as " and ..." no
				// matter which filters come before it.
				string sql = "select * from [UC_SB_NDGLYWWL004MX1] where 1=1";

				// Each non-empty string field adds a contains-match. For example, BBXMBM = "ab"
				// adds [BBXMBM] like '%'+@BBXMBM+'%', which matches any value with ab anywhere in
				// it. Null and empty strings add no clause, so this method cannot search for blank
				// columns.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					param.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}

				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					param.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}

				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					param.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}

				// CZWDXH is tested only against null and is matched by equality instead of like,
				// so any non-null value filters by exact match.
				if (entity.CZWDXH != null)
				{
					sql += " and [CZWDXH] = @CZWDXH";
					param.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}

				if (!string.IsNullOrEmpty(entity.GXR))
				{
					sql += " and [GXR] like '%'+@GXR+'%'";
					param.Add(new OleDbParameter("@GXR", entity.GXR));
				}

				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					sql += " and [GXSJ] like '%'+@GXSJ+'%'";
					param.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}

				if (!string.IsNullOrEmpty(entity.HC))
				{
					sql += " and [HC] like '%'+@HC+'%'";
					param.Add(new OleDbParameter("@HC", entity.HC));
				}

				if (!string.IsNullOrEmpty(entity.JE1))
				{
					sql += " and [JE1] like '%'+@JE1+'%'";
					param.Add(new OleDbParameter("@JE1", entity.JE1));
				}

				if (!string.IsNullOrEmpty(entity.JE2))
				{
					sql += " and [JE2] like '%'+@JE2+'%'";
					param.Add(new OleDbParameter("@JE2", entity.JE2));
				}

				if (!string.IsNullOrEmpty(entity.XMMC1))
				{
					sql += " and [XMMC1] like '%'+@XMMC1+'%'";
					param.Add(new OleDbParameter("@XMMC1", entity.XMMC1));
				}

				if (!string.IsNullOrEmpty(entity.XMMC2))
				{
					sql += " and [XMMC2] like '%'+@XMMC2+'%'";
					param.Add(new OleDbParameter("@XMMC2", entity.XMMC2));
				}

				if (!string.IsNullOrEmpty(entity.XMMC3))
				{
					sql += " and [XMMC3] like '%'+@XMMC3+'%'";
					param.Add(new OleDbParameter("@XMMC3", entity.XMMC3));
				}

				if (!string.IsNullOrEmpty(entity.XMMC4))
				{
					sql += " and [XMMC4] like '%'+@XMMC4+'%'";
					param.Add(new OleDbParameter("@XMMC4", entity.XMMC4));
				}

				if (!string.IsNullOrEmpty(entity.XMMC5))
				{
					sql += " and [XMMC5] like '%'+@XMMC5+'%'";
					param.Add(new OleDbParameter("@XMMC5", entity.XMMC5));
				}

				if (!string.IsNullOrEmpty(entity.XMMC6))
				{
					sql += " and [XMMC6] like '%'+@XMMC6+'%'";
					param.Add(new OleDbParameter("@XMMC6", entity.XMMC6));
				}

				// Here ZJ is matched with like, unlike the exact match in
				// QueryUC_SB_NDGLYWWL004MX1ByGUID, so a partial key can return several rows.
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += " and [ZJ] like '%'+@ZJ+'%'";
					param.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}


				// Example: with BBXMMC = "ab" and CZWDXH set, and every other field empty, the
				// text becomes select * from [UC_SB_NDGLYWWL004MX1] where 1=1 and [BBXMMC] like
				// '%'+@BBXMMC+'%' and [CZWDXH] = @CZWDXH order by [CZWDXH]. The two parameters are
				// in that order. Results are sorted by CZWDXH whatever filters apply.
				sql += " order by [CZWDXH]";
				List<UC_SB_NDGLYWWL004MX1Entity> list = base.ExecuteQuery<UC_SB_NDGLYWWL004MX1Entity>(sql, param, CommandType.Text, entityMap);
				// As with the full query, no matching rows gives null instead of an empty list.
				if (list.Count > 0)
				{
					return list;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region 增删改
		/// <summary>
		/// 新增实体内容
		/// </summary>
		/// <param name="entity">需要新增的实体</param>
		/// <returns></returns>
		public int InsertUC_SB_NDGLYWWL004MX1(UC_SB_NDGLYWWL004MX1Entity entity)
		{
			try
			{
				// The column list and the values list are built in two passes with identical
				// conditions in identical order. A change to one pass must be mirrored in the
				// other, or column names and values would no longer line up.
				string sql = "insert into [UC_SB_NDGLYWWL004MX1](";

				// A column is written only when its string is non-empty, or for CZWDXH, non-null.
				// Any other column is left out of the statement entirely, so the table decides its
				// value.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "[BBXMBM],";
				}

				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "[BBXMMC],";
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

				if (!string.IsNullOrEmpty(entity.JE1))
				{
					sql += "[JE1],";
				}

				if (!string.IsNullOrEmpty(entity.JE2))
				{
					sql += "[JE2],";
				}

				if (!string.IsNullOrEmpty(entity.XMMC1))
				{
					sql += "[XMMC1],";
				}

				if (!string.IsNullOrEmpty(entity.XMMC2))
				{
					sql += "[XMMC2],";
				}

				if (!string.IsNullOrEmpty(entity.XMMC3))
				{
					sql += "[XMMC3],";
				}

				if (!string.IsNullOrEmpty(entity.XMMC4))
				{
					sql += "[XMMC4],";
				}

				if (!string.IsNullOrEmpty(entity.XMMC5))
				{
					sql += "[XMMC5],";
				}

				if (!string.IsNullOrEmpty(entity.XMMC6))
				{
					sql += "[XMMC6],";
				}

				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "[ZJ],";
				}
				// Drops the trailing comma left by the last column appended.
				sql = sql.Substring(0, sql.Length - 1);
				sql += ") values (";

				// Parameters are collected only in this second pass, so their order follows the
				// placeholders in the values list.
				List<OleDbParameter> param = new List<OleDbParameter>();

				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "@BBXMBM,";
					param.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}

				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "@BBXMMC,";
					param.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}

				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "@CZWDBH,";
					param.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}

				if (entity.CZWDXH != null)
				{
					sql += "@CZWDXH,";
					param.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}

				if (!string.IsNullOrEmpty(entity.GXR))
				{
					sql += "@GXR,";
					param.Add(new OleDbParameter("@GXR", entity.GXR));
				}

				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					sql += "@GXSJ,";
					param.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}

				if (!string.IsNullOrEmpty(entity.HC))
				{
					sql += "@HC,";
					param.Add(new OleDbParameter("@HC", entity.HC));
				}

				if (!string.IsNullOrEmpty(entity.JE1))
				{
					sql += "@JE1,";
					param.Add(new OleDbParameter("@JE1", entity.JE1));
				}

				if (!string.IsNullOrEmpty(entity.JE2))
				{
					sql += "@JE2,";
					param.Add(new OleDbParameter("@JE2", entity.JE2));
				}

				if (!string.IsNullOrEmpty(entity.XMMC1))
				{
					sql += "@XMMC1,";
					param.Add(new OleDbParameter("@XMMC1", entity.XMMC1));
				}

				if (!string.IsNullOrEmpty(entity.XMMC2))
				{
					sql += "@XMMC2,";
					param.Add(new OleDbParameter("@XMMC2", entity.XMMC2));
				}

				if (!string.IsNullOrEmpty(entity.XMMC3))
				{
					sql += "@XMMC3,";
					param.Add(new OleDbParameter("@XMMC3", entity.XMMC3));
				}

				if (!string.IsNullOrEmpty(entity.XMMC4))
				{
					sql += "@XMMC4,";
					param.Add(new OleDbParameter("@XMMC4", entity.XMMC4));
				}

				if (!string.IsNullOrEmpty(entity.XMMC5))
				{
					sql += "@XMMC5,";
					param.Add(new OleDbParameter("@XMMC5", entity.XMMC5));
				}

				if (!string.IsNullOrEmpty(entity.XMMC6))
				{
					sql += "@XMMC6,";
					param.Add(new OleDbParameter("@XMMC6", entity.XMMC6));
				}

				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "@ZJ,";
					param.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				// Drops the final comma. Example: an entity with only BBXMBM = "x" and ZJ = "k"
				// gives insert into [UC_SB_NDGLYWWL004MX1]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ).
				sql = sql.Substring(0, sql.Length - 1);
				sql += ")";
				// The int result comes straight from ExecuteCompilation.
				return base.ExecuteCompilation(sql, param, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 根据实体修改内容
		/// </summary>
		/// <param name="entity">需要修改的实体</param>
		/// <returns></returns>
		public int UpdateUC_SB_NDGLYWWL004MX1(UC_SB_NDGLYWWL004MX1Entity entity)
		{
			try
			{
				// Unlike the insert, every non-key column is always assigned. Empty strings and a
				// null CZWDXH become DBNull.Value, so the statement overwrites the whole row and
				// stores NULL where the entity held "". For example, an entity with only BBXMBM =
				// "A" and ZJ = "k" sets BBXMBM to A and the other 14 columns to NULL in the row
				// whose ZJ is k. A partial change therefore needs the complete row passed back.
				string sql = "update [UC_SB_NDGLYWWL004MX1] set ";
				List<OleDbParameter> param = new List<OleDbParameter>();

				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "[BBXMBM] = @BBXMBM,";
					param.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				else
				{
					sql += "[BBXMBM] = @BBXMBM,";
					param.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "[BBXMMC] = @BBXMMC,";
					param.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				else
				{
					sql += "[BBXMMC] = @BBXMMC,";
					param.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "[CZWDBH] = @CZWDBH,";
					param.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				else
				{
					sql += "[CZWDBH] = @CZWDBH,";
					param.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}

				if (entity.CZWDXH != null)
				{
					sql += "[CZWDXH] = @CZWDXH,";
					param.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				else
				{
					sql += "[CZWDXH] = @CZWDXH,";
					param.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.GXR))
				{
					sql += "[GXR] = @GXR,";
					param.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				else
				{
					sql += "[GXR] = @GXR,";
					param.Add(new OleDbParameter("@GXR", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					sql += "[GXSJ] = @GXSJ,";
					param.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				else
				{
					sql += "[GXSJ] = @GXSJ,";
					param.Add(new OleDbParameter("@GXSJ", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.HC))
				{
					sql += "[HC] = @HC,";
					param.Add(new OleDbParameter("@HC", entity.HC));
				}
				else
				{
					sql += "[HC] = @HC,";
					param.Add(new OleDbParameter("@HC", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.JE1))
				{
					sql += "[JE1] = @JE1,";
					param.Add(new OleDbParameter("@JE1", entity.JE1));
				}
				else
				{
					sql += "[JE1] = @JE1,";
					param.Add(new OleDbParameter("@JE1", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.JE2))
				{
					sql += "[JE2] = @JE2,";
					param.Add(new OleDbParameter("@JE2", entity.JE2));
				}
				else
				{
					sql += "[JE2] = @JE2,";
					param.Add(new OleDbParameter("@JE2", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.XMMC1))
				{
					sql += "[XMMC1] = @XMMC1,";
					param.Add(new OleDbParameter("@XMMC1", entity.XMMC1));
				}
				else
				{
					sql += "[XMMC1] = @XMMC1,";
					param.Add(new OleDbParameter("@XMMC1", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.XMMC2))
				{
					sql += "[XMMC2] = @XMMC2,";
					param.Add(new OleDbParameter("@XMMC2", entity.XMMC2));
				}
				else
				{
					sql += "[XMMC2] = @XMMC2,";
					param.Add(new OleDbParameter("@XMMC2", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.XMMC3))
				{
					sql += "[XMMC3] = @XMMC3,";
					param.Add(new OleDbParameter("@XMMC3", entity.XMMC3));
				}
				else
				{
					sql += "[XMMC3] = @XMMC3,";
					param.Add(new OleDbParameter("@XMMC3", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.XMMC4))
				{
					sql += "[XMMC4] = @XMMC4,";
					param.Add(new OleDbParameter("@XMMC4", entity.XMMC4));
				}
				else
				{
					sql += "[XMMC4] = @XMMC4,";
					param.Add(new OleDbParameter("@XMMC4", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.XMMC5))
				{
					sql += "[XMMC5] = @XMMC5,";
					param.Add(new OleDbParameter("@XMMC5", entity.XMMC5));
				}
				else
				{
					sql += "[XMMC5] = @XMMC5,";
					param.Add(new OleDbParameter("@XMMC5", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.XMMC6))
				{
					sql += "[XMMC6] = @XMMC6,";
					param.Add(new OleDbParameter("@XMMC6", entity.XMMC6));
				}
				else
				{
					sql += "[XMMC6] = @XMMC6,";
					param.Add(new OleDbParameter("@XMMC6", DBNull.Value));
				}
				// This trim always removes the comma after the XMMC6 clause, because that clause
				// is always appended last.
				sql = sql.Substring(0, sql.Length - 1);
				sql += " where ZJ = @ZJ";
				// ZJ is never assigned; it only selects the row, and its parameter is added last
				// to match its placeholder after all the set clauses.
				param.Add(new OleDbParameter("@ZJ", entity.ZJ));
				return base.ExecuteCompilation(sql, param, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 根据实体GUID删除实体
		/// </summary>
		/// <param name="deleteGUID">需要删除的实体GUID</param>
		/// <returns></returns>
		public int DeleteUC_SB_NDGLYWWL004MX1(string deleteGUID)
		{
			try
			{
				// Removes every row whose ZJ equals deleteGUID exactly.
				string sql = "delete from [UC_SB_NDGLYWWL004MX1] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> param = new List<OleDbParameter>();
				param.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
				return base.ExecuteCompilation(sql, param, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 根据字段配置编号删除相应明细
		/// </summary>
		/// <param name="CZWDBH"></param>
		/// <returns></returns>
		public int DeleteUC_SB_NDGLYWWL004MX1ByCZWDBH(string CZWDBH)
		{
			try
			{
				// Unlike the delete by ZJ, this can remove many rows at once: every row holding
				// the given CZWDBH value is deleted in one statement.
				string sql = "delete from [UC_SB_NDGLYWWL004MX1] where [CZWDBH] = @CZWDBH";
				List<OleDbParameter> param = new List<OleDbParameter>();
				param.Add(new OleDbParameter("@CZWDBH", CZWDBH));
				return base.ExecuteCompilation(sql, param, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
	}
}
