/*
 * Provides lookup, filtered search, insert, update and delete for the SB_JBYB table, keyed by the
 * ZJ column, on top of the OleDb helpers inherited from BaseDAL. Table and column names are
 * written in double quotes, so the database matches them exactly as spelled. Each statement is
 * built as text with positional ? placeholders while a parallel list of OleDbParameter objects is
 * filled in the same order, since OleDb binds by position. The date columns SSQQ and SSQZ count as
 * unset when null or equal to default(DateTime), and when set are passed through to_date. Reads
 * pass the shared entityMap to ExecuteQuery; writes return ExecuteCompilation's result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;


namespace Mibeto.KJPT.DAL
{
    public class SB_JBYBDAL : BaseDAL
    {
        /// <summary>
        /// Column-to-name map given to each ExecuteQuery call in this class, filled once by the
        /// constructor.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Maps each of the seven SB_JBYB columns used by this class to an identical name.
        /// </summary>
        public SB_JBYBDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("QYSH", "QYSH");
            entityMap.Add("SSQQ", "SSQQ");
            entityMap.Add("SSQZ", "SSQZ");
            entityMap.Add("SELECTTABLE", "SELECTTABLE");
            entityMap.Add("BYSJ", "BYSJ");
            entityMap.Add("ISDATA", "ISDATA");
        }

        /// <summary>
        /// 根据主键查询表SB_JBYB对应的实体
        /// </summary>        
        /// <param name="queryGUID">查询中使用的GUID主键</param>
        /// <returns>对应的实体,未找到返回null</returns>
        public SB_JBYBEntity QuerySB_JBYBByGUID(string queryGUID)
        {
            try
            {
                // Only the parameter's position binds it to the ?; the name QueryGUID is not
                // referenced by the SQL.
                string tmpQueryStr = "select * from \"SB_JBYB\" where \"ZJ\" = ?";
                List<OleDbParameter> sqlParams = new List<OleDbParameter>();
                sqlParams.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_JBYBEntity> tmpEntityList = ExecuteQuery<SB_JBYBEntity>(tmpQueryStr, sqlParams, CommandType.Text, entityMap);
                // Returns the first row only, or null when no row has the key.
                if (tmpEntityList.Count>0)
                {
                    return tmpEntityList[0];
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
        /// 查询表SB_JBYB对应的所有实体
        /// </summary>        
        /// <returns>对应的实体列表,无数据返回null</returns>
        public List<SB_JBYBEntity> QuerySB_JBYBAll()
        {
            try
            {
                string tmpQueryStr = "select * from \"SB_JBYB\"";
                List<SB_JBYBEntity> tmpEntityList = ExecuteQuery<SB_JBYBEntity>(tmpQueryStr, CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list, so callers must test for
                // null.
                if (tmpEntityList.Count>0)
                {
                    return tmpEntityList;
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
        /// 条件查询表SB_JBYB对应的实体
        /// </summary>
        /// <param name="entity">查询条件承载实体</param>
        /// <returns>符合条件的集合,无数据返回null</returns>
        public List<SB_JBYBEntity> ScreenSB_JBYB(SB_JBYBEntity entity)
        {
            try
            {
                List<OleDbParameter> sqlParams = new List<OleDbParameter>();

                // 1=1 lets every optional condition below be appended with a leading " and".
                string tmpQueryStr = "select * from \"SB_JBYB\" where 1=1";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {    
                    // String filters match substrings through '%'||?||'%', so a partial ZJ can
                    // return many rows, unlike QuerySB_JBYBByGUID.
                    tmpQueryStr = tmpQueryStr + " and \"ZJ\" like '%'||?||'%'"; 
                    sqlParams.Add(new OleDbParameter("ZJ", entity.ZJ));                    
                }
                
                if (!string.IsNullOrEmpty(entity.QYSH))
                {    
                    tmpQueryStr = tmpQueryStr + " and \"QYSH\" like '%'||?||'%'"; 
                    sqlParams.Add(new OleDbParameter("QYSH", entity.QYSH));                    
                }
                
                // A date filter applies only when the value is non-null and not default(DateTime).
                // The date is formatted as yyyy/MM/dd, dropping the time of day, and to_date with
                // the matching 'yyyy/mm/dd' pattern turns it back into a day value, so the
                // equality compares against midnight of that day.
                if (entity.SSQQ != null && entity.SSQQ != default(DateTime))
                {    
                    tmpQueryStr = tmpQueryStr + " and \"SSQQ\" = to_date(?, 'yyyy/mm/dd')"; 
                    sqlParams.Add(new OleDbParameter("SSQQ", Convert.ToDateTime(entity.SSQQ).ToString("yyyy/MM/dd")));                    
                }
                
                // SSQZ is filtered the same way as SSQQ, with the same unset test and day-only
                // conversion.
                if (entity.SSQZ != null && entity.SSQZ != default(DateTime))
                {    
                    tmpQueryStr = tmpQueryStr + " and \"SSQZ\" = to_date(?, 'yyyy/mm/dd')"; 
                    sqlParams.Add(new OleDbParameter("SSQZ", Convert.ToDateTime(entity.SSQZ).ToString("yyyy/MM/dd")));                    
                }
                
                if (!string.IsNullOrEmpty(entity.SELECTTABLE))
                {    
                    tmpQueryStr = tmpQueryStr + " and \"SELECTTABLE\" like '%'||?||'%'"; 
                    sqlParams.Add(new OleDbParameter("SELECTTABLE", entity.SELECTTABLE));                    
                }
                
                if (!string.IsNullOrEmpty(entity.BYSJ))
                {    
                    tmpQueryStr = tmpQueryStr + " and \"BYSJ\" like '%'||?||'%'"; 
                    sqlParams.Add(new OleDbParameter("BYSJ", entity.BYSJ));                    
                }
                
                if (!string.IsNullOrEmpty(entity.ISDATA))
                {    
                    tmpQueryStr = tmpQueryStr + " and \"ISDATA\" like '%'||?||'%'"; 
                    sqlParams.Add(new OleDbParameter("ISDATA", entity.ISDATA));                    
                }
                
                // Unlike ScreenSB_BBTXXD, an empty result here becomes null, so callers must test
                // for null.
                List<SB_JBYBEntity> tmpResultList = ExecuteQuery<SB_JBYBEntity>(tmpQueryStr, sqlParams, CommandType.Text, entityMap);
                if (tmpResultList.Count>0)
                {
                    return tmpResultList;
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
        /// 插入实体到数据表SB_JBYB
        /// </summary>
        /// <param name="entity">待插入的实体</param>
        /// <returns>插入成功返回1，否则返回0</returns>
        public int InsertSB_JBYB(SB_JBYBEntity entity)
        {
            try
            {
                // Two passes over identical conditions build the column list and then the matching
                // placeholders and parameters. A change to one pass must be mirrored in the other,
                // or values will land in the wrong columns.
                string tmpCompilation = "insert into \"SB_JBYB\"(";

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    tmpCompilation = tmpCompilation + "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    tmpCompilation = tmpCompilation + "\"QYSH\",";
                }
                // Dates count as present only when non-null and not default(DateTime), the same
                // test the second pass repeats.
                if (entity.SSQQ != null && entity.SSQQ != default(DateTime))
                {
                    tmpCompilation = tmpCompilation + "\"SSQQ\",";
                }
                if (entity.SSQZ != null && entity.SSQZ != default(DateTime))
                {
                    tmpCompilation = tmpCompilation + "\"SSQZ\",";
                }
                if (!string.IsNullOrEmpty(entity.SELECTTABLE))
                {
                    tmpCompilation = tmpCompilation + "\"SELECTTABLE\",";
                }
                if (!string.IsNullOrEmpty(entity.BYSJ))
                {
                    tmpCompilation = tmpCompilation + "\"BYSJ\",";
                }
                if (!string.IsNullOrEmpty(entity.ISDATA))
                {
                    tmpCompilation = tmpCompilation + "\"ISDATA\",";
                }
                // Drops the trailing comma after the last column; at least one field must be set
                // for the column list to be non-empty.
                tmpCompilation = tmpCompilation.Substring(0, tmpCompilation.Length - 1);
                tmpCompilation = tmpCompilation + ") values (";
               
                List<OleDbParameter> sqlParams = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    tmpCompilation = tmpCompilation + "?,";
                    sqlParams.Add(new OleDbParameter("ZJ", entity.ZJ));

                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    tmpCompilation = tmpCompilation + "?,";
                    sqlParams.Add(new OleDbParameter("QYSH", entity.QYSH));

                }
                if (entity.SSQQ != null && entity.SSQQ != default(DateTime))
                {
                    // Dates are wrapped in to_date with a 'yyyy-mm-dd hh24:mi:ss' pattern, while
                    // the other values are bound directly to a bare ?.
                    tmpCompilation = tmpCompilation + "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    sqlParams.Add(new OleDbParameter("SSQQ", entity.SSQQ));

                }
                if (entity.SSQZ != null && entity.SSQZ != default(DateTime))
                {
                    tmpCompilation = tmpCompilation + "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    sqlParams.Add(new OleDbParameter("SSQZ", entity.SSQZ));

                }
                if (!string.IsNullOrEmpty(entity.SELECTTABLE))
                {
                    tmpCompilation = tmpCompilation + "?,";
                    sqlParams.Add(new OleDbParameter("SELECTTABLE", entity.SELECTTABLE));

                }
                if (!string.IsNullOrEmpty(entity.BYSJ))
                {
                    tmpCompilation = tmpCompilation + "?,";
                    sqlParams.Add(new OleDbParameter("BYSJ", entity.BYSJ));

                }
                if (!string.IsNullOrEmpty(entity.ISDATA))
                {
                    tmpCompilation = tmpCompilation + "?,";
                    sqlParams.Add(new OleDbParameter("ISDATA", entity.ISDATA));

                }
                // Example: ZJ, QYSH and SSQQ set produce insert into "SB_JBYB"("ZJ","QYSH","SSQQ")
                // values (?,?,to_date(?, 'yyyy-mm-dd hh24:mi:ss')) with three parameters in that
                // order.
                tmpCompilation = tmpCompilation.Substring(0, tmpCompilation.Length - 1);
                tmpCompilation = tmpCompilation + ")";
                return ExecuteCompilation(tmpCompilation, sqlParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 用数据表SB_JBYB对应的实体更新数据表中对应数据
        /// </summary>
        /// <param name="entity">待更新实体</param>
        /// <returns>更新成功返回1,否则返回0</returns>
        public int UpdateSB_JBYB(SB_JBYBEntity entity)
        {
            try
            {
                // Every non-key column is assigned on each call. An empty string or an unset date
                // becomes DBNull, so the row loses any value the entity leaves out; ZJ is never in
                // the SET list.
                string tmpCompilation = "update \"SB_JBYB\" set ";
                List<OleDbParameter> sqlParams = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    tmpCompilation = tmpCompilation + "\"QYSH\" = ?," ;
                    sqlParams.Add(new OleDbParameter("QYSH", entity.QYSH));

                }
                else
                {
                    tmpCompilation = tmpCompilation + "\"QYSH\" = ?,";
                    sqlParams.Add(new OleDbParameter("QYSH", DBNull.Value));
                }
                // Both branches emit the same to_date clause so the placeholder count stays fixed;
                // only the bound value differs.
                if (entity.SSQQ != null && entity.SSQQ!=default(DateTime))
                {
                    tmpCompilation = tmpCompilation + "\"SSQQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    sqlParams.Add(new OleDbParameter("SSQQ", entity.SSQQ));

                }
                else
                {
                    tmpCompilation = tmpCompilation + "\"SSQQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    sqlParams.Add(new OleDbParameter("SSQQ", DBNull.Value));
                }
                if (entity.SSQZ != null && entity.SSQZ!=default(DateTime))
                {
                    tmpCompilation = tmpCompilation + "\"SSQZ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    sqlParams.Add(new OleDbParameter("SSQZ", entity.SSQZ));

                }
                else
                {
                    tmpCompilation = tmpCompilation + "\"SSQZ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    sqlParams.Add(new OleDbParameter("SSQZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SELECTTABLE))
                {
                    tmpCompilation = tmpCompilation + "\"SELECTTABLE\" = ?," ;
                    sqlParams.Add(new OleDbParameter("SELECTTABLE", entity.SELECTTABLE));

                }
                else
                {
                    tmpCompilation = tmpCompilation + "\"SELECTTABLE\" = ?,";
                    sqlParams.Add(new OleDbParameter("SELECTTABLE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BYSJ))
                {
                    tmpCompilation = tmpCompilation + "\"BYSJ\" = ?," ;
                    sqlParams.Add(new OleDbParameter("BYSJ", entity.BYSJ));

                }
                else
                {
                    tmpCompilation = tmpCompilation + "\"BYSJ\" = ?,";
                    sqlParams.Add(new OleDbParameter("BYSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ISDATA))
                {
                    tmpCompilation = tmpCompilation + "\"ISDATA\" = ?," ;
                    sqlParams.Add(new OleDbParameter("ISDATA", entity.ISDATA));

                }
                else
                {
                    tmpCompilation = tmpCompilation + "\"ISDATA\" = ?,";
                    sqlParams.Add(new OleDbParameter("ISDATA", DBNull.Value));
                }

                // Exactly six SET clauses are always written, so there is always one trailing
                // comma to remove.
                tmpCompilation = tmpCompilation.Substring(0,tmpCompilation.Length - 1);

                tmpCompilation = tmpCompilation + " where \"ZJ\" = ?";
                // The key parameter comes last to line up with the final ? in the WHERE clause;
                // its quoted name plays no part in binding. Example: with only QYSH set there are
                // six SET values, one real and five DBNull, then the key.
                sqlParams.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));


                return ExecuteCompilation(tmpCompilation, sqlParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除数据表SB_JBYB对应的实体可根据相应的删除条件删除
        /// </summary>
        /// <param name="deleteGUID">删除条件</param>
        /// <returns>删除成功返回1,否则返回0</returns>
        public int DeleteSB_JBYB(string deleteGUID)
        {
            try
            {
                List<OleDbParameter> sqlParams = new List<OleDbParameter>();

                // Removes rows whose ZJ equals deleteGUID exactly, not by the substring match used
                // in ScreenSB_JBYB.
                string tmpCompilation = "delete from \"SB_JBYB\" where \"ZJ\" = ?";
                sqlParams.Add(new OleDbParameter("DeleteGUID",deleteGUID));


                return ExecuteCompilation(tmpCompilation, sqlParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
