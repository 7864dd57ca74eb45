/*
 * Reads and writes rows of the UC_SB_NDGLYWWL004MX4 table through an OLE DB data layer, using
 * UC_SB_NDGLYWWL004MX4Entity objects as both query filters and row values. Each method builds an
 * SQL string with matching OleDbParameter objects and passes them to ExecuteQuery or
 * ExecuteCompilation on SDSNBBaseDAL. The query calls also pass the shared entityMap, which the
 * constructor fills. Rows are keyed by the ZJ column, which is used for lookup, update and delete;
 * CZWDBH serves as a second delete key and CZWDXH sets the filter result order. The query methods
 * return null rather than an empty list when nothing matches.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// One data-access object per table, built on SDSNBBaseDAL; it keeps no state other than the
    /// name map, so one instance can serve several calls in a row.
    /// </summary>
    public class UC_SB_NDGLYWWL004MX4DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Passed unchanged as the last argument of every ExecuteQuery call in this class; it is
        /// filled once in the constructor and never changed afterwards.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Registers the thirteen column names used in the SQL below, each mapped to the same
        /// string; a column added to the table also needs an entry here, or ExecuteQuery receives
        /// no mapping for it.
        /// </summary>
        public UC_SB_NDGLYWWL004MX4DAL()
        {
            this.entityMap.Add("BBXMBM", "BBXMBM");
            this.entityMap.Add("BBXMMC", "BBXMMC");
            this.entityMap.Add("BZ", "BZ");
            this.entityMap.Add("CZWDBH", "CZWDBH");
            this.entityMap.Add("CZWDXH", "CZWDXH");
            this.entityMap.Add("DJFF", "DJFF");
            this.entityMap.Add("GJDQ", "GJDQ");
            this.entityMap.Add("GXR", "GXR");
            this.entityMap.Add("GXSJ", "GXSJ");
            this.entityMap.Add("HC", "HC");
            this.entityMap.Add("JWGLFFMC", "JWGLFFMC");
            this.entityMap.Add("JYJE", "JYJE");
            this.entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 通过主键查询实体
        /// </summary>
        /// <param name="queryGUID">主键</param>
        /// <returns>查询结果</returns>
        public UC_SB_NDGLYWWL004MX4Entity QueryUC_SB_NDGLYWWL004MX4ByGUID(string queryGUID)
        {
            try
            {
                // The key is sent as a parameter, not spliced into the text; with OLE DB text
                // commands, parameters are matched by position, so the single @QueryGUID entry
                // fills the single placeholder.
                string sql = "select * from [UC_SB_NDGLYWWL004MX4] where [ZJ] = @QueryGUID";
                List<OleDbParameter> sqlParameterList = new List<OleDbParameter>();
                sqlParameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_NDGLYWWL004MX4Entity> query = base.ExecuteQuery<UC_SB_NDGLYWWL004MX4Entity>(sql, sqlParameterList, CommandType.Text, entityMap);
                // If several rows share the same ZJ, only the first row in ExecuteQuery's result
                // order is returned and the others are ignored.
                if (query.Count > 0)
                {
                    return query[0];
                }
                // A missing key gives null, not an exception, so callers must test the result
                // before using it.
                return null;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询实体(全部)
        /// </summary>
        /// <returns>查询结果</returns>
        public List<UC_SB_NDGLYWWL004MX4Entity> QueryUC_SB_NDGLYWWL004MX4All()
        {
            try
            {
                // No WHERE or ORDER BY clause, so the whole table comes back in whatever order the
                // database returns it.
                string sql = "select * from [UC_SB_NDGLYWWL004MX4]";

                List<UC_SB_NDGLYWWL004MX4Entity> query = base.ExecuteQuery<UC_SB_NDGLYWWL004MX4Entity>(sql, CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list, the same convention as the
                // other query methods.
                if (query.Count > 0)
                {
                    return query;
                }
                return null;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选实体
        /// </summary>
        /// <param name="entity">筛选条件</param>
        /// <returns>筛选结果</returns>
        public List<UC_SB_NDGLYWWL004MX4Entity> ScreenUC_SB_NDGLYWWL004MX4(UC_SB_NDGLYWWL004MX4Entity entity)
        {
            try
            {
                // The parameter list grows in step with the SQL text; OLE DB binds text-command
                // parameters by position, so each Add must come directly after its placeholder is
                // appended, and the conditions must keep the same order in both.
                List<OleDbParameter> sqlParameterList = new List<OleDbParameter>();

                // The fixed "1=1" lets every optional condition start with " and " whatever the
                // number of filters. Example: BZ = "ab" and GXR = "x" gives "... where 1=1 and
                // [BZ] like '%'+@BZ+'%' and [GXR] like '%'+@GXR+'%' order by [CZWDXH]" with
                // parameters @BZ, @GXR in that order.
                string sql = "select * from [UC_SB_NDGLYWWL004MX4] where 1=1";
                // The entity must not be null, since its properties are read with no check. String
                // fields that are null or empty are left out of the filter, so a blank entity
                // selects every row, sorted.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The pattern is built in SQL by joining '%' around the parameter, so the
                    // match is "contains"; any % or _ in the value still acts as a LIKE wildcard.
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    sqlParameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    sqlParameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += " and [BZ] like '%'+@BZ+'%'";
                    sqlParameterList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    sqlParameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only for null and matched with "=", not LIKE, unlike every
                // string column; a set value must equal the stored number exactly.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    sqlParameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.DJFF))
                {
                    sql += " and [DJFF] like '%'+@DJFF+'%'";
                    sqlParameterList.Add(new OleDbParameter("@DJFF", entity.DJFF));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += " and [GJDQ] like '%'+@GJDQ+'%'";
                    sqlParameterList.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
                    sqlParameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    sqlParameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += " and [HC] like '%'+@HC+'%'";
                    sqlParameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JWGLFFMC))
                {
                    sql += " and [JWGLFFMC] like '%'+@JWGLFFMC+'%'";
                    sqlParameterList.Add(new OleDbParameter("@JWGLFFMC", entity.JWGLFFMC));
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sql += " and [JYJE] like '%'+@JYJE+'%'";
                    sqlParameterList.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
                // The key column takes part in the filter as a substring match too, so a partial
                // ZJ can match several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    sqlParameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Sorting is appended after all conditions, so rows come back ordered by CZWDXH
                // whatever filters were applied.
                sql += " order by [CZWDXH]";

                List<UC_SB_NDGLYWWL004MX4Entity> query = base.ExecuteQuery<UC_SB_NDGLYWWL004MX4Entity>(sql, sqlParameterList, CommandType.Text, entityMap);
                // No match gives null rather than an empty list, so callers must test for null
                // before iterating.
                if (query.Count > 0)
                {
                    return query;
                }
                return null;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入实体
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>变更数量</returns>
        public int InsertUC_SB_NDGLYWWL004MX4(UC_SB_NDGLYWWL004MX4Entity entity)
        {
            try
            {
                OleDbParameter param;
                List<OleDbParameter> sqlParameterList;
                // The statement is built in two passes over the same fields in the same order,
                // first the column list and then the placeholders, so that column n lines up with
                // value n and with parameter n. Example: only BZ = "a" and ZJ = "k" give "insert
                // into [UC_SB_NDGLYWWL004MX4]([BZ],[ZJ]) values (@BZ,@ZJ)".
                string sql = "insert into [UC_SB_NDGLYWWL004MX4](";
                // Null or empty strings are omitted from the insert entirely, so those columns
                // take whatever value the database supplies for a missing column.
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
                // As in the filter, CZWDXH is included whenever it is not null, whatever its
                // value.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.DJFF))
                {
                    sql += "[DJFF],";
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
                if (!string.IsNullOrEmpty(entity.JWGLFFMC))
                {
                    sql += "[JWGLFFMC],";
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sql += "[JYJE],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ is only written when the caller has set it; nothing in this method
                    // generates a key.
                    sql += "[ZJ],";
                }
                // Drops the last character, which is the trailing comma when at least one column
                // was appended.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // The list is created only for the second pass, where every placeholder is paired
                // with its parameter in the same order as the column names above.
                sqlParameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    param = new OleDbParameter("@BBXMBM", entity.BBXMBM);
                    sqlParameterList.Add(param);
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    param = new OleDbParameter("@BBXMMC", entity.BBXMMC);
                    sqlParameterList.Add(param);
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "@BZ,";
                    param = new OleDbParameter("@BZ", entity.BZ);
                    sqlParameterList.Add(param);
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    param = new OleDbParameter("@CZWDBH", entity.CZWDBH);
                    sqlParameterList.Add(param);
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    param = new OleDbParameter("@CZWDXH", entity.CZWDXH);
                    sqlParameterList.Add(param);
                }
                if (!string.IsNullOrEmpty(entity.DJFF))
                {
                    sql += "@DJFF,";
                    param = new OleDbParameter("@DJFF", entity.DJFF);
                    sqlParameterList.Add(param);
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "@GJDQ,";
                    param = new OleDbParameter("@GJDQ", entity.GJDQ);
                    sqlParameterList.Add(param);
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    param = new OleDbParameter("@GXR", entity.GXR);
                    sqlParameterList.Add(param);
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    param = new OleDbParameter("@GXSJ", entity.GXSJ);
                    sqlParameterList.Add(param);
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "@HC,";
                    param = new OleDbParameter("@HC", entity.HC);
                    sqlParameterList.Add(param);
                }
                if (!string.IsNullOrEmpty(entity.JWGLFFMC))
                {
                    sql += "@JWGLFFMC,";
                    param = new OleDbParameter("@JWGLFFMC", entity.JWGLFFMC);
                    sqlParameterList.Add(param);
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sql += "@JYJE,";
                    param = new OleDbParameter("@JYJE", entity.JYJE);
                    sqlParameterList.Add(param);
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    param = new OleDbParameter("@ZJ", entity.ZJ);
                    sqlParameterList.Add(param);
                }
                // Drops the comma after the last placeholder before the values list is closed.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // Returns whatever ExecuteCompilation returns for the insert, documented above as
                // the number of changed rows.
                return ExecuteCompilation(sql, sqlParameterList, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新实体
        /// </summary>
        /// <param name="entity">更新实体</param>
        /// <returns>变更数量</returns>
        public int UpdateUC_SB_NDGLYWWL004MX4(UC_SB_NDGLYWWL004MX4Entity entity)
        {
            try
            {
                OleDbParameter param;
                // Unlike insert, every column except ZJ is always written: a blank string or null
                // CZWDXH sets that column to NULL, so the caller must pass a fully populated
                // entity or lose existing values.
                string sql = "update [UC_SB_NDGLYWWL004MX4] set ";
                List<OleDbParameter> sqlParameterList = new List<OleDbParameter>();
                // Each field adds exactly one "[col] = @col," fragment and one parameter, keeping
                // the text and the positional parameter list aligned.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    param = new OleDbParameter("@BBXMBM", entity.BBXMBM);
                    sqlParameterList.Add(param);
                }
                else
                {
                    // Same fragment as the branch above; only the bound value differs, so the
                    // placeholder count stays fixed at twelve whatever the entity holds.
                    sql += "[BBXMBM] = @BBXMBM,";
                    // DBNull.Value, not a C# null, is what OLE DB sends as SQL NULL.
                    param = new OleDbParameter("@BBXMBM", DBNull.Value);
                    sqlParameterList.Add(param);
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    param = new OleDbParameter("@BBXMMC", entity.BBXMMC);
                    sqlParameterList.Add(param);
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    param = new OleDbParameter("@BBXMMC", DBNull.Value);
                    sqlParameterList.Add(param);
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ] = @BZ,";
                    param = new OleDbParameter("@BZ", entity.BZ);
                    sqlParameterList.Add(param);
                }
                else
                {
                    sql += "[BZ] = @BZ,";
                    param = new OleDbParameter("@BZ", DBNull.Value);
                    sqlParameterList.Add(param);
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    param = new OleDbParameter("@CZWDBH", entity.CZWDBH);
                    sqlParameterList.Add(param);
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    param = new OleDbParameter("@CZWDBH", DBNull.Value);
                    sqlParameterList.Add(param);
                }
                // A null CZWDXH clears the stored sequence number, which also moves the row in
                // filter results ordered by that column.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    param = new OleDbParameter("@CZWDXH", entity.CZWDXH);
                    sqlParameterList.Add(param);
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    param = new OleDbParameter("@CZWDXH", DBNull.Value);
                    sqlParameterList.Add(param);
                }
                if (!string.IsNullOrEmpty(entity.DJFF))
                {
                    sql += "[DJFF] = @DJFF,";
                    param = new OleDbParameter("@DJFF", entity.DJFF);
                    sqlParameterList.Add(param);
                }
                else
                {
                    sql += "[DJFF] = @DJFF,";
                    param = new OleDbParameter("@DJFF", DBNull.Value);
                    sqlParameterList.Add(param);
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "[GJDQ] = @GJDQ,";
                    param = new OleDbParameter("@GJDQ", entity.GJDQ);
                    sqlParameterList.Add(param);
                }
                else
                {
                    sql += "[GJDQ] = @GJDQ,";
                    param = new OleDbParameter("@GJDQ", DBNull.Value);
                    sqlParameterList.Add(param);
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    param = new OleDbParameter("@GXR", entity.GXR);
                    sqlParameterList.Add(param);
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    param = new OleDbParameter("@GXR", DBNull.Value);
                    sqlParameterList.Add(param);
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    param = new OleDbParameter("@GXSJ", entity.GXSJ);
                    sqlParameterList.Add(param);
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    param = new OleDbParameter("@GXSJ", DBNull.Value);
                    sqlParameterList.Add(param);
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC] = @HC,";
                    param = new OleDbParameter("@HC", entity.HC);
                    sqlParameterList.Add(param);
                }
                else
                {
                    sql += "[HC] = @HC,";
                    param = new OleDbParameter("@HC", DBNull.Value);
                    sqlParameterList.Add(param);
                }
                if (!string.IsNullOrEmpty(entity.JWGLFFMC))
                {
                    sql += "[JWGLFFMC] = @JWGLFFMC,";
                    param = new OleDbParameter("@JWGLFFMC", entity.JWGLFFMC);
                    sqlParameterList.Add(param);
                }
                else
                {
                    sql += "[JWGLFFMC] = @JWGLFFMC,";
                    param = new OleDbParameter("@JWGLFFMC", DBNull.Value);
                    sqlParameterList.Add(param);
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sql += "[JYJE] = @JYJE,";
                    param = new OleDbParameter("@JYJE", entity.JYJE);
                    sqlParameterList.Add(param);
                }
                else
                {
                    sql += "[JYJE] = @JYJE,";
                    param = new OleDbParameter("@JYJE", DBNull.Value);
                    sqlParameterList.Add(param);
                }
                // Removes the comma after the last set clause. Example: the text ends "... [JYJE]
                // = @JYJE" before the where clause is added.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is bound last because its placeholder is the last in the text; thirteen
                // parameters in all, twelve set values then the key.
                sql += " where ZJ = @ZJ";
                // ZJ is passed as it is, with no empty check; if no row has this key, nothing is
                // updated and no error is raised here.
                param = new OleDbParameter("@ZJ", entity.ZJ);
                sqlParameterList.Add(param);

                // Returns whatever ExecuteCompilation returns, documented as the count of changed
                // rows, so a result of 0 indicates that no row matched the key.
                return ExecuteCompilation(sql, sqlParameterList, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除实体
        /// </summary>
        /// <param name="deleteGUID">主键</param>
        /// <returns>变更数量</returns>
        public int DeleteUC_SB_NDGLYWWL004MX4(string deleteGUID)
        {
            try
            {
                // Deletes by exact key match; an unknown key affects no rows rather than failing.
                string sql = "delete from [UC_SB_NDGLYWWL004MX4] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> sqlParameterList = new List<OleDbParameter>();
                sqlParameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(sql, sqlParameterList, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除实体(根据CZWDBH)
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>变更数量</returns>
        public int DeleteUC_SB_NDGLYWWL004MX4ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Matches on CZWDBH, which the table does not treat as unique, so one call can
                // remove every row sharing that value.
                string sql = "delete from [UC_SB_NDGLYWWL004MX4] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> sqlParameterList = new List<OleDbParameter>();
                sqlParameterList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                // The returned count, documented as the number of changed rows, can be greater
                // than one here, unlike the delete by ZJ.
                return ExecuteCompilation(sql, sqlParameterList, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
