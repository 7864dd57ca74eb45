/*
 * Reads and writes rows of the SQLite table UC_SB_GY_22L through a class that inherits its query
 * and command runners from SqlLiteSbDBDAL. Each public method builds a SQL string and a matching
 * list of SQLiteParameter objects. Selects pass both to the inherited ExecuteQuery along with the
 * shared column map filled in the constructor; insert, update and delete pass them to
 * ExecuteCompilation. The ZJ column is the row key for the lookup, the update and the single-key
 * delete. The select methods return null instead of an empty list, and every method rethrows what
 * it catches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using Mibeto.KJPT.ClientEntity;
using System.Data;
namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// 物项标准表
	/// </summary>
	public class UC_SB_GY_22LDAL : SqlLiteSbDBDAL
	{
		/// <summary>
		/// Column-to-property map shared by the three select methods and passed unchanged to
		/// ExecuteQuery; every entry maps a name to itself. It is an instance field filled once per
		/// object in the constructor, so it is complete before any method of the object can run a
		/// query.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		/// <summary>
		/// Registers the 27 columns of UC_SB_GY_22L: CZWDBH, CZWDXH, F_GNZJ, L1 to L22, MBMC and
		/// ZJ. Dictionary.Add throws ArgumentException on a repeated key, so listing a column twice
		/// makes construction fail. A new table column needs an entry here as well as in the
		/// filter, insert and update builders below.
		/// </summary>
		public UC_SB_GY_22LDAL()
		{
			entityMap.Add("CZWDBH","CZWDBH");
			entityMap.Add("CZWDXH","CZWDXH");
			entityMap.Add("F_GNZJ","F_GNZJ");
			entityMap.Add("L1","L1");
			entityMap.Add("L10","L10");
			entityMap.Add("L11","L11");
			entityMap.Add("L12","L12");
			entityMap.Add("L13","L13");
			entityMap.Add("L14","L14");
			entityMap.Add("L15","L15");
			entityMap.Add("L16","L16");
			entityMap.Add("L17","L17");
			entityMap.Add("L18","L18");
			entityMap.Add("L19","L19");
			entityMap.Add("L2","L2");
			entityMap.Add("L20","L20");
			entityMap.Add("L21","L21");
			entityMap.Add("L22","L22");
			entityMap.Add("L3","L3");
			entityMap.Add("L4","L4");
			entityMap.Add("L5","L5");
			entityMap.Add("L6","L6");
			entityMap.Add("L7","L7");
			entityMap.Add("L8","L8");
			entityMap.Add("L9","L9");
			entityMap.Add("MBMC","MBMC");
			entityMap.Add("ZJ","ZJ");
		}
		/// <summary>
		/// 根据主键查询物项标准表
		/// </summary>
		/// <returns></returns>
		public UC_SB_GY_22LEntity QueryUC_SB_GY_22LByGUID(string queryGUID)
		{
			try
			{
				// The key is bound as @QueryGUID rather than concatenated, so any string,
				// including one with quotes, is compared literally against ZJ.
				string sql = "select * from [UC_SB_GY_22L] where [ZJ] = @QueryGUID";
				List<SQLiteParameter> paras = new List<SQLiteParameter>();
                paras.Add(new SQLiteParameter("@QueryGUID", queryGUID));
				// The same entityMap goes to every select in this class, so all three return
				// entities built from the same column list.
				List<UC_SB_GY_22LEntity> list = this.ExecuteQuery<UC_SB_GY_22LEntity>(sql, paras, CommandType.Text, entityMap);
				// Only the first row is returned. If several rows share one ZJ the others are
				// dropped, and which one comes first is left to SQLite since the statement has no
				// order by.
				if (list.Count > 0)
				{
					return list[0];
				}
				else
				{
					// No match gives null, so callers must test the result before using it.
					return null;
				}
			}
			catch (Exception e)
			{
				// The caught exception is rethrown to the caller; nothing is logged or wrapped
				// here.
				throw e;
			}
		}
		/// <summary>
		/// 查询所有物项标准表
		/// </summary>
		/// <returns></returns>
		public List<UC_SB_GY_22LEntity> QueryUC_SB_GY_22LAll()
		{
			try
			{
				// Reads every row with no filter; the size of the result grows with the whole
				// table.
				string sql = "select * from [UC_SB_GY_22L]";
				// This overload of ExecuteQuery takes no parameter list, since the statement has
				// no placeholders.
				List<UC_SB_GY_22LEntity> list = this.ExecuteQuery<UC_SB_GY_22LEntity>(sql, CommandType.Text, entityMap);
				if (list.Count > 0)
				{
					return list;
				}
				else
				{
					// An empty table yields null, not an empty list, so code that loops over the
					// result needs a null check first.
					return null;
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		/// <summary>
		/// 根据实体内容筛选数据
		/// </summary>
		/// <param name="entity">实体类</param>
		/// <returns></returns>
		public List<UC_SB_GY_22LEntity> ScreenUC_SB_GY_22L(UC_SB_GY_22LEntity entity)
		{
			try
			{
				// The entity must not be null: its properties are read directly below, so a null
				// argument throws NullReferenceException before any SQL is built.
				List<SQLiteParameter> paras = new List<SQLiteParameter>();
                // "where 1=1" is always true, so each optional condition below can be appended
                // with a leading " and" whichever ones came before. With no field set, the query
                // returns the whole table.
                string sql = "select * from [UC_SB_GY_22L] where 1=1";
                // Each string field adds an equality test only when it is neither null nor empty,
                // so an empty string means no filter and rows holding an empty string in a column
                // cannot be searched for. All tests are joined with and, so a row must match every
                // set field. Example: CZWDBH = "A" and MBMC = "B" give "select * from
                // [UC_SB_GY_22L] where 1=1 and [CZWDBH] = @CZWDBH and [MBMC] = @MBMC" with two
                // parameters.
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] = @CZWDBH";
                    paras.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null, not with String.IsNullOrEmpty, so any
                // non-null value it holds becomes a filter.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    paras.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += " and [F_GNZJ] = @F_GNZJ";
                    paras.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!String.IsNullOrEmpty(entity.L1))
                {
                    sql += " and [L1] = @L1";
                    paras.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!String.IsNullOrEmpty(entity.L10))
                {
                    sql += " and [L10] = @L10";
                    paras.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!String.IsNullOrEmpty(entity.L11))
                {
                    sql += " and [L11] = @L11";
                    paras.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!String.IsNullOrEmpty(entity.L12))
                {
                    sql += " and [L12] = @L12";
                    paras.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!String.IsNullOrEmpty(entity.L13))
                {
                    sql += " and [L13] = @L13";
                    paras.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!String.IsNullOrEmpty(entity.L14))
                {
                    sql += " and [L14] = @L14";
                    paras.Add(new SQLiteParameter("@L14", entity.L14));
                }
                if (!String.IsNullOrEmpty(entity.L15))
                {
                    sql += " and [L15] = @L15";
                    paras.Add(new SQLiteParameter("@L15", entity.L15));
                }
                if (!String.IsNullOrEmpty(entity.L16))
                {
                    sql += " and [L16] = @L16";
                    paras.Add(new SQLiteParameter("@L16", entity.L16));
                }
                if (!String.IsNullOrEmpty(entity.L17))
                {
                    sql += " and [L17] = @L17";
                    paras.Add(new SQLiteParameter("@L17", entity.L17));
                }
                if (!String.IsNullOrEmpty(entity.L18))
                {
                    sql += " and [L18] = @L18";
                    paras.Add(new SQLiteParameter("@L18", entity.L18));
                }
                if (!String.IsNullOrEmpty(entity.L19))
                {
                    sql += " and [L19] = @L19";
                    paras.Add(new SQLiteParameter("@L19", entity.L19));
                }
                if (!String.IsNullOrEmpty(entity.L2))
                {
                    sql += " and [L2] = @L2";
                    paras.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!String.IsNullOrEmpty(entity.L20))
                {
                    sql += " and [L20] = @L20";
                    paras.Add(new SQLiteParameter("@L20", entity.L20));
                }
                if (!String.IsNullOrEmpty(entity.L21))
                {
                    sql += " and [L21] = @L21";
                    paras.Add(new SQLiteParameter("@L21", entity.L21));
                }
                if (!String.IsNullOrEmpty(entity.L22))
                {
                    sql += " and [L22] = @L22";
                    paras.Add(new SQLiteParameter("@L22", entity.L22));
                }
                if (!String.IsNullOrEmpty(entity.L3))
                {
                    sql += " and [L3] = @L3";
                    paras.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!String.IsNullOrEmpty(entity.L4))
                {
                    sql += " and [L4] = @L4";
                    paras.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!String.IsNullOrEmpty(entity.L5))
                {
                    sql += " and [L5] = @L5";
                    paras.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!String.IsNullOrEmpty(entity.L6))
                {
                    sql += " and [L6] = @L6";
                    paras.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!String.IsNullOrEmpty(entity.L7))
                {
                    sql += " and [L7] = @L7";
                    paras.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!String.IsNullOrEmpty(entity.L8))
                {
                    sql += " and [L8] = @L8";
                    paras.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!String.IsNullOrEmpty(entity.L9))
                {
                    sql += " and [L9] = @L9";
                    paras.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!String.IsNullOrEmpty(entity.MBMC))
                {
                    sql += " and [MBMC] = @MBMC";
                    paras.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                // Filtering on ZJ narrows the result to the rows with that key, the same match
                // QueryUC_SB_GY_22LByGUID makes, but returned as a list.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] = @ZJ";
                    paras.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
				// Each placeholder appended above has its parameter added in the same if block, so
				// a new filter needs both the SQL fragment and its parameter together.
				List<UC_SB_GY_22LEntity> list = this.ExecuteQuery<UC_SB_GY_22LEntity>(sql, paras, CommandType.Text, entityMap);
				if (list.Count > 0)
				{
					return list;
				}
				else
				{
					// As in QueryUC_SB_GY_22LAll, no matching rows give null rather than an empty
					// list.
					return null;
				}
			}
			catch (Exception e)
			{
				// Rethrown unchanged, like every other method here.
				throw e;
			}
		}
		/// <summary>
		/// 插入物项标准表
		/// </summary>
		/// <param name="entity">实体类</param>
		/// <returns></returns>
		public int InsertUC_SB_GY_22L(UC_SB_GY_22LEntity entity)
		{
			try
			{
				// The statement is built in two passes over the same fields in the same order:
				// first the column list, then the value placeholders. Both passes must use
				// identical conditions, or the count of columns and values will differ and SQLite
				// will reject the insert.
				string sql = "insert into [UC_SB_GY_22L](";
                // A field left null or empty is left out of the insert entirely, so SQLite stores
                // the column's declared default (NULL if none) instead of an empty string.
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // As in the filter, CZWDXH is compared to null only; the matching check in the
                // value pass below must stay the same.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!String.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "[F_GNZJ],";
                }
                if (!String.IsNullOrEmpty(entity.L1))
                {
                    sql += "[L1],";
                }
                if (!String.IsNullOrEmpty(entity.L10))
                {
                    sql += "[L10],";
                }
                if (!String.IsNullOrEmpty(entity.L11))
                {
                    sql += "[L11],";
                }
                if (!String.IsNullOrEmpty(entity.L12))
                {
                    sql += "[L12],";
                }
                if (!String.IsNullOrEmpty(entity.L13))
                {
                    sql += "[L13],";
                }
                if (!String.IsNullOrEmpty(entity.L14))
                {
                    sql += "[L14],";
                }
                if (!String.IsNullOrEmpty(entity.L15))
                {
                    sql += "[L15],";
                }
                if (!String.IsNullOrEmpty(entity.L16))
                {
                    sql += "[L16],";
                }
                if (!String.IsNullOrEmpty(entity.L17))
                {
                    sql += "[L17],";
                }
                if (!String.IsNullOrEmpty(entity.L18))
                {
                    sql += "[L18],";
                }
                if (!String.IsNullOrEmpty(entity.L19))
                {
                    sql += "[L19],";
                }
                if (!String.IsNullOrEmpty(entity.L2))
                {
                    sql += "[L2],";
                }
                if (!String.IsNullOrEmpty(entity.L20))
                {
                    sql += "[L20],";
                }
                if (!String.IsNullOrEmpty(entity.L21))
                {
                    sql += "[L21],";
                }
                if (!String.IsNullOrEmpty(entity.L22))
                {
                    sql += "[L22],";
                }
                if (!String.IsNullOrEmpty(entity.L3))
                {
                    sql += "[L3],";
                }
                if (!String.IsNullOrEmpty(entity.L4))
                {
                    sql += "[L4],";
                }
                if (!String.IsNullOrEmpty(entity.L5))
                {
                    sql += "[L5],";
                }
                if (!String.IsNullOrEmpty(entity.L6))
                {
                    sql += "[L6],";
                }
                if (!String.IsNullOrEmpty(entity.L7))
                {
                    sql += "[L7],";
                }
                if (!String.IsNullOrEmpty(entity.L8))
                {
                    sql += "[L8],";
                }
                if (!String.IsNullOrEmpty(entity.L9))
                {
                    sql += "[L9],";
                }
                if (!String.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "[MBMC],";
                }
                // ZJ is inserted only when the caller set it; this method creates no key. A row
                // stored without ZJ has NULL there, which the "=" tests in the key-based lookup,
                // update and delete never match.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Drops the trailing comma after the last column. At least one field must be
                // non-empty, because with none there is no comma to drop and the statement would
                // not be valid SQL.
                sql = sql.Substring(0, sql.Length - 1);
                // Example: CZWDBH = "A" and ZJ = "k" give "insert into
                // [UC_SB_GY_22L]([CZWDBH],[ZJ],", which this step turns into "insert into
                // [UC_SB_GY_22L]([CZWDBH],[ZJ]) values (".
                sql += ") values (";
				// Parameters are collected only in this second pass, in the same order as the
				// placeholders they fill.
				List<SQLiteParameter> paras = new List<SQLiteParameter>();
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    paras.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    paras.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "@F_GNZJ,";
                    paras.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!String.IsNullOrEmpty(entity.L1))
                {
                    sql += "@L1,";
                    paras.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!String.IsNullOrEmpty(entity.L10))
                {
                    sql += "@L10,";
                    paras.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!String.IsNullOrEmpty(entity.L11))
                {
                    sql += "@L11,";
                    paras.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!String.IsNullOrEmpty(entity.L12))
                {
                    sql += "@L12,";
                    paras.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!String.IsNullOrEmpty(entity.L13))
                {
                    sql += "@L13,";
                    paras.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!String.IsNullOrEmpty(entity.L14))
                {
                    sql += "@L14,";
                    paras.Add(new SQLiteParameter("@L14", entity.L14));
                }
                if (!String.IsNullOrEmpty(entity.L15))
                {
                    sql += "@L15,";
                    paras.Add(new SQLiteParameter("@L15", entity.L15));
                }
                if (!String.IsNullOrEmpty(entity.L16))
                {
                    sql += "@L16,";
                    paras.Add(new SQLiteParameter("@L16", entity.L16));
                }
                if (!String.IsNullOrEmpty(entity.L17))
                {
                    sql += "@L17,";
                    paras.Add(new SQLiteParameter("@L17", entity.L17));
                }
                if (!String.IsNullOrEmpty(entity.L18))
                {
                    sql += "@L18,";
                    paras.Add(new SQLiteParameter("@L18", entity.L18));
                }
                if (!String.IsNullOrEmpty(entity.L19))
                {
                    sql += "@L19,";
                    paras.Add(new SQLiteParameter("@L19", entity.L19));
                }
                if (!String.IsNullOrEmpty(entity.L2))
                {
                    sql += "@L2,";
                    paras.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!String.IsNullOrEmpty(entity.L20))
                {
                    sql += "@L20,";
                    paras.Add(new SQLiteParameter("@L20", entity.L20));
                }
                if (!String.IsNullOrEmpty(entity.L21))
                {
                    sql += "@L21,";
                    paras.Add(new SQLiteParameter("@L21", entity.L21));
                }
                if (!String.IsNullOrEmpty(entity.L22))
                {
                    sql += "@L22,";
                    paras.Add(new SQLiteParameter("@L22", entity.L22));
                }
                if (!String.IsNullOrEmpty(entity.L3))
                {
                    sql += "@L3,";
                    paras.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!String.IsNullOrEmpty(entity.L4))
                {
                    sql += "@L4,";
                    paras.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!String.IsNullOrEmpty(entity.L5))
                {
                    sql += "@L5,";
                    paras.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!String.IsNullOrEmpty(entity.L6))
                {
                    sql += "@L6,";
                    paras.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!String.IsNullOrEmpty(entity.L7))
                {
                    sql += "@L7,";
                    paras.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!String.IsNullOrEmpty(entity.L8))
                {
                    sql += "@L8,";
                    paras.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!String.IsNullOrEmpty(entity.L9))
                {
                    sql += "@L9,";
                    paras.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!String.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "@MBMC,";
                    paras.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    paras.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
				// Strips the comma after the last placeholder and closes the list. With the
				// example above, the finished text ends "values (@CZWDBH,@ZJ)" and paras holds the
				// two values in that order.
				sql = sql.Substring(0, sql.Length - 1);
				sql += ")";
				// The int returned is whatever the inherited ExecuteCompilation gives for this
				// statement, passed straight to the caller.
				return this.ExecuteCompilation(sql, paras, CommandType.Text);
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		/// <summary>
		/// 修改物项标准表
		/// </summary>
		/// <param name="entity">实体类</param>
		/// <returns></returns>
		public int UpdateUC_SB_GY_22L(UC_SB_GY_22LEntity entity)
		{
			try
			{
				// Unlike the insert, the update writes every non-key column every time. A null or
				// empty field is bound to DBNull.Value, which stores SQL NULL, so an entity with
				// only some fields filled clears all the others. To change one field, load the
				// row, change it, and pass the whole entity back.
				string sql = "update [UC_SB_GY_22L] set ";
				List<SQLiteParameter> paras = new List<SQLiteParameter>();
				// Both branches append the same assignment text and differ only in the bound
				// value, so the statement always has the same 26 assignments whatever the input.
				if (!String.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "[CZWDBH] = @CZWDBH,";
					paras.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
				}
				else
				{
					sql += "[CZWDBH] = @CZWDBH,";
					paras.Add(new SQLiteParameter("@CZWDBH", DBNull.Value));
				}
				// CZWDXH falls back to DBNull only when it is null, matching the null-only check
				// used in the filter and the insert.
				if (entity.CZWDXH != null)
				{
					sql += "[CZWDXH] = @CZWDXH,";
					paras.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
				}
				else
				{
					sql += "[CZWDXH] = @CZWDXH,";
					paras.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.F_GNZJ))
				{
					sql += "[F_GNZJ] = @F_GNZJ,";
					paras.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
				}
				else
				{
					sql += "[F_GNZJ] = @F_GNZJ,";
					paras.Add(new SQLiteParameter("@F_GNZJ", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.L1))
				{
					sql += "[L1] = @L1,";
					paras.Add(new SQLiteParameter("@L1", entity.L1));
				}
				else
				{
					sql += "[L1] = @L1,";
					paras.Add(new SQLiteParameter("@L1", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.L10))
				{
					sql += "[L10] = @L10,";
					paras.Add(new SQLiteParameter("@L10", entity.L10));
				}
				else
				{
					sql += "[L10] = @L10,";
					paras.Add(new SQLiteParameter("@L10", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.L11))
				{
					sql += "[L11] = @L11,";
					paras.Add(new SQLiteParameter("@L11", entity.L11));
				}
				else
				{
					sql += "[L11] = @L11,";
					paras.Add(new SQLiteParameter("@L11", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.L12))
				{
					sql += "[L12] = @L12,";
					paras.Add(new SQLiteParameter("@L12", entity.L12));
				}
				else
				{
					sql += "[L12] = @L12,";
					paras.Add(new SQLiteParameter("@L12", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.L13))
				{
					sql += "[L13] = @L13,";
					paras.Add(new SQLiteParameter("@L13", entity.L13));
				}
				else
				{
					sql += "[L13] = @L13,";
					paras.Add(new SQLiteParameter("@L13", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.L14))
				{
					sql += "[L14] = @L14,";
					paras.Add(new SQLiteParameter("@L14", entity.L14));
				}
				else
				{
					sql += "[L14] = @L14,";
					paras.Add(new SQLiteParameter("@L14", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.L15))
				{
					sql += "[L15] = @L15,";
					paras.Add(new SQLiteParameter("@L15", entity.L15));
				}
				else
				{
					sql += "[L15] = @L15,";
					paras.Add(new SQLiteParameter("@L15", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.L16))
				{
					sql += "[L16] = @L16,";
					paras.Add(new SQLiteParameter("@L16", entity.L16));
				}
				else
				{
					sql += "[L16] = @L16,";
					paras.Add(new SQLiteParameter("@L16", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.L17))
				{
					sql += "[L17] = @L17,";
					paras.Add(new SQLiteParameter("@L17", entity.L17));
				}
				else
				{
					sql += "[L17] = @L17,";
					paras.Add(new SQLiteParameter("@L17", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.L18))
				{
					sql += "[L18] = @L18,";
					paras.Add(new SQLiteParameter("@L18", entity.L18));
				}
				else
				{
					sql += "[L18] = @L18,";
					paras.Add(new SQLiteParameter("@L18", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.L19))
				{
					sql += "[L19] = @L19,";
					paras.Add(new SQLiteParameter("@L19", entity.L19));
				}
				else
				{
					sql += "[L19] = @L19,";
					paras.Add(new SQLiteParameter("@L19", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.L2))
				{
					sql += "[L2] = @L2,";
					paras.Add(new SQLiteParameter("@L2", entity.L2));
				}
				else
				{
					sql += "[L2] = @L2,";
					paras.Add(new SQLiteParameter("@L2", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.L20))
				{
					sql += "[L20] = @L20,";
					paras.Add(new SQLiteParameter("@L20", entity.L20));
				}
				else
				{
					sql += "[L20] = @L20,";
					paras.Add(new SQLiteParameter("@L20", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.L21))
				{
					sql += "[L21] = @L21,";
					paras.Add(new SQLiteParameter("@L21", entity.L21));
				}
				else
				{
					sql += "[L21] = @L21,";
					paras.Add(new SQLiteParameter("@L21", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.L22))
				{
					sql += "[L22] = @L22,";
					paras.Add(new SQLiteParameter("@L22", entity.L22));
				}
				else
				{
					sql += "[L22] = @L22,";
					paras.Add(new SQLiteParameter("@L22", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.L3))
				{
					sql += "[L3] = @L3,";
					paras.Add(new SQLiteParameter("@L3", entity.L3));
				}
				else
				{
					sql += "[L3] = @L3,";
					paras.Add(new SQLiteParameter("@L3", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.L4))
				{
					sql += "[L4] = @L4,";
					paras.Add(new SQLiteParameter("@L4", entity.L4));
				}
				else
				{
					sql += "[L4] = @L4,";
					paras.Add(new SQLiteParameter("@L4", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.L5))
				{
					sql += "[L5] = @L5,";
					paras.Add(new SQLiteParameter("@L5", entity.L5));
				}
				else
				{
					sql += "[L5] = @L5,";
					paras.Add(new SQLiteParameter("@L5", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.L6))
				{
					sql += "[L6] = @L6,";
					paras.Add(new SQLiteParameter("@L6", entity.L6));
				}
				else
				{
					sql += "[L6] = @L6,";
					paras.Add(new SQLiteParameter("@L6", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.L7))
				{
					sql += "[L7] = @L7,";
					paras.Add(new SQLiteParameter("@L7", entity.L7));
				}
				else
				{
					sql += "[L7] = @L7,";
					paras.Add(new SQLiteParameter("@L7", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.L8))
				{
					sql += "[L8] = @L8,";
					paras.Add(new SQLiteParameter("@L8", entity.L8));
				}
				else
				{
					sql += "[L8] = @L8,";
					paras.Add(new SQLiteParameter("@L8", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.L9))
				{
					sql += "[L9] = @L9,";
					paras.Add(new SQLiteParameter("@L9", entity.L9));
				}
				else
				{
					sql += "[L9] = @L9,";
					paras.Add(new SQLiteParameter("@L9", DBNull.Value));
				}
				// MBMC is the last assignment. ZJ never appears in the set list, so this method
				// cannot change a row's key.
				if (!String.IsNullOrEmpty(entity.MBMC))
				{
					sql += "[MBMC] = @MBMC,";
					paras.Add(new SQLiteParameter("@MBMC", entity.MBMC));
				}
				else
				{
					sql += "[MBMC] = @MBMC,";
					paras.Add(new SQLiteParameter("@MBMC", DBNull.Value));
				}
				// Since all 26 assignments are always appended, the last character is always a
				// comma, and removing it always leaves valid text.
				sql = sql.Substring(0, sql.Length - 1);
				// The row is chosen by ZJ alone. Example: an entity with ZJ = "k" and only MBMC =
				// "B" sets MBMC to "B" and the other 25 columns to NULL in the row whose ZJ is
				// "k".
				sql += " where ZJ = @ZJ";
				// Unlike the other fields, the key gets no null or empty check; entity.ZJ is bound
				// exactly as given.
				paras.Add(new SQLiteParameter("@ZJ", entity.ZJ));
				// Nothing here checks whether a row matched; the caller gets the inherited
				// ExecuteCompilation result as is.
				return this.ExecuteCompilation(sql, paras, CommandType.Text);
			}
			catch (Exception e)
			{
				// Rethrown unchanged to the caller.
				throw e;
			}
		}
		/// <summary>
		/// 根据ID删除一个实体
		/// </summary>
		/// <returns></returns>
		public int DeleteUC_SB_GY_22L(string deleteGUID)
		{
			try
			{
				// Removes the rows whose ZJ equals the argument. The placeholder is named
				// @DeleteGUID, and the parameter added below must carry the same name.
				string sql = "delete from [UC_SB_GY_22L] where [ZJ] = @DeleteGUID";
				List<SQLiteParameter> paras = new List<SQLiteParameter>();
				paras.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));
				// As with the update, the result of ExecuteCompilation is returned without
				// checking whether anything was deleted.
				return this.ExecuteCompilation(sql, paras, CommandType.Text);
			}
			catch (Exception e)
			{
				// Rethrown unchanged to the caller.
				throw e;
			}
		}

        /// <summary>
        /// 根据CZWDBH删除数据
        /// </summary>
        /// <returns></returns>
        public int DeleteUC_SB_GY_22LByCZWDBH(string CZWDBH)
        {
            try
            {
                // Matches on CZWDBH rather than the ZJ key, so one call removes every row sharing
                // that value, possibly many.
                string sql = "delete from [UC_SB_GY_22L] where [CZWDBH] = @CZWDBH";
                List<SQLiteParameter> paras = new List<SQLiteParameter>();
                paras.Add(new SQLiteParameter("@CZWDBH", CZWDBH));
                return this.ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception e)
            {
                // Rethrown unchanged, as in every other method of this class.
                throw e;
            }
        }
	}
}
