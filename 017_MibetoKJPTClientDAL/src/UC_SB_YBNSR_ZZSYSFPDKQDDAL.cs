/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZSYSFPDKQD table over OLE DB through the ExecuteQuery
 * and ExecuteCompilation helpers inherited from VATBaseDAL. Each method builds its SQL text and,
 * alongside it, a list of OleDbParameter objects, then hands both to one helper. The query methods
 * also pass entityMap and get back typed entity lists, while the write methods return the helper's
 * integer result. ZJ is the key for single-row lookup, update and delete, while CZWDBH is used for
 * bulk deletion and for ordering search results. The query methods return null rather than an
 * empty list when nothing matches, so callers must check for null.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// The only state is entityMap, which the constructor fills and the methods only read, so one
    /// instance can serve any number of calls in any order.
    /// </summary>
    public class UC_SB_YBNSR_ZZSYSFPDKQDDAL : VATBaseDAL
    {
		/// <summary>
		/// Holds one entry for each of the nineteen columns this class names, with every key paired
		/// with an identical value. All three query methods pass it to ExecuteQuery along with
		/// their SQL.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		public UC_SB_YBNSR_ZZSYSFPDKQDDAL()
		{
            // Dictionary.Add throws on a repeated key, so listing a column twice here would make
            // the constructor fail.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DFSBBH", "DFSBBH");
            entityMap.Add("DFSBMC", "DFSBMC");
            entityMap.Add("DKJE", "DKJE");
            entityMap.Add("DKSE", "DKSE");
            entityMap.Add("FPFS", "FPFS");
            entityMap.Add("FPKPRQ", "FPKPRQ");
            entityMap.Add("GDZCBJ", "GDZCBJ");
            entityMap.Add("JZJTBJ", "JZJTBJ");
            entityMap.Add("SWJGBM", "SWJGBM");
            entityMap.Add("SWJGMC", "SWJGMC");
            entityMap.Add("YFJE", "YFJE");
            entityMap.Add("YSFPDM", "YSFPDM");
            entityMap.Add("YSFPHM", "YSFPHM");
            entityMap.Add("YSFPZL", "YSFPZL");
            entityMap.Add("ZJ", "ZJ");
		}
		/// <summary>
		/// Looks up by exact match on ZJ. It returns the first entity ExecuteQuery yields, or null
		/// when no row matches, and ignores any further rows that share the same ZJ.
		/// </summary>
		public UC_SB_YBNSR_ZZSYSFPDKQDEntity QueryUC_SB_YBNSR_ZZSYSFPDKQDByGUID(string queryGUID)
		{
			try
			{
				string strSql = @"select * from [UC_SB_YBNSR_ZZSYSFPDKQD] where [ZJ] = @QueryGUID";
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				paramList.Add(new OleDbParameter("@QueryGUID", queryGUID));
				List<UC_SB_YBNSR_ZZSYSFPDKQDEntity> resultList = ExecuteQuery<UC_SB_YBNSR_ZZSYSFPDKQDEntity>(strSql, paramList, CommandType.Text, entityMap);
				// Only the first element is returned, so if several rows share the key the caller
				// sees just one of them.
				if (resultList.Count > 0)
				{
					return resultList[0];
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Returns every row with no filter and no ORDER BY, so the row order is whatever the
		/// provider returns. An empty table gives null rather than an empty list.
		/// </summary>
		public List<UC_SB_YBNSR_ZZSYSFPDKQDEntity> QueryUC_SB_YBNSR_ZZSYSFPDKQDAll()
		{
			try
			{
				string strSql = @"select * from [UC_SB_YBNSR_ZZSYSFPDKQD]";
				List<UC_SB_YBNSR_ZZSYSFPDKQDEntity> resultList = ExecuteQuery<UC_SB_YBNSR_ZZSYSFPDKQDEntity>(strSql, CommandType.Text, entityMap);
				if (resultList.Count > 0)
				{
					return resultList;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Builds a filtered search from whichever fields of the entity are filled in; blank fields
		/// add no condition. With every field blank it becomes a plain select of all rows sorted by
		/// CZWDXH. Like the other queries, it returns null when nothing matches.
		/// </summary>
		public List<UC_SB_YBNSR_ZZSYSFPDKQDEntity> ScreenUC_SB_YBNSR_ZZSYSFPDKQD(UC_SB_YBNSR_ZZSYSFPDKQDEntity entity)
		{
			try
			{
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				// The always-true "1=1" lets every optional condition below start with " and "
				// whether or not an earlier one was added.
				string strSql = @"select * from [UC_SB_YBNSR_ZZSYSFPDKQD] where 1=1";
				// String fields are matched as substrings: a value of "12" matches any stored text
				// containing "12". A field that is null or empty is skipped entirely, not matched
				// against blank. Each parameter is added right after its placeholder, so the list
				// order follows the placeholder order in the SQL, which OLE DB positional binding
				// depends on.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				// CZWDXH is tested only for null and is matched exactly, not with LIKE. An entity
				// with only CZWDXH = 3 and DFSBMC = "ab" set yields "... where 1=1 and [CZWDXH] =
				// @CZWDXH and [DFSBMC] like '%'+@DFSBMC+'%' order by CZWDXH", with parameters in
				// that same order.
				if (entity.CZWDXH != null)
				{
					strSql += " and [CZWDXH] = @CZWDXH";
					paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.DFSBBH))
				{
					strSql += " and [DFSBBH] like '%'+@DFSBBH+'%'";
					paramList.Add(new OleDbParameter("@DFSBBH", entity.DFSBBH));
				}
				if (!string.IsNullOrEmpty(entity.DFSBMC))
				{
					strSql += " and [DFSBMC] like '%'+@DFSBMC+'%'";
					paramList.Add(new OleDbParameter("@DFSBMC", entity.DFSBMC));
				}
				if (!string.IsNullOrEmpty(entity.DKJE))
				{
					strSql += " and [DKJE] like '%'+@DKJE+'%'";
					paramList.Add(new OleDbParameter("@DKJE", entity.DKJE));
				}
				if (!string.IsNullOrEmpty(entity.DKSE))
				{
					strSql += " and [DKSE] like '%'+@DKSE+'%'";
					paramList.Add(new OleDbParameter("@DKSE", entity.DKSE));
				}
				if (!string.IsNullOrEmpty(entity.FPFS))
				{
					strSql += " and [FPFS] like '%'+@FPFS+'%'";
					paramList.Add(new OleDbParameter("@FPFS", entity.FPFS));
				}
				// DateTime.MinValue stands for "no date given" and skips the filter. Otherwise the
				// date is sent as text in the format "yyyy/MM/dd HH:mm:ss" and compared for
				// equality, so fractions of a second are dropped before the comparison.
				if (entity.FPKPRQ != DateTime.MinValue)
				{
					strSql += " and [FPKPRQ] = @FPKPRQ";
					paramList.Add(new OleDbParameter("@FPKPRQ", entity.FPKPRQ.ToString("yyyy/MM/dd HH:mm:ss")));
				}
				if (!string.IsNullOrEmpty(entity.GDZCBJ))
				{
					strSql += " and [GDZCBJ] like '%'+@GDZCBJ+'%'";
					paramList.Add(new OleDbParameter("@GDZCBJ", entity.GDZCBJ));
				}
				if (!string.IsNullOrEmpty(entity.JZJTBJ))
				{
					strSql += " and [JZJTBJ] like '%'+@JZJTBJ+'%'";
					paramList.Add(new OleDbParameter("@JZJTBJ", entity.JZJTBJ));
				}
				if (!string.IsNullOrEmpty(entity.SWJGBM))
				{
					strSql += " and [SWJGBM] like '%'+@SWJGBM+'%'";
					paramList.Add(new OleDbParameter("@SWJGBM", entity.SWJGBM));
				}
				if (!string.IsNullOrEmpty(entity.SWJGMC))
				{
					strSql += " and [SWJGMC] like '%'+@SWJGMC+'%'";
					paramList.Add(new OleDbParameter("@SWJGMC", entity.SWJGMC));
				}
				if (!string.IsNullOrEmpty(entity.YFJE))
				{
					strSql += " and [YFJE] like '%'+@YFJE+'%'";
					paramList.Add(new OleDbParameter("@YFJE", entity.YFJE));
				}
				if (!string.IsNullOrEmpty(entity.YSFPDM))
				{
					strSql += " and [YSFPDM] like '%'+@YSFPDM+'%'";
					paramList.Add(new OleDbParameter("@YSFPDM", entity.YSFPDM));
				}
				if (!string.IsNullOrEmpty(entity.YSFPHM))
				{
					strSql += " and [YSFPHM] like '%'+@YSFPHM+'%'";
					paramList.Add(new OleDbParameter("@YSFPHM", entity.YSFPHM));
				}
				if (!string.IsNullOrEmpty(entity.YSFPZL))
				{
					strSql += " and [YSFPZL] like '%'+@YSFPZL+'%'";
					paramList.Add(new OleDbParameter("@YSFPZL", entity.YSFPZL));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					strSql += " and [ZJ] like '%'+@ZJ+'%'";
					paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				// Appended after all conditions so that it always ends the statement.
				strSql += " order by CZWDXH";
				List<UC_SB_YBNSR_ZZSYSFPDKQDEntity> resultList = ExecuteQuery<UC_SB_YBNSR_ZZSYSFPDKQDEntity>(strSql, paramList, CommandType.Text, entityMap);
				if (resultList.Count > 0)
				{
					return resultList;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Writes one row that contains only the columns whose entity values are present. Null or
		/// empty strings and a null CZWDXH are left out of the statement altogether instead of
		/// being written as NULL. Returns the integer from ExecuteCompilation.
		/// </summary>
		public int InsertUC_SB_YBNSR_ZZSYSFPDKQD(UC_SB_YBNSR_ZZSYSFPDKQDEntity entity)
		{
			try
			{
				string strSql = @"insert into [UC_SB_YBNSR_ZZSYSFPDKQD](";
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
				if (!string.IsNullOrEmpty(entity.DFSBBH))
				{
					strSql += "[DFSBBH],";
				}
				if (!string.IsNullOrEmpty(entity.DFSBMC))
				{
					strSql += "[DFSBMC],";
				}
				if (!string.IsNullOrEmpty(entity.DKJE))
				{
					strSql += "[DKJE],";
				}
				if (!string.IsNullOrEmpty(entity.DKSE))
				{
					strSql += "[DKSE],";
				}
				if (!string.IsNullOrEmpty(entity.FPFS))
				{
					strSql += "[FPFS],";
				}
				// FPKPRQ is written unconditionally, even when it is DateTime.MinValue. This also
				// guarantees the column list is never empty, so the comma trim below always
				// removes a comma and never the opening parenthesis.
				strSql += "[FPKPRQ],";
				if (!string.IsNullOrEmpty(entity.GDZCBJ))
				{
					strSql += "[GDZCBJ],";
				}
				if (!string.IsNullOrEmpty(entity.JZJTBJ))
				{
					strSql += "[JZJTBJ],";
				}
				if (!string.IsNullOrEmpty(entity.SWJGBM))
				{
					strSql += "[SWJGBM],";
				}
				if (!string.IsNullOrEmpty(entity.SWJGMC))
				{
					strSql += "[SWJGMC],";
				}
				if (!string.IsNullOrEmpty(entity.YFJE))
				{
					strSql += "[YFJE],";
				}
				if (!string.IsNullOrEmpty(entity.YSFPDM))
				{
					strSql += "[YSFPDM],";
				}
				if (!string.IsNullOrEmpty(entity.YSFPHM))
				{
					strSql += "[YSFPHM],";
				}
				if (!string.IsNullOrEmpty(entity.YSFPZL))
				{
					strSql += "[YSFPZL],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					strSql += "[ZJ],";
				}
				// Every column name above ends in a comma, so dropping the last character removes
				// the trailing one. For example, "...([DKJE],[FPKPRQ],[ZJ]," becomes
				// "...([DKJE],[FPKPRQ],[ZJ]".
				strSql = strSql.Substring(0, strSql.Length - 1);
				strSql += ") values (";
				// The placeholders are built under exactly the same conditions and in the same
				// order as the column names above. Both lists must change together, or the values
				// would land in the wrong columns or the counts would differ.
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql += "@BBXMBM,";
					paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql += "@BBXMMC,";
					paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += "@CZWDBH,";
					paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH != null)
				{
					strSql += "@CZWDXH,";
					paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.DFSBBH))
				{
					strSql += "@DFSBBH,";
					paramList.Add(new OleDbParameter("@DFSBBH", entity.DFSBBH));
				}
				if (!string.IsNullOrEmpty(entity.DFSBMC))
				{
					strSql += "@DFSBMC,";
					paramList.Add(new OleDbParameter("@DFSBMC", entity.DFSBMC));
				}
				if (!string.IsNullOrEmpty(entity.DKJE))
				{
					strSql += "@DKJE,";
					paramList.Add(new OleDbParameter("@DKJE", entity.DKJE));
				}
				if (!string.IsNullOrEmpty(entity.DKSE))
				{
					strSql += "@DKSE,";
					paramList.Add(new OleDbParameter("@DKSE", entity.DKSE));
				}
				if (!string.IsNullOrEmpty(entity.FPFS))
				{
					strSql += "@FPFS,";
					paramList.Add(new OleDbParameter("@FPFS", entity.FPFS));
				}
				strSql += "@FPKPRQ,";
				paramList.Add(new OleDbParameter("@FPKPRQ", entity.FPKPRQ.ToString("yyyy/MM/dd HH:mm:ss")));
				if (!string.IsNullOrEmpty(entity.GDZCBJ))
				{
					strSql += "@GDZCBJ,";
					paramList.Add(new OleDbParameter("@GDZCBJ", entity.GDZCBJ));
				}
				if (!string.IsNullOrEmpty(entity.JZJTBJ))
				{
					strSql += "@JZJTBJ,";
					paramList.Add(new OleDbParameter("@JZJTBJ", entity.JZJTBJ));
				}
				if (!string.IsNullOrEmpty(entity.SWJGBM))
				{
					strSql += "@SWJGBM,";
					paramList.Add(new OleDbParameter("@SWJGBM", entity.SWJGBM));
				}
				if (!string.IsNullOrEmpty(entity.SWJGMC))
				{
					strSql += "@SWJGMC,";
					paramList.Add(new OleDbParameter("@SWJGMC", entity.SWJGMC));
				}
				if (!string.IsNullOrEmpty(entity.YFJE))
				{
					strSql += "@YFJE,";
					paramList.Add(new OleDbParameter("@YFJE", entity.YFJE));
				}
				if (!string.IsNullOrEmpty(entity.YSFPDM))
				{
					strSql += "@YSFPDM,";
					paramList.Add(new OleDbParameter("@YSFPDM", entity.YSFPDM));
				}
				if (!string.IsNullOrEmpty(entity.YSFPHM))
				{
					strSql += "@YSFPHM,";
					paramList.Add(new OleDbParameter("@YSFPHM", entity.YSFPHM));
				}
				if (!string.IsNullOrEmpty(entity.YSFPZL))
				{
					strSql += "@YSFPZL,";
					paramList.Add(new OleDbParameter("@YSFPZL", entity.YSFPZL));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					strSql += "@ZJ,";
					paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				// The same trailing-comma trim as for the column list. An entity with only DKJE
				// and ZJ set ends up as "insert into
				// [UC_SB_YBNSR_ZZSYSFPDKQD]([DKJE],[FPKPRQ],[ZJ]) values (@DKJE,@FPKPRQ,@ZJ)".
				strSql = strSql.Substring(0, strSql.Length - 1);
				strSql += ")";
				return ExecuteCompilation(strSql, paramList, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Overwrites every column except ZJ on the rows whose ZJ equals entity.ZJ, so it is a full
		/// replace and not a partial update. A field left blank on the entity clears the stored
		/// value to NULL. Returns the integer from ExecuteCompilation.
		/// </summary>
		public int UpdateUC_SB_YBNSR_ZZSYSFPDKQD(UC_SB_YBNSR_ZZSYSFPDKQDEntity entity)
		{
			try
			{
				string strSql = @"update [UC_SB_YBNSR_ZZSYSFPDKQD] set ";
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql += "[BBXMBM] = @BBXMBM,";
					paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				else
				{
					strSql += "[BBXMBM] = @BBXMBM,";
					// In the blank case the SET clause stays the same and only the value changes
					// to DBNull. This keeps the statement text identical on every call, so that
					// only the parameter values vary.
					paramList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql += "[BBXMMC] = @BBXMMC,";
					paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				else
				{
					strSql += "[BBXMMC] = @BBXMMC,";
					paramList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += "[CZWDBH] = @CZWDBH,";
					paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				else
				{
					strSql += "[CZWDBH] = @CZWDBH,";
					paramList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}
				if (entity.CZWDXH != null)
				{
					strSql += "[CZWDXH] = @CZWDXH,";
					paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				else
				{
					strSql += "[CZWDXH] = @CZWDXH,";
					paramList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.DFSBBH))
				{
					strSql += "[DFSBBH] = @DFSBBH,";
					paramList.Add(new OleDbParameter("@DFSBBH", entity.DFSBBH));
				}
				else
				{
					strSql += "[DFSBBH] = @DFSBBH,";
					paramList.Add(new OleDbParameter("@DFSBBH", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.DFSBMC))
				{
					strSql += "[DFSBMC] = @DFSBMC,";
					paramList.Add(new OleDbParameter("@DFSBMC", entity.DFSBMC));
				}
				else
				{
					strSql += "[DFSBMC] = @DFSBMC,";
					paramList.Add(new OleDbParameter("@DFSBMC", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.DKJE))
				{
					strSql += "[DKJE] = @DKJE,";
					paramList.Add(new OleDbParameter("@DKJE", entity.DKJE));
				}
				else
				{
					strSql += "[DKJE] = @DKJE,";
					paramList.Add(new OleDbParameter("@DKJE", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.DKSE))
				{
					strSql += "[DKSE] = @DKSE,";
					paramList.Add(new OleDbParameter("@DKSE", entity.DKSE));
				}
				else
				{
					strSql += "[DKSE] = @DKSE,";
					paramList.Add(new OleDbParameter("@DKSE", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.FPFS))
				{
					strSql += "[FPFS] = @FPFS,";
					paramList.Add(new OleDbParameter("@FPFS", entity.FPFS));
				}
				else
				{
					strSql += "[FPFS] = @FPFS,";
					paramList.Add(new OleDbParameter("@FPFS", DBNull.Value));
				}
				// FPKPRQ has no blank case: it is always sent in the same text format as in Insert
				// and Screen, including when it is DateTime.MinValue.
				strSql += "[FPKPRQ] = @FPKPRQ,";
				paramList.Add(new OleDbParameter("@FPKPRQ", entity.FPKPRQ.ToString("yyyy/MM/dd HH:mm:ss")));
				if (!string.IsNullOrEmpty(entity.GDZCBJ))
				{
					strSql += "[GDZCBJ] = @GDZCBJ,";
					paramList.Add(new OleDbParameter("@GDZCBJ", entity.GDZCBJ));
				}
				else
				{
					strSql += "[GDZCBJ] = @GDZCBJ,";
					paramList.Add(new OleDbParameter("@GDZCBJ", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.JZJTBJ))
				{
					strSql += "[JZJTBJ] = @JZJTBJ,";
					paramList.Add(new OleDbParameter("@JZJTBJ", entity.JZJTBJ));
				}
				else
				{
					strSql += "[JZJTBJ] = @JZJTBJ,";
					paramList.Add(new OleDbParameter("@JZJTBJ", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.SWJGBM))
				{
					strSql += "[SWJGBM] = @SWJGBM,";
					paramList.Add(new OleDbParameter("@SWJGBM", entity.SWJGBM));
				}
				else
				{
					strSql += "[SWJGBM] = @SWJGBM,";
					paramList.Add(new OleDbParameter("@SWJGBM", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.SWJGMC))
				{
					strSql += "[SWJGMC] = @SWJGMC,";
					paramList.Add(new OleDbParameter("@SWJGMC", entity.SWJGMC));
				}
				else
				{
					strSql += "[SWJGMC] = @SWJGMC,";
					paramList.Add(new OleDbParameter("@SWJGMC", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.YFJE))
				{
					strSql += "[YFJE] = @YFJE,";
					paramList.Add(new OleDbParameter("@YFJE", entity.YFJE));
				}
				else
				{
					strSql += "[YFJE] = @YFJE,";
					paramList.Add(new OleDbParameter("@YFJE", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.YSFPDM))
				{
					strSql += "[YSFPDM] = @YSFPDM,";
					paramList.Add(new OleDbParameter("@YSFPDM", entity.YSFPDM));
				}
				else
				{
					strSql += "[YSFPDM] = @YSFPDM,";
					paramList.Add(new OleDbParameter("@YSFPDM", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.YSFPHM))
				{
					strSql += "[YSFPHM] = @YSFPHM,";
					paramList.Add(new OleDbParameter("@YSFPHM", entity.YSFPHM));
				}
				else
				{
					strSql += "[YSFPHM] = @YSFPHM,";
					paramList.Add(new OleDbParameter("@YSFPHM", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.YSFPZL))
				{
					strSql += "[YSFPZL] = @YSFPZL,";
					paramList.Add(new OleDbParameter("@YSFPZL", entity.YSFPZL));
				}
				else
				{
					strSql += "[YSFPZL] = @YSFPZL,";
					paramList.Add(new OleDbParameter("@YSFPZL", DBNull.Value));
				}
				// YSFPZL is the last SET clause, so trimming one character removes its trailing
				// comma before the WHERE clause is appended.
				strSql = strSql.Substring(0, strSql.Length - 1);
				strSql += " where ZJ = @ZJ";
				// The key parameter is added last because @ZJ is the last placeholder in the
				// statement. ZJ itself is never in the SET list, so this method cannot change a
				// row's key.
				paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
				return ExecuteCompilation(strSql, paramList, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Removes the rows whose ZJ exactly equals deleteGUID and returns the integer from
		/// ExecuteCompilation.
		/// </summary>
		public int DeleteUC_SB_YBNSR_ZZSYSFPDKQD(string deleteGUID)
		{
			try
			{
				string strSql = @"delete from [UC_SB_YBNSR_ZZSYSFPDKQD] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				paramList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
				return ExecuteCompilation(strSql, paramList, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 根据申报表编号删除一张申报表中的数据
		/// </summary>
		public int DeleteUC_SB_YBNSR_ZZSYSFPDKQDByCZWDBH(string CZWDBH)
		{
			try
			{
				// Matches CZWDBH exactly, so one call removes every row sharing that value, unlike
				// the ZJ-based delete above, which targets a single key.
				string strSql = @"delete from [UC_SB_YBNSR_ZZSYSFPDKQD] where [CZWDBH] = @CZWDBH";
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				paramList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
				return ExecuteCompilation(strSql, paramList, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
    }
}
