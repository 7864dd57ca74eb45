/*
 * Reads and writes rows of the UC_SB_NDGLYWWL009 table through OleDb. Each method builds SQL text
 * and a matching parameter list, then hands them to ExecuteQuery or ExecuteCompilation, which this
 * class inherits from SDSNBBaseDAL. Reads also pass entityMap, and the results come back as
 * UC_SB_NDGLYWWL009Entity objects. ZJ serves as the row key for single-row lookup, update and
 * delete, while CZWDBH can delete a whole group of rows. Insert and screen use only the fields
 * that hold a value, whereas update writes every non-key field and turns empty ones into NULL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
    /// UC_SB_NDGLYWWL009数据层
	/// </summary>
	public class UC_SB_NDGLYWWL009DAL:SDSNBBaseDAL
	{
        /// <summary>
        /// Pairs each table column with the entity property of the same name, and all thirteen
        /// entries are identical on both sides. Each of the three read methods passes this map to
        /// ExecuteQuery. Those queries use select *, so this map is the only column list they
        /// supply; keep it in step with the table and entity when columns change.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		/// <summary>
		/// Fills the map once, and later code only reads it. Dictionary.Add throws on a duplicate
		/// key, so listing a column twice would make the constructor fail.
		/// </summary>
		public UC_SB_NDGLYWWL009DAL()
		{
            this.entityMap.Add("BBXMBM", "BBXMBM");
            this.entityMap.Add("BBXMMC", "BBXMMC");
            this.entityMap.Add("BNDXJWZFKXJE", "BNDXJWZFKXJE");
            this.entityMap.Add("CZWDBH", "CZWDBH");
            this.entityMap.Add("CZWDXH", "CZWDXH");
            this.entityMap.Add("GXR", "GXR");
            this.entityMap.Add("GXSJ", "GXSJ");
            this.entityMap.Add("HC", "HC");
            this.entityMap.Add("SFXSSSXDYH", "SFXSSSXDYH");
            this.entityMap.Add("XJWGLQYZFKXJE", "XJWGLQYZFKXJE");
            this.entityMap.Add("XM", "XM");
            this.entityMap.Add("YKJQYSDSJE", "YKJQYSDSJE");
            this.entityMap.Add("ZJ", "ZJ");
		}
		
		#region 基础方法

		

		/// <summary>
        /// UC_SB_NDGLYWWL009根据GUID获取数据实体
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
		public UC_SB_NDGLYWWL009Entity QueryUC_SB_NDGLYWWL009ByGUID(string queryGUID)
		{
			try
			{
                // Finds the row by exact equality on ZJ, the key column also used by update and
                // delete.
                string sqlString = "select * from [UC_SB_NDGLYWWL009] " +
								   "where [ZJ] = @QueryGUID";
				
				List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                
				// The same entityMap is handed to every ExecuteQuery call in this class, so all
				// three reads map columns identically.
				List<UC_SB_NDGLYWWL009Entity> entities = ExecuteQuery<UC_SB_NDGLYWWL009Entity>(sqlString, parameters, CommandType.Text, entityMap);
                // If several rows share the same ZJ, only the first one returned is kept. A
                // missing row yields null rather than an exception.
                if (entities.Count > 0)
				{
                    return entities[0];
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
        /// UC_SB_NDGLYWWL009获取全部数据列表
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL009Entity> QueryUC_SB_NDGLYWWL009All()
		{
			try
			{
                // Reads the whole table with no filter and no ordering.
                string sqlString = "select * from [UC_SB_NDGLYWWL009]";
				
                List<UC_SB_NDGLYWWL009Entity> entities = ExecuteQuery<UC_SB_NDGLYWWL009Entity>(sqlString, CommandType.Text, entityMap);
                // An empty table returns null, not an empty list, so callers must check for null
                // before iterating.
                if (entities.Count > 0)
				{
                    return entities;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
        /// 筛选UC_SB_NDGLYWWL009数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL009Entity> ScreenUC_SB_NDGLYWWL009(UC_SB_NDGLYWWL009Entity entity)
		{
			try
			{
				// OleDb binds parameters by position. Each Add sits in the same branch as the
				// placeholder it fills, so parameter order always follows the order of the
				// placeholders in the text.
				List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The constant 1=1 lets every optional filter be appended with " and" without
                // tracking whether it is the first one. An entity with no fields set therefore
                // returns the whole table.
                string sqlString = "select * from [UC_SB_NDGLYWWL009] where 1=1";
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
                    // Performs a substring match, because the database wraps the value in %
                    // wildcards. For example, BBXMBM "ab" matches a stored "xabx". Any % or _
                    // typed into the value also acts as a wildcard.
                    sqlString += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
                    sqlString += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.BNDXJWZFKXJE))
				{
                    sqlString += " and [BNDXJWZFKXJE] like '%'+@BNDXJWZFKXJE+'%'";
                    parameters.Add(new OleDbParameter("@BNDXJWZFKXJE", entity.BNDXJWZFKXJE));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
                    sqlString += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				// CZWDXH is checked against null rather than with IsNullOrEmpty, and it is
				// compared with = instead of LIKE. It is the only filter that needs an exact
				// match.
				if (entity.CZWDXH != null)
				{
                    sqlString += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
                    sqlString += " and [GXR] like '%'+@GXR+'%'";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
                    sqlString += " and [GXSJ] like '%'+@GXSJ+'%'";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
                    sqlString += " and [HC] like '%'+@HC+'%'";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
				}
				if (!string.IsNullOrEmpty(entity.SFXSSSXDYH))
				{
                    sqlString += " and [SFXSSSXDYH] like '%'+@SFXSSSXDYH+'%'";
                    parameters.Add(new OleDbParameter("@SFXSSSXDYH", entity.SFXSSSXDYH));
				}
				if (!string.IsNullOrEmpty(entity.XJWGLQYZFKXJE))
				{
                    sqlString += " and [XJWGLQYZFKXJE] like '%'+@XJWGLQYZFKXJE+'%'";
                    parameters.Add(new OleDbParameter("@XJWGLQYZFKXJE", entity.XJWGLQYZFKXJE));
				}
				if (!string.IsNullOrEmpty(entity.XM))
				{
                    sqlString += " and [XM] like '%'+@XM+'%'";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
				}
				if (!string.IsNullOrEmpty(entity.YKJQYSDSJE))
				{
                    sqlString += " and [YKJQYSDSJE] like '%'+@YKJQYSDSJE+'%'";
                    parameters.Add(new OleDbParameter("@YKJQYSDSJE", entity.YKJQYSDSJE));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
                    sqlString += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
                // Results are sorted by CZWDXH, the same column that has the exact-match filter.
                sqlString += " order by [CZWDXH]";
				
                List<UC_SB_NDGLYWWL009Entity> entities = ExecuteQuery<UC_SB_NDGLYWWL009Entity>(sqlString, parameters, CommandType.Text, entityMap);
                // A filter that matches nothing returns null, the same as
                // QueryUC_SB_NDGLYWWL009All does on an empty table.
                if (entities.Count > 0)
				{
                    return entities;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
        /// 插入UC_SB_NDGLYWWL009数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_NDGLYWWL009(UC_SB_NDGLYWWL009Entity entity)
		{
			try
			{
                // Builds the column list and the values list in two passes over the same fields,
                // in the same order. For example, an entity with only XM and ZJ set gives "insert
                // into [UC_SB_NDGLYWWL009]([XM],[ZJ]) values (@XM,@ZJ)". Fields left empty are
                // omitted, so those columns get whatever the table supplies.
                string sqlString = "insert into [UC_SB_NDGLYWWL009](";
				
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
                    sqlString += "[BBXMBM],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
                    sqlString += "[BBXMMC],";
				}
				if (!string.IsNullOrEmpty(entity.BNDXJWZFKXJE))
				{
                    sqlString += "[BNDXJWZFKXJE],";
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
                    sqlString += "[CZWDBH],";
				}
				// CZWDXH is tested for null here, matching the tests used by
				// ScreenUC_SB_NDGLYWWL009 and UpdateUC_SB_NDGLYWWL009.
				if (entity.CZWDXH != null)
				{
                    sqlString += "[CZWDXH],";
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
                    sqlString += "[GXR],";
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
                    sqlString += "[GXSJ],";
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
                    sqlString += "[HC],";
				}
				if (!string.IsNullOrEmpty(entity.SFXSSSXDYH))
				{
                    sqlString += "[SFXSSSXDYH],";
				}
				if (!string.IsNullOrEmpty(entity.XJWGLQYZFKXJE))
				{
                    sqlString += "[XJWGLQYZFKXJE],";
				}
				if (!string.IsNullOrEmpty(entity.XM))
				{
                    sqlString += "[XM],";
				}
				if (!string.IsNullOrEmpty(entity.YKJQYSDSJE))
				{
                    sqlString += "[YKJQYSDSJE],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
                    sqlString += "[ZJ],";
				}
				// Removes the comma after the last column name before the list is closed.
				sqlString = sqlString.Substring(0, sqlString.Length - 1);
				sqlString += ") values (";
				
				// The conditions in this second pass must mirror the first pass exactly. If they
				// differ, the number or order of values stops matching the columns, and positional
				// binding would put values into the wrong columns.
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
                    sqlString += "@BBXMBM,";
					parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
                    sqlString += "@BBXMMC,";
					parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.BNDXJWZFKXJE))
				{
                    sqlString += "@BNDXJWZFKXJE,";
					parameters.Add(new OleDbParameter("@BNDXJWZFKXJE", entity.BNDXJWZFKXJE));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
                    sqlString += "@CZWDBH,";
					parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH != null)
				{
                    sqlString += "@CZWDXH,";
					parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
                    sqlString += "@GXR,";
					parameters.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
                    sqlString += "@GXSJ,";
					parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
                    sqlString += "@HC,";
					parameters.Add(new OleDbParameter("@HC", entity.HC));
				}
				if (!string.IsNullOrEmpty(entity.SFXSSSXDYH))
				{
                    sqlString += "@SFXSSSXDYH,";
					parameters.Add(new OleDbParameter("@SFXSSSXDYH", entity.SFXSSSXDYH));
				}
				if (!string.IsNullOrEmpty(entity.XJWGLQYZFKXJE))
				{
                    sqlString += "@XJWGLQYZFKXJE,";
					parameters.Add(new OleDbParameter("@XJWGLQYZFKXJE", entity.XJWGLQYZFKXJE));
				}
				if (!string.IsNullOrEmpty(entity.XM))
				{
                    sqlString += "@XM,";
					parameters.Add(new OleDbParameter("@XM", entity.XM));
				}
				if (!string.IsNullOrEmpty(entity.YKJQYSDSJE))
				{
                    sqlString += "@YKJQYSDSJE,";
					parameters.Add(new OleDbParameter("@YKJQYSDSJE", entity.YKJQYSDSJE));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
                    sqlString += "@ZJ,";
					parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				// Removes the trailing comma after the last placeholder.
				sqlString = sqlString.Substring(0, sqlString.Length - 1);
				sqlString += ")";
				
				// Returns the integer result of ExecuteCompilation unchanged. The update and
				// delete methods return theirs the same way.
				return ExecuteCompilation(sqlString, parameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
        /// 修改UC_SB_NDGLYWWL009数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_NDGLYWWL009(UC_SB_NDGLYWWL009Entity entity)
		{
			try
			{
                // Every non-key column is written on each call, and fields that are null or empty
                // are stored as DBNull. Passing a partly filled entity therefore clears the other
                // columns. To change one field, first load the row with
                // QueryUC_SB_NDGLYWWL009ByGUID, edit it, then pass it here.
                string sqlString = "update [UC_SB_NDGLYWWL009] set ";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
                    sqlString += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
                else
                {
                    sqlString += "[BBXMBM] = @BBXMBM,";
                    // An empty string is treated like null and stored as NULL, so an empty text
                    // value cannot be saved through this method.
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
                    sqlString += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
                else
                {
                    sqlString += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
				if (!string.IsNullOrEmpty(entity.BNDXJWZFKXJE))
				{
                    sqlString += "[BNDXJWZFKXJE] = @BNDXJWZFKXJE,";
                    parameters.Add(new OleDbParameter("@BNDXJWZFKXJE", entity.BNDXJWZFKXJE));
				}
                else
                {
                    sqlString += "[BNDXJWZFKXJE] = @BNDXJWZFKXJE,";
                    parameters.Add(new OleDbParameter("@BNDXJWZFKXJE", DBNull.Value));
                }
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
                    sqlString += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
                else
                {
                    sqlString += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
				if (entity.CZWDXH != null)
				{
                    sqlString += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
                else
                {
                    // A null CZWDXH also clears the column, which affects the ordering that
                    // ScreenUC_SB_NDGLYWWL009 applies.
                    sqlString += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
				if (!string.IsNullOrEmpty(entity.GXR))
				{
                    sqlString += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
				}
                else
                {
                    sqlString += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
                    sqlString += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
                else
                {
                    sqlString += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
				if (!string.IsNullOrEmpty(entity.HC))
				{
                    sqlString += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
				}
                else
                {
                    sqlString += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", DBNull.Value));
                }
				if (!string.IsNullOrEmpty(entity.SFXSSSXDYH))
				{
                    sqlString += "[SFXSSSXDYH] = @SFXSSSXDYH,";
                    parameters.Add(new OleDbParameter("@SFXSSSXDYH", entity.SFXSSSXDYH));
				}
                else
                {
                    sqlString += "[SFXSSSXDYH] = @SFXSSSXDYH,";
                    parameters.Add(new OleDbParameter("@SFXSSSXDYH", DBNull.Value));
                }
				if (!string.IsNullOrEmpty(entity.XJWGLQYZFKXJE))
				{
                    sqlString += "[XJWGLQYZFKXJE] = @XJWGLQYZFKXJE,";
                    parameters.Add(new OleDbParameter("@XJWGLQYZFKXJE", entity.XJWGLQYZFKXJE));
				}
                else
                {
                    sqlString += "[XJWGLQYZFKXJE] = @XJWGLQYZFKXJE,";
                    parameters.Add(new OleDbParameter("@XJWGLQYZFKXJE", DBNull.Value));
                }
				if (!string.IsNullOrEmpty(entity.XM))
				{
                    sqlString += "[XM] = @XM,";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
				}
                else
                {
                    sqlString += "[XM] = @XM,";
                    parameters.Add(new OleDbParameter("@XM", DBNull.Value));
                }
				if (!string.IsNullOrEmpty(entity.YKJQYSDSJE))
				{
                    sqlString += "[YKJQYSDSJE] = @YKJQYSDSJE,";
                    parameters.Add(new OleDbParameter("@YKJQYSDSJE", entity.YKJQYSDSJE));
				}
                else
                {
                    sqlString += "[YKJQYSDSJE] = @YKJQYSDSJE,";
                    parameters.Add(new OleDbParameter("@YKJQYSDSJE", DBNull.Value));
                }
                // Removes the comma after YKJQYSDSJE, the last item in the SET list.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                // ZJ is not in the SET list, so an update never changes the key. It only selects
                // the row, and an unknown ZJ changes nothing.
                sqlString += " where ZJ = @ZJ";
                // @ZJ is added last because its placeholder comes last in the text, which keeps
                // positional binding aligned with the twelve SET parameters before it.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
				
				return ExecuteCompilation(sqlString, parameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
        /// 删除UC_SB_NDGLYWWL009数据
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
		public int DeleteUC_SB_NDGLYWWL009(string deleteGUID)
		{
			try
			{
                // Deletes by exact equality on ZJ. If no row has that key, nothing is removed and
                // no error is raised here.
                string sqlString = "delete from [UC_SB_NDGLYWWL009] " +
								   "where [ZJ] = @DeleteGUID";
				
				List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                
				
				return ExecuteCompilation(sqlString, parameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
        /// 删除UC_SB_NDGLYWWL009数据
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteUC_SB_NDGLYWWL009ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row that shares this CZWDBH value, which can be many rows, unlike
                // the single-key delete above.
                string sqlString = "delete from [UC_SB_NDGLYWWL009] " +
                                   "where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Uses an exact match, unlike the LIKE filter on CZWDBH in
                // ScreenUC_SB_NDGLYWWL009. A partial value therefore deletes nothing.
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));


                // The returned integer comes straight from ExecuteCompilation, so callers can use
                // it to compare grouped deletes with single-row deletes.
                return ExecuteCompilation(sqlString, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		#endregion

	}
}
