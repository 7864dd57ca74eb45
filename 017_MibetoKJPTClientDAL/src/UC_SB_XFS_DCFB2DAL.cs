/*
 * Reads and writes rows of the UC_SB_XFS_DCFB2 table with parameterised SQL text, run by the
 * ExecuteQuery and ExecuteCompilation helpers inherited from XFSBaseDAL. Lookups go by the ZJ key
 * or by a set of optional filters, and any list result that would be empty comes back as null.
 * Insert, screen and update each walk the seven columns in one fixed order, adding a placeholder
 * and its OleDbParameter in the same step so that positional binding stays correct. CZWDBH lets a
 * whole group of rows be deleted at once.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
	public class UC_SB_XFS_DCFB2DAL : XFSBaseDAL
	{
		/// <summary>
		/// Column map passed to each ExecuteQuery call here; all seven entries map a column to the
		/// same name.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();

		/// <summary>
		/// Runs once per instance. A duplicate key would make Dictionary.Add throw.
		/// </summary>
		public UC_SB_XFS_DCFB2DAL()
		{
			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("FJMSDC", "FJMSDC");
			entityMap.Add("JMSDC", "JMSDC");
			entityMap.Add("ZJ", "ZJ");
			
		}
		
		/// <summary>
		/// XFS申报单行次2动态查询：按主键查询
		/// </summary>
		public UC_SB_XFS_DCFB2Entity QueryUC_SB_XFS_DCFB2ByGUID(string queryGUID)
		{
			try
			{
			    // Exact ZJ lookup; the screening method, by contrast, treats ZJ as a substring.
			    string sqlStr = "select * from [UC_SB_XFS_DCFB2] where [ZJ] = @QueryGUID";
				
				List<OleDbParameter> lstParams =  new List<OleDbParameter>();
				lstParams.Add(new OleDbParameter("@QueryGUID",queryGUID));
				List<UC_SB_XFS_DCFB2Entity> lstEntity = this.ExecuteQuery<UC_SB_XFS_DCFB2Entity>(sqlStr, lstParams, CommandType.Text, entityMap);
				// Only the first returned row is used, and an empty result gives null.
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
		/// XFS申报单行次2动态查询：查询所有数据
		/// </summary>
		public List<UC_SB_XFS_DCFB2Entity> QueryUC_SB_XFS_DCFB2All()
		{
			try
			{
			    string sqlStr = "select * from [UC_SB_XFS_DCFB2]";
				List<UC_SB_XFS_DCFB2Entity> lstEntity = this.ExecuteQuery<UC_SB_XFS_DCFB2Entity>(sqlStr, CommandType.Text, entityMap);
				// Returns null, not an empty list, when the table has no rows.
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
		/// XFS申报单行次2动态查询：按属性筛选查询
		/// </summary>
		public List<UC_SB_XFS_DCFB2Entity> ScreenUC_SB_XFS_DCFB2(UC_SB_XFS_DCFB2Entity entity)
		{
		    try
			{
				List<OleDbParameter> lstParams =  new List<OleDbParameter>();
				// Starting with where 1=1 lets each optional condition be appended with " and"
				// regardless of which ones precede it. An entity with no filter set returns every
				// row, sorted by CZWDXH.
				string sqlStr = "select * from [UC_SB_XFS_DCFB2] where 1=1";			    
				if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                	// A non-empty text property becomes a contains-match. For example, JMSDC "5"
                	// matches "5", "15" and "50". Null or empty skips the filter entirely.
                	sqlStr += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					lstParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
				if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                	sqlStr += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					lstParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                	sqlStr += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					lstParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
				// CZWDXH is the only filter checked against null and compared with =, so it
				// matches exactly.
				if (entity.CZWDXH != null)
                {
                	sqlStr += " and [CZWDXH] = @CZWDXH";
					lstParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
				if (!string.IsNullOrEmpty(entity.FJMSDC))
                {
                	sqlStr += " and [FJMSDC] like '%'+@FJMSDC+'%'";
					lstParams.Add(new OleDbParameter("@FJMSDC", entity.FJMSDC));
                }
				if (!string.IsNullOrEmpty(entity.JMSDC))
                {
                	sqlStr += " and [JMSDC] like '%'+@JMSDC+'%'";
					lstParams.Add(new OleDbParameter("@JMSDC", entity.JMSDC));
                }
				if (!string.IsNullOrEmpty(entity.ZJ))
                {
                	sqlStr += " and [ZJ] like '%'+@ZJ+'%'";
					lstParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
				sqlStr += " order by [CZWDXH]";								
				// The placeholder text and lstParams were built in lockstep, which matters because
				// OLE DB binds text-command parameters in order, not by name.
				List<UC_SB_XFS_DCFB2Entity> lstEntity = this.ExecuteQuery<UC_SB_XFS_DCFB2Entity>(sqlStr,lstParams, CommandType.Text, entityMap);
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
		/// XFS申报单行次2动态查询:插入数据
		/// </summary>
		public int InsertUC_SB_XFS_DCFB2(UC_SB_XFS_DCFB2Entity entity)
		{
	   	    try
			{
				// Builds the column list from non-empty properties only. For example, BBXMMC "x"
				// and ZJ "g" give insert into [UC_SB_XFS_DCFB2]([BBXMMC],[ZJ]) values
				// (@BBXMMC,@ZJ).
				string sqlStr = "insert into [UC_SB_XFS_DCFB2](";	   
				if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                	sqlStr += "[BBXMBM],";
                }
				if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                	sqlStr += "[BBXMMC],";
                }
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                	sqlStr += "[CZWDBH],";
                }
				if (entity.CZWDXH != null)
                {
                	sqlStr += "[CZWDXH],";
                }
				if (!string.IsNullOrEmpty(entity.FJMSDC))
                {
                	sqlStr += "[FJMSDC],";
                }
				if (!string.IsNullOrEmpty(entity.JMSDC))
                {
                	sqlStr += "[JMSDC],";
                }
				if (!string.IsNullOrEmpty(entity.ZJ))
                {
                	sqlStr += "[ZJ],";
                }
				// Strips the comma that follows the last column added.
				sqlStr = sqlStr.Substring(0,sqlStr.Length-1);
				sqlStr += ") values (";

				// The same seven tests run again in the same order, so each value placeholder and
				// parameter matches the column in that position of the column list.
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
				if (!string.IsNullOrEmpty(entity.FJMSDC))
                {
                    sqlStr += "@FJMSDC,";
					lstParams.Add(new OleDbParameter("@FJMSDC", entity.FJMSDC));
                }
				if (!string.IsNullOrEmpty(entity.JMSDC))
                {
                    sqlStr += "@JMSDC,";
					lstParams.Add(new OleDbParameter("@JMSDC", entity.JMSDC));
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
		/// XFS申报单行次2动态查询:更新数据
		/// </summary>
		public int UpdateUC_SB_XFS_DCFB2(UC_SB_XFS_DCFB2Entity entity)
		{
			try
			{
				// All six non-key columns are always set: a blank or null property is written as
				// DBNull rather than skipped. Updating with an entity that only has FJMSDC filled
				// therefore empties the other five columns.
				string sqlStr = "update [UC_SB_XFS_DCFB2] set ";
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

				if (!string.IsNullOrEmpty(entity.FJMSDC))
                {
                	sqlStr += "[FJMSDC] = @FJMSDC,";
					lstParams.Add(new OleDbParameter("@FJMSDC", entity.FJMSDC));
                }
                else
                {
                    sqlStr += "[FJMSDC] = @FJMSDC,";
                    lstParams.Add(new OleDbParameter("@FJMSDC", System.DBNull.Value));
                }

				if (!string.IsNullOrEmpty(entity.JMSDC))
                {
                	sqlStr += "[JMSDC] = @JMSDC,";
					lstParams.Add(new OleDbParameter("@JMSDC", entity.JMSDC));
                }
                else
                {
                    sqlStr += "[JMSDC] = @JMSDC,";
                    lstParams.Add(new OleDbParameter("@JMSDC", System.DBNull.Value));
                }

				// Removes the comma after the final SET item.
				sqlStr = sqlStr.Substring(0,sqlStr.Length-1);			
				// ZJ is only the row selector, with an exact match. Its parameter goes last
				// because its placeholder is the last in the statement.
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
		/// XFS申报单行次2动态查询：按主键删除数据
		/// </summary>
		public int DeleteUC_SB_XFS_DCFB2(string deleteGUID)
		{
			try
			{
				// Deletes by exact ZJ and returns ExecuteCompilation's integer unchanged.
				string sqlStr = "delete from [UC_SB_XFS_DCFB2] where [ZJ] = @DeleteGUID";
				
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
		/// XFS申报单行次2动态查询：按操作单号删除数据
		/// </summary>
		public int DeleteUC_SB_XFS_DCFB2ByCZWDBH(string CZWDBH)
		{
			try
			{
				// Clears every row carrying this CZWDBH, by exact equality rather than the
				// substring match used in screening.
				string sqlStr = "delete from [UC_SB_XFS_DCFB2] where [CZWDBH] = @CZWDBH";
				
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
