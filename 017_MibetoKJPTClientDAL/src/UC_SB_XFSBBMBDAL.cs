/*
 * Reads and writes rows of the UC_SB_BBMB table through OLE DB by building SQL text at runtime and
 * passing it, with a list of OleDbParameter objects, to the inherited ExecuteQuery and
 * ExecuteCompilation helpers. Query methods also pass the entityMap that the constructor fills.
 * The screen, insert and update methods use a column only when its entity field is a non-empty
 * string, or for GXSJ a value other than DateTime.MinValue. Each parameter is added in the same
 * order as its placeholder appears in the SQL, because OLE DB binds parameters by position rather
 * than by name.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// Data access for UC_SB_BBMBEntity rows, built on XFSBaseDAL, whose query and execute helpers
	/// do the database work.
	/// </summary>
	public class UC_SB_XFSBBMBDAL : XFSBaseDAL
	{
		#region 实体映射

		/// <summary>
		/// 实体映射
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();

		/// <summary>
		/// 构造函数
		/// </summary>
		public UC_SB_XFSBBMBDAL()
		{
			// Pairs each of the seven column names with the same name; the dictionary is then
			// handed unchanged to every ExecuteQuery call in this class.
			this.entityMap.Add("GXR", "GXR");
			this.entityMap.Add("GXSJ", "GXSJ");
			this.entityMap.Add("MBBH", "MBBH");
			this.entityMap.Add("MBLB", "MBLB");
			this.entityMap.Add("MBMC", "MBMC");
			this.entityMap.Add("MBNR", "MBNR");
			this.entityMap.Add("ZJ", "ZJ");
		}

		#endregion

		#region 查询

		#region 通过ID查询一个对象

		/// <summary>
		/// 通过ID查询一个对象
		/// </summary>
		/// <param name="queryGUID">GUID</param>
		/// <returns></returns>
		public UC_SB_BBMBEntity QueryUC_SB_BBMBByGUID(string queryGUID)
		{
			try
			{
				string searchSql = "select * from [UC_SB_BBMB] where [ZJ] = @QueryGUID";
				List<OleDbParameter> sqlParameterList = new List<OleDbParameter>();
				sqlParameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));

				// ZJ is matched exactly here, unlike the substring match ScreenUC_SB_BBMB uses for
				// it, so at most the first matching row is returned.
				List<UC_SB_BBMBEntity> queryList = base.ExecuteQuery<UC_SB_BBMBEntity>(searchSql, sqlParameterList, CommandType.Text, this.entityMap);

				if (queryList.Count > 0)
				{
					return queryList[0];
				}
				else
				{
					// A missing row gives null rather than an exception, so callers must check the
					// result.
					return null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

		#region 查询所有对象

		/// <summary>
		/// 查询所有对象集合
		/// </summary>
		/// <returns></returns>
		public List<UC_SB_BBMBEntity> QueryUC_SB_BBMBAll()
		{
			try
			{
				string searchSql = "select * from [UC_SB_BBMB]";

				// Uses the ExecuteQuery overload without a parameter list, since the statement has
				// no placeholders.
				List<UC_SB_BBMBEntity> queryList = base.ExecuteQuery<UC_SB_BBMBEntity>(searchSql, CommandType.Text, this.entityMap);
				if (queryList.Count > 0)
				{
					return queryList;
				}
				else
				{
					// An empty table gives null, not an empty list.
					return null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

		#region 动态查询UC_SB_BBMB的数据

		/// <summary>
		/// 动态查询UC_SB_BBMB的数据
		/// </summary>
		/// <param name="entity">动态查询条件实体，实体中有值字段，动态组合sql进行查询</param>
		/// <returns></returns>
		public List<UC_SB_BBMBEntity> ScreenUC_SB_BBMB(UC_SB_BBMBEntity entity)
		{
			try
			{
				List<OleDbParameter> sqlParameterList = new List<OleDbParameter>();
				// The constant true condition lets every optional filter below be appended
				// uniformly with a leading " and ", whether or not an earlier filter was added.
				string searchSql = "select * from [UC_SB_BBMB] where 1=1";
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					// Text filters match anywhere in the column; for example GXR "ab" becomes
					// [GXR] like '%'+@GXR+'%' and matches "xaby".
					searchSql += " and [GXR] like '%'+@GXR+'%'";
					sqlParameterList.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
				{
					// Unlike the text fields, GXSJ is compared for exact equality, using the value
					// formatted as a "yyyy/MM/dd HH:mm:ss" string.
					searchSql += " and [GXSJ] = @GXSJ";
					sqlParameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
				}
				if (!string.IsNullOrEmpty(entity.MBBH))
				{
					searchSql += " and [MBBH] like '%'+@MBBH+'%'";
					sqlParameterList.Add(new OleDbParameter("@MBBH", entity.MBBH));
				}
				if (!string.IsNullOrEmpty(entity.MBLB))
				{
					searchSql += " and [MBLB] like '%'+@MBLB+'%'";
					sqlParameterList.Add(new OleDbParameter("@MBLB", entity.MBLB));
				}
				if (!string.IsNullOrEmpty(entity.MBMC))
				{
					searchSql += " and [MBMC] like '%'+@MBMC+'%'";
					sqlParameterList.Add(new OleDbParameter("@MBMC", entity.MBMC));
				}
				if (!string.IsNullOrEmpty(entity.MBNR))
				{
					searchSql += " and [MBNR] like '%'+@MBNR+'%'";
					sqlParameterList.Add(new OleDbParameter("@MBNR", entity.MBNR));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					searchSql += " and [ZJ] like '%'+@ZJ+'%'";
					// ZJ is matched as a substring here too, so a partial key can return several
					// rows.
					sqlParameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}

				List<UC_SB_BBMBEntity> queryList = base.ExecuteQuery<UC_SB_BBMBEntity>(searchSql, sqlParameterList, CommandType.Text, this.entityMap);
				if (queryList.Count > 0)
				{
					return queryList;
				}
				else
				{
					// As with the other queries, no matching rows gives null; an entity with every
					// field empty leaves only "where 1=1" and so returns the whole table.
					return null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

		#endregion

		#region 向数据框中插入对象

		/// <summary>
		/// 向数据表UC_SB_BBMB中插入一个对象
		/// </summary>
		/// <param name="entity">UC_SB_BBMB</param>
		/// <returns></returns>
		public int InsertUC_SB_BBMB(UC_SB_BBMBEntity entity)
		{
			try
			{
				// The statement is built in two passes over the same conditions, first the column
				// list and then the values, so that the two lists stay aligned.
				string executeSql = "insert into [UC_SB_BBMB](";

				if (!string.IsNullOrEmpty(entity.GXR))
				{
					executeSql += "[GXR],";
				}
				// A GXSJ left at DateTime.MinValue is not inserted.
				if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
				{
					executeSql += "[GXSJ],";
				}
				if (!string.IsNullOrEmpty(entity.MBBH))
				{
					executeSql += "[MBBH],";
				}
				if (!string.IsNullOrEmpty(entity.MBLB))
				{
					executeSql += "[MBLB],";
				}
				if (!string.IsNullOrEmpty(entity.MBMC))
				{
					executeSql += "[MBMC],";
				}
				if (!string.IsNullOrEmpty(entity.MBNR))
				{
					executeSql += "[MBNR],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					executeSql += "[ZJ],";
				}

				// Drops the trailing comma left by the last column appended.
				executeSql = executeSql.Substring(0, executeSql.Length - 1);
				executeSql += ") values (";

				// Parameters are added during the values pass in column order; for GXR "a" and ZJ
				// "k" the result is insert into [UC_SB_BBMB]([GXR],[ZJ]) values (@GXR,@ZJ) with
				// two parameters.
				List<OleDbParameter> sqlParameterList = new List<OleDbParameter>();

				if (!string.IsNullOrEmpty(entity.GXR))
				{
					executeSql += "@GXR,";
					sqlParameterList.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
				{
					executeSql += "@GXSJ,";
					sqlParameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
				}
				if (!string.IsNullOrEmpty(entity.MBBH))
				{
					executeSql += "@MBBH,";
					sqlParameterList.Add(new OleDbParameter("@MBBH", entity.MBBH));
				}
				if (!string.IsNullOrEmpty(entity.MBLB))
				{
					executeSql += "@MBLB,";
					sqlParameterList.Add(new OleDbParameter("@MBLB", entity.MBLB));
				}
				if (!string.IsNullOrEmpty(entity.MBMC))
				{
					executeSql += "@MBMC,";
					sqlParameterList.Add(new OleDbParameter("@MBMC", entity.MBMC));
				}
				if (!string.IsNullOrEmpty(entity.MBNR))
				{
					executeSql += "@MBNR,";
					sqlParameterList.Add(new OleDbParameter("@MBNR", entity.MBNR));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					executeSql += "@ZJ,";
					sqlParameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}

				// Drops the trailing comma after the last placeholder before closing the values
				// list.
				executeSql = executeSql.Substring(0, executeSql.Length - 1);
				executeSql += ")";

				// Returns whatever integer ExecuteCompilation gives back, without inspecting it.
				int executeResault = base.ExecuteCompilation(executeSql, sqlParameterList, CommandType.Text);
				return executeResault;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

		#region 更新数据框

		/// <summary>
		/// 更新数据表UC_SB_BBMB中的一个对象
		/// </summary>
		/// <param name="entity">UC_SB_BBMB</param>
		/// <returns></returns>
		public int UpdateUC_SB_BBMB(UC_SB_BBMBEntity entity)
		{
			try
			{
				// Only non-empty fields are written, so an empty string or null in the entity
				// cannot clear a stored value; ZJ is never set, only used as the key.
				string executeSql = "update [UC_SB_BBMB] set ";

				List<OleDbParameter> sqlParameterList = new List<OleDbParameter>();

				if (!string.IsNullOrEmpty(entity.GXR))
				{
					executeSql += "GXR = @GXR,";
					sqlParameterList.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				// A GXSJ left at DateTime.MinValue leaves the stored value unchanged.
				if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
				{
					executeSql += "GXSJ = @GXSJ,";
					sqlParameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
				}
				if (!string.IsNullOrEmpty(entity.MBBH))
				{
					executeSql += "MBBH = @MBBH,";
					sqlParameterList.Add(new OleDbParameter("@MBBH", entity.MBBH));
				}
				if (!string.IsNullOrEmpty(entity.MBLB))
				{
					executeSql += "MBLB = @MBLB,";
					sqlParameterList.Add(new OleDbParameter("@MBLB", entity.MBLB));
				}
				if (!string.IsNullOrEmpty(entity.MBMC))
				{
					executeSql += "MBMC = @MBMC,";
					sqlParameterList.Add(new OleDbParameter("@MBMC", entity.MBMC));
				}
				if (!string.IsNullOrEmpty(entity.MBNR))
				{
					executeSql += "MBNR = @MBNR,";
					sqlParameterList.Add(new OleDbParameter("@MBNR", entity.MBNR));
				}

				// Drops the trailing comma after the last assignment, before the where clause is
				// appended.
				executeSql = executeSql.Substring(0, executeSql.Length - 1);
				executeSql += " where ZJ = @ZJ";
				// The key parameter is added last because @ZJ is the last placeholder in the
				// statement.
				sqlParameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));

				int executeResault = base.ExecuteCompilation(executeSql, sqlParameterList, CommandType.Text);

				return executeResault;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

		#region 删除数据框中的对象

		/// <summary>
		/// 通过主键删除数据表UC_SB_BBMB中的一个对象
		/// </summary>
		/// <param name="deleteGUID">GUID</param>
		/// <returns></returns>
		public int DeleteUC_SB_BBMB(string deleteGUID)
		{
			try
			{
				// Deletes by exact key match on ZJ; the count returned by ExecuteCompilation is
				// passed straight to the caller.
				string executeSql = "delete from [UC_SB_BBMB] where [ZJ] = @DeleteGUID";

				List<OleDbParameter> sqlParameterList = new List<OleDbParameter>();
				sqlParameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

				int executeResault = base.ExecuteCompilation(executeSql, sqlParameterList, CommandType.Text);

				return executeResault;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion
	}
}
