/*
 * Maps rows of table SB_WHSYJSF_WHSYJSFSBB to SB_WHSYJSF_WHSYJSFSBBEntity objects, and turns
 * entity values into parameterised OleDb SQL for reads, filtered searches, inserts, updates and
 * deletes. Every method builds its SQL text together with an ordered list of OleDbParameter
 * objects, then passes both to the inherited ExecuteQuery (reads) or ExecuteCompilation (writes).
 * The only shared state is entityMap, which the constructor fills once and which goes with every
 * read. Because OleDb binds '?' placeholders by position, each method adds its parameters in the
 * same order as its placeholders appear.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
	/// <summary>
	/// SB_WHSYJSF_WHSYJSFSBB数据访问实现类
	/// </summary>
	public class SB_WHSYJSF_WHSYJSFSBBDAL:BaseDAL
	{
		#region 构造函数

		/// <summary>
		/// Fills the column map that every read passes to ExecuteQuery. The field initializer runs
		/// before this body, so the dictionary already exists here.
		/// </summary>
		public SB_WHSYJSF_WHSYJSFSBBDAL()
		{
			// Each of the nine columns is paired with the same name. Adding a key twice would make
			// Dictionary.Add throw ArgumentException, so the whole DAL could not be constructed.
			entityMap.Add("ZJ", "ZJ");
		    entityMap.Add("CZWDBH", "CZWDBH");
		    entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("BBXMMC2", "BBXMMC2");
            entityMap.Add("BBXMMC3", "BBXMMC3");
            entityMap.Add("BYQS", "BYQS");
            entityMap.Add("BNLJ", "BNLJ");
        }

		#endregion

		#region 数据实体映射

		/// <summary>
		/// 数据实体映射
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();

		#endregion

		#region 自定义方法

		/// <summary>
		/// 通过SB_WHSYJSF_WHSYJSFSBBEntity获取SB_WHSYJSF_WHSYJSFSBBEntity
		/// </summary>
		/// <param name="queryGUID">GUID</param>
		/// <returns>SB_WHSYJSF_WHSYJSFSBBEntity</returns>
		public SB_WHSYJSF_WHSYJSFSBBEntity QuerySB_WHSYJSF_WHSYJSFSBBByGUID(string queryGUID)
		{
			// Reads the row whose ZJ equals queryGUID. Returns that row, or null when nothing
			// matches.
			try
			{
				string query = "select * from SB_WHSYJSF_WHSYJSFSBB where ZJ = ?";
				List<OleDbParameter> nullList = new List<OleDbParameter>();
				// The parameter name "QueryGUID" does not match the column; OleDb binds by
				// position, so only the single '?' matters.
				nullList.Add(new OleDbParameter("QueryGUID", queryGUID));
				List<SB_WHSYJSF_WHSYJSFSBBEntity> resultDT = ExecuteQuery<SB_WHSYJSF_WHSYJSFSBBEntity>(query, nullList, CommandType.Text, entityMap);
		
				// Only the first row is returned. If several rows shared a ZJ value, the others
				// are dropped.
				if (resultDT.Count > 0)
				{
					return resultDT[0];
				}
	
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 获取全部SB_WHSYJSF_WHSYJSFSBBEntity
		/// </summary>
		/// <returns>SB_WHSYJSF_WHSYJSFSBBEntity</returns>
		public List<SB_WHSYJSF_WHSYJSFSBBEntity> QuerySB_WHSYJSF_WHSYJSFSBBAll()
		{
			// Reads every row of the table. There is no order by, so row order depends on the
			// database.
			try
			{
				string query = "select * from SB_WHSYJSF_WHSYJSFSBB";
				List<SB_WHSYJSF_WHSYJSFSBBEntity> resultDT = ExecuteQuery<SB_WHSYJSF_WHSYJSFSBBEntity>(query, CommandType.Text, entityMap);
		
				// Returns null rather than an empty list when the table is empty, so callers must
				// check for null before iterating.
				if (resultDT.Count > 0)
				{
					return resultDT;
				}
	
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 通过过滤条件查询SB_WHSYJSF_WHSYJSFSBBEntity
		/// </summary>
		/// <param name="entity">SB_WHSYJSF_WHSYJSFSBBEntity</param>
		/// <returns>SB_WHSYJSF_WHSYJSFSBBEntity</returns>
		public List<SB_WHSYJSF_WHSYJSFSBBEntity> ScreenSB_WHSYJSF_WHSYJSFSBB(SB_WHSYJSF_WHSYJSFSBBEntity entity)
		{
			// Builds a search from whichever fields of entity are set. Fields left unset are
			// simply not filtered on. The entity itself must not be null, since its properties are
			// read directly.
			try
			{
				List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
				// "where 1=1" is always true. It lets every filter below start with " and" without
				// tracking whether it is the first condition.
				string query = "select * from SB_WHSYJSF_WHSYJSFSBB where 1=1";

				if (!string.IsNullOrEmpty(entity.ZJ))
				{
				    query += " and ZJ = ?";
					oleDbParameterList.Add(new OleDbParameter("ZJ", entity.ZJ));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
				    query += " and CZWDBH = ?";
					oleDbParameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
				}
			    // CZWDXH, BYQS and BNLJ are tested only against null, so any non-null value,
			    // including zero, becomes a filter. The string fields treat both null and "" as no
			    // filter.
			    if (entity.CZWDXH != null)
			    {
			        query += " and CZWDXH = ?";
			        oleDbParameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
			    if (!string.IsNullOrEmpty(entity.BBXMBM))
			    {
			        // The SQL || operator wraps the bound value in '%' wildcards, giving a
			        // contains match. For example, BBXMBM "12" matches the stored value "A12B".
			        // The four text columns use this; the other fields need an exact match.
			        query += " and BBXMBM like '%'||?||'%'";
			        oleDbParameterList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
			    }
			    if (!string.IsNullOrEmpty(entity.BBXMMC1))
			    {
			        query += " and BBXMMC1 like '%'||?||'%'";
			        oleDbParameterList.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
			    }
			    if (!string.IsNullOrEmpty(entity.BBXMMC2))
			    {
			        query += " and BBXMMC2 like '%'||?||'%'";
			        oleDbParameterList.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
			    }
			    if (!string.IsNullOrEmpty(entity.BBXMMC3))
			    {
			        query += " and BBXMMC3 like '%'||?||'%'";
			        oleDbParameterList.Add(new OleDbParameter("BBXMMC3", entity.BBXMMC3));
			    }
			    if (entity.BYQS != null)
			    {
			        query += " and BYQS = ?";
			        oleDbParameterList.Add(new OleDbParameter("BYQS",entity.BYQS));
			    }
			    if (entity.BNLJ != null)
			    {
			        query += " and BNLJ = ?";
			        oleDbParameterList.Add(new OleDbParameter("BNLJ", entity.BNLJ));
			    }

			    // Example: with only CZWDBH "A" and BYQS set, the query becomes "select * from
			    // SB_WHSYJSF_WHSYJSFSBB where 1=1 and CZWDBH = ? and BYQS = ? order by CZWDXH",
			    // with two parameters in that order.
			    query += " order by CZWDXH";

			    List<SB_WHSYJSF_WHSYJSFSBBEntity> resultDT = ExecuteQuery<SB_WHSYJSF_WHSYJSFSBBEntity>(query, oleDbParameterList, CommandType.Text, entityMap);

				// As with the other reads, no match gives null, not an empty list.
				if (resultDT.Count > 0)
				{
					return resultDT;
				}

				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 插入SB_WHSYJSF_WHSYJSFSBBEntity
		/// </summary>
		/// <param name="entity">SB_WHSYJSF_WHSYJSFSBBEntity</param>
		/// <returns>操作记录数</returns>
		public int InsertSB_WHSYJSF_WHSYJSFSBB(SB_WHSYJSF_WHSYJSFSBBEntity entity)
		{
			try
			{
				// Inserts only the fields that are set, so unset columns get whatever the table
				// supplies for omitted columns. The column list and the value list come from two
				// separate chains of identical tests.
				string commandText = "insert into SB_WHSYJSF_WHSYJSFSBB(";

			    if (!string.IsNullOrEmpty(entity.ZJ))
			    {
			        commandText += "ZJ,";
			    }
			    if (!string.IsNullOrEmpty(entity.CZWDBH))
			    {
			        commandText += "CZWDBH,";
			    }
			    if (entity.CZWDXH != null)
			    {
			        commandText += "CZWDXH,";
            }
			    if (!string.IsNullOrEmpty(entity.BBXMBM))
			    {
			        commandText += "BBXMBM,";
			    }
			    if (!string.IsNullOrEmpty(entity.BBXMMC1))
			    {
			        commandText += "BBXMMC1,";
			    }
			    if (!string.IsNullOrEmpty(entity.BBXMMC2))
			    {
			        commandText += "BBXMMC2,";
			    }
			    if (!string.IsNullOrEmpty(entity.BBXMMC3))
			    {
			        commandText += "BBXMMC3,";
			    }
			    if (entity.BYQS != null)
			    {
			        commandText += "BYQS,";
			    }
			    if (entity.BNLJ != null)
			    {
			        commandText += "BNLJ,";
			    }
			    // Removes the trailing comma after the last column name. This assumes at least one
			    // field was set; otherwise the cut would remove the opening parenthesis instead.
			    commandText = commandText.Substring(0, commandText.Length - 1);

			    commandText = commandText + ") values (";

			    // The tests below must keep the same conditions and order as the column list
			    // above, so that the nth '?' and the nth parameter belong to the nth column.
			    var oleDbParameterList = new List<OleDbParameter>();

			    if (!string.IsNullOrEmpty(entity.ZJ))
			    {
			        commandText += "?,";
			        oleDbParameterList.Add(new OleDbParameter("ZJ", entity.ZJ));
			    }
			    if (!string.IsNullOrEmpty(entity.CZWDBH))
			    {
			        commandText += "?,";
			        oleDbParameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
			    }
			    if (entity.CZWDXH != null)
			    {
			        commandText += "?,";
			        oleDbParameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
			    }
			    if (!string.IsNullOrEmpty(entity.BBXMBM))
			    {
			        commandText += "?,";
			        oleDbParameterList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
			    }
			    if (!string.IsNullOrEmpty(entity.BBXMMC1))
			    {
			        commandText += "?,";
			        oleDbParameterList.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
			    }
			    if (!string.IsNullOrEmpty(entity.BBXMMC2))
			    {
			        commandText += "?,";
			        oleDbParameterList.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
			    }
			    if (!string.IsNullOrEmpty(entity.BBXMMC3))
			    {
			        commandText += "?,";
			        oleDbParameterList.Add(new OleDbParameter("BBXMMC3", entity.BBXMMC3));
			    }
			    if (entity.BYQS != null)
			    {
			        commandText += "?,";
			        oleDbParameterList.Add(new OleDbParameter("BYQS", entity.BYQS));
			    }
			    if (entity.BNLJ != null)
			    {
			        commandText += "?,";
			        oleDbParameterList.Add(new OleDbParameter("BNLJ", entity.BNLJ));
			    }

			    // Example: with only ZJ and BYQS set, the text is now "insert into
			    // SB_WHSYJSF_WHSYJSFSBB(ZJ,BYQS) values (?,?" after the trailing comma is dropped.
			    // The ")" is appended next, and two parameters are bound.
			    commandText = commandText.Substring(0, commandText.Length - 1);

			    commandText = commandText + ")";

				// Returns whatever ExecuteCompilation reports; the method's own doc comment calls
				// this the number of affected records.
				return ExecuteCompilation(commandText, oleDbParameterList, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 更新SB_WHSYJSF_WHSYJSFSBBEntity
		/// </summary>
		/// <param name="entity">SB_WHSYJSF_WHSYJSFSBBEntity</param>
		/// <returns>操作记录数</returns>
		public int UpdateSB_WHSYJSF_WHSYJSFSBB(SB_WHSYJSF_WHSYJSFSBBEntity entity)
		{
			try
			{
				// Unlike insert, update writes all eight non-key columns every time. Any field
				// left null or empty is stored as DBNull, which clears the existing value, so
				// callers must pass a fully populated entity.
				string commandText = "update SB_WHSYJSF_WHSYJSFSBB set ";

				List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "CZWDBH = ?,";
                    oleDbParameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // Empty or null values still add "= ?" but bind DBNull.Value, so the number of
                    // placeholders stays fixed at eight plus the key.
                    commandText += "CZWDBH = ?,";
                    oleDbParameterList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    commandText += "CZWDXH = ?,";
                    oleDbParameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    commandText += "CZWDXH = ?,";
                    oleDbParameterList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += "BBXMBM = ?,";
                    oleDbParameterList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    commandText += "BBXMBM = ?,";
                    oleDbParameterList.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    commandText += "BBXMMC1 = ?,";
                    oleDbParameterList.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                else
                {
                    commandText += "BBXMMC1 = ?,";
                    oleDbParameterList.Add(new OleDbParameter("BBXMMC1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    commandText += "BBXMMC2 = ?,";
                    oleDbParameterList.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
                }
                else
                {
                    commandText += "BBXMMC2 = ?,";
                    oleDbParameterList.Add(new OleDbParameter("BBXMMC2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC3))
                {
                    commandText += "BBXMMC3 = ?,";
                    oleDbParameterList.Add(new OleDbParameter("BBXMMC3", entity.BBXMMC3));
                }
                else
                {
                    commandText += "BBXMMC3 = ?,";
                    oleDbParameterList.Add(new OleDbParameter("BBXMMC3", DBNull.Value));
                }
                if (entity.BYQS != null)
                {
                    commandText += "BYQS = ?,";
                    oleDbParameterList.Add(new OleDbParameter("BYQS", entity.BYQS));
                }
                else
                {
                    commandText += "BYQS = ?,";
                    oleDbParameterList.Add(new OleDbParameter("BYQS", DBNull.Value));
                }
                if (entity.BNLJ != null)
                {
                    commandText += "BNLJ = ?,";
                    oleDbParameterList.Add(new OleDbParameter("BNLJ", entity.BNLJ));
                }
                else
                {
                    commandText += "BNLJ = ?,";
                    oleDbParameterList.Add(new OleDbParameter("BNLJ", DBNull.Value));
                }

			    // Every branch above appends a trailing comma, so there is always exactly one to
			    // remove here.
			    commandText = commandText.Substring(0, commandText.Length - 1);

                // string.Format has no arguments here, so the text is appended unchanged.
                commandText = commandText + string.Format(" where ZJ = ?");

			    // The key parameter goes last because its '?' is the last placeholder in the
			    // statement. ZJ is not checked for null or empty before binding.
			    oleDbParameterList.Add(new OleDbParameter("ZJ", entity.ZJ));

				return ExecuteCompilation(commandText, oleDbParameterList, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 删除SB_WHSYJSF_WHSYJSFSBBEntity
		/// </summary>
		/// <param name="deleteGUID">Guid</param>
		/// <returns>删除操作的记录数</returns>
		public int DeleteSB_WHSYJSF_WHSYJSFSBB(string deleteGUID)
		{
			try
			{
				// Deletes by the key column; no matching row is not an error.
				string commandText = "delete from SB_WHSYJSF_WHSYJSFSBB where ZJ = ?";
				List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
				// The name "DeleteGUID" is irrelevant to binding, since OleDb matches the single
				// '?' by position.
				oleDbParameterList.Add(new OleDbParameter("DeleteGUID", deleteGUID));
				return ExecuteCompilation(commandText, oleDbParameterList, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
        /// 根据操作单位编号删除SB_WHSYJSF_WHSYJSFSBBEntity
        /// </summary>
        /// <param name="CZWDBH">操作单位编号</param>
        /// <returns>删除操作的记录数</returns>
        public int DeleteSB_WHSYJSF_WHSYJSFSBBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row with this CZWDBH value, not just one, so the result can be
                // greater than 1.
                string commandText = "delete from SB_WHSYJSF_WHSYJSFSBB where CZWDBH = ?";

                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();

                oleDbParameterList.Add(new OleDbParameter("CZWDBH", CZWDBH));

                // Passes the count that ExecuteCompilation reports for this delete back to the
                // caller.
                return ExecuteCompilation(commandText, oleDbParameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		#endregion

	}
}
