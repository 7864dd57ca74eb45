/*
 * Reads and writes rows of the SQLite table UC_SB_GY_6L with the ExecuteQuery and
 * ExecuteCompilation methods inherited from SqlLiteSbDBDAL, using UC_SB_GY_6LEntity as the row
 * type. Values always reach the SQL through SQLiteParameter objects and are never pasted into the
 * text. The constructor fills entityMap, which each query passes along with its statement. Lookups
 * return null instead of an empty result when nothing matches. Screen and insert use only the
 * fields that are set, while update rewrites every non-key column and stores unset ones as NULL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mibeto.KJPT.ClientEntity;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientDAL
{
    ///<summary>
    /// 冷却最近5台量
    ///</summary>
    public class UC_SB_GY_6LDAL:SqlLiteSbDBDAL
    {
        /// <summary>
        /// Name map handed to each ExecuteQuery call. Every entry pairs a column name with itself.
        /// It is filled once in the constructor and not changed by any method shown here.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_GY_6LDAL()
        {
            // Eleven entries: CZWDBH, CZWDXH, F_GNZJ, L1 to L6, MBMC and ZJ. Dictionary.Add throws
            // on a repeated key, so a name can be listed only once.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("F_GNZJ", "F_GNZJ");
            entityMap.Add("L1", "L1");
            entityMap.Add("L2", "L2");
            entityMap.Add("L3", "L3");
            entityMap.Add("L4", "L4");
            entityMap.Add("L5", "L5");
            entityMap.Add("L6", "L6");
            entityMap.Add("MBMC", "MBMC");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 按照唯一值查询
        /// </summary>
        ///<param name="queryGUID">查询依据</param>
        /// <returns>冷却最近5台量</returns>
        public UC_SB_GY_6LEntity QueryUC_SB_GY_6LByGUID(string queryGUID)
        {
            try
            {
                // Looks up by ZJ, the column the update and the GUID-based delete also use to find
                // their row.
                string sql = "select * from [UC_SB_GY_6L] where [ZJ] = @QueryGUID";
                List<SQLiteParameter> parms = new List<SQLiteParameter>();
                parms.Add(new SQLiteParameter("@QueryGUID", queryGUID));
                List<UC_SB_GY_6LEntity> ltsTemp = this.ExecuteQuery<UC_SB_GY_6LEntity>(sql, parms, CommandType.Text, entityMap);
                // When more than one row carries this ZJ, only the first in ExecuteQuery's list is
                // returned. When none does, the result is null.
                if (ltsTemp.Count > 0)
                {
                    return ltsTemp[0];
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
        /// 查询所有冷却最近5台量
        /// </summary>
        /// <returns>冷却最近5台量</returns>
        public List<UC_SB_GY_6LEntity> QueryUC_SB_GY_6LAll()
        {
            try
            {
                string sql = "select * from [UC_SB_GY_6L]";
                // No parameter list is passed because this statement has no placeholders.
                List<UC_SB_GY_6LEntity> ltsTemp = this.ExecuteQuery<UC_SB_GY_6LEntity>(sql, CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list, so callers must test for
                // null before iterating.
                if (ltsTemp.Count > 0)
                {
                    return ltsTemp;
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
        /// 按照查询条件查询
        /// </summary>
        ///<param name="entity">查询条件</param>
        /// <returns>冷却最近5台量</returns>
        public List<UC_SB_GY_6LEntity> ScreenUC_SB_GY_6L(UC_SB_GY_6LEntity entity)
        {
            try
            {
                List<SQLiteParameter> parms = new List<SQLiteParameter>();
                // The constant 1=1 condition lets every optional filter start with " and ",
                // whichever filters happen to be present. With none present, the statement reads
                // the whole table.
                string sql = "select * from [UC_SB_GY_6L] where 1=1";

                // A string field becomes a filter only when it is neither null nor empty. Setting
                // just L6 and MBMC gives "where 1=1 and [L6] = @L6 and [MBMC] = @MBMC" with two
                // parameters in that order.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                { 
                    sql += " and [CZWDBH] = @CZWDBH"; 
                    parms.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }

                // CZWDXH is the one field compared only with null, so any non-null value turns
                // into an equality filter.
                if (entity.CZWDXH != null)
                { 
                    sql += " and [CZWDXH] = @CZWDXH"; 
                    parms.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                { 
                    sql += " and [F_GNZJ] = @F_GNZJ"; 
                    parms.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }

                if (!string.IsNullOrEmpty(entity.L1))
                { 
                    sql += " and [L1] = @L1"; 
                    parms.Add(new SQLiteParameter("@L1", entity.L1));
                }

                if (!string.IsNullOrEmpty(entity.L2))
                { 
                    sql += " and [L2] = @L2"; 
                    parms.Add(new SQLiteParameter("@L2", entity.L2));
                }

                if (!string.IsNullOrEmpty(entity.L3))
                { 
                    sql += " and [L3] = @L3"; 
                    parms.Add(new SQLiteParameter("@L3", entity.L3));
                }

                if (!string.IsNullOrEmpty(entity.L4))
                { 
                    sql += " and [L4] = @L4"; 
                    parms.Add(new SQLiteParameter("@L4", entity.L4));
                }

                if (!string.IsNullOrEmpty(entity.L5))
                { 
                    sql += " and [L5] = @L5"; 
                    parms.Add(new SQLiteParameter("@L5", entity.L5));
                }

                // L6 is tested in the same way as L1 to L5 and sits between L5 and MBMC in the
                // filter order.
                if (!string.IsNullOrEmpty(entity.L6))
                { 
                    sql += " and [L6] = @L6"; 
                    parms.Add(new SQLiteParameter("@L6", entity.L6));
                }

                if (!string.IsNullOrEmpty(entity.MBMC))
                { 
                    sql += " and [MBMC] = @MBMC"; 
                    parms.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                { 
                    sql += " and [ZJ] = @ZJ"; 
                    parms.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // No ORDER BY is added, so rows come back in whatever order SQLite produces. A
                // caller that needs a fixed order has to sort the list itself.
                List<UC_SB_GY_6LEntity> ltsTemp = this.ExecuteQuery<UC_SB_GY_6LEntity>(sql, parms, CommandType.Text, entityMap);
                // When no rows match, the method returns null, not an empty list.
                if (ltsTemp.Count > 0)
                {
                    return ltsTemp;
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

        #region 插入数据

        /// <summary>
        /// 插入冷却最近5台量
        /// </summary>
        ///<param name="entity">冷却最近5台量实体类</param>
        /// <returns>冷却最近5台量</returns>
        public int InsertUC_SB_GY_6L(UC_SB_GY_6LEntity entity)
        {
            try
            {
                // The column names and the placeholders are built in two separate passes that test
                // the same eleven conditions in the same order. This keeps each column paired with
                // its own value. Reordering or changing a test in only one pass would misalign
                // them.
                string sql = "insert into [UC_SB_GY_6L](";
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // CZWDXH goes in whenever it is not null; the other fields also need to be
                // non-empty.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "[F_GNZJ],";
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += "[L1],";
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += "[L2],";
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += "[L3],";
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += "[L4],";
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += "[L5],";
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql += "[L6],";
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "[MBMC],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Cuts the trailing comma after the last column added. With only CZWDBH, L6 and ZJ
                // set, the text is now "insert into [UC_SB_GY_6L]([CZWDBH],[L6],[ZJ]".
                sql = sql.Substring(0, sql.Length - 1);

                sql += ") values (";
                List<SQLiteParameter> parms = new List<SQLiteParameter>();

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parms.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }

                // Repeats the null-only test used in the column pass, so CZWDXH is in both lists
                // or in neither.
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    parms.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "@F_GNZJ,";
                    parms.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }

                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += "@L1,";
                    parms.Add(new SQLiteParameter("@L1", entity.L1));
                }

                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += "@L2,";
                    parms.Add(new SQLiteParameter("@L2", entity.L2));
                }

                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += "@L3,";
                    parms.Add(new SQLiteParameter("@L3", entity.L3));
                }

                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += "@L4,";
                    parms.Add(new SQLiteParameter("@L4", entity.L4));
                }

                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += "@L5,";
                    parms.Add(new SQLiteParameter("@L5", entity.L5));
                }

                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql += "@L6,";
                    parms.Add(new SQLiteParameter("@L6", entity.L6));
                }

                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "@MBMC,";
                    parms.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parms.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }

                // Cuts the comma after the last placeholder. The example above ends as "values
                // (@CZWDBH,@L6,@ZJ)".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Columns not named take the table's default, as in any SQL insert. The returned
                // int is the value ExecuteCompilation produces.
                return this.ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	    #endregion

        #region 更新数据
        /// <summary>
        /// 更新冷却最近5台量
        /// </summary>
        ///<param name="entity">冷却最近5台量实体类</param>
        /// <returns>冷却最近5台量</returns>
        public int UpdateUC_SB_GY_6L(UC_SB_GY_6LEntity entity)
        {
            try
            {
                // Every non-key column is always written. Values that are set are bound as given,
                // and empty or null ones are bound as DBNull.Value. An entity with only L6 filled
                // therefore nulls CZWDBH, CZWDXH, F_GNZJ, L1 to L5 and MBMC on the matching row.
                string sql = "update [UC_SB_GY_6L] set ";
                List<SQLiteParameter> parms = new List<SQLiteParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new SQLiteParameter("@CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "[F_GNZJ] = @F_GNZJ,";
                    parms.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                else
                {
                    sql += "[F_GNZJ] = @F_GNZJ,";
                    parms.Add(new SQLiteParameter("@F_GNZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += "[L1] = @L1,";
                    parms.Add(new SQLiteParameter("@L1", entity.L1));
                }
                else
                {
                    sql += "[L1] = @L1,";
                    parms.Add(new SQLiteParameter("@L1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += "[L2] = @L2,";
                    parms.Add(new SQLiteParameter("@L2", entity.L2));
                }
                else
                {
                    sql += "[L2] = @L2,";
                    parms.Add(new SQLiteParameter("@L2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += "[L3] = @L3,";
                    parms.Add(new SQLiteParameter("@L3", entity.L3));
                }
                else
                {
                    sql += "[L3] = @L3,";
                    parms.Add(new SQLiteParameter("@L3", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += "[L4] = @L4,";
                    parms.Add(new SQLiteParameter("@L4", entity.L4));
                }
                else
                {
                    sql += "[L4] = @L4,";
                    parms.Add(new SQLiteParameter("@L4", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += "[L5] = @L5,";
                    parms.Add(new SQLiteParameter("@L5", entity.L5));
                }
                else
                {
                    sql += "[L5] = @L5,";
                    parms.Add(new SQLiteParameter("@L5", DBNull.Value));
                }
                // L6 follows the same set-or-NULL rule as the other L columns.
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql += "[L6] = @L6,";
                    parms.Add(new SQLiteParameter("@L6", entity.L6));
                }
                else
                {
                    sql += "[L6] = @L6,";
                    parms.Add(new SQLiteParameter("@L6", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "[MBMC] = @MBMC,";
                    parms.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                else
                {
                    sql += "[MBMC] = @MBMC,";
                    parms.Add(new SQLiteParameter("@MBMC", DBNull.Value));
                }
                // The last comma is cut before " where ZJ = @ZJ" is appended. ZJ is not itself
                // updated and is bound without any check, so it alone selects the rows to change.
                sql = sql.Substring(0, sql.Length - 1) + " where ZJ = @ZJ";
                parms.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                // Returns ExecuteCompilation's int result unchanged.
                return this.ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	    #endregion

        /// <summary>
        /// 删除冷却最近5台量
        /// </summary>
        ///<param name="deleteGUID">删除依据</param>
        /// <returns>冷却最近5台量</returns>
        public int DeleteUC_SB_GY_6L(string deleteGUID)
        {
            try
            {
                // Deletes the row or rows whose ZJ equals deleteGUID, the same key the GUID lookup
                // uses.
                string sql = "delete from [UC_SB_GY_6L] where [ZJ] = @DeleteGUID";
                List<SQLiteParameter> parms = new List<SQLiteParameter>();
                parms.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex) 
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除冷却最近5台量
        /// </summary>
        ///<param name="CZWDBH">删除依据</param>
        /// <returns>冷却最近5台量</returns>
        public int DeleteUC_SB_GY_6LByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes every row with this CZWDBH value, which can be more than one row in a
                // single call.
                string sql = "delete from [UC_SB_GY_6L] where [CZWDBH] = @CZWDBH";
                List<SQLiteParameter> parms = new List<SQLiteParameter>();
                parms.Add(new SQLiteParameter("@CZWDBH", CZWDBH));
                return this.ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex) 
            {
                throw ex;
            }
        }
    }
}
