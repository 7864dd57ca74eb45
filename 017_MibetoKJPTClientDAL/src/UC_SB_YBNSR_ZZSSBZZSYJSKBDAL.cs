/*
 * Provides data access for the UC_SB_YBNSR_ZZSSBZZSYJSKB table through the inherited VATBaseDAL
 * helpers: reads go through ExecuteQuery with entityMap to turn rows into entities, and writes go
 * through ExecuteCompilation, which returns an affected-row count. Each method builds its SQL text
 * as it runs, and adds its OleDbParameter objects in the same order as their placeholders appear
 * in that text. Only non-empty string fields and a non-null CZWDXH take part in filters and
 * inserts. Updates write every column and turn empty values into database nulls. Rows are keyed by
 * ZJ, and can also be deleted in bulk by CZWDBH.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{ 
	public class UC_SB_YBNSR_ZZSSBZZSYJSKBDAL : VATBaseDAL
	{
		/// <summary>
		/// Maps each column name to the entity property of the same name; it is filled once in the
		/// constructor and passed to every ExecuteQuery call, so a new column needs an entry here
		/// before it is read back.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();

		public UC_SB_YBNSR_ZZSSBZZSYJSKBDAL()
		{
			// All eleven entries map a name to itself, including ZJ, the key column used by the
			// lookup, update and delete methods.
			entityMap.Add("BBXMBM", "BBXMBM");//报表项目编码
			entityMap.Add("BBXMMC", "BBXMMC");//报表项目名称
			entityMap.Add("CZWDBH", "CZWDBH");//WY_CZWDXX的CZWDBH字段,用来关联更新删除
			entityMap.Add("CZWDXH", "CZWDXH");//操作网点序号，是由生单使用的操作网点关联查询的序号
			entityMap.Add("KCJE", "KCJE");//扣除金额
			entityMap.Add("LC", "LC");//栏次
			entityMap.Add("XM", "XM");//项目
			entityMap.Add("XSE", "XSE");//销售额
			entityMap.Add("YZL", "YZL");//优征率
			entityMap.Add("YZSE", "YZSE");//优征税额
			entityMap.Add("ZJ", "ZJ");//GUID
		}

		/// <summary>
		/// 通过主键查询表[UC_SB_YBNSR_ZZSSBZZSYJSKB]的实体UC_SB_YBNSR_ZZSSBZZSYJSKBEntity
		/// </summary>
		/// <param name="queryGUID">GUID</param>
		/// <returns>UC_SB_YBNSR_ZZSSBZZSYJSKBEntity</returns>
		public UC_SB_YBNSR_ZZSSBZZSYJSKBEntity QueryUC_SB_YBNSR_ZZSSBZZSYJSKBByGUID(string queryGUID)
		{
			try
			{
				// Matches ZJ exactly, so at most the first matching row is returned and any
				// further rows are ignored.
				string strSql = "select * from [UC_SB_YBNSR_ZZSSBZZSYJSKB] where [ZJ] = @QueryGUID";
				List<OleDbParameter> lisPara = new List<OleDbParameter>();
				lisPara.Add(new OleDbParameter("@QueryGUID", queryGUID));
				List<UC_SB_YBNSR_ZZSSBZZSYJSKBEntity> list = ExecuteQuery<UC_SB_YBNSR_ZZSSBZZSYJSKBEntity>(strSql, lisPara, CommandType.Text, entityMap);
				// A missing key gives null rather than an exception, so callers must check the
				// result.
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
		/// 查询表[UC_SB_YBNSR_ZZSSBZZSYJSKB]的所有数据
		/// </summary>
		/// <returns>UC_SB_YBNSR_ZZSSBZZSYJSKBEntity的List</returns>
		public List<UC_SB_YBNSR_ZZSSBZZSYJSKBEntity> QueryUC_SB_YBNSR_ZZSSBZZSYJSKBAll()
		{
			try
			{
				string strSql = "select * from [UC_SB_YBNSR_ZZSSBZZSYJSKB]";
				List<UC_SB_YBNSR_ZZSSBZZSYJSKBEntity> list = ExecuteQuery<UC_SB_YBNSR_ZZSSBZZSYJSKBEntity>(strSql, CommandType.Text, entityMap);
				// An empty table gives null instead of an empty list, so callers must null-check
				// before iterating.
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
		/// 通过自动获得的筛选条件查询表[UC_SB_YBNSR_ZZSSBZZSYJSKB]的实体UC_SB_YBNSR_ZZSSBZZSYJSKBEntity
		/// </summary>
		/// <param name="entity">筛选条件实体</param>
		/// <returns>UC_SB_YBNSR_ZZSSBZZSYJSKBEntity的List</returns>
		public List<UC_SB_YBNSR_ZZSSBZZSYJSKBEntity> ScreenUC_SB_YBNSR_ZZSSBZZSYJSKB(UC_SB_YBNSR_ZZSSBZZSYJSKBEntity entity)
		{
			try
			{
				List<OleDbParameter> lisPara = new List<OleDbParameter>();
				// The always-true "1=1" lets every optional filter below start with " and" without
				// tracking whether it is the first condition.
				string strSql = "select * from [UC_SB_YBNSR_ZZSSBZZSYJSKB] where 1=1";
				// Text fields filter by containment, so a value "01" also matches "101" or "0123";
				// null or empty fields add no condition at all.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					lisPara.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					lisPara.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					lisPara.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				// CZWDXH is the only field tested against null rather than emptiness, and the only
				// one compared by equality instead of LIKE.
				if (entity.CZWDXH != null)
				{
					strSql += " and [CZWDXH] = @CZWDXH";
					lisPara.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.KCJE))
				{
					strSql += " and [KCJE] like '%'+@KCJE+'%'";
					lisPara.Add(new OleDbParameter("@KCJE", entity.KCJE));
				}
				if (!string.IsNullOrEmpty(entity.LC))
				{
					strSql += " and [LC] like '%'+@LC+'%'";
					lisPara.Add(new OleDbParameter("@LC", entity.LC));
				}
				if (!string.IsNullOrEmpty(entity.XM))
				{
					strSql += " and [XM] like '%'+@XM+'%'";
					lisPara.Add(new OleDbParameter("@XM", entity.XM));
				}
				if (!string.IsNullOrEmpty(entity.XSE))
				{
					strSql += " and [XSE] like '%'+@XSE+'%'";
					lisPara.Add(new OleDbParameter("@XSE", entity.XSE));
				}
				if (!string.IsNullOrEmpty(entity.YZL))
				{
					strSql += " and [YZL] like '%'+@YZL+'%'";
					lisPara.Add(new OleDbParameter("@YZL", entity.YZL));
				}
				if (!string.IsNullOrEmpty(entity.YZSE))
				{
					strSql += " and [YZSE] like '%'+@YZSE+'%'";
					lisPara.Add(new OleDbParameter("@YZSE", entity.YZSE));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					strSql += " and [ZJ] like '%'+@ZJ+'%'";
					lisPara.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				// For example, BBXMBM = "01" and CZWDXH = 3 with every other field empty gives
				// "select * from [UC_SB_YBNSR_ZZSSBZZSYJSKB] where 1=1 and [BBXMBM] like
				// '%'+@BBXMBM+'%' and [CZWDXH] = @CZWDXH" with two parameters in that order; if
				// nothing matches, null is returned.
				List<UC_SB_YBNSR_ZZSSBZZSYJSKBEntity> list = ExecuteQuery<UC_SB_YBNSR_ZZSSBZZSYJSKBEntity>(strSql, lisPara, CommandType.Text, entityMap);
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
		/// 向表[UC_SB_YBNSR_ZZSSBZZSYJSKB]中插入一行数据UC_SB_YBNSR_ZZSSBZZSYJSKBEntity
		/// </summary>
		/// <param name="entity">需要插入的实体</param>
		/// <returns>影响行数</returns>
		public int InsertUC_SB_YBNSR_ZZSSBZZSYJSKB(UC_SB_YBNSR_ZZSSBZZSYJSKBEntity entity)
		{
			try
			{
				// The column list and the value list are built in two passes that must use
				// identical conditions in identical order, so that the nth column lines up with
				// the nth placeholder and parameter.
				string strSql = "insert into [UC_SB_YBNSR_ZZSSBZZSYJSKB](";

				// Fields that are null or empty are left out of the statement entirely rather than
				// written as NULL.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql += "[BBXMBM],";
				}

				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql += "[BBXMMC],";
				}

				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += "[CZWDBH],";
				}

				if (entity.CZWDXH != null)
				{
					strSql += "[CZWDXH],";
				}

				if (!string.IsNullOrEmpty(entity.KCJE))
				{
					strSql += "[KCJE],";
				}

				if (!string.IsNullOrEmpty(entity.LC))
				{
					strSql += "[LC],";
				}

				if (!string.IsNullOrEmpty(entity.XM))
				{
					strSql += "[XM],";
				}

				if (!string.IsNullOrEmpty(entity.XSE))
				{
					strSql += "[XSE],";
				}

				if (!string.IsNullOrEmpty(entity.YZL))
				{
					strSql += "[YZL],";
				}

				if (!string.IsNullOrEmpty(entity.YZSE))
				{
					strSql += "[YZSE],";
				}

				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					strSql += "[ZJ],";
				}

				// Every column appended above ends with a comma, so cutting the last character
				// removes the trailing comma before the list is closed.
				strSql = strSql.Substring(0, strSql.Length - 1);
				strSql += ") values (";
				// Parameters are only created in the second pass, so their order follows the value
				// placeholders, which OLE DB binds by position.
				List<OleDbParameter> lisPara = new List<OleDbParameter>();

				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql += "@BBXMBM,";
					lisPara.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}

				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql += "@BBXMMC,";
					lisPara.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}

				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += "@CZWDBH,";
					lisPara.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}

				if (entity.CZWDXH != null)
				{
					strSql += "@CZWDXH,";
					lisPara.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}

				if (!string.IsNullOrEmpty(entity.KCJE))
				{
					strSql += "@KCJE,";
					lisPara.Add(new OleDbParameter("@KCJE", entity.KCJE));
				}

				if (!string.IsNullOrEmpty(entity.LC))
				{
					strSql += "@LC,";
					lisPara.Add(new OleDbParameter("@LC", entity.LC));
				}

				if (!string.IsNullOrEmpty(entity.XM))
				{
					strSql += "@XM,";
					lisPara.Add(new OleDbParameter("@XM", entity.XM));
				}

				if (!string.IsNullOrEmpty(entity.XSE))
				{
					strSql += "@XSE,";
					lisPara.Add(new OleDbParameter("@XSE", entity.XSE));
				}

				if (!string.IsNullOrEmpty(entity.YZL))
				{
					strSql += "@YZL,";
					lisPara.Add(new OleDbParameter("@YZL", entity.YZL));
				}

				if (!string.IsNullOrEmpty(entity.YZSE))
				{
					strSql += "@YZSE,";
					lisPara.Add(new OleDbParameter("@YZSE", entity.YZSE));
				}

				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					strSql += "@ZJ,";
					lisPara.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}

				// Trims the trailing comma from the value list; for example, with only XM and ZJ
				// set the result is "insert into [UC_SB_YBNSR_ZZSSBZZSYJSKB]([XM],[ZJ]) values
				// (@XM,@ZJ)".
				strSql = strSql.Substring(0, strSql.Length - 1);
				strSql += ")";

				// The insert returns the affected-row count from ExecuteCompilation rather than
				// the new key; ZJ is stored only if the caller set it on the entity.
				int intResult = ExecuteCompilation(strSql, lisPara, CommandType.Text);
				return intResult;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 修改表[UC_SB_YBNSR_ZZSSBZZSYJSKB]的指定行数据UC_SB_YBNSR_ZZSSBZZSYJSKBEntity
		/// </summary>
		/// <param name="entity">需要修改的实体</param>
		/// <returns>影响行数</returns>
		public int UpdateUC_SB_YBNSR_ZZSSBZZSYJSKB( UC_SB_YBNSR_ZZSSBZZSYJSKBEntity entity)
		{
			try
			{
				// Unlike the insert, every non-key column is always written, so a field left null
				// or empty on the entity clears the stored value instead of keeping it.
				string strSql = "update [UC_SB_YBNSR_ZZSSBZZSYJSKB] set ";
				List<OleDbParameter> lisPara = new List<OleDbParameter>();

				// Both branches append the same SET clause and differ only in the value bound,
				// real data or DBNull.Value, so the placeholder count and order stay fixed at
				// nine.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql += "[BBXMBM] = @BBXMBM,";
					lisPara.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				else
				{
					strSql += "[BBXMBM] = @BBXMBM,";
					lisPara.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql += "[BBXMMC] = @BBXMMC,";
					lisPara.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				else
				{
					strSql += "[BBXMMC] = @BBXMMC,";
					lisPara.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += "[CZWDBH] = @CZWDBH,";
					lisPara.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				else
				{
					strSql += "[CZWDBH] = @CZWDBH,";
					lisPara.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}

				// CZWDXH is again the one field chosen by a null test; any non-null value, zero
				// included, is written as is.
				if (entity.CZWDXH != null)
				{
					strSql += "[CZWDXH] = @CZWDXH,";
					lisPara.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				else
				{
					strSql += "[CZWDXH] = @CZWDXH,";
					lisPara.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.KCJE))
				{
					strSql += "[KCJE] = @KCJE,";
					lisPara.Add(new OleDbParameter("@KCJE", entity.KCJE));
				}
				else
				{
					strSql += "[KCJE] = @KCJE,";
					lisPara.Add(new OleDbParameter("@KCJE", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.LC))
				{
					strSql += "[LC] = @LC,";
					lisPara.Add(new OleDbParameter("@LC", entity.LC));
				}
				else
				{
					strSql += "[LC] = @LC,";
					lisPara.Add(new OleDbParameter("@LC", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.XM))
				{
					strSql += "[XM] = @XM,";
					lisPara.Add(new OleDbParameter("@XM", entity.XM));
				}
				else
				{
					strSql += "[XM] = @XM,";
					lisPara.Add(new OleDbParameter("@XM", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.XSE))
				{
					strSql += "[XSE] = @XSE,";
					lisPara.Add(new OleDbParameter("@XSE", entity.XSE));
				}
				else
				{
					strSql += "[XSE] = @XSE,";
					lisPara.Add(new OleDbParameter("@XSE", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.YZL))
				{
					strSql += "[YZL] = @YZL,";
					lisPara.Add(new OleDbParameter("@YZL", entity.YZL));
				}
				else
				{
					strSql += "[YZL] = @YZL,";
					lisPara.Add(new OleDbParameter("@YZL", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.YZSE))
				{
					strSql += "[YZSE] = @YZSE,";
					lisPara.Add(new OleDbParameter("@YZSE", entity.YZSE));
				}
				else
				{
					strSql += "[YZSE] = @YZSE,";
					lisPara.Add(new OleDbParameter("@YZSE", DBNull.Value));
				}

				// All nine clauses end with a comma, so removing the last character always leaves
				// a valid SET list before the WHERE is added.
				strSql = strSql.Substring(0, strSql.Length - 1);
				// ZJ itself is never updated; it only selects the row, and its parameter is added
				// last to match the position of its placeholder.
				strSql += " where ZJ = @ZJ";
				lisPara.Add(new OleDbParameter("@ZJ", entity.ZJ));
				// If no row has the given ZJ, nothing changes and the affected-row count from
				// ExecuteCompilation reports that.
				int intResult = ExecuteCompilation(strSql, lisPara, CommandType.Text);
				return intResult;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 删除表[UC_SB_YBNSR_ZZSSBZZSYJSKB]的指定行数据UC_SB_YBNSR_ZZSSBZZSYJSKBEntity
		/// </summary>
		/// <param name="deleteGUID">GUID</param>
		/// <returns>影响行数</returns>
		public int DeleteUC_SB_YBNSR_ZZSSBZZSYJSKB(string deleteGUID)
		{
			try
			{
				// Deletes by exact key match, so at most the rows carrying this ZJ are removed.
				string strSql = "delete from [UC_SB_YBNSR_ZZSSBZZSYJSKB] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> lisPara = new List<OleDbParameter>();
				lisPara.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
				int intResult = ExecuteCompilation(strSql, lisPara, CommandType.Text);
				return intResult;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 通过CZWDBH删除表[UC_SB_YBNSR_ZZSSBZZSYJSKB]的指定行数据UC_SB_YBNSR_ZZSSBZZSYJSKBEntity
		/// </summary>
		/// <param name="CZWDBH">CZWDBH</param>
		/// <returns>影响行数</returns>
		public int DeleteUC_SB_YBNSR_ZZSSBZZSYJSKBByCZWDBH(string CZWDBH)
		{
			try
			{
				// Removes every row whose CZWDBH equals the argument, which can be several rows at
				// once; this is the bulk counterpart to the per-row delete by ZJ.
				string strSql = "delete from [UC_SB_YBNSR_ZZSSBZZSYJSKB] where [CZWDBH] = @CZWDBH";
				List<OleDbParameter> lisPara = new List<OleDbParameter>();
				lisPara.Add(new OleDbParameter("@CZWDBH", CZWDBH));
				// The returned count tells callers how many rows were linked to that CZWDBH value.
				int intResult = ExecuteCompilation(strSql, lisPara, CommandType.Text);
				return intResult;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
