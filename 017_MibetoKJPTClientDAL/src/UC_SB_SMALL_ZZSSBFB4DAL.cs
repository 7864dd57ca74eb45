/*
 * Reads and writes rows of the UC_SB_SMALL_ZZSSBFB4 table through helpers inherited from BaseDAL.
 * Queries go through ExecuteQuery with entityMap, which pairs each entity property with its
 * same-named column. Inserts, updates and deletes go through ExecuteCompilation, and each write
 * method returns the int that call yields. Rows are keyed by ZJ: the GUID lookup, the update and
 * one delete match on it, and the other delete matches on CZWDBH. SQL text is assembled from
 * fragments, while every value is passed as an OleDbParameter that is added in the same order as
 * its placeholder appears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// UC_SB_SMALL_ZZSSBFB4数据访问基础类
	/// </summary>
	public class UC_SB_SMALL_ZZSSBFB4DAL : BaseDAL
	{
		//实体类与数据库列的映射
		Dictionary<string, string> entityMap = new Dictionary<string, string>
		{
			{"BQFSE","BQFSE"},
			{"BQSJDJSE","BQSJDJSE"},
			{"BQYDJSE","BQYDJSE"},
			{"BY","BY"},
			{"CZWDBH","CZWDBH"},
			{"CZWDXH","CZWDXH"},
			{"QCYE","QCYE"},
			{"QMYE","QMYE"},
			{"XH","XH"},
			{"XM","XM"},
			{"ZJ","ZJ"}
		};
		
		/// <summary>
		/// 根据查询用的GUID查询UC_SB_SMALL_ZZSSBFB4表是否存在指定的记录
		/// </summary>
		/// <param name="queryGUID"></param>
		/// <returns></returns>
		public UC_SB_SMALL_ZZSSBFB4Entity QueryUC_SB_SMALL_ZZSSBFB4ByGUID(string queryGUID)
		{
			try
			{
				string sql = "select * from [UC_SB_SMALL_ZZSSBFB4] where [ZJ] = @QueryGUID";
				List<OleDbParameter> listParam = new List<OleDbParameter>();
				listParam.Add(new OleDbParameter("@QueryGUID", queryGUID));
				List<UC_SB_SMALL_ZZSSBFB4Entity> list = ExecuteQuery<UC_SB_SMALL_ZZSSBFB4Entity>(sql, listParam, CommandType.Text, entityMap);
				// Only the first row is returned. If several rows ever share a ZJ, the rest are
				// silently dropped. When nothing matches, the caller gets null instead of an
				// entity.
				if (list.Count > 0)
				{
				    return list[0];
				}
                return null;
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		
		/// <summary>
		/// 查询UC_SB_SMALL_ZZSSBFB4表的所有数据
		/// </summary>
		/// <returns></returns>
		public List<UC_SB_SMALL_ZZSSBFB4Entity> QueryUC_SB_SMALL_ZZSSBFB4All()
		{
			try
			{
				string sql = "select * from [UC_SB_SMALL_ZZSSBFB4]";
				List<UC_SB_SMALL_ZZSSBFB4Entity> list = ExecuteQuery<UC_SB_SMALL_ZZSSBFB4Entity>(sql, CommandType.Text, entityMap);
				// An empty table yields null rather than an empty list, so callers must check for
				// null before iterating.
				if (list.Count > 0)
				{
				    return list;
				}
                return null;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据筛选条件查询符合条件的UC_SB_SMALL_ZZSSBFB4实体列表
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public List<UC_SB_SMALL_ZZSSBFB4Entity> ScreenUC_SB_SMALL_ZZSSBFB4(UC_SB_SMALL_ZZSSBFB4Entity entity)
		{
			try
			{
				List<OleDbParameter> listParam = new List<OleDbParameter>();
				// The always-true "1=1" lets every optional filter below be appended as " and
				// ...". There is no need to track whether a predicate already exists. With every
				// filter field empty, the query returns the whole table, ordered as below.
				string sql = "select * from [UC_SB_SMALL_ZZSSBFB4] where 1=1";
				if (!string.IsNullOrEmpty(entity.BQFSE))
				{
				    // Each string filter is a substring match, because '%' is concatenated on both
				    // sides of the parameter. For example, BQFSE "12" matches a stored "3120" as
				    // well as "12". Null and empty strings both skip the filter.
				    sql += " and [BQFSE] like '%'+@BQFSE+'%'";
				    listParam.Add(new OleDbParameter("@BQFSE", entity.BQFSE));
				}
				if (!string.IsNullOrEmpty(entity.BQSJDJSE))
				{
				    sql += " and [BQSJDJSE] like '%'+@BQSJDJSE+'%'";
				    listParam.Add(new OleDbParameter("@BQSJDJSE", entity.BQSJDJSE));
				}
				if (!string.IsNullOrEmpty(entity.BQYDJSE))
				{
				    sql += " and [BQYDJSE] like '%'+@BQYDJSE+'%'";
				    listParam.Add(new OleDbParameter("@BQYDJSE", entity.BQYDJSE));
				}
				if (!string.IsNullOrEmpty(entity.BY))
				{
				    sql += " and [BY] like '%'+@BY+'%'";
				    listParam.Add(new OleDbParameter("@BY", entity.BY));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
				    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
				    listParam.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				// CZWDXH is nullable and is compared by equality, not LIKE. A value of 0 still
				// filters, because only HasValue decides whether the condition is added.
				if (entity.CZWDXH.HasValue)
				{
				    sql += " and [CZWDXH] = @CZWDXH";
				    listParam.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.QCYE))
				{
				    sql += " and [QCYE] like '%'+@QCYE+'%'";
				    listParam.Add(new OleDbParameter("@QCYE", entity.QCYE));
				}
				if (!string.IsNullOrEmpty(entity.QMYE))
				{
				    sql += " and [QMYE] like '%'+@QMYE+'%'";
				    listParam.Add(new OleDbParameter("@QMYE", entity.QMYE));
				}
				if (!string.IsNullOrEmpty(entity.XH))
				{
				    sql += " and [XH] like '%'+@XH+'%'";
				    listParam.Add(new OleDbParameter("@XH", entity.XH));
				}
				if (!string.IsNullOrEmpty(entity.XM))
				{
				    sql += " and [XM] like '%'+@XM+'%'";
				    listParam.Add(new OleDbParameter("@XM", entity.XM));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
				    sql += " and [ZJ] like '%'+@ZJ+'%'";
				    listParam.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}

			    // Results are always sorted by CZWDXH, whatever filters were applied.
			    sql += " order by [CZWDXH]";

				List<UC_SB_SMALL_ZZSSBFB4Entity> list = ExecuteQuery<UC_SB_SMALL_ZZSSBFB4Entity>(sql, listParam, CommandType.Text, entityMap);
				// No matching rows gives null, not an empty list, just as in the other queries.
				if (list.Count > 0)
				{
				    return list;
				}
                return null;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 插入新的UC_SB_SMALL_ZZSSBFB4记录
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int InsertUC_SB_SMALL_ZZSSBFB4(UC_SB_SMALL_ZZSSBFB4Entity entity)
		{
		    try
		    {
				// The column list here and the value list below are built in two passes guarded by
				// identical conditions in identical order. Any change to one pass must be mirrored
				// in the other, or columns and values misalign. Fields that are null or empty are
				// left out entirely, so those columns take whatever the table assigns by default.
				string sql = "insert into [UC_SB_SMALL_ZZSSBFB4](";
				if (!string.IsNullOrEmpty(entity.BQFSE))
				{
				    sql += "[BQFSE],";
				}
				if (!string.IsNullOrEmpty(entity.BQSJDJSE))
				{
				    sql += "[BQSJDJSE],";
				}
				if (!string.IsNullOrEmpty(entity.BQYDJSE))
				{
				    sql += "[BQYDJSE],";
				}
				if (!string.IsNullOrEmpty(entity.BY))
				{
				    sql += "[BY],";
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
				    sql += "[CZWDBH],";
				}
				if (entity.CZWDXH.HasValue)
				{
				    sql += "[CZWDXH],";
				}
				if (!string.IsNullOrEmpty(entity.QCYE))
				{
				    sql += "[QCYE],";
				}
				if (!string.IsNullOrEmpty(entity.QMYE))
				{
				    sql += "[QMYE],";
				}
				if (!string.IsNullOrEmpty(entity.XH))
				{
				    sql += "[XH],";
				}
				if (!string.IsNullOrEmpty(entity.XM))
				{
				    sql += "[XM],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
				    sql += "[ZJ],";
				}
				
				// Drops the comma left after the last column. For example, "...([BQFSE],[ZJ],"
				// becomes "...([BQFSE],[ZJ]" before the values clause is opened.
				sql = sql.Substring(0, sql.Length - 1);
				sql += ") values (";
				// Parameters are collected only in this second pass, so their order follows the
				// value placeholders, which in turn follow the column order above.
				List<OleDbParameter> listParam = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BQFSE))
				{
				    sql += "@BQFSE,";
    				listParam.Add(new OleDbParameter("@BQFSE", entity.BQFSE));
				}
				if (!string.IsNullOrEmpty(entity.BQSJDJSE))
				{
				    sql += "@BQSJDJSE,";
    				listParam.Add(new OleDbParameter("@BQSJDJSE", entity.BQSJDJSE));
				}
				if (!string.IsNullOrEmpty(entity.BQYDJSE))
				{
				    sql += "@BQYDJSE,";
    				listParam.Add(new OleDbParameter("@BQYDJSE", entity.BQYDJSE));
				}
				if (!string.IsNullOrEmpty(entity.BY))
				{
				    sql += "@BY,";
    				listParam.Add(new OleDbParameter("@BY", entity.BY));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
				    sql += "@CZWDBH,";
    				listParam.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH.HasValue)
				{
				    sql += "@CZWDXH,";
    				listParam.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.QCYE))
				{
				    sql += "@QCYE,";
    				listParam.Add(new OleDbParameter("@QCYE", entity.QCYE));
				}
				if (!string.IsNullOrEmpty(entity.QMYE))
				{
				    sql += "@QMYE,";
    				listParam.Add(new OleDbParameter("@QMYE", entity.QMYE));
				}
				if (!string.IsNullOrEmpty(entity.XH))
				{
				    sql += "@XH,";
    				listParam.Add(new OleDbParameter("@XH", entity.XH));
				}
				if (!string.IsNullOrEmpty(entity.XM))
				{
				    sql += "@XM,";
    				listParam.Add(new OleDbParameter("@XM", entity.XM));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
				    sql += "@ZJ,";
    				listParam.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				
				// Same trailing-comma trim as for the column list, e.g. "values (@BQFSE,@ZJ,"
				// becomes "values (@BQFSE,@ZJ" before the closing parenthesis.
				sql = sql.Substring(0, sql.Length - 1);
				sql += ")";
                // The result of ExecuteCompilation is passed straight back to the caller.
                return ExecuteCompilation(sql, listParam, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
		}

		/// <summary>
		/// 修改UC_SB_SMALL_ZZSSBFB4实体对象对应的数据库记录
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int UpdateUC_SB_SMALL_ZZSSBFB4(UC_SB_SMALL_ZZSSBFB4Entity entity)
		{
		    try
		    {
                //修改记录
				string sql = "update [UC_SB_SMALL_ZZSSBFB4] set ";
				// Unlike insert, every non-key column appears in the SET clause. Both branches of
				// each check append the same SQL text, and only the parameter value differs. A
				// null or empty field is written as DBNull, so the whole row is overwritten.
				// Passing a partly filled entity therefore clears the columns it leaves blank.
				List<OleDbParameter> listParam = new List<OleDbParameter>();
				
				if (!string.IsNullOrEmpty(entity.BQFSE))
				{
				    sql += "[BQFSE] = @BQFSE,";
    				listParam.Add(new OleDbParameter("@BQFSE", entity.BQFSE));
				}
				else
				{
				    sql += "[BQFSE] = @BQFSE,";
    				listParam.Add(new OleDbParameter("@BQFSE", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BQSJDJSE))
				{
				    sql += "[BQSJDJSE] = @BQSJDJSE,";
    				listParam.Add(new OleDbParameter("@BQSJDJSE", entity.BQSJDJSE));
				}
				else
				{
				    sql += "[BQSJDJSE] = @BQSJDJSE,";
    				listParam.Add(new OleDbParameter("@BQSJDJSE", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BQYDJSE))
				{
				    sql += "[BQYDJSE] = @BQYDJSE,";
    				listParam.Add(new OleDbParameter("@BQYDJSE", entity.BQYDJSE));
				}
				else
				{
				    sql += "[BQYDJSE] = @BQYDJSE,";
    				listParam.Add(new OleDbParameter("@BQYDJSE", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BY))
				{
				    sql += "[BY] = @BY,";
    				listParam.Add(new OleDbParameter("@BY", entity.BY));
				}
				else
				{
				    sql += "[BY] = @BY,";
    				listParam.Add(new OleDbParameter("@BY", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
				    sql += "[CZWDBH] = @CZWDBH,";
    				listParam.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				else
				{
				    sql += "[CZWDBH] = @CZWDBH,";
    				listParam.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}
				// A null CZWDXH stores DBNull, while 0 is written as 0.
				if (entity.CZWDXH.HasValue)
				{
				    sql += "[CZWDXH] = @CZWDXH,";
    				listParam.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				else
				{
				    sql += "[CZWDXH] = @CZWDXH,";
    				listParam.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.QCYE))
				{
				    sql += "[QCYE] = @QCYE,";
    				listParam.Add(new OleDbParameter("@QCYE", entity.QCYE));
				}
				else
				{
				    sql += "[QCYE] = @QCYE,";
    				listParam.Add(new OleDbParameter("@QCYE", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.QMYE))
				{
				    sql += "[QMYE] = @QMYE,";
    				listParam.Add(new OleDbParameter("@QMYE", entity.QMYE));
				}
				else
				{
				    sql += "[QMYE] = @QMYE,";
    				listParam.Add(new OleDbParameter("@QMYE", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.XH))
				{
				    sql += "[XH] = @XH,";
    				listParam.Add(new OleDbParameter("@XH", entity.XH));
				}
				else
				{
				    sql += "[XH] = @XH,";
    				listParam.Add(new OleDbParameter("@XH", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.XM))
				{
				    sql += "[XM] = @XM,";
    				listParam.Add(new OleDbParameter("@XM", entity.XM));
				}
				else
				{
				    sql += "[XM] = @XM,";
    				listParam.Add(new OleDbParameter("@XM", DBNull.Value));
				}
				
				// Removes the comma after the last assignment. Because every column is always
				// appended, the SET clause is never empty at this point.
				sql = sql.Substring(0, sql.Length - 1);
				// ZJ is the only column kept out of SET and serves as the row key. Its parameter
				// is added last so that it follows the SET parameters, matching the placeholder
				// order in the text.
				sql += " where ZJ = @ZJ";
				listParam.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return ExecuteCompilation(sql, listParam, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
		}

		/// <summary>
		/// 根据查询用的GUID删除UC_SB_SMALL_ZZSSBFB4对应的记录
		/// </summary>
		/// <param name="deleteGUID"></param>
		/// <returns></returns>
		public int DeleteUC_SB_SMALL_ZZSSBFB4(string deleteGUID)
		{
			try
			{
                // Matches rows on ZJ, the same key that QueryUC_SB_SMALL_ZZSSBFB4ByGUID and the
                // update use. The int from ExecuteCompilation is returned unchanged.
                string sql = "delete from [UC_SB_SMALL_ZZSSBFB4] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> listParam = new List<OleDbParameter>();
				listParam.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, listParam, CommandType.Text);
			}
			catch (Exception e)
			{
				throw e;
			}
		}

        /// <summary>
        /// 根据CZWDBH删除UC_SB_SMALL_ZZSSBFB4对应的记录
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteUC_SB_SMALL_ZZSSBFB4ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the argument, so a single call can delete
                // several rows at once, unlike the delete by ZJ.
                string sql = "delete from [UC_SB_SMALL_ZZSSBFB4] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> listParam = new List<OleDbParameter>();
                listParam.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(sql, listParam, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
	}
}
