/*
 * Reads and writes rows of the [UC_SB_GN2016_RTZJ] table through OLE DB by building parameterized
 * SQL text from an entity and handing it to ExecuteQuery or ExecuteCompilation, both inherited
 * from GLYWWLBaseDAL. The shared entityMap is filled once in the constructor and passed to every
 * ExecuteQuery call. Rows are addressed by the ZJ column for lookup, update and single delete,
 * while a second delete removes every row sharing a CZWDBH value. Reads return null instead of an
 * empty list when nothing matches, and writes return the value ExecuteCompilation reports. Nothing
 * is handled locally: each catch rethrows to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Data.OleDb;

using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// UC_SB_GN2016_RTZJ表业务操作类
	/// </summary>
		public class UC_SB_GN2016_RTZJDAL:GLYWWLBaseDAL
	{
		/// <summary>
		/// Column-to-property name pairs handed to ExecuteQuery by all three read methods; every
		/// key maps to the identical name, so a column added to the table needs a matching entry
		/// here as well as in the SQL builders below.
		/// </summary>
		private Dictionary<string,string> entityMap=new Dictionary<string,string>();

		/// <summary>
		/// Registers all 17 columns once per instance; Dictionary.Add throws on a repeated key, so
		/// each column may appear only once in this list.
		/// </summary>
		public UC_SB_GN2016_RTZJDAL()
		{
			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("BZ", "BZ");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("GLFMC", "GLFMC");
			entityMap.Add("GLJYLX", "GLJYLX");
			entityMap.Add("GLJYNR", "GLJYNR");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("HC", "HC");
			entityMap.Add("JDJE", "JDJE");
			entityMap.Add("JNGLJYJE", "JNGLJYJE");
			entityMap.Add("JWGLJYJE", "JWGLJYJE");
			entityMap.Add("PJGLZQTZJE", "PJGLZQTZJE");
			entityMap.Add("SJZYTS", "SJZYTS");
			entityMap.Add("ZJ", "ZJ");
		}

		/// <summary>
		/// 查询UC_SB_GN2016_RTZJ表数据
		/// </summary>
		/// <param name="queryGUID">主键GUID</param>
		/// <returns>返回根据主键查询出的实体类</returns>
		public UC_SB_GN2016_RTZJEntity QueryUC_SB_GN2016_RTZJByGUID(string queryGUID)
		{
			// Looks up a single row by its ZJ key and returns the first entity ExecuteQuery
			// yields, or null when no row matches.
			try
			{
				string commandText = "select * from [UC_SB_GN2016_RTZJ] where [ZJ] = @QueryGUID";
				List<OleDbParameter> oleParams = new List<OleDbParameter>();
				// The parameter name differs from the column name, which is fine because the SQL
				// text refers to @QueryGUID. With OLE DB, parameters are bound by their position
				// in the list, not by name.
				oleParams.Add(new OleDbParameter("@QueryGUID", queryGUID));
				List<UC_SB_GN2016_RTZJEntity> listEntity = this.ExecuteQuery<UC_SB_GN2016_RTZJEntity>(commandText, oleParams, System.Data.CommandType.Text, entityMap);
				// If several rows somehow share a ZJ value, only the first one returned is used
				// and the rest are ignored.
				if (listEntity.Count > 0)
				{
					return listEntity[0];
				}
				else
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				// Any database or mapping failure propagates to the caller, so callers see an
				// exception rather than a null for errors.
				throw ex;
			}
		}

		/// <summary>
		/// 查询UC_SB_GN2016_RTZJ表全部数据
		/// </summary>
		/// <returns>UC_SB_GN2016_RTZJ表实体类集合</returns>
		public List<UC_SB_GN2016_RTZJEntity> QueryUC_SB_GN2016_RTZJAll()
		{
			// Loads every row with no filter; callers must test for null, because an empty table
			// produces null rather than an empty list.
			try
			{
				string commandText = "select * from [UC_SB_GN2016_RTZJ]";
				List<UC_SB_GN2016_RTZJEntity> listEntity = this.ExecuteQuery<UC_SB_GN2016_RTZJEntity>(commandText, System.Data.CommandType.Text, entityMap);
				// A zero-count result is turned into null here, matching
				// QueryUC_SB_GN2016_RTZJByGUID and ScreenUC_SB_GN2016_RTZJ, so "no rows" is always
				// signalled as null by the readers.
				if (listEntity.Count > 0)
				{
					return listEntity;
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
		/// 根据条件查询UC_SB_GN2016_RTZJ表数据
		/// </summary>
		/// <param name="entity">UC_SB_GN2016_RTZJ表实体类</param>
		/// <returns>返回根据条件查询出的UC_SB_GN2016_RTZJ表实体类集合</returns>
		public List<UC_SB_GN2016_RTZJEntity> ScreenUC_SB_GN2016_RTZJ(UC_SB_GN2016_RTZJEntity entity)
		{
			// Builds an AND-only equality filter from whichever entity fields are set. A null
			// entity makes the first property access throw, and that exception is rethrown.
			try
			{
				List<OleDbParameter> oleParams = new List<OleDbParameter>();
				// The always-true "1=1" lets every optional condition start with " and" without
				// checking whether it is the first one. With no fields set, the text stays
				// unfiltered and the whole table is returned.
				string commandText = "select * from [UC_SB_GN2016_RTZJ] where 1=1";
				// String fields count as unset when null or empty, so an empty string can never be
				// used to search for empty column values.
				if ( !string.IsNullOrEmpty(entity.BBXMBM))
				{
					commandText += " and [BBXMBM] = @BBXMBM";
					oleParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if ( !string.IsNullOrEmpty(entity.BBXMMC))
				{
					commandText += " and [BBXMMC] = @BBXMMC";
					oleParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if ( !string.IsNullOrEmpty(entity.BZ))
				{
					commandText += " and [BZ] = @BZ";
					oleParams.Add(new OleDbParameter("@BZ", entity.BZ));
				}
				if ( !string.IsNullOrEmpty(entity.CZWDBH))
				{
					commandText += " and [CZWDBH] = @CZWDBH";
					oleParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				// CZWDXH is tested only against null, unlike the string fields, so any non-null
				// value becomes a filter. For example, BBXMBM "A" plus a non-null CZWDXH yields
				// "where 1=1 and [BBXMBM] = @BBXMBM and [CZWDXH] = @CZWDXH" with two parameters in
				// that order.
				if ( entity.CZWDXH != null)
				{
					commandText += " and [CZWDXH] = @CZWDXH";
					oleParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if ( !string.IsNullOrEmpty(entity.GLFMC))
				{
					commandText += " and [GLFMC] = @GLFMC";
					oleParams.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
				}
				if ( !string.IsNullOrEmpty(entity.GLJYLX))
				{
					commandText += " and [GLJYLX] = @GLJYLX";
					oleParams.Add(new OleDbParameter("@GLJYLX", entity.GLJYLX));
				}
				if ( !string.IsNullOrEmpty(entity.GLJYNR))
				{
					commandText += " and [GLJYNR] = @GLJYNR";
					oleParams.Add(new OleDbParameter("@GLJYNR", entity.GLJYNR));
				}
				if ( !string.IsNullOrEmpty(entity.GXR))
				{
					commandText += " and [GXR] = @GXR";
					oleParams.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				if ( !string.IsNullOrEmpty(entity.GXSJ))
				{
					commandText += " and [GXSJ] = @GXSJ";
					oleParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				if ( !string.IsNullOrEmpty(entity.HC))
				{
					commandText += " and [HC] = @HC";
					oleParams.Add(new OleDbParameter("@HC", entity.HC));
				}
				if ( !string.IsNullOrEmpty(entity.JDJE))
				{
					commandText += " and [JDJE] = @JDJE";
					oleParams.Add(new OleDbParameter("@JDJE", entity.JDJE));
				}
				if ( !string.IsNullOrEmpty(entity.JNGLJYJE))
				{
					commandText += " and [JNGLJYJE] = @JNGLJYJE";
					oleParams.Add(new OleDbParameter("@JNGLJYJE", entity.JNGLJYJE));
				}
				if ( !string.IsNullOrEmpty(entity.JWGLJYJE))
				{
					commandText += " and [JWGLJYJE] = @JWGLJYJE";
					oleParams.Add(new OleDbParameter("@JWGLJYJE", entity.JWGLJYJE));
				}
				if ( !string.IsNullOrEmpty(entity.PJGLZQTZJE))
				{
					commandText += " and [PJGLZQTZJE] = @PJGLZQTZJE";
					oleParams.Add(new OleDbParameter("@PJGLZQTZJE", entity.PJGLZQTZJE));
				}
				if ( !string.IsNullOrEmpty(entity.SJZYTS))
				{
					commandText += " and [SJZYTS] = @SJZYTS";
					oleParams.Add(new OleDbParameter("@SJZYTS", entity.SJZYTS));
				}
				if ( !string.IsNullOrEmpty(entity.ZJ))
				{
					commandText += " and [ZJ] = @ZJ";
					oleParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				// The parameters were added in the same order their placeholders were appended,
				// which positional OLE DB binding relies on. Any new condition must add its text
				// and its parameter together.
				List<UC_SB_GN2016_RTZJEntity> listEntity = this.ExecuteQuery<UC_SB_GN2016_RTZJEntity>(commandText, oleParams, System.Data.CommandType.Text, entityMap);
				if (listEntity.Count > 0)
				{
					return listEntity;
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
		/// 新增UC_SB_GN2016_RTZJ表数据
		/// </summary>
		/// <param name="entity">UC_SB_GN2016_RTZJ表实体类</param>
		/// <returns>Int32：0为失败，非0为影响的行数</returns>
		public int InsertUC_SB_GN2016_RTZJ(UC_SB_GN2016_RTZJEntity entity)
		{
			// Inserts one row containing only the set fields; null or empty strings and a null
			// CZWDXH are left out of both lists, so those columns receive whatever the table
			// supplies for an omitted column.
			try
			{
				// The column list is built in this first pass and the matching placeholders in a
				// second pass below. Both passes use the same conditions in the same order, so the
				// nth column lines up with the nth value.
				string commandText = "insert into [UC_SB_GN2016_RTZJ](";
				if ( !string.IsNullOrEmpty(entity.BBXMBM))
				{
					commandText += "[BBXMBM],";
				}
				if ( !string.IsNullOrEmpty(entity.BBXMMC))
				{
					commandText += "[BBXMMC],";
				}
				if ( !string.IsNullOrEmpty(entity.BZ))
				{
					commandText += "[BZ],";
				}
				if ( !string.IsNullOrEmpty(entity.CZWDBH))
				{
					commandText += "[CZWDBH],";
				}
				if ( entity.CZWDXH != null)
				{
					commandText += "[CZWDXH],";
				}
				if ( !string.IsNullOrEmpty(entity.GLFMC))
				{
					commandText += "[GLFMC],";
				}
				if ( !string.IsNullOrEmpty(entity.GLJYLX))
				{
					commandText += "[GLJYLX],";
				}
				if ( !string.IsNullOrEmpty(entity.GLJYNR))
				{
					commandText += "[GLJYNR],";
				}
				if ( !string.IsNullOrEmpty(entity.GXR))
				{
					commandText += "[GXR],";
				}
				if ( !string.IsNullOrEmpty(entity.GXSJ))
				{
					commandText += "[GXSJ],";
				}
				if ( !string.IsNullOrEmpty(entity.HC))
				{
					commandText += "[HC],";
				}
				if ( !string.IsNullOrEmpty(entity.JDJE))
				{
					commandText += "[JDJE],";
				}
				if ( !string.IsNullOrEmpty(entity.JNGLJYJE))
				{
					commandText += "[JNGLJYJE],";
				}
				if ( !string.IsNullOrEmpty(entity.JWGLJYJE))
				{
					commandText += "[JWGLJYJE],";
				}
				if ( !string.IsNullOrEmpty(entity.PJGLZQTZJE))
				{
					commandText += "[PJGLZQTZJE],";
				}
				if ( !string.IsNullOrEmpty(entity.SJZYTS))
				{
					commandText += "[SJZYTS],";
				}
				if ( !string.IsNullOrEmpty(entity.ZJ))
				{
					commandText += "[ZJ],";
				}
				// Drops the trailing comma left by the last column appended. This assumes at least
				// one field was set; otherwise the character removed is the opening parenthesis.
				commandText = commandText.Substring(0, commandText.Length - 1);
				commandText += ") values (";
				// Parameters are created only in the second pass, alongside their placeholders, so
				// their list order equals the placeholder order in the VALUES clause.
				List<OleDbParameter> oleParams = new List<OleDbParameter>();
				if ( !string.IsNullOrEmpty(entity.BBXMBM))
				{
					commandText += "@BBXMBM,";
					oleParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if ( !string.IsNullOrEmpty(entity.BBXMMC))
				{
					commandText += "@BBXMMC,";
					oleParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if ( !string.IsNullOrEmpty(entity.BZ))
				{
					commandText += "@BZ,";
					oleParams.Add(new OleDbParameter("@BZ", entity.BZ));
				}
				if ( !string.IsNullOrEmpty(entity.CZWDBH))
				{
					commandText += "@CZWDBH,";
					oleParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if ( entity.CZWDXH != null)
				{
					commandText += "@CZWDXH,";
					oleParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if ( !string.IsNullOrEmpty(entity.GLFMC))
				{
					commandText += "@GLFMC,";
					oleParams.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
				}
				if ( !string.IsNullOrEmpty(entity.GLJYLX))
				{
					commandText += "@GLJYLX,";
					oleParams.Add(new OleDbParameter("@GLJYLX", entity.GLJYLX));
				}
				if ( !string.IsNullOrEmpty(entity.GLJYNR))
				{
					commandText += "@GLJYNR,";
					oleParams.Add(new OleDbParameter("@GLJYNR", entity.GLJYNR));
				}
				if ( !string.IsNullOrEmpty(entity.GXR))
				{
					commandText += "@GXR,";
					oleParams.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				if ( !string.IsNullOrEmpty(entity.GXSJ))
				{
					commandText += "@GXSJ,";
					oleParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				if ( !string.IsNullOrEmpty(entity.HC))
				{
					commandText += "@HC,";
					oleParams.Add(new OleDbParameter("@HC", entity.HC));
				}
				if ( !string.IsNullOrEmpty(entity.JDJE))
				{
					commandText += "@JDJE,";
					oleParams.Add(new OleDbParameter("@JDJE", entity.JDJE));
				}
				if ( !string.IsNullOrEmpty(entity.JNGLJYJE))
				{
					commandText += "@JNGLJYJE,";
					oleParams.Add(new OleDbParameter("@JNGLJYJE", entity.JNGLJYJE));
				}
				if ( !string.IsNullOrEmpty(entity.JWGLJYJE))
				{
					commandText += "@JWGLJYJE,";
					oleParams.Add(new OleDbParameter("@JWGLJYJE", entity.JWGLJYJE));
				}
				if ( !string.IsNullOrEmpty(entity.PJGLZQTZJE))
				{
					commandText += "@PJGLZQTZJE,";
					oleParams.Add(new OleDbParameter("@PJGLZQTZJE", entity.PJGLZQTZJE));
				}
				if ( !string.IsNullOrEmpty(entity.SJZYTS))
				{
					commandText += "@SJZYTS,";
					oleParams.Add(new OleDbParameter("@SJZYTS", entity.SJZYTS));
				}
				if ( !string.IsNullOrEmpty(entity.ZJ))
				{
					commandText += "@ZJ,";
					oleParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				// Same comma trim as above. For example, with only BBXMBM and ZJ set, the final
				// text is "insert into [UC_SB_GN2016_RTZJ]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)".
				commandText = commandText.Substring(0, commandText.Length - 1);
				commandText += ")";
				// The row count from ExecuteCompilation is passed back unchanged; per the summary
				// above, 0 means nothing was inserted.
				int result = ExecuteCompilation(commandText, oleParams, System.Data.CommandType.Text);
				return result;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 修改UC_SB_GN2016_RTZJ表数据
		/// </summary>
		/// <param name="entity">UC_SB_GN2016_RTZJ表实体类</param>
		/// <returns>Int32：0为失败，非0为影响的行数</returns>
		public int UpdateUC_SB_GN2016_RTZJ(UC_SB_GN2016_RTZJEntity entity)
		{
			// Overwrites all 16 non-key columns of the row whose ZJ equals entity.ZJ. It is a full
			// replacement, not a patch: any field left null or empty is written as database NULL.
			try
			{
				string commandText = "update [UC_SB_GN2016_RTZJ] set ";
// Every column branch below adds exactly one placeholder and one parameter, so the list always
// holds 16 value parameters followed by the key.
List<OleDbParameter> oleParams = new List<OleDbParameter>();
				if ( !string.IsNullOrEmpty(entity.BBXMBM))
				{
					commandText += "[BBXMBM] = @BBXMBM,";
					oleParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				else
				{
					// The else branch keeps the placeholder but binds DBNull.Value. An entity
					// loaded, partly edited and saved keeps its other values, but one built with
					// only a few fields clears the rest.
					commandText += "[BBXMBM] = @BBXMBM,";
					oleParams.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
				}
				if ( !string.IsNullOrEmpty(entity.BBXMMC))
				{
					commandText += "[BBXMMC] = @BBXMMC,";
					oleParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				else
				{
					commandText += "[BBXMMC] = @BBXMMC,";
					oleParams.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
				}
				if ( !string.IsNullOrEmpty(entity.BZ))
				{
					commandText += "[BZ] = @BZ,";
					oleParams.Add(new OleDbParameter("@BZ", entity.BZ));
				}
				else
				{
					commandText += "[BZ] = @BZ,";
					oleParams.Add(new OleDbParameter("@BZ", DBNull.Value));
				}
				if ( !string.IsNullOrEmpty(entity.CZWDBH))
				{
					commandText += "[CZWDBH] = @CZWDBH,";
					oleParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				else
				{
					commandText += "[CZWDBH] = @CZWDBH,";
					oleParams.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}
				// CZWDXH is again checked only for null, so any non-null value, including a
				// default one, is written as-is rather than cleared.
				if ( entity.CZWDXH != null)
				{
					commandText += "[CZWDXH] = @CZWDXH,";
					oleParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				else
				{
					commandText += "[CZWDXH] = @CZWDXH,";
					oleParams.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}
				if ( !string.IsNullOrEmpty(entity.GLFMC))
				{
					commandText += "[GLFMC] = @GLFMC,";
					oleParams.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
				}
				else
				{
					commandText += "[GLFMC] = @GLFMC,";
					oleParams.Add(new OleDbParameter("@GLFMC", DBNull.Value));
				}
				if ( !string.IsNullOrEmpty(entity.GLJYLX))
				{
					commandText += "[GLJYLX] = @GLJYLX,";
					oleParams.Add(new OleDbParameter("@GLJYLX", entity.GLJYLX));
				}
				else
				{
					commandText += "[GLJYLX] = @GLJYLX,";
					oleParams.Add(new OleDbParameter("@GLJYLX", DBNull.Value));
				}
				if ( !string.IsNullOrEmpty(entity.GLJYNR))
				{
					commandText += "[GLJYNR] = @GLJYNR,";
					oleParams.Add(new OleDbParameter("@GLJYNR", entity.GLJYNR));
				}
				else
				{
					commandText += "[GLJYNR] = @GLJYNR,";
					oleParams.Add(new OleDbParameter("@GLJYNR", DBNull.Value));
				}
				if ( !string.IsNullOrEmpty(entity.GXR))
				{
					commandText += "[GXR] = @GXR,";
					oleParams.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				else
				{
					commandText += "[GXR] = @GXR,";
					oleParams.Add(new OleDbParameter("@GXR", DBNull.Value));
				}
				if ( !string.IsNullOrEmpty(entity.GXSJ))
				{
					commandText += "[GXSJ] = @GXSJ,";
					oleParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				else
				{
					commandText += "[GXSJ] = @GXSJ,";
					oleParams.Add(new OleDbParameter("@GXSJ", DBNull.Value));
				}
				if ( !string.IsNullOrEmpty(entity.HC))
				{
					commandText += "[HC] = @HC,";
					oleParams.Add(new OleDbParameter("@HC", entity.HC));
				}
				else
				{
					commandText += "[HC] = @HC,";
					oleParams.Add(new OleDbParameter("@HC", DBNull.Value));
				}
				if ( !string.IsNullOrEmpty(entity.JDJE))
				{
					commandText += "[JDJE] = @JDJE,";
					oleParams.Add(new OleDbParameter("@JDJE", entity.JDJE));
				}
				else
				{
					commandText += "[JDJE] = @JDJE,";
					oleParams.Add(new OleDbParameter("@JDJE", DBNull.Value));
				}
				if ( !string.IsNullOrEmpty(entity.JNGLJYJE))
				{
					commandText += "[JNGLJYJE] = @JNGLJYJE,";
					oleParams.Add(new OleDbParameter("@JNGLJYJE", entity.JNGLJYJE));
				}
				else
				{
					commandText += "[JNGLJYJE] = @JNGLJYJE,";
					oleParams.Add(new OleDbParameter("@JNGLJYJE", DBNull.Value));
				}
				if ( !string.IsNullOrEmpty(entity.JWGLJYJE))
				{
					commandText += "[JWGLJYJE] = @JWGLJYJE,";
					oleParams.Add(new OleDbParameter("@JWGLJYJE", entity.JWGLJYJE));
				}
				else
				{
					commandText += "[JWGLJYJE] = @JWGLJYJE,";
					oleParams.Add(new OleDbParameter("@JWGLJYJE", DBNull.Value));
				}
				if ( !string.IsNullOrEmpty(entity.PJGLZQTZJE))
				{
					commandText += "[PJGLZQTZJE] = @PJGLZQTZJE,";
					oleParams.Add(new OleDbParameter("@PJGLZQTZJE", entity.PJGLZQTZJE));
				}
				else
				{
					commandText += "[PJGLZQTZJE] = @PJGLZQTZJE,";
					oleParams.Add(new OleDbParameter("@PJGLZQTZJE", DBNull.Value));
				}
				if ( !string.IsNullOrEmpty(entity.SJZYTS))
				{
					commandText += "[SJZYTS] = @SJZYTS,";
					oleParams.Add(new OleDbParameter("@SJZYTS", entity.SJZYTS));
				}
				else
				{
					commandText += "[SJZYTS] = @SJZYTS,";
					oleParams.Add(new OleDbParameter("@SJZYTS", DBNull.Value));
				}
				// Because all 16 columns are always appended, a trailing comma is always present
				// here, and trimming it never touches the SET keyword.
				commandText = commandText.Substring(0, commandText.Length - 1);
				
				commandText += " where ZJ = @ZJ";
				// The key parameter is added last because @ZJ is the last placeholder in the text.
				// ZJ itself is never updated; a null or missing ZJ matches no row and the method
				// returns 0.
				oleParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
				int result = ExecuteCompilation(commandText, oleParams, System.Data.CommandType.Text);
				return result;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 删除UC_SB_GN2016_RTZJ表数据
		/// </summary>
		/// <param name="deleteGUID">UC_SB_GN2016_RTZJ表primarykeyID</param>
		/// <returns>Int32：0为失败，非0为影响的行数</returns>
		public int DeleteUC_SB_GN2016_RTZJ(string deleteGUID)
		{
			// Deletes the row whose ZJ equals deleteGUID and returns the affected count, which is
			// 0 when no row has that key.
			try
			{
				// The key goes in as a bound parameter rather than being concatenated into the
				// text, so its value cannot change the statement.
				string commandText = "delete from [UC_SB_GN2016_RTZJ] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> oleParams = new List<OleDbParameter>();
				oleParams.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
				int result = ExecuteCompilation(commandText, oleParams, System.Data.CommandType.Text);
				return result;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 根据CZWDBH删除对应的UC_SB_GN2016_RTZJ表数据
		/// </summary>
		/// <param name="deleteGUID">UC_SB_GN2016_RTZJ表CZWDBH</param>
		/// <returns>Int32：0为失败，非0为影响的行数</returns>
		public int DeleteUC_SB_GN2016_RTZJALL(string deleteGUID)
		{
			// Despite the parameter name, deleteGUID is compared with CZWDBH, not ZJ, so one call
			// can remove many rows. The returned count is the number of rows sharing that CZWDBH
			// value, or 0 if none do.
			try
			{
				string commandText = "delete from [UC_SB_GN2016_RTZJ] where [CZWDBH] = @DeleteGUID";
				List<OleDbParameter> oleParams = new List<OleDbParameter>();
				oleParams.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
				// A single DELETE removes the whole group at once, so afterwards any reader
				// filtering on that CZWDBH returns null.
				int result = ExecuteCompilation(commandText, oleParams, System.Data.CommandType.Text);
				return result;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
