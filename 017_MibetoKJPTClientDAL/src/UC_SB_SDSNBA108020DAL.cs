/*
 * Reads and writes rows of the [UC_SB_SDSNBA108020] table through the ExecuteQuery and
 * ExecuteCompilation helpers inherited from SDSNBBaseDAL, with most lookups keyed on the ZJ
 * column. Each method builds its SQL text and a matching list of OleDbParameter objects, then
 * passes both on: reads go to ExecuteQuery together with the shared entityMap, and writes go to
 * ExecuteCompilation. The screen, insert and update methods walk the entity's fields in one fixed
 * column order, turning each relevant field into a SQL fragment plus a parameter. Because OleDb
 * binds parameters by position, that order must be the same in the SQL text and in the parameter
 * list. Read methods return null rather than an empty list when no row matches, and every method
 * rethrows any exception to its caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Holds no state besides entityMap, which is filled once in the constructor and not changed by
    /// any method here. The methods do not call each other and need no particular calling order.
    /// </summary>
    public class UC_SB_SDSNBA108020DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Name map handed unchanged to every ExecuteQuery call. Each of its 28 entries pairs a
        /// name with itself, one for each column the builder methods below handle. When a column is
        /// added or removed, keep this map in step with the branches in the screen, insert and
        /// update methods.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Registers the map entries. Dictionary.Add throws ArgumentException on a repeated key, so
        /// duplicating a line here makes construction fail.
        /// </summary>
        public UC_SB_SDSNBA108020DAL()
        {
            entityMap.Add("BBXMBM","BBXMBM");
            entityMap.Add("BBXMMC","BBXMMC");
            entityMap.Add("BNFSDFSJKSE","BNFSDFSJKSE");
            entityMap.Add("BNFSDSJKSE","BNFSDSJKSE");
            entityMap.Add("BNMBDYQNDFSJKSE","BNMBDYQNDFSJKSE");
            entityMap.Add("BNMBDYQNDSJKSE","BNMBDYQNDSJKSE");
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("GJDQ","GJDQ");
            entityMap.Add("GXR","GXR");
            entityMap.Add("GXSJ","GXSJ");
            entityMap.Add("HC","HC");
            entityMap.Add("JZYHNDBN","JZYHNDBN");
            entityMap.Add("JZYHNDMBDFSJKSE","JZYHNDMBDFSJKSE");
            entityMap.Add("JZYHNDQERN","JZYHNDQERN");
            entityMap.Add("JZYHNDQSANN","JZYHNDQSANN");
            entityMap.Add("JZYHNDQSIN","JZYHNDQSIN");
            entityMap.Add("JZYHNDQYIN","JZYHNDQYIN");
            entityMap.Add("JZYHNDXJ","JZYHNDXJ");
            entityMap.Add("XM","XM");
            entityMap.Add("YQNDJZSWMBDFSJKSE","YQNDJZSWMBDFSJKSE");
            entityMap.Add("YQNDQERN","YQNDQERN");
            entityMap.Add("YQNDQSANN","YQNDQSANN");
            entityMap.Add("YQNDQSIN","YQNDQSIN");
            entityMap.Add("YQNDQWUN","YQNDQWUN");
            entityMap.Add("YQNDQYIN","YQNDQYIN");
            entityMap.Add("YQNDXJ","YQNDXJ");
            // ZJ is the column that the by-GUID query, the update and the key-based delete all
            // match on exactly.
            entityMap.Add("ZJ","ZJ");
        }

        #region 根据GUID查询UC_SB_SDSNBA108020

        /// <summary>
        /// Fetches the row whose ZJ equals queryGUID exactly. If several rows share that value,
        /// only the first one in the list ExecuteQuery returns is given back. If none match, the
        /// result is null, so callers must check before using it.
        /// </summary>
        public UC_SB_SDSNBA108020Entity QueryUC_SB_SDSNBA108020ByGUID(String queryGUID)
        {
            // Any exception from building or running the query is caught and rethrown to the
            // caller unchanged.
            try
            {
                // The single @QueryGUID placeholder is bound from the single parameter added
                // below, so positional binding cannot get out of step here.
                String sql = @"select * from [UC_SB_SDSNBA108020] where [ZJ] = @QueryGUID";

                List<OleDbParameter> oleParameters = new List<OleDbParameter>();
                oleParameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // CommandType.Text marks the SQL as a plain statement rather than a stored
                // procedure name, and entityMap travels with it.
                List<UC_SB_SDSNBA108020Entity> resultList = ExecuteQuery<UC_SB_SDSNBA108020Entity>(sql, oleParameters, CommandType.Text, entityMap);
                if (resultList.Count > 0)
                {
                    // Only index 0 is returned; any further rows with the same ZJ are ignored.
                    return resultList[0];
                }
                // No match gives null rather than an exception or an empty entity.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 查询所有UC_SB_SDSNBA108020

        /// <summary>
        /// Returns every row of the table in whatever order the database yields, because the query
        /// has no order by clause. An empty table yields null rather than an empty list, so callers
        /// that iterate the result must test for null first.
        /// </summary>
        public List<UC_SB_SDSNBA108020Entity> QueryUC_SB_SDSNBA108020All()
        {
            try
            {
                String sql = @"select * from [UC_SB_SDSNBA108020]";

                // This overload takes no parameter list because the SQL contains no placeholders.
                List<UC_SB_SDSNBA108020Entity> resultList = ExecuteQuery<UC_SB_SDSNBA108020Entity>(sql, CommandType.Text, entityMap);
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

        #endregion

        #region 动态查询

        public List<UC_SB_SDSNBA108020Entity> ScreenUC_SB_SDSNBA108020(UC_SB_SDSNBA108020Entity entity)
        {
            // The entity must not be null, since its fields are read without a check; the
            // resulting NullReferenceException would be caught and rethrown.
            try
            {
                // Parameters are appended in the same order as their placeholders enter the SQL,
                // which positional OleDb binding requires.
                List<OleDbParameter> oleParameters = new List<OleDbParameter>();
                // The always-true 1=1 gives every optional filter a where clause to follow, so
                // each filter can begin with and without checking whether it comes first.
                String sql = @"select * from [UC_SB_SDSNBA108020] where 1=1";

                // Each block appends its clause and its parameter together, so the two cannot
                // drift apart. Keep both lines inside one if block when adding a field.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                  // The wildcards are concatenated around the parameter inside the SQL, so the
                  // value stays a bound parameter while still matching anywhere in the column; for
                  // example "01" matches "A01B".
                  sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                  oleParameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                  sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                  oleParameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BNFSDFSJKSE))
                {
                  sql += " and [BNFSDFSJKSE] like '%'+@BNFSDFSJKSE+'%'";
                  oleParameters.Add(new OleDbParameter("@BNFSDFSJKSE", entity.BNFSDFSJKSE));
                }
                if (!string.IsNullOrEmpty(entity.BNFSDSJKSE))
                {
                  sql += " and [BNFSDSJKSE] like '%'+@BNFSDSJKSE+'%'";
                  oleParameters.Add(new OleDbParameter("@BNFSDSJKSE", entity.BNFSDSJKSE));
                }
                if (!string.IsNullOrEmpty(entity.BNMBDYQNDFSJKSE))
                {
                  sql += " and [BNMBDYQNDFSJKSE] like '%'+@BNMBDYQNDFSJKSE+'%'";
                  oleParameters.Add(new OleDbParameter("@BNMBDYQNDFSJKSE", entity.BNMBDYQNDFSJKSE));
                }
                if (!string.IsNullOrEmpty(entity.BNMBDYQNDSJKSE))
                {
                  sql += " and [BNMBDYQNDSJKSE] like '%'+@BNMBDYQNDSJKSE+'%'";
                  oleParameters.Add(new OleDbParameter("@BNMBDYQNDSJKSE", entity.BNMBDYQNDSJKSE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                  sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                  oleParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null rather than with IsNullOrEmpty, so any
                // non-null value adds a filter.
                if (entity.CZWDXH != null)
                {
                  // Exact equality means that filtering on 3 returns only rows holding 3, not 13
                  // or 30 as a substring match on the text fields would.
                  sql += " and [CZWDXH] = @CZWDXH";
                  oleParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                  sql += " and [GJDQ] like '%'+@GJDQ+'%'";
                  oleParameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                  sql += " and [GXR] like '%'+@GXR+'%'";
                  oleParameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                  sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                  oleParameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                  sql += " and [HC] like '%'+@HC+'%'";
                  oleParameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDBN))
                {
                  sql += " and [JZYHNDBN] like '%'+@JZYHNDBN+'%'";
                  oleParameters.Add(new OleDbParameter("@JZYHNDBN", entity.JZYHNDBN));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDMBDFSJKSE))
                {
                  sql += " and [JZYHNDMBDFSJKSE] like '%'+@JZYHNDMBDFSJKSE+'%'";
                  oleParameters.Add(new OleDbParameter("@JZYHNDMBDFSJKSE", entity.JZYHNDMBDFSJKSE));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDQERN))
                {
                  sql += " and [JZYHNDQERN] like '%'+@JZYHNDQERN+'%'";
                  oleParameters.Add(new OleDbParameter("@JZYHNDQERN", entity.JZYHNDQERN));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDQSANN))
                {
                  sql += " and [JZYHNDQSANN] like '%'+@JZYHNDQSANN+'%'";
                  oleParameters.Add(new OleDbParameter("@JZYHNDQSANN", entity.JZYHNDQSANN));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDQSIN))
                {
                  sql += " and [JZYHNDQSIN] like '%'+@JZYHNDQSIN+'%'";
                  oleParameters.Add(new OleDbParameter("@JZYHNDQSIN", entity.JZYHNDQSIN));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDQYIN))
                {
                  sql += " and [JZYHNDQYIN] like '%'+@JZYHNDQYIN+'%'";
                  oleParameters.Add(new OleDbParameter("@JZYHNDQYIN", entity.JZYHNDQYIN));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDXJ))
                {
                  sql += " and [JZYHNDXJ] like '%'+@JZYHNDXJ+'%'";
                  oleParameters.Add(new OleDbParameter("@JZYHNDXJ", entity.JZYHNDXJ));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                  sql += " and [XM] like '%'+@XM+'%'";
                  oleParameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.YQNDJZSWMBDFSJKSE))
                {
                  sql += " and [YQNDJZSWMBDFSJKSE] like '%'+@YQNDJZSWMBDFSJKSE+'%'";
                  oleParameters.Add(new OleDbParameter("@YQNDJZSWMBDFSJKSE", entity.YQNDJZSWMBDFSJKSE));
                }
                if (!string.IsNullOrEmpty(entity.YQNDQERN))
                {
                  sql += " and [YQNDQERN] like '%'+@YQNDQERN+'%'";
                  oleParameters.Add(new OleDbParameter("@YQNDQERN", entity.YQNDQERN));
                }
                if (!string.IsNullOrEmpty(entity.YQNDQSANN))
                {
                  sql += " and [YQNDQSANN] like '%'+@YQNDQSANN+'%'";
                  oleParameters.Add(new OleDbParameter("@YQNDQSANN", entity.YQNDQSANN));
                }
                if (!string.IsNullOrEmpty(entity.YQNDQSIN))
                {
                  sql += " and [YQNDQSIN] like '%'+@YQNDQSIN+'%'";
                  oleParameters.Add(new OleDbParameter("@YQNDQSIN", entity.YQNDQSIN));
                }
                if (!string.IsNullOrEmpty(entity.YQNDQWUN))
                {
                  sql += " and [YQNDQWUN] like '%'+@YQNDQWUN+'%'";
                  oleParameters.Add(new OleDbParameter("@YQNDQWUN", entity.YQNDQWUN));
                }
                if (!string.IsNullOrEmpty(entity.YQNDQYIN))
                {
                  sql += " and [YQNDQYIN] like '%'+@YQNDQYIN+'%'";
                  oleParameters.Add(new OleDbParameter("@YQNDQYIN", entity.YQNDQYIN));
                }
                if (!string.IsNullOrEmpty(entity.YQNDXJ))
                {
                  sql += " and [YQNDXJ] like '%'+@YQNDXJ+'%'";
                  oleParameters.Add(new OleDbParameter("@YQNDXJ", entity.YQNDXJ));
                }
                // ZJ is matched as a substring here, so a partial key can return several rows,
                // unlike the exact match in the by-GUID query.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                  sql += " and [ZJ] like '%'+@ZJ+'%'";
                  oleParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
  
                // Results are ordered by CZWDXH. This clause is appended after all filters so that
                // it ends the statement.
                sql += " order by [CZWDXH]";
                List<UC_SB_SDSNBA108020Entity> resultList = ExecuteQuery<UC_SB_SDSNBA108020Entity>(sql, oleParameters, CommandType.Text, entityMap);
                // No matching row gives null, not an empty list.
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

        #endregion

        #region 插入UC_SB_SDSNBA108020

        /// <summary>
        /// Inserts one row containing only the entity's non-empty fields. Columns whose field is
        /// null or empty are left out of the statement, so the database supplies whatever it gives
        /// an absent column. Returns the int that ExecuteCompilation reports. At least one field
        /// must be set, because the comma trims below assume that something was appended.
        /// </summary>
        public int InsertUC_SB_SDSNBA108020(UC_SB_SDSNBA108020Entity entity)
        {
            // A null entity fails on the first field access, and the exception is rethrown to the
            // caller.
            try
            {
                // The statement is built in two passes over the same fields, using the same tests
                // in the same order: first the column list, then the placeholders and parameters.
                // Keeping both passes identical pairs the nth column with the nth placeholder and
                // the nth parameter.
                String sql = @"insert into [UC_SB_SDSNBA108020](";
                // A field becomes a column here only if it is not null or empty. The same test in
                // the value pass decides whether it gets a placeholder.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BNFSDFSJKSE))
                {
                    sql += "[BNFSDFSJKSE],";
                }
                if (!string.IsNullOrEmpty(entity.BNFSDSJKSE))
                {
                    sql += "[BNFSDSJKSE],";
                }
                if (!string.IsNullOrEmpty(entity.BNMBDYQNDFSJKSE))
                {
                    sql += "[BNMBDYQNDFSJKSE],";
                }
                if (!string.IsNullOrEmpty(entity.BNMBDYQNDSJKSE))
                {
                    sql += "[BNMBDYQNDSJKSE],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // CZWDXH is included whenever it is not null, which is the same test used in the
                // value pass.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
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
                if (!string.IsNullOrEmpty(entity.JZYHNDBN))
                {
                    sql += "[JZYHNDBN],";
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDMBDFSJKSE))
                {
                    sql += "[JZYHNDMBDFSJKSE],";
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDQERN))
                {
                    sql += "[JZYHNDQERN],";
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDQSANN))
                {
                    sql += "[JZYHNDQSANN],";
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDQSIN))
                {
                    sql += "[JZYHNDQSIN],";
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDQYIN))
                {
                    sql += "[JZYHNDQYIN],";
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDXJ))
                {
                    sql += "[JZYHNDXJ],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.YQNDJZSWMBDFSJKSE))
                {
                    sql += "[YQNDJZSWMBDFSJKSE],";
                }
                if (!string.IsNullOrEmpty(entity.YQNDQERN))
                {
                    sql += "[YQNDQERN],";
                }
                if (!string.IsNullOrEmpty(entity.YQNDQSANN))
                {
                    sql += "[YQNDQSANN],";
                }
                if (!string.IsNullOrEmpty(entity.YQNDQSIN))
                {
                    sql += "[YQNDQSIN],";
                }
                if (!string.IsNullOrEmpty(entity.YQNDQWUN))
                {
                    sql += "[YQNDQWUN],";
                }
                if (!string.IsNullOrEmpty(entity.YQNDQYIN))
                {
                    sql += "[YQNDQYIN],";
                }
                if (!string.IsNullOrEmpty(entity.YQNDXJ))
                {
                    sql += "[YQNDXJ],";
                }
                // ZJ comes last in the column list, matching its last place in the value pass.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Drops the trailing comma left by the last appended column, so "([BBXMBM],[ZJ],"
                // becomes "([BBXMBM],[ZJ]". If no column was appended, this removes the opening
                // parenthesis instead.
                sql = sql.Substring(0, sql.Length - 1);
                // Closes the column list and opens the value list.
                sql += @") values (";
                // Parameters are created only in this second pass, one per placeholder and in
                // placeholder order.
                List<OleDbParameter> oleParameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    oleParameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    oleParameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BNFSDFSJKSE))
                {
                    sql += "@BNFSDFSJKSE,";
                    oleParameters.Add(new OleDbParameter("@BNFSDFSJKSE", entity.BNFSDFSJKSE));
                }
                if (!string.IsNullOrEmpty(entity.BNFSDSJKSE))
                {
                    sql += "@BNFSDSJKSE,";
                    oleParameters.Add(new OleDbParameter("@BNFSDSJKSE", entity.BNFSDSJKSE));
                }
                if (!string.IsNullOrEmpty(entity.BNMBDYQNDFSJKSE))
                {
                    sql += "@BNMBDYQNDFSJKSE,";
                    oleParameters.Add(new OleDbParameter("@BNMBDYQNDFSJKSE", entity.BNMBDYQNDFSJKSE));
                }
                if (!string.IsNullOrEmpty(entity.BNMBDYQNDSJKSE))
                {
                    sql += "@BNMBDYQNDSJKSE,";
                    oleParameters.Add(new OleDbParameter("@BNMBDYQNDSJKSE", entity.BNMBDYQNDSJKSE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    oleParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // Uses the same non-null test as the column pass, so CZWDXH appears in both lists
                // or in neither.
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    oleParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "@GJDQ,";
                    oleParameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    oleParameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    oleParameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "@HC,";
                    oleParameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDBN))
                {
                    sql += "@JZYHNDBN,";
                    oleParameters.Add(new OleDbParameter("@JZYHNDBN", entity.JZYHNDBN));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDMBDFSJKSE))
                {
                    sql += "@JZYHNDMBDFSJKSE,";
                    oleParameters.Add(new OleDbParameter("@JZYHNDMBDFSJKSE", entity.JZYHNDMBDFSJKSE));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDQERN))
                {
                    sql += "@JZYHNDQERN,";
                    oleParameters.Add(new OleDbParameter("@JZYHNDQERN", entity.JZYHNDQERN));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDQSANN))
                {
                    sql += "@JZYHNDQSANN,";
                    oleParameters.Add(new OleDbParameter("@JZYHNDQSANN", entity.JZYHNDQSANN));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDQSIN))
                {
                    sql += "@JZYHNDQSIN,";
                    oleParameters.Add(new OleDbParameter("@JZYHNDQSIN", entity.JZYHNDQSIN));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDQYIN))
                {
                    sql += "@JZYHNDQYIN,";
                    oleParameters.Add(new OleDbParameter("@JZYHNDQYIN", entity.JZYHNDQYIN));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDXJ))
                {
                    sql += "@JZYHNDXJ,";
                    oleParameters.Add(new OleDbParameter("@JZYHNDXJ", entity.JZYHNDXJ));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "@XM,";
                    oleParameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.YQNDJZSWMBDFSJKSE))
                {
                    sql += "@YQNDJZSWMBDFSJKSE,";
                    oleParameters.Add(new OleDbParameter("@YQNDJZSWMBDFSJKSE", entity.YQNDJZSWMBDFSJKSE));
                }
                if (!string.IsNullOrEmpty(entity.YQNDQERN))
                {
                    sql += "@YQNDQERN,";
                    oleParameters.Add(new OleDbParameter("@YQNDQERN", entity.YQNDQERN));
                }
                if (!string.IsNullOrEmpty(entity.YQNDQSANN))
                {
                    sql += "@YQNDQSANN,";
                    oleParameters.Add(new OleDbParameter("@YQNDQSANN", entity.YQNDQSANN));
                }
                if (!string.IsNullOrEmpty(entity.YQNDQSIN))
                {
                    sql += "@YQNDQSIN,";
                    oleParameters.Add(new OleDbParameter("@YQNDQSIN", entity.YQNDQSIN));
                }
                if (!string.IsNullOrEmpty(entity.YQNDQWUN))
                {
                    sql += "@YQNDQWUN,";
                    oleParameters.Add(new OleDbParameter("@YQNDQWUN", entity.YQNDQWUN));
                }
                if (!string.IsNullOrEmpty(entity.YQNDQYIN))
                {
                    sql += "@YQNDQYIN,";
                    oleParameters.Add(new OleDbParameter("@YQNDQYIN", entity.YQNDQYIN));
                }
                if (!string.IsNullOrEmpty(entity.YQNDXJ))
                {
                    sql += "@YQNDXJ,";
                    oleParameters.Add(new OleDbParameter("@YQNDXJ", entity.YQNDXJ));
                }
                // ZJ is inserted only when it is set; nothing in this method generates a key when
                // it is empty.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    oleParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the comma after the last placeholder before the value list is closed.
                // Example: with only BBXMBM and ZJ set, the final text is insert into
                // [UC_SB_SDSNBA108020]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ), with two parameters in
                // that order.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // The SQL and the parameter list are passed together, and the returned int is
                // handed back unchanged.
                int returnValue = ExecuteCompilation(sql, oleParameters, CommandType.Text);
                return returnValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 更新UC_SB_SDSNBA108020

        /// <summary>
        /// Overwrites every column except ZJ on the rows whose ZJ equals entity.ZJ. Unlike the
        /// insert, a null or empty field is not skipped but written as DBNull, so any field left
        /// empty clears the stored value. Callers updating a few fields must therefore pass an
        /// entity with all the other fields filled in. Returns the int that ExecuteCompilation
        /// reports.
        /// </summary>
        public int UpdateUC_SB_SDSNBA108020(UC_SB_SDSNBA108020Entity entity)
        {
            try
            {
                // All 27 non-key columns are always appended, so the set list is never empty and
                // the final trim always removes a comma.
                String sql = @"update [UC_SB_SDSNBA108020] set ";
                List<OleDbParameter> oleParameters = new List<OleDbParameter>();
                // Each block writes either the value or DBNull, so the list always holds exactly
                // 27 parameters before @ZJ is added, 28 in all.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    oleParameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // Both branches emit the same clause and differ only in the bound value, so
                    // the placeholder count and order stay fixed whichever fields are set.
                    sql += "[BBXMBM] = @BBXMBM,";
                    // DBNull.Value is bound to store a database NULL; an empty string is treated
                    // the same as null here.
                    oleParameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    oleParameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    oleParameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BNFSDFSJKSE))
                {
                    sql += "[BNFSDFSJKSE] = @BNFSDFSJKSE,";
                    oleParameters.Add(new OleDbParameter("@BNFSDFSJKSE", entity.BNFSDFSJKSE));
                }
                else
                {
                    sql += "[BNFSDFSJKSE] = @BNFSDFSJKSE,";
                    oleParameters.Add(new OleDbParameter("@BNFSDFSJKSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BNFSDSJKSE))
                {
                    sql += "[BNFSDSJKSE] = @BNFSDSJKSE,";
                    oleParameters.Add(new OleDbParameter("@BNFSDSJKSE", entity.BNFSDSJKSE));
                }
                else
                {
                    sql += "[BNFSDSJKSE] = @BNFSDSJKSE,";
                    oleParameters.Add(new OleDbParameter("@BNFSDSJKSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BNMBDYQNDFSJKSE))
                {
                    sql += "[BNMBDYQNDFSJKSE] = @BNMBDYQNDFSJKSE,";
                    oleParameters.Add(new OleDbParameter("@BNMBDYQNDFSJKSE", entity.BNMBDYQNDFSJKSE));
                }
                else
                {
                    sql += "[BNMBDYQNDFSJKSE] = @BNMBDYQNDFSJKSE,";
                    oleParameters.Add(new OleDbParameter("@BNMBDYQNDFSJKSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BNMBDYQNDSJKSE))
                {
                    sql += "[BNMBDYQNDSJKSE] = @BNMBDYQNDSJKSE,";
                    oleParameters.Add(new OleDbParameter("@BNMBDYQNDSJKSE", entity.BNMBDYQNDSJKSE));
                }
                else
                {
                    sql += "[BNMBDYQNDSJKSE] = @BNMBDYQNDSJKSE,";
                    oleParameters.Add(new OleDbParameter("@BNMBDYQNDSJKSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    oleParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    oleParameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH alone is tested only for null, so any non-null value is written as it is.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    oleParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    oleParameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "[GJDQ] = @GJDQ,";
                    oleParameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                else
                {
                    sql += "[GJDQ] = @GJDQ,";
                    oleParameters.Add(new OleDbParameter("@GJDQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    oleParameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    oleParameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    oleParameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    oleParameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC] = @HC,";
                    oleParameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql += "[HC] = @HC,";
                    oleParameters.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDBN))
                {
                    sql += "[JZYHNDBN] = @JZYHNDBN,";
                    oleParameters.Add(new OleDbParameter("@JZYHNDBN", entity.JZYHNDBN));
                }
                else
                {
                    sql += "[JZYHNDBN] = @JZYHNDBN,";
                    oleParameters.Add(new OleDbParameter("@JZYHNDBN", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDMBDFSJKSE))
                {
                    sql += "[JZYHNDMBDFSJKSE] = @JZYHNDMBDFSJKSE,";
                    oleParameters.Add(new OleDbParameter("@JZYHNDMBDFSJKSE", entity.JZYHNDMBDFSJKSE));
                }
                else
                {
                    sql += "[JZYHNDMBDFSJKSE] = @JZYHNDMBDFSJKSE,";
                    oleParameters.Add(new OleDbParameter("@JZYHNDMBDFSJKSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDQERN))
                {
                    sql += "[JZYHNDQERN] = @JZYHNDQERN,";
                    oleParameters.Add(new OleDbParameter("@JZYHNDQERN", entity.JZYHNDQERN));
                }
                else
                {
                    sql += "[JZYHNDQERN] = @JZYHNDQERN,";
                    oleParameters.Add(new OleDbParameter("@JZYHNDQERN", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDQSANN))
                {
                    sql += "[JZYHNDQSANN] = @JZYHNDQSANN,";
                    oleParameters.Add(new OleDbParameter("@JZYHNDQSANN", entity.JZYHNDQSANN));
                }
                else
                {
                    sql += "[JZYHNDQSANN] = @JZYHNDQSANN,";
                    oleParameters.Add(new OleDbParameter("@JZYHNDQSANN", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDQSIN))
                {
                    sql += "[JZYHNDQSIN] = @JZYHNDQSIN,";
                    oleParameters.Add(new OleDbParameter("@JZYHNDQSIN", entity.JZYHNDQSIN));
                }
                else
                {
                    sql += "[JZYHNDQSIN] = @JZYHNDQSIN,";
                    oleParameters.Add(new OleDbParameter("@JZYHNDQSIN", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDQYIN))
                {
                    sql += "[JZYHNDQYIN] = @JZYHNDQYIN,";
                    oleParameters.Add(new OleDbParameter("@JZYHNDQYIN", entity.JZYHNDQYIN));
                }
                else
                {
                    sql += "[JZYHNDQYIN] = @JZYHNDQYIN,";
                    oleParameters.Add(new OleDbParameter("@JZYHNDQYIN", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDXJ))
                {
                    sql += "[JZYHNDXJ] = @JZYHNDXJ,";
                    oleParameters.Add(new OleDbParameter("@JZYHNDXJ", entity.JZYHNDXJ));
                }
                else
                {
                    sql += "[JZYHNDXJ] = @JZYHNDXJ,";
                    oleParameters.Add(new OleDbParameter("@JZYHNDXJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM] = @XM,";
                    oleParameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    sql += "[XM] = @XM,";
                    oleParameters.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YQNDJZSWMBDFSJKSE))
                {
                    sql += "[YQNDJZSWMBDFSJKSE] = @YQNDJZSWMBDFSJKSE,";
                    oleParameters.Add(new OleDbParameter("@YQNDJZSWMBDFSJKSE", entity.YQNDJZSWMBDFSJKSE));
                }
                else
                {
                    sql += "[YQNDJZSWMBDFSJKSE] = @YQNDJZSWMBDFSJKSE,";
                    oleParameters.Add(new OleDbParameter("@YQNDJZSWMBDFSJKSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YQNDQERN))
                {
                    sql += "[YQNDQERN] = @YQNDQERN,";
                    oleParameters.Add(new OleDbParameter("@YQNDQERN", entity.YQNDQERN));
                }
                else
                {
                    sql += "[YQNDQERN] = @YQNDQERN,";
                    oleParameters.Add(new OleDbParameter("@YQNDQERN", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YQNDQSANN))
                {
                    sql += "[YQNDQSANN] = @YQNDQSANN,";
                    oleParameters.Add(new OleDbParameter("@YQNDQSANN", entity.YQNDQSANN));
                }
                else
                {
                    sql += "[YQNDQSANN] = @YQNDQSANN,";
                    oleParameters.Add(new OleDbParameter("@YQNDQSANN", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YQNDQSIN))
                {
                    sql += "[YQNDQSIN] = @YQNDQSIN,";
                    oleParameters.Add(new OleDbParameter("@YQNDQSIN", entity.YQNDQSIN));
                }
                else
                {
                    sql += "[YQNDQSIN] = @YQNDQSIN,";
                    oleParameters.Add(new OleDbParameter("@YQNDQSIN", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YQNDQWUN))
                {
                    sql += "[YQNDQWUN] = @YQNDQWUN,";
                    oleParameters.Add(new OleDbParameter("@YQNDQWUN", entity.YQNDQWUN));
                }
                else
                {
                    sql += "[YQNDQWUN] = @YQNDQWUN,";
                    oleParameters.Add(new OleDbParameter("@YQNDQWUN", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YQNDQYIN))
                {
                    sql += "[YQNDQYIN] = @YQNDQYIN,";
                    oleParameters.Add(new OleDbParameter("@YQNDQYIN", entity.YQNDQYIN));
                }
                else
                {
                    sql += "[YQNDQYIN] = @YQNDQYIN,";
                    oleParameters.Add(new OleDbParameter("@YQNDQYIN", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YQNDXJ))
                {
                    sql += "[YQNDXJ] = @YQNDXJ,";
                    oleParameters.Add(new OleDbParameter("@YQNDXJ", entity.YQNDXJ));
                }
                else
                {
                    sql += "[YQNDXJ] = @YQNDXJ,";
                    oleParameters.Add(new OleDbParameter("@YQNDXJ", DBNull.Value));
                }
                // Strips the comma after the last set clause before the where clause is added.
                sql = sql.Substring(0, sql.Length - 1);
                // The key column is matched exactly and is not in the set list, so the update
                // never changes ZJ.
                sql += " where ZJ = @ZJ";
                // Added last because @ZJ is the last placeholder in the text, and OleDb matches
                // parameters to placeholders by position, not by name.
                oleParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // The returned int is passed back unchanged.
                int returnValue = ExecuteCompilation(sql, oleParameters, CommandType.Text);
                return returnValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 删除UC_SB_SDSNBA108020

        /// <summary>
        /// Deletes the rows whose ZJ equals deleteGUID exactly and returns the int that
        /// ExecuteCompilation reports. A key that matches nothing raises no error in this method.
        /// </summary>
        public int DeleteUC_SB_SDSNBA108020(String deleteGUID)
        {
            try
            {
                // The placeholder name @DeleteGUID differs from the column name; only its position
                // matters for binding.
                String sql = @"delete from [UC_SB_SDSNBA108020] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> oleParameters = new List<OleDbParameter>();
                oleParameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                int returnValue = ExecuteCompilation(sql, oleParameters, CommandType.Text);
                return returnValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes every row whose CZWDBH equals the given value, so, unlike the key-based delete,
        /// it can remove many rows in one call. The comparison is exact equality, not the substring
        /// match used in the screen method.
        /// </summary>
        public int DeleteUC_SB_SDSNBA108020ByCZWDBH(string CZWDBH)
        {
            try
            {
                String sql = @"delete from [UC_SB_SDSNBA108020] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> oleParameters = new List<OleDbParameter>();
                // The single parameter binds to the single placeholder in the statement.
                oleParameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                int returnValue = ExecuteCompilation(sql, oleParameters, CommandType.Text);
                return returnValue;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown to the caller; no partial result is returned.
                throw ex;
            }
        }

        #endregion
    }
}
