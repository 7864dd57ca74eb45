/*
 * Gives create, read, filter, update and delete access to the [UC_SB_XFS_TLZBMX1] table through
 * the inherited XFSBaseDAL helpers. Each method builds an SQL text and a list of OleDbParameter
 * objects, then passes them to ExecuteQuery for reads or to ExecuteCompilation for writes. Reads
 * also pass entityMap, which the constructor fills. Rows are identified by the ZJ column, which
 * the single-row query, the update and the first delete use as their condition. Insert, update and
 * filter build their statements field by field from one entity, checking the columns in the same
 * fixed order.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// [UC_SB_XFS_TLZBMX1]表数据访问
    /// </summary>
    public class UC_SB_XFS_TLZBMX1DAL : XFSBaseDAL
    {
        #region 属性
        
		/// <summary>
		/// Column-to-property name map handed to every ExecuteQuery call in this class; it is
		/// filled once in the constructor and never changed afterwards.
		/// </summary>
		Dictionary<string, string> entityMap = new Dictionary<string, string>();
        
		/// <summary>
		/// 构造函数
		/// </summary>
		public UC_SB_XFS_TLZBMX1DAL()
		{
			// Each key equals its value, so column and property names match one to one;
			// Dictionary.Add throws on a repeated key, so a duplicated line here would make
			// construction itself fail.
			entityMap.Add("BBXMBM","BBXMBM");
			entityMap.Add("BBXMMC","BBXMMC");
			entityMap.Add("BY1","BY1");
			entityMap.Add("BY2","BY2");
			entityMap.Add("CZWDBH","CZWDBH");
			entityMap.Add("CZWDXH","CZWDXH");
			entityMap.Add("GXR","GXR");
			entityMap.Add("GXSJ","GXSJ");
			entityMap.Add("SYSL","SYSL");
			entityMap.Add("XM","XM");
			entityMap.Add("XSE","XSE");
			entityMap.Add("XSSL","XSSL");
			entityMap.Add("YNSE","YNSE");
			entityMap.Add("ZJ","ZJ");
		}
		#endregion 属性

		#region 方法
		
		#region QueryUC_SB_XFS_TLZBMX1ByGUID
		/// <summary>
		/// 查询[UC_SB_XFS_TLZBMX1]表
		/// </summary>
		/// <param name="queryGUID">GUID</param>
		/// <returns>UC_SB_XFS_TLZBMX1Entity对象</returns>
		public UC_SB_XFS_TLZBMX1Entity QueryUC_SB_XFS_TLZBMX1ByGUID(String queryGUID)
		{
			try
			{
				// The key value goes in as a parameter, never spliced into the text.
				string sqlPrefix = "select * from [UC_SB_XFS_TLZBMX1] where [ZJ] = @QueryGUID";
				List<OleDbParameter> dpList = new List<OleDbParameter>();      
				dpList.Add(new OleDbParameter("@QueryGUID", queryGUID));      
				List<UC_SB_XFS_TLZBMX1Entity> list = ExecuteQuery<UC_SB_XFS_TLZBMX1Entity>(sqlPrefix, dpList, CommandType.Text, entityMap);
				// Only the first matching row is returned; if several rows share the ZJ value, the
				// rest are ignored, and no match gives null rather than an exception.
				if (list.Count > 0)
				{
					return list[0];
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}        
		}
		#endregion QueryUC_SB_XFS_TLZBMX1ByGUID

		#region QueryUC_SB_XFS_TLZBMX1All
		/// <summary>
		/// 查询[UC_SB_XFS_TLZBMX1]表
		/// </summary>
		/// <returns>UC_SB_XFS_TLZBMX1Entity对象集合</returns>
		public List<UC_SB_XFS_TLZBMX1Entity> QueryUC_SB_XFS_TLZBMX1All()
		{
			try
			{
				// No filter and no ORDER BY, so row order is whatever the database returns.
				string sqlPrefix = "select * from [UC_SB_XFS_TLZBMX1]";
				List<UC_SB_XFS_TLZBMX1Entity> list = ExecuteQuery<UC_SB_XFS_TLZBMX1Entity>(sqlPrefix, CommandType.Text, entityMap);
				// An empty table yields null, not an empty list, so callers must test for null
				// before iterating.
				if (list.Count > 0)
				{
					return list;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}        
		}
		#endregion QueryUC_SB_XFS_TLZBMX1All

		#region ScreenUC_SB_XFS_TLZBMX1
		/// <summary>
		/// 筛选[UC_SB_XFS_TLZBMX1]表
		/// </summary>
		/// <param name="entity">UC_SB_XFS_TLZBMX1Entity</param>
		/// <returns>UC_SB_XFS_TLZBMX1Entity对象集合</returns>
		public List<UC_SB_XFS_TLZBMX1Entity> ScreenUC_SB_XFS_TLZBMX1(UC_SB_XFS_TLZBMX1Entity entity)
		{
			try
			{
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				// "1=1" makes the WHERE clause valid even when no filter is added, and lets every
				// later condition start with " and" without tracking whether it is the first.
				string sql = "select * from [UC_SB_XFS_TLZBMX1] where 1=1";
				// A null or empty string property adds no condition; a non-empty one becomes a
				// contains-match, so "ab" matches any value with "ab" anywhere in it. Passing a
				// null entity throws NullReferenceException here.
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if(!string.IsNullOrEmpty(entity.BY1))
				{
					sql += " and [BY1] like '%'+@BY1+'%'";
					paramList.Add(new OleDbParameter("@BY1", entity.BY1));
				}
				if(!string.IsNullOrEmpty(entity.BY2))
				{
					sql += " and [BY2] like '%'+@BY2+'%'";
					paramList.Add(new OleDbParameter("@BY2", entity.BY2));
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				// CZWDXH is the one field tested against null rather than an empty string, and it
				// is matched exactly with "=" instead of LIKE.
				if(entity.CZWDXH != null)
				{
					sql += " and [CZWDXH] = @CZWDXH";
					paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if(!string.IsNullOrEmpty(entity.GXR))
				{
					sql += " and [GXR] like '%'+@GXR+'%'";
					paramList.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				if(!string.IsNullOrEmpty(entity.GXSJ))
				{
					sql += " and [GXSJ] like '%'+@GXSJ+'%'";
					paramList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				if(!string.IsNullOrEmpty(entity.SYSL))
				{
					sql += " and [SYSL] like '%'+@SYSL+'%'";
					paramList.Add(new OleDbParameter("@SYSL", entity.SYSL));
				}
				if(!string.IsNullOrEmpty(entity.XM))
				{
					sql += " and [XM] like '%'+@XM+'%'";
					paramList.Add(new OleDbParameter("@XM", entity.XM));
				}
				if(!string.IsNullOrEmpty(entity.XSE))
				{
					sql += " and [XSE] like '%'+@XSE+'%'";
					paramList.Add(new OleDbParameter("@XSE", entity.XSE));
				}
				if(!string.IsNullOrEmpty(entity.XSSL))
				{
					sql += " and [XSSL] like '%'+@XSSL+'%'";
					paramList.Add(new OleDbParameter("@XSSL", entity.XSSL));
				}
				if(!string.IsNullOrEmpty(entity.YNSE))
				{
					sql += " and [YNSE] like '%'+@YNSE+'%'";
					paramList.Add(new OleDbParameter("@YNSE", entity.YNSE));
				}
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += " and [ZJ] like '%'+@ZJ+'%'";
					paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				// Each condition and its parameter are appended together, so placeholders and
				// parameters stay in the same order. Example: XM = "ab" and CZWDXH = 3 give "where
				// 1=1 and [CZWDXH] = @CZWDXH and [XM] like '%'+@XM+'%' order by [CZWDXH]" with
				// parameters CZWDXH then XM.
				sql += " order by [CZWDXH]";
				List<UC_SB_XFS_TLZBMX1Entity> list = ExecuteQuery<UC_SB_XFS_TLZBMX1Entity>(sql, paramList, CommandType.Text, entityMap);
				// An entity with every field empty returns all rows sorted by CZWDXH; no match
				// returns null.
				if (list.Count > 0)
				{
					return list;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}        
		}
		#endregion ScreenUC_SB_XFS_TLZBMX1

		#region InsertUC_SB_XFS_TLZBMX1
		/// <summary>
		/// 插入[UC_SB_XFS_TLZBMX1]表
		/// </summary>
		/// <param name="entity">UC_SB_XFS_TLZBMX1Entity</param>
		public int InsertUC_SB_XFS_TLZBMX1(UC_SB_XFS_TLZBMX1Entity entity)
		{
			try
			{
				// Only fields that are set (non-empty strings, non-null CZWDXH) become columns,
				// each followed by a comma. Unset fields are left out of the statement entirely
				// instead of being written as NULL.
				string sql = "insert into [UC_SB_XFS_TLZBMX1](";
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "[BBXMBM],";
				}				
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "[BBXMMC],";
				}				
				if(!string.IsNullOrEmpty(entity.BY1))
				{
					sql += "[BY1],";
				}				
				if(!string.IsNullOrEmpty(entity.BY2))
				{
					sql += "[BY2],";
				}				
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "[CZWDBH],";
				}				
				if(entity.CZWDXH != null)
				{
					sql += "[CZWDXH],";
				}				
				if(!string.IsNullOrEmpty(entity.GXR))
				{
					sql += "[GXR],";
				}				
				if(!string.IsNullOrEmpty(entity.GXSJ))
				{
					sql += "[GXSJ],";
				}				
				if(!string.IsNullOrEmpty(entity.SYSL))
				{
					sql += "[SYSL],";
				}				
				if(!string.IsNullOrEmpty(entity.XM))
				{
					sql += "[XM],";
				}				
				if(!string.IsNullOrEmpty(entity.XSE))
				{
					sql += "[XSE],";
				}				
				if(!string.IsNullOrEmpty(entity.XSSL))
				{
					sql += "[XSSL],";
				}				
				if(!string.IsNullOrEmpty(entity.YNSE))
				{
					sql += "[YNSE],";
				}				
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "[ZJ],";
				}				
				// Drops the trailing comma after the last column. This relies on at least one
				// field being set, so that the final character is a comma.
				sql = sql.Substring(0, sql.Length - 1);
				sql += ") values (";
				// The value list repeats the column checks with the same conditions in the same
				// order, so the n-th placeholder lines up with the n-th column. Example: BY1 =
				// "x", XM = "y" give "([BY1],[XM]) values (@BY1,@XM)".
				List<OleDbParameter> dpList = new List<OleDbParameter>();
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "@BBXMBM,";
					dpList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}				
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "@BBXMMC,";
					dpList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}				
				if(!string.IsNullOrEmpty(entity.BY1))
				{
					sql += "@BY1,";
					dpList.Add(new OleDbParameter("@BY1", entity.BY1));
				}				
				if(!string.IsNullOrEmpty(entity.BY2))
				{
					sql += "@BY2,";
					dpList.Add(new OleDbParameter("@BY2", entity.BY2));
				}				
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "@CZWDBH,";
					dpList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}				
				if(entity.CZWDXH != null)
				{
					sql += "@CZWDXH,";
					dpList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}				
				if(!string.IsNullOrEmpty(entity.GXR))
				{
					sql += "@GXR,";
					dpList.Add(new OleDbParameter("@GXR", entity.GXR));
				}				
				if(!string.IsNullOrEmpty(entity.GXSJ))
				{
					sql += "@GXSJ,";
					dpList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}				
				if(!string.IsNullOrEmpty(entity.SYSL))
				{
					sql += "@SYSL,";
					dpList.Add(new OleDbParameter("@SYSL", entity.SYSL));
				}				
				if(!string.IsNullOrEmpty(entity.XM))
				{
					sql += "@XM,";
					dpList.Add(new OleDbParameter("@XM", entity.XM));
				}				
				if(!string.IsNullOrEmpty(entity.XSE))
				{
					sql += "@XSE,";
					dpList.Add(new OleDbParameter("@XSE", entity.XSE));
				}				
				if(!string.IsNullOrEmpty(entity.XSSL))
				{
					sql += "@XSSL,";
					dpList.Add(new OleDbParameter("@XSSL", entity.XSSL));
				}				
				if(!string.IsNullOrEmpty(entity.YNSE))
				{
					sql += "@YNSE,";
					dpList.Add(new OleDbParameter("@YNSE", entity.YNSE));
				}				
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "@ZJ,";
					dpList.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}				
				// Removes the comma after the last placeholder before closing the value list.
				sql = sql.Substring(0, sql.Length - 1);
				sql += ")";

				// Returns whatever ExecuteCompilation reports for the statement.
				return ExecuteCompilation(sql, dpList, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}        
		}
		#endregion InsertUC_SB_XFS_TLZBMX1

		#region UpdateUC_SB_XFS_TLZBMX1
		/// <summary>
		/// 修改[UC_SB_XFS_TLZBMX1]表
		/// </summary>
		/// <param name="entity">UC_SB_XFS_TLZBMX1Entity</param>
		public int UpdateUC_SB_XFS_TLZBMX1(UC_SB_XFS_TLZBMX1Entity entity)
		{
			try
			{
				// Unlike the insert, every column except ZJ is always assigned. A null or empty
				// property is written as DBNull.Value, so updating with a partly filled entity
				// clears the columns it leaves empty.
				string sql = "update [UC_SB_XFS_TLZBMX1] set ";
				List<OleDbParameter> dpList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
					sql += "[BBXMBM] = @BBXMBM,";
					dpList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // Both branches emit the same SET fragment and differ only in the parameter
                    // value, so the SQL text is identical for every entity.
                    sql += "[BBXMBM] = @BBXMBM,";
                    dpList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
					sql += "[BBXMMC] = @BBXMMC,";
					dpList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    dpList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
					sql += "[BY1] = @BY1,";
					dpList.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                else
                {
                    sql += "[BY1] = @BY1,";
                    dpList.Add(new OleDbParameter("@BY1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BY2))
                {
					sql += "[BY2] = @BY2,";
					dpList.Add(new OleDbParameter("@BY2", entity.BY2));
                }
                else
                {
                    sql += "[BY2] = @BY2,";
                    dpList.Add(new OleDbParameter("@BY2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
					sql += "[CZWDBH] = @CZWDBH,";
					dpList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    dpList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // A null CZWDXH sets the column to NULL; any other value, including 0, is written
                // as given.
                if (entity.CZWDXH != null)
                {
					sql += "[CZWDXH] = @CZWDXH,";
					dpList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    dpList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
					sql += "[GXR] = @GXR,";
					dpList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    dpList.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
					sql += "[GXSJ] = @GXSJ,";
					dpList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    dpList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SYSL))
                {
					sql += "[SYSL] = @SYSL,";
					dpList.Add(new OleDbParameter("@SYSL", entity.SYSL));
                }
                else
                {
                    sql += "[SYSL] = @SYSL,";
                    dpList.Add(new OleDbParameter("@SYSL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
					sql += "[XM] = @XM,";
					dpList.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    sql += "[XM] = @XM,";
                    dpList.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
					sql += "[XSE] = @XSE,";
					dpList.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                else
                {
                    sql += "[XSE] = @XSE,";
                    dpList.Add(new OleDbParameter("@XSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
					sql += "[XSSL] = @XSSL,";
					dpList.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }
                else
                {
                    sql += "[XSSL] = @XSSL,";
                    dpList.Add(new OleDbParameter("@XSSL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
					sql += "[YNSE] = @YNSE,";
					dpList.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }
                else
                {
                    sql += "[YNSE] = @YNSE,";
                    dpList.Add(new OleDbParameter("@YNSE", DBNull.Value));
                }
				// The YNSE branch always appends a trailing comma, so removing one character here
				// always yields a valid SET list.
				sql = sql.Substring(0, sql.Length - 1);
				// ZJ appears only in the condition, never in the SET list, so the key itself
				// cannot be changed through this method. Its parameter is added last to match its
				// position as the last placeholder in the text.
				sql += " where ZJ = @ZJ";
				dpList.Add(new OleDbParameter("@ZJ", entity.ZJ));

				return ExecuteCompilation(sql, dpList, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}        
		}
		#endregion UpdateUC_SB_XFS_TLZBMX1

		#region DeleteUC_SB_XFS_TLZBMX1
		/// <summary>
		/// 删除[UC_SB_XFS_TLZBMX1]表
		/// </summary>
		/// <param name="deleteGUID">GUID</param>
		/// <returns>影响的记录数</returns>
		public int DeleteUC_SB_XFS_TLZBMX1(String deleteGUID)
		{
			try
			{
				// Removes only rows whose ZJ equals the given value exactly.
				string sqlPrefix = "delete from [UC_SB_XFS_TLZBMX1] where [ZJ] = @DeleteGUID";
      
				List<OleDbParameter> dpList = new List<OleDbParameter>();      
				dpList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

				// Returns whatever ExecuteCompilation reports; the doc comment above describes it
				// as the affected record count.
				return ExecuteCompilation(sqlPrefix, dpList, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}        
		}
		#endregion DeleteUC_SB_XFS_TLZBMX1

		#region DeleteUC_SB_XFS_TLZBMX1ByCZWDBH
		/// <summary>
		/// 删除[UC_SB_XFS_TLZBMX1]表
		/// </summary>
		/// <param name="CZWDBH">CZWDBH</param>
		/// <returns>影响的记录数</returns>
		public int DeleteUC_SB_XFS_TLZBMX1ByCZWDBH(string CZWDBH)
		{
			try
			{
				// Matches CZWDBH exactly, unlike the LIKE filter in ScreenUC_SB_XFS_TLZBMX1, and
				// removes every row sharing that value in one statement.
				string sqlPrefix = "delete from [UC_SB_XFS_TLZBMX1] where [CZWDBH] = @CZWDBH";

				List<OleDbParameter> dpList = new List<OleDbParameter>();
				dpList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

				return ExecuteCompilation(sqlPrefix, dpList, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion DeleteUC_SB_XFS_TLZBMX1ByCZWDBH

		#endregion 方法

	}
}
