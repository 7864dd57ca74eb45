/*
 * Reads and writes rows of the SB_SMALL_ZZSSBTESTFB1MX4 table. Each method builds its SQL text
 * with OLE DB ? placeholders and hands it to ExecuteQuery or ExecuteCompilation from BaseDAL. The
 * query methods share entityMap for column-to-property matching and return null when no row
 * matches. Insert and the filter query include only fields that are set, while update overwrites
 * every non-key column of the row chosen by ZJ. OLE DB binds ? placeholders by position, not by
 * name, so each method must add parameters in the same order that their placeholders appear in the
 * text.
 */
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.OleDb;

namespace Mibeto.KJPT.DAL
{
	/// <summary>
    /// 小规模增值税纳税志异常情况明细 数据访问
    /// </summary>
    public class SB_SMALL_ZZSSBTESTFB1MX4DAL : BaseDAL
	{
		/// <summary>
		/// Built once by the constructor and read by every query method; every key maps to the
		/// identical name.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();

		/// <summary>
		/// Lists the eight columns in the same order the filter, insert and update methods test
		/// them; a duplicate key would make Dictionary.Add throw.
		/// </summary>
		public SB_SMALL_ZZSSBTESTFB1MX4DAL()
        {

            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BY", "BY");
            entityMap.Add("QBHSSR", "QBHSSR");
            entityMap.Add("BQKCE", "BQKCE");
            entityMap.Add("HSXSE", "HSXSE");
            entityMap.Add("BHSXSE", "BHSXSE");
		}

		/// <summary>
		/// 按照指定GUID查询
		/// </summary>
		/// <param name="queryGUID">指定GUID</param>
		/// <returns>结果集</returns>
        public SB_SMALL_ZZSSBTESTFB1MX4Entity QuerySB_SMALL_ZZSSBTESTFB1MX4ByGUID(string queryGUID)
        {
			try
			{
                // One placeholder on ZJ; the name QueryGUID is not used for binding, only the
                // position.
                string commandText = "select * from \"SB_SMALL_ZZSSBTESTFB1MX4\" where \"ZJ\" = ?";
				List<OleDbParameter> parameterList = new List<OleDbParameter>();

                parameterList.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_SMALL_ZZSSBTESTFB1MX4Entity> resultList = ExecuteQuery<SB_SMALL_ZZSSBTESTFB1MX4Entity>(commandText, parameterList, CommandType.Text, entityMap);

                // Returns the first matching row only. No match gives null rather than an
                // exception.
                if (resultList.Count > 0)
                {
                    return resultList[0];
                }
                else
                {
                    return null;
                }
			}
			catch (System.Exception e)
			{
				// Rethrows whatever failed, so callers see the exception from the query itself.
				throw e;
			}
		}

		/// <summary>
		/// 从数据表SB_SMALL_ZZSSBTESTFB1MX4中获取所有记录
		/// </summary>
        /// <returns>结果集</returns>
        public List<SB_SMALL_ZZSSBTESTFB1MX4Entity> QuerySB_SMALL_ZZSSBTESTFB1MX4All()
        {
			try
			{
                string commandText = "select * from \"SB_SMALL_ZZSSBTESTFB1MX4\"";

                // No placeholders, so the overload without a parameter list is used.
                List<SB_SMALL_ZZSSBTESTFB1MX4Entity> resultList = ExecuteQuery<SB_SMALL_ZZSSBTESTFB1MX4Entity>(commandText, CommandType.Text, entityMap);

                // An empty table gives null, not an empty list, so callers must check for null
                // before iterating.
                if (resultList.Count > 0)
                {
                    return resultList;
                }
                else
                {
                    return null;
                }
			}
			catch (System.Exception e)
			{
				throw e;
			}
		}

