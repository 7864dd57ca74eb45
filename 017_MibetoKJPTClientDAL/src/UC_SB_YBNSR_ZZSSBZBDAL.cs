/*
 * Provides the data access for the UC_SB_YBNSR_ZZSSBZB table: reading rows by key, reading all
 * rows, filtering, inserting, updating and deleting, always through SQL text with OleDb parameters
 * run by the inherited VATBaseDAL helpers. Each method builds its command text and a parameter
 * list together, appending placeholders and parameters in the same order, because OleDb binds
 * parameters by position rather than by name. Reads hand the shared entityMap to ExecuteQuery, and
 * writes return the int from ExecuteCompilation. The read methods return null instead of an empty
 * list when nothing matches.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 一般纳税人增值税申报主表 DAL 
    /// </summary> 
    public class UC_SB_YBNSR_ZZSSBZBDAL : VATBaseDAL
    {
        /// <summary>
        /// Column-to-entity name map handed to every ExecuteQuery call; it is filled once in the
        /// constructor and every entry pairs a name with itself.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public UC_SB_YBNSR_ZZSSBZBDAL()
            : base()
        {
            // All nine table columns are registered, including the key ZJ, so a column added to
            // the table must also be added here to be passed along to ExecuteQuery.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BYJZJT", "BYJZJT");
            entityMap.Add("BYYBHW", "BYYBHW");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("LJJZJT", "LJJZJT");
            entityMap.Add("LJYBHW", "LJYBHW");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询一般纳税人增值税申报主表
        /// </summary>
        /// <param name="queryGUID">查询GUID</param>
        /// <returns>一般纳税人增值税申报主表实体</returns>
        public UC_SB_YBNSR_ZZSSBZBEntity QueryUC_SB_YBNSR_ZZSSBZBByGUID(string queryGUID)
        {
            try
            {
                // Matches on the key column ZJ exactly, unlike the screen method, which matches ZJ
                // with LIKE.
                string queryCommandText = @"select * from [UC_SB_YBNSR_ZZSSBZB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>() { new OleDbParameter("@QueryGUID", queryGUID) };
                List<UC_SB_YBNSR_ZZSSBZBEntity> retList
                        = ExecuteQuery<UC_SB_YBNSR_ZZSSBZBEntity>(queryCommandText, parameters, CommandType.Text, entityMap);
                // Only the first row is returned; with no ORDER BY, which row comes first is not
                // fixed if several rows share a ZJ value.
                if (retList.Count > 0)
                {
                    return retList[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有一般纳税人增值税申报主表
        /// </summary>
        /// <returns>一般纳税人增值税申报主表列表</returns>
        public List<UC_SB_YBNSR_ZZSSBZBEntity> QueryUC_SB_YBNSR_ZZSSBZBAll()
        {
            try
            {
                string queryCommandText = @"select * from [UC_SB_YBNSR_ZZSSBZB]";
                List<UC_SB_YBNSR_ZZSSBZBEntity> retList
                        = ExecuteQuery<UC_SB_YBNSR_ZZSSBZBEntity>(queryCommandText, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list, so callers must test for
                // null before iterating.
                if (retList.Count > 0)
                {
                    return retList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选一般纳税人增值税申报主表
        /// </summary>
        /// <param name="entity">筛选实体字段</param>
        /// <returns>实体列表</returns>
        public List<UC_SB_YBNSR_ZZSSBZBEntity> ScreenUC_SB_YBNSR_ZZSSBZB(UC_SB_YBNSR_ZZSSBZBEntity entity)
        {
            try
            {
				// The parameter list is filled in the same order as the placeholders are appended
				// to the text, which keeps positional OleDb binding aligned.
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				// The constant true condition lets every optional filter start with " and ",
				// whatever mix of filters is set; with no filter set the query returns the whole
				// table.
				string queryCommandText = @"select * from [UC_SB_YBNSR_ZZSSBZB] where 1=1";
				// A null or empty string skips that column's filter entirely, so an empty entity
				// filters on nothing.
				if (!string.IsNullOrEmpty(entity.BBXMBM) )
                {
					// The value is wrapped in % on both sides inside SQL, giving a contains match:
					// BBXMBM "12" matches stored values such as "12", "0120" and "A12B".
					queryCommandText += @" and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
				if (!string.IsNullOrEmpty(entity.BBXMMC) )
                {
					queryCommandText += @" and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
				if (!string.IsNullOrEmpty(entity.BYJZJT) )
                {
					queryCommandText += @" and [BYJZJT] like '%'+@BYJZJT+'%'";
                    parameters.Add(new OleDbParameter("@BYJZJT", entity.BYJZJT));
                }
				if (!string.IsNullOrEmpty(entity.BYYBHW) )
                {
					queryCommandText += @" and [BYYBHW] like '%'+@BYYBHW+'%'";
                    parameters.Add(new OleDbParameter("@BYYBHW", entity.BYYBHW));
                }
				if (!string.IsNullOrEmpty(entity.CZWDBH) )
                {
					queryCommandText += @" and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
				// CZWDXH is the only filter that uses equality instead of LIKE, and it is applied
				// whenever the value is not null, including zero.
				if (entity.CZWDXH != null )
                {
					queryCommandText += @" and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
				if (!string.IsNullOrEmpty(entity.LJJZJT) )
                {
					queryCommandText += @" and [LJJZJT] like '%'+@LJJZJT+'%'";
                    parameters.Add(new OleDbParameter("@LJJZJT", entity.LJJZJT));
                }
				if (!string.IsNullOrEmpty(entity.LJYBHW) )
                {
					queryCommandText += @" and [LJYBHW] like '%'+@LJYBHW+'%'";
                    parameters.Add(new OleDbParameter("@LJYBHW", entity.LJYBHW));
                }
				if (!string.IsNullOrEmpty(entity.ZJ) )
                {
					queryCommandText += @" and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
				// Results are sorted by CZWDXH; this clause is added after all filters so it
				// always ends the statement.
				queryCommandText += " order by CZWDXH";
				List<UC_SB_YBNSR_ZZSSBZBEntity> retList
						= ExecuteQuery<UC_SB_YBNSR_ZZSSBZBEntity>(queryCommandText, parameters, CommandType.Text, entityMap);
				// As in the other reads, no matches give null instead of an empty list.
				if (retList.Count > 0)
				{
					return retList;
				}
				return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入一般纳税人增值税申报主表
        /// </summary>
        /// <param name="entity">增加实体字段</param>
        /// <returns>受影响的行数</returns>
        public int InsertUC_SB_YBNSR_ZZSSBZB(UC_SB_YBNSR_ZZSSBZBEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes over the same
                // conditions in the same order, so the nth column always pairs with the nth
                // placeholder and parameter.
                string insertSqlText = @"insert into [UC_SB_YBNSR_ZZSSBZB](";
                if (!string.IsNullOrEmpty(entity.BBXMBM) )
                {
					insertSqlText += "[BBXMBM],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC) )
                {
					insertSqlText += "[BBXMMC],";
				}
				if (!string.IsNullOrEmpty(entity.BYJZJT) )
                {
					insertSqlText += "[BYJZJT],";
				}
				if (!string.IsNullOrEmpty(entity.BYYBHW) )
                {
					insertSqlText += "[BYYBHW],";
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH) )
                {
					insertSqlText += "[CZWDBH],";
				}
				// CZWDXH is included whenever it is not null, while string columns are left out
				// when null or empty, so the database's own default applies to them.
				if (entity.CZWDXH != null )
                {
					insertSqlText += "[CZWDXH],";
				}
				if (!string.IsNullOrEmpty(entity.LJJZJT) )
                {
					insertSqlText += "[LJJZJT],";
				}
				if (!string.IsNullOrEmpty(entity.LJYBHW) )
                {
					insertSqlText += "[LJYBHW],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ) )
                {
					insertSqlText += "[ZJ],";
				}
				// Removes the trailing comma left by the last appended column; this assumes at
				// least one column was appended.
				insertSqlText = insertSqlText.Substring(0, insertSqlText.Length - 1);
				insertSqlText += ") values (";
				// Parameters are only added in the second pass, in step with the placeholders, to
				// keep positional binding correct.
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM) )
                {
					insertSqlText += "@BBXMBM,";
					parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
				if (!string.IsNullOrEmpty(entity.BBXMMC) )
                {
					insertSqlText += "@BBXMMC,";
					parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
				if (!string.IsNullOrEmpty(entity.BYJZJT) )
                {
					insertSqlText += "@BYJZJT,";
					parameters.Add(new OleDbParameter("@BYJZJT", entity.BYJZJT));
                }
				if (!string.IsNullOrEmpty(entity.BYYBHW) )
                {
					insertSqlText += "@BYYBHW,";
					parameters.Add(new OleDbParameter("@BYYBHW", entity.BYYBHW));
                }
				if (!string.IsNullOrEmpty(entity.CZWDBH) )
                {
					insertSqlText += "@CZWDBH,";
					parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
				if (entity.CZWDXH != null )
                {
					insertSqlText += "@CZWDXH,";
					parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
				if (!string.IsNullOrEmpty(entity.LJJZJT) )
                {
					insertSqlText += "@LJJZJT,";
					parameters.Add(new OleDbParameter("@LJJZJT", entity.LJJZJT));
                }
				if (!string.IsNullOrEmpty(entity.LJYBHW) )
                {
					insertSqlText += "@LJYBHW,";
					parameters.Add(new OleDbParameter("@LJYBHW", entity.LJYBHW));
                }
				if (!string.IsNullOrEmpty(entity.ZJ) )
                {
					insertSqlText += "@ZJ,";
					parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
				// Trims the last comma from the values list. Example: with only CZWDXH = 3 and ZJ
				// = "a" set, the text becomes insert into [UC_SB_YBNSR_ZZSSBZB]([CZWDXH],[ZJ])
				// values (@CZWDXH,@ZJ) with two parameters in that order.
				insertSqlText = insertSqlText.Substring(0, insertSqlText.Length - 1);
				insertSqlText += ")";
				// The result of ExecuteCompilation is passed back unchanged to the caller.
				int ret = ExecuteCompilation(insertSqlText, parameters, CommandType.Text);
				return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一般纳税人增值税申报主表
        /// </summary>
        /// <param name="entity">更新实体字段</param>
        /// <returns>受影响的行数</returns>
        public int UpdateUC_SB_YBNSR_ZZSSBZB(UC_SB_YBNSR_ZZSSBZBEntity entity)
        {
            try
            {
                // Every non-key column is always written. A null or empty property is stored as
                // DBNull, so an entity with only some fields filled clears the other columns of
                // that row.
                string updateSqlText = @"update [UC_SB_YBNSR_ZZSSBZB] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    updateSqlText += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // The placeholder text is identical in both branches; only the bound value
                    // differs, so the SET list always has eight entries in a fixed order.
                    updateSqlText += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    updateSqlText += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    updateSqlText += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BYJZJT))
                {
                    updateSqlText += "[BYJZJT] = @BYJZJT,";
                    parameters.Add(new OleDbParameter("@BYJZJT", entity.BYJZJT));
                }
                else
                {
                    updateSqlText += "[BYJZJT] = @BYJZJT,";
                    parameters.Add(new OleDbParameter("@BYJZJT", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BYYBHW))
                {
                    updateSqlText += "[BYYBHW] = @BYYBHW,";
                    parameters.Add(new OleDbParameter("@BYYBHW", entity.BYYBHW));
                }
                else
                {
                    updateSqlText += "[BYYBHW] = @BYYBHW,";
                    parameters.Add(new OleDbParameter("@BYYBHW", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    updateSqlText += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    updateSqlText += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // A null CZWDXH sets the column to DBNull; zero is written as a value.
                if (entity.CZWDXH != null)
                {
                    updateSqlText += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    updateSqlText += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LJJZJT))
                {
                    updateSqlText += "[LJJZJT] = @LJJZJT,";
                    parameters.Add(new OleDbParameter("@LJJZJT", entity.LJJZJT));
                }
                else
                {
                    updateSqlText += "[LJJZJT] = @LJJZJT,";
                    parameters.Add(new OleDbParameter("@LJJZJT", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LJYBHW))
                {
                    updateSqlText += "[LJYBHW] = @LJYBHW,";
                    parameters.Add(new OleDbParameter("@LJYBHW", entity.LJYBHW));
                }
                else
                {
                    updateSqlText += "[LJYBHW] = @LJYBHW,";
                    parameters.Add(new OleDbParameter("@LJYBHW", DBNull.Value));
                }
                // Drops the comma after the last SET entry, which is always LJYBHW since every
                // branch appends one.
                updateSqlText = updateSqlText.Substring(0, updateSqlText.Length - 1);
                // ZJ is only used to select the row and is never changed by an update.
                updateSqlText += " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder is the last one in the
                // text. Example: the update binds eight SET parameters followed by @ZJ, nine in
                // all.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
				int ret = ExecuteCompilation(updateSqlText, parameters, CommandType.Text);
				return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一般纳税人增值税申报主表
        /// </summary>
        /// <param name="deleteGUID">删除GUID</param>
        /// <returns>受影响的行数</returns>
        public int DeleteUC_SB_YBNSR_ZZSSBZB(string deleteGUID)
        {
            try
            {
                // Deletes by exact key. If no row has that ZJ, the statement simply matches
                // nothing.
                string deleteSqlText = @"delete from [UC_SB_YBNSR_ZZSSBZB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>() { new OleDbParameter("@DeleteGUID", deleteGUID) };
                int ret = ExecuteCompilation(deleteSqlText, parameters, CommandType.Text);
                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一般纳税人增值税申报主表
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>受影响的行数</returns>
        public int DeleteUC_SB_YBNSR_ZZSSBZBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes every row whose CZWDBH equals the argument, so one call can remove
                // several rows; only exact matches are removed, unlike the LIKE match in the
                // screen method.
                string deleteSqlText = @"delete from [UC_SB_YBNSR_ZZSSBZB] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>() { new OleDbParameter("@CZWDBH", CZWDBH) };
                int ret = ExecuteCompilation(deleteSqlText, parameters, CommandType.Text);
                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
