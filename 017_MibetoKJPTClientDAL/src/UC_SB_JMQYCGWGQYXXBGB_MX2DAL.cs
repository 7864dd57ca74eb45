/*
 * Data access for the UC_SB_JMQYCGWGQYXXBGB_MX2 table. It can read one row by ZJ, read all rows,
 * filter rows, insert, update, and delete by ZJ or by CZWDBH. Each method builds SQL text with
 * bracketed column names and a matching list of OleDbParameter objects. It then passes them to the
 * inherited ExecuteQuery, which takes entityMap to turn columns into entity properties, or to
 * ExecuteCompilation, whose int result it returns unchanged. Read methods return null, not an
 * empty list, when nothing matches, and caught exceptions are thrown again to the caller.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Data.SQLite;
namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// Inherits ExecuteQuery and ExecuteCompilation from SDSJBBaseDAL; this class only supplies the
	/// table-specific SQL text, parameters and column map.
	/// </summary>
	public class UC_SB_JMQYCGWGQYXXBGB_MX2DAL : SDSJBBaseDAL
	{
		/// <summary>
    /// Entity的属性和数据库表的字段的对应关系
    /// </summary>
    private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap with twelve entries, each mapping a property name to an identical column
        /// name, before any query can use it. Adding a column means adding an entry here and a
        /// matching branch in the screen, insert and update builders.
        /// </summary>
        public UC_SB_JMQYCGWGQYXXBGB_MX2DAL()
        {

			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("RZRQ_Q", "RZRQ_Q");
			entityMap.Add("RZRQ_Z", "RZRQ_Z");
			entityMap.Add("SFSBH", "SFSBH");
			entityMap.Add("ZGJMGRXM", "ZGJMGRXM");
			entityMap.Add("ZGJNCZD", "ZGJNCZD");
			entityMap.Add("ZJ", "ZJ");
			entityMap.Add("ZW", "ZW");
			entityMap.Add("ZJZL", "ZJZL");

        }
         
		/// <summary>
        ///  根据ZJ(GUID)查询符合条件的UC_SB_JMQYCGWGQYXXBGB_MX2表的记录
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_JMQYCGWGQYXXBGB_MX2Entity QueryUC_SB_JMQYCGWGQYXXBGB_MX2ByGUID( string queryGUID)
        {
            try
            {
				// Matches ZJ exactly, not by substring.
				string strSQL = "select * from [UC_SB_JMQYCGWGQYXXBGB_MX2] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_JMQYCGWGQYXXBGB_MX2Entity> list = ExecuteQuery<UC_SB_JMQYCGWGQYXXBGB_MX2Entity>(strSQL, parameters, CommandType.Text, entityMap);
                // If several rows share the same ZJ, only the first one the query returns is kept;
                // with no match the caller gets null.
                if (list.Count > 0)
                {
                    return list[0];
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
        ///  查询所有的UC_SB_JMQYCGWGQYXXBGB_MX2信息
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_JMQYCGWGQYXXBGB_MX2Entity> QueryUC_SB_JMQYCGWGQYXXBGB_MX2All()
        {
            try
            {
                string strSQL = "select * from [UC_SB_JMQYCGWGQYXXBGB_MX2]";
            
                // Uses the overload without a parameter list because the statement has no
                // placeholders.
                List<UC_SB_JMQYCGWGQYXXBGB_MX2Entity> list = ExecuteQuery<UC_SB_JMQYCGWGQYXXBGB_MX2Entity>(strSQL, CommandType.Text, entityMap);

                // An empty table gives null rather than an empty list, so callers must check for
                // null before iterating.
                if (list.Count > 0)
                {
                    return list;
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
		///  根据条件查询符合条件的UC_SB_JMQYCGWGQYXXBGB_MX2表的记录
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public List<UC_SB_JMQYCGWGQYXXBGB_MX2Entity> ScreenUC_SB_JMQYCGWGQYXXBGB_MX2(UC_SB_JMQYCGWGQYXXBGB_MX2Entity entity)
		{
			try
			{	
				List<OleDbParameter> parameters=new List<OleDbParameter>();
				// The always-true "1=1" lets every optional filter start with " and" without
				// tracking whether it is the first condition. If no field is set, the statement
				// selects every row, sorted.
				string strSQL = "select * from [UC_SB_JMQYCGWGQYXXBGB_MX2] where 1=1";
				// String fields are filtered by substring: the SQL wraps the value in '%' on both
				// sides. For example, CZWDBH "12" matches a stored "A123". A null or empty string
				// adds no filter at all.
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSQL += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					parameters.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
				}
				// CZWDXH is checked only against null and is compared exactly, not with like, so
				// it is the one field that is never a substring match.
				if (entity.CZWDXH != null)
				{
					strSQL += " and [CZWDXH] = @CZWDXH";
					parameters.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					strSQL += " and [GXR] like '%'+@GXR+'%'";
					parameters.Add(new OleDbParameter("@GXR",entity.GXR));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					strSQL += " and [GXSJ] like '%'+@GXSJ+'%'";
					parameters.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
				}
				if (!string.IsNullOrEmpty(entity.RZRQ_Q))
				{
					strSQL += " and [RZRQ_Q] like '%'+@RZRQ_Q+'%'";
					parameters.Add(new OleDbParameter("@RZRQ_Q",entity.RZRQ_Q));
				}
				if (!string.IsNullOrEmpty(entity.RZRQ_Z))
				{
					strSQL += " and [RZRQ_Z] like '%'+@RZRQ_Z+'%'";
					parameters.Add(new OleDbParameter("@RZRQ_Z",entity.RZRQ_Z));
				}
				if (!string.IsNullOrEmpty(entity.SFSBH))
				{
					strSQL += " and [SFSBH] like '%'+@SFSBH+'%'";
					parameters.Add(new OleDbParameter("@SFSBH",entity.SFSBH));
				}
				if (!string.IsNullOrEmpty(entity.ZGJMGRXM))
				{
					strSQL += " and [ZGJMGRXM] like '%'+@ZGJMGRXM+'%'";
					parameters.Add(new OleDbParameter("@ZGJMGRXM",entity.ZGJMGRXM));
				}
				if (!string.IsNullOrEmpty(entity.ZGJNCZD))
				{
					strSQL += " and [ZGJNCZD] like '%'+@ZGJNCZD+'%'";
					parameters.Add(new OleDbParameter("@ZGJNCZD",entity.ZGJNCZD));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					strSQL += " and [ZJ] like '%'+@ZJ+'%'";
					parameters.Add(new OleDbParameter("@ZJ",entity.ZJ));
				}
				if (!string.IsNullOrEmpty(entity.ZW))
				{
					strSQL += " and [ZW] like '%'+@ZW+'%'";
					parameters.Add(new OleDbParameter("@ZW",entity.ZW));
				}
				if (!string.IsNullOrEmpty(entity.ZJZL))
				{
					strSQL += " and [ZJZL] like '%'+@ZJZL+'%'";
					parameters.Add(new OleDbParameter("@ZJZL",entity.ZJZL));
				}
				// Rows come back ordered by CZWDXH. The ORDER BY must stay after every appended
				// condition.
				strSQL += " order by [CZWDXH]";
				List<UC_SB_JMQYCGWGQYXXBGB_MX2Entity> list = ExecuteQuery<UC_SB_JMQYCGWGQYXXBGB_MX2Entity>(strSQL, parameters, CommandType.Text, entityMap);

				// As in the other read methods, a filter that matches nothing returns null instead
				// of an empty list.
				if (list.Count > 0)
				{
					return list;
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
		/// 新增UC_SB_JMQYCGWGQYXXBGB_MX2表
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int InsertUC_SB_JMQYCGWGQYXXBGB_MX2(UC_SB_JMQYCGWGQYXXBGB_MX2Entity entity)
		{
			try
			{
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				// Builds the column list and the value list in two separate passes that test
				// identical conditions in identical order. If one pass changes without the other,
				// the number or order of columns and values no longer match. Null or empty fields
				// are left out entirely, so the database decides what those columns hold.
				string strSQL = "insert into [UC_SB_JMQYCGWGQYXXBGB_MX2](";
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSQL += "[CZWDBH]" + ",";
				}
				if (entity.CZWDXH != null)
				{
					strSQL += "[CZWDXH]" + ",";
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					strSQL += "[GXR]" + ",";
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					strSQL += "[GXSJ]" + ",";
				}
				if (!string.IsNullOrEmpty(entity.RZRQ_Q))
				{
					strSQL += "[RZRQ_Q]" + ",";
				}
				if (!string.IsNullOrEmpty(entity.RZRQ_Z))
				{
					strSQL += "[RZRQ_Z]" + ",";
				}
				if (!string.IsNullOrEmpty(entity.SFSBH))
				{
					strSQL += "[SFSBH]" + ",";
				}
				if (!string.IsNullOrEmpty(entity.ZGJMGRXM))
				{
					strSQL += "[ZGJMGRXM]" + ",";
				}
				if (!string.IsNullOrEmpty(entity.ZGJNCZD))
				{
					strSQL += "[ZGJNCZD]" + ",";
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					strSQL += "[ZJ]" + ",";
				}
				if (!string.IsNullOrEmpty(entity.ZW))
				{
					strSQL += "[ZW]" + ",";
				}
				if (!string.IsNullOrEmpty(entity.ZJZL))
				{
					strSQL += "[ZJZL]" + ",";
				}
				// Removes the comma after the last column name. This relies on at least one field
				// having been appended; otherwise the removed character is the opening
				// parenthesis.
				strSQL = strSQL.Substring(0, strSQL.Length - 1);
				strSQL += ") values (";
				// Second pass: emits one placeholder per column chosen above and adds its
				// parameter in the same order, so the parameter list follows the placeholder order
				// in the text.
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSQL += "@CZWDBH" + ",";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
				if (entity.CZWDXH != null)
                {
                    strSQL += "@CZWDXH" + ",";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
				if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSQL += "@GXR" + ",";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
				if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSQL += "@GXSJ" + ",";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
				if (!string.IsNullOrEmpty(entity.RZRQ_Q))
                {
                    strSQL += "@RZRQ_Q" + ",";
                    parameters.Add(new OleDbParameter("@RZRQ_Q", entity.RZRQ_Q));
                }
				if (!string.IsNullOrEmpty(entity.RZRQ_Z))
                {
                    strSQL += "@RZRQ_Z" + ",";
                    parameters.Add(new OleDbParameter("@RZRQ_Z", entity.RZRQ_Z));
                }
				if (!string.IsNullOrEmpty(entity.SFSBH))
                {
                    strSQL += "@SFSBH" + ",";
                    parameters.Add(new OleDbParameter("@SFSBH", entity.SFSBH));
                }
				if (!string.IsNullOrEmpty(entity.ZGJMGRXM))
                {
                    strSQL += "@ZGJMGRXM" + ",";
                    parameters.Add(new OleDbParameter("@ZGJMGRXM", entity.ZGJMGRXM));
                }
				if (!string.IsNullOrEmpty(entity.ZGJNCZD))
                {
                    strSQL += "@ZGJNCZD" + ",";
                    parameters.Add(new OleDbParameter("@ZGJNCZD", entity.ZGJNCZD));
                }
				if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSQL += "@ZJ" + ",";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
				if (!string.IsNullOrEmpty(entity.ZW))
                {
                    strSQL += "@ZW" + ",";
                    parameters.Add(new OleDbParameter("@ZW", entity.ZW));
                }
				if (!string.IsNullOrEmpty(entity.ZJZL))
                {
                    strSQL += "@ZJZL" + ",";
                    parameters.Add(new OleDbParameter("@ZJZL", entity.ZJZL));
                }
				// Drops the trailing comma of the value list before closing it.
				strSQL = strSQL.Substring(0, strSQL.Length - 1);
				strSQL += ")";
				// Returns the int from ExecuteCompilation as is.
				return ExecuteCompilation(strSQL, parameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			} 
		}

		/// <summary>
		/// 更新UC_SB_JMQYCGWGQYXXBGB_MX2表
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int UpdateUC_SB_JMQYCGWGQYXXBGB_MX2(UC_SB_JMQYCGWGQYXXBGB_MX2Entity entity)
		{
			try
			{
				// Unlike insert, update writes every column except ZJ. A null or empty entity
				// field is written as a database NULL rather than skipped, so any field not filled
				// on the entity is cleared in the stored row.
				string strSQL = "update [UC_SB_JMQYCGWGQYXXBGB_MX2] set ";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
					strSQL += "[CZWDBH] = @CZWDBH,";
					parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				else
				{
					strSQL += "[CZWDBH] = @CZWDBH,";
					// DBNull.Value is the ADO.NET way to send SQL NULL through a parameter, as
					// opposed to leaving the parameter's value null.
					parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}
				if (entity.CZWDXH != null)
                {
					strSQL += "[CZWDXH] = @CZWDXH,";
					parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				else
				{
					strSQL += "[CZWDXH] = @CZWDXH,";
					parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
                {
					strSQL += "[GXR] = @GXR,";
					parameters.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				else
				{
					strSQL += "[GXR] = @GXR,";
					parameters.Add(new OleDbParameter("@GXR", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
                {
					strSQL += "[GXSJ] = @GXSJ,";
					parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				else
				{
					strSQL += "[GXSJ] = @GXSJ,";
					parameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.RZRQ_Q))
                {
					strSQL += "[RZRQ_Q] = @RZRQ_Q,";
					parameters.Add(new OleDbParameter("@RZRQ_Q", entity.RZRQ_Q));
				}
				else
				{
					strSQL += "[RZRQ_Q] = @RZRQ_Q,";
					parameters.Add(new OleDbParameter("@RZRQ_Q", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.RZRQ_Z))
                {
					strSQL += "[RZRQ_Z] = @RZRQ_Z,";
					parameters.Add(new OleDbParameter("@RZRQ_Z", entity.RZRQ_Z));
				}
				else
				{
					strSQL += "[RZRQ_Z] = @RZRQ_Z,";
					parameters.Add(new OleDbParameter("@RZRQ_Z", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.SFSBH))
                {
					strSQL += "[SFSBH] = @SFSBH,";
					parameters.Add(new OleDbParameter("@SFSBH", entity.SFSBH));
				}
				else
				{
					strSQL += "[SFSBH] = @SFSBH,";
					parameters.Add(new OleDbParameter("@SFSBH", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.ZGJMGRXM))
                {
					strSQL += "[ZGJMGRXM] = @ZGJMGRXM,";
					parameters.Add(new OleDbParameter("@ZGJMGRXM", entity.ZGJMGRXM));
				}
				else
				{
					strSQL += "[ZGJMGRXM] = @ZGJMGRXM,";
					parameters.Add(new OleDbParameter("@ZGJMGRXM", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.ZGJNCZD))
                {
					strSQL += "[ZGJNCZD] = @ZGJNCZD,";
					parameters.Add(new OleDbParameter("@ZGJNCZD", entity.ZGJNCZD));
				}
				else
				{
					strSQL += "[ZGJNCZD] = @ZGJNCZD,";
					parameters.Add(new OleDbParameter("@ZGJNCZD", DBNull.Value));
				}
				// ZJ has no set clause because it is the key used in the WHERE clause added after
				// the loop.
				if (!string.IsNullOrEmpty(entity.ZW))
                {
					strSQL += "[ZW] = @ZW,";
					parameters.Add(new OleDbParameter("@ZW", entity.ZW));
				}
				else
				{
					strSQL += "[ZW] = @ZW,";
					parameters.Add(new OleDbParameter("@ZW", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.ZJZL))
                {
					strSQL += "[ZJZL] = @ZJZL,";
					parameters.Add(new OleDbParameter("@ZJZL", entity.ZJZL));
				}
				else
				{
					strSQL += "[ZJZL] = @ZJZL,";
					parameters.Add(new OleDbParameter("@ZJZL", DBNull.Value));
				}
				// A trailing comma is always present here, because each of the eleven columns
				// appends a clause in both branches.
				strSQL = strSQL.Substring(0, strSQL.Length - 1);
				// @ZJ is added last, after all set parameters, so the parameter list follows the
				// placeholder order in the final text. Every row whose ZJ equals entity.ZJ is
				// updated.
				strSQL += " where ZJ = @ZJ";
				parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
				return ExecuteCompilation(strSQL, parameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			} 
		}

		/// <summary>
		/// 根据ZJ(GUID)删除UC_SB_JMQYCGWGQYXXBGB_MX2表
		/// </summary>
		/// <param name="deleteGUID"></param>
		/// <returns></returns>
		public int DeleteUC_SB_JMQYCGWGQYXXBGB_MX2(string deleteGUID)
		{
			try
			{
				// Deletes by exact ZJ match; the result is whatever ExecuteCompilation returns for
				// the statement.
				string strSQL = "delete from [UC_SB_JMQYCGWGQYXXBGB_MX2] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
				return ExecuteCompilation(strSQL, parameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 根据CZWDBH删除UC_SB_JMQYCGWGQYXXBGB_MX2表
		/// </summary>
		/// <param name="CZWDBH"></param>
		/// <returns></returns>
		public int DeleteUC_SB_JMQYCGWGQYXXBGB_MX2ByCZWDBH(string CZWDBH)
		{
			try
			{
				// Deletes every row whose CZWDBH equals the argument exactly, which can remove
				// several rows at once, unlike the substring match used by the screen method.
				string strSQL = "delete from [UC_SB_JMQYCGWGQYXXBGB_MX2] where [CZWDBH] = @CZWDBH";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
				return ExecuteCompilation(strSQL, parameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
