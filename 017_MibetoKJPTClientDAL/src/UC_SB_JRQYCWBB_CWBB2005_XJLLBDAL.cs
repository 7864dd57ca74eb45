/*
 * Reads and writes rows of the UC_SB_JRQYCWBB_CWBB2005_XJLLB table through the inherited
 * ExecuteQuery and ExecuteCompilation helpers, with ZJ as the key column for single-row lookup,
 * update and delete. Each method builds its SQL text as a string and passes values as
 * OleDbParameter objects, so field values never enter the text itself. Screening, insert and
 * update use only the entity fields that are non-null and, for strings, non-empty, so an unset
 * field is left out rather than written or matched as null. Read methods return null instead of an
 * empty list when nothing matches, so callers must check for null.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
	public class UC_SB_JRQYCWBB_CWBB2005_XJLLBDAL : JRQYBaseDAL
	{
		/// <summary>
		/// Pairs each of the six column names with itself and is passed, along with the SQL, to
		/// every ExecuteQuery call in this class.
		/// </summary>
		private Dictionary<string, string>  entityMap = new Dictionary<string, string>();
		public UC_SB_JRQYCWBB_CWBB2005_XJLLBDAL()
		{
			entityMap.Add("BBXMBM","BBXMBM");
			entityMap.Add("BBXMMC","BBXMMC");
			entityMap.Add("CZWDBH","CZWDBH");
			entityMap.Add("CZWDXH","CZWDXH");
			entityMap.Add("JE","JE");
			entityMap.Add("ZJ","ZJ");
		}
		
		/// <summary>
		/// 根据主键获取指定UC_SB_JRQYCWBB_CWBB2005_XJLLB
		/// </summary>
		/// <param name="queryGUID"></param>
		/// <returns>获取到的UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity</returns>
		public UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity QueryUC_SB_JRQYCWBB_CWBB2005_XJLLBByGUID(string queryGUID)
		{
			try
			{
				string sql = "select * from [UC_SB_JRQYCWBB_CWBB2005_XJLLB] where [ZJ] = @QueryGUID";
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				paramList.Add(new OleDbParameter("@QueryGUID", queryGUID));
				List<UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity> results = ExecuteQuery<UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity>(sql, paramList, CommandType.Text, entityMap);
				// When no row has that ZJ the method returns null; otherwise only the first
				// returned row is used.
				if (results.Count > 0) {
				    return results[0];
				}
				return null;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 查询所有UC_SB_JRQYCWBB_CWBB2005_XJLLB
		/// </summary>
		/// <returns>获取到的UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity实体列表</returns>
		public List<UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity> QueryUC_SB_JRQYCWBB_CWBB2005_XJLLBAll()
		{
			try
			{
				string sql = "select * from [UC_SB_JRQYCWBB_CWBB2005_XJLLB]";
				List<UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity> results = ExecuteQuery<UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity>(sql, CommandType.Text, entityMap);
				// An empty table yields null rather than an empty list.
				if (results.Count > 0) {
					return results;
				}
				return null;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 按照实体条件筛选查询列表
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>符合筛选条件的UC_SB_JRQYCWBB_CWBB2005_XJLLB列表</returns>
		public List<UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity> ScreenUC_SB_JRQYCWBB_CWBB2005_XJLLB(UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity entity)
		{
			try
			{
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				// The always-true 1=1 lets each optional condition below start with "and",
				// whatever subset of fields is set.
				string sql = "select * from [UC_SB_JRQYCWBB_CWBB2005_XJLLB] where 1=1";
	
				if (!string.IsNullOrEmpty(entity.BBXMBM)) {
					// String fields match as substrings: with BBXMBM = "A1" the clause becomes
					// [BBXMBM] like '%'+@BBXMBM+'%', which matches any value containing A1.
					sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC)) {
					sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH)) {
					sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				// CZWDXH is tested only against null and compared with =, so it filters exactly
				// instead of by substring.
				if (entity.CZWDXH != null) {
					sql += " and [CZWDXH] = @CZWDXH";
					paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.JE)) {
					sql += " and [JE] like '%'+@JE+'%'";
					paramList.Add(new OleDbParameter("@JE", entity.JE));
				}
				if (!string.IsNullOrEmpty(entity.ZJ)) {
					sql += " and [ZJ] like '%'+@ZJ+'%'";
					paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				
				// Rows come back sorted by CZWDXH whichever filters were applied.
				sql += " order by CZWDXH";
				List<UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity> results = ExecuteQuery<UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity>(sql, paramList, CommandType.Text, entityMap);
				if (results.Count > 0) {
					return results;
				}
				return null;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 新增UC_SB_JRQYCWBB_CWBB2005_XJLLB
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>受影响行数</returns>
		public int InsertUC_SB_JRQYCWBB_CWBB2005_XJLLB(UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity entity)
		{
			try
			{
				// The column list and the values list are built by the same six tests in the same
				// order, so each column lines up with its placeholder and parameter.
				string sql = "insert into [UC_SB_JRQYCWBB_CWBB2005_XJLLB](";
	
				if (!string.IsNullOrEmpty(entity.BBXMBM)) {
					sql += "[BBXMBM],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC)) {
					sql += "[BBXMMC],";
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH)) {
					sql += "[CZWDBH],";
				}
				if (entity.CZWDXH != null) {
					sql += "[CZWDXH],";
				}
				if (!string.IsNullOrEmpty(entity.JE)) {
					sql += "[JE],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ)) {
					sql += "[ZJ],";
				}
				
				// Drops the trailing comma after the last included column: with BBXMBM and ZJ set,
				// ([BBXMBM],[ZJ], becomes ([BBXMBM],[ZJ] before ") values (" is added.
				sql = sql.Substring(0, sql.Length - 1);
				sql += ") values (";
				
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM)) {
					sql += "@BBXMBM,";
					paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC)) {
					sql += "@BBXMMC,";
					paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH)) {
					sql += "@CZWDBH,";
					paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH != null) {
					sql += "@CZWDXH,";
					paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.JE)) {
					sql += "@JE,";
					paramList.Add(new OleDbParameter("@JE", entity.JE));
				}
				if (!string.IsNullOrEmpty(entity.ZJ)) {
					sql += "@ZJ,";
					paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				
				// Same trim for the placeholders, giving values (@BBXMBM,@ZJ) in the example
				// above; the method returns the affected row count from ExecuteCompilation.
				sql = sql.Substring(0, sql.Length - 1);
				sql += ")";
	
				int result = ExecuteCompilation(sql, paramList, CommandType.Text);
				return result;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 更新UC_SB_JRQYCWBB_CWBB2005_XJLLB
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>受影响行数</returns>
		public int UpdateUC_SB_JRQYCWBB_CWBB2005_XJLLB(UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity entity)
		{
			try
			{
				// ZJ is never among the set columns; it only picks the row, so an existing row's
				// key is not changed here.
				string sql = "update [UC_SB_JRQYCWBB_CWBB2005_XJLLB] set ";
				List<OleDbParameter> paramList = new List<OleDbParameter>();
	
				if (!string.IsNullOrEmpty(entity.BBXMBM)) {
					sql += "BBXMBM = @BBXMBM,";
					paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC)) {
					sql += "BBXMMC = @BBXMMC,";
					paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH)) {
					sql += "CZWDBH = @CZWDBH,";
					paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH != null) {
					sql += "CZWDXH = @CZWDXH,";
					paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.JE)) {
					sql += "JE = @JE,";
					paramList.Add(new OleDbParameter("@JE", entity.JE));
				}
				
				// Removes the comma after the last assignment before the where clause is appended.
				sql = sql.Substring(0, sql.Length - 1);
	            sql += " where ZJ = @ZJ";
				// The ZJ parameter is added last because its placeholder comes after every set
				// placeholder; a ZJ matching no row gives 0.
				paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
	
				int result = ExecuteCompilation(sql, paramList, CommandType.Text);
				return result;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 删除UC_SB_JRQYCWBB_CWBB2005_XJLLB
		/// </summary>
		/// <param name="deleteGUID"></param>
		/// <returns>受影响的行数</returns>
		public int DeleteUC_SB_JRQYCWBB_CWBB2005_XJLLB(string deleteGUID)
		{
			try
			{
				// Matches the key exactly and returns the affected count, 0 if nothing matched.
				string sql = "delete from [UC_SB_JRQYCWBB_CWBB2005_XJLLB] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				paramList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
				return ExecuteCompilation(sql, paramList, CommandType.Text);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Removes every row whose CZWDBH equals the argument exactly, unlike the substring match
		/// used in screening, so several rows can go in one call; the return value is how many were
		/// deleted.
		/// </summary>
		public int DeleteUC_SB_JRQYCWBB_CWBB2005_XJLLBByCZWDBH(string CZWDBH)
		{
			try
			{
				string sql = "delete from [UC_SB_JRQYCWBB_CWBB2005_XJLLB] where [CZWDBH] = @CZWDBH";
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				paramList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
				return ExecuteCompilation(sql, paramList, CommandType.Text);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

	}
}
