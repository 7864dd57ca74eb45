/*
 * Reads and writes rows of the SQLite table UC_SB_GY_11L. Rows can be fetched by their ZJ key, all
 * at once, or filtered by any set fields and ordered by CZWDXH; they can also be inserted, updated
 * by ZJ, and deleted by ZJ or by CZWDBH. Each method builds SQL text with named parameters and
 * passes it to the base class: reads go through ExecuteQuery together with entityMap, and writes
 * go through ExecuteCompilation, whose int result is returned unchanged. The read methods return
 * null instead of an empty list when nothing matches. The only shared state is the fixed column
 * map, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
    /// UC_SB_GY_11L数据访问类
    /// </summary>
    public class UC_SB_GY_11LDAL : SqlLiteSbDBDAL
    {
        #region Entity和DataReader转换表
        /// <summary>
        /// Column-to-property table handed to every ExecuteQuery call here so the base class can
        /// fill UC_SB_GY_11LEntity from result rows; every key equals its value. A new column must
        /// be added here and also to the filter, insert and update builders below, or it will be
        /// skipped.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>()
        {
				{"CZWDBH","CZWDBH"},
				{"CZWDXH","CZWDXH"},
				{"F_GNZJ","F_GNZJ"},
				{"L1","L1"},
				{"L10","L10"},
				{"L11","L11"},
				{"L2","L2"},
				{"L3","L3"},
				{"L4","L4"},
				{"L5","L5"},
				{"L6","L6"},
				{"L7","L7"},
				{"L8","L8"},
				{"L9","L9"},
				{"MBMC","MBMC"},
				{"ZJ","ZJ"},
        };
        #endregion

        /// <summary>
        /// 构造方法.
        /// </summary>
        public UC_SB_GY_11LDAL()
        {

        }
		
		#region 基本方法
		
		#region QueryUC_SB_GY_11LByGUID
        /// <summary>
        /// 根据GUID查询UC_SB_GY_11L实体记录.
        /// </summary>
        /// <param name="queryGUID">查询的GUID值.</param>
        /// <returns>返回UC_SB_GY_11LEntity,返回NULL表示不存在记录.</returns>
        public UC_SB_GY_11LEntity QueryUC_SB_GY_11LByGUID(string queryGUID)
        {
            try
            {
                // ZJ serves as the row key. The GUID is bound as a parameter rather than pasted
                // into the SQL text.
                string sql = "select * from [UC_SB_GY_11L] where [ZJ] = @QueryGUID";
				List<SQLiteParameter> parms = new List<SQLiteParameter>();
				parms.Add(new SQLiteParameter("@QueryGUID",queryGUID));
                // Uses the ExecuteQuery overload that takes a parameter list, with entityMap
                // converting rows into entities.
                List<UC_SB_GY_11LEntity> entitys = base.ExecuteQuery<UC_SB_GY_11LEntity>(sql, parms, CommandType.Text, entityMap);

                // The query has no ORDER BY, so if several rows share the same ZJ, which one comes
                // first is not fixed; only that first row is returned.
                if (entitys.Count > 0)
                {
                    return entitys[0];
                }
                else
                {
                    // No match yields null rather than an empty entity, so callers must check for
                    // null before reading fields.
                    return null;
                }
            }
            catch (Exception se)
            {
                throw se;
            }
        }
        #endregion
		
		#region QueryUC_SB_GY_11LAll
        /// <summary>
        /// 查询全部UC_SB_GY_11L实体记录.
        /// </summary>
        /// <returns>返回List<UC_SB_GY_11LEntity>,返回NULL表示不存在记录.</returns>
        public List<UC_SB_GY_11LEntity> QueryUC_SB_GY_11LAll()
        {
            try
            {
                string sql = "select * from [UC_SB_GY_11L]";
                // Uses the parameterless ExecuteQuery overload because the statement has no
                // placeholders.
                List<UC_SB_GY_11LEntity> entitys = base.ExecuteQuery<UC_SB_GY_11LEntity>(sql, CommandType.Text, entityMap);

                if (entitys.Count > 0)
                {
                    return entitys;
                }
                else
                {
                    // An empty table gives null, not an empty list, so callers must null-check
                    // before iterating or counting.
                    return null;
                }
            }
            catch (Exception se)
            {
                throw se;
            }
        }
        #endregion

        #region 筛选
        /// <summary>
        /// 筛选UC_SB_GY_11L实体数据集.
        /// </summary>
        /// <param name="entity">查询实体对象.</param>
        /// <returns>返回List<UC_SB_GY_11LEntity>,返回NULL表示不存在记录.</returns>
        public List<UC_SB_GY_11LEntity> ScreenUC_SB_GY_11L(UC_SB_GY_11LEntity entity)
        {
            try
            {
				List<SQLiteParameter> parms = new List<SQLiteParameter>();
                // The constant "1=1" lets every optional filter below begin with " and" regardless
                // of which filters are present. An entity with no fields set therefore selects
                // every row, ordered by CZWDXH.
                string sql = "select * from [UC_SB_GY_11L] where 1=1";
				// String fields count as filters only when non-empty, so this method cannot search
				// for rows whose column holds an empty string. Each added condition is an exact
				// equality test.
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += " and [CZWDBH] = @CZWDBH";
					parms.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
				}
				// CZWDXH is tested against null instead of IsNullOrEmpty. Any non-null value, zero
				// included, becomes an equality filter.
				if(entity.CZWDXH != null)
				{
					sql += " and [CZWDXH] = @CZWDXH";
					parms.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
				}
				if(!string.IsNullOrEmpty(entity.F_GNZJ))
				{
					sql += " and [F_GNZJ] = @F_GNZJ";
					parms.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
				}
				if(!string.IsNullOrEmpty(entity.L1))
				{
					sql += " and [L1] = @L1";
					parms.Add(new SQLiteParameter("@L1", entity.L1));
				}
				if(!string.IsNullOrEmpty(entity.L10))
				{
					sql += " and [L10] = @L10";
					parms.Add(new SQLiteParameter("@L10", entity.L10));
				}
				if(!string.IsNullOrEmpty(entity.L11))
				{
					sql += " and [L11] = @L11";
					parms.Add(new SQLiteParameter("@L11", entity.L11));
				}
				if(!string.IsNullOrEmpty(entity.L2))
				{
					sql += " and [L2] = @L2";
					parms.Add(new SQLiteParameter("@L2", entity.L2));
				}
				if(!string.IsNullOrEmpty(entity.L3))
				{
					sql += " and [L3] = @L3";
					parms.Add(new SQLiteParameter("@L3", entity.L3));
				}
				if(!string.IsNullOrEmpty(entity.L4))
				{
					sql += " and [L4] = @L4";
					parms.Add(new SQLiteParameter("@L4", entity.L4));
				}
				if(!string.IsNullOrEmpty(entity.L5))
				{
					sql += " and [L5] = @L5";
					parms.Add(new SQLiteParameter("@L5", entity.L5));
				}
				if(!string.IsNullOrEmpty(entity.L6))
				{
					sql += " and [L6] = @L6";
					parms.Add(new SQLiteParameter("@L6", entity.L6));
				}
				if(!string.IsNullOrEmpty(entity.L7))
				{
					sql += " and [L7] = @L7";
					parms.Add(new SQLiteParameter("@L7", entity.L7));
				}
				if(!string.IsNullOrEmpty(entity.L8))
				{
					sql += " and [L8] = @L8";
					parms.Add(new SQLiteParameter("@L8", entity.L8));
				}
				if(!string.IsNullOrEmpty(entity.L9))
				{
					sql += " and [L9] = @L9";
					parms.Add(new SQLiteParameter("@L9", entity.L9));
				}
				if(!string.IsNullOrEmpty(entity.MBMC))
				{
					sql += " and [MBMC] = @MBMC";
					parms.Add(new SQLiteParameter("@MBMC", entity.MBMC));
				}
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += " and [ZJ] = @ZJ";
					parms.Add(new SQLiteParameter("@ZJ", entity.ZJ));
				}
				// Results are sorted ascending by CZWDXH. In SQLite, rows with a NULL CZWDXH sort
				// before all others.
				sql += " order by [CZWDXH]";
                List<UC_SB_GY_11LEntity> entitys = base.ExecuteQuery<UC_SB_GY_11LEntity>(sql, parms, CommandType.Text, entityMap);
                // When nothing matches, null is returned instead of an empty list, the same as in
                // the other read methods.
                if (entitys.Count > 0)
                {
                    return entitys;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception se)
            {
                throw se;
            }
        }
        #endregion
		
		#region InsertUC_SB_GY_11L
        /// <summary>
        /// 新增UC_SB_GY_11L实体记录.
        /// </summary>
        /// <param name="entity">UC_SB_GY_11L实体对象.</param>
        /// <returns>返回新增的记录数.</returns>
        public int InsertUC_SB_GY_11L(UC_SB_GY_11LEntity entity)
        {
            try
            {
				// Only columns with a value are named, so omitted columns take whatever the table
				// gives them by default. The column list here and the placeholder list below must
				// test the same fields, under the same conditions and in the same order; otherwise
				// values land in the wrong columns.
				string sql = "insert into [UC_SB_GY_11L](";
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "[CZWDBH],";
				}
				if(entity.CZWDXH != null)
				{
					sql += "[CZWDXH],";
				}
				if(!string.IsNullOrEmpty(entity.F_GNZJ))
				{
					sql += "[F_GNZJ],";
				}
				if(!string.IsNullOrEmpty(entity.L1))
				{
					sql += "[L1],";
				}
				if(!string.IsNullOrEmpty(entity.L10))
				{
					sql += "[L10],";
				}
				if(!string.IsNullOrEmpty(entity.L11))
				{
					sql += "[L11],";
				}
				if(!string.IsNullOrEmpty(entity.L2))
				{
					sql += "[L2],";
				}
				if(!string.IsNullOrEmpty(entity.L3))
				{
					sql += "[L3],";
				}
				if(!string.IsNullOrEmpty(entity.L4))
				{
					sql += "[L4],";
				}
				if(!string.IsNullOrEmpty(entity.L5))
				{
					sql += "[L5],";
				}
				if(!string.IsNullOrEmpty(entity.L6))
				{
					sql += "[L6],";
				}
				if(!string.IsNullOrEmpty(entity.L7))
				{
					sql += "[L7],";
				}
				if(!string.IsNullOrEmpty(entity.L8))
				{
					sql += "[L8],";
				}
				if(!string.IsNullOrEmpty(entity.L9))
				{
					sql += "[L9],";
				}
				if(!string.IsNullOrEmpty(entity.MBMC))
				{
					sql += "[MBMC],";
				}
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "[ZJ],";
				}
				// Removes the trailing comma. For example, with only MBMC and ZJ set, "insert into
				// [UC_SB_GY_11L]([MBMC],[ZJ]," becomes "...([MBMC],[ZJ]". At least one field must
				// be set; if none is, there is no trailing comma and this cut removes the opening
				// parenthesis instead.
				sql = sql.Substring(0, sql.Length - 1);
				sql += ") values (";
				// Parameters are collected only in this second pass, so each one is added at the
				// same moment its placeholder is written.
				List<SQLiteParameter> parms = new List<SQLiteParameter>();
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "@CZWDBH,";
					parms.Add(new SQLiteParameter("@CZWDBH",entity.CZWDBH));
				}
				if(entity.CZWDXH != null)
				{
					sql += "@CZWDXH,";
					parms.Add(new SQLiteParameter("@CZWDXH",entity.CZWDXH));
				}
				if(!string.IsNullOrEmpty(entity.F_GNZJ))
				{
					sql += "@F_GNZJ,";
					parms.Add(new SQLiteParameter("@F_GNZJ",entity.F_GNZJ));
				}
				if(!string.IsNullOrEmpty(entity.L1))
				{
					sql += "@L1,";
					parms.Add(new SQLiteParameter("@L1",entity.L1));
				}
				if(!string.IsNullOrEmpty(entity.L10))
				{
					sql += "@L10,";
					parms.Add(new SQLiteParameter("@L10",entity.L10));
				}
				if(!string.IsNullOrEmpty(entity.L11))
				{
					sql += "@L11,";
					parms.Add(new SQLiteParameter("@L11",entity.L11));
				}
				if(!string.IsNullOrEmpty(entity.L2))
				{
					sql += "@L2,";
					parms.Add(new SQLiteParameter("@L2",entity.L2));
				}
				if(!string.IsNullOrEmpty(entity.L3))
				{
					sql += "@L3,";
					parms.Add(new SQLiteParameter("@L3",entity.L3));
				}
				if(!string.IsNullOrEmpty(entity.L4))
				{
					sql += "@L4,";
					parms.Add(new SQLiteParameter("@L4",entity.L4));
				}
				if(!string.IsNullOrEmpty(entity.L5))
				{
					sql += "@L5,";
					parms.Add(new SQLiteParameter("@L5",entity.L5));
				}
				if(!string.IsNullOrEmpty(entity.L6))
				{
					sql += "@L6,";
					parms.Add(new SQLiteParameter("@L6",entity.L6));
				}
				if(!string.IsNullOrEmpty(entity.L7))
				{
					sql += "@L7,";
					parms.Add(new SQLiteParameter("@L7",entity.L7));
				}
				if(!string.IsNullOrEmpty(entity.L8))
				{
					sql += "@L8,";
					parms.Add(new SQLiteParameter("@L8",entity.L8));
				}
				if(!string.IsNullOrEmpty(entity.L9))
				{
					sql += "@L9,";
					parms.Add(new SQLiteParameter("@L9",entity.L9));
				}
				if(!string.IsNullOrEmpty(entity.MBMC))
				{
					sql += "@MBMC,";
					parms.Add(new SQLiteParameter("@MBMC",entity.MBMC));
				}
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "@ZJ,";
					parms.Add(new SQLiteParameter("@ZJ",entity.ZJ));
				}
				// Drops the comma after the last placeholder before the closing parenthesis. It
				// relies on the same at-least-one-field precondition as the column list.
				sql = sql.Substring(0, sql.Length - 1);
				sql += ")";
                // Returns whatever count ExecuteCompilation reports for the insert.
                return base.ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception se)
            {
                throw se;
            }
        }
        #endregion
		
		
		#region UpdateUC_SB_GY_11L
        /// <summary>
        /// 更新UC_SB_GY_11L实体记录.
        /// </summary>
        /// <param name="entity">UC_SB_GY_11L实体对象.</param>
        /// <returns>返回执行的记录数.</returns>
        public int UpdateUC_SB_GY_11L(UC_SB_GY_11LEntity entity)
        {
            try
            {
                // Every column except ZJ is always written. Fields that are null or empty are
                // stored as DBNull, so passing a partly filled entity clears the other columns.
                // Callers should start from a fully loaded row.
                string sql = "update [UC_SB_GY_11L] set ";
				List<SQLiteParameter> parms = new List<SQLiteParameter>();
			
				// Both branches append the same SET fragment; only the bound value differs, being
				// the field value or DBNull.
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "[CZWDBH] = @CZWDBH,";
					parms.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
				}
				else
				{
					sql += "[CZWDBH] = @CZWDBH,";
					parms.Add(new SQLiteParameter("@CZWDBH", DBNull.Value));
				}
				
				// CZWDXH uses a null test like the other methods, so zero is stored as zero and
				// only null is stored as NULL.
				if(entity.CZWDXH != null)
				{
					sql += "[CZWDXH] = @CZWDXH,";
					parms.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
				}
				else
				{
					sql += "[CZWDXH] = @CZWDXH,";
					parms.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
				}
				
				if(!string.IsNullOrEmpty(entity.F_GNZJ))
				{
					sql += "[F_GNZJ] = @F_GNZJ,";
					parms.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
				}
				else
				{
					sql += "[F_GNZJ] = @F_GNZJ,";
					parms.Add(new SQLiteParameter("@F_GNZJ", DBNull.Value));
				}
				
				if(!string.IsNullOrEmpty(entity.L1))
				{
					sql += "[L1] = @L1,";
					parms.Add(new SQLiteParameter("@L1", entity.L1));
				}
				else
				{
					sql += "[L1] = @L1,";
					parms.Add(new SQLiteParameter("@L1", DBNull.Value));
				}
				
				if(!string.IsNullOrEmpty(entity.L10))
				{
					sql += "[L10] = @L10,";
					parms.Add(new SQLiteParameter("@L10", entity.L10));
				}
				else
				{
					sql += "[L10] = @L10,";
					parms.Add(new SQLiteParameter("@L10", DBNull.Value));
				}
				
				if(!string.IsNullOrEmpty(entity.L11))
				{
					sql += "[L11] = @L11,";
					parms.Add(new SQLiteParameter("@L11", entity.L11));
				}
				else
				{
					sql += "[L11] = @L11,";
					parms.Add(new SQLiteParameter("@L11", DBNull.Value));
				}
				
				if(!string.IsNullOrEmpty(entity.L2))
				{
					sql += "[L2] = @L2,";
					parms.Add(new SQLiteParameter("@L2", entity.L2));
				}
				else
				{
					sql += "[L2] = @L2,";
					parms.Add(new SQLiteParameter("@L2", DBNull.Value));
				}
				
				if(!string.IsNullOrEmpty(entity.L3))
				{
					sql += "[L3] = @L3,";
					parms.Add(new SQLiteParameter("@L3", entity.L3));
				}
				else
				{
					sql += "[L3] = @L3,";
					parms.Add(new SQLiteParameter("@L3", DBNull.Value));
				}
				
				if(!string.IsNullOrEmpty(entity.L4))
				{
					sql += "[L4] = @L4,";
					parms.Add(new SQLiteParameter("@L4", entity.L4));
				}
				else
				{
					sql += "[L4] = @L4,";
					parms.Add(new SQLiteParameter("@L4", DBNull.Value));
				}
				
				if(!string.IsNullOrEmpty(entity.L5))
				{
					sql += "[L5] = @L5,";
					parms.Add(new SQLiteParameter("@L5", entity.L5));
				}
				else
				{
					sql += "[L5] = @L5,";
					parms.Add(new SQLiteParameter("@L5", DBNull.Value));
				}
				
				if(!string.IsNullOrEmpty(entity.L6))
				{
					sql += "[L6] = @L6,";
					parms.Add(new SQLiteParameter("@L6", entity.L6));
				}
				else
				{
					sql += "[L6] = @L6,";
					parms.Add(new SQLiteParameter("@L6", DBNull.Value));
				}
				
				if(!string.IsNullOrEmpty(entity.L7))
				{
					sql += "[L7] = @L7,";
					parms.Add(new SQLiteParameter("@L7", entity.L7));
				}
				else
				{
					sql += "[L7] = @L7,";
					parms.Add(new SQLiteParameter("@L7", DBNull.Value));
				}
				
				if(!string.IsNullOrEmpty(entity.L8))
				{
					sql += "[L8] = @L8,";
					parms.Add(new SQLiteParameter("@L8", entity.L8));
				}
				else
				{
					sql += "[L8] = @L8,";
					parms.Add(new SQLiteParameter("@L8", DBNull.Value));
				}
				
				if(!string.IsNullOrEmpty(entity.L9))
				{
					sql += "[L9] = @L9,";
					parms.Add(new SQLiteParameter("@L9", entity.L9));
				}
				else
				{
					sql += "[L9] = @L9,";
					parms.Add(new SQLiteParameter("@L9", DBNull.Value));
				}
				
				if(!string.IsNullOrEmpty(entity.MBMC))
				{
					sql += "[MBMC] = @MBMC,";
					parms.Add(new SQLiteParameter("@MBMC", entity.MBMC));
				}
				else
				{
					sql += "[MBMC] = @MBMC,";
					parms.Add(new SQLiteParameter("@MBMC", DBNull.Value));
				}
				
                // The MBMC fragment is always appended, so there is always exactly one trailing
                // comma to remove here.
                sql = sql.Substring(0, sql.Length - 1);
                // The row is chosen by ZJ, and ZJ is never in the SET list, so an update cannot
                // change a row's key. If no row has that ZJ, nothing is changed.
                sql += " where ZJ = @ZJ";
				// The ZJ parameter is added last, after all SET parameters. Binding is by name, so
				// this order is not what matches it to its placeholder.
				parms.Add(new SQLiteParameter("@ZJ", entity.ZJ));

                return base.ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception se)
            {
                throw se;
            }
        }
        #endregion
		
		#region DeleteUC_SB_GY_11L
        /// <summary>
        /// 删除UC_SB_GY_11L实体记录.
        /// </summary>
        /// <param name="deleteGUID">删除的GUID值.</param>
        /// <returns>返回执行的记录数.</returns>
        public int DeleteUC_SB_GY_11L(string deleteGUID)
        {
            try
            {
                // Deletes by the ZJ key, the same column that QueryUC_SB_GY_11LByGUID uses for
                // lookup.
                string sql = "delete from [UC_SB_GY_11L] where [ZJ] = @DeleteGUID";
				List<SQLiteParameter>  parms = new List<SQLiteParameter>();
				parms.Add(new SQLiteParameter("@DeleteGUID",deleteGUID));
                return base.ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception se)
            {
                throw se;
            }
        }
		/// <summary>
        /// 根据操作网点编号删除UC_SB_GY_11L实体记录.
        /// </summary>
        /// <param name="CZWDBH">删除的操作网点编号.</param>
        /// <returns>返回执行的记录数.</returns>
        public int DeleteUC_SB_GY_11LByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the given value, so a single call can
                // delete many rows. The returned count reflects that.
                string sql = "delete from [UC_SB_GY_11L] where [CZWDBH] = @CZWDBH";
				List<SQLiteParameter>  parms = new List<SQLiteParameter>();
				parms.Add(new SQLiteParameter("@CZWDBH",CZWDBH));
                return base.ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception se)
            {
                throw se;
            }
        }
        #endregion
		
		#endregion
    }
}
