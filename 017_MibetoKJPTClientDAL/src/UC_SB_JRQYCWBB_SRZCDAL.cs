/*
 * Reads and writes rows of the [UC_SB_JRQYCWBB_SRZC] table through parameterised SQL text that
 * each method builds and passes to ExecuteQuery or ExecuteCompilation from BaseDAL. The
 * constructor fills entityMap once, and that map travels with every read. Lookups by ZJ, full
 * reads and filtered reads return UC_SB_JRQYCWBB_SRZCEntity objects or null when nothing matches.
 * Inserts include only the fields that are set, updates overwrite every non-key column and clear
 * blank ones to NULL, and deletes remove rows by ZJ.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 收入支出表数据层
    /// </summary>
    public class UC_SB_JRQYCWBB_SRZCDAL : BaseDAL
    {
        // <summary>
        /// 实体字段
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_JRQYCWBB_SRZCDAL()
        {
            // Keys and values are identical, one pair for each of the table's six columns, and the
            // same map is passed to every ExecuteQuery call below.
            entityMap.Add("BNS", "BNS");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("SNS", "SNS");
            entityMap.Add("XM1", "XM1");
            entityMap.Add("ZJ", "ZJ");
        }
        #endregion

        #region 收入支出表通用操作
        /// <summary>
        /// 收入支出表根据GUID查询当前收入支出表
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>符合条件的收入支出表，查询失败返回null</returns>
        public UC_SB_JRQYCWBB_SRZCEntity QueryUC_SB_JRQYCWBB_SRZCByGUID(string queryGUID)
        {
            // Exact match on ZJ; returns the first matching row, or null when none exists, while
            // database errors still surface as exceptions.
            try
            {
                //组织SQL语句
                string sql = "select * from [UC_SB_JRQYCWBB_SRZC] " +
                         "where [ZJ] = @QueryGUID";
                //组织参数队列
                List<OleDbParameter> parameterQueue = new List<OleDbParameter>();
                parameterQueue.Add(new OleDbParameter("@QueryGUID", queryGUID));
                //执行查询
                List<UC_SB_JRQYCWBB_SRZCEntity> entities = ExecuteQuery<UC_SB_JRQYCWBB_SRZCEntity>
                                                              (sql, parameterQueue, CommandType.Text, entityMap);
                if (entities.Count > 0)
                {
                    return entities[0];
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
        /// 收入支出表查询全部收入支出表
        /// </summary>
        /// <returns>全部收入支出表集合</returns>
        public List<UC_SB_JRQYCWBB_SRZCEntity> QueryUC_SB_JRQYCWBB_SRZCAll()
        {
            // Unfiltered, unordered read of the whole table.
            try
            {
                //组织SQL语句
                string sql = "select * from [UC_SB_JRQYCWBB_SRZC]";
                //执行查询
                List<UC_SB_JRQYCWBB_SRZCEntity> entities = ExecuteQuery
                                                   <UC_SB_JRQYCWBB_SRZCEntity>(sql, CommandType.Text, entityMap);
                if (entities.Count > 0)
                {
                    return entities;
                }
                else
                {
                    // An empty table returns null instead of an empty list, so callers need a null
                    // check.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 收入支出表筛选查询
        /// </summary>
        /// <param name="entity">元类型实体</param>
        /// <returns>符合条件的收入支出表集合，无结果返回null</returns>
        public List<UC_SB_JRQYCWBB_SRZCEntity> ScreenUC_SB_JRQYCWBB_SRZC(UC_SB_JRQYCWBB_SRZCEntity entity)
        {
            // Each field that is set adds an exact '=' condition, not the LIKE substring match
            // used for the balance-sheet table, and no ORDER BY is added. "where 1=1" lets every
            // condition be appended with " and ". An entity with nothing set returns every row,
            // and placeholders and parameters are added in one step each so OleDb's positional
            // binding lines up. For example, BNS = "100" and XM1 = "X" give "... where 1=1 and
            // [BNS] = @BNS and [XM1] = @XM1".
            try
            {
                List<OleDbParameter> parameterQueue = new List<OleDbParameter>();
                //条件子语句组织
                string subSql = "select * from [UC_SB_JRQYCWBB_SRZC] where 1=1";
                //BNS
                if (!string.IsNullOrEmpty(entity.BNS))
                {
                    subSql += " and [BNS] = @BNS";
                    parameterQueue.Add(new OleDbParameter("@BNS", entity.BNS));
                }
                //CZWDBH
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    subSql += " and [CZWDBH] = @CZWDBH";
                    parameterQueue.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                //CZWDXH
                if (entity.CZWDXH != null)
                {
                    // CZWDXH is the one field tested only against null rather than with
                    // IsNullOrEmpty.
                    subSql += " and [CZWDXH] = @CZWDXH";
                    parameterQueue.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                //SNS
                if (!string.IsNullOrEmpty(entity.SNS))
                {
                    subSql += " and [SNS] = @SNS";
                    parameterQueue.Add(new OleDbParameter("@SNS", entity.SNS));
                }
                //XM1
                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    subSql += " and [XM1] = @XM1";
                    parameterQueue.Add(new OleDbParameter("@XM1", entity.XM1));
                }
                //ZJ
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    subSql += " and [ZJ] = @ZJ";
                    parameterQueue.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                //执行查询
                List<UC_SB_JRQYCWBB_SRZCEntity> entities = ExecuteQuery<UC_SB_JRQYCWBB_SRZCEntity>(subSql, parameterQueue,
                                                   CommandType.Text, entityMap);
                if (entities.Count > 0)
                {
                    return entities;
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
        /// 收入支出表插入收入支出表
        /// </summary>
        /// <param name="entity">元类型实体</param>
        /// <returns>插入结果</returns>
        public int InsertUC_SB_JRQYCWBB_SRZC(UC_SB_JRQYCWBB_SRZCEntity entity)
        {
            // Lists only the fields that are set, then writes placeholders for the same fields in
            // the same order, so each value lands in its own column. For example, CZWDBH = "D1"
            // and ZJ = "k" give "insert into [UC_SB_JRQYCWBB_SRZC]([CZWDBH],[ZJ]) values
            // (@CZWDBH,@ZJ)".
            try
            {
                //组织SQL语句
                string sql = "insert into [UC_SB_JRQYCWBB_SRZC](";
                //加入根据实体判断的字段
                //BNS
                if (!string.IsNullOrEmpty(entity.BNS))
                {
                    sql += "[BNS],";
                }
                //CZWDBH
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                //CZWDXH
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                //SNS
                if (!string.IsNullOrEmpty(entity.SNS))
                {
                    sql += "[SNS],";
                }
                //XM1
                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    sql += "[XM1],";
                }
                //ZJ
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }

                //最后一个字符是逗号应当截掉
                sql = sql.Substring(0, sql.Length - 1);
                // The comma left after the last column is cut off before the values list opens.
                sql += ") values (";
                //插入参数
                List<OleDbParameter> parameterQueue = new List<OleDbParameter>();
                //加入根据实体判断的值
                //BNS
                if (!string.IsNullOrEmpty(entity.BNS))
                {
                    // The tests and their order must match the column pass above exactly, or
                    // values would shift into the wrong columns.
                    sql += "@BNS,";
                    parameterQueue.Add(new OleDbParameter("@BNS", entity.BNS));
                }
                //CZWDBH
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parameterQueue.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                //CZWDXH
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    parameterQueue.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                //SNS
                if (!string.IsNullOrEmpty(entity.SNS))
                {
                    sql += "@SNS,";
                    parameterQueue.Add(new OleDbParameter("@SNS", entity.SNS));
                }
                //XM1
                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    sql += "@XM1,";
                    parameterQueue.Add(new OleDbParameter("@XM1", entity.XM1));
                }
                //ZJ
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameterQueue.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                //最后一个字符是逗号应当截掉
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                //执行查询
                return ExecuteCompilation(sql, parameterQueue, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 收入支出表更新收入支出表
        /// </summary>
        /// <param name="entity">元类型实体</param>
        /// <returns>更新结果(正数为成功，0为无变化失败，负数为错误代码)</returns>
        public int UpdateUC_SB_JRQYCWBB_SRZC(UC_SB_JRQYCWBB_SRZCEntity entity)
        {
            // Writes all five non-key columns on the row whose ZJ equals entity.ZJ. A blank field
            // becomes NULL rather than being left alone, so a partly filled entity clears the
            // columns it leaves empty.
            try
            {
                //组织SQL语句
                string sql = "update [UC_SB_JRQYCWBB_SRZC] set ";
                //插入参数
                List<OleDbParameter> parameterQueue = new List<OleDbParameter>();
                //加入根据实体判断的值
                //BNS
                if (!string.IsNullOrEmpty(entity.BNS))
                {
                    sql += "[BNS] = @BNS,";
                    parameterQueue.Add(new OleDbParameter("@BNS", entity.BNS));
                }
                else
                {
                    // Same SET text as the non-empty branch; only the bound value changes to
                    // DBNull.Value.
                    sql += "[BNS] = @BNS,";
                    parameterQueue.Add(new OleDbParameter("@BNS", System.DBNull.Value));
                }
                //CZWDBH
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameterQueue.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameterQueue.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }
                //CZWDXH
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameterQueue.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameterQueue.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }
                //SNS
                if (!string.IsNullOrEmpty(entity.SNS))
                {
                    sql += "[SNS] = @SNS,";
                    parameterQueue.Add(new OleDbParameter("@SNS", entity.SNS));
                }
                else
                {
                    sql += "[SNS] = @SNS,";
                    parameterQueue.Add(new OleDbParameter("@SNS", System.DBNull.Value));
                }
                //XM1
                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    sql += "[XM1] = @XM1,";
                    parameterQueue.Add(new OleDbParameter("@XM1", entity.XM1));
                }
                else
                {
                    sql += "[XM1] = @XM1,";
                    parameterQueue.Add(new OleDbParameter("@XM1", System.DBNull.Value));
                }

                //最后一个字符是逗号应当截掉
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is only in the WHERE clause, so the key is never rewritten; its parameter is
                // added after all SET parameters to match its position at the end of the text.
                sql += " where ZJ = @ZJ";
                //WHERE条件
                parameterQueue.Add(new OleDbParameter("@ZJ", entity.ZJ));
                //执行查询
                return ExecuteCompilation(sql, parameterQueue, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 收入支出表根据GUID删除收入支出表
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>删除结果</returns>
        public int DeleteUC_SB_JRQYCWBB_SRZC(string deleteGUID)
        {
            // Deletes every row whose ZJ equals the argument, binding the value as a parameter; a
            // key that matches nothing deletes nothing.
            try
            {
                //组织SQL语句
                string sql = "delete from [UC_SB_JRQYCWBB_SRZC] " +
                         "where [ZJ] = @DeleteGUID";
                //组织参数队列
                List<OleDbParameter> parameterQueue = new List<OleDbParameter>();
                parameterQueue.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                //执行删除
                return ExecuteCompilation(sql, parameterQueue, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
