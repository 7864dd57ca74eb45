/*
 * Reads and writes rows of the SB_NDGLYWWL002MX table through OleDb. SQL text and positional
 * parameters are handed to the BaseDAL helpers ExecuteQuery and ExecuteCompilation. Lookup by ZJ,
 * the full listing and the filtered search turn result rows into SB_NDGLYWWL002MXEntity using the
 * shared entityMap built in the constructor, while insert, update and delete return the helper's
 * affected-row count. Filters and inserts include only the entity fields that are set, so each SQL
 * string and its parameter list are built side by side in the same field order, because OleDb
 * binds ? placeholders by position, not by name. Query methods return null rather than an empty
 * list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    public class SB_NDGLYWWL002MXDAL : BaseDAL
    {
        /// <summary>
        /// Column-to-property map passed to every ExecuteQuery call; in this class each key equals
        /// its value, one entry per column of the table. It is filled once in the constructor and
        /// not changed by any method here.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Registers all eighteen columns. Dictionary.Add throws on a duplicate key, so listing a
        /// column twice makes construction fail.
        /// </summary>
        public SB_NDGLYWWL002MXDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("HC", "HC");
            entityMap.Add("JYLX", "JYLX");
            entityMap.Add("JYZJE", "JYZJE");
            entityMap.Add("GLJYJE", "GLJYJE");
            entityMap.Add("GLJYBL", "GLJYBL");
            entityMap.Add("JWGLJYJE", "JWGLJYJE");
            entityMap.Add("JWGLJYBL", "JWGLJYBL");
            entityMap.Add("JWGLJYBL2", "JWGLJYBL2");
            entityMap.Add("JNGLJYJE", "JNGLJYJE");
            entityMap.Add("JNGLJYBL", "JNGLJYBL");
            entityMap.Add("JNGLJYBL2", "JNGLJYBL2");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");

        }

        /// <summary>
        /// 查询SB_NDGLYWWL002MXEntity 
        /// </summary>
        /// <param name="queryGUID">queryGUID</param>
        /// <returns>返回实体</returns>
        public SB_NDGLYWWL002MXEntity QuerySB_NDGLYWWL002MXByGUID(string queryGUID)
        {
        	try
        	{
        		// ZJ serves as the lookup key here. The single ? is bound from queryGUID, and if
        		// several rows share that ZJ only the first one returned is used.
        		string querySql = "select * from \"SB_NDGLYWWL002MX\" where \"ZJ\" = ?";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_NDGLYWWL002MXEntity> list = base.ExecuteQuery<SB_NDGLYWWL002MXEntity>(querySql, parms, CommandType.Text, entityMap);
                // No match yields null rather than an empty entity, so callers must check for
                // null.
                if (list.Count > 0)
                {
                    return list[0];
                }
                return null;
            }
        	catch(Exception e)
        	{
        		throw(e);
        	}
        }

        /// <summary>
        /// 查询SB_NDGLYWWL002MXEntity 
        /// </summary>
        /// <returns>返回实体集合</returns>
        public List<SB_NDGLYWWL002MXEntity> QuerySB_NDGLYWWL002MXAll()
        {
        	try
        	{
        		string querySql = "select * from \"SB_NDGLYWWL002MX\"";
                // Uses the ExecuteQuery overload without a parameter list, since this statement
                // has no placeholders.
                List<SB_NDGLYWWL002MXEntity> list = base.ExecuteQuery<SB_NDGLYWWL002MXEntity>(querySql, CommandType.Text, entityMap);
                // An empty table gives null instead of an empty list.
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
        	}
        	catch(Exception e)
        	{
        		throw(e);
        	}
        }
        
        /// <summary>
        /// 按条件查询. 
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>泛型类</returns>
        public List<SB_NDGLYWWL002MXEntity> ScreenSB_NDGLYWWL002MX(SB_NDGLYWWL002MXEntity entity)
        {
        	try
        	{
        		List<OleDbParameter> parms = new List<OleDbParameter>();
                // The where 1=1 lets every optional filter be appended with a leading and,
                // whichever subset is present. Trace: with only CZWDBH "A1" and BBXMMC "x" set,
                // the SQL becomes where 1=1 and "CZWDBH"  = ? and "BBXMMC" like '%'||?||'%' order
                // by "CZWDXH", with parameters [A1, x] in that order.
                string sql = "select * from \"SB_NDGLYWWL002MX\" where 1=1";
		        
		        // Text fields count as set when neither null nor empty. ZJ and CZWDBH match
		        // exactly, while BBXMBM, BBXMMC, HC, JYLX and GXR further down match as
		        // substrings.
		        if (!string.IsNullOrEmpty(entity.ZJ))
		        {
		           sql=sql + " and \"ZJ\" = ?" ;
		           parms.Add(new OleDbParameter("ZJ", entity.ZJ));
		        }
		        if (!string.IsNullOrEmpty(entity.CZWDBH))
		        {
		           sql=sql + " and \"CZWDBH\"  = ?" ;
		           parms.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
		        }
		        // Non-text fields count as set whenever they are not null, so a value of zero
		        // still adds an equality filter.
		        if (entity.CZWDXH != null)
		        {
		           sql=sql + " and \"CZWDXH\" = ?" ;
		           parms.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
		        }
		        if (!string.IsNullOrEmpty(entity.BBXMBM))
		        {
		           // Concatenating '%' on both sides of the bound value inside SQL gives a
		           // contains-match: for BBXMBM "01", any code with 01 anywhere in it matches. A %
		           // or _ inside the value also acts as a wildcard.
		           sql=sql + " and \"BBXMBM\" like '%'||?||'%'" ;
		           parms.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
		        }
		        if (!string.IsNullOrEmpty(entity.BBXMMC))
		        {
		           sql=sql + " and \"BBXMMC\" like '%'||?||'%'" ;
		           parms.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
		        }
		        if (!string.IsNullOrEmpty(entity.HC))
		        {
		           sql=sql + " and \"HC\" like '%'||?||'%'" ;
		           parms.Add(new OleDbParameter("HC", entity.HC));
		        }
		        if (!string.IsNullOrEmpty(entity.JYLX))
		        {
		           sql=sql + " and \"JYLX\" like '%'||?||'%'" ;
		           parms.Add(new OleDbParameter("JYLX", entity.JYLX));
		        }
		        if (entity.JYZJE != null)
		        {
		           // Amounts and ratios are compared with plain equality, so the stored value must
		           // match exactly, with no range or tolerance.
		           sql=sql + " and \"JYZJE\" = ?" ;
		           parms.Add(new OleDbParameter("JYZJE", entity.JYZJE));
		        }
		        if (entity.GLJYJE != null)
		        {
		           sql=sql + " and \"GLJYJE\" = ?" ;
		           parms.Add(new OleDbParameter("GLJYJE", entity.GLJYJE));
		        }
		        if (entity.GLJYBL != null)
		        {
		           sql=sql + " and \"GLJYBL\" = ?" ;
		           parms.Add(new OleDbParameter("GLJYBL", entity.GLJYBL));
		        }
		        if (entity.JWGLJYJE != null)
		        {
		           sql=sql + " and \"JWGLJYJE\" = ?" ;
		           parms.Add(new OleDbParameter("JWGLJYJE", entity.JWGLJYJE));
		        }
		        if (entity.JWGLJYBL != null)
		        {
		           sql=sql + " and \"JWGLJYBL\" = ?" ;
		           parms.Add(new OleDbParameter("JWGLJYBL", entity.JWGLJYBL));
		        }
		        if (entity.JWGLJYBL2 != null)
		        {
		           sql=sql + " and \"JWGLJYBL2\" = ?" ;
		           parms.Add(new OleDbParameter("JWGLJYBL2", entity.JWGLJYBL2));
		        }
		        if (entity.JNGLJYJE != null)
		        {
		           sql=sql + " and \"JNGLJYJE\" = ?" ;
		           parms.Add(new OleDbParameter("JNGLJYJE", entity.JNGLJYJE));
		        }
		        if (entity.JNGLJYBL != null)
		        {
		           sql=sql + " and \"JNGLJYBL\" = ?" ;
		           parms.Add(new OleDbParameter("JNGLJYBL", entity.JNGLJYBL));
		        }
		        if (entity.JNGLJYBL2 != null)
		        {
		           sql=sql + " and \"JNGLJYBL2\" = ?" ;
		           parms.Add(new OleDbParameter("JNGLJYBL2", entity.JNGLJYBL2));
		        }
		        if (!string.IsNullOrEmpty(entity.GXR))
		        {
		           sql=sql + " and \"GXR\" like '%'||?||'%'" ;
		           parms.Add(new OleDbParameter("GXR", entity.GXR));
		        }
		        // The default DateTime (DateTime.MinValue) is treated as unset, the same as null.
		        if (entity.GXSJ != null && entity.GXSJ != new DateTime())
		        {
		           sql=sql + " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')" ;
		           // The time is sent as text in yyyy-MM-dd HH:mm:ss, which lines up with the
		           // to_date mask, so the match is exact to the second.
		           parms.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
		        }
		        // The order clause is appended only after all filters, so results come back sorted
		        // by CZWDXH.
		        sql += " order by \"CZWDXH\"";
                List<SB_NDGLYWWL002MXEntity> list = base.ExecuteQuery<SB_NDGLYWWL002MXEntity>(sql, parms, CommandType.Text, entityMap);
                // When no row passes the filters, null is returned instead of an empty list.
                if (list.Count > 0)
                {
                    return list;
                }
                
                return null;
                
        	}
        	catch(Exception e)
        	{
        		throw(e);
        	}
        }
        
        
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>受影响行数</returns>
        public int InsertSB_NDGLYWWL002MX(SB_NDGLYWWL002MXEntity entity)
        {
            try
            {
                // The column list and the values list are built in two separate passes over the
                // same fields, then joined by the values keyword.
                string insertSql = "insert into \"SB_NDGLYWWL002MX\"(";
		        
		        
		        // This first pass names the columns. The second pass below must test exactly the
		        // same conditions in the same order, or column names and bound values fall out of
		        // step.
		        if (!string.IsNullOrEmpty(entity.ZJ))
		        {
		            insertSql += "\"ZJ\",";
		        }
		        if (!string.IsNullOrEmpty(entity.CZWDBH))
		        {
		            insertSql += "\"CZWDBH\",";
		        }
		        if (entity.CZWDXH != null)
		        {
		            insertSql += "\"CZWDXH\",";
		        }
		        if (!string.IsNullOrEmpty(entity.BBXMBM))
		        {
		            insertSql += "\"BBXMBM\",";
		        }
		        if (!string.IsNullOrEmpty(entity.BBXMMC))
		        {
		            insertSql += "\"BBXMMC\",";
		        }
		        if (!string.IsNullOrEmpty(entity.HC))
		        {
		            insertSql += "\"HC\",";
		        }
		        if (!string.IsNullOrEmpty(entity.JYLX))
		        {
		            insertSql += "\"JYLX\",";
		        }
		        if (entity.JYZJE != null)
		        {
		            insertSql += "\"JYZJE\",";
		        }
		        if (entity.GLJYJE != null)
		        {
		            insertSql += "\"GLJYJE\",";
		        }
		        if (entity.GLJYBL != null)
		        {
		            insertSql += "\"GLJYBL\",";
		        }
		        if (entity.JWGLJYJE != null)
		        {
		            insertSql += "\"JWGLJYJE\",";
		        }
		        if (entity.JWGLJYBL != null)
		        {
		            insertSql += "\"JWGLJYBL\",";
		        }
		        if (entity.JWGLJYBL2 != null)
		        {
		            insertSql += "\"JWGLJYBL2\",";
		        }
		        if (entity.JNGLJYJE != null)
		        {
		            insertSql += "\"JNGLJYJE\",";
		        }
		        if (entity.JNGLJYBL != null)
		        {
		            insertSql += "\"JNGLJYBL\",";
		        }
		        if (entity.JNGLJYBL2 != null)
		        {
		            insertSql += "\"JNGLJYBL2\",";
		        }
		        if (!string.IsNullOrEmpty(entity.GXR))
		        {
		            insertSql += "\"GXR\",";
		        }
		        if (entity.GXSJ != null && entity.GXSJ != new DateTime())
		        {
		            insertSql += "\"GXSJ\",";
		        }
		        // Drops the trailing comma after the last column name. If no field is set, the
		        // character removed is the opening parenthesis itself, so at least one field must
		        // be set for a well-formed statement.
		        insertSql = insertSql.Substring(0, insertSql.Length - 1);
                insertSql += ") values (";
                List<OleDbParameter> parms = new List<OleDbParameter>();
		        
		        // Second pass: one ? and one parameter for each column named above, in the same
		        // order, because OleDb binds values by position.
		        if (!string.IsNullOrEmpty(entity.ZJ))
		        {
		            insertSql += "?,";
		            parms.Add(new OleDbParameter("ZJ", entity.ZJ));
		        }
		        if (!string.IsNullOrEmpty(entity.CZWDBH))
		        {
		            insertSql += "?,";
		            parms.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
		        }
		        if (entity.CZWDXH != null)
		        {
		            insertSql += "?,";
		            parms.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
		        }
		        if (!string.IsNullOrEmpty(entity.BBXMBM))
		        {
		            insertSql += "?,";
		            parms.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
		        }
		        if (!string.IsNullOrEmpty(entity.BBXMMC))
		        {
		            insertSql += "?,";
		            parms.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
		        }
		        if (!string.IsNullOrEmpty(entity.HC))
		        {
		            insertSql += "?,";
		            parms.Add(new OleDbParameter("HC", entity.HC));
		        }
		        if (!string.IsNullOrEmpty(entity.JYLX))
		        {
		            insertSql += "?,";
		            parms.Add(new OleDbParameter("JYLX", entity.JYLX));
		        }
		        if (entity.JYZJE != null)
		        {
		            insertSql += "?,";
		            parms.Add(new OleDbParameter("JYZJE", entity.JYZJE));
		        }
		        if (entity.GLJYJE != null)
		        {
		            insertSql += "?,";
		            parms.Add(new OleDbParameter("GLJYJE", entity.GLJYJE));
		        }
		        if (entity.GLJYBL != null)
		        {
		            insertSql += "?,";
		            parms.Add(new OleDbParameter("GLJYBL", entity.GLJYBL));
		        }
		        if (entity.JWGLJYJE != null)
		        {
		            insertSql += "?,";
		            parms.Add(new OleDbParameter("JWGLJYJE", entity.JWGLJYJE));
		        }
		        if (entity.JWGLJYBL != null)
		        {
		            insertSql += "?,";
		            parms.Add(new OleDbParameter("JWGLJYBL", entity.JWGLJYBL));
		        }
		        if (entity.JWGLJYBL2 != null)
		        {
		            insertSql += "?,";
		            parms.Add(new OleDbParameter("JWGLJYBL2", entity.JWGLJYBL2));
		        }
		        if (entity.JNGLJYJE != null)
		        {
		            insertSql += "?,";
		            parms.Add(new OleDbParameter("JNGLJYJE", entity.JNGLJYJE));
		        }
		        if (entity.JNGLJYBL != null)
		        {
		            insertSql += "?,";
		            parms.Add(new OleDbParameter("JNGLJYBL", entity.JNGLJYBL));
		        }
		        if (entity.JNGLJYBL2 != null)
		        {
		            insertSql += "?,";
		            parms.Add(new OleDbParameter("JNGLJYBL2", entity.JNGLJYBL2));
		        }
		        if (!string.IsNullOrEmpty(entity.GXR))
		        {
		            insertSql += "?,";
		            parms.Add(new OleDbParameter("GXR", entity.GXR));
		        }
		        // GXSJ is included only when it differs from the default DateTime, matching the
		        // column-list test above, and its value is passed through to_date with the same
		        // mask used by the search.
		        if (entity.GXSJ != null && entity.GXSJ != new DateTime())
		        {
		            insertSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
		            parms.Add(new OleDbParameter("GXSJ", entity.GXSJ));
		        }
                // Drops the trailing comma after the last placeholder before closing the values
                // list.
                insertSql = insertSql.Substring(0, insertSql.Length - 1);
                insertSql += ")";
                
                // Returns whatever ExecuteCompilation reports, which the summary above describes
                // as the affected row count.
                return base.ExecuteCompilation(insertSql, parms, CommandType.Text);
            }
            catch (Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>受影响行数</returns>
        public int UpdateSB_NDGLYWWL002MX(SB_NDGLYWWL002MXEntity entity)
        {
            try
            {
                // Unlike insert, every column except ZJ is written. A null or empty field stores
                // NULL, so fields left blank on the entity overwrite existing values. Example: an
                // entity with only ZJ and HC set updates HC and sets the other sixteen columns to
                // NULL.
                string updateSql = "update \"SB_NDGLYWWL002MX\" set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();
		        
		        if (!string.IsNullOrEmpty(entity.CZWDBH))
		        {
		            updateSql += "\"CZWDBH\" = ?,";
                    parms.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
		        }
		        else
		        {
		            // Both branches append the same clause, so the statement always has seventeen
		            // SET placeholders plus the ZJ one; only the bound value differs.
		            updateSql += "\"CZWDBH\" = ?,";
                    parms.Add(new OleDbParameter("CZWDBH", DBNull.Value));
		        }
		        if (entity.CZWDXH != null)
		        {
		            updateSql += "\"CZWDXH\" = ?,";
                    parms.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
		        }
		        else
		        {
		            updateSql += "\"CZWDXH\" = ?,";
                    parms.Add(new OleDbParameter("CZWDXH", DBNull.Value));
		        }
		        if (!string.IsNullOrEmpty(entity.BBXMBM))
		        {
		            updateSql += "\"BBXMBM\" = ?,";
                    parms.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
		        }
		        else
		        {
		            updateSql += "\"BBXMBM\" = ?,";
                    parms.Add(new OleDbParameter("BBXMBM", DBNull.Value));
		        }
		        if (!string.IsNullOrEmpty(entity.BBXMMC))
		        {
		            updateSql += "\"BBXMMC\" = ?,";
                    parms.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
		        }
		        else
		        {
		            updateSql += "\"BBXMMC\" = ?,";
                    parms.Add(new OleDbParameter("BBXMMC", DBNull.Value));
		        }
		        if (!string.IsNullOrEmpty(entity.HC))
		        {
		            updateSql += "\"HC\" = ?,";
                    parms.Add(new OleDbParameter("HC", entity.HC));
		        }
		        else
		        {
		            updateSql += "\"HC\" = ?,";
                    parms.Add(new OleDbParameter("HC", DBNull.Value));
		        }
		        if (!string.IsNullOrEmpty(entity.JYLX))
		        {
		            updateSql += "\"JYLX\" = ?,";
                    parms.Add(new OleDbParameter("JYLX", entity.JYLX));
		        }
		        else
		        {
		            updateSql += "\"JYLX\" = ?,";
                    parms.Add(new OleDbParameter("JYLX", DBNull.Value));
		        }
		        if (entity.JYZJE != null)
		        {
		            updateSql += "\"JYZJE\" = ?,";
                    parms.Add(new OleDbParameter("JYZJE", entity.JYZJE));
		        }
		        else
		        {
		            updateSql += "\"JYZJE\" = ?,";
                    parms.Add(new OleDbParameter("JYZJE", DBNull.Value));
		        }
		        if (entity.GLJYJE != null)
		        {
		            updateSql += "\"GLJYJE\" = ?,";
                    parms.Add(new OleDbParameter("GLJYJE", entity.GLJYJE));
		        }
		        else
		        {
		            updateSql += "\"GLJYJE\" = ?,";
                    parms.Add(new OleDbParameter("GLJYJE", DBNull.Value));
		        }
		        if (entity.GLJYBL != null)
		        {
		            updateSql += "\"GLJYBL\" = ?,";
                    parms.Add(new OleDbParameter("GLJYBL", entity.GLJYBL));
		        }
		        else
		        {
		            updateSql += "\"GLJYBL\" = ?,";
                    parms.Add(new OleDbParameter("GLJYBL", DBNull.Value));
		        }
		        if (entity.JWGLJYJE != null)
		        {
		            updateSql += "\"JWGLJYJE\" = ?,";
                    parms.Add(new OleDbParameter("JWGLJYJE", entity.JWGLJYJE));
		        }
		        else
		        {
		            updateSql += "\"JWGLJYJE\" = ?,";
                    parms.Add(new OleDbParameter("JWGLJYJE", DBNull.Value));
		        }
		        if (entity.JWGLJYBL != null)
		        {
		            updateSql += "\"JWGLJYBL\" = ?,";
                    parms.Add(new OleDbParameter("JWGLJYBL", entity.JWGLJYBL));
		        }
		        else
		        {
		            updateSql += "\"JWGLJYBL\" = ?,";
                    parms.Add(new OleDbParameter("JWGLJYBL", DBNull.Value));
		        }
		        if (entity.JWGLJYBL2 != null)
		        {
		            updateSql += "\"JWGLJYBL2\" = ?,";
                    parms.Add(new OleDbParameter("JWGLJYBL2", entity.JWGLJYBL2));
		        }
		        else
		        {
		            updateSql += "\"JWGLJYBL2\" = ?,";
                    parms.Add(new OleDbParameter("JWGLJYBL2", DBNull.Value));
		        }
		        if (entity.JNGLJYJE != null)
		        {
		            updateSql += "\"JNGLJYJE\" = ?,";
                    parms.Add(new OleDbParameter("JNGLJYJE", entity.JNGLJYJE));
		        }
		        else
		        {
		            updateSql += "\"JNGLJYJE\" = ?,";
                    parms.Add(new OleDbParameter("JNGLJYJE", DBNull.Value));
		        }
		        if (entity.JNGLJYBL != null)
		        {
		            updateSql += "\"JNGLJYBL\" = ?,";
                    parms.Add(new OleDbParameter("JNGLJYBL", entity.JNGLJYBL));
		        }
		        else
		        {
		            updateSql += "\"JNGLJYBL\" = ?,";
                    parms.Add(new OleDbParameter("JNGLJYBL", DBNull.Value));
		        }
		        if (entity.JNGLJYBL2 != null)
		        {
		            updateSql += "\"JNGLJYBL2\" = ?,";
                    parms.Add(new OleDbParameter("JNGLJYBL2", entity.JNGLJYBL2));
		        }
		        else
		        {
		            updateSql += "\"JNGLJYBL2\" = ?,";
                    parms.Add(new OleDbParameter("JNGLJYBL2", DBNull.Value));
		        }
		        if (!string.IsNullOrEmpty(entity.GXR))
		        {
		            updateSql += "\"GXR\" = ?,";
                    parms.Add(new OleDbParameter("GXR", entity.GXR));
		        }
		        else
		        {
		            updateSql += "\"GXR\" = ?,";
                    parms.Add(new OleDbParameter("GXR", DBNull.Value));
		        }
		        // A null or default GXSJ binds DBNull into the to_date call, with the same
		        // default-date test used by the search and the insert.
		        if (entity.GXSJ != null && entity.GXSJ != new DateTime())
		        {
		            updateSql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parms.Add(new OleDbParameter("GXSJ", entity.GXSJ));
		        }
		        else
		        {
		            updateSql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parms.Add(new OleDbParameter("GXSJ", DBNull.Value));
		        }
                
                // The SET list always ends in a comma at this point, because GXSJ is appended in
                // both branches.
                updateSql = updateSql.Substring(0, updateSql.Length - 1);
                updateSql += " where \"ZJ\" = ?";
                // ZJ is bound last because its ? is the final placeholder in the statement. It
                // selects the row to change and is never part of the SET list.
                parms.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                
                return base.ExecuteCompilation(updateSql, parms, CommandType.Text);
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteGUID">主键</param>
        /// <returns>受影响行数</returns>
        public int DeleteSB_NDGLYWWL002MX(string deleteGUID)
        {
            try
            {
                // Removes the rows whose ZJ equals deleteGUID. The returned count is zero when
                // nothing matched.
                string deleteSql = "delete from \"SB_NDGLYWWL002MX\" where \"ZJ\" = ?";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return base.ExecuteCompilation(deleteSql, parms, CommandType.Text);
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>受影响行数</returns>
        public int DeleteSB_NDGLYWWL002MXByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes every row with the given CZWDBH, which may be several rows at once, and
                // the returned count covers all of them.
                string deleteSql = "delete from \"SB_NDGLYWWL002MX\" where \"CZWDBH\" = ?";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return base.ExecuteCompilation(deleteSql, parms, CommandType.Text);
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        
    }
}
