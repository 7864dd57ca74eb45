/*
 * Reads and writes rows of the UC_SB_SDSNBA105030 table through the OleDb helpers inherited from
 * SDSNBBaseDAL, handing rows back as UC_SB_SDSNBA105030Entity objects. Every statement is SQL text
 * with @-named OleDbParameter values. Reads go through base.ExecuteQuery together with the shared
 * entityMap, while insert, update and delete go through ExecuteCompilation and return its integer
 * result. The filter, insert and update methods assemble their SQL one column at a time from the
 * entity's fields, appending each placeholder and its parameter together so that both stay in the
 * same order. ZJ is the key for lookup, update and delete, and CZWDBH serves as a second delete
 * key; list queries that find nothing return null rather than an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Each public method builds its own SQL string and parameter list per call. The only state
    /// declared in this class is the column map that the constructor fills.
    /// </summary>
    public class UC_SB_SDSNBA105030DAL : SDSNBBaseDAL
    {
        #region 构造 Entity和Table映射Map
        /// <summary>
        /// The column map handed to every base.ExecuteQuery call in this class. Each entry pairs a
        /// name with itself, so renaming a table column means changing both its entry here and
        /// every SQL string that spells it out.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();//UC_SB_SDSNBA105030
        /// <summary>
        /// Fills entityMap once per instance with twenty identical name pairs, one for each column
        /// that appears in the statements below. Dictionary.Add throws on a duplicate key, so
        /// listing a name twice makes construction fail.
        /// </summary>
        public UC_SB_SDSNBA105030DAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CYSYNSTZJE", "CYSYNSTZJE");
            entityMap.Add("CYSYSSJE", "CYSYSSJE");
            entityMap.Add("CYSYZZJE", "CYSYZZJE");
            entityMap.Add("CZSYCZTZDJSJC", "CZSYCZTZDJSJC");
            entityMap.Add("CZSYCZTZDZMJZ", "CZSYCZTZDZMJZ");
            entityMap.Add("CZSYKJQRDCZSDHSS", "CZSYKJQRDCZSDHSS");
            entityMap.Add("CZSYKJQRDCZSR", "CZSYKJQRDCZSR");
            entityMap.Add("CZSYNSTZJE", "CZSYNSTZJE");
            entityMap.Add("CZSYSSJSDCZSD", "CZSYSSJSDCZSD");
            entityMap.Add("CZSYSSJSDCZSR", "CZSYSSJSDCZSR");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("NSTZJE", "NSTZJE");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
        }
        #endregion
        #region 根据ID查询一条记录
        /// <summary>
        /// 根据ID查询一条记录
        /// </summary>
        /// <param name="queryGUID">ID</param>
        /// <returns>查询出来的结果</returns>
        public Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105030Entity QueryUC_SB_SDSNBA105030ByGUID(string queryGUID)
        {
            // Any exception from building or running the statement is caught only to be thrown
            // again, so the failure reaches the caller; the same pattern repeats in every method
            // below.
            try
            {
                //1.创建SQL语句
                string sql = @"select * from [UC_SB_SDSNBA105030] where [ZJ] = @QueryGUID";
                //2.创建参数
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // OleDb binds parameters by position rather than by name, so this single parameter
                // fills the one placeholder in the statement.
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                //3.执行SQL
                List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105030Entity> queryList = base.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105030Entity>(sql, parameters, CommandType.Text, entityMap);
                //4.判断结果
                if (queryList.Count > 0)
                {
                    // Only the first returned row is used, even if more than one row carries this
                    // ZJ value.
                    return queryList[0];
                }
                else
                {
                    // No matching row yields null, so callers must check before reading fields
                    // from the result.
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        /// <summary>
        /// 查询全部记录
        /// </summary>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105030Entity> QueryUC_SB_SDSNBA105030All()
        {
            try
            {
                // No WHERE or ORDER BY clause, so every row comes back in whatever order the
                // database returns.
                string sql = @"select * from [UC_SB_SDSNBA105030]";
                // Uses the ExecuteQuery overload without a parameter list, since this statement
                // has no placeholders.
                List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105030Entity> queryList = base.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105030Entity>(sql, CommandType.Text, entityMap);
                if (queryList.Count > 0)
                {
                    return queryList;
                }
                // An empty table yields null instead of an empty list; callers iterating the
                // result must test for null first.
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #region 根据传入的实体筛选记录
        /// <summary>
        /// 根据传入的实体筛选记录
        /// </summary>
        /// <param name="entity">筛选实体</param>
        /// <returns>筛选结果</returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105030Entity> ScreenUC_SB_SDSNBA105030(Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105030Entity entity)
        {
            // Conditions are combined with AND: each set field narrows the result, and a null or
            // empty string field adds nothing. An entity with every field empty therefore returns
            // the whole table, sorted by CZWDXH.
            try
            {
                //1.创建一个参数集合
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                //2.创建一个基础sql语句
                string sql = @"select * from [UC_SB_SDSNBA105030] where 1=1";
                //3.逐一验证实体的所有字段，如果不为空，接在sql语句后边，并将参数添加到参数集合
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Text fields match as substrings, because the value is wrapped in % wildcards
                    // inside the SQL. For example, "A1" matches a stored "XA12". Any % or _ inside
                    // the value itself also acts as a LIKE wildcard.
                    sql += @" and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // The parameter is added right after its placeholder, which keeps the list in
                    // SQL order as positional OleDb binding requires.
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += @" and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.CYSYNSTZJE))
                {
                    sql += @" and [CYSYNSTZJE] like '%'+@CYSYNSTZJE+'%'";
                    parameters.Add(new OleDbParameter("@CYSYNSTZJE", entity.CYSYNSTZJE));
                }
                if (!String.IsNullOrEmpty(entity.CYSYSSJE))
                {
                    sql += @" and [CYSYSSJE] like '%'+@CYSYSSJE+'%'";
                    parameters.Add(new OleDbParameter("@CYSYSSJE", entity.CYSYSSJE));
                }
                if (!String.IsNullOrEmpty(entity.CYSYZZJE))
                {
                    sql += @" and [CYSYZZJE] like '%'+@CYSYZZJE+'%'";
                    parameters.Add(new OleDbParameter("@CYSYZZJE", entity.CYSYZZJE));
                }
                if (!String.IsNullOrEmpty(entity.CZSYCZTZDJSJC))
                {
                    sql += @" and [CZSYCZTZDJSJC] like '%'+@CZSYCZTZDJSJC+'%'";
                    parameters.Add(new OleDbParameter("@CZSYCZTZDJSJC", entity.CZSYCZTZDJSJC));
                }
                if (!String.IsNullOrEmpty(entity.CZSYCZTZDZMJZ))
                {
                    sql += @" and [CZSYCZTZDZMJZ] like '%'+@CZSYCZTZDZMJZ+'%'";
                    parameters.Add(new OleDbParameter("@CZSYCZTZDZMJZ", entity.CZSYCZTZDZMJZ));
                }
                if (!String.IsNullOrEmpty(entity.CZSYKJQRDCZSDHSS))
                {
                    sql += @" and [CZSYKJQRDCZSDHSS] like '%'+@CZSYKJQRDCZSDHSS+'%'";
                    parameters.Add(new OleDbParameter("@CZSYKJQRDCZSDHSS", entity.CZSYKJQRDCZSDHSS));
                }
                if (!String.IsNullOrEmpty(entity.CZSYKJQRDCZSR))
                {
                    sql += @" and [CZSYKJQRDCZSR] like '%'+@CZSYKJQRDCZSR+'%'";
                    parameters.Add(new OleDbParameter("@CZSYKJQRDCZSR", entity.CZSYKJQRDCZSR));
                }
                if (!String.IsNullOrEmpty(entity.CZSYNSTZJE))
                {
                    sql += @" and [CZSYNSTZJE] like '%'+@CZSYNSTZJE+'%'";
                    parameters.Add(new OleDbParameter("@CZSYNSTZJE", entity.CZSYNSTZJE));
                }
                if (!String.IsNullOrEmpty(entity.CZSYSSJSDCZSD))
                {
                    sql += @" and [CZSYSSJSDCZSD] like '%'+@CZSYSSJSDCZSD+'%'";
                    parameters.Add(new OleDbParameter("@CZSYSSJSDCZSD", entity.CZSYSSJSDCZSD));
                }
                if (!String.IsNullOrEmpty(entity.CZSYSSJSDCZSR))
                {
                    sql += @" and [CZSYSSJSDCZSR] like '%'+@CZSYSSJSDCZSR+'%'";
                    parameters.Add(new OleDbParameter("@CZSYSSJSDCZSR", entity.CZSYSSJSDCZSR));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += @" and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the one field tested against null instead of emptiness and compared
                // with = instead of LIKE. A CZWDXH of 3 therefore matches only rows whose CZWDXH
                // is exactly 3.
                if (entity.CZWDXH != null)
                {
                    sql += @" and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += @" and [GXR] like '%'+@GXR+'%'";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // GXSJ is compared as text with LIKE, so any fragment of the stored text, such as
                // its leading part, is enough to match.
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += @" and [GXSJ] like '%'+@GXSJ+'%'";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!String.IsNullOrEmpty(entity.HC))
                {
                    sql += @" and [HC] like '%'+@HC+'%'";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!String.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql += @" and [NSTZJE] like '%'+@NSTZJE+'%'";
                    parameters.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                if (!String.IsNullOrEmpty(entity.XM))
                {
                    sql += @" and [XM] like '%'+@XM+'%'";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                // ZJ is also matched as a substring here, so a partial key can return several
                // rows, unlike the exact match in QueryUC_SB_SDSNBA105030ByGUID.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += @" and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Sorting is appended after all conditions. Worked example: setting BBXMBM "01"
                // and CZWDXH 3 gives "... where 1=1 and [BBXMBM] like '%'+@BBXMBM+'%' and [CZWDXH]
                // = @CZWDXH order by [CZWDXH]", with parameters @BBXMBM then @CZWDXH.
                sql += " order by [CZWDXH]";
                //4.执行Sql
                List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105030Entity> queryList = base.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105030Entity>(sql, parameters, CommandType.Text, entityMap);
                //5.根据查询结果进行判断
                if (queryList.Count > 0)
                {
                    // The list holds every matching row in CZWDXH order.
                    return queryList;
                }
                else
                {
                    // No match yields null, not an empty list, just as in the other list query.
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 添加一条记录
        /// <summary>
        /// 添加一条记录
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>添加结果</returns>
        public int InsertUC_SB_SDSNBA105030(Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105030Entity entity)
        {
            // result is only assigned inside the try, and the catch always rethrows, so the return
            // at the end is reached only after ExecuteCompilation has finished.
            int result;
            try
            {
                //1.创建语句
                string sql = @"insert into [UC_SB_SDSNBA105030](";
                // The first pass builds the column list. Each non-empty field adds its bracketed
                // name and a comma, while null or empty fields are left out of the statement
                // altogether.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += @"[BBXMBM],";
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += @"[BBXMMC],";
                }
                if (!String.IsNullOrEmpty(entity.CYSYNSTZJE))
                {
                    sql += @"[CYSYNSTZJE],";
                }
                if (!String.IsNullOrEmpty(entity.CYSYSSJE))
                {
                    sql += @"[CYSYSSJE],";
                }
                if (!String.IsNullOrEmpty(entity.CYSYZZJE))
                {
                    sql += @"[CYSYZZJE],";
                }
                if (!String.IsNullOrEmpty(entity.CZSYCZTZDJSJC))
                {
                    sql += @"[CZSYCZTZDJSJC],";
                }
                if (!String.IsNullOrEmpty(entity.CZSYCZTZDZMJZ))
                {
                    sql += @"[CZSYCZTZDZMJZ],";
                }
                if (!String.IsNullOrEmpty(entity.CZSYKJQRDCZSDHSS))
                {
                    sql += @"[CZSYKJQRDCZSDHSS],";
                }
                if (!String.IsNullOrEmpty(entity.CZSYKJQRDCZSR))
                {
                    sql += @"[CZSYKJQRDCZSR],";
                }
                if (!String.IsNullOrEmpty(entity.CZSYNSTZJE))
                {
                    sql += @"[CZSYNSTZJE],";
                }
                if (!String.IsNullOrEmpty(entity.CZSYSSJSDCZSD))
                {
                    sql += @"[CZSYSSJSDCZSD],";
                }
                if (!String.IsNullOrEmpty(entity.CZSYSSJSDCZSR))
                {
                    sql += @"[CZSYSSJSDCZSR],";
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += @"[CZWDBH],";
                }
                // CZWDXH is tested against null only, so any non-null value is written, unlike the
                // string fields, which are skipped when empty.
                if (entity.CZWDXH != null)
                {
                    sql += @"[CZWDXH],";
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += @"[GXR],";
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += @"[GXSJ],";
                }
                if (!String.IsNullOrEmpty(entity.HC))
                {
                    sql += @"[HC],";
                }
                if (!String.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql += @"[NSTZJE],";
                }
                if (!String.IsNullOrEmpty(entity.XM))
                {
                    sql += @"[XM],";
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ is inserted only if the caller supplied it; no key value is produced
                    // anywhere in this method.
                    sql += @"[ZJ],";
                }
                // Drops the trailing comma, so "([BBXMBM],[ZJ]," becomes "([BBXMBM],[ZJ]". This
                // assumes at least one field is set, because with none the character removed would
                // be the opening parenthesis.
                sql = sql.Substring(0, sql.Length - 1);
                sql += @") values (";
                //2.创建参数集合
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The second pass repeats the same conditions in the same order, so the Nth
                // placeholder lines up with the Nth column. Changing a condition in only one pass
                // would pair values with the wrong columns.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += @"@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += @"@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.CYSYNSTZJE))
                {
                    sql += @"@CYSYNSTZJE,";
                    parameters.Add(new OleDbParameter("@CYSYNSTZJE", entity.CYSYNSTZJE));
                }
                if (!String.IsNullOrEmpty(entity.CYSYSSJE))
                {
                    sql += @"@CYSYSSJE,";
                    parameters.Add(new OleDbParameter("@CYSYSSJE", entity.CYSYSSJE));
                }
                if (!String.IsNullOrEmpty(entity.CYSYZZJE))
                {
                    sql += @"@CYSYZZJE,";
                    parameters.Add(new OleDbParameter("@CYSYZZJE", entity.CYSYZZJE));
                }
                if (!String.IsNullOrEmpty(entity.CZSYCZTZDJSJC))
                {
                    sql += @"@CZSYCZTZDJSJC,";
                    parameters.Add(new OleDbParameter("@CZSYCZTZDJSJC", entity.CZSYCZTZDJSJC));
                }
                if (!String.IsNullOrEmpty(entity.CZSYCZTZDZMJZ))
                {
                    sql += @"@CZSYCZTZDZMJZ,";
                    parameters.Add(new OleDbParameter("@CZSYCZTZDZMJZ", entity.CZSYCZTZDZMJZ));
                }
                if (!String.IsNullOrEmpty(entity.CZSYKJQRDCZSDHSS))
                {
                    sql += @"@CZSYKJQRDCZSDHSS,";
                    parameters.Add(new OleDbParameter("@CZSYKJQRDCZSDHSS", entity.CZSYKJQRDCZSDHSS));
                }
                if (!String.IsNullOrEmpty(entity.CZSYKJQRDCZSR))
                {
                    sql += @"@CZSYKJQRDCZSR,";
                    parameters.Add(new OleDbParameter("@CZSYKJQRDCZSR", entity.CZSYKJQRDCZSR));
                }
                if (!String.IsNullOrEmpty(entity.CZSYNSTZJE))
                {
                    sql += @"@CZSYNSTZJE,";
                    parameters.Add(new OleDbParameter("@CZSYNSTZJE", entity.CZSYNSTZJE));
                }
                if (!String.IsNullOrEmpty(entity.CZSYSSJSDCZSD))
                {
                    sql += @"@CZSYSSJSDCZSD,";
                    parameters.Add(new OleDbParameter("@CZSYSSJSDCZSD", entity.CZSYSSJSDCZSD));
                }
                if (!String.IsNullOrEmpty(entity.CZSYSSJSDCZSR))
                {
                    sql += @"@CZSYSSJSDCZSR,";
                    parameters.Add(new OleDbParameter("@CZSYSSJSDCZSR", entity.CZSYSSJSDCZSR));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += @"@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    // The placeholder and its parameter are appended together, which keeps the
                    // parameter list in the order that positional binding needs.
                    sql += @"@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += @"@GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += @"@GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!String.IsNullOrEmpty(entity.HC))
                {
                    sql += @"@HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!String.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql += @"@NSTZJE,";
                    parameters.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                if (!String.IsNullOrEmpty(entity.XM))
                {
                    sql += @"@XM,";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += @"@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Same trailing-comma trim as for the column list. Continuing the example gives
                // "values (@BBXMBM,@ZJ)".
                sql = sql.Substring(0, sql.Length - 1);
                sql += @")";
                //3.执行
                result = ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                // Rethrown to the caller, and result is never returned in this case.
                throw e;
            }
            return result;
        }
        #endregion

        #region 根据传入的实体修改一条记录
        /// <summary>
        /// 根据传入的实体修改一条记录
        /// </summary>
        /// <param name="entity">修改实体</param>
        /// <returns>修改结果</returns>
        public int UpdateUC_SB_SDSNBA105030(Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105030Entity entity)
        {
            int result;
            // Unlike insert and filter, the SET list always names every column except ZJ. Both
            // branches of each check emit the same assignment and differ only in the value bound.
            try
            {
                //1.创建sql语句
                string sql = @"update [UC_SB_SDSNBA105030] set ";
                //2.创建参数集合，用作添加SQL语句的参数
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                //3.逐一判断传入实体的字段，如果不为空，则放进Sql语句
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += @"[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // A null or empty field is written as DBNull, so any column the entity leaves
                    // empty is cleared to NULL in the stored row. An empty string is stored as
                    // NULL, never as "".
                    sql += @"[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += @"[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += @"[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CYSYNSTZJE))
                {
                    sql += @"[CYSYNSTZJE] = @CYSYNSTZJE,";
                    parameters.Add(new OleDbParameter("@CYSYNSTZJE", entity.CYSYNSTZJE));
                }
                else
                {
                    sql += @"[CYSYNSTZJE] = @CYSYNSTZJE,";
                    parameters.Add(new OleDbParameter("@CYSYNSTZJE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CYSYSSJE))
                {
                    sql += @"[CYSYSSJE] = @CYSYSSJE,";
                    parameters.Add(new OleDbParameter("@CYSYSSJE", entity.CYSYSSJE));
                }
                else
                {
                    sql += @"[CYSYSSJE] = @CYSYSSJE,";
                    parameters.Add(new OleDbParameter("@CYSYSSJE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CYSYZZJE))
                {
                    sql += @"[CYSYZZJE] = @CYSYZZJE,";
                    parameters.Add(new OleDbParameter("@CYSYZZJE", entity.CYSYZZJE));
                }
                else
                {
                    sql += @"[CYSYZZJE] = @CYSYZZJE,";
                    parameters.Add(new OleDbParameter("@CYSYZZJE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CZSYCZTZDJSJC))
                {
                    sql += @"[CZSYCZTZDJSJC] = @CZSYCZTZDJSJC,";
                    parameters.Add(new OleDbParameter("@CZSYCZTZDJSJC", entity.CZSYCZTZDJSJC));
                }
                else
                {
                    sql += @"[CZSYCZTZDJSJC] = @CZSYCZTZDJSJC,";
                    parameters.Add(new OleDbParameter("@CZSYCZTZDJSJC", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CZSYCZTZDZMJZ))
                {
                    sql += @"[CZSYCZTZDZMJZ] = @CZSYCZTZDZMJZ,";
                    parameters.Add(new OleDbParameter("@CZSYCZTZDZMJZ", entity.CZSYCZTZDZMJZ));
                }
                else
                {
                    sql += @"[CZSYCZTZDZMJZ] = @CZSYCZTZDZMJZ,";
                    parameters.Add(new OleDbParameter("@CZSYCZTZDZMJZ", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CZSYKJQRDCZSDHSS))
                {
                    sql += @"[CZSYKJQRDCZSDHSS] = @CZSYKJQRDCZSDHSS,";
                    parameters.Add(new OleDbParameter("@CZSYKJQRDCZSDHSS", entity.CZSYKJQRDCZSDHSS));
                }
                else
                {
                    sql += @"[CZSYKJQRDCZSDHSS] = @CZSYKJQRDCZSDHSS,";
                    parameters.Add(new OleDbParameter("@CZSYKJQRDCZSDHSS", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CZSYKJQRDCZSR))
                {
                    sql += @"[CZSYKJQRDCZSR] = @CZSYKJQRDCZSR,";
                    parameters.Add(new OleDbParameter("@CZSYKJQRDCZSR", entity.CZSYKJQRDCZSR));
                }
                else
                {
                    sql += @"[CZSYKJQRDCZSR] = @CZSYKJQRDCZSR,";
                    parameters.Add(new OleDbParameter("@CZSYKJQRDCZSR", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CZSYNSTZJE))
                {
                    sql += @"[CZSYNSTZJE] = @CZSYNSTZJE,";
                    parameters.Add(new OleDbParameter("@CZSYNSTZJE", entity.CZSYNSTZJE));
                }
                else
                {
                    sql += @"[CZSYNSTZJE] = @CZSYNSTZJE,";
                    parameters.Add(new OleDbParameter("@CZSYNSTZJE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CZSYSSJSDCZSD))
                {
                    sql += @"[CZSYSSJSDCZSD] = @CZSYSSJSDCZSD,";
                    parameters.Add(new OleDbParameter("@CZSYSSJSDCZSD", entity.CZSYSSJSDCZSD));
                }
                else
                {
                    sql += @"[CZSYSSJSDCZSD] = @CZSYSSJSDCZSD,";
                    parameters.Add(new OleDbParameter("@CZSYSSJSDCZSD", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CZSYSSJSDCZSR))
                {
                    sql += @"[CZSYSSJSDCZSR] = @CZSYSSJSDCZSR,";
                    parameters.Add(new OleDbParameter("@CZSYSSJSDCZSR", entity.CZSYSSJSDCZSR));
                }
                else
                {
                    sql += @"[CZSYSSJSDCZSR] = @CZSYSSJSDCZSR,";
                    parameters.Add(new OleDbParameter("@CZSYSSJSDCZSR", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += @"[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += @"[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH follows the same overwrite rule but tests for null only.
                if (entity.CZWDXH != null)
                {
                    sql += @"[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += @"[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += @"[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += @"[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += @"[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += @"[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.HC))
                {
                    sql += @"[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql += @"[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql += @"[NSTZJE] = @NSTZJE,";
                    parameters.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                else
                {
                    sql += @"[NSTZJE] = @NSTZJE,";
                    parameters.Add(new OleDbParameter("@NSTZJE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.XM))
                {
                    sql += @"[XM] = @XM,";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    // XM is the last assignment, and ZJ never appears in the SET list, so an
                    // update cannot change a row's key.
                    sql += @"[XM] = @XM,";
                    parameters.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                // Nineteen assignments are always present, so this trim always removes the comma
                // after the last one before the WHERE clause is added.
                sql = sql.Substring(0, sql.Length - 1);
                // The key is compared with =, so only rows whose ZJ matches exactly are updated. A
                // ZJ that matches nothing runs the statement without changing any row.
                sql += @" where ZJ = @ZJ";
                // The key parameter is added last because its placeholder is the last one in the
                // statement. With positional binding, adding it earlier would shift every value
                // onto the wrong column.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                //4.执行
                result = ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
            // Returns the integer from ExecuteCompilation unchanged.
            return result;
        }
        #endregion

        #region 根据Guid删除一条记录
        /// <summary>
        /// 根据Guid删除一条记录
        /// </summary>
        /// <param name="deleteGUID">参数唯一标识</param>
        /// <returns>删除结果</returns>
        public int DeleteUC_SB_SDSNBA105030(string deleteGUID)
        {
            try
            {
                //1.创建语句
                string sql = @"delete from [UC_SB_SDSNBA105030] where [ZJ] = @DeleteGUID";
                //2.创建参数集合
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Removes the row whose ZJ equals deleteGUID exactly. A value that matches no row
                // still runs the statement, which simply removes nothing.
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                //3.执行
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 根据CZWDBH删除一条记录
        /// <summary>
        /// 根据CZWDBH删除一条记录
        /// </summary>
        /// <param name="CZWDBH">参数唯一标识</param>
        /// <returns>删除结果</returns>
        public int DeleteUC_SB_SDSNBA105030ByCZWDBH(string CZWDBH)
        {
            try
            {
                //1.创建语句
                string sql = @"delete from [UC_SB_SDSNBA105030] where [CZWDBH] = @CZWDBH";
                //2.创建参数集合
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // CZWDBH is matched exactly here, unlike the substring match in the filter method.
                // Every row sharing that value is removed, not just one, and the integer from
                // ExecuteCompilation is passed back as the result.
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                //3.执行
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                // Rethrown to the caller as in every other method, so a failed delete is never
                // reported only through the return value.
                throw e;
            }
        }
        #endregion
    }
}
