/*
 * Builds and runs SQL against the UC_SB_GY_27L table for UC_SB_GY_27LEntity objects: a lookup by
 * ZJ, a full read, a filter built from whichever entity fields are set, insert, update by ZJ, and
 * deletes by ZJ or by CZWDBH. Each statement is put together as text with named @ placeholders and
 * a matching SQLiteParameter list. Reads go to ExecuteQuery and writes go to ExecuteCompilation.
 * All three read methods pass entityMap, the column-name map filled once in the constructor. Read
 * methods return null rather than an empty list when nothing matches, and each query or write
 * method rethrows whatever the execution call throws.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_GY_27LDAL:UC_SB_GY_27L表-数据访问层(SbDB.db)。
    /// </summary>
    public class UC_SB_GY_27LDAL : SqlLiteSbDBDAL
    {
        /// <summary>
        /// Column-name map handed to ExecuteQuery by every read method; each key is a column of
        /// UC_SB_GY_27L and here each value equals its key. It is filled once per instance in the
        /// constructor and only read afterwards, so one instance can serve many queries.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数。
        /// </summary>
        public UC_SB_GY_27LDAL()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so a column added here
            // twice makes the constructor fail. A new column on the table needs an entry here as
            // well as its own branches in the filter, insert and update builders below.
            this.entityMap.Add("CZWDBH", "CZWDBH");
            this.entityMap.Add("CZWDXH", "CZWDXH");
            this.entityMap.Add("F_GNZJ", "F_GNZJ");
            this.entityMap.Add("L1", "L1");
            this.entityMap.Add("L10", "L10");
            this.entityMap.Add("L11", "L11");
            this.entityMap.Add("L12", "L12");
            this.entityMap.Add("L13", "L13");
            this.entityMap.Add("L14", "L14");
            this.entityMap.Add("L15", "L15");
            this.entityMap.Add("L16", "L16");
            this.entityMap.Add("L17", "L17");
            this.entityMap.Add("L18", "L18");
            this.entityMap.Add("L19", "L19");
            this.entityMap.Add("L2", "L2");
            this.entityMap.Add("L20", "L20");
            this.entityMap.Add("L21", "L21");
            this.entityMap.Add("L22", "L22");
            this.entityMap.Add("L23", "L23");
            this.entityMap.Add("L24", "L24");
            this.entityMap.Add("L25", "L25");
            this.entityMap.Add("L26", "L26");
            this.entityMap.Add("L27", "L27");
            this.entityMap.Add("L3", "L3");
            this.entityMap.Add("L4", "L4");
            this.entityMap.Add("L5", "L5");
            this.entityMap.Add("L6", "L6");
            this.entityMap.Add("L7", "L7");
            this.entityMap.Add("L8", "L8");
            this.entityMap.Add("L9", "L9");
            this.entityMap.Add("MBMC", "MBMC");
            // ZJ is the key column: the GUID lookup, the update's where clause and the GUID delete
            // all match on it.
            this.entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID主键查询UC_SB_GY_27L实体数据。
        /// </summary>
        /// <param name="queryGUID">GUID主键。</param>
        /// <returns>UC_SB_GY_27L实体数据。</returns>
        public UC_SB_GY_27LEntity QueryUC_SB_GY_27LByGUID(string queryGUID)
        {
            // The catch only rethrows, so a failure from parameter building or from ExecuteQuery
            // reaches the caller with its original exception type.
            try
            {
                // The GUID reaches the database only as the @QueryGUID parameter value; its text
                // is never spliced into the statement, so quotes or brackets in it do not change
                // the SQL.
                string sql = "select * from [UC_SB_GY_27L] where [ZJ] = @QueryGUID";
                List<SQLiteParameter> parmsList = new List<SQLiteParameter>();
                parmsList.Add(new SQLiteParameter("@QueryGUID", queryGUID));
                // entityMap is passed so that the rows come back as UC_SB_GY_27LEntity objects,
                // the same way the other two reads get theirs.
                List<UC_SB_GY_27LEntity> list = ExecuteQuery<UC_SB_GY_27LEntity>(sql,parmsList, CommandType.Text, entityMap);
                // Only the first row is returned. If several rows share the same ZJ, the rest are
                // dropped silently, and when no row matches the caller gets null instead of an
                // entity, so callers must check for null.
                if (list.Count > 0)
                {
                    return list[0];
                }
                else
                { return null; }
            }
            catch (Exception ex)
            {
                // Rethrowing here keeps the exception type, so callers see the same failure they
                // would get without the try block.
                throw ex;
            }
        }
        /// <summary>
        /// 查询UC_SB_GY_27L所有数据。
        /// </summary>
        /// <returns>UC_SB_GY_27L实体队列集合。</returns>
        public List<UC_SB_GY_27LEntity> QueryUC_SB_GY_27LAll()
        {
            try
            {
                // No where clause and no parameters, so every row of the table is read in one
                // call.
                string sql = "select * from [UC_SB_GY_27L]";
                List<UC_SB_GY_27LEntity> list = ExecuteQuery<UC_SB_GY_27LEntity>(sql,CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so a caller that loops over the
                // result must test it for null first.
                if (list.Count > 0)
                {
                    return list;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Same rethrow pattern as the other methods; nothing is logged or swallowed.
                throw ex;
            }
        }
        /// <summary>
        /// 根据实体数据查询相应数据。
        /// </summary>
        /// <param name="entity">UC_SB_GY_27L实体。</param>
        /// <returns>UC_SB_GY_27L实体队列集合。</returns>
        public List<UC_SB_GY_27LEntity> ScreenUC_SB_GY_27L(UC_SB_GY_27LEntity entity)
        {
            try
            {
                // entity must not be null: the first field read below would throw
                // NullReferenceException before any SQL runs.
                List<SQLiteParameter> parmsList = new List<SQLiteParameter>();
                // The constant true condition lets every optional filter start with " and ", so no
                // branch has to know whether it is the first filter. With no fields set, the
                // statement stays unfiltered and returns the whole table.
                string sql = "select * from [UC_SB_GY_27L] where 1=1";
                // String fields count as set only when non-null and non-empty, so an empty string
                // means "no filter on this column", never "match empty values". Set fields are
                // combined with and, so a row must match all of them exactly.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] = @CZWDBH";
                    parmsList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null, unlike the string fields, so any non-null
                // value, whatever it is, adds an equality filter on that column.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parmsList.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += " and [F_GNZJ] = @F_GNZJ";
                    parmsList.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                // The branches run in the same column order as the insert and update builders
                // (CZWDBH, CZWDXH, F_GNZJ, then L1, L10 to L19, L2, L20 to L27, L3 to L9, MBMC,
                // ZJ), which keeps the three builders easy to compare when a column is added.
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += " and [L1] = @L1";
                    parmsList.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql += " and [L10] = @L10";
                    parmsList.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sql += " and [L11] = @L11";
                    parmsList.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sql += " and [L12] = @L12";
                    parmsList.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sql += " and [L13] = @L13";
                    parmsList.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sql += " and [L14] = @L14";
                    parmsList.Add(new SQLiteParameter("@L14", entity.L14));
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sql += " and [L15] = @L15";
                    parmsList.Add(new SQLiteParameter("@L15", entity.L15));
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sql += " and [L16] = @L16";
                    parmsList.Add(new SQLiteParameter("@L16", entity.L16));
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sql += " and [L17] = @L17";
                    parmsList.Add(new SQLiteParameter("@L17", entity.L17));
                }
                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sql += " and [L18] = @L18";
                    parmsList.Add(new SQLiteParameter("@L18", entity.L18));
                }
                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sql += " and [L19] = @L19";
                    parmsList.Add(new SQLiteParameter("@L19", entity.L19));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += " and [L2] = @L2";
                    parmsList.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L20))
                {
                    sql += " and [L20] = @L20";
                    parmsList.Add(new SQLiteParameter("@L20", entity.L20));
                }
                if (!string.IsNullOrEmpty(entity.L21))
                {
                    sql += " and [L21] = @L21";
                    parmsList.Add(new SQLiteParameter("@L21", entity.L21));
                }
                if (!string.IsNullOrEmpty(entity.L22))
                {
                    sql += " and [L22] = @L22";
                    parmsList.Add(new SQLiteParameter("@L22", entity.L22));
                }
                if (!string.IsNullOrEmpty(entity.L23))
                {
                    sql += " and [L23] = @L23";
                    parmsList.Add(new SQLiteParameter("@L23", entity.L23));
                }
                if (!string.IsNullOrEmpty(entity.L24))
                {
                    sql += " and [L24] = @L24";
                    parmsList.Add(new SQLiteParameter("@L24", entity.L24));
                }
                if (!string.IsNullOrEmpty(entity.L25))
                {
                    sql += " and [L25] = @L25";
                    parmsList.Add(new SQLiteParameter("@L25", entity.L25));
                }
                if (!string.IsNullOrEmpty(entity.L26))
                {
                    sql += " and [L26] = @L26";
                    parmsList.Add(new SQLiteParameter("@L26", entity.L26));
                }
                // Each placeholder name must match its SQLiteParameter name exactly; a typo in
                // either one leaves that placeholder without a value.
                if (!string.IsNullOrEmpty(entity.L27))
                {
                    sql += " and [L27] = @L27";
                    parmsList.Add(new SQLiteParameter("@L27", entity.L27));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += " and [L3] = @L3";
                    parmsList.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += " and [L4] = @L4";
                    parmsList.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += " and [L5] = @L5";
                    parmsList.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql += " and [L6] = @L6";
                    parmsList.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql += " and [L7] = @L7";
                    parmsList.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql += " and [L8] = @L8";
                    parmsList.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql += " and [L9] = @L9";
                    parmsList.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += " and [MBMC] = @MBMC";
                    parmsList.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                // ZJ is also a plain filter here, so a filled-in ZJ narrows the result to at most
                // the rows with that key, on top of any other set fields.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] = @ZJ";
                    parmsList.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // Example: an entity with only CZWDBH = "A" and L3 = "x" set produces "select *
                // from [UC_SB_GY_27L] where 1=1 and [CZWDBH] = @CZWDBH and [L3] = @L3" with two
                // parameters, "A" and "x".
                List<UC_SB_GY_27LEntity> list = ExecuteQuery<UC_SB_GY_27LEntity>(sql,parmsList, CommandType.Text, entityMap);
                // As in the other reads, no matching rows gives null rather than an empty list.
                if (list.Count > 0)
                {
                    return list;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any of the string building or from ExecuteQuery come back out
                // unchanged in type.
                throw ex;
            }
        }
        /// <summary>
        /// 添加实体数据。
        /// </summary>
        /// <param name="entity">UC_SB_GY_27L实体。</param>
        /// <returns>结果值。</returns>
        public int InsertUC_SB_GY_27L(UC_SB_GY_27LEntity entity)
        {
            try
            {
                // Builds the column list first and the values list second. Both passes must test
                // the fields with exactly the same conditions and in the same order, because
                // columns and values are paired by position: one extra or missing branch in either
                // pass misaligns every later column.
                string sql = "insert into [UC_SB_GY_27L](";
                // Only set fields are written. Columns left out are not named in the statement, so
                // they take whatever default the table defines for them, and empty strings are
                // never stored as such.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // As in the filter, CZWDXH is included whenever it is non-null, while the string
                // fields also skip empty values.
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
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql += "[L10],";
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sql += "[L11],";
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sql += "[L12],";
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sql += "[L13],";
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sql += "[L14],";
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sql += "[L15],";
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sql += "[L16],";
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sql += "[L17],";
                }
                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sql += "[L18],";
                }
                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sql += "[L19],";
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += "[L2],";
                }
                if (!string.IsNullOrEmpty(entity.L20))
                {
                    sql += "[L20],";
                }
                if (!string.IsNullOrEmpty(entity.L21))
                {
                    sql += "[L21],";
                }
                if (!string.IsNullOrEmpty(entity.L22))
                {
                    sql += "[L22],";
                }
                if (!string.IsNullOrEmpty(entity.L23))
                {
                    sql += "[L23],";
                }
                if (!string.IsNullOrEmpty(entity.L24))
                {
                    sql += "[L24],";
                }
                if (!string.IsNullOrEmpty(entity.L25))
                {
                    sql += "[L25],";
                }
                if (!string.IsNullOrEmpty(entity.L26))
                {
                    sql += "[L26],";
                }
                if (!string.IsNullOrEmpty(entity.L27))
                {
                    sql += "[L27],";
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
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql += "[L7],";
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql += "[L8],";
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql += "[L9],";
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "[MBMC],";
                }
                // ZJ is written only when set; with ZJ empty the statement names no key column,
                // and the row's key then comes from the table's own default for it.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Every column was appended with a trailing comma; cutting the last character
                // removes the final one. Example: "insert into [UC_SB_GY_27L]([CZWDBH],[ZJ],"
                // becomes "insert into [UC_SB_GY_27L]([CZWDBH],[ZJ]". At least one field must be
                // set, otherwise the character cut is the opening parenthesis.
                sql = sql.Substring(0,sql.Length-1);
                // Closes the column list and opens the values list, whose placeholders must follow
                // in the same order as the columns above.
                sql += ") values (";
                // The parameter list is built only in the second pass, alongside the placeholders,
                // so each value is added exactly once.
                List<SQLiteParameter> parmsList = new List<SQLiteParameter>();
                // Second pass: the same tests as the column pass, in the same order, each adding a
                // placeholder and its value.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parmsList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                // Must use the same null-only test as the column pass for CZWDXH, or the column
                // and value counts differ.
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    parmsList.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "@F_GNZJ,";
                    parmsList.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += "@L1,";
                    parmsList.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql += "@L10,";
                    parmsList.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sql += "@L11,";
                    parmsList.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sql += "@L12,";
                    parmsList.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sql += "@L13,";
                    parmsList.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sql += "@L14,";
                    parmsList.Add(new SQLiteParameter("@L14", entity.L14));
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sql += "@L15,";
                    parmsList.Add(new SQLiteParameter("@L15", entity.L15));
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sql += "@L16,";
                    parmsList.Add(new SQLiteParameter("@L16", entity.L16));
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sql += "@L17,";
                    parmsList.Add(new SQLiteParameter("@L17", entity.L17));
                }
                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sql += "@L18,";
                    parmsList.Add(new SQLiteParameter("@L18", entity.L18));
                }
                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sql += "@L19,";
                    parmsList.Add(new SQLiteParameter("@L19", entity.L19));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += "@L2,";
                    parmsList.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L20))
                {
                    sql += "@L20,";
                    parmsList.Add(new SQLiteParameter("@L20", entity.L20));
                }
                if (!string.IsNullOrEmpty(entity.L21))
                {
                    sql += "@L21,";
                    parmsList.Add(new SQLiteParameter("@L21", entity.L21));
                }
                if (!string.IsNullOrEmpty(entity.L22))
                {
                    sql += "@L22,";
                    parmsList.Add(new SQLiteParameter("@L22", entity.L22));
                }
                if (!string.IsNullOrEmpty(entity.L23))
                {
                    sql += "@L23,";
                    parmsList.Add(new SQLiteParameter("@L23", entity.L23));
                }
                if (!string.IsNullOrEmpty(entity.L24))
                {
                    sql += "@L24,";
                    parmsList.Add(new SQLiteParameter("@L24", entity.L24));
                }
                if (!string.IsNullOrEmpty(entity.L25))
                {
                    sql += "@L25,";
                    parmsList.Add(new SQLiteParameter("@L25", entity.L25));
                }
                if (!string.IsNullOrEmpty(entity.L26))
                {
                    sql += "@L26,";
                    parmsList.Add(new SQLiteParameter("@L26", entity.L26));
                }
                if (!string.IsNullOrEmpty(entity.L27))
                {
                    sql += "@L27,";
                    parmsList.Add(new SQLiteParameter("@L27", entity.L27));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += "@L3,";
                    parmsList.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += "@L4,";
                    parmsList.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += "@L5,";
                    parmsList.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql += "@L6,";
                    parmsList.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql += "@L7,";
                    parmsList.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql += "@L8,";
                    parmsList.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql += "@L9,";
                    parmsList.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "@MBMC,";
                    parmsList.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                // Last branch of the values pass; it mirrors the last branch of the column pass,
                // so both lists end on the same field.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parmsList.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // Same trailing-comma trim as for the column list. Example: "values (@CZWDBH,@ZJ,"
                // becomes "values (@CZWDBH,@ZJ", and the closing parenthesis is appended next.
                sql = sql.Substring(0,sql.Length-1);
                sql += ")";
                // ExecuteCompilation's integer result is returned unchanged; this method adds no
                // meaning to it and no check on it.
                int result = this.ExecuteCompilation(sql,parmsList, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                // Any failure during building or execution is rethrown to the caller, and nothing
                // is logged here.
                throw ex;
            }
        }
        /// <summary>
        /// 更新实体数据。
        /// </summary>
        /// <param name="entity">UC_SB_GY_27L实体。</param>
        /// <returns>结果值。</returns>
        public int UpdateUC_SB_GY_27L(UC_SB_GY_27LEntity entity)
        {
            try
            {
                // Unlike insert, the update writes every column except ZJ on every call, so it
                // overwrites the whole row. A field left empty in the entity clears that column
                // instead of leaving it as it was, so callers that change one field must pass a
                // fully loaded entity.
                string sql = "update [UC_SB_GY_27L] set ";
                List<SQLiteParameter> parmsList = new List<SQLiteParameter>();
                // Both branches emit the same assignment text and differ only in the parameter
                // value: the field's value when set, DBNull.Value otherwise.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parmsList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // An empty or null string field is stored as NULL, so after an update an empty
                    // string can never be read back from this column.
                    sql += "[CZWDBH] = @CZWDBH,";
                    parmsList.Add(new SQLiteParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH becomes NULL only when it is null itself; any other value is written as
                // it is.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parmsList.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parmsList.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "[F_GNZJ] = @F_GNZJ,";
                    parmsList.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                else
                {
                    sql += "[F_GNZJ] = @F_GNZJ,";
                    parmsList.Add(new SQLiteParameter("@F_GNZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += "[L1] = @L1,";
                    parmsList.Add(new SQLiteParameter("@L1", entity.L1));
                }
                else
                {
                    sql += "[L1] = @L1,";
                    parmsList.Add(new SQLiteParameter("@L1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql += "[L10] = @L10,";
                    parmsList.Add(new SQLiteParameter("@L10", entity.L10));
                }
                else
                {
                    sql += "[L10] = @L10,";
                    parmsList.Add(new SQLiteParameter("@L10", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sql += "[L11] = @L11,";
                    parmsList.Add(new SQLiteParameter("@L11", entity.L11));
                }
                else
                {
                    sql += "[L11] = @L11,";
                    parmsList.Add(new SQLiteParameter("@L11", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sql += "[L12] = @L12,";
                    parmsList.Add(new SQLiteParameter("@L12", entity.L12));
                }
                else
                {
                    sql += "[L12] = @L12,";
                    parmsList.Add(new SQLiteParameter("@L12", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sql += "[L13] = @L13,";
                    parmsList.Add(new SQLiteParameter("@L13", entity.L13));
                }
                else
                {
                    sql += "[L13] = @L13,";
                    parmsList.Add(new SQLiteParameter("@L13", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sql += "[L14] = @L14,";
                    parmsList.Add(new SQLiteParameter("@L14", entity.L14));
                }
                else
                {
                    sql += "[L14] = @L14,";
                    parmsList.Add(new SQLiteParameter("@L14", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sql += "[L15] = @L15,";
                    parmsList.Add(new SQLiteParameter("@L15", entity.L15));
                }
                else
                {
                    sql += "[L15] = @L15,";
                    parmsList.Add(new SQLiteParameter("@L15", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sql += "[L16] = @L16,";
                    parmsList.Add(new SQLiteParameter("@L16", entity.L16));
                }
                else
                {
                    sql += "[L16] = @L16,";
                    parmsList.Add(new SQLiteParameter("@L16", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sql += "[L17] = @L17,";
                    parmsList.Add(new SQLiteParameter("@L17", entity.L17));
                }
                else
                {
                    sql += "[L17] = @L17,";
                    parmsList.Add(new SQLiteParameter("@L17", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sql += "[L18] = @L18,";
                    parmsList.Add(new SQLiteParameter("@L18", entity.L18));
                }
                else
                {
                    sql += "[L18] = @L18,";
                    parmsList.Add(new SQLiteParameter("@L18", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sql += "[L19] = @L19,";
                    parmsList.Add(new SQLiteParameter("@L19", entity.L19));
                }
                else
                {
                    sql += "[L19] = @L19,";
                    parmsList.Add(new SQLiteParameter("@L19", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += "[L2] = @L2,";
                    parmsList.Add(new SQLiteParameter("@L2", entity.L2));
                }
                else
                {
                    sql += "[L2] = @L2,";
                    parmsList.Add(new SQLiteParameter("@L2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L20))
                {
                    sql += "[L20] = @L20,";
                    parmsList.Add(new SQLiteParameter("@L20", entity.L20));
                }
                else
                {
                    sql += "[L20] = @L20,";
                    parmsList.Add(new SQLiteParameter("@L20", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L21))
                {
                    sql += "[L21] = @L21,";
                    parmsList.Add(new SQLiteParameter("@L21", entity.L21));
                }
                else
                {
                    sql += "[L21] = @L21,";
                    parmsList.Add(new SQLiteParameter("@L21", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L22))
                {
                    sql += "[L22] = @L22,";
                    parmsList.Add(new SQLiteParameter("@L22", entity.L22));
                }
                else
                {
                    sql += "[L22] = @L22,";
                    parmsList.Add(new SQLiteParameter("@L22", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L23))
                {
                    sql += "[L23] = @L23,";
                    parmsList.Add(new SQLiteParameter("@L23", entity.L23));
                }
                else
                {
                    sql += "[L23] = @L23,";
                    parmsList.Add(new SQLiteParameter("@L23", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L24))
                {
                    sql += "[L24] = @L24,";
                    parmsList.Add(new SQLiteParameter("@L24", entity.L24));
                }
                else
                {
                    sql += "[L24] = @L24,";
                    parmsList.Add(new SQLiteParameter("@L24", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L25))
                {
                    sql += "[L25] = @L25,";
                    parmsList.Add(new SQLiteParameter("@L25", entity.L25));
                }
                else
                {
                    sql += "[L25] = @L25,";
                    parmsList.Add(new SQLiteParameter("@L25", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L26))
                {
                    sql += "[L26] = @L26,";
                    parmsList.Add(new SQLiteParameter("@L26", entity.L26));
                }
                else
                {
                    sql += "[L26] = @L26,";
                    parmsList.Add(new SQLiteParameter("@L26", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L27))
                {
                    sql += "[L27] = @L27,";
                    parmsList.Add(new SQLiteParameter("@L27", entity.L27));
                }
                else
                {
                    sql += "[L27] = @L27,";
                    parmsList.Add(new SQLiteParameter("@L27", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += "[L3] = @L3,";
                    parmsList.Add(new SQLiteParameter("@L3", entity.L3));
                }
                else
                {
                    sql += "[L3] = @L3,";
                    parmsList.Add(new SQLiteParameter("@L3", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += "[L4] = @L4,";
                    parmsList.Add(new SQLiteParameter("@L4", entity.L4));
                }
                else
                {
                    sql += "[L4] = @L4,";
                    parmsList.Add(new SQLiteParameter("@L4", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += "[L5] = @L5,";
                    parmsList.Add(new SQLiteParameter("@L5", entity.L5));
                }
                else
                {
                    sql += "[L5] = @L5,";
                    parmsList.Add(new SQLiteParameter("@L5", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql += "[L6] = @L6,";
                    parmsList.Add(new SQLiteParameter("@L6", entity.L6));
                }
                else
                {
                    sql += "[L6] = @L6,";
                    parmsList.Add(new SQLiteParameter("@L6", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql += "[L7] = @L7,";
                    parmsList.Add(new SQLiteParameter("@L7", entity.L7));
                }
                else
                {
                    sql += "[L7] = @L7,";
                    parmsList.Add(new SQLiteParameter("@L7", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql += "[L8] = @L8,";
                    parmsList.Add(new SQLiteParameter("@L8", entity.L8));
                }
                else
                {
                    sql += "[L8] = @L8,";
                    parmsList.Add(new SQLiteParameter("@L8", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql += "[L9] = @L9,";
                    parmsList.Add(new SQLiteParameter("@L9", entity.L9));
                }
                else
                {
                    sql += "[L9] = @L9,";
                    parmsList.Add(new SQLiteParameter("@L9", DBNull.Value));
                }
                // MBMC is the last assigned column. ZJ is deliberately absent from the set list
                // because it identifies the row to change and is never rewritten.
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "[MBMC] = @MBMC,";
                    parmsList.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                else
                {
                    sql += "[MBMC] = @MBMC,";
                    parmsList.Add(new SQLiteParameter("@MBMC", DBNull.Value));
                }
                // Removes the comma after the last assignment. Example: "set [CZWDBH] =
                // @CZWDBH,[MBMC] = @MBMC," ends as "... [MBMC] = @MBMC" before the where clause is
                // added. Since every column is always emitted, at least one comma is always
                // present.
                sql = sql.Substring(0,sql.Length-1);
                // The update matches on ZJ, the same key used by the GUID lookup and the GUID
                // delete, so it changes every row whose ZJ equals the entity's value.
                sql += " where ZJ = @ZJ";
                // Unlike the set branches, ZJ gets no DBNull fallback: the entity's value is
                // passed as it is.
                parmsList.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                // ExecuteCompilation's result is returned as it is; callers judge success from it.
                int result = this.ExecuteCompilation(sql,parmsList, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                // Rethrown like the other methods, so the caller sees the original exception type.
                throw ex;
            }
        }
        /// <summary>
        /// 根据GUID主键删除UC_SB_GY_27L实体数据。
        /// </summary>
        /// <param name="deleteGUID">GUID主键。</param>
        /// <returns>结果值。</returns>
        public int DeleteUC_SB_GY_27L(string deleteGUID)
        {
            try
            {
                // Deletes by the ZJ key, bound as @DeleteGUID, so the GUID text is never spliced
                // into the statement.
                string sql = "delete from [UC_SB_GY_27L] where [ZJ] = @DeleteGUID";
                List<SQLiteParameter> parmsList = new List<SQLiteParameter>();
                parmsList.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));
                // The value from ExecuteCompilation is returned unchanged, the same as for insert
                // and update.
                int result = this.ExecuteCompilation(sql,parmsList, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                // Failures are rethrown to the caller rather than reported through the return
                // value.
                throw ex;
            }
        }
        /// <summary>
        /// 根据CZWDBH删除UC_SB_GY_27L。
        /// </summary>
        /// <param name="CZWDBH">CZWDBH值。</param>
        /// <returns>结果值。</returns>
        public int DeleteUC_SB_GY_27LByCZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike the GUID delete, CZWDBH is not the key, so this removes every row sharing
                // the given CZWDBH value in one statement.
                string sql = "delete from [UC_SB_GY_27L] where [CZWDBH] = @CZWDBH";
                List<SQLiteParameter> parmsList = new List<SQLiteParameter>();
                parmsList.Add(new SQLiteParameter("@CZWDBH", CZWDBH));
                // The result of ExecuteCompilation is passed straight back to the caller.
                int result = this.ExecuteCompilation(sql,parmsList, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                // Same rethrow pattern as every other method of this class; the caller handles all
                // failures.
                throw ex;
            }
        }

    }
}
