/*
 * Maps rows of the UC_SB_JRQYCWBB_BXL_ZCFZB table to UC_SB_JRQYCWBB_BXL_ZCFZBEntity objects and
 * back. Each SQL statement is built as text with OleDb parameters and passed to the JRQYBaseDAL
 * helpers: ExecuteQuery for reads and ExecuteCompilation for writes. The column map built in the
 * constructor is shared by all three read methods. When nothing matches, the reads return null
 * rather than an empty list. Insert writes only the filled-in columns, update overwrites every
 * non-key column (blank values become database NULL), and delete removes either the rows with one
 * ZJ or all rows sharing a CZWDBH.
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
	/// 实体[UC_SB_JRQYCWBB_BXL_ZCFZBEntity] 金融企业财务报表_报下留_资产负债表数据访问类
	/// </summary>
	public class UC_SB_JRQYCWBB_BXL_ZCFZBDAL : JRQYBaseDAL
	{
		/// <summary>
		/// Pairs column names with entity property names for ExecuteQuery. Each pair here is
		/// identical, with one entry for each column the methods below read or write.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		/// <summary>
		 ///  实体[UC_SB_JRQYCWBB_BXL_ZCFZBEntity] 金融企业财务报表_报下留_资产负债表数据访问类构造方法
		 /// </summary>
		 public UC_SB_JRQYCWBB_BXL_ZCFZBDAL()
		 {
		     entityMap.Add("BBXMBM1", "BBXMBM1");
			 entityMap.Add("BBXMBM2", "BBXMBM2");
			 entityMap.Add("BBXMMC1", "BBXMMC1");
			 entityMap.Add("BBXMMC2", "BBXMMC2");
			 entityMap.Add("CZWDBH", "CZWDBH");
			 entityMap.Add("CZWDXH", "CZWDXH");
			 entityMap.Add("NCYE1", "NCYE1");
			 entityMap.Add("NCYE2", "NCYE2");
			 entityMap.Add("QMYE1", "QMYE1");
			 entityMap.Add("QMYE2", "QMYE2");
			 entityMap.Add("ZJ", "ZJ");
		 }
		 #region  拥有方法-个性化定制
		 /// <summary>
		 ///  实体[UC_SB_JRQYCWBB_BXL_ZCFZBEntity] 通过ZJZJ查询单个UC_SB_JRQYCWBB_BXL_ZCFZB 金融企业财务报表_报下留_资产负债表信息
		 /// </summary>
		/// <param name="queryGUID">查询实体参数</param>
		/// <returns>实体《UC_SB_JRQYCWBB_BXL_ZCFZBEntity》</returns>
		 public UC_SB_JRQYCWBB_BXL_ZCFZBEntity QueryUC_SB_JRQYCWBB_BXL_ZCFZBByGUID(string queryGUID)
		 {
		    try
		    {
			     // Exact match on ZJ. The Screen method below matches ZJ as a substring instead.
			     String sql = "select * from [UC_SB_JRQYCWBB_BXL_ZCFZB] where [ZJ] = @QueryGUID";
			     List<OleDbParameter> parameters = new List<OleDbParameter>() { new OleDbParameter("@QueryGUID", queryGUID) };
			     List<UC_SB_JRQYCWBB_BXL_ZCFZBEntity> entityList = base.ExecuteQuery<UC_SB_JRQYCWBB_BXL_ZCFZBEntity>(sql, parameters, CommandType.Text, entityMap);
			     // If several rows share the ZJ, only the first one returned is used. An empty
			     // result gives null, so callers must check for null before using the entity.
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
		 ///  实体[UC_SB_JRQYCWBB_BXL_ZCFZBEntity] 查询 金融企业财务报表_报下留_资产负债表信息
		 /// </summary>
		/// <returns>实体《UC_SB_JRQYCWBB_BXL_ZCFZBEntity》集合</returns>
		 public List<UC_SB_JRQYCWBB_BXL_ZCFZBEntity> QueryUC_SB_JRQYCWBB_BXL_ZCFZBAll()
		 {
		    try
		    {
			     // No filter and no ORDER BY, so the row order is whatever the database returns.
			     String sql = "select * from [UC_SB_JRQYCWBB_BXL_ZCFZB]";
			     List<UC_SB_JRQYCWBB_BXL_ZCFZBEntity> entityList = base.ExecuteQuery<UC_SB_JRQYCWBB_BXL_ZCFZBEntity>(sql, CommandType.Text, entityMap);
			     // An empty table yields null rather than an empty list.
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
		 ///  实体[UC_SB_JRQYCWBB_BXL_ZCFZBEntity] 筛选 金融企业财务报表_报下留_资产负债表信息
		 /// </summary>
		/// <param name="entity">筛选实体参数</param>
		/// <returns>实体《UC_SB_JRQYCWBB_BXL_ZCFZBEntity》集合</returns>
		 public List<UC_SB_JRQYCWBB_BXL_ZCFZBEntity> ScreenUC_SB_JRQYCWBB_BXL_ZCFZB(UC_SB_JRQYCWBB_BXL_ZCFZBEntity entity)
		 {
		    try
		    {
			     List<OleDbParameter> parameters = new List<OleDbParameter>();
			     // The always-true "1=1" lets every optional filter below be appended as " and
			     // ..." without tracking whether it is the first condition.
			     String sql = @"select * from [UC_SB_JRQYCWBB_BXL_ZCFZB] where 1=1";
			     		  	
		  	     // Each text filter matches as a substring. For example, BBXMBM1 = "01" becomes
		  	     // [BBXMBM1] like '%'+@BBXMBM1+'%', which matches "0102" as well as "101". Null or
		  	     // empty properties add no filter at all.
		  	     if(!string.IsNullOrEmpty(entity.BBXMBM1))
		  	     {
		  	        sql += @" and [BBXMBM1] like '%'+@BBXMBM1+'%'";
		  	        parameters.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
		  	     }
		  			  	
		  	     if(!string.IsNullOrEmpty(entity.BBXMBM2))
		  	     {
		  	        sql += @" and [BBXMBM2] like '%'+@BBXMBM2+'%'";
		  	        parameters.Add(new OleDbParameter("@BBXMBM2", entity.BBXMBM2));
		  	     }
		  			  	
		  	     if(!string.IsNullOrEmpty(entity.BBXMMC1))
		  	     {
		  	        sql += @" and [BBXMMC1] like '%'+@BBXMMC1+'%'";
		  	        parameters.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
		  	     }
		  			  	
		  	     if(!string.IsNullOrEmpty(entity.BBXMMC2))
		  	     {
		  	        sql += @" and [BBXMMC2] like '%'+@BBXMMC2+'%'";
		  	        parameters.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
		  	     }
		  			  	
		  	     if(!string.IsNullOrEmpty(entity.CZWDBH))
		  	     {
		  	        sql += @" and [CZWDBH] like '%'+@CZWDBH+'%'";
		  	        parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
		  	     }
		  			  	
		  	     // CZWDXH is the only property compared by equality, and it is tested against null
		  	     // rather than for an empty string.
		  	     if(entity.CZWDXH != null)
		  	     {
		  	        sql += @" and [CZWDXH] = @CZWDXH";
		  	        parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
		  	     }
		  			  	
		  	     if(!string.IsNullOrEmpty(entity.NCYE1))
		  	     {
		  	        sql += @" and [NCYE1] like '%'+@NCYE1+'%'";
		  	        parameters.Add(new OleDbParameter("@NCYE1", entity.NCYE1));
		  	     }
		  			  	
		  	     if(!string.IsNullOrEmpty(entity.NCYE2))
		  	     {
		  	        sql += @" and [NCYE2] like '%'+@NCYE2+'%'";
		  	        parameters.Add(new OleDbParameter("@NCYE2", entity.NCYE2));
		  	     }
		  			  	
		  	     if(!string.IsNullOrEmpty(entity.QMYE1))
		  	     {
		  	        sql += @" and [QMYE1] like '%'+@QMYE1+'%'";
		  	        parameters.Add(new OleDbParameter("@QMYE1", entity.QMYE1));
		  	     }
		  			  	
		  	     if(!string.IsNullOrEmpty(entity.QMYE2))
		  	     {
		  	        sql += @" and [QMYE2] like '%'+@QMYE2+'%'";
		  	        parameters.Add(new OleDbParameter("@QMYE2", entity.QMYE2));
		  	     }
		  			  	
		  	     // ZJ is also substring-matched here, so a short key fragment can return several
		  	     // rows.
		  	     if(!string.IsNullOrEmpty(entity.ZJ))
		  	     {
		  	        sql += @" and [ZJ] like '%'+@ZJ+'%'";
		  	        parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
		  	     }
		  			      // Results are sorted by CZWDXH. With every property blank, the query
		  			      // returns all rows in that order.
		  			      sql += " order by CZWDXH";
			     // Parameters are added in the same order as their placeholders appear in sql.
			     // OleDb binds parameters by position, so reordering the appends without
			     // reordering the Adds would put values into the wrong conditions.
			     List<UC_SB_JRQYCWBB_BXL_ZCFZBEntity> entityList = base.ExecuteQuery<UC_SB_JRQYCWBB_BXL_ZCFZBEntity>(sql, parameters, CommandType.Text, entityMap);
			     // No match gives null, not an empty list.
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
		 ///  实体[UC_SB_JRQYCWBB_BXL_ZCFZBEntity] 新增 金融企业财务报表_报下留_资产负债表信息
		 /// </summary>
		 /// <param name="entity">实体参数</param>
		 /// <returns>是否成功</returns>
		 public int InsertUC_SB_JRQYCWBB_BXL_ZCFZB(UC_SB_JRQYCWBB_BXL_ZCFZBEntity entity)
		 {
		    try
		    {
		         // The column list and the values list are built in two passes. Both passes must
		         // test the same conditions in the same order, so that the Nth column lines up
		         // with the Nth placeholder and the Nth parameter.
		         string sql = "insert into [UC_SB_JRQYCWBB_BXL_ZCFZB](";
		  		
		  		  	
		  		// Only non-empty properties become columns. An omitted column is left to whatever
		  		// the table supplies for it.
		  		if(!string.IsNullOrEmpty(entity.BBXMBM1))
		  		{
		  		    sql += "[BBXMBM1],";
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.BBXMBM2))
		  		{
		  		    sql += "[BBXMBM2],";
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.BBXMMC1))
		  		{
		  		    sql += "[BBXMMC1],";
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.BBXMMC2))
		  		{
		  		    sql += "[BBXMMC2],";
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.CZWDBH))
		  		{
		  		    sql += "[CZWDBH],";
		  		}
		  		  	
		  		if(entity.CZWDXH != null)
		  		{
		  		    sql += "[CZWDXH],";
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.NCYE1))
		  		{
		  		    sql += "[NCYE1],";
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.NCYE2))
		  		{
		  		    sql += "[NCYE2],";
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.QMYE1))
		  		{
		  		    sql += "[QMYE1],";
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.QMYE2))
		  		{
		  		    sql += "[QMYE2],";
		  		}
		  		  		  	
		  		if(!string.IsNullOrEmpty(entity.ZJ))
		  		{
		  		    sql += "[ZJ],";
		  		}
		  		  		  	// Drops the trailing comma from the column list. This assumes at least
		  		  		  	// one property was set, so that the last character really is a comma.
		  		  		  	sql = sql.Substring(0, sql.Length - 1);
		        sql += ") values (";
		        // Parameters are collected only in the second pass, in placeholder order. For
		        // example, with only BBXMBM1 = "A" and ZJ = "k" set, the final text is insert into
		        // [UC_SB_JRQYCWBB_BXL_ZCFZB]([BBXMBM1],[ZJ]) values (@BBXMBM1,@ZJ), with two
		        // parameters in that order.
		        List<OleDbParameter> parameters = new List<OleDbParameter>();
		        		  	
		  		if(!string.IsNullOrEmpty(entity.BBXMBM1))
		  		{
		  		    sql += "@BBXMBM1,";
		  		    parameters.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.BBXMBM2))
		  		{
		  		    sql += "@BBXMBM2,";
		  		    parameters.Add(new OleDbParameter("@BBXMBM2", entity.BBXMBM2));
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.BBXMMC1))
		  		{
		  		    sql += "@BBXMMC1,";
		  		    parameters.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.BBXMMC2))
		  		{
		  		    sql += "@BBXMMC2,";
		  		    parameters.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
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
		  		  	
		  		if(!string.IsNullOrEmpty(entity.NCYE1))
		  		{
		  		    sql += "@NCYE1,";
		  		    parameters.Add(new OleDbParameter("@NCYE1", entity.NCYE1));
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.NCYE2))
		  		{
		  		    sql += "@NCYE2,";
		  		    parameters.Add(new OleDbParameter("@NCYE2", entity.NCYE2));
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.QMYE1))
		  		{
		  		    sql += "@QMYE1,";
		  		    parameters.Add(new OleDbParameter("@QMYE1", entity.QMYE1));
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.QMYE2))
		  		{
		  		    sql += "@QMYE2,";
		  		    parameters.Add(new OleDbParameter("@QMYE2", entity.QMYE2));
		  		}
		  		  		  	
		  		if(!string.IsNullOrEmpty(entity.ZJ))
		  		{
		  		    // ZJ is inserted only when non-empty, so the key must be set by the caller
		  		    // before calling this method.
		  		    sql += "@ZJ,";
		  		    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
		  		}
		  		  		  	// Same trim as the column list: it removes the last comma before the
		  		  		  	// closing parenthesis.
		  		  		  	sql = sql.Substring(0, sql.Length - 1);
		        sql += ")";
		        
			    // The int from ExecuteCompilation is returned to the caller unchanged.
			    return base.ExecuteCompilation(sql, parameters, CommandType.Text);
		    }
		    catch(Exception ex)
		    {
		        throw ex;
		    }
		 }
		/// <summary>
		 ///  实体[UC_SB_JRQYCWBB_BXL_ZCFZBEntity] 修改 金融企业财务报表_报下留_资产负债表信息
		/// </summary>
		 /// <param name="entity">实体参数</param>
		 /// <returns>是否成功</returns>
		 public int UpdateUC_SB_JRQYCWBB_BXL_ZCFZB(UC_SB_JRQYCWBB_BXL_ZCFZBEntity entity)
		 {
		    try
		    {
		         // Every non-key column is assigned, whatever the entity holds, so an update
		         // replaces the whole row apart from ZJ.
		         string sql = "update [UC_SB_JRQYCWBB_BXL_ZCFZB] set ";
		        List<OleDbParameter> parameters = new List<OleDbParameter>();
		        		  		  	
		  		// A null or empty property is written as DBNull. To keep an existing value, the
		  		// caller must pass it in again. Both branches emit the same SET text and differ
		  		// only in the parameter value.
		  		if(!string.IsNullOrEmpty(entity.BBXMBM1))
		  		{
		  		    sql += "[BBXMBM1] = @BBXMBM1,";
		  		    parameters.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
		  		} else {
		  		    sql += "[BBXMBM1] = @BBXMBM1,";
		  		  	parameters.Add(new OleDbParameter("@BBXMBM1", DBNull.Value));
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.BBXMBM2))
		  		{
		  		    sql += "[BBXMBM2] = @BBXMBM2,";
		  		    parameters.Add(new OleDbParameter("@BBXMBM2", entity.BBXMBM2));
		  		} else {
		  		    sql += "[BBXMBM2] = @BBXMBM2,";
		  		  	parameters.Add(new OleDbParameter("@BBXMBM2", DBNull.Value));
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.BBXMMC1))
		  		{
		  		    sql += "[BBXMMC1] = @BBXMMC1,";
		  		    parameters.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
		  		} else {
		  		    sql += "[BBXMMC1] = @BBXMMC1,";
		  		  	parameters.Add(new OleDbParameter("@BBXMMC1", DBNull.Value));
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.BBXMMC2))
		  		{
		  		    sql += "[BBXMMC2] = @BBXMMC2,";
		  		    parameters.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
		  		} else {
		  		    sql += "[BBXMMC2] = @BBXMMC2,";
		  		  	parameters.Add(new OleDbParameter("@BBXMMC2", DBNull.Value));
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.CZWDBH))
		  		{
		  		    sql += "[CZWDBH] = @CZWDBH,";
		  		    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
		  		} else {
		  		    sql += "[CZWDBH] = @CZWDBH,";
		  		  	parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
		  		}
		  		  	
		  		// A CZWDXH of null is written as DBNull, clearing the stored sequence value.
		  		if(entity.CZWDXH != null)
		  		{
		  		    sql += "[CZWDXH] = @CZWDXH,";
		  		    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
		  		} else {
		  		    sql += "[CZWDXH] = @CZWDXH,";
		  		  	parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.NCYE1))
		  		{
		  		    sql += "[NCYE1] = @NCYE1,";
		  		    parameters.Add(new OleDbParameter("@NCYE1", entity.NCYE1));
		  		} else {
		  		    sql += "[NCYE1] = @NCYE1,";
		  		  	parameters.Add(new OleDbParameter("@NCYE1", DBNull.Value));
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.NCYE2))
		  		{
		  		    sql += "[NCYE2] = @NCYE2,";
		  		    parameters.Add(new OleDbParameter("@NCYE2", entity.NCYE2));
		  		} else {
		  		    sql += "[NCYE2] = @NCYE2,";
		  		  	parameters.Add(new OleDbParameter("@NCYE2", DBNull.Value));
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.QMYE1))
		  		{
		  		    sql += "[QMYE1] = @QMYE1,";
		  		    parameters.Add(new OleDbParameter("@QMYE1", entity.QMYE1));
		  		} else {
		  		    sql += "[QMYE1] = @QMYE1,";
		  		  	parameters.Add(new OleDbParameter("@QMYE1", DBNull.Value));
		  		}
		  		  	
		  		if(!string.IsNullOrEmpty(entity.QMYE2))
		  		{
		  		    sql += "[QMYE2] = @QMYE2,";
		  		    parameters.Add(new OleDbParameter("@QMYE2", entity.QMYE2));
		  		} else {
		  		    sql += "[QMYE2] = @QMYE2,";
		  		  	parameters.Add(new OleDbParameter("@QMYE2", DBNull.Value));
		  		}
		  		  		//主键不能为空
	  			sql = sql.Substring(0, sql.Length - 1);
		        // Plain equality on ZJ, so at most the rows with that exact key are changed.
		        sql += " where ZJ = @ZJ";
		        // The ZJ parameter is added last because its placeholder comes after all the SET
		        // placeholders, keeping the positional binding aligned.
		        parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
		        
			    return base.ExecuteCompilation(sql, parameters, CommandType.Text);
		        } 
		    catch(Exception ex)
		    {
		        throw ex;
		    }
		 }
		 /// <summary>
		 ///  实体[UC_SB_JRQYCWBB_BXL_ZCFZBEntity] 删除 金融企业财务报表_报下留_资产负债表信息 
		 /// </summary>
		 /// <param name="deleteGUID">删除实体主建参数</param>
		 /// <returns>是否成功</returns>
		 public int DeleteUC_SB_JRQYCWBB_BXL_ZCFZB(string deleteGUID)
		 {
		    try
		    {
			    // Removes only rows whose ZJ equals deleteGUID exactly.
			    String sql = "delete from [UC_SB_JRQYCWBB_BXL_ZCFZB] where [ZJ] = @DeleteGUID";
			    List<OleDbParameter> parameters = new List<OleDbParameter>() { new OleDbParameter("@DeleteGUID", deleteGUID) };
			    return base.ExecuteCompilation(sql, parameters, CommandType.Text);
		    }
		    catch(Exception ex)
		    {
		        throw ex;
		    }
		 }
		 /// <summary>
		 ///  实体[UC_SB_JRQYCWBB_BXL_ZCFZBEntity] 删除 金融企业财务报表_报下留_资产负债表信息 By 单位代码
		 /// </summary>
		 /// <param name="CZWDBH">删除实体主建参数</param>
		 /// <returns>是否成功</returns>
		 public int DeleteUC_SB_JRQYCWBB_BXL_ZCFZBByCZWDBH(string CZWDBH)
		 {
		    try
		    {
		
		    	// Exact match on CZWDBH, removing every row that carries that value, not just one.
		    	String sql = "delete from [UC_SB_JRQYCWBB_BXL_ZCFZB] where [CZWDBH] = @CZWDBH";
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
