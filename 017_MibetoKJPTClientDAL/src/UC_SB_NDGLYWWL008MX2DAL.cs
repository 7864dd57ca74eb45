/*
 * Reads and writes rows of the UC_SB_NDGLYWWL008MX2 table by building parameterized SQL text and
 * passing it to the base-class helpers: ExecuteQuery for reads, ExecuteCompilation for writes.
 * Every read passes entityMap along with the SQL, and returns null rather than an empty list when
 * no row comes back. Filtering and inserting use only the fields that are set (non-empty strings,
 * or CZWDXH with a value). Updating writes every non-key column and stores DBNull for unset ones.
 * ZJ is the key for lookup, update and single-row delete, while CZWDBH deletes by a second column.
 * Every method rethrows whatever exception it catches.
 */
using System;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// A data-access class for one table; each instance holds its own field map, built by the
	/// constructor before any method runs.
	/// </summary>
	public class UC_SB_NDGLYWWL008MX2DAL : SDSNBBaseDAL
	{
		/// <summary>
		/// Pairs each column name with an identical name and is handed to every ExecuteQuery call,
		/// so a new column needs an entry here as well as in each method's field checks.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();

		/// <summary>
		/// Fills the map with fifteen entries on every construction; Dictionary.Add throws on a
		/// repeated key, so each name may appear only once.
		/// </summary>
		public UC_SB_NDGLYWWL008MX2DAL()
		{
			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("CGZL", "CGZL");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("GDMC", "GDMC");
			entityMap.Add("GJDQ", "GJDQ");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("HC", "HC");
			entityMap.Add("NSRSBH", "NSRSBH");
			entityMap.Add("QZSJ_Q", "QZSJ_Q");
			entityMap.Add("QZSJ_Z", "QZSJ_Z");
			entityMap.Add("ZJ", "ZJ");
			entityMap.Add("ZQBGFBL", "ZQBGFBL");
		}
		#region query methods
		/// <summary>
		/// 通过ID查询
		/// </summary>
		public UC_SB_NDGLYWWL008MX2Entity QueryUC_SB_NDGLYWWL008MX2ByGUID(string queryGUID)
		{
			try
			{
				// Exact match on ZJ, the column the update and delete methods also treat as the
				// row key.
				string sql = @"select * from [UC_SB_NDGLYWWL008MX2] where [ZJ] = @QueryGUID";
				List<OleDbParameter> parameterList = new List<OleDbParameter>();
				parameterList.Add(new OleDbParameter("@QueryGUID",queryGUID));
				List<UC_SB_NDGLYWWL008MX2Entity> entityList = ExecuteQuery<UC_SB_NDGLYWWL008MX2Entity>(sql, parameterList, CommandType.Text, entityMap);
				// If several rows share the same ZJ, only the first one ExecuteQuery returns is
				// given back.
				if (entityList.Count > 0) 
				{
					return entityList[0];
				}
				else
				{
					// A missing row yields null, so callers must test the result before using it.
					return null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 查询所有
		/// </summary>
		public List<UC_SB_NDGLYWWL008MX2Entity> QueryUC_SB_NDGLYWWL008MX2All()
		{
			try
			{
				string sql = @"select * from [UC_SB_NDGLYWWL008MX2]";
				// No filter, so the whole table is read into memory in one list.
				List<UC_SB_NDGLYWWL008MX2Entity> entityList = ExecuteQuery<UC_SB_NDGLYWWL008MX2Entity>(sql, CommandType.Text, entityMap);
				// An empty table gives null rather than an empty list; callers that iterate the
				// result must check for null first.
				if (entityList.Count > 0) 
				{
					return entityList;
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
		#endregion

		#region screen methods
		/// <summary>
		/// 筛选综合查询
		/// </summary>
		public List<UC_SB_NDGLYWWL008MX2Entity> ScreenUC_SB_NDGLYWWL008MX2(UC_SB_NDGLYWWL008MX2Entity entity)
		{
			try
			{
				List<OleDbParameter> parameterList = new List<OleDbParameter>();
				// The constant true condition lets every optional filter below begin with " and",
				// whichever fields are set, including none. An entity with no fields set returns
				// every row, and a null entity throws before any SQL runs.
				string sql = "select * from [UC_SB_NDGLYWWL008MX2] where 1=1";
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
					// The wildcards are joined to the parameter inside SQL, so text fields match
					// anywhere in the column. For example, BBXMBM = "12" matches stored values
					// "12", "A120" and "312".
					sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					parameterList.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					parameterList.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
				}
				if(!string.IsNullOrEmpty(entity.CGZL))
				{
					sql += " and [CGZL] like '%'+@CGZL+'%'";
					parameterList.Add(new OleDbParameter("@CGZL",entity.CGZL));
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					parameterList.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
				}
				// CZWDXH is nullable rather than a string, so it is filtered by exact equality
				// instead of LIKE.
				if(entity.CZWDXH.HasValue)
				{
					sql += " and [CZWDXH] = @CZWDXH";
					parameterList.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
				}
				if(!string.IsNullOrEmpty(entity.GDMC))
				{
					sql += " and [GDMC] like '%'+@GDMC+'%'";
					parameterList.Add(new OleDbParameter("@GDMC",entity.GDMC));
				}
				if(!string.IsNullOrEmpty(entity.GJDQ))
				{
					sql += " and [GJDQ] like '%'+@GJDQ+'%'";
					parameterList.Add(new OleDbParameter("@GJDQ",entity.GJDQ));
				}
				if(!string.IsNullOrEmpty(entity.GXR))
				{
					sql += " and [GXR] like '%'+@GXR+'%'";
					parameterList.Add(new OleDbParameter("@GXR",entity.GXR));
				}
				if(!string.IsNullOrEmpty(entity.GXSJ))
				{
					sql += " and [GXSJ] like '%'+@GXSJ+'%'";
					parameterList.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
				}
				if(!string.IsNullOrEmpty(entity.HC))
				{
					sql += " and [HC] like '%'+@HC+'%'";
					parameterList.Add(new OleDbParameter("@HC",entity.HC));
				}
				if(!string.IsNullOrEmpty(entity.NSRSBH))
				{
					sql += " and [NSRSBH] like '%'+@NSRSBH+'%'";
					parameterList.Add(new OleDbParameter("@NSRSBH",entity.NSRSBH));
				}
				if(!string.IsNullOrEmpty(entity.QZSJ_Q))
				{
					sql += " and [QZSJ_Q] like '%'+@QZSJ_Q+'%'";
					parameterList.Add(new OleDbParameter("@QZSJ_Q",entity.QZSJ_Q));
				}
				if(!string.IsNullOrEmpty(entity.QZSJ_Z))
				{
					sql += " and [QZSJ_Z] like '%'+@QZSJ_Z+'%'";
					parameterList.Add(new OleDbParameter("@QZSJ_Z",entity.QZSJ_Z));
				}
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += " and [ZJ] like '%'+@ZJ+'%'";
					parameterList.Add(new OleDbParameter("@ZJ",entity.ZJ));
				}
				if(!string.IsNullOrEmpty(entity.ZQBGFBL))
				{
					sql += " and [ZQBGFBL] like '%'+@ZQBGFBL+'%'";
					parameterList.Add(new OleDbParameter("@ZQBGFBL",entity.ZQBGFBL));
				}
				// Parameters are appended in the same order as their placeholders appear in the
				// SQL, which keeps them aligned if the provider binds by position.
				List<UC_SB_NDGLYWWL008MX2Entity> entityList = ExecuteQuery<UC_SB_NDGLYWWL008MX2Entity>(sql, parameterList, CommandType.Text, entityMap);
				// As with the other reads, zero matches come back as null, not an empty list.
				if (entityList.Count > 0) 
				{
					return entityList;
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
		#endregion

		#region non query methods
		/// <summary>
		/// 添加
		/// </summary>
		public int InsertUC_SB_NDGLYWWL008MX2(UC_SB_NDGLYWWL008MX2Entity entity)
		{
			try
			{
				// Builds the column list and the value list in two passes over the same conditions
				// in the same order. A field that is null or empty is left out entirely, so the
				// database default fills that column.
				string sql = @"insert into [UC_SB_NDGLYWWL008MX2](";
				if(!string.IsNullOrEmpty(entity.BBXMBM)) {
					sql += "[BBXMBM],";
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC)) {
					sql += "[BBXMMC],";
				}
				if(!string.IsNullOrEmpty(entity.CGZL)) {
					sql += "[CGZL],";
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH)) {
					sql += "[CZWDBH],";
				}
				if(entity.CZWDXH.HasValue) {
					sql += "[CZWDXH],";
				}
				if(!string.IsNullOrEmpty(entity.GDMC)) {
					sql += "[GDMC],";
				}
				if(!string.IsNullOrEmpty(entity.GJDQ)) {
					sql += "[GJDQ],";
				}
				if(!string.IsNullOrEmpty(entity.GXR)) {
					sql += "[GXR],";
				}
				if(!string.IsNullOrEmpty(entity.GXSJ)) {
					sql += "[GXSJ],";
				}
				if(!string.IsNullOrEmpty(entity.HC)) {
					sql += "[HC],";
				}
				if(!string.IsNullOrEmpty(entity.NSRSBH)) {
					sql += "[NSRSBH],";
				}
				if(!string.IsNullOrEmpty(entity.QZSJ_Q)) {
					sql += "[QZSJ_Q],";
				}
				if(!string.IsNullOrEmpty(entity.QZSJ_Z)) {
					sql += "[QZSJ_Z],";
				}
				if(!string.IsNullOrEmpty(entity.ZJ)) {
					sql += "[ZJ],";
				}
				if(!string.IsNullOrEmpty(entity.ZQBGFBL)) {
					sql += "[ZQBGFBL],";
				}
				// Drops the trailing comma left by the last column appended.
				sql = sql.Substring(0, sql.Length- 1);
				sql += ") values (";
				// This second pass must repeat the first pass's checks exactly. Otherwise the
				// column list and the placeholder list would differ in count or order.
				List<OleDbParameter> parameterList = new List<OleDbParameter>();
				if(!string.IsNullOrEmpty(entity.BBXMBM)) {
					sql += "@BBXMBM,";
					parameterList.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC)) {
					sql += "@BBXMMC,";
					parameterList.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
				}
				if(!string.IsNullOrEmpty(entity.CGZL)) {
					sql += "@CGZL,";
					parameterList.Add(new OleDbParameter("@CGZL",entity.CGZL));
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH)) {
					sql += "@CZWDBH,";
					parameterList.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
				}
				if(entity.CZWDXH.HasValue) {
					sql += "@CZWDXH,";
					parameterList.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
				}
				if(!string.IsNullOrEmpty(entity.GDMC)) {
					sql += "@GDMC,";
					parameterList.Add(new OleDbParameter("@GDMC",entity.GDMC));
				}
				if(!string.IsNullOrEmpty(entity.GJDQ)) {
					sql += "@GJDQ,";
					parameterList.Add(new OleDbParameter("@GJDQ",entity.GJDQ));
				}
				if(!string.IsNullOrEmpty(entity.GXR)) {
					sql += "@GXR,";
					parameterList.Add(new OleDbParameter("@GXR",entity.GXR));
				}
				if(!string.IsNullOrEmpty(entity.GXSJ)) {
					sql += "@GXSJ,";
					parameterList.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
				}
				if(!string.IsNullOrEmpty(entity.HC)) {
					sql += "@HC,";
					parameterList.Add(new OleDbParameter("@HC",entity.HC));
				}
				if(!string.IsNullOrEmpty(entity.NSRSBH)) {
					sql += "@NSRSBH,";
					parameterList.Add(new OleDbParameter("@NSRSBH",entity.NSRSBH));
				}
				if(!string.IsNullOrEmpty(entity.QZSJ_Q)) {
					sql += "@QZSJ_Q,";
					parameterList.Add(new OleDbParameter("@QZSJ_Q",entity.QZSJ_Q));
				}
				if(!string.IsNullOrEmpty(entity.QZSJ_Z)) {
					sql += "@QZSJ_Z,";
					parameterList.Add(new OleDbParameter("@QZSJ_Z",entity.QZSJ_Z));
				}
				if(!string.IsNullOrEmpty(entity.ZJ)) {
					sql += "@ZJ,";
					parameterList.Add(new OleDbParameter("@ZJ",entity.ZJ));
				}
				if(!string.IsNullOrEmpty(entity.ZQBGFBL)) {
					sql += "@ZQBGFBL,";
					parameterList.Add(new OleDbParameter("@ZQBGFBL",entity.ZQBGFBL));
				}
				// Again drops the trailing comma. For example, with only BBXMBM and ZJ set, the
				// statement becomes "insert into [UC_SB_NDGLYWWL008MX2]([BBXMBM],[ZJ]) values
				// (@BBXMBM,@ZJ)" with two parameters.
				sql = sql.Substring(0, sql.Length- 1);
				sql += ")";
				// Returns whatever count ExecuteCompilation reports for the statement.
				return ExecuteCompilation(sql, parameterList, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 编辑
		/// </summary>
		public int UpdateUC_SB_NDGLYWWL008MX2(UC_SB_NDGLYWWL008MX2Entity entity)
		{
			try
			{
				// Unlike insert, every non-key column is written on each call. An entity loaded
				// with only some fields filled will therefore set the rest to NULL in the stored
				// row.
				string sql = @"update [UC_SB_NDGLYWWL008MX2] set ";
				List<OleDbParameter> parameterList = new List<OleDbParameter>();
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "[BBXMBM] = @BBXMBM,";
					parameterList.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
				}
				else
				{
					// The else branches emit the same assignment but bind DBNull, so an empty
					// string is stored as NULL, not as an empty string.
					sql += "[BBXMBM] = @BBXMBM,";
					parameterList.Add(new OleDbParameter("@BBXMBM",DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "[BBXMMC] = @BBXMMC,";
					parameterList.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
				}
				else
				{
					sql += "[BBXMMC] = @BBXMMC,";
					parameterList.Add(new OleDbParameter("@BBXMMC",DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.CGZL))
				{
					sql += "[CGZL] = @CGZL,";
					parameterList.Add(new OleDbParameter("@CGZL",entity.CGZL));
				}
				else
				{
					sql += "[CGZL] = @CGZL,";
					parameterList.Add(new OleDbParameter("@CGZL",DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "[CZWDBH] = @CZWDBH,";
					parameterList.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
				}
				else
				{
					sql += "[CZWDBH] = @CZWDBH,";
					parameterList.Add(new OleDbParameter("@CZWDBH",DBNull.Value));
				}
				// CZWDXH is nullable, so "no value" is tested with HasValue rather than a string
				// check.
				if(entity.CZWDXH.HasValue)
				{
					sql += "[CZWDXH] = @CZWDXH,";
					parameterList.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
				}
				else
				{
					sql += "[CZWDXH] = @CZWDXH,";
					parameterList.Add(new OleDbParameter("@CZWDXH",DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.GDMC))
				{
					sql += "[GDMC] = @GDMC,";
					parameterList.Add(new OleDbParameter("@GDMC",entity.GDMC));
				}
				else
				{
					sql += "[GDMC] = @GDMC,";
					parameterList.Add(new OleDbParameter("@GDMC",DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.GJDQ))
				{
					sql += "[GJDQ] = @GJDQ,";
					parameterList.Add(new OleDbParameter("@GJDQ",entity.GJDQ));
				}
				else
				{
					sql += "[GJDQ] = @GJDQ,";
					parameterList.Add(new OleDbParameter("@GJDQ",DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.GXR))
				{
					sql += "[GXR] = @GXR,";
					parameterList.Add(new OleDbParameter("@GXR",entity.GXR));
				}
				else
				{
					sql += "[GXR] = @GXR,";
					parameterList.Add(new OleDbParameter("@GXR",DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.GXSJ))
				{
					sql += "[GXSJ] = @GXSJ,";
					parameterList.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
				}
				else
				{
					sql += "[GXSJ] = @GXSJ,";
					parameterList.Add(new OleDbParameter("@GXSJ",DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.HC))
				{
					sql += "[HC] = @HC,";
					parameterList.Add(new OleDbParameter("@HC",entity.HC));
				}
				else
				{
					sql += "[HC] = @HC,";
					parameterList.Add(new OleDbParameter("@HC",DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.NSRSBH))
				{
					sql += "[NSRSBH] = @NSRSBH,";
					parameterList.Add(new OleDbParameter("@NSRSBH",entity.NSRSBH));
				}
				else
				{
					sql += "[NSRSBH] = @NSRSBH,";
					parameterList.Add(new OleDbParameter("@NSRSBH",DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.QZSJ_Q))
				{
					sql += "[QZSJ_Q] = @QZSJ_Q,";
					parameterList.Add(new OleDbParameter("@QZSJ_Q",entity.QZSJ_Q));
				}
				else
				{
					sql += "[QZSJ_Q] = @QZSJ_Q,";
					parameterList.Add(new OleDbParameter("@QZSJ_Q",DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.QZSJ_Z))
				{
					sql += "[QZSJ_Z] = @QZSJ_Z,";
					parameterList.Add(new OleDbParameter("@QZSJ_Z",entity.QZSJ_Z));
				}
				else
				{
					sql += "[QZSJ_Z] = @QZSJ_Z,";
					parameterList.Add(new OleDbParameter("@QZSJ_Z",DBNull.Value));
				}
				// ZJ is skipped in the SET list because it identifies the row in the WHERE clause
				// below.
				if(!string.IsNullOrEmpty(entity.ZQBGFBL))
				{
					sql += "[ZQBGFBL] = @ZQBGFBL,";
					parameterList.Add(new OleDbParameter("@ZQBGFBL",entity.ZQBGFBL));
				}
				else
				{
					sql += "[ZQBGFBL] = @ZQBGFBL,";
					parameterList.Add(new OleDbParameter("@ZQBGFBL",DBNull.Value));
				}
				// Removes the comma after the last assignment before the WHERE clause is attached.
				sql = sql.Substring(0, sql.Length - 1);
				// The key condition comes last and its parameter is added last, keeping the
				// placeholder and parameter order matched. A ZJ with no matching row makes the
				// update change nothing.
				sql += " where ZJ = @ZJ";
				parameterList.Add(new OleDbParameter("@ZJ",entity.ZJ));
				return ExecuteCompilation(sql, parameterList, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 删除信息
		/// </summary>
		public int DeleteUC_SB_NDGLYWWL008MX2(string deleteGUID)
		{
			try
			{
				// Removes only the row whose ZJ equals the given value.
				string sql = @"delete from [UC_SB_NDGLYWWL008MX2] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> parameterList = new List<OleDbParameter>();
				parameterList.Add(new OleDbParameter("@DeleteGUID",deleteGUID));
				return ExecuteCompilation(sql, parameterList, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex; 
			}
		}
		
		/// <summary>
		/// 根据CZWDBH删除
		/// </summary>
		public int DeleteUC_SB_NDGLYWWL008MX2ByCZWDBH(string CZWDBH){ 
			try
			{
				// CZWDBH is not the key, so every row sharing this value is removed in one
				// statement.
				string sql = @"delete from [UC_SB_NDGLYWWL008MX2] where [CZWDBH] = @CZWDBH";
				List<OleDbParameter> parameterList = new List<OleDbParameter>();
				parameterList.Add(new OleDbParameter("@CZWDBH",CZWDBH));
				return ExecuteCompilation(sql, parameterList, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex; 
			}
		}
		#endregion
	}
}
