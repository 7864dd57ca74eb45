/*
 * Reads and writes rows of the SQLite table UC_SB_GY_28L as UC_SB_GY_28LEntity objects, using the
 * inherited ExecuteQuery and ExecuteCompilation helpers. Every statement is assembled as text with
 * @-named SQLiteParameter values, so user data never enters the SQL string itself. Reads pass the
 * column-to-property map built in the constructor, so results come back as entity lists. Insert,
 * filter and update walk the same fixed set of columns in the same order. In that walk an empty
 * string or a null nullable counts as "no value": it is left out of filters and inserts, and it is
 * written as NULL by updates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 类说明：历史数据载入项目DAL,CS端SQLite数据库操作
    /// </summary>
    public class UC_SB_GY_28LDAL : SqlLiteSbDBDAL
    {
        /// <summary>
        /// 实体转换映射关系
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_GY_28LDAL()
        {
            // The map pairs each column name with a property name, and here every key equals its
            // value, so column and property are spelled alike. The map is handed to each
            // ExecuteQuery call in this class. Dictionary.Add throws ArgumentException on a
            // repeated key, so adding a column twice would make the constructor itself fail.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("F_GNZJ", "F_GNZJ");
            // The L columns are listed in string order rather than numeric order (L1, L10 to L19,
            // then L2, L20 and so on). The methods below test the properties in that same order,
            // which keeps edits easy to line up across the class.
            entityMap.Add("L1", "L1");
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
            entityMap.Add("L26", "L26");
            entityMap.Add("L27", "L27");
            entityMap.Add("L28", "L28");
            entityMap.Add("L3", "L3");
            entityMap.Add("L4", "L4");
            entityMap.Add("L5", "L5");
            entityMap.Add("L6", "L6");
            entityMap.Add("L7", "L7");
            entityMap.Add("L8", "L8");
            entityMap.Add("L9", "L9");
            entityMap.Add("MBMC", "MBMC");
            // ZJ is mapped as well, so the key column is filled in on every entity read back,
            // which lets a read entity be passed straight to the update method.
            entityMap.Add("ZJ", "ZJ");
        }

        #region 查询方法

        /// <summary>
        /// 根据GUID查询历史数据载入项目信息
        /// </summary>
        /// <param name="queryGUID">历史数据载入项目的主键</param>
        /// <returns>历史数据载入项目的实体</returns>
        public UC_SB_GY_28LEntity QueryUC_SB_GY_28LByGUID(string queryGUID)
        {
            // Every public method here wraps its work in the same try/catch, which hands any
            // exception back to the caller without logging or recovery.
            try
            {
                // Looks a row up by the ZJ column. The queryGUID value is matched as a plain text
                // equality, so case and formatting must match what is stored.
                string strSql = "select * from [UC_SB_GY_28L] where [ZJ] = @QueryGUID";
                List<SQLiteParameter> lstSqlPara = new List<SQLiteParameter>();
                // The value goes in as a bound parameter rather than being pasted into the SQL
                // text, so quotes or other characters in queryGUID cannot change the statement.
                lstSqlPara.Add(new SQLiteParameter("@QueryGUID", queryGUID));

                // ExecuteQuery is given the statement, its parameters, CommandType.Text and
                // entityMap, and returns the matching rows as entities.
                List<UC_SB_GY_28LEntity> lstEntity = ExecuteQuery<UC_SB_GY_28LEntity>(strSql, lstSqlPara, System.Data.CommandType.Text, entityMap);
                // If more than one row shares the same ZJ value, only the first row ExecuteQuery
                // returns is used and the rest are ignored.
                if (lstEntity.Count > 0)
                {
                    return lstEntity[0];
                }
                
                // A missing row gives null, not an exception, so callers must check the result
                // before reading its properties.
                return null;
            }
            catch (System.Exception ex)
            {
                // The caught exception is thrown again as is. Callers see the same exception type
                // that ExecuteQuery or the parameter setup raised.
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有的历史数据载入项目信息列表
        /// </summary>
        /// <returns>历史数据载入项目的实体列表</returns>
        public List<UC_SB_GY_28LEntity> QueryUC_SB_GY_28LAll()
        {
            try
            {
                // Reads the whole table with no filter and no ORDER BY, so row order is whatever
                // SQLite returns.
                string strSql = "select * from [UC_SB_GY_28L]";
                // Uses the ExecuteQuery overload that takes no parameter list, since this
                // statement has no placeholders.
                List<UC_SB_GY_28LEntity> lstEntity = ExecuteQuery<UC_SB_GY_28LEntity>(strSql, System.Data.CommandType.Text, entityMap);
                // Returns the list only when it has at least one entity. An empty table gives null
                // instead of an empty list.
                if (lstEntity.Count > 0)
                {
                    return lstEntity;
                }

                // Callers that loop over the result must handle null here, for example with a null
                // check or a ?? fallback to an empty list.
                return null;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 多条件查询历史数据载入项目信息
        /// </summary>
        /// <param name="entity">历史数据载入项目的实体</param>
        /// <returns>历史数据载入项目的实体列表</returns>
        public List<UC_SB_GY_28LEntity> ScreenUC_SB_GY_28L(UC_SB_GY_28LEntity entity)
        {
            try
            {
                // The parameter list grows in step with the SQL text: each condition appended
                // below adds exactly one placeholder and one matching parameter.
                List<SQLiteParameter> lstSqlPara = new List<SQLiteParameter>();
                // The constant "1=1" lets every later condition begin with " and " whatever comes
                // before it. If no property is set, the statement stays "select * from
                // [UC_SB_GY_28L] where 1=1" and behaves like QueryUC_SB_GY_28LAll. The entity must
                // not be null, because its properties are read directly.
                string strSql = "select * from [UC_SB_GY_28L] where 1=1";

                // A string property takes part in the filter only when it is neither null nor "".
                // So the filter can never match rows on an empty string value.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and [CZWDBH] = @CZWDBH";
                    lstSqlPara.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is a nullable value and is checked with HasValue, so a value of 0 still
                // adds a condition; only null leaves the column out.
                if (entity.CZWDXH.HasValue)
                {
                    strSql += " and [CZWDXH] = @CZWDXH";
                    lstSqlPara.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                // Each set property adds an exact-match condition joined with AND, so each further
                // value set on the entity narrows the result.
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    strSql += " and [F_GNZJ] = @F_GNZJ";
                    lstSqlPara.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                // The L1 to L28 conditions follow the same pattern. The parameter name in the SQL
                // text and in SQLiteParameter must stay identical for each column, or the
                // statement will find no value for that placeholder.
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    strSql += " and [L1] = @L1";
                    lstSqlPara.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    strSql += " and [L10] = @L10";
                    lstSqlPara.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    strSql += " and [L11] = @L11";
                    lstSqlPara.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    strSql += " and [L12] = @L12";
                    lstSqlPara.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    strSql += " and [L13] = @L13";
                    lstSqlPara.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    strSql += " and [L14] = @L14";
                    lstSqlPara.Add(new SQLiteParameter("@L14", entity.L14));
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    strSql += " and [L15] = @L15";
                    lstSqlPara.Add(new SQLiteParameter("@L15", entity.L15));
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    strSql += " and [L16] = @L16";
                    lstSqlPara.Add(new SQLiteParameter("@L16", entity.L16));
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    strSql += " and [L17] = @L17";
                    lstSqlPara.Add(new SQLiteParameter("@L17", entity.L17));
                }
                if (!string.IsNullOrEmpty(entity.L18))
                {
                    strSql += " and [L18] = @L18";
                    lstSqlPara.Add(new SQLiteParameter("@L18", entity.L18));
                }
                if (!string.IsNullOrEmpty(entity.L19))
                {
                    strSql += " and [L19] = @L19";
                    lstSqlPara.Add(new SQLiteParameter("@L19", entity.L19));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    strSql += " and [L2] = @L2";
                    lstSqlPara.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L20))
                {
                    strSql += " and [L20] = @L20";
                    lstSqlPara.Add(new SQLiteParameter("@L20", entity.L20));
                }
                if (!string.IsNullOrEmpty(entity.L21))
                {
                    strSql += " and [L21] = @L21";
                    lstSqlPara.Add(new SQLiteParameter("@L21", entity.L21));
                }
                if (!string.IsNullOrEmpty(entity.L22))
                {
                    strSql += " and [L22] = @L22";
                    lstSqlPara.Add(new SQLiteParameter("@L22", entity.L22));
                }
                if (!string.IsNullOrEmpty(entity.L23))
                {
                    strSql += " and [L23] = @L23";
                    lstSqlPara.Add(new SQLiteParameter("@L23", entity.L23));
                }
                if (!string.IsNullOrEmpty(entity.L24))
                {
                    strSql += " and [L24] = @L24";
                    lstSqlPara.Add(new SQLiteParameter("@L24", entity.L24));
                }
                if (!string.IsNullOrEmpty(entity.L25))
                {
                    strSql += " and [L25] = @L25";
                    lstSqlPara.Add(new SQLiteParameter("@L25", entity.L25));
                }
                if (!string.IsNullOrEmpty(entity.L26))
                {
                    strSql += " and [L26] = @L26";
                    lstSqlPara.Add(new SQLiteParameter("@L26", entity.L26));
                }
                if (!string.IsNullOrEmpty(entity.L27))
                {
                    strSql += " and [L27] = @L27";
                    lstSqlPara.Add(new SQLiteParameter("@L27", entity.L27));
                }
                // L28 follows the same rule as the other L columns: it is left out of the filter
                // when empty.
                if (!string.IsNullOrEmpty(entity.L28))
                {
                    strSql += " and [L28] = @L28";
                    lstSqlPara.Add(new SQLiteParameter("@L28", entity.L28));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    strSql += " and [L3] = @L3";
                    lstSqlPara.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    strSql += " and [L4] = @L4";
                    lstSqlPara.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    strSql += " and [L5] = @L5";
                    lstSqlPara.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    strSql += " and [L6] = @L6";
                    lstSqlPara.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    strSql += " and [L7] = @L7";
                    lstSqlPara.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    strSql += " and [L8] = @L8";
                    lstSqlPara.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    strSql += " and [L9] = @L9";
                    lstSqlPara.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    strSql += " and [MBMC] = @MBMC";
                    lstSqlPara.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                // ZJ can be combined with the other conditions, so a key lookup through this
                // method also checks the other set fields against that row.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [ZJ] = @ZJ";
                    lstSqlPara.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }

                // Example: an entity with only CZWDXH = 3 and L1 = "a" set builds "select * from
                // [UC_SB_GY_28L] where 1=1 and [CZWDXH] = @CZWDXH and [L1] = @L1" with two
                // parameters, and any row must match both.
                List<UC_SB_GY_28LEntity> lstEntity = ExecuteQuery<UC_SB_GY_28LEntity>(strSql, lstSqlPara, System.Data.CommandType.Text, entityMap);
                if (lstEntity.Count > 0)
                {
                    return lstEntity;
                }

                // As with the full read, no match gives null rather than an empty list.
                return null;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 记录操作方法

        /// <summary>
        /// 插入历史数据载入项目信息
        /// </summary>
        /// <param name="entity">历史数据载入项目的实体</param>
        /// <returns>SQL命令执行后反映数据表操作情况</returns>
        public int InsertUC_SB_GY_28L(UC_SB_GY_28LEntity entity)
        {
            // The insert statement is built in two passes over the entity: the column list first,
            // then the matching values list.
            try
            {
                // The opening parenthesis is appended here so the column names can follow
                // directly, each with a trailing comma.
                string strSql = "insert into [UC_SB_GY_28L](";

                // Only non-empty properties become columns, so omitted columns take the table's
                // default or NULL.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH],";
                }
                // A CZWDXH of 0 is inserted, while null leaves the column out.
                if (entity.CZWDXH.HasValue)
                {
                    strSql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    strSql += "[F_GNZJ],";
                }
                // The column list keeps the same order as the filter method. Order matters here
                // because the values pass below must list placeholders in exactly this sequence.
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    strSql += "[L1],";
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    strSql += "[L10],";
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    strSql += "[L11],";
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    strSql += "[L12],";
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    strSql += "[L13],";
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    strSql += "[L14],";
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    strSql += "[L15],";
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    strSql += "[L16],";
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    strSql += "[L17],";
                }
                if (!string.IsNullOrEmpty(entity.L18))
                {
                    strSql += "[L18],";
                }
                if (!string.IsNullOrEmpty(entity.L19))
                {
                    strSql += "[L19],";
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    strSql += "[L2],";
                }
                if (!string.IsNullOrEmpty(entity.L20))
                {
                    strSql += "[L20],";
                }
                if (!string.IsNullOrEmpty(entity.L21))
                {
                    strSql += "[L21],";
                }
                if (!string.IsNullOrEmpty(entity.L22))
                {
                    strSql += "[L22],";
                }
                if (!string.IsNullOrEmpty(entity.L23))
                {
                    strSql += "[L23],";
                }
                if (!string.IsNullOrEmpty(entity.L24))
                {
                    strSql += "[L24],";
                }
                if (!string.IsNullOrEmpty(entity.L25))
                {
                    strSql += "[L25],";
                }
                if (!string.IsNullOrEmpty(entity.L26))
                {
                    strSql += "[L26],";
                }
                if (!string.IsNullOrEmpty(entity.L27))
                {
                    strSql += "[L27],";
                }
                if (!string.IsNullOrEmpty(entity.L28))
                {
                    strSql += "[L28],";
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    strSql += "[L3],";
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    strSql += "[L4],";
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    strSql += "[L5],";
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    strSql += "[L6],";
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    strSql += "[L7],";
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    strSql += "[L8],";
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    strSql += "[L9],";
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    strSql += "[MBMC],";
                }
                // ZJ is inserted only when the entity supplies it. This method does not generate a
                // key value.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "[ZJ],";
                }

                // Removes the trailing comma left by the last column added. Example: "insert into
                // [UC_SB_GY_28L]([CZWDBH],[ZJ]," becomes "insert into
                // [UC_SB_GY_28L]([CZWDBH],[ZJ]".
                strSql = strSql.Substring(0, strSql.Length - 1);
                // Closes the column list and opens the values list, which the second pass fills.
                strSql += ") values (";

                // Parameters are collected only in the second pass, because the first pass writes
                // column names and no placeholders.
                List<SQLiteParameter> lstSqlPara = new List<SQLiteParameter>();

                // This pass must test exactly the same conditions in exactly the same order as the
                // column pass. A mismatch would pair a value with the wrong column or make the two
                // list lengths differ.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH,";
                    lstSqlPara.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH.HasValue)
                {
                    strSql += "@CZWDXH,";
                    // The nullable CZWDXH is passed as is. It is known to hold a value here
                    // because of the HasValue check.
                    lstSqlPara.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    strSql += "@F_GNZJ,";
                    lstSqlPara.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                // Each placeholder name is appended with a trailing comma and paired with a
                // parameter of the same name. The final trim below relies on every entry ending in
                // a comma.
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    strSql += "@L1,";
                    lstSqlPara.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    strSql += "@L10,";
                    lstSqlPara.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    strSql += "@L11,";
                    lstSqlPara.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    strSql += "@L12,";
                    lstSqlPara.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    strSql += "@L13,";
                    lstSqlPara.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    strSql += "@L14,";
                    lstSqlPara.Add(new SQLiteParameter("@L14", entity.L14));
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    strSql += "@L15,";
                    lstSqlPara.Add(new SQLiteParameter("@L15", entity.L15));
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    strSql += "@L16,";
                    lstSqlPara.Add(new SQLiteParameter("@L16", entity.L16));
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    strSql += "@L17,";
                    lstSqlPara.Add(new SQLiteParameter("@L17", entity.L17));
                }
                if (!string.IsNullOrEmpty(entity.L18))
                {
                    strSql += "@L18,";
                    lstSqlPara.Add(new SQLiteParameter("@L18", entity.L18));
                }
                if (!string.IsNullOrEmpty(entity.L19))
                {
                    strSql += "@L19,";
                    lstSqlPara.Add(new SQLiteParameter("@L19", entity.L19));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    strSql += "@L2,";
                    lstSqlPara.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L20))
                {
                    strSql += "@L20,";
                    lstSqlPara.Add(new SQLiteParameter("@L20", entity.L20));
                }
                if (!string.IsNullOrEmpty(entity.L21))
                {
                    strSql += "@L21,";
                    lstSqlPara.Add(new SQLiteParameter("@L21", entity.L21));
                }
                if (!string.IsNullOrEmpty(entity.L22))
                {
                    strSql += "@L22,";
                    lstSqlPara.Add(new SQLiteParameter("@L22", entity.L22));
                }
                if (!string.IsNullOrEmpty(entity.L23))
                {
                    strSql += "@L23,";
                    lstSqlPara.Add(new SQLiteParameter("@L23", entity.L23));
                }
                if (!string.IsNullOrEmpty(entity.L24))
                {
                    strSql += "@L24,";
                    lstSqlPara.Add(new SQLiteParameter("@L24", entity.L24));
                }
                if (!string.IsNullOrEmpty(entity.L25))
                {
                    strSql += "@L25,";
                    lstSqlPara.Add(new SQLiteParameter("@L25", entity.L25));
                }
                if (!string.IsNullOrEmpty(entity.L26))
                {
                    strSql += "@L26,";
                    lstSqlPara.Add(new SQLiteParameter("@L26", entity.L26));
                }
                if (!string.IsNullOrEmpty(entity.L27))
                {
                    strSql += "@L27,";
                    lstSqlPara.Add(new SQLiteParameter("@L27", entity.L27));
                }
                if (!string.IsNullOrEmpty(entity.L28))
                {
                    strSql += "@L28,";
                    lstSqlPara.Add(new SQLiteParameter("@L28", entity.L28));
                }
                // The L3 to L9 entries come after L28 here, just as in the column pass, which
                // keeps each value aligned with its column.
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    strSql += "@L3,";
                    lstSqlPara.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    strSql += "@L4,";
                    lstSqlPara.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    strSql += "@L5,";
                    lstSqlPara.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    strSql += "@L6,";
                    lstSqlPara.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    strSql += "@L7,";
                    lstSqlPara.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    strSql += "@L8,";
                    lstSqlPara.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    strSql += "@L9,";
                    lstSqlPara.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    strSql += "@MBMC,";
                    lstSqlPara.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                // ZJ is last in both passes, so with ZJ set the statement always ends with ZJ in
                // both lists.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    lstSqlPara.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }

                // Trims the last comma from the values list. Continuing the example, "values
                // (@CZWDBH,@ZJ," becomes "values (@CZWDBH,@ZJ" before the closing parenthesis is
                // added.
                strSql = strSql.Substring(0, strSql.Length - 1); 
                strSql += ")";

                // Runs the finished insert through ExecuteCompilation and returns its integer
                // result unchanged.
                return ExecuteCompilation(strSql, lstSqlPara, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新历史数据载入项目信息
        /// </summary>
        /// <param name="entity">历史数据载入项目的实体</param>
        /// <returns>SQL命令执行后反映数据表操作情况</returns>
        public int UpdateUC_SB_GY_28L(UC_SB_GY_28LEntity entity)
        {
            try
            {
                // Unlike insert, the update lists every non-key column whether or not the entity
                // sets it. This makes it a full overwrite of the row, not a partial patch.
                string strSql = "update [UC_SB_GY_28L] set ";
                List<SQLiteParameter> lstSqlPara = new List<SQLiteParameter>();

                // Both branches write the same assignment text and differ only in the bound value.
                // A set property supplies its value, while an empty or null one supplies
                // DBNull.Value.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    lstSqlPara.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    // DBNull.Value is bound on purpose so the column is set to SQL NULL. An empty
                    // string on the entity therefore clears the stored value rather than storing
                    // "".
                    lstSqlPara.Add(new SQLiteParameter("@CZWDBH", DBNull.Value));
                }
                // For the nullable CZWDXH, a missing value clears the column. A value of 0 is
                // written as 0.
                if (entity.CZWDXH.HasValue)
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    lstSqlPara.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    lstSqlPara.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    strSql += "[F_GNZJ] = @F_GNZJ,";
                    lstSqlPara.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                else
                {
                    strSql += "[F_GNZJ] = @F_GNZJ,";
                    lstSqlPara.Add(new SQLiteParameter("@F_GNZJ", DBNull.Value));
                }
                // The L columns repeat the two-branch pattern. A caller that loaded an entity,
                // changed one field and passed it back keeps the other fields, because the loaded
                // values are written again.
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    strSql += "[L1] = @L1,";
                    lstSqlPara.Add(new SQLiteParameter("@L1", entity.L1));
                }
                else
                {
                    strSql += "[L1] = @L1,";
                    lstSqlPara.Add(new SQLiteParameter("@L1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    strSql += "[L10] = @L10,";
                    lstSqlPara.Add(new SQLiteParameter("@L10", entity.L10));
                }
                else
                {
                    strSql += "[L10] = @L10,";
                    lstSqlPara.Add(new SQLiteParameter("@L10", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    strSql += "[L11] = @L11,";
                    lstSqlPara.Add(new SQLiteParameter("@L11", entity.L11));
                }
                else
                {
                    strSql += "[L11] = @L11,";
                    lstSqlPara.Add(new SQLiteParameter("@L11", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    strSql += "[L12] = @L12,";
                    lstSqlPara.Add(new SQLiteParameter("@L12", entity.L12));
                }
                else
                {
                    strSql += "[L12] = @L12,";
                    lstSqlPara.Add(new SQLiteParameter("@L12", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    strSql += "[L13] = @L13,";
                    lstSqlPara.Add(new SQLiteParameter("@L13", entity.L13));
                }
                else
                {
                    strSql += "[L13] = @L13,";
                    lstSqlPara.Add(new SQLiteParameter("@L13", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    strSql += "[L14] = @L14,";
                    lstSqlPara.Add(new SQLiteParameter("@L14", entity.L14));
                }
                else
                {
                    strSql += "[L14] = @L14,";
                    lstSqlPara.Add(new SQLiteParameter("@L14", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    strSql += "[L15] = @L15,";
                    lstSqlPara.Add(new SQLiteParameter("@L15", entity.L15));
                }
                else
                {
                    strSql += "[L15] = @L15,";
                    lstSqlPara.Add(new SQLiteParameter("@L15", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    strSql += "[L16] = @L16,";
                    lstSqlPara.Add(new SQLiteParameter("@L16", entity.L16));
                }
                else
                {
                    strSql += "[L16] = @L16,";
                    lstSqlPara.Add(new SQLiteParameter("@L16", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    strSql += "[L17] = @L17,";
                    lstSqlPara.Add(new SQLiteParameter("@L17", entity.L17));
                }
                else
                {
                    strSql += "[L17] = @L17,";
                    lstSqlPara.Add(new SQLiteParameter("@L17", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L18))
                {
                    strSql += "[L18] = @L18,";
                    lstSqlPara.Add(new SQLiteParameter("@L18", entity.L18));
                }
                else
                {
                    strSql += "[L18] = @L18,";
                    lstSqlPara.Add(new SQLiteParameter("@L18", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L19))
                {
                    strSql += "[L19] = @L19,";
                    lstSqlPara.Add(new SQLiteParameter("@L19", entity.L19));
                }
                else
                {
                    strSql += "[L19] = @L19,";
                    lstSqlPara.Add(new SQLiteParameter("@L19", DBNull.Value));
                }
                // As elsewhere, L2 follows L19 because the columns run in string order. SET
                // assignment order has no effect on the result, so this order is only for matching
                // the other methods.
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    strSql += "[L2] = @L2,";
                    lstSqlPara.Add(new SQLiteParameter("@L2", entity.L2));
                }
                else
                {
                    strSql += "[L2] = @L2,";
                    lstSqlPara.Add(new SQLiteParameter("@L2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L20))
                {
                    strSql += "[L20] = @L20,";
                    lstSqlPara.Add(new SQLiteParameter("@L20", entity.L20));
                }
                else
                {
                    strSql += "[L20] = @L20,";
                    lstSqlPara.Add(new SQLiteParameter("@L20", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L21))
                {
                    strSql += "[L21] = @L21,";
                    lstSqlPara.Add(new SQLiteParameter("@L21", entity.L21));
                }
                else
                {
                    strSql += "[L21] = @L21,";
                    lstSqlPara.Add(new SQLiteParameter("@L21", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L22))
                {
                    strSql += "[L22] = @L22,";
                    lstSqlPara.Add(new SQLiteParameter("@L22", entity.L22));
                }
                else
                {
                    strSql += "[L22] = @L22,";
                    lstSqlPara.Add(new SQLiteParameter("@L22", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L23))
                {
                    strSql += "[L23] = @L23,";
                    lstSqlPara.Add(new SQLiteParameter("@L23", entity.L23));
                }
                else
                {
                    strSql += "[L23] = @L23,";
                    lstSqlPara.Add(new SQLiteParameter("@L23", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L24))
                {
                    strSql += "[L24] = @L24,";
                    lstSqlPara.Add(new SQLiteParameter("@L24", entity.L24));
                }
                else
                {
                    strSql += "[L24] = @L24,";
                    lstSqlPara.Add(new SQLiteParameter("@L24", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L25))
                {
                    strSql += "[L25] = @L25,";
                    lstSqlPara.Add(new SQLiteParameter("@L25", entity.L25));
                }
                else
                {
                    strSql += "[L25] = @L25,";
                    lstSqlPara.Add(new SQLiteParameter("@L25", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L26))
                {
                    strSql += "[L26] = @L26,";
                    lstSqlPara.Add(new SQLiteParameter("@L26", entity.L26));
                }
                else
                {
                    strSql += "[L26] = @L26,";
                    lstSqlPara.Add(new SQLiteParameter("@L26", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L27))
                {
                    strSql += "[L27] = @L27,";
                    lstSqlPara.Add(new SQLiteParameter("@L27", entity.L27));
                }
                else
                {
                    strSql += "[L27] = @L27,";
                    lstSqlPara.Add(new SQLiteParameter("@L27", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L28))
                {
                    strSql += "[L28] = @L28,";
                    lstSqlPara.Add(new SQLiteParameter("@L28", entity.L28));
                }
                else
                {
                    strSql += "[L28] = @L28,";
                    lstSqlPara.Add(new SQLiteParameter("@L28", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    strSql += "[L3] = @L3,";
                    lstSqlPara.Add(new SQLiteParameter("@L3", entity.L3));
                }
                else
                {
                    strSql += "[L3] = @L3,";
                    lstSqlPara.Add(new SQLiteParameter("@L3", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    strSql += "[L4] = @L4,";
                    lstSqlPara.Add(new SQLiteParameter("@L4", entity.L4));
                }
                else
                {
                    strSql += "[L4] = @L4,";
                    lstSqlPara.Add(new SQLiteParameter("@L4", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    strSql += "[L5] = @L5,";
                    lstSqlPara.Add(new SQLiteParameter("@L5", entity.L5));
                }
                else
                {
                    strSql += "[L5] = @L5,";
                    lstSqlPara.Add(new SQLiteParameter("@L5", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    strSql += "[L6] = @L6,";
                    lstSqlPara.Add(new SQLiteParameter("@L6", entity.L6));
                }
                else
                {
                    strSql += "[L6] = @L6,";
                    lstSqlPara.Add(new SQLiteParameter("@L6", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    strSql += "[L7] = @L7,";
                    lstSqlPara.Add(new SQLiteParameter("@L7", entity.L7));
                }
                else
                {
                    strSql += "[L7] = @L7,";
                    lstSqlPara.Add(new SQLiteParameter("@L7", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    strSql += "[L8] = @L8,";
                    lstSqlPara.Add(new SQLiteParameter("@L8", entity.L8));
                }
                else
                {
                    strSql += "[L8] = @L8,";
                    lstSqlPara.Add(new SQLiteParameter("@L8", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    strSql += "[L9] = @L9,";
                    lstSqlPara.Add(new SQLiteParameter("@L9", entity.L9));
                }
                else
                {
                    strSql += "[L9] = @L9,";
                    lstSqlPara.Add(new SQLiteParameter("@L9", DBNull.Value));
                }
                // MBMC is the last assignment. ZJ is not in the SET list, so the row key itself is
                // never changed by this method.
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    strSql += "[MBMC] = @MBMC,";
                    lstSqlPara.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                else
                {
                    strSql += "[MBMC] = @MBMC,";
                    lstSqlPara.Add(new SQLiteParameter("@MBMC", DBNull.Value));
                }

                // Removes the trailing comma after the last assignment, so "... [MBMC] = @MBMC,"
                // becomes "... [MBMC] = @MBMC" before the WHERE clause is added.
                strSql = strSql.Substring(0, strSql.Length - 1);
                // The row is chosen by ZJ alone. The other property values are written to it and
                // are not used to pick the row.
                strSql += " where ZJ = @ZJ";
                // ZJ is bound directly, with no empty-value check like the other fields. The
                // entity must carry the key of an existing row for the update to reach it.
                lstSqlPara.Add(new SQLiteParameter("@ZJ", entity.ZJ));

                // Returns ExecuteCompilation's integer result for the update, which the caller can
                // use to tell whether any row was reached.
                return ExecuteCompilation(strSql, lstSqlPara, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 删除方法

        /// <summary>
        /// 根据GUID删除历史数据载入项目信息
        /// </summary>
        /// <param name="deleteGUID">历史数据载入项目的主键</param>
        /// <returns>SQL命令执行后反映数据表操作情况</returns>
        public int DeleteUC_SB_GY_28L(string deleteGUID)
        {
            try
            {
                // Deletes by the ZJ column, the same column the single-row query and the update
                // use to find a row.
                string strSql = "delete from [UC_SB_GY_28L] where [ZJ] = @DeleteGUID";
                List<SQLiteParameter> lstSqlPara = new List<SQLiteParameter>();
                // deleteGUID is bound as a parameter, so it is matched by exact value and cannot
                // alter the statement text.
                lstSqlPara.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));

                // Passes back ExecuteCompilation's integer result. A key that matches no row still
                // runs without error.
                return ExecuteCompilation(strSql, lstSqlPara, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据文档编号删除历史数据载入项目信息
        /// </summary>
        /// <param name="CZWDBH">文档编号</param>
        /// <returns>SQL命令执行后反映数据表操作情况</returns>
        public int DeleteUC_SB_GY_28LByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes by CZWDBH, which is not the key used elsewhere, so every row sharing
                // that value is removed in one statement.
                string strSql = "delete from [UC_SB_GY_28L] where [CZWDBH] = @CZWDBH";
                List<SQLiteParameter> lstSqlPara = new List<SQLiteParameter>();
                // The parameter keeps the method argument's name so that placeholder and value
                // line up in the statement.
                lstSqlPara.Add(new SQLiteParameter("@CZWDBH", CZWDBH));

                // Returns ExecuteCompilation's integer result for this multi-row delete, as the
                // other write methods do.
                return ExecuteCompilation(strSql, lstSqlPara, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
