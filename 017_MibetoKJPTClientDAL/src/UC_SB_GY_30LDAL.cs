/*
 * Reads and writes rows of the SQLite table [UC_SB_GY_30L] as UC_SB_GY_30LEntity objects. Each
 * method builds its SQL as text with named parameters and hands it to ExecuteQuery or
 * ExecuteCompilation, both inherited from SqlLiteSbDBDAL. Queries also pass the per-instance
 * entityMap, and writes return the integer ExecuteCompilation gives back. ZJ acts as the row key:
 * lookup by key, update and the first delete match on it, while a second delete matches on CZWDBH.
 * Screen and insert use only the fields that are set, while update writes every non-key column and
 * turns unset ones into NULL.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 对实体UC_SB_GY_30LEntity的数据访问
    /// </summary>
    public class UC_SB_GY_30LDAL : SqlLiteSbDBDAL
    {
		/// <summary>
		/// Column-to-name table handed to every ExecuteQuery call in this class. It is filled once
		/// per instance by the constructor, and each key is identical to its value, so the pairs
		/// carry the names unchanged.
		/// </summary>
		Dictionary<string, string> entityMap = new Dictionary<string, string>();
		
		/// <summary>
		/// Fills entityMap with the 35 names used by the SQL below: CZWDBH, CZWDXH, F_GNZJ, L1 to
		/// L30, MBMC and ZJ. Dictionary.Add throws on a repeated key, so a name added twice would
		/// make construction fail.
		/// </summary>
		public UC_SB_GY_30LDAL()
		{
						// The names are added in plain string order, which puts L10 to L19 before
						// L2. The SQL builders below walk the fields in that same order.
						entityMap.Add("CZWDBH","CZWDBH");
								entityMap.Add("CZWDXH","CZWDXH");
								entityMap.Add("F_GNZJ","F_GNZJ");
								entityMap.Add("L1","L1");
								entityMap.Add("L10","L10");
								entityMap.Add("L11","L11");
								entityMap.Add("L12","L12");
								entityMap.Add("L13","L13");
								entityMap.Add("L14","L14");
								entityMap.Add("L15","L15");
								entityMap.Add("L16","L16");
								entityMap.Add("L17","L17");
								entityMap.Add("L18","L18");
								entityMap.Add("L19","L19");
								entityMap.Add("L2","L2");
								entityMap.Add("L20","L20");
								entityMap.Add("L21","L21");
								entityMap.Add("L22","L22");
								entityMap.Add("L23","L23");
								entityMap.Add("L24","L24");
								entityMap.Add("L25","L25");
								entityMap.Add("L26","L26");
								entityMap.Add("L27","L27");
								entityMap.Add("L28","L28");
								entityMap.Add("L29","L29");
								entityMap.Add("L3","L3");
								entityMap.Add("L30","L30");
								entityMap.Add("L4","L4");
								entityMap.Add("L5","L5");
								entityMap.Add("L6","L6");
								entityMap.Add("L7","L7");
								entityMap.Add("L8","L8");
								entityMap.Add("L9","L9");
								entityMap.Add("MBMC","MBMC");
								// ZJ is the last entry and is the column the key lookup, update
								// and first delete match on, so it must stay in the map for
								// lookups by key to fill that value.
								entityMap.Add("ZJ","ZJ");
						}
		#region 自定义方法

        /// <summary>
        /// 根据GUID查询
        /// </summary>
		/// <param name="queryGUID">主键</param>
        /// <returns>返回实体</returns>
        public UC_SB_GY_30LEntity QueryUC_SB_GY_30LByGUID(string queryGUID)
        {
            // Any exception from building or running the query reaches the catch below and is
            // thrown again to the caller, so failures are never turned into a null result.
            try 
			{
				// Looks up rows whose ZJ equals the given value; the value is bound as a parameter
				// rather than pasted into the SQL text.
				string sql = @"select * from [UC_SB_GY_30L] where [ZJ] = @QueryGUID";
				
				List<SQLiteParameter> parameter = new List<SQLiteParameter>();
                // The parameter name here is @QueryGUID, not @ZJ, and it must match the
                // placeholder in the SQL string above exactly.
                parameter.Add(new SQLiteParameter("@QueryGUID", queryGUID));


			   // Runs the SELECT with the parameter list and entityMap. This overload takes the
			   // parameters; the one used by QueryUC_SB_GY_30LAll has no parameter argument.
			   List<UC_SB_GY_30LEntity> searchData = ExecuteQuery<UC_SB_GY_30LEntity>(sql, parameter, CommandType.Text,entityMap);

               // Only the first row is returned. If several rows shared one ZJ value, the rest
               // would be dropped, and which row comes first is left to SQLite's row order.
               if (searchData.Count > 0)
               {
                   return searchData[0];
               }
               else
               {
                   // No row matched, so callers get null and must test for it before using the
                   // entity.
                   return null;
               }
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception unchanged to the caller; nothing is logged or
                // wrapped here.
                throw ex;
            }
        }
		
		/// <summary>
        /// 查询全部
        /// </summary>
        /// <returns>返回集合</returns>
        public List<UC_SB_GY_30LEntity> QueryUC_SB_GY_30LAll()
        {
            // Reads the whole table without a filter, so the size of the result grows with the
            // number of stored rows.
            try 
			{
				string sql = @"select * from [UC_SB_GY_30L]";
				

			   // Uses the ExecuteQuery overload without a parameter list, since the statement has
			   // no placeholders.
			   List<UC_SB_GY_30LEntity> searchData = ExecuteQuery<UC_SB_GY_30LEntity>(sql, CommandType.Text,entityMap);

               // A table with rows returns the list as ExecuteQuery built it.
               if (searchData.Count > 0)
               {
                   return searchData;
               }
               else
               {
                   // An empty table yields null rather than an empty list, so callers must check
                   // for null before iterating.
                   return null;
               }
            }
            catch (Exception ex)
            {
                // Failures propagate to the caller through this rethrow.
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件集合查询
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>返回集合</returns>
        public List<UC_SB_GY_30LEntity> ScreenUC_SB_GY_30L(UC_SB_GY_30LEntity entity)
        {
            // Builds a filter in which every set field of the entity must match exactly. The
            // fields are joined with AND, so adding fields narrows the result and never widens it.
            try
            {
                // Collects one parameter per condition added below, so the list and the WHERE text
                // grow together.
                List<SQLiteParameter> parameter = new List<SQLiteParameter>();
                // The always-true "1=1" lets every condition start with " and" whatever the first
                // one is. With only L1 = "x" and MBMC = "y" set, the text becomes "select * from
                // [UC_SB_GY_30L] where 1=1 and [L1] = @L1 and [MBMC] = @MBMC".
                string sql = @"select * from [UC_SB_GY_30L] where 1=1";
                                                 // String fields count as set only when neither null
                                                 // nor empty, so an empty string adds no condition at
                                                 // all instead of matching empty column values.
                                                 if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += @" and [CZWDBH] = @CZWDBH";
                    parameter.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                                                                 // CZWDXH is the one field tested only against null,
                                                                 // so any non-null value becomes a condition, unlike
                                                                 // the string fields around it.
                                                                 if (entity.CZWDXH !=null)
                {
                    sql += @" and [CZWDXH] = @CZWDXH";
                    parameter.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                                                                 // Each placeholder is named after its column with an
                                                                 // @ prefix, so every field has its own parameter
                                                                 // name and none collide within one statement.
                                                                 if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sql += @" and [F_GNZJ] = @F_GNZJ";
                    parameter.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                                                                 // The L fields follow string order, L1 then L10 to
                                                                 // L19, then L2. Order does not change the result of
                                                                 // an AND filter, but it keeps the blocks aligned
                                                                 // with the insert and update builders.
                                                                 if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += @" and [L1] = @L1";
                    parameter.Add(new SQLiteParameter("@L1", entity.L1));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql += @" and [L10] = @L10";
                    parameter.Add(new SQLiteParameter("@L10", entity.L10));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L11))
                {
                    sql += @" and [L11] = @L11";
                    parameter.Add(new SQLiteParameter("@L11", entity.L11));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L12))
                {
                    sql += @" and [L12] = @L12";
                    parameter.Add(new SQLiteParameter("@L12", entity.L12));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L13))
                {
                    sql += @" and [L13] = @L13";
                    parameter.Add(new SQLiteParameter("@L13", entity.L13));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L14))
                {
                    sql += @" and [L14] = @L14";
                    parameter.Add(new SQLiteParameter("@L14", entity.L14));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L15))
                {
                    sql += @" and [L15] = @L15";
                    parameter.Add(new SQLiteParameter("@L15", entity.L15));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L16))
                {
                    sql += @" and [L16] = @L16";
                    parameter.Add(new SQLiteParameter("@L16", entity.L16));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L17))
                {
                    sql += @" and [L17] = @L17";
                    parameter.Add(new SQLiteParameter("@L17", entity.L17));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L18))
                {
                    sql += @" and [L18] = @L18";
                    parameter.Add(new SQLiteParameter("@L18", entity.L18));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L19))
                {
                    sql += @" and [L19] = @L19";
                    parameter.Add(new SQLiteParameter("@L19", entity.L19));
                }
                                                                 // L2 comes only after L19 in this sequence. A new
                                                                 // field can go anywhere in the filter, but the same
                                                                 // spot must be used in the insert builder, where the
                                                                 // order matters.
                                                                 if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += @" and [L2] = @L2";
                    parameter.Add(new SQLiteParameter("@L2", entity.L2));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L20))
                {
                    sql += @" and [L20] = @L20";
                    parameter.Add(new SQLiteParameter("@L20", entity.L20));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L21))
                {
                    sql += @" and [L21] = @L21";
                    parameter.Add(new SQLiteParameter("@L21", entity.L21));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L22))
                {
                    sql += @" and [L22] = @L22";
                    parameter.Add(new SQLiteParameter("@L22", entity.L22));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L23))
                {
                    sql += @" and [L23] = @L23";
                    parameter.Add(new SQLiteParameter("@L23", entity.L23));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L24))
                {
                    sql += @" and [L24] = @L24";
                    parameter.Add(new SQLiteParameter("@L24", entity.L24));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L25))
                {
                    sql += @" and [L25] = @L25";
                    parameter.Add(new SQLiteParameter("@L25", entity.L25));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L26))
                {
                    sql += @" and [L26] = @L26";
                    parameter.Add(new SQLiteParameter("@L26", entity.L26));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L27))
                {
                    sql += @" and [L27] = @L27";
                    parameter.Add(new SQLiteParameter("@L27", entity.L27));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L28))
                {
                    sql += @" and [L28] = @L28";
                    parameter.Add(new SQLiteParameter("@L28", entity.L28));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L29))
                {
                    sql += @" and [L29] = @L29";
                    parameter.Add(new SQLiteParameter("@L29", entity.L29));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += @" and [L3] = @L3";
                    parameter.Add(new SQLiteParameter("@L3", entity.L3));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L30))
                {
                    sql += @" and [L30] = @L30";
                    parameter.Add(new SQLiteParameter("@L30", entity.L30));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += @" and [L4] = @L4";
                    parameter.Add(new SQLiteParameter("@L4", entity.L4));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += @" and [L5] = @L5";
                    parameter.Add(new SQLiteParameter("@L5", entity.L5));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql += @" and [L6] = @L6";
                    parameter.Add(new SQLiteParameter("@L6", entity.L6));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql += @" and [L7] = @L7";
                    parameter.Add(new SQLiteParameter("@L7", entity.L7));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql += @" and [L8] = @L8";
                    parameter.Add(new SQLiteParameter("@L8", entity.L8));
                }
                                                                 if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql += @" and [L9] = @L9";
                    parameter.Add(new SQLiteParameter("@L9", entity.L9));
                }
                                                                 if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += @" and [MBMC] = @MBMC";
                    parameter.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                                                                 // ZJ may also be used as a filter here, so an entity
                                                                 // with only ZJ set gives the same rows a key lookup
                                                                 // would, returned as a list.
                                                                 if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += @" and [ZJ] = @ZJ";
                    parameter.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                                
                 // The entity must not be null, since its properties are read above before this
                 // call. With no field set, the statement is just "where 1=1" and returns the
                 // whole table.
                 List<UC_SB_GY_30LEntity> searchData = ExecuteQuery<UC_SB_GY_30LEntity>(sql, parameter, CommandType.Text, entityMap);

                // As in QueryUC_SB_GY_30LAll, a filter matching no rows gives null instead of an
                // empty list.
                if (searchData.Count > 0)
                {
                    return searchData;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including one raised by reading a null entity, are thrown again to
                // the caller.
                throw ex;
            }
        }

		/// <summary>
        /// 插入实体
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>返回插入结果</returns>
        public int InsertUC_SB_GY_30L(UC_SB_GY_30LEntity entity)
        {
            // Writes one new row containing only the fields that are set. A column is left out of
            // the statement when its field is null, or empty for strings, so its value is left to
            // the database.
            try
            {
                // The column list is built first and the value list second. Both run the same
                // tests in the same order, so the nth column name lines up with the nth
                // placeholder.
                string sql = @"insert into [UC_SB_GY_30L](";
                
				// Each included column is followed by a comma, and the extra comma after the last
				// one is removed once the list is complete.
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // CZWDXH is again included on any non-null value, and the value-list test below
                // uses the same check so the two lists keep the same length.
                if (entity.CZWDXH !=null)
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
                if (!string.IsNullOrEmpty(entity.L28))
                {
                    sql += "[L28],";
                }
                if (!string.IsNullOrEmpty(entity.L29))
                {
                    sql += "[L29],";
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += "[L3],";
                }
                if (!string.IsNullOrEmpty(entity.L30))
                {
                    sql += "[L30],";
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
                // ZJ is inserted only when set, so the key is the caller's to supply; nothing here
                // generates it.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                 
                // Drops the trailing comma after the last column name, for example
                // "([CZWDBH],[ZJ]," becomes "([CZWDBH],[ZJ]".
                sql = sql.Substring(0, sql.Length - 1);

                // Closes the column list and opens the value list.
                sql += ") values (";

                // Parameters are added only alongside the placeholders they fill, so each included
                // column has exactly one bound value.
                List<SQLiteParameter> parameter = new List<SQLiteParameter>();
				// This test must repeat the column-list test exactly. If the two checks differed,
				// a value would land in the wrong column or the counts would differ and the
				// statement would fail.
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {                   
                    sql += "@CZWDBH,";
                    parameter.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                // Matches the null-only CZWDXH test of the column list above.
                if (entity.CZWDXH !=null)
                {                   
                    sql += "@CZWDXH,";
                    parameter.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {                   
                    sql += "@F_GNZJ,";
                    parameter.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {                   
                    sql += "@L1,";
                    parameter.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {                   
                    sql += "@L10,";
                    parameter.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {                   
                    sql += "@L11,";
                    parameter.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {                   
                    sql += "@L12,";
                    parameter.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {                   
                    sql += "@L13,";
                    parameter.Add(new SQLiteParameter("@L13", entity.L13));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {                   
                    sql += "@L14,";
                    parameter.Add(new SQLiteParameter("@L14", entity.L14));
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {                   
                    sql += "@L15,";
                    parameter.Add(new SQLiteParameter("@L15", entity.L15));
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {                   
                    sql += "@L16,";
                    parameter.Add(new SQLiteParameter("@L16", entity.L16));
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {                   
                    sql += "@L17,";
                    parameter.Add(new SQLiteParameter("@L17", entity.L17));
                }
                if (!string.IsNullOrEmpty(entity.L18))
                {                   
                    sql += "@L18,";
                    parameter.Add(new SQLiteParameter("@L18", entity.L18));
                }
                if (!string.IsNullOrEmpty(entity.L19))
                {                   
                    sql += "@L19,";
                    parameter.Add(new SQLiteParameter("@L19", entity.L19));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {                   
                    sql += "@L2,";
                    parameter.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L20))
                {                   
                    sql += "@L20,";
                    parameter.Add(new SQLiteParameter("@L20", entity.L20));
                }
                if (!string.IsNullOrEmpty(entity.L21))
                {                   
                    sql += "@L21,";
                    parameter.Add(new SQLiteParameter("@L21", entity.L21));
                }
                if (!string.IsNullOrEmpty(entity.L22))
                {                   
                    sql += "@L22,";
                    parameter.Add(new SQLiteParameter("@L22", entity.L22));
                }
                if (!string.IsNullOrEmpty(entity.L23))
                {                   
                    sql += "@L23,";
                    parameter.Add(new SQLiteParameter("@L23", entity.L23));
                }
                if (!string.IsNullOrEmpty(entity.L24))
                {                   
                    sql += "@L24,";
                    parameter.Add(new SQLiteParameter("@L24", entity.L24));
                }
                if (!string.IsNullOrEmpty(entity.L25))
                {                   
                    sql += "@L25,";
                    parameter.Add(new SQLiteParameter("@L25", entity.L25));
                }
                if (!string.IsNullOrEmpty(entity.L26))
                {                   
                    sql += "@L26,";
                    parameter.Add(new SQLiteParameter("@L26", entity.L26));
                }
                if (!string.IsNullOrEmpty(entity.L27))
                {                   
                    sql += "@L27,";
                    parameter.Add(new SQLiteParameter("@L27", entity.L27));
                }
                if (!string.IsNullOrEmpty(entity.L28))
                {                   
                    sql += "@L28,";
                    parameter.Add(new SQLiteParameter("@L28", entity.L28));
                }
                if (!string.IsNullOrEmpty(entity.L29))
                {                   
                    sql += "@L29,";
                    parameter.Add(new SQLiteParameter("@L29", entity.L29));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {                   
                    sql += "@L3,";
                    parameter.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L30))
                {                   
                    sql += "@L30,";
                    parameter.Add(new SQLiteParameter("@L30", entity.L30));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {                   
                    sql += "@L4,";
                    parameter.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {                   
                    sql += "@L5,";
                    parameter.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {                   
                    sql += "@L6,";
                    parameter.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {                   
                    sql += "@L7,";
                    parameter.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {                   
                    sql += "@L8,";
                    parameter.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {                   
                    sql += "@L9,";
                    parameter.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {                   
                    sql += "@MBMC,";
                    parameter.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                // Last placeholder block, in the same position as ZJ in the column list.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {                   
                    sql += "@ZJ,";
                    parameter.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                

                // Removes the comma after the last placeholder. With only CZWDBH and ZJ set, the
                // finished text is "insert into [UC_SB_GY_30L]([CZWDBH],[ZJ]) values
                // (@CZWDBH,@ZJ)".
                sql = sql.Substring(0, sql.Length - 1);

                // Closes the value list so the statement is complete before it is run.
                sql += ")";

                // Returns whatever integer ExecuteCompilation reports for the insert, unchanged.
                return ExecuteCompilation(sql, parameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新实体
        /// </summary>
		/// <param name="entity">实体</param>
        /// <returns>返回更新结果</returns>
        public int UpdateUC_SB_GY_30L(UC_SB_GY_30LEntity entity)
        {
            // Overwrites every non-key column of the row whose ZJ matches. Unlike insert, a field
            // that is not set is not skipped but written as NULL, so a partly filled entity clears
            // the columns it leaves empty.
            try
            {
                // The SET list is built by appending "column = @column," for each column, then
                // removing the final comma.
                string sql = @"update [UC_SB_GY_30L] set ";
				
				// One parameter is added for each SET entry plus one for ZJ at the end.
				List<SQLiteParameter> parameter = new List<SQLiteParameter>();
				// Both branches add the same SET text. Only the bound value differs: the field's
				// value when set, DBNull.Value when null or empty.
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {                   
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameter.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
				else
				{
					// Empty and null strings both end up as NULL in the column. For example, L5 =
					// "" writes [L5] = NULL rather than an empty string.
					sql += "[CZWDBH] = @CZWDBH,";
                    parameter.Add(new SQLiteParameter("@CZWDBH", DBNull.Value));
				}
                // CZWDXH is written as given when non-null and as NULL only when null, the same
                // check used by the filter and insert.
                if (entity.CZWDXH !=null)
                {                   
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameter.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
				else
				{
					sql += "[CZWDXH] = @CZWDXH,";
                    parameter.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {                   
                    sql += "[F_GNZJ] = @F_GNZJ,";
                    parameter.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
				else
				{
					sql += "[F_GNZJ] = @F_GNZJ,";
                    parameter.Add(new SQLiteParameter("@F_GNZJ", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L1))
                {                   
                    sql += "[L1] = @L1,";
                    parameter.Add(new SQLiteParameter("@L1", entity.L1));
                }
				else
				{
					sql += "[L1] = @L1,";
                    parameter.Add(new SQLiteParameter("@L1", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L10))
                {                   
                    sql += "[L10] = @L10,";
                    parameter.Add(new SQLiteParameter("@L10", entity.L10));
                }
				else
				{
					sql += "[L10] = @L10,";
                    parameter.Add(new SQLiteParameter("@L10", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L11))
                {                   
                    sql += "[L11] = @L11,";
                    parameter.Add(new SQLiteParameter("@L11", entity.L11));
                }
				else
				{
					sql += "[L11] = @L11,";
                    parameter.Add(new SQLiteParameter("@L11", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L12))
                {                   
                    sql += "[L12] = @L12,";
                    parameter.Add(new SQLiteParameter("@L12", entity.L12));
                }
				else
				{
					sql += "[L12] = @L12,";
                    parameter.Add(new SQLiteParameter("@L12", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L13))
                {                   
                    sql += "[L13] = @L13,";
                    parameter.Add(new SQLiteParameter("@L13", entity.L13));
                }
				else
				{
					sql += "[L13] = @L13,";
                    parameter.Add(new SQLiteParameter("@L13", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L14))
                {                   
                    sql += "[L14] = @L14,";
                    parameter.Add(new SQLiteParameter("@L14", entity.L14));
                }
				else
				{
					sql += "[L14] = @L14,";
                    parameter.Add(new SQLiteParameter("@L14", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L15))
                {                   
                    sql += "[L15] = @L15,";
                    parameter.Add(new SQLiteParameter("@L15", entity.L15));
                }
				else
				{
					sql += "[L15] = @L15,";
                    parameter.Add(new SQLiteParameter("@L15", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L16))
                {                   
                    sql += "[L16] = @L16,";
                    parameter.Add(new SQLiteParameter("@L16", entity.L16));
                }
				else
				{
					sql += "[L16] = @L16,";
                    parameter.Add(new SQLiteParameter("@L16", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L17))
                {                   
                    sql += "[L17] = @L17,";
                    parameter.Add(new SQLiteParameter("@L17", entity.L17));
                }
				else
				{
					sql += "[L17] = @L17,";
                    parameter.Add(new SQLiteParameter("@L17", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L18))
                {                   
                    sql += "[L18] = @L18,";
                    parameter.Add(new SQLiteParameter("@L18", entity.L18));
                }
				else
				{
					sql += "[L18] = @L18,";
                    parameter.Add(new SQLiteParameter("@L18", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L19))
                {                   
                    sql += "[L19] = @L19,";
                    parameter.Add(new SQLiteParameter("@L19", entity.L19));
                }
				else
				{
					sql += "[L19] = @L19,";
                    parameter.Add(new SQLiteParameter("@L19", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L2))
                {                   
                    sql += "[L2] = @L2,";
                    parameter.Add(new SQLiteParameter("@L2", entity.L2));
                }
				else
				{
					sql += "[L2] = @L2,";
                    parameter.Add(new SQLiteParameter("@L2", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L20))
                {                   
                    sql += "[L20] = @L20,";
                    parameter.Add(new SQLiteParameter("@L20", entity.L20));
                }
				else
				{
					sql += "[L20] = @L20,";
                    parameter.Add(new SQLiteParameter("@L20", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L21))
                {                   
                    sql += "[L21] = @L21,";
                    parameter.Add(new SQLiteParameter("@L21", entity.L21));
                }
				else
				{
					sql += "[L21] = @L21,";
                    parameter.Add(new SQLiteParameter("@L21", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L22))
                {                   
                    sql += "[L22] = @L22,";
                    parameter.Add(new SQLiteParameter("@L22", entity.L22));
                }
				else
				{
					sql += "[L22] = @L22,";
                    parameter.Add(new SQLiteParameter("@L22", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L23))
                {                   
                    sql += "[L23] = @L23,";
                    parameter.Add(new SQLiteParameter("@L23", entity.L23));
                }
				else
				{
					sql += "[L23] = @L23,";
                    parameter.Add(new SQLiteParameter("@L23", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L24))
                {                   
                    sql += "[L24] = @L24,";
                    parameter.Add(new SQLiteParameter("@L24", entity.L24));
                }
				else
				{
					sql += "[L24] = @L24,";
                    parameter.Add(new SQLiteParameter("@L24", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L25))
                {                   
                    sql += "[L25] = @L25,";
                    parameter.Add(new SQLiteParameter("@L25", entity.L25));
                }
				else
				{
					sql += "[L25] = @L25,";
                    parameter.Add(new SQLiteParameter("@L25", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L26))
                {                   
                    sql += "[L26] = @L26,";
                    parameter.Add(new SQLiteParameter("@L26", entity.L26));
                }
				else
				{
					sql += "[L26] = @L26,";
                    parameter.Add(new SQLiteParameter("@L26", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L27))
                {                   
                    sql += "[L27] = @L27,";
                    parameter.Add(new SQLiteParameter("@L27", entity.L27));
                }
				else
				{
					sql += "[L27] = @L27,";
                    parameter.Add(new SQLiteParameter("@L27", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L28))
                {                   
                    sql += "[L28] = @L28,";
                    parameter.Add(new SQLiteParameter("@L28", entity.L28));
                }
				else
				{
					sql += "[L28] = @L28,";
                    parameter.Add(new SQLiteParameter("@L28", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L29))
                {                   
                    sql += "[L29] = @L29,";
                    parameter.Add(new SQLiteParameter("@L29", entity.L29));
                }
				else
				{
					sql += "[L29] = @L29,";
                    parameter.Add(new SQLiteParameter("@L29", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L3))
                {                   
                    sql += "[L3] = @L3,";
                    parameter.Add(new SQLiteParameter("@L3", entity.L3));
                }
				else
				{
					sql += "[L3] = @L3,";
                    parameter.Add(new SQLiteParameter("@L3", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L30))
                {                   
                    sql += "[L30] = @L30,";
                    parameter.Add(new SQLiteParameter("@L30", entity.L30));
                }
				else
				{
					sql += "[L30] = @L30,";
                    parameter.Add(new SQLiteParameter("@L30", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L4))
                {                   
                    sql += "[L4] = @L4,";
                    parameter.Add(new SQLiteParameter("@L4", entity.L4));
                }
				else
				{
					sql += "[L4] = @L4,";
                    parameter.Add(new SQLiteParameter("@L4", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L5))
                {                   
                    sql += "[L5] = @L5,";
                    parameter.Add(new SQLiteParameter("@L5", entity.L5));
                }
				else
				{
					sql += "[L5] = @L5,";
                    parameter.Add(new SQLiteParameter("@L5", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L6))
                {                   
                    sql += "[L6] = @L6,";
                    parameter.Add(new SQLiteParameter("@L6", entity.L6));
                }
				else
				{
					sql += "[L6] = @L6,";
                    parameter.Add(new SQLiteParameter("@L6", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L7))
                {                   
                    sql += "[L7] = @L7,";
                    parameter.Add(new SQLiteParameter("@L7", entity.L7));
                }
				else
				{
					sql += "[L7] = @L7,";
                    parameter.Add(new SQLiteParameter("@L7", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L8))
                {                   
                    sql += "[L8] = @L8,";
                    parameter.Add(new SQLiteParameter("@L8", entity.L8));
                }
				else
				{
					sql += "[L8] = @L8,";
                    parameter.Add(new SQLiteParameter("@L8", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.L9))
                {                   
                    sql += "[L9] = @L9,";
                    parameter.Add(new SQLiteParameter("@L9", entity.L9));
                }
				else
				{
					sql += "[L9] = @L9,";
                    parameter.Add(new SQLiteParameter("@L9", DBNull.Value));
				}
                // MBMC is the last SET entry. ZJ is not in the SET list, so the key of the row is
                // never changed by this method.
                if (!string.IsNullOrEmpty(entity.MBMC))
                {                   
                    sql += "[MBMC] = @MBMC,";
                    parameter.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
				else
				{
					sql += "[MBMC] = @MBMC,";
                    parameter.Add(new SQLiteParameter("@MBMC", DBNull.Value));
				}
                
                // Removes the comma after "[MBMC] = @MBMC," so the SET list ends cleanly before
                // the WHERE clause.
                sql = sql.Substring(0, sql.Length - 1);

                // The row to change is chosen only by ZJ, so at most the rows sharing that value
                // are affected.
                sql += " where ZJ = @ZJ";
                // ZJ is bound as given, with no null-or-empty test; it is the one value here that
                // is not switched to DBNull.
                parameter.Add(new SQLiteParameter("@ZJ", entity.ZJ));

                // Returns the integer from ExecuteCompilation for the update, unchanged.
                return ExecuteCompilation(sql, parameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Errors from building or running the update go back to the caller unchanged.
                throw ex;
            }
        }

        /// <summary>
        /// 删除实体
        /// </summary>
		/// <param name="deleteGUID">主键</param>
        /// <returns>返回删除结果</returns>
        public int DeleteUC_SB_GY_30L(string deleteGUID)
        {
            // Deletes by key: rows whose ZJ equals the given value are removed.
            try
            {
                // The placeholder is @DeleteGUID and must match the parameter name added below.
                string sql = @"delete from [UC_SB_GY_30L] where [ZJ] = @DeleteGUID";

                List<SQLiteParameter> parameter = new List<SQLiteParameter>();
                // The value is bound as a parameter, so its content is never part of the SQL text.
                parameter.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));

                // The result of ExecuteCompilation is returned as is to the caller.
                return ExecuteCompilation(sql, parameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Failures propagate through this rethrow.
                throw ex;
            }
        }
		/// <summary>
        /// 根据CZWDBH删除记录
        /// </summary>
		/// <param name="CZWDBH">CZWDBH</param>
        /// <returns>返回删除结果</returns>
        public int DeleteUC_SB_GY_30LByCZWDBH(string CZWDBH)
        {
            // Deletes by CZWDBH instead of the key, so every row carrying that CZWDBH value is
            // removed in one statement, not just one row.
            try
            {
                // Matches on the bracketed [CZWDBH] column with a named placeholder, the same form
                // used for this column in the filter and update builders.
                string sql = @"delete from [UC_SB_GY_30L] where [CZWDBH] = @CZWDBH";

                List<SQLiteParameter> parameter = new List<SQLiteParameter>();
                // The method parameter is named CZWDBH like the column; the SQL parameter takes
                // the @ prefix to match the placeholder.
                parameter.Add(new SQLiteParameter("@CZWDBH", CZWDBH));

                // Returns the integer from ExecuteCompilation for the delete, unchanged.
                return ExecuteCompilation(sql, parameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Exceptions from the delete are thrown again to the caller.
                throw ex;
            }
        }
        #endregion
    }
}
