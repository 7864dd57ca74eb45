/*
 * Reads and writes rows of the SQLite table [UC_SB_GY_23L]: lookup by ZJ, read all, filter by
 * example, insert, update by ZJ, and delete by ZJ or by CZWDBH. Each method builds SQL text with
 * named parameters and passes it either to ExecuteQuery, which turns rows into UC_SB_GY_23LEntity
 * objects using entityMap, or to ExecuteCompilation, whose int result is returned unchanged.
 * Filter, insert and update go through the same 28 columns in the same fixed order, testing
 * strings with String.IsNullOrEmpty and CZWDXH with HasValue, so an empty string and a null are
 * treated alike. The three read methods return null instead of an empty list when nothing matches,
 * and each query or command method rethrows any exception its call raises.
 */
namespace Mibeto.KJPT.ClientDAL
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Data.SQLite;
    using Mibeto.KJPT.ClientEntity;
    
    /// <summary>
    /// 成本多维度控制项目表操作类
    /// <summary>
    public class UC_SB_GY_23LDAL : SqlLiteSbDBDAL
    {
        /// <summary>
        /// Column-to-property map handed to every ExecuteQuery call in this class; each key maps to
        /// itself, so column names and entity property names are expected to be spelled the same.
        /// It is an instance field, so each new object builds its own copy in the constructor.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        
        /// <summary>
        /// 构造函数
        /// <summary>
        public UC_SB_GY_23LDAL()
        {
            // Registers all 28 columns that the filter, insert and update methods also handle.
            // Dictionary.Add throws on a duplicate key, so adding a column twice here makes the
            // constructor fail. A new column must be added here as well as in each SQL-building
            // method, or reads may not fill it into the entity.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("F_GNZJ", "F_GNZJ");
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
            entityMap.Add("L3", "L3");
            entityMap.Add("L4", "L4");
            entityMap.Add("L5", "L5");
            entityMap.Add("L6", "L6");
            entityMap.Add("L7", "L7");
            entityMap.Add("L8", "L8");
            entityMap.Add("L9", "L9");
            entityMap.Add("MBMC", "MBMC");
            entityMap.Add("ZJ", "ZJ");
        }
        /// <summary>
        /// 根据GUID查询单据实体表
        /// <summary>
        public UC_SB_GY_23LEntity QueryUC_SB_GY_23LByGUID(string queryGUID)
        {
            // The catch below only rethrows, so a database error reaches the caller exactly as
            // thrown, and no result is returned in that case.
            try
            {
                // 执行查询语句
                string sql = "select * from [UC_SB_GY_23L] where [ZJ] = @QueryGUID";
                
                // The key goes in as a parameter, not pasted into the SQL text, so any characters
                // in queryGUID are sent as data and cannot change the statement.
                List<SQLiteParameter> parameterList = new List<SQLiteParameter>();
                parameterList.Add(new SQLiteParameter("@QueryGUID", queryGUID));
                
                // Uses the overload that takes a parameter list; QueryUC_SB_GY_23LAll uses the
                // overload without one because its SQL has no placeholders.
                List<UC_SB_GY_23LEntity> queryResultList = ExecuteQuery<UC_SB_GY_23LEntity>(sql,
                    parameterList, CommandType.Text, entityMap);
                // The lookup returns at most one entity: when several rows share the same ZJ, only
                // the first element of the list is returned and the others are dropped.
                if (queryResultList.Count > 0)
                {
                    return queryResultList[0];
                }
                else
                {
                    // No match gives null, not an exception, so a caller must check the result
                    // before reading its fields.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception object to the caller; nothing is logged or wrapped
                // here.
                throw ex;
            }
        }

        /// <summary>
        /// Loads every row of the table with no filter and no ordering clause, so the order of the
        /// list is whatever the query returns.
        /// </summary>
        public List<UC_SB_GY_23LEntity> QueryUC_SB_GY_23LAll()
        {
            try
            {
                // 执行查询语句
                string sql = "select * from [UC_SB_GY_23L]";
                // No parameters are needed here, so the overload without a parameter list is
                // called with the same entityMap as the other reads.
                List<UC_SB_GY_23LEntity> queryResultList = ExecuteQuery<UC_SB_GY_23LEntity>(sql,
                    CommandType.Text, entityMap);
                // An empty table gives null instead of an empty list, so code that loops over the
                // result must guard against null first.
                if (queryResultList.Count > 0)
                {
                    return queryResultList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Rethrows any failure from ExecuteQuery unchanged to the caller.
                throw ex;
            }
        }

         /// <summary>
        /// 成本多维度控制项目表筛选功能
        /// <summary>
        public List<UC_SB_GY_23LEntity> ScreenUC_SB_GY_23L(UC_SB_GY_23LEntity entity)
        {
            // Builds a query-by-example: every property of entity that holds a value adds one
            // equality test, and all tests are joined with AND, so a row must match every filled
            // property.
            try
            {
                // Parameters are added in the same order as the conditions. Since each one has its
                // own name, the order does not pair them; the names in the SQL and in the list
                // must match.
                List<SQLiteParameter> parameterList = new List<SQLiteParameter>();
                
                // 执行查询语句
                string sql = "select * from [UC_SB_GY_23L] where 1=1";
                // The SQL starts with "where 1=1" so every condition can be appended as " and ..."
                // without tracking whether it is the first. Properties that are null or empty add
                // nothing, so an entity with no values set returns every row (or null if the table
                // is empty).
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] = @CZWDBH";
                    parameterList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested with HasValue rather than IsNullOrEmpty, so a value that is set
                // is used as a filter even when it equals the type's default. Example: with CZWDXH
                // = 3 and L1 = "a" only, the SQL becomes "select * from [UC_SB_GY_23L] where 1=1
                // and [CZWDXH] = @CZWDXH and [L1] = @L1".
                if (entity.CZWDXH.HasValue)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameterList.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                // All string columns match by exact equality only; there is no partial or wildcard
                // match, and an empty string cannot be used to search for empty values.
                if (!String.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += " and [F_GNZJ] = @F_GNZJ";
                    parameterList.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!String.IsNullOrEmpty(entity.L1))
                {
                    sql += " and [L1] = @L1";
                    parameterList.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!String.IsNullOrEmpty(entity.L10))
                {
                    sql += " and [L10] = @L10";
                    parameterList.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!String.IsNullOrEmpty(entity.L11))
                {
                    sql += " and [L11] = @L11";
                    parameterList.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!String.IsNullOrEmpty(entity.L12))
                {
                    sql += " and [L12] = @L12";
                    parameterList.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!String.IsNullOrEmpty(entity.L13))
                {
                    sql += " and [L13] = @L13";
                    parameterList.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!String.IsNullOrEmpty(entity.L14))
                {
                    sql += " and [L14] = @L14";
                    parameterList.Add(new SQLiteParameter("@L14", entity.L14));
                }
                if (!String.IsNullOrEmpty(entity.L15))
                {
                    sql += " and [L15] = @L15";
                    parameterList.Add(new SQLiteParameter("@L15", entity.L15));
                }
                if (!String.IsNullOrEmpty(entity.L16))
                {
                    sql += " and [L16] = @L16";
                    parameterList.Add(new SQLiteParameter("@L16", entity.L16));
                }
                if (!String.IsNullOrEmpty(entity.L17))
                {
                    sql += " and [L17] = @L17";
                    parameterList.Add(new SQLiteParameter("@L17", entity.L17));
                }
                if (!String.IsNullOrEmpty(entity.L18))
                {
                    sql += " and [L18] = @L18";
                    parameterList.Add(new SQLiteParameter("@L18", entity.L18));
                }
                if (!String.IsNullOrEmpty(entity.L19))
                {
                    sql += " and [L19] = @L19";
                    parameterList.Add(new SQLiteParameter("@L19", entity.L19));
                }
                if (!String.IsNullOrEmpty(entity.L2))
                {
                    sql += " and [L2] = @L2";
                    parameterList.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!String.IsNullOrEmpty(entity.L20))
                {
                    sql += " and [L20] = @L20";
                    parameterList.Add(new SQLiteParameter("@L20", entity.L20));
                }
                if (!String.IsNullOrEmpty(entity.L21))
                {
                    sql += " and [L21] = @L21";
                    parameterList.Add(new SQLiteParameter("@L21", entity.L21));
                }
                if (!String.IsNullOrEmpty(entity.L22))
                {
                    sql += " and [L22] = @L22";
                    parameterList.Add(new SQLiteParameter("@L22", entity.L22));
                }
                if (!String.IsNullOrEmpty(entity.L23))
                {
                    sql += " and [L23] = @L23";
                    parameterList.Add(new SQLiteParameter("@L23", entity.L23));
                }
                if (!String.IsNullOrEmpty(entity.L3))
                {
                    sql += " and [L3] = @L3";
                    parameterList.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!String.IsNullOrEmpty(entity.L4))
                {
                    sql += " and [L4] = @L4";
                    parameterList.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!String.IsNullOrEmpty(entity.L5))
                {
                    sql += " and [L5] = @L5";
                    parameterList.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!String.IsNullOrEmpty(entity.L6))
                {
                    sql += " and [L6] = @L6";
                    parameterList.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!String.IsNullOrEmpty(entity.L7))
                {
                    sql += " and [L7] = @L7";
                    parameterList.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!String.IsNullOrEmpty(entity.L8))
                {
                    sql += " and [L8] = @L8";
                    parameterList.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!String.IsNullOrEmpty(entity.L9))
                {
                    sql += " and [L9] = @L9";
                    parameterList.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!String.IsNullOrEmpty(entity.MBMC))
                {
                    sql += " and [MBMC] = @MBMC";
                    parameterList.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                // ZJ may also take part in the filter, which makes this method act like a lookup
                // by key that returns a list.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] = @ZJ";
                    parameterList.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // All conditions collected above are sent in one query with their parameters.
                List<UC_SB_GY_23LEntity> queryResultList = ExecuteQuery<UC_SB_GY_23LEntity>(sql, parameterList,
                    CommandType.Text, entityMap);
                // As with the other reads, an empty match yields null rather than an empty list.
                if (queryResultList.Count > 0)
                {
                    return queryResultList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Rethrows any failure from building or running the query to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 成本多维度控制项目表新增功能（添加指定类别数据）
        /// <summary>
        public int InsertUC_SB_GY_23L(UC_SB_GY_23LEntity entity)
        {
            // Builds a column list and a matching values list in two passes and then runs the
            // insert. Columns whose property is null or empty are left out entirely, so the
            // database applies whatever it does for omitted columns instead of receiving an
            // explicit value.
            try
            {
                // Each included column is appended with a trailing comma, which is cut off once
                // the list is complete.
                string sql = "insert into [UC_SB_GY_23L](";
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // CZWDXH is included whenever it has a value, even one equal to its default; the
                // string columns are included only when neither null nor empty.
                if (entity.CZWDXH.HasValue)
                {
                    sql += "[CZWDXH],";
                }
                if (!String.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "[F_GNZJ],";
                }
                if (!String.IsNullOrEmpty(entity.L1))
                {
                    sql += "[L1],";
                }
                if (!String.IsNullOrEmpty(entity.L10))
                {
                    sql += "[L10],";
                }
                if (!String.IsNullOrEmpty(entity.L11))
                {
                    sql += "[L11],";
                }
                if (!String.IsNullOrEmpty(entity.L12))
                {
                    sql += "[L12],";
                }
                if (!String.IsNullOrEmpty(entity.L13))
                {
                    sql += "[L13],";
                }
                if (!String.IsNullOrEmpty(entity.L14))
                {
                    sql += "[L14],";
                }
                if (!String.IsNullOrEmpty(entity.L15))
                {
                    sql += "[L15],";
                }
                if (!String.IsNullOrEmpty(entity.L16))
                {
                    sql += "[L16],";
                }
                if (!String.IsNullOrEmpty(entity.L17))
                {
                    sql += "[L17],";
                }
                if (!String.IsNullOrEmpty(entity.L18))
                {
                    sql += "[L18],";
                }
                if (!String.IsNullOrEmpty(entity.L19))
                {
                    sql += "[L19],";
                }
                if (!String.IsNullOrEmpty(entity.L2))
                {
                    sql += "[L2],";
                }
                if (!String.IsNullOrEmpty(entity.L20))
                {
                    sql += "[L20],";
                }
                if (!String.IsNullOrEmpty(entity.L21))
                {
                    sql += "[L21],";
                }
                if (!String.IsNullOrEmpty(entity.L22))
                {
                    sql += "[L22],";
                }
                if (!String.IsNullOrEmpty(entity.L23))
                {
                    sql += "[L23],";
                }
                if (!String.IsNullOrEmpty(entity.L3))
                {
                    sql += "[L3],";
                }
                if (!String.IsNullOrEmpty(entity.L4))
                {
                    sql += "[L4],";
                }
                if (!String.IsNullOrEmpty(entity.L5))
                {
                    sql += "[L5],";
                }
                if (!String.IsNullOrEmpty(entity.L6))
                {
                    sql += "[L6],";
                }
                if (!String.IsNullOrEmpty(entity.L7))
                {
                    sql += "[L7],";
                }
                if (!String.IsNullOrEmpty(entity.L8))
                {
                    sql += "[L8],";
                }
                if (!String.IsNullOrEmpty(entity.L9))
                {
                    sql += "[L9],";
                }
                if (!String.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "[MBMC],";
                }
                // ZJ is included only when filled; this method does not generate a key, so the
                // caller supplies one if the row needs it.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // 去掉最后的","
                sql = sql.Substring(0, sql.Length - 1);
                // The column list is closed here, and the values pass below must take exactly the
                // same columns in the same order, because positions in the two lists pair up.
                // Example: with only CZWDBH and ZJ set, the columns part is "[CZWDBH],[ZJ]," which
                // the trim turns into "[CZWDBH],[ZJ]" before ") values (" is added.
                sql += ") values (";
                
                // This pass repeats the conditions of the column pass one for one; when a
                // condition changes in one pass it must change in the other too, or columns and
                // values would be paired wrongly or differ in count.
                List<SQLiteParameter> parameterList = new List<SQLiteParameter>();
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parameterList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                // Same HasValue test as in the column pass, so CZWDXH appears in both lists or in
                // neither.
                if (entity.CZWDXH.HasValue)
                {
                    sql += "@CZWDXH,";
                    parameterList.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "@F_GNZJ,";
                    parameterList.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!String.IsNullOrEmpty(entity.L1))
                {
                    sql += "@L1,";
                    parameterList.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!String.IsNullOrEmpty(entity.L10))
                {
                    sql += "@L10,";
                    parameterList.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!String.IsNullOrEmpty(entity.L11))
                {
                    sql += "@L11,";
                    parameterList.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!String.IsNullOrEmpty(entity.L12))
                {
                    sql += "@L12,";
                    parameterList.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!String.IsNullOrEmpty(entity.L13))
                {
                    sql += "@L13,";
                    parameterList.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!String.IsNullOrEmpty(entity.L14))
                {
                    sql += "@L14,";
                    parameterList.Add(new SQLiteParameter("@L14", entity.L14));
                }
                if (!String.IsNullOrEmpty(entity.L15))
                {
                    sql += "@L15,";
                    parameterList.Add(new SQLiteParameter("@L15", entity.L15));
                }
                if (!String.IsNullOrEmpty(entity.L16))
                {
                    sql += "@L16,";
                    parameterList.Add(new SQLiteParameter("@L16", entity.L16));
                }
                if (!String.IsNullOrEmpty(entity.L17))
                {
                    sql += "@L17,";
                    parameterList.Add(new SQLiteParameter("@L17", entity.L17));
                }
                if (!String.IsNullOrEmpty(entity.L18))
                {
                    sql += "@L18,";
                    parameterList.Add(new SQLiteParameter("@L18", entity.L18));
                }
                if (!String.IsNullOrEmpty(entity.L19))
                {
                    sql += "@L19,";
                    parameterList.Add(new SQLiteParameter("@L19", entity.L19));
                }
                if (!String.IsNullOrEmpty(entity.L2))
                {
                    sql += "@L2,";
                    parameterList.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!String.IsNullOrEmpty(entity.L20))
                {
                    sql += "@L20,";
                    parameterList.Add(new SQLiteParameter("@L20", entity.L20));
                }
                if (!String.IsNullOrEmpty(entity.L21))
                {
                    sql += "@L21,";
                    parameterList.Add(new SQLiteParameter("@L21", entity.L21));
                }
                if (!String.IsNullOrEmpty(entity.L22))
                {
                    sql += "@L22,";
                    parameterList.Add(new SQLiteParameter("@L22", entity.L22));
                }
                if (!String.IsNullOrEmpty(entity.L23))
                {
                    sql += "@L23,";
                    parameterList.Add(new SQLiteParameter("@L23", entity.L23));
                }
                if (!String.IsNullOrEmpty(entity.L3))
                {
                    sql += "@L3,";
                    parameterList.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!String.IsNullOrEmpty(entity.L4))
                {
                    sql += "@L4,";
                    parameterList.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!String.IsNullOrEmpty(entity.L5))
                {
                    sql += "@L5,";
                    parameterList.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!String.IsNullOrEmpty(entity.L6))
                {
                    sql += "@L6,";
                    parameterList.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!String.IsNullOrEmpty(entity.L7))
                {
                    sql += "@L7,";
                    parameterList.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!String.IsNullOrEmpty(entity.L8))
                {
                    sql += "@L8,";
                    parameterList.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!String.IsNullOrEmpty(entity.L9))
                {
                    sql += "@L9,";
                    parameterList.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!String.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "@MBMC,";
                    parameterList.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                // Last value entry; its trailing comma is removed next, like the one in the column
                // list.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameterList.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // 去掉最后的","
                sql = sql.Substring(0, sql.Length - 1);
                // Continuing the example with CZWDBH and ZJ set, the finished statement is "insert
                // into [UC_SB_GY_23L]([CZWDBH],[ZJ]) values (@CZWDBH,@ZJ)" with two parameters.
                sql += ")";
                // Returns the int result of ExecuteCompilation as it comes back.
                return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Rethrows any failure from the insert to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 修改成本多维度控制项目表数据
        /// <summary>
        public int UpdateUC_SB_GY_23L(UC_SB_GY_23LEntity entity)
        {
            // Replaces every non-key column of the row chosen by ZJ; unlike insert, no column is
            // skipped, so the entity must carry the full row and not only the fields being
            // changed.
            try
            {
                // Each column is written as "[col] = @col," and the last comma is removed before
                // the WHERE clause is added.
                string sql = "update [UC_SB_GY_23L] set ";
                List<SQLiteParameter> parameterList = new List<SQLiteParameter>();
                // When a property is null or empty the same SET item is written, but DBNull.Value
                // is bound, so the column is cleared to NULL. An empty string is therefore stored
                // as NULL, not as an empty string.
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // Both branches produce the same SQL text and differ only in the bound value,
                    // so the statement shape is the same for every entity.
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new SQLiteParameter("@CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH.HasValue)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    // A CZWDXH without a value is written as NULL, which clears any earlier value
                    // in that column.
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "[F_GNZJ] = @F_GNZJ,";
                    parameterList.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                else
                {
                    sql += "[F_GNZJ] = @F_GNZJ,";
                    parameterList.Add(new SQLiteParameter("@F_GNZJ", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L1))
                {
                    sql += "[L1] = @L1,";
                    parameterList.Add(new SQLiteParameter("@L1", entity.L1));
                }
                else
                {
                    sql += "[L1] = @L1,";
                    parameterList.Add(new SQLiteParameter("@L1", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L10))
                {
                    sql += "[L10] = @L10,";
                    parameterList.Add(new SQLiteParameter("@L10", entity.L10));
                }
                else
                {
                    sql += "[L10] = @L10,";
                    parameterList.Add(new SQLiteParameter("@L10", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L11))
                {
                    sql += "[L11] = @L11,";
                    parameterList.Add(new SQLiteParameter("@L11", entity.L11));
                }
                else
                {
                    sql += "[L11] = @L11,";
                    parameterList.Add(new SQLiteParameter("@L11", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L12))
                {
                    sql += "[L12] = @L12,";
                    parameterList.Add(new SQLiteParameter("@L12", entity.L12));
                }
                else
                {
                    sql += "[L12] = @L12,";
                    parameterList.Add(new SQLiteParameter("@L12", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L13))
                {
                    sql += "[L13] = @L13,";
                    parameterList.Add(new SQLiteParameter("@L13", entity.L13));
                }
                else
                {
                    sql += "[L13] = @L13,";
                    parameterList.Add(new SQLiteParameter("@L13", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L14))
                {
                    sql += "[L14] = @L14,";
                    parameterList.Add(new SQLiteParameter("@L14", entity.L14));
                }
                else
                {
                    sql += "[L14] = @L14,";
                    parameterList.Add(new SQLiteParameter("@L14", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L15))
                {
                    sql += "[L15] = @L15,";
                    parameterList.Add(new SQLiteParameter("@L15", entity.L15));
                }
                else
                {
                    sql += "[L15] = @L15,";
                    parameterList.Add(new SQLiteParameter("@L15", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L16))
                {
                    sql += "[L16] = @L16,";
                    parameterList.Add(new SQLiteParameter("@L16", entity.L16));
                }
                else
                {
                    sql += "[L16] = @L16,";
                    parameterList.Add(new SQLiteParameter("@L16", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L17))
                {
                    sql += "[L17] = @L17,";
                    parameterList.Add(new SQLiteParameter("@L17", entity.L17));
                }
                else
                {
                    sql += "[L17] = @L17,";
                    parameterList.Add(new SQLiteParameter("@L17", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L18))
                {
                    sql += "[L18] = @L18,";
                    parameterList.Add(new SQLiteParameter("@L18", entity.L18));
                }
                else
                {
                    sql += "[L18] = @L18,";
                    parameterList.Add(new SQLiteParameter("@L18", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L19))
                {
                    sql += "[L19] = @L19,";
                    parameterList.Add(new SQLiteParameter("@L19", entity.L19));
                }
                else
                {
                    sql += "[L19] = @L19,";
                    parameterList.Add(new SQLiteParameter("@L19", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L2))
                {
                    sql += "[L2] = @L2,";
                    parameterList.Add(new SQLiteParameter("@L2", entity.L2));
                }
                else
                {
                    sql += "[L2] = @L2,";
                    parameterList.Add(new SQLiteParameter("@L2", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L20))
                {
                    sql += "[L20] = @L20,";
                    parameterList.Add(new SQLiteParameter("@L20", entity.L20));
                }
                else
                {
                    sql += "[L20] = @L20,";
                    parameterList.Add(new SQLiteParameter("@L20", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L21))
                {
                    sql += "[L21] = @L21,";
                    parameterList.Add(new SQLiteParameter("@L21", entity.L21));
                }
                else
                {
                    sql += "[L21] = @L21,";
                    parameterList.Add(new SQLiteParameter("@L21", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L22))
                {
                    sql += "[L22] = @L22,";
                    parameterList.Add(new SQLiteParameter("@L22", entity.L22));
                }
                else
                {
                    sql += "[L22] = @L22,";
                    parameterList.Add(new SQLiteParameter("@L22", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L23))
                {
                    sql += "[L23] = @L23,";
                    parameterList.Add(new SQLiteParameter("@L23", entity.L23));
                }
                else
                {
                    sql += "[L23] = @L23,";
                    parameterList.Add(new SQLiteParameter("@L23", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L3))
                {
                    sql += "[L3] = @L3,";
                    parameterList.Add(new SQLiteParameter("@L3", entity.L3));
                }
                else
                {
                    sql += "[L3] = @L3,";
                    parameterList.Add(new SQLiteParameter("@L3", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L4))
                {
                    sql += "[L4] = @L4,";
                    parameterList.Add(new SQLiteParameter("@L4", entity.L4));
                }
                else
                {
                    sql += "[L4] = @L4,";
                    parameterList.Add(new SQLiteParameter("@L4", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L5))
                {
                    sql += "[L5] = @L5,";
                    parameterList.Add(new SQLiteParameter("@L5", entity.L5));
                }
                else
                {
                    sql += "[L5] = @L5,";
                    parameterList.Add(new SQLiteParameter("@L5", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L6))
                {
                    sql += "[L6] = @L6,";
                    parameterList.Add(new SQLiteParameter("@L6", entity.L6));
                }
                else
                {
                    sql += "[L6] = @L6,";
                    parameterList.Add(new SQLiteParameter("@L6", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L7))
                {
                    sql += "[L7] = @L7,";
                    parameterList.Add(new SQLiteParameter("@L7", entity.L7));
                }
                else
                {
                    sql += "[L7] = @L7,";
                    parameterList.Add(new SQLiteParameter("@L7", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L8))
                {
                    sql += "[L8] = @L8,";
                    parameterList.Add(new SQLiteParameter("@L8", entity.L8));
                }
                else
                {
                    sql += "[L8] = @L8,";
                    parameterList.Add(new SQLiteParameter("@L8", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L9))
                {
                    sql += "[L9] = @L9,";
                    parameterList.Add(new SQLiteParameter("@L9", entity.L9));
                }
                else
                {
                    sql += "[L9] = @L9,";
                    parameterList.Add(new SQLiteParameter("@L9", DBNull.Value));
                }
                // MBMC is the last SET item; ZJ is not among them, so this method never changes a
                // row's key and uses it only to pick the row.
                if (!String.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "[MBMC] = @MBMC,";
                    parameterList.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                else
                {
                    sql += "[MBMC] = @MBMC,";
                    parameterList.Add(new SQLiteParameter("@MBMC", DBNull.Value));
                }
                // 去掉最后的","
                sql = sql.Substring(0, sql.Length - 1);
                // Every row whose ZJ equals the entity's key is updated; if no row has that key,
                // nothing changes and no error is raised here.
                sql += " where ZJ = @ZJ";
                // The key parameter is added last, after the 27 SET parameters, and its value is
                // taken from entity.ZJ without the empty check used for the other columns.
                parameterList.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                // Returns the int result of ExecuteCompilation unchanged.
                return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Rethrows any failure from the update to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除成本多维度控制项目表数据
        /// <summary>
        public int DeleteUC_SB_GY_23L(string deleteGUID)
        {
            try
            {
                // Deletes by the key column ZJ, the same column the GUID lookup and update use.
                string sql = "delete from [UC_SB_GY_23L] where [ZJ] = @DeleteGUID";
                
                List<SQLiteParameter> parameterList = new List<SQLiteParameter>();
                // The parameter name @DeleteGUID matches the placeholder in the SQL text; renaming
                // one without the other breaks the statement.
                parameterList.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));
                
                // Returns the int result of ExecuteCompilation; a key with no matching row runs
                // without error.
                return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Rethrows any failure from the delete to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除成本多维度控制项目表数据
        /// <summary>
        public int DeleteUC_SB_GY_23LByCZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike the delete by key, this removes every row that shares the given CZWDBH,
                // so one call can delete many rows at once.
                string sql = "delete from [UC_SB_GY_23L] where [CZWDBH] = @CZWDBH";
                
                List<SQLiteParameter> parameterList = new List<SQLiteParameter>();
                // The value is bound as a parameter with no empty check, so an empty string is
                // sent as given and only matches rows whose CZWDBH is that same value.
                parameterList.Add(new SQLiteParameter("@CZWDBH", CZWDBH));
                
                // Returns the int result of ExecuteCompilation, as the other write methods do.
                return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Rethrows any failure from the delete to the caller.
                throw ex;
            }
        }
	}
}
