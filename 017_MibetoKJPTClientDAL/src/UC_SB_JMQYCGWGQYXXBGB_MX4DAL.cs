/*
 * Reads and writes rows of the table UC_SB_JMQYCGWGQYXXBGB_MX4, whose key column is ZJ, by
 * assembling SQL text and a matching OleDbParameter list in each method. Those two go to the
 * inherited ExecuteQuery, which also gets entityMap to fill entities from rows, or to
 * ExecuteCompilation, which runs the command and returns its int result. Lookups return null
 * instead of an empty list when nothing matches. Inserts write only the fields that are set, while
 * updates rewrite every non-key column and store DBNull for empty ones. Filtering uses substring
 * matches on text columns and an exact match on CZWDXH.
 */
using System;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;
using System.Data.OleDb;
using System.Data;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// The methods hold no state besides entityMap, so each call builds its SQL and parameters from
	/// scratch and leaves all execution to the base class.
	/// </summary>
	public class UC_SB_JMQYCGWGQYXXBGB_MX4DAL : SDSJBBaseDAL
	{
		/// <summary>
		/// 实体类和数据库列名映射关系
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();

		/// <summary>
		/// 构造函数
		/// </summary>
		public UC_SB_JMQYCGWGQYXXBGB_MX4DAL()
		{
            #region 实体类和数据库列名映射
            // Every entry maps a name to the identical column name, so property names and column
            // names must stay spelled the same. Dictionary.Add throws on a repeated key, so a new
            // column needs a new, unique name.
            entityMap.Add("BCZGFLX", "BCZGFLX");
            entityMap.Add("CZFS", "CZFS");
            entityMap.Add("CZHCGFE", "CZHCGFE");
            entityMap.Add("CZQCGFE", "CZQCGFE");
            entityMap.Add("CZRQ", "CZRQ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            // ZJ is the column that the lookup, update and key-based delete use to find a single
            // row.
            entityMap.Add("ZJ", "ZJ");
            #endregion
		}

		/// <summary>
		/// Description: 根据GUID查询UC_SB_JMQYCGWGQYXXBGB_MX4
		/// </summary>
		/// <param name="queryGUID">主键</param>
		/// <returns>实体类</returns>
		public Mibeto.KJPT.ClientEntity.UC_SB_JMQYCGWGQYXXBGB_MX4Entity QueryUC_SB_JMQYCGWGQYXXBGB_MX4ByGUID(string queryGUID)
		{
			try
			{
                // This is an exact match on ZJ, unlike the LIKE filter on ZJ in
                // ScreenUC_SB_JMQYCGWGQYXXBGB_MX4.
                string selectSql = "select * from [UC_SB_JMQYCGWGQYXXBGB_MX4] where [ZJ] = @QueryGUID";
                List<OleDbParameter> sqlParameters = new List<OleDbParameter>();
                // 参数赋值
                sqlParameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<Mibeto.KJPT.ClientEntity.UC_SB_JMQYCGWGQYXXBGB_MX4Entity> result = ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_JMQYCGWGQYXXBGB_MX4Entity>(selectSql, sqlParameters, CommandType.Text, entityMap);

				// When several rows share the same ZJ, only the first row returned is used and the
				// rest are dropped.
				if (result.Count > 0)
                {
                    return result[0];   
                }
				return null;
			}
			catch (Exception ex)
			{
			    throw ex;
			}
			
		}

		/// <summary>
		/// Description: 查询所有UC_SB_JMQYCGWGQYXXBGB_MX4
		/// </summary>
		/// <returns>实体类</returns>
		public List<Mibeto.KJPT.ClientEntity.UC_SB_JMQYCGWGQYXXBGB_MX4Entity> QueryUC_SB_JMQYCGWGQYXXBGB_MX4All()
		{
			try
			{
                // No parameters are needed here, so the overload of ExecuteQuery that takes no
                // parameter list is called.
                string selectSql = "select * from [UC_SB_JMQYCGWGQYXXBGB_MX4]";
                List<Mibeto.KJPT.ClientEntity.UC_SB_JMQYCGWGQYXXBGB_MX4Entity> result = ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_JMQYCGWGQYXXBGB_MX4Entity>(selectSql, CommandType.Text, entityMap);

				// An empty table gives null rather than an empty list, so callers must check for
				// null before they loop over the result.
				if (result.Count > 0)
                {
                    return result;
                }
				return null;
			}
			catch (Exception ex)
			{
                throw ex;
			}

		}

		/// <summary>
		/// Description: 查询符合条件的UC_SB_JMQYCGWGQYXXBGB_MX4
		/// </summary>
		/// <param name="entity">查询条件集合</param>
		/// <returns>符合条件的实体类集合</returns>
		public List<Mibeto.KJPT.ClientEntity.UC_SB_JMQYCGWGQYXXBGB_MX4Entity> ScreenUC_SB_JMQYCGWGQYXXBGB_MX4(Mibeto.KJPT.ClientEntity.UC_SB_JMQYCGWGQYXXBGB_MX4Entity entity)
		{
            try
            {
                List<OleDbParameter> sqlParameters = new List<OleDbParameter>();
                // The always-true condition "1=1" lets each optional filter start with " and"
                // without checking whether it is the first one.
                string selectSql = "select * from [UC_SB_JMQYCGWGQYXXBGB_MX4] where 1=1";

                // A null or empty string means no filter on that column. An entity with every
                // field empty therefore returns the whole table, sorted.
                if (!string.IsNullOrEmpty(entity.BCZGFLX))
                {
                    // The value is wrapped in % on both sides on the SQL side, so it matches
                    // anywhere in the column. For example, "01" matches both "A01" and "0199".
                    selectSql = selectSql + " and [BCZGFLX] like '%'+@BCZGFLX+'%'";

                    sqlParameters.Add(new OleDbParameter("@BCZGFLX", entity.BCZGFLX));
                }
                if (!string.IsNullOrEmpty(entity.CZFS))
                {
                    selectSql = selectSql + " and [CZFS] like '%'+@CZFS+'%'";

                    sqlParameters.Add(new OleDbParameter("@CZFS", entity.CZFS));
                }
                if (!string.IsNullOrEmpty(entity.CZHCGFE))
                {
                    selectSql = selectSql + " and [CZHCGFE] like '%'+@CZHCGFE+'%'";

                    sqlParameters.Add(new OleDbParameter("@CZHCGFE", entity.CZHCGFE));
                }
                if (!string.IsNullOrEmpty(entity.CZQCGFE))
                {
                    selectSql = selectSql + " and [CZQCGFE] like '%'+@CZQCGFE+'%'";

                    sqlParameters.Add(new OleDbParameter("@CZQCGFE", entity.CZQCGFE));
                }
                if (!string.IsNullOrEmpty(entity.CZRQ))
                {
                    selectSql = selectSql + " and [CZRQ] like '%'+@CZRQ+'%'";

                    sqlParameters.Add(new OleDbParameter("@CZRQ", entity.CZRQ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    selectSql = selectSql + " and [CZWDBH] like '%'+@CZWDBH+'%'";

                    sqlParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is nullable and is compared with "=" instead of LIKE, so only rows with
                // exactly that number match.
                if (entity.CZWDXH.HasValue)
                {
                    selectSql = selectSql + " and [CZWDXH] = @CZWDXH";

                    sqlParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    selectSql = selectSql + " and [GXR] like '%'+@GXR+'%'";

                    sqlParameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    selectSql = selectSql + " and [GXSJ] like '%'+@GXSJ+'%'";

                    sqlParameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                // The key is also matched as a substring here, so a partial ZJ can return several
                // rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    selectSql = selectSql + " and [ZJ] like '%'+@ZJ+'%'";

                    sqlParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Results are sorted by CZWDXH ascending whatever filters were applied.
                selectSql = selectSql + " order by [CZWDXH]";

                List<Mibeto.KJPT.ClientEntity.UC_SB_JMQYCGWGQYXXBGB_MX4Entity> result = ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_JMQYCGWGQYXXBGB_MX4Entity>(selectSql, sqlParameters, CommandType.Text,entityMap);

				// No matching rows gives null, the same as in QueryUC_SB_JMQYCGWGQYXXBGB_MX4All.
				if (result.Count > 0)
                {
                    return result;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
		}

		/// <summary>
		/// 插入UC_SB_JMQYCGWGQYXXBGB_MX4
		/// </summary>
		/// <param name="entity">实体类</param>
		/// <returns></returns>
		public int InsertUC_SB_JMQYCGWGQYXXBGB_MX4(Mibeto.KJPT.ClientEntity.UC_SB_JMQYCGWGQYXXBGB_MX4Entity entity)
		{
            try
            {
                // The column list and the values list are built in two passes that test the same
                // conditions in the same order. This keeps each column lined up with its
                // placeholder and parameter.
                string insertSql = "insert into [UC_SB_JMQYCGWGQYXXBGB_MX4](";
                #region 要插入的列
                // Fields that are null or empty are left out entirely, so those columns get
                // whatever the table supplies for missing values.
                if (!string.IsNullOrEmpty(entity.BCZGFLX))
                {
                    insertSql = insertSql + "[BCZGFLX],";
                }
                if (!string.IsNullOrEmpty(entity.CZFS))
                {
                    insertSql = insertSql + "[CZFS],";
                }
                if (!string.IsNullOrEmpty(entity.CZHCGFE))
                {
                    insertSql = insertSql + "[CZHCGFE],";
                }
                if (!string.IsNullOrEmpty(entity.CZQCGFE))
                {
                    insertSql = insertSql + "[CZQCGFE],";
                }
                if (!string.IsNullOrEmpty(entity.CZRQ))
                {
                    insertSql = insertSql + "[CZRQ],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertSql = insertSql + "[CZWDBH],";
                }
                if (entity.CZWDXH.HasValue)
                {
                    insertSql = insertSql + "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertSql = insertSql + "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    insertSql = insertSql + "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSql = insertSql + "[ZJ],";
                }
                // This removes the trailing comma after the last column. At least one field must
                // be set: with none, the character removed is the opening parenthesis itself.
                insertSql = insertSql.Substring(0, insertSql.Length - 1);
                #endregion

                insertSql = insertSql + ") values (";
                #region 要插入的值
                // Parameters are added in the same order as their placeholders in the values list,
                // so they match by both name and position.
                List<OleDbParameter> sqlParameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BCZGFLX))
                {
                    insertSql = insertSql + "@BCZGFLX,";
                    sqlParameters.Add(new OleDbParameter("@BCZGFLX", entity.BCZGFLX));
                }
                if (!string.IsNullOrEmpty(entity.CZFS))
                {
                    insertSql = insertSql + "@CZFS,";
                    sqlParameters.Add(new OleDbParameter("@CZFS", entity.CZFS));
                }
                if (!string.IsNullOrEmpty(entity.CZHCGFE))
                {
                    insertSql = insertSql + "@CZHCGFE,";
                    sqlParameters.Add(new OleDbParameter("@CZHCGFE", entity.CZHCGFE));
                }
                if (!string.IsNullOrEmpty(entity.CZQCGFE))
                {
                    insertSql = insertSql + "@CZQCGFE,";
                    sqlParameters.Add(new OleDbParameter("@CZQCGFE", entity.CZQCGFE));
                }
                if (!string.IsNullOrEmpty(entity.CZRQ))
                {
                    insertSql = insertSql + "@CZRQ,";
                    sqlParameters.Add(new OleDbParameter("@CZRQ", entity.CZRQ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertSql = insertSql + "@CZWDBH,";
                    sqlParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH.HasValue)
                {
                    insertSql = insertSql + "@CZWDXH,";
                    sqlParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertSql = insertSql + "@GXR,";
                    sqlParameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    insertSql = insertSql + "@GXSJ,";
                    sqlParameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSql = insertSql + "@ZJ,";
                    sqlParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // This drops the trailing comma after the last placeholder, then closes the values
                // list.
                insertSql = insertSql.Substring(0, insertSql.Length - 1);
                insertSql = insertSql + ")";
                #endregion

                // The int comes straight from ExecuteCompilation. A failure there, or while
                // building the SQL, reaches the caller through the catch below.
                return ExecuteCompilation(insertSql, sqlParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }

		}

		/// <summary>
		/// 根据GUID修改UC_SB_JMQYCGWGQYXXBGB_MX4
		/// </summary>
		/// <param name="entity">实体类</param>
		/// <returns></returns>
		public int UpdateUC_SB_JMQYCGWGQYXXBGB_MX4(Mibeto.KJPT.ClientEntity.UC_SB_JMQYCGWGQYXXBGB_MX4Entity entity)
		{
            try
            {
                // Unlike the insert, every non-key column is always listed. The statement
                // therefore has the same shape whatever the entity holds.
                string updateSql = "update [UC_SB_JMQYCGWGQYXXBGB_MX4] set ";
                List<OleDbParameter> sqlParameters = new List<OleDbParameter>();
                #region 要修改的列
                // A null or empty field is not skipped. Its column is set to DBNull, so an update
                // with a partly filled entity clears the columns the entity leaves empty.
                if (!string.IsNullOrEmpty(entity.BCZGFLX))
                {
                    updateSql = updateSql + "[BCZGFLX] = @BCZGFLX,";
                    sqlParameters.Add(new OleDbParameter("@BCZGFLX", entity.BCZGFLX));
                }
                else
                {
                    updateSql = updateSql + "[BCZGFLX] = @BCZGFLX,";
					sqlParameters.Add(new OleDbParameter("@BCZGFLX", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZFS))
                {
                    updateSql = updateSql + "[CZFS] = @CZFS,";
                    sqlParameters.Add(new OleDbParameter("@CZFS", entity.CZFS));
                }
                else
                {
                    updateSql = updateSql + "[CZFS] = @CZFS,";
					sqlParameters.Add(new OleDbParameter("@CZFS", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZHCGFE))
                {
                    updateSql = updateSql + "[CZHCGFE] = @CZHCGFE,";
                    sqlParameters.Add(new OleDbParameter("@CZHCGFE", entity.CZHCGFE));
                }
                else
                {
                    updateSql = updateSql + "[CZHCGFE] = @CZHCGFE,";
					sqlParameters.Add(new OleDbParameter("@CZHCGFE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZQCGFE))
                {
                    updateSql = updateSql + "[CZQCGFE] = @CZQCGFE,";
                    sqlParameters.Add(new OleDbParameter("@CZQCGFE", entity.CZQCGFE));
                }
                else
                {
                    updateSql = updateSql + "[CZQCGFE] = @CZQCGFE,";
					sqlParameters.Add(new OleDbParameter("@CZQCGFE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZRQ))
                {
                    updateSql = updateSql + "[CZRQ] = @CZRQ,";
                    sqlParameters.Add(new OleDbParameter("@CZRQ", entity.CZRQ));
                }
                else
                {
                    updateSql = updateSql + "[CZRQ] = @CZRQ,";
					sqlParameters.Add(new OleDbParameter("@CZRQ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    updateSql = updateSql + "[CZWDBH] = @CZWDBH,";
                    sqlParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    updateSql = updateSql + "[CZWDBH] = @CZWDBH,";
					sqlParameters.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }
                // A CZWDXH without a value likewise stores NULL, not the old number.
                if (entity.CZWDXH.HasValue)
                {
                    updateSql = updateSql + "[CZWDXH] = @CZWDXH,";
                    sqlParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    updateSql = updateSql + "[CZWDXH] = @CZWDXH,";
					sqlParameters.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    updateSql = updateSql + "[GXR] = @GXR,";
                    sqlParameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    updateSql = updateSql + "[GXR] = @GXR,";
					sqlParameters.Add(new OleDbParameter("@GXR", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    updateSql = updateSql + "[GXSJ] = @GXSJ,";
                    sqlParameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    updateSql = updateSql + "[GXSJ] = @GXSJ,";
					sqlParameters.Add(new OleDbParameter("@GXSJ", System.DBNull.Value));
                }
                // GXSJ is always appended last, so a trailing comma is always there to remove,
                // even when every field is empty.
                updateSql = updateSql.Substring(0, updateSql.Length - 1);
                #endregion
                #region where条件
                // ZJ is never in the set list, so the key itself cannot be changed here. Its
                // parameter is added last to match the position of @ZJ at the end of the
                // statement.
                updateSql = updateSql + " where ZJ = @ZJ";
                sqlParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                #endregion
                return ExecuteCompilation(updateSql, sqlParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}

		/// <summary>
		/// 根据GUID删除UC_SB_JMQYCGWGQYXXBGB_MX4
		/// </summary>
		/// <param name="deleteGUID">主键</param>
		/// <returns></returns>
		public int DeleteUC_SB_JMQYCGWGQYXXBGB_MX4(string deleteGUID)
		{
			try
			{
				// This removes only the rows whose ZJ equals the given value exactly.
				string deleteSql = "delete from [UC_SB_JMQYCGWGQYXXBGB_MX4] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> sqlParameters = new List<OleDbParameter>();
                //参数赋值
                sqlParameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(deleteSql, sqlParameters,CommandType.Text);
			}
			catch (Exception ex)
			{
                throw ex;
			}
		}


        /// <summary>
        /// 根据CZWDBH删除UC_SB_JMQYCGWGQYXXBGB_MX4
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns></returns>
        public int DeleteUC_SB_JMQYCGWGQYXXBGB_MX4ByCZWDBH(string CZWDBH)
        {
            try
            {
                // This removes every row with exactly this CZWDBH, which can be more than one row.
                string deleteSql = "delete from [UC_SB_JMQYCGWGQYXXBGB_MX4] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> sqlParameters = new List<OleDbParameter>();
                //参数赋值
                sqlParameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(deleteSql, sqlParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
