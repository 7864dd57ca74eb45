/*
 * Gives insert, query, update and delete access to the SQLite table UC_SB_GY_2L, whose rows are
 * identified by the ZJ column, through helpers inherited from SqlLiteSbDBDAL. Each method builds a
 * SQL string with bracketed column names and a matching list of SQLiteParameter values. Selects go
 * to ExecuteQuery together with entityMap and come back as UC_SB_GY_2LEntity lists. Inserts,
 * updates and deletes go to ExecuteCompilation, whose int result is returned unchanged. Query
 * methods return null instead of an empty list, and every caught exception is thrown again to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.SQLite;
using System.Data.Common;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// UC_SB_GY_2LDAL
	/// </summary>
	public class UC_SB_GY_2LDAL : SqlLiteSbDBDAL
	{
		/// <summary>
		/// Pairs each of the seven table columns with the same name; filled once in the constructor
		/// and passed to every ExecuteQuery call in this class.
		/// </summary>
		Dictionary<string, string> entityMap = new Dictionary<string, string>();
		public UC_SB_GY_2LDAL()
		{
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("F_GNZJ", "F_GNZJ");
			entityMap.Add("L1", "L1");
			entityMap.Add("L2", "L2");
			entityMap.Add("MBMC", "MBMC");
			entityMap.Add("ZJ", "ZJ");
		}
		#region Query

		/// <summary>
		/// 按GUID查询
		/// </summary>
		/// <param name="queryGUID"></param>
		/// <returns>UC_SB_GY_2LEntity</returns>
		public UC_SB_GY_2LEntity QueryUC_SB_GY_2LByGUID(string queryGUID)
		{
			try
			{

				// ZJ is matched through a parameter, so the GUID text is never spliced into the
				// SQL; when several rows match, only the first returned one is kept, and no match
				// gives null.
				String where = "select * from [UC_SB_GY_2L] where [ZJ] = @QueryGUID";
				List<SQLiteParameter> listParameters = new List<SQLiteParameter>();
				listParameters.Add(new SQLiteParameter("@QueryGUID",queryGUID));

				List<UC_SB_GY_2LEntity> resultList = ExecuteQuery<UC_SB_GY_2LEntity>(where, listParameters, CommandType.Text, entityMap);
				if (resultList.Count > 0)
				{
					return resultList[0];
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 查询所有
		/// </summary>
		/// <returns>List[UC_SB_GY_2LEntity]</returns>
		public List<UC_SB_GY_2LEntity> QueryUC_SB_GY_2LAll()
		{
			try
			{
				String where = "select * from [UC_SB_GY_2L]";

				// An empty table yields null, not an empty list, so callers must test for null
				// before iterating.
				List<UC_SB_GY_2LEntity> resultList = ExecuteQuery<UC_SB_GY_2LEntity>(where, CommandType.Text, entityMap);
				if (resultList.Count > 0)
				{
					return resultList;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 条件筛选查询
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>List[UC_SB_GY_2LEntity]</returns>
		public List<UC_SB_GY_2LEntity> ScreenUC_SB_GY_2L(UC_SB_GY_2LEntity entity)
		{
			try
			{
				List<SQLiteParameter> listParameters = new List<SQLiteParameter>();
				// The constant "1=1" lets every optional filter below begin with " and" no matter
				// which ones are present. For example, an entity with only L1 = "A" produces
				// "select * from [UC_SB_GY_2L] where 1=1 and [L1] = @L1 order by [CZWDXH]", and an
				// entity with nothing set returns the whole table.
				String where = "select * from [UC_SB_GY_2L] where 1=1";

				// Null and empty strings are both treated as "no filter", so this method cannot
				// search for rows whose column holds an empty string.
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					where += " and [CZWDBH] = @CZWDBH";
					listParameters.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));;
				}
				// CZWDXH is only tested against null, so any non-null value becomes a filter.
				if (entity.CZWDXH!=null)
				{
					where += " and [CZWDXH] = @CZWDXH";
					listParameters.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));;
				}
				if (!string.IsNullOrEmpty(entity.F_GNZJ))
				{
					where += " and [F_GNZJ] = @F_GNZJ";
					listParameters.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));;
				}
				if (!string.IsNullOrEmpty(entity.L1))
				{
					where += " and [L1] = @L1";
					listParameters.Add(new SQLiteParameter("@L1", entity.L1));;
				}
				if (!string.IsNullOrEmpty(entity.L2))
				{
					where += " and [L2] = @L2";
					listParameters.Add(new SQLiteParameter("@L2", entity.L2));;
				}
				if (!string.IsNullOrEmpty(entity.MBMC))
				{
					where += " and [MBMC] = @MBMC";
					listParameters.Add(new SQLiteParameter("@MBMC", entity.MBMC));;
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					where += " and [ZJ] = @ZJ";
					listParameters.Add(new SQLiteParameter("@ZJ", entity.ZJ));;
				}
				where +=" order by [CZWDXH]";
				// Results are sorted by CZWDXH; as with the other queries, no match returns null.
				List<UC_SB_GY_2LEntity> resultList = ExecuteQuery<UC_SB_GY_2LEntity>(where, listParameters, CommandType.Text, entityMap);
				if (resultList.Count > 0)
				{
					return resultList;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region Insert

		/// <summary>
		/// 插入记录
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>int</returns>
		public int InsertUC_SB_GY_2L(UC_SB_GY_2LEntity entity)
		{
			try
			{
				// The column list and the values list are built in two passes that use identical
				// conditions in the same order, so the nth column name lines up with the nth
				// placeholder; changing one pass without the other breaks the statement.
				String exestr = "insert into [UC_SB_GY_2L](";
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					exestr += "[CZWDBH],";
				}
				if (entity.CZWDXH!=null)
				{
					exestr += "[CZWDXH],";
				}
				if (!string.IsNullOrEmpty(entity.F_GNZJ))
				{
					exestr += "[F_GNZJ],";
				}
				if (!string.IsNullOrEmpty(entity.L1))
				{
					exestr += "[L1],";
				}
				if (!string.IsNullOrEmpty(entity.L2))
				{
					exestr += "[L2],";
				}
				if (!string.IsNullOrEmpty(entity.MBMC))
				{
					exestr += "[MBMC],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					exestr += "[ZJ],";
				}
				// Removes the trailing comma left by the last column added. For example, with only
				// L1 and ZJ set this gives "insert into [UC_SB_GY_2L]([L1],[ZJ]" before ") values
				// (" is appended.
				exestr = exestr.Substring(0, exestr.Length - 1);
				exestr += ") values (";

				List<SQLiteParameter> listParameters = new List<SQLiteParameter>();

				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					exestr += "@CZWDBH,";
					listParameters.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
				}					
				if (entity.CZWDXH!=null)
				{
					exestr += "@CZWDXH,";
					listParameters.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
				}					
				if (!string.IsNullOrEmpty(entity.F_GNZJ))
				{
					exestr += "@F_GNZJ,";
					listParameters.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
				}					
				if (!string.IsNullOrEmpty(entity.L1))
				{
					exestr += "@L1,";
					listParameters.Add(new SQLiteParameter("@L1", entity.L1));
				}					
				if (!string.IsNullOrEmpty(entity.L2))
				{
					exestr += "@L2,";
					listParameters.Add(new SQLiteParameter("@L2", entity.L2));
				}					
				if (!string.IsNullOrEmpty(entity.MBMC))
				{
					exestr += "@MBMC,";
					listParameters.Add(new SQLiteParameter("@MBMC", entity.MBMC));
				}					
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					exestr += "@ZJ,";
					listParameters.Add(new SQLiteParameter("@ZJ", entity.ZJ));
				}
				// Same comma trim for the placeholders, giving "...values (@L1,@ZJ)" in the
				// example above. Columns left out of the insert get whatever default the table
				// defines.
				exestr = exestr.Substring(0, exestr.Length - 1);
				exestr += ")";

				return ExecuteCompilation(exestr, listParameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region Update

		/// <summary>
		/// 更新记录
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>int</returns>
		public int UpdateUC_SB_GY_2L(UC_SB_GY_2LEntity entity)
		{
			try
			{

				// Unlike the insert, every non-key column is always written. Null or empty values
				// are stored as DBNull, so updating with a partly filled entity clears the columns
				// it leaves empty.
				String exestr = "update [UC_SB_GY_2L] set ";
				List<SQLiteParameter> listParameters = new List<SQLiteParameter>();

				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					exestr += "[CZWDBH] = @CZWDBH,";
					listParameters.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
				}
				else
				{
					exestr += "[CZWDBH] = @CZWDBH,";
					listParameters.Add(new SQLiteParameter("@CZWDBH", DBNull.Value));
				}

					
				if (entity.CZWDXH != null)
				{
					exestr += "[CZWDXH] = @CZWDXH,";
					listParameters.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
				}
				else
				{
					exestr += "[CZWDXH] = @CZWDXH,";
					listParameters.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
				}

					
				if (!string.IsNullOrEmpty(entity.F_GNZJ))
				{
					exestr += "[F_GNZJ] = @F_GNZJ,";
					listParameters.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
				}
				else
				{
					exestr += "[F_GNZJ] = @F_GNZJ,";
					listParameters.Add(new SQLiteParameter("@F_GNZJ", DBNull.Value));
				}

					
				if (!string.IsNullOrEmpty(entity.L1))
				{
					exestr += "[L1] = @L1,";
					listParameters.Add(new SQLiteParameter("@L1", entity.L1));
				}
				else
				{
					exestr += "[L1] = @L1,";
					listParameters.Add(new SQLiteParameter("@L1", DBNull.Value));
				}

					
				if (!string.IsNullOrEmpty(entity.L2))
				{
					exestr += "[L2] = @L2,";
					listParameters.Add(new SQLiteParameter("@L2", entity.L2));
				}
				else
				{
					exestr += "[L2] = @L2,";
					listParameters.Add(new SQLiteParameter("@L2", DBNull.Value));
				}

					
				if (!string.IsNullOrEmpty(entity.MBMC))
				{
					exestr += "[MBMC] = @MBMC,";
					listParameters.Add(new SQLiteParameter("@MBMC", entity.MBMC));
				}
				else
				{
					exestr += "[MBMC] = @MBMC,";
					listParameters.Add(new SQLiteParameter("@MBMC", DBNull.Value));
				}


				// Drops the comma after the final "[MBMC] = @MBMC," entry before the key condition
				// is added.
				exestr = exestr.Substring(0, exestr.Length - 1);

				// ZJ selects the row and is bound without any null or empty check; a ZJ that
				// matches no row leaves the table unchanged.
				exestr += " where ZJ = @ZJ";
				listParameters.Add(new SQLiteParameter("@ZJ", entity.ZJ));
				return ExecuteCompilation(exestr, listParameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region Delete

		/// <summary>
		/// 删除记录
		/// </summary>
		/// <param name="deleteGUID"></param>
		/// <returns>int</returns>
		public int DeleteUC_SB_GY_2L(string deleteGUID)
		{
			try
			{
				// Removes the row or rows whose ZJ equals deleteGUID.
				String exestr = "delete from [UC_SB_GY_2L] where [ZJ] = @DeleteGUID";
				List<SQLiteParameter> listParameters = new List<SQLiteParameter>();
				listParameters.Add(new SQLiteParameter("@DeleteGUID",deleteGUID));

				return ExecuteCompilation(exestr, listParameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 根据CZWDBH删除记录
		/// </summary>
		/// <param name="CZWDBH"></param>
		/// <returns>int</returns>

		public int DeleteUC_SB_GY_2LByCZWDBH(String CZWDBH)
		{
			try
			{
				// Every row sharing this CZWDBH is removed, which may be many rows.
				String exestr = "delete from [UC_SB_GY_2L] where [CZWDBH] = @CZWDBH";
				List<SQLiteParameter> listParameters = new List<SQLiteParameter>();
				listParameters.Add(new SQLiteParameter("@CZWDBH", CZWDBH));

				return ExecuteCompilation(exestr, listParameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

	}
}