		/// <summary>
        /// 从数据表SB_SMALL_ZZSSBTESTFB1MX4中根据条件筛选记录
		/// </summary>
        /// <returns>结果集</returns>
        public List<SB_SMALL_ZZSSBTESTFB1MX4Entity> ScreenSB_SMALL_ZZSSBTESTFB1MX4(SB_SMALL_ZZSSBTESTFB1MX4Entity entity)
        {
			try
			{
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                // With 1=1 in place, each filter can start with " and", and an entity with no
                // fields set returns every row. Example: CZWDBH = "x" and HSXSE set give where 1=1
                // and "CZWDBH" like '%'||?||'%' and "HSXSE" = ?, bound to x and then the HSXSE
                // value.
                string commandText = "select * from \"SB_SMALL_ZZSSBTESTFB1MX4\" where 1=1";

                // A null field adds no condition; a set one is compared by equality.
                if (entity.ZJ != null)
                {
                    commandText += " and \"ZJ\" = ?";

                    parameterList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                // An empty CZWDBH counts as unset. Otherwise the database's || operator wraps the
                // bound value in %, so any CZWDBH containing it matches.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += " and \"CZWDBH\" like '%'||?||'%'";

                    parameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH != null)
                {
                    commandText += " and \"CZWDXH\" = ?";

                    parameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                // BY follows the same rule: empty is skipped, and a non-empty value is matched as
                // a substring.
                if (!string.IsNullOrEmpty(entity.BY))
                {
                    commandText += " and \"BY\" like '%'||?||'%'";

                    parameterList.Add(new OleDbParameter("BY", entity.BY));
                }

                if (entity.QBHSSR != null)
                {
                    commandText += " and \"QBHSSR\" = ?";

                    parameterList.Add(new OleDbParameter("QBHSSR", entity.QBHSSR));
                }

                if (entity.BQKCE != null)
                {
                    commandText += " and \"BQKCE\" = ?";

                    parameterList.Add(new OleDbParameter("BQKCE", entity.BQKCE));
                }

                if (entity.HSXSE != null)
                {
                    commandText += " and \"HSXSE\" = ?";

                    parameterList.Add(new OleDbParameter("HSXSE", entity.HSXSE));
                }

                if (entity.BHSXSE != null)
                {
                    commandText += " and \"BHSXSE\" = ?";

                    parameterList.Add(new OleDbParameter("BHSXSE", entity.BHSXSE));
                }


                List<SB_SMALL_ZZSSBTESTFB1MX4Entity> resultList = ExecuteQuery<SB_SMALL_ZZSSBTESTFB1MX4Entity>(commandText, parameterList, CommandType.Text, entityMap);

                // As with the other reads, no match returns null.
                if (resultList.Count > 0)
                {
                    return resultList;
                }
                else
                {
                    return null;
                }
			}
			catch (System.Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 在数据表SB_SMALL_ZZSSBTESTFB1MX4中新增记录
		/// </summary>
        /// <param name="entity">数据实体</param>
        /// <returns>执行状态</returns>
        public int InsertSB_SMALL_ZZSSBTESTFB1MX4(SB_SMALL_ZZSSBTESTFB1MX4Entity entity)
        {
			try
			{
                // The columns and the placeholders are built in two passes with the same tests in
                // the same order; that shared order is what pairs each column with its value.
                string commandText = "insert into \"SB_SMALL_ZZSSBTESTFB1MX4\"(";

                if (entity.ZJ != null)
                {
                    commandText += "\"ZJ\",";
                }

                // CZWDBH and BY are left out when empty, not only when null.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "\"CZWDBH\",";
                }

                if (entity.CZWDXH != null)
                {
                    commandText += "\"CZWDXH\",";
                }

                if (!string.IsNullOrEmpty(entity.BY))
                {
                    commandText += "\"BY\",";
                }

                if (entity.QBHSSR != null)
                {
                    commandText += "\"QBHSSR\",";
                }

                if (entity.BQKCE != null)
                {
                    commandText += "\"BQKCE\",";
                }

                if (entity.HSXSE != null)
                {
                    commandText += "\"HSXSE\",";
                }

                if (entity.BHSXSE != null)
                {
                    commandText += "\"BHSXSE\",";
                }

                // Drops the trailing comma. Example: with only ZJ and BY set, the text is insert
                // into "SB_SMALL_ZZSSBTESTFB1MX4"("ZJ","BY" before ") values (" is added.
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += ") values (";

                // Second pass: reordering these checks without reordering the column pass would
                // put values into the wrong columns.
                List<OleDbParameter> parameterInsertList = new List<OleDbParameter>();

                if (entity.ZJ != null)
                {
                    commandText += "?,";

                    parameterInsertList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "?,";

                    parameterInsertList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH != null)
                {
                    commandText += "?,";

                    parameterInsertList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.BY))
                {
                    commandText += "?,";

                    parameterInsertList.Add(new OleDbParameter("BY", entity.BY));
                }

                if (entity.QBHSSR != null)
                {
                    commandText += "?,";

                    parameterInsertList.Add(new OleDbParameter("QBHSSR", entity.QBHSSR));
                }

                if (entity.BQKCE != null)
                {
                    commandText += "?,";

                    parameterInsertList.Add(new OleDbParameter("BQKCE", entity.BQKCE));
                }

                if (entity.HSXSE != null)
                {
                    commandText += "?,";

                    parameterInsertList.Add(new OleDbParameter("HSXSE", entity.HSXSE));
                }

                if (entity.BHSXSE != null)
                {
                    commandText += "?,";

                    parameterInsertList.Add(new OleDbParameter("BHSXSE", entity.BHSXSE));
                }

                // Drops the last comma from the placeholders, so the example above ends with
                // values (?,?), bound to ZJ and then BY.
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += ")";

                // The result of ExecuteCompilation is passed back as it is.
                return ExecuteCompilation(commandText, parameterInsertList, CommandType.Text);
			}
			catch (System.Exception e)
			{
				throw e;
			}
		}

        /// <summary>
        /// 在数据表SB_SMALL_ZZSSBTESTFB1MX4中更新记录
        /// </summary>
        /// <param name="entity">数据实体</param>
        /// <returns>执行状态</returns>
        public int UpdateSB_SMALL_ZZSSBTESTFB1MX4(SB_SMALL_ZZSSBTESTFB1MX4Entity entity)
        {
			try
			{
                // Every non-key column is set on each call, whether or not the entity has a value
                // for it.
                string commandText = "update \"SB_SMALL_ZZSSBTESTFB1MX4\" set ";

                List<OleDbParameter> parameterUpdateList = new List<OleDbParameter>();

                // Here CZWDBH is the first column written. An empty or null value becomes
                // DBNull.Value, so it clears the stored value instead of leaving it alone.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "\"CZWDBH\" = ?,";

                    parameterUpdateList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    commandText += "\"CZWDBH\" = ?,";

                    parameterUpdateList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }

                if (entity.CZWDXH != null)
                {
                    commandText += "\"CZWDXH\" = ?,";

                    parameterUpdateList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    commandText += "\"CZWDXH\" = ?,";

                    parameterUpdateList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BY))
                {
                    commandText += "\"BY\" = ?,";

                    parameterUpdateList.Add(new OleDbParameter("BY", entity.BY));
                }
                else
                {
                    commandText += "\"BY\" = ?,";

                    parameterUpdateList.Add(new OleDbParameter("BY", DBNull.Value));
                }

                // Null fields such as QBHSSR are written as NULL too, so a caller changing one
                // field must pass an entity that already holds the other current values, for
                // example one loaded with QuerySB_SMALL_ZZSSBTESTFB1MX4ByGUID.
                if (entity.QBHSSR != null)
                {
                    commandText += "\"QBHSSR\" = ?,";

                    parameterUpdateList.Add(new OleDbParameter("QBHSSR", entity.QBHSSR));
                }
                else
                {
                    commandText += "\"QBHSSR\" = ?,";

                    parameterUpdateList.Add(new OleDbParameter("QBHSSR", DBNull.Value));
                }

                if (entity.BQKCE != null)
                {
                    commandText += "\"BQKCE\" = ?,";

                    parameterUpdateList.Add(new OleDbParameter("BQKCE", entity.BQKCE));
                }
                else
                {
                    commandText += "\"BQKCE\" = ?,";

                    parameterUpdateList.Add(new OleDbParameter("BQKCE", DBNull.Value));
                }

                if (entity.HSXSE != null)
                {
                    commandText += "\"HSXSE\" = ?,";

                    parameterUpdateList.Add(new OleDbParameter("HSXSE", entity.HSXSE));
                }
                else
                {
                    commandText += "\"HSXSE\" = ?,";

                    parameterUpdateList.Add(new OleDbParameter("HSXSE", DBNull.Value));
                }

                if (entity.BHSXSE != null)
                {
                    commandText += "\"BHSXSE\" = ?,";

                    parameterUpdateList.Add(new OleDbParameter("BHSXSE", entity.BHSXSE));
                }
                else
                {
                    commandText += "\"BHSXSE\" = ?,";

                    parameterUpdateList.Add(new OleDbParameter("BHSXSE", DBNull.Value));
                }


                // All seven branches append "= ?,", so a trailing comma is always there to remove.
                commandText = commandText.Substring(0, commandText.Length - 1);

                // ZJ is not updated; it only picks the row, and its parameter goes last to match
                // the final ?.
                commandText += " where \"ZJ\" = ?";

                // The quoted parameter name has no effect on binding, which is by position.
                parameterUpdateList.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

				return ExecuteCompilation(commandText, parameterUpdateList, CommandType.Text);
			}
			catch (System.Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 在数据表SB_SMALL_ZZSSBTESTFB1MX4中按GUID删除记录
		/// </summary>
		/// <param name="deleteGUID">待删除GUID</param>
		/// <returns>执行状态</returns>
        public int DeleteSB_SMALL_ZZSSBTESTFB1MX4(string deleteGUID)
        {
			try
			{
                // Deletes the row or rows whose ZJ equals deleteGUID.
                string commandText = "delete from \"SB_SMALL_ZZSSBTESTFB1MX4\" where \"ZJ\" = ?";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                parameterList.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(commandText, parameterList, CommandType.Text);
			}
			catch (System.Exception e)
			{
				throw e;
			}
		}


        /// <summary>
        /// 在数据表SB_SMALL_ZZSSBTESTFB1MX4中按CZWDBH删除记录
        /// </summary>
        /// <param name="deleteGUID">待删除CZWDBH</param>
        /// <returns>执行状态</returns>
        public int DeleteSB_SMALL_ZZSSBTESTFB1MX4ByCZWDBH(string deleteGUID)
        {
            try
            {
                // Uses exact equality on CZWDBH, unlike the substring filter, and deletes every
                // matching row; the argument holds a CZWDBH value despite its name.
                string commandText = "delete from \"SB_SMALL_ZZSSBTESTFB1MX4\" where \"CZWDBH\" = ?";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                parameterList.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(commandText, parameterList, CommandType.Text);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        
	}
}
