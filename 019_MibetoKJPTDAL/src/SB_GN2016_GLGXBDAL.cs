/*
 * Reads and writes rows of the SB_GN2016_GLGXB table over OLE DB, with each row carried as an
 * SB_GN2016_GLGXBEntity. Each method builds SQL text with positional ? marks and a parallel list
 * of OleDbParameter objects, then passes both to ExecuteQuery or ExecuteCompilation, which come
 * from BaseDAL. Reads also pass the shared entityMap so result columns land on same-named entity
 * properties, and writes return the int that ExecuteCompilation gives back. Lookup, update and
 * single delete match on the ZJ column. Filter and insert include only the fields the entity has
 * set, while update writes every field and nulls the unset ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;
namespace Mibeto.KJPT.DAL
{
	public class SB_GN2016_GLGXBDAL:BaseDAL
    {
		/// <summary>
		/// Column-to-property pairs that the constructor fills once and every read shares. Keys and
		/// values are identical, so a column added to the table needs both an entry here and a
		/// property of the same name on the entity. Dictionary.Add throws on a repeated key, so a
		/// duplicate line in the constructor would make construction fail.
		/// </summary>
		Dictionary<string,string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// All eighteen table columns are registered, so every column read by "select *" has a
        /// property to map to.
        /// </summary>
        public SB_GN2016_GLGXBDAL()
		{
			entityMap.Add("ZJ","ZJ");
			entityMap.Add("CZWDBH","CZWDBH");
			entityMap.Add("CZWDXH","CZWDXH");
			entityMap.Add("BBXMBM","BBXMBM");
			entityMap.Add("BBXMMC","BBXMMC");
			entityMap.Add("HC","HC");
			entityMap.Add("GLFMC","GLFMC");
			entityMap.Add("GLFLX","GLFLX");
			entityMap.Add("GJDQ","GJDQ");
			entityMap.Add("ZJZL","ZJZL");
			entityMap.Add("ZJHM","ZJHM");
			entityMap.Add("GLGXLX","GLGXLX");
			entityMap.Add("QSRQ","QSRQ");
			entityMap.Add("JZRQ","JZRQ");
			entityMap.Add("BZ","BZ");
			entityMap.Add("GXR","GXR");
			entityMap.Add("GXSJ","GXSJ");
			entityMap.Add("SXH","SXH");
		}

		#region 根据主键查询
		/// <summary>
		/// 根据主键查询
		/// <summary>
		public SB_GN2016_GLGXBEntity QuerySB_GN2016_GLGXBByGUID(String queryGUID)
		{
		    try
		    {
			        // The single ? is bound by position, so the name QueryGUID given to the
			        // parameter plays no part in matching.
			        string sql = @"select * from ""SB_GN2016_GLGXB"" where ""ZJ"" = ?";
				    List<OleDbParameter> listParameter = new List<OleDbParameter>();
				    listParameter.Add(new OleDbParameter("QueryGUID",queryGUID));
				    // The entity type and entityMap together tell ExecuteQuery how to turn each
				    // result row into an object.
				    List<SB_GN2016_GLGXBEntity> list = ExecuteQuery<SB_GN2016_GLGXBEntity>(sql,listParameter,System.Data.CommandType.Text,entityMap );
				    // Only the first row is returned. A key with no row gives null rather than an
				    // exception, so callers must test the result for null.
				    if (list.Count > 0)
				    {
				        return (SB_GN2016_GLGXBEntity)list[0];
				    }
				    else
				    {
				        return null;
				    }
				   
			        
		    }
		    catch (Exception ex)
		    {
		
		        // Any exception raised while querying reaches the caller.
		        throw ex;
		    }
		}
		#endregion
		
		#region 查询所有数据
		/// <summary>
		/// 查询所有数据
		/// <summary>
		public List<SB_GN2016_GLGXBEntity> QuerySB_GN2016_GLGXBAll()
		{
		    try
		    {
			        string sql = @"select * from ""SB_GN2016_GLGXB""";
				    // This uses the ExecuteQuery overload without a parameter list, because the
				    // statement has no ? marks.
				    List<SB_GN2016_GLGXBEntity> list = ExecuteQuery<SB_GN2016_GLGXBEntity>(sql,System.Data.CommandType.Text,entityMap );
				    // An empty table yields null, not an empty list, so a caller that iterates the
				    // result must check for null first.
				    if (list.Count > 0)
				    {
				        return list;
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
		
		#region 筛选数据
		/// <summary>
		/// 筛选数据
		/// <summary>
		public List<SB_GN2016_GLGXBEntity> ScreenSB_GN2016_GLGXB(SB_GN2016_GLGXBEntity entity)
		{
		    try
		    {
				    List<OleDbParameter> listParameter = new List<OleDbParameter>();
			        // The constant 1=1 lets every condition below begin with " and", whether or
			        // not an earlier one was added. With no field set, the statement selects every
			        // row.
			        string sql = @"select * from ""SB_GN2016_GLGXB"" where 1=1";
					// A string field counts as a filter only when it is neither null nor empty, so
					// this method cannot select rows whose column holds an empty string.
					if (!String.IsNullOrEmpty(entity.ZJ))
					{
						sql += @" and ""ZJ"" = ?";
						listParameter.Add(new OleDbParameter("ZJ",entity.ZJ));
					}
					if (!String.IsNullOrEmpty(entity.CZWDBH))
					{
						sql += @" and ""CZWDBH"" = ?";
						listParameter.Add(new OleDbParameter("CZWDBH",entity.CZWDBH));
					}
					// CZWDXH and HC are tested only against null, so a value of zero still counts
					// as set and becomes a condition.
					if (entity.CZWDXH != null)
					{
						sql += @" and ""CZWDXH"" = ?";
						listParameter.Add(new OleDbParameter("CZWDXH",entity.CZWDXH));
					}
					if (!String.IsNullOrEmpty(entity.BBXMBM))
					{
						sql += @" and ""BBXMBM"" = ?";
						listParameter.Add(new OleDbParameter("BBXMBM",entity.BBXMBM));
					}
					if (!String.IsNullOrEmpty(entity.BBXMMC))
					{
						sql += @" and ""BBXMMC"" = ?";
						listParameter.Add(new OleDbParameter("BBXMMC",entity.BBXMMC));
					}
					if (entity.HC != null)
					{
						sql += @" and ""HC"" = ?";
						listParameter.Add(new OleDbParameter("HC",entity.HC));
					}
					if (!String.IsNullOrEmpty(entity.GLFMC))
					{
						sql += @" and ""GLFMC"" = ?";
						listParameter.Add(new OleDbParameter("GLFMC",entity.GLFMC));
					}
					if (!String.IsNullOrEmpty(entity.GLFLX))
					{
						sql += @" and ""GLFLX"" = ?";
						listParameter.Add(new OleDbParameter("GLFLX",entity.GLFLX));
					}
					if (!String.IsNullOrEmpty(entity.GJDQ))
					{
						sql += @" and ""GJDQ"" = ?";
						listParameter.Add(new OleDbParameter("GJDQ",entity.GJDQ));
					}
					if (!String.IsNullOrEmpty(entity.ZJZL))
					{
						sql += @" and ""ZJZL"" = ?";
						listParameter.Add(new OleDbParameter("ZJZL",entity.ZJZL));
					}
					if (!String.IsNullOrEmpty(entity.ZJHM))
					{
						sql += @" and ""ZJHM"" = ?";
						listParameter.Add(new OleDbParameter("ZJHM",entity.ZJHM));
					}
					if (!String.IsNullOrEmpty(entity.GLGXLX))
					{
						sql += @" and ""GLGXLX"" = ?";
						listParameter.Add(new OleDbParameter("GLGXLX",entity.GLGXLX));
					}
					// A date filters only when it is set and not DateTime.MinValue. The single &
					// evaluates both comparisons, which is harmless here because neither can
					// throw.
					if (entity.QSRQ != null & entity.QSRQ!= DateTime.MinValue)
					{
						sql += @" and ""QSRQ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
						// The date is sent as text in the yyyy-MM-dd HH:mm:ss layout. Its 24-hour
						// HH matches hh24 in the to_date mask, so half past one in the afternoon
						// travels as 13:30:00 and compares to the exact second.
						listParameter.Add(new OleDbParameter("QSRQ",Convert.ToDateTime(entity.QSRQ).ToString("yyyy-MM-dd HH:mm:ss")));
					}
					if (entity.JZRQ != null & entity.JZRQ!= DateTime.MinValue)
					{
						sql += @" and ""JZRQ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
						listParameter.Add(new OleDbParameter("JZRQ",Convert.ToDateTime(entity.JZRQ).ToString("yyyy-MM-dd HH:mm:ss")));
					}
					if (!String.IsNullOrEmpty(entity.BZ))
					{
						sql += @" and ""BZ"" = ?";
						listParameter.Add(new OleDbParameter("BZ",entity.BZ));
					}
					if (!String.IsNullOrEmpty(entity.GXR))
					{
						sql += @" and ""GXR"" = ?";
						listParameter.Add(new OleDbParameter("GXR",entity.GXR));
					}
					// SXH has no condition in this method, so it can never narrow the result.
					if (entity.GXSJ != null & entity.GXSJ!= DateTime.MinValue)
					{
						sql += @" and ""GXSJ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
						listParameter.Add(new OleDbParameter("GXSJ",Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
					}
				    // Parameters were added in the same order as their ? marks, and OLE DB binds
				    // them by position. A new filter must append its condition and its parameter
				    // together to keep them in step. No matching row yields null.
				    List<SB_GN2016_GLGXBEntity> list = ExecuteQuery<SB_GN2016_GLGXBEntity>(sql,listParameter,System.Data.CommandType.Text,entityMap );
				    if (list.Count > 0)
				    {
				        return list;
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
		
		#region 插入
		/// <summary>
		/// 插入
		/// </summary>
		public int InsertSB_GN2016_GLGXB(SB_GN2016_GLGXBEntity entity)
		{
		    try
		    {
			        // The column list and the value list are built in two passes that test the
			        // same conditions in the same order. The nth column meets the nth ? and the
			        // nth parameter, so any change to one pass must be mirrored exactly in the
			        // other.
			        string sql = @"insert into ""SB_GN2016_GLGXB""(";
					if (!String.IsNullOrEmpty(entity.ZJ))
					{
						sql += @"""ZJ"",";
					}
					if (!String.IsNullOrEmpty(entity.CZWDBH))
					{
						sql += @"""CZWDBH"",";
					}
					if (entity.CZWDXH != null)
					{
						sql += @"""CZWDXH"",";
					}
					if (!String.IsNullOrEmpty(entity.BBXMBM))
					{
						sql += @"""BBXMBM"",";
					}
					if (!String.IsNullOrEmpty(entity.BBXMMC))
					{
						sql += @"""BBXMMC"",";
					}
					if (entity.HC != null)
					{
						sql += @"""HC"",";
					}
					if (!String.IsNullOrEmpty(entity.GLFMC))
					{
						sql += @"""GLFMC"",";
					}
					if (!String.IsNullOrEmpty(entity.GLFLX))
					{
						sql += @"""GLFLX"",";
					}
					if (!String.IsNullOrEmpty(entity.GJDQ))
					{
						sql += @"""GJDQ"",";
					}
					if (!String.IsNullOrEmpty(entity.ZJZL))
					{
						sql += @"""ZJZL"",";
					}
					if (!String.IsNullOrEmpty(entity.ZJHM))
					{
						sql += @"""ZJHM"",";
					}
					if (!String.IsNullOrEmpty(entity.GLGXLX))
					{
						sql += @"""GLGXLX"",";
					}
					// The date tests here must stay identical to those in the value pass.
					// Otherwise a column would be listed without a value, or a value without a
					// column.
					if (entity.QSRQ != null & entity.QSRQ!= DateTime.MinValue)
					{
						sql += @"""QSRQ"",";
					}
					if (entity.JZRQ != null & entity.JZRQ!= DateTime.MinValue)
					{
						sql += @"""JZRQ"",";
					}
					if (!String.IsNullOrEmpty(entity.BZ))
					{
						sql += @"""BZ"",";
					}
					if (!String.IsNullOrEmpty(entity.GXR))
					{
						sql += @"""GXR"",";
					}
					if (entity.GXSJ != null & entity.GXSJ!= DateTime.MinValue)
					{
						sql += @"""GXSJ"",";
					}
				    // This cuts the trailing comma after the last column name and assumes at least
				    // one column was appended. SXH is never part of the insert.
				    sql = sql.Substring(0, sql.Length - 1);
				    sql += ") values (";
				    // The parameter list starts empty here because the column pass binds nothing.
				    // Every parameter comes from the value pass.
				    List<OleDbParameter> listParameter = new List<OleDbParameter>();
					if (!String.IsNullOrEmpty(entity.ZJ))
					{
						sql += @"?,";
						listParameter.Add(new OleDbParameter("ZJ",entity.ZJ));
					}
					if (!String.IsNullOrEmpty(entity.CZWDBH))
					{
						sql += @"?,";
						listParameter.Add(new OleDbParameter("CZWDBH",entity.CZWDBH));
					}
					if (entity.CZWDXH != null)
					{
						sql += @"?,";
						listParameter.Add(new OleDbParameter("CZWDXH",entity.CZWDXH));
					}
					if (!String.IsNullOrEmpty(entity.BBXMBM))
					{
						sql += @"?,";
						listParameter.Add(new OleDbParameter("BBXMBM",entity.BBXMBM));
					}
					if (!String.IsNullOrEmpty(entity.BBXMMC))
					{
						sql += @"?,";
						listParameter.Add(new OleDbParameter("BBXMMC",entity.BBXMMC));
					}
					if (entity.HC != null)
					{
						sql += @"?,";
						listParameter.Add(new OleDbParameter("HC",entity.HC));
					}
					if (!String.IsNullOrEmpty(entity.GLFMC))
					{
						sql += @"?,";
						listParameter.Add(new OleDbParameter("GLFMC",entity.GLFMC));
					}
					if (!String.IsNullOrEmpty(entity.GLFLX))
					{
						sql += @"?,";
						listParameter.Add(new OleDbParameter("GLFLX",entity.GLFLX));
					}
					if (!String.IsNullOrEmpty(entity.GJDQ))
					{
						sql += @"?,";
						listParameter.Add(new OleDbParameter("GJDQ",entity.GJDQ));
					}
					if (!String.IsNullOrEmpty(entity.ZJZL))
					{
						sql += @"?,";
						listParameter.Add(new OleDbParameter("ZJZL",entity.ZJZL));
					}
					if (!String.IsNullOrEmpty(entity.ZJHM))
					{
						sql += @"?,";
						listParameter.Add(new OleDbParameter("ZJHM",entity.ZJHM));
					}
					if (!String.IsNullOrEmpty(entity.GLGXLX))
					{
						sql += @"?,";
						listParameter.Add(new OleDbParameter("GLGXLX",entity.GLGXLX));
					}
					// Each date goes in as the entity value itself inside to_date, under the same
					// MinValue rule as the column pass.
					if (entity.QSRQ != null & entity.QSRQ!= DateTime.MinValue)
					{
						sql += @"to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
						listParameter.Add(new OleDbParameter("QSRQ",entity.QSRQ));
					}
					if (entity.JZRQ != null & entity.JZRQ!= DateTime.MinValue)
					{
						sql += @"to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
						listParameter.Add(new OleDbParameter("JZRQ",entity.JZRQ));
					}
					if (!String.IsNullOrEmpty(entity.BZ))
					{
						sql += @"?,";
						listParameter.Add(new OleDbParameter("BZ",entity.BZ));
					}
					if (!String.IsNullOrEmpty(entity.GXR))
					{
						sql += @"?,";
						listParameter.Add(new OleDbParameter("GXR",entity.GXR));
					}
					if (entity.GXSJ != null & entity.GXSJ!= DateTime.MinValue)
					{
						sql += @"to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
						listParameter.Add(new OleDbParameter("GXSJ",entity.GXSJ));
					}
				    // This strips the comma after the last value before closing the list.
				    sql = sql.Substring(0, sql.Length - 1);
				    sql += ")";

				    // The statement and its ordered parameters go to ExecuteCompilation, and its
				    // int result is returned unchanged.
				    return ExecuteCompilation(sql,listParameter,System.Data.CommandType.Text);
				     
		    }
		    catch (Exception ex)
		    {
		
		        // Failures from building or running the insert reach the caller.
		        throw ex;
		    }
		}
		#endregion
		
		#region 修改
		/// <summary>
		/// 修改
		/// </summary>
		public int UpdateSB_GN2016_GLGXB(SB_GN2016_GLGXBEntity entity)
		{
		    try
		    {
			        // Every column except ZJ and SXH is assigned. A field that is null, empty or
			        // MinValue is written as DBNull, so the statement rewrites the whole row
			        // rather than only the set fields. For example, an entity with only GLFMC
			        // filled clears CZWDBH, BZ and every other assigned column of the matched row.
			        string sql = @"update ""SB_GN2016_GLGXB"" set ";
				    List<OleDbParameter> listParameter = new List<OleDbParameter>();
					// Both branches emit the same assignment text and differ only in the bound
					// value, which keeps the count of ? marks fixed at sixteen, one for each
					// assigned column.
					if (!String.IsNullOrEmpty(entity.CZWDBH))
					{
						sql += @"""CZWDBH"" = ?,";
						listParameter.Add(new OleDbParameter("CZWDBH",entity.CZWDBH));
					}
					else
					{
						sql += @"""CZWDBH"" = ?,";
						listParameter.Add(new OleDbParameter("CZWDBH",DBNull.Value));
					}
					if (entity.CZWDXH != null)
					{
						sql += @"""CZWDXH"" = ?,";
						listParameter.Add(new OleDbParameter("CZWDXH",entity.CZWDXH));
					}
					else
					{
						sql += @"""CZWDXH"" = ?,";
						listParameter.Add(new OleDbParameter("CZWDXH",DBNull.Value));
					}
					if (!String.IsNullOrEmpty(entity.BBXMBM))
					{
						sql += @"""BBXMBM"" = ?,";
						listParameter.Add(new OleDbParameter("BBXMBM",entity.BBXMBM));
					}
					else
					{
						sql += @"""BBXMBM"" = ?,";
						listParameter.Add(new OleDbParameter("BBXMBM",DBNull.Value));
					}
					if (!String.IsNullOrEmpty(entity.BBXMMC))
					{
						sql += @"""BBXMMC"" = ?,";
						listParameter.Add(new OleDbParameter("BBXMMC",entity.BBXMMC));
					}
					else
					{
						sql += @"""BBXMMC"" = ?,";
						listParameter.Add(new OleDbParameter("BBXMMC",DBNull.Value));
					}
					if (entity.HC != null)
					{
						sql += @"""HC"" = ?,";
						listParameter.Add(new OleDbParameter("HC",entity.HC));
					}
					else
					{
						sql += @"""HC"" = ?,";
						listParameter.Add(new OleDbParameter("HC",DBNull.Value));
					}
					if (!String.IsNullOrEmpty(entity.GLFMC))
					{
						sql += @"""GLFMC"" = ?,";
						listParameter.Add(new OleDbParameter("GLFMC",entity.GLFMC));
					}
					else
					{
						sql += @"""GLFMC"" = ?,";
						listParameter.Add(new OleDbParameter("GLFMC",DBNull.Value));
					}
					if (!String.IsNullOrEmpty(entity.GLFLX))
					{
						sql += @"""GLFLX"" = ?,";
						listParameter.Add(new OleDbParameter("GLFLX",entity.GLFLX));
					}
					else
					{
						sql += @"""GLFLX"" = ?,";
						listParameter.Add(new OleDbParameter("GLFLX",DBNull.Value));
					}
					if (!String.IsNullOrEmpty(entity.GJDQ))
					{
						sql += @"""GJDQ"" = ?,";
						listParameter.Add(new OleDbParameter("GJDQ",entity.GJDQ));
					}
					else
					{
						sql += @"""GJDQ"" = ?,";
						listParameter.Add(new OleDbParameter("GJDQ",DBNull.Value));
					}
					if (!String.IsNullOrEmpty(entity.ZJZL))
					{
						sql += @"""ZJZL"" = ?,";
						listParameter.Add(new OleDbParameter("ZJZL",entity.ZJZL));
					}
					else
					{
						sql += @"""ZJZL"" = ?,";
						listParameter.Add(new OleDbParameter("ZJZL",DBNull.Value));
					}
					if (!String.IsNullOrEmpty(entity.ZJHM))
					{
						sql += @"""ZJHM"" = ?,";
						listParameter.Add(new OleDbParameter("ZJHM",entity.ZJHM));
					}
					else
					{
						sql += @"""ZJHM"" = ?,";
						listParameter.Add(new OleDbParameter("ZJHM",DBNull.Value));
					}
					if (!String.IsNullOrEmpty(entity.GLGXLX))
					{
						sql += @"""GLGXLX"" = ?,";
						listParameter.Add(new OleDbParameter("GLGXLX",entity.GLGXLX));
					}
					else
					{
						sql += @"""GLGXLX"" = ?,";
						listParameter.Add(new OleDbParameter("GLGXLX",DBNull.Value));
					}
					// A cleared date still goes through to_date, with DBNull as its argument.
					if (entity.QSRQ != null & entity.QSRQ!= DateTime.MinValue)
					{
						sql += @"""QSRQ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
						listParameter.Add(new OleDbParameter("QSRQ",entity.QSRQ));
					}
					else
					{
						sql += @"""QSRQ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
						listParameter.Add(new OleDbParameter("QSRQ",DBNull.Value));
					}
					if (entity.JZRQ != null & entity.JZRQ!= DateTime.MinValue)
					{
						sql += @"""JZRQ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
						listParameter.Add(new OleDbParameter("JZRQ",entity.JZRQ));
					}
					else
					{
						sql += @"""JZRQ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
						listParameter.Add(new OleDbParameter("JZRQ",DBNull.Value));
					}
					if (!String.IsNullOrEmpty(entity.BZ))
					{
						sql += @"""BZ"" = ?,";
						listParameter.Add(new OleDbParameter("BZ",entity.BZ));
					}
					else
					{
						sql += @"""BZ"" = ?,";
						listParameter.Add(new OleDbParameter("BZ",DBNull.Value));
					}
					if (!String.IsNullOrEmpty(entity.GXR))
					{
						sql += @"""GXR"" = ?,";
						listParameter.Add(new OleDbParameter("GXR",entity.GXR));
					}
					else
					{
						sql += @"""GXR"" = ?,";
						listParameter.Add(new OleDbParameter("GXR",DBNull.Value));
					}
					if (entity.GXSJ != null & entity.GXSJ!= DateTime.MinValue)
					{
						sql += @"""GXSJ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
						listParameter.Add(new OleDbParameter("GXSJ",entity.GXSJ));
					}
					else
					{
						sql += @"""GXSJ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
						listParameter.Add(new OleDbParameter("GXSJ",DBNull.Value));
					}
				    // Every branch above ended with a comma, so this cut always removes a comma.
				    sql = sql.Substring(0, sql.Length - 1);
				    sql += @" where ""ZJ"" = ?";
					// ZJ is bound last to match the final ? in the where clause. Its quoted
					// parameter name does not affect positional binding. A ZJ that matches no row
					// leaves the table unchanged.
					listParameter.Add(new OleDbParameter(@"""ZJ""",entity.ZJ));
				    // This returns whatever int ExecuteCompilation produces for the update.
				    return ExecuteCompilation(sql,listParameter,System.Data.CommandType.Text);
				     
		    }
		    catch (Exception ex)
		    {
		
		        throw ex;
		    }
		}
		#endregion
		
		#region 删除
		/// <summary>
		/// 删除
		/// </summary>
		public int DeleteSB_GN2016_GLGXB(String deleteGUID)
		{
		    try
		    {
			    // Removes the row whose ZJ equals the argument. The name DeleteGUID given to the
			    // parameter does not affect the positional match.
			    string sql = @"delete from ""SB_GN2016_GLGXB"" where ""ZJ"" = ?";
				    List<OleDbParameter> listParameter = new List<OleDbParameter>();
				    listParameter.Add(new OleDbParameter("DeleteGUID",deleteGUID));
				    // The int from ExecuteCompilation is passed straight back.
				    return ExecuteCompilation(sql,listParameter,System.Data.CommandType.Text);
				    
		    }
		    catch (Exception ex)
		    {
		
		        throw ex;
		    }
		}

        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteSB_GN2016_GLGXBALL(String deleteGUID)
        {
            try
            {
                // This matches on CZWDBH, not ZJ, so one call removes every row that shares the
                // given CZWDBH value. The deleteGUID argument is compared with that column.
                string sql = @"delete from ""SB_GN2016_GLGXB"" where ""CZWDBH"" = ?";
                List<OleDbParameter> listParameter = new List<OleDbParameter>();
                listParameter.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                // An argument matching no row leaves the table unchanged. Exceptions reach the
                // caller through the catch below.
                return ExecuteCompilation(sql, listParameter, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
		#endregion
    }
}
