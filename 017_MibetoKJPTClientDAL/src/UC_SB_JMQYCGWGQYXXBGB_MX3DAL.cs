/*
 * Reads and writes rows of the table UC_SB_JMQYCGWGQYXXBGB_MX3 over OLE DB. The class inherits
 * ExecuteQuery for reads and ExecuteCompilation for writes from SDSJBBaseDAL. Every method builds
 * SQL text with bracketed column names and passes values as OleDbParameter objects. Reads also
 * pass entityMap so results come back as entity objects. Lookup, update and delete by key go
 * through the ZJ column. Insert and the filtered query add a clause only for fields that hold a
 * value, while update writes every non-key column and stores DBNull for empty ones.
 */
#region Using

using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

#endregion

/// <summary>
/// UC_SB_JMQYCGWGQYXXBGB_MX3数据层
/// </summary>
namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// The methods share no state besides entityMap, which is filled once in the constructor and
    /// only read afterwards. The query methods return null instead of an empty list when nothing
    /// matches, so callers must check for null before using the result.
    /// </summary>
    public class UC_SB_JMQYCGWGQYXXBGB_MX3DAL : SDSJBBaseDAL
    {
        #region 构造函数

        /// <summary>
        /// Maps the table's column names to entity property names. It is handed to ExecuteQuery on
        /// every read, so a new column needs an entry here as well as in the SQL-building methods.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// UC_SB_JMQYCGWGQYXXBGB_MX3数据层无参构造函数
        /// </summary>
        public UC_SB_JMQYCGWGQYXXBGB_MX3DAL()
        {
            // Each of the ten columns maps to a property with the same name. Adding the same key
            // twice would make Dictionary.Add throw, which would fail construction of this class.
            entityMap.Add("BSGGFLX", "BSGGFLX");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("JYRQ", "JYRQ");
            entityMap.Add("SGFS", "SGFS");
            entityMap.Add("SGHCGFE", "SGHCGFE");
            entityMap.Add("SGQCGFE", "SGQCGFE");
            entityMap.Add("ZJ", "ZJ");
        }
        
        #endregion
        
        #region 基本查询
        
        /// <summary>
        /// 根据GUID查询UC_SB_JMQYCGWGQYXXBGB_MX3
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>数据实体对象</returns>
        public UC_SB_JMQYCGWGQYXXBGB_MX3Entity QueryUC_SB_JMQYCGWGQYXXBGB_MX3ByGUID(string queryGUID)
        {
            // Returns the single row whose ZJ key equals queryGUID. If several rows share that
            // key, only the first one returned by ExecuteQuery is kept.
            try
            {
                //1.定义SQL语句
                string sql = "select * from [" + "UC_SB_JMQYCGWGQYXXBGB_MX3" + "] where [" + "ZJ" + "] = @QueryGUID";
                //2.定义参数
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The value is passed as a parameter rather than spliced into the SQL text, so
                // quotes in queryGUID cannot change the statement.
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
				//3.执行查询
                List<UC_SB_JMQYCGWGQYXXBGB_MX3Entity> results = ExecuteQuery<UC_SB_JMQYCGWGQYXXBGB_MX3Entity>(sql, parameters, CommandType.Text, entityMap);
                // An empty result becomes null, not an empty entity, so callers test for null to
                // detect a missing key.
                if (results.Count > 0)
                {
                    return results[0];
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
        /// 查询UC_SB_JMQYCGWGQYXXBGB_MX3所有信息
        /// </summary>
        /// <returns>数据实体对象</returns>
        public List<UC_SB_JMQYCGWGQYXXBGB_MX3Entity> QueryUC_SB_JMQYCGWGQYXXBGB_MX3All()
        {
            // Reads every row of the table with no filter or ordering, so row order is whatever
            // the database returns.
            try
            {
                //1.定义SQL语句
                string sql = "select * from [" + "UC_SB_JMQYCGWGQYXXBGB_MX3" + "]";
				//2.执行查询
                List<UC_SB_JMQYCGWGQYXXBGB_MX3Entity> results = ExecuteQuery<UC_SB_JMQYCGWGQYXXBGB_MX3Entity>(sql, CommandType.Text, entityMap);
                // A table with no rows yields null rather than an empty list, the same convention
                // as the filtered query.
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
        
        #endregion
        
        #region 复杂查询
        
        /// <summary>
        /// 带有条件的查询UC_SB_JMQYCGWGQYXXBGB_MX3
        /// </summary>
        /// <param name="entity">数据实体</param>
        /// <returns>数据实体对象</returns>
        public List<UC_SB_JMQYCGWGQYXXBGB_MX3Entity> ScreenUC_SB_JMQYCGWGQYXXBGB_MX3(UC_SB_JMQYCGWGQYXXBGB_MX3Entity entity)
        {
            // Builds a filter from whichever entity fields are set and ANDs the conditions
            // together. Text fields match as substrings and CZWDXH must match exactly. For
            // example, with only CZWDXH = 3 and GXR = "ab" set, the SQL becomes "... where 1=1 and
            // [CZWDXH] = @CZWDXH and [GXR] like '%'+@GXR+'%' order by [CZWDXH]". A null entity
            // throws NullReferenceException on the first field access.
            try
            {
                //1.定义参数
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                //2.动态拼接sql
                string sql = "select * from [UC_SB_JMQYCGWGQYXXBGB_MX3] where 1=1";
                // The "where 1=1" start lets every optional condition begin with " and" whatever
                // fields are set. Empty strings are treated like null and add no condition, so a
                // fully empty entity returns the whole table.
                if (!string.IsNullOrEmpty(entity.BSGGFLX))
                {
                    sql += " and [BSGGFLX] like '%'+@BSGGFLX+'%'";
                    // OLE DB binds parameters by position, not by name. Each parameter is
                    // therefore added right after its placeholder is appended, keeping the list in
                    // the same order as the placeholders in the text.
                    parameters.Add(new OleDbParameter("@BSGGFLX", entity.BSGGFLX));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null, not for emptiness, and is compared with "="
                // rather than LIKE, so it must match exactly.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.JYRQ))
                {
                    sql += " and [JYRQ] like '%'+@JYRQ+'%'";
                    parameters.Add(new OleDbParameter("@JYRQ", entity.JYRQ));
                }
                if (!string.IsNullOrEmpty(entity.SGFS))
                {
                    sql += " and [SGFS] like '%'+@SGFS+'%'";
                    parameters.Add(new OleDbParameter("@SGFS", entity.SGFS));
                }
                if (!string.IsNullOrEmpty(entity.SGHCGFE))
                {
                    sql += " and [SGHCGFE] like '%'+@SGHCGFE+'%'";
                    parameters.Add(new OleDbParameter("@SGHCGFE", entity.SGHCGFE));
                }
                if (!string.IsNullOrEmpty(entity.SGQCGFE))
                {
                    sql += " and [SGQCGFE] like '%'+@SGQCGFE+'%'";
                    parameters.Add(new OleDbParameter("@SGQCGFE", entity.SGQCGFE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // Even the ZJ key is matched with LIKE here, so a partial key can return
                    // several rows.
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Results are sorted by CZWDXH, which is the only method in this class that fixes
                // an order.
                sql += " order by [CZWDXH]";
                List<UC_SB_JMQYCGWGQYXXBGB_MX3Entity> results = ExecuteQuery<UC_SB_JMQYCGWGQYXXBGB_MX3Entity>(sql, parameters, CommandType.Text, entityMap);
                // No match returns null, so a caller cannot tell an empty filter result from an
                // empty table by type alone.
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
        
        #endregion
        
        #region 基本更新
        
        /// <summary>
        /// 插入UC_SB_JMQYCGWGQYXXBGB_MX3一条完整记录
        /// </summary>
        /// <param name="entity">数据实体</param>
        /// <returns></returns>
        public int InsertUC_SB_JMQYCGWGQYXXBGB_MX3(UC_SB_JMQYCGWGQYXXBGB_MX3Entity entity)
        {
            try
            {
                //1.定义sql主句
                string sql = "insert into [UC_SB_JMQYCGWGQYXXBGB_MX3](";
                // Only fields holding a value are listed as columns, so unset fields fall back to
                // the database defaults for those columns.
                if (entity.BSGGFLX != null && !string.IsNullOrEmpty(entity.BSGGFLX))
                {
                    sql += "[BSGGFLX],";
                }
                if (entity.CZWDBH != null && !string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (entity.GXR != null && !string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR],";
                }
                if (entity.GXSJ != null && !string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ],";
                }
                if (entity.JYRQ != null && !string.IsNullOrEmpty(entity.JYRQ))
                {
                    sql += "[JYRQ],";
                }
                if (entity.SGFS != null && !string.IsNullOrEmpty(entity.SGFS))
                {
                    sql += "[SGFS],";
                }
                if (entity.SGHCGFE != null && !string.IsNullOrEmpty(entity.SGHCGFE))
                {
                    sql += "[SGHCGFE],";
                }
                if (entity.SGQCGFE != null && !string.IsNullOrEmpty(entity.SGQCGFE))
                {
                    sql += "[SGQCGFE],";
                }
                if (entity.ZJ != null && !string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Trims the trailing comma left by the last column added. This assumes at least
                // one field is set; otherwise the trim removes the opening parenthesis instead.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                
                //2.定义参数
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The values list repeats the same ten conditions in the same order as the column
                // list, so columns, placeholders and parameters line up. For example, with only
                // GXR and ZJ set, the statement is "insert into
                // [UC_SB_JMQYCGWGQYXXBGB_MX3]([GXR],[ZJ]) values (@GXR,@ZJ)". Changing one
                // condition without the matching one above would misalign columns and values.
                if (entity.BSGGFLX != null && !string.IsNullOrEmpty(entity.BSGGFLX))
                {
                    sql += "@BSGGFLX,";
                    parameters.Add(new OleDbParameter("@BSGGFLX", entity.BSGGFLX));
                }
                if (entity.CZWDBH != null && !string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (entity.GXR != null && !string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (entity.GXSJ != null && !string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (entity.JYRQ != null && !string.IsNullOrEmpty(entity.JYRQ))
                {
                    sql += "@JYRQ,";
                    parameters.Add(new OleDbParameter("@JYRQ", entity.JYRQ));
                }
                if (entity.SGFS != null && !string.IsNullOrEmpty(entity.SGFS))
                {
                    sql += "@SGFS,";
                    parameters.Add(new OleDbParameter("@SGFS", entity.SGFS));
                }
                if (entity.SGHCGFE != null && !string.IsNullOrEmpty(entity.SGHCGFE))
                {
                    sql += "@SGHCGFE,";
                    parameters.Add(new OleDbParameter("@SGHCGFE", entity.SGHCGFE));
                }
                if (entity.SGQCGFE != null && !string.IsNullOrEmpty(entity.SGQCGFE))
                {
                    sql += "@SGQCGFE,";
                    parameters.Add(new OleDbParameter("@SGQCGFE", entity.SGQCGFE));
                }
                if (entity.ZJ != null && !string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Trims the trailing comma after the last placeholder before closing the values
                // list. The method returns whatever ExecuteCompilation reports for the statement.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                
                //3.执行更新操作
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 更新UC_SB_JMQYCGWGQYXXBGB_MX3一条完整记录
        /// </summary>
        /// <param name="entity">数据实体</param>
        /// <returns></returns>
        public int UpdateUC_SB_JMQYCGWGQYXXBGB_MX3(UC_SB_JMQYCGWGQYXXBGB_MX3Entity entity)
        {
            try
            {
                //1.定义sql主句
                string sql = "update [UC_SB_JMQYCGWGQYXXBGB_MX3] set ";
                
                //2.定义参数
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Every non-key column is always written, so this replaces the whole row rather
                // than patching it. Any field left null or empty on the entity clears that column
                // to DBNull.
                if (entity.BSGGFLX != null && !string.IsNullOrEmpty(entity.BSGGFLX))
                {
                    sql += "[BSGGFLX] = @BSGGFLX,";
                    parameters.Add(new OleDbParameter("@BSGGFLX", entity.BSGGFLX));
                }
                else
                {
                    // Both branches emit the same SET fragment and differ only in the bound value.
                    // This keeps the placeholder count fixed at nine plus the key, whatever the
                    // entity holds.
                    sql += "[BSGGFLX] = @BSGGFLX,";
                    parameters.Add(new OleDbParameter("@BSGGFLX", DBNull.Value));
                }
                if (entity.CZWDBH != null && !string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is checked only for null, so any non-null value is written as is.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (entity.GXR != null && !string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (entity.GXSJ != null && !string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (entity.JYRQ != null && !string.IsNullOrEmpty(entity.JYRQ))
                {
                    sql += "[JYRQ] = @JYRQ,";
                    parameters.Add(new OleDbParameter("@JYRQ", entity.JYRQ));
                }
                else
                {
                    sql += "[JYRQ] = @JYRQ,";
                    parameters.Add(new OleDbParameter("@JYRQ", DBNull.Value));
                }
                if (entity.SGFS != null && !string.IsNullOrEmpty(entity.SGFS))
                {
                    sql += "[SGFS] = @SGFS,";
                    parameters.Add(new OleDbParameter("@SGFS", entity.SGFS));
                }
                else
                {
                    sql += "[SGFS] = @SGFS,";
                    parameters.Add(new OleDbParameter("@SGFS", DBNull.Value));
                }
                if (entity.SGHCGFE != null && !string.IsNullOrEmpty(entity.SGHCGFE))
                {
                    sql += "[SGHCGFE] = @SGHCGFE,";
                    parameters.Add(new OleDbParameter("@SGHCGFE", entity.SGHCGFE));
                }
                else
                {
                    sql += "[SGHCGFE] = @SGHCGFE,";
                    parameters.Add(new OleDbParameter("@SGHCGFE", DBNull.Value));
                }
                if (entity.SGQCGFE != null && !string.IsNullOrEmpty(entity.SGQCGFE))
                {
                    sql += "[SGQCGFE] = @SGQCGFE,";
                    parameters.Add(new OleDbParameter("@SGQCGFE", entity.SGQCGFE));
                }
                else
                {
                    sql += "[SGQCGFE] = @SGQCGFE,";
                    parameters.Add(new OleDbParameter("@SGQCGFE", DBNull.Value));
                }
                // Removes the comma after the last SET item, SGQCGFE. This trim is always valid
                // because nine assignments are always appended.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is not in the SET list, so an update never changes the key. The key only
                // selects which row to rewrite.
                sql += " where ZJ = @ZJ";
                // The key parameter is added last to match the position of its placeholder at the
                // end of the statement, as positional OLE DB binding requires.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                
                //3.执行更新操作
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 根据GUID删除UC_SB_JMQYCGWGQYXXBGB_MX3记录
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteUC_SB_JMQYCGWGQYXXBGB_MX3(string deleteGUID)
        {
            // Deletes by the ZJ key, using the same key column that
            // QueryUC_SB_JMQYCGWGQYXXBGB_MX3ByGUID reads by.
            try
            {
                //1.定义sql主句
                string sql = "delete from [UC_SB_JMQYCGWGQYXXBGB_MX3] where [ZJ] = @DeleteGUID";
                //2.定义参数
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The GUID is bound as a parameter under the name @DeleteGUID, which differs from
                // the column name. Binding is by position, so the name has no effect on matching.
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                //3.执行更新操作
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 根据CZWDBH删除UC_SB_JMQYCGWGQYXXBGB_MX3记录
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns></returns>
        public int DeleteUC_SB_JMQYCGWGQYXXBGB_MX3ByCZWDBH(string CZWDBH)
        {
            // Removes every row whose CZWDBH equals the argument, which may be many rows, unlike
            // the single-key delete. The result is whatever ExecuteCompilation reports for the
            // statement.
            try
            {
                //1.定义sql主句
                string sql = "delete from [UC_SB_JMQYCGWGQYXXBGB_MX3] where [CZWDBH] = @CZWDBH";
                //2.定义参数
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                //3.执行更新操作
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                // As in every method here, the exception is rethrown to the caller unchanged, with
                // no cleanup or logging in this class.
                throw ex;
            }
        }
        
        #endregion
    }
}
