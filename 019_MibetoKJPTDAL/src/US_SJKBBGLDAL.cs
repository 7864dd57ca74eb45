/*
 * Reads and writes rows of the US_SJKBBGL table through OleDb, running SQL text with the inherited
 * ExecuteQuery or ExecuteCompilation. Queries pass entityMap so that rows come back as
 * US_SJKBBGLEntity objects. Every lookup that finds nothing returns null, not an empty list. The
 * insert, update and filter methods build their SQL one column at a time and add a parameter in
 * the same step, because OleDb binds ? placeholders by position and ignores their names. ZJ is the
 * key that the single-row lookup, update and delete match on.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using System.Linq;
namespace Mibeto.KJPT.DAL
{
	public class US_SJKBBGLDAL:BaseDAL
	{
		#region field define
		/// <summary>
		/// Filled once in the constructor and shared by all query methods; each of the six entries
		/// maps a name to itself.
		/// </summary>
		Dictionary<string,string> entityMap = new Dictionary<string,string>(); 
		#endregion
	
		#region init
		public US_SJKBBGLDAL()
		{ 
 
			entityMap.Add("ZJ","ZJ");
			entityMap.Add("BBH","BBH");
			entityMap.Add("QYBZ","QYBZ");
			entityMap.Add("BBLJ","BBLJ");
			entityMap.Add("GXR","GXR");
			entityMap.Add("GCSJ","GCSJ");			
		}

		#endregion		
		#region 数据库查询
		public US_SJKBBGLEntity QueryUS_SJKBBGLByGUID(string queryGUID)
		{
			try
			{
				string SQL = "select * from US_SJKBBGL where ZJ = ?";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				parameters.Add(new OleDbParameter("QueryGUID",queryGUID));	
				// The name QueryGUID is not matched against the SQL; the value binds to the single
				// ? by position.
				List<US_SJKBBGLEntity> entityList = ExecuteQuery<US_SJKBBGLEntity>(SQL,parameters,CommandType.Text, entityMap);
				// Only the first row is returned, so any further rows with the same ZJ are
				// dropped.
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
		public List<US_SJKBBGLEntity> QueryUS_SJKBBGLAll()
		{
			try
			{
				string SQL = "select * from US_SJKBBGL";
				List<US_SJKBBGLEntity> entityList = ExecuteQuery<US_SJKBBGLEntity>(SQL,CommandType.Text, entityMap);
				// Callers must test for null, because an empty table yields null instead of an
				// empty list.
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
		public List<US_SJKBBGLEntity> ScreenUS_SJKBBGL(US_SJKBBGLEntity entity)
		{
			try
			{
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				// The always-true 1=1 lets each optional filter below start with ' and ', whatever
				// subset of fields is set; with no fields set the query returns the whole table.
				string strSql = @"select * from US_SJKBBGL where 1=1";
				
				// ZJ matches exactly, while BBH, BBLJ and GXR match as substrings, and QYBZ is
				// skipped only when null. Example: BBH set to 2 and QYBZ set to 1 gives where 1=1
				// and BBH like '%'||?||'%' and QYBZ = ?, with the two parameters in that order.
				if (!string.IsNullOrEmpty(entity.ZJ ))
				{ 
					strSql += " and ZJ = ?";
 					parameters.Add( new OleDbParameter("ZJ",entity.ZJ));
				}				
				
				if (!string.IsNullOrEmpty(entity.BBH ))
				{ 
					strSql += @" and BBH like '%'||?||'%'";
 					parameters.Add( new OleDbParameter("BBH",entity.BBH));
				}					
		
				if ( entity.QYBZ != null )
				{ 
					strSql += " and QYBZ = ?";
 					parameters.Add( new OleDbParameter("QYBZ",entity.QYBZ));
				}				
				
				if (!string.IsNullOrEmpty(entity.BBLJ ))
				{ 
					strSql += @" and BBLJ like '%'||?||'%'";
 					parameters.Add( new OleDbParameter("BBLJ",entity.BBLJ));
				}					
				
				if (!string.IsNullOrEmpty(entity.GXR ))
				{ 
					strSql += @" and GXR like '%'||?||'%'";
 					parameters.Add( new OleDbParameter("GXR",entity.GXR));
				}					
				
				// A GCSJ left at the default DateTime counts as unset and adds no filter;
				// otherwise the value is sent as yyyy-MM-dd HH:mm:ss text, the layout the to_date
				// mask reads.
				if( entity.GCSJ != null && entity.GCSJ != new DateTime())
				{
					strSql += " and GCSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
 					parameters.Add( new OleDbParameter("GCSJ",Convert.ToDateTime(entity.GCSJ).ToString("yyyy-MM-dd HH:mm:ss")));
				}				
				List<US_SJKBBGLEntity> entityList = ExecuteQuery<US_SJKBBGLEntity>(strSql, parameters, CommandType.Text, entityMap);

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
		public int InsertUS_SJKBBGL(US_SJKBBGLEntity entity)
		{
			try
			{
				// The column list and the values list below test the same conditions in the same
				// order, so the Nth column pairs with the Nth ? and the Nth parameter.
				string SQL = @"insert into US_SJKBBGL(";
				
				if (!string.IsNullOrEmpty(entity.ZJ ))
				{ 
					SQL += "ZJ,";
				}				
				
				if (!string.IsNullOrEmpty(entity.BBH ))
				{ 
					SQL += "BBH,";
				}				
				
				if ( entity.QYBZ != null )
				{ 
					SQL += "QYBZ,";
				}				
				
				if (!string.IsNullOrEmpty(entity.BBLJ ))
				{ 
					SQL += "BBLJ,";
				}				
				
				if (!string.IsNullOrEmpty(entity.GXR ))
				{ 
					SQL += "GXR,";
				}				
				
				if( entity.GCSJ != null && entity.GCSJ != new DateTime())
				{
					SQL += "GCSJ,";
				}				

				// Drops the comma after the last chosen column; at least one field must be
				// populated, or this cuts the opening parenthesis instead.
				SQL = SQL.Substring(0, SQL.Length - 1);

				SQL += ") values (";
				List<OleDbParameter> parameters = new List<OleDbParameter>();

				if (!string.IsNullOrEmpty(entity.ZJ ))
				{ 
					SQL += "?,";
 					parameters.Add( new OleDbParameter("ZJ",entity.ZJ));
				}				
				
				if (!string.IsNullOrEmpty(entity.BBH ))
				{ 
					SQL += "?,";
 					parameters.Add( new OleDbParameter("BBH",entity.BBH));
				}				
				
				if ( entity.QYBZ != null )
				{ 
					SQL += "?,";
 					parameters.Add( new OleDbParameter("QYBZ",entity.QYBZ));
				}				
				
				if (!string.IsNullOrEmpty(entity.BBLJ ))
				{ 
					SQL += "?,";
 					parameters.Add( new OleDbParameter("BBLJ",entity.BBLJ));
				}				
				
				if (!string.IsNullOrEmpty(entity.GXR ))
				{ 
					SQL += "?,";
 					parameters.Add( new OleDbParameter("GXR",entity.GXR));
				}				
				
				if( entity.GCSJ != null && entity.GCSJ != new DateTime())
				{
					SQL += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
 					parameters.Add( new OleDbParameter("GCSJ",entity.GCSJ));
				}				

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
		public int UpdateUS_SJKBBGL(US_SJKBBGLEntity entity)
		{
			try
			{
				string SQL = @"update US_SJKBBGL set ";
				List<OleDbParameter> parameters = new List<OleDbParameter>();

				// BBH, BBLJ, GXR and GCSJ are always written, as DBNull when empty, so an update
				// clears them; QYBZ is written only when non-null and otherwise keeps its stored
				// value.
				if (!string.IsNullOrEmpty(entity.BBH ))
				{ 
					SQL += "BBH = ?,";
 					parameters.Add( new OleDbParameter("BBH",entity.BBH));
				}
				else
				{
					SQL += "BBH = ?,";
					parameters.Add(new OleDbParameter("BBH", DBNull.Value));
				}									
				
				if ( entity.QYBZ != null )
				{ 
					SQL += "QYBZ = ?,";
 					parameters.Add( new OleDbParameter("QYBZ",entity.QYBZ));
				}				
				
				if (!string.IsNullOrEmpty(entity.BBLJ ))
				{ 
					SQL += "BBLJ = ?,";
 					parameters.Add( new OleDbParameter("BBLJ",entity.BBLJ));
				}
				else
				{
					SQL += "BBLJ = ?,";
					parameters.Add(new OleDbParameter("BBLJ", DBNull.Value));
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
				if (entity.GCSJ != null && entity.GCSJ != new DateTime())
				{ 
					SQL += "GCSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					parameters.Add(new OleDbParameter("GCSJ", entity.GCSJ));
				}
				else
				{
					SQL += "GCSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					parameters.Add(new OleDbParameter("GCSJ", DBNull.Value));				//null数据库映射
				}										
				// BBH is always in the SET list, so the list is never empty and this trim always
				// removes a comma.
				SQL = SQL.Substring(0, SQL.Length - 1);
				// The key parameter is added last so that it binds to the final ?, after all SET
				// values.
				SQL += @" where ZJ = ?";
 					parameters.Add( new OleDbParameter("ZJ",entity.ZJ));
				
				return ExecuteCompilation(SQL, parameters, CommandType.Text);
			
			}catch(Exception e)
			{
				throw e;
			}
		}		

		#endregion

		#region 数据库删除
		/// <summary>
		/// Removes rows whose ZJ equals deleteGUID and returns whatever ExecuteCompilation reports.
		/// </summary>
		public int DeleteUS_SJKBBGL(string deleteGUID)
		{
			try
			{
				string SQL = "delete from US_SJKBBGL where ZJ = ?";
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
		/// 获取数据库最新的版本（启用标志为true并且为启用的RJBBGL所关联的版本）
		/// </summary>
		/// <returns></returns>
		public US_SJKBBGLEntity GetLastestDatabaseVersion()
		{
			try
			{
				// The subquery takes F_SJKBBZJ from the US_RJBBGL row with QYBZ = 1, and the
				// matching US_SJKBBGL row must itself have QYBZ = 1; no match gives null.
				string SQL = "select * from US_SJKBBGL where QYBZ = 1 and ZJ = (select F_SJKBBZJ from US_RJBBGL where QYBZ = 1)";
				List<US_SJKBBGLEntity> entityList = ExecuteQuery<US_SJKBBGLEntity>(SQL, CommandType.Text, entityMap);
				if (entityList.Count > 0)
				{
					return entityList.First();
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
