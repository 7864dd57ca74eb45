/*
 * Reads and writes rows of the UC_SB_JRQYCWBB_ZQL_XJLLB table through OleDb by building SQL text
 * and parameter lists, then handing them to the JRQYBaseDAL helpers ExecuteQuery and
 * ExecuteCompilation. Lookups go by the ZJ key column, a filtered search goes by any combination
 * of columns, and deletes go either by ZJ or by CZWDBH for a whole group of rows. Every query
 * passes the same column-to-property map so the base class can fill entity objects. Insert, update
 * and filter statements are built column by column, and each placeholder is added in the same
 * order as its parameter because OleDb binds parameters by position rather than by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using System.Data.Common;
namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	///UC_SB_JRQYCWBB_ZQL_XJLLBDAL数据访问层
	/// </summary>
	public class UC_SB_JRQYCWBB_ZQL_XJLLBDAL : JRQYBaseDAL
	{
		/// <summary>
		/// 数据库列名称与实体属性名称映射关系
		/// </summary>
		Dictionary<string, string> entityMap = new Dictionary<string, string>();

		/// <summary>
		/// 构造函数
		/// </summary>
		public UC_SB_JRQYCWBB_ZQL_XJLLBDAL()
		{
			//基本字段映射
			entityMap.Add("BBXMBM", "BBXMBM");
			// Each key and its value are the same string, so every column fills the entity
			// property of the same name; the map holds eleven entries, one for each column the
			// statements below use.
			entityMap.Add("BBXMBM1", "BBXMBM1");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("BBXMMC1", "BBXMMC1");
			entityMap.Add("BQJE", "BQJE");
			entityMap.Add("BQJE1", "BQJE1");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("SNJE", "SNJE");
			entityMap.Add("SNJE1", "SNJE1");
			// ZJ is the key column: the single-row lookup, the update's where clause and the
			// single-row delete all match on it.
			entityMap.Add("ZJ", "ZJ");
		}

		/// <summary>
		/// 查询单个实体
		/// </summary>
		/// <param name="queryGUID">查询GUID</param>
		/// <returns>UC_SB_JRQYCWBB_ZQL_XJLLBEntity</returns>
		public UC_SB_JRQYCWBB_ZQL_XJLLBEntity QueryUC_SB_JRQYCWBB_ZQL_XJLLBByGUID(string queryGUID)
		{
			try
			{
				// Matches ZJ exactly, so at most the rows with that exact key are returned.
				string sqlStr = "select * from [UC_SB_JRQYCWBB_ZQL_XJLLB] where [ZJ] = @QueryGUID";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
				List<UC_SB_JRQYCWBB_ZQL_XJLLBEntity> entityList = base.ExecuteQuery<UC_SB_JRQYCWBB_ZQL_XJLLBEntity>(sqlStr, parameters, CommandType.Text, entityMap);
				// Only the first row is returned when several match; when none match the caller
				// gets null, not an exception.
				if (entityList.Count > 0)
				{
					return entityList[0];
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// 查询所有实体
		/// </summary>
		/// <returns>List&lt; UC_SB_JRQYCWBB_ZQL_XJLLBEntity &gt;</returns>
		public List<UC_SB_JRQYCWBB_ZQL_XJLLBEntity> QueryUC_SB_JRQYCWBB_ZQL_XJLLBAll()
		{
			try
			{
				string sqlStr = "select * from [UC_SB_JRQYCWBB_ZQL_XJLLB]";
				// The parameterless ExecuteQuery overload is used because this statement has no
				// placeholders.
				List<UC_SB_JRQYCWBB_ZQL_XJLLBEntity> entityList = base.ExecuteQuery<UC_SB_JRQYCWBB_ZQL_XJLLBEntity>(sqlStr, CommandType.Text, entityMap);
				// An empty table gives null rather than an empty list, so callers must check for
				// null before iterating.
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
		/// 根据条件查询实体列表
		/// </summary>
		/// <param name="entity">条件实体</param>
		/// <returns>List&lt; UC_SB_JRQYCWBB_ZQL_XJLLBEntity &gt;</returns>
		public List<UC_SB_JRQYCWBB_ZQL_XJLLBEntity> ScreenUC_SB_JRQYCWBB_ZQL_XJLLB(UC_SB_JRQYCWBB_ZQL_XJLLBEntity entity)
		{
			try
			{
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				// The constant true condition lets every filter below be appended with a leading "
				// and " without tracking whether it is the first one.
				string sqlStr = @"select * from [UC_SB_JRQYCWBB_ZQL_XJLLB] where 1=1";
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					// String filters are substring matches: a BBXMBM of "01" matches stored values
					// such as "0103" and "101". Empty or null properties add no condition, so an
					// entity with every property empty returns the whole table.
					sqlStr += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMBM1))
				{
					sqlStr += " and [BBXMBM1] like '%'+@BBXMBM1+'%'";
					parameters.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sqlStr += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					sqlStr += " and [BBXMMC1] like '%'+@BBXMMC1+'%'";
					parameters.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
				}
				if (!string.IsNullOrEmpty(entity.BQJE))
				{
					sqlStr += " and [BQJE] like '%'+@BQJE+'%'";
					parameters.Add(new OleDbParameter("@BQJE", entity.BQJE));
				}
				if (!string.IsNullOrEmpty(entity.BQJE1))
				{
					sqlStr += " and [BQJE1] like '%'+@BQJE1+'%'";
					parameters.Add(new OleDbParameter("@BQJE1", entity.BQJE1));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sqlStr += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				// CZWDXH is checked only for null and is compared with equality, not with like,
				// unlike the string columns.
				if (entity.CZWDXH != null)
				{
					sqlStr += " and [CZWDXH] = @CZWDXH";
					parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.SNJE))
				{
					sqlStr += " and [SNJE] like '%'+@SNJE+'%'";
					parameters.Add(new OleDbParameter("@SNJE", entity.SNJE));
				}
				if (!string.IsNullOrEmpty(entity.SNJE1))
				{
					sqlStr += " and [SNJE1] like '%'+@SNJE1+'%'";
					parameters.Add(new OleDbParameter("@SNJE1", entity.SNJE1));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sqlStr += " and [ZJ] like '%'+@ZJ+'%'";
					parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				// Results come back sorted by CZWDXH whatever filters were applied.
				sqlStr += " order by CZWDXH";
				List<UC_SB_JRQYCWBB_ZQL_XJLLBEntity> entityList = base.ExecuteQuery<UC_SB_JRQYCWBB_ZQL_XJLLBEntity>(sqlStr, parameters, CommandType.Text, entityMap);
				// As with the other queries, no matches yields null instead of an empty list.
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
		/// 插入实体
		/// </summary>
		/// <param name="entity">实例实体</param>
		/// <returns>int</returns>
		 public int InsertUC_SB_JRQYCWBB_ZQL_XJLLB(UC_SB_JRQYCWBB_ZQL_XJLLBEntity entity)
		 {
			 try
			 {
				 // The column list names only properties that are non-empty (or, for CZWDXH,
				 // non-null), so omitted columns take whatever default the table gives them.
				 string sqlStr = @"insert into [UC_SB_JRQYCWBB_ZQL_XJLLB](";
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sqlStr += "[BBXMBM],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMBM1))
				{
					sqlStr += "[BBXMBM1],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sqlStr += "[BBXMMC],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					sqlStr += "[BBXMMC1],";
				}
				if (!string.IsNullOrEmpty(entity.BQJE))
				{
					sqlStr += "[BQJE],";
				}
				if (!string.IsNullOrEmpty(entity.BQJE1))
				{
					sqlStr += "[BQJE1],";
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sqlStr += "[CZWDBH],";
				}
				if (entity.CZWDXH != null)
				{
					sqlStr += "[CZWDXH],";
				}
				if (!string.IsNullOrEmpty(entity.SNJE))
				{
					sqlStr += "[SNJE],";
				}
				if (!string.IsNullOrEmpty(entity.SNJE1))
				{
					sqlStr += "[SNJE1],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sqlStr += "[ZJ],";
				}
				// Drops the comma left after the last column name before the list is closed.
				sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
				sqlStr += ") values (";
				// The values list repeats the same checks in the same order as the column list, so
				// the Nth placeholder lines up with the Nth column and the Nth parameter; changing
				// one sequence without the other would misplace values.
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sqlStr += "@BBXMBM,";
					parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMBM1))
				{
					sqlStr += "@BBXMBM1,";
					parameters.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sqlStr += "@BBXMMC,";
					parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					sqlStr += "@BBXMMC1,";
					parameters.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
				}
				if (!string.IsNullOrEmpty(entity.BQJE))
				{
					sqlStr += "@BQJE,";
					parameters.Add(new OleDbParameter("@BQJE", entity.BQJE));
				}
				if (!string.IsNullOrEmpty(entity.BQJE1))
				{
					sqlStr += "@BQJE1,";
					parameters.Add(new OleDbParameter("@BQJE1", entity.BQJE1));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sqlStr += "@CZWDBH,";
					parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH != null)
				{
					sqlStr += "@CZWDXH,";
					parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.SNJE))
				{
					sqlStr += "@SNJE,";
					parameters.Add(new OleDbParameter("@SNJE", entity.SNJE));
				}
				if (!string.IsNullOrEmpty(entity.SNJE1))
				{
					sqlStr += "@SNJE1,";
					parameters.Add(new OleDbParameter("@SNJE1", entity.SNJE1));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sqlStr += "@ZJ,";
					parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				// Drops the trailing comma after the last placeholder before the closing
				// parenthesis.
				sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
				sqlStr += ")";
				 // The value returned is whatever ExecuteCompilation reports for the insert
				 // statement.
				 int result = base.ExecuteCompilation(sqlStr, parameters, CommandType.Text);
				 return result;
			 }
			 catch (Exception ex)
			 {
				 throw ex;
			 }
		 }

		/// <summary>
		/// 执行修改方法
		/// </summary>
		/// <param name="entity">实例实体</param>
		/// <returns>int</returns>
		public int UpdateUC_SB_JRQYCWBB_ZQL_XJLLB(UC_SB_JRQYCWBB_ZQL_XJLLBEntity entity)
		{
			try
			{
				// Unlike insert, every column except ZJ appears in the set list, so the whole row
				// is overwritten from the entity.
				string sqlStr = "update [UC_SB_JRQYCWBB_ZQL_XJLLB] set ";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sqlStr += "[BBXMBM] = @BBXMBM,";
					parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				else
				{
					// An empty or null property is written as DBNull, so it clears the stored
					// value: an entity with BQJE set to "" stores NULL in BQJE.
					sqlStr += "[BBXMBM] = @BBXMBM,";
					parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMBM1))
				{
					sqlStr += "[BBXMBM1] = @BBXMBM1,";
					parameters.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
				}
				else
				{
					sqlStr += "[BBXMBM1] = @BBXMBM1,";
					parameters.Add(new OleDbParameter("@BBXMBM1", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sqlStr += "[BBXMMC] = @BBXMMC,";
					parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				else
				{
					sqlStr += "[BBXMMC] = @BBXMMC,";
					parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					sqlStr += "[BBXMMC1] = @BBXMMC1,";
					parameters.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
				}
				else
				{
					sqlStr += "[BBXMMC1] = @BBXMMC1,";
					parameters.Add(new OleDbParameter("@BBXMMC1", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BQJE))
				{
					sqlStr += "[BQJE] = @BQJE,";
					parameters.Add(new OleDbParameter("@BQJE", entity.BQJE));
				}
				else
				{
					sqlStr += "[BQJE] = @BQJE,";
					parameters.Add(new OleDbParameter("@BQJE", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BQJE1))
				{
					sqlStr += "[BQJE1] = @BQJE1,";
					parameters.Add(new OleDbParameter("@BQJE1", entity.BQJE1));
				}
				else
				{
					sqlStr += "[BQJE1] = @BQJE1,";
					parameters.Add(new OleDbParameter("@BQJE1", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sqlStr += "[CZWDBH] = @CZWDBH,";
					parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				else
				{
					sqlStr += "[CZWDBH] = @CZWDBH,";
					parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}
				// A null CZWDXH clears that column in the same way as the empty strings above.
				if (entity.CZWDXH != null )
				{
					sqlStr += "[CZWDXH] = @CZWDXH,";
					parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				else
				{
					sqlStr += "[CZWDXH] = @CZWDXH,";
					parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.SNJE))
				{
					sqlStr += "[SNJE] = @SNJE,";
					parameters.Add(new OleDbParameter("@SNJE", entity.SNJE));
				}
				else
				{
					sqlStr += "[SNJE] = @SNJE,";
					parameters.Add(new OleDbParameter("@SNJE", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.SNJE1))
				{
					sqlStr += "[SNJE1] = @SNJE1,";
					parameters.Add(new OleDbParameter("@SNJE1", entity.SNJE1));
				}
				else
				{
					sqlStr += "[SNJE1] = @SNJE1,";
					parameters.Add(new OleDbParameter("@SNJE1", DBNull.Value));
				}
				// Removes the comma after the last assignment so the where clause can follow.
				sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
				// ZJ is left out of the set list and used only here to pick the row, so an update
				// cannot change a row's key.
				sqlStr += " where ZJ = @ZJ";
				//设置主键条件
				parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
				// The ZJ parameter was added last, matching its placeholder's position after all
				// the set assignments; the count returned comes from ExecuteCompilation.
				int result = base.ExecuteCompilation(sqlStr, parameters, CommandType.Text);
				return result;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 执行删除方法
		/// </summary>
		/// <param name="deleteGUID">删除参数</param>
		/// <returns>int</returns>
		public int DeleteUC_SB_JRQYCWBB_ZQL_XJLLB(string deleteGUID)
		{
			try
			{
				// Deletes by exact ZJ match; a key that matches nothing deletes nothing and raises
				// no error here.
				string sqlStr = "delete from [UC_SB_JRQYCWBB_ZQL_XJLLB] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
				int result = base.ExecuteCompilation(sqlStr, parameters, CommandType.Text);
				return result;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 根据主表ID删除所有实体集合
		///</summary>
		/// <param name="CZWDBH">主表ID</param>
		/// <returns>int</returns>
		public int DeleteUC_SB_JRQYCWBB_ZQL_XJLLBByCZWDBH(string CZWDBH)
		{
			try
			{
				// Removes every row sharing the given CZWDBH in one statement, for clearing a
				// whole group of rows that share that value.
				string sqlStr = "delete from [UC_SB_JRQYCWBB_ZQL_XJLLB] where [CZWDBH] = @CZWDBH";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
				int result = base.ExecuteCompilation(sqlStr, parameters, CommandType.Text);
				return result;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

	}
}
