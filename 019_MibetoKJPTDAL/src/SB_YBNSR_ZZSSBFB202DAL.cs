/*
 * Reads and writes rows of SB_YBNSR_ZZSSBFB202 through the BaseDAL helpers, with the same
 * structure as the 201 table's access class but with JXZCSE as its only amount column. Statements
 * are assembled as text with "?" placeholders, and the parameter list is filled in the exact order
 * of those placeholders, since OLE DB binds them by position. Reads go through ExecuteQuery with
 * entityMap, and writes go through ExecuteCompilation. Rows are addressed one at a time by ZJ, or
 * as a group by CZWDBH for bulk deletion.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// State is limited to entityMap, which is filled once in the constructor and then only read.
    /// </summary>
    public class SB_YBNSR_ZZSSBFB202DAL : BaseDAL
    {
        /// <summary>
        /// Name pairs passed to each ExecuteQuery call. Every key maps to an identical value, and
        /// each can be added only once because Dictionary.Add throws on duplicates.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public SB_YBNSR_ZZSSBFB202DAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("JXZCSE", "JXZCSE");
        }

        /// <summary>
        /// 根据GUID查询增值税申报附表202信息
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>增值税申报附表202对象，无则返回null</returns>
        public SB_YBNSR_ZZSSBFB202Entity QuerySB_YBNSR_ZZSSBFB202ByGUID(string queryGUID)
        {
            try
            {
                string sql = "select * from SB_YBNSR_ZZSSBFB202 where ZJ = ?";

                List<OleDbParameter> listOleDbParameter = new List<OleDbParameter>();
                // The value is bound to the lone "?" and matched against ZJ; the name "QueryGUID"
                // does not affect binding.
                listOleDbParameter.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_YBNSR_ZZSSBFB202Entity> result = ExecuteQuery<SB_YBNSR_ZZSSBFB202Entity>(sql, listOleDbParameter, CommandType.Text, entityMap);

                // When ZJ is not unique, the first row returned wins. When there are no rows, the
                // caller gets null.
                if (result.Count > 0)
                {
                    return result[0];
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有增值税申报附表202信息
        /// </summary>
        /// <returns>所有增值税申报附表202列表，无则返回null</returns>
        public List<SB_YBNSR_ZZSSBFB202Entity> QuerySB_YBNSR_ZZSSBFB202All()
        {
            try
            {
                string sql = "select * from SB_YBNSR_ZZSSBFB202";

                // No placeholders, so no parameter list is passed. The rows come back in no
                // specified order.
                List<SB_YBNSR_ZZSSBFB202Entity> result = ExecuteQuery<SB_YBNSR_ZZSSBFB202Entity>(sql, CommandType.Text, entityMap);

                // No rows gives null, not an empty list, so callers must check for null.
                if (result.Count > 0)
                {
                    return result;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件查询增值税申报附表202信息
        /// </summary>
        /// <returns>所有符合条件的增值税申报附表202列表，无则返回null</returns>
        public List<SB_YBNSR_ZZSSBFB202Entity> ScreenSB_YBNSR_ZZSSBFB202(SB_YBNSR_ZZSSBFB202Entity entity)
        {
            try
            {
                List<OleDbParameter> listOleDbParameter = new List<OleDbParameter>();
                // "1=1" gives the WHERE clause a fixed start, so each optional condition can be
                // appended as " and ...". If the entity has nothing set, the query returns every
                // row ordered by CZWDXH.
                string sql = "select * from SB_YBNSR_ZZSSBFB202 where 1=1";

                // Reads the entity's properties directly, so a null entity cannot be passed. Null
                // or empty strings drop their filter. The other fields drop out only when null.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and ZJ = ?";
                    listOleDbParameter.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and CZWDBH = ?";
                    listOleDbParameter.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH != null)
                {
                    sql += " and CZWDXH = ?";
                    listOleDbParameter.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The database wraps the value in '%' on both sides, so a BBXMBM of "3"
                    // matches any code containing a 3, such as "13" or "301".
                    sql += " and BBXMBM like '%'||?||'%'";
                    listOleDbParameter.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and BBXMMC like '%'||?||'%'";
                    listOleDbParameter.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }

                // Exact comparison on JXZCSE whenever it is not null.
                if (entity.JXZCSE != null)
                {
                    sql += " and JXZCSE = ?";
                    listOleDbParameter.Add(new OleDbParameter("JXZCSE", entity.JXZCSE));
                }

                // Must come after every filter, since ORDER BY follows the WHERE clause in SQL.
                sql += " order by CZWDXH";

                List<SB_YBNSR_ZZSSBFB202Entity> result = ExecuteQuery<SB_YBNSR_ZZSSBFB202Entity>(sql, listOleDbParameter, CommandType.Text, entityMap);

                if (result.Count > 0)
                {
                    return result;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入增值税申报附表202信息
        /// </summary>
        /// <param name="entity">增值税申报附表202对象</param>
        /// <returns>大于0 成功</returns>
        public int InsertSB_YBNSR_ZZSSBFB202(SB_YBNSR_ZZSSBFB202Entity entity)
        {
            try
            {
                // Columns and placeholders are built in two separate passes that must test the
                // same fields in the same order. For example, with ZJ "b", CZWDBH "x" and JXZCSE
                // set, the result is "insert into SB_YBNSR_ZZSSBFB202(ZJ,CZWDBH,JXZCSE) values
                // (?,?,?)" with three parameters in that order. Unset fields are omitted rather
                // than sent as NULL.
                string sql = "insert into SB_YBNSR_ZZSSBFB202(";

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "ZJ,";
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "CZWDBH,";
                }

                if (entity.CZWDXH != null)
                {
                    sql += "CZWDXH,";
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "BBXMBM,";
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "BBXMMC,";
                }

                if (entity.JXZCSE != null)
                {
                    sql += "JXZCSE,";
                }
                
                // Removes the comma after the last column name, then opens the values list.
                sql = sql.Substring(0, sql.Length - 1) + ") values (";

                List<OleDbParameter> listOleDbParameter = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "?,";
                    listOleDbParameter.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "?,";
                    listOleDbParameter.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH != null)
                {
                    sql += "?,";
                    listOleDbParameter.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "?,";
                    listOleDbParameter.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "?,";
                    listOleDbParameter.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }

                if (entity.JXZCSE != null)
                {
                    sql += "?,";
                    listOleDbParameter.Add(new OleDbParameter("JXZCSE", entity.JXZCSE));
                }
                
                // Removes the final placeholder comma and closes the list.
                sql = sql.Substring(0, sql.Length - 1) + ")";

                return ExecuteCompilation(sql, listOleDbParameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新增值税申报附表202信息
        /// </summary>
        /// <param name="entity">增值税申报附表202对象</param>
        /// <returns>大于0 成功</returns>
        public int UpdateSB_YBNSR_ZZSSBFB202(SB_YBNSR_ZZSSBFB202Entity entity)
        {
            try
            {
                // All five non-key columns are always assigned, so the statement is "update
                // SB_YBNSR_ZZSSBFB202 set CZWDBH = ?,CZWDXH = ?,BBXMBM = ?,BBXMMC = ?,JXZCSE = ?
                // where ZJ = ?" with six parameters. Any field that is null, or an empty string,
                // is written as DBNull.Value and clears the stored value.
                string sql = "update SB_YBNSR_ZZSSBFB202 set ";

                List<OleDbParameter> listOleDbParameter = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "CZWDBH = ?,";
                    listOleDbParameter.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "CZWDBH = ?,";
                    listOleDbParameter.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }

                if (entity.CZWDXH != null)
                {
                    sql += "CZWDXH = ?,";
                    listOleDbParameter.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "CZWDXH = ?,";
                    listOleDbParameter.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "BBXMBM = ?,";
                    listOleDbParameter.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "BBXMBM = ?,";
                    listOleDbParameter.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "BBXMMC = ?,";
                    listOleDbParameter.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "BBXMMC = ?,";
                    listOleDbParameter.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }

                if (entity.JXZCSE != null)
                {
                    sql += "JXZCSE = ?,";
                    listOleDbParameter.Add(new OleDbParameter("JXZCSE", entity.JXZCSE));
                }
                else
                {
                    sql += "JXZCSE = ?,";
                    listOleDbParameter.Add(new OleDbParameter("JXZCSE", DBNull.Value));
                }
                
                // The ZJ parameter goes last to fill the WHERE placeholder that follows the SET
                // list. ZJ is never itself updated.
                sql = sql.Substring(0, sql.Length - 1) + " where ZJ = ?";
                listOleDbParameter.Add(new OleDbParameter("ZJ", entity.ZJ));

                return ExecuteCompilation(sql, listOleDbParameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除增值税申报附表202信息
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>大于0 成功</returns>
        public int DeleteSB_YBNSR_ZZSSBFB202(string deleteGUID)
        {
            try
            {
                string sql = "delete from SB_YBNSR_ZZSSBFB202 where ZJ = ?";

                List<OleDbParameter> listOleDbParameter = new List<OleDbParameter>();
                // A single positional parameter compared with ZJ; its name "DeleteGUID" is not
                // used for binding.
                listOleDbParameter.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                
                return ExecuteCompilation(sql, listOleDbParameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据报表编号删除明细信息
        /// </summary>
        /// <param name="CZWDBH">报表编号</param>
        /// <returns>大于0 成功</returns>
        public int DeleteSB_YBNSR_ZZSSBFB202ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes all rows carrying this CZWDBH value, which can be any number of rows,
                // including none.
                string sql = "delete from SB_YBNSR_ZZSSBFB202 where CZWDBH = ?";

                List<OleDbParameter> listOleDbParameter = new List<OleDbParameter>();
                listOleDbParameter.Add(new OleDbParameter("CZWDBH", CZWDBH));

                return ExecuteCompilation(sql, listOleDbParameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
