/*
 * Provides data access for the UC_SB_JRQYCWBB_DBL_SYZQYZJBDB table, whose key column is ZJ. It
 * reads one row by key, reads all rows, filters by any non-empty entity fields, inserts only the
 * supplied columns, overwrites every non-key column by key, and deletes by key or by CZWDBH. Each
 * method builds SQL text with a matching list of OleDbParameter objects. It then hands them to the
 * inherited ExecuteQuery, which is given entityMap to fill entities from columns, or to
 * ExecuteCompilation, whose int result is returned unchanged. Query methods return null rather
 * than an empty list when nothing matches, so callers must check for null before iterating.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Inherits ExecuteQuery and ExecuteCompilation from JRQYBaseDAL, so this class only composes
    /// statements and parameters and never opens connections itself.
    /// </summary>
    public class UC_SB_JRQYCWBB_DBL_SYZQYZJBDBDAL : JRQYBaseDAL
    {

        /// <summary>
        /// Column-name to property-name map handed to every ExecuteQuery call; every pair here is
        /// identical, so a renamed column or property needs its entry changed here too.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap once per instance; Dictionary.Add throws on a duplicate key, so each
        /// column may be listed only once.
        /// </summary>
        public UC_SB_JRQYCWBB_DBL_SYZQYZJBDBDAL()
        {
            entityMap.Add("BBXMBM1", "BBXMBM1");
            entityMap.Add("BBXMBM2", "BBXMBM2");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("BBXMMC2", "BBXMMC2");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("JE1", "JE1");
            entityMap.Add("JE2", "JE2");
            entityMap.Add("ZJ", "ZJ");
        }
        /// <summary>
        /// 查询UC_SB_JRQYCWBB_DBL_SYZQYZJBDB表
        /// 说明：根据主键查询UC_SB_JRQYCWBB_DBL_SYZQYZJBDB表
        /// </summary>
        /// <param name='queryGUID'>主键</param>
        /// <returns>UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity</returns>
        public UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity QueryUC_SB_JRQYCWBB_DBL_SYZQYZJBDBByGUID(string queryGUID)
        {
            try
            {
                // Exact match on ZJ; if several rows share the key, only the first one returned by
                // ExecuteQuery is used.
                string sql = "select * from [UC_SB_JRQYCWBB_DBL_SYZQYZJBDB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> listParam = new List<OleDbParameter>();
                // OleDb binds parameters by position, so the single parameter here lines up with
                // the single placeholder regardless of its name.
                listParam.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> list = this.ExecuteQuery<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity>(sql, listParam, System.Data.CommandType.Text, entityMap);
                // An empty result becomes null rather than an exception, so a missing key is
                // reported as a null return.
                if (list.Count > 0)
                {
                    return list[0];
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

        /// <summary>
        /// 查询UC_SB_JRQYCWBB_DBL_SYZQYZJBDB表
        /// 说明：查询UC_SB_JRQYCWBB_DBL_SYZQYZJBDB表全部数据
        /// </summary>
        /// <returns>List<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity></returns>

        public List<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> QueryUC_SB_JRQYCWBB_DBL_SYZQYZJBDBAll()
        {
            try
            {
                string sql = "select * from [UC_SB_JRQYCWBB_DBL_SYZQYZJBDB]";
                // Unfiltered read of the whole table with no ORDER BY, so row order is whatever
                // the database returns.
                List<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> list = this.ExecuteQuery<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity>(sql, System.Data.CommandType.Text, entityMap);
                // An empty table yields null, not an empty list.
                if (list.Count > 0)
                {
                    return list;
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

        /// <summary>
        /// 筛选UC_SB_JRQYCWBB_DBL_SYZQYZJBDB表
        /// 说明：根据条件筛选UC_SB_JRQYCWBB_DBL_SYZQYZJBDB表
        /// </summary>
        /// <param name='entity'>UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity</param>
        /// <returns>List<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity></returns>
        public List<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> ScreenUC_SB_JRQYCWBB_DBL_SYZQYZJBDB(UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity entity)
        {
            try
            {
                List<OleDbParameter> listParam = new List<OleDbParameter>();
		// The constant "where 1=1" lets every optional condition below be appended with a leading
		// " and", whichever ones are present.
		string sql = "select * from [UC_SB_JRQYCWBB_DBL_SYZQYZJBDB] where 1=1";
		 // Each string field is used only when it is neither null nor empty, so an entity with no
		 // fields set returns every row.
		 if (!string.IsNullOrEmpty(entity.BBXMBM1))
		    {
		        // Substring match: for example, BBXMBM1 = "12" keeps rows whose BBXMBM1 is "12",
		        // "A12" or "3120".
		        sql += " and [BBXMBM1] like '%'+@BBXMBM1+'%'";
		        listParam.Add(new OleDbParameter("@BBXMBM1",entity.BBXMBM1));
		    }
		 if (!string.IsNullOrEmpty(entity.BBXMBM2))
		    {
		        sql += " and [BBXMBM2] like '%'+@BBXMBM2+'%'";
		        listParam.Add(new OleDbParameter("@BBXMBM2",entity.BBXMBM2));
		    }
		 if (!string.IsNullOrEmpty(entity.BBXMMC1))
		    {
		        sql += " and [BBXMMC1] like '%'+@BBXMMC1+'%'";
		        listParam.Add(new OleDbParameter("@BBXMMC1",entity.BBXMMC1));
		    }
		 if (!string.IsNullOrEmpty(entity.BBXMMC2))
		    {
		        sql += " and [BBXMMC2] like '%'+@BBXMMC2+'%'";
		        listParam.Add(new OleDbParameter("@BBXMMC2",entity.BBXMMC2));
		    }
		 if (!string.IsNullOrEmpty(entity.CZWDBH))
		    {
		        sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
		        listParam.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
		    }
		 // CZWDXH is tested against null only and compared with equality, not with LIKE, unlike
		 // the string fields.
		 if (entity.CZWDXH!=null)
		    {
		        sql += " and [CZWDXH] = @CZWDXH";
		        listParam.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
		    }
		 if (!string.IsNullOrEmpty(entity.JE1))
		    {
		        sql += " and [JE1] like '%'+@JE1+'%'";
		        listParam.Add(new OleDbParameter("@JE1",entity.JE1));
		    }
		 if (!string.IsNullOrEmpty(entity.JE2))
		    {
		        sql += " and [JE2] like '%'+@JE2+'%'";
		        listParam.Add(new OleDbParameter("@JE2",entity.JE2));
		    }
		 // The key ZJ is also matched as a substring here, so a partial key can return several
		 // rows.
		 if (!string.IsNullOrEmpty(entity.ZJ))
		    {
		        sql += " and [ZJ] like '%'+@ZJ+'%'";
		        listParam.Add(new OleDbParameter("@ZJ",entity.ZJ));
		    }
                // The ORDER BY is appended after all conditions; results are sorted by CZWDXH
                // whatever filters were applied.
                sql += " order by CZWDXH";
                // Placeholders and parameters are added in the same field order above, which
                // positional OleDb binding depends on.
                List<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> list = this.ExecuteQuery<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity>(sql, listParam, System.Data.CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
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

        /// <summary>
        /// 增加UC_SB_JRQYCWBB_DBL_SYZQYZJBDB表
        /// 说明：增加UC_SB_JRQYCWBB_DBL_SYZQYZJBDB表
        /// </summary>
        /// <param name='entity'>UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity</param>
        /// <returns>int</returns>
        public int InsertUC_SB_JRQYCWBB_DBL_SYZQYZJBDB(UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity entity)
        {
             try
            {
                // The column list names only the fields that are set; null or empty fields are
                // left out of the statement entirely.
                string sql = "insert into [UC_SB_JRQYCWBB_DBL_SYZQYZJBDB](";
		        if (!string.IsNullOrEmpty(entity.BBXMBM1))
		        {
		            sql += "[BBXMBM1],";
		        }
		        if (!string.IsNullOrEmpty(entity.BBXMBM2))
		        {
		            sql += "[BBXMBM2],";
		        }
		        if (!string.IsNullOrEmpty(entity.BBXMMC1))
		        {
		            sql += "[BBXMMC1],";
		        }
		        if (!string.IsNullOrEmpty(entity.BBXMMC2))
		        {
		            sql += "[BBXMMC2],";
		        }
		        if (!string.IsNullOrEmpty(entity.CZWDBH))
		        {
		            sql += "[CZWDBH],";
		        }
		        if (entity.CZWDXH!=null)
		        {
		            sql += "[CZWDXH],";
		        }
		        if (!string.IsNullOrEmpty(entity.JE1))
		        {
		            sql += "[JE1],";
		        }
		        if (!string.IsNullOrEmpty(entity.JE2))
		        {
		            sql += "[JE2],";
		        }
		        if (!string.IsNullOrEmpty(entity.ZJ))
		        {
		            sql += "[ZJ],";
		        }
                // Drops the trailing comma after the last column name; at least one field must be
                // set, or this cut removes the opening parenthesis instead.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // The values list tests the same fields in the same order as the column list, so
                // the nth column pairs with the nth placeholder and parameter. Any change to one
                // list must be mirrored in the other.
                List<OleDbParameter> listParam = new List<OleDbParameter>();
		        if (!string.IsNullOrEmpty(entity.BBXMBM1))
		        {
                    sql += "@BBXMBM1,";
		            listParam.Add(new OleDbParameter("@BBXMBM1",entity.BBXMBM1));
		        }
		        if (!string.IsNullOrEmpty(entity.BBXMBM2))
		        {
                    sql += "@BBXMBM2,";
		            listParam.Add(new OleDbParameter("@BBXMBM2",entity.BBXMBM2));
		        }
		        if (!string.IsNullOrEmpty(entity.BBXMMC1))
		        {
                    sql += "@BBXMMC1,";
		            listParam.Add(new OleDbParameter("@BBXMMC1",entity.BBXMMC1));
		        }
		        if (!string.IsNullOrEmpty(entity.BBXMMC2))
		        {
                    sql += "@BBXMMC2,";
		            listParam.Add(new OleDbParameter("@BBXMMC2",entity.BBXMMC2));
		        }
		        if (!string.IsNullOrEmpty(entity.CZWDBH))
		        {
                    sql += "@CZWDBH,";
		            listParam.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
		        }
		        // As in the column list, CZWDXH is included whenever it is non-null, so both lists
		        // stay the same length.
		        if (entity.CZWDXH!=null)
		        {
                    sql += "@CZWDXH,";
		            listParam.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
		        }
		        if (!string.IsNullOrEmpty(entity.JE1))
		        {
                    sql += "@JE1,";
		            listParam.Add(new OleDbParameter("@JE1",entity.JE1));
		        }
		        if (!string.IsNullOrEmpty(entity.JE2))
		        {
                    sql += "@JE2,";
		            listParam.Add(new OleDbParameter("@JE2",entity.JE2));
		        }
		        if (!string.IsNullOrEmpty(entity.ZJ))
		        {
                    sql += "@ZJ,";
		            listParam.Add(new OleDbParameter("@ZJ",entity.ZJ));
		        }
                // Removes the trailing comma after the last placeholder before closing the values
                // list.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // The ExecuteCompilation result is returned as-is; any exception from it
                // propagates through the catch.
                return ExecuteCompilation(sql, listParam, System.Data.CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 修改UC_SB_JRQYCWBB_DBL_SYZQYZJBDB表
        /// 说明：修改UC_SB_JRQYCWBB_DBL_SYZQYZJBDB表
        /// </summary>
        /// <param name='entity'>UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity</param>
        /// <returns>int</returns>
        public int UpdateUC_SB_JRQYCWBB_DBL_SYZQYZJBDB(UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity entity)
        {
            try
            {
                // Every non-key column is always assigned, so an entity with only some fields
                // filled clears the others to NULL in the database.
                string sql = "update [UC_SB_JRQYCWBB_DBL_SYZQYZJBDB] set ";
                List<OleDbParameter> listParam = new List<OleDbParameter>();
		        if (!string.IsNullOrEmpty(entity.BBXMBM1))
		        {
                    sql += "[BBXMBM1] = @BBXMBM1,";
		            listParam.Add(new OleDbParameter("@BBXMBM1",entity.BBXMBM1));
		        }
		        else
		        {
		            // The else branch writes the same assignment text as the if branch; only the
		            // bound value differs.
		            sql += "[BBXMBM1] = @BBXMBM1,";
		             // DBNull.Value is bound instead of null because an OleDbParameter must carry
		             // DBNull.Value to send an SQL NULL.
		             listParam.Add(new OleDbParameter("@BBXMBM1",DBNull.Value));
		        }
		        if (!string.IsNullOrEmpty(entity.BBXMBM2))
		        {
                    sql += "[BBXMBM2] = @BBXMBM2,";
		            listParam.Add(new OleDbParameter("@BBXMBM2",entity.BBXMBM2));
		        }
		        else
		        {
		            sql += "[BBXMBM2] = @BBXMBM2,";
		             listParam.Add(new OleDbParameter("@BBXMBM2",DBNull.Value));
		        }
		        if (!string.IsNullOrEmpty(entity.BBXMMC1))
		        {
                    sql += "[BBXMMC1] = @BBXMMC1,";
		            listParam.Add(new OleDbParameter("@BBXMMC1",entity.BBXMMC1));
		        }
		        else
		        {
		            sql += "[BBXMMC1] = @BBXMMC1,";
		             listParam.Add(new OleDbParameter("@BBXMMC1",DBNull.Value));
		        }
		        if (!string.IsNullOrEmpty(entity.BBXMMC2))
		        {
                    sql += "[BBXMMC2] = @BBXMMC2,";
		            listParam.Add(new OleDbParameter("@BBXMMC2",entity.BBXMMC2));
		        }
		        else
		        {
		            sql += "[BBXMMC2] = @BBXMMC2,";
		             listParam.Add(new OleDbParameter("@BBXMMC2",DBNull.Value));
		        }
		        if (!string.IsNullOrEmpty(entity.CZWDBH))
		        {
                    sql += "[CZWDBH] = @CZWDBH,";
		            listParam.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
		        }
		        else
		        {
		            sql += "[CZWDBH] = @CZWDBH,";
		             listParam.Add(new OleDbParameter("@CZWDBH",DBNull.Value));
		        }
		        // CZWDXH is written as NULL only when the property itself is null.
		        if (entity.CZWDXH!=null)
		        {
                    sql += "[CZWDXH] = @CZWDXH,";
		            listParam.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
		        }
		        else
		        {
		            sql += "[CZWDXH] = @CZWDXH,";
		             listParam.Add(new OleDbParameter("@CZWDXH",DBNull.Value));
		        }
		        if (!string.IsNullOrEmpty(entity.JE1))
		        {
                    sql += "[JE1] = @JE1,";
		            listParam.Add(new OleDbParameter("@JE1",entity.JE1));
		        }
		        else
		        {
		            sql += "[JE1] = @JE1,";
		             listParam.Add(new OleDbParameter("@JE1",DBNull.Value));
		        }
		        if (!string.IsNullOrEmpty(entity.JE2))
		        {
                    sql += "[JE2] = @JE2,";
		            listParam.Add(new OleDbParameter("@JE2",entity.JE2));
		        }
		        else
		        {
		            sql += "[JE2] = @JE2,";
		             listParam.Add(new OleDbParameter("@JE2",DBNull.Value));
		        }
                // Eight assignments are always appended, so there is always a trailing comma for
                // this cut to remove.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is never in the SET list, so an update cannot change a row's key.
                sql += " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder comes last in the
                // statement. A null ZJ matches no row, since "= NULL" is never true in SQL.
                listParam.Add(new OleDbParameter("@ZJ",entity.ZJ));
                return ExecuteCompilation(sql, listParam,System.Data.CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 删除UC_SB_JRQYCWBB_DBL_SYZQYZJBDB表
        /// 说明：根据主键删除UC_SB_JRQYCWBB_DBL_SYZQYZJBDB表
        /// </summary>
        /// <param name='deleteGUID'>主键</param>
        /// <returns>int</returns>
        public int DeleteUC_SB_JRQYCWBB_DBL_SYZQYZJBDB(string deleteGUID)
        {
            try
            {
            	// Deletes by exact key; the statement has only a WHERE on ZJ, so it removes every
            	// row with that ZJ value.
            	string sql="delete from [UC_SB_JRQYCWBB_DBL_SYZQYZJBDB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> listParam = new List<OleDbParameter>();
                listParam.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql,listParam,System.Data.CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除UC_SB_JRQYCWBB_DBL_SYZQYZJBDB表
        /// 说明：根据CZWDBH删除UC_SB_JRQYCWBB_DBL_SYZQYZJBDB表
        /// </summary>
        /// <param name='CZWDBH'>CZWDBH</param>
        /// <returns>int</returns>
        public int DeleteUC_SB_JRQYCWBB_DBL_SYZQYZJBDBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row sharing the given CZWDBH, so one call can delete many rows,
                // whereas the key-based delete targets a single ZJ.
                string sql = "delete from [UC_SB_JRQYCWBB_DBL_SYZQYZJBDB] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> listParam = new List<OleDbParameter>();
                listParam.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // As with the other write methods, ExecuteCompilation's return value is passed
                // back unchanged to the caller.
                return ExecuteCompilation(sql, listParam, System.Data.CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }

}
