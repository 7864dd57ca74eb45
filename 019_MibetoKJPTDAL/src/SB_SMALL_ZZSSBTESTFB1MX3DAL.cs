/*
 * Reads and writes rows of the SB_SMALL_ZZSSBTESTFB1MX3 table by building SQL text with OLE DB ?
 * placeholders and passing it to the ExecuteQuery and ExecuteCompilation helpers inherited from
 * BaseDAL. The three read methods pass entityMap so result columns can be matched to entity
 * properties, and they return null instead of an empty list when nothing matches. Insert and the
 * filter query include only the fields that are set. Update writes every non-key column and picks
 * the row by ZJ. Because OLE DB binds ? placeholders by position, each method adds its parameters
 * in the same order as its placeholders appear in the text.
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
    public class SB_SMALL_ZZSSBTESTFB1MX3DAL : BaseDAL
	{
		/// <summary>
		/// Filled once in the constructor and then only read, by the three query methods; every key
		/// maps to the identical name.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();

		/// <summary>
		/// Registers the same eight columns that the filter, insert and update methods handle;
		/// Dictionary.Add throws on a repeated key, so each name must appear once.
		/// </summary>
		public SB_SMALL_ZZSSBTESTFB1MX3DAL()
        {

            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("QCYE", "QCYE");
            entityMap.Add("BQFSE", "BQFSE");
            entityMap.Add("BQKCE", "BQKCE");
            entityMap.Add("QMYE", "QMYE");
            entityMap.Add("BY", "BY");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
		}

		/// <summary>
		/// 按照指定GUID查询
		/// </summary>
		/// <param name="queryGUID">指定GUID</param>
		/// <returns>结果集</returns>
        public SB_SMALL_ZZSSBTESTFB1MX3Entity QuerySB_SMALL_ZZSSBTESTFB1MX3ByGUID(string queryGUID)
        {
			try
			{
                // Exact match on ZJ with one placeholder; the parameter name QueryGUID plays no
                // part in binding, only its position does.
                string commandText = "select * from \"SB_SMALL_ZZSSBTESTFB1MX3\" where \"ZJ\" = ?";
				List<OleDbParameter> parameterList = new List<OleDbParameter>();

                parameterList.Add(new OleDbParameter("QueryGUID", queryGUID));

                // entityMap is handed to ExecuteQuery so the selected columns can be matched to
                // properties of the entity.
                List<SB_SMALL_ZZSSBTESTFB1MX3Entity> resultList = ExecuteQuery<SB_SMALL_ZZSSBTESTFB1MX3Entity>(commandText, parameterList, CommandType.Text, entityMap);

                // Only the first row is returned, so if several rows share a ZJ value the others
                // are not seen; no row gives null rather than an exception.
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
				// The catch only rethrows, so any exception from building or running the query
				// reaches the caller with the same type.
				throw e;
			}
		}

		/// <summary>
		/// 从数据表SB_SMALL_ZZSSBTESTFB1MX3中获取所有记录
		/// </summary>
        /// <returns>结果集</returns>
        public List<SB_SMALL_ZZSSBTESTFB1MX3Entity> QuerySB_SMALL_ZZSSBTESTFB1MX3All()
        {
			try
			{
                string commandText = "select * from \"SB_SMALL_ZZSSBTESTFB1MX3\"";

                // Uses the overload without a parameter list, since this text has no placeholders.
                List<SB_SMALL_ZZSSBTESTFB1MX3Entity> resultList = ExecuteQuery<SB_SMALL_ZZSSBTESTFB1MX3Entity>(commandText, CommandType.Text, entityMap);

                // An empty table yields null, not an empty list, so callers must check for null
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
        /// 从数据表SB_SMALL_ZZSSBTESTFB1MX3中根据条件筛选记录
		/// </summary>
        /// <returns>结果集</returns>
        public List<SB_SMALL_ZZSSBTESTFB1MX3Entity> ScreenSB_SMALL_ZZSSBTESTFB1MX3(SB_SMALL_ZZSSBTESTFB1MX3Entity entity)
        {
			try
			{
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                // The constant 1=1 lets every optional filter start with " and"; with no field set
                // the whole table is returned. Example: ZJ = "a" and BY = "x" give where 1=1 and
                // "ZJ" = ? and "BY" like '%'||?||'%', bound to a then x.
                string commandText = "select * from \"SB_SMALL_ZZSSBTESTFB1MX3\" where 1=1";

                // Fields tested with != null are matched by equality; a null field adds no
                // condition at all.
                if (entity.ZJ != null)
                {
                    commandText += " and \"ZJ\" = ?";

                    parameterList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (entity.QCYE != null)
                {
                    commandText += " and \"QCYE\" = ?";

                    parameterList.Add(new OleDbParameter("QCYE", entity.QCYE));
                }

                if (entity.BQFSE != null)
                {
                    commandText += " and \"BQFSE\" = ?";

                    parameterList.Add(new OleDbParameter("BQFSE", entity.BQFSE));
                }

                if (entity.BQKCE != null)
                {
                    commandText += " and \"BQKCE\" = ?";

                    parameterList.Add(new OleDbParameter("BQKCE", entity.BQKCE));
                }

                if (entity.QMYE != null)
                {
                    commandText += " and \"QMYE\" = ?";

                    parameterList.Add(new OleDbParameter("QMYE", entity.QMYE));
                }

                // String fields use IsNullOrEmpty, so an empty string is skipped like null. A
                // non-empty value is wrapped in % by the database's || concatenation, which gives
                // a substring match instead of equality while the value stays a bound parameter.
                if (!string.IsNullOrEmpty(entity.BY))
                {
                    commandText += " and \"BY\" like '%'||?||'%'";

                    parameterList.Add(new OleDbParameter("BY", entity.BY));
                }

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


                List<SB_SMALL_ZZSSBTESTFB1MX3Entity> resultList = ExecuteQuery<SB_SMALL_ZZSSBTESTFB1MX3Entity>(commandText, parameterList, CommandType.Text, entityMap);

                // As in the other queries, no match returns null.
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
		/// 在数据表SB_SMALL_ZZSSBTESTFB1MX3中新增记录
		/// </summary>
        /// <param name="entity">数据实体</param>
        /// <returns>执行状态</returns>
        public int InsertSB_SMALL_ZZSSBTESTFB1MX3(SB_SMALL_ZZSSBTESTFB1MX3Entity entity)
        {
			try
			{
                // The column list and the values list are built in two passes that test the same
                // conditions in the same order, so the nth column lines up with the nth ? and the
                // nth parameter.
                string commandText = "insert into \"SB_SMALL_ZZSSBTESTFB1MX3\"(";

                if (entity.ZJ != null)
                {
                    commandText += "\"ZJ\",";
                }

                if (entity.QCYE != null)
                {
                    commandText += "\"QCYE\",";
                }

                if (entity.BQFSE != null)
                {
                    commandText += "\"BQFSE\",";
                }

                if (entity.BQKCE != null)
                {
                    commandText += "\"BQKCE\",";
                }

                if (entity.QMYE != null)
                {
                    commandText += "\"QMYE\",";
                }

                // An empty BY or CZWDBH is left out of the insert, the same as a null one.
                if (!string.IsNullOrEmpty(entity.BY))
                {
                    commandText += "\"BY\",";
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "\"CZWDBH\",";
                }

                if (entity.CZWDXH != null)
                {
                    commandText += "\"CZWDXH\",";
                }

                // Cuts the trailing comma left by the last column. Example: with only ZJ and QMYE
                // set, the text becomes insert into "SB_SMALL_ZZSSBTESTFB1MX3"("ZJ","QMYE" before
                // ") values (" is appended.
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += ") values (";

                List<OleDbParameter> parameterInsertList = new List<OleDbParameter>();

                // Second pass: the checks and their order must stay identical to the column pass,
                // or values would land in the wrong columns.
                if (entity.ZJ != null)
                {
                    commandText += "?,";

                    parameterInsertList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (entity.QCYE != null)
                {
                    commandText += "?,";

                    parameterInsertList.Add(new OleDbParameter("QCYE", entity.QCYE));
                }

                if (entity.BQFSE != null)
                {
                    commandText += "?,";

                    parameterInsertList.Add(new OleDbParameter("BQFSE", entity.BQFSE));
                }

                if (entity.BQKCE != null)
                {
                    commandText += "?,";

                    parameterInsertList.Add(new OleDbParameter("BQKCE", entity.BQKCE));
                }

                if (entity.QMYE != null)
                {
                    commandText += "?,";

                    parameterInsertList.Add(new OleDbParameter("QMYE", entity.QMYE));
                }

                if (!string.IsNullOrEmpty(entity.BY))
                {
                    commandText += "?,";

                    parameterInsertList.Add(new OleDbParameter("BY", entity.BY));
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

                // Trims the final comma from the placeholders, so the example above ends with
                // values (?,?), bound to ZJ and then QMYE.
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += ")";

                // Returns whatever ExecuteCompilation reports for the statement, without changing
                // it.
                return ExecuteCompilation(commandText, parameterInsertList, CommandType.Text);
			}
			catch (System.Exception e)
			{
				throw e;
			}
		}

        /// <summary>
        /// 在数据表SB_SMALL_ZZSSBTESTFB1MX3中更新记录
        /// </summary>
        /// <param name="entity">数据实体</param>
        /// <returns>执行状态</returns>
        public int UpdateSB_SMALL_ZZSSBTESTFB1MX3(SB_SMALL_ZZSSBTESTFB1MX3Entity entity)
        {
			try
			{
                // Unlike insert, update sets all seven non-key columns every time.
                string commandText = "update \"SB_SMALL_ZZSSBTESTFB1MX3\" set ";

                List<OleDbParameter> parameterUpdateList = new List<OleDbParameter>();

                // A null field is written as DBNull.Value, so a field left unset clears that
                // column in the stored row instead of keeping its old value. A caller that wants
                // to change only some fields has to load the row first, for example with
                // QuerySB_SMALL_ZZSSBTESTFB1MX3ByGUID, and then edit it.
                if (entity.QCYE != null)
                {
                    commandText += "\"QCYE\" = ?,";

                    parameterUpdateList.Add(new OleDbParameter("QCYE", entity.QCYE));
                }
                else
                {
                    commandText += "\"QCYE\" = ?,";

                    parameterUpdateList.Add(new OleDbParameter("QCYE", DBNull.Value));
                }

                if (entity.BQFSE != null)
                {
                    commandText += "\"BQFSE\" = ?,";

                    parameterUpdateList.Add(new OleDbParameter("BQFSE", entity.BQFSE));
                }
                else
                {
                    commandText += "\"BQFSE\" = ?,";

                    parameterUpdateList.Add(new OleDbParameter("BQFSE", DBNull.Value));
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

                if (entity.QMYE != null)
                {
                    commandText += "\"QMYE\" = ?,";

                    parameterUpdateList.Add(new OleDbParameter("QMYE", entity.QMYE));
                }
                else
                {
                    commandText += "\"QMYE\" = ?,";

                    parameterUpdateList.Add(new OleDbParameter("QMYE", DBNull.Value));
                }

                // For BY and CZWDBH an empty string is stored as NULL as well, not as an empty
                // string.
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


                // Every branch above appends a column, so there is always a trailing comma to cut
                // here.
                commandText = commandText.Substring(0, commandText.Length - 1);

                // ZJ itself is never changed. It only selects the row, and its parameter is added
                // last to match the final ? in the text.
                commandText += " where \"ZJ\" = ?";

                // This parameter name differs in form from the others, but that has no effect
                // because the placeholder is bound by position.
                parameterUpdateList.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

				return ExecuteCompilation(commandText, parameterUpdateList, CommandType.Text);
			}
			catch (System.Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 在数据表SB_SMALL_ZZSSBTESTFB1MX3中按GUID删除记录
		/// </summary>
		/// <param name="deleteGUID">待删除GUID</param>
		/// <returns>执行状态</returns>
        public int DeleteSB_SMALL_ZZSSBTESTFB1MX3(string deleteGUID)
        {
			try
			{
                // Removes the row or rows whose ZJ equals deleteGUID.
                string commandText = "delete from \"SB_SMALL_ZZSSBTESTFB1MX3\" where \"ZJ\" = ?";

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
        /// 在数据表SB_SMALL_ZZSSBTESTFB1MX3中按CZWDBH删除记录
        /// </summary>
        /// <param name="deleteGUID">待删除CZWDBH</param>
        /// <returns>执行状态</returns>
        public int DeleteSB_SMALL_ZZSSBTESTFB1MX3ByCZWDBH(string deleteGUID)
        {
            try
            {
                // Matches CZWDBH by equality, unlike the substring match in the filter query, and
                // removes every row with that value, which may be more than one. The parameter is
                // named DeleteGUID although it carries a CZWDBH value.
                string commandText = "delete from \"SB_SMALL_ZZSSBTESTFB1MX3\" where \"CZWDBH\" = ?";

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
