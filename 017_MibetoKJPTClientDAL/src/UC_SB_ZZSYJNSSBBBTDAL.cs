/*
 * Reads and writes rows of the UC_SB_ZZSYJNSSBBBT table over OLE DB, keyed on the CZWDBH column,
 * through the ExecuteQuery and ExecuteCompilation helpers inherited from VATBaseDAL. Each method
 * builds SQL text plus a list of OleDbParameter objects and hands both to one of those helpers.
 * The reads also pass entityMap, the column map filled in the constructor. Insert and the filtered
 * search use only the entity's non-empty string properties, while update writes every non-key
 * column and stores DBNull for empty ones. The list reads return null rather than an empty list
 * when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// 自增值企业月税（费）报表头表，数据访问类
	/// </summary>
	public class UC_SB_ZZSYJNSSBBBTDAL : VATBaseDAL
	{
		/// <summary>
		/// Map handed to every ExecuteQuery call in this class; the constructor fills it with the
		/// 13 table columns, each mapped to an identical name.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();

		/// <summary>
		/// Dictionary.Add throws ArgumentException on a repeated key, so each column name may
		/// appear here only once; adding a column to the table means adding it here and in the
		/// screen, insert and update builders as well.
		/// </summary>
		public UC_SB_ZZSYJNSSBBBTDAL()
		{
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("F_SQZB_ZJ", "F_SQZB_ZJ");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("ISYBNSR", "ISYBNSR");
			entityMap.Add("NSRMC", "NSRMC");
			entityMap.Add("NSRSBH", "NSRSBH");
			entityMap.Add("SKQSRQ", "SKQSRQ");
			entityMap.Add("SKZZRQ", "SKZZRQ");
			entityMap.Add("TBZT", "TBZT");
			entityMap.Add("XMBH", "XMBH");
			entityMap.Add("XMDZ", "XMDZ");
			entityMap.Add("XMMC", "XMMC");
		}

		/// <summary>
		/// 根据查询条件查询一条自增值企业月税（费）报表头表数据信息
		/// </summary>
		/// <param name="queryGUID">查询条件</param>
		/// <returns>自增值企业月税（费）报表头表实体</returns>
		public UC_SB_ZZSYJNSSBBBTEntity QueryUC_SB_ZZSYJNSSBBBTByGUID(string  queryGUID)
		{
			try
			{
				// Exact match on CZWDBH, the same column that update and delete use as their key;
				// if several rows share the value, only the first row returned is used.
				string sql = "select * from [UC_SB_ZZSYJNSSBBBT] where [CZWDBH] = @QueryGUID";
				List<OleDbParameter> paramCollection = new List<OleDbParameter>();
				paramCollection.Add(new OleDbParameter("@QueryGUID", queryGUID));
				List<UC_SB_ZZSYJNSSBBBTEntity> ls = ExecuteQuery<UC_SB_ZZSYJNSSBBBTEntity>(sql, paramCollection, CommandType.Text, entityMap);
				// No match yields null rather than an empty entity, so callers must null-check
				// before reading any property.
				if (ls.Count > 0)
				{
					return ls[0];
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
		/// 查询所有自增值企业月税（费）报表头表信息
		/// </summary>
		/// <returns>自增值企业月税（费）报表头表列表</returns>
		public List<UC_SB_ZZSYJNSSBBBTEntity> QueryUC_SB_ZZSYJNSSBBBTAll()
		{
			try
			{
				string sql = "select * from [UC_SB_ZZSYJNSSBBBT]";
				// This overload takes no parameter list because the statement has no placeholders.
				List<UC_SB_ZZSYJNSSBBBTEntity> ls = ExecuteQuery<UC_SB_ZZSYJNSSBBBTEntity>(sql, CommandType.Text, entityMap);
				// An empty table gives null, not an empty list, so callers cannot iterate the
				// result without a null check.
				if (ls.Count > 0)
				{
					return ls;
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
		/// 查询满足过滤条件的自增值企业月税（费）报表头表信息
		/// </summary>
		/// <returns>自增值企业月税（费）报表头表列表</returns>
		public List<UC_SB_ZZSYJNSSBBBTEntity> ScreenUC_SB_ZZSYJNSSBBBT(UC_SB_ZZSYJNSSBBBTEntity entity)
		{
			try
			{
				List<OleDbParameter> paramCollection = new List<OleDbParameter>();
				// The constant 1=1 condition lets every filter below begin with " and " no matter
				// which filters come before it; with all properties empty, the query returns every
				// row. A null entity throws NullReferenceException at the first property read.
				string sql = "select * from [UC_SB_ZZSYJNSSBBBT] where 1=1";
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					// Each filter is a substring match. For example, NSRMC "abc" becomes like
					// '%abc%' and matches "xabcy". The value is bound as a parameter and joined to
					// the wildcards inside SQL. OLE DB binds parameters by position, so each
					// parameter is added right after its placeholder is appended, which keeps the
					// two in the same order.
					sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					paramCollection.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
				{
					sql += " and [F_SQZB_ZJ] like '%'+@F_SQZB_ZJ+'%'";
					paramCollection.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					sql += " and [GXR] like '%'+@GXR+'%'";
					paramCollection.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					sql += " and [GXSJ] like '%'+@GXSJ+'%'";
					paramCollection.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				if (!string.IsNullOrEmpty(entity.ISYBNSR))
				{
					sql += " and [ISYBNSR] like '%'+@ISYBNSR+'%'";
					paramCollection.Add(new OleDbParameter("@ISYBNSR", entity.ISYBNSR));
				}
				if (!string.IsNullOrEmpty(entity.NSRMC))
				{
					sql += " and [NSRMC] like '%'+@NSRMC+'%'";
					paramCollection.Add(new OleDbParameter("@NSRMC", entity.NSRMC));
				}
				if (!string.IsNullOrEmpty(entity.NSRSBH))
				{
					sql += " and [NSRSBH] like '%'+@NSRSBH+'%'";
					paramCollection.Add(new OleDbParameter("@NSRSBH", entity.NSRSBH));
				}
				if (!string.IsNullOrEmpty(entity.SKQSRQ))
				{
					sql += " and [SKQSRQ] like '%'+@SKQSRQ+'%'";
					paramCollection.Add(new OleDbParameter("@SKQSRQ", entity.SKQSRQ));
				}
				if (!string.IsNullOrEmpty(entity.SKZZRQ))
				{
					sql += " and [SKZZRQ] like '%'+@SKZZRQ+'%'";
					paramCollection.Add(new OleDbParameter("@SKZZRQ", entity.SKZZRQ));
				}
				if (!string.IsNullOrEmpty(entity.TBZT))
				{
					sql += " and [TBZT] like '%'+@TBZT+'%'";
					paramCollection.Add(new OleDbParameter("@TBZT", entity.TBZT));
				}
				if (!string.IsNullOrEmpty(entity.XMBH))
				{
					sql += " and [XMBH] like '%'+@XMBH+'%'";
					paramCollection.Add(new OleDbParameter("@XMBH", entity.XMBH));
				}
				if (!string.IsNullOrEmpty(entity.XMDZ))
				{
					sql += " and [XMDZ] like '%'+@XMDZ+'%'";
					paramCollection.Add(new OleDbParameter("@XMDZ", entity.XMDZ));
				}
				if (!string.IsNullOrEmpty(entity.XMMC))
				{
					sql += " and [XMMC] like '%'+@XMMC+'%'";
					paramCollection.Add(new OleDbParameter("@XMMC", entity.XMMC));
				}
				List<UC_SB_ZZSYJNSSBBBTEntity> ls = ExecuteQuery<UC_SB_ZZSYJNSSBBBTEntity>(sql, paramCollection, CommandType.Text, entityMap);
				// Follows the same null-for-no-rows rule as the other list reads.
				if (ls.Count > 0)
				{
					return ls;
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
		/// 新增自增值企业月税（费）报表头表信息
		/// </summary>
		/// <param name="entity">自增值企业月税（费）报表头表实体</param>
		/// <returns>0失败/1成功</returns>
		public int InsertUC_SB_ZZSYJNSSBBBT(UC_SB_ZZSYJNSSBBBTEntity entity)
		{
			try
			{
				//插入语句第一部分
				string sqlInsert = "insert into [UC_SB_ZZSYJNSSBBBT](";
				//判断不为空属性
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sqlInsert += "[CZWDBH],";
				}
				if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
				{
					sqlInsert += "[F_SQZB_ZJ],";
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					sqlInsert += "[GXR],";
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					sqlInsert += "[GXSJ],";
				}
				if (!string.IsNullOrEmpty(entity.ISYBNSR))
				{
					sqlInsert += "[ISYBNSR],";
				}
				if (!string.IsNullOrEmpty(entity.NSRMC))
				{
					sqlInsert += "[NSRMC],";
				}
				if (!string.IsNullOrEmpty(entity.NSRSBH))
				{
					sqlInsert += "[NSRSBH],";
				}
				if (!string.IsNullOrEmpty(entity.SKQSRQ))
				{
					sqlInsert += "[SKQSRQ],";
				}
				if (!string.IsNullOrEmpty(entity.SKZZRQ))
				{
					sqlInsert += "[SKZZRQ],";
				}
				if (!string.IsNullOrEmpty(entity.TBZT))
				{
					sqlInsert += "[TBZT],";
				}
				if (!string.IsNullOrEmpty(entity.XMBH))
				{
					sqlInsert += "[XMBH],";
				}
				if (!string.IsNullOrEmpty(entity.XMDZ))
				{
					sqlInsert += "[XMDZ],";
				}
				if (!string.IsNullOrEmpty(entity.XMMC))
				{
					sqlInsert += "[XMMC],";
				}
				//去掉最后一个","
				sqlInsert = sqlInsert.Substring(0, sqlInsert.Length - 1);
				//插入语句第二部分
				sqlInsert += ") values (";
				// The values list repeats the same 13 tests, in the same order as the column list.
				// This keeps the column count, the placeholder count and the positional parameter
				// order equal; reordering one block without the other would put values into the
				// wrong columns. Example: with CZWDBH "A" and NSRMC "B" set and everything else
				// empty, the result is insert into [UC_SB_ZZSYJNSSBBBT]([CZWDBH],[NSRMC]) values
				// (@CZWDBH,@NSRMC).
				List<OleDbParameter> paramCollection = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sqlInsert += "@CZWDBH,";
					paramCollection.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
				{
					sqlInsert += "@F_SQZB_ZJ,";
					paramCollection.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					sqlInsert += "@GXR,";
					paramCollection.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					sqlInsert += "@GXSJ,";
					paramCollection.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				if (!string.IsNullOrEmpty(entity.ISYBNSR))
				{
					sqlInsert += "@ISYBNSR,";
					paramCollection.Add(new OleDbParameter("@ISYBNSR", entity.ISYBNSR));
				}
				if (!string.IsNullOrEmpty(entity.NSRMC))
				{
					sqlInsert += "@NSRMC,";
					paramCollection.Add(new OleDbParameter("@NSRMC", entity.NSRMC));
				}
				if (!string.IsNullOrEmpty(entity.NSRSBH))
				{
					sqlInsert += "@NSRSBH,";
					paramCollection.Add(new OleDbParameter("@NSRSBH", entity.NSRSBH));
				}
				if (!string.IsNullOrEmpty(entity.SKQSRQ))
				{
					sqlInsert += "@SKQSRQ,";
					paramCollection.Add(new OleDbParameter("@SKQSRQ", entity.SKQSRQ));
				}
				if (!string.IsNullOrEmpty(entity.SKZZRQ))
				{
					sqlInsert += "@SKZZRQ,";
					paramCollection.Add(new OleDbParameter("@SKZZRQ", entity.SKZZRQ));
				}
				if (!string.IsNullOrEmpty(entity.TBZT))
				{
					sqlInsert += "@TBZT,";
					paramCollection.Add(new OleDbParameter("@TBZT", entity.TBZT));
				}
				if (!string.IsNullOrEmpty(entity.XMBH))
				{
					sqlInsert += "@XMBH,";
					paramCollection.Add(new OleDbParameter("@XMBH", entity.XMBH));
				}
				if (!string.IsNullOrEmpty(entity.XMDZ))
				{
					sqlInsert += "@XMDZ,";
					paramCollection.Add(new OleDbParameter("@XMDZ", entity.XMDZ));
				}
				if (!string.IsNullOrEmpty(entity.XMMC))
				{
					sqlInsert += "@XMMC,";
					paramCollection.Add(new OleDbParameter("@XMMC", entity.XMMC));
				}
				//去掉最后一个字符
				sqlInsert = sqlInsert.Substring(0, sqlInsert.Length - 1);
				// The trim just above removed the comma after the last placeholder before the list
				// is closed.
				sqlInsert += ")";
				// Returns ExecuteCompilation's result unchanged.
				return ExecuteCompilation(sqlInsert, paramCollection, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 修改自增值企业月税（费）报表头表信息
		/// </summary>
		/// <param name="entity">自增值企业月税（费）报表头表实体</param>
		/// <returns>0失败/1成功</returns>
		public int UpdateUC_SB_ZZSYJNSSBBBT(UC_SB_ZZSYJNSSBBBTEntity entity)
		{
			try
			{
				// 修改语句
				string sqlUpdate = "update [UC_SB_ZZSYJNSSBBBT] set ";
				// Unlike insert, every non-key column is always written, and an empty property
				// sets its column to DBNull. An update therefore replaces the whole row, so
				// callers should pass an entity loaded with all current values. For example,
				// sending only a changed NSRMC also clears GXR, XMMC and the other columns.
				List<OleDbParameter> paramCollection = new List<OleDbParameter>();
				//修改的属性，此处除了Guid的其他全部属性
				if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
				{
					sqlUpdate += "[F_SQZB_ZJ] = @F_SQZB_ZJ,";
					paramCollection.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
				}
				else
				{
					sqlUpdate += "[F_SQZB_ZJ] = @F_SQZB_ZJ,";
					paramCollection.Add(new OleDbParameter("@F_SQZB_ZJ", System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					sqlUpdate += "[GXR] = @GXR,";
					paramCollection.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				else
				{
					sqlUpdate += "[GXR] = @GXR,";
					paramCollection.Add(new OleDbParameter("@GXR", System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					sqlUpdate += "[GXSJ] = @GXSJ,";
					paramCollection.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				else
				{
					sqlUpdate += "[GXSJ] = @GXSJ,";
					paramCollection.Add(new OleDbParameter("@GXSJ", System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.ISYBNSR))
				{
					sqlUpdate += "[ISYBNSR] = @ISYBNSR,";
					paramCollection.Add(new OleDbParameter("@ISYBNSR", entity.ISYBNSR));
				}
				else
				{
					sqlUpdate += "[ISYBNSR] = @ISYBNSR,";
					paramCollection.Add(new OleDbParameter("@ISYBNSR", System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.NSRMC))
				{
					sqlUpdate += "[NSRMC] = @NSRMC,";
					paramCollection.Add(new OleDbParameter("@NSRMC", entity.NSRMC));
				}
				else
				{
					sqlUpdate += "[NSRMC] = @NSRMC,";
					paramCollection.Add(new OleDbParameter("@NSRMC", System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.NSRSBH))
				{
					sqlUpdate += "[NSRSBH] = @NSRSBH,";
					paramCollection.Add(new OleDbParameter("@NSRSBH", entity.NSRSBH));
				}
				else
				{
					sqlUpdate += "[NSRSBH] = @NSRSBH,";
					paramCollection.Add(new OleDbParameter("@NSRSBH", System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.SKQSRQ))
				{
					sqlUpdate += "[SKQSRQ] = @SKQSRQ,";
					paramCollection.Add(new OleDbParameter("@SKQSRQ", entity.SKQSRQ));
				}
				else
				{
					sqlUpdate += "[SKQSRQ] = @SKQSRQ,";
					paramCollection.Add(new OleDbParameter("@SKQSRQ", System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.SKZZRQ))
				{
					sqlUpdate += "[SKZZRQ] = @SKZZRQ,";
					paramCollection.Add(new OleDbParameter("@SKZZRQ", entity.SKZZRQ));
				}
				else
				{
					sqlUpdate += "[SKZZRQ] = @SKZZRQ,";
					paramCollection.Add(new OleDbParameter("@SKZZRQ", System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.TBZT))
				{
					sqlUpdate += "[TBZT] = @TBZT,";
					paramCollection.Add(new OleDbParameter("@TBZT", entity.TBZT));
				}
				else
				{
					sqlUpdate += "[TBZT] = @TBZT,";
					paramCollection.Add(new OleDbParameter("@TBZT", System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.XMBH))
				{
					sqlUpdate += "[XMBH] = @XMBH,";
					paramCollection.Add(new OleDbParameter("@XMBH", entity.XMBH));
				}
				else
				{
					sqlUpdate += "[XMBH] = @XMBH,";
					paramCollection.Add(new OleDbParameter("@XMBH", System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.XMDZ))
				{
					sqlUpdate += "[XMDZ] = @XMDZ,";
					paramCollection.Add(new OleDbParameter("@XMDZ", entity.XMDZ));
				}
				else
				{
					sqlUpdate += "[XMDZ] = @XMDZ,";
					paramCollection.Add(new OleDbParameter("@XMDZ", System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.XMMC))
				{
					sqlUpdate += "[XMMC] = @XMMC,";
					paramCollection.Add(new OleDbParameter("@XMMC", entity.XMMC));
				}
				else
				{
					sqlUpdate += "[XMMC] = @XMMC,";
					paramCollection.Add(new OleDbParameter("@XMMC", System.DBNull.Value));
				}
				//去掉最后一个","
				sqlUpdate = sqlUpdate.Substring(0, sqlUpdate.Length - 1);
				// The set list always holds twelve entries, so the trim above always removes a
				// comma. CZWDBH is the key and never appears in the set list. Its parameter is
				// added last because its placeholder comes last in the text, which matches OLE
				// DB's positional binding.
				sqlUpdate += " where CZWDBH = @CZWDBH";
				paramCollection.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				// The result comes from ExecuteCompilation; a CZWDBH that matches no row leaves
				// the table unchanged.
				return ExecuteCompilation(sqlUpdate, paramCollection, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 删除自增值企业月税（费）报表头表信息
		/// </summary>
		/// <param name="deleteGUID">删除条件</param>
		/// <returns>0失败/1成功</returns>
		public int DeleteUC_SB_ZZSYJNSSBBBT(string deleteGUID)
		{
			try
			{
				// Removes every row whose CZWDBH equals the argument, the same key used by
				// QueryUC_SB_ZZSYJNSSBBBTByGUID and by the update.
				string sqlDelete = "delete from [UC_SB_ZZSYJNSSBBBT] where [CZWDBH] = @DeleteGUID";
				List<OleDbParameter> paramCollection = new List<OleDbParameter>();
				paramCollection.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
				return ExecuteCompilation(sqlDelete, paramCollection, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
