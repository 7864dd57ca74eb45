/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZSCPYGXCQKMXB table through OLE DB, one entity per
 * row, with the ZJ column as the row key. Every method builds SQL text with @-named placeholders
 * and a matching OleDbParameter list, then hands both to the base class. Selects go to
 * ExecuteQuery along with entityMap, and insert, update and delete go to ExecuteCompilation, whose
 * int result is returned unchanged. The only shared state is entityMap, filled once in the
 * constructor and only read afterwards. The list queries return null instead of an empty list, and
 * no call order between methods is required.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// The data access calls ExecuteQuery and ExecuteCompilation come from VATBaseDAL. Apart from
	/// reading entityMap, each public method works only on its own arguments and locals.
	/// </summary>
	public class UC_SB_YBNSR_ZZSCPYGXCQKMXBDAL : VATBaseDAL
	{
		/// <summary>
		/// Pairs each of the 24 field names with an identical name. It is passed unchanged to every
		/// ExecuteQuery call in this class, and nothing here writes to it after construction.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		/// <summary>
		/// Dictionary.Add throws ArgumentException on a repeated key, so a duplicated pair here
		/// would make every construction of this class fail.
		/// </summary>
		public UC_SB_YBNSR_ZZSCPYGXCQKMXBDAL()
		{
			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("CKDCJE", "CKDCJE");
			entityMap.Add("CKDCSL", "CKDCSL");
			entityMap.Add("CKYSJE", "CKYSJE");
			entityMap.Add("CKYSSL", "CKYSSL");
			entityMap.Add("CKZGJE", "CKZGJE");
			entityMap.Add("CKZGSL", "CKZGSL");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("QCDCJE", "QCDCJE");
			entityMap.Add("QCDCSL", "QCDCSL");
			entityMap.Add("QCZGJE", "QCZGJE");
			entityMap.Add("QCZGSL", "QCZGSL");
			entityMap.Add("QMDCJE", "QMDCJE");
			entityMap.Add("QMDCSL", "QMDCSL");
			entityMap.Add("QMZGJE", "QMZGJE");
			entityMap.Add("QMZGSL", "QMZGSL");
			entityMap.Add("RKDCJE", "RKDCJE");
			entityMap.Add("RKDCSL", "RKDCSL");
			entityMap.Add("RKZGJE", "RKZGJE");
			entityMap.Add("RKZGSL", "RKZGSL");
			entityMap.Add("YPXH", "YPXH");
			entityMap.Add("ZJ", "ZJ");
		}

		#region UC_SB_YBNSR_ZZSCPYGXCQKMXB
		/// <summary>
		/// 根据GUID查询UC_SB_YBNSR_ZZSCPYGXCQKMXB
		/// </summary>
		public UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity QueryUC_SB_YBNSR_ZZSCPYGXCQKMXBByGUID(string queryGUID)
		{
			// Any exception from building parameters or from ExecuteQuery reaches the catch below
			// and is thrown again to the caller, so nothing is swallowed here.
			try
			{
				// This is an exact match on the key column ZJ, unlike
				// ScreenUC_SB_YBNSR_ZZSCPYGXCQKMXB, which matches ZJ as a substring.
				string strSQL = "select * from [UC_SB_YBNSR_ZZSCPYGXCQKMXB] where [ZJ] = @QueryGUID";
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				paramList.Add(new OleDbParameter("@QueryGUID", @queryGUID));
				List<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity> list = ExecuteQuery<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity>(strSQL, paramList, CommandType.Text, entityMap);
				// There is no ORDER BY, so if several rows ever shared one ZJ value, the row
				// returned is whichever the database lists first.
				if (list.Count > 0)
				{
					return list[0];
				}
				else
				{
					// A missing row gives null rather than an exception, so callers must
					// null-check before reading fields.
					return null;
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		/// <summary>
		/// 查询UC_SB_YBNSR_ZZSCPYGXCQKMXB全部列表
		/// </summary>
		public List<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity> QueryUC_SB_YBNSR_ZZSCPYGXCQKMXBAll()
		{
			try
			{
				string strSQL = "select * from [UC_SB_YBNSR_ZZSCPYGXCQKMXB]";
				// This overload takes no parameter list because the statement has no placeholders.
				// Row order is whatever the database returns, since no ORDER BY is given.
				List<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity> list = ExecuteQuery<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity>(strSQL, CommandType.Text, entityMap);
				if (list.Count > 0)
				{
					return list;
				}
				else
				{
					// An empty table gives null, not an empty list. Callers that only test Count
					// would throw NullReferenceException.
					return null;
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		/// <summary>	
		/// 筛选UC_SB_YBNSR_ZZSCPYGXCQKMXB	
		/// </summary>
		public List<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity> ScreenUC_SB_YBNSR_ZZSCPYGXCQKMXB(UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity entity)
		{
			// A null entity throws NullReferenceException at the first field test, and that
			// exception is rethrown to the caller.
			try
			{
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				// The constant true condition lets every optional filter below start with " and "
				// without tracking whether it is the first. With no filters set, the query returns
				// the whole table ordered by CZWDXH.
				string strSQL = "select * from [UC_SB_YBNSR_ZZSCPYGXCQKMXB] where 1=1";
				#region
				// Null and empty strings both mean "no filter". A set value is a substring match,
				// because the parameter is wrapped in % wildcards. For example, BBXMBM = "12"
				// matches stored values "12", "A12" and "120".
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSQL += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					paramList.Add(new OleDbParameter("@BBXMBM", @entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSQL += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					paramList.Add(new OleDbParameter("@BBXMMC", @entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.CKDCJE))
				{
					strSQL += " and [CKDCJE] like '%'+@CKDCJE+'%'";
					paramList.Add(new OleDbParameter("@CKDCJE", @entity.CKDCJE));
				}
				if (!string.IsNullOrEmpty(entity.CKDCSL))
				{
					strSQL += " and [CKDCSL] like '%'+@CKDCSL+'%'";
					paramList.Add(new OleDbParameter("@CKDCSL", @entity.CKDCSL));
				}
				if (!string.IsNullOrEmpty(entity.CKYSJE))
				{
					strSQL += " and [CKYSJE] like '%'+@CKYSJE+'%'";
					paramList.Add(new OleDbParameter("@CKYSJE", @entity.CKYSJE));
				}
				if (!string.IsNullOrEmpty(entity.CKYSSL))
				{
					strSQL += " and [CKYSSL] like '%'+@CKYSSL+'%'";
					paramList.Add(new OleDbParameter("@CKYSSL", @entity.CKYSSL));
				}
				if (!string.IsNullOrEmpty(entity.CKZGJE))
				{
					strSQL += " and [CKZGJE] like '%'+@CKZGJE+'%'";
					paramList.Add(new OleDbParameter("@CKZGJE", @entity.CKZGJE));
				}
				if (!string.IsNullOrEmpty(entity.CKZGSL))
				{
					strSQL += " and [CKZGSL] like '%'+@CKZGSL+'%'";
					paramList.Add(new OleDbParameter("@CKZGSL", @entity.CKZGSL));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSQL += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					paramList.Add(new OleDbParameter("@CZWDBH", @entity.CZWDBH));
				}
				// CZWDXH is tested against null only, not with IsNullOrEmpty. It is compared for
				// equality, so only rows with exactly that value pass, rather than a wildcard
				// substring match.
				if (entity.CZWDXH != null) 
				{
					strSQL += " and [CZWDXH] = @CZWDXH";
					paramList.Add(new OleDbParameter("@CZWDXH", @entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.QCDCJE))
				{
					strSQL += " and [QCDCJE] like '%'+@QCDCJE+'%'";
					paramList.Add(new OleDbParameter("@QCDCJE", @entity.QCDCJE));
				}
				if (!string.IsNullOrEmpty(entity.QCDCSL))
				{
					strSQL += " and [QCDCSL] like '%'+@QCDCSL+'%'";
					paramList.Add(new OleDbParameter("@QCDCSL", @entity.QCDCSL));
				}
				if (!string.IsNullOrEmpty(entity.QCZGJE))
				{
					strSQL += " and [QCZGJE] like '%'+@QCZGJE+'%'";
					paramList.Add(new OleDbParameter("@QCZGJE", @entity.QCZGJE));
				}
				if (!string.IsNullOrEmpty(entity.QCZGSL))
				{
					strSQL += " and [QCZGSL] like '%'+@QCZGSL+'%'";
					paramList.Add(new OleDbParameter("@QCZGSL", @entity.QCZGSL));
				}
				if (!string.IsNullOrEmpty(entity.QMDCJE))
				{
					strSQL += " and [QMDCJE] like '%'+@QMDCJE+'%'";
					paramList.Add(new OleDbParameter("@QMDCJE", @entity.QMDCJE));
				}
				if (!string.IsNullOrEmpty(entity.QMDCSL))
				{
					strSQL += " and [QMDCSL] like '%'+@QMDCSL+'%'";
					paramList.Add(new OleDbParameter("@QMDCSL", @entity.QMDCSL));
				}
				if (!string.IsNullOrEmpty(entity.QMZGJE))
				{
					strSQL += " and [QMZGJE] like '%'+@QMZGJE+'%'";
					paramList.Add(new OleDbParameter("@QMZGJE", @entity.QMZGJE));
				}
				if (!string.IsNullOrEmpty(entity.QMZGSL))
				{
					strSQL += " and [QMZGSL] like '%'+@QMZGSL+'%'";
					paramList.Add(new OleDbParameter("@QMZGSL", @entity.QMZGSL));
				}
				if (!string.IsNullOrEmpty(entity.RKDCJE))
				{
					strSQL += " and [RKDCJE] like '%'+@RKDCJE+'%'";
					paramList.Add(new OleDbParameter("@RKDCJE", @entity.RKDCJE));
				}
				if (!string.IsNullOrEmpty(entity.RKDCSL))
				{
					strSQL += " and [RKDCSL] like '%'+@RKDCSL+'%'";
					paramList.Add(new OleDbParameter("@RKDCSL", @entity.RKDCSL));
				}
				if (!string.IsNullOrEmpty(entity.RKZGJE))
				{
					strSQL += " and [RKZGJE] like '%'+@RKZGJE+'%'";
					paramList.Add(new OleDbParameter("@RKZGJE", @entity.RKZGJE));
				}
				if (!string.IsNullOrEmpty(entity.RKZGSL))
				{
					strSQL += " and [RKZGSL] like '%'+@RKZGSL+'%'";
					paramList.Add(new OleDbParameter("@RKZGSL", @entity.RKZGSL));
				}
				if (!string.IsNullOrEmpty(entity.YPXH))
				{
					strSQL += " and [YPXH] like '%'+@YPXH+'%'";
					paramList.Add(new OleDbParameter("@YPXH", @entity.YPXH));
				}
				// ZJ is matched as a substring here too, so a partial key can return several rows.
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					strSQL += " and [ZJ] like '%'+@ZJ+'%'";
					paramList.Add(new OleDbParameter("@ZJ", @entity.ZJ));
				}
				#endregion
				// The ordering is applied after all filters, whichever ones were added.
				strSQL += " order by CZWDXH";
				// OLE DB binds parameters by position, not by name, so paramList must follow the
				// order of the placeholders in strSQL. Each branch above adds its fragment and its
				// parameter together to keep that order. Example: with only BBXMMC = "ab" and
				// CZWDXH set, the text ends "and [BBXMMC] like '%'+@BBXMMC+'%' and [CZWDXH] =
				// @CZWDXH order by CZWDXH" and the list holds two parameters in that order.
				List<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity> list = ExecuteQuery<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity>(strSQL, paramList, CommandType.Text, entityMap);
				if (list.Count > 0)
				{
					return list;
				}
				else
				{
					// No match gives null, the same as QueryUC_SB_YBNSR_ZZSCPYGXCQKMXBAll.
					return null;
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 插入UC_SB_YBNSR_ZZSCPYGXCQKMXB
		/// </summary>
		public int InsertUC_SB_YBNSR_ZZSCPYGXCQKMXB(UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity entity)
		{
			try
			{
				// The insert text is built in two passes, a column list and then a value list.
				// Both passes test the same fields with the same conditions in the same order.
				string strSQL = "insert into [UC_SB_YBNSR_ZZSCPYGXCQKMXB](";
				#region
				// A field that is null or empty is left out of the insert, so the database
				// supplies whatever it gives an unsupplied column.
				if (!string.IsNullOrEmpty(entity.BBXMBM)) 
				{
					strSQL += "[BBXMBM],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC)) 
				{
					strSQL += "[BBXMMC],";
				}
				if (!string.IsNullOrEmpty(entity.CKDCJE)) 
				{
					strSQL += "[CKDCJE],";
				}
				if (!string.IsNullOrEmpty(entity.CKDCSL)) 
				{
					strSQL += "[CKDCSL],";
				}
				if (!string.IsNullOrEmpty(entity.CKYSJE)) 
				{
					strSQL += "[CKYSJE],";
				}
				if (!string.IsNullOrEmpty(entity.CKYSSL)) 
				{
					strSQL += "[CKYSSL],";
				}
				if (!string.IsNullOrEmpty(entity.CKZGJE)) 
				{
					strSQL += "[CKZGJE],";
				}
				if (!string.IsNullOrEmpty(entity.CKZGSL)) 
				{
					strSQL += "[CKZGSL],";
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH)) 
				{
					strSQL += "[CZWDBH],";
				}
				// CZWDXH is included whenever it is not null, with no empty-string test, matching
				// the test used in the value pass.
				if (entity.CZWDXH != null)
				{
					strSQL += "[CZWDXH],";
				}
				if (!string.IsNullOrEmpty(entity.QCDCJE)) 
				{
					strSQL += "[QCDCJE],";
				}
				if (!string.IsNullOrEmpty(entity.QCDCSL)) 
				{
					strSQL += "[QCDCSL],";
				}
				if (!string.IsNullOrEmpty(entity.QCZGJE)) 
				{
					strSQL += "[QCZGJE],";
				}
				if (!string.IsNullOrEmpty(entity.QCZGSL)) 
				{
					strSQL += "[QCZGSL],";
				}
				if (!string.IsNullOrEmpty(entity.QMDCJE)) 
				{
					strSQL += "[QMDCJE],";
				}
				if (!string.IsNullOrEmpty(entity.QMDCSL)) 
				{
					strSQL += "[QMDCSL],";
				}
				if (!string.IsNullOrEmpty(entity.QMZGJE)) 
				{
					strSQL += "[QMZGJE],";
				}
				if (!string.IsNullOrEmpty(entity.QMZGSL)) 
				{
					strSQL += "[QMZGSL],";
				}
				if (!string.IsNullOrEmpty(entity.RKDCJE)) 
				{
					strSQL += "[RKDCJE],";
				}
				if (!string.IsNullOrEmpty(entity.RKDCSL)) 
				{
					strSQL += "[RKDCSL],";
				}
				if (!string.IsNullOrEmpty(entity.RKZGJE)) 
				{
					strSQL += "[RKZGJE],";
				}
				if (!string.IsNullOrEmpty(entity.RKZGSL)) 
				{
					strSQL += "[RKZGSL],";
				}
				if (!string.IsNullOrEmpty(entity.YPXH)) 
				{
					strSQL += "[YPXH],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ)) 
				{
					strSQL += "[ZJ],";
				}
				// Every included column ends with a comma, so this drops the last character, the
				// trailing comma, before the list is closed.
				strSQL = strSQL.Substring(0, strSQL.Length - 1);
				strSQL += ") values (";
				// Each test here must mirror the column pass exactly. A mismatch would pair values
				// with the wrong columns, because values are bound positionally and listed in the
				// same sequence as the column names.
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM)) 
				{
					strSQL += "@BBXMBM,";
					paramList.Add(new OleDbParameter("@BBXMBM", @entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC)) 
				{
					strSQL += "@BBXMMC,";
					paramList.Add(new OleDbParameter("@BBXMMC", @entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.CKDCJE)) 
				{
					strSQL += "@CKDCJE,";
					paramList.Add(new OleDbParameter("@CKDCJE", @entity.CKDCJE));
				}
				if (!string.IsNullOrEmpty(entity.CKDCSL)) 
				{
					strSQL += "@CKDCSL,";
					paramList.Add(new OleDbParameter("@CKDCSL", @entity.CKDCSL));
				}
				if (!string.IsNullOrEmpty(entity.CKYSJE)) 
				{
					strSQL += "@CKYSJE,";
					paramList.Add(new OleDbParameter("@CKYSJE", @entity.CKYSJE));
				}
				if (!string.IsNullOrEmpty(entity.CKYSSL)) 
				{
					strSQL += "@CKYSSL,";
					paramList.Add(new OleDbParameter("@CKYSSL", @entity.CKYSSL));
				}
				if (!string.IsNullOrEmpty(entity.CKZGJE)) 
				{
					strSQL += "@CKZGJE,";
					paramList.Add(new OleDbParameter("@CKZGJE", @entity.CKZGJE));
				}
				if (!string.IsNullOrEmpty(entity.CKZGSL)) 
				{
					strSQL += "@CKZGSL,";
					paramList.Add(new OleDbParameter("@CKZGSL", @entity.CKZGSL));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH)) 
				{
					strSQL += "@CZWDBH,";
					paramList.Add(new OleDbParameter("@CZWDBH", @entity.CZWDBH));
				}
				if (entity.CZWDXH != null)
				{
					strSQL += "@CZWDXH,";
					paramList.Add(new OleDbParameter("@CZWDXH", @entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.QCDCJE)) 
				{
					strSQL += "@QCDCJE,";
					paramList.Add(new OleDbParameter("@QCDCJE", @entity.QCDCJE));
				}
				if (!string.IsNullOrEmpty(entity.QCDCSL)) 
				{
					strSQL += "@QCDCSL,";
					paramList.Add(new OleDbParameter("@QCDCSL", @entity.QCDCSL));
				}
				if (!string.IsNullOrEmpty(entity.QCZGJE)) 
				{
					strSQL += "@QCZGJE,";
					paramList.Add(new OleDbParameter("@QCZGJE", @entity.QCZGJE));
				}
				if (!string.IsNullOrEmpty(entity.QCZGSL)) 
				{
					strSQL += "@QCZGSL,";
					paramList.Add(new OleDbParameter("@QCZGSL", @entity.QCZGSL));
				}
				if (!string.IsNullOrEmpty(entity.QMDCJE)) 
				{
					strSQL += "@QMDCJE,";
					paramList.Add(new OleDbParameter("@QMDCJE", @entity.QMDCJE));
				}
				if (!string.IsNullOrEmpty(entity.QMDCSL)) 
				{
					strSQL += "@QMDCSL,";
					paramList.Add(new OleDbParameter("@QMDCSL", @entity.QMDCSL));
				}
				if (!string.IsNullOrEmpty(entity.QMZGJE)) 
				{
					strSQL += "@QMZGJE,";
					paramList.Add(new OleDbParameter("@QMZGJE", @entity.QMZGJE));
				}
				if (!string.IsNullOrEmpty(entity.QMZGSL)) 
				{
					strSQL += "@QMZGSL,";
					paramList.Add(new OleDbParameter("@QMZGSL", @entity.QMZGSL));
				}
				if (!string.IsNullOrEmpty(entity.RKDCJE)) 
				{
					strSQL += "@RKDCJE,";
					paramList.Add(new OleDbParameter("@RKDCJE", @entity.RKDCJE));
				}
				if (!string.IsNullOrEmpty(entity.RKDCSL)) 
				{
					strSQL += "@RKDCSL,";
					paramList.Add(new OleDbParameter("@RKDCSL", @entity.RKDCSL));
				}
				if (!string.IsNullOrEmpty(entity.RKZGJE)) 
				{
					strSQL += "@RKZGJE,";
					paramList.Add(new OleDbParameter("@RKZGJE", @entity.RKZGJE));
				}
				if (!string.IsNullOrEmpty(entity.RKZGSL)) 
				{
					strSQL += "@RKZGSL,";
					paramList.Add(new OleDbParameter("@RKZGSL", @entity.RKZGSL));
				}
				if (!string.IsNullOrEmpty(entity.YPXH)) 
				{
					strSQL += "@YPXH,";
					paramList.Add(new OleDbParameter("@YPXH", @entity.YPXH));
				}
				if (!string.IsNullOrEmpty(entity.ZJ)) 
				{
					strSQL += "@ZJ,";
					paramList.Add(new OleDbParameter("@ZJ", @entity.ZJ));
				}
				#endregion
				// This drops the trailing comma of the value list. Example: with only BBXMBM and
				// ZJ set, the result is "insert into [UC_SB_YBNSR_ZZSCPYGXCQKMXB]([BBXMBM],[ZJ])
				// values (@BBXMBM,@ZJ)" with two parameters.
				strSQL = strSQL.Substring(0, strSQL.Length - 1);
				strSQL += ")";

				// ZJ is inserted only when the entity carries a non-empty value, because this
				// method does not generate it.
				return ExecuteCompilation(strSQL, paramList, CommandType.Text);
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		/// <summary>
		/// 根据GUID更新UC_SB_YBNSR_ZZSCPYGXCQKMXB
		/// </summary>
		public int UpdateUC_SB_YBNSR_ZZSCPYGXCQKMXB(UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity entity)
		{
			try
			{	
				// Unlike insert, this rewrites every non-key column on each call. Both branches of
				// each test emit the same assignment and differ only in the bound value.
				string strSQL = "update [UC_SB_YBNSR_ZZSCPYGXCQKMXB] set ";
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				#region
				// A null or empty field is written as DBNull.Value, which clears the stored value.
				// Callers updating one field must therefore pass an entity with all other fields
				// filled, typically one read back by QueryUC_SB_YBNSR_ZZSCPYGXCQKMXBByGUID.
				if (!string.IsNullOrEmpty(entity.BBXMBM)) 
				{
					strSQL += "[BBXMBM] = @BBXMBM,";
					paramList.Add(new OleDbParameter("@BBXMBM", @entity.BBXMBM));
				}
				else
				{
					strSQL += "[BBXMBM] = @BBXMBM,";
					paramList.Add(new OleDbParameter("@BBXMBM",  DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC)) 
				{
					strSQL += "[BBXMMC] = @BBXMMC,";
					paramList.Add(new OleDbParameter("@BBXMMC", @entity.BBXMMC));
				}
				else
				{
					strSQL += "[BBXMMC] = @BBXMMC,";
					paramList.Add(new OleDbParameter("@BBXMMC",  DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.CKDCJE)) 
				{
					strSQL += "[CKDCJE] = @CKDCJE,";
					paramList.Add(new OleDbParameter("@CKDCJE", @entity.CKDCJE));
				}
				else
				{
					strSQL += "[CKDCJE] = @CKDCJE,";
					paramList.Add(new OleDbParameter("@CKDCJE",  DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.CKDCSL)) 
				{
					strSQL += "[CKDCSL] = @CKDCSL,";
					paramList.Add(new OleDbParameter("@CKDCSL", @entity.CKDCSL));
				}
				else
				{
					strSQL += "[CKDCSL] = @CKDCSL,";
					paramList.Add(new OleDbParameter("@CKDCSL",  DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.CKYSJE)) 
				{
					strSQL += "[CKYSJE] = @CKYSJE,";
					paramList.Add(new OleDbParameter("@CKYSJE", @entity.CKYSJE));
				}
				else
				{
					strSQL += "[CKYSJE] = @CKYSJE,";
					paramList.Add(new OleDbParameter("@CKYSJE",  DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.CKYSSL)) 
				{
					strSQL += "[CKYSSL] = @CKYSSL,";
					paramList.Add(new OleDbParameter("@CKYSSL", @entity.CKYSSL));
				}
				else
				{
					strSQL += "[CKYSSL] = @CKYSSL,";
					paramList.Add(new OleDbParameter("@CKYSSL",  DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.CKZGJE)) 
				{
					strSQL += "[CKZGJE] = @CKZGJE,";
					paramList.Add(new OleDbParameter("@CKZGJE", @entity.CKZGJE));
				}
				else
				{
					strSQL += "[CKZGJE] = @CKZGJE,";
					paramList.Add(new OleDbParameter("@CKZGJE",  DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.CKZGSL)) 
				{
					strSQL += "[CKZGSL] = @CKZGSL,";
					paramList.Add(new OleDbParameter("@CKZGSL", @entity.CKZGSL));
				}
				else
				{
					strSQL += "[CKZGSL] = @CKZGSL,";
					paramList.Add(new OleDbParameter("@CKZGSL",  DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH)) 
				{
					strSQL += "[CZWDBH] = @CZWDBH,";
					paramList.Add(new OleDbParameter("@CZWDBH", @entity.CZWDBH));
				}
				else
				{
					strSQL += "[CZWDBH] = @CZWDBH,";
					paramList.Add(new OleDbParameter("@CZWDBH",  DBNull.Value));
				}
				if (entity.CZWDXH != null)
				{
					strSQL += "[CZWDXH] = @CZWDXH,";
					paramList.Add(new OleDbParameter("@CZWDXH", @entity.CZWDXH));
				}
				else
				{
					// A null CZWDXH likewise clears the column rather than leaving its old value.
					strSQL += "[CZWDXH] = @CZWDXH,";
					paramList.Add(new OleDbParameter("@CZWDXH",  DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.QCDCJE)) 
				{
					strSQL += "[QCDCJE] = @QCDCJE,";
					paramList.Add(new OleDbParameter("@QCDCJE", @entity.QCDCJE));
				}
				else
				{
					strSQL += "[QCDCJE] = @QCDCJE,";
					paramList.Add(new OleDbParameter("@QCDCJE",  DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.QCDCSL)) 
				{
					strSQL += "[QCDCSL] = @QCDCSL,";
					paramList.Add(new OleDbParameter("@QCDCSL", @entity.QCDCSL));
				}
				else
				{
					strSQL += "[QCDCSL] = @QCDCSL,";
					paramList.Add(new OleDbParameter("@QCDCSL",  DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.QCZGJE)) 
				{
					strSQL += "[QCZGJE] = @QCZGJE,";
					paramList.Add(new OleDbParameter("@QCZGJE", @entity.QCZGJE));
				}
				else
				{
					strSQL += "[QCZGJE] = @QCZGJE,";
					paramList.Add(new OleDbParameter("@QCZGJE",  DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.QCZGSL)) 
				{
					strSQL += "[QCZGSL] = @QCZGSL,";
					paramList.Add(new OleDbParameter("@QCZGSL", @entity.QCZGSL));
				}
				else
				{
					strSQL += "[QCZGSL] = @QCZGSL,";
					paramList.Add(new OleDbParameter("@QCZGSL",  DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.QMDCJE)) 
				{
					strSQL += "[QMDCJE] = @QMDCJE,";
					paramList.Add(new OleDbParameter("@QMDCJE", @entity.QMDCJE));
				}
				else
				{
					strSQL += "[QMDCJE] = @QMDCJE,";
					paramList.Add(new OleDbParameter("@QMDCJE",  DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.QMDCSL)) 
				{
					strSQL += "[QMDCSL] = @QMDCSL,";
					paramList.Add(new OleDbParameter("@QMDCSL", @entity.QMDCSL));
				}
				else
				{
					strSQL += "[QMDCSL] = @QMDCSL,";
					paramList.Add(new OleDbParameter("@QMDCSL",  DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.QMZGJE)) 
				{
					strSQL += "[QMZGJE] = @QMZGJE,";
					paramList.Add(new OleDbParameter("@QMZGJE", @entity.QMZGJE));
				}
				else
				{
					strSQL += "[QMZGJE] = @QMZGJE,";
					paramList.Add(new OleDbParameter("@QMZGJE",  DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.QMZGSL)) 
				{
					strSQL += "[QMZGSL] = @QMZGSL,";
					paramList.Add(new OleDbParameter("@QMZGSL", @entity.QMZGSL));
				}
				else
				{
					strSQL += "[QMZGSL] = @QMZGSL,";
					paramList.Add(new OleDbParameter("@QMZGSL",  DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.RKDCJE)) 
				{
					strSQL += "[RKDCJE] = @RKDCJE,";
					paramList.Add(new OleDbParameter("@RKDCJE", @entity.RKDCJE));
				}
				else
				{
					strSQL += "[RKDCJE] = @RKDCJE,";
					paramList.Add(new OleDbParameter("@RKDCJE",  DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.RKDCSL)) 
				{
					strSQL += "[RKDCSL] = @RKDCSL,";
					paramList.Add(new OleDbParameter("@RKDCSL", @entity.RKDCSL));
				}
				else
				{
					strSQL += "[RKDCSL] = @RKDCSL,";
					paramList.Add(new OleDbParameter("@RKDCSL",  DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.RKZGJE)) 
				{
					strSQL += "[RKZGJE] = @RKZGJE,";
					paramList.Add(new OleDbParameter("@RKZGJE", @entity.RKZGJE));
				}
				else
				{
					strSQL += "[RKZGJE] = @RKZGJE,";
					paramList.Add(new OleDbParameter("@RKZGJE",  DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.RKZGSL)) 
				{
					strSQL += "[RKZGSL] = @RKZGSL,";
					paramList.Add(new OleDbParameter("@RKZGSL", @entity.RKZGSL));
				}
				else
				{
					strSQL += "[RKZGSL] = @RKZGSL,";
					paramList.Add(new OleDbParameter("@RKZGSL",  DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.YPXH)) 
				{
					strSQL += "[YPXH] = @YPXH,";
					paramList.Add(new OleDbParameter("@YPXH", @entity.YPXH));
				}
				else
				{
					strSQL += "[YPXH] = @YPXH,";
					paramList.Add(new OleDbParameter("@YPXH",  DBNull.Value));
				}
				#endregion
				// This removes the comma after the last assignment, [YPXH], before the WHERE
				// clause is appended.
				strSQL = strSQL.Substring(0, strSQL.Length - 1);
				// ZJ is not among the assigned columns, so the key itself is never changed by an
				// update.
				strSQL += " where ZJ = @ZJ";
				// The key parameter is added after all the SET parameters because its placeholder
				// comes last in the text, and OLE DB binds by position.
				paramList.Add(new OleDbParameter("@ZJ", @entity.ZJ));
				// The int result comes straight from ExecuteCompilation. For example, if it is the
				// affected row count, 0 means no row had this ZJ.
				return ExecuteCompilation(strSQL, paramList, CommandType.Text);
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		/// <summary>
		/// 根据GUID删除UC_SB_YBNSR_ZZSCPYGXCQKMXB
		/// </summary>
		public int DeleteUC_SB_YBNSR_ZZSCPYGXCQKMXB(string deleteGUID)
		{
			try
			{
				// This removes the row whose key exactly equals deleteGUID.
				string strSQL = "delete from [UC_SB_YBNSR_ZZSCPYGXCQKMXB] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				paramList.Add(new OleDbParameter("@DeleteGUID", @deleteGUID));
				// The base call's int result is passed back unchanged.
				int iResult = ExecuteCompilation(strSQL, paramList, CommandType.Text);
				return iResult;
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		
		
		/// <summary>
		/// 根据CZWDBH删除UC_SB_YBNSR_ZZSCPYGXCQKMXB
		/// </summary>
		public int DeleteUC_SB_YBNSR_ZZSCPYGXCQKMXBByCZWDBH(string CZWDBH)
		{
			try
			{
				// CZWDBH is not the key, so every row sharing this value is removed in one
				// statement, possibly many rows, or none if nothing matches.
				string strSQL = "delete from [UC_SB_YBNSR_ZZSCPYGXCQKMXB] where [CZWDBH] = @CZWDBH";
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				paramList.Add(new OleDbParameter("@CZWDBH", @CZWDBH));
				// The result is returned as ExecuteCompilation gives it, which lets callers see
				// how the delete went when it matched more than one row.
				int iResult = ExecuteCompilation(strSQL, paramList, CommandType.Text);
				return iResult;
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		
		#endregion
	}
}
