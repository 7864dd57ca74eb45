/*
 * Reads and writes rows of the UC_SB_NDGLYWWL003MX6 table through OleDb. Each method turns an
 * entity or a key into SQL text plus a parameter list and hands both to the base class's
 * ExecuteQuery or ExecuteCompilation helpers. The query methods also pass the shared entityMap so
 * that rows come back as entity lists. ZJ is the key for lookup, update and delete, and CZWDBH is
 * a second delete key that can match many rows. Parameters are always added in the same order as
 * their placeholders appear in the text, which matters because OleDb binds command-text parameters
 * by position, not by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
	///<summary>
	///UC_SB_NDGLYWWL003MX6数据访问类
	///</summary>
	public class UC_SB_NDGLYWWL003MX6DAL : SDSNBBaseDAL
	{
		/// <summary>
		/// Pairs of column names and property names supplied to every ExecuteQuery call in this
		/// class; it is filled once in the constructor and not changed afterwards, so one instance
		/// can serve any number of queries.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		/// <summary>
		/// 构造函数
		/// </summary>
		public UC_SB_NDGLYWWL003MX6DAL()
		{
			// One pair is added for each of the table's thirteen columns, and in every pair the
			// key and the value are identical.
			entityMap.Add("BBXMBM","BBXMBM");
			entityMap.Add("BBXMMC","BBXMMC");
			entityMap.Add("BZ","BZ");
			entityMap.Add("CZWDBH","CZWDBH");
			entityMap.Add("CZWDXH","CZWDXH");
			entityMap.Add("DJFF","DJFF");
			entityMap.Add("FJWGLFFMC","FJWGLFFMC");
			entityMap.Add("GJDQ","GJDQ");
			entityMap.Add("GXR","GXR");
			entityMap.Add("GXSJ","GXSJ");
			entityMap.Add("HC","HC");
			entityMap.Add("JYJE","JYJE");
			entityMap.Add("ZJ","ZJ");
		}
		/// <summary>
		/// 根据主键查询UC_SB_NDGLYWWL003MX6信息
		/// </summary>
		/// <param name="queryGUID">主键</param>
		/// <returns>返回UC_SB_NDGLYWWL003MX6信息</returns>
		public UC_SB_NDGLYWWL003MX6Entity QueryUC_SB_NDGLYWWL003MX6ByGUID(string queryGUID)
		{
			try
			{
				// The key value travels as a parameter rather than being pasted into the SQL text.
				string strSql = "select * from [UC_SB_NDGLYWWL003MX6] where [ZJ] = @QueryGUID";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
				List<UC_SB_NDGLYWWL003MX6Entity>属性实体列表 = ExecuteQuery<UC_SB_NDGLYWWL003MX6Entity>(strSql, parameters, CommandType.Text,entityMap);
				// If several rows share the key, only the first row returned is given back; with
				// no match the caller receives null, so callers must test for null before use.
				if (属性实体列表.Count > 0)
					return 属性实体列表[0];
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 查询所有UC_SB_NDGLYWWL003MX6信息
		/// </summary>
		/// <returns>返回UC_SB_NDGLYWWL003MX6列表</returns>
		public List<UC_SB_NDGLYWWL003MX6Entity> QueryUC_SB_NDGLYWWL003MX6All()
		{
			try
			{
				// No filter and no order by, so row order is whatever the database returns.
				string strSql = "select * from [UC_SB_NDGLYWWL003MX6]";
				List<UC_SB_NDGLYWWL003MX6Entity> 属性实体列表 = ExecuteQuery<UC_SB_NDGLYWWL003MX6Entity>(strSql, CommandType.Text,entityMap);
				// An empty table yields null rather than an empty list, the same no-match rule
				// used by the other query methods.
				if (属性实体列表.Count > 0)
					return 属性实体列表;
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 通过多条件筛选UC_SB_NDGLYWWL003MX6信息
		/// </summary>
		/// <returns>返回UC_SB_NDGLYWWL003MX6列表</returns>
		public List<UC_SB_NDGLYWWL003MX6Entity> ScreenUC_SB_NDGLYWWL003MX6(UC_SB_NDGLYWWL003MX6Entity entity)
		{
			try
			{
				List<OleDbParameter> List_parameters = new List<OleDbParameter>();
				// The constant 1=1 condition lets every optional filter below be appended with a
				// leading " and", whether or not an earlier filter was added; with no filters set,
				// the query returns the whole table ordered by CZWDXH.
				string strSql = "select * from [UC_SB_NDGLYWWL003MX6] where 1=1";
				if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Text filters match anywhere in the column: for BBXMBM = "12" the clause
                    // becomes [BBXMBM] like '%'+@BBXMBM+'%', so stored values "A12B" and "120"
                    // both match. Null and empty strings add no clause at all.
                    strSql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    List_parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
			
				if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    List_parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
			
				if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += " and [BZ] like '%'+@BZ+'%'";
                    List_parameters.Add(new OleDbParameter("@BZ", entity.BZ));
				}
			
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    List_parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
			
				// CZWDXH is compared for equality instead of with LIKE, and it is skipped only
				// when null, unlike the string fields, which are also skipped when empty.
				if (entity.CZWDXH!=null)
                {
                    strSql += " and [CZWDXH] = @CZWDXH";
                    List_parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
			
				if (!string.IsNullOrEmpty(entity.DJFF))
                {
                    strSql += " and [DJFF] like '%'+@DJFF+'%'";
                    List_parameters.Add(new OleDbParameter("@DJFF", entity.DJFF));
				}
			
				if (!string.IsNullOrEmpty(entity.FJWGLFFMC))
                {
                    strSql += " and [FJWGLFFMC] like '%'+@FJWGLFFMC+'%'";
                    List_parameters.Add(new OleDbParameter("@FJWGLFFMC", entity.FJWGLFFMC));
				}
			
				if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    strSql += " and [GJDQ] like '%'+@GJDQ+'%'";
                    List_parameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
				}
			
				if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += " and [GXR] like '%'+@GXR+'%'";
                    List_parameters.Add(new OleDbParameter("@GXR", entity.GXR));
				}
			
				if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    List_parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
			
				if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += " and [HC] like '%'+@HC+'%'";
                    List_parameters.Add(new OleDbParameter("@HC", entity.HC));
				}
			
				if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    strSql += " and [JYJE] like '%'+@JYJE+'%'";
                    List_parameters.Add(new OleDbParameter("@JYJE", entity.JYJE));
				}
			
				// ZJ is matched by substring here too, so a partial key can return several rows,
				// unlike the exact match in QueryUC_SB_NDGLYWWL003MX6ByGUID.
				if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [ZJ] like '%'+@ZJ+'%'";
                    List_parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
			
				// Results come back ordered by CZWDXH, ascending by default.
				strSql += " order by [CZWDXH]";
				List<UC_SB_NDGLYWWL003MX6Entity> 属性实体列表 = ExecuteQuery<UC_SB_NDGLYWWL003MX6Entity>(strSql, List_parameters, CommandType.Text,entityMap);
				// A screen that matches nothing returns null, not an empty list.
				if (属性实体列表.Count > 0)
					return 属性实体列表;
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 添加UC_SB_NDGLYWWL003MX6信息
		/// </summary>
		/// <param name="entity">UC_SB_NDGLYWWL003MX6属性实体</param>
		/// <returns>返回执行结果</returns>
		public int InsertUC_SB_NDGLYWWL003MX6(UC_SB_NDGLYWWL003MX6Entity entity)
		{
			try
			{
				// Only fields that hold a value are named as columns, so null or empty properties
				// are left to whatever the table supplies for omitted columns.
				string strSql="insert into [UC_SB_NDGLYWWL003MX6](";
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
                    strSql += "[BBXMBM],";
				}
			
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
                    strSql += "[BBXMMC],";
				}
			
				if (!string.IsNullOrEmpty(entity.BZ))
				{
                    strSql += "[BZ],";
				}
			
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
                    strSql += "[CZWDBH],";
				}
			
				if (entity.CZWDXH!=null)
				{
                    strSql += "[CZWDXH],";
				}
			
				if (!string.IsNullOrEmpty(entity.DJFF))
				{
                    strSql += "[DJFF],";
				}
			
				if (!string.IsNullOrEmpty(entity.FJWGLFFMC))
				{
                    strSql += "[FJWGLFFMC],";
				}
			
				if (!string.IsNullOrEmpty(entity.GJDQ))
				{
                    strSql += "[GJDQ],";
				}
			
				if (!string.IsNullOrEmpty(entity.GXR))
				{
                    strSql += "[GXR],";
				}
			
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
                    strSql += "[GXSJ],";
				}
			
				if (!string.IsNullOrEmpty(entity.HC))
				{
                    strSql += "[HC],";
				}
			
				if (!string.IsNullOrEmpty(entity.JYJE))
				{
                    strSql += "[JYJE],";
				}
			
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
                    strSql += "[ZJ],";
				}
			
				// Each column name was written with a trailing comma, and cutting the last
				// character removes the final one. For example, with BZ and ZJ set, "insert into
				// [UC_SB_NDGLYWWL003MX6]([BZ],[ZJ]," becomes "...([BZ],[ZJ]".
				strSql = strSql.Substring(0, strSql.Length - 1);
				strSql += ") values (";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				// The value list repeats exactly the same tests in the same order as the column
				// list, so the nth placeholder lines up with the nth column and the nth parameter;
				// changing one list without the other would misalign columns and values.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql += "@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
			
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql += "@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
			
				if (!string.IsNullOrEmpty(entity.BZ))
				{
					strSql += "@BZ,";
                    parameters.Add(new OleDbParameter("@BZ", entity.BZ));
				}
			
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
			
				if (entity.CZWDXH!=null)
				{
					strSql += "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
			
				if (!string.IsNullOrEmpty(entity.DJFF))
				{
					strSql += "@DJFF,";
                    parameters.Add(new OleDbParameter("@DJFF", entity.DJFF));
				}
			
				if (!string.IsNullOrEmpty(entity.FJWGLFFMC))
				{
					strSql += "@FJWGLFFMC,";
                    parameters.Add(new OleDbParameter("@FJWGLFFMC", entity.FJWGLFFMC));
				}
			
				if (!string.IsNullOrEmpty(entity.GJDQ))
				{
					strSql += "@GJDQ,";
                    parameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
				}
			
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					strSql += "@GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
				}
			
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					strSql += "@GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
			
				if (!string.IsNullOrEmpty(entity.HC))
				{
					strSql += "@HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
				}
			
				if (!string.IsNullOrEmpty(entity.JYJE))
				{
					strSql += "@JYJE,";
                    parameters.Add(new OleDbParameter("@JYJE", entity.JYJE));
				}
			
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					strSql += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
			
				// This trims the trailing comma again; continuing the example, the statement ends
				// as "values (@BZ,@ZJ)".
				strSql = strSql.Substring(0, strSql.Length - 1);
				strSql += ")";
				// The result of ExecuteCompilation is passed back to the caller unchanged.
				return ExecuteCompilation(strSql, parameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 修改UC_SB_NDGLYWWL003MX6信息
		/// </summary>
		/// <param name="entity">UC_SB_NDGLYWWL003MX6属性实体</param>
		/// <returns>返回执行结果</returns>
		public int UpdateUC_SB_NDGLYWWL003MX6(UC_SB_NDGLYWWL003MX6Entity entity)
		{
			try
			{
				// Unlike the insert, every non-key column is written on each update, so the
				// parameter count is always twelve plus the key.
				string strSql = "update [UC_SB_NDGLYWWL003MX6] set ";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
                else
				{
					// An empty or null field is not skipped but written as DBNull. An entity with
					// only BZ filled therefore clears the other eleven non-key columns to NULL, so
					// callers should load the full row, change it, then pass it back.
					strSql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
				}
			
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
                else
				{
					strSql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
				}
			
				if (!string.IsNullOrEmpty(entity.BZ))
				{
					strSql += "[BZ] = @BZ,";
                    parameters.Add(new OleDbParameter("@BZ", entity.BZ));
				}
                else
				{
					strSql += "[BZ] = @BZ,";
                    parameters.Add(new OleDbParameter("@BZ", DBNull.Value));
				}
			
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
                else
				{
					strSql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}
			
				if (entity.CZWDXH!=null)
				{
					strSql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
                else
				{
					strSql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}
			
				if (!string.IsNullOrEmpty(entity.DJFF))
				{
					strSql += "[DJFF] = @DJFF,";
                    parameters.Add(new OleDbParameter("@DJFF", entity.DJFF));
				}
                else
				{
					strSql += "[DJFF] = @DJFF,";
                    parameters.Add(new OleDbParameter("@DJFF", DBNull.Value));
				}
			
				if (!string.IsNullOrEmpty(entity.FJWGLFFMC))
				{
					strSql += "[FJWGLFFMC] = @FJWGLFFMC,";
                    parameters.Add(new OleDbParameter("@FJWGLFFMC", entity.FJWGLFFMC));
				}
                else
				{
					strSql += "[FJWGLFFMC] = @FJWGLFFMC,";
                    parameters.Add(new OleDbParameter("@FJWGLFFMC", DBNull.Value));
				}
			
				if (!string.IsNullOrEmpty(entity.GJDQ))
				{
					strSql += "[GJDQ] = @GJDQ,";
                    parameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
				}
                else
				{
					strSql += "[GJDQ] = @GJDQ,";
                    parameters.Add(new OleDbParameter("@GJDQ", DBNull.Value));
				}
			
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					strSql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
				}
                else
				{
					strSql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", DBNull.Value));
				}
			
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					strSql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
                else
				{
					strSql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
				}
			
				if (!string.IsNullOrEmpty(entity.HC))
				{
					strSql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
				}
                else
				{
					strSql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", DBNull.Value));
				}
			
				if (!string.IsNullOrEmpty(entity.JYJE))
				{
					strSql += "[JYJE] = @JYJE,";
                    parameters.Add(new OleDbParameter("@JYJE", entity.JYJE));
				}
                else
				{
					strSql += "[JYJE] = @JYJE,";
                    parameters.Add(new OleDbParameter("@JYJE", DBNull.Value));
				}
			
				// This removes the comma left after the final JYJE assignment.
				strSql = strSql.Substring(0, strSql.Length - 1);
				// ZJ is never in the set list, and its parameter is added last, matching its place
				// as the final placeholder for positional binding.
				strSql += " where ZJ = @ZJ";
				// A null or empty ZJ is still sent as given, so the where clause decides which
				// rows, if any, are touched.
				parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
				return ExecuteCompilation(strSql, parameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 根据guid删除UC_SB_NDGLYWWL003MX6信息
		/// </summary>
		/// <param name="deleteGUID">guid</param>
		/// <returns>返回执行结果</returns>
		public int DeleteUC_SB_NDGLYWWL003MX6(string deleteGUID)
		{
			try
			{
				// Only rows whose ZJ equals deleteGUID exactly are removed.
				string strSql = "delete from [UC_SB_NDGLYWWL003MX6] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
				// The helper's return value is handed back unchanged, as in the other write
				// methods.
				return ExecuteCompilation(strSql, parameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 根据CZWDBH删除UC_SB_NDGLYWWL003MX6信息
		/// </summary>
		/// <param name="CZWDBH">CZWDBH</param>
		/// <returns>返回执行结果</returns>
		public int DeleteUC_SB_NDGLYWWL003MX6ByCZWDBH(string CZWDBH)
		{
			try
			{
				// Every row with this CZWDBH value is removed in one statement, which can be many
				// rows, unlike the single-key delete above.
				string strSql = "delete from [UC_SB_NDGLYWWL003MX6] where [CZWDBH] = @CZWDBH";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
				return ExecuteCompilation(strSql, parameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
