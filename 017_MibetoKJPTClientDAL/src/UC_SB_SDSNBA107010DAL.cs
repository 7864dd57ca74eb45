/*
 * Reads and writes rows of the UC_SB_SDSNBA107010 table for the 操作维度 entity. Each method builds
 * parameterised OleDb SQL text and hands it to the inherited ExecuteQuery for selects, or to
 * ExecuteCompilation for insert, update and delete. Every select passes the shared entityMap,
 * whose entries pair each column name with itself. The ZJ column is the row key: the lookup, the
 * update and one delete target it, while a second delete targets all rows with a given CZWDBH. The
 * select methods return null instead of an empty list when nothing matches, and every method
 * rethrows any exception it catches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 操作维度信息DAL
    /// </summary>
    public class UC_SB_SDSNBA107010DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Column map handed to every ExecuteQuery call. The constructor fills it with ten entries,
        /// each with the same key and value. A new column must be added here as well as to each SQL
        /// builder below.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_SDSNBA107010DAL()
        {
            // Each pair maps a column to an identically named entity member. Dictionary.Add throws
            // on a duplicate key, so each column may appear only once.
            entityMap.Add("BBXMBM", "BBXMBM");//报表项目编码
            entityMap.Add("BBXMMC", "BBXMMC");//报表项目名称
            entityMap.Add("CZWDBH", "CZWDBH");//操作维度编号
            entityMap.Add("CZWDXH", "CZWDXH");//操作维度序号
            entityMap.Add("GXR", "GXR");//更新人
            entityMap.Add("GXSJ", "GXSJ");//更新时间
            entityMap.Add("HC", "HC");//行次
            entityMap.Add("JE", "JE");//金额
            entityMap.Add("XM", "XM");//项目
            entityMap.Add("ZJ", "ZJ");//主键
        }
        /// <summary>
        /// 通过GUID查询操作维度信息
        /// </summary>
        public UC_SB_SDSNBA107010Entity QueryUC_SB_SDSNBA107010ByGUID(String queryGUID)
        {
            try
            {
                // Matches the key exactly. If several rows share the same ZJ, only the first one
                // returned is used.
                string sql = "select * from [UC_SB_SDSNBA107010] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_SDSNBA107010Entity> entityList = this.ExecuteQuery<UC_SB_SDSNBA107010Entity>(sql, parms, CommandType.Text, entityMap);
                // No match yields null rather than an empty entity, so callers must test for null.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                return null;
            }
            catch (Exception ex)
            {

                // Rethrows whatever the query raised; nothing is logged or swallowed here.
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有的操作维度信息
        /// </summary>
        public List<UC_SB_SDSNBA107010Entity> QueryUC_SB_SDSNBA107010All()
        {
            try
            {
                // There is no order by clause, so rows come back in whatever order the database
                // gives. ScreenUC_SB_SDSNBA107010, by contrast, sorts by CZWDXH.
                string sql = "select * from [UC_SB_SDSNBA107010]";
                List<UC_SB_SDSNBA107010Entity> entityList = this.ExecuteQuery<UC_SB_SDSNBA107010Entity>(sql, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据条件查询满足条件的操作维度信息
        /// </summary>
        public List<UC_SB_SDSNBA107010Entity> ScreenUC_SB_SDSNBA107010(UC_SB_SDSNBA107010Entity entity)
        {
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The always-true 1=1 lets each optional filter below be appended with a leading
                // and, whichever filters are present.
                string sql = "select * from [UC_SB_SDSNBA107010] where 1=1";

                // Text filters apply only when the value is non-null and non-empty, and they use a
                // contains match. With BBXMBM = "A1", '%'+@BBXMBM+'%' matches stored values such
                // as "A1" or "XA12". Each parameter is added right after its placeholder text, so
                // the list stays in placeholder order; this matters because OleDb binds parameters
                // by position.
                if (!string.IsNullOrEmpty(entity.BBXMBM))//报表项目编码
                {
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))//报表项目名称
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))//操作维度编号
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // The ordinal is checked only for null, not for emptiness, and is compared with
                // equality rather than like. Any non-null value therefore narrows the result to
                // that exact ordinal.
                if (entity.CZWDXH != null)//操作维度序号
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))//更新人
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
                    parms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // GXSJ is a string matched with like, so a partial value such as a date prefix can
                // be given.
                if (!string.IsNullOrEmpty(entity.GXSJ))//更新时间
                {
                    sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))//行次
                {
                    sql += " and [HC] like '%'+@HC+'%'";
                    parms.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JE))//金额
                {
                    sql += " and [JE] like '%'+@JE+'%'";
                    parms.Add(new OleDbParameter("@JE", entity.JE));
                }
                if (!string.IsNullOrEmpty(entity.XM))//项目
                {
                    sql += " and [XM] like '%'+@XM+'%'";
                    parms.Add(new OleDbParameter("@XM", entity.XM));
                }
                // Even the key uses a contains match here, so a partial ZJ can return several
                // rows. Use QueryUC_SB_SDSNBA107010ByGUID for an exact lookup.
                if (!string.IsNullOrEmpty(entity.ZJ))//主键
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // The sort is appended after all the filters so that it always ends the statement.
                sql += " order by [CZWDXH]";
                List<UC_SB_SDSNBA107010Entity> entityList = this.ExecuteQuery<UC_SB_SDSNBA107010Entity>(sql, parms, CommandType.Text, entityMap);
                // No match yields null rather than an empty list.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入操作维度信息信息
        /// </summary>
        public int InsertUC_SB_SDSNBA107010(UC_SB_SDSNBA107010Entity entity)
        {
            try
            {
                // The column list and the values list are built in two separate passes, with the
                // same tests in the same order. A change to one pass must be mirrored in the
                // other, or columns and values will pair up wrongly.
                string sql = "insert into [UC_SB_SDSNBA107010](";

                // Only non-empty fields become columns. The rest are left out of the statement, so
                // the table decides their stored value.
                if (!string.IsNullOrEmpty(entity.BBXMBM))//报表项目编码
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))//报表项目名称
                {
                    sql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))//操作维度编号
                {
                    sql += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)//操作维度序号
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))//更新人
                {
                    sql += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))//更新时间
                {
                    sql += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))//行次
                {
                    sql += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.JE))//金额
                {
                    sql += "[JE],";
                }
                if (!string.IsNullOrEmpty(entity.XM))//项目
                {
                    sql += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))//主键
                {
                    sql += "[ZJ],";
                }
                // Drops the trailing comma left by the last column added. With only BBXMBM and ZJ
                // set, the text is insert into [UC_SB_SDSNBA107010]([BBXMBM],[ZJ], and trimming
                // gives ...([BBXMBM],[ZJ]) before values ( is appended.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                List<OleDbParameter> parms = new List<OleDbParameter>();

                // These tests run in the same order as the column pass, so the nth placeholder and
                // the nth parameter line up with the nth column.
                if (!string.IsNullOrEmpty(entity.BBXMBM))//报表项目编码
                {
                    sql += "@BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))//报表项目名称
                {
                    sql += "@BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))//操作维度编号
                {
                    sql += "@CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)//操作维度序号
                {
                    sql += "@CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))//更新人
                {
                    sql += "@GXR,";
                    parms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))//更新时间
                {
                    sql += "@GXSJ,";
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))//行次
                {
                    sql += "@HC,";
                    parms.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JE))//金额
                {
                    sql += "@JE,";
                    parms.Add(new OleDbParameter("@JE", entity.JE));
                }
                if (!string.IsNullOrEmpty(entity.XM))//项目
                {
                    sql += "@XM,";
                    parms.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))//主键
                {
                    sql += "@ZJ,";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Trims the last comma again, so with BBXMBM and ZJ set the tail becomes values
                // (@BBXMBM,@ZJ).
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // Returns the value ExecuteCompilation reports, unchanged.
                int insertCount = this.ExecuteCompilation(sql, parms, CommandType.Text);
                return insertCount;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改操作维度信息信息
        /// </summary>
        public int UpdateUC_SB_SDSNBA107010(UC_SB_SDSNBA107010Entity entity)
        {
            try
            {
                // Writes every column except ZJ, so it replaces the whole row rather than patching
                // it.
                string sql = "update [UC_SB_SDSNBA107010] set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();

                // Unlike the insert, an empty or null field is not skipped: the same assignment is
                // written with DBNull.Value. A field left blank on the entity therefore clears
                // that column. Both branches emit identical SQL; only the parameter value differs.
                if (!string.IsNullOrEmpty(entity.BBXMBM))//报表项目编码
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))//报表项目名称
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))//操作维度编号
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // The ordinal is stored as null only when it is null itself; any non-null value is
                // written as given.
                if (entity.CZWDXH != null)//操作维度序号
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))//更新人
                {
                    sql += "[GXR] = @GXR,";
                    parms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    parms.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))//更新时间
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parms.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))//行次
                {
                    sql += "[HC] = @HC,";
                    parms.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql += "[HC] = @HC,";
                    parms.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JE))//金额
                {
                    sql += "[JE] = @JE,";
                    parms.Add(new OleDbParameter("@JE", entity.JE));
                }
                else
                {
                    sql += "[JE] = @JE,";
                    parms.Add(new OleDbParameter("@JE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))//项目
                {
                    sql += "[XM] = @XM,";
                    parms.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    sql += "[XM] = @XM,";
                    parms.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                // Removes the comma after the last assignment. Since XM is always written, the
                // text ends with [XM] = @XM before the where clause.
                sql = sql.Substring(0, sql.Length - 1);

                // The key parameter is added last because its placeholder comes last in the text,
                // which keeps the positional order. ZJ is used as given, with no empty check, so
                // the caller must set it to the row being changed.
                sql += " where ZJ = @ZJ";
                parms.Add(new OleDbParameter("@ZJ", entity.ZJ));

                int updateCount = this.ExecuteCompilation(sql, parms, CommandType.Text);
                return updateCount;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除操作维度信息
        /// </summary>
        public int DeleteUC_SB_SDSNBA107010(string deleteGUID)
        {
            try
            {
                // Exact key match, so only rows with that ZJ are removed.
                string sql = "delete from [UC_SB_SDSNBA107010] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                int deleteCount = this.ExecuteCompilation(sql, parms, CommandType.Text);
                return deleteCount;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据操作维度编号删除操作维度信息
        /// </summary>
        public int DeleteUC_SB_SDSNBA107010ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row sharing the given CZWDBH, which can be many rows, unlike the
                // key-based delete above.
                string sql = "delete from [UC_SB_SDSNBA107010] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                int deleteCount = this.ExecuteCompilation(sql, parms, CommandType.Text);
                return deleteCount;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
