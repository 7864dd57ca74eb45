/*
 * Provides create, read, update and delete access to the SQLite table UC_SB_GY_26L through
 * UC_SB_GY_26LEntity objects. Each statement is built as parameterized SQL text and handed to the
 * inherited ExecuteQuery or ExecuteCompilation helpers. Reads also pass entityMap, filled once in
 * the constructor, alongside the statement. Filtering, inserting and updating walk the same fixed
 * list of fields in the same order, and treat a null or empty string as having no value: skipped
 * in filters and inserts, written as NULL in updates. The read methods return null, not an empty
 * list, when no row matches, and every method lets exceptions reach its caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data;
namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Derives from SqlLiteSbDBDAL, which supplies the ExecuteQuery and ExecuteCompilation calls
    /// used by every method here; this class adds no state beyond entityMap, which is filled in the
    /// constructor and only read afterwards.
    /// </summary>
    public class UC_SB_GY_26LDAL : SqlLiteSbDBDAL
    {
        //实体映射关系
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap with 31 pairs, one per column, in which key and value are the same name,
        /// so no column is renamed between the two sides. Dictionary.Add throws ArgumentException
        /// on a repeated key, so listing a column twice fails as soon as the object is constructed.
        /// </summary>
        public UC_SB_GY_26LDAL()
        {
            //基本要素-母库属性名,附库属性名  
			entityMap.Add("CZWDBH", "CZWDBH"); 
			entityMap.Add("CZWDXH", "CZWDXH"); 
			entityMap.Add("F_GNZJ", "F_GNZJ"); 
			// The L columns run in text order (L1, L10 to L19, L2, L20 and on), the same order the
			// branches in every method below follow.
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
			entityMap.Add("L3", "L3"); 
			entityMap.Add("L4", "L4"); 
			entityMap.Add("L5", "L5"); 
			entityMap.Add("L6", "L6"); 
			entityMap.Add("L7", "L7"); 
			entityMap.Add("L8", "L8"); 
			entityMap.Add("L9", "L9"); 
			entityMap.Add("MBMC", "MBMC"); 
			// ZJ is the column matched by the GUID lookup, by the WHERE clause of the update and
			// by DeleteUC_SB_GY_26L.
			entityMap.Add("ZJ", "ZJ");   
        }
        /// <summary>
        /// 根据GUID，查询UC_SB_GY_26L首个实体
        /// </summary>
        /// <param name="queryGUID">主键</param>
        /// <returns></returns>
        public Mibeto.KJPT.ClientEntity.UC_SB_GY_26LEntity QueryUC_SB_GY_26LByGUID(string queryGUID)
        {
            try
            {
                // The GUID is bound through @QueryGUID, so the value reaches SQLite as a parameter
                // and is never spliced into the SQL text.
                string sql = "select * from [UC_SB_GY_26L] where [ZJ] = @QueryGUID";
                List<SQLiteParameter> parameter = new List<SQLiteParameter>();
                // The parameter name must match the placeholder in the SQL text exactly, including
                // the @ prefix, or the value is not bound to it.
                parameter.Add(new SQLiteParameter("@QueryGUID", queryGUID));
                // The inherited helper receives the SQL, its parameters, the command type and
                // entityMap; the list it returns is checked just below.
                List<Mibeto.KJPT.ClientEntity.UC_SB_GY_26LEntity> entityList = ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_GY_26LEntity>(sql, parameter, CommandType.Text, entityMap);
                // If more than one row shares the same ZJ, only the first in the returned order is
                // given back; with no ORDER BY, SQLite does not promise which row that is.
                if (entityList.Count > 0)
                {
                    // Indexing at 0 relies on the Count check above; without it an empty result
                    // would throw ArgumentOutOfRangeException.
                    return entityList[0];
                }
                else
                {
                    // No matching row yields null rather than an exception, so callers must test
                    // the result before using it.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any exception from building or running the query goes to the caller; nothing is
                // logged or retried here.
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有UC_SB_GY_26L
        /// </summary>
        /// <returns></returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_GY_26LEntity> QueryUC_SB_GY_26LAll()
        {
            try
            {
                // No WHERE clause, so every row of the table is read in one call; with no ORDER BY
                // the row order is whatever SQLite returns.
                string sql = "select * from [UC_SB_GY_26L]";
                // This overload takes no parameter list because the statement has no placeholders.
                List<Mibeto.KJPT.ClientEntity.UC_SB_GY_26LEntity> entityList = ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_GY_26LEntity>(sql, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    // The list is returned exactly as the helper produced it.
                    return entityList;
                }
                else
                {
                    // An empty table gives null, not an empty list, so code that iterates the
                    // result must check for null first.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 动态查询UC_SB_GY_26L
        /// </summary>
        /// <param name="entity">UC_SB_GY_26L实体</param>
        /// <returns></returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_GY_26LEntity> ScreenUC_SB_GY_26L(Mibeto.KJPT.ClientEntity.UC_SB_GY_26LEntity entity)
        {
            // If entity is null, the first property read throws NullReferenceException, which the
            // catch below passes on.
            try
            {
                List<SQLiteParameter> parameter = new List<SQLiteParameter>();
                // The always-true 1=1 lets each optional condition start with " and" without
                // tracking which one comes first. With no field set, the statement stays as
                // written here and matches every row.
                string sql = "select * from [UC_SB_GY_26L] where 1=1";
                // String fields are tested with IsNullOrEmpty, so both null and an empty string
                // mean that column is not filtered; a search for rows whose value is an empty
                // string cannot be expressed through this method.
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] = @CZWDBH";
                    parameter.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null, so any non-null value, whatever it is,
                // becomes a condition; it is the one field here not checked with IsNullOrEmpty.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameter.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += " and [F_GNZJ] = @F_GNZJ";
                    parameter.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                // Example: an entity with only CZWDBH = "A" and L1 = "x" set produces "select *
                // from [UC_SB_GY_26L] where 1=1 and [CZWDBH] = @CZWDBH and [L1] = @L1" with two
                // parameters, so a row must match every supplied field.
                if (!String.IsNullOrEmpty(entity.L1))
                {
                    sql += " and [L1] = @L1";
                    parameter.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!String.IsNullOrEmpty(entity.L10))
                {
                    sql += " and [L10] = @L10";
                    parameter.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!String.IsNullOrEmpty(entity.L11))
                {
                    sql += " and [L11] = @L11";
                    parameter.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!String.IsNullOrEmpty(entity.L12))
                {
                    sql += " and [L12] = @L12";
                    parameter.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!String.IsNullOrEmpty(entity.L13))
                {
                    sql += " and [L13] = @L13";
                    parameter.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!String.IsNullOrEmpty(entity.L14))
                {
                    sql += " and [L14] = @L14";
                    parameter.Add(new SQLiteParameter("@L14", entity.L14));
                }
                if (!String.IsNullOrEmpty(entity.L15))
                {
                    sql += " and [L15] = @L15";
                    parameter.Add(new SQLiteParameter("@L15", entity.L15));
                }
                if (!String.IsNullOrEmpty(entity.L16))
                {
                    sql += " and [L16] = @L16";
                    parameter.Add(new SQLiteParameter("@L16", entity.L16));
                }
                if (!String.IsNullOrEmpty(entity.L17))
                {
                    sql += " and [L17] = @L17";
                    parameter.Add(new SQLiteParameter("@L17", entity.L17));
                }
                if (!String.IsNullOrEmpty(entity.L18))
                {
                    sql += " and [L18] = @L18";
                    parameter.Add(new SQLiteParameter("@L18", entity.L18));
                }
                if (!String.IsNullOrEmpty(entity.L19))
                {
                    sql += " and [L19] = @L19";
                    parameter.Add(new SQLiteParameter("@L19", entity.L19));
                }
                // L2 comes after L19 because the branches follow the text order of the column
                // names, as in the constructor.
                if (!String.IsNullOrEmpty(entity.L2))
                {
                    sql += " and [L2] = @L2";
                    parameter.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!String.IsNullOrEmpty(entity.L20))
                {
                    sql += " and [L20] = @L20";
                    parameter.Add(new SQLiteParameter("@L20", entity.L20));
                }
                if (!String.IsNullOrEmpty(entity.L21))
                {
                    sql += " and [L21] = @L21";
                    parameter.Add(new SQLiteParameter("@L21", entity.L21));
                }
                if (!String.IsNullOrEmpty(entity.L22))
                {
                    sql += " and [L22] = @L22";
                    parameter.Add(new SQLiteParameter("@L22", entity.L22));
                }
                if (!String.IsNullOrEmpty(entity.L23))
                {
                    sql += " and [L23] = @L23";
                    parameter.Add(new SQLiteParameter("@L23", entity.L23));
                }
                if (!String.IsNullOrEmpty(entity.L24))
                {
                    sql += " and [L24] = @L24";
                    parameter.Add(new SQLiteParameter("@L24", entity.L24));
                }
                if (!String.IsNullOrEmpty(entity.L25))
                {
                    sql += " and [L25] = @L25";
                    parameter.Add(new SQLiteParameter("@L25", entity.L25));
                }
                if (!String.IsNullOrEmpty(entity.L26))
                {
                    sql += " and [L26] = @L26";
                    parameter.Add(new SQLiteParameter("@L26", entity.L26));
                }
                // L3 to L9 close the L columns, again in text order.
                if (!String.IsNullOrEmpty(entity.L3))
                {
                    sql += " and [L3] = @L3";
                    parameter.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!String.IsNullOrEmpty(entity.L4))
                {
                    sql += " and [L4] = @L4";
                    parameter.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!String.IsNullOrEmpty(entity.L5))
                {
                    sql += " and [L5] = @L5";
                    parameter.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!String.IsNullOrEmpty(entity.L6))
                {
                    sql += " and [L6] = @L6";
                    parameter.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!String.IsNullOrEmpty(entity.L7))
                {
                    sql += " and [L7] = @L7";
                    parameter.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!String.IsNullOrEmpty(entity.L8))
                {
                    sql += " and [L8] = @L8";
                    parameter.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!String.IsNullOrEmpty(entity.L9))
                {
                    sql += " and [L9] = @L9";
                    parameter.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!String.IsNullOrEmpty(entity.MBMC))
                {
                    sql += " and [MBMC] = @MBMC";
                    parameter.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                // ZJ is an ordinary filter here, so setting it narrows the result to rows with
                // that key while every other supplied field must still match.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] = @ZJ";
                    parameter.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // The parameter list holds exactly one entry per appended condition, each named
                // like its placeholder.
                List<Mibeto.KJPT.ClientEntity.UC_SB_GY_26LEntity> entityList = ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_GY_26LEntity>(sql, parameter, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    // No match returns null, the same outcome as an empty table in
                    // QueryUC_SB_GY_26LAll.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 新增UC_SB_GY_26L
        /// </summary>
        /// <param name="entity">UC_SB_GY_26L实体</param>
        /// <returns></returns>
        public int InsertUC_SB_GY_26L(Mibeto.KJPT.ClientEntity.UC_SB_GY_26LEntity entity)
        {
            try
            {
                // The INSERT is built in two passes over the same fields: the first writes the
                // column list, the second the matching placeholders and parameters. Both passes
                // must use the same conditions in the same order, or columns and values pair up
                // wrongly.
                string sql = "insert into [UC_SB_GY_26L](";
                // A null or empty string leaves the column out of the statement entirely, so
                // SQLite gives it the column's default, or NULL when there is none.
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // As in the filter, CZWDXH is left out only when it is null.
                if (entity.CZWDXH != null)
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
                if (!String.IsNullOrEmpty(entity.L24))
                {
                    sql += "[L24],";
                }
                if (!String.IsNullOrEmpty(entity.L25))
                {
                    sql += "[L25],";
                }
                if (!String.IsNullOrEmpty(entity.L26))
                {
                    sql += "[L26],";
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
                // ZJ is written only when supplied; an entity without ZJ is inserted without a key
                // value from this code.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Each column name was appended with a trailing comma; this drops the last one, so
                // "...([CZWDBH],[ZJ]," becomes "...([CZWDBH],[ZJ]".
                sql = sql.Substring(0, sql.Length - 1);
                // The VALUES list opens here; its placeholders must appear in the same order as
                // the columns just listed.
                sql += ") values (";
                // Parameters are collected only in this second pass, one per placeholder.
                List<SQLiteParameter> parameter = new List<SQLiteParameter>();
                // Each condition here repeats the one used for the same column above, so the n-th
                // column lines up with the n-th placeholder.
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parameter.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    parameter.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "@F_GNZJ,";
                    parameter.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!String.IsNullOrEmpty(entity.L1))
                {
                    sql += "@L1,";
                    parameter.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!String.IsNullOrEmpty(entity.L10))
                {
                    sql += "@L10,";
                    parameter.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!String.IsNullOrEmpty(entity.L11))
                {
                    sql += "@L11,";
                    parameter.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!String.IsNullOrEmpty(entity.L12))
                {
                    sql += "@L12,";
                    parameter.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!String.IsNullOrEmpty(entity.L13))
                {
                    sql += "@L13,";
                    parameter.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!String.IsNullOrEmpty(entity.L14))
                {
                    sql += "@L14,";
                    parameter.Add(new SQLiteParameter("@L14", entity.L14));
                }
                if (!String.IsNullOrEmpty(entity.L15))
                {
                    sql += "@L15,";
                    parameter.Add(new SQLiteParameter("@L15", entity.L15));
                }
                if (!String.IsNullOrEmpty(entity.L16))
                {
                    sql += "@L16,";
                    parameter.Add(new SQLiteParameter("@L16", entity.L16));
                }
                if (!String.IsNullOrEmpty(entity.L17))
                {
                    sql += "@L17,";
                    parameter.Add(new SQLiteParameter("@L17", entity.L17));
                }
                if (!String.IsNullOrEmpty(entity.L18))
                {
                    sql += "@L18,";
                    parameter.Add(new SQLiteParameter("@L18", entity.L18));
                }
                if (!String.IsNullOrEmpty(entity.L19))
                {
                    sql += "@L19,";
                    parameter.Add(new SQLiteParameter("@L19", entity.L19));
                }
                if (!String.IsNullOrEmpty(entity.L2))
                {
                    sql += "@L2,";
                    parameter.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!String.IsNullOrEmpty(entity.L20))
                {
                    sql += "@L20,";
                    parameter.Add(new SQLiteParameter("@L20", entity.L20));
                }
                if (!String.IsNullOrEmpty(entity.L21))
                {
                    sql += "@L21,";
                    parameter.Add(new SQLiteParameter("@L21", entity.L21));
                }
                if (!String.IsNullOrEmpty(entity.L22))
                {
                    sql += "@L22,";
                    parameter.Add(new SQLiteParameter("@L22", entity.L22));
                }
                if (!String.IsNullOrEmpty(entity.L23))
                {
                    sql += "@L23,";
                    parameter.Add(new SQLiteParameter("@L23", entity.L23));
                }
                if (!String.IsNullOrEmpty(entity.L24))
                {
                    sql += "@L24,";
                    parameter.Add(new SQLiteParameter("@L24", entity.L24));
                }
                if (!String.IsNullOrEmpty(entity.L25))
                {
                    sql += "@L25,";
                    parameter.Add(new SQLiteParameter("@L25", entity.L25));
                }
                if (!String.IsNullOrEmpty(entity.L26))
                {
                    sql += "@L26,";
                    parameter.Add(new SQLiteParameter("@L26", entity.L26));
                }
                if (!String.IsNullOrEmpty(entity.L3))
                {
                    sql += "@L3,";
                    parameter.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!String.IsNullOrEmpty(entity.L4))
                {
                    sql += "@L4,";
                    parameter.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!String.IsNullOrEmpty(entity.L5))
                {
                    sql += "@L5,";
                    parameter.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!String.IsNullOrEmpty(entity.L6))
                {
                    sql += "@L6,";
                    parameter.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!String.IsNullOrEmpty(entity.L7))
                {
                    sql += "@L7,";
                    parameter.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!String.IsNullOrEmpty(entity.L8))
                {
                    sql += "@L8,";
                    parameter.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!String.IsNullOrEmpty(entity.L9))
                {
                    sql += "@L9,";
                    parameter.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!String.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "@MBMC,";
                    parameter.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                // The ZJ placeholder is added under the same condition as the [ZJ] column above,
                // keeping both lists the same length.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameter.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // Trims the comma after the last placeholder before closing the list. Example:
                // with only CZWDBH and ZJ set, the final text is "insert into
                // [UC_SB_GY_26L]([CZWDBH],[ZJ]) values (@CZWDBH,@ZJ)" with two parameters.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // The value from ExecuteCompilation is returned unchanged; this method does not
                // inspect it.
                int modCount = ExecuteCompilation(sql, parameter, CommandType.Text);
                return modCount;
            }
            catch (Exception ex)
            {
                // Failures while building or running the insert, for example a null entity, go to
                // the caller.
                throw ex;
            }
        }
        /// <summary>
        /// 编辑UC_SB_GY_26L
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_GY_26L(Mibeto.KJPT.ClientEntity.UC_SB_GY_26LEntity entity)
        {
            try
            {
                // Unlike the insert, the update sets every column except ZJ on every call, so it
                // replaces the whole row rather than patching it: a field left null or empty in
                // the entity overwrites the stored value with NULL.
                string sql = "update [UC_SB_GY_26L] set ";
                List<SQLiteParameter> parameter = new List<SQLiteParameter>();
                // Both branches add the same SET fragment; only the bound value differs, the field
                // value or DBNull.Value, which is stored as NULL.
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameter.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // An empty string is also sent as NULL here, so an update cannot store an
                    // empty string in this column.
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameter.Add(new SQLiteParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is set to NULL only when it is null; any other value is written as it is.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameter.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameter.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += "[F_GNZJ] = @F_GNZJ,";
                    parameter.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                else
                {
                    sql += "[F_GNZJ] = @F_GNZJ,";
                    parameter.Add(new SQLiteParameter("@F_GNZJ", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L1))
                {
                    sql += "[L1] = @L1,";
                    parameter.Add(new SQLiteParameter("@L1", entity.L1));
                }
                else
                {
                    sql += "[L1] = @L1,";
                    parameter.Add(new SQLiteParameter("@L1", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L10))
                {
                    sql += "[L10] = @L10,";
                    parameter.Add(new SQLiteParameter("@L10", entity.L10));
                }
                else
                {
                    sql += "[L10] = @L10,";
                    parameter.Add(new SQLiteParameter("@L10", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L11))
                {
                    sql += "[L11] = @L11,";
                    parameter.Add(new SQLiteParameter("@L11", entity.L11));
                }
                else
                {
                    sql += "[L11] = @L11,";
                    parameter.Add(new SQLiteParameter("@L11", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L12))
                {
                    sql += "[L12] = @L12,";
                    parameter.Add(new SQLiteParameter("@L12", entity.L12));
                }
                else
                {
                    sql += "[L12] = @L12,";
                    parameter.Add(new SQLiteParameter("@L12", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L13))
                {
                    sql += "[L13] = @L13,";
                    parameter.Add(new SQLiteParameter("@L13", entity.L13));
                }
                else
                {
                    sql += "[L13] = @L13,";
                    parameter.Add(new SQLiteParameter("@L13", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L14))
                {
                    sql += "[L14] = @L14,";
                    parameter.Add(new SQLiteParameter("@L14", entity.L14));
                }
                else
                {
                    sql += "[L14] = @L14,";
                    parameter.Add(new SQLiteParameter("@L14", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L15))
                {
                    sql += "[L15] = @L15,";
                    parameter.Add(new SQLiteParameter("@L15", entity.L15));
                }
                else
                {
                    sql += "[L15] = @L15,";
                    parameter.Add(new SQLiteParameter("@L15", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L16))
                {
                    sql += "[L16] = @L16,";
                    parameter.Add(new SQLiteParameter("@L16", entity.L16));
                }
                else
                {
                    sql += "[L16] = @L16,";
                    parameter.Add(new SQLiteParameter("@L16", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L17))
                {
                    sql += "[L17] = @L17,";
                    parameter.Add(new SQLiteParameter("@L17", entity.L17));
                }
                else
                {
                    sql += "[L17] = @L17,";
                    parameter.Add(new SQLiteParameter("@L17", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L18))
                {
                    sql += "[L18] = @L18,";
                    parameter.Add(new SQLiteParameter("@L18", entity.L18));
                }
                else
                {
                    sql += "[L18] = @L18,";
                    parameter.Add(new SQLiteParameter("@L18", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L19))
                {
                    sql += "[L19] = @L19,";
                    parameter.Add(new SQLiteParameter("@L19", entity.L19));
                }
                else
                {
                    sql += "[L19] = @L19,";
                    parameter.Add(new SQLiteParameter("@L19", DBNull.Value));
                }
                // Same text order as elsewhere: L2 follows L19.
                if (!String.IsNullOrEmpty(entity.L2))
                {
                    sql += "[L2] = @L2,";
                    parameter.Add(new SQLiteParameter("@L2", entity.L2));
                }
                else
                {
                    sql += "[L2] = @L2,";
                    parameter.Add(new SQLiteParameter("@L2", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L20))
                {
                    sql += "[L20] = @L20,";
                    parameter.Add(new SQLiteParameter("@L20", entity.L20));
                }
                else
                {
                    sql += "[L20] = @L20,";
                    parameter.Add(new SQLiteParameter("@L20", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L21))
                {
                    sql += "[L21] = @L21,";
                    parameter.Add(new SQLiteParameter("@L21", entity.L21));
                }
                else
                {
                    sql += "[L21] = @L21,";
                    parameter.Add(new SQLiteParameter("@L21", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L22))
                {
                    sql += "[L22] = @L22,";
                    parameter.Add(new SQLiteParameter("@L22", entity.L22));
                }
                else
                {
                    sql += "[L22] = @L22,";
                    parameter.Add(new SQLiteParameter("@L22", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L23))
                {
                    sql += "[L23] = @L23,";
                    parameter.Add(new SQLiteParameter("@L23", entity.L23));
                }
                else
                {
                    sql += "[L23] = @L23,";
                    parameter.Add(new SQLiteParameter("@L23", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L24))
                {
                    sql += "[L24] = @L24,";
                    parameter.Add(new SQLiteParameter("@L24", entity.L24));
                }
                else
                {
                    sql += "[L24] = @L24,";
                    parameter.Add(new SQLiteParameter("@L24", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L25))
                {
                    sql += "[L25] = @L25,";
                    parameter.Add(new SQLiteParameter("@L25", entity.L25));
                }
                else
                {
                    sql += "[L25] = @L25,";
                    parameter.Add(new SQLiteParameter("@L25", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L26))
                {
                    sql += "[L26] = @L26,";
                    parameter.Add(new SQLiteParameter("@L26", entity.L26));
                }
                else
                {
                    sql += "[L26] = @L26,";
                    parameter.Add(new SQLiteParameter("@L26", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L3))
                {
                    sql += "[L3] = @L3,";
                    parameter.Add(new SQLiteParameter("@L3", entity.L3));
                }
                else
                {
                    sql += "[L3] = @L3,";
                    parameter.Add(new SQLiteParameter("@L3", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L4))
                {
                    sql += "[L4] = @L4,";
                    parameter.Add(new SQLiteParameter("@L4", entity.L4));
                }
                else
                {
                    sql += "[L4] = @L4,";
                    parameter.Add(new SQLiteParameter("@L4", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L5))
                {
                    sql += "[L5] = @L5,";
                    parameter.Add(new SQLiteParameter("@L5", entity.L5));
                }
                else
                {
                    sql += "[L5] = @L5,";
                    parameter.Add(new SQLiteParameter("@L5", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L6))
                {
                    sql += "[L6] = @L6,";
                    parameter.Add(new SQLiteParameter("@L6", entity.L6));
                }
                else
                {
                    sql += "[L6] = @L6,";
                    parameter.Add(new SQLiteParameter("@L6", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L7))
                {
                    sql += "[L7] = @L7,";
                    parameter.Add(new SQLiteParameter("@L7", entity.L7));
                }
                else
                {
                    sql += "[L7] = @L7,";
                    parameter.Add(new SQLiteParameter("@L7", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L8))
                {
                    sql += "[L8] = @L8,";
                    parameter.Add(new SQLiteParameter("@L8", entity.L8));
                }
                else
                {
                    sql += "[L8] = @L8,";
                    parameter.Add(new SQLiteParameter("@L8", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L9))
                {
                    sql += "[L9] = @L9,";
                    parameter.Add(new SQLiteParameter("@L9", entity.L9));
                }
                else
                {
                    sql += "[L9] = @L9,";
                    parameter.Add(new SQLiteParameter("@L9", DBNull.Value));
                }
                // MBMC is the last column set; ZJ is never in the SET list, so the key of an
                // existing row cannot be changed through this method.
                if (!String.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "[MBMC] = @MBMC,";
                    parameter.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                else
                {
                    sql += "[MBMC] = @MBMC,";
                    parameter.Add(new SQLiteParameter("@MBMC", DBNull.Value));
                }
                // Removes the comma after the last assignment; all 30 SET clauses are always
                // appended, so the trimmed character is always that comma.
                sql = sql.Substring(0, sql.Length - 1);
                // The row is chosen by ZJ alone; the other fields of the entity play no part in
                // which row changes.
                sql += " where ZJ = @ZJ";
                // entity.ZJ is bound as given, without the IsNullOrEmpty check used for the other
                // fields, so a value that matches no row leaves the table unchanged.
                parameter.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                // Parameters were added in the order of the SET clauses with @ZJ last, the same
                // order as the placeholders in the text.
                int modCount = ExecuteCompilation(sql, parameter, CommandType.Text);
                return modCount;
            }
            catch (Exception ex)
            {
                // A null entity fails at the first property read and reaches the caller from here,
                // before any SQL runs.
                throw ex;
            }
        }
        /// <summary>
        /// 删除UC_SB_GY_26L
        /// </summary>
        /// <param name="deleteGUID">主键</param>
        /// <returns></returns>
        public int DeleteUC_SB_GY_26L(string deleteGUID)
        {
            try
            {
                // Removes the rows whose ZJ equals deleteGUID; a value that matches nothing leaves
                // the table unchanged.
                string sql = "delete from [UC_SB_GY_26L] where [ZJ] = @DeleteGUID";
                List<SQLiteParameter> parameter = new List<SQLiteParameter>();
                parameter.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));
                // The result of ExecuteCompilation is returned directly, without the intermediate
                // variable used by insert and update.
                return ExecuteCompilation(sql, parameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Exceptions are rethrown, so this method returns only after ExecuteCompilation
                // has returned.
                throw ex;
            }
        }
        /// <summary>
        /// 删除UC_SB_GY_26L
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteUC_SB_GY_26LByCZWDBH(string CZWDBH)
        {
            try
            {
                // Matches on CZWDBH rather than on the key, so one call removes every row with
                // that value, possibly many.
                string sql = "delete from [UC_SB_GY_26L] where [CZWDBH] = @CZWDBH";
                List<SQLiteParameter> parameter = new List<SQLiteParameter>();
                parameter.Add(new SQLiteParameter("@CZWDBH", CZWDBH));
                // Same parameterized pattern as DeleteUC_SB_GY_26L; the @CZWDBH placeholder and
                // the parameter name must stay identical.
                return ExecuteCompilation(sql, parameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Any failure of the delete reaches the caller, as in the other methods.
                throw ex;
            }
        }
    }
}
