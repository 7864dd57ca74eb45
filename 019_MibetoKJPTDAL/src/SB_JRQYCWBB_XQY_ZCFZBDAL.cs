/*
 * Reads and writes table SB_JRQYCWBB_XQY_ZCFZB. Its rows hold ZJ, CZWDBH and CZWDXH plus two
 * parallel column sets with suffixes 1 and 2 (BBXMBM, BBXMMC, QMYE, NCYE). Queries run through the
 * inherited ExecuteQuery with entityMap, while insert, update and delete run through
 * ExecuteCompilation. All SQL uses positional ? markers, so every builder appends a fragment and
 * its OleDbParameter in the same step to keep them in the same order. A field is unset when null,
 * or for strings when null or empty. Screening skips unset fields, inserting omits them, and
 * updating writes NULL for them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.Entity;
 
namespace Mibeto.KJPT.DAL
{
    public class SB_JRQYCWBB_XQY_ZCFZBDAL:BaseDAL
    {
 
	/// <summary>
	/// Shared by all three query methods. Its eleven keys each equal their value, one per column.
	/// </summary>
	private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public SB_JRQYCWBB_XQY_ZCFZBDAL()
        {
            // The entries follow the column order that every SQL builder below uses.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM1", "BBXMBM1");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("QMYE1", "QMYE1");
            entityMap.Add("NCYE1", "NCYE1");
            entityMap.Add("BBXMBM2", "BBXMBM2");
            entityMap.Add("BBXMMC2", "BBXMMC2");
            entityMap.Add("QMYE2", "QMYE2");
            entityMap.Add("NCYE2", "NCYE2");
        }

        /// <summary>
        /// 根据ID查询SB_JRQYCWBB_XQY_ZCFZBEntity表的记录
        /// </summary>
        /// <param name="queryGUID">唯一ID</param>
        /// <returns></returns>
        public SB_JRQYCWBB_XQY_ZCFZBEntity QuerySB_JRQYCWBB_XQY_ZCFZBByGUID(string queryGUID)
        {	 
		try
            {
                // The name "QueryGUID" is only a label; the value binds by position to this single
                // ?.
                string sql = @"select * from SB_JRQYCWBB_XQY_ZCFZB where ZJ = ?";
			List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_JRQYCWBB_XQY_ZCFZBEntity> data = ExecuteQuery<SB_JRQYCWBB_XQY_ZCFZBEntity>(sql, parameters, CommandType.Text, entityMap);
                // Gives the first matching row or null, and any further rows with the same ZJ are
                // ignored.
                if (data.Count > 0)
                {
                    return data[0];
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

	/// <summary>
        /// 查询SB_JRQYCWBB_XQY_ZCFZBEntity表的记录
        /// </summary>
        /// <returns></returns>
        public List<SB_JRQYCWBB_XQY_ZCFZBEntity> QuerySB_JRQYCWBB_XQY_ZCFZBAll()
        {
            try
            {
                // Reads the whole table with no filter and no sort.
                string sql = @"select * from SB_JRQYCWBB_XQY_ZCFZB";
                List<SB_JRQYCWBB_XQY_ZCFZBEntity> data = ExecuteQuery<SB_JRQYCWBB_XQY_ZCFZBEntity>(sql, CommandType.Text, entityMap);
                // Zero rows yields null, never an empty list, so callers must check before
                // iterating.
                if (data.Count > 0)
                {
                    return data;
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
	
	/// <summary>
	/// 条件查询SB_JRQYCWBB_XQY_ZCFZBEntity表的记录
	/// </summary>
	/// <param name="entity">条件实体</param>
	/// <returns></returns>
        public List<SB_JRQYCWBB_XQY_ZCFZBEntity> ScreenSB_JRQYCWBB_XQY_ZCFZB(SB_JRQYCWBB_XQY_ZCFZBEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The always-true 1=1 lets every optional filter below begin with " and ".
                string sql ="select * from SB_JRQYCWBB_XQY_ZCFZB where 1=1";           
                                   
                   // Filters are appended in a fixed order, each parameter right after its
                   // fragment, so they match the ? positions. When every field is unset, no filter
                   // is added and all rows come back sorted.
                   if (!string.IsNullOrEmpty(entity.ZJ))
                   {
			sql+= " and ZJ  = ? ";
			parameters.Add(new OleDbParameter("ZJ", entity.ZJ));  
                   }

                   if (!string.IsNullOrEmpty(entity.CZWDBH))
                   {
			sql+= " and CZWDBH  = ? ";
			parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));  
                   }

                   // These fields are matched exactly and only when not null, so a range cannot be
                   // expressed through this method.
                   if (entity.CZWDXH != null)
                   {
                    sql += " and CZWDXH = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                    }

                   if (!string.IsNullOrEmpty(entity.BBXMBM1))
                   {
			// Code and name columns use a contains-match: '%' is concatenated on both sides of the
			// bound value, so "12" matches "0123".
			sql+= " and BBXMBM1 like '%'||?||'%'";
			parameters.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));  
                   }

                   if (!string.IsNullOrEmpty(entity.BBXMMC1))
                   {
			sql+= " and BBXMMC1 like '%'||?||'%'";
			parameters.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));  
                   }

                   // QMYE1 and NCYE1 use equality only; a value that differs in any digit matches
                   // nothing.
                   if (entity.QMYE1 != null)
                   {
                    sql += " and QMYE1 = ?";
                    parameters.Add(new OleDbParameter("QMYE1", entity.QMYE1));
                    }

                   if (entity.NCYE1 != null)
                   {
                    sql += " and NCYE1 = ?";
                    parameters.Add(new OleDbParameter("NCYE1", entity.NCYE1));
                    }

                   // The set 2 filters mirror set 1 but are independent: a value in BBXMBM1
                   // searches only BBXMBM1, never BBXMBM2.
                   if (!string.IsNullOrEmpty(entity.BBXMBM2))
                   {
			sql+= " and BBXMBM2 like '%'||?||'%'";
			parameters.Add(new OleDbParameter("BBXMBM2", entity.BBXMBM2));  
                   }

                   if (!string.IsNullOrEmpty(entity.BBXMMC2))
                   {
			sql+= " and BBXMMC2 like '%'||?||'%'";
			parameters.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));  
                   }

                   if (entity.QMYE2 != null)
                   {
                    sql += " and QMYE2 = ?";
                    parameters.Add(new OleDbParameter("QMYE2", entity.QMYE2));
                    }

                   if (entity.NCYE2 != null)
                   {
                    sql += " and NCYE2 = ?";
                    parameters.Add(new OleDbParameter("NCYE2", entity.NCYE2));
                    }



            	   // The sort key goes last. Example: with BBXMMC2 and QMYE2 set, the text ends
            	   // "where 1=1 and BBXMMC2 like '%'||?||'%' and QMYE2 = ? order by CZWDXH", with
            	   // parameters BBXMMC2 then QMYE2.
            	   sql +=" order by CZWDXH";

            	   // Same rule as the other reads: no rows gives null.
            	   List<SB_JRQYCWBB_XQY_ZCFZBEntity> data = ExecuteQuery<SB_JRQYCWBB_XQY_ZCFZBEntity>(sql, parameters, CommandType.Text, entityMap);
            	   if (data.Count > 0)
            	   {
                       return data;
            	   }
            	   return null;
           	}
            catch (Exception e)
            {
               throw e;
            }
        }

	/// <summary>
	/// 信息录入SB_JRQYCWBB_XQY_ZCFZBEntity表的记录
	/// </summary>
	/// <param name="entity">实体</param>
	/// <returns>执行结果</returns>
        public int InsertSB_JRQYCWBB_XQY_ZCFZB(SB_JRQYCWBB_XQY_ZCFZBEntity entity)
        {
            try
            {
                // The column list is built in this pass and the values list in a second pass, with
                // the same eleven conditions in the same order. Changing one pass without the
                // other misaligns columns and values. Unset fields are left out, so the table's
                // default applies to them.
                string sql = "insert into SB_JRQYCWBB_XQY_ZCFZB(";
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql +="ZJ,";
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql +="CZWDBH,";
				}
				if (entity.CZWDXH!= null)
				{
					sql +="CZWDXH,";
				}
				if (!string.IsNullOrEmpty(entity.BBXMBM1))
				{
					sql +="BBXMBM1,";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					sql +="BBXMMC1,";
				}
				if (entity.QMYE1!= null)
				{
					sql +="QMYE1,";
				}
				if (entity.NCYE1!= null)
				{
					sql +="NCYE1,";
				}
				if (!string.IsNullOrEmpty(entity.BBXMBM2))
				{
					sql +="BBXMBM2,";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC2))
				{
					sql +="BBXMMC2,";
				}
				if (entity.QMYE2!= null)
				{
					sql +="QMYE2,";
				}
				if (entity.NCYE2!= null)
				{
					sql +="NCYE2,";
				}
				
				// Removes the trailing comma. Example: with ZJ, CZWDBH and QMYE1 set, the text
				// becomes "insert into SB_JRQYCWBB_XQY_ZCFZB(ZJ,CZWDBH,QMYE1".
				sql = sql.Substring(0, sql.Length - 1);

                sql+=") values (";

                // The parameter list starts here because only the second pass binds values.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql +="?,";
					parameters.Add(new OleDbParameter("ZJ",entity.ZJ));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql +="?,";
					parameters.Add(new OleDbParameter("CZWDBH",entity.CZWDBH));
				}
                if (entity.CZWDXH != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
				if (!string.IsNullOrEmpty(entity.BBXMBM1))
				{
					sql +="?,";
					parameters.Add(new OleDbParameter("BBXMBM1",entity.BBXMBM1));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					sql +="?,";
					parameters.Add(new OleDbParameter("BBXMMC1",entity.BBXMMC1));
				}
                if (entity.QMYE1 != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("QMYE1", entity.QMYE1));
                }
                if (entity.NCYE1 != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("NCYE1", entity.NCYE1));
                }
				if (!string.IsNullOrEmpty(entity.BBXMBM2))
				{
					sql +="?,";
					parameters.Add(new OleDbParameter("BBXMBM2",entity.BBXMBM2));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC2))
				{
					sql +="?,";
					parameters.Add(new OleDbParameter("BBXMMC2",entity.BBXMMC2));
				}
                if (entity.QMYE2 != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("QMYE2", entity.QMYE2));
                }
                if (entity.NCYE2 != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("NCYE2", entity.NCYE2));
                }
				
				// "?,?,?," becomes "?,?,?", and the closing ")" gives "values (?,?,?)" bound to
				// ZJ, CZWDBH and QMYE1 in that order.
				sql = sql.Substring(0, sql.Length - 1);

                sql+=")";
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

	/// <summary>
	/// 修改SB_JRQYCWBB_XQY_ZCFZBEntity表的记录
	/// </summary>
	/// <param name="entity">实体</param>
	/// <returns>执行结果</returns>
        public int UpdateSB_JRQYCWBB_XQY_ZCFZB(SB_JRQYCWBB_XQY_ZCFZBEntity entity)
        {
            try
            {
                // All ten non-key columns are always written, and unset fields become NULL through
                // DBNull.Value. An entity that fills only set 1 therefore clears every set 2
                // column on that row. ZJ only selects the row.
                string sql = "update SB_JRQYCWBB_XQY_ZCFZB set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                 sql += "CZWDBH = ?,";
                 parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));	
                 }
             else
                    {
                        sql += "CZWDBH = ?,";
                        parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                    }
                if (entity.CZWDXH!= null)
                {
                 sql += "CZWDXH = ?,";
                 parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));	
                 }
             else
                    {
                        sql += "CZWDXH = ?,";
                        parameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                    }
                // An empty string is stored as NULL, not as empty text, so a later screen on this
                // column cannot find it.
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                 sql += "BBXMBM1 = ?,";
                 parameters.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));	
                 }
             else
                    {
                        sql += "BBXMBM1 = ?,";
                        parameters.Add(new OleDbParameter("BBXMBM1", DBNull.Value));
                    }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                 sql += "BBXMMC1 = ?,";
                 parameters.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));	
                 }
             else
                    {
                        sql += "BBXMMC1 = ?,";
                        parameters.Add(new OleDbParameter("BBXMMC1", DBNull.Value));
                    }
                if (entity.QMYE1!= null)
                {
                 sql += "QMYE1 = ?,";
                 parameters.Add(new OleDbParameter("QMYE1", entity.QMYE1));	
                 }
             else
                    {
                        sql += "QMYE1 = ?,";
                        parameters.Add(new OleDbParameter("QMYE1", DBNull.Value));
                    }
                if (entity.NCYE1!= null)
                {
                 sql += "NCYE1 = ?,";
                 parameters.Add(new OleDbParameter("NCYE1", entity.NCYE1));	
                 }
             else
                    {
                        sql += "NCYE1 = ?,";
                        parameters.Add(new OleDbParameter("NCYE1", DBNull.Value));
                    }
                // Set 2 follows the same write-or-NULL rule as set 1, field by field.
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                 sql += "BBXMBM2 = ?,";
                 parameters.Add(new OleDbParameter("BBXMBM2", entity.BBXMBM2));	
                 }
             else
                    {
                        sql += "BBXMBM2 = ?,";
                        parameters.Add(new OleDbParameter("BBXMBM2", DBNull.Value));
                    }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                 sql += "BBXMMC2 = ?,";
                 parameters.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));	
                 }
             else
                    {
                        sql += "BBXMMC2 = ?,";
                        parameters.Add(new OleDbParameter("BBXMMC2", DBNull.Value));
                    }
                if (entity.QMYE2!= null)
                {
                 sql += "QMYE2 = ?,";
                 parameters.Add(new OleDbParameter("QMYE2", entity.QMYE2));	
                 }
             else
                    {
                        sql += "QMYE2 = ?,";
                        parameters.Add(new OleDbParameter("QMYE2", DBNull.Value));
                    }
                if (entity.NCYE2!= null)
                {
                 sql += "NCYE2 = ?,";
                 parameters.Add(new OleDbParameter("NCYE2", entity.NCYE2));	
                 }
             else
                    {
                        sql += "NCYE2 = ?,";
                        parameters.Add(new OleDbParameter("NCYE2", DBNull.Value));
                    }

                // Ten SET items always exist, so this trim always removes exactly one comma.
                sql = sql.Substring(0, sql.Length - 1);

                // The ZJ parameter is added last to line up with the final ?. A ZJ that matches no
                // row changes nothing.
                sql += " where ZJ = ?";
		parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
		return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

	/// <summary>
        /// 删除SB_JRQYCWBB_XQY_ZCFZBEntity表的记录
        /// </summary>
	/// <param name="deleteGUID">唯一ID</param>
        /// <returns>执行结果</returns>
        public int DeleteSB_JRQYCWBB_XQY_ZCFZB(string deleteGUID)
        {
            try
            {
                // Deletes by key, and the result of ExecuteCompilation is returned unchanged.
                string sql = "delete from SB_JRQYCWBB_XQY_ZCFZB where ZJ = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 删除SB_JRQYCWBB_XQY_ZCFZBEntity表的记录
        /// </summary>
        /// <param name="CZWDBH">财务文档编号</param>
        /// <returns>执行结果</returns>
        public int DeleteSB_JRQYCWBB_XQY_ZCFZBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes every row with this CZWDBH value, taking both column sets with it since
                // they share each row.
                string sql = "delete from SB_JRQYCWBB_XQY_ZCFZB where CZWDBH = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
     }
}
