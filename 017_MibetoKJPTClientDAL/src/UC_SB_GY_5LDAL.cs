/*
 * Reads and writes rows of the SQLite table UC_SB_GY_5L through the ExecuteQuery and
 * ExecuteCompilation methods inherited from SqlLiteSbDBDAL. The row type is UC_SB_GY_5LEntity.
 * Every statement is SQL text whose values go in as SQLiteParameter objects, so no field value is
 * pasted into the SQL itself. The constructor fills entityMap once, and each query passes it along
 * with the statement. Queries return null rather than an empty list or entity when nothing
 * matches. Insert and screen use only the fields that are set, while update writes every column
 * and stores unset ones as NULL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mibeto.KJPT.ClientEntity;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientDAL
{
    ///<summary>
    /// 采暖最近5台量
    ///</summary>
    public class UC_SB_GY_5LDAL:SqlLiteSbDBDAL
    {
        /// <summary>
        /// Name map passed to every ExecuteQuery call in this class. Each entry pairs a column name
        /// with the same name. The constructor fills it once per instance, and no method here
        /// changes it afterwards.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_GY_5LDAL()
        {
            // Ten entries, one for each column the methods below read or write. Dictionary.Add
            // throws on a duplicate key, so each name can appear only once.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("F_GNZJ", "F_GNZJ");
            entityMap.Add("L1", "L1");
            entityMap.Add("L2", "L2");
            entityMap.Add("L3", "L3");
            entityMap.Add("L4", "L4");
            entityMap.Add("L5", "L5");
            entityMap.Add("MBMC", "MBMC");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 按照唯一值查询
        /// </summary>
        ///<param name="queryGUID">查询依据</param>
        /// <returns>采暖最近5台量</returns>
        public UC_SB_GY_5LEntity QueryUC_SB_GY_5LByGUID(string queryGUID)
        {
            try
            {
                // Matches on ZJ, which is also the column the update and delete-by-GUID methods
                // use to pick their row.
                string sql = "select * from [UC_SB_GY_5L] where [ZJ] = @QueryGUID";
                List<SQLiteParameter> parms = new List<SQLiteParameter>();
                parms.Add(new SQLiteParameter("@QueryGUID", queryGUID));
                List<UC_SB_GY_5LEntity> ltsTemp = this.ExecuteQuery<UC_SB_GY_5LEntity>(sql, parms, CommandType.Text, entityMap);
                // If several rows share the ZJ value, only the first one ExecuteQuery returns is
                // handed back. No row gives null rather than an exception.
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
        /// 查询所有采暖最近5台量
        /// </summary>
        /// <returns>采暖最近5台量</returns>
        public List<UC_SB_GY_5LEntity> QueryUC_SB_GY_5LAll()
        {
            try
            {
                string sql = "select * from [UC_SB_GY_5L]";
                // This ExecuteQuery overload takes no parameter list, because the statement has no
                // placeholders.
                List<UC_SB_GY_5LEntity> ltsTemp = this.ExecuteQuery<UC_SB_GY_5LEntity>(sql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so a caller that loops over the
                // result must check for null first.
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
        /// <returns>采暖最近5台量</returns>
        public List<UC_SB_GY_5LEntity> ScreenUC_SB_GY_5L(UC_SB_GY_5LEntity entity)
        {
            try
            {
                List<SQLiteParameter> parms = new List<SQLiteParameter>();
                // The always-true 1=1 lets each optional filter below be appended the same way
                // with a leading " and ", whether or not it is the first. With no filters set, the
                // query returns the whole table.
                string sql = "select * from [UC_SB_GY_5L] where 1=1";

                // A filter is added only when its field is non-null and non-empty. An entity with
                // every string field empty and CZWDXH null therefore matches all rows. Setting
                // only L1 produces "select * from [UC_SB_GY_5L] where 1=1 and [L1] = @L1 order by
                // [CZWDXH]" with one parameter.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                { 
                    sql += " and [CZWDBH] = @CZWDBH"; 
                    parms.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }

                // CZWDXH is the only field tested just against null, so any non-null value it
                // holds becomes an equality filter.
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
                // Results come back sorted by CZWDXH. Each placeholder and its parameter are added
                // in the same branch, so the SQL and parms always agree.
                sql += " order by [CZWDXH]";
                List<UC_SB_GY_5LEntity> ltsTemp = this.ExecuteQuery<UC_SB_GY_5LEntity>(sql, parms, CommandType.Text, entityMap);
                // No match gives null, as in the other two queries.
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
        /// 插入采暖最近5台量
        /// </summary>
        ///<param name="entity">采暖最近5台量实体类</param>
        /// <returns>采暖最近5台量</returns>
        public int InsertUC_SB_GY_5L(UC_SB_GY_5LEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes over the same ten
                // conditions in the same order. That keeps the nth column lined up with the nth
                // placeholder. Editing one pass without the other would put values into the wrong
                // columns.
                string sql = "insert into [UC_SB_GY_5L](";
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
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
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "[MBMC],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Cuts the trailing comma left by the last column appended. With only CZWDBH and
                // ZJ set, the text at this point is "insert into [UC_SB_GY_5L]([CZWDBH],[ZJ]".
                sql = sql.Substring(0, sql.Length - 1);

                sql += ") values (";
                List<SQLiteParameter> parms = new List<SQLiteParameter>();

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parms.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }

                // Uses the same null-only test as the column pass, so CZWDXH appears in both lists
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

                // Cuts the comma after the last placeholder before the list is closed. The example
                // above ends as "values (@CZWDBH,@ZJ)".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Columns left out of the statement get the table's default value under normal SQL
                // insert rules. The int result is whatever ExecuteCompilation returns.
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
        /// 更新采暖最近5台量
        /// </summary>
        ///<param name="entity">采暖最近5台量实体类</param>
        /// <returns>采暖最近5台量</returns>
        public int UpdateUC_SB_GY_5L(UC_SB_GY_5LEntity entity)
        {
            try
            {
                // Unlike insert, every column except ZJ is always in the SET list. A set value is
                // bound as itself, and an empty or null one is bound as DBNull.Value. Passing a
                // partly filled entity therefore clears the fields left empty, so load the current
                // row first when only some fields should change.
                string sql = "update [UC_SB_GY_5L] set ";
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
                // The final comma is cut before the WHERE clause is added. ZJ is bound with no
                // check, so it alone decides which row or rows change.
                sql = sql.Substring(0, sql.Length - 1) + " where ZJ = @ZJ";
                parms.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                // The returned int comes straight from ExecuteCompilation.
                return this.ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	    #endregion

        /// <summary>
        /// 删除采暖最近5台量
        /// </summary>
        ///<param name="deleteGUID">删除依据</param>
        /// <returns>采暖最近5台量</returns>
        public int DeleteUC_SB_GY_5L(string deleteGUID)
        {
            try
            {
                // Removes the row or rows whose ZJ equals deleteGUID, the same column
                // QueryUC_SB_GY_5LByGUID reads by.
                string sql = "delete from [UC_SB_GY_5L] where [ZJ] = @DeleteGUID";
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
        /// 删除采暖最近5台量
        /// </summary>
        ///<param name="CZWDBH">删除依据</param>
        /// <returns>采暖最近5台量</returns>
        public int DeleteUC_SB_GY_5LByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row sharing the given CZWDBH value, so one call can delete several
                // rows at once.
                string sql = "delete from [UC_SB_GY_5L] where [CZWDBH] = @CZWDBH";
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
