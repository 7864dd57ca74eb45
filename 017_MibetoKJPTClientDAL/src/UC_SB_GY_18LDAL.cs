/*
 * Reads and writes rows of the SQLite table UC_SB_GY_18L as UC_SB_GY_18LEntity objects, using
 * query and execute helpers inherited from SqlLiteSbDBDAL. Each method builds its SQL text by hand
 * and passes every value as a SQLiteParameter. The two query methods and the screening query hand
 * the shared entityMap to ExecuteQuery; insert, update and both deletes go through
 * ExecuteCompilation and return its integer result. Insert and screening include only the entity
 * fields that are set, while update writes every column except ZJ and turns unset fields into
 * DBNull. ZJ serves as the row key for lookup, update and delete, and every method passes any
 * exception on to its caller.
 */
namespace Mibeto.KJPT.ClientDAL
{
	#region
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SQLite;
	using Mibeto.KJPT.ClientEntity;
	#endregion

	/// <summary>
	/// 数据操作对象
	/// </summary>
	public class UC_SB_GY_18LDAL : SqlLiteSbDBDAL
	{
		#region 属性映射队列

		/// <summary>
		/// Column map passed to ExecuteQuery by every query in this class. Each key equals its
		/// value, with one entry per table column, 23 in all. It is filled once in the constructor,
		/// and nothing shown here changes it afterwards.
		/// </summary>
		Dictionary<string, string> entityMap = new Dictionary<string, string>(); 

		#endregion

		#region 构造

		/// <summary>
		/// 构造
		/// </summary>
		public UC_SB_GY_18LDAL()
		{
			// Dictionary.Add throws on a duplicate key, so listing a column twice here makes the
			// constructor fail. Columns are also listed by hand in the screen, insert and update
			// builders, so any change to the column set must be made in each of those places as
			// well as here.
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("F_GNZJ", "F_GNZJ");
			entityMap.Add("L1", "L1");
			entityMap.Add("L10", "L10");
			entityMap.Add("L11", "L11");
			entityMap.Add("L12", "L12");
			entityMap.Add("L13", "L13");
			entityMap.Add("L14", "L14");
			entityMap.Add("L15", "L15");
			entityMap.Add("L16", "L16");
			entityMap.Add("L17", "L17");
			entityMap.Add("L18", "L18");
			entityMap.Add("L2", "L2");
			entityMap.Add("L3", "L3");
			entityMap.Add("L4", "L4");
			entityMap.Add("L5", "L5");
			entityMap.Add("L6", "L6");
			entityMap.Add("L7", "L7");
			entityMap.Add("L8", "L8");
			entityMap.Add("L9", "L9");
			entityMap.Add("MBMC", "MBMC");
			entityMap.Add("ZJ", "ZJ");
		} 
		#endregion


		/// <summary>
		/// 按GUID查询 UC_SB_GY_18LEntity。
		/// 错误时抛出异常
		/// </summary>
		/// <param name="queryGUID">主键</param>
		/// <returns>UC_SB_GY_18LEntity <see cref="UC_SB_GY_18LEntity"/>   </returns>
		public UC_SB_GY_18LEntity QueryUC_SB_GY_18LByGUID(String queryGUID)
		{
			try
			{
				// ZJ is the lookup column. The GUID is bound as a parameter rather than spliced
				// into the text, so any string can be passed without changing the statement's
				// shape.
				string commandText = "select * from [UC_SB_GY_18L] where [ZJ] = @QueryGUID";
				List<SQLiteParameter> paras = new List<SQLiteParameter>();
				paras.Add(new SQLiteParameter("@QueryGUID", queryGUID));
				List<UC_SB_GY_18LEntity> entities = ExecuteQuery<UC_SB_GY_18LEntity>(commandText, paras, CommandType.Text, entityMap);
				// If several rows share the same ZJ, only the first one the helper returns is
				// used. No match yields null rather than an exception, so callers must test the
				// result for null before reading it.
				if (entities.Count > 0)
				{
					return entities[0];
				}
				else
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				// Any exception from the query helper or the parameter setup leaves this method
				// here, so no partial result is returned.
				throw ex;
			}
		} 
				
