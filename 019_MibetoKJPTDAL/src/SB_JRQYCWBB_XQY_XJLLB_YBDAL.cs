/*
 * Builds and runs parameterised SQL against table SB_JRQYCWBB_XQY_XJLLB_YB through helpers
 * inherited from BaseDAL. Reads go through ExecuteQuery with the shared entityMap, and writes go
 * through ExecuteCompilation. Every statement uses positional ? placeholders, so each parameter
 * list is filled in exactly the order its placeholders appear in the text. Filter, insert and
 * update text is assembled field by field: a string field counts as unset when null or empty, any
 * other field when null. The list-returning reads give null rather than an empty list when no row
 * matches, so callers must test for null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.Entity;
 
namespace Mibeto.KJPT.DAL
{
    public class SB_JRQYCWBB_XQY_XJLLB_YBDAL:BaseDAL
    {
 
	/// <summary>
	/// Property-to-column map passed to every ExecuteQuery call. Each of its seven keys equals its
	/// value.
	/// </summary>
	private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public SB_JRQYCWBB_XQY_XJLLB_YBDAL()
        {
            // There is one entry per column, in the same column order the SQL builders below use.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BNLJJE", "BNLJJE");
            entityMap.Add("BYJE", "BYJE");
        }

        /// <summary>
        /// 根据ID查询SB_JRQYCWBB_XQY_XJLLB_YBEntity表的记录
        /// </summary>
        /// <param name="queryGUID">唯一ID</param>
        /// <returns></returns>
        public SB_JRQYCWBB_XQY_XJLLB_YBEntity QuerySB_JRQYCWBB_XQY_XJLLB_YBByGUID(string queryGUID)
        {	 
		try
            {
                // The single ? is bound by position to the one parameter added next, so the label
                // "QueryGUID" does not have to match the column name ZJ.
                string sql = @"select * from SB_JRQYCWBB_XQY_XJLLB_YB where ZJ = ?";
			List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_JRQYCWBB_XQY_XJLLB_YBEntity> data = ExecuteQuery<SB_JRQYCWBB_XQY_XJLLB_YBEntity>(sql, parameters, CommandType.Text, entityMap);
                // Only the first row is returned: if several rows share the ZJ value, the rest are
                // dropped, and no match gives null.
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
        /// 查询SB_JRQYCWBB_XQY_XJLLB_YBEntity表的记录
        /// </summary>
        /// <returns></returns>
        public List<SB_JRQYCWBB_XQY_XJLLB_YBEntity> QuerySB_JRQYCWBB_XQY_XJLLB_YBAll()
        {
            try
            {
                // There is no WHERE or ORDER BY, so rows come back in whatever order the database
                // returns them.
                string sql = @"select * from SB_JRQYCWBB_XQY_XJLLB_YB";
                List<SB_JRQYCWBB_XQY_XJLLB_YBEntity> data = ExecuteQuery<SB_JRQYCWBB_XQY_XJLLB_YBEntity>(sql, CommandType.Text, entityMap);
                // An empty result becomes null instead of an empty list.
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
	/// 条件查询SB_JRQYCWBB_XQY_XJLLB_YBEntity表的记录
	/// </summary>
	/// <param name="entity">条件实体</param>
	/// <returns></returns>
        public List<SB_JRQYCWBB_XQY_XJLLB_YBEntity> ScreenSB_JRQYCWBB_XQY_XJLLB_YB(SB_JRQYCWBB_XQY_XJLLB_YBEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // "where 1=1" is always true, so each optional condition below can be appended
                // with a leading " and " whether or not an earlier one was added.
                string sql ="select * from SB_JRQYCWBB_XQY_XJLLB_YB where 1=1";           
                                   
                   // Each block adds its condition and its parameter together; because ? binds by
                   // position, the parameters must follow the order in which the conditions are
                   // appended. A null entity throws NullReferenceException here, and the catch
                   // passes it on.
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

                   // Non-string fields are filtered only when not null, and they use an exact
                   // equality match.
                   if (entity.CZWDXH != null)
                   {
                    sql += " and CZWDXH = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                    }

                   if (!string.IsNullOrEmpty(entity.BBXMBM))
                   {
			// Joining '%' on both sides of the bound value with || makes this a contains-match, so
			// "01" matches stored codes such as "0102" or "A01".
			sql+= " and BBXMBM like '%'||?||'%'";
			parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));  
                   }

                   if (!string.IsNullOrEmpty(entity.BBXMMC))
                   {
			sql+= " and BBXMMC like '%'||?||'%'";
			parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));  
                   }

                   if (entity.BNLJJE != null)
                   {
                    sql += " and BNLJJE = ?";
                    parameters.Add(new OleDbParameter("BNLJJE", entity.BNLJJE));
                    }

                   if (entity.BYJE != null)
                   {
                    sql += " and BYJE = ?";
                    parameters.Add(new OleDbParameter("BYJE", entity.BYJE));
                    }



            	   // The sort is appended after all filters so it stays at the end. Example: with
            	   // only CZWDBH set, the text is "select * from SB_JRQYCWBB_XQY_XJLLB_YB where
            	   // 1=1 and CZWDBH  = ?  order by CZWDXH" with one parameter.
            	   sql +=" order by CZWDXH";

            	   List<SB_JRQYCWBB_XQY_XJLLB_YBEntity> data = ExecuteQuery<SB_JRQYCWBB_XQY_XJLLB_YBEntity>(sql, parameters, CommandType.Text, entityMap);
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
	/// 信息录入SB_JRQYCWBB_XQY_XJLLB_YBEntity表的记录
	/// </summary>
	/// <param name="entity">实体</param>
	/// <returns>执行结果</returns>
        public int InsertSB_JRQYCWBB_XQY_XJLLB_YB(SB_JRQYCWBB_XQY_XJLLB_YBEntity entity)
        {
            try
            {
                // The column list and the values list are built in two separate passes with
                // identical conditions. They must stay in step, since the nth column takes the nth
                // ? and the nth parameter. Unset fields are left out of the statement, so those
                // columns get the table's default.
                string sql = "insert into SB_JRQYCWBB_XQY_XJLLB_YB(";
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
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql +="BBXMBM,";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql +="BBXMMC,";
				}
				if (entity.BNLJJE!= null)
				{
					sql +="BNLJJE,";
				}
				if (entity.BYJE!= null)
				{
					sql +="BYJE,";
				}
				
				// Drops the trailing comma after the last column. Example: with only ZJ and BYJE
				// set, "insert into SB_JRQYCWBB_XQY_XJLLB_YB(ZJ,BYJE," becomes "...(ZJ,BYJE".
				sql = sql.Substring(0, sql.Length - 1);

                sql+=") values (";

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
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql +="?,";
					parameters.Add(new OleDbParameter("BBXMBM",entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql +="?,";
					parameters.Add(new OleDbParameter("BBXMMC",entity.BBXMMC));
				}
                if (entity.BNLJJE != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("BNLJJE", entity.BNLJJE));
                }
                if (entity.BYJE != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("BYJE", entity.BYJE));
                }
				
				// The same trim applies to the placeholders: "?,?," becomes "?,?", giving "values
				// (?,?)" bound to ZJ and then BYJE.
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
	/// 修改SB_JRQYCWBB_XQY_XJLLB_YBEntity表的记录
	/// </summary>
	/// <param name="entity">实体</param>
	/// <returns>执行结果</returns>
        public int UpdateSB_JRQYCWBB_XQY_XJLLB_YB(SB_JRQYCWBB_XQY_XJLLB_YBEntity entity)
        {
            try
            {
                // Unlike insert, every non-key column is written. An unset field sets its column
                // to NULL through DBNull.Value, so an entity that is only partly filled clears the
                // stored values it leaves empty. ZJ itself is never changed.
                string sql = "update SB_JRQYCWBB_XQY_XJLLB_YB set ";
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
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                 sql += "BBXMBM = ?,";
                 parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));	
                 }
             else
                    {
                        sql += "BBXMBM = ?,";
                        parameters.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                    }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                 sql += "BBXMMC = ?,";
                 parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));	
                 }
             else
                    {
                        sql += "BBXMMC = ?,";
                        parameters.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                    }
                if (entity.BNLJJE!= null)
                {
                 sql += "BNLJJE = ?,";
                 parameters.Add(new OleDbParameter("BNLJJE", entity.BNLJJE));	
                 }
             else
                    {
                        sql += "BNLJJE = ?,";
                        parameters.Add(new OleDbParameter("BNLJJE", DBNull.Value));
                    }
                if (entity.BYJE!= null)
                {
                 sql += "BYJE = ?,";
                 parameters.Add(new OleDbParameter("BYJE", entity.BYJE));	
                 }
             else
                    {
                        sql += "BYJE = ?,";
                        parameters.Add(new OleDbParameter("BYJE", DBNull.Value));
                    }

                // There are always six SET items, so this trim always removes a comma.
                sql = sql.Substring(0, sql.Length - 1);

                // The key parameter is added last because its ? is the final placeholder in the
                // statement.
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
        /// 删除SB_JRQYCWBB_XQY_XJLLB_YBEntity表的记录
        /// </summary>
	/// <param name="deleteGUID">唯一ID</param>
        /// <returns>执行结果</returns>
        public int DeleteSB_JRQYCWBB_XQY_XJLLB_YB(string deleteGUID)
        {
            try
            {
                // Removes the rows whose ZJ equals deleteGUID; the count comes straight from
                // ExecuteCompilation.
                string sql = "delete from SB_JRQYCWBB_XQY_XJLLB_YB where ZJ = ?";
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
        /// 删除SB_JRQYCWBB_XQY_XJLLB_YBEntity表的记录
        /// </summary>
        /// <param name="CZWDBH">财务文档编号</param>
        /// <returns>执行结果</returns>
        public int DeleteSB_JRQYCWBB_XQY_XJLLB_YBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row that carries this CZWDBH value, which can be many rows at
                // once.
                string sql = "delete from SB_JRQYCWBB_XQY_XJLLB_YB where CZWDBH = ?";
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
