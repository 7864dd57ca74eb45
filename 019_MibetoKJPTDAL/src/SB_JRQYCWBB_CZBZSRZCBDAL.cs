/*
 * Provides select, filtered select, insert, update and delete for table SB_JRQYCWBB_CZBZSRZCB.
 * Each method builds SQL with positional ? placeholders and passes it, with a matching
 * OleDbParameter list, to the ExecuteQuery and ExecuteCompilation helpers inherited from BaseDAL.
 * Table and column names are wrapped in double quotes, which in standard SQL makes them exact,
 * case-sensitive identifiers. Reads hand entityMap to the query helper and return null when no row
 * matches. Inserts and filters use only the fields that are set, while updates rewrite every
 * non-key column and select the row by ZJ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    public class SB_JRQYCWBB_CZBZSRZCBDAL : BaseDAL
    {
        
        /// <summary>
        /// 设置Entity属性与数据库字段之间的映射
        /// </summary>
    	private Dictionary<string, string> entityMap = new Dictionary<string, string>();
    	/// <summary>
    	/// Maps each of the six names ZJ, CZWDBH, CZWDXH, XM1, SNS and BNS to itself. A new column
    	/// needs an entry here as well as in the SQL-building methods below.
    	/// </summary>
    	public SB_JRQYCWBB_CZBZSRZCBDAL()
    	{
    		 entityMap.Add("ZJ","ZJ");
		 entityMap.Add("CZWDBH","CZWDBH");
		 entityMap.Add("CZWDXH","CZWDXH");
		 entityMap.Add("XM1","XM1");
		 entityMap.Add("SNS","SNS");
		 entityMap.Add("BNS","BNS");

    	}
    	
    	/// <summary>
        /// 根据GUID查询记录
        /// </summary>
        /// <returns>Entity</returns>
        public SB_JRQYCWBB_CZBZSRZCBEntity QuerySB_JRQYCWBB_CZBZSRZCBByGUID(String queryGUID)
        {
            try
            {
                // Quoted identifiers must match the column case in the database exactly; the
                // single ? binds queryGUID by position.
                String sql = "select * from \"SB_JRQYCWBB_CZBZSRZCB\" where \"ZJ\" = ?";
                
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
            	parameterList.Add(new OleDbParameter("QueryGUID", queryGUID));
            	
            	List<SB_JRQYCWBB_CZBZSRZCBEntity> entities = ExecuteQuery<SB_JRQYCWBB_CZBZSRZCBEntity>(sql, parameterList, CommandType.Text, entityMap);
            	// Only the first matching row is returned, and no match gives null.
            	if(entities.Count>0)
            	{
            		return entities[0];	
            	}
            	
            	return null;
            	
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 查询实体类所在表的所有记录
        /// </summary>
        /// <returns>Entity List</returns>
       public List<SB_JRQYCWBB_CZBZSRZCBEntity> QuerySB_JRQYCWBB_CZBZSRZCBAll()
        {
            try
            {
               String sql = "select * from \"SB_JRQYCWBB_CZBZSRZCB\"";

               List<SB_JRQYCWBB_CZBZSRZCBEntity> entities = ExecuteQuery<SB_JRQYCWBB_CZBZSRZCBEntity>(sql, CommandType.Text, entityMap);
            	 // An empty table gives null, not an empty list.
            	 if(entities.Count>0)
            	{
            		return entities;	
            	}
            	
            	return null;
            
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 按条件查询
        /// </summary>
        /// <returns>Entity List</returns>
        public List<SB_JRQYCWBB_CZBZSRZCBEntity> ScreenSB_JRQYCWBB_CZBZSRZCB(SB_JRQYCWBB_CZBZSRZCBEntity entity)
        {
              try
            {
            	List<OleDbParameter> parameterList = new List<OleDbParameter>(); 
            	// 1=1 lets each filter below begin with " and"; an entity with no fields set
            	// returns every row.
            	String sql = "select * from \"SB_JRQYCWBB_CZBZSRZCB\" where 1=1";
            
            	if ( !string.IsNullOrEmpty(entity.ZJ)) 
				{
				    sql += " and \"ZJ\" = ?";
				    parameterList.Add(new OleDbParameter("ZJ", entity.ZJ));
				}
				if ( !string.IsNullOrEmpty(entity.CZWDBH)) 
				{
				    sql += " and \"CZWDBH\" = ?";
				    parameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
				}
				if ( entity.CZWDXH != null ) 
				{
				    sql += " and \"CZWDXH\" = ?";
				    parameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
				}
				// XM1 is matched by exact equality, not by a substring search, and a null or empty
				// value skips the filter.
				if ( !string.IsNullOrEmpty(entity.XM1)) 
				{
				    sql += " and \"XM1\" = ?";
				    parameterList.Add(new OleDbParameter("XM1", entity.XM1));
				}
				// SNS and BNS filter only when not null, using exact equality.
				if ( entity.SNS != null ) 
				{
				    sql += " and \"SNS\" = ?";
				    parameterList.Add(new OleDbParameter("SNS", entity.SNS));
				}
				if ( entity.BNS != null ) 
				{
				    sql += " and \"BNS\" = ?";
				    parameterList.Add(new OleDbParameter("BNS", entity.BNS));
				}
				
				
				// No order by clause is added, so the row order is whatever the database returns.
				List<SB_JRQYCWBB_CZBZSRZCBEntity> entities = ExecuteQuery<SB_JRQYCWBB_CZBZSRZCBEntity>(sql, parameterList, CommandType.Text, entityMap);
            	 if(entities.Count>0)
            	{
            		return entities;	
            	}
            	
            	return null;
            
       		}
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 插入记录
        /// </summary>
        /// <returns>int</returns>
        public int InsertSB_JRQYCWBB_CZBZSRZCB(SB_JRQYCWBB_CZBZSRZCBEntity entity)
        {
            try
            {
            	
                //拼接SQL语句
                string sql = "insert into \"SB_JRQYCWBB_CZBZSRZCB\"(";
                // The column list and the values list are built by two passes with identical tests
                // in identical order, so the k-th quoted column pairs with the k-th ?.
                if (!string.IsNullOrEmpty(entity.ZJ))
				{
                    sql += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
                    sql += "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null )
				{
                    sql += "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.XM1))
				{
                    sql += "\"XM1\",";
                }
                if (entity.SNS != null )
				{
                    sql += "\"SNS\",";
                }
                if (entity.BNS != null )
				{
                    sql += "\"BNS\",";
                }
                
                // Removes the trailing comma, so "ZJ","XM1", becomes "ZJ","XM1". At least one
                // field must be set, because with none the character removed is the opening
                // parenthesis.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("ZJ", entity.ZJ ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH ));
                }
                if (entity.CZWDXH != null )
				{

                    sql += "?,";
                    parameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH ));
                }
                if (!string.IsNullOrEmpty(entity.XM1))
				{
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("XM1", entity.XM1 ));
                }
                if (entity.SNS != null )
				{

                    sql += "?,";
                    parameterList.Add(new OleDbParameter("SNS", entity.SNS ));
                }
                if (entity.BNS != null )
				{

                    sql += "?,";
                    parameterList.Add(new OleDbParameter("BNS", entity.BNS ));
                }
                
                // The same trim for the placeholders before the values list is closed.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
            	
            	return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 修改记录
        /// </summary>
        /// <returns>int</returns>
        public int UpdateSB_JRQYCWBB_CZBZSRZCB(SB_JRQYCWBB_CZBZSRZCBEntity entity)
        {
            try
            {
                //拼接SQL语句
                string sql = "update \"SB_JRQYCWBB_CZBZSRZCB\" set ";
                
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                
				 // All five non-key columns are always assigned, with DBNull.Value when the entity
				 // field is null or empty. The statement therefore always holds six ? marks and
				 // fully overwrites the row's non-key values.
				 if (!string.IsNullOrEmpty(entity.CZWDBH)) 
				{
				    sql += "\"CZWDBH\" = ?,";
				    parameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
				{
				    sql += "\"CZWDBH\" = ?,";
				    parameterList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null) 
				{
				    sql += "\"CZWDXH\" = ?,";
				    parameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
				{
				    sql += "\"CZWDXH\" = ?,";
				    parameterList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM1)) 
				{
				    sql += "\"XM1\" = ?,";
				    parameterList.Add(new OleDbParameter("XM1", entity.XM1));
                }
                else
				{
				    sql += "\"XM1\" = ?,";
				    parameterList.Add(new OleDbParameter("XM1", DBNull.Value));
                }
                if (entity.SNS != null) 
				{
				    sql += "\"SNS\" = ?,";
				    parameterList.Add(new OleDbParameter("SNS", entity.SNS));
                }
                else
				{
				    sql += "\"SNS\" = ?,";
				    parameterList.Add(new OleDbParameter("SNS", DBNull.Value));
                }
                if (entity.BNS != null) 
				{
				    sql += "\"BNS\" = ?,";
				    parameterList.Add(new OleDbParameter("BNS", entity.BNS));
                }
                else
				{
				    sql += "\"BNS\" = ?,";
				    parameterList.Add(new OleDbParameter("BNS", DBNull.Value));
                }
								
				sql = sql.Substring(0, sql.Length - 1);
            	sql += " where \"ZJ\" = ?";
            	
            	// The parameter name includes quote characters, but OleDb binds by position. Only
            	// its place as the last parameter, matching the final ? in the where clause,
            	// matters.
            	parameterList.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
            	
            	return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 根据GUID删除记录
        /// </summary>
        /// <returns>int</returns>
        public int DeleteSB_JRQYCWBB_CZBZSRZCB(String deleteGUID)
        {
            try
            {
                // Deletes the rows whose ZJ equals deleteGUID; the return value is passed straight
                // from ExecuteCompilation.
                string sql = "delete from \"SB_JRQYCWBB_CZBZSRZCB\" where \"ZJ\" = ?";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 根据CZWDBH删除记录
        /// </summary>
        /// <returns>int</returns>
        public int DeleteSB_JRQYCWBB_CZBZSRZCBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes every row with the given CZWDBH, which may be more than one.
                string sql = "delete from \"SB_JRQYCWBB_CZBZSRZCB\" where \"CZWDBH\" = ?";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    	
    }
}
