/*
 * Maps rows of the UC_SB_JRQYCWBB_CWBB2005_SYB table to UC_SB_JRQYCWBB_CWBB2005_SYBEntity objects
 * and back through the JRQYBaseDAL helpers ExecuteQuery and ExecuteCompilation. Each statement is
 * built as text with positionally ordered OleDb parameters. The constructor's column map is shared
 * by the three read methods, which return null when nothing matches. Unlike a full-row update, the
 * update here sets only the properties that are filled in and leaves the other columns unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;
namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// 实体[UC_SB_JRQYCWBB_CWBB2005_SYBEntity] 金融企业财务报表_财务报表2005(事业单位)_收益表数据访问类
	/// </summary>
	public class UC_SB_JRQYCWBB_CWBB2005_SYBDAL : JRQYBaseDAL
	{
		/// <summary>
		/// Column-to-property pairs for ExecuteQuery. Each pair is identical, with one entry for
		/// each column this class reads.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		/// <summary>
		 ///  实体[UC_SB_JRQYCWBB_CWBB2005_SYBEntity] 金融企业财务报表_财务报表2005(事业单位)_收益表数据访问类构造方法
		 /// </summary>
		 public UC_SB_JRQYCWBB_CWBB2005_SYBDAL()
		 {
		     entityMap.Add("BBXMBM", "BBXMBM");
			 entityMap.Add("BBXMMC", "BBXMMC");
			 entityMap.Add("BNLJS", "BNLJS");
			 entityMap.Add("BYS", "BYS");
			 entityMap.Add("CZWDBH", "CZWDBH");
			 entityMap.Add("CZWDXH", "CZWDXH");
			 entityMap.Add("ZJ", "ZJ");
		 }
		 #region  拥有方法-个性化定制
		 /// <summary>
		 ///  实体[UC_SB_JRQYCWBB_CWBB2005_SYBEntity] 通过ZJZJ查询单个UC_SB_JRQYCWBB_CWBB2005_SYB 金融企业财务报表_财务报表2005(事业单位)_收益表信息
		 /// </summary>
		/// <param name="queryGUID">查询实体参数</param>
		/// <returns>实体《UC_SB_JRQYCWBB_CWBB2005_SYBEntity》</returns>
		 public UC_SB_JRQYCWBB_CWBB2005_SYBEntity QueryUC_SB_JRQYCWBB_CWBB2005_SYBByGUID(string queryGUID)
		 {
		    try
		    {
			     // Exact match on ZJ, unlike the substring match in Screen.
			     String sql = "select * from [UC_SB_JRQYCWBB_CWBB2005_SYB] where [ZJ] = @QueryGUID";
			     List<OleDbParameter> parameters = new List<OleDbParameter>() { new OleDbParameter("@QueryGUID", queryGUID) };
			     List<UC_SB_JRQYCWBB_CWBB2005_SYBEntity> entityList = base.ExecuteQuery<UC_SB_JRQYCWBB_CWBB2005_SYBEntity>(sql, parameters, CommandType.Text, entityMap);
			     // Only the first matching row is used. No match gives null.
			     if (entityList.Count > 0) 
			     {
			     	return entityList[0];
			     }
			     return null;
		    }
		    catch(Exception ex)
		    {
		        throw ex;
		    }
		 }
		 /// <summary>
		 ///  实体[UC_SB_JRQYCWBB_CWBB2005_SYBEntity] 查询 金融企业财务报表_财务报表2005(事业单位)_收益表信息
		 /// </summary>
		/// <returns>实体《UC_SB_JRQYCWBB_CWBB2005_SYBEntity》集合</returns>
		 public List<UC_SB_JRQYCWBB_CWBB2005_SYBEntity> QueryUC_SB_JRQYCWBB_CWBB2005_SYBAll()
		 {
		    try
		    {
			     String sql = "select * from [UC_SB_JRQYCWBB_CWBB2005_SYB]";
			     // Returns every row unfiltered and in no set order.
			     List<UC_SB_JRQYCWBB_CWBB2005_SYBEntity> entityList = base.ExecuteQuery<UC_SB_JRQYCWBB_CWBB2005_SYBEntity>(sql, CommandType.Text, entityMap);
			     // An empty table gives null rather than an empty list.
			     if (entityList.Count > 0) 
			     {
			     	return entityList;
			     }
			     return null;
		    }
		    catch(Exception ex)
		    {
		        throw ex;
		    }
		 }
		 #endregion
		
		#region  基础方法-框架自动生成请勿更改
		
		 /// <summary>
		 ///  实体[UC_SB_JRQYCWBB_CWBB2005_SYBEntity] 筛选 金融企业财务报表_财务报表2005(事业单位)_收益表信息
		 /// </summary>
		/// <param name="entity">筛选实体参数</param>
		/// <returns>实体《UC_SB_JRQYCWBB_CWBB2005_SYBEntity》集合</returns>
		 public List<UC_SB_JRQYCWBB_CWBB2005_SYBEntity> ScreenUC_SB_JRQYCWBB_CWBB2005_SYB(UC_SB_JRQYCWBB_CWBB2005_SYBEntity entity)
		 {
		    try
		    {
			     List<OleDbParameter> parameters = new List<OleDbParameter>();
			     // "1=1" lets each optional filter be appended with a leading " and ".
			     String sql = @"select * from [UC_SB_JRQYCWBB_CWBB2005_SYB] where 1=1";
			     		  	
		  	     // Each text property matches as a substring. For example, BBXMMC = "收入" becomes
		  	     // [BBXMMC] like '%'+@BBXMMC+'%'. Null or empty properties add no condition.
		  	     if(!string.IsNullOrEmpty(entity.BBXMBM))
		  	     {
		  	        sql += @" and [BBXMBM] like '%'+@BBXMBM+'%'";
		  	        parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
		  	     }
		  			  	
		  	     if(!string.IsNullOrEmpty(entity.BBXMMC))
		  	     {
		  	        sql += @" and [BBXMMC] like '%'+@BBXMMC+'%'";
		  	        parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
		  	     }
		  			  	
		  	     if(!string.IsNullOrEmpty(entity.BNLJS))
		  	     {
		  	        sql += @" and [BNLJS] like '%'+@BNLJS+'%'";
		  	        parameters.Add(new OleDbParameter("@BNLJS", entity.BNLJS));
		  	     }
		  			  	
		  	     if(!string.IsNullOrEmpty(entity.BYS))
		  	     {
		  	        sql += @" and [BYS] like '%'+@BYS+'%'";
		  	        parameters.Add(new OleDbParameter("@BYS", entity.BYS));
		  	     }
		  			  	
		  	     if(!string.IsNullOrEmpty(entity.CZWDBH))
		  	     {
		  	        sql += @" and [CZWDBH] like '%'+@CZWDBH+'%'";
		  	        parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
		  	     }
		  			  	
		  	     // CZWDXH uses equality and a null test, not substring matching.
		  	     if(entity.CZWDXH != null)
		  	     {
		  	        sql += @" and [CZWDXH] = @CZWDXH";
		  	        parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
		  	     }
		  			  	
		  	     // ZJ is substring-matched here, so a key fragment can match several rows.
		  	     if(!string.IsNullOrEmpty(entity.ZJ))
		  	     {
		  	        sql += @" and [ZJ] like '%'+@ZJ+'%'";
		  	        parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
		  	     }
		  			      // Results are sorted by CZWDXH. With all properties blank, every row is
		  			      // returned in that order.
		  			      sql += " order by CZWDXH";
			     // Each parameter is added right after its placeholder, keeping the two in the
			     // same order. OleDb binds by position, so that order must hold.
			     List<UC_SB_JRQYCWBB_CWBB2005_SYBEntity> entityList = base.ExecuteQuery<UC_SB_JRQYCWBB_CWBB2005_SYBEntity>(sql, parameters, CommandType.Text, entityMap);
			     if (entityList.Count > 0) 
			     {
			     	return entityList;
			     }
			     return null;
		    }
		    catch(Exception ex)
		    {
		        throw ex;
		    }
		 }
		 /// <summary>
		 ///  实体[UC_SB_JRQYCWBB_CWBB2005_SYBEntity] 新增 金融企业财务报表_财务报表2005(事业单位)_收益表信息
		 /// </summary>
		 /// <param name="entity">实体参数</param>
		 /// <returns>是否成功</returns>
		 public int InsertUC_SB_JRQYCWBB_CWBB2005_SYB(UC_SB_JRQYCWBB_CWBB2005_SYBEntity entity)
		 {
		    try
		    {
		         // Columns and values are built in two passes with identical conditions, so the
		         // Nth column matches the Nth placeholder and parameter.
		         string sql = "insert into [UC_SB_JRQYCWBB_CWBB2005_SYB](";
		  		
		  		  	
		  		// Blank properties are left out of the insert entirely.
		  		if(!string.IsNullOrEmpty(entity.BBXMBM))
		  		{
		  		    sql += "[BBXMBM],";
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.BBXMMC))
		  		{
		  		    sql += "[BBXMMC],";
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.BNLJS))
		  		{
		  		    sql += "[BNLJS],";
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.BYS))
		  		{
		  		    sql += "[BYS],";
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.CZWDBH))
		  		{
		  		    sql += "[CZWDBH],";
		  		}
		  		  	
		  		if(entity.CZWDXH != null)
		  		{
		  		    sql += "[CZWDXH],";
		  		}
		  		  		  	
		  		if(!string.IsNullOrEmpty(entity.ZJ))
		  		{
		  		    sql += "[ZJ],";
		  		}
		  		  		  	// Removes the trailing comma. This assumes at least one property is
		  		  		  	// set, so that a comma is the last character.
		  		  		  	sql = sql.Substring(0, sql.Length - 1);
		        sql += ") values (";
		        // For example, with only BBXMBM = "01" and ZJ = "k" set, the statement becomes
		        // insert into [UC_SB_JRQYCWBB_CWBB2005_SYB]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ).
		        List<OleDbParameter> parameters = new List<OleDbParameter>();
		        		  	
		  		if(!string.IsNullOrEmpty(entity.BBXMBM))
		  		{
		  		    sql += "@BBXMBM,";
		  		    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.BBXMMC))
		  		{
		  		    sql += "@BBXMMC,";
		  		    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.BNLJS))
		  		{
		  		    sql += "@BNLJS,";
		  		    parameters.Add(new OleDbParameter("@BNLJS", entity.BNLJS));
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.BYS))
		  		{
		  		    sql += "@BYS,";
		  		    parameters.Add(new OleDbParameter("@BYS", entity.BYS));
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.CZWDBH))
		  		{
		  		    sql += "@CZWDBH,";
		  		    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
		  		}
		  		  	
		  		if(entity.CZWDXH != null)
		  		{
		  		    sql += "@CZWDXH,";
		  		    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
		  		}
		  		  		  	
		  		if(!string.IsNullOrEmpty(entity.ZJ))
		  		{
		  		    sql += "@ZJ,";
		  		    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
		  		}
		  		  		  	// Removes the last comma before closing the values list.
		  		  		  	sql = sql.Substring(0, sql.Length - 1);
		        sql += ")";
		        
			    // The int from ExecuteCompilation is passed straight back.
			    return base.ExecuteCompilation(sql, parameters, CommandType.Text);
		    }
		    catch(Exception ex)
		    {
		        throw ex;
		    }
		 }
		/// <summary>
		 ///  实体[UC_SB_JRQYCWBB_CWBB2005_SYBEntity] 修改 金融企业财务报表_财务报表2005(事业单位)_收益表信息
		/// </summary>
		 /// <param name="entity">实体参数</param>
		 /// <returns>是否成功</returns>
		 public int UpdateUC_SB_JRQYCWBB_CWBB2005_SYB(UC_SB_JRQYCWBB_CWBB2005_SYBEntity entity)
		 {
		    try
		    {
		         // Only filled-in properties are assigned. Blank ones leave their columns
		         // unchanged, so this method cannot clear a value to NULL. ZJ is never in the SET
		         // list.
		         string sql = "update [UC_SB_JRQYCWBB_CWBB2005_SYB] set ";
		        List<OleDbParameter> parameters = new List<OleDbParameter>();
		        		  		  	
		  		// The trim before WHERE assumes at least one non-key property is set, so that the
		  		// SET list ends with a comma.
		  		if(!string.IsNullOrEmpty(entity.BBXMBM))
		  		{
		  		    sql += "BBXMBM = @BBXMBM,";
		  		    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.BBXMMC))
		  		{
		  		    sql += "BBXMMC = @BBXMMC,";
		  		    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.BNLJS))
		  		{
		  		    sql += "BNLJS = @BNLJS,";
		  		    parameters.Add(new OleDbParameter("@BNLJS", entity.BNLJS));
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.BYS))
		  		{
		  		    sql += "BYS = @BYS,";
		  		    parameters.Add(new OleDbParameter("@BYS", entity.BYS));
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.CZWDBH))
		  		{
		  		    sql += "CZWDBH = @CZWDBH,";
		  		    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
		  		}
		  		  	
		  		// A null CZWDXH leaves the stored sequence value as it is.
		  		if(entity.CZWDXH != null)
		  		{
		  		    sql += "CZWDXH = @CZWDXH,";
		  		    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
		  		}
		  		  		//主键不能为空
	  			sql = sql.Substring(0, sql.Length - 1);
		        // The row is chosen by exact ZJ equality.
		        sql += " where ZJ = @ZJ";
		        // ZJ is added after all SET parameters to match its placeholder's position at the
		        // end of the text.
		        parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
		        
			    return base.ExecuteCompilation(sql, parameters, CommandType.Text);
		        } 
		    catch(Exception ex)
		    {
		        throw ex;
		    }
		 }
		 /// <summary>
		 ///  实体[UC_SB_JRQYCWBB_CWBB2005_SYBEntity] 删除 金融企业财务报表_财务报表2005(事业单位)_收益表信息 
		 /// </summary>
		 /// <param name="deleteGUID">删除实体主建参数</param>
		 /// <returns>是否成功</returns>
		 public int DeleteUC_SB_JRQYCWBB_CWBB2005_SYB(string deleteGUID)
		 {
		    try
		    {
			    // Deletes only the rows whose ZJ equals deleteGUID exactly.
			    String sql = "delete from [UC_SB_JRQYCWBB_CWBB2005_SYB] where [ZJ] = @DeleteGUID";
			    List<OleDbParameter> parameters = new List<OleDbParameter>() { new OleDbParameter("@DeleteGUID", deleteGUID) };
			    return base.ExecuteCompilation(sql, parameters, CommandType.Text);
		    }
		    catch(Exception ex)
		    {
		        throw ex;
		    }
		 }
		 /// <summary>
		 ///  实体[UC_SB_JRQYCWBB_CWBB2005_SYBEntity] 删除 金融企业财务报表_财务报表2005(事业单位)_收益表信息 By 单位代码
		 /// </summary>
		 /// <param name="CZWDBH">删除实体主建参数</param>
		 /// <returns>是否成功</returns>
		 public int DeleteUC_SB_JRQYCWBB_CWBB2005_SYBByCZWDBH(string CZWDBH)
		 {
		    try
		    {
		
		    	// Deletes every row with exactly this CZWDBH, which may be many rows.
		    	String sql = "delete from [UC_SB_JRQYCWBB_CWBB2005_SYB] where [CZWDBH] = @CZWDBH";
		    	List<OleDbParameter> parameters = new List<OleDbParameter>() { new OleDbParameter("@CZWDBH", CZWDBH) };
		    	return base.ExecuteCompilation(sql, parameters, CommandType.Text);
		    }
		    catch(Exception ex)
		    {
		        throw ex;
		    }
		 }
		#endregion
	}
}
