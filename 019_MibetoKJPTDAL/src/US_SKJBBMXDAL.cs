/*
 * Maps the US_SKJBBMX table to US_SKJBBMXEntity objects through OleDb, running SQL text with the
 * inherited ExecuteQuery and ExecuteCompilation. Each statement is built column by column, with a
 * parameter added in the same step, because OleDb binds ? placeholders by position. ZJ_SJKBBMX is
 * the key for the single-row lookup, update and delete. Every query that matches nothing returns
 * null, not an empty list. QueryExceedLocalVersion selects flagged rows whose BBH is above a given
 * value, sorted by BBH and then by JBZXSX.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
namespace Mibeto.KJPT.DAL
{
	public class US_SKJBBMXDAL:BaseDAL
	{
		#region field define
		/// <summary>
		/// Built once in the constructor with eight identity entries and passed to every
		/// ExecuteQuery call.
		/// </summary>
		Dictionary<string,string> entityMap = new Dictionary<string,string>(); 
		#endregion
	
		#region init
		/// <summary>
		/// 初始化
		/// </summary>
		public US_SKJBBMXDAL()
		{ 
 
			entityMap.Add("ZJ_SJKBBMX","ZJ_SJKBBMX");
			entityMap.Add("BBH","BBH");
			entityMap.Add("QYBZ","QYBZ");
			entityMap.Add("GXSJ","GXSJ");
			entityMap.Add("GXML","GXML");
			entityMap.Add("GXR","GXR");
			entityMap.Add("GXMLWZ","GXMLWZ");
			entityMap.Add("JBZXSX","JBZXSX");			
		}

		#endregion		
		#region 数据库查询
		public US_SKJBBMXEntity QueryUS_SKJBBMXByGUID(string queryGUID)
		{
			try
			{
				string SQL = "select * from US_SKJBBMX where ZJ_SJKBBMX = ?";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				parameters.Add(new OleDbParameter("QueryGUID",queryGUID));	
				// Returns the first row only, or null when no row has this ZJ_SJKBBMX.
				List<US_SKJBBMXEntity> entityList = ExecuteQuery<US_SKJBBMXEntity>(SQL,parameters,CommandType.Text, entityMap);
				if(entityList.Count > 0)
				{
					return entityList[0];
				}
				else
				{
					return null;
				}
			}catch(Exception e)
			{
				throw e;
			}
		}
		#endregion	

		#region 数据库查询所有
		public List<US_SKJBBMXEntity> QueryUS_SKJBBMXAll()
		{
			try
			{
				string SQL = "select * from US_SKJBBMX";
				List<US_SKJBBMXEntity> entityList = ExecuteQuery<US_SKJBBMXEntity>(SQL,CommandType.Text, entityMap);
				// An empty table gives null, so callers must check for null before iterating.
				if(entityList.Count > 0)
				{
					return entityList;
				}
				else
				{
					return null;
				}
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		#endregion

		#region 实体查找
		public List<US_SKJBBMXEntity> ScreenUS_SKJBBMX(US_SKJBBMXEntity entity)
		{
			try
			{
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				// The 1=1 lets each optional condition be appended as ' and ...'; an entity with
				// nothing set returns all rows.
				string strSql = @"select * from US_SKJBBMX where 1=1";
				
				// Unlike the US_SJKBBGL filter, the key here matches as a substring, so a partial
				// ZJ_SJKBBMX can return several rows; BBH, QYBZ, GXMLWZ and JBZXSX match exactly
				// when non-null.
				if (!string.IsNullOrEmpty(entity.ZJ_SJKBBMX ))
				{ 
					strSql += @" and ZJ_SJKBBMX like '%'||?||'%'";
 					parameters.Add( new OleDbParameter("ZJ_SJKBBMX",entity.ZJ_SJKBBMX));
				}					
				
				if ( entity.BBH != null )
				{ 
					strSql += " and BBH = ?";
 					parameters.Add( new OleDbParameter("BBH",entity.BBH));
				}				
				
				if ( entity.QYBZ != null )
				{ 
					strSql += " and QYBZ = ?";
 					parameters.Add( new OleDbParameter("QYBZ",entity.QYBZ));
				}				
				
				// A GXSJ equal to the default DateTime is treated as unset; any other value is
				// sent as yyyy-MM-dd HH:mm:ss text to fit the to_date mask.
				if( entity.GXSJ != null && entity.GXSJ != new DateTime())
				{
					strSql += " and GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
 					parameters.Add( new OleDbParameter("GXSJ",Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
				}				
				
				// GXML and GXR are substring matches, skipped when null or empty. Example: GXR set
				// to ab and JBZXSX set to 3 produce and GXR like '%'||?||'%' and JBZXSX = ?, with
				// parameters ab then 3.
				if (!string.IsNullOrEmpty(entity.GXML ))
				{ 
					strSql += @" and GXML like '%'||?||'%'";
 					parameters.Add( new OleDbParameter("GXML",entity.GXML));
				}					
				
				if (!string.IsNullOrEmpty(entity.GXR ))
				{ 
					strSql += @" and GXR like '%'||?||'%'";
 					parameters.Add( new OleDbParameter("GXR",entity.GXR));
				}					
				
				if (entity.GXMLWZ != null)
				{ 
					strSql += " and GXMLWZ = ?";
 					parameters.Add( new OleDbParameter("GXMLWZ",entity.GXMLWZ));
				}				
				
				if (entity.JBZXSX != null)
				{ 
					strSql += " and JBZXSX = ?";
 					parameters.Add( new OleDbParameter("JBZXSX",entity.JBZXSX));
				}				
				List<US_SKJBBMXEntity> entityList = ExecuteQuery<US_SKJBBMXEntity>(strSql, parameters, CommandType.Text, entityMap);

				if (entityList.Count > 0) 
				{ 
					return entityList; 
				}
				else
				{
					return null;
				}
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		#endregion
		
		#region 数据库插入
		/// <summary>
		/// 数据库插入
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int InsertUS_SKJBBMX(US_SKJBBMXEntity entity)
		{
			try
			{
				// The two passes below use the same conditions in the same order, which keeps the
				// Nth column, the Nth ? and the Nth parameter aligned.
				string SQL = @"insert into US_SKJBBMX(";
				
				if (!string.IsNullOrEmpty(entity.ZJ_SJKBBMX ))
				{ 
					SQL += "ZJ_SJKBBMX,";
				}				
				
				if ( entity.BBH != null )
				{ 
					SQL += "BBH,";
				}				
				
				if ( entity.QYBZ != null )
				{ 
					SQL += "QYBZ,";
				}				
				
				if( entity.GXSJ != null && entity.GXSJ != new DateTime())
				{
					SQL += "GXSJ,";
				}				
				
				if (!string.IsNullOrEmpty(entity.GXML ))
				{ 
					SQL += "GXML,";
				}				
				
				if (!string.IsNullOrEmpty(entity.GXR ))
				{ 
					SQL += "GXR,";
				}				
				
				if (entity.GXMLWZ != null)
				{ 
					SQL += "GXMLWZ,";
				}				
				
				if (entity.JBZXSX != null)
				{ 
					SQL += "JBZXSX,";
				}				

				// Removes the comma after the last column; the insert needs at least one populated
				// field for this to cut a comma and not the opening parenthesis.
				SQL = SQL.Substring(0, SQL.Length - 1);

				SQL += ") values (";
				List<OleDbParameter> parameters = new List<OleDbParameter>();

				if (!string.IsNullOrEmpty(entity.ZJ_SJKBBMX ))
				{ 
					SQL += "?,";
 					parameters.Add( new OleDbParameter("ZJ_SJKBBMX",entity.ZJ_SJKBBMX));
				}				
				
				if ( entity.BBH != null )
				{ 
					SQL += "?,";
 					parameters.Add( new OleDbParameter("BBH",entity.BBH));
				}				
				
				if ( entity.QYBZ != null )
				{ 
					SQL += "?,";
 					parameters.Add( new OleDbParameter("QYBZ",entity.QYBZ));
				}				
				
				if( entity.GXSJ != null && entity.GXSJ != new DateTime())
				{
					SQL += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
 					parameters.Add( new OleDbParameter("GXSJ",entity.GXSJ));
				}				
				
				if (!string.IsNullOrEmpty(entity.GXML ))
				{ 
					SQL += "?,";
 					parameters.Add( new OleDbParameter("GXML",entity.GXML));
				}				
				
				if (!string.IsNullOrEmpty(entity.GXR ))
				{ 
					SQL += "?,";
 					parameters.Add( new OleDbParameter("GXR",entity.GXR));
				}				
				
				if (entity.GXMLWZ != null)
				{ 
					SQL += "?,";
 					parameters.Add( new OleDbParameter("GXMLWZ",entity.GXMLWZ));
				}				
				
				if (entity.JBZXSX != null)
				{ 
					SQL += "?,";
 					parameters.Add( new OleDbParameter("JBZXSX",entity.JBZXSX));
				}				

				// Strips the comma after the last value before the values list is closed.
				SQL = SQL.Substring(0, SQL.Length - 1);
				SQL += ")";
				return ExecuteCompilation(SQL, parameters,CommandType.Text);
			}catch(Exception e)
			{
				throw e;
			}
		}

		#endregion
		#region 数据库修改
		public int UpdateUS_SKJBBMX(US_SKJBBMXEntity entity)
		{
			try
			{
				string SQL = @"update US_SKJBBMX set ";
				List<OleDbParameter> parameters = new List<OleDbParameter>();

				// BBH and QYBZ are written only when non-null and otherwise keep their stored
				// values; the key ZJ_SJKBBMX never appears in the SET list.
				if ( entity.BBH != null )
				{ 
					SQL += "BBH = ?,";
 					parameters.Add( new OleDbParameter("BBH",entity.BBH));
				}									
				
				if ( entity.QYBZ != null )
				{ 
					SQL += "QYBZ = ?,";
 					parameters.Add( new OleDbParameter("QYBZ",entity.QYBZ));
				}			

				// From GXSJ on, every column is always written, as DBNull when the entity value is
				// missing, so an update clears those columns; this also means the SET list is
				// never empty before the trim.
				if (entity.GXSJ != null && entity.GXSJ != new DateTime())
				{ 
					SQL += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					parameters.Add(new OleDbParameter("GXSJ", entity.GXSJ));
				}
				else
				{
					SQL += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					parameters.Add(new OleDbParameter("GXSJ", DBNull.Value));				//null数据库映射
				}										
				if (!string.IsNullOrEmpty(entity.GXML ))
				{ 
					SQL += "GXML = ?,";
 					parameters.Add( new OleDbParameter("GXML",entity.GXML));
				}
				else
				{
					SQL += "GXML = ?,";
					parameters.Add(new OleDbParameter("GXML", DBNull.Value));
				}									
				
				if (!string.IsNullOrEmpty(entity.GXR ))
				{ 
					SQL += "GXR = ?,";
 					parameters.Add( new OleDbParameter("GXR",entity.GXR));				
				}
				else
				{
					SQL += "GXR = ?,";	
					parameters.Add(new OleDbParameter("GXR", DBNull.Value));				
				}		
				if (entity.GXMLWZ != null)
				{ 
					SQL += "GXMLWZ = ?,";
 					parameters.Add( new OleDbParameter("GXMLWZ",entity.GXMLWZ));
				}
				else
				{
					SQL += "GXMLWZ = ?,";					
					parameters.Add(new OleDbParameter("GXMLWZ", DBNull.Value));
				}									
				
				if (entity.JBZXSX != null)
				{ 
					SQL += "JBZXSX = ?,";
 					parameters.Add( new OleDbParameter("JBZXSX",entity.JBZXSX));		
				}
				else
				{
					SQL += "JBZXSX = ?,";	
					parameters.Add(new OleDbParameter("JBZXSX", DBNull.Value));
				}							
				// Trims the last SET comma, then appends the key condition, whose parameter binds
				// last.
				SQL = SQL.Substring(0, SQL.Length - 1);
				SQL += @" where  ZJ_SJKBBMX = ?";
 					// The empty parameter name has no effect, because the value binds to the final
 					// ? by position.
 					parameters.Add( new OleDbParameter("",entity.ZJ_SJKBBMX));
				
				return ExecuteCompilation(SQL, parameters, CommandType.Text);
			
			}catch(Exception e)
			{
				throw e;
			}
		}		

		#endregion

		#region 数据库删除
		public int DeleteUS_SKJBBMX(string deleteGUID)
		{
			try
			{
				// Deletes by exact key and returns whatever ExecuteCompilation reports.
				string SQL = "delete from US_SKJBBMX where ZJ_SJKBBMX = ?";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				parameters.Add(new OleDbParameter("DeleteGUID",deleteGUID));
				return ExecuteCompilation(SQL, parameters, CommandType.Text);
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		#endregion
		/// <summary>
		/// 获取所有大于本地数据库版本且启用标志为true的脚本
		/// </summary>
		/// <param name="localDatabaseVersion"></param>
		/// <returns></returns>
		public List<US_SKJBBMXEntity> QueryExceedLocalVersion(string localDatabaseVersion)
		{
			try
			{
				// Results are sorted by BBH and, within equal BBH, by JBZXSX, so a caller walking
				// the list meets each BBH group in turn; no qualifying rows gives null.
				string SQL = "select * from US_SKJBBMX where BBH > ? and QYBZ = 1 order by BBH,JBZXSX";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				parameters.Add(new OleDbParameter("BBH", localDatabaseVersion));
				List<US_SKJBBMXEntity> entityList = ExecuteQuery<US_SKJBBMXEntity>(SQL, parameters, CommandType.Text, entityMap);
				if (entityList.Count > 0)
				{
					return entityList;
				}
				else
				{
					return null;
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}
	}
}
