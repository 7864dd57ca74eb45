/*
 * Reads, filters, inserts, updates and deletes rows of the UC_SB_NDGLYWWL007MX1 table through
 * query and command helpers inherited from SDSNBBaseDAL, building each SQL text by hand with OLE
 * DB parameters. The entityMap filled in the constructor pairs entity property names with column
 * names and is handed to every select, so the base class can fill entities from result rows.
 * Insert and the filter use only the fields that hold a value, while update writes every column
 * keyed on ZJ. Every method rethrows what the base calls throw, and the select methods return null
 * rather than an empty list when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SQLite;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data;
namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_NDGLYWWL007MX1数据访问层
    /// </summary>
    public class UC_SB_NDGLYWWL007MX1DAL : SDSNBBaseDAL
    {
        #region 属性定义
        /// <summary>
        /// UC_SB_NDGLYWWL007MX1与数据库表字段映射
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_NDGLYWWL007MX1DAL()
        {
            // Each key is an entity property name and each value the column it is read from; here
            // every pair is identical. Dictionary.Add throws ArgumentException on a repeated key,
            // so a new column added here needs a name not yet present, or the constructor fails.
            // The map belongs to this instance and is only read after construction.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DBF", "DBF");
            entityMap.Add("DBFL", "DBFL");
            entityMap.Add("DBFMC", "DBFMC");
            entityMap.Add("DQRZ", "DQRZ");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JWGLFMC", "JWGLFMC");
            entityMap.Add("LL", "LL");
            entityMap.Add("RCJE", "RCJE");
            entityMap.Add("RRJE", "RRJE");
            entityMap.Add("RZQZSJ_Q", "RZQZSJ_Q");
            entityMap.Add("RZQZSJ_Z", "RZQZSJ_Z");
            entityMap.Add("YJLXSR", "YJLXSR");
            entityMap.Add("YJLXZC", "YJLXZC");
            entityMap.Add("ZJ", "ZJ");
        }

        #region 查询UC_SB_NDGLYWWL007MX1
        /// <summary>
        /// 根据查询条件得到相应的UC_SB_NDGLYWWL007MX1表数据
        /// </summary>
        /// <param name="queryGUID">UC_SB_NDGLYWWL007MX1表主键ZJ</param>
        public UC_SB_NDGLYWWL007MX1Entity QueryUC_SB_NDGLYWWL007MX1ByGUID(string queryGUID)
        {
            // Reads at most one row by its key ZJ. If the key matches several rows, only the first
            // entity ExecuteQuery returns is used; no match gives null.
            try
            {
                string sql = "select * from [UC_SB_NDGLYWWL007MX1] where [ZJ] = @QueryGUID";
                List<OleDbParameter> oleParameters = new List<OleDbParameter>();
                // OLE DB binds text-command parameters by position, so this single parameter fills
                // the single marker whatever its name.
                oleParameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_NDGLYWWL007MX1Entity> UC_SB_NDGLYWWL007MX1Entity = ExecuteQuery<UC_SB_NDGLYWWL007MX1Entity>(sql, oleParameters, CommandType.Text, entityMap);
                // A null result, not an empty entity, tells the caller that no row has key
                // queryGUID; callers must test for null before using it.
                if (UC_SB_NDGLYWWL007MX1Entity.Count > 0)
                {
                    return UC_SB_NDGLYWWL007MX1Entity[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                // Any failure from ExecuteQuery, such as a connection or SQL error, reaches the
                // caller; nothing is logged or swallowed here.
                throw ex;
            }
        }

        /// <summary>
        /// 得到全部UC_SB_NDGLYWWL007MX1数据
        /// </summary>
        public List<UC_SB_NDGLYWWL007MX1Entity> QueryUC_SB_NDGLYWWL007MX1All()
        {
            try
            {
                string sql = "select * from [UC_SB_NDGLYWWL007MX1]";
                // Loads the whole table through the ExecuteQuery overload that takes no parameter
                // list.
                List<UC_SB_NDGLYWWL007MX1Entity> UC_SB_NDGLYWWL007MX1Entity = ExecuteQuery<UC_SB_NDGLYWWL007MX1Entity>(sql, CommandType.Text, entityMap);
                // An empty table yields null instead of an empty list, so callers looping over the
                // result must check for null first.
                if (UC_SB_NDGLYWWL007MX1Entity.Count > 0)
                {
                    return UC_SB_NDGLYWWL007MX1Entity;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据条件筛选相应的UC_SB_NDGLYWWL007MX1表数据
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL007MX1实体类</param>
        public List<UC_SB_NDGLYWWL007MX1Entity> ScreenUC_SB_NDGLYWWL007MX1(UC_SB_NDGLYWWL007MX1Entity entity)
        {
            // Builds one filter from every field of entity that holds a value. Fields left null or
            // empty add no condition, so an entity with nothing set returns the whole table, or
            // null if the table is empty. A null entity throws on the first property read, and
            // that exception is rethrown.
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // "where 1=1" is always true, which lets every optional condition below start with
                // " and" without tracking whether it is the first.
                string sql = "select * from [UC_SB_NDGLYWWL007MX1] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Text fields match by substring: a value of "01" keeps rows whose BBXMBM is
                    // "01", "A01" or "0123". The value goes in as a parameter, and the wildcards
                    // are joined around it inside the SQL.
                    sql = sql + " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // Each parameter is added right after its marker is appended. This keeps the
                    // collection in the same order as the markers in the text, which positional
                    // binding depends on.
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql = sql + " and [BZ] like '%'+@BZ+'%'";
                    parameters.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null and compared with equality rather than LIKE,
                // so it is the one field matched exactly. Example: BBXMBM "01" and CZWDXH 3
                // produce "... where 1=1 and [BBXMBM] like '%'+@BBXMBM+'%' and [CZWDXH] =
                // @CZWDXH", with the two parameters in that order.
                if (entity.CZWDXH != null)
                {
                    sql = sql + " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.DBF))
                {
                    sql = sql + " and [DBF] like '%'+@DBF+'%'";
                    parameters.Add(new OleDbParameter("@DBF", entity.DBF));
                }
                if (!string.IsNullOrEmpty(entity.DBFL))
                {
                    sql = sql + " and [DBFL] like '%'+@DBFL+'%'";
                    parameters.Add(new OleDbParameter("@DBFL", entity.DBFL));
                }
                if (!string.IsNullOrEmpty(entity.DBFMC))
                {
                    sql = sql + " and [DBFMC] like '%'+@DBFMC+'%'";
                    parameters.Add(new OleDbParameter("@DBFMC", entity.DBFMC));
                }
                if (!string.IsNullOrEmpty(entity.DQRZ))
                {
                    sql = sql + " and [DQRZ] like '%'+@DQRZ+'%'";
                    parameters.Add(new OleDbParameter("@DQRZ", entity.DQRZ));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql = sql + " and [GJDQ] like '%'+@GJDQ+'%'";
                    parameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + " and [GXR] like '%'+@GXR+'%'";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql = sql + " and [GXSJ] like '%'+@GXSJ+'%'";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql = sql + " and [HC] like '%'+@HC+'%'";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JWGLFMC))
                {
                    sql = sql + " and [JWGLFMC] like '%'+@JWGLFMC+'%'";
                    parameters.Add(new OleDbParameter("@JWGLFMC", entity.JWGLFMC));
                }
                if (!string.IsNullOrEmpty(entity.LL))
                {
                    sql = sql + " and [LL] like '%'+@LL+'%'";
                    parameters.Add(new OleDbParameter("@LL", entity.LL));
                }
                if (!string.IsNullOrEmpty(entity.RCJE))
                {
                    sql = sql + " and [RCJE] like '%'+@RCJE+'%'";
                    parameters.Add(new OleDbParameter("@RCJE", entity.RCJE));
                }
                if (!string.IsNullOrEmpty(entity.RRJE))
                {
                    sql = sql + " and [RRJE] like '%'+@RRJE+'%'";
                    parameters.Add(new OleDbParameter("@RRJE", entity.RRJE));
                }
                if (!string.IsNullOrEmpty(entity.RZQZSJ_Q))
                {
                    sql = sql + " and [RZQZSJ_Q] like '%'+@RZQZSJ_Q+'%'";
                    parameters.Add(new OleDbParameter("@RZQZSJ_Q", entity.RZQZSJ_Q));
                }
                if (!string.IsNullOrEmpty(entity.RZQZSJ_Z))
                {
                    sql = sql + " and [RZQZSJ_Z] like '%'+@RZQZSJ_Z+'%'";
                    parameters.Add(new OleDbParameter("@RZQZSJ_Z", entity.RZQZSJ_Z));
                }
                if (!string.IsNullOrEmpty(entity.YJLXSR))
                {
                    sql = sql + " and [YJLXSR] like '%'+@YJLXSR+'%'";
                    parameters.Add(new OleDbParameter("@YJLXSR", entity.YJLXSR));
                }
                if (!string.IsNullOrEmpty(entity.YJLXZC))
                {
                    sql = sql + " and [YJLXZC] like '%'+@YJLXZC+'%'";
                    parameters.Add(new OleDbParameter("@YJLXZC", entity.YJLXZC));
                }
                // Even the key ZJ is matched by substring here, so a partial key can select
                // several rows; QueryUC_SB_NDGLYWWL007MX1ByGUID does the exact key lookup.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                List<UC_SB_NDGLYWWL007MX1Entity> UC_SB_NDGLYWWL007MX1Entity = ExecuteQuery<UC_SB_NDGLYWWL007MX1Entity>(sql,parameters, CommandType.Text, entityMap);
                // No matching row gives null, the same convention as the other select methods.
                if (UC_SB_NDGLYWWL007MX1Entity.Count > 0)
                {
                    return UC_SB_NDGLYWWL007MX1Entity;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 添加UC_SB_NDGLYWWL007MX1
        /// <summary>
        /// 添加UC_SB_NDGLYWWL007MX1数据到数据库
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL007MX1实体类</param>
        /// <returns>数据库表的行数</returns>
        public int InsertUC_SB_NDGLYWWL007MX1(UC_SB_NDGLYWWL007MX1Entity entity)
        {
            // Builds the insert in two passes over the same fields in the same order: first the
            // column list, then the matching value markers and parameters. A field that is null or
            // empty is left out of both lists, so its column is not written by this statement. A
            // change to one pass must be made to the other, or columns and values fall out of
            // step.
            try
            {
                string sql = "insert into [UC_SB_NDGLYWWL007MX1](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // CZWDXH is the only field checked just for null, so any non-null CZWDXH value is
                // written as a column.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.DBF))
                {
                    sql += "[DBF],";
                }
                if (!string.IsNullOrEmpty(entity.DBFL))
                {
                    sql += "[DBFL],";
                }
                if (!string.IsNullOrEmpty(entity.DBFMC))
                {
                    sql += "[DBFMC],";
                }
                if (!string.IsNullOrEmpty(entity.DQRZ))
                {
                    sql += "[DQRZ],";
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "[GJDQ],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.JWGLFMC))
                {
                    sql += "[JWGLFMC],";
                }
                if (!string.IsNullOrEmpty(entity.LL))
                {
                    sql += "[LL],";
                }
                if (!string.IsNullOrEmpty(entity.RCJE))
                {
                    sql += "[RCJE],";
                }
                if (!string.IsNullOrEmpty(entity.RRJE))
                {
                    sql += "[RRJE],";
                }
                if (!string.IsNullOrEmpty(entity.RZQZSJ_Q))
                {
                    sql += "[RZQZSJ_Q],";
                }
                if (!string.IsNullOrEmpty(entity.RZQZSJ_Z))
                {
                    sql += "[RZQZSJ_Z],";
                }
                if (!string.IsNullOrEmpty(entity.YJLXSR))
                {
                    sql += "[YJLXSR],";
                }
                if (!string.IsNullOrEmpty(entity.YJLXZC))
                {
                    sql += "[YJLXZC],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Each column was appended with a trailing comma, and this cuts the last one off.
                // Example: with only BZ and ZJ set, the text "insert into
                // [UC_SB_NDGLYWWL007MX1]([BZ],[ZJ]," becomes "...([BZ],[ZJ]" before " values (" is
                // added.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // Parameters are collected only in the values pass, in the same order as the
                // columns above, which is what positional binding needs.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "@BZ,";
                    parameters.Add(new OleDbParameter("@BZ",entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.DBF))
                {
                    sql += "@DBF,";
                    parameters.Add(new OleDbParameter("@DBF",entity.DBF));
                }
                if (!string.IsNullOrEmpty(entity.DBFL))
                {
                    sql += "@DBFL,";
                    parameters.Add(new OleDbParameter("@DBFL",entity.DBFL));
                }
                if (!string.IsNullOrEmpty(entity.DBFMC))
                {
                    sql += "@DBFMC,";
                    parameters.Add(new OleDbParameter("@DBFMC",entity.DBFMC));
                }
                if (!string.IsNullOrEmpty(entity.DQRZ))
                {
                    sql += "@DQRZ,";
                    parameters.Add(new OleDbParameter("@DQRZ",entity.DQRZ));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "@GJDQ,";
                    parameters.Add(new OleDbParameter("@GJDQ",entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    parameters.Add(new OleDbParameter("@GXR",entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "@HC,";
                    parameters.Add(new OleDbParameter("@HC",entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JWGLFMC))
                {
                    sql += "@JWGLFMC,";
                    parameters.Add(new OleDbParameter("@JWGLFMC",entity.JWGLFMC));
                }
                if (!string.IsNullOrEmpty(entity.LL))
                {
                    sql += "@LL,";
                    parameters.Add(new OleDbParameter("@LL",entity.LL));
                }
                if (!string.IsNullOrEmpty(entity.RCJE))
                {
                    sql += "@RCJE,";
                    parameters.Add(new OleDbParameter("@RCJE",entity.RCJE));
                }
                if (!string.IsNullOrEmpty(entity.RRJE))
                {
                    sql += "@RRJE,";
                    parameters.Add(new OleDbParameter("@RRJE",entity.RRJE));
                }
                if (!string.IsNullOrEmpty(entity.RZQZSJ_Q))
                {
                    sql += "@RZQZSJ_Q,";
                    parameters.Add(new OleDbParameter("@RZQZSJ_Q",entity.RZQZSJ_Q));
                }
                if (!string.IsNullOrEmpty(entity.RZQZSJ_Z))
                {
                    sql += "@RZQZSJ_Z,";
                    parameters.Add(new OleDbParameter("@RZQZSJ_Z",entity.RZQZSJ_Z));
                }
                if (!string.IsNullOrEmpty(entity.YJLXSR))
                {
                    sql += "@YJLXSR,";
                    parameters.Add(new OleDbParameter("@YJLXSR",entity.YJLXSR));
                }
                if (!string.IsNullOrEmpty(entity.YJLXZC))
                {
                    sql += "@YJLXZC,";
                    parameters.Add(new OleDbParameter("@YJLXZC",entity.YJLXZC));
                }
                // ZJ is inserted only when the caller has set it; no key is generated in this
                // method.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ",entity.ZJ));
                }
                // Same trailing-comma trim as for the column list: "@BZ,@ZJ," becomes "@BZ,@ZJ",
                // and the closing parenthesis completes the statement.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Returns whatever ExecuteCompilation returns for the built statement and its
                // parameters.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        
        #region 修改UC_SB_NDGLYWWL007MX1
        /// <summary>
        /// 更新UC_SB_NDGLYWWL007MX1数据到数据库
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL007MX1实体类</param>
        /// <returns>数据库表的行数</returns>
        public int UpdateUC_SB_NDGLYWWL007MX1(UC_SB_NDGLYWWL007MX1Entity entity)
        {
            // Writes every non-key column on every call; unlike insert it never skips a field. A
            // null or empty value is stored as DBNull, so an entity with only a few fields set
            // clears all other columns of that row to NULL. To change only some fields, load the
            // full row first and pass it back with the changes.
            try
            {
                string sql = "update [UC_SB_NDGLYWWL007MX1] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Both branches append the same SET item and differ only in the bound value, so
                // the number and order of markers never depend on the entity.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
                }
                else
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    // An empty string is treated like null and saved as NULL, so this method
                    // cannot store an empty string in the column.
                    parameters.Add(new OleDbParameter("@BBXMBM",System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC",System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ] = @BZ,";
                    parameters.Add(new OleDbParameter("@BZ",entity.BZ));
                }
                else
                {
                    sql += "[BZ] = @BZ,";
                    parameters.Add(new OleDbParameter("@BZ",System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH",System.DBNull.Value));
                }
                // CZWDXH is again tested only for null, so any non-null value is written
                // unchanged.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH",System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DBF))
                {
                    sql += "[DBF] = @DBF,";
                    parameters.Add(new OleDbParameter("@DBF",entity.DBF));
                }
                else
                {
                    sql += "[DBF] = @DBF,";
                    parameters.Add(new OleDbParameter("@DBF",System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DBFL))
                {
                    sql += "[DBFL] = @DBFL,";
                    parameters.Add(new OleDbParameter("@DBFL",entity.DBFL));
                }
                else
                {
                    sql += "[DBFL] = @DBFL,";
                    parameters.Add(new OleDbParameter("@DBFL",System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DBFMC))
                {
                    sql += "[DBFMC] = @DBFMC,";
                    parameters.Add(new OleDbParameter("@DBFMC",entity.DBFMC));
                }
                else
                {
                    sql += "[DBFMC] = @DBFMC,";
                    parameters.Add(new OleDbParameter("@DBFMC",System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DQRZ))
                {
                    sql += "[DQRZ] = @DQRZ,";
                    parameters.Add(new OleDbParameter("@DQRZ",entity.DQRZ));
                }
                else
                {
                    sql += "[DQRZ] = @DQRZ,";
                    parameters.Add(new OleDbParameter("@DQRZ",System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "[GJDQ] = @GJDQ,";
                    parameters.Add(new OleDbParameter("@GJDQ",entity.GJDQ));
                }
                else
                {
                    sql += "[GJDQ] = @GJDQ,";
                    parameters.Add(new OleDbParameter("@GJDQ",System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR",entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR",System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ",System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC",entity.HC));
                }
                else
                {
                    sql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC",System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JWGLFMC))
                {
                    sql += "[JWGLFMC] = @JWGLFMC,";
                    parameters.Add(new OleDbParameter("@JWGLFMC",entity.JWGLFMC));
                }
                else
                {
                    sql += "[JWGLFMC] = @JWGLFMC,";
                    parameters.Add(new OleDbParameter("@JWGLFMC",System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LL))
                {
                    sql += "[LL] = @LL,";
                    parameters.Add(new OleDbParameter("@LL",entity.LL));
                }
                else
                {
                    sql += "[LL] = @LL,";
                    parameters.Add(new OleDbParameter("@LL",System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.RCJE))
                {
                    sql += "[RCJE] = @RCJE,";
                    parameters.Add(new OleDbParameter("@RCJE",entity.RCJE));
                }
                else
                {
                    sql += "[RCJE] = @RCJE,";
                    parameters.Add(new OleDbParameter("@RCJE",System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.RRJE))
                {
                    sql += "[RRJE] = @RRJE,";
                    parameters.Add(new OleDbParameter("@RRJE",entity.RRJE));
                }
                else
                {
                    sql += "[RRJE] = @RRJE,";
                    parameters.Add(new OleDbParameter("@RRJE",System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.RZQZSJ_Q))
                {
                    sql += "[RZQZSJ_Q] = @RZQZSJ_Q,";
                    parameters.Add(new OleDbParameter("@RZQZSJ_Q",entity.RZQZSJ_Q));
                }
                else
                {
                    sql += "[RZQZSJ_Q] = @RZQZSJ_Q,";
                    parameters.Add(new OleDbParameter("@RZQZSJ_Q",System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.RZQZSJ_Z))
                {
                    sql += "[RZQZSJ_Z] = @RZQZSJ_Z,";
                    parameters.Add(new OleDbParameter("@RZQZSJ_Z",entity.RZQZSJ_Z));
                }
                else
                {
                    sql += "[RZQZSJ_Z] = @RZQZSJ_Z,";
                    parameters.Add(new OleDbParameter("@RZQZSJ_Z",System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YJLXSR))
                {
                    sql += "[YJLXSR] = @YJLXSR,";
                    parameters.Add(new OleDbParameter("@YJLXSR",entity.YJLXSR));
                }
                else
                {
                    sql += "[YJLXSR] = @YJLXSR,";
                    parameters.Add(new OleDbParameter("@YJLXSR",System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YJLXZC))
                {
                    sql += "[YJLXZC] = @YJLXZC,";
                    parameters.Add(new OleDbParameter("@YJLXZC",entity.YJLXZC));
                }
                else
                {
                    sql += "[YJLXZC] = @YJLXZC,";
                    parameters.Add(new OleDbParameter("@YJLXZC",System.DBNull.Value));
                }
                // Removes the comma after the last SET item, YJLXZC, before the WHERE clause is
                // appended.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is not in the SET list; it only selects the row to change. Its parameter is
                // added after all the SET parameters because its marker comes last in the text and
                // binding is by position. If no row has this ZJ, no row changes.
                sql += " where ZJ = @ZJ";
                parameters.Add(new OleDbParameter("@ZJ",entity.ZJ));
                // The result of ExecuteCompilation is passed straight back to the caller.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 删除UC_SB_NDGLYWWL007MX1
        /// <summary>
        /// 删除指定的UC_SB_NDGLYWWL007MX1数据库数据
        /// </summary>
        /// <param name="deleteGUID">删除条件UC_SB_NDGLYWWL007MX1表GUID</param>
        public int DeleteUC_SB_NDGLYWWL007MX1(string deleteGUID)
        {
            try
            {
                // Deletes by exact key match, unlike the substring match in the filter; a key that
                // matches no row deletes nothing.
                string sql = "delete from [UC_SB_NDGLYWWL007MX1] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> oleParameters = new List<OleDbParameter>();
                oleParameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Returns ExecuteCompilation's result for the delete.
                return ExecuteCompilation(sql, oleParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据CZWDBH批量删除UC_SB_NDGLYWWL007MX1数据
        /// </summary>
        /// <param name="CZWDBH">删除条件CZWDBH</param>
        public int DeleteUC_SB_NDGLYWWL007MX1ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the argument exactly, so one call can
                // delete many rows: all rows sharing that CZWDBH value.
                string sql = "delete from [UC_SB_NDGLYWWL007MX1] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> oleParameters = new List<OleDbParameter>();
                oleParameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // Passes back ExecuteCompilation's result for this batch delete.
                return ExecuteCompilation(sql, oleParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
