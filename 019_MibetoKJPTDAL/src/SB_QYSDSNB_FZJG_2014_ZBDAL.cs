/*
 * Provides query, insert, update and delete access to the SB_QYSDSNB_FZJG_2014_ZB table through
 * OleDb, turning rows into SB_QYSDSNB_FZJG_2014_ZBEntity objects. Every method builds a SQL string
 * with positional ? placeholders and a parameter list in matching order, then hands both to the
 * inherited ExecuteQuery or ExecuteCompilation. The entityMap filled in the constructor is shared
 * by the three query methods, which pass it to ExecuteQuery with each call. Those query methods
 * return null rather than an empty list when nothing matches, and every method passes any
 * exception on to its caller.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
	/// <summary>
    /// SB_QYSDSNB_FZJG_2014_ZB的数据库访问类。
	/// </summary>
	public class SB_QYSDSNB_FZJG_2014_ZBDAL : BaseDAL
	{
        //实体与数据库字段映射
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Registers the eight entries passed to ExecuteQuery; each key is identical to its value,
        /// so entity names and column names pair one to one.
        /// </summary>
        public SB_QYSDSNB_FZJG_2014_ZBDAL()
        {
            entityMap.Add("ZJ","ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("BBXMBM","BBXMBM");
            entityMap.Add("BBXMMC1","BBXMMC1");
            entityMap.Add("BBXMMC2","BBXMMC2");
            entityMap.Add("BQJE","BQJE");
            entityMap.Add("LJJE","LJJE");
        }

		/// <summary>
		/// 查询某条SB_QYSDSNB_FZJG_2014_ZB表记录
		/// </summary>
        /// <param name="queryGUID">数据库查询字段值：ZJ</param>
		/// <returns>SB_QYSDSNB_FZJG_2014_ZBEntity：SB_QYSDSNB_FZJG_2014_ZB实体类</returns>
		public SB_QYSDSNB_FZJG_2014_ZBEntity QuerySB_QYSDSNB_FZJG_2014_ZBByGUID(string queryGUID)
		{
			try
			{
				// The table and column names are double-quoted, which in standard SQL makes them
				// case-sensitive identifiers, so their exact spelling and case must match the
				// database.
				string sql = "select * from \"SB_QYSDSNB_FZJG_2014_ZB\" where \"ZJ\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // OleDb binds parameters of a text command by position, not by name, so
                // "QueryGUID" is only a label; what matters is that it is the one parameter for
                // the one ?.
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_QYSDSNB_FZJG_2014_ZBEntity> results = ExecuteQuery<SB_QYSDSNB_FZJG_2014_ZBEntity>(sql, parameters, CommandType.Text, entityMap);

                // If several rows share the same ZJ, only the first one returned is used; no match
                // gives null.
                if (results.Count > 0)
                {
                    return results[0];
                }
				else
				{
					return null;
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 查询SB_QYSDSNB_FZJG_2014_ZB表所有记录。
		/// </summary>
		/// <returns>List《SB_QYSDSNB_FZJG_2014_ZBEntity》：SB_QYSDSNB_FZJG_2014_ZB实体类集合泛型。</returns>
        public List<SB_QYSDSNB_FZJG_2014_ZBEntity> QuerySB_QYSDSNB_FZJG_2014_ZBAll()
		{
			try
			{
                string sql = "select * from \"SB_QYSDSNB_FZJG_2014_ZB\"";
                List<SB_QYSDSNB_FZJG_2014_ZBEntity> results = ExecuteQuery<SB_QYSDSNB_FZJG_2014_ZBEntity>(sql, CommandType.Text, entityMap);

                // An empty table yields null, not an empty list, so callers must check for null
                // before iterating.
                if (results.Count > 0)
                {
                    return results;
                }
				else
				{
					return null;
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 查询SB_QYSDSNB_FZJG_2014_ZB表符合条件的记录。
		/// </summary>
        /// <param name="entity">SB_QYSDSNB_FZJG_2014_ZBEntity：SB_QYSDSNB_FZJG_2014_ZB实体类</param>
       /// <returns>List《SB_QYSDSNB_FZJG_2014_ZBEntity》：SB_QYSDSNB_FZJG_2014_ZB实体类集合泛型。</returns>
        public List<SB_QYSDSNB_FZJG_2014_ZBEntity> ScreenSB_QYSDSNB_FZJG_2014_ZB(SB_QYSDSNB_FZJG_2014_ZBEntity entity)
		{			
			try
			{
                List<OleDbParameter> parameters = new List<OleDbParameter>();
				// The always-true 1=1 lets each optional filter below begin with " and " whatever
				// came before it; with no filters set, every row comes back, sorted by CZWDXH.
				string sql = "select * from \"SB_QYSDSNB_FZJG_2014_ZB\" where 1=1";
                
                // String filters are skipped when null or empty, so an empty string means no
                // filter rather than a match on empty values.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and \"ZJ\" = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and \"CZWDBH\"  = ?";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                
                // CZWDXH, BQJE and LJJE are tested only against null, so a value of zero still
                // becomes an equality filter.
                if (entity.CZWDXH != null)
                {
                    sql += " and \"CZWDXH\" = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The || operator wraps the bound value in %, giving a substring match: BBXMBM
                    // "12" matches a stored "A123". Any % or _ inside the value also acts as a
                    // wildcard.
                    sql += " and \"BBXMBM\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += " and \"BBXMMC1\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql += " and \"BBXMMC2\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
                }
                
                if (entity.BQJE != null)
                {
                    sql += " and \"BQJE\" = ?";
                    parameters.Add(new OleDbParameter("BQJE", entity.BQJE));
                }
                
                if (entity.LJJE != null)
                {
                    sql += " and \"LJJE\" = ?";
                    parameters.Add(new OleDbParameter("LJJE", entity.LJJE));
                }
                
				// Each filter appends its ? and its parameter together, so the order stays
				// aligned. With only CZWDBH "A" and BBXMMC1 "x" set, the text reads where 1=1 and
				// "CZWDBH" = ? and "BBXMMC1" like '%'||?||'%' order by "CZWDXH", and the
				// parameters are "A" then "x".
				sql += " order by \"CZWDXH\"";
                
                List<SB_QYSDSNB_FZJG_2014_ZBEntity> results = ExecuteQuery<SB_QYSDSNB_FZJG_2014_ZBEntity>(sql, parameters, CommandType.Text, entityMap);

                if (results.Count > 0)
                {
                    return results;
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
		
		/// <summary>
		/// 向SB_QYSDSNB_FZJG_2014_ZB表添加记录
		/// </summary>
        /// <param name="entity">SB_QYSDSNB_FZJG_2014_ZBEntity：SB_QYSDSNB_FZJG_2014_ZB实体类</param>
		/// <returns>int：结果影响的行数</returns>
        public int InsertSB_QYSDSNB_FZJG_2014_ZB(SB_QYSDSNB_FZJG_2014_ZBEntity entity)
		{
			try
			{
				// The first pass lists only the columns whose values are present; a null or empty
				// string counts as absent, as does a null for the other three fields.
				string sql = "insert into \"SB_QYSDSNB_FZJG_2014_ZB\"(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                     sql = sql + "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "\"CZWDBH\",";
                }
                if (entity.CZWDXH!=null)
                {
                    sql = sql + "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "\"BBXMBM\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql = sql + "\"BBXMMC1\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql = sql + "\"BBXMMC2\",";
                }
                if (entity.BQJE!=null)
                {
                    sql = sql + "\"BQJE\",";
                }
                if (entity.LJJE!=null)
                {
                    sql = sql + "\"LJJE\",";
                }
				
				// Drops the comma after the last column name, so ("ZJ","BQJE", becomes
				// ("ZJ","BQJE".
				sql = sql.Substring(0,sql.Length-1);
                sql = sql + ") values ("; 

                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // This second pass repeats the first pass's conditions in the same order, so the
                // n-th column pairs with the n-th ? and the n-th parameter. Changing a condition
                // in one pass but not the other would put values in the wrong columns. Example: ZJ
                // "k1" and BQJE 5 give ("ZJ","BQJE") values (?,?) with parameters "k1", 5, and the
                // omitted columns are left out of the statement.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                     sql = sql + "?,";
                     parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + "?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql = sql + "?,";
                    parameters.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql = sql + "?,";
                    parameters.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
                }
                if (entity.BQJE != null)
                {
                    sql = sql + "?,";
                    parameters.Add(new OleDbParameter("BQJE", entity.BQJE));
                }
                if (entity.LJJE != null)
                {
                    sql = sql + "?,";
                    parameters.Add(new OleDbParameter("LJJE", entity.LJJE));
                }
				
				// Drops the comma after the last ? before closing the values list.
				sql = sql.Substring(0,sql.Length-1);
				sql = sql + ")";
				
				return ExecuteCompilation(sql, parameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 更新SB_QYSDSNB_FZJG_2014_ZB表记录
		/// </summary>
        /// <param name="entity">SB_QYSDSNB_FZJG_2014_ZBEntity：SB_QYSDSNB_FZJG_2014_ZB实体类</param>
		/// <returns>int：结果影响的行数</returns>
        public int UpdateSB_QYSDSNB_FZJG_2014_ZB(SB_QYSDSNB_FZJG_2014_ZBEntity entity)
		{
			try
			{
				// Unlike insert, every non-key column is always written. A null or empty value is
				// sent as DBNull.Value, so an update stores NULL over the existing value instead
				// of leaving it unchanged, and callers must pass a fully populated entity. An
				// empty string is stored as NULL, not as an empty string.
				string sql = "update \"SB_QYSDSNB_FZJG_2014_ZB\" set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
				
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else 
                {
                    sql = sql + "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + "\"CZWDXH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else 
                {
                    sql = sql + "\"CZWDXH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "\"BBXMBM\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else 
                {
                    sql = sql + "\"BBXMBM\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql = sql + "\"BBXMMC1\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                else 
                {
                    sql = sql + "\"BBXMMC1\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql = sql + "\"BBXMMC2\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
                }
                else 
                {
                    sql = sql + "\"BBXMMC2\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC2", DBNull.Value));
                }
                if (entity.BQJE != null)
                {
                    sql = sql + "\"BQJE\" = ?,";
                    parameters.Add(new OleDbParameter("BQJE", entity.BQJE));
                }
                else 
                {
                    sql = sql + "\"BQJE\" = ?,";
                    parameters.Add(new OleDbParameter("BQJE", DBNull.Value));
                }
                if (entity.LJJE != null)
                {
                    sql = sql + "\"LJJE\" = ?,";
                    parameters.Add(new OleDbParameter("LJJE", entity.LJJE));
                }
                else 
                {
                    sql = sql + "\"LJJE\" = ?,";
                    parameters.Add(new OleDbParameter("LJJE", DBNull.Value));
                }
				
				// Each of the seven branches above appends exactly one trailing comma, so this
				// always trims one comma before the where clause.
				sql = sql.Substring(0,sql.Length-1);
				sql = sql + " where \"ZJ\" = ?";                
                // ZJ's parameter is added last because its ? is last in the text; the quoted name
                // is only a label under positional binding. ZJ itself is never changed by this
                // method.
                parameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
				
				return ExecuteCompilation(sql, parameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 删除SB_QYSDSNB_FZJG_2014_ZB表记录
		/// </summary>
        /// <param name="deleteGUID">数据库查询字段值：ZJ</param>
		/// <returns>int：结果影响的行数</returns>
		public int DeleteSB_QYSDSNB_FZJG_2014_ZB(string deleteGUID)
		{
			try
			{
				// Removes every row whose ZJ equals deleteGUID; the returned value is whatever
				// ExecuteCompilation reports for the statement.
				string sql = "delete from \"SB_QYSDSNB_FZJG_2014_ZB\" where \"ZJ\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));

				return ExecuteCompilation(sql,parameters, CommandType.Text); 
			}
			catch (Exception ex)
			{
				throw ex;
			}
        }

        /// <summary>
        /// 删除SB_QYSDSNB_FZJG_2014_ZB表记录,根据CZWDBH
        /// </summary>
        /// <param name="CZWDBH">数据库查询字段值：CZWDBH</param>
        /// <returns>int：结果影响的行数</returns>
        public int DeleteSB_QYSDSNB_FZJG_2014_ZBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Every row with this CZWDBH is removed in one statement, which may be many rows,
                // whereas the ZJ lookup above treats a ZJ as naming a single record.
                string sql = "delete from \"SB_QYSDSNB_FZJG_2014_ZB\" where \"CZWDBH\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("CZWDBH", CZWDBH));

                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
