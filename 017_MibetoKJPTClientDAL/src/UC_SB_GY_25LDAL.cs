/*
 * Reads and writes rows of the SQLite table [UC_SB_GY_25L] as UC_SB_GY_25LEntity objects. Each
 * method builds parameterized SQL text and passes it to the ExecuteQuery or ExecuteCompilation
 * helpers it gets from the SqlLiteSbDBDAL base class. The constructor fills a column-to-property
 * map, and every select method sends that map with its SQL so result rows can become entities.
 * Lookup, listing and filtering return null instead of an empty list when nothing matches. Insert
 * writes only the fields that carry a value, while update rewrites every non-key column of the row
 * whose ZJ matches, so update needs a fully filled entity. Rows can be deleted singly by ZJ or in
 * bulk by CZWDBH.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_GY_25L数据操作类:UC_SB_GY_25L
    /// </summary>
    public class UC_SB_GY_25LDAL : SqlLiteSbDBDAL
    {
        /// <summary>
        /// Column-name to property-name map handed to ExecuteQuery by the three select methods.
        /// Each entry maps a name to itself. It is held per instance, is filled only in the
        /// constructor, and has 30 entries: CZWDBH, CZWDXH, F_GNZJ, L1 to L25, MBMC and ZJ.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Registers each mapped column once. Dictionary.Add throws ArgumentException on a repeated
        /// key, so adding a column here that is already listed makes construction of this class
        /// fail.
        /// </summary>
        public UC_SB_GY_25LDAL()
        {
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("F_GNZJ", "F_GNZJ");
            entityMap.Add("L1", "L1");
            // Keys follow ordinal string order (L1, then L10 to L19, then L2, L20 and so on), the
            // same order the SQL builders below use; the order has no effect on dictionary
            // lookups.
            entityMap.Add("L10", "L10");
            entityMap.Add("L11", "L11");
            entityMap.Add("L12", "L12");
            entityMap.Add("L13", "L13");
            entityMap.Add("L14", "L14");
            entityMap.Add("L15", "L15");
            entityMap.Add("L16", "L16");
            entityMap.Add("L17", "L17");
            entityMap.Add("L18", "L18");
            entityMap.Add("L19", "L19");
            entityMap.Add("L2", "L2");
            entityMap.Add("L20", "L20");
            entityMap.Add("L21", "L21");
            entityMap.Add("L22", "L22");
            entityMap.Add("L23", "L23");
            entityMap.Add("L24", "L24");
            entityMap.Add("L25", "L25");
            entityMap.Add("L3", "L3");
            entityMap.Add("L4", "L4");
            entityMap.Add("L5", "L5");
            entityMap.Add("L6", "L6");
            entityMap.Add("L7", "L7");
            entityMap.Add("L8", "L8");
            entityMap.Add("L9", "L9");
            entityMap.Add("MBMC", "MBMC");
            // ZJ is the key column: the single-row lookup, the update and the single-row delete
            // all match on it.
            entityMap.Add("ZJ", "ZJ");
        }
        #region 基础方法

        /// <summary>
        /// 查询单个UC_SB_GY_25L实体
        /// </summary>
        /// <param name="queryGUID">实体GUID</param>
        /// <returns></returns>
        public UC_SB_GY_25LEntity QueryUC_SB_GY_25LByGUID(string queryGUID)
        {
            // This try/catch, like the one in every method below, only rethrows. Database errors
            // and a NullReferenceException from a null argument therefore reach the caller with
            // their original exception type.
            try
            {
                // The id is bound as a parameter rather than spliced into the text, so quotes or
                // other SQL characters in queryGUID are compared as plain data.
                string sql = "select * from [UC_SB_GY_25L] where [ZJ] = @QueryGUID";
                // The parameter name must match the placeholder in the SQL text exactly, including
                // the @ prefix.
                List<SQLiteParameter> parameters = new List<SQLiteParameter>
                {
                    new SQLiteParameter("@QueryGUID",queryGUID)
                };
                // The SQL, its single parameter and entityMap are handed to the base-class helper,
                // which runs the select and returns the rows as a list of entities.
                List<UC_SB_GY_25LEntity> entitys = ExecuteQuery<UC_SB_GY_25LEntity>(sql, parameters,CommandType.Text,entityMap);
                // If several rows share the ZJ value, only the first one returned is used. No
                // order by is given, so which row that is depends on SQLite. An id with no match
                // gives an empty list and the method returns null.
                if (entitys.Count > 0)
                {
                    return entitys[0];
                }
                else
                {
                    // Callers must null-check the result: a missing id yields null rather than an
                    // exception.
                    return null;
                }
            }
            catch (Exception excp)
            {
                throw excp;
            }
        }

        /// <summary>
        /// 获取全部UC_SB_GY_25L实体
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GY_25LEntity> QueryUC_SB_GY_25LAll()
        {
            try
            {
                // Lists the whole table with no filter and no ordering, so row order is whatever
                // SQLite returns.
                string sql = "select * from [UC_SB_GY_25L]";
                // This ExecuteQuery overload takes no parameter list because the SQL has no
                // placeholders.
                List<UC_SB_GY_25LEntity> entitys = ExecuteQuery<UC_SB_GY_25LEntity>(sql, CommandType.Text,entityMap);
                if (entitys.Count > 0)
                {
                    return entitys;
                }
                else
                {
                    // An empty table yields null, not an empty list, so a caller that loops over
                    // the result without a null check throws NullReferenceException.
                    return null;
                }
            }
            catch (Exception excp)
            {
                throw excp;
            }
        }

        /// <summary>
        /// 获取UC_SB_GY_25L实体集合 如果GUID为""则不作为查询条件,其余为等值查询
        /// </summary>
        /// <param name="entity">Entity对象</param>
        /// <returns></returns>
        public List<UC_SB_GY_25LEntity> ScreenUC_SB_GY_25L(UC_SB_GY_25LEntity entity)
        {
            // Builds an equality filter from whichever fields of entity are set. A field left null
            // or empty puts no condition on its column, and all conditions are joined with AND, so
            // a row must match every set field. ZJ is handled like every other field.
            try
            {
                // One parameter is added for each condition appended, under the same @name as its
                // placeholder, so placeholders and values always pair up.
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                // "where 1=1" is always true. It lets every filter below start with " and" without
                // tracking whether it is the first. Example: CZWDBH = "A" and L3 = "x", with all
                // else empty, give "select * from [UC_SB_GY_25L] where 1=1 and [CZWDBH] = @CZWDBH
                // and [L3] = @L3" with two parameters.
                string sql = "select * from [UC_SB_GY_25L] where 1=1";
                // An empty string counts as unset, so this method cannot search for rows whose
                // column holds exactly "".
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] = @CZWDBH";
                    parameters.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null rather than with IsNullOrEmpty, so any
                // non-null value becomes a filter.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += " and [F_GNZJ] = @F_GNZJ";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                // The L fields are checked in ordinal string order (L1, L10 to L19, L2, L20 and
                // on). The order only changes the text of the SQL, not which rows match.
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += " and [L1] = @L1";
                    parameters.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql += " and [L10] = @L10";
                    parameters.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sql += " and [L11] = @L11";
                    parameters.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sql += " and [L12] = @L12";
                    parameters.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sql += " and [L13] = @L13";
                    parameters.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sql += " and [L14] = @L14";
                    parameters.Add(new SQLiteParameter("@L14", entity.L14));
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sql += " and [L15] = @L15";
                    parameters.Add(new SQLiteParameter("@L15", entity.L15));
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sql += " and [L16] = @L16";
                    parameters.Add(new SQLiteParameter("@L16", entity.L16));
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sql += " and [L17] = @L17";
                    parameters.Add(new SQLiteParameter("@L17", entity.L17));
                }
                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sql += " and [L18] = @L18";
                    parameters.Add(new SQLiteParameter("@L18", entity.L18));
                }
                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sql += " and [L19] = @L19";
                    parameters.Add(new SQLiteParameter("@L19", entity.L19));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += " and [L2] = @L2";
                    parameters.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L20))
                {
                    sql += " and [L20] = @L20";
                    parameters.Add(new SQLiteParameter("@L20", entity.L20));
                }
                if (!string.IsNullOrEmpty(entity.L21))
                {
                    sql += " and [L21] = @L21";
                    parameters.Add(new SQLiteParameter("@L21", entity.L21));
                }
                if (!string.IsNullOrEmpty(entity.L22))
                {
                    sql += " and [L22] = @L22";
                    parameters.Add(new SQLiteParameter("@L22", entity.L22));
                }
                if (!string.IsNullOrEmpty(entity.L23))
                {
                    sql += " and [L23] = @L23";
                    parameters.Add(new SQLiteParameter("@L23", entity.L23));
                }
                if (!string.IsNullOrEmpty(entity.L24))
                {
                    sql += " and [L24] = @L24";
                    parameters.Add(new SQLiteParameter("@L24", entity.L24));
                }
                if (!string.IsNullOrEmpty(entity.L25))
                {
                    sql += " and [L25] = @L25";
                    parameters.Add(new SQLiteParameter("@L25", entity.L25));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += " and [L3] = @L3";
                    parameters.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += " and [L4] = @L4";
                    parameters.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += " and [L5] = @L5";
                    parameters.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql += " and [L6] = @L6";
                    parameters.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql += " and [L7] = @L7";
                    parameters.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql += " and [L8] = @L8";
                    parameters.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql += " and [L9] = @L9";
                    parameters.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += " and [MBMC] = @MBMC";
                    parameters.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] = @ZJ";
                    // ZJ is an ordinary filter here. Setting it narrows the result to the rows
                    // with that key and returns them as a list, where QueryUC_SB_GY_25LByGUID
                    // returns a single entity.
                    parameters.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // With no field set, the SQL stays "select * from [UC_SB_GY_25L] where 1=1" with
                // an empty parameter list and returns the whole table, like QueryUC_SB_GY_25LAll.
                List<UC_SB_GY_25LEntity> entitys = ExecuteQuery<UC_SB_GY_25LEntity>(sql, parameters,CommandType.Text,entityMap);
                if (entitys.Count > 0)
                {
                    return entitys;
                }
                else
                {
                    // As in the other select methods, no match gives null rather than an empty
                    // list.
                    return null;
                }
            }
            catch (Exception excp)
            {
                throw excp;
            }
        }

        /// <summary>
        /// 插入UC_SB_GY_25L实体记录
        /// </summary>
        /// <param name="entity">UC_SB_GY_25L实体</param>
        /// <returns></returns>
        public int InsertUC_SB_GY_25L(UC_SB_GY_25LEntity entity)
        {
            // Builds the insert in two passes over the same fields, using the same tests in the
            // same order. The first pass writes the column list; the second writes the matching
            // placeholders and parameters. A change to one pass must be copied to the other, or
            // columns and values will pair up wrongly or differ in count.
            try
            {
                // Only fields with a value are listed. A column left out takes the table's
                // default, or NULL if it has none, so empty strings on the entity are never stored
                // as "".
                string sql = "insert into [UC_SB_GY_25L](";
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // CZWDXH again uses a plain null test, the same test the values pass applies
                // below.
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
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ is written only when set. The method does not generate a key, so the
                    // caller must supply one if the table needs it.
                    sql += "[ZJ],";
                }
                // Each column name was appended with a trailing comma, and this drops the last
                // one. Example: with CZWDBH and ZJ set, "insert into
                // [UC_SB_GY_25L]([CZWDBH],[ZJ]," becomes "insert into
                // [UC_SB_GY_25L]([CZWDBH],[ZJ]".
                sql = sql.Substring(0, sql.Length - 1);
                // Closes the column list and opens the values list that the second pass fills.
                sql += ") values (";
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                // Second pass. Its conditions mirror the first pass one for one, so the n-th
                // placeholder lines up with the n-th listed column.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parameters.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    // The parameter takes the raw CZWDXH value, whatever its type, and leaves the
                    // conversion to the SQLite provider.
                    parameters.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "@F_GNZJ,";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += "@L1,";
                    parameters.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql += "@L10,";
                    parameters.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sql += "@L11,";
                    parameters.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sql += "@L12,";
                    parameters.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sql += "@L13,";
                    parameters.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sql += "@L14,";
                    parameters.Add(new SQLiteParameter("@L14", entity.L14));
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sql += "@L15,";
                    parameters.Add(new SQLiteParameter("@L15", entity.L15));
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sql += "@L16,";
                    parameters.Add(new SQLiteParameter("@L16", entity.L16));
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sql += "@L17,";
                    parameters.Add(new SQLiteParameter("@L17", entity.L17));
                }
                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sql += "@L18,";
                    parameters.Add(new SQLiteParameter("@L18", entity.L18));
                }
                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sql += "@L19,";
                    parameters.Add(new SQLiteParameter("@L19", entity.L19));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += "@L2,";
                    parameters.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L20))
                {
                    sql += "@L20,";
                    parameters.Add(new SQLiteParameter("@L20", entity.L20));
                }
                if (!string.IsNullOrEmpty(entity.L21))
                {
                    sql += "@L21,";
                    parameters.Add(new SQLiteParameter("@L21", entity.L21));
                }
                if (!string.IsNullOrEmpty(entity.L22))
                {
                    sql += "@L22,";
                    parameters.Add(new SQLiteParameter("@L22", entity.L22));
                }
                if (!string.IsNullOrEmpty(entity.L23))
                {
                    sql += "@L23,";
                    parameters.Add(new SQLiteParameter("@L23", entity.L23));
                }
                if (!string.IsNullOrEmpty(entity.L24))
                {
                    sql += "@L24,";
                    parameters.Add(new SQLiteParameter("@L24", entity.L24));
                }
                if (!string.IsNullOrEmpty(entity.L25))
                {
                    sql += "@L25,";
                    parameters.Add(new SQLiteParameter("@L25", entity.L25));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += "@L3,";
                    parameters.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += "@L4,";
                    parameters.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += "@L5,";
                    parameters.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql += "@L6,";
                    parameters.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql += "@L7,";
                    parameters.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql += "@L8,";
                    parameters.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql += "@L9,";
                    parameters.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "@MBMC,";
                    parameters.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameters.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // The same trailing-comma trim as the column list. The finished example reads
                // "insert into [UC_SB_GY_25L]([CZWDBH],[ZJ]) values (@CZWDBH,@ZJ)" with two
                // parameters.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Returns the base-class ExecuteCompilation result to the caller unchanged.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception excp)
            {
                throw excp;
            }
        }


        /// <summary>
        /// 修改UC_SB_GY_25L实体记录
        /// </summary>
        /// <param name="entity">UC_SB_GY_25L实体</param>
        /// <returns></returns>
        public int UpdateUC_SB_GY_25L(UC_SB_GY_25LEntity entity)
        {
            // Rewrites every column except ZJ in the row whose ZJ equals entity.ZJ. Unlike insert,
            // it never skips a field, so an unset property clears the stored value. To change one
            // column, first load the row (for example with QueryUC_SB_GY_25LByGUID), change that
            // property, then pass the whole entity.
            try
            {
                string sql = "update [UC_SB_GY_25L] set ";
                // Ends up holding 29 SET parameters plus @ZJ for the where clause.
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                // Both branches append the same assignment text. They differ only in the value
                // bound: the field's own value, or DBNull.Value when the field is null or empty.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    // DBNull.Value binds SQL NULL, so an empty string on the entity is stored as
                    // NULL, not as "".
                    parameters.Add(new SQLiteParameter("@CZWDBH", DBNull.Value));
                }
                // As elsewhere, CZWDXH is tested only against null; any non-null value is written
                // as given.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    // A null CZWDXH also clears the column to NULL, the same as the string fields.
                    parameters.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "[F_GNZJ] = @F_GNZJ,";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                else
                {
                    sql += "[F_GNZJ] = @F_GNZJ,";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += "[L1] = @L1,";
                    parameters.Add(new SQLiteParameter("@L1", entity.L1));
                }
                else
                {
                    sql += "[L1] = @L1,";
                    parameters.Add(new SQLiteParameter("@L1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql += "[L10] = @L10,";
                    parameters.Add(new SQLiteParameter("@L10", entity.L10));
                }
                else
                {
                    sql += "[L10] = @L10,";
                    parameters.Add(new SQLiteParameter("@L10", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sql += "[L11] = @L11,";
                    parameters.Add(new SQLiteParameter("@L11", entity.L11));
                }
                else
                {
                    sql += "[L11] = @L11,";
                    parameters.Add(new SQLiteParameter("@L11", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sql += "[L12] = @L12,";
                    parameters.Add(new SQLiteParameter("@L12", entity.L12));
                }
                else
                {
                    sql += "[L12] = @L12,";
                    parameters.Add(new SQLiteParameter("@L12", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sql += "[L13] = @L13,";
                    parameters.Add(new SQLiteParameter("@L13", entity.L13));
                }
                else
                {
                    sql += "[L13] = @L13,";
                    parameters.Add(new SQLiteParameter("@L13", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sql += "[L14] = @L14,";
                    parameters.Add(new SQLiteParameter("@L14", entity.L14));
                }
                else
                {
                    sql += "[L14] = @L14,";
                    parameters.Add(new SQLiteParameter("@L14", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sql += "[L15] = @L15,";
                    parameters.Add(new SQLiteParameter("@L15", entity.L15));
                }
                else
                {
                    sql += "[L15] = @L15,";
                    parameters.Add(new SQLiteParameter("@L15", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sql += "[L16] = @L16,";
                    parameters.Add(new SQLiteParameter("@L16", entity.L16));
                }
                else
                {
                    sql += "[L16] = @L16,";
                    parameters.Add(new SQLiteParameter("@L16", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sql += "[L17] = @L17,";
                    parameters.Add(new SQLiteParameter("@L17", entity.L17));
                }
                else
                {
                    sql += "[L17] = @L17,";
                    parameters.Add(new SQLiteParameter("@L17", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sql += "[L18] = @L18,";
                    parameters.Add(new SQLiteParameter("@L18", entity.L18));
                }
                else
                {
                    sql += "[L18] = @L18,";
                    parameters.Add(new SQLiteParameter("@L18", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sql += "[L19] = @L19,";
                    parameters.Add(new SQLiteParameter("@L19", entity.L19));
                }
                else
                {
                    sql += "[L19] = @L19,";
                    parameters.Add(new SQLiteParameter("@L19", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += "[L2] = @L2,";
                    parameters.Add(new SQLiteParameter("@L2", entity.L2));
                }
                else
                {
                    sql += "[L2] = @L2,";
                    parameters.Add(new SQLiteParameter("@L2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L20))
                {
                    sql += "[L20] = @L20,";
                    parameters.Add(new SQLiteParameter("@L20", entity.L20));
                }
                else
                {
                    sql += "[L20] = @L20,";
                    parameters.Add(new SQLiteParameter("@L20", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L21))
                {
                    sql += "[L21] = @L21,";
                    parameters.Add(new SQLiteParameter("@L21", entity.L21));
                }
                else
                {
                    sql += "[L21] = @L21,";
                    parameters.Add(new SQLiteParameter("@L21", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L22))
                {
                    sql += "[L22] = @L22,";
                    parameters.Add(new SQLiteParameter("@L22", entity.L22));
                }
                else
                {
                    sql += "[L22] = @L22,";
                    parameters.Add(new SQLiteParameter("@L22", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L23))
                {
                    sql += "[L23] = @L23,";
                    parameters.Add(new SQLiteParameter("@L23", entity.L23));
                }
                else
                {
                    sql += "[L23] = @L23,";
                    parameters.Add(new SQLiteParameter("@L23", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L24))
                {
                    sql += "[L24] = @L24,";
                    parameters.Add(new SQLiteParameter("@L24", entity.L24));
                }
                else
                {
                    sql += "[L24] = @L24,";
                    parameters.Add(new SQLiteParameter("@L24", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L25))
                {
                    sql += "[L25] = @L25,";
                    parameters.Add(new SQLiteParameter("@L25", entity.L25));
                }
                else
                {
                    sql += "[L25] = @L25,";
                    parameters.Add(new SQLiteParameter("@L25", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += "[L3] = @L3,";
                    parameters.Add(new SQLiteParameter("@L3", entity.L3));
                }
                else
                {
                    sql += "[L3] = @L3,";
                    parameters.Add(new SQLiteParameter("@L3", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += "[L4] = @L4,";
                    parameters.Add(new SQLiteParameter("@L4", entity.L4));
                }
                else
                {
                    sql += "[L4] = @L4,";
                    parameters.Add(new SQLiteParameter("@L4", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += "[L5] = @L5,";
                    parameters.Add(new SQLiteParameter("@L5", entity.L5));
                }
                else
                {
                    sql += "[L5] = @L5,";
                    parameters.Add(new SQLiteParameter("@L5", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql += "[L6] = @L6,";
                    parameters.Add(new SQLiteParameter("@L6", entity.L6));
                }
                else
                {
                    sql += "[L6] = @L6,";
                    parameters.Add(new SQLiteParameter("@L6", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql += "[L7] = @L7,";
                    parameters.Add(new SQLiteParameter("@L7", entity.L7));
                }
                else
                {
                    sql += "[L7] = @L7,";
                    parameters.Add(new SQLiteParameter("@L7", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql += "[L8] = @L8,";
                    parameters.Add(new SQLiteParameter("@L8", entity.L8));
                }
                else
                {
                    sql += "[L8] = @L8,";
                    parameters.Add(new SQLiteParameter("@L8", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql += "[L9] = @L9,";
                    parameters.Add(new SQLiteParameter("@L9", entity.L9));
                }
                else
                {
                    sql += "[L9] = @L9,";
                    parameters.Add(new SQLiteParameter("@L9", DBNull.Value));
                }
                // MBMC is the last assignment. ZJ never appears in the set list, so this method
                // cannot change a row's key.
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "[MBMC] = @MBMC,";
                    parameters.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                else
                {
                    sql += "[MBMC] = @MBMC,";
                    parameters.Add(new SQLiteParameter("@MBMC", DBNull.Value));
                }
                // The set list always holds 29 assignments, so this always removes a real trailing
                // comma before the where clause is added.
                sql = sql.Substring(0, sql.Length - 1);
                // The where clause limits the change to rows with this ZJ. If none match, SQL
                // updates nothing and no error is raised.
                sql += " where ZJ = @ZJ";
                // @ZJ is bound straight from entity.ZJ, without the empty check used for the other
                // fields.
                parameters.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                // Returns the base-class ExecuteCompilation result to the caller unchanged.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception excp)
            {
                throw excp;
            }
        }

        /// <summary>
        /// 删除UC_SB_GY_25L单个实体记录
        /// </summary>
        /// <param name="deleteGUID">实体GUID</param>
        /// <returns></returns>
        public int DeleteUC_SB_GY_25L(string deleteGUID)
        {
            try
            {
                // Deletes the rows whose ZJ equals deleteGUID. The id is bound as a parameter, so
                // its characters are compared as data.
                string sql = "delete from [UC_SB_GY_25L] where [ZJ] = @DeleteGUID";
                List<SQLiteParameter> parameters = new List<SQLiteParameter>
                {
                    new SQLiteParameter("@DeleteGUID",deleteGUID)
                };
                // When no row matches, the SQL delete removes nothing and raises no error. The
                // result is whatever ExecuteCompilation returns.
                return ExecuteCompilation(sql, parameters,CommandType.Text);
            }
            catch (Exception excp)
            {
                throw excp;
            }
        }

        /// <summary>
        /// 按CZWDBH删除UC_SB_GY_25L实体记录
        /// </summary>
        /// <param name="CZWDBH">CZWDBH值</param>
        /// <returns></returns>
        public int DeleteUC_SB_GY_25LByCZWDBH(string CZWDBH)
        {
            // Removes every row whose CZWDBH equals the argument, which may be many rows, unlike
            // DeleteUC_SB_GY_25L, which matches on the ZJ key.
            try
            {
                // Matching is exact equality on CZWDBH; no pattern or partial match is applied.
                string sql = "delete from [UC_SB_GY_25L] where [CZWDBH] = @CZWDBH";
                List<SQLiteParameter> parameters = new List<SQLiteParameter>
                {
                    new SQLiteParameter("@CZWDBH",CZWDBH)
                };
                // Returns the base-class ExecuteCompilation result to the caller unchanged.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception excp)
            {
                throw excp;
            }
        }
        #endregion
    }
}
