/*
 * Reads and writes rows of the quoted table SB_SDSNBA_CZ_ZWCZ_WQ through the BaseDAL helpers,
 * building each SQL text with ? placeholders alongside a matching list of OleDbParameter objects.
 * The three read methods call ExecuteQuery with the shared entityMap and return entities, while
 * insert, update and delete call ExecuteCompilation and return its int result. Lookup, update and
 * delete all key on the ZJ column. Filtering, insert and update each decide per field whether it
 * counts as set: text fields when non-empty, CZWDXH and ZWLX when non-null, and GXSJ when neither
 * null nor DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Holds no state besides entityMap, which the constructor fills once; every method builds its
    /// own SQL text and parameter list on each call.
    /// </summary>
    public class SB_SDSNBA_CZ_ZWCZ_WQDAL : BaseDAL
    {
        /// <summary>
        /// Passed as the last argument to every ExecuteQuery call in this class; each key is paired
        /// with the same string as its value.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public SB_SDSNBA_CZ_ZWCZ_WQDAL()
        {
            // Ten entries, one for each column the methods below read or write; Dictionary.Add
            // throws on a repeated key, so each column name may appear only once.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("F_CLBG_ZJ", "F_CLBG_ZJ");
            entityMap.Add("ZWLX", "ZWLX");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("ZWRMC", "ZWRMC");
            entityMap.Add("ZWRSBH", "ZWRSBH");
            entityMap.Add("ZWRSSZGSWJG", "ZWRSSZGSWJG");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
        }

        /// <summary>
        /// 根据查询条件,执行SB_SDSNBA_CZ_ZWCZ_WQ的查询操作
        /// </summary>
        /// <param name="queryGUID">用于查询的GUID</param>
        /// <returns>符合条件的SB_SDSNBA_CZ_ZWCZ_WQEntity实体</returns>
        public SB_SDSNBA_CZ_ZWCZ_WQEntity QuerySB_SDSNBA_CZ_ZWCZ_WQByGUID( string queryGUID)
        {
            try
            {
           	    // OLE DB text commands bind ? placeholders by position, not by name, so the name
           	    // QueryGUID plays no part in matching; only the order of the list matters.
           	    string sql = "select * from \"SB_SDSNBA_CZ_ZWCZ_WQ\" where \"ZJ\" = ?";
                List<OleDbParameter> lstParams = new List<OleDbParameter>();
                lstParams.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_SDSNBA_CZ_ZWCZ_WQEntity> lstSB_SDSNBA_CZ_ZWCZ_WQEntitys = ExecuteQuery<SB_SDSNBA_CZ_ZWCZ_WQEntity>(sql, lstParams, CommandType.Text, entityMap);
		        // If several rows share the same ZJ only the first is returned; with no rows the
		        // caller gets null rather than an exception.
		        if (lstSB_SDSNBA_CZ_ZWCZ_WQEntitys.Count > 0)
                {
                    return lstSB_SDSNBA_CZ_ZWCZ_WQEntitys[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 获取 SB_SDSNBA_CZ_ZWCZ_WQEntity的全部信息
        /// </summary>
        /// <returns>全部SB_SDSNBA_CZ_ZWCZ_WQEntity实体</returns>
        public List<SB_SDSNBA_CZ_ZWCZ_WQEntity> QuerySB_SDSNBA_CZ_ZWCZ_WQAll()
        {
            try
            {
                // Reads every row of the table with no filter and no parameters.
                string sql = "select * from \"SB_SDSNBA_CZ_ZWCZ_WQ\"";
                List<SB_SDSNBA_CZ_ZWCZ_WQEntity> lstSB_SDSNBA_CZ_ZWCZ_WQEntitys = ExecuteQuery<SB_SDSNBA_CZ_ZWCZ_WQEntity>(sql, CommandType.Text, entityMap);

                // An empty table yields null, not an empty list, so callers must check for null
                // before iterating.
                if (lstSB_SDSNBA_CZ_ZWCZ_WQEntitys.Count > 0)
                {
                    return lstSB_SDSNBA_CZ_ZWCZ_WQEntitys;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据查询条件,执行SB_SDSNBA_CZ_ZWCZ_WQ的查询操作
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns>符合条件的值</returns>
        public List<SB_SDSNBA_CZ_ZWCZ_WQEntity> ScreenSB_SDSNBA_CZ_ZWCZ_WQ(SB_SDSNBA_CZ_ZWCZ_WQEntity entity)
        {
            try
            {
                List<OleDbParameter> lstParams = new List<OleDbParameter>();
                // Starting with where 1=1 lets each optional condition below begin with " and "
                // without tracking which one comes first. For example, ZJ "A" and ZWRMC "Li" give
                // where 1=1 and "ZJ" = ? and "ZWRMC" like '%'||?||'%' with parameters [A, Li];
                // with no field set, every row is returned.
                string sql = "select * from \"SB_SDSNBA_CZ_ZWCZ_WQ\" where 1=1";
 	            // entity must not be null, since its members are read without a check; each
 	            // condition adds its parameter right after appending its placeholder, so list
 	            // order matches text order.
 	            if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + " and \"ZJ\" = ?";
                    lstParams.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.F_CLBG_ZJ))
                {
                    sql = sql + " and \"F_CLBG_ZJ\"= ?";
                    lstParams.Add(new OleDbParameter("F_CLBG_ZJ", entity.F_CLBG_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + " and \"CZWDBH\"  = ?";
                    lstParams.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // CZWDXH and ZWLX are tested only against null, so any non-null value becomes an
                // exact-match filter.
                if (entity.CZWDXH != null)
                {
                    sql = sql + " and \"CZWDXH\" = ?";
                    lstParams.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (entity.ZWLX != null)
                {
                    sql = sql + " and \"ZWLX\" = ?";
                    lstParams.Add(new OleDbParameter("ZWLX", entity.ZWLX));
                }
                // The four text fields from here match as substrings: || concatenates a % on each
                // side of the bound value, so "Li" matches any value containing Li. A % or _
                // inside the value itself still acts as a LIKE wildcard.
                if (!string.IsNullOrEmpty(entity.ZWRMC))
                {
                    sql = sql + " and \"ZWRMC\" like '%'||?||'%'";
                    lstParams.Add(new OleDbParameter("ZWRMC", entity.ZWRMC));
                }
                if (!string.IsNullOrEmpty(entity.ZWRSBH))
                {
                    sql = sql + " and \"ZWRSBH\" like '%'||?||'%'";
                    lstParams.Add(new OleDbParameter("ZWRSBH", entity.ZWRSBH));
                }
                if (!string.IsNullOrEmpty(entity.ZWRSSZGSWJG))
                {
                    sql = sql + " and \"ZWRSSZGSWJG\" like '%'||?||'%'";
                    lstParams.Add(new OleDbParameter("ZWRSSZGSWJG", entity.ZWRSSZGSWJG));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + " and \"GXR\" like '%'||?||'%'";
                    lstParams.Add(new OleDbParameter("GXR", entity.GXR));
                }
                // The time is sent as a string in yyyy-MM-dd HH:mm:ss form so that to_date can
                // parse it with the matching mask; the comparison is therefore exact to the
                // second.
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sql = sql + " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    lstParams.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }

                List<SB_SDSNBA_CZ_ZWCZ_WQEntity> lstSB_SDSNBA_CZ_ZWCZ_WQEntitys = ExecuteQuery<SB_SDSNBA_CZ_ZWCZ_WQEntity>(sql, lstParams, CommandType.Text, entityMap);
                if (lstSB_SDSNBA_CZ_ZWCZ_WQEntitys.Count > 0)
                {
                    return lstSB_SDSNBA_CZ_ZWCZ_WQEntitys;
                }
                // No matching rows gives null rather than an empty list.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 向SB_SDSNBA_CZ_ZWCZ_WQ里添加一条数据
        /// </summary>
        /// <param name="entity">需要添加的SB_SDSNBA_CZ_ZWCZ_WQentity实体</param>
        /// <returns>0：失败；大于0：成功</returns>
        public int InsertSB_SDSNBA_CZ_ZWCZ_WQ(SB_SDSNBA_CZ_ZWCZ_WQEntity entity)
        {
            try
            {
                // The statement is built in two passes over the same fields in the same order:
                // first the column list, then the values list with one ? and one parameter per
                // column, so the two lists stay aligned. A new field must be added to both passes
                // at the same position and with the same test.
                string sql = "insert into \"SB_SDSNBA_CZ_ZWCZ_WQ\"(";
		        if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.F_CLBG_ZJ))
                {
                    sql = sql + "\"F_CLBG_ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + "\"CZWDXH\",";
                }
                if (entity.ZWLX != null)
                {
                    sql = sql + "\"ZWLX\",";
                }
                if (!string.IsNullOrEmpty(entity.ZWRMC))
                {
                    sql = sql + "\"ZWRMC\",";
                }
                if (!string.IsNullOrEmpty(entity.ZWRSBH))
                {
                    sql = sql + "\"ZWRSBH\",";
                }
                if (!string.IsNullOrEmpty(entity.ZWRSSZGSWJG))
                {
                    sql = sql + "\"ZWRSSZGSWJG\",";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + "\"GXR\",";
                }
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sql = sql + "\"GXSJ\",";
                }

                // Drops the comma after the last column name. For ZJ "A" and GXR "u" the finished
                // text reads insert into "SB_SDSNBA_CZ_ZWCZ_WQ"("ZJ","GXR") values (?,?) with
                // parameters [A, u].
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ") values (";

                // Parameters are collected only in this second pass, so their order follows the
                // placeholders written here.
                List<OleDbParameter> lstParams = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "?,";
                    lstParams.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.F_CLBG_ZJ))
                {
                    sql = sql + "?,";
                    lstParams.Add(new OleDbParameter("F_CLBG_ZJ", entity.F_CLBG_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "?,";
                    lstParams.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + "?,";
                    lstParams.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (entity.ZWLX != null)
                {
                    sql = sql + "?,";
                    lstParams.Add(new OleDbParameter("ZWLX", entity.ZWLX));
                }
                if (!string.IsNullOrEmpty(entity.ZWRMC))
                {
                    sql = sql + "?,";
                    lstParams.Add(new OleDbParameter("ZWRMC", entity.ZWRMC));
                }
                if (!string.IsNullOrEmpty(entity.ZWRSBH))
                {
                    sql = sql + "?,";
                    lstParams.Add(new OleDbParameter("ZWRSBH", entity.ZWRSBH));
                }
                if (!string.IsNullOrEmpty(entity.ZWRSSZGSWJG))
                {
                    sql = sql + "?,";
                    lstParams.Add(new OleDbParameter("ZWRSSZGSWJG", entity.ZWRSSZGSWJG));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + "?,";
                    lstParams.Add(new OleDbParameter("GXR", entity.GXR));
                }
                // GXSJ is wrapped in to_date with the same mask the filter uses; here the
                // parameter carries entity.GXSJ itself.
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sql = sql + "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    lstParams.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }

                // Removes the comma after the last placeholder before the values list is closed.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ")";
                // The caller receives ExecuteCompilation's result unchanged; the header comment
                // reads 0 as failure and more than 0 as success.
                return ExecuteCompilation(sql, lstParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 根据查询条件,执行SB_SDSNBA_CZ_ZWCZ_WQ的修改操作
        /// </summary>
        /// <param name="entity">包含修改后条件的实体</param>
        /// <returns>符合条件的值</returns>
        public int UpdateSB_SDSNBA_CZ_ZWCZ_WQ(SB_SDSNBA_CZ_ZWCZ_WQEntity entity)
        {
            try
            {
                // Unlike insert, every column except ZJ is always written: a field that is empty
                // or null is bound as DBNull.Value, so the row is fully replaced and an entity
                // with only some fields set clears the others to NULL. Callers wanting a partial
                // change must load the row first and modify that entity.
                string sql = "update \"SB_SDSNBA_CZ_ZWCZ_WQ\" set ";
		        List<OleDbParameter> lstParams = new List<OleDbParameter>();
		        // Each branch appends the same assignment and differs only in the bound value, so
		        // the placeholder count stays fixed at nine before the where clause.
		        if (!string.IsNullOrEmpty(entity.F_CLBG_ZJ))
                {
                    sql = sql + "\"F_CLBG_ZJ\" = ?,";
                    lstParams.Add(new OleDbParameter("F_CLBG_ZJ", entity.F_CLBG_ZJ));
                }
                else
                {
                    sql = sql + "\"F_CLBG_ZJ\" = ?,";
                    lstParams.Add(new OleDbParameter("F_CLBG_ZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "\"CZWDBH\" = ?,";
                    lstParams.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql = sql + "\"CZWDBH\" = ?,";
                    lstParams.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                // A null CZWDXH or ZWLX is replaced by DBNull.Value; other values are bound as
                // they are.
                if (entity.CZWDXH != null)
                {
                    sql = sql + "\"CZWDXH\" = ?,";
                    lstParams.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql = sql + "\"CZWDXH\" = ?,";
                    lstParams.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (entity.ZWLX != null)
                {
                    sql = sql + "\"ZWLX\" = ?,";
                    lstParams.Add(new OleDbParameter("ZWLX", entity.ZWLX));
                }
                else
                {
                    sql = sql + "\"ZWLX\" = ?,";
                    lstParams.Add(new OleDbParameter("ZWLX", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZWRMC))
                {
                    sql = sql + "\"ZWRMC\" = ?,";
                    lstParams.Add(new OleDbParameter("ZWRMC", entity.ZWRMC));
                }
                else
                {
                    sql = sql + "\"ZWRMC\" = ?,";
                    lstParams.Add(new OleDbParameter("ZWRMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZWRSBH))
                {
                    sql = sql + "\"ZWRSBH\" = ?,";
                    lstParams.Add(new OleDbParameter("ZWRSBH", entity.ZWRSBH));
                }
                else
                {
                    sql = sql + "\"ZWRSBH\" = ?,";
                    lstParams.Add(new OleDbParameter("ZWRSBH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZWRSSZGSWJG))
                {
                    sql = sql + "\"ZWRSSZGSWJG\" = ?,";
                    lstParams.Add(new OleDbParameter("ZWRSSZGSWJG", entity.ZWRSSZGSWJG));
                }
                else
                {
                    sql = sql + "\"ZWRSSZGSWJG\" = ?,";
                    lstParams.Add(new OleDbParameter("ZWRSSZGSWJG", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + "\"GXR\" = ?,";
                    lstParams.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    sql = sql + "\"GXR\" = ?,";
                    lstParams.Add(new OleDbParameter("GXR", DBNull.Value));
                }
                // GXSJ counts as unset when null or DateTime.MinValue, and DBNull.Value is then
                // bound in place of the time.
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sql = sql + "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    lstParams.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    sql = sql + "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    lstParams.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }

                // Strips the comma after the last assignment before the where clause is appended.
                sql = sql.Substring(0, sql.Length - 1);
 	            // The ZJ parameter is added last because its ? is the last placeholder in the
 	            // text; ZJ only selects the row and is never changed by this method.
 	            sql = sql + " where \"ZJ\" = ?"; 
 	            lstParams.Add(new OleDbParameter("\"ZJ\"", entity.ZJ)); 


                // If no row has the given ZJ the statement still runs and simply matches nothing;
                // what that returns is up to ExecuteCompilation.
                return ExecuteCompilation(sql, lstParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 根据条件删除SB_SDSNBA_CZ_ZWCZ_WQ里的数据
        /// </summary>
        /// <param name="deleteGUID">删除的条件</param>
        /// <returns>0：失败；大于0：成功</returns>
        public int DeleteSB_SDSNBA_CZ_ZWCZ_WQ(string deleteGUID)
        {
             try
             {
                 // Removes every row whose ZJ equals deleteGUID, binding the single value by
                 // position like the other statements here.
                 string sql = "delete from \"SB_SDSNBA_CZ_ZWCZ_WQ\" where \"ZJ\" = ?";
                 List<OleDbParameter> lstParams = new List<OleDbParameter>();
                 lstParams.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                 // Returns ExecuteCompilation's result, which the header comment reads as 0 for
                 // failure and more than 0 for success.
                 return ExecuteCompilation(sql, lstParams, CommandType.Text);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
        }
    }
}
