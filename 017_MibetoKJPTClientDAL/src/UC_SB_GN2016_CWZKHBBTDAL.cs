/*
 * Reads and writes rows of the UC_SB_GN2016_CWZKHBBT table with parameterised OleDb SQL, and hands
 * execution to the inherited ExecuteQuery and ExecuteCompilation methods. The constructor fills
 * entityMap, and every query passes it on with the rows it asks for. Lookups by key, of all rows,
 * or by a filter entity return null rather than an empty list when nothing matches. Insert, update
 * and delete build SQL from the entity's fields, always adding parameters in the same order as
 * their placeholders, and ZJ serves as the key that identifies a row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;

/// <summary>
/// 资产负债表(行业会计制度)报表（2016年小企业新会计准则公开征求意见稿  ） 数据层处理类
/// 数据库表 :UC_SB_GN2016_CWZKHBBT
/// </summary>

using Mibeto.KJPT.ClientEntity;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Data access for one table; each public method builds its own SQL string and parameter list,
    /// so the class keeps no per-call state besides the shared map.
    /// </summary>
    public class UC_SB_GN2016_CWZKHBBTDAL : GLYWWLBaseDAL
    {
        /// <summary>
        /// Shared by every ExecuteQuery call in this class; it is filled once in the constructor
        /// and never changed afterwards.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Registers the ten column names, each mapped to the identical name. A column added to the
        /// table needs an entry here as well as matching branches in the screen, insert and update
        /// builders.
        /// </summary>
        public UC_SB_GN2016_CWZKHBBTDAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("JSRQ", "JSRQ");
            entityMap.Add("KSRQ", "KSRQ");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据主键查询
        /// </summary>
        /// <param name="queryGUID">主键</param>
        /// <returns>实体类</returns>
        public UC_SB_GN2016_CWZKHBBTEntity QueryUC_SB_GN2016_CWZKHBBTByGUID( string queryGUID)
        {
            // Returns the first matching row, or null when none is found; if several rows share
            // the key, the rest are ignored.
            try
            {
                string sql = "select * from [UC_SB_GN2016_CWZKHBBT] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_GN2016_CWZKHBBTEntity> resultList = ExecuteQuery<UC_SB_GN2016_CWZKHBBTEntity>(sql, parms, CommandType.Text, entityMap);
                // An empty result list becomes null, so callers must test for null rather than for
                // Count == 0.
                if (resultList.Count > 0)
                {
                    return resultList[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部
        /// </summary>
        /// <returns>实体类列表</returns>
        public List<UC_SB_GN2016_CWZKHBBTEntity> QueryUC_SB_GN2016_CWZKHBBTAll()
        {
            // Same null-for-empty rule as the key lookup: a table with no rows yields null, not an
            // empty list.
            try
            {
                string sql = "select * from [UC_SB_GN2016_CWZKHBBT]";
                List<UC_SB_GN2016_CWZKHBBTEntity> resultList = ExecuteQuery<UC_SB_GN2016_CWZKHBBTEntity>(sql, CommandType.Text, entityMap);
                if (resultList.Count > 0)
                {
                    return resultList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据传入的条件筛选
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns>实体类列表</returns>
        public List<UC_SB_GN2016_CWZKHBBTEntity> ScreenUC_SB_GN2016_CWZKHBBT(UC_SB_GN2016_CWZKHBBTEntity entity)
        {
            // A null entity fails on the first field access, and the resulting exception is
            // rethrown by the catch below.
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The constant "1=1" lets every optional condition start with " and" whatever
                // filters come first, and with no filters the query returns every row.
                string sql = "select * from [UC_SB_GN2016_CWZKHBBT] where 1=1";
                // A null or empty string counts as "no filter", so this method cannot search for
                // rows whose column holds an empty string. For example, BZ = "x" with CZWDXH = 3
                // gives "... where 1=1 and [BZ] = @BZ and [CZWDXH] = @CZWDXH" with two parameters
                // in that order.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and [BBXMBM] = @BBXMBM";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] = @BBXMMC";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.BZ))
                {
                    sql += " and [BZ] = @BZ";
                    parms.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] = @CZWDBH";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is a nullable value and is tested with HasValue rather than
                // IsNullOrEmpty, so a value of zero still filters.
                if (entity.CZWDXH.HasValue)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] = @GXR";
                    parms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] = @GXSJ";
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!String.IsNullOrEmpty(entity.JSRQ))
                {
                    sql += " and [JSRQ] = @JSRQ";
                    parms.Add(new OleDbParameter("@JSRQ", entity.JSRQ));
                }
                if (!String.IsNullOrEmpty(entity.KSRQ))
                {
                    sql += " and [KSRQ] = @KSRQ";
                    parms.Add(new OleDbParameter("@KSRQ", entity.KSRQ));
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] = @ZJ";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // OleDb binds parameters by position, so the list above must keep the same order
                // as the conditions appended to the SQL.
                List<UC_SB_GN2016_CWZKHBBTEntity> resultList = ExecuteQuery<UC_SB_GN2016_CWZKHBBTEntity>(sql, parms, CommandType.Text, entityMap);
                if (resultList.Count > 0)
                {
                    return resultList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="entity">数据实体</param>
        /// <returns>新增是否成功</returns>
        public int InsertUC_SB_GN2016_CWZKHBBT(UC_SB_GN2016_CWZKHBBTEntity entity)
        {
            try
            {
                // The statement is built in two passes, column names then placeholders, and both
                // passes must test the same fields in the same order. Fields that are null or
                // empty are left out entirely, so their columns receive whatever the database
                // supplies.
                string sql = "insert into [UC_SB_GN2016_CWZKHBBT](";
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!String.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ],";
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                if (entity.CZWDXH.HasValue)
                {
                    sql += "[CZWDXH],";
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR],";
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ],";
                }
                if (!String.IsNullOrEmpty(entity.JSRQ))
                {
                    sql += "[JSRQ],";
                }
                if (!String.IsNullOrEmpty(entity.KSRQ))
                {
                    sql += "[KSRQ],";
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Drops the trailing comma left by the last column appended. With only BBXMBM and
                // ZJ set, the text reaches "insert into [UC_SB_GN2016_CWZKHBBT]([BBXMBM],[ZJ]".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // This pass mirrors the column pass and adds each parameter as its placeholder is
                // written, keeping the positional binding aligned.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.BZ))
                {
                    sql += "@BZ,";
                    parms.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH.HasValue)
                {
                    sql += "@CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    parms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!String.IsNullOrEmpty(entity.JSRQ))
                {
                    sql += "@JSRQ,";
                    parms.Add(new OleDbParameter("@JSRQ", entity.JSRQ));
                }
                if (!String.IsNullOrEmpty(entity.KSRQ))
                {
                    sql += "@KSRQ,";
                    parms.Add(new OleDbParameter("@KSRQ", entity.KSRQ));
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the last placeholder's comma, giving "values (@BBXMBM,@ZJ)" in the
                // two-field example.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // The integer comes back straight from the base call. A failure there is caught
                // and rethrown below.
                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="entity">数据实体</param>
        /// <returns>修改是否成功</returns>
        public int UpdateUC_SB_GN2016_CWZKHBBT(UC_SB_GN2016_CWZKHBBTEntity entity)
        {
            try
            {
                // Unlike insert and screen, every non-key column is always written. Null or empty
                // fields are sent as DBNull, so any field left unset on the entity clears the
                // stored value.
                string sql = "update [UC_SB_GN2016_CWZKHBBT] set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // Keeps the placeholder and parameter count fixed whichever branch runs; only
                    // the bound value differs.
                    sql += "[BBXMBM] = @BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ] = @BZ,";
                    parms.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    sql += "[BZ] = @BZ,";
                    parms.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // Checked with HasValue, so CZWDXH = 0 is stored as zero, and only an absent value
                // becomes DBNull.
                if (entity.CZWDXH.HasValue)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    parms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    parms.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parms.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.JSRQ))
                {
                    sql += "[JSRQ] = @JSRQ,";
                    parms.Add(new OleDbParameter("@JSRQ", entity.JSRQ));
                }
                else
                {
                    sql += "[JSRQ] = @JSRQ,";
                    parms.Add(new OleDbParameter("@JSRQ", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.KSRQ))
                {
                    sql += "[KSRQ] = @KSRQ,";
                    parms.Add(new OleDbParameter("@KSRQ", entity.KSRQ));
                }
                else
                {
                    sql += "[KSRQ] = @KSRQ,";
                    parms.Add(new OleDbParameter("@KSRQ", DBNull.Value));
                }
                // Trims the comma after the last SET item. ZJ is never in the SET list, so an
                // update cannot change a row's key.
                sql = sql.Substring(0, sql.Length - 1);
                // The key parameter is added after all SET parameters because its placeholder
                // comes last in the statement, matching OleDb's positional binding.
                sql += " where ZJ = @ZJ";
                // ZJ is passed as given, without the empty-string check used for the other fields.
                parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据主键删除
        /// </summary>
        /// <param name="deleteGUID">主键</param>
        /// <returns>删除是否成功</returns>
        public int DeleteUC_SB_GN2016_CWZKHBBT(string deleteGUID)
        {
            try
            {
                // Deletes every row whose ZJ equals the argument. The return value is whatever
                // ExecuteCompilation reports.
                string sql = "delete from [UC_SB_GN2016_CWZKHBBT] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
