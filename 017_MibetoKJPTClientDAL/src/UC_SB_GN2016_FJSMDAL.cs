/*
 * Reads and writes rows of the UC_SB_GN2016_FJSM table through the ExecuteQuery and
 * ExecuteCompilation helpers inherited from GLYWWLBaseDAL, building parameterized OleDb SQL text
 * for each call. Lookups and updates find a row by the ZJ column. Filtering matches every set
 * field exactly. Inserts name only the fields that hold a value, while updates rewrite every
 * non-key column. Deletes go by ZJ or by CZWDBH. The entityMap filled in the constructor is handed
 * to every query call, and the query methods return null instead of an empty list when nothing
 * matches.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 类：UC_SB_GN2016_FJSMDAL
    /// 数据层访问处理类
    /// </summary>
    public class UC_SB_GN2016_FJSMDAL : GLYWWLBaseDAL
    {
        #region 映射关系

        /// <summary>
        /// Column-to-member map passed to ExecuteQuery; each key is a table column and each value
        /// the entity member, identical for all ten columns here. Adding the same key twice would
        /// make Dictionary.Add throw while the class is being constructed.
        /// </summary>
        private Dictionary<String, String> entityMap = new Dictionary<string, String>();
        /// <summary>
        /// Each instance fills its own dictionary, so the map is never shared between instances.
        /// </summary>
        public UC_SB_GN2016_FJSMDAL()
			{
                entityMap.Add("BBXMBM", "BBXMBM");
                entityMap.Add("BBXMMC", "BBXMMC");
                entityMap.Add("BZ", "BZ");
                entityMap.Add("CZWDBH", "CZWDBH");
                entityMap.Add("CZWDXH", "CZWDXH");
                entityMap.Add("FJSM", "FJSM");
                entityMap.Add("GXR", "GXR");
                entityMap.Add("GXSJ", "GXSJ");
                entityMap.Add("KGJTMC", "KGJTMC");
                entityMap.Add("ZJ", "ZJ");
			}

        #endregion

        #region 特有成员

        /// <summary>
        /// 根据GUID查询UC_SB_GN2016_FJSM对象
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>返回UC_SB_GN2016_FJSM对象</returns>
		public UC_SB_GN2016_FJSMEntity QueryUC_SB_GN2016_FJSMByGUID(String queryGUID)
		{
			try
			{
                // ZJ is the column matched here; the update's where clause and
                // DeleteUC_SB_GN2016_FJSM match the same column.
                String querySql = @"select * from [UC_SB_GN2016_FJSM] where [ZJ] = @QueryGUID";

                List<OleDbParameter> parList = new List<OleDbParameter>();
                parList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_GN2016_FJSMEntity> list = ExecuteQuery<UC_SB_GN2016_FJSMEntity>(querySql, parList, CommandType.Text, entityMap);
                // Only the first row is returned, so any further rows with the same ZJ are
                // dropped. No match gives null rather than an exception.
                if (list.Count > 0)
                {
                    return list[0];
                }
                return null;
			}
			catch(Exception exp)
			{
				// Passes any failure on to the caller; no exception is swallowed in this class.
				throw(exp);
			}
		}

        /// <summary>
        /// 查询全部UC_SB_GN2016_FJSM列表
        /// </summary>
        /// <returns>返回UC_SB_GN2016_FJSM列表</returns>
        public List<UC_SB_GN2016_FJSMEntity> QueryUC_SB_GN2016_FJSMAll()
        {
			try
			{
                String querySql = @"select * from [UC_SB_GN2016_FJSM]";

                List<UC_SB_GN2016_FJSMEntity> list = ExecuteQuery<UC_SB_GN2016_FJSMEntity>(querySql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers must test for null
                // before iterating.
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
			}
			catch(Exception exp)
			{
				throw(exp);
			}
        }

        /// <summary>
        /// 筛选UC_SB_GN2016_FJSM列表
        /// </summary>
        /// <param name="entity">查询条件集合</param>
        /// <returns>返回UC_SB_GN2016_FJSM列表</returns>
        public List<UC_SB_GN2016_FJSMEntity> ScreenUC_SB_GN2016_FJSM(UC_SB_GN2016_FJSMEntity entity)
        {
			try
			{
                // A null entity throws NullReferenceException at the first field test, and the
                // catch below passes it on.
                List<OleDbParameter> parList = new List<OleDbParameter>();

                // The constant 1=1 lets each filter below be appended with a leading " and"
                // without tracking which condition comes first. With no field set, every row is
                // returned.
                string querySql = "select * from [UC_SB_GN2016_FJSM] where 1=1";
					// String fields count as unset when null or empty, so this method cannot
					// search for rows whose column holds empty text. Each set field must match
					// exactly, not by pattern.
					if (!string.IsNullOrEmpty(entity.BBXMBM))
					{
                        querySql += " and [BBXMBM] = @BBXMBM";
                        // OleDb binds parameters by position in text commands, so each parameter
                        // is added right after its placeholder to keep the list in the same order
                        // as the SQL.
                        parList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
					}
					if (!string.IsNullOrEmpty(entity.BBXMMC))
					{
                        querySql += " and [BBXMMC] = @BBXMMC";
                        parList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
					}
					if (!string.IsNullOrEmpty(entity.BZ))
					{
                        querySql += " and [BZ] = @BZ";
                        parList.Add(new OleDbParameter("@BZ", entity.BZ));
					}
					if (!string.IsNullOrEmpty(entity.CZWDBH))
					{
                        querySql += " and [CZWDBH] = @CZWDBH";
                        parList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
					}
					// CZWDXH is nullable, so presence is tested with HasValue; a zero value still
					// counts as set and filters on zero.
					if (entity.CZWDXH.HasValue)
					{
                        querySql += " and [CZWDXH] = @CZWDXH";
                        parList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
					}
					if (!string.IsNullOrEmpty(entity.FJSM))
					{
                        querySql += " and [FJSM] = @FJSM";
                        parList.Add(new OleDbParameter("@FJSM", entity.FJSM));
					}
					if (!string.IsNullOrEmpty(entity.GXR))
					{
                        querySql += " and [GXR] = @GXR";
                        parList.Add(new OleDbParameter("@GXR", entity.GXR));
					}
					if (!string.IsNullOrEmpty(entity.GXSJ))
					{
                        querySql += " and [GXSJ] = @GXSJ";
                        parList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
					}
					if (!string.IsNullOrEmpty(entity.KGJTMC))
					{
                        querySql += " and [KGJTMC] = @KGJTMC";
                        parList.Add(new OleDbParameter("@KGJTMC", entity.KGJTMC));
					}
					if (!string.IsNullOrEmpty(entity.ZJ))
					{
                        querySql += " and [ZJ] = @ZJ";
                        parList.Add(new OleDbParameter("@ZJ", entity.ZJ));
					}

                // Example: an entity with only CZWDBH set to "A1" produces "select * from
                // [UC_SB_GN2016_FJSM] where 1=1 and [CZWDBH] = @CZWDBH" with one parameter holding
                // "A1".
                List<UC_SB_GN2016_FJSMEntity> list = ExecuteQuery<UC_SB_GN2016_FJSMEntity>(querySql, parList, CommandType.Text, entityMap);
                // As in QueryUC_SB_GN2016_FJSMAll, no matching row gives null.
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
			}
			catch(Exception exp)
			{
				throw(exp);
			}
        }

        /// <summary>
        /// 插入UC_SB_GN2016_FJSM
        /// </summary>
        /// <param name="entity">UC_SB_GN2016_FJSM对象</param>
        /// <returns>返回非零整数表示成功</returns>
        public int InsertUC_SB_GN2016_FJSM(UC_SB_GN2016_FJSMEntity entity)
        {
			try
			{
                // A column is named only when its field holds a value, so omitted columns are left
                // for the database to fill.
                String insertSql = "insert into [UC_SB_GN2016_FJSM](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                   insertSql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                   insertSql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                   insertSql += "[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                   insertSql += "[CZWDBH],";
                }
                if (entity.CZWDXH.HasValue)
                {
                   insertSql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.FJSM))
                {
                   insertSql += "[FJSM],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                   insertSql += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                   insertSql += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.KGJTMC))
                {
                   insertSql += "[KGJTMC],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                   insertSql += "[ZJ],";
                }

                // Drops the comma after the last appended column before closing the column list;
                // for example "...([BBXMBM],[ZJ]," becomes "...([BBXMBM],[ZJ]) values (".
                insertSql = insertSql.Substring(0, insertSql.Length - 1) + ") values (";

                // This second pass must test the same fields in the same order as the column list
                // above. Otherwise placeholders and parameters would line up with the wrong
                // columns under positional binding.
                List<OleDbParameter> parList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                   insertSql += "@BBXMBM,";
                   parList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                   insertSql += "@BBXMMC,";
                   parList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                   insertSql += "@BZ,";
                   parList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                   insertSql += "@CZWDBH,";
                   parList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH.HasValue)
                {
                   insertSql += "@CZWDXH,";
                   // The nullable value is handed to OleDbParameter in boxed form; HasValue above
                   // guarantees it is not null here.
                   parList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FJSM))
                {
                   insertSql += "@FJSM,";
                   parList.Add(new OleDbParameter("@FJSM", entity.FJSM));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                   insertSql += "@GXR,";
                   parList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                   insertSql += "@GXSJ,";
                   parList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.KGJTMC))
                {
                   insertSql += "@KGJTMC,";
                   parList.Add(new OleDbParameter("@KGJTMC", entity.KGJTMC));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                   // ZJ is written only when the caller supplies it; this method never generates a
                   // key value.
                   insertSql += "@ZJ,";
                   parList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Trims the last comma from the value list. With only BBXMBM and ZJ set, the final
                // text is "insert into [UC_SB_GN2016_FJSM]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)".
                insertSql = insertSql.Substring(0, insertSql.Length - 1) + ")";

                // The result of ExecuteCompilation is returned unchanged; the summary treats a
                // nonzero value as success.
                return ExecuteCompilation(insertSql, parList, CommandType.Text);
			}
			catch(Exception exp)
			{
				throw(exp);
			}
        }

        /// <summary>
        /// 更新UC_SB_GN2016_FJSM
        /// </summary>
        /// <param name="entity">UC_SB_GN2016_FJSM对象</param>
        /// <returns>返回非零整数表示成功</returns>
        public int UpdateUC_SB_GN2016_FJSM(UC_SB_GN2016_FJSMEntity entity)
        {
			try
			{
                // Unlike the insert, every non-key column is always written. A null or empty field
                // becomes DBNull, so callers must pass the complete row, or the fields they leave
                // out are cleared.
                String updateSql = "update [UC_SB_GN2016_FJSM] set ";

                List<OleDbParameter> parList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    updateSql += "[BBXMBM] = @BBXMBM,";
                    parList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    updateSql += "[BBXMBM] = @BBXMBM,";
                    // Null or empty strings are stored as database nulls here, never as empty
                    // text, so a later Screen call cannot match them by value.
                    parList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    updateSql += "[BBXMMC] = @BBXMMC,";
                    parList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    updateSql += "[BBXMMC] = @BBXMMC,";
                    parList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    updateSql += "[BZ] = @BZ,";
                    parList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    updateSql += "[BZ] = @BZ,";
                    parList.Add(new OleDbParameter("@BZ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    updateSql += "[CZWDBH] = @CZWDBH,";
                    parList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    updateSql += "[CZWDBH] = @CZWDBH,";
                    parList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }

                if (entity.CZWDXH.HasValue)
                {
                    updateSql += "[CZWDXH] = @CZWDXH,";
                    parList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    updateSql += "[CZWDXH] = @CZWDXH,";
                    // An unset CZWDXH clears the stored value rather than keeping it.
                    parList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.FJSM))
                {
                    updateSql += "[FJSM] = @FJSM,";
                    parList.Add(new OleDbParameter("@FJSM", entity.FJSM));
                }
                else
                {
                    updateSql += "[FJSM] = @FJSM,";
                    parList.Add(new OleDbParameter("@FJSM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    updateSql += "[GXR] = @GXR,";
                    parList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    updateSql += "[GXR] = @GXR,";
                    parList.Add(new OleDbParameter("@GXR", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    updateSql += "[GXSJ] = @GXSJ,";
                    parList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    updateSql += "[GXSJ] = @GXSJ,";
                    parList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.KGJTMC))
                {
                    updateSql += "[KGJTMC] = @KGJTMC,";
                    parList.Add(new OleDbParameter("@KGJTMC", entity.KGJTMC));
                }
                else
                {
                    updateSql += "[KGJTMC] = @KGJTMC,";
                    parList.Add(new OleDbParameter("@KGJTMC", DBNull.Value));
                }

                // The comma after the last set clause is removed before the where clause is added.
                // ZJ itself is only matched, never changed, by this method.
                updateSql = updateSql.Substring(0, updateSql.Length - 1) + " where ZJ = @ZJ";
                // The key parameter is added last because @ZJ is the last placeholder in the text.
                // Moving it earlier would shift every positional binding.
                parList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return ExecuteCompilation(updateSql, parList, CommandType.Text);
			}
			catch(Exception exp)
			{
				throw(exp);
			}
        }

        /// <summary>
        /// 删除UC_SB_GN2016_FJSM
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>返回非零整数表示成功</returns>
        public int DeleteUC_SB_GN2016_FJSM(String deleteGUID)
        {
			try
			{
                // Removes the rows whose ZJ equals deleteGUID. The placeholder name differs from
                // the column name, which positional binding does not care about.
                String deleteSql = @"delete from [UC_SB_GN2016_FJSM] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> parList = new List<OleDbParameter>();
                parList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // The count from ExecuteCompilation is returned as-is, as in the insert and
                // update.
                return ExecuteCompilation(deleteSql, parList, CommandType.Text);
			}
			catch(Exception exp)
			{
				throw(exp);
			}
        }

        /// <summary>
        /// 删除UC_SB_GN2016_FJSM
        /// </summary>
        /// <param name="CZWDBH">操作单号</param>
        /// <returns>返回非零整数表示成功</returns>
        public int DeleteUC_SB_GN2016_FJSMCZWDBH(String CZWDBH)
        {
			try
			{
                // Matches on CZWDBH instead of the key, so every row carrying that value is
                // removed in one statement, which may be more than one row.
                String deleteSql = @"delete from [UC_SB_GN2016_FJSM] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> parList = new List<OleDbParameter>();
                parList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                // The returned count can therefore exceed one, depending on how many rows shared
                // the CZWDBH value.
                return ExecuteCompilation(deleteSql, parList, CommandType.Text);
			}
			catch(Exception exp)
			{
				throw(exp);
			}
        }

        #endregion
    }
}
