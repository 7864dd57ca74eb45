/*
 * Reads and writes rows of table UC_SB_SMALL_ZZSSBTESTFB1MX1 through the ExecuteQuery and
 * ExecuteCompilation helpers inherited from VATBaseDAL, handing each one SQL text plus a list of
 * OleDbParameter values. Every method builds its SQL by string concatenation, adding one clause
 * and one parameter for each entity field that is set. All reads share the entityMap field and
 * return null instead of an empty list or entity when nothing matches. ZJ selects the row for
 * lookup, update and single delete, while CZWDBH drives a delete that can remove many rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientDAL
{
	public class UC_SB_SMALL_ZZSSBTESTFB1MX1DAL : VATBaseDAL
	{
		/// <summary>
		/// Name map passed to every ExecuteQuery call in this class; each key equals its value,
		/// with one entry for each of the eight entity fields the other methods use.
		/// </summary>
		private Dictionary<string, string> entityMap;
		
		/// <summary>
		/// The map is filled once per instance and is not changed afterwards by this class.
		/// </summary>
		public UC_SB_SMALL_ZZSSBTESTFB1MX1DAL()
        {
            entityMap = new Dictionary<string, string>();
			entityMap.Add("BQFSE", "BQFSE");
			entityMap.Add("BQKCE", "BQKCE");
			entityMap.Add("BY", "BY");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("QCYE", "QCYE");
			entityMap.Add("QMYE", "QMYE");
			entityMap.Add("ZJ", "ZJ");
        }
		
		/// <summary>
        /// 单表主键查询 - 【UC_SB_SMALL_ZZSSBTESTFB1MX1】（查询某一记录)
        /// </summary>
        /// <param name="queryGUID" > 主键 </param>
        /// <returns>查询结果</returns>
		public UC_SB_SMALL_ZZSSBTESTFB1MX1Entity QueryUC_SB_SMALL_ZZSSBTESTFB1MX1ByGUID(string queryGUID)
        {
			try
            {
				string sql = "select * from [UC_SB_SMALL_ZZSSBTESTFB1MX1] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
				paramList.Add(new OleDbParameter("@QueryGUID", queryGUID ));
                List<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity> entityLst = base.ExecuteQuery<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity>(sql, paramList, CommandType.Text, entityMap);
                // The match on ZJ is exact; if several rows share the key, only the first one
                // ExecuteQuery returns is used.
                if (entityLst.Count > 0)
                {
                    return entityLst[0];
                }
                // No match gives null rather than an exception, so callers must check the result
                // before use.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}
		
		/// <summary>
        /// 单表查询 - 【UC_SB_SMALL_ZZSSBTESTFB1MX1】（查询所有信息）
        /// </summary>
        /// <returns>查询结果</returns>
		public List<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity> QueryUC_SB_SMALL_ZZSSBTESTFB1MX1All()
        {
			try
            {
				string sql = "select * from [UC_SB_SMALL_ZZSSBTESTFB1MX1]";
				
                // Uses the ExecuteQuery overload without a parameter list, because this statement
                // has no placeholders.
                List<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity> entityLst = base.ExecuteQuery<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity>(sql, CommandType.Text, entityMap);
                if (entityLst.Count > 0)
                {
                	return entityLst;
                }
                // An empty table gives null, not an empty list.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}
		
		/// <summary>
        /// 单表查询 - 【UC_SB_SMALL_ZZSSBTESTFB1MX1】（表的筛选功能)
        /// </summary>
        /// <param name="entity" > 筛选条件实体 </param>
        /// <returns>查询结果</returns>
		public List<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity> ScreenUC_SB_SMALL_ZZSSBTESTFB1MX1(UC_SB_SMALL_ZZSSBTESTFB1MX1Entity entity)
        {
            try
            {
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // The always-true 1=1 lets each optional filter below start with " and", whichever
                // ones are added; with no field set, the whole table is returned.
                string sql = "select * from [UC_SB_SMALL_ZZSSBTESTFB1MX1] where 1=1";
				
                // Text fields match as substrings because the SQL wraps the value in % wildcards,
                // so BQFSE = "12" also matches "3120"; a null or empty string adds no filter at
                // all.
                if(!string.IsNullOrEmpty(entity.BQFSE))
                {
                    sql = sql + " and [BQFSE] like '%'+@BQFSE+'%'";
                    paramList.Add(new OleDbParameter("@BQFSE",entity.BQFSE));
                }
				
                if(!string.IsNullOrEmpty(entity.BQKCE))
                {
                    sql = sql + " and [BQKCE] like '%'+@BQKCE+'%'";
                    paramList.Add(new OleDbParameter("@BQKCE",entity.BQKCE));
                }
				
                if(!string.IsNullOrEmpty(entity.BY))
                {
                    sql = sql + " and [BY] like '%'+@BY+'%'";
                    paramList.Add(new OleDbParameter("@BY",entity.BY));
                }
				
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paramList.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                }
				
                // CZWDXH is the only nullable non-string field here, so it filters by equality and
                // only when HasValue is true.
                if(entity.CZWDXH.HasValue)
                {
                    sql = sql + " and [CZWDXH] = @CZWDXH";
                    paramList.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                }
				
                if(!string.IsNullOrEmpty(entity.QCYE))
                {
                    sql = sql + " and [QCYE] like '%'+@QCYE+'%'";
                    paramList.Add(new OleDbParameter("@QCYE",entity.QCYE));
                }
				
                if(!string.IsNullOrEmpty(entity.QMYE))
                {
                    sql = sql + " and [QMYE] like '%'+@QMYE+'%'";
                    paramList.Add(new OleDbParameter("@QMYE",entity.QMYE));
                }
				
                // ZJ is matched with like here too, so a partial key can return several rows,
                // unlike the exact match in the ByGUID query.
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + " and [ZJ] like '%'+@ZJ+'%'";
                    paramList.Add(new OleDbParameter("@ZJ",entity.ZJ));
                }
				
                // Parameters were added in the same order as their placeholders appear in sql,
                // which keeps position-based binding aligned.
                List<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity> entityLst = base.ExecuteQuery<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity>(sql, paramList, CommandType.Text, entityMap);
                if (entityLst.Count > 0)
                {
                    return entityLst;
                }
                // No matching row gives null, not an empty list.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
		/// <summary>
        /// 单表操作 - 【UC_SB_SMALL_ZZSSBTESTFB1MX1】（新增一条记录）
        /// </summary>
        /// <param name="entity" > 新增的实体 </param>
        /// <returns>受影响的行数</returns>
		public int InsertUC_SB_SMALL_ZZSSBTESTFB1MX1(UC_SB_SMALL_ZZSSBTESTFB1MX1Entity entity)
        {
            try
            {
				// The column list and the values list are built in two passes that test the same
				// conditions in the same order; they must stay in step, or columns and values pair
				// up wrongly.
				string sql = "insert into [UC_SB_SMALL_ZZSSBTESTFB1MX1](";
				
				// A null or empty string field is left out of the statement entirely rather than
				// written as null.
				if(!string.IsNullOrEmpty(entity.BQFSE))
				{
					sql = sql + "[BQFSE],";
				}
				
				if(!string.IsNullOrEmpty(entity.BQKCE))
				{
					sql = sql + "[BQKCE],";
				}
				
				if(!string.IsNullOrEmpty(entity.BY))
				{
					sql = sql + "[BY],";
				}
				
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql = sql + "[CZWDBH],";
				}
				
				if(entity.CZWDXH.HasValue)
				{
					sql = sql + "[CZWDXH],";
				}
				
				if(!string.IsNullOrEmpty(entity.QCYE))
				{
					sql = sql + "[QCYE],";
				}
				
				if(!string.IsNullOrEmpty(entity.QMYE))
				{
					sql = sql + "[QMYE],";
				}
				
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					sql = sql + "[ZJ],";
				}
				
                //去掉最后一个逗号
                sql = sql.Substring(0, sql.Length - 1);
                // By this point the trailing comma of the last appended column has been cut; that
                // trim depends on at least one field being set.
                sql = sql + ") values (";
				
				// The parameter list starts with the values clause, so its order follows the
				// placeholders appended below.
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				
				if(!string.IsNullOrEmpty(entity.BQFSE))
				{
					sql = sql + "@BQFSE,";
					paramList.Add(new OleDbParameter("@BQFSE",entity.BQFSE));
				}
				
				if(!string.IsNullOrEmpty(entity.BQKCE))
				{
					sql = sql + "@BQKCE,";
					paramList.Add(new OleDbParameter("@BQKCE",entity.BQKCE));
				}
				
				if(!string.IsNullOrEmpty(entity.BY))
				{
					sql = sql + "@BY,";
					paramList.Add(new OleDbParameter("@BY",entity.BY));
				}
				
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql = sql + "@CZWDBH,";
					paramList.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
				}
				
				if(entity.CZWDXH.HasValue)
				{
					sql = sql + "@CZWDXH,";
					paramList.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
				}
				
				if(!string.IsNullOrEmpty(entity.QCYE))
				{
					sql = sql + "@QCYE,";
					paramList.Add(new OleDbParameter("@QCYE",entity.QCYE));
				}
				
				if(!string.IsNullOrEmpty(entity.QMYE))
				{
					sql = sql + "@QMYE,";
					paramList.Add(new OleDbParameter("@QMYE",entity.QMYE));
				}
				
				// ZJ is inserted only when the caller supplies it; this method creates no key of
				// its own.
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					sql = sql + "@ZJ,";
					paramList.Add(new OleDbParameter("@ZJ",entity.ZJ));
				}
				
                //去掉最后一个逗号
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ")";
								
                // Returns the value ExecuteCompilation gives for the statement, which the summary
                // describes as the affected row count.
                return ExecuteCompilation(sql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
		/// <summary>
        /// 单表操作 - 【UC_SB_SMALL_ZZSSBTESTFB1MX1】（修改一条记录）
        /// </summary>
        /// <param name="entity" > 修改的实体 </param>
        /// <returns>受影响的行数</returns>
		public int UpdateUC_SB_SMALL_ZZSSBTESTFB1MX1(UC_SB_SMALL_ZZSSBTESTFB1MX1Entity entity)
        {
            try
            {
				// Every non-key column is written on each call; a null or empty field is set to
				// DBNull, so fields left empty on the entity are cleared in the row rather than
				// kept.
				string sql = "update [UC_SB_SMALL_ZZSSBTESTFB1MX1] set ";
				
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				
				if(!string.IsNullOrEmpty(entity.BQFSE))
				{
					sql = sql + "[BQFSE] = @BQFSE,";
					paramList.Add(new OleDbParameter("@BQFSE",entity.BQFSE));
				}
				else
				{
					sql = sql + "[BQFSE] = @BQFSE,";
					paramList.Add(new OleDbParameter("@BQFSE", DBNull.Value));
				}
				
				if(!string.IsNullOrEmpty(entity.BQKCE))
				{
					sql = sql + "[BQKCE] = @BQKCE,";
					paramList.Add(new OleDbParameter("@BQKCE",entity.BQKCE));
				}
				else
				{
					sql = sql + "[BQKCE] = @BQKCE,";
					paramList.Add(new OleDbParameter("@BQKCE", DBNull.Value));
				}
				
				if(!string.IsNullOrEmpty(entity.BY))
				{
					sql = sql + "[BY] = @BY,";
					paramList.Add(new OleDbParameter("@BY",entity.BY));
				}
				else
				{
					sql = sql + "[BY] = @BY,";
					paramList.Add(new OleDbParameter("@BY", DBNull.Value));
				}
				
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql = sql + "[CZWDBH] = @CZWDBH,";
					paramList.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
				}
				else
				{
					sql = sql + "[CZWDBH] = @CZWDBH,";
					paramList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}
				
				// A CZWDXH without a value is written as DBNull as well.
				if(entity.CZWDXH.HasValue)
				{
					sql = sql + "[CZWDXH] = @CZWDXH,";
					paramList.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
				}
				else
				{
					sql = sql + "[CZWDXH] = @CZWDXH,";
					paramList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}
				
				if(!string.IsNullOrEmpty(entity.QCYE))
				{
					sql = sql + "[QCYE] = @QCYE,";
					paramList.Add(new OleDbParameter("@QCYE",entity.QCYE));
				}
				else
				{
					sql = sql + "[QCYE] = @QCYE,";
					paramList.Add(new OleDbParameter("@QCYE", DBNull.Value));
				}
				
				if(!string.IsNullOrEmpty(entity.QMYE))
				{
					sql = sql + "[QMYE] = @QMYE,";
					paramList.Add(new OleDbParameter("@QMYE",entity.QMYE));
				}
				else
				{
					sql = sql + "[QMYE] = @QMYE,";
					paramList.Add(new OleDbParameter("@QMYE", DBNull.Value));
				}
				
                //去掉最后一个逗号
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is not in the set list; it only selects the row, and its parameter is added
                // last to match its placeholder at the end of the text. A ZJ matching no row
                // changes nothing.
                sql = sql + " where ZJ = @ZJ";
				paramList.Add(new OleDbParameter("@ZJ",entity.ZJ));
				
                return ExecuteCompilation(sql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
		/// <summary>
        /// 单表主键删除 - 【UC_SB_SMALL_ZZSSBTESTFB1MX1】（删除某一记录)
        /// </summary>
        /// <param name="deleteGUID" > 主键 </param>
        /// <returns>受影响的行数</returns>
        public int DeleteUC_SB_SMALL_ZZSSBTESTFB1MX1(string deleteGUID)
        {
			try
            {
				// The match on ZJ is exact, so only rows carrying that key are removed.
				string sql = "delete from [UC_SB_SMALL_ZZSSBTESTFB1MX1] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
				paramList.Add(new OleDbParameter("@DeleteGUID", deleteGUID ));
				
				return ExecuteCompilation(sql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}
		
		/// <summary>
        /// 单表外键删除 - 【UC_SB_SMALL_ZZSSBTESTFB1MX1】(删除某一记录)
        /// </summary>
        /// <param name="deleteGUID" > 外键CZWDBH </param>
        /// <returns>受影响的行数</returns>
        public int DeleteUC_SB_SMALL_ZZSSBTESTFB1MX1ByCZWDBH(string deleteGUID)
        {
			try
            {
				// The match on CZWDBH is exact, so every row sharing that value is deleted in one
				// call, unlike the substring filter in the screen query.
				string sql = "delete from [UC_SB_SMALL_ZZSSBTESTFB1MX1] where [CZWDBH] = @DeleteGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
				paramList.Add(new OleDbParameter("@DeleteGUID", deleteGUID ));
				
				return ExecuteCompilation(sql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}
    }
}
