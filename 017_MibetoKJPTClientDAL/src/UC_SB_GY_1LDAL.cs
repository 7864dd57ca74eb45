/*
 * Reads and writes rows of the SQLite table UC_SB_GY_1L as UC_SB_GY_1LEntity objects: lookup by
 * key, a list of all rows, filtered search, insert, update and two kinds of delete. Each method
 * builds a SQL string with @-named SQLiteParameters and passes both to inherited helpers:
 * ExecuteQuery for reads, which also gets entityMap, and ExecuteCompilation for writes, whose int
 * result is returned. Column ZJ picks the row for lookup, update and single delete, while CZWDBH
 * lets a whole group be deleted. The only shared state is entityMap, filled in the constructor, so
 * methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_GY_1LDAL : SqlLiteSbDBDAL
    {
        /// <summary>
        /// Handed to every ExecuteQuery call; each key equals its value, so column names and entity
        /// property names are the same here.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public UC_SB_GY_1LDAL()
        {
            // Dictionary.Add throws on a repeated key, so listing a column twice would make the
            // constructor fail.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("F_GNZJ", "F_GNZJ");
            entityMap.Add("L1", "L1");
            entityMap.Add("MBMC", "MBMC");
            entityMap.Add("ZJ", "ZJ");
        }
        
        #region 数据查询操作
        /// <summary>
        /// 根据唯一标识查询
        /// </summary>
        /// <returns></returns>
        public UC_SB_GY_1LEntity QueryUC_SB_GY_1LByGUID(string queryGUID)
        {
            try
            {
                // Brackets quote the identifiers in SQLite; the key value goes in as a parameter
                // and is never spliced into the text.
                string sql = "select * from [UC_SB_GY_1L] where [ZJ] = @QueryGUID";
                List<SQLiteParameter> paras = new List<SQLiteParameter>();
                paras.Add(new SQLiteParameter("@QueryGUID", queryGUID));
                List<UC_SB_GY_1LEntity> entitys = ExecuteQuery<UC_SB_GY_1LEntity>(sql, paras, CommandType.Text, entityMap);
                // If several rows share the key, only the first returned by ExecuteQuery is used;
                // no match gives null.
                if (entitys.Count > 0)
                    return entitys[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                // Any failure from building or running the query reaches the caller; nothing is
                // logged or swallowed here.
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GY_1LEntity> QueryUC_SB_GY_1LAll()
        {
            try
            {
                string sql = "select * from [UC_SB_GY_1L]";
                List<UC_SB_GY_1LEntity> entitys = ExecuteQuery<UC_SB_GY_1LEntity>(sql, CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list, so callers must test for
                // null before iterating.
                if (entitys.Count > 0)
                    return entitys;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据条件查询
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GY_1LEntity> ScreenUC_SB_GY_1L(UC_SB_GY_1LEntity entity)
        {
            try
			{
                List<SQLiteParameter> paras = new List<SQLiteParameter>();
                // The constant 1=1 clause lets every filter below start with " and " without
                // tracking whether it is the first condition.
                string sql = "select * from [UC_SB_GY_1L] where 1=1";

                // String filters are skipped when null or empty, so an empty string cannot be used
                // to match rows whose column is empty.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] = @CZWDBH";
                    paras.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null, so any value that is set, whatever it is,
                // becomes a filter.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    paras.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += " and [F_GNZJ] = @F_GNZJ";
                    paras.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += " and [L1] = @L1";
                    paras.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += " and [MBMC] = @MBMC";
                    paras.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] = @ZJ";
                    paras.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }

                // Example: an entity with only CZWDBH="A" and MBMC="B" set yields "select * from
                // [UC_SB_GY_1L] where 1=1 and [CZWDBH] = @CZWDBH and [MBMC] = @MBMC order by
                // [CZWDXH]".
                sql += " order by [CZWDXH]";
                List < UC_SB_GY_1LEntity> entitys = ExecuteQuery<UC_SB_GY_1LEntity>(sql, paras, CommandType.Text, entityMap);
                // No matching row gives null, the same as in the other list query.
                if (entitys.Count > 0)
                    return entitys;
                else
                    return null;
			}
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 数据插入操作
        /// <summary>
        /// 插入数据
        /// </summary>
        public int InsertUC_SB_GY_1L(UC_SB_GY_1LEntity entity)
        {
            int rowNum = 0;
            try
			{
                // The column list and the values list are built by the same six tests in the same
                // order, so the nth column lines up with the nth parameter; changing one list
                // without the other would misalign them.
                string sql = "insert into [UC_SB_GY_1L](";
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";}
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";}
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "[F_GNZJ],";}
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += "[L1],";}
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "[MBMC],";}
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";}
                 // Cuts the comma left after the last column name.
                 sql = sql.Substring(0, sql.Length - 1);
                 sql += ") values (";
                // Columns skipped above are left out of the insert entirely, so SQLite fills them
                // with its column default.
                List < SQLiteParameter> paras = new List<SQLiteParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    paras.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    paras.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "@F_GNZJ,";
                    paras.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += "@L1,";
                    paras.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "@MBMC,";
                    paras.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    paras.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                 // Example: with only CZWDBH and ZJ set the final text is "insert into
                 // [UC_SB_GY_1L]([CZWDBH],[ZJ]) values (@CZWDBH,@ZJ)".
                 sql = sql.Substring(0, sql.Length - 1);
                 sql += ")";
                // Whatever ExecuteCompilation returns is passed back; rowNum stays 0 only if the
                // try block never assigns it.
                rowNum = ExecuteCompilation(sql, paras, CommandType.Text);
			}
            catch (Exception ex)
            {
                throw ex;
            }
            return rowNum;
        }
        #endregion
        #region 数据更新操作
        /// <summary>
        /// 更新数据
        /// </summary>
        public int UpdateUC_SB_GY_1L(UC_SB_GY_1LEntity entity)
        {
            int rowNum = 0;
            try
			{
                // All five non-key columns are always written: a null or empty value is sent as
                // DBNull, so fields not set on the entity are cleared rather than kept.
                string sql = "update [UC_SB_GY_1L] set ";
                List < SQLiteParameter> paras = new List<SQLiteParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    paras.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    paras.Add(new SQLiteParameter("@CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    paras.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    paras.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "[F_GNZJ] = @F_GNZJ,";
                    paras.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                else
                {
                    sql += "[F_GNZJ] = @F_GNZJ,";
                    paras.Add(new SQLiteParameter("@F_GNZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += "[L1] = @L1,";
                    paras.Add(new SQLiteParameter("@L1", entity.L1));
                }
                else
                {
                    sql += "[L1] = @L1,";
                    paras.Add(new SQLiteParameter("@L1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "[MBMC] = @MBMC,";
                    paras.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                else
                {
                    sql += "[MBMC] = @MBMC,";
                    paras.Add(new SQLiteParameter("@MBMC", DBNull.Value));
                }
                // Cuts the comma after the last SET clause; the list is never empty because all
                // five columns are always added.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ never appears in the SET list; it only selects which row changes, and it is
                // passed without the empty-string test the other fields get.
                sql += " where ZJ = @ZJ";
                paras.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                rowNum = ExecuteCompilation(sql, paras, CommandType.Text);
			}
            catch (Exception ex)
            {
                throw ex;
            }
            return rowNum;
        }
        #endregion
        #region 数据删除操作
        /// <summary>
        /// 根据唯一标识删除
        /// </summary>
        /// <returns></returns>
        public int DeleteUC_SB_GY_1L(string deleteGUID)
        {
            try
			{
                // Removes the row or rows whose ZJ equals the given value.
                string sql = "delete from [UC_SB_GY_1L] where [ZJ] = @DeleteGUID";
                List < SQLiteParameter> paras = new List<SQLiteParameter>();
                paras.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, paras, CommandType.Text);
			}
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据上级编号删除
        /// </summary>
        /// <returns></returns>
        public int DeleteUC_SB_GY_1LByCZWDBH(string CZWDBH)
        {
            try
			{
                // Removes every row with the given CZWDBH in one statement, however many there
                // are.
                string sql = "delete from [UC_SB_GY_1L] where [CZWDBH] = @CZWDBH";
                List < SQLiteParameter> paras = new List<SQLiteParameter>();
                paras.Add(new SQLiteParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(sql, paras, CommandType.Text);
			}
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
