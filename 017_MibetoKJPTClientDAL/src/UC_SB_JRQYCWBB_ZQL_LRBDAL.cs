/*
 * Reads and writes rows of the table UC_SB_JRQYCWBB_ZQL_LRB through OLE DB, using the base class
 * helpers ExecuteQuery for reads and ExecuteCompilation for writes. Every method builds SQL text
 * plus a parameter list. The three reads also pass entityMap, which the constructor fills. Rows
 * are selected by the ZJ column, except for a bulk delete by CZWDBH, and filtered results are
 * ordered by CZWDXH. Reads return null instead of an empty list. Insert writes only populated
 * fields, while Update rewrites every field and nulls the empty ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 数据访问类:UC_SB_JRQYCWBB_ZQL_LRB
    /// </summary>
	public class UC_SB_JRQYCWBB_ZQL_LRBDAL:JRQYBaseDAL
	{
        /// <summary>
		/// 实体与表对应关系
		/// </summary>      
        Dictionary<string, string> entityMap = new Dictionary<string, string>();  

		/// <summary>
		/// Fills entityMap with one entry per table column, each mapping to the identically named
		/// column. Because Dictionary.Add throws on a repeated key, each column may appear only
		/// once. A new column needs an entry here and matching branches in Screen, Insert and
		/// Update.
		/// </summary>
		public UC_SB_JRQYCWBB_ZQL_LRBDAL()
		{
            entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMBM1", "BBXMBM1");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("BBXMMC1", "BBXMMC1");
			entityMap.Add("BQJE", "BQJE");
			entityMap.Add("BQJE1", "BQJE1");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("SNJE", "SNJE");
			entityMap.Add("SNJE1", "SNJE1");
			entityMap.Add("ZJ", "ZJ");
		}
        
        #region  基本方法

		/// <summary>
		/// 根据GUID查询表：UC_SB_JRQYCWBB_ZQL_LRB
		/// </summary>
        public UC_SB_JRQYCWBB_ZQL_LRBEntity QueryUC_SB_JRQYCWBB_ZQL_LRBByGUID(string queryGUID)
		{
			try
			{
				string sql = "select * from [UC_SB_JRQYCWBB_ZQL_LRB] where [ZJ] = @QueryGUID";

				List<OleDbParameter> parameters = new List<OleDbParameter>();
				// OLE DB binds parameters by position rather than by name, so every method here
				// adds its parameters in the same order as their placeholders appear in the SQL
				// text.
				parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));

				List<UC_SB_JRQYCWBB_ZQL_LRBEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_ZQL_LRBEntity>(sql, parameters, CommandType.Text, entityMap);

				// Only the first row ExecuteQuery returns is kept, and no match yields null rather
				// than an exception.
				if (list.Count > 0)
				     return list[0];
				else 
                    return null;
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
		/// 获取所有数据
		/// </summary>
        public List<UC_SB_JRQYCWBB_ZQL_LRBEntity> QueryUC_SB_JRQYCWBB_ZQL_LRBAll()
		{
			try
			{
				string sql = "select * from [UC_SB_JRQYCWBB_ZQL_LRB]";

				List<UC_SB_JRQYCWBB_ZQL_LRBEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_ZQL_LRBEntity>(sql, CommandType.Text, entityMap);

				// An empty table yields null rather than an empty list, so callers must null-check
				// before iterating.
				if (list.Count > 0)
				     return list;
				else 
                    return null;
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
		/// 按条件查询表：UC_SB_JRQYCWBB_ZQL_LRB
		/// </summary>
        public List<UC_SB_JRQYCWBB_ZQL_LRBEntity> ScreenUC_SB_JRQYCWBB_ZQL_LRB(UC_SB_JRQYCWBB_ZQL_LRBEntity entity)
		{
			try
			{
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The always-true 1=1 lets every optional filter below begin with " and",
                // whichever filters are set. With no filter set, the whole table is returned.
                string sql = "select * from [UC_SB_JRQYCWBB_ZQL_LRB] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
                    // Text filters are substring matches with the parameter wrapped in %
                    // wildcards. For example, BBXMBM = "12" matches stored values "12", "0123" or
                    // "A12B". A null or empty field adds no condition.
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

				if (!string.IsNullOrEmpty(entity.BBXMBM1))
				{
                    sql += " and [BBXMBM1] like '%'+@BBXMBM1+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
                }

				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }

				if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
                    sql += " and [BBXMMC1] like '%'+@BBXMMC1+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }

				if (!string.IsNullOrEmpty(entity.BQJE))
				{
                    sql += " and [BQJE] like '%'+@BQJE+'%'";
                    parameters.Add(new OleDbParameter("@BQJE", entity.BQJE));
                }

				if (!string.IsNullOrEmpty(entity.BQJE1))
				{
                    sql += " and [BQJE1] like '%'+@BQJE1+'%'";
                    parameters.Add(new OleDbParameter("@BQJE1", entity.BQJE1));
                }

				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                // CZWDXH is the only field tested against null instead of IsNullOrEmpty, and the
                // only one compared with = rather than LIKE, so a set value keeps rows with
                // exactly that CZWDXH.
                if (entity.CZWDXH != null)
				{
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

				if (!string.IsNullOrEmpty(entity.SNJE))
				{
                    sql += " and [SNJE] like '%'+@SNJE+'%'";
                    parameters.Add(new OleDbParameter("@SNJE", entity.SNJE));
                }

				if (!string.IsNullOrEmpty(entity.SNJE1))
				{
                    sql += " and [SNJE1] like '%'+@SNJE1+'%'";
                    parameters.Add(new OleDbParameter("@SNJE1", entity.SNJE1));
                }

				if (!string.IsNullOrEmpty(entity.ZJ))
				{
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
				// ORDER BY is appended after all filters so it remains the last clause of the
				// statement.
				sql+=" order by CZWDXH";
				List<UC_SB_JRQYCWBB_ZQL_LRBEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_ZQL_LRBEntity>(sql, parameters, CommandType.Text, entityMap);

				// As in QueryAll, no matching row returns null, not an empty list.
				if (list.Count > 0)
				     return list;
				else 
                    return null;
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 插入UC_SB_JRQYCWBB_ZQL_LRB
		/// </summary>
        public int InsertUC_SB_JRQYCWBB_ZQL_LRB(UC_SB_JRQYCWBB_ZQL_LRBEntity entity)
		{
			try
			{
				// The column list and the values list are built in two passes with identical
				// conditions in identical order, so the n-th column lines up with the n-th
				// placeholder and the n-th parameter. Changing one pass without the other would
				// shift values into the wrong columns. For example, with only BBXMBM and ZJ set
				// the result is insert into [UC_SB_JRQYCWBB_ZQL_LRB]([BBXMBM],[ZJ]) values
				// (@BBXMBM,@ZJ).
				string sql = "insert into [UC_SB_JRQYCWBB_ZQL_LRB](";

				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "[BBXMBM],";
				}

				if (!string.IsNullOrEmpty(entity.BBXMBM1))
				{
					sql += "[BBXMBM1],";
				}

				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "[BBXMMC],";
				}

				if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					sql += "[BBXMMC1],";
				}

				if (!string.IsNullOrEmpty(entity.BQJE))
				{
					sql += "[BQJE],";
				}

				if (!string.IsNullOrEmpty(entity.BQJE1))
				{
					sql += "[BQJE1],";
				}

				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "[CZWDBH],";
				}

				// CZWDXH is included whenever it is non-null. The string fields are skipped when
				// null or empty, so such columns are left out of the statement.
				if (entity.CZWDXH != null)
				{
					sql += "[CZWDXH],";
				}

				if (!string.IsNullOrEmpty(entity.SNJE))
				{
					sql += "[SNJE],";
				}

				if (!string.IsNullOrEmpty(entity.SNJE1))
				{
					sql += "[SNJE1],";
				}

				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "[ZJ],";
				}

				//移除最后一个逗号
				sql = sql.Substring(0, sql.Length - 1);

				sql += ") values (";

				List<OleDbParameter> parameters = new List<OleDbParameter>();

				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "@BBXMBM,";
					parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}

				if (!string.IsNullOrEmpty(entity.BBXMBM1))
				{
					sql += "@BBXMBM1,";
					parameters.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
				}

				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "@BBXMMC,";
					parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}

				if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					sql += "@BBXMMC1,";
					parameters.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
				}

				if (!string.IsNullOrEmpty(entity.BQJE))
				{
					sql += "@BQJE,";
					parameters.Add(new OleDbParameter("@BQJE", entity.BQJE));
				}

				if (!string.IsNullOrEmpty(entity.BQJE1))
				{
					sql += "@BQJE1,";
					parameters.Add(new OleDbParameter("@BQJE1", entity.BQJE1));
				}

				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "@CZWDBH,";
					parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}

				if (entity.CZWDXH != null)
				{
					sql += "@CZWDXH,";
					parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}

				if (!string.IsNullOrEmpty(entity.SNJE))
				{
					sql += "@SNJE,";
					parameters.Add(new OleDbParameter("@SNJE", entity.SNJE));
				}

				if (!string.IsNullOrEmpty(entity.SNJE1))
				{
					sql += "@SNJE1,";
					parameters.Add(new OleDbParameter("@SNJE1", entity.SNJE1));
				}

				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "@ZJ,";
					parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}

				//移除最后一个逗号
				sql = sql.Substring(0, sql.Length - 1);

				sql += ")";

				// Columns left out of the statement get whatever the table assigns to unspecified
				// columns. The int result comes straight from ExecuteCompilation.
				return ExecuteCompilation(sql, parameters, CommandType.Text);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 更新UC_SB_JRQYCWBB_ZQL_LRB
		/// </summary>
        public int UpdateUC_SB_JRQYCWBB_ZQL_LRB(UC_SB_JRQYCWBB_ZQL_LRBEntity entity)
		{
			try
			{
				// Unlike Insert, every column except ZJ is always written, and a null or empty
				// field is sent as DBNull. Updating with a partly filled entity therefore clears
				// the columns it leaves empty, so load the full row first and change only the
				// intended fields.
				string sql = "update [UC_SB_JRQYCWBB_ZQL_LRB] set ";
				List<OleDbParameter> parameters = new List<OleDbParameter>();

				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "[BBXMBM] = @BBXMBM,";
					parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				else
				{
					// Both branches emit the same SET text and differ only in the parameter value,
					// so the SQL shape and parameter order stay fixed whatever the entity holds.
					sql += "[BBXMBM] = @BBXMBM,";
					parameters.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.BBXMBM1))
				{
					sql += "[BBXMBM1] = @BBXMBM1,";
					parameters.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
				}
				else
				{
					sql += "[BBXMBM1] = @BBXMBM1,";
					parameters.Add(new OleDbParameter("@BBXMBM1", System.DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "[BBXMMC] = @BBXMMC,";
					parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				else
				{
					sql += "[BBXMMC] = @BBXMMC,";
					parameters.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					sql += "[BBXMMC1] = @BBXMMC1,";
					parameters.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
				}
				else
				{
					sql += "[BBXMMC1] = @BBXMMC1,";
					parameters.Add(new OleDbParameter("@BBXMMC1", System.DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.BQJE))
				{
					sql += "[BQJE] = @BQJE,";
					parameters.Add(new OleDbParameter("@BQJE", entity.BQJE));
				}
				else
				{
					sql += "[BQJE] = @BQJE,";
					parameters.Add(new OleDbParameter("@BQJE", System.DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.BQJE1))
				{
					sql += "[BQJE1] = @BQJE1,";
					parameters.Add(new OleDbParameter("@BQJE1", entity.BQJE1));
				}
				else
				{
					sql += "[BQJE1] = @BQJE1,";
					parameters.Add(new OleDbParameter("@BQJE1", System.DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "[CZWDBH] = @CZWDBH,";
					parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				else
				{
					sql += "[CZWDBH] = @CZWDBH,";
					parameters.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
				}

				if (entity.CZWDXH != null)
				{
					sql += "[CZWDXH] = @CZWDXH,";
					parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				else
				{
					sql += "[CZWDXH] = @CZWDXH,";
					parameters.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.SNJE))
				{
					sql += "[SNJE] = @SNJE,";
					parameters.Add(new OleDbParameter("@SNJE", entity.SNJE));
				}
				else
				{
					sql += "[SNJE] = @SNJE,";
					parameters.Add(new OleDbParameter("@SNJE", System.DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.SNJE1))
				{
					sql += "[SNJE1] = @SNJE1,";
					parameters.Add(new OleDbParameter("@SNJE1", entity.SNJE1));
				}
				else
				{
					sql += "[SNJE1] = @SNJE1,";
					parameters.Add(new OleDbParameter("@SNJE1", System.DBNull.Value));
				}

				//移除最后一个逗号
				sql = sql.Substring(0, sql.Length - 1);

				// ZJ is not in the SET list and only selects the row. Its parameter is added last
				// because its placeholder comes last, keeping positional binding aligned with the
				// ten SET parameters before it.
				sql += " where ZJ = @ZJ";
				parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));

				// If no row has this ZJ, the statement changes nothing.
				return ExecuteCompilation(sql, parameters, CommandType.Text);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 删除UC_SB_JRQYCWBB_ZQL_LRB
		/// </summary>
        public int DeleteUC_SB_JRQYCWBB_ZQL_LRB(string deleteGUID)
		{
			try
			{
				// Deletes by exact ZJ equality. Screen matches ZJ with LIKE, but here a partial
				// key removes nothing.
				string sql = "delete from [UC_SB_JRQYCWBB_ZQL_LRB] where [ZJ] = @DeleteGUID";

				List<OleDbParameter> parameters = new List<OleDbParameter>();
				parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

				return ExecuteCompilation(sql, parameters, CommandType.Text);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}

		}
        /// <summary>
		/// 删除UC_SB_JRQYCWBB_ZQL_LRB
		/// </summary>
        public int DeleteUC_SB_JRQYCWBB_ZQL_LRBByCZWDBH(string CZWDBH)
		{
			try
			{
				// Removes every row whose CZWDBH equals the argument exactly, which can be many
				// rows in one call, not just one as with the ZJ delete.
				string sql = "delete from [UC_SB_JRQYCWBB_ZQL_LRB] where [CZWDBH] = @CZWDBH";

				List<OleDbParameter> parameters = new List<OleDbParameter>();
				parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));

				return ExecuteCompilation(sql, parameters, CommandType.Text);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}

		}
		#endregion

    }
}
