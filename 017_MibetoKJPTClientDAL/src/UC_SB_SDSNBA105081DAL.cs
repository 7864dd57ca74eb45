/*
 * Reads and writes rows of the [UC_SB_SDSNBA105081] table through OleDb, pairing each row with a
 * UC_SB_SDSNBA105081Entity whose properties have the same names as the columns. Each method builds
 * a SQL text and a list of OleDbParameter objects, then passes both to ExecuteQuery or
 * ExecuteCompilation inherited from SDSNBBaseDAL. The three read methods also pass entityMap so
 * the base class can match columns to properties, and they return null instead of an empty list
 * when nothing matches. Insert writes only the fields that hold a value, update rewrites every
 * non-key column and clears blank ones, and the two deletes remove rows by ZJ or by CZWDBH. The
 * only shared state is entityMap, filled once in the constructor and only read afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
     public class UC_SB_SDSNBA105081DAL : SDSNBBaseDAL
    {
		/// <summary>
		/// Column-to-property name map given to ExecuteQuery by each read method. Every key equals
		/// its value, with one entry for each of the 29 fields the other methods touch, including
		/// the key ZJ. A new column needs an entry here as well as a branch in the screen, insert
		/// and update builders, or it will not be read back into the entity.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();

		/// <summary>
		/// Fills entityMap once per instance. Dictionary.Add throws ArgumentException on a repeated
		/// key, so a duplicated line here would make every construction of this class fail.
		/// </summary>
		public UC_SB_SDSNBA105081DAL()
        {
						entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("DZSBBJSJ", "DZSBBJSJ");
			entityMap.Add("DZSBLJSJ", "DZSBLJSJ");
			entityMap.Add("DZSBYZ", "DZSBYZ");
			entityMap.Add("FJHCLCJQJXHJTSCSBBJSJ", "FJHCLCJQJXHJTSCSBBJSJ");
			entityMap.Add("FJHCLCJQJXHJTSCSBLJSJ", "FJHCLCJQJXHJTSCSBLJSJ");
			entityMap.Add("FJHCLCJQJXHJTSCSBYZ", "FJHCLCJQJXHJTSCSBYZ");
			entityMap.Add("FJHCLCYWDYSGJBJSJ", "FJHCLCYWDYSGJBJSJ");
			entityMap.Add("FJHCLCYWDYSGJLJSJ", "FJHCLCYWDYSGJLJSJ");
			entityMap.Add("FJHCLCYWDYSGJYZ", "FJHCLCYWDYSGJYZ");
			entityMap.Add("FWJZWBJSJ", "FWJZWBJSJ");
			entityMap.Add("FWJZWLJSJ", "FWJZWLJSJ");
			entityMap.Add("FWJZWYZ", "FWJZWYZ");
			entityMap.Add("GJBJSJJSSJ", "GJBJSJJSSJ");
			entityMap.Add("GJBJSJZCSJ", "GJBJSJZCSJ");
			entityMap.Add("GJLJSJJSSJ", "GJLJSJJSSJ");
			entityMap.Add("GJLJSJZCSJ", "GJLJSJZCSJ");
			entityMap.Add("GJYZ", "GJYZ");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("HC", "HC");
			entityMap.Add("XM", "XM");
			entityMap.Add("YSCJYHDYGDQJGJGJBJSJ", "YSCJYHDYGDQJGJGJBJSJ");
			entityMap.Add("YSCJYHDYGDQJGJGJLJSJ", "YSCJYHDYGDQJGJGJLJSJ");
			entityMap.Add("YSCJYHDYGDQJGJGJYZ", "YSCJYHDYGDQJGJGJYZ");
			entityMap.Add("ZJ", "ZJ");
        }

		#region 自动生成代码

		/// <summary>
		/// 查询[UC_SB_SDSNBA105081]
		/// </summary>
		/// <param name="queryGUID">主键</param>
		/// <returns>UC_SB_SDSNBA105081Entity</returns>
		public UC_SB_SDSNBA105081Entity QueryUC_SB_SDSNBA105081ByGUID(String queryGUID)
		{
			// Looks up one row by exact match on the key column ZJ. If several rows match, only
			// the first one returned by ExecuteQuery is kept. When none match, the caller gets
			// null rather than an exception.
			try
			{
				// The OleDb provider binds parameters by position, not by name, so @QueryGUID only
				// marks where the one value goes. The single parameter added below fills it.
				String query = "select * from [UC_SB_SDSNBA105081] where [ZJ] = @QueryGUID";
				List<OleDbParameter> ps = new List<OleDbParameter>();
				ps.Add(new OleDbParameter("@QueryGUID", queryGUID));
				// The generic argument fixes the element type of the returned list, and entityMap
				// tells the base method which property each column fills.
				List<UC_SB_SDSNBA105081Entity> entityList = ExecuteQuery<UC_SB_SDSNBA105081Entity>(query, ps, CommandType.Text, entityMap);
				// The count is checked first because indexing [0] on an empty list would throw
				// ArgumentOutOfRangeException.
				if (entityList.Count > 0)
				{
					return entityList[0];
				}
				return null;
			}
			catch (Exception ex)
			{
				// Any exception raised while building or running the command goes on to the
				// caller, so no partial result is ever returned. The same pattern closes every
				// method below.
				throw ex;
			}
		}

		/// <summary>
		/// 查询[UC_SB_SDSNBA105081]
		/// </summary>
		/// <returns>UC_SB_SDSNBA105081List</returns>
		public List<UC_SB_SDSNBA105081Entity> QueryUC_SB_SDSNBA105081All()
		{
			try
			{
				// Reads the whole table with no filter and no ORDER BY, so row order is whatever
				// the provider returns. No values are bound, which is why the overload without a
				// parameter list is used.
				String query = "select * from [UC_SB_SDSNBA105081]";
				List<UC_SB_SDSNBA105081Entity> entityList = ExecuteQuery<UC_SB_SDSNBA105081Entity>(query, CommandType.Text, entityMap);
				// An empty table yields null, not an empty list, so callers must test for null
				// before iterating or counting.
				if (entityList.Count > 0)
				{
					return entityList;
				}

				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 查询[UC_SB_SDSNBA105081]
		/// </summary>
		/// <param name="entity">查询条件</param>
		/// <returns>UC_SB_SDSNBA105081List</returns>
		public List<UC_SB_SDSNBA105081Entity> ScreenUC_SB_SDSNBA105081(UC_SB_SDSNBA105081Entity entity)
		{
			// Builds a filter from whichever fields of entity are set, and all conditions are
			// joined by AND. Each non-empty string field adds a substring LIKE test, and the
			// nullable CZWDXH adds an exact equality test. entity itself must not be null, because
			// the first property read would throw NullReferenceException.
			try
			{
				List<OleDbParameter> ps = new List<OleDbParameter>();
				// Starting with 1=1 lets every optional condition begin with " and" whether or not
				// an earlier one was added. With no field set, the query returns every row of the
				// table.
				String query = "select * from [UC_SB_SDSNBA105081] where 1=1";
								// string.IsNullOrEmpty treats null and "" alike, so an empty
								// string can never be used to search for empty column values.
								if (!string.IsNullOrEmpty(entity.BBXMBM))
					{
					// The value is bound as a parameter, and the wildcards are joined around it
					// inside the SQL. A search for "12" therefore matches "A12B" as well as "12".
					query += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					// Each parameter is added right after its placeholder, so the list stays in
					// the same order as the placeholders in the text. Positional OleDb binding
					// depends on that order.
					ps.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
					}
					if (!string.IsNullOrEmpty(entity.BBXMMC))
					{
					query += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					ps.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
					}
					if (!string.IsNullOrEmpty(entity.CZWDBH))
					{
					query += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					ps.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
					}
					// CZWDXH is a nullable value rather than a string, so it is tested with
					// HasValue and compared with = instead of LIKE. A value of 0 still counts as
					// set and filters for 0.
					if (entity.CZWDXH.HasValue)
					{
					query += " and [CZWDXH] = @CZWDXH";
					ps.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
					}
					if (!string.IsNullOrEmpty(entity.DZSBBJSJ))
					{
					query += " and [DZSBBJSJ] like '%'+@DZSBBJSJ+'%'";
					ps.Add(new OleDbParameter("@DZSBBJSJ", entity.DZSBBJSJ));
					}
					if (!string.IsNullOrEmpty(entity.DZSBLJSJ))
					{
					query += " and [DZSBLJSJ] like '%'+@DZSBLJSJ+'%'";
					ps.Add(new OleDbParameter("@DZSBLJSJ", entity.DZSBLJSJ));
					}
					if (!string.IsNullOrEmpty(entity.DZSBYZ))
					{
					query += " and [DZSBYZ] like '%'+@DZSBYZ+'%'";
					ps.Add(new OleDbParameter("@DZSBYZ", entity.DZSBYZ));
					}
					if (!string.IsNullOrEmpty(entity.FJHCLCJQJXHJTSCSBBJSJ))
					{
					query += " and [FJHCLCJQJXHJTSCSBBJSJ] like '%'+@FJHCLCJQJXHJTSCSBBJSJ+'%'";
					ps.Add(new OleDbParameter("@FJHCLCJQJXHJTSCSBBJSJ", entity.FJHCLCJQJXHJTSCSBBJSJ));
					}
					if (!string.IsNullOrEmpty(entity.FJHCLCJQJXHJTSCSBLJSJ))
					{
					query += " and [FJHCLCJQJXHJTSCSBLJSJ] like '%'+@FJHCLCJQJXHJTSCSBLJSJ+'%'";
					ps.Add(new OleDbParameter("@FJHCLCJQJXHJTSCSBLJSJ", entity.FJHCLCJQJXHJTSCSBLJSJ));
					}
					if (!string.IsNullOrEmpty(entity.FJHCLCJQJXHJTSCSBYZ))
					{
					query += " and [FJHCLCJQJXHJTSCSBYZ] like '%'+@FJHCLCJQJXHJTSCSBYZ+'%'";
					ps.Add(new OleDbParameter("@FJHCLCJQJXHJTSCSBYZ", entity.FJHCLCJQJXHJTSCSBYZ));
					}
					if (!string.IsNullOrEmpty(entity.FJHCLCYWDYSGJBJSJ))
					{
					query += " and [FJHCLCYWDYSGJBJSJ] like '%'+@FJHCLCYWDYSGJBJSJ+'%'";
					ps.Add(new OleDbParameter("@FJHCLCYWDYSGJBJSJ", entity.FJHCLCYWDYSGJBJSJ));
					}
					if (!string.IsNullOrEmpty(entity.FJHCLCYWDYSGJLJSJ))
					{
					query += " and [FJHCLCYWDYSGJLJSJ] like '%'+@FJHCLCYWDYSGJLJSJ+'%'";
					ps.Add(new OleDbParameter("@FJHCLCYWDYSGJLJSJ", entity.FJHCLCYWDYSGJLJSJ));
					}
					if (!string.IsNullOrEmpty(entity.FJHCLCYWDYSGJYZ))
					{
					query += " and [FJHCLCYWDYSGJYZ] like '%'+@FJHCLCYWDYSGJYZ+'%'";
					ps.Add(new OleDbParameter("@FJHCLCYWDYSGJYZ", entity.FJHCLCYWDYSGJYZ));
					}
					if (!string.IsNullOrEmpty(entity.FWJZWBJSJ))
					{
					query += " and [FWJZWBJSJ] like '%'+@FWJZWBJSJ+'%'";
					ps.Add(new OleDbParameter("@FWJZWBJSJ", entity.FWJZWBJSJ));
					}
					if (!string.IsNullOrEmpty(entity.FWJZWLJSJ))
					{
					query += " and [FWJZWLJSJ] like '%'+@FWJZWLJSJ+'%'";
					ps.Add(new OleDbParameter("@FWJZWLJSJ", entity.FWJZWLJSJ));
					}
					if (!string.IsNullOrEmpty(entity.FWJZWYZ))
					{
					query += " and [FWJZWYZ] like '%'+@FWJZWYZ+'%'";
					ps.Add(new OleDbParameter("@FWJZWYZ", entity.FWJZWYZ));
					}
					if (!string.IsNullOrEmpty(entity.GJBJSJJSSJ))
					{
					query += " and [GJBJSJJSSJ] like '%'+@GJBJSJJSSJ+'%'";
					ps.Add(new OleDbParameter("@GJBJSJJSSJ", entity.GJBJSJJSSJ));
					}
					if (!string.IsNullOrEmpty(entity.GJBJSJZCSJ))
					{
					query += " and [GJBJSJZCSJ] like '%'+@GJBJSJZCSJ+'%'";
					ps.Add(new OleDbParameter("@GJBJSJZCSJ", entity.GJBJSJZCSJ));
					}
					if (!string.IsNullOrEmpty(entity.GJLJSJJSSJ))
					{
					query += " and [GJLJSJJSSJ] like '%'+@GJLJSJJSSJ+'%'";
					ps.Add(new OleDbParameter("@GJLJSJJSSJ", entity.GJLJSJJSSJ));
					}
					if (!string.IsNullOrEmpty(entity.GJLJSJZCSJ))
					{
					query += " and [GJLJSJZCSJ] like '%'+@GJLJSJZCSJ+'%'";
					ps.Add(new OleDbParameter("@GJLJSJZCSJ", entity.GJLJSJZCSJ));
					}
					if (!string.IsNullOrEmpty(entity.GJYZ))
					{
					query += " and [GJYZ] like '%'+@GJYZ+'%'";
					ps.Add(new OleDbParameter("@GJYZ", entity.GJYZ));
					}
					if (!string.IsNullOrEmpty(entity.GXR))
					{
					query += " and [GXR] like '%'+@GXR+'%'";
					ps.Add(new OleDbParameter("@GXR", entity.GXR));
					}
					if (!string.IsNullOrEmpty(entity.GXSJ))
					{
					query += " and [GXSJ] like '%'+@GXSJ+'%'";
					ps.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
					}
					if (!string.IsNullOrEmpty(entity.HC))
					{
					query += " and [HC] like '%'+@HC+'%'";
					ps.Add(new OleDbParameter("@HC", entity.HC));
					}
					if (!string.IsNullOrEmpty(entity.XM))
					{
					query += " and [XM] like '%'+@XM+'%'";
					ps.Add(new OleDbParameter("@XM", entity.XM));
					}
					if (!string.IsNullOrEmpty(entity.YSCJYHDYGDQJGJGJBJSJ))
					{
					query += " and [YSCJYHDYGDQJGJGJBJSJ] like '%'+@YSCJYHDYGDQJGJGJBJSJ+'%'";
					ps.Add(new OleDbParameter("@YSCJYHDYGDQJGJGJBJSJ", entity.YSCJYHDYGDQJGJGJBJSJ));
					}
					if (!string.IsNullOrEmpty(entity.YSCJYHDYGDQJGJGJLJSJ))
					{
					query += " and [YSCJYHDYGDQJGJGJLJSJ] like '%'+@YSCJYHDYGDQJGJGJLJSJ+'%'";
					ps.Add(new OleDbParameter("@YSCJYHDYGDQJGJGJLJSJ", entity.YSCJYHDYGDQJGJGJLJSJ));
					}
					if (!string.IsNullOrEmpty(entity.YSCJYHDYGDQJGJGJYZ))
					{
					query += " and [YSCJYHDYGDQJGJGJYZ] like '%'+@YSCJYHDYGDQJGJGJYZ+'%'";
					ps.Add(new OleDbParameter("@YSCJYHDYGDQJGJGJYZ", entity.YSCJYHDYGDQJGJGJYZ));
					}
					// ZJ is also matched by substring here, so a partial key can return several
					// rows. QueryUC_SB_SDSNBA105081ByGUID does the exact key lookup.
					if (!string.IsNullOrEmpty(entity.ZJ))
					{
					query += " and [ZJ] like '%'+@ZJ+'%'";
					ps.Add(new OleDbParameter("@ZJ", entity.ZJ));
					}
								// The ordering is appended after all conditions so it stays the
								// last clause, and rows come back sorted by CZWDXH.
								query += " order by [CZWDXH]";

				// For example, an entity with only BBXMBM = "A" and CZWDXH = 3 produces "... where
				// 1=1 and [BBXMBM] like '%'+@BBXMBM+'%' and [CZWDXH] = @CZWDXH order by [CZWDXH]".
				// The parameters are bound in the order @BBXMBM, @CZWDXH.
				List<UC_SB_SDSNBA105081Entity> entityList = ExecuteQuery<UC_SB_SDSNBA105081Entity>(query, ps, CommandType.Text, entityMap);
				// When nothing matches, the result is null, as in the other read methods.
				if (entityList.Count > 0)
				{
					return entityList;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 插入[UC_SB_SDSNBA105081]
		/// </summary>
		/// <returns>影响行数</returns>
		public int InsertUC_SB_SDSNBA105081(UC_SB_SDSNBA105081Entity entity)
		{
			// Builds the statement in two passes that apply the same tests in the same order:
			// first the column list, then the values list with its parameters. Both passes skip
			// the same null or empty fields, so the n-th column always lines up with the n-th
			// placeholder and the n-th parameter. Reordering a branch in only one pass would put
			// values into the wrong columns.
			try
			{
				// The opening parenthesis is written before any column, and the trim below relies
				// on a comma following it to remove.
				String query = "insert into [UC_SB_SDSNBA105081](";
								if (!string.IsNullOrEmpty(entity.BBXMBM))
					{
					query += "[BBXMBM],";
					}
					if (!string.IsNullOrEmpty(entity.BBXMMC))
					{
					query += "[BBXMMC],";
					}
					if (!string.IsNullOrEmpty(entity.CZWDBH))
					{
					query += "[CZWDBH],";
					}
					// CZWDXH is included whenever it has a value, so 0 is inserted, while null
					// leaves the column out of the statement.
					if (entity.CZWDXH.HasValue)
					{
					query += "[CZWDXH],";
					}
					if (!string.IsNullOrEmpty(entity.DZSBBJSJ))
					{
					query += "[DZSBBJSJ],";
					}
					if (!string.IsNullOrEmpty(entity.DZSBLJSJ))
					{
					query += "[DZSBLJSJ],";
					}
					if (!string.IsNullOrEmpty(entity.DZSBYZ))
					{
					query += "[DZSBYZ],";
					}
					if (!string.IsNullOrEmpty(entity.FJHCLCJQJXHJTSCSBBJSJ))
					{
					query += "[FJHCLCJQJXHJTSCSBBJSJ],";
					}
					if (!string.IsNullOrEmpty(entity.FJHCLCJQJXHJTSCSBLJSJ))
					{
					query += "[FJHCLCJQJXHJTSCSBLJSJ],";
					}
					if (!string.IsNullOrEmpty(entity.FJHCLCJQJXHJTSCSBYZ))
					{
					query += "[FJHCLCJQJXHJTSCSBYZ],";
					}
					if (!string.IsNullOrEmpty(entity.FJHCLCYWDYSGJBJSJ))
					{
					query += "[FJHCLCYWDYSGJBJSJ],";
					}
					if (!string.IsNullOrEmpty(entity.FJHCLCYWDYSGJLJSJ))
					{
					query += "[FJHCLCYWDYSGJLJSJ],";
					}
					if (!string.IsNullOrEmpty(entity.FJHCLCYWDYSGJYZ))
					{
					query += "[FJHCLCYWDYSGJYZ],";
					}
					if (!string.IsNullOrEmpty(entity.FWJZWBJSJ))
					{
					query += "[FWJZWBJSJ],";
					}
					if (!string.IsNullOrEmpty(entity.FWJZWLJSJ))
					{
					query += "[FWJZWLJSJ],";
					}
					if (!string.IsNullOrEmpty(entity.FWJZWYZ))
					{
					query += "[FWJZWYZ],";
					}
					if (!string.IsNullOrEmpty(entity.GJBJSJJSSJ))
					{
					query += "[GJBJSJJSSJ],";
					}
					if (!string.IsNullOrEmpty(entity.GJBJSJZCSJ))
					{
					query += "[GJBJSJZCSJ],";
					}
					if (!string.IsNullOrEmpty(entity.GJLJSJJSSJ))
					{
					query += "[GJLJSJJSSJ],";
					}
					if (!string.IsNullOrEmpty(entity.GJLJSJZCSJ))
					{
					query += "[GJLJSJZCSJ],";
					}
					if (!string.IsNullOrEmpty(entity.GJYZ))
					{
					query += "[GJYZ],";
					}
					if (!string.IsNullOrEmpty(entity.GXR))
					{
					query += "[GXR],";
					}
					if (!string.IsNullOrEmpty(entity.GXSJ))
					{
					query += "[GXSJ],";
					}
					if (!string.IsNullOrEmpty(entity.HC))
					{
					query += "[HC],";
					}
					if (!string.IsNullOrEmpty(entity.XM))
					{
					query += "[XM],";
					}
					if (!string.IsNullOrEmpty(entity.YSCJYHDYGDQJGJGJBJSJ))
					{
					query += "[YSCJYHDYGDQJGJGJBJSJ],";
					}
					if (!string.IsNullOrEmpty(entity.YSCJYHDYGDQJGJGJLJSJ))
					{
					query += "[YSCJYHDYGDQJGJGJLJSJ],";
					}
					if (!string.IsNullOrEmpty(entity.YSCJYHDYGDQJGJGJYZ))
					{
					query += "[YSCJYHDYGDQJGJGJYZ],";
					}
					if (!string.IsNullOrEmpty(entity.ZJ))
					{
					// ZJ is written only when the caller sets it, and this method never generates
					// a key. Callers that need a key must fill ZJ before calling.
					query += "[ZJ],";
					}
					// Drops the trailing comma left by the last appended column. This relies on at
					// least one field being set, because otherwise the last character is the
					// opening parenthesis.
					query = query.Substring(0, query.Length - 1);
					query += ") values (";
					// The parameter list is created only here because the column pass binds
					// nothing.
					List<OleDbParameter> ps = new List<OleDbParameter>();
					if (!string.IsNullOrEmpty(entity.BBXMBM))
					{
					query += "@BBXMBM,";
					ps.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
					}
					if (!string.IsNullOrEmpty(entity.BBXMMC))
					{
					query += "@BBXMMC,";
					ps.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
					}
					if (!string.IsNullOrEmpty(entity.CZWDBH))
					{
					query += "@CZWDBH,";
					ps.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
					}
					if (entity.CZWDXH.HasValue)
					{
					query += "@CZWDXH,";
					// The nullable value itself is bound, and the HasValue check above guarantees
					// it holds a number at this point.
					ps.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
					}
					if (!string.IsNullOrEmpty(entity.DZSBBJSJ))
					{
					query += "@DZSBBJSJ,";
					ps.Add(new OleDbParameter("@DZSBBJSJ", entity.DZSBBJSJ));
					}
					if (!string.IsNullOrEmpty(entity.DZSBLJSJ))
					{
					query += "@DZSBLJSJ,";
					ps.Add(new OleDbParameter("@DZSBLJSJ", entity.DZSBLJSJ));
					}
					if (!string.IsNullOrEmpty(entity.DZSBYZ))
					{
					query += "@DZSBYZ,";
					ps.Add(new OleDbParameter("@DZSBYZ", entity.DZSBYZ));
					}
					if (!string.IsNullOrEmpty(entity.FJHCLCJQJXHJTSCSBBJSJ))
					{
					query += "@FJHCLCJQJXHJTSCSBBJSJ,";
					ps.Add(new OleDbParameter("@FJHCLCJQJXHJTSCSBBJSJ", entity.FJHCLCJQJXHJTSCSBBJSJ));
					}
					if (!string.IsNullOrEmpty(entity.FJHCLCJQJXHJTSCSBLJSJ))
					{
					query += "@FJHCLCJQJXHJTSCSBLJSJ,";
					ps.Add(new OleDbParameter("@FJHCLCJQJXHJTSCSBLJSJ", entity.FJHCLCJQJXHJTSCSBLJSJ));
					}
					if (!string.IsNullOrEmpty(entity.FJHCLCJQJXHJTSCSBYZ))
					{
					query += "@FJHCLCJQJXHJTSCSBYZ,";
					ps.Add(new OleDbParameter("@FJHCLCJQJXHJTSCSBYZ", entity.FJHCLCJQJXHJTSCSBYZ));
					}
					if (!string.IsNullOrEmpty(entity.FJHCLCYWDYSGJBJSJ))
					{
					query += "@FJHCLCYWDYSGJBJSJ,";
					ps.Add(new OleDbParameter("@FJHCLCYWDYSGJBJSJ", entity.FJHCLCYWDYSGJBJSJ));
					}
					if (!string.IsNullOrEmpty(entity.FJHCLCYWDYSGJLJSJ))
					{
					query += "@FJHCLCYWDYSGJLJSJ,";
					ps.Add(new OleDbParameter("@FJHCLCYWDYSGJLJSJ", entity.FJHCLCYWDYSGJLJSJ));
					}
					if (!string.IsNullOrEmpty(entity.FJHCLCYWDYSGJYZ))
					{
					query += "@FJHCLCYWDYSGJYZ,";
					ps.Add(new OleDbParameter("@FJHCLCYWDYSGJYZ", entity.FJHCLCYWDYSGJYZ));
					}
					if (!string.IsNullOrEmpty(entity.FWJZWBJSJ))
					{
					query += "@FWJZWBJSJ,";
					ps.Add(new OleDbParameter("@FWJZWBJSJ", entity.FWJZWBJSJ));
					}
					if (!string.IsNullOrEmpty(entity.FWJZWLJSJ))
					{
					query += "@FWJZWLJSJ,";
					ps.Add(new OleDbParameter("@FWJZWLJSJ", entity.FWJZWLJSJ));
					}
					if (!string.IsNullOrEmpty(entity.FWJZWYZ))
					{
					query += "@FWJZWYZ,";
					ps.Add(new OleDbParameter("@FWJZWYZ", entity.FWJZWYZ));
					}
					if (!string.IsNullOrEmpty(entity.GJBJSJJSSJ))
					{
					query += "@GJBJSJJSSJ,";
					ps.Add(new OleDbParameter("@GJBJSJJSSJ", entity.GJBJSJJSSJ));
					}
					if (!string.IsNullOrEmpty(entity.GJBJSJZCSJ))
					{
					query += "@GJBJSJZCSJ,";
					ps.Add(new OleDbParameter("@GJBJSJZCSJ", entity.GJBJSJZCSJ));
					}
					if (!string.IsNullOrEmpty(entity.GJLJSJJSSJ))
					{
					query += "@GJLJSJJSSJ,";
					ps.Add(new OleDbParameter("@GJLJSJJSSJ", entity.GJLJSJJSSJ));
					}
					if (!string.IsNullOrEmpty(entity.GJLJSJZCSJ))
					{
					query += "@GJLJSJZCSJ,";
					ps.Add(new OleDbParameter("@GJLJSJZCSJ", entity.GJLJSJZCSJ));
					}
					if (!string.IsNullOrEmpty(entity.GJYZ))
					{
					query += "@GJYZ,";
					ps.Add(new OleDbParameter("@GJYZ", entity.GJYZ));
					}
					if (!string.IsNullOrEmpty(entity.GXR))
					{
					query += "@GXR,";
					ps.Add(new OleDbParameter("@GXR", entity.GXR));
					}
					if (!string.IsNullOrEmpty(entity.GXSJ))
					{
					query += "@GXSJ,";
					ps.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
					}
					if (!string.IsNullOrEmpty(entity.HC))
					{
					query += "@HC,";
					ps.Add(new OleDbParameter("@HC", entity.HC));
					}
					if (!string.IsNullOrEmpty(entity.XM))
					{
					query += "@XM,";
					ps.Add(new OleDbParameter("@XM", entity.XM));
					}
					if (!string.IsNullOrEmpty(entity.YSCJYHDYGDQJGJGJBJSJ))
					{
					query += "@YSCJYHDYGDQJGJGJBJSJ,";
					ps.Add(new OleDbParameter("@YSCJYHDYGDQJGJGJBJSJ", entity.YSCJYHDYGDQJGJGJBJSJ));
					}
					if (!string.IsNullOrEmpty(entity.YSCJYHDYGDQJGJGJLJSJ))
					{
					query += "@YSCJYHDYGDQJGJGJLJSJ,";
					ps.Add(new OleDbParameter("@YSCJYHDYGDQJGJGJLJSJ", entity.YSCJYHDYGDQJGJGJLJSJ));
					}
					if (!string.IsNullOrEmpty(entity.YSCJYHDYGDQJGJGJYZ))
					{
					query += "@YSCJYHDYGDQJGJGJYZ,";
					ps.Add(new OleDbParameter("@YSCJYHDYGDQJGJGJYZ", entity.YSCJYHDYGDQJGJGJYZ));
					}
					if (!string.IsNullOrEmpty(entity.ZJ))
					{
					query += "@ZJ,";
					ps.Add(new OleDbParameter("@ZJ", entity.ZJ));
					}
					// The same trailing-comma trim as for the column list is applied before the
					// values list is closed.
					query = query.Substring(0, query.Length - 1);
					query += ")";
				// For example, with only BBXMBM = "A" and ZJ = "k" set, the text becomes "insert
				// into [UC_SB_SDSNBA105081]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)". ps then holds
				// those two parameters in that order.
				return ExecuteCompilation(query, ps, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 更新[UC_SB_SDSNBA105081]
		/// </summary>
		/// <returns>影响行数</returns>
		public int UpdateUC_SB_SDSNBA105081(UC_SB_SDSNBA105081Entity entity)
		{
			// Unlike insert, every non-key column appears in the SET list, and a null or empty
			// field is written as DBNull. An entity missing some values therefore clears those
			// columns. To keep other values, load the row with QueryUC_SB_SDSNBA105081ByGUID and
			// change it before calling this method.
			try
			{
				String query = "update [UC_SB_SDSNBA105081] set ";
								List<OleDbParameter> ps = new List<OleDbParameter>();
					if (!string.IsNullOrEmpty(entity.BBXMBM))
					{
					query += "[BBXMBM] = @BBXMBM,";
					ps.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
					}
					else
					{
					// The SQL text is the same on both branches and only the bound value differs.
					// This keeps the placeholder order fixed at 28 SET entries whatever the entity
					// holds.
					query += "[BBXMBM] = @BBXMBM,";
					ps.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.BBXMMC))
					{
					query += "[BBXMMC] = @BBXMMC,";
					ps.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
					}
					else
					{
					query += "[BBXMMC] = @BBXMMC,";
					ps.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.CZWDBH))
					{
					query += "[CZWDBH] = @CZWDBH,";
					ps.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
					}
					else
					{
					query += "[CZWDBH] = @CZWDBH,";
					ps.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
					}
					if (entity.CZWDXH.HasValue)
					{
					query += "[CZWDXH] = @CZWDXH,";
					ps.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
					}
					else
					{
					// A missing CZWDXH is stored as NULL, not as 0.
					query += "[CZWDXH] = @CZWDXH,";
					ps.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.DZSBBJSJ))
					{
					query += "[DZSBBJSJ] = @DZSBBJSJ,";
					ps.Add(new OleDbParameter("@DZSBBJSJ", entity.DZSBBJSJ));
					}
					else
					{
					query += "[DZSBBJSJ] = @DZSBBJSJ,";
					ps.Add(new OleDbParameter("@DZSBBJSJ", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.DZSBLJSJ))
					{
					query += "[DZSBLJSJ] = @DZSBLJSJ,";
					ps.Add(new OleDbParameter("@DZSBLJSJ", entity.DZSBLJSJ));
					}
					else
					{
					query += "[DZSBLJSJ] = @DZSBLJSJ,";
					ps.Add(new OleDbParameter("@DZSBLJSJ", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.DZSBYZ))
					{
					query += "[DZSBYZ] = @DZSBYZ,";
					ps.Add(new OleDbParameter("@DZSBYZ", entity.DZSBYZ));
					}
					else
					{
					query += "[DZSBYZ] = @DZSBYZ,";
					ps.Add(new OleDbParameter("@DZSBYZ", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.FJHCLCJQJXHJTSCSBBJSJ))
					{
					query += "[FJHCLCJQJXHJTSCSBBJSJ] = @FJHCLCJQJXHJTSCSBBJSJ,";
					ps.Add(new OleDbParameter("@FJHCLCJQJXHJTSCSBBJSJ", entity.FJHCLCJQJXHJTSCSBBJSJ));
					}
					else
					{
					query += "[FJHCLCJQJXHJTSCSBBJSJ] = @FJHCLCJQJXHJTSCSBBJSJ,";
					ps.Add(new OleDbParameter("@FJHCLCJQJXHJTSCSBBJSJ", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.FJHCLCJQJXHJTSCSBLJSJ))
					{
					query += "[FJHCLCJQJXHJTSCSBLJSJ] = @FJHCLCJQJXHJTSCSBLJSJ,";
					ps.Add(new OleDbParameter("@FJHCLCJQJXHJTSCSBLJSJ", entity.FJHCLCJQJXHJTSCSBLJSJ));
					}
					else
					{
					query += "[FJHCLCJQJXHJTSCSBLJSJ] = @FJHCLCJQJXHJTSCSBLJSJ,";
					ps.Add(new OleDbParameter("@FJHCLCJQJXHJTSCSBLJSJ", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.FJHCLCJQJXHJTSCSBYZ))
					{
					query += "[FJHCLCJQJXHJTSCSBYZ] = @FJHCLCJQJXHJTSCSBYZ,";
					ps.Add(new OleDbParameter("@FJHCLCJQJXHJTSCSBYZ", entity.FJHCLCJQJXHJTSCSBYZ));
					}
					else
					{
					query += "[FJHCLCJQJXHJTSCSBYZ] = @FJHCLCJQJXHJTSCSBYZ,";
					ps.Add(new OleDbParameter("@FJHCLCJQJXHJTSCSBYZ", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.FJHCLCYWDYSGJBJSJ))
					{
					query += "[FJHCLCYWDYSGJBJSJ] = @FJHCLCYWDYSGJBJSJ,";
					ps.Add(new OleDbParameter("@FJHCLCYWDYSGJBJSJ", entity.FJHCLCYWDYSGJBJSJ));
					}
					else
					{
					query += "[FJHCLCYWDYSGJBJSJ] = @FJHCLCYWDYSGJBJSJ,";
					ps.Add(new OleDbParameter("@FJHCLCYWDYSGJBJSJ", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.FJHCLCYWDYSGJLJSJ))
					{
					query += "[FJHCLCYWDYSGJLJSJ] = @FJHCLCYWDYSGJLJSJ,";
					ps.Add(new OleDbParameter("@FJHCLCYWDYSGJLJSJ", entity.FJHCLCYWDYSGJLJSJ));
					}
					else
					{
					query += "[FJHCLCYWDYSGJLJSJ] = @FJHCLCYWDYSGJLJSJ,";
					ps.Add(new OleDbParameter("@FJHCLCYWDYSGJLJSJ", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.FJHCLCYWDYSGJYZ))
					{
					query += "[FJHCLCYWDYSGJYZ] = @FJHCLCYWDYSGJYZ,";
					ps.Add(new OleDbParameter("@FJHCLCYWDYSGJYZ", entity.FJHCLCYWDYSGJYZ));
					}
					else
					{
					query += "[FJHCLCYWDYSGJYZ] = @FJHCLCYWDYSGJYZ,";
					ps.Add(new OleDbParameter("@FJHCLCYWDYSGJYZ", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.FWJZWBJSJ))
					{
					query += "[FWJZWBJSJ] = @FWJZWBJSJ,";
					ps.Add(new OleDbParameter("@FWJZWBJSJ", entity.FWJZWBJSJ));
					}
					else
					{
					query += "[FWJZWBJSJ] = @FWJZWBJSJ,";
					ps.Add(new OleDbParameter("@FWJZWBJSJ", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.FWJZWLJSJ))
					{
					query += "[FWJZWLJSJ] = @FWJZWLJSJ,";
					ps.Add(new OleDbParameter("@FWJZWLJSJ", entity.FWJZWLJSJ));
					}
					else
					{
					query += "[FWJZWLJSJ] = @FWJZWLJSJ,";
					ps.Add(new OleDbParameter("@FWJZWLJSJ", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.FWJZWYZ))
					{
					query += "[FWJZWYZ] = @FWJZWYZ,";
					ps.Add(new OleDbParameter("@FWJZWYZ", entity.FWJZWYZ));
					}
					else
					{
					query += "[FWJZWYZ] = @FWJZWYZ,";
					ps.Add(new OleDbParameter("@FWJZWYZ", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.GJBJSJJSSJ))
					{
					query += "[GJBJSJJSSJ] = @GJBJSJJSSJ,";
					ps.Add(new OleDbParameter("@GJBJSJJSSJ", entity.GJBJSJJSSJ));
					}
					else
					{
					query += "[GJBJSJJSSJ] = @GJBJSJJSSJ,";
					ps.Add(new OleDbParameter("@GJBJSJJSSJ", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.GJBJSJZCSJ))
					{
					query += "[GJBJSJZCSJ] = @GJBJSJZCSJ,";
					ps.Add(new OleDbParameter("@GJBJSJZCSJ", entity.GJBJSJZCSJ));
					}
					else
					{
					query += "[GJBJSJZCSJ] = @GJBJSJZCSJ,";
					ps.Add(new OleDbParameter("@GJBJSJZCSJ", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.GJLJSJJSSJ))
					{
					query += "[GJLJSJJSSJ] = @GJLJSJJSSJ,";
					ps.Add(new OleDbParameter("@GJLJSJJSSJ", entity.GJLJSJJSSJ));
					}
					else
					{
					query += "[GJLJSJJSSJ] = @GJLJSJJSSJ,";
					ps.Add(new OleDbParameter("@GJLJSJJSSJ", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.GJLJSJZCSJ))
					{
					query += "[GJLJSJZCSJ] = @GJLJSJZCSJ,";
					ps.Add(new OleDbParameter("@GJLJSJZCSJ", entity.GJLJSJZCSJ));
					}
					else
					{
					query += "[GJLJSJZCSJ] = @GJLJSJZCSJ,";
					ps.Add(new OleDbParameter("@GJLJSJZCSJ", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.GJYZ))
					{
					query += "[GJYZ] = @GJYZ,";
					ps.Add(new OleDbParameter("@GJYZ", entity.GJYZ));
					}
					else
					{
					query += "[GJYZ] = @GJYZ,";
					ps.Add(new OleDbParameter("@GJYZ", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.GXR))
					{
					query += "[GXR] = @GXR,";
					ps.Add(new OleDbParameter("@GXR", entity.GXR));
					}
					else
					{
					query += "[GXR] = @GXR,";
					ps.Add(new OleDbParameter("@GXR", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.GXSJ))
					{
					query += "[GXSJ] = @GXSJ,";
					ps.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
					}
					else
					{
					query += "[GXSJ] = @GXSJ,";
					ps.Add(new OleDbParameter("@GXSJ", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.HC))
					{
					query += "[HC] = @HC,";
					ps.Add(new OleDbParameter("@HC", entity.HC));
					}
					else
					{
					query += "[HC] = @HC,";
					ps.Add(new OleDbParameter("@HC", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.XM))
					{
					query += "[XM] = @XM,";
					ps.Add(new OleDbParameter("@XM", entity.XM));
					}
					else
					{
					query += "[XM] = @XM,";
					ps.Add(new OleDbParameter("@XM", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.YSCJYHDYGDQJGJGJBJSJ))
					{
					query += "[YSCJYHDYGDQJGJGJBJSJ] = @YSCJYHDYGDQJGJGJBJSJ,";
					ps.Add(new OleDbParameter("@YSCJYHDYGDQJGJGJBJSJ", entity.YSCJYHDYGDQJGJGJBJSJ));
					}
					else
					{
					query += "[YSCJYHDYGDQJGJGJBJSJ] = @YSCJYHDYGDQJGJGJBJSJ,";
					ps.Add(new OleDbParameter("@YSCJYHDYGDQJGJGJBJSJ", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.YSCJYHDYGDQJGJGJLJSJ))
					{
					query += "[YSCJYHDYGDQJGJGJLJSJ] = @YSCJYHDYGDQJGJGJLJSJ,";
					ps.Add(new OleDbParameter("@YSCJYHDYGDQJGJGJLJSJ", entity.YSCJYHDYGDQJGJGJLJSJ));
					}
					else
					{
					query += "[YSCJYHDYGDQJGJGJLJSJ] = @YSCJYHDYGDQJGJGJLJSJ,";
					ps.Add(new OleDbParameter("@YSCJYHDYGDQJGJGJLJSJ", DBNull.Value));
					}
					if (!string.IsNullOrEmpty(entity.YSCJYHDYGDQJGJGJYZ))
					{
					query += "[YSCJYHDYGDQJGJGJYZ] = @YSCJYHDYGDQJGJGJYZ,";
					ps.Add(new OleDbParameter("@YSCJYHDYGDQJGJGJYZ", entity.YSCJYHDYGDQJGJGJYZ));
					}
					else
					{
					query += "[YSCJYHDYGDQJGJGJYZ] = @YSCJYHDYGDQJGJGJYZ,";
					ps.Add(new OleDbParameter("@YSCJYHDYGDQJGJGJYZ", DBNull.Value));
					}
					// Every branch above appends a comma, so this trim always removes exactly the
					// comma after the last SET entry.
					query = query.Substring(0, query.Length - 1);
				// ZJ only selects the row and never appears in the SET list, so an update cannot
				// change a row's key.
				query += " where ZJ = @ZJ";
				// The key parameter is added last because its placeholder comes after all 28 SET
				// placeholders. With positional binding, adding it earlier would shift every value
				// by one column.
				ps.Add(new OleDbParameter("@ZJ", entity.ZJ));

				// If no row has that ZJ, nothing is changed, and this method never inserts a row
				// in that case.
				return ExecuteCompilation(query, ps, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 删除[UC_SB_SDSNBA105081]
		/// </summary>
		/// <param name="deleteGUID">主键</param>
		/// <returns>影响行数</returns>
		public int DeleteUC_SB_SDSNBA105081(String deleteGUID)
		{
			try
			{
				// Removes rows whose ZJ equals deleteGUID exactly. This is an exact match, unlike
				// the substring match the screen method uses on ZJ.
				String query = "delete from [UC_SB_SDSNBA105081] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> ps = new List<OleDbParameter>();
				// The one parameter fills the one placeholder, so its name does not affect
				// binding.
				ps.Add(new OleDbParameter("@DeleteGUID", deleteGUID));				
				return ExecuteCompilation(query, ps, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}

		}

		/// <summary>
		/// 根据[CZWDBH]删除[UC_SB_SDSNBA105081]
		/// </summary>
		/// <param name="CZWDBH">CZWDBH</param>
		/// <returns>影响行数</returns>
		public int DeleteUC_SB_SDSNBA105081ByCZWDBH(String CZWDBH)
		{
			try
			{
				// Deletes every row that shares the given CZWDBH, which can be many. The match is
				// exact, unlike the substring test the screen method applies to this column.
				String query = "delete from [UC_SB_SDSNBA105081] where [CZWDBH] = @CZWDBH";
				List<OleDbParameter> ps = new List<OleDbParameter>();
				// The argument is bound as given, so a null CZWDBH is passed to the provider as it
				// is rather than being turned into DBNull as in the update method.
				ps.Add(new OleDbParameter("@CZWDBH", CZWDBH));
				return ExecuteCompilation(query, ps, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
    }
}
