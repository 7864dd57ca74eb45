/*
 * Reads and writes rows of the UC_SB_XFS_DCFB1 table through ExecuteQuery and ExecuteCompilation,
 * inherited from XFSBaseDAL. Each SQL statement is built as text, and data travels in
 * OleDbParameter values rather than being inlined. Reads pass entityMap so that rows come back as
 * UC_SB_XFS_DCFB1Entity lists, and each list-returning read yields null instead of an empty list.
 * Insert, screen and update walk the same nine columns in a fixed order, appending a SQL fragment
 * and its parameter together so that placeholders and parameters stay aligned. Rows are keyed by
 * ZJ, and CZWDBH groups rows for bulk deletion.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
	public class UC_SB_XFS_DCFB1DAL : XFSBaseDAL
	{
		/// <summary>
		/// Column map handed to every ExecuteQuery call in this class. Each of the nine columns
		/// maps to the identical name, so adding a column means touching this map as well as the
		/// insert, update and screen builders.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();

		/// <summary>
		/// Fills entityMap once per instance. Dictionary.Add throws on a repeated key, so each
		/// column may be listed only once.
		/// </summary>
		public UC_SB_XFS_DCFB1DAL()
		{
			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("BQJMSE", "BQJMSE");
			entityMap.Add("BQJMSL", "BQJMSL");
			entityMap.Add("BQJMXSE", "BQJMXSE");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("SYSL", "SYSL");
			entityMap.Add("ZJ", "ZJ");
			
		}
		
		/// <summary>
		/// XFS申报单行次1动态查询：按主键查询
		/// </summary>
		public UC_SB_XFS_DCFB1Entity QueryUC_SB_XFS_DCFB1ByGUID(string queryGUID)
		{
			try
			{
			    // ZJ is matched exactly here, unlike the substring match that
			    // ScreenUC_SB_XFS_DCFB1 applies to the same column.
			    string sqlStr = "select * from [UC_SB_XFS_DCFB1] where [ZJ] = @QueryGUID";
				
				List<OleDbParameter> lstParams =  new List<OleDbParameter>();
				lstParams.Add(new OleDbParameter("@QueryGUID",queryGUID));
				List<UC_SB_XFS_DCFB1Entity> lstEntity = this.ExecuteQuery<UC_SB_XFS_DCFB1Entity>(sqlStr, lstParams, CommandType.Text, entityMap);
				// If several rows share the key, only the first is returned; if no row matches,
				// the result is null.
				if (lstEntity.Count > 0)
				{
					return lstEntity[0];
				}
				return null;
			}
			catch (Exception ex)
			{
                throw ex;
			}
		}

		/// <summary>
		/// XFS申报单行次1动态查询：查询所有数据
		/// </summary>
		public List<UC_SB_XFS_DCFB1Entity> QueryUC_SB_XFS_DCFB1All()
		{
			try
			{
			    string sqlStr = "select * from [UC_SB_XFS_DCFB1]";
				List<UC_SB_XFS_DCFB1Entity> lstEntity = this.ExecuteQuery<UC_SB_XFS_DCFB1Entity>(sqlStr, CommandType.Text, entityMap);
				// An empty table yields null rather than an empty list, so callers must null-check
				// before iterating.
				if (lstEntity.Count > 0)
				{
					return lstEntity;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// XFS申报单行次1动态查询：按属性筛选查询
		/// </summary>
		public List<UC_SB_XFS_DCFB1Entity> ScreenUC_SB_XFS_DCFB1(UC_SB_XFS_DCFB1Entity entity)
		{
		    try
			{
				List<OleDbParameter> lstParams =  new List<OleDbParameter>();
				// The constant 1=1 condition lets every optional filter below begin with " and",
				// whichever subset is present. With no filters set, the whole table is returned,
				// ordered.
				string sqlStr = "select * from [UC_SB_XFS_DCFB1] where 1=1";			    
				if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                	// Text filters are substring matches. For example, BBXMBM "12" appends " and
                	// [BBXMBM] like '%'+@BBXMBM+'%'", which matches "0123" as well as "12". Null
                	// or empty properties add no condition.
                	sqlStr += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					lstParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
				if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                	sqlStr += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					lstParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
				if (!string.IsNullOrEmpty(entity.BQJMSE))
                {
                	sqlStr += " and [BQJMSE] like '%'+@BQJMSE+'%'";
					lstParams.Add(new OleDbParameter("@BQJMSE", entity.BQJMSE));
                }
				if (!string.IsNullOrEmpty(entity.BQJMSL))
                {
                	sqlStr += " and [BQJMSL] like '%'+@BQJMSL+'%'";
					lstParams.Add(new OleDbParameter("@BQJMSL", entity.BQJMSL));
                }
				if (!string.IsNullOrEmpty(entity.BQJMXSE))
                {
                	sqlStr += " and [BQJMXSE] like '%'+@BQJMXSE+'%'";
					lstParams.Add(new OleDbParameter("@BQJMXSE", entity.BQJMXSE));
                }
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                	sqlStr += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					lstParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
				// CZWDXH is tested against null rather than emptiness and compared with =, making
				// it the one exact-match filter. It also sets the result order below.
				if (entity.CZWDXH != null)
                {
                	sqlStr += " and [CZWDXH] = @CZWDXH";
					lstParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
				if (!string.IsNullOrEmpty(entity.SYSL))
                {
                	sqlStr += " and [SYSL] like '%'+@SYSL+'%'";
					lstParams.Add(new OleDbParameter("@SYSL", entity.SYSL));
                }
				if (!string.IsNullOrEmpty(entity.ZJ))
                {
                	sqlStr += " and [ZJ] like '%'+@ZJ+'%'";
					lstParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
				sqlStr += " order by [CZWDXH]";								
				// Parameters were added in the same order their placeholders were appended. OLE DB
				// binds text-command parameters by position, so the two sequences must stay in
				// step.
				List<UC_SB_XFS_DCFB1Entity> lstEntity = this.ExecuteQuery<UC_SB_XFS_DCFB1Entity>(sqlStr,lstParams, CommandType.Text, entityMap);
				if (lstEntity.Count > 0)
				{
					return lstEntity;
				}
				return null;
			}
			catch (Exception ex)
			{
                throw ex;
			}
		}
		
		/// <summary>
		/// XFS申报单行次1动态查询:插入数据
		/// </summary>
		public int InsertUC_SB_XFS_DCFB1(UC_SB_XFS_DCFB1Entity entity)
		{
	   	    try
			{
				// Only non-empty properties become columns; omitted columns take whatever the
				// table supplies. For example, BBXMBM "01" and ZJ "k1" with all else empty give
				// insert into [UC_SB_XFS_DCFB1]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ).
				string sqlStr = "insert into [UC_SB_XFS_DCFB1](";	   
				if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                	sqlStr += "[BBXMBM],";
                }
				if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                	sqlStr += "[BBXMMC],";
                }
				if (!string.IsNullOrEmpty(entity.BQJMSE))
                {
                	sqlStr += "[BQJMSE],";
                }
				if (!string.IsNullOrEmpty(entity.BQJMSL))
                {
                	sqlStr += "[BQJMSL],";
                }
				if (!string.IsNullOrEmpty(entity.BQJMXSE))
                {
                	sqlStr += "[BQJMXSE],";
                }
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                	sqlStr += "[CZWDBH],";
                }
				if (entity.CZWDXH != null)
                {
                	sqlStr += "[CZWDXH],";
                }
				if (!string.IsNullOrEmpty(entity.SYSL))
                {
                	sqlStr += "[SYSL],";
                }
				if (!string.IsNullOrEmpty(entity.ZJ))
                {
                	sqlStr += "[ZJ],";
                }
				// Drops the trailing comma left by the last column appended.
				sqlStr = sqlStr.Substring(0,sqlStr.Length-1);
				sqlStr += ") values (";

				// The value list repeats the column list's conditions in the same order, so the
				// Nth placeholder lines up with the Nth column. Changing one block without the
				// other breaks that pairing.
				List<OleDbParameter> lstParams = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlStr += "@BBXMBM,";
					lstParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
				if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlStr += "@BBXMMC,";
					lstParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
				if (!string.IsNullOrEmpty(entity.BQJMSE))
                {
                    sqlStr += "@BQJMSE,";
					lstParams.Add(new OleDbParameter("@BQJMSE", entity.BQJMSE));
                }
				if (!string.IsNullOrEmpty(entity.BQJMSL))
                {
                    sqlStr += "@BQJMSL,";
					lstParams.Add(new OleDbParameter("@BQJMSL", entity.BQJMSL));
                }
				if (!string.IsNullOrEmpty(entity.BQJMXSE))
                {
                    sqlStr += "@BQJMXSE,";
					lstParams.Add(new OleDbParameter("@BQJMXSE", entity.BQJMXSE));
                }
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlStr += "@CZWDBH,";
					lstParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
				if (entity.CZWDXH != null)
                {
                    sqlStr += "@CZWDXH,";
					lstParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
				if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    sqlStr += "@SYSL,";
					lstParams.Add(new OleDbParameter("@SYSL", entity.SYSL));
                }
				if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlStr += "@ZJ,";
					lstParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
				sqlStr = sqlStr.Substring(0,sqlStr.Length-1);
                sqlStr += ")";
				return this.ExecuteCompilation(sqlStr, lstParams, CommandType.Text);
			}
			catch (Exception ex)
			{
                throw ex;
			}
		}
		
		/// <summary>
		/// XFS申报单行次1动态查询:更新数据
		/// </summary>
		public int UpdateUC_SB_XFS_DCFB1(UC_SB_XFS_DCFB1Entity entity)
		{
			try
			{
				// Every non-key column is written on each update, and a null or empty property is
				// stored as DBNull. Passing a partly filled entity therefore clears the fields it
				// leaves blank. For example, setting only BBXMBM writes its value and sets the
				// other seven columns to DBNull.
				string sqlStr = "update [UC_SB_XFS_DCFB1] set ";
				List<OleDbParameter> lstParams = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                	sqlStr += "[BBXMBM] = @BBXMBM,";
					lstParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sqlStr += "[BBXMBM] = @BBXMBM,";
                    lstParams.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
                }

				if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                	sqlStr += "[BBXMMC] = @BBXMMC,";
					lstParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sqlStr += "[BBXMMC] = @BBXMMC,";
                    lstParams.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value));
                }

				if (!string.IsNullOrEmpty(entity.BQJMSE))
                {
                	sqlStr += "[BQJMSE] = @BQJMSE,";
					lstParams.Add(new OleDbParameter("@BQJMSE", entity.BQJMSE));
                }
                else
                {
                    sqlStr += "[BQJMSE] = @BQJMSE,";
                    lstParams.Add(new OleDbParameter("@BQJMSE", System.DBNull.Value));
                }

				if (!string.IsNullOrEmpty(entity.BQJMSL))
                {
                	sqlStr += "[BQJMSL] = @BQJMSL,";
					lstParams.Add(new OleDbParameter("@BQJMSL", entity.BQJMSL));
                }
                else
                {
                    sqlStr += "[BQJMSL] = @BQJMSL,";
                    lstParams.Add(new OleDbParameter("@BQJMSL", System.DBNull.Value));
                }

				if (!string.IsNullOrEmpty(entity.BQJMXSE))
                {
                	sqlStr += "[BQJMXSE] = @BQJMXSE,";
					lstParams.Add(new OleDbParameter("@BQJMXSE", entity.BQJMXSE));
                }
                else
                {
                    sqlStr += "[BQJMXSE] = @BQJMXSE,";
                    lstParams.Add(new OleDbParameter("@BQJMXSE", System.DBNull.Value));
                }

				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                	sqlStr += "[CZWDBH] = @CZWDBH,";
					lstParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlStr += "[CZWDBH] = @CZWDBH,";
                    lstParams.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }

				if (entity.CZWDXH != null)
                {
                	sqlStr += "[CZWDXH] = @CZWDXH,";
					lstParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlStr += "[CZWDXH] = @CZWDXH,";
                    lstParams.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }

				if (!string.IsNullOrEmpty(entity.SYSL))
                {
                	sqlStr += "[SYSL] = @SYSL,";
					lstParams.Add(new OleDbParameter("@SYSL", entity.SYSL));
                }
                else
                {
                    sqlStr += "[SYSL] = @SYSL,";
                    lstParams.Add(new OleDbParameter("@SYSL", System.DBNull.Value));
                }

				// Removes the trailing comma after the last SET item, before the WHERE clause is
				// appended.
				sqlStr = sqlStr.Substring(0,sqlStr.Length-1);			
				// ZJ never appears in the SET list; it only selects the row, by exact match. Its
				// parameter is added last to match its position at the end of the statement.
				sqlStr += " where ZJ = @ZJ";
				lstParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
				return this.ExecuteCompilation(sqlStr, lstParams, CommandType.Text);
			}
			catch (Exception ex)
			{
                throw ex;
			}
		}
		
		/// <summary>
		/// XFS申报单行次1动态查询：按主键删除数据
		/// </summary>
		public int DeleteUC_SB_XFS_DCFB1(string deleteGUID)
		{
			try
			{
				// Exact match on ZJ; the integer result comes straight from ExecuteCompilation.
				string sqlStr = "delete from [UC_SB_XFS_DCFB1] where [ZJ] = @DeleteGUID";
				
				List<OleDbParameter> lstParams = new List<OleDbParameter>();
				lstParams.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
				return this.ExecuteCompilation(sqlStr, lstParams, CommandType.Text);
			}
			catch (Exception ex)
			{			    
                throw ex;
			}
		}

		/// <summary>
		/// XFS申报单行次1动态查询：按操作单号删除数据
		/// </summary>
		public int DeleteUC_SB_XFS_DCFB1ByCZWDBH(string CZWDBH)
		{
			try
			{
				// Removes every row whose CZWDBH equals the argument exactly, unlike the substring
				// match that screening applies to CZWDBH.
				string sqlStr = "delete from [UC_SB_XFS_DCFB1] where [CZWDBH] = @CZWDBH";
				
				List<OleDbParameter> lstParams = new List<OleDbParameter>();
				lstParams.Add(new OleDbParameter("@CZWDBH", CZWDBH));
				return this.ExecuteCompilation(sqlStr, lstParams, CommandType.Text);
			}
			catch (Exception ex)
			{			    
                throw ex;
			}
		}
	}
}