		/// <summary>
		/// 查询所有 UC_SB_GY_18LEntity。
		/// 错误时抛出异常
		/// </summary>
		/// <returns>UC_SB_GY_18LEntity <see cref="UC_SB_GY_18LEntity"/>  </returns>
		public List<UC_SB_GY_18LEntity> QueryUC_SB_GY_18LAll()
		{
			try
			{
				string commandText = "select * from [UC_SB_GY_18L]";
				// This is the same helper as the keyed lookup, called without parameters, and it
				// still uses entityMap to fill the entities.
				List<UC_SB_GY_18LEntity> entities = ExecuteQuery<UC_SB_GY_18LEntity>(commandText, CommandType.Text, entityMap);
				// An empty table gives null, not an empty list, so a caller that loops over the
				// result must check for null first.
				if (entities.Count > 0)
				{
					return entities;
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
		/// 按照实体查询 UC_SB_GY_18LEntity。
		/// 错误时抛出异常
		/// </summary>
		/// <returns>查询到的UC_SB_GY_18LEntity的集合 <see cref="UC_SB_GY_18LEntity"/>  </returns>
		public List<UC_SB_GY_18LEntity> ScreenUC_SB_GY_18L(UC_SB_GY_18LEntity entity)
		{
			try
			{

				List<SQLiteParameter> paras = new List<SQLiteParameter>();
				// The always-true 1=1 lets every optional condition start with " and", whichever
				// fields are present. For example, with only L1 = "a" and MBMC = "b" set, the text
				// becomes select * from [UC_SB_GY_18L] where 1=1 and [L1] = @L1 and [MBMC] = @MBMC
				// order by [CZWDXH], with two parameters. With no field set, the whole table comes
				// back. The entity itself must not be null, because its members are read directly.
				string commandText = "select * from [UC_SB_GY_18L] where 1=1";
				// String fields are tested with IsNullOrEmpty, so an empty string counts as "no
				// filter". Rows whose column holds an empty string therefore cannot be singled out
				// through this method.
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					commandText += " and [CZWDBH] = @CZWDBH";
					paras.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
				}
				// Unlike the string fields, CZWDXH is tested only against null, so any non-null
				// value becomes an equality filter.
				if (entity.CZWDXH!=null)
				{
					commandText += " and [CZWDXH] = @CZWDXH";
					paras.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.F_GNZJ))
				{
					commandText += " and [F_GNZJ] = @F_GNZJ";
					paras.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
				}
				if (!string.IsNullOrEmpty(entity.L1))
				{
					commandText += " and [L1] = @L1";
					paras.Add(new SQLiteParameter("@L1", entity.L1));
				}
				if (!string.IsNullOrEmpty(entity.L10))
				{
					commandText += " and [L10] = @L10";
					paras.Add(new SQLiteParameter("@L10", entity.L10));
				}
				if (!string.IsNullOrEmpty(entity.L11))
				{
					commandText += " and [L11] = @L11";
					paras.Add(new SQLiteParameter("@L11", entity.L11));
				}
				if (!string.IsNullOrEmpty(entity.L12))
				{
					commandText += " and [L12] = @L12";
					paras.Add(new SQLiteParameter("@L12", entity.L12));
				}
				if (!string.IsNullOrEmpty(entity.L13))
				{
					commandText += " and [L13] = @L13";
					paras.Add(new SQLiteParameter("@L13", entity.L13));
				}
				if (!string.IsNullOrEmpty(entity.L14))
				{
					commandText += " and [L14] = @L14";
					paras.Add(new SQLiteParameter("@L14", entity.L14));
				}
				if (!string.IsNullOrEmpty(entity.L15))
				{
					commandText += " and [L15] = @L15";
					paras.Add(new SQLiteParameter("@L15", entity.L15));
				}
				if (!string.IsNullOrEmpty(entity.L16))
				{
					commandText += " and [L16] = @L16";
					paras.Add(new SQLiteParameter("@L16", entity.L16));
				}
				if (!string.IsNullOrEmpty(entity.L17))
				{
					commandText += " and [L17] = @L17";
					paras.Add(new SQLiteParameter("@L17", entity.L17));
				}
				if (!string.IsNullOrEmpty(entity.L18))
				{
					commandText += " and [L18] = @L18";
					paras.Add(new SQLiteParameter("@L18", entity.L18));
				}
				if (!string.IsNullOrEmpty(entity.L2))
				{
					commandText += " and [L2] = @L2";
					paras.Add(new SQLiteParameter("@L2", entity.L2));
				}
				if (!string.IsNullOrEmpty(entity.L3))
				{
					commandText += " and [L3] = @L3";
					paras.Add(new SQLiteParameter("@L3", entity.L3));
				}
				if (!string.IsNullOrEmpty(entity.L4))
				{
					commandText += " and [L4] = @L4";
					paras.Add(new SQLiteParameter("@L4", entity.L4));
				}
				if (!string.IsNullOrEmpty(entity.L5))
				{
					commandText += " and [L5] = @L5";
					paras.Add(new SQLiteParameter("@L5", entity.L5));
				}
				if (!string.IsNullOrEmpty(entity.L6))
				{
					commandText += " and [L6] = @L6";
					paras.Add(new SQLiteParameter("@L6", entity.L6));
				}
				if (!string.IsNullOrEmpty(entity.L7))
				{
					commandText += " and [L7] = @L7";
					paras.Add(new SQLiteParameter("@L7", entity.L7));
				}
				if (!string.IsNullOrEmpty(entity.L8))
				{
					commandText += " and [L8] = @L8";
					paras.Add(new SQLiteParameter("@L8", entity.L8));
				}
				if (!string.IsNullOrEmpty(entity.L9))
				{
					commandText += " and [L9] = @L9";
					paras.Add(new SQLiteParameter("@L9", entity.L9));
				}
				if (!string.IsNullOrEmpty(entity.MBMC))
				{
					commandText += " and [MBMC] = @MBMC";
					paras.Add(new SQLiteParameter("@MBMC", entity.MBMC));
				}
				// ZJ can also act as a filter here, so screening with only ZJ set matches the same
				// rows as the keyed lookup but returns all of them, not just the first.
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					commandText += " and [ZJ] = @ZJ";
					paras.Add(new SQLiteParameter("@ZJ", entity.ZJ));
				}
				// The ordering is appended after all conditions, so results are always sorted by
				// CZWDXH, whatever filters were applied.
				commandText += " order by [CZWDXH]";
				List<UC_SB_GY_18LEntity> entities = ExecuteQuery<UC_SB_GY_18LEntity>(commandText, paras, CommandType.Text, entityMap);
				// No matching row gives null, the same convention as QueryUC_SB_GY_18LAll, so an
				// empty filter result and an empty table look alike to the caller.
				if (entities.Count > 0)
				{
					return entities;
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
		/// 插入 UC_SB_GY_18LEntity。
		/// 错误时抛出异常
		/// </summary>
		/// <param name="entity">UC_SB_GY_18L实体 <see cref="UC_SB_GY_18LEntity"/></param>
		/// <returns>Affected rows(影响行数) <see cref="System.Int32"/>  </returns>
		public int InsertUC_SB_GY_18L(UC_SB_GY_18LEntity entity)
		{
		    try
		    {
		        // The column list and the values list are built in two passes that test the same
		        // fields in the same order. As a result, the nth column name lines up with the nth
		        // placeholder and the nth parameter. Changing a condition or the order in one pass
		        // without the other would put values into the wrong columns.
		        string sqlCommand = "insert into [UC_SB_GY_18L](";
		        // Fields that are null or empty are left out of the statement entirely, so the
		        // table's own default (or NULL) applies to them. UpdateUC_SB_GY_18L behaves
		        // differently, writing DBNull explicitly.
		        if (!string.IsNullOrEmpty(entity.CZWDBH))
		        {
		            sqlCommand += "[CZWDBH],";
		        }
		        if (entity.CZWDXH!=null)
		        {
		            sqlCommand += "[CZWDXH],";
		        }
		        if (!string.IsNullOrEmpty(entity.F_GNZJ))
		        {
		            sqlCommand += "[F_GNZJ],";
		        }
		        if (!string.IsNullOrEmpty(entity.L1))
		        {
		            sqlCommand += "[L1],";
		        }
		        if (!string.IsNullOrEmpty(entity.L10))
		        {
		            sqlCommand += "[L10],";
		        }
		        if (!string.IsNullOrEmpty(entity.L11))
		        {
		            sqlCommand += "[L11],";
		        }
		        if (!string.IsNullOrEmpty(entity.L12))
		        {
		            sqlCommand += "[L12],";
		        }
		        if (!string.IsNullOrEmpty(entity.L13))
		        {
		            sqlCommand += "[L13],";
		        }
		        if (!string.IsNullOrEmpty(entity.L14))
		        {
		            sqlCommand += "[L14],";
		        }
		        if (!string.IsNullOrEmpty(entity.L15))
		        {
		            sqlCommand += "[L15],";
		        }
		        if (!string.IsNullOrEmpty(entity.L16))
		        {
		            sqlCommand += "[L16],";
		        }
		        if (!string.IsNullOrEmpty(entity.L17))
		        {
		            sqlCommand += "[L17],";
		        }
		        if (!string.IsNullOrEmpty(entity.L18))
		        {
		            sqlCommand += "[L18],";
		        }
		        if (!string.IsNullOrEmpty(entity.L2))
		        {
		            sqlCommand += "[L2],";
		        }
		        if (!string.IsNullOrEmpty(entity.L3))
		        {
		            sqlCommand += "[L3],";
		        }
		        if (!string.IsNullOrEmpty(entity.L4))
		        {
		            sqlCommand += "[L4],";
		        }
		        if (!string.IsNullOrEmpty(entity.L5))
		        {
		            sqlCommand += "[L5],";
		        }
		        if (!string.IsNullOrEmpty(entity.L6))
		        {
		            sqlCommand += "[L6],";
		        }
		        if (!string.IsNullOrEmpty(entity.L7))
		        {
		            sqlCommand += "[L7],";
		        }
		        if (!string.IsNullOrEmpty(entity.L8))
		        {
		            sqlCommand += "[L8],";
		        }
		        if (!string.IsNullOrEmpty(entity.L9))
		        {
		            sqlCommand += "[L9],";
		        }
		        if (!string.IsNullOrEmpty(entity.MBMC))
		        {
		            sqlCommand += "[MBMC],";
		        }
		        // ZJ is inserted only when the caller supplies it; this method does not generate a
		        // key.
		        if (!string.IsNullOrEmpty(entity.ZJ))
		        {
		            sqlCommand += "[ZJ],";
		        }
		    	// Cuts the comma after the last column name. When no field is set, the last
		    	// character is the opening parenthesis, so that character is removed instead.
		    	sqlCommand = sqlCommand.Substring(0, sqlCommand.Length -1);
		    	sqlCommand += ") values (";
				// Parameters are collected only in this second pass, in the same order as their
				// placeholders.
				List<SQLiteParameter> paramValues = new List<SQLiteParameter>();
		        if (!string.IsNullOrEmpty(entity.CZWDBH))
		        {
					sqlCommand += "@CZWDBH,";
					paramValues.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
		        }
		        if (entity.CZWDXH!=null)
		        {
					sqlCommand += "@CZWDXH,";
					paramValues.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
		        }
		        if (!string.IsNullOrEmpty(entity.F_GNZJ))
		        {
					sqlCommand += "@F_GNZJ,";
					paramValues.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
		        }
		        if (!string.IsNullOrEmpty(entity.L1))
		        {
					sqlCommand += "@L1,";
					paramValues.Add(new SQLiteParameter("@L1", entity.L1));
		        }
		        if (!string.IsNullOrEmpty(entity.L10))
		        {
					sqlCommand += "@L10,";
					paramValues.Add(new SQLiteParameter("@L10", entity.L10));
		        }
		        if (!string.IsNullOrEmpty(entity.L11))
		        {
					sqlCommand += "@L11,";
					paramValues.Add(new SQLiteParameter("@L11", entity.L11));
		        }
		        if (!string.IsNullOrEmpty(entity.L12))
		        {
					sqlCommand += "@L12,";
					paramValues.Add(new SQLiteParameter("@L12", entity.L12));
		        }
		        if (!string.IsNullOrEmpty(entity.L13))
		        {
					sqlCommand += "@L13,";
					paramValues.Add(new SQLiteParameter("@L13", entity.L13));
		        }
		        if (!string.IsNullOrEmpty(entity.L14))
		        {
					sqlCommand += "@L14,";
					paramValues.Add(new SQLiteParameter("@L14", entity.L14));
		        }
		        if (!string.IsNullOrEmpty(entity.L15))
		        {
					sqlCommand += "@L15,";
					paramValues.Add(new SQLiteParameter("@L15", entity.L15));
		        }
		        if (!string.IsNullOrEmpty(entity.L16))
		        {
					sqlCommand += "@L16,";
					paramValues.Add(new SQLiteParameter("@L16", entity.L16));
		        }
		        if (!string.IsNullOrEmpty(entity.L17))
		        {
					sqlCommand += "@L17,";
					paramValues.Add(new SQLiteParameter("@L17", entity.L17));
		        }
		        if (!string.IsNullOrEmpty(entity.L18))
		        {
					sqlCommand += "@L18,";
					paramValues.Add(new SQLiteParameter("@L18", entity.L18));
		        }
		        if (!string.IsNullOrEmpty(entity.L2))
		        {
					sqlCommand += "@L2,";
					paramValues.Add(new SQLiteParameter("@L2", entity.L2));
		        }
		        if (!string.IsNullOrEmpty(entity.L3))
		        {
					sqlCommand += "@L3,";
					paramValues.Add(new SQLiteParameter("@L3", entity.L3));
		        }
		        if (!string.IsNullOrEmpty(entity.L4))
		        {
					sqlCommand += "@L4,";
					paramValues.Add(new SQLiteParameter("@L4", entity.L4));
		        }
		        if (!string.IsNullOrEmpty(entity.L5))
		        {
					sqlCommand += "@L5,";
					paramValues.Add(new SQLiteParameter("@L5", entity.L5));
		        }
		        if (!string.IsNullOrEmpty(entity.L6))
		        {
					sqlCommand += "@L6,";
					paramValues.Add(new SQLiteParameter("@L6", entity.L6));
		        }
		        if (!string.IsNullOrEmpty(entity.L7))
		        {
					sqlCommand += "@L7,";
					paramValues.Add(new SQLiteParameter("@L7", entity.L7));
		        }
		        if (!string.IsNullOrEmpty(entity.L8))
		        {
					sqlCommand += "@L8,";
					paramValues.Add(new SQLiteParameter("@L8", entity.L8));
		        }
		        if (!string.IsNullOrEmpty(entity.L9))
		        {
					sqlCommand += "@L9,";
					paramValues.Add(new SQLiteParameter("@L9", entity.L9));
		        }
		        if (!string.IsNullOrEmpty(entity.MBMC))
		        {
					sqlCommand += "@MBMC,";
					paramValues.Add(new SQLiteParameter("@MBMC", entity.MBMC));
		        }
		        if (!string.IsNullOrEmpty(entity.ZJ))
		        {
					sqlCommand += "@ZJ,";
					paramValues.Add(new SQLiteParameter("@ZJ", entity.ZJ));
		        }
				// Cuts the comma after the last placeholder before the list is closed. For
				// example, with CZWDBH = "x" and L1 = "y" set, the final text is insert into
				// [UC_SB_GY_18L]([CZWDBH],[L1]) values (@CZWDBH,@L1).
				sqlCommand = sqlCommand.Substring(0, sqlCommand.Length -1);
				sqlCommand += ")";
					// The integer from ExecuteCompilation is returned unchanged; the summary above
					// describes it as the affected row count.
					return ExecuteCompilation(sqlCommand, paramValues, CommandType.Text);
		    }
		    catch (Exception ex)
		    {
		        throw ex;
		    }
		} 
		
		/// <summary>
		/// 按实体更新 UC_SB_GY_18LEntity。
		/// 错误时抛出异常
		/// </summary>
		/// <param name="entity">UC_SB_GY_18L实体 空值将写入 DBNull <see cref="UC_SB_GY_18LEntity"/></param>
		/// <returns>Affected rows(影响行数) <see cref="System.Int32"/>  </returns>
		public int UpdateUC_SB_GY_18L(UC_SB_GY_18LEntity entity)
		{
			try
			{
				// Every column except ZJ is always placed in the SET list, so this is a full
				// overwrite. Any field left null or empty in the entity is written as DBNull, even
				// if the row held a value there. To change a single column without clearing the
				// others, pass an entity with all other fields filled from the stored row.
				string sqlCommand = "update [UC_SB_GY_18L] set ";
				List<SQLiteParameter> paramValues = new List<SQLiteParameter>();
				// Both branches emit the same assignment text and differ only in the bound value.
				// This keeps the placeholders and parameters in step, so the SET list has the same
				// shape on every call.
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sqlCommand += "[CZWDBH] = @CZWDBH,";
					paramValues.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
				}
				else
				{
					sqlCommand += "[CZWDBH] = @CZWDBH,";
					paramValues.Add(new SQLiteParameter("@CZWDBH", DBNull.Value));
				}
				// CZWDXH again uses a plain null test, and a null is stored as DBNull.
				if (entity.CZWDXH!=null)
				{
					sqlCommand += "[CZWDXH] = @CZWDXH,";
					paramValues.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
				}
				else
				{
					sqlCommand += "[CZWDXH] = @CZWDXH,";
					paramValues.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.F_GNZJ))
				{
					sqlCommand += "[F_GNZJ] = @F_GNZJ,";
					paramValues.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
				}
				else
				{
					sqlCommand += "[F_GNZJ] = @F_GNZJ,";
					paramValues.Add(new SQLiteParameter("@F_GNZJ", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.L1))
				{
					sqlCommand += "[L1] = @L1,";
					paramValues.Add(new SQLiteParameter("@L1", entity.L1));
				}
				else
				{
					sqlCommand += "[L1] = @L1,";
					paramValues.Add(new SQLiteParameter("@L1", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.L10))
				{
					sqlCommand += "[L10] = @L10,";
					paramValues.Add(new SQLiteParameter("@L10", entity.L10));
				}
				else
				{
					sqlCommand += "[L10] = @L10,";
					paramValues.Add(new SQLiteParameter("@L10", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.L11))
				{
					sqlCommand += "[L11] = @L11,";
					paramValues.Add(new SQLiteParameter("@L11", entity.L11));
				}
				else
				{
					sqlCommand += "[L11] = @L11,";
					paramValues.Add(new SQLiteParameter("@L11", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.L12))
				{
					sqlCommand += "[L12] = @L12,";
					paramValues.Add(new SQLiteParameter("@L12", entity.L12));
				}
				else
				{
					sqlCommand += "[L12] = @L12,";
					paramValues.Add(new SQLiteParameter("@L12", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.L13))
				{
					sqlCommand += "[L13] = @L13,";
					paramValues.Add(new SQLiteParameter("@L13", entity.L13));
				}
				else
				{
					sqlCommand += "[L13] = @L13,";
					paramValues.Add(new SQLiteParameter("@L13", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.L14))
				{
					sqlCommand += "[L14] = @L14,";
					paramValues.Add(new SQLiteParameter("@L14", entity.L14));
				}
				else
				{
					sqlCommand += "[L14] = @L14,";
					paramValues.Add(new SQLiteParameter("@L14", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.L15))
				{
					sqlCommand += "[L15] = @L15,";
					paramValues.Add(new SQLiteParameter("@L15", entity.L15));
				}
				else
				{
					sqlCommand += "[L15] = @L15,";
					paramValues.Add(new SQLiteParameter("@L15", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.L16))
				{
					sqlCommand += "[L16] = @L16,";
					paramValues.Add(new SQLiteParameter("@L16", entity.L16));
				}
				else
				{
					sqlCommand += "[L16] = @L16,";
					paramValues.Add(new SQLiteParameter("@L16", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.L17))
				{
					sqlCommand += "[L17] = @L17,";
					paramValues.Add(new SQLiteParameter("@L17", entity.L17));
				}
				else
				{
					sqlCommand += "[L17] = @L17,";
					paramValues.Add(new SQLiteParameter("@L17", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.L18))
				{
					sqlCommand += "[L18] = @L18,";
					paramValues.Add(new SQLiteParameter("@L18", entity.L18));
				}
				else
				{
					sqlCommand += "[L18] = @L18,";
					paramValues.Add(new SQLiteParameter("@L18", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.L2))
				{
					sqlCommand += "[L2] = @L2,";
					paramValues.Add(new SQLiteParameter("@L2", entity.L2));
				}
				else
				{
					sqlCommand += "[L2] = @L2,";
					paramValues.Add(new SQLiteParameter("@L2", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.L3))
				{
					sqlCommand += "[L3] = @L3,";
					paramValues.Add(new SQLiteParameter("@L3", entity.L3));
				}
				else
				{
					sqlCommand += "[L3] = @L3,";
					paramValues.Add(new SQLiteParameter("@L3", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.L4))
				{
					sqlCommand += "[L4] = @L4,";
					paramValues.Add(new SQLiteParameter("@L4", entity.L4));
				}
				else
				{
					sqlCommand += "[L4] = @L4,";
					paramValues.Add(new SQLiteParameter("@L4", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.L5))
				{
					sqlCommand += "[L5] = @L5,";
					paramValues.Add(new SQLiteParameter("@L5", entity.L5));
				}
				else
				{
					sqlCommand += "[L5] = @L5,";
					paramValues.Add(new SQLiteParameter("@L5", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.L6))
				{
					sqlCommand += "[L6] = @L6,";
					paramValues.Add(new SQLiteParameter("@L6", entity.L6));
				}
				else
				{
					sqlCommand += "[L6] = @L6,";
					paramValues.Add(new SQLiteParameter("@L6", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.L7))
				{
					sqlCommand += "[L7] = @L7,";
					paramValues.Add(new SQLiteParameter("@L7", entity.L7));
				}
				else
				{
					sqlCommand += "[L7] = @L7,";
					paramValues.Add(new SQLiteParameter("@L7", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.L8))
				{
					sqlCommand += "[L8] = @L8,";
					paramValues.Add(new SQLiteParameter("@L8", entity.L8));
				}
				else
				{
					sqlCommand += "[L8] = @L8,";
					paramValues.Add(new SQLiteParameter("@L8", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.L9))
				{
					sqlCommand += "[L9] = @L9,";
					paramValues.Add(new SQLiteParameter("@L9", entity.L9));
				}
				else
				{
					sqlCommand += "[L9] = @L9,";
					paramValues.Add(new SQLiteParameter("@L9", DBNull.Value));
				}
				// MBMC is the last SET column; ZJ is deliberately kept out of the list, so an
				// update never changes a row's key.
				if (!string.IsNullOrEmpty(entity.MBMC))
				{
					sqlCommand += "[MBMC] = @MBMC,";
					paramValues.Add(new SQLiteParameter("@MBMC", entity.MBMC));
				}
				else
				{
					sqlCommand += "[MBMC] = @MBMC,";
					paramValues.Add(new SQLiteParameter("@MBMC", DBNull.Value));
				}
				// The SET list always holds 22 assignments, so this cut always removes a trailing
				// comma and never anything else.
				sqlCommand = sqlCommand.Substring(0, sqlCommand.Length -1);
				// ZJ is only the match key here. Rows whose ZJ differs are left untouched, and
				// several rows sharing one ZJ would all be overwritten with the same values.
				sqlCommand += " where ZJ = @ZJ";
				// Unlike the other fields, ZJ is bound without an empty check, and its parameter
				// is added after all the SET parameters.
				paramValues.Add(new SQLiteParameter("@ZJ", entity.ZJ));
				return ExecuteCompilation(sqlCommand, paramValues, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		} 
				
		/// <summary>
		/// 按GUID删除 UC_SB_GY_18LEntity。
		/// 错误时抛出异常
		/// </summary>
		/// <param name="deleteGUID">主键</param>
		/// <returns>Affected rows(影响行数) <see cref="System.Int32"/>  </returns>
		public int DeleteUC_SB_GY_18L(String deleteGUID)
		{
			try
			{
				// Deletes by ZJ, the same key that QueryUC_SB_GY_18LByGUID and UpdateUC_SB_GY_18L
				// use.
				string commandText = "delete from [UC_SB_GY_18L] where [ZJ] = @DeleteGUID";
				List<SQLiteParameter> paras = new List<SQLiteParameter>();
				paras.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));
				// A key that matches no row deletes nothing; the helper's integer result is
				// returned as is.
				return ExecuteCompilation(commandText, paras, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
		/// 按CZWDBH删除 UC_SB_GY_18LEntity。
		/// 错误时抛出异常
		/// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
		/// <returns>Affected rows(影响行数) <see cref="System.Int32"/>  </returns>
        public int DeleteUC_SB_GY_18LByCZWDBH(String CZWDBH)
        {
            try
            {
                // CZWDBH is not the key column, so this can remove many rows at once: every row
                // whose CZWDBH equals the given value.
                string commandText = "delete from [UC_SB_GY_18L] where [CZWDBH] = @CZWDBH";
                List<SQLiteParameter> paras = new List<SQLiteParameter>();
                paras.Add(new SQLiteParameter("@CZWDBH", CZWDBH));
                // The parameter name matches the placeholder exactly. Renaming one without the
                // other would break the binding, just as in every other method of this class.
                return ExecuteCompilation(commandText, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
