/*
 * Reads and writes rows of the SQLite table UC_SB_GY_21L, whose fields map onto properties of
 * UC_SB_GY_21LEntity with the same names. Each method builds a parameterized SQL text and hands it
 * to inherited helpers: ExecuteQuery, together with entityMap, for the three selects, and
 * ExecuteCompilation for the insert, the update and the two deletes. The integer that
 * ExecuteCompilation gives back is returned unchanged. Rows are keyed by ZJ for the single-row
 * read, the update and one delete, while the other delete matches on CZWDBH. Screen and insert use
 * only the fields that carry a value, whereas update writes every non-key column and turns empty
 * values into SQL NULL. Selects that find nothing return null rather than an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 功能单据变更
    /// </summary>
    public class UC_SB_GY_21LDAL : SqlLiteSbDBDAL
    {
        /// <summary>
        /// Column-to-property map with 26 entries, handed to every ExecuteQuery call in this class.
        /// Every key here equals its value, so no column is given a different property name through
        /// this map.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap once per instance. Dictionary.Add throws ArgumentException on a
        /// duplicate key, so each column name may appear only once. Keys go in ordinal string order
        /// (L1, L10 to L19, L2, L20, L21, L3 to L9), the same order the SQL builders below follow.
        /// </summary>
        public UC_SB_GY_21LDAL()
        {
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
        /// 据GUID_CHAR(32)查询功能单据变更
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public Mibeto.KJPT.ClientEntity.UC_SB_GY_21LEntity QueryUC_SB_GY_21LByGUID(string queryGUID)
        {
            try
            {
                // ZJ is the lookup column. The value travels as the bound parameter @QueryGUID
                // rather than as part of the SQL text.
                string sql = "select * from [UC_SB_GY_21L] where [ZJ] = @QueryGUID";

                List<SQLiteParameter> parameters = new List<SQLiteParameter>();

                // The parameter name must match the placeholder in the SQL text exactly, including
                // the @ sign, for the value to be bound.
                parameters.Add(new SQLiteParameter("@QueryGUID", queryGUID));

                // The results come back typed as the entity class, with entityMap passed along for
                // the column-to-property mapping.
                List<Mibeto.KJPT.ClientEntity.UC_SB_GY_21LEntity> outList = this.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_GY_21LEntity>(sql, parameters, System.Data.CommandType.Text,entityMap);
                // Only the first element is kept, so if several rows shared a ZJ value the others
                // would be dropped. Which row counts as first is not fixed, since the select has
                // no ORDER BY.
                if (outList.Count > 0)
                {
                    return outList[0];
                }
                else
                {
                    // No row with this ZJ gives null, not an exception, so callers must test the
                    // result for null before using it.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部
        /// </summary>
        /// <returns></returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_GY_21LEntity> QueryUC_SB_GY_21LAll()
        {
            try
            {
                // There is no WHERE clause, so every row of the table is read in one call and held
                // in memory as a single list.
                string sql = "select * from [UC_SB_GY_21L]";
                // This ExecuteQuery overload takes no parameter list, because the statement has no
                // placeholders.
                List<Mibeto.KJPT.ClientEntity.UC_SB_GY_21LEntity> outList = this.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_GY_21LEntity>(sql, System.Data.CommandType.Text,entityMap);
                // An empty table yields null instead of an empty list, so a caller that loops over
                // the result must check for null first.
                if (outList.Count > 0)
                {
                    return outList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按照输入的内容筛选功能单据变更。
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_GY_21LEntity> ScreenUC_SB_GY_21L(Mibeto.KJPT.ClientEntity.UC_SB_GY_21LEntity entity)
        {
            // Builds an AND-only equality filter from the fields of entity that carry a value. An
            // entity with every field empty yields the unfiltered select, so it returns the same
            // rows as QueryUC_SB_GY_21LAll. entity itself must not be null, because its properties
            // are read without a check.
            try
            {
                // Each condition below appends to the SQL text and adds its parameter in the same
                // branch. The list therefore holds exactly one entry per condition in the text.
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                // "where 1=1" is always true, so every filter can be appended the same way as "
                // and ..." without tracking whether it is the first condition. Example: CZWDBH =
                // "A" and MBMC = "B", with all else empty, gives "select * from [UC_SB_GY_21L]
                // where 1=1 and [CZWDBH] = @CZWDBH and [MBMC] = @MBMC" with two parameters.
                string sql = "select * from [UC_SB_GY_21L] where 1=1";
                // A string field that is null or "" is skipped. This method therefore cannot
                // select rows whose column is empty or NULL; a field adds a condition only when it
                // holds text.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + " and [CZWDBH] = @CZWDBH";
                    parameters.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null, unlike the string fields. Any non-null
                // value, whatever it is, becomes an equality condition.
                if (entity.CZWDXH != null)
                {
                    sql = sql + " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql = sql + " and [F_GNZJ] = @F_GNZJ";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                // The L fields follow ordinal string order. That order only shapes the text,
                // because each parameter is bound by its name rather than by position.
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql = sql + " and [L1] = @L1";
                    parameters.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql = sql + " and [L10] = @L10";
                    parameters.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sql = sql + " and [L11] = @L11";
                    parameters.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sql = sql + " and [L12] = @L12";
                    parameters.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sql = sql + " and [L13] = @L13";
                    parameters.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sql = sql + " and [L14] = @L14";
                    parameters.Add(new SQLiteParameter("@L14", entity.L14));
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sql = sql + " and [L15] = @L15";
                    parameters.Add(new SQLiteParameter("@L15", entity.L15));
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sql = sql + " and [L16] = @L16";
                    parameters.Add(new SQLiteParameter("@L16", entity.L16));
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sql = sql + " and [L17] = @L17";
                    parameters.Add(new SQLiteParameter("@L17", entity.L17));
                }
                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sql = sql + " and [L18] = @L18";
                    parameters.Add(new SQLiteParameter("@L18", entity.L18));
                }
                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sql = sql + " and [L19] = @L19";
                    parameters.Add(new SQLiteParameter("@L19", entity.L19));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql = sql + " and [L2] = @L2";
                    parameters.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L20))
                {
                    sql = sql + " and [L20] = @L20";
                    parameters.Add(new SQLiteParameter("@L20", entity.L20));
                }
                if (!string.IsNullOrEmpty(entity.L21))
                {
                    sql = sql + " and [L21] = @L21";
                    parameters.Add(new SQLiteParameter("@L21", entity.L21));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql = sql + " and [L3] = @L3";
                    parameters.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql = sql + " and [L4] = @L4";
                    parameters.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql = sql + " and [L5] = @L5";
                    parameters.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql = sql + " and [L6] = @L6";
                    parameters.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql = sql + " and [L7] = @L7";
                    parameters.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql = sql + " and [L8] = @L8";
                    parameters.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql = sql + " and [L9] = @L9";
                    parameters.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql = sql + " and [MBMC] = @MBMC";
                    parameters.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                // ZJ can also be used as a filter. Set alone, it matches the same rows as
                // QueryUC_SB_GY_21LByGUID, but all of them are returned rather than only the
                // first.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + " and [ZJ] = @ZJ";
                    parameters.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // The AND conditions all must hold, so each field that is set narrows the result
                // further.
                List<Mibeto.KJPT.ClientEntity.UC_SB_GY_21LEntity> outList = this.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_GY_21LEntity>(sql, parameters, System.Data.CommandType.Text, entityMap);
                // No match gives null rather than an empty list, the same contract as the other
                // two selects.
                if (outList.Count > 0)
                {
                    return outList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入功能单据变更
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_GY_21L(Mibeto.KJPT.ClientEntity.UC_SB_GY_21LEntity entity)
        {
            // Builds the column list and the values list in two separate passes that run the same
            // tests in the same order. The nth column name lines up with the nth placeholder only
            // while both passes stay identical, so a field added, removed or reordered in one pass
            // must be changed in the other as well.
            try
            {
                // Example: CZWDBH = "X" and ZJ = "K", with all else empty, gives "insert into
                // [UC_SB_GY_21L]([CZWDBH],[ZJ]) values (@CZWDBH,@ZJ)". Columns left out of the
                // statement take whatever value the table gives a column that is not named in an
                // insert.
                string sql = "insert into [UC_SB_GY_21L](";
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "[CZWDBH],";
                }
                // Uses the same null-only test as its twin in the values pass below. Changing one
                // test without the other makes the column and value counts differ.
                if (entity.CZWDXH != null)
                {
                    sql = sql + "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql = sql + "[F_GNZJ],";
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql = sql + "[L1],";
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql = sql + "[L10],";
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sql = sql + "[L11],";
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sql = sql + "[L12],";
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sql = sql + "[L13],";
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sql = sql + "[L14],";
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sql = sql + "[L15],";
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sql = sql + "[L16],";
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sql = sql + "[L17],";
                }
                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sql = sql + "[L18],";
                }
                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sql = sql + "[L19],";
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql = sql + "[L2],";
                }
                if (!string.IsNullOrEmpty(entity.L20))
                {
                    sql = sql + "[L20],";
                }
                if (!string.IsNullOrEmpty(entity.L21))
                {
                    sql = sql + "[L21],";
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql = sql + "[L3],";
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql = sql + "[L4],";
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql = sql + "[L5],";
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql = sql + "[L6],";
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql = sql + "[L7],";
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql = sql + "[L8],";
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql = sql + "[L9],";
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql = sql + "[MBMC],";
                }
                // ZJ is inserted only when it is non-empty, and no key is generated here. The
                // caller supplies the key in entity.ZJ.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "[ZJ],";
                }
                // Each appended name ends in a comma, and this removes the last one. For example,
                // "([CZWDBH],[ZJ]," becomes "([CZWDBH],[ZJ]".
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ") values (";
                // Parameters are collected only in the values pass, one for each placeholder
                // written there.
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                // Mirrors the CZWDBH test in the column pass above. The same null-or-empty rule
                // decides both the name and the placeholder.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "@CZWDBH,";
                    parameters.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                // The null-only test matches the column pass, so a non-null CZWDXH always supplies
                // both the column name and its value.
                if (entity.CZWDXH != null)
                {
                    sql = sql + "@CZWDXH,";
                    parameters.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql = sql + "@F_GNZJ,";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql = sql + "@L1,";
                    parameters.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql = sql + "@L10,";
                    parameters.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sql = sql + "@L11,";
                    parameters.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sql = sql + "@L12,";
                    parameters.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sql = sql + "@L13,";
                    parameters.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sql = sql + "@L14,";
                    parameters.Add(new SQLiteParameter("@L14", entity.L14));
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sql = sql + "@L15,";
                    parameters.Add(new SQLiteParameter("@L15", entity.L15));
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sql = sql + "@L16,";
                    parameters.Add(new SQLiteParameter("@L16", entity.L16));
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sql = sql + "@L17,";
                    parameters.Add(new SQLiteParameter("@L17", entity.L17));
                }
                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sql = sql + "@L18,";
                    parameters.Add(new SQLiteParameter("@L18", entity.L18));
                }
                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sql = sql + "@L19,";
                    parameters.Add(new SQLiteParameter("@L19", entity.L19));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql = sql + "@L2,";
                    parameters.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L20))
                {
                    sql = sql + "@L20,";
                    parameters.Add(new SQLiteParameter("@L20", entity.L20));
                }
                if (!string.IsNullOrEmpty(entity.L21))
                {
                    sql = sql + "@L21,";
                    parameters.Add(new SQLiteParameter("@L21", entity.L21));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql = sql + "@L3,";
                    parameters.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql = sql + "@L4,";
                    parameters.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql = sql + "@L5,";
                    parameters.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql = sql + "@L6,";
                    parameters.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql = sql + "@L7,";
                    parameters.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql = sql + "@L8,";
                    parameters.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql = sql + "@L9,";
                    parameters.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql = sql + "@MBMC,";
                    parameters.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                // ZJ is the last placeholder, matching its position as the last name in the column
                // list.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "@ZJ,";
                    parameters.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // The same trailing-comma trim as after the column pass; the closing parenthesis
                // then completes the statement.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ")";


                // The result of ExecuteCompilation is passed back unchanged. The method neither
                // checks it nor reads the inserted row back.
                int resultCount = this.ExecuteCompilation(sql, parameters, System.Data.CommandType.Text);
                return resultCount;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改功能单据变更
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_GY_21L(Mibeto.KJPT.ClientEntity.UC_SB_GY_21LEntity entity)
        {
            // Unlike insert, every non-key column appears in the SET list on every call. Each
            // branch only decides whether the bound value is the field's content or DBNull.Value,
            // which binds as SQL NULL. The entity must therefore carry the full row: one with only
            // MBMC and ZJ set rewrites MBMC and sets the other 24 mapped non-key columns to NULL.
            try
            {
                string sql = "update [UC_SB_GY_21L] set ";
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                // An empty string and null both reach the else branch. An empty string written
                // through this method is therefore stored as NULL, not as "".
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // Both branches append identical SET text; only the value bound to @CZWDBH
                    // differs.
                    sql = sql + "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new SQLiteParameter("@CZWDBH", DBNull.Value));
                }

                // CZWDXH is again tested only for null. Any non-null value is written as given,
                // and null clears the column.
                if (entity.CZWDXH != null)
                {
                    sql = sql + "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql = sql + "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql = sql + "[F_GNZJ] = @F_GNZJ,";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                else
                {
                    sql = sql + "[F_GNZJ] = @F_GNZJ,";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", DBNull.Value));
                }

                // The L columns follow the same ordinal order as in insert and screen. The order
                // matters only for readability, since binding is by name.
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql = sql + "[L1] = @L1,";
                    parameters.Add(new SQLiteParameter("@L1", entity.L1));
                }
                else
                {
                    sql = sql + "[L1] = @L1,";
                    parameters.Add(new SQLiteParameter("@L1", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql = sql + "[L10] = @L10,";
                    parameters.Add(new SQLiteParameter("@L10", entity.L10));
                }
                else
                {
                    sql = sql + "[L10] = @L10,";
                    parameters.Add(new SQLiteParameter("@L10", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sql = sql + "[L11] = @L11,";
                    parameters.Add(new SQLiteParameter("@L11", entity.L11));
                }
                else
                {
                    sql = sql + "[L11] = @L11,";
                    parameters.Add(new SQLiteParameter("@L11", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sql = sql + "[L12] = @L12,";
                    parameters.Add(new SQLiteParameter("@L12", entity.L12));
                }
                else
                {
                    sql = sql + "[L12] = @L12,";
                    parameters.Add(new SQLiteParameter("@L12", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sql = sql + "[L13] = @L13,";
                    parameters.Add(new SQLiteParameter("@L13", entity.L13));
                }
                else
                {
                    sql = sql + "[L13] = @L13,";
                    parameters.Add(new SQLiteParameter("@L13", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sql = sql + "[L14] = @L14,";
                    parameters.Add(new SQLiteParameter("@L14", entity.L14));
                }
                else
                {
                    sql = sql + "[L14] = @L14,";
                    parameters.Add(new SQLiteParameter("@L14", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sql = sql + "[L15] = @L15,";
                    parameters.Add(new SQLiteParameter("@L15", entity.L15));
                }
                else
                {
                    sql = sql + "[L15] = @L15,";
                    parameters.Add(new SQLiteParameter("@L15", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sql = sql + "[L16] = @L16,";
                    parameters.Add(new SQLiteParameter("@L16", entity.L16));
                }
                else
                {
                    sql = sql + "[L16] = @L16,";
                    parameters.Add(new SQLiteParameter("@L16", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sql = sql + "[L17] = @L17,";
                    parameters.Add(new SQLiteParameter("@L17", entity.L17));
                }
                else
                {
                    sql = sql + "[L17] = @L17,";
                    parameters.Add(new SQLiteParameter("@L17", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sql = sql + "[L18] = @L18,";
                    parameters.Add(new SQLiteParameter("@L18", entity.L18));
                }
                else
                {
                    sql = sql + "[L18] = @L18,";
                    parameters.Add(new SQLiteParameter("@L18", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sql = sql + "[L19] = @L19,";
                    parameters.Add(new SQLiteParameter("@L19", entity.L19));
                }
                else
                {
                    sql = sql + "[L19] = @L19,";
                    parameters.Add(new SQLiteParameter("@L19", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql = sql + "[L2] = @L2,";
                    parameters.Add(new SQLiteParameter("@L2", entity.L2));
                }
                else
                {
                    sql = sql + "[L2] = @L2,";
                    parameters.Add(new SQLiteParameter("@L2", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L20))
                {
                    sql = sql + "[L20] = @L20,";
                    parameters.Add(new SQLiteParameter("@L20", entity.L20));
                }
                else
                {
                    sql = sql + "[L20] = @L20,";
                    parameters.Add(new SQLiteParameter("@L20", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L21))
                {
                    sql = sql + "[L21] = @L21,";
                    parameters.Add(new SQLiteParameter("@L21", entity.L21));
                }
                else
                {
                    sql = sql + "[L21] = @L21,";
                    parameters.Add(new SQLiteParameter("@L21", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql = sql + "[L3] = @L3,";
                    parameters.Add(new SQLiteParameter("@L3", entity.L3));
                }
                else
                {
                    sql = sql + "[L3] = @L3,";
                    parameters.Add(new SQLiteParameter("@L3", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql = sql + "[L4] = @L4,";
                    parameters.Add(new SQLiteParameter("@L4", entity.L4));
                }
                else
                {
                    sql = sql + "[L4] = @L4,";
                    parameters.Add(new SQLiteParameter("@L4", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql = sql + "[L5] = @L5,";
                    parameters.Add(new SQLiteParameter("@L5", entity.L5));
                }
                else
                {
                    sql = sql + "[L5] = @L5,";
                    parameters.Add(new SQLiteParameter("@L5", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql = sql + "[L6] = @L6,";
                    parameters.Add(new SQLiteParameter("@L6", entity.L6));
                }
                else
                {
                    sql = sql + "[L6] = @L6,";
                    parameters.Add(new SQLiteParameter("@L6", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql = sql + "[L7] = @L7,";
                    parameters.Add(new SQLiteParameter("@L7", entity.L7));
                }
                else
                {
                    sql = sql + "[L7] = @L7,";
                    parameters.Add(new SQLiteParameter("@L7", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql = sql + "[L8] = @L8,";
                    parameters.Add(new SQLiteParameter("@L8", entity.L8));
                }
                else
                {
                    sql = sql + "[L8] = @L8,";
                    parameters.Add(new SQLiteParameter("@L8", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql = sql + "[L9] = @L9,";
                    parameters.Add(new SQLiteParameter("@L9", entity.L9));
                }
                else
                {
                    sql = sql + "[L9] = @L9,";
                    parameters.Add(new SQLiteParameter("@L9", DBNull.Value));
                }

                // MBMC is the last SET item. ZJ never enters the SET list, so this method cannot
                // change the key of a row.
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql = sql + "[MBMC] = @MBMC,";
                    parameters.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                else
                {
                    sql = sql + "[MBMC] = @MBMC,";
                    parameters.Add(new SQLiteParameter("@MBMC", DBNull.Value));
                }

                // Removes the comma after the last SET item before the WHERE clause is appended.
                sql = sql.Substring(0, sql.Length - 1);
                // The row is matched on ZJ. If no row has entity.ZJ, the statement matches nothing
                // and no column is changed.
                sql = sql + " where ZJ = @ZJ";
                // ZJ is bound with no emptiness check, unlike every other field here. It is added
                // last, after all the SET parameters.
                parameters.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                // The value from ExecuteCompilation is returned as is, with no check of whether a
                // row was matched.
                int resultCount = this.ExecuteCompilation(sql, parameters, System.Data.CommandType.Text);
                return resultCount;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID_CHAR(32)删除功能单据变更
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_GY_21L(string deleteGUID)
        {
            try
            {
                // Removes every row whose ZJ equals deleteGUID, with the value bound through
                // @DeleteGUID.
                string sql = "delete from [UC_SB_GY_21L] where [ZJ] = @DeleteGUID";
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                parameters.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));
                // The result of ExecuteCompilation goes back to the caller without any check.
                int resultCount = this.ExecuteCompilation(sql, parameters, System.Data.CommandType.Text);
                return resultCount;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
		 /// <summary>
        /// 根据动态文档编号删除功能单据变更
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteUC_SB_GY_21LByCZWDBH(string CZWDBH)
        {
            try
            {
                // Matches on CZWDBH rather than ZJ, so every row that shares this CZWDBH value is
                // removed in one statement.
                string sql = "delete from [UC_SB_GY_21L] where [CZWDBH] = @CZWDBH";
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                parameters.Add(new SQLiteParameter("@CZWDBH", CZWDBH));
                // The result of ExecuteCompilation goes back to the caller unchanged, as in the
                // other write methods.
                int resultCount = this.ExecuteCompilation(sql, parameters, System.Data.CommandType.Text);
                return resultCount;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
