/*
 * Reads and writes rows of the table UC_SB_JRQYCWBB_YHL_XJLLB over OleDb. Each method builds
 * parameterised SQL text and hands it to ExecuteQuery or ExecuteCompilation, both inherited from
 * JRQYBaseDAL. Reads also pass entityMap, and writes return the int that ExecuteCompilation gives
 * back. Column ZJ is the key for single-row lookup, update and delete, and CZWDBH lets every row
 * sharing that value be deleted at once. A string field counts as absent when it is null or empty,
 * but CZWDXH counts as absent only when null; this rule decides which clauses the filter, insert
 * and update builders emit.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
	public class UC_SB_JRQYCWBB_YHL_XJLLBDAL : JRQYBaseDAL
	{
		/// <summary>
		/// Column-to-name map handed to every ExecuteQuery call; each of its eleven entries maps a
		/// name to the identical string, one per column used in the SQL below.
		/// </summary>
		Dictionary<string , string> entityMap = new Dictionary<string , string>() ;
		public UC_SB_JRQYCWBB_YHL_XJLLBDAL()
		{
			entityMap.Add( "BBXMBM" , "BBXMBM" ) ; 
			entityMap.Add( "BBXMBM1" , "BBXMBM1" ) ; 
			entityMap.Add( "BBXMMC" , "BBXMMC" ) ; 
			entityMap.Add( "BBXMMC1" , "BBXMMC1" ) ; 
			entityMap.Add( "BQJE" , "BQJE" ) ; 
			entityMap.Add( "BQJE1" , "BQJE1" ) ; 
			entityMap.Add( "CZWDBH" , "CZWDBH" ) ; 
			entityMap.Add( "CZWDXH" , "CZWDXH" ) ; 
			entityMap.Add( "SNJE" , "SNJE" ) ; 
			entityMap.Add( "SNJE1" , "SNJE1" ) ; 
			entityMap.Add( "ZJ" , "ZJ" ) ; 
		}

        // 业务方法，根据GUID查询某一行数据
        public UC_SB_JRQYCWBB_YHL_XJLLBEntity QueryUC_SB_JRQYCWBB_YHL_XJLLBByGUID(string queryGUID)
        {
            try
            {
                // OleDb binds parameters by their position, not by name, so each method here must
                // add parameters in the same order as their placeholders appear in the SQL text.
                string sql = "select * from [UC_SB_JRQYCWBB_YHL_XJLLB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> list_in = new List<OleDbParameter>();
                list_in.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_JRQYCWBB_YHL_XJLLBEntity> iList = ExecuteQuery<UC_SB_JRQYCWBB_YHL_XJLLBEntity>(sql, list_in, System.Data.CommandType.Text, entityMap);
                // Only the first row is returned, so if several rows share the same ZJ the rest
                // are ignored; no match gives null rather than an exception.
                if (iList.Count > 0)
                {
                    return iList[0];
                }
                else
                {
                    return null;
                }

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        // 业务方法，查询所有数据
        public List<UC_SB_JRQYCWBB_YHL_XJLLBEntity> QueryUC_SB_JRQYCWBB_YHL_XJLLBAll()
        {
            try
            {
				string sql="select * from [UC_SB_JRQYCWBB_YHL_XJLLB]";

                List<UC_SB_JRQYCWBB_YHL_XJLLBEntity> iList = ExecuteQuery<UC_SB_JRQYCWBB_YHL_XJLLBEntity>(sql, System.Data.CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers must check for null
                // before iterating.
                if (iList.Count > 0)
                {
                    return iList;
                }
                else
                {
                    return null;
                }

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        // 业务方法，根据参数进行模糊查询并返回查询结果
		public List<UC_SB_JRQYCWBB_YHL_XJLLBEntity> ScreenUC_SB_JRQYCWBB_YHL_XJLLB(UC_SB_JRQYCWBB_YHL_XJLLBEntity entity)
		{
			// The entity must not be null, since every property is read from it directly; each
			// field left null or empty adds no condition.
			try
            {
                List<OleDbParameter> ParaList = new List<OleDbParameter>();
				// The "where 1=1" clause lets every optional filter begin with " and" whatever
				// fields come before it, and leaves a valid query that returns all rows when no
				// field is set.
				string sql="select * from [UC_SB_JRQYCWBB_YHL_XJLLB] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					// The two '%' wildcards turn the value into a substring match; for example,
					// BBXMBM "01" matches both "0101" and "1201".
					sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					ParaList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
				{
					sql += " and [BBXMBM1] like '%'+@BBXMBM1+'%'";
					ParaList.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					ParaList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					sql += " and [BBXMMC1] like '%'+@BBXMMC1+'%'";
					ParaList.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
				}
                if (!string.IsNullOrEmpty(entity.BQJE))
				{
					sql += " and [BQJE] like '%'+@BQJE+'%'";
					ParaList.Add(new OleDbParameter("@BQJE", entity.BQJE));
				}
                if (!string.IsNullOrEmpty(entity.BQJE1))
				{
					sql += " and [BQJE1] like '%'+@BQJE1+'%'";
					ParaList.Add(new OleDbParameter("@BQJE1", entity.BQJE1));
				}
                if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					ParaList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
                // CZWDXH is only checked for null and is compared with "=", so it is an exact
                // match, unlike the LIKE substring matches used for the string fields.
                if (entity.CZWDXH != null)
				{
					sql += " and [CZWDXH] = @CZWDXH";
					ParaList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
                if (!string.IsNullOrEmpty(entity.SNJE))
				{
					sql += " and [SNJE] like '%'+@SNJE+'%'";
					ParaList.Add(new OleDbParameter("@SNJE", entity.SNJE));
				}
                if (!string.IsNullOrEmpty(entity.SNJE1))
				{
					sql += " and [SNJE1] like '%'+@SNJE1+'%'";
					ParaList.Add(new OleDbParameter("@SNJE1", entity.SNJE1));
				}
                if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += " and [ZJ] like '%'+@ZJ+'%'";
					ParaList.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}

                // 为了UI显示方便，按CZWDXH排序
                sql += " order by CZWDXH";

                List<UC_SB_JRQYCWBB_YHL_XJLLBEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_YHL_XJLLBEntity>(sql, ParaList, System.Data.CommandType.Text, entityMap);
				// As in QueryUC_SB_JRQYCWBB_YHL_XJLLBAll, an empty result comes back as null.
				if (list.Count > 0) return list;
				else return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}        	
		}

        // 业务方法： 插入一行数据
		public int InsertUC_SB_JRQYCWBB_YHL_XJLLB(UC_SB_JRQYCWBB_YHL_XJLLBEntity entity)
		{
			try
			{
				// The column list and the values list are built in two passes with identical
				// conditions in the same order; changing one pass without the other would misalign
				// columns and values.
				string sql="insert into [UC_SB_JRQYCWBB_YHL_XJLLB](";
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
                // Drops the trailing comma left by the last column added; for example,
                // "...([BBXMBM],[ZJ]," becomes "...([BBXMBM],[ZJ]".
                sql = sql.Substring(0, sql.Length - 1);
				sql += ") values (";

                // Parameters are added in this second pass, in the same order as the columns
                // listed above, which matches the positional binding OleDb uses.
                List<OleDbParameter> list_in = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "@BBXMBM,";
					list_in.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
				{
					sql += "@BBXMBM1,";
					list_in.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "@BBXMMC,";
					list_in.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					sql += "@BBXMMC1,";
					list_in.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
				}
                if (!string.IsNullOrEmpty(entity.BQJE))
				{
					sql += "@BQJE,";
					list_in.Add(new OleDbParameter("@BQJE", entity.BQJE));
				}
                if (!string.IsNullOrEmpty(entity.BQJE1))
				{
					sql += "@BQJE1,";
					list_in.Add(new OleDbParameter("@BQJE1", entity.BQJE1));
				}
                if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "@CZWDBH,";
					list_in.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
                if (entity.CZWDXH != null)
				{
					sql += "@CZWDXH,";
					list_in.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
                if (!string.IsNullOrEmpty(entity.SNJE))
				{
					sql += "@SNJE,";
					list_in.Add(new OleDbParameter("@SNJE", entity.SNJE));
				}
                if (!string.IsNullOrEmpty(entity.SNJE1))
				{
					sql += "@SNJE1,";
					list_in.Add(new OleDbParameter("@SNJE1", entity.SNJE1));
				}
                if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "@ZJ,";
					list_in.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
                // Trims the last comma from the placeholders, so with only BBXMBM and ZJ set the
                // statement ends "values (@BBXMBM,@ZJ)".
                sql = sql.Substring(0, sql.Length - 1);
				sql += ")";
				// The return value is whatever ExecuteCompilation returns for this statement.
				return ExecuteCompilation(sql, list_in, System.Data.CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}        	
        }

        // 业务方法：更新某一行数据
        public int UpdateUC_SB_JRQYCWBB_YHL_XJLLB(UC_SB_JRQYCWBB_YHL_XJLLBEntity entity)
		{
			try
			{
				// Every column except ZJ is always written. A null or empty field sets its column
				// to DBNull, so an update replaces the whole row instead of merging with the
				// values already stored.
				string sql="update [UC_SB_JRQYCWBB_YHL_XJLLB] set ";
                List<OleDbParameter> list_in = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "[BBXMBM] = @BBXMBM,";
					list_in.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				else
				{
					sql += "[BBXMBM] = @BBXMBM,";
					list_in.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
				{
					sql += "[BBXMBM1] = @BBXMBM1,";
					list_in.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
				}
				else
				{
					sql += "[BBXMBM1] = @BBXMBM1,";
					list_in.Add(new OleDbParameter("@BBXMBM1", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "[BBXMMC] = @BBXMMC,";
					list_in.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				else
				{
					sql += "[BBXMMC] = @BBXMMC,";
					list_in.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					sql += "[BBXMMC1] = @BBXMMC1,";
					list_in.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
				}
				else
				{
					sql += "[BBXMMC1] = @BBXMMC1,";
					list_in.Add(new OleDbParameter("@BBXMMC1", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.BQJE))
				{
					sql += "[BQJE] = @BQJE,";
					list_in.Add(new OleDbParameter("@BQJE", entity.BQJE));
				}
				else
				{
					sql += "[BQJE] = @BQJE,";
					list_in.Add(new OleDbParameter("@BQJE", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.BQJE1))
				{
					sql += "[BQJE1] = @BQJE1,";
					list_in.Add(new OleDbParameter("@BQJE1", entity.BQJE1));
				}
				else
				{
					sql += "[BQJE1] = @BQJE1,";
					list_in.Add(new OleDbParameter("@BQJE1", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "[CZWDBH] = @CZWDBH,";
					list_in.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				else
				{
					sql += "[CZWDBH] = @CZWDBH,";
					list_in.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}
                // CZWDXH again uses a null test rather than IsNullOrEmpty, so only a null value
                // clears this column.
                if (entity.CZWDXH != null)
				{
					sql += "[CZWDXH] = @CZWDXH,";
					list_in.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				else
				{
					sql += "[CZWDXH] = @CZWDXH,";
					list_in.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.SNJE))
				{
					sql += "[SNJE] = @SNJE,";
					list_in.Add(new OleDbParameter("@SNJE", entity.SNJE));
				}
				else
				{
					sql += "[SNJE] = @SNJE,";
					list_in.Add(new OleDbParameter("@SNJE", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.SNJE1))
				{
					sql += "[SNJE1] = @SNJE1,";
					list_in.Add(new OleDbParameter("@SNJE1", entity.SNJE1));
				}
				else
				{
					sql += "[SNJE1] = @SNJE1,";
					list_in.Add(new OleDbParameter("@SNJE1", DBNull.Value));
				}

                // Removes the comma after the last SET item before the WHERE clause is appended.
                sql = sql.Substring(0, sql.Length - 1);
				sql += " where ZJ = @ZJ";
                // @ZJ is added last because its placeholder is last in the SQL text, which keeps
                // the positional binding in step; ZJ itself is never changed by this method.
                list_in.Add(new OleDbParameter("@ZJ", entity.ZJ));
				return ExecuteCompilation(sql, list_in, System.Data.CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}        	
        }

        // 业务方法：根据GUID删除一行数据
        public int DeleteUC_SB_JRQYCWBB_YHL_XJLLB(string deleteGUID)
        {
            try
            {
                // Deletes by the key column ZJ, so at most the rows carrying that exact value are
                // removed, and an unknown value removes nothing.
                string sql = "delete from [UC_SB_JRQYCWBB_YHL_XJLLB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> list_in = new List<OleDbParameter>();
                list_in.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
              
                return ExecuteCompilation(sql, list_in, System.Data.CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
		}


        /// <summary>
        /// Deletes every row whose CZWDBH equals the argument, which can be many rows, unlike
        /// DeleteUC_SB_JRQYCWBB_YHL_XJLLB, which matches on ZJ.
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_YHL_XJLLBByCZWDBH(string CZWDBH)
        {
            try
            {
                // The match is exact equality, not the LIKE substring match that
                // ScreenUC_SB_JRQYCWBB_YHL_XJLLB applies to CZWDBH.
                string sql = "delete from [UC_SB_JRQYCWBB_YHL_XJLLB] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> list_in = new List<OleDbParameter>();
                list_in.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                return ExecuteCompilation(sql, list_in, System.Data.CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

	}
}
