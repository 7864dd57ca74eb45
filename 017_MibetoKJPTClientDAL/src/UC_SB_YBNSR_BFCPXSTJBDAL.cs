/*
 * Reads and writes rows of the UC_SB_YBNSR_BFCPXSTJB table over OleDb. It hands SQL text and
 * parameter lists to the ExecuteQuery and ExecuteCompilation methods inherited from VATBaseDAL.
 * Lookup and one delete key on the ZJ column, and a second delete keys on CZWDBH. Insert and the
 * filter search build their SQL from whichever entity fields are filled in, while update writes
 * every column. All three query methods return null rather than an empty list when nothing
 * matches, and all pass the same entityMap, filled once in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
	public class UC_SB_YBNSR_BFCPXSTJBDAL : VATBaseDAL
	{
		//实体类属性与数据表列名的映射
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();

		/// <summary>
		/// 构造函数
		/// </summary>
		public UC_SB_YBNSR_BFCPXSTJBDAL()
		{
			// The seven entries cover every column the SQL in this class touches; ZJ is the key
			// used by the lookup, the update and the delete by GUID.
			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("XSE", "XSE");
			entityMap.Add("XSSL", "XSSL");
			entityMap.Add("ZJ", "ZJ");
		}

		/// <summary>
		///  查询UC_SB_YBNSR_BFCPXSTJB实体
		/// </summary>
		/// <param name="queryGUID">UC_SB_YBNSR_BFCPXSTJB实体GUID</param>
		/// <returns>成功查询到UC_SB_YBNSR_BFCPXSTJB实体返回UC_SB_YBNSR_BFCPXSTJB实体，失败返回null</returns>
		public UC_SB_YBNSR_BFCPXSTJBEntity QueryUC_SB_YBNSR_BFCPXSTJBByGUID(string queryGUID)
		{
			try
			{
				// Matches on the key column ZJ, and only the first matching row is returned below.
				string sqlString = "select * from [UC_SB_YBNSR_BFCPXSTJB] where [ZJ] = @QueryGUID";

				List<OleDbParameter> parm = new List<OleDbParameter>();
				parm.Add(new OleDbParameter("@QueryGUID", queryGUID));

				List<UC_SB_YBNSR_BFCPXSTJBEntity> result = ExecuteQuery<UC_SB_YBNSR_BFCPXSTJBEntity>(sqlString, parm, System.Data.CommandType.Text, entityMap);

				// An unmatched GUID yields an empty list, which is turned into null here.
				if (result.Count > 0)
				{
					return (UC_SB_YBNSR_BFCPXSTJBEntity)result[0];
				}
				else
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 查询UC_SB_YBNSR_BFCPXSTJB实体集合
		/// </summary>
		/// <returns>返回UC_SB_YBNSR_BFCPXSTJB实体集合</returns>
		public List<UC_SB_YBNSR_BFCPXSTJBEntity> QueryUC_SB_YBNSR_BFCPXSTJBAll()
		{
			try
			{
				string sqlString = "select * from [UC_SB_YBNSR_BFCPXSTJB]";

				List<UC_SB_YBNSR_BFCPXSTJBEntity> result = ExecuteQuery<UC_SB_YBNSR_BFCPXSTJBEntity>(sqlString, System.Data.CommandType.Text, entityMap);

				// Callers get null, not an empty list, when the table has no rows, so they must
				// check for null before iterating.
				if (result.Count > 0)
				{
					return result;
				}
				else
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 根据输入条件，查询UC_SB_YBNSR_BFCPXSTJB
		/// </summary>
		/// <param name="entity">UC_SB_YBNSR_BFCPXSTJB实体</param>
        /// <returns>成功查询到UC_SB_YBNSR_BFCPXSTJB实体返回UC_SB_YBNSR_BFCPXSTJB实体集合，失败返回null</returns>
		public List<UC_SB_YBNSR_BFCPXSTJBEntity> ScreenUC_SB_YBNSR_BFCPXSTJB(UC_SB_YBNSR_BFCPXSTJBEntity entity)
		{
			try
			{
				List<OleDbParameter> parm = new List<OleDbParameter>();

				// The always-true 1=1 lets each optional filter below be appended with a leading "
				// and" without tracking whether it is the first condition.
				string condition = "select * from [UC_SB_YBNSR_BFCPXSTJB] where 1=1";

				// Text fields match as substrings via LIKE '%value%', and a null or empty field
				// adds no condition. Parameters are added in the same order as their placeholders
				// appear, which OleDb relies on because it binds parameters by position.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					condition += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					parm.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					condition += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					parm.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					condition += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					parm.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				// CZWDXH is compared for equality rather than with LIKE, and only its null check
				// decides whether it filters.
				if(entity.CZWDXH != null)
				{
					condition += " and [CZWDXH] = @CZWDXH";
					parm.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.XSE))
				{
					condition += " and [XSE] like '%'+@XSE+'%'";
					parm.Add(new OleDbParameter("@XSE", entity.XSE));
				}
				if (!string.IsNullOrEmpty(entity.XSSL))
				{
					condition += " and [XSSL] like '%'+@XSSL+'%'";
					parm.Add(new OleDbParameter("@XSSL", entity.XSSL));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					condition += " and [ZJ] like '%'+@ZJ+'%'";
					parm.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}

                // Example: BBXMMC = "A" and CZWDXH = 3 give "... where 1=1 and [BBXMMC] like
                // '%'+@BBXMMC+'%' and [CZWDXH] = @CZWDXH order by [CZWDXH]", with the two
                // parameters in that order.
                condition += " order by [CZWDXH]";

				List<UC_SB_YBNSR_BFCPXSTJBEntity> result = ExecuteQuery<UC_SB_YBNSR_BFCPXSTJBEntity>(condition, parm, System.Data.CommandType.Text, entityMap);

				// An empty result becomes null, as in the other query methods.
				if (result.Count > 0)
				{
					return result;
				}
				else
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 根据UC_SB_YBNSR_BFCPXSTJB实体新增一条数据
		/// </summary>
		/// <param name="entity">UC_SB_YBNSR_BFCPXSTJB实体</param>
		/// <returns>大于0，成功；小于0，失败</returns>
		public int InsertUC_SB_YBNSR_BFCPXSTJB(UC_SB_YBNSR_BFCPXSTJBEntity entity)
		{
			try
			{
				// The column list is built in this pass and the placeholder list in a second pass
				// with identical checks, so each column lines up with its placeholder and its
				// parameter.
				string condition = "insert into [UC_SB_YBNSR_BFCPXSTJB](";
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					condition += "[BBXMBM],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					condition += "[BBXMMC],";
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					condition += "[CZWDBH],";
				}
				if (entity.CZWDXH != null)
				{
					condition += "[CZWDXH],";
				}
				if (!string.IsNullOrEmpty(entity.XSE))
				{
					condition += "[XSE],";
				}
				if (!string.IsNullOrEmpty(entity.XSSL))
				{
					condition += "[XSSL],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					condition += "[ZJ],";
				}
				// Drops the trailing comma left after the last appended column.
				condition = condition.Substring(0, condition.Length - 1);

				condition += ") values (";

				List<OleDbParameter> parm = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					condition += "@BBXMBM,";
					parm.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					condition += "@BBXMMC,";
					parm.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					condition += "@CZWDBH,";
					parm.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH != null)
				{
					condition += "@CZWDXH,";
					parm.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.XSE))
				{
					condition += "@XSE,";
					parm.Add(new OleDbParameter("@XSE", entity.XSE));
				}
				if (!string.IsNullOrEmpty(entity.XSSL))
				{
					condition += "@XSSL,";
					parm.Add(new OleDbParameter("@XSSL", entity.XSSL));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					condition += "@ZJ,";
					parm.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				// Trims the last placeholder's comma. Example: with only BBXMBM and ZJ set, the
				// statement is "insert into [UC_SB_YBNSR_BFCPXSTJB]([BBXMBM],[ZJ]) values
				// (@BBXMBM,@ZJ)".
				condition = condition.Substring(0, condition.Length - 1);

				condition += ")";

				// Returns whatever ExecuteCompilation reports for the statement.
				return ExecuteCompilation(condition, parm, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 根据UC_SB_YBNSR_BFCPXSTJB实体修改一条数据
		/// </summary>
		/// <param name="entity">UC_SB_YBNSR_BFCPXSTJB实体</param>
		/// <returns>大于0，成功；小于0，失败</returns>
		public int UpdateUC_SB_YBNSR_BFCPXSTJB(UC_SB_YBNSR_BFCPXSTJBEntity entity)
		{
			try
			{
				string condition = "update [UC_SB_YBNSR_BFCPXSTJB] set ";

				List<OleDbParameter> parm = new List<OleDbParameter>();
				// Unlike insert, every non-key column is always written: a null or empty field is
				// sent as DBNull, so any value left unset on the entity clears that column in the
				// row.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					condition += "[BBXMBM] = @BBXMBM,";
					parm.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				else
				{
					condition += "[BBXMBM] = @BBXMBM,";
					parm.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					condition += "[BBXMMC] = @BBXMMC,";
					parm.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				else
				{
					condition += "[BBXMMC] = @BBXMMC,";
					parm.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					condition += "[CZWDBH] = @CZWDBH,";
					parm.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				else
				{
					condition += "[CZWDBH] = @CZWDBH,";
					parm.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}
				if (entity.CZWDXH != null)
				{
					condition += "[CZWDXH] = @CZWDXH,";
					parm.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				else
				{
					condition += "[CZWDXH] = @CZWDXH,";
					parm.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.XSE))
				{
					condition += "[XSE] = @XSE,";
					parm.Add(new OleDbParameter("@XSE", entity.XSE));
				}
				else
				{
					condition += "[XSE] = @XSE,";
					parm.Add(new OleDbParameter("@XSE", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.XSSL))
				{
					condition += "[XSSL] = @XSSL,";
					parm.Add(new OleDbParameter("@XSSL", entity.XSSL));
				}
				else
				{
					condition += "[XSSL] = @XSSL,";
					parm.Add(new OleDbParameter("@XSSL", DBNull.Value));
				}
				// Removes the comma after the XSSL assignment, the last item in the set list.
				condition = condition.Substring(0, condition.Length - 1);

				// ZJ is never updated, only matched; its parameter is added last because its
				// placeholder comes last in the statement.
				condition += " where ZJ = @ZJ";
				parm.Add(new OleDbParameter("@ZJ", entity.ZJ));

				return ExecuteCompilation(condition, parm, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 根据UC_SB_YBNSR_BFCPXSTJB实体删除一条数据
		/// </summary>
		/// <param name="deleteGUID">GUID</param>
		/// <returns>大于0，成功；小于0，失败</returns>
		public int DeleteUC_SB_YBNSR_BFCPXSTJB(string deleteGUID)
		{
			try
			{
				// Removes the rows whose key ZJ equals the given GUID.
				string sqlString = "delete from [UC_SB_YBNSR_BFCPXSTJB] where [ZJ] = @DeleteGUID";

				List<OleDbParameter> parmList = new List<OleDbParameter>();
				parmList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

				return ExecuteCompilation(sqlString, parmList, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 根据CZWDBH删除数据
		/// </summary>
		/// <param name="CZWDBH">CZWDBH</param>
		/// <returns>大于0，成功；小于0，失败</returns>
		public int DeleteUC_SB_YBNSR_BFCPXSTJBByCZWDBH(string CZWDBH)
		{
			try
			{
				// Removes every row with this CZWDBH, which may be several rows rather than one.
				string sqlString = "delete from [UC_SB_YBNSR_BFCPXSTJB] where [CZWDBH] = @CZWDBH";

				List<OleDbParameter> parmList = new List<OleDbParameter>();
				parmList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

				return ExecuteCompilation(sqlString, parmList, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
