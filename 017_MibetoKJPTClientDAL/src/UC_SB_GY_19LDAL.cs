/*
 * Reads and writes rows of the SQLite table UC_SB_GY_19L through two helpers of the base class
 * SqlLiteSbDBDAL. ExecuteQuery is given entityMap and returns lists of UC_SB_GY_19LEntity, and
 * ExecuteCompilation runs the insert, update and delete statements and returns an int that is
 * passed straight back to the caller. Every statement is assembled as text with bracketed column
 * names, and every value travels only as a named SQLiteParameter. A field counts as set when its
 * string is non-empty, or for the nullable CZWDXH when it has a value. Filtering and inserting
 * skip unset fields, while updating writes every column except ZJ and stores NULL for the unset
 * ones.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 数据层：用户定义表19L操作
    /// </summary>
    public class UC_SB_GY_19LDAL : SqlLiteSbDBDAL
    {
        #region 声明全局字典
        /// <summary>
        /// 实体映射字典
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        #endregion

        #region 构造函数，初始化字典
        /// <summary>
        /// Fills entityMap with 24 pairs, one for each column the builders below use, and each name
        /// is paired with itself. Every query in this class passes the map to ExecuteQuery.
        /// Dictionary.Add throws ArgumentException on a repeated key, so a duplicated line here
        /// makes construction of the class fail. Adding a column to the table means adding a pair
        /// here and a branch in each builder below, because all of them list the same names.
        /// </summary>
        public UC_SB_GY_19LDAL()
        {
            // Entries follow the string order of the names, so L10 through L19 come before L2. The
            // filter, insert and update builders use this same order.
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
            this.entityMap.Add("L3", "L3");
            this.entityMap.Add("L4", "L4");
            this.entityMap.Add("L5", "L5");
            this.entityMap.Add("L6", "L6");
            this.entityMap.Add("L7", "L7");
            this.entityMap.Add("L8", "L8");
            this.entityMap.Add("L9", "L9");
            this.entityMap.Add("MBMC", "MBMC");
            this.entityMap.Add("ZJ", "ZJ");
        }
        #endregion

        #region 根据ZJ查询
        /// <summary>
        /// 根据ZJ查询
        /// </summary>
        public UC_SB_GY_19LEntity QueryUC_SB_GY_19LByGUID(string queryGUID)
        {
            // Looks up rows whose ZJ equals queryGUID. The value is bound through the @QueryGUID
            // parameter rather than written into the SQL text, so its characters are treated as
            // data and never as SQL.
            try
            {
                // sql
                string sql = "select * from [UC_SB_GY_19L] where [ZJ] = @QueryGUID";

                // 参数列表
                List<SQLiteParameter> parameterList = new List<SQLiteParameter>();
                // Binding is by name, so this string must match the @QueryGUID placeholder in the
                // text exactly. A mismatch leaves the placeholder without a value.
                parameterList.Add(new SQLiteParameter("@QueryGUID", queryGUID));

                // 执行
                List<UC_SB_GY_19LEntity> entityList = this.ExecuteQuery<UC_SB_GY_19LEntity>(sql, parameterList, CommandType.Text, this.entityMap);

                // 判断
                if (entityList.Count > 0)
                {
                    // The select has no order by, so if several rows share one ZJ, SQLite's scan
                    // order decides which row comes first. Only that first row is returned and the
                    // others are dropped.
                    return entityList[0];
                }
                else
                {
                    // No match yields null rather than an empty entity. Callers have to check for
                    // null before reading any field of the result.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any exception raised while building or running the statement reaches the caller.
                // Nothing is logged or swallowed here, and the same pattern ends every method in
                // this class.
                throw ex;
            }
        }
        #endregion

        #region 查询所有
        /// <summary>
        /// 查询所有用户定义表19L
        /// </summary>
        public List<UC_SB_GY_19LEntity> QueryUC_SB_GY_19LAll()
        {
            // Reads every row of the table with no filter and no order by, so rows come back in
            // whatever order SQLite returns them.
            try
            {
                string sql = "select * from [UC_SB_GY_19L]";

                // 执行
                List<UC_SB_GY_19LEntity> entityList = this.ExecuteQuery<UC_SB_GY_19LEntity>(sql, CommandType.Text, this.entityMap);

                // 判断
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    // An empty table gives null rather than an empty list. A caller that loops
                    // over the result must test for null first, and the filtered query below
                    // follows the same rule.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 条件查询
        /// <summary>
        /// 条件查询
        /// </summary>
        public List<UC_SB_GY_19LEntity> ScreenUC_SB_GY_19L(UC_SB_GY_19LEntity entity)
        {
            // Builds a select with one equality test for each set field of entity, joined with
            // and, so a row is returned only when it matches all given values at once. The entity
            // itself must not be null, because every branch reads its members.
            try
            {
                List<SQLiteParameter> parameterList = new List<SQLiteParameter>();

                // The condition 1=1 is always true. It lets each branch start its test with " and
                // " without tracking whether it is the first condition. With no field set, the
                // statement selects the whole table, still sorted by CZWDXH.
                string sql = "select * from [UC_SB_GY_19L] where 1=1";

                // A string field becomes a filter only when it is non-empty. An empty string
                // therefore cannot be used to search for rows whose value is empty, and such a
                // field is simply ignored.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] = @CZWDBH";
                    parameterList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is nullable and is tested with HasValue, so a value of 0 still acts as a
                // filter. An empty string, by contrast, does not.
                if (entity.CZWDXH.HasValue)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameterList.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += " and [F_GNZJ] = @F_GNZJ";
                    parameterList.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                // Each branch adds exactly one placeholder to the text and one parameter of the
                // same name to the list. This keeps the placeholder and parameter counts equal
                // however many fields are set.
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += " and [L1] = @L1";
                    parameterList.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql += " and [L10] = @L10";
                    parameterList.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sql += " and [L11] = @L11";
                    parameterList.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sql += " and [L12] = @L12";
                    parameterList.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sql += " and [L13] = @L13";
                    parameterList.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sql += " and [L14] = @L14";
                    parameterList.Add(new SQLiteParameter("@L14", entity.L14));
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sql += " and [L15] = @L15";
                    parameterList.Add(new SQLiteParameter("@L15", entity.L15));
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sql += " and [L16] = @L16";
                    parameterList.Add(new SQLiteParameter("@L16", entity.L16));
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sql += " and [L17] = @L17";
                    parameterList.Add(new SQLiteParameter("@L17", entity.L17));
                }
                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sql += " and [L18] = @L18";
                    parameterList.Add(new SQLiteParameter("@L18", entity.L18));
                }
                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sql += " and [L19] = @L19";
                    parameterList.Add(new SQLiteParameter("@L19", entity.L19));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += " and [L2] = @L2";
                    parameterList.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += " and [L3] = @L3";
                    parameterList.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += " and [L4] = @L4";
                    parameterList.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += " and [L5] = @L5";
                    parameterList.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql += " and [L6] = @L6";
                    parameterList.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql += " and [L7] = @L7";
                    parameterList.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql += " and [L8] = @L8";
                    parameterList.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql += " and [L9] = @L9";
                    parameterList.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += " and [MBMC] = @MBMC";
                    parameterList.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                // ZJ can also serve as a filter here. Combined with other fields, it narrows the
                // result to rows with that key that also match them.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] = @ZJ";
                    parameterList.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // Results are sorted by CZWDXH. For example, with CZWDBH set to A, CZWDXH set to 2
                // and nothing else set, the text becomes: select * from [UC_SB_GY_19L] where 1=1
                // and [CZWDBH] = @CZWDBH and [CZWDXH] = @CZWDXH order by [CZWDXH], with two
                // parameters bound.
                sql += " order by [CZWDXH]";
                // The list passed here holds one parameter for each placeholder appended above.
                // The same entityMap used by the other queries is supplied as well.
                List<UC_SB_GY_19LEntity> EntityList = this.ExecuteQuery<UC_SB_GY_19LEntity>(sql, parameterList, CommandType.Text, this.entityMap);

                if (EntityList.Count > 0)
                {
                    return EntityList;
                }
                else
                {
                    // A filter that matches nothing returns null, as the other queries do, so
                    // callers need a null check before using the list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        
        #region 插入
        /// <summary>
        /// 插入用户定义表19L
        /// </summary>
        public int InsertUC_SB_GY_19L(UC_SB_GY_19LEntity entity)
        {
            // Builds the insert in two passes over the same fields in the same order: first the
            // column list, then the values list together with its parameters. Both passes use
            // identical conditions, so the n-th column always lines up with the n-th placeholder.
            // Changing a condition or the order in only one pass would put values into the wrong
            // columns or leave the two lists with unequal lengths.
            try
            {
                // Each column appended below carries a trailing comma. The comma after the last
                // one is removed once the list is complete.
                string sql = "insert into [UC_SB_GY_19L](";

                // An unset field is left out of the column list entirely. For that column the row
                // gets whatever the table gives an omitted column, not an explicit NULL or empty
                // string.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // CZWDXH is included whenever it has a value, including 0.
                if (entity.CZWDXH.HasValue)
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
                // ZJ is inserted only when it is non-empty. Nothing in this method generates a key
                // value, so the caller has to supply it on the entity.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Drops the final character, which is the comma after the last column appended.
                // For example, "insert into [UC_SB_GY_19L]([CZWDBH],[ZJ]," becomes "insert into
                // [UC_SB_GY_19L]([CZWDBH],[ZJ]" before ") values (" is added.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                // 参数列表
                List<SQLiteParameter> parameterList = new List<SQLiteParameter>();

                // This is the second pass. Each test here repeats the test of the matching column
                // branch above, and it adds both the placeholder and its named parameter.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parameterList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH.HasValue)
                {
                    sql += "@CZWDXH,";
                    parameterList.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "@F_GNZJ,";
                    parameterList.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += "@L1,";
                    parameterList.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql += "@L10,";
                    parameterList.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sql += "@L11,";
                    parameterList.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sql += "@L12,";
                    parameterList.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sql += "@L13,";
                    parameterList.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sql += "@L14,";
                    parameterList.Add(new SQLiteParameter("@L14", entity.L14));
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sql += "@L15,";
                    parameterList.Add(new SQLiteParameter("@L15", entity.L15));
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sql += "@L16,";
                    parameterList.Add(new SQLiteParameter("@L16", entity.L16));
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sql += "@L17,";
                    parameterList.Add(new SQLiteParameter("@L17", entity.L17));
                }
                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sql += "@L18,";
                    parameterList.Add(new SQLiteParameter("@L18", entity.L18));
                }
                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sql += "@L19,";
                    parameterList.Add(new SQLiteParameter("@L19", entity.L19));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += "@L2,";
                    parameterList.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += "@L3,";
                    parameterList.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += "@L4,";
                    parameterList.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += "@L5,";
                    parameterList.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql += "@L6,";
                    parameterList.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql += "@L7,";
                    parameterList.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql += "@L8,";
                    parameterList.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql += "@L9,";
                    parameterList.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "@MBMC,";
                    parameterList.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameterList.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // Trims the comma after the last placeholder and closes the list. With only CZWDBH
                // and ZJ set, the full text is: insert into [UC_SB_GY_19L]([CZWDBH],[ZJ]) values
                // (@CZWDBH,@ZJ).
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // 执行
                return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Exceptions from the insert, such as those from a constraint on the table, reach
                // the caller.
                throw ex;
            }
        }
        #endregion

        #region 更新
        /// <summary>
        /// 更新用户定义表19L
        /// </summary>
        public int UpdateUC_SB_GY_19L(UC_SB_GY_19LEntity entity)
        {
            // Unlike the filter and the insert, the update writes every non-key column on each
            // call. A field that is null or empty on entity is stored as NULL through
            // DBNull.Value. To change one column, a caller must therefore pass an entity carrying
            // all the other current values, such as one read by QueryUC_SB_GY_19LByGUID. Otherwise
            // those other columns are cleared.
            try
            {
                string sql = "update [UC_SB_GY_19L] set ";

                // 参数列表
                List<SQLiteParameter> parameterList = new List<SQLiteParameter>();

                // Both branches append the same set fragment and differ only in the bound value,
                // which is either the field itself or DBNull.Value. An empty string is therefore
                // stored as NULL, not as an empty string.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new SQLiteParameter("@CZWDBH", DBNull.Value));
                }
                // A CZWDXH without a value is written as NULL. A value of 0 is written as 0.
                if (entity.CZWDXH.HasValue)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "[F_GNZJ] = @F_GNZJ,";
                    parameterList.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                else
                {
                    sql += "[F_GNZJ] = @F_GNZJ,";
                    parameterList.Add(new SQLiteParameter("@F_GNZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += "[L1] = @L1,";
                    parameterList.Add(new SQLiteParameter("@L1", entity.L1));
                }
                else
                {
                    sql += "[L1] = @L1,";
                    parameterList.Add(new SQLiteParameter("@L1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql += "[L10] = @L10,";
                    parameterList.Add(new SQLiteParameter("@L10", entity.L10));
                }
                else
                {
                    sql += "[L10] = @L10,";
                    parameterList.Add(new SQLiteParameter("@L10", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sql += "[L11] = @L11,";
                    parameterList.Add(new SQLiteParameter("@L11", entity.L11));
                }
                else
                {
                    sql += "[L11] = @L11,";
                    parameterList.Add(new SQLiteParameter("@L11", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sql += "[L12] = @L12,";
                    parameterList.Add(new SQLiteParameter("@L12", entity.L12));
                }
                else
                {
                    sql += "[L12] = @L12,";
                    parameterList.Add(new SQLiteParameter("@L12", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sql += "[L13] = @L13,";
                    parameterList.Add(new SQLiteParameter("@L13", entity.L13));
                }
                else
                {
                    sql += "[L13] = @L13,";
                    parameterList.Add(new SQLiteParameter("@L13", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sql += "[L14] = @L14,";
                    parameterList.Add(new SQLiteParameter("@L14", entity.L14));
                }
                else
                {
                    sql += "[L14] = @L14,";
                    parameterList.Add(new SQLiteParameter("@L14", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sql += "[L15] = @L15,";
                    parameterList.Add(new SQLiteParameter("@L15", entity.L15));
                }
                else
                {
                    sql += "[L15] = @L15,";
                    parameterList.Add(new SQLiteParameter("@L15", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sql += "[L16] = @L16,";
                    parameterList.Add(new SQLiteParameter("@L16", entity.L16));
                }
                else
                {
                    sql += "[L16] = @L16,";
                    parameterList.Add(new SQLiteParameter("@L16", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sql += "[L17] = @L17,";
                    parameterList.Add(new SQLiteParameter("@L17", entity.L17));
                }
                else
                {
                    sql += "[L17] = @L17,";
                    parameterList.Add(new SQLiteParameter("@L17", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sql += "[L18] = @L18,";
                    parameterList.Add(new SQLiteParameter("@L18", entity.L18));
                }
                else
                {
                    sql += "[L18] = @L18,";
                    parameterList.Add(new SQLiteParameter("@L18", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sql += "[L19] = @L19,";
                    parameterList.Add(new SQLiteParameter("@L19", entity.L19));
                }
                else
                {
                    sql += "[L19] = @L19,";
                    parameterList.Add(new SQLiteParameter("@L19", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += "[L2] = @L2,";
                    parameterList.Add(new SQLiteParameter("@L2", entity.L2));
                }
                else
                {
                    sql += "[L2] = @L2,";
                    parameterList.Add(new SQLiteParameter("@L2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += "[L3] = @L3,";
                    parameterList.Add(new SQLiteParameter("@L3", entity.L3));
                }
                else
                {
                    sql += "[L3] = @L3,";
                    parameterList.Add(new SQLiteParameter("@L3", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += "[L4] = @L4,";
                    parameterList.Add(new SQLiteParameter("@L4", entity.L4));
                }
                else
                {
                    sql += "[L4] = @L4,";
                    parameterList.Add(new SQLiteParameter("@L4", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += "[L5] = @L5,";
                    parameterList.Add(new SQLiteParameter("@L5", entity.L5));
                }
                else
                {
                    sql += "[L5] = @L5,";
                    parameterList.Add(new SQLiteParameter("@L5", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql += "[L6] = @L6,";
                    parameterList.Add(new SQLiteParameter("@L6", entity.L6));
                }
                else
                {
                    sql += "[L6] = @L6,";
                    parameterList.Add(new SQLiteParameter("@L6", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql += "[L7] = @L7,";
                    parameterList.Add(new SQLiteParameter("@L7", entity.L7));
                }
                else
                {
                    sql += "[L7] = @L7,";
                    parameterList.Add(new SQLiteParameter("@L7", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql += "[L8] = @L8,";
                    parameterList.Add(new SQLiteParameter("@L8", entity.L8));
                }
                else
                {
                    sql += "[L8] = @L8,";
                    parameterList.Add(new SQLiteParameter("@L8", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql += "[L9] = @L9,";
                    parameterList.Add(new SQLiteParameter("@L9", entity.L9));
                }
                else
                {
                    sql += "[L9] = @L9,";
                    parameterList.Add(new SQLiteParameter("@L9", DBNull.Value));
                }
                // MBMC is the last assignment, so its trailing comma is the one removed just
                // below.
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "[MBMC] = @MBMC,";
                    parameterList.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                else
                {
                    sql += "[MBMC] = @MBMC,";
                    parameterList.Add(new SQLiteParameter("@MBMC", DBNull.Value));
                }
                // Every branch above appends a fragment ending in a comma, so there are always 23
                // assignments. This step always removes the comma after the MBMC one.
                sql = sql.Substring(0, sql.Length - 1);

                // ZJ is the only column never assigned, and it selects the rows to change. Every
                // row whose ZJ equals entity.ZJ receives the same values.
                sql += " where ZJ = @ZJ";
                // Unlike the fields above, entity.ZJ is bound without an emptiness check. The int
                // returned below comes from ExecuteCompilation unchanged.
                parameterList.Add(new SQLiteParameter("@ZJ", entity.ZJ));

                // 执行
                return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Exceptions from the update reach the caller unchanged.
                throw ex;
            }
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除用户定义表19L
        /// </summary>
        public int DeleteUC_SB_GY_19L(string deleteGUID)
        {
            // Removes rows whose ZJ equals deleteGUID and returns ExecuteCompilation's int result.
            // ZJ is the same key used by QueryUC_SB_GY_19LByGUID and UpdateUC_SB_GY_19L.
            try
            {
                string sql = "delete from [UC_SB_GY_19L] where [ZJ] = @DeleteGUID";

                // 参数列表
                List<SQLiteParameter> parameterList = new List<SQLiteParameter>();
                // The parameter name must match @DeleteGUID in the text exactly, because binding
                // is by name.
                parameterList.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));

                // 执行
                return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Exceptions from the delete reach the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 根据父ID,删除其子节点
        /// </summary>
        public int DeleteUC_SB_GY_19LByCZWDBH(string CZWDBH)
        {
            // Removes every row whose CZWDBH equals the argument, which can be many rows in one
            // statement. The ZJ-based delete, by contrast, targets rows by their key. The int
            // result of ExecuteCompilation is returned unchanged.
            try
            {
                string sql = "delete from [UC_SB_GY_19L] where [CZWDBH] = @CZWDBH";

                // 参数列表
                List<SQLiteParameter> parameterList = new List<SQLiteParameter>();
                // Uses the @CZWDBH name that also appears in the builders above. Each method makes
                // its own parameter list, so the names do not clash.
                parameterList.Add(new SQLiteParameter("@CZWDBH", CZWDBH));

                // 执行
                return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Exceptions from this delete reach the caller, as in every other method here.
                throw ex;
            }
        }
        #endregion
    }
}
