/*
 * Reads, filters, inserts, updates and deletes rows of the SB_ZZSYJNSSBBBT table, which is keyed
 * by CZWDBH. Each method builds parameterised SQL text and hands it to ExecuteQuery or
 * ExecuteCompilation, both inherited from BaseDAL. Reads also pass entityMap so result columns can
 * be matched to entity members. OleDb binds `?` placeholders by position, not by name, so every
 * method appends its parameters in exactly the order its placeholders appear. Screen and Insert
 * skip empty fields, while Update writes every non-key column. The read methods return null, not
 * an empty list, when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    /// <remarks>
    /// 描  述：自主申报（负面清单）申报表头数据访问接口
    /// </remarks>	
    public class SB_ZZSYJNSSBBBTDAL : BaseDAL
    {
        /// <summary>
        /// Column-to-member map handed to every ExecuteQuery call. Each of its 13 keys equals its
        /// value, so each column maps to the member with the same name.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Dictionary.Add throws ArgumentException on a repeated key, so listing a column twice
        /// here makes construction fail.
        /// </summary>
        public SB_ZZSYJNSSBBBTDAL()
        {
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("F_SQZB_ZJ","F_SQZB_ZJ");
            entityMap.Add("NSRSBH","NSRSBH");
            entityMap.Add("ISYBNSR","ISYBNSR");
            entityMap.Add("SKQSRQ","SKQSRQ");
            entityMap.Add("SKZZRQ","SKZZRQ");
            entityMap.Add("NSRMC","NSRMC");
            entityMap.Add("XMBH","XMBH");
            entityMap.Add("XMMC","XMMC");
            entityMap.Add("XMDZ","XMDZ");
            entityMap.Add("GXR","GXR");
            entityMap.Add("GXSJ","GXSJ");
            entityMap.Add("TBZT","TBZT");
        }
		 
		/// <summary>
        /// 根据唯一标识查询
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_ZZSYJNSSBBBTEntity QuerySB_ZZSYJNSSBBBTByGUID(string queryGUID)
        {
            try
            {
                // One positional placeholder, bound by the single parameter below. The name
                // "QueryGUID" plays no part in binding.
                string query = "select * from \"SB_ZZSYJNSSBBBT\" where \"CZWDBH\" = ?";
                List<OleDbParameter> parasList = new List<OleDbParameter>();
                parasList.Add(new OleDbParameter("QueryGUID", queryGUID));
                List < SB_ZZSYJNSSBBBTEntity > items = ExecuteQuery<SB_ZZSYJNSSBBBTEntity>(query, parasList, CommandType.Text, entityMap);
                // If several rows share a CZWDBH, only the first one returned by the query is
                // given back. No match yields null.
                if (items.Count > 0)
                {
                    return items[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 查询所以数据
        /// </summary>
        /// <returns></returns>
        public List<SB_ZZSYJNSSBBBTEntity> QuerySB_ZZSYJNSSBBBTAll()
        {
            try
            {
                // No ORDER BY is applied, so callers must not rely on row order.
                string query = "select * from \"SB_ZZSYJNSSBBBT\"";
                List < SB_ZZSYJNSSBBBTEntity > items = ExecuteQuery<SB_ZZSYJNSSBBBTEntity>(query, CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list, so callers must check for
                // null before iterating.
                if (items.Count > 0)
                {
                    return items;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
		/// 筛选数据
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
        public List<SB_ZZSYJNSSBBBTEntity> ScreenSB_ZZSYJNSSBBBT(SB_ZZSYJNSSBBBTEntity entity)
        {
            try
            {
                List<OleDbParameter> parasList = new List<OleDbParameter>();
                // "where 1=1" lets every filter below start with " and " without tracking whether
                // it is the first one. With every field empty, the query returns all rows.
                string query = "select * from \"SB_ZZSYJNSSBBBT\" where 1=1";
				// CZWDBH and F_SQZB_ZJ are matched exactly. The other text fields use substring
				// matching.
				if (!string.IsNullOrEmpty(entity.CZWDBH)) 
				{
					query += " and \"CZWDBH\" = ?";
							parasList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
				}														
				if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ)) 
				{
					query += " and \"F_SQZB_ZJ\" = ?";
							parasList.Add(new OleDbParameter("F_SQZB_ZJ", entity.F_SQZB_ZJ));
				}														
				if (!string.IsNullOrEmpty(entity.NSRSBH)) 
				{
					// The value is wrapped in % by SQL concatenation, so NSRSBH "123" matches a
					// stored "A1234". A % or _ inside the value also acts as a LIKE wildcard.
					query += " and \"NSRSBH\" like '%'||?||'%'";
							parasList.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));
				}														
				if (!string.IsNullOrEmpty(entity.ISYBNSR)) 
				{
					query += " and \"ISYBNSR\" like '%'||?||'%'";
							parasList.Add(new OleDbParameter("ISYBNSR", entity.ISYBNSR));
				}														
				// A filter applies only when the date is neither null nor the default DateTime
				// (0001-01-01 00:00:00). That default value therefore cannot be searched for.
				if(entity.SKQSRQ!=null && entity.SKQSRQ!=new DateTime())
				{
					query += " and \"SKQSRQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
							// The date is sent as text in the same layout as the to_date mask, so
							// "2020-05-01 08:30:00" in .NET becomes 'yyyy-mm-dd hh24:mi:ss' text.
							// The match is equality to the second.
							parasList.Add(new OleDbParameter("SKQSRQ", Convert.ToDateTime(entity.SKQSRQ).ToString("yyyy-MM-dd HH:mm:ss")));
				}									
				if(entity.SKZZRQ!=null && entity.SKZZRQ!=new DateTime())
				{
					query += " and \"SKZZRQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
							parasList.Add(new OleDbParameter("SKZZRQ", Convert.ToDateTime(entity.SKZZRQ).ToString("yyyy-MM-dd HH:mm:ss")));
				}									
				if (!string.IsNullOrEmpty(entity.NSRMC)) 
				{
					query += " and \"NSRMC\" like '%'||?||'%'";
							parasList.Add(new OleDbParameter("NSRMC", entity.NSRMC));
				}														
				if (!string.IsNullOrEmpty(entity.XMBH)) 
				{
					query += " and \"XMBH\" like '%'||?||'%'";
							parasList.Add(new OleDbParameter("XMBH", entity.XMBH));
				}														
				if (!string.IsNullOrEmpty(entity.XMMC)) 
				{
					query += " and \"XMMC\" like '%'||?||'%'";
							parasList.Add(new OleDbParameter("XMMC", entity.XMMC));
				}														
				if (!string.IsNullOrEmpty(entity.XMDZ)) 
				{
					query += " and \"XMDZ\" like '%'||?||'%'";
							parasList.Add(new OleDbParameter("XMDZ", entity.XMDZ));
				}														
				if (!string.IsNullOrEmpty(entity.GXR)) 
				{
					query += " and \"GXR\" like '%'||?||'%'";
							parasList.Add(new OleDbParameter("GXR", entity.GXR));
				}														
				if(entity.GXSJ!=null && entity.GXSJ!=new DateTime())
				{
					query += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
							parasList.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
				}									
				if (!string.IsNullOrEmpty(entity.TBZT)) 
				{
					query += " and \"TBZT\" like '%'||?||'%'";
							parasList.Add(new OleDbParameter("TBZT", entity.TBZT));
				}														
                
				// Example: an entity with only NSRSBH "123" and XMMC "abc" set gives `where 1=1
				// and "NSRSBH" like '%'||?||'%' and "XMMC" like '%'||?||'%'`, bound to "123" then
				// "abc".
				List < SB_ZZSYJNSSBBBTEntity > items = ExecuteQuery<SB_ZZSYJNSSBBBTEntity>(query, parasList, CommandType.Text, entityMap);
                if (items.Count > 0)
                {
                    return items;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
		/// <summary>
        /// 插入实体到数据库
        /// </summary>
        /// <param name="entity">SB_ZZSYJNSSBBBT</param>
        public int InsertSB_ZZSYJNSSBBBT(SB_ZZSYJNSSBBBTEntity entity)
        {
            try
            {
                // Only columns with a non-empty value are named. Columns left out take whatever
                // the table supplies when no value is given.
                string sql = "insert into \"SB_ZZSYJNSSBBBT\"(";                
			    if (!string.IsNullOrEmpty(entity.CZWDBH))
				 {
				  sql += "\"CZWDBH\",";
				 }	
			    if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
				 {
				  sql += "\"F_SQZB_ZJ\",";
				 }	
			    if (!string.IsNullOrEmpty(entity.NSRSBH))
				 {
				  sql += "\"NSRSBH\",";
				 }	
			    if (!string.IsNullOrEmpty(entity.ISYBNSR))
				 {
				  sql += "\"ISYBNSR\",";
				 }	
			    if (entity.SKQSRQ!=null &&entity.SKQSRQ!=new DateTime())
				 {
				  sql += "\"SKQSRQ\",";
				 }	
	
			    if (entity.SKZZRQ!=null &&entity.SKZZRQ!=new DateTime())
				 {
				  sql += "\"SKZZRQ\",";
				 }	
			    if (!string.IsNullOrEmpty(entity.NSRMC))
				 {
				  sql += "\"NSRMC\",";
				 }	
			    if (!string.IsNullOrEmpty(entity.XMBH))
				 {
				  sql += "\"XMBH\",";
				 }	
			    if (!string.IsNullOrEmpty(entity.XMMC))
				 {
				  sql += "\"XMMC\",";
				 }	
			    if (!string.IsNullOrEmpty(entity.XMDZ))
				 {
				  sql += "\"XMDZ\",";
				 }	
			    if (!string.IsNullOrEmpty(entity.GXR))
				 {
				  sql += "\"GXR\",";
				 }	
			    if (entity.GXSJ!=null &&entity.GXSJ!=new DateTime())
				 {
				  sql += "\"GXSJ\",";
				 }	
			    if (!string.IsNullOrEmpty(entity.TBZT))
				 {
				  sql += "\"TBZT\",";
				 }	
                // Strips the comma left after the last column name.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

				// This second pass repeats the same conditions in the same order as the column
				// pass. That keeps the nth placeholder aligned with the nth column, so changing
				// one pass without the other misaligns values.
				List<OleDbParameter> parasList = new List<OleDbParameter>();
			    if (!string.IsNullOrEmpty(entity.CZWDBH))
				 {
				sql += "?,";
						parasList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH ));
 					}	
			    if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
				 {
				sql += "?,";
						parasList.Add(new OleDbParameter("F_SQZB_ZJ", entity.F_SQZB_ZJ ));
 					}	
			    if (!string.IsNullOrEmpty(entity.NSRSBH))
				 {
				sql += "?,";
						parasList.Add(new OleDbParameter("NSRSBH", entity.NSRSBH ));
 					}	
			    if (!string.IsNullOrEmpty(entity.ISYBNSR))
				 {
				sql += "?,";
						parasList.Add(new OleDbParameter("ISYBNSR", entity.ISYBNSR ));
 					}	
			    if (entity.SKQSRQ!=null && entity.SKQSRQ!=new DateTime())
				 {
				// The entity's date value itself is bound here, not a formatted string as in the
				// screen method, and is wrapped in the same to_date mask.
				sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
						parasList.Add(new OleDbParameter("SKQSRQ", entity.SKQSRQ));
 					}				
			    if (entity.SKZZRQ!=null && entity.SKZZRQ!=new DateTime())
				 {
				sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
						parasList.Add(new OleDbParameter("SKZZRQ", entity.SKZZRQ));
 					}				
			    if (!string.IsNullOrEmpty(entity.NSRMC))
				 {
				sql += "?,";
						parasList.Add(new OleDbParameter("NSRMC", entity.NSRMC ));
 					}	
			    if (!string.IsNullOrEmpty(entity.XMBH))
				 {
				sql += "?,";
						parasList.Add(new OleDbParameter("XMBH", entity.XMBH ));
 					}	
			    if (!string.IsNullOrEmpty(entity.XMMC))
				 {
				sql += "?,";
						parasList.Add(new OleDbParameter("XMMC", entity.XMMC ));
 					}	
			    if (!string.IsNullOrEmpty(entity.XMDZ))
				 {
				sql += "?,";
						parasList.Add(new OleDbParameter("XMDZ", entity.XMDZ ));
 					}	
			    if (!string.IsNullOrEmpty(entity.GXR))
				 {
				sql += "?,";
						parasList.Add(new OleDbParameter("GXR", entity.GXR ));
 					}	
			    if (entity.GXSJ!=null && entity.GXSJ!=new DateTime())
				 {
				sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
						parasList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
 					}				
			    if (!string.IsNullOrEmpty(entity.TBZT))
				 {
				sql += "?,";
						parasList.Add(new OleDbParameter("TBZT", entity.TBZT ));
 					}	
                // Strips the trailing comma after the last placeholder.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Example: with only CZWDBH "A1" and NSRMC "X" set, the text is `insert into
                // "SB_ZZSYJNSSBBBT"("CZWDBH","NSRMC") values (?,?)` with two parameters. The
                // result of ExecuteCompilation is returned unchanged.
                return ExecuteCompilation(sql, parasList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新实体到数据库
        /// </summary>
        /// <param name="entity">SB_ZZSYJNSSBBBT</param>
        public int UpdateSB_ZZSYJNSSBBBT(SB_ZZSYJNSSBBBTEntity entity)
        {
            try
            {
                // All twelve non-key columns are written on every call. CZWDBH is never changed
                // and serves only as the row selector.
                string sql = "update \"SB_ZZSYJNSSBBBT\" set ";
				List<OleDbParameter> parasList = new List<OleDbParameter>();								            			 
				// Both branches emit the same SET fragment. They differ only in binding the value
				// or DBNull, so the placeholder count stays fixed whatever the entity holds.
				if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
				 {
				sql += "\"F_SQZB_ZJ\" = ?,";
					parasList.Add(new OleDbParameter("F_SQZB_ZJ", entity.F_SQZB_ZJ)); 
				}
                else
                {
                // An empty or null field binds DBNull, which clears the stored value instead of
                // keeping it. Callers must therefore pass a fully loaded entity, not just the
                // changed fields.
                sql += "\"F_SQZB_ZJ\" = ?,";
                    parasList.Add(new OleDbParameter("F_SQZB_ZJ", DBNull.Value));
                }									            			 
				if (!string.IsNullOrEmpty(entity.NSRSBH))
				 {
				sql += "\"NSRSBH\" = ?,";
					parasList.Add(new OleDbParameter("NSRSBH", entity.NSRSBH)); 
				}
                else
                {
                sql += "\"NSRSBH\" = ?,";
                    parasList.Add(new OleDbParameter("NSRSBH", DBNull.Value));
                }									            			 
				if (!string.IsNullOrEmpty(entity.ISYBNSR))
				 {
				sql += "\"ISYBNSR\" = ?,";
					parasList.Add(new OleDbParameter("ISYBNSR", entity.ISYBNSR)); 
				}
                else
                {
                sql += "\"ISYBNSR\" = ?,";
                    parasList.Add(new OleDbParameter("ISYBNSR", DBNull.Value));
                }									            			 
				// The same null and default-DateTime test as in insert decides whether the date is
				// bound or replaced by DBNull.
				if (entity.SKQSRQ!=null && entity.SKQSRQ!=new DateTime())
				 {
				sql += "\"SKQSRQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					parasList.Add(new OleDbParameter("SKQSRQ", entity.SKQSRQ)); 
				}
                else
                {
                sql += "\"SKQSRQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parasList.Add(new OleDbParameter("SKQSRQ", DBNull.Value));
                }									            			 
				if (entity.SKZZRQ!=null && entity.SKZZRQ!=new DateTime())
				 {
				sql += "\"SKZZRQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					parasList.Add(new OleDbParameter("SKZZRQ", entity.SKZZRQ)); 
				}
                else
                {
                sql += "\"SKZZRQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parasList.Add(new OleDbParameter("SKZZRQ", DBNull.Value));
                }									            			 
				if (!string.IsNullOrEmpty(entity.NSRMC))
				 {
				sql += "\"NSRMC\" = ?,";
					parasList.Add(new OleDbParameter("NSRMC", entity.NSRMC)); 
				}
                else
                {
                sql += "\"NSRMC\" = ?,";
                    parasList.Add(new OleDbParameter("NSRMC", DBNull.Value));
                }									            			 
				if (!string.IsNullOrEmpty(entity.XMBH))
				 {
				sql += "\"XMBH\" = ?,";
					parasList.Add(new OleDbParameter("XMBH", entity.XMBH)); 
				}
                else
                {
                sql += "\"XMBH\" = ?,";
                    parasList.Add(new OleDbParameter("XMBH", DBNull.Value));
                }									            			 
				if (!string.IsNullOrEmpty(entity.XMMC))
				 {
				sql += "\"XMMC\" = ?,";
					parasList.Add(new OleDbParameter("XMMC", entity.XMMC)); 
				}
                else
                {
                sql += "\"XMMC\" = ?,";
                    parasList.Add(new OleDbParameter("XMMC", DBNull.Value));
                }									            			 
				if (!string.IsNullOrEmpty(entity.XMDZ))
				 {
				sql += "\"XMDZ\" = ?,";
					parasList.Add(new OleDbParameter("XMDZ", entity.XMDZ)); 
				}
                else
                {
                sql += "\"XMDZ\" = ?,";
                    parasList.Add(new OleDbParameter("XMDZ", DBNull.Value));
                }									            			 
				if (!string.IsNullOrEmpty(entity.GXR))
				 {
				sql += "\"GXR\" = ?,";
					parasList.Add(new OleDbParameter("GXR", entity.GXR)); 
				}
                else
                {
                sql += "\"GXR\" = ?,";
                    parasList.Add(new OleDbParameter("GXR", DBNull.Value));
                }									            			 
				if (entity.GXSJ!=null && entity.GXSJ!=new DateTime())
				 {
				sql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					parasList.Add(new OleDbParameter("GXSJ", entity.GXSJ)); 
				}
                else
                {
                sql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parasList.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }									            			 
				if (!string.IsNullOrEmpty(entity.TBZT))
				 {
				sql += "\"TBZT\" = ?,";
					parasList.Add(new OleDbParameter("TBZT", entity.TBZT)); 
				}
                else
                {
                sql += "\"TBZT\" = ?,";
                    parasList.Add(new OleDbParameter("TBZT", DBNull.Value));
                }
                // Removes the comma after the final SET assignment before the WHERE clause is
                // added.
                sql = sql.Substring(0, sql.Length - 1);
                // The key placeholder comes last in the text.
                sql += " where \"CZWDBH\" = ?";
			    // The key parameter is therefore appended last, giving 13 parameters in all. Its
			    // quoted name has no effect because OleDb binds by position.
			    parasList.Add(new OleDbParameter("\"CZWDBH\"", entity.CZWDBH));
                // The result of ExecuteCompilation is returned as is.
                return ExecuteCompilation(sql, parasList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除数据库中的实体
        /// </summary>
        /// <param name="deleteGUID">SB_ZZSYJNSSBBBT</param>
        public int DeleteSB_ZZSYJNSSBBBT(string deleteGUID)
        {
            try
            {
                // Deletes the row or rows whose CZWDBH equals the given value. The result of
                // ExecuteCompilation is passed straight back to the caller.
                string sql = "delete from \"SB_ZZSYJNSSBBBT\" where \"CZWDBH\" = ?";
                List<OleDbParameter> parasList = new List<OleDbParameter>();
                parasList.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, parasList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
