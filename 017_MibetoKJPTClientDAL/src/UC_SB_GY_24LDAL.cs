/*
 * Reads, filters, inserts, updates and deletes rows of the SQLite table UC_SB_GY_24L. Each method
 * builds SQL text with named placeholders and a matching list of SQLiteParameter objects, then
 * hands them to ExecuteQuery or ExecuteCompilation, which are inherited from SqlLiteSbDBDAL. The
 * constructor fills entityMap with the table's 29 column names, and every read method passes that
 * map to ExecuteQuery along with the UC_SB_GY_24LEntity type. Filtering and inserting use only the
 * fields that are set: strings that are not null or empty, and a non-null CZWDXH. Updating writes
 * every column except ZJ and turns unset fields into NULL, matching the row by ZJ. The read
 * methods return null instead of an empty list when nothing matches, and each query or command
 * method passes its exceptions on to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 无限法人库系统作业单据主表 数据表处理
    /// </summary>
    public class UC_SB_GY_24LDAL:SqlLiteSbDBDAL
    {
        /// <summary>
        /// 表和实体的字段映射
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_GY_24LDAL()
            :base()
        { 
            #region 表和实体的字段映射
            // Each column name maps to the property of the same name. Dictionary.Add throws
            // ArgumentException on a repeated key, so listing a column twice makes the constructor
            // fail. A column left out here is not in the map that ExecuteQuery receives.
            entityMap.Add("CZWDBH", "CZWDBH"); 
            entityMap.Add("CZWDXH", "CZWDXH"); 
            entityMap.Add("F_GNZJ", "F_GNZJ"); 
            // The L columns are listed in text sort order, so L10 to L19 come between L1 and L2.
            // Every builder method below walks the fields in this same order. A new column has to
            // be added here and to each builder method.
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
            entityMap.Add("L3", "L3"); 
            entityMap.Add("L4", "L4"); 
            entityMap.Add("L5", "L5"); 
            entityMap.Add("L6", "L6"); 
            entityMap.Add("L7", "L7"); 
            entityMap.Add("L8", "L8"); 
            entityMap.Add("L9", "L9"); 
            entityMap.Add("MBMC", "MBMC"); 
            // ZJ is the column that QueryUC_SB_GY_24LByGUID, UpdateUC_SB_GY_24L and
            // DeleteUC_SB_GY_24L match on. It is mapped like the other columns, so query results
            // carry it back to the caller.
            entityMap.Add("ZJ", "ZJ"); 

            #endregion
        }

        /// <summary>
        /// 无限法人库系统作业单据主表 --按照GUID查询
        /// </summary>
        /// <param name="queryGUID">要查询的主键</param>
        /// <returns>查询到的实体</returns>
        public UC_SB_GY_24LEntity QueryUC_SB_GY_24LByGUID(string queryGUID)
        {
            // The try/catch does nothing but pass exceptions on, so failures from the base class
            // reach the caller as they were raised.
            try
            {
                // The GUID travels as the @QueryGUID parameter rather than as part of the SQL
                // text, so the statement text is the same for every call.
                string sql = "select * from [UC_SB_GY_24L] where [ZJ] = @QueryGUID";
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                parameters.Add(new SQLiteParameter("@QueryGUID", queryGUID));
                // The SQL text, the one parameter, CommandType.Text and entityMap all go to the
                // inherited ExecuteQuery, which returns a list of entities.
                List<UC_SB_GY_24LEntity> queryResult = ExecuteQuery<UC_SB_GY_24LEntity>(sql, parameters, CommandType.Text, entityMap);
                // Only the first element is used. If several rows share the same ZJ, the others
                // are dropped, and the select has no ORDER BY to decide which one comes first.
                if (queryResult.Count > 0)
                {
                    return queryResult[0];
                }
                else
                {
                    // No match gives null rather than an exception, so a caller must check the
                    // result before reading its properties.
                    return null;
                }
            }
            catch (Exception err)
            {
                // The caught exception is thrown again as is; nothing is logged, wrapped or
                // swallowed.
                throw err;
            }
        }

        /// <summary>
        /// 无限法人库系统作业单据主表 --查询所有数据
        /// </summary>
        /// <returns>查询到的结果集</returns>
        public List<UC_SB_GY_24LEntity> QueryUC_SB_GY_24LAll()
        {
            try
            {
                // There is no WHERE and no ORDER BY, so every row comes back in whatever order
                // SQLite produces.
                string sql = "select * from [UC_SB_GY_24L]";
                // This overload of ExecuteQuery takes no parameter list, because the statement has
                // no placeholders.
                List<UC_SB_GY_24LEntity> queryResult = ExecuteQuery<UC_SB_GY_24LEntity>(sql, CommandType.Text, entityMap);
                // A table with no rows leads to the null branch, not an empty list.
                if (queryResult.Count > 0)
                {
                    return queryResult;
                }
                else
                {
                    // Callers that loop over the result must check for null first; an empty table
                    // is reported this way.
                    return null;
                }
            }
            catch (Exception err)
            {
                // Any database error goes back to the caller unchanged.
                throw err;
            }
        }

        /// <summary>
        /// 无限法人库系统作业单据主表 --按照字段查询
        /// </summary>
        /// <param name="entity">要查询的实体</param>
        /// <returns>查询到的结果集</returns>
        public List<UC_SB_GY_24LEntity> ScreenUC_SB_GY_24L(UC_SB_GY_24LEntity entity)
        {
            // If entity is null, the first property read inside this block throws
            // NullReferenceException, and the catch passes it on.
            try
            {
                // Placeholders and parameters are added in pairs inside each branch, so the list
                // always holds one parameter for each placeholder in the text.
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                // The condition 1=1 is always true, so every optional filter can be appended as "
                // and ..." without tracking whether it is the first. For example, with CZWDBH =
                // "A" and L3 = "x" the text becomes select * from [UC_SB_GY_24L] where 1=1 and
                // [CZWDBH] = @CZWDBH and [L3] = @L3, with two parameters.
                string sql = "select * from [UC_SB_GY_24L] where 1=1";

                // A null or empty string means "no filter on this column". Because of this, the
                // method cannot search for rows whose column is empty or NULL.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] = @CZWDBH";
                    parameters.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is checked only for null, unlike the string fields, so any non-null value
                // becomes an equality filter.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                // Every added condition is an exact equality joined with AND, so a row must match
                // all the fields that are set. No pattern matching takes place.
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += " and [F_GNZJ] = @F_GNZJ";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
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
                // The checks follow the same text-sorted order as entityMap. This order has no
                // effect on the result, since AND conditions can be evaluated in any order.
                if (!string.IsNullOrEmpty(entity.L24))
                {
                    sql += " and [L24] = @L24";
                    parameters.Add(new SQLiteParameter("@L24", entity.L24));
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
                // ZJ can be used as a filter as well. Combined with other fields, this returns at
                // most the rows with that key that also match everything else.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] = @ZJ";
                    parameters.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }

                // When no field is set, the text is just the select with where 1=1, which returns
                // the whole table, the same as QueryUC_SB_GY_24LAll.
                List<UC_SB_GY_24LEntity> queryResult = ExecuteQuery<UC_SB_GY_24LEntity>(sql, parameters, CommandType.Text, entityMap);
                // When no rows match, the result is null rather than an empty list, the same
                // convention as the other read methods.
                if (queryResult.Count > 0)
                {
                    return queryResult;
                }
                else
                {
                    // Callers must treat null as "no matching rows".
                    return null;
                }


            }
            catch (Exception err)
            {
                // The exception, including one caused by a null entity, reaches the caller
                // unchanged.
                throw err;
            }
        }

        /// <summary>
        /// 无限法人库系统作业单据主表 --插入数据
        /// </summary>
        /// <param name="entity">要插入的信息实体</param>
        /// <returns>插入行数</returns>
        public int InsertUC_SB_GY_24L(UC_SB_GY_24LEntity entity)
        {
           // The statement is built in two passes: first the column list, then the values list.
           // Both passes use the same conditions in the same field order, which keeps the nth
           // column paired with the nth placeholder. Changing a condition in only one pass would
           // leave the columns and values misaligned or of different counts.
           try
            {
                // The opening parenthesis of the column list is written here. Each column appended
                // below ends with a comma that is trimmed afterwards.
                string sql = "insert into [UC_SB_GY_24L](";

                // Fields that are null or empty are left out of the statement entirely. The new
                // row then gets whatever the table supplies for an omitted column, not an empty
                // string.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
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
                // ZJ is inserted only if it is set. No key is generated here, so a caller that
                // needs a key must set ZJ before calling.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }

                // This removes the trailing comma left by the last column. Precondition: at least
                // one field must be set, because the line always removes the final character, and
                // with no columns that character is the opening parenthesis.
                sql = sql.Substring(0, sql.Length - 1);
                // The text becomes, for example, insert into [UC_SB_GY_24L]([CZWDBH],[ZJ]) values
                // ( when only CZWDBH and ZJ are set.
                sql += ") values (";

                // Parameters are created only in this second pass, one per placeholder written, so
                // the first pass needs none.
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parameters.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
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
                // The L columns continue in text sort order (L24, then L3 to L9), exactly as in
                // the column pass.
                if (!string.IsNullOrEmpty(entity.L24))
                {
                    sql += "@L24,";
                    parameters.Add(new SQLiteParameter("@L24", entity.L24));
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
                // ZJ's placeholder comes last, just as [ZJ] is the last column in the first pass.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameters.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }

                // This removes the trailing comma of the values list. With CZWDBH and ZJ set, the
                // final text is insert into [UC_SB_GY_24L]([CZWDBH],[ZJ]) values (@CZWDBH,@ZJ).
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

               // The int from the inherited ExecuteCompilation is returned without being checked
               // or changed.
               return ExecuteCompilation(sql, parameters, CommandType.Text);            
            }
            catch (Exception err)
            {
                // Errors such as a constraint violation on ZJ come back to the caller as thrown.
                throw err;
            }
        }

        /// <summary>
        /// 无限法人库系统作业单据主表 --更新数据
        /// </summary>
        /// <param name="entity">要更新的信息实体</param>
        /// <returns>被修改的行数</returns>
        public int UpdateUC_SB_GY_24L(UC_SB_GY_24LEntity entity)
        {
            // Unlike the insert and filter builders, this method writes every column except ZJ on
            // each call. It overwrites the whole row rather than updating only the fields that are
            // set.
            try
            {
                // Each SET item below ends with a comma, and the last one is trimmed after MBMC.
                string sql = "update [UC_SB_GY_24L] set ";

                List<SQLiteParameter> parameters = new List<SQLiteParameter>();

                // Both branches append the same SET fragment; only the bound value differs. A null
                // or empty field is bound as DBNull.Value, which is SQL NULL, so an empty string
                // on the entity clears the column instead of storing "".
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new SQLiteParameter("@CZWDBH", DBNull.Value));
                }
                // A null CZWDXH also becomes NULL; any other value is stored as it is.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
                }
                // The rest follow the same pattern. Always emitting the fragment means the SET
                // list has the same 28 items on every call, whatever the entity holds.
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
                // Reading a row, changing one property and passing the whole entity back keeps the
                // other columns. Passing a new entity with only a few properties set clears every
                // column it leaves empty.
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
                // MBMC is the last SET item. ZJ is left out of the SET list, so this method never
                // changes a row's key.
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

                // This removes the comma after the last SET item. There are always 28 items, so
                // the removed character is always a comma.
                sql = sql.Substring(0, sql.Length - 1);
                // The resulting text is update [UC_SB_GY_24L] set [CZWDBH] = @CZWDBH, ..., [MBMC]
                // = @MBMC where ZJ = @ZJ, with 29 parameters in total.
                sql += " where ZJ = @ZJ";
                // entity.ZJ is bound as it is, without the empty-to-DBNull conversion used for the
                // other columns. If no row has that key, the statement changes nothing and raises
                // no error.
                parameters.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                
              // The inherited ExecuteCompilation result is returned directly; no check is made
              // here on how many rows were affected.
              return ExecuteCompilation(sql, parameters, CommandType.Text); 
               
            }
            catch (Exception err)
            {
                // The caught exception is rethrown for the caller to handle.
                throw err;
            }
        }

        /// <summary>
        /// 无限法人库系统作业单据主表 --删除数据
        /// </summary>
        /// <param name="deleteGUID">要删除的主键</param>
        /// <returns>删除的行数</returns>
        public int DeleteUC_SB_GY_24L(string deleteGUID)
        {
            // Only the catch wraps the call; there is no check here that deleteGUID is set.
            try
            {
                // This deletes every row whose ZJ equals the argument. If ZJ values are unique,
                // that is at most one row.
                string sql = "delete from [UC_SB_GY_24L] where [ZJ] = @DeleteGUID";
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                // The parameter name @DeleteGUID differs from the column name, but it matches the
                // placeholder in the text above, and that match is all that is required.
                parameters.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));
                // The inherited ExecuteCompilation result is passed straight back.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception err)
            {
                // A failure in the delete reaches the caller unchanged.
                throw err;
            }
        }

        /// <summary>
        /// 无限法人库系统作业单据主表 --通过CZWDBH删除数据
        /// </summary>
        /// <param name="CZWDBH">要删除的CZWDBH</param>
        /// <returns>删除的行数</returns>
        public int DeleteUC_SB_GY_24LByCZWDBH(string CZWDBH)
        {
            try
            {
                // CZWDBH is not the key column, so this can remove many rows at once: every row
                // that shares the given value.
                string sql = "delete from [UC_SB_GY_24L] where [CZWDBH] = @CZWDBH";
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                // The value is bound as @CZWDBH rather than written into the SQL text, the same
                // way as in the other methods.
                parameters.Add(new SQLiteParameter("@CZWDBH", CZWDBH));
                // The inherited ExecuteCompilation result is returned, so callers can see how the
                // base class reports the outcome of a multi-row delete.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception err)
            {
                // Exceptions pass through to the caller, the same as in every other method of this
                // class.
                throw err;
            }
        }
      }
}
