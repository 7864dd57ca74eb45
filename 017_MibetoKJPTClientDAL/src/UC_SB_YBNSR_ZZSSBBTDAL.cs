/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZSSBBT table through OleDb. The class builds SQL text
 * and matching parameter lists, then hands them to ExecuteQuery or ExecuteCompilation, which it
 * inherits from VATBaseDAL. The lookup and the delete key on the CZWDBH column. The filter and
 * insert methods walk all 21 entity fields in one fixed order, and the update method walks the 20
 * besides CZWDBH in that order. An empty string, or a date left at 0001/01/01, counts as "not
 * given", and that column is left out of the statement. Both list reads return null rather than an
 * empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
	///<summary>
	/// <para>纳税人资格认定表 </para>
		///</summary>
	public class UC_SB_YBNSR_ZZSSBBTDAL: VATBaseDAL
	{
		/// <summary>
		/// Pairs each of the 21 column names with the same name. It is filled once per instance by
		/// the constructor and passed unchanged to every ExecuteQuery call in this class.
		/// Dictionary.Add throws on a repeated key, so adding a name twice here would make
		/// construction fail.
		/// </summary>
		private Dictionary<string,string> entityMap = new Dictionary<string, string>();
		public UC_SB_YBNSR_ZZSSBBTDAL()
		{
			entityMap.Add("BBTBRQ", "BBTBRQ");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("DJLXBM", "DJLXBM");
			entityMap.Add("F_SQZB_ZJ", "F_SQZB_ZJ");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("HYLXBM", "HYLXBM");
			entityMap.Add("QYFRDB", "QYFRDB");
			entityMap.Add("QYKHYH", "QYKHYH");
			entityMap.Add("QYKJMC", "QYKJMC");
			entityMap.Add("QYLXDH", "QYLXDH");
			entityMap.Add("QYLXDZ", "QYLXDZ");
			entityMap.Add("QYSBBH", "QYSBBH");
			entityMap.Add("QYSBMC", "QYSBMC");
			entityMap.Add("QYSBRY", "QYSBRY");
			entityMap.Add("QYYHZH", "QYYHZH");
			entityMap.Add("QYZCDZ", "QYZCDZ");
			entityMap.Add("SKQSRQ", "SKQSRQ");
			entityMap.Add("SKSSSQ", "SKSSSQ");
			entityMap.Add("SKZZRQ", "SKZZRQ");
			entityMap.Add("TBZT", "TBZT");
		}

		/// <summary>
		/// ＵＣ＿ＳＢ＿ＹＢＮＳＲ＿ＺＺＳＳＢＢＴ查询:通过查询GUID查询
		/// </summary>
		///<param name="queryGUID">维度编号</param>
		/// <returns>UC_SB_YBNSR_ZZSSBBTEntity</returns>
		public UC_SB_YBNSR_ZZSSBBTEntity QueryUC_SB_YBNSR_ZZSSBBTByGUID(string queryGUID)
		{
			try
			{
				// CZWDBH is matched exactly here, unlike the filter method, which matches the same
				// column as a substring.
				string queryString = "select * from [UC_SB_YBNSR_ZZSSBBT] where [CZWDBH] = @QueryGUID";
				List<OleDbParameter> values = new List<OleDbParameter>();
				// OleDb binds parameters by their position in the list, not by name, so this
				// single parameter fills the one placeholder whatever it is called.
				values.Add(new OleDbParameter("@QueryGUID", queryGUID));
				List<UC_SB_YBNSR_ZZSSBBTEntity> result = ExecuteQuery<UC_SB_YBNSR_ZZSSBBTEntity>(queryString, values, CommandType.Text, entityMap);
				// If several rows share the CZWDBH value, only the first row returned is used. No
				// row gives null rather than an exception, so callers must check for null before
				// using the entity.
				if (result.Count > 0)
				{
					return result[0];
				}
				return null;
			}
			catch (Exception ex)
			{
				// Any failure from building or running the query is thrown on to the caller;
				// nothing is logged or swallowed here.
				throw ex;
			}
		}

		/// <summary>
		/// ＵＣ＿ＳＢ＿ＹＢＮＳＲ＿ＺＺＳＳＢＢＴ查询:通过查询条件查询
		/// </summary>
		/// <returns>List<UC_SB_YBNSR_ZZSSBBTEntity></returns>
		public List<UC_SB_YBNSR_ZZSSBBTEntity> QueryUC_SB_YBNSR_ZZSSBBTAll()
		{
			try
			{
				string queryString = "select * from [UC_SB_YBNSR_ZZSSBBT]";
				// Uses the ExecuteQuery overload without a parameter list, since this statement
				// has no placeholders.
				List<UC_SB_YBNSR_ZZSSBBTEntity> result = ExecuteQuery<UC_SB_YBNSR_ZZSSBBTEntity>(queryString, CommandType.Text, entityMap);
				// An empty table yields null, not an empty list, so a caller that loops over the
				// result must test for null first.
				if (result.Count > 0)
				{
					return result;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// ＵＣ＿ＳＢ＿ＹＢＮＳＲ＿ＺＺＳＳＢＢＴ查询:通过查询条件查询
		/// </summary>
		///<param name="entity">查询条件参数实体</param>
		/// <returns>List<UC_SB_YBNSR_ZZSSBBTEntity></returns>
		public List<UC_SB_YBNSR_ZZSSBBTEntity> ScreenUC_SB_YBNSR_ZZSSBBT(UC_SB_YBNSR_ZZSSBBTEntity entity)
		{
			try
			{
				List<OleDbParameter> values = new List<OleDbParameter>();
				// The always-true 1=1 lets every optional filter below begin with " and " without
				// tracking whether it is the first condition. With no field set, the statement
				// returns every row of the table.
				string queryString = "select * from [UC_SB_YBNSR_ZZSSBBT] where 1=1";
				//变更日期 Equal
				if (entity.BBTBRQ != null && entity.BBTBRQ != new DateTime(1,1,1))
				{
					// Date filters test equality against the value formatted as yyyy/MM/dd
					// HH:mm:ss, so a match must agree down to the second. In a .NET custom format
					// string, "/" stands for the current culture's date separator.
					queryString += " and [BBTBRQ] = "+"@BBTBRQ";
				   values.Add(new OleDbParameter("@BBTBRQ", entity.BBTBRQ.ToString("yyyy/MM/dd HH:mm:ss")));
				}
				//纳税人识别号 Like
				if (!string.IsNullOrEmpty(entity.CZWDBH) )
				{
					// The '%' wildcards on both sides make this a contains match. For example, a
					// filter value of 12 matches stored values 12, 312 and 1200.
					queryString += " and [CZWDBH] like '%'+@CZWDBH+'%'";
				   // Each parameter is added right after its placeholder is appended, which keeps
				   // the list in placeholder order. Because OleDb binds by position, moving one
				   // without the other would shift values onto the wrong conditions.
				   values.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				//登记类型 Like
				if (!string.IsNullOrEmpty(entity.DJLXBM) )
				{
					queryString += " and [DJLXBM] like '%'+@DJLXBM+'%'";
				   values.Add(new OleDbParameter("@DJLXBM", entity.DJLXBM));
				}
				//财务 Like
				if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ) )
				{
					queryString += " and [F_SQZB_ZJ] like '%'+@F_SQZB_ZJ+'%'";
				   values.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
				}
				//更新人 Like
				if (!string.IsNullOrEmpty(entity.GXR) )
				{
					queryString += " and [GXR] like '%'+@GXR+'%'";
				   values.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				//更新时间 Equal
				if (entity.GXSJ != null && entity.GXSJ != new DateTime(1,1,1))
				{
					queryString += " and [GXSJ] = "+"@GXSJ";
				   values.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
				}
				//行业类型 Like
				if (!string.IsNullOrEmpty(entity.HYLXBM) )
				{
					queryString += " and [HYLXBM] like '%'+@HYLXBM+'%'";
				   values.Add(new OleDbParameter("@HYLXBM", entity.HYLXBM));
				}
				//企业法人代表 Like
				if (!string.IsNullOrEmpty(entity.QYFRDB) )
				{
					// Text filters combine with AND. For example, setting both QYFRDB and QYKHYH
					// keeps only rows that contain both values in their columns.
					queryString += " and [QYFRDB] like '%'+@QYFRDB+'%'";
				   values.Add(new OleDbParameter("@QYFRDB", entity.QYFRDB));
				}
				//企业开户银行 Like
				if (!string.IsNullOrEmpty(entity.QYKHYH) )
				{
					queryString += " and [QYKHYH] like '%'+@QYKHYH+'%'";
				   values.Add(new OleDbParameter("@QYKHYH", entity.QYKHYH));
				}
				//企业会计 Like
				if (!string.IsNullOrEmpty(entity.QYKJMC) )
				{
					queryString += " and [QYKJMC] like '%'+@QYKJMC+'%'";
				   values.Add(new OleDbParameter("@QYKJMC", entity.QYKJMC));
				}
				//企业联系电话 Like
				if (!string.IsNullOrEmpty(entity.QYLXDH) )
				{
					queryString += " and [QYLXDH] like '%'+@QYLXDH+'%'";
				   values.Add(new OleDbParameter("@QYLXDH", entity.QYLXDH));
				}
				//企业联系地址 Like
				if (!string.IsNullOrEmpty(entity.QYLXDZ) )
				{
					queryString += " and [QYLXDZ] like '%'+@QYLXDZ+'%'";
				   values.Add(new OleDbParameter("@QYLXDZ", entity.QYLXDZ));
				}
				//企业识别号 Like
				if (!string.IsNullOrEmpty(entity.QYSBBH) )
				{
					queryString += " and [QYSBBH] like '%'+@QYSBBH+'%'";
				   values.Add(new OleDbParameter("@QYSBBH", entity.QYSBBH));
				}
				//企业名称 Like
				if (!string.IsNullOrEmpty(entity.QYSBMC) )
				{
					queryString += " and [QYSBMC] like '%'+@QYSBMC+'%'";
				   values.Add(new OleDbParameter("@QYSBMC", entity.QYSBMC));
				}
				//登账员 Like
				if (!string.IsNullOrEmpty(entity.QYSBRY) )
				{
					queryString += " and [QYSBRY] like '%'+@QYSBRY+'%'";
				   values.Add(new OleDbParameter("@QYSBRY", entity.QYSBRY));
				}
				//企业银行账号 Like
				if (!string.IsNullOrEmpty(entity.QYYHZH) )
				{
					queryString += " and [QYYHZH] like '%'+@QYYHZH+'%'";
				   values.Add(new OleDbParameter("@QYYHZH", entity.QYYHZH));
				}
				//企业注册地址 Like
				if (!string.IsNullOrEmpty(entity.QYZCDZ) )
				{
					queryString += " and [QYZCDZ] like '%'+@QYZCDZ+'%'";
				   values.Add(new OleDbParameter("@QYZCDZ", entity.QYZCDZ));
				}
				//生可起始日期 Equal
				if (entity.SKQSRQ != null && entity.SKQSRQ != new DateTime(1,1,1))
				{
					queryString += " and [SKQSRQ] = "+"@SKQSRQ";
				   values.Add(new OleDbParameter("@SKQSRQ", entity.SKQSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
				}
				//纳税期 Like
				if (!string.IsNullOrEmpty(entity.SKSSSQ) )
				{
					queryString += " and [SKSSSQ] like '%'+@SKSSSQ+'%'";
				   values.Add(new OleDbParameter("@SKSSSQ", entity.SKSSSQ));
				}
				// Like the other three date filters, this condition is skipped when SKZZRQ is left
				// at its default value.
				if (entity.SKZZRQ != null && entity.SKZZRQ != new DateTime(1,1,1))
				{
					queryString += " and [SKZZRQ] = "+"@SKZZRQ";
				   values.Add(new OleDbParameter("@SKZZRQ", entity.SKZZRQ.ToString("yyyy/MM/dd HH:mm:ss")));
				}
				//是否提交 Like
				if (!string.IsNullOrEmpty(entity.TBZT) )
				{
					// TBZT is also matched as a substring, so a one-character filter value matches
					// any stored value that contains that character.
					queryString += " and [TBZT] like '%'+@TBZT+'%'";
				   values.Add(new OleDbParameter("@TBZT", entity.TBZT));
				}
                // Ordering is appended after all conditions so it stays the last clause. Results
                // are sorted by CZWDXH whichever filters were applied.
                queryString += " order by CZWDXH";
				List<UC_SB_YBNSR_ZZSSBBTEntity> result = ExecuteQuery<UC_SB_YBNSR_ZZSSBBTEntity>(queryString, values, CommandType.Text, entityMap);
				// No matching row gives null, as in the method that reads the whole table, so
				// callers cannot count on getting a list back.
				if (result.Count > 0)
				{
					return result;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// ＵＣ＿ＳＢ＿ＹＢＮＳＲ＿ＺＺＳＳＢＢＴ添加
		/// </summary>
		///<param name="entity">插入条件参数实体</param>
		public int InsertUC_SB_YBNSR_ZZSSBBT(UC_SB_YBNSR_ZZSSBBTEntity entity)
		{
			try
			{
				// The column list and the values list are built by two separate passes over the
				// same fields. Both passes must use the same conditions in the same order, or
				// names and placeholders would pair up wrongly.
				string queryString = "insert into [UC_SB_YBNSR_ZZSSBBT](";
				// As in the filter, a date field left at new DateTime(1,1,1) is not written.
				if (entity.BBTBRQ != null && entity.BBTBRQ != new DateTime(1,1,1))
				{
					queryString += "[BBTBRQ],";
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH) )
				{
					queryString += "[CZWDBH],";
				}
				if (!string.IsNullOrEmpty(entity.DJLXBM) )
				{
					queryString += "[DJLXBM],";
				}
				if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ) )
				{
					queryString += "[F_SQZB_ZJ],";
				}
				if (!string.IsNullOrEmpty(entity.GXR) )
				{
					queryString += "[GXR],";
				}
				if (entity.GXSJ != null && entity.GXSJ != new DateTime(1,1,1))
				{
					queryString += "[GXSJ],";
				}
				if (!string.IsNullOrEmpty(entity.HYLXBM) )
				{
					queryString += "[HYLXBM],";
				}
				if (!string.IsNullOrEmpty(entity.QYFRDB) )
				{
					queryString += "[QYFRDB],";
				}
				if (!string.IsNullOrEmpty(entity.QYKHYH) )
				{
					queryString += "[QYKHYH],";
				}
				if (!string.IsNullOrEmpty(entity.QYKJMC) )
				{
					queryString += "[QYKJMC],";
				}
				if (!string.IsNullOrEmpty(entity.QYLXDH) )
				{
					queryString += "[QYLXDH],";
				}
				if (!string.IsNullOrEmpty(entity.QYLXDZ) )
				{
					queryString += "[QYLXDZ],";
				}
				if (!string.IsNullOrEmpty(entity.QYSBBH) )
				{
					queryString += "[QYSBBH],";
				}
				if (!string.IsNullOrEmpty(entity.QYSBMC) )
				{
					queryString += "[QYSBMC],";
				}
				if (!string.IsNullOrEmpty(entity.QYSBRY) )
				{
					queryString += "[QYSBRY],";
				}
				if (!string.IsNullOrEmpty(entity.QYYHZH) )
				{
					queryString += "[QYYHZH],";
				}
				if (!string.IsNullOrEmpty(entity.QYZCDZ) )
				{
					queryString += "[QYZCDZ],";
				}
				if (entity.SKQSRQ != null && entity.SKQSRQ != new DateTime(1,1,1))
				{
					queryString += "[SKQSRQ],";
				}
				if (!string.IsNullOrEmpty(entity.SKSSSQ) )
				{
					queryString += "[SKSSSQ],";
				}
				if (entity.SKZZRQ != null && entity.SKZZRQ != new DateTime(1,1,1))
				{
					queryString += "[SKZZRQ],";
				}
				if (!string.IsNullOrEmpty(entity.TBZT) )
				{
					queryString += "[TBZT],";
				}
				// Drops the comma left after the last column name. At least one field must be set:
				// with none, the character removed is the opening parenthesis itself.
				queryString = queryString.Substring(0, queryString.Length - 1);
				queryString += ") values (";
				// The values part repeats the column checks in the same order, so the nth
				// placeholder lines up with both the nth column name and the nth parameter.
				List<OleDbParameter> values = new List<OleDbParameter>();
				if (entity.BBTBRQ != null && entity.BBTBRQ != new DateTime(1,1,1))
				{
				   queryString += "@BBTBRQ,";
				   // Dates are sent as formatted strings rather than DateTime values, in the same
				   // pattern the filter and update methods use.
				   values.Add(new OleDbParameter("@BBTBRQ", entity.BBTBRQ.ToString("yyyy/MM/dd HH:mm:ss")));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH) )
				{
				   queryString += "@CZWDBH,";
				   values.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (!string.IsNullOrEmpty(entity.DJLXBM) )
				{
				   queryString += "@DJLXBM,";
				   values.Add(new OleDbParameter("@DJLXBM", entity.DJLXBM));
				}
				if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ) )
				{
				   queryString += "@F_SQZB_ZJ,";
				   values.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
				}
				if (!string.IsNullOrEmpty(entity.GXR) )
				{
				   queryString += "@GXR,";
				   values.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				if (entity.GXSJ != null && entity.GXSJ != new DateTime(1,1,1))
				{
				   queryString += "@GXSJ,";
				   values.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
				}
				if (!string.IsNullOrEmpty(entity.HYLXBM) )
				{
				   queryString += "@HYLXBM,";
				   values.Add(new OleDbParameter("@HYLXBM", entity.HYLXBM));
				}
				if (!string.IsNullOrEmpty(entity.QYFRDB) )
				{
				   queryString += "@QYFRDB,";
				   values.Add(new OleDbParameter("@QYFRDB", entity.QYFRDB));
				}
				if (!string.IsNullOrEmpty(entity.QYKHYH) )
				{
				   queryString += "@QYKHYH,";
				   values.Add(new OleDbParameter("@QYKHYH", entity.QYKHYH));
				}
				if (!string.IsNullOrEmpty(entity.QYKJMC) )
				{
				   queryString += "@QYKJMC,";
				   values.Add(new OleDbParameter("@QYKJMC", entity.QYKJMC));
				}
				if (!string.IsNullOrEmpty(entity.QYLXDH) )
				{
				   queryString += "@QYLXDH,";
				   values.Add(new OleDbParameter("@QYLXDH", entity.QYLXDH));
				}
				if (!string.IsNullOrEmpty(entity.QYLXDZ) )
				{
				   queryString += "@QYLXDZ,";
				   values.Add(new OleDbParameter("@QYLXDZ", entity.QYLXDZ));
				}
				if (!string.IsNullOrEmpty(entity.QYSBBH) )
				{
				   queryString += "@QYSBBH,";
				   values.Add(new OleDbParameter("@QYSBBH", entity.QYSBBH));
				}
				if (!string.IsNullOrEmpty(entity.QYSBMC) )
				{
				   queryString += "@QYSBMC,";
				   values.Add(new OleDbParameter("@QYSBMC", entity.QYSBMC));
				}
				if (!string.IsNullOrEmpty(entity.QYSBRY) )
				{
				   queryString += "@QYSBRY,";
				   values.Add(new OleDbParameter("@QYSBRY", entity.QYSBRY));
				}
				if (!string.IsNullOrEmpty(entity.QYYHZH) )
				{
				   queryString += "@QYYHZH,";
				   values.Add(new OleDbParameter("@QYYHZH", entity.QYYHZH));
				}
				if (!string.IsNullOrEmpty(entity.QYZCDZ) )
				{
				   queryString += "@QYZCDZ,";
				   values.Add(new OleDbParameter("@QYZCDZ", entity.QYZCDZ));
				}
				if (entity.SKQSRQ != null && entity.SKQSRQ != new DateTime(1,1,1))
				{
				   queryString += "@SKQSRQ,";
				   values.Add(new OleDbParameter("@SKQSRQ", entity.SKQSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
				}
				if (!string.IsNullOrEmpty(entity.SKSSSQ) )
				{
				   queryString += "@SKSSSQ,";
				   values.Add(new OleDbParameter("@SKSSSQ", entity.SKSSSQ));
				}
				if (entity.SKZZRQ != null && entity.SKZZRQ != new DateTime(1,1,1))
				{
				   queryString += "@SKZZRQ,";
				   values.Add(new OleDbParameter("@SKZZRQ", entity.SKZZRQ.ToString("yyyy/MM/dd HH:mm:ss")));
				}
				if (!string.IsNullOrEmpty(entity.TBZT) )
				{
				   queryString += "@TBZT,";
				   values.Add(new OleDbParameter("@TBZT", entity.TBZT));
				}
				// Same trailing-comma removal as for the column list. With only CZWDBH and GXR
				// set, the statement ends as insert into [UC_SB_YBNSR_ZZSSBBT]([CZWDBH],[GXR])
				// values (@CZWDBH,@GXR), and the parameters follow that order.
				queryString = queryString.Substring(0, queryString.Length - 1);
				queryString += ")";
				// Returns whatever ExecuteCompilation reports for the statement; this method adds
				// no check of its own on that number.
				int result = ExecuteCompilation(queryString, values, CommandType.Text);
				return result;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// ＵＣ＿ＳＢ＿ＹＢＮＳＲ＿ＺＺＳＳＢＢＴ修改
		/// </summary>
		///<param name="entity">修改条件参数实体</param>
		public int UpdateUC_SB_YBNSR_ZZSSBBT(UC_SB_YBNSR_ZZSSBBTEntity entity)
		{
			try
			{
				// Only fields that carry a value are written. An empty string therefore leaves the
				// stored text as it was and cannot clear a text column through this method.
				string queryString = "update [UC_SB_YBNSR_ZZSSBBT] set ";
				List<OleDbParameter> values = new List<OleDbParameter>();
				if (entity.BBTBRQ != null && entity.BBTBRQ != new DateTime(1,1,1))
				{
					queryString += "BBTBRQ = @BBTBRQ,";
					values.Add(new OleDbParameter("@BBTBRQ", entity.BBTBRQ.ToString("yyyy/MM/dd HH:mm:ss")));
				}
				// CZWDBH has no assignment in this list; it serves only as the row key in the
				// where clause below.
				if (!string.IsNullOrEmpty(entity.DJLXBM))
				{
					queryString += "DJLXBM = @DJLXBM,";
					values.Add(new OleDbParameter("@DJLXBM", entity.DJLXBM));
				}
				if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
				{
					queryString += "F_SQZB_ZJ = @F_SQZB_ZJ,";
					values.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					queryString += "GXR = @GXR,";
					values.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				// A date field left at the 0001/01/01 default leaves the stored date unchanged.
				if (entity.GXSJ != null && entity.GXSJ != new DateTime(1,1,1))
				{
					queryString += "GXSJ = @GXSJ,";
					values.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
				}
				if (!string.IsNullOrEmpty(entity.HYLXBM))
				{
					queryString += "HYLXBM = @HYLXBM,";
					values.Add(new OleDbParameter("@HYLXBM", entity.HYLXBM));
				}
				// Each assignment is followed by its parameter at once, so the parameter list
				// stays in step with the placeholders in the set list.
				if (!string.IsNullOrEmpty(entity.QYFRDB))
				{
					queryString += "QYFRDB = @QYFRDB,";
					values.Add(new OleDbParameter("@QYFRDB", entity.QYFRDB));
				}
				if (!string.IsNullOrEmpty(entity.QYKHYH))
				{
					queryString += "QYKHYH = @QYKHYH,";
					values.Add(new OleDbParameter("@QYKHYH", entity.QYKHYH));
				}
				if (!string.IsNullOrEmpty(entity.QYKJMC))
				{
					queryString += "QYKJMC = @QYKJMC,";
					values.Add(new OleDbParameter("@QYKJMC", entity.QYKJMC));
				}
				if (!string.IsNullOrEmpty(entity.QYLXDH))
				{
					queryString += "QYLXDH = @QYLXDH,";
					values.Add(new OleDbParameter("@QYLXDH", entity.QYLXDH));
				}
				if (!string.IsNullOrEmpty(entity.QYLXDZ))
				{
					queryString += "QYLXDZ = @QYLXDZ,";
					values.Add(new OleDbParameter("@QYLXDZ", entity.QYLXDZ));
				}
				if (!string.IsNullOrEmpty(entity.QYSBBH))
				{
					queryString += "QYSBBH = @QYSBBH,";
					values.Add(new OleDbParameter("@QYSBBH", entity.QYSBBH));
				}
				if (!string.IsNullOrEmpty(entity.QYSBMC))
				{
					queryString += "QYSBMC = @QYSBMC,";
					values.Add(new OleDbParameter("@QYSBMC", entity.QYSBMC));
				}
				if (!string.IsNullOrEmpty(entity.QYSBRY))
				{
					queryString += "QYSBRY = @QYSBRY,";
					values.Add(new OleDbParameter("@QYSBRY", entity.QYSBRY));
				}
				if (!string.IsNullOrEmpty(entity.QYYHZH))
				{
					queryString += "QYYHZH = @QYYHZH,";
					values.Add(new OleDbParameter("@QYYHZH", entity.QYYHZH));
				}
				if (!string.IsNullOrEmpty(entity.QYZCDZ))
				{
					queryString += "QYZCDZ = @QYZCDZ,";
					values.Add(new OleDbParameter("@QYZCDZ", entity.QYZCDZ));
				}
				if (entity.SKQSRQ != null && entity.SKQSRQ != new DateTime(1,1,1))
				{
					queryString += "SKQSRQ = @SKQSRQ,";
					// The start date of this period gets the same formatted-string treatment as
					// the other three dates.
					values.Add(new OleDbParameter("@SKQSRQ", entity.SKQSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
				}
				if (!string.IsNullOrEmpty(entity.SKSSSQ))
				{
					queryString += "SKSSSQ = @SKSSSQ,";
					values.Add(new OleDbParameter("@SKSSSQ", entity.SKSSSQ));
				}
				if (entity.SKZZRQ != null && entity.SKZZRQ != new DateTime(1,1,1))
				{
					queryString += "SKZZRQ = @SKZZRQ,";
					values.Add(new OleDbParameter("@SKZZRQ", entity.SKZZRQ.ToString("yyyy/MM/dd HH:mm:ss")));
				}
				if (!string.IsNullOrEmpty(entity.TBZT))
				{
					queryString += "TBZT = @TBZT,";
					values.Add(new OleDbParameter("@TBZT", entity.TBZT));
				}
				// Removes the comma after the last assignment. If no field besides CZWDBH is set,
				// the character removed is the space after "set", so at least one other field must
				// be given.
				queryString = queryString.Substring(0, queryString.Length - 1);
				// The key condition is appended after the set list, so its placeholder is always
				// last in the text.
				queryString += " where CZWDBH = @CZWDBH";
				// The key parameter is added last to match its placeholder's last position. With
				// only GXR set, the text is update [UC_SB_YBNSR_ZZSSBBT] set GXR = @GXR where
				// CZWDBH = @CZWDBH, with parameters GXR then CZWDBH.
				values.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				// Every row whose CZWDBH equals the entity's value gets the same new values. The
				// number handed back is whatever ExecuteCompilation returns.
				int result = ExecuteCompilation(queryString, values, CommandType.Text);
				return result;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// ＵＣ＿ＳＢ＿ＹＢＮＳＲ＿ＺＺＳＳＢＢＴ删除
		/// </summary>
		///<param name="deleteGUID">维度编号</param>
		public int DeleteUC_SB_YBNSR_ZZSSBBT(string deleteGUID)
		{
			try
			{
				// Deletes every row whose CZWDBH equals the argument exactly, not only the first
				// row that the lookup method would return.
				string queryString = "delete from [UC_SB_YBNSR_ZZSSBBT] where [CZWDBH] = @DeleteGUID";
				List<OleDbParameter> values = new List<OleDbParameter>();
				values.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
				// The result comes straight from ExecuteCompilation; no check is made here on how
				// many rows were removed.
				int result = ExecuteCompilation(queryString, values, CommandType.Text);
				return result;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
