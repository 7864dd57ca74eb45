/*
 * Reads and writes rows of table SB_JRQYCWBB_CWBB2005_ZCFZB. Each method builds SQL text with
 * positional ? placeholders and passes it, with a matching list of OleDbParameter values, to the
 * ExecuteQuery or ExecuteCompilation helpers inherited from BaseDAL. Read methods also hand
 * entityMap to the query helper, and they return null rather than an empty list when nothing
 * matches. Insert and the filtered select include only the fields that are set, while update
 * writes every non-key column and selects the row by ZJ. OleDb binds ? by position, so each method
 * adds its parameters in exactly the order their placeholders appear in the text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    public class SB_JRQYCWBB_CWBB2005_ZCFZBDAL : BaseDAL
    {
        
        /// <summary>
        /// 设置Entity属性与数据库字段之间的映射
        /// </summary>
    	private Dictionary<string, string> entityMap = new Dictionary<string, string>();
    	/// <summary>
    	/// Fills this instance's entityMap with eleven entries whose key and value are the same
    	/// name, one per column used below. Every read method passes this map, so a new column
    	/// needs an entry here as well as in the SQL-building methods.
    	/// </summary>
    	public SB_JRQYCWBB_CWBB2005_ZCFZBDAL()
    	{
    		 entityMap.Add("ZJ","ZJ");
		 entityMap.Add("CZWDBH","CZWDBH");
		 entityMap.Add("CZWDXH","CZWDXH");
		 entityMap.Add("BBXMBM1","BBXMBM1");
		 entityMap.Add("BBXMMC1","BBXMMC1");
		 entityMap.Add("NCS1","NCS1");
		 entityMap.Add("NMS1","NMS1");
		 entityMap.Add("BBXMBM2","BBXMBM2");
		 entityMap.Add("BBXMMC2","BBXMMC2");
		 entityMap.Add("NCS2","NCS2");
		 entityMap.Add("NMS2","NMS2");

    	}
    	
    	/// <summary>
        /// 根据GUID查询记录
        /// </summary>
        /// <returns>Entity</returns>
        public SB_JRQYCWBB_CWBB2005_ZCFZBEntity QuerySB_JRQYCWBB_CWBB2005_ZCFZBByGUID(String queryGUID)
        {
            try
            {
                // The single ? is bound to queryGUID by position; the parameter name QueryGUID is
                // not matched against anything in the SQL.
                String sql = "select * from SB_JRQYCWBB_CWBB2005_ZCFZB where ZJ = ?";
                
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
            	parameterList.Add(new OleDbParameter("QueryGUID", queryGUID));
            	
            	List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity> entities = ExecuteQuery<SB_JRQYCWBB_CWBB2005_ZCFZBEntity>(sql, parameterList, CommandType.Text, entityMap);
            	// If several rows share the ZJ value, only the first one returned is kept; no
            	// match yields null, not an exception.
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
       public List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity> QuerySB_JRQYCWBB_CWBB2005_ZCFZBAll()
        {
            try
            {
               String sql = "select * from SB_JRQYCWBB_CWBB2005_ZCFZB";

               List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity> entities = ExecuteQuery<SB_JRQYCWBB_CWBB2005_ZCFZBEntity>(sql, CommandType.Text, entityMap);
            	 // An empty table gives null, not an empty list, so callers must test for null
            	 // before iterating.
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
        public List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity> ScreenSB_JRQYCWBB_CWBB2005_ZCFZB(SB_JRQYCWBB_CWBB2005_ZCFZBEntity entity)
        {
              try
            {
            	List<OleDbParameter> parameterList = new List<OleDbParameter>(); 
            	// The always-true 1=1 lets every optional filter below append its text starting
            	// with " and" without tracking whether it is the first condition. An entity with
            	// no fields set therefore returns the whole table.
            	String sql = "select * from SB_JRQYCWBB_CWBB2005_ZCFZB where 1=1";
            
            	// String filters are skipped when the value is null or empty, so an empty string
            	// cannot be used to search for empty values. The non-string fields are skipped
            	// only when null.
            	if ( !string.IsNullOrEmpty(entity.ZJ)) 
				{
				    sql += " and ZJ  = ? ";
				    parameterList.Add(new OleDbParameter("ZJ", entity.ZJ));
				}
				if ( !string.IsNullOrEmpty(entity.CZWDBH)) 
				{
				    sql += " and CZWDBH  = ? ";
				    parameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
				}
				if ( entity.CZWDXH != null ) 
				{
				    sql += " and CZWDXH = ?";
				    parameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
				}
				if ( !string.IsNullOrEmpty(entity.BBXMBM1)) 
				{
				    // The parameter is concatenated between % wildcards with ||, giving a
				    // substring match: BBXMBM1 = "AB" matches stored values such as "XABY". Any %
				    // or _ inside the value still acts as a LIKE wildcard.
				    sql += " and BBXMBM1 like '%'||?||'%'";
				    parameterList.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
				}
				if ( !string.IsNullOrEmpty(entity.BBXMMC1)) 
				{
				    sql += " and BBXMMC1 like '%'||?||'%'";
				    parameterList.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
				}
				
				// NCS1 and NMS1, like the other non-string fields, use exact equality rather than
				// LIKE.
				if ( entity.NCS1 != null ) 
				{
				    sql += " and NCS1 = ?";
				    parameterList.Add(new OleDbParameter("NCS1", entity.NCS1));
				}
				if ( entity.NMS1 != null ) 
				{
				    sql += " and NMS1 = ?";
				    parameterList.Add(new OleDbParameter("NMS1", entity.NMS1));
				}
				
				
				// The second group, BBXMBM2 and BBXMMC2, uses the same substring match as BBXMBM1
				// and BBXMMC1.
				if ( !string.IsNullOrEmpty(entity.BBXMBM2)) 
				{
				    sql += " and BBXMBM2 like '%'||?||'%'";
				    parameterList.Add(new OleDbParameter("BBXMBM2", entity.BBXMBM2));
				}
				if ( !string.IsNullOrEmpty(entity.BBXMMC2)) 
				{
				    sql += " and BBXMMC2 like '%'||?||'%'";
				    parameterList.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
				}
				
				if ( entity.NCS2 != null ) 
				{
				    sql += " and NCS2 = ?";
				    parameterList.Add(new OleDbParameter("NCS2", entity.NCS2));
				}
				if ( entity.NMS2 != null ) 
				{
				    sql += " and NMS2 = ?";
				    parameterList.Add(new OleDbParameter("NMS2", entity.NMS2));
				}
				

				// Results are sorted by CZWDXH; this clause has to come after all the where
				// conditions appended above.
				sql += " order by CZWDXH";
				
				// The parameter list already mirrors the order of the ? marks in sql, because each
				// branch above appended its text and its parameter together.
				List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity> entities = ExecuteQuery<SB_JRQYCWBB_CWBB2005_ZCFZBEntity>(sql, parameterList, CommandType.Text, entityMap);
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
        public int InsertSB_JRQYCWBB_CWBB2005_ZCFZB(SB_JRQYCWBB_CWBB2005_ZCFZBEntity entity)
        {
            try
            {
            	
                //拼接SQL语句
                string sql = "insert into SB_JRQYCWBB_CWBB2005_ZCFZB(";
                // First pass: list only the columns whose values are set, each followed by a
                // comma. The second pass below uses the same tests in the same order, so the n-th
                // column always pairs with the n-th ?. Changing one pass without the other shifts
                // values into the wrong columns.
                if (!string.IsNullOrEmpty(entity.ZJ))
				{
                    sql += "ZJ,";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
                    sql += "CZWDBH,";
                }
                if (entity.CZWDXH != null )
				{
                    sql += "CZWDXH,";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
				{
                    sql += "BBXMBM1,";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
                    sql += "BBXMMC1,";
                }
                if (entity.NCS1 != null )
				{
                    sql += "NCS1,";
                }
                if (entity.NMS1 != null )
				{
                    sql += "NMS1,";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
				{
                    sql += "BBXMBM2,";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
				{
                    sql += "BBXMMC2,";
                }
                if (entity.NCS2 != null )
				{
                    sql += "NCS2,";
                }
                if (entity.NMS2 != null )
				{
                    sql += "NMS2,";
                }
                
                // Drops the trailing comma, so "ZJ,CZWDBH," becomes "ZJ,CZWDBH". This assumes at
                // least one field is set, because with none the last character is the opening
                // parenthesis.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                
				// Second pass: one ? per listed column, with its parameter added at the same
				// moment so bind order matches placeholder order.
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
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
				{
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1 ));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1 ));
                }
                if (entity.NCS1 != null )
				{

                    sql += "?,";
                    parameterList.Add(new OleDbParameter("NCS1", entity.NCS1 ));
                }
                if (entity.NMS1 != null )
				{

                    sql += "?,";
                    parameterList.Add(new OleDbParameter("NMS1", entity.NMS1 ));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
				{
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("BBXMBM2", entity.BBXMBM2 ));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
				{
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2 ));
                }
                if (entity.NCS2 != null )
				{

                    sql += "?,";
                    parameterList.Add(new OleDbParameter("NCS2", entity.NCS2 ));
                }
                if (entity.NMS2 != null )
				{

                    sql += "?,";
                    parameterList.Add(new OleDbParameter("NMS2", entity.NMS2 ));
                }
                
                // The same trim on the values list, for example "?,?," becomes "?,?" before the
                // closing parenthesis.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
            	
            	// Columns left out of the insert are not written by this statement. The method
            	// returns whatever ExecuteCompilation yields.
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
        public int UpdateSB_JRQYCWBB_CWBB2005_ZCFZB(SB_JRQYCWBB_CWBB2005_ZCFZBEntity entity)
        {
            try
            {
                //拼接SQL语句
                string sql = "update SB_JRQYCWBB_CWBB2005_ZCFZB set ";
                
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                
				 // Every non-key column is always assigned: a set value is bound, otherwise
				 // DBNull.Value. An update therefore overwrites the whole row, and fields left
				 // null or empty in the entity are stored as NULL. Both branches append the same
				 // text, so the statement always has ten set placeholders plus the one for ZJ.
				 if (!string.IsNullOrEmpty(entity.CZWDBH)) 
				{
				    sql += "CZWDBH = ?,";
				    parameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
				{
				    sql += "CZWDBH = ?,";
				    parameterList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null) 
				{
				    sql += "CZWDXH = ?,";
				    parameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
				{
				    sql += "CZWDXH = ?,";
				    parameterList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM1)) 
				{
				    sql += "BBXMBM1 = ?,";
				    parameterList.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }
                else
				{
				    sql += "BBXMBM1 = ?,";
				    parameterList.Add(new OleDbParameter("BBXMBM1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1)) 
				{
				    sql += "BBXMMC1 = ?,";
				    parameterList.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                else
				{
				    sql += "BBXMMC1 = ?,";
				    parameterList.Add(new OleDbParameter("BBXMMC1", DBNull.Value));
                }
                if (entity.NCS1 != null) 
				{
				    sql += "NCS1 = ?,";
				    parameterList.Add(new OleDbParameter("NCS1", entity.NCS1));
                }
                else
				{
				    sql += "NCS1 = ?,";
				    parameterList.Add(new OleDbParameter("NCS1", DBNull.Value));
                }
                if (entity.NMS1 != null) 
				{
				    sql += "NMS1 = ?,";
				    parameterList.Add(new OleDbParameter("NMS1", entity.NMS1));
                }
                else
				{
				    sql += "NMS1 = ?,";
				    parameterList.Add(new OleDbParameter("NMS1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM2)) 
				{
				    sql += "BBXMBM2 = ?,";
				    parameterList.Add(new OleDbParameter("BBXMBM2", entity.BBXMBM2));
                }
                else
				{
				    sql += "BBXMBM2 = ?,";
				    parameterList.Add(new OleDbParameter("BBXMBM2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2)) 
				{
				    sql += "BBXMMC2 = ?,";
				    parameterList.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
                }
                else
				{
				    sql += "BBXMMC2 = ?,";
				    parameterList.Add(new OleDbParameter("BBXMMC2", DBNull.Value));
                }
                if (entity.NCS2 != null) 
				{
				    sql += "NCS2 = ?,";
				    parameterList.Add(new OleDbParameter("NCS2", entity.NCS2));
                }
                else
				{
				    sql += "NCS2 = ?,";
				    parameterList.Add(new OleDbParameter("NCS2", DBNull.Value));
                }
                if (entity.NMS2 != null) 
				{
				    sql += "NMS2 = ?,";
				    parameterList.Add(new OleDbParameter("NMS2", entity.NMS2));
                }
                else
				{
				    sql += "NMS2 = ?,";
				    parameterList.Add(new OleDbParameter("NMS2", DBNull.Value));
                }
								
				// Trims the comma after the last "NMS2 = ?" before the where clause is appended.
				sql = sql.Substring(0, sql.Length - 1);
            	sql += " where ZJ = ?";
            	
            	// ZJ is added last because its ? is the final placeholder in the statement; ZJ
            	// itself is never changed by this update.
            	parameterList.Add(new OleDbParameter("ZJ", entity.ZJ));
            	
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
        public int DeleteSB_JRQYCWBB_CWBB2005_ZCFZB(String deleteGUID)
        {
            try
            {
                string sql = "delete from SB_JRQYCWBB_CWBB2005_ZCFZB where ZJ = ?";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // Removes the rows whose ZJ equals deleteGUID and returns what ExecuteCompilation
                // reports.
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
        public int DeleteSB_JRQYCWBB_CWBB2005_ZCFZBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike the ZJ delete, this removes every row sharing the given CZWDBH, which may
                // be many at once.
                string sql = "delete from SB_JRQYCWBB_CWBB2005_ZCFZB where CZWDBH = ?";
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
