/*
 * Reads and writes rows of the "SB_JRQYCWBB_YHL_LRB" table through OleDb, using "?" placeholders
 * and the inherited ExecuteQuery and ExecuteCompilation helpers. Every query passes entityMap so
 * that result columns are copied onto the matching entity properties. The single-row lookup
 * returns the first match or null, and the list queries return null instead of an empty list when
 * no row matches. Insert and the filtered query build SQL from only the fields that are set.
 * Update writes every non-key column and finds the row by ZJ. Every method catches and rethrows,
 * so database errors reach the caller.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
	/// <summary>
	/// SB_JRQYCWBB_YHL_LRBDAL
	/// </summary>
	public class SB_JRQYCWBB_YHL_LRBDAL : BaseDAL
	{
/// <summary>
/// Column-to-property map shared by all three queries; each of its eleven keys equals its value,
/// and together they cover every column the methods read or write.
/// </summary>
private Dictionary<string, string> entityMap = new Dictionary<string, string>();
/// <summary>
/// Fills entityMap once per instance; Dictionary.Add throws on a repeated key, so listing a column
/// twice would make construction fail.
/// </summary>
public SB_JRQYCWBB_YHL_LRBDAL()
		{
entityMap.Add("ZJ", "ZJ");
entityMap.Add("CZWDBH", "CZWDBH");
entityMap.Add("CZWDXH", "CZWDXH");
entityMap.Add("BBXMBM", "BBXMBM");
entityMap.Add("BBXMMC", "BBXMMC");
entityMap.Add("BQJE", "BQJE");
entityMap.Add("SNJE", "SNJE");
entityMap.Add("BBXMBM1", "BBXMBM1");
entityMap.Add("BBXMMC1", "BBXMMC1");
entityMap.Add("BQJE1", "BQJE1");
entityMap.Add("SNJE1", "SNJE1");
		}
		/// <summary>
		/// 根据GUID返回实体对象
		/// </summary>
		/// <param name="queryGUID"></param>
		/// <returns></returns>
		public SB_JRQYCWBB_YHL_LRBEntity QuerySB_JRQYCWBB_YHL_LRBByGUID(string queryGUID)
		{
			try
			{
				// ZJ is the lookup key; OleDb binds "?" markers by position, so the parameter name
				// "QueryGUID" plays no part in matching.
				string sql = "select * from \"SB_JRQYCWBB_YHL_LRB\" where \"ZJ\" = ?";  //条件查询
				List<OleDbParameter> parameter = new List<OleDbParameter>(); //参数对象
				parameter.Add(new OleDbParameter("QueryGUID", queryGUID));
				List<SB_JRQYCWBB_YHL_LRBEntity> list = this.ExecuteQuery<SB_JRQYCWBB_YHL_LRBEntity>(sql, parameter, System.Data.CommandType.Text, entityMap);
				// If several rows share one ZJ, only the first returned is kept; no ordering is
				// requested, so the database decides which row that is.
				if (list.Count > 0) //集合数量大于0时
				{
					return list[0];//返回集合中的第一条实体对象
				}
				else//否则返回空
				{
					return null;
				}
			}
			catch(Exception e)//抓取层次上抛
			{
				throw e;
			}
		}
		/// <summary>
		/// 查询所有SB_JRQYCWBB_YHL_LRB实体集合
		/// </summary>
		/// <returns></returns>
		public List<SB_JRQYCWBB_YHL_LRBEntity> QuerySB_JRQYCWBB_YHL_LRBAll()
		{
			try
			{
				string sql = "select * from \"SB_JRQYCWBB_YHL_LRB\"";  //查询所有
				// Uses the ExecuteQuery overload without parameters, since the statement has no
				// "?" markers.
				List<SB_JRQYCWBB_YHL_LRBEntity> list = this.ExecuteQuery<SB_JRQYCWBB_YHL_LRBEntity>(sql, System.Data.CommandType.Text, entityMap);
				// An empty table gives null, not an empty list, so callers must check for null
				// before iterating.
				if (list.Count > 0) //集合数量大于0时
				{
					return list;//返回集合
				}
				else//否则返回空
				{
					return null;
				}
			}
			catch(Exception e)
			{
				throw e;//抓取层次上抛
			}
		}

		/// <summary>
		/// 查询SB_JRQYCWBB_YHL_LRB实体集合
		/// </summary>
		/// <returns></returns>
		public List<SB_JRQYCWBB_YHL_LRBEntity> ScreenSB_JRQYCWBB_YHL_LRB(SB_JRQYCWBB_YHL_LRBEntity entity)
		{
			try
			{
				// Each parameter is added right after its "?" is appended, keeping both in the
				// same order as OleDb's positional binding needs; an empty string or null on the
				// entity means that column is not filtered.
				List<OleDbParameter> param = new List<OleDbParameter>();
				// "where 1=1" lets every optional filter be appended the same way as " and ...",
				// so the SQL stays valid whether none or all of the filters apply.
				string sql = "select * from \"SB_JRQYCWBB_YHL_LRB\" where 1=1";
				//查询条件
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += " and \"ZJ\" = ?";
					param.Add(new OleDbParameter("ZJ", entity.ZJ));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += " and \"CZWDBH\"  = ?";
					param.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH != null)
				{
					sql += " and \"CZWDXH\" = ?";
					param.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					// Code and name fields match by substring: '%'||?||'%' wraps the bound value
					// in wildcards, so BBXMBM "12" matches both "12" and "A120".
					sql += " and \"BBXMBM\" like '%'||?||'%'";
					param.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += " and \"BBXMMC\" like '%'||?||'%'";
					param.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
				}
				if (entity.BQJE != null)
				{
					sql += " and \"BQJE\" = ?";
					param.Add(new OleDbParameter("BQJE", entity.BQJE));
				}
				if (entity.SNJE != null)
				{
					sql += " and \"SNJE\" = ?";
					param.Add(new OleDbParameter("SNJE", entity.SNJE));
				}
				if (!string.IsNullOrEmpty(entity.BBXMBM1))
				{
					sql += " and \"BBXMBM1\" like '%'||?||'%'";
					param.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					sql += " and \"BBXMMC1\" like '%'||?||'%'";
					param.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
				}
				if (entity.BQJE1 != null)
				{
					sql += " and \"BQJE1\" = ?";
					param.Add(new OleDbParameter("BQJE1", entity.BQJE1));
				}
				if (entity.SNJE1 != null)
				{
					sql += " and \"SNJE1\" = ?";
					param.Add(new OleDbParameter("SNJE1", entity.SNJE1));
				}
				// Matching rows come back sorted by CZWDXH.
				sql += " order by CZWDXH";
				List<SB_JRQYCWBB_YHL_LRBEntity> list = this.ExecuteQuery<SB_JRQYCWBB_YHL_LRBEntity>(sql, param, System.Data.CommandType.Text, entityMap);
				// As in the other list query, no match gives null rather than an empty list.
				if (list.Count > 0) //集合数量大于0时
				{
					return list;//返回集合
				}
				else//否则返回空
				{
					return null;
				}
			}
			catch (Exception e)
			{
				throw e;//抓取层次上抛
			}
		}

		/// <summary>
		/// 插入实体数据
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int InsertSB_JRQYCWBB_YHL_LRB(SB_JRQYCWBB_YHL_LRBEntity entity)
		{
			try
			{
				// The column list and the value list are built in two passes that test the same
				// conditions in the same order, so the nth column receives the nth "?" parameter.
				// For example, with only ZJ and BQJE set, the statement becomes insert into
				// "SB_JRQYCWBB_YHL_LRB"("ZJ","BQJE") values (?,?) with two parameters. Any change
				// to one pass must be mirrored in the other.
				string sql = "insert into \"SB_JRQYCWBB_YHL_LRB\"(";
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
				  sql += "\"ZJ\",";
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
				  sql += "\"CZWDBH\",";
				}
				if (entity.CZWDXH != null)
				{
				  sql += "\"CZWDXH\",";
				}
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
				  sql += "\"BBXMBM\",";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
				  sql += "\"BBXMMC\",";
				}
				if (entity.BQJE != null)
				{
				  sql += "\"BQJE\",";
				}
				if (entity.SNJE != null)
				{
				  sql += "\"SNJE\",";
				}
				if (!string.IsNullOrEmpty(entity.BBXMBM1))
				{
				  sql += "\"BBXMBM1\",";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
				  sql += "\"BBXMMC1\",";
				}
				if (entity.BQJE1 != null)
				{
				  sql += "\"BQJE1\",";
				}
				if (entity.SNJE1 != null)
				{
				  sql += "\"SNJE1\",";
				}
				// Drops the comma that follows the last column added.
				sql = sql.Substring(0, sql.Length-1);
				sql += ") values (";
				// Parameters are created in this second pass, alongside the "?" markers, so their
				// order follows the column list above.
				List<OleDbParameter> parameter = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
				  sql += "?,";
				  parameter.Add(new OleDbParameter("ZJ", entity.ZJ));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
				  sql += "?,";
				  parameter.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH != null)
				{
				  sql += "?,";
				  parameter.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
				  sql += "?,";
				  parameter.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
				  sql += "?,";
				  parameter.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
				}
				if (entity.BQJE != null)
				{
				  sql += "?,";
				  parameter.Add(new OleDbParameter("BQJE", entity.BQJE));
				}
				if (entity.SNJE != null)
				{
				  sql += "?,";
				  parameter.Add(new OleDbParameter("SNJE", entity.SNJE));
				}
				if (!string.IsNullOrEmpty(entity.BBXMBM1))
				{
				  sql += "?,";
				  parameter.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
				  sql += "?,";
				  parameter.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
				}
				if (entity.BQJE1 != null)
				{
				  sql += "?,";
				  parameter.Add(new OleDbParameter("BQJE1", entity.BQJE1));
				}
				if (entity.SNJE1 != null)
				{
				  sql += "?,";
				  parameter.Add(new OleDbParameter("SNJE1", entity.SNJE1));
				}
				// Drops the comma that follows the last "?".
				sql = sql.Substring(0, sql.Length-1);
				sql += ")";
				// Hands the result of ExecuteCompilation straight back to the caller.
				return this.ExecuteCompilation(sql, parameter, System.Data.CommandType.Text);
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据GUID更新SB_JRQYCWBB_YHL_LRB表实体数据
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int UpdateSB_JRQYCWBB_YHL_LRB(SB_JRQYCWBB_YHL_LRBEntity entity)
		{
			try
			{
				// Unlike insert, this sets all ten non-key columns every time. Empty strings and
				// nulls are written as DBNull, so any field left empty on the entity clears that
				// column in the row. In each pair of branches the SQL text is the same and only
				// the bound value differs.
				string sql = "update \"SB_JRQYCWBB_YHL_LRB\" set ";
				List<OleDbParameter> parameter = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
				  sql += "\"CZWDBH\" = ?,";
				  parameter.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
				}else{
				  sql += "\"CZWDBH\" = ?,";
				  parameter.Add(new OleDbParameter("CZWDBH", DBNull.Value));
				}
				if (entity.CZWDXH != null)
				{
				  sql += "\"CZWDXH\" = ?,";
				  parameter.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
				}else{
				  sql += "\"CZWDXH\" = ?,";
				  parameter.Add(new OleDbParameter("CZWDXH", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
				  sql += "\"BBXMBM\" = ?,";
				  parameter.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
				}else{
				  sql += "\"BBXMBM\" = ?,";
				  parameter.Add(new OleDbParameter("BBXMBM", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
				  sql += "\"BBXMMC\" = ?,";
				  parameter.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
				}else{
				  sql += "\"BBXMMC\" = ?,";
				  parameter.Add(new OleDbParameter("BBXMMC", DBNull.Value));
				}
				if (entity.BQJE != null)
				{
				  sql += "\"BQJE\" = ?,";
				  parameter.Add(new OleDbParameter("BQJE", entity.BQJE));
				}else{
				  sql += "\"BQJE\" = ?,";
				  parameter.Add(new OleDbParameter("BQJE", DBNull.Value));
				}
				if (entity.SNJE != null)
				{
				  sql += "\"SNJE\" = ?,";
				  parameter.Add(new OleDbParameter("SNJE", entity.SNJE));
				}else{
				  sql += "\"SNJE\" = ?,";
				  parameter.Add(new OleDbParameter("SNJE", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMBM1))
				{
				  sql += "\"BBXMBM1\" = ?,";
				  parameter.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
				}else{
				  sql += "\"BBXMBM1\" = ?,";
				  parameter.Add(new OleDbParameter("BBXMBM1", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
				  sql += "\"BBXMMC1\" = ?,";
				  parameter.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
				}else{
				  sql += "\"BBXMMC1\" = ?,";
				  parameter.Add(new OleDbParameter("BBXMMC1", DBNull.Value));
				}
				if (entity.BQJE1 != null)
				{
				  sql += "\"BQJE1\" = ?,";
				  parameter.Add(new OleDbParameter("BQJE1", entity.BQJE1));
				}else{
				  sql += "\"BQJE1\" = ?,";
				  parameter.Add(new OleDbParameter("BQJE1", DBNull.Value));
				}
				if (entity.SNJE1 != null)
				{
				  sql += "\"SNJE1\" = ?,";
				  parameter.Add(new OleDbParameter("SNJE1", entity.SNJE1));
				}else{
				  sql += "\"SNJE1\" = ?,";
				  parameter.Add(new OleDbParameter("SNJE1", DBNull.Value));
				}
				// All ten columns are always appended, so there is always a trailing comma to
				// remove here.
				sql = sql.Substring(0, sql.Length - 1);
				// The ZJ parameter is added last because its "?" comes last in the statement;
				// binding is positional, so the quoted parameter name does not matter.
				sql += " where \"ZJ\" = ?";
				parameter.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
				return this.ExecuteCompilation(sql, parameter, System.Data.CommandType.Text);
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据GUID删除SB_JRQYCWBB_YHL_LRB表实体数据
		/// </summary>
		/// <returns></returns>
		public int DeleteSB_JRQYCWBB_YHL_LRB(string deleteGUID)
		{
			try
			{
				// Removes the rows whose ZJ equals the argument.
				string sql = "delete from \"SB_JRQYCWBB_YHL_LRB\" where \"ZJ\" = ?";
				List<OleDbParameter> parameter = new List<OleDbParameter>();
				parameter.Add(new OleDbParameter("DeleteGUID", deleteGUID));
				return this.ExecuteCompilation(sql, parameter, System.Data.CommandType.Text);
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据CZWDBH删除SB_JRQYCWBB_YHL_LRB表实体数据
		/// </summary>
		/// <returns></returns>
		public int DeleteSB_JRQYCWBB_YHL_LRBByCZWDBH(string CZWDBH)
		{
			try
			{
				// Removes every row whose CZWDBH equals the argument, which may be many rows.
				string sql = "delete from SB_JRQYCWBB_YHL_LRB where CZWDBH = ?";
				List<OleDbParameter> parameter = new List<OleDbParameter>
				{
					new OleDbParameter("CZWDBH", CZWDBH)
				};
				return this.ExecuteCompilation(sql, parameter, System.Data.CommandType.Text);
			}
			catch (Exception e)
			{
				throw e;
			}
		}
	}
}
