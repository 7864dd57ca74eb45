/*
 * Data access for the SQLite table [UC_SB_GY_20L], with methods to read rows into
 * UC_SB_GY_20LEntity objects and to insert, update and delete them. Every statement is built as
 * parameterized SQL text and run through the inherited base.ExecuteQuery (reads) or
 * base.ExecuteCompilation (writes). The shared entityMap field, filled once in the constructor,
 * goes with every read. Filter and insert build SQL from only the entity fields that are set, so
 * the column list changes from call to call. Update always writes every non-key column, and rows
 * are keyed by the ZJ column.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// Inherits its execution helpers from SqlLiteSbDBDAL. This class holds no connection of its
	/// own and only composes SQL and parameter lists for the base class to run.
	/// </summary>
	public class UC_SB_GY_20LDAL: SqlLiteSbDBDAL
	{
        /// <summary>
        /// Name pairs passed to base.ExecuteQuery by all three read methods in this class. It is
        /// filled once per instance and only read afterwards, so every instance carries the same 25
        /// pairs.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Dictionary.Add throws ArgumentException on a repeated key. Adding a column twice here
        /// would make construction itself fail before any query runs.
        /// </summary>
        public UC_SB_GY_20LDAL()
		{
            // Each pair maps a table column name to the identical string. A renamed column or
            // entity property would need its pair changed here as well as in the SQL strings
            // below.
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
            entityMap.Add("L3", "L3");
            entityMap.Add("L4", "L4");
            entityMap.Add("L5", "L5");
            entityMap.Add("L6", "L6");
            entityMap.Add("L7", "L7");
            entityMap.Add("L8", "L8");
            entityMap.Add("L9", "L9");
            entityMap.Add("MBMC", "MBMC");
            // ZJ is the column every key-based method matches on: lookup, update and the first
            // delete method.
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据主键查询信息
        /// </summary>
        /// <returns></returns>
        public Mibeto.KJPT.ClientEntity.UC_SB_GY_20LEntity QueryUC_SB_GY_20LByGUID(string queryGUID)
        {
            try
            {
                // The key value goes in as a parameter rather than being spliced into the SQL
                // text.
                string pSql = "select * from [UC_SB_GY_20L] where [ZJ] = @QueryGUID";
                var parms = new List<SQLiteParameter>();
                parms.Add(new SQLiteParameter("@QueryGUID", queryGUID));
                // Uses the ExecuteQuery overload that takes a parameter list; the same mapping
                // dictionary is passed as in the other reads.
                List<Mibeto.KJPT.ClientEntity.UC_SB_GY_20LEntity> list = base.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_GY_20LEntity>(pSql, parms, CommandType.Text, entityMap);
                // If more than one row has the same ZJ, only the first row in the returned list is
                // used and the rest are ignored.
                if (list.Count > 0)
                {
                    return list[0];
                }
                else
                {
                    // No matching row gives null rather than an empty entity, so callers must
                    // check for null before reading fields.
                    return null;
                }
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// 获取全部信息
        /// </summary>
        /// <returns></returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_GY_20LEntity> QueryUC_SB_GY_20LAll()
        {
            try
            {
                // No WHERE and no ORDER BY, so row order is whatever SQLite returns. Unlike the
                // filter method, this one does not sort by CZWDXH.
                string pSql = "select * from [UC_SB_GY_20L]";
                // Calls the ExecuteQuery overload without a parameter list, since the statement
                // has no placeholders.
                List<Mibeto.KJPT.ClientEntity.UC_SB_GY_20LEntity> list = base.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_GY_20LEntity>(pSql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers cannot iterate the
                // result without checking it first.
                if (list.Count > 0)
                {
                    return list;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// 根据实体查找
        /// </summary>
        /// <returns></returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_GY_20LEntity> ScreenUC_SB_GY_20L(Mibeto.KJPT.ClientEntity.UC_SB_GY_20LEntity entity)
        {
            try
            {
                // Parameters are collected in the same order their conditions are appended. Each
                // one is named, so the match to placeholders goes by name.
                var parms = new List<SQLiteParameter>();
                // The constant true condition lets every optional filter below start with " and"
                // without tracking whether it is the first one.
                string pSql = "select * from [UC_SB_GY_20L] where 1=1";

                // A null or empty string means "no filter on this column". For that reason this
                // method cannot search for rows whose value is empty or NULL.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    pSql = pSql + " and [CZWDBH] = @CZWDBH";
                    parms.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }

                // CZWDXH is tested only against null rather than with IsNullOrEmpty, so any
                // non-null value, whatever it is, adds an equality condition.
                if (entity.CZWDXH != null)
                {
                    pSql = pSql + " and [CZWDXH] = @CZWDXH";
                    parms.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    pSql = pSql + " and [F_GNZJ] = @F_GNZJ";
                    parms.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }

                // The L columns are visited in text order (L1, L10 to L19, L2, L20, L3 to L9),
                // which is the order their conditions appear in the SQL. That order has no effect
                // on which rows match.
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    pSql = pSql + " and [L1] = @L1";
                    parms.Add(new SQLiteParameter("@L1", entity.L1));
                }

                if (!string.IsNullOrEmpty(entity.L10))
                {
                    pSql = pSql + " and [L10] = @L10";
                    parms.Add(new SQLiteParameter("@L10", entity.L10));
                }

                if (!string.IsNullOrEmpty(entity.L11))
                {
                    pSql = pSql + " and [L11] = @L11";
                    parms.Add(new SQLiteParameter("@L11", entity.L11));
                }

                if (!string.IsNullOrEmpty(entity.L12))
                {
                    pSql = pSql + " and [L12] = @L12";
                    parms.Add(new SQLiteParameter("@L12", entity.L12));
                }

                if (!string.IsNullOrEmpty(entity.L13))
                {
                    pSql = pSql + " and [L13] = @L13";
                    parms.Add(new SQLiteParameter("@L13", entity.L13));
                }

                if (!string.IsNullOrEmpty(entity.L14))
                {
                    pSql = pSql + " and [L14] = @L14";
                    parms.Add(new SQLiteParameter("@L14", entity.L14));
                }

                if (!string.IsNullOrEmpty(entity.L15))
                {
                    pSql = pSql + " and [L15] = @L15";
                    parms.Add(new SQLiteParameter("@L15", entity.L15));
                }

                if (!string.IsNullOrEmpty(entity.L16))
                {
                    pSql = pSql + " and [L16] = @L16";
                    parms.Add(new SQLiteParameter("@L16", entity.L16));
                }

                if (!string.IsNullOrEmpty(entity.L17))
                {
                    pSql = pSql + " and [L17] = @L17";
                    parms.Add(new SQLiteParameter("@L17", entity.L17));
                }

                if (!string.IsNullOrEmpty(entity.L18))
                {
                    pSql = pSql + " and [L18] = @L18";
                    parms.Add(new SQLiteParameter("@L18", entity.L18));
                }

                if (!string.IsNullOrEmpty(entity.L19))
                {
                    pSql = pSql + " and [L19] = @L19";
                    parms.Add(new SQLiteParameter("@L19", entity.L19));
                }

                if (!string.IsNullOrEmpty(entity.L2))
                {
                    pSql = pSql + " and [L2] = @L2";
                    parms.Add(new SQLiteParameter("@L2", entity.L2));
                }

                if (!string.IsNullOrEmpty(entity.L20))
                {
                    pSql = pSql + " and [L20] = @L20";
                    parms.Add(new SQLiteParameter("@L20", entity.L20));
                }

                if (!string.IsNullOrEmpty(entity.L3))
                {
                    pSql = pSql + " and [L3] = @L3";
                    parms.Add(new SQLiteParameter("@L3", entity.L3));
                }

                if (!string.IsNullOrEmpty(entity.L4))
                {
                    pSql = pSql + " and [L4] = @L4";
                    parms.Add(new SQLiteParameter("@L4", entity.L4));
                }

                if (!string.IsNullOrEmpty(entity.L5))
                {
                    pSql = pSql + " and [L5] = @L5";
                    parms.Add(new SQLiteParameter("@L5", entity.L5));
                }

                if (!string.IsNullOrEmpty(entity.L6))
                {
                    pSql = pSql + " and [L6] = @L6";
                    parms.Add(new SQLiteParameter("@L6", entity.L6));
                }

                if (!string.IsNullOrEmpty(entity.L7))
                {
                    pSql = pSql + " and [L7] = @L7";
                    parms.Add(new SQLiteParameter("@L7", entity.L7));
                }

                if (!string.IsNullOrEmpty(entity.L8))
                {
                    pSql = pSql + " and [L8] = @L8";
                    parms.Add(new SQLiteParameter("@L8", entity.L8));
                }

                if (!string.IsNullOrEmpty(entity.L9))
                {
                    pSql = pSql + " and [L9] = @L9";
                    parms.Add(new SQLiteParameter("@L9", entity.L9));
                }

                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    pSql = pSql + " and [MBMC] = @MBMC";
                    parms.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }

                // The key can be one of the filters. Setting ZJ together with other fields returns
                // that row only if the other fields also match.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    pSql = pSql + " and [ZJ] = @ZJ";
                    parms.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // Sorting happens after all conditions are appended. Example: an entity with only
                // L3 = "x" and MBMC = "A" set gives "select * from [UC_SB_GY_20L] where 1=1 and
                // [L3] = @L3 and [MBMC] = @MBMC order by [CZWDXH]".
                pSql = pSql + " order by [CZWDXH]";
                // With no fields set, the parameter list is empty and the statement returns the
                // whole table, sorted by CZWDXH.
                List<Mibeto.KJPT.ClientEntity.UC_SB_GY_20LEntity> list = base.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_GY_20LEntity>(pSql, parms, CommandType.Text, entityMap);

                // As with the other reads, no match gives null rather than an empty list.
                if (list.Count > 0)
                {
                    return list;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// 插入信息
        /// </summary>
        /// <returns></returns>
        public int InsertUC_SB_GY_20L(Mibeto.KJPT.ClientEntity.UC_SB_GY_20LEntity entity)
        {
            try
            {
                // The insert is built in two passes over the same fields: first the column list,
                // then the placeholder list. Both passes use identical conditions in identical
                // order, and any change to one pass must be mirrored in the other or columns and
                // values will pair up wrongly.
                string sSql = "insert into [UC_SB_GY_20L](";
                // Unset fields (null or empty strings) are left out of the column list entirely,
                // so the table's own defaults or NULL apply to them.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sSql = sSql + "[CZWDBH],";
                }
                // As in the filter method, CZWDXH is included whenever it is not null.
                if (entity.CZWDXH != null)
                {
                    sSql = sSql + "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sSql = sSql + "[F_GNZJ],";
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sSql = sSql + "[L1],";
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sSql = sSql + "[L10],";
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sSql = sSql + "[L11],";
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sSql = sSql + "[L12],";
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sSql = sSql + "[L13],";
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sSql = sSql + "[L14],";
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sSql = sSql + "[L15],";
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sSql = sSql + "[L16],";
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sSql = sSql + "[L17],";
                }
                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sSql = sSql + "[L18],";
                }
                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sSql = sSql + "[L19],";
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sSql = sSql + "[L2],";
                }
                if (!string.IsNullOrEmpty(entity.L20))
                {
                    sSql = sSql + "[L20],";
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sSql = sSql + "[L3],";
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sSql = sSql + "[L4],";
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sSql = sSql + "[L5],";
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sSql = sSql + "[L6],";
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sSql = sSql + "[L7],";
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sSql = sSql + "[L8],";
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sSql = sSql + "[L9],";
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sSql = sSql + "[MBMC],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sSql = sSql + "[ZJ],";
                }
                // Removes the last character, the trailing comma left by the final included
                // column.
                sSql = sSql.Substring(0, sSql.Length - 1);
                // Example: with only L1 and ZJ set, the text so far is "insert into
                // [UC_SB_GY_20L]([L1],[ZJ]", and this line adds ") values (".
                sSql = sSql + ") values (";

                // Second pass. Each included field contributes both a placeholder and its
                // parameter, keeping the placeholder list in step with the column list built
                // above.
                var parms = new List<SQLiteParameter>();
                // This condition must match the CZWDBH condition in the column pass exactly; if it
                // did not, this value would land in a different column.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sSql = sSql + "@CZWDBH,";
                    parms.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sSql = sSql + "@CZWDXH,";
                    parms.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sSql = sSql + "@F_GNZJ,";
                    parms.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sSql = sSql + "@L1,";
                    parms.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sSql = sSql + "@L10,";
                    parms.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sSql = sSql + "@L11,";
                    parms.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sSql = sSql + "@L12,";
                    parms.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sSql = sSql + "@L13,";
                    parms.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sSql = sSql + "@L14,";
                    parms.Add(new SQLiteParameter("@L14", entity.L14));
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sSql = sSql + "@L15,";
                    parms.Add(new SQLiteParameter("@L15", entity.L15));
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sSql = sSql + "@L16,";
                    parms.Add(new SQLiteParameter("@L16", entity.L16));
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sSql = sSql + "@L17,";
                    parms.Add(new SQLiteParameter("@L17", entity.L17));
                }
                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sSql = sSql + "@L18,";
                    parms.Add(new SQLiteParameter("@L18", entity.L18));
                }
                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sSql = sSql + "@L19,";
                    parms.Add(new SQLiteParameter("@L19", entity.L19));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sSql = sSql + "@L2,";
                    parms.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L20))
                {
                    sSql = sSql + "@L20,";
                    parms.Add(new SQLiteParameter("@L20", entity.L20));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sSql = sSql + "@L3,";
                    parms.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sSql = sSql + "@L4,";
                    parms.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sSql = sSql + "@L5,";
                    parms.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sSql = sSql + "@L6,";
                    parms.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sSql = sSql + "@L7,";
                    parms.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sSql = sSql + "@L8,";
                    parms.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sSql = sSql + "@L9,";
                    parms.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sSql = sSql + "@MBMC,";
                    parms.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                // ZJ is inserted only if the caller set it. No key is generated here, so a missing
                // ZJ leaves the column to whatever the table defines.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sSql = sSql + "@ZJ,";
                    parms.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // Trims the trailing comma from the placeholder list, in the same way as the
                // column list above.
                sSql = sSql.Substring(0, sSql.Length - 1);
                // Continuing the example, the finished statement is "insert into
                // [UC_SB_GY_20L]([L1],[ZJ]) values (@L1,@ZJ)" with two parameters.
                sSql = sSql + ")";
                // Returns the int from base.ExecuteCompilation unchanged.
                return base.ExecuteCompilation(sSql, parms, CommandType.Text);
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// 修改信息
        /// </summary>
        /// <returns></returns>
        public int UpdateUC_SB_GY_20L(Mibeto.KJPT.ClientEntity.UC_SB_GY_20LEntity entity)
        {
            try
            {
                // Unlike insert and filter, the update writes every non-key column on each call,
                // so it replaces the whole row rather than patching only the fields that are set.
                string sSql = "update [UC_SB_GY_20L] set ";
                var parms = new List<SQLiteParameter>();
                
                // Both branches produce the same SET fragment and differ only in the value. A null
                // or empty CZWDBH is stored as DBNull, so an empty string in the entity clears the
                // column to NULL rather than writing an empty string.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sSql = sSql + "[CZWDBH] = @CZWDBH,";
                    parms.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sSql = sSql + "[CZWDBH] = @CZWDBH,";
                    parms.Add(new SQLiteParameter("@CZWDBH", DBNull.Value));
                }
                
                // A null CZWDXH writes NULL to the column. Any other value is written as given.
                if (entity.CZWDXH != null)
                {
                    sSql = sSql + "[CZWDXH] = @CZWDXH,";
                    parms.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sSql = sSql + "[CZWDXH] = @CZWDXH,";
                    parms.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sSql = sSql + "[F_GNZJ] = @F_GNZJ,";
                    parms.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                else
                {
                    sSql = sSql + "[F_GNZJ] = @F_GNZJ,";
                    parms.Add(new SQLiteParameter("@F_GNZJ", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sSql = sSql + "[L1] = @L1,";
                    parms.Add(new SQLiteParameter("@L1", entity.L1));
                }
                else
                {
                    sSql = sSql + "[L1] = @L1,";
                    parms.Add(new SQLiteParameter("@L1", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sSql = sSql + "[L10] = @L10,";
                    parms.Add(new SQLiteParameter("@L10", entity.L10));
                }
                else
                {
                    sSql = sSql + "[L10] = @L10,";
                    parms.Add(new SQLiteParameter("@L10", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sSql = sSql + "[L11] = @L11,";
                    parms.Add(new SQLiteParameter("@L11", entity.L11));
                }
                else
                {
                    sSql = sSql + "[L11] = @L11,";
                    parms.Add(new SQLiteParameter("@L11", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sSql = sSql + "[L12] = @L12,";
                    parms.Add(new SQLiteParameter("@L12", entity.L12));
                }
                else
                {
                    sSql = sSql + "[L12] = @L12,";
                    parms.Add(new SQLiteParameter("@L12", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sSql = sSql + "[L13] = @L13,";
                    parms.Add(new SQLiteParameter("@L13", entity.L13));
                }
                else
                {
                    sSql = sSql + "[L13] = @L13,";
                    parms.Add(new SQLiteParameter("@L13", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sSql = sSql + "[L14] = @L14,";
                    parms.Add(new SQLiteParameter("@L14", entity.L14));
                }
                else
                {
                    sSql = sSql + "[L14] = @L14,";
                    parms.Add(new SQLiteParameter("@L14", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sSql = sSql + "[L15] = @L15,";
                    parms.Add(new SQLiteParameter("@L15", entity.L15));
                }
                else
                {
                    sSql = sSql + "[L15] = @L15,";
                    parms.Add(new SQLiteParameter("@L15", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sSql = sSql + "[L16] = @L16,";
                    parms.Add(new SQLiteParameter("@L16", entity.L16));
                }
                else
                {
                    sSql = sSql + "[L16] = @L16,";
                    parms.Add(new SQLiteParameter("@L16", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sSql = sSql + "[L17] = @L17,";
                    parms.Add(new SQLiteParameter("@L17", entity.L17));
                }
                else
                {
                    sSql = sSql + "[L17] = @L17,";
                    parms.Add(new SQLiteParameter("@L17", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.L18))
                {
                    sSql = sSql + "[L18] = @L18,";
                    parms.Add(new SQLiteParameter("@L18", entity.L18));
                }
                else
                {
                    sSql = sSql + "[L18] = @L18,";
                    parms.Add(new SQLiteParameter("@L18", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.L19))
                {
                    sSql = sSql + "[L19] = @L19,";
                    parms.Add(new SQLiteParameter("@L19", entity.L19));
                }
                else
                {
                    sSql = sSql + "[L19] = @L19,";
                    parms.Add(new SQLiteParameter("@L19", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sSql = sSql + "[L2] = @L2,";
                    parms.Add(new SQLiteParameter("@L2", entity.L2));
                }
                else
                {
                    sSql = sSql + "[L2] = @L2,";
                    parms.Add(new SQLiteParameter("@L2", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.L20))
                {
                    sSql = sSql + "[L20] = @L20,";
                    parms.Add(new SQLiteParameter("@L20", entity.L20));
                }
                else
                {
                    sSql = sSql + "[L20] = @L20,";
                    parms.Add(new SQLiteParameter("@L20", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sSql = sSql + "[L3] = @L3,";
                    parms.Add(new SQLiteParameter("@L3", entity.L3));
                }
                else
                {
                    sSql = sSql + "[L3] = @L3,";
                    parms.Add(new SQLiteParameter("@L3", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sSql = sSql + "[L4] = @L4,";
                    parms.Add(new SQLiteParameter("@L4", entity.L4));
                }
                else
                {
                    sSql = sSql + "[L4] = @L4,";
                    parms.Add(new SQLiteParameter("@L4", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sSql = sSql + "[L5] = @L5,";
                    parms.Add(new SQLiteParameter("@L5", entity.L5));
                }
                else
                {
                    sSql = sSql + "[L5] = @L5,";
                    parms.Add(new SQLiteParameter("@L5", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sSql = sSql + "[L6] = @L6,";
                    parms.Add(new SQLiteParameter("@L6", entity.L6));
                }
                else
                {
                    sSql = sSql + "[L6] = @L6,";
                    parms.Add(new SQLiteParameter("@L6", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sSql = sSql + "[L7] = @L7,";
                    parms.Add(new SQLiteParameter("@L7", entity.L7));
                }
                else
                {
                    sSql = sSql + "[L7] = @L7,";
                    parms.Add(new SQLiteParameter("@L7", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sSql = sSql + "[L8] = @L8,";
                    parms.Add(new SQLiteParameter("@L8", entity.L8));
                }
                else
                {
                    sSql = sSql + "[L8] = @L8,";
                    parms.Add(new SQLiteParameter("@L8", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sSql = sSql + "[L9] = @L9,";
                    parms.Add(new SQLiteParameter("@L9", entity.L9));
                }
                else
                {
                    sSql = sSql + "[L9] = @L9,";
                    parms.Add(new SQLiteParameter("@L9", DBNull.Value));
                }
                
                // MBMC is the last column in the SET list. ZJ is deliberately not in it, so the
                // key of an existing row is never changed by this method.
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sSql = sSql + "[MBMC] = @MBMC,";
                    parms.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                else
                {
                    sSql = sSql + "[MBMC] = @MBMC,";
                    parms.Add(new SQLiteParameter("@MBMC", DBNull.Value));
                }
                
                // Trims the trailing comma after the MBMC assignment. The SET list always has 24
                // entries, so there is always a comma to trim.
                sSql = sSql.Substring(0, sSql.Length - 1);
                // The row is chosen by the entity's ZJ. If no row has that value, nothing changes.
                sSql = sSql + " where ZJ = @ZJ";
                // The key parameter is added last, after all 24 SET parameters. Its value is
                // passed as-is, with no empty-string check like the other fields.
                parms.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                // Returns the int from base.ExecuteCompilation unchanged, as the insert does.
                return base.ExecuteCompilation(sSql, parms, CommandType.Text);
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// 根据主键删除信息
        /// </summary>
        /// <returns></returns>
        public int DeleteUC_SB_GY_20L(string deleteGUID)
        {
            try
            {
                // Removes rows whose key equals the given value. The key is passed as a parameter,
                // as in the lookup by key.
                string pSql = "delete from [UC_SB_GY_20L] where [ZJ] = @DeleteGUID";
                var parms = new List<SQLiteParameter>();
                parms.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));
                // The result of base.ExecuteCompilation is returned directly to the caller.
                return base.ExecuteCompilation(pSql, parms, CommandType.Text);
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// 根据CZWDBH删除信息
        /// </summary>
        /// <returns></returns>
        public int DeleteUC_SB_GY_20LByCZWDBH(string CZWDBH)
        {
            try
            {
                // Matches on CZWDBH instead of the key, so one call can remove several rows that
                // share that value.
                string pSql = "delete from [UC_SB_GY_20L] where [CZWDBH] = @CZWDBH";
                var parms = new List<SQLiteParameter>();
                parms.Add(new SQLiteParameter("@CZWDBH", CZWDBH));
                // Same execution path as the delete by key; only the column and parameter name
                // differ.
                return base.ExecuteCompilation(pSql, parms, CommandType.Text);
            }
            catch (Exception E)
            {
                throw E;
            }
        }
    }
}
