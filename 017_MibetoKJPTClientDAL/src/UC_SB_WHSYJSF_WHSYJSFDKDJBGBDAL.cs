/*
 * Reads and writes rows of table UC_SB_WHSYJSF_WHSYJSFDKDJBGB, keyed by ZJ, where CZWDBH groups
 * rows and CZWDXH gives their sequence. Each method builds SQL text and a positional
 * OleDbParameter list together and passes them to the base class's ExecuteQuery or
 * ExecuteCompilation, with entityMap for reads. String fields take part only when non-empty, and
 * CZWDXH only when it has a value. Besides single-row operations keyed by ZJ, the class can filter
 * rows by CZWDBH, returned in CZWDXH order, and delete every row sharing one CZWDBH.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// UC_SB_WHSYJSF_WHSYJSFDKDJBGB
	/// </summary>
	public class UC_SB_WHSYJSF_WHSYJSFDKDJBGBDAL : WHSYJSFBaseDAL
	{
		/// <summary>
		/// Column-to-property map used by every read; all seven entries map a name to itself.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		public UC_SB_WHSYJSF_WHSYJSFDKDJBGBDAL()
		{
			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("BNLJ", "BNLJ");
			entityMap.Add("BYQS", "BYQS");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("ZJ", "ZJ");
		}
		/// <summary>
		/// Query UC_SB_WHSYJSF_WHSYJSFDKDJBGB Entity By GUID
		/// </summary>
		/// <param name="queryGUID">GUID</param>
		/// <returns>UC_SB_WHSYJSF_WHSYJSFDKDJBGB Entity</returns>
		public UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity QueryUC_SB_WHSYJSF_WHSYJSFDKDJBGBByGUID(string queryGUID)
		{
			try
			{
				// Single-row lookup uses ZJ as the key, unlike the group column CZWDBH.
				string commandText = "select * from [UC_SB_WHSYJSF_WHSYJSFDKDJBGB] where [ZJ] = @QueryGUID";
				List<OleDbParameter> preference = new List<OleDbParameter>();
				preference.Add(new OleDbParameter("@QueryGUID", queryGUID));
				// Returns the first match, or null when there is none.
				List<UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity> list = base.ExecuteQuery<UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity>(commandText, preference, CommandType.Text, entityMap);
				if (list.Count > 0)
				{
					return list[0];
				}
				return null;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Query UC_SB_WHSYJSF_WHSYJSFDKDJBGB Entity All
		/// </summary>
		/// <returns>All UC_SB_WHSYJSF_WHSYJSFDKDJBGB Entity</returns>
		public List<UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity> QueryUC_SB_WHSYJSF_WHSYJSFDKDJBGBAll()
		{
			try
			{
				string commandText = "select * from [UC_SB_WHSYJSF_WHSYJSFDKDJBGB]";
				List<UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity> list = base.ExecuteQuery<UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity>(commandText, CommandType.Text, entityMap);
				// An empty table yields null rather than an empty list.
				if (list.Count > 0)
				{
					return list;
				}
				return null;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Screen UC_SB_WHSYJSF_WHSYJSFDKDJBGB Entity
		/// </summary>
		/// <param name="entity">UC_SB_WHSYJSF_WHSYJSFDKDJBGB Entity</param>
		/// <returns>All UC_SB_WHSYJSF_WHSYJSFDKDJBGB Entity</returns>
		public List<UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity> ScreenUC_SB_WHSYJSF_WHSYJSFDKDJBGB(UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity entity)
		{
			try
			{
				List<OleDbParameter> list = new List<OleDbParameter>();
				// "where 1=1" lets each optional condition be appended with " and".
				string commandText = "select * from [UC_SB_WHSYJSF_WHSYJSFDKDJBGB] where 1=1";
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					commandText += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					list.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					commandText += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					list.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.BNLJ))
				{
					commandText += " and [BNLJ] like '%'+@BNLJ+'%'";
					list.Add(new OleDbParameter("@BNLJ", entity.BNLJ));
				}
				if (!string.IsNullOrEmpty(entity.BYQS))
				{
					commandText += " and [BYQS] like '%'+@BYQS+'%'";
					list.Add(new OleDbParameter("@BYQS", entity.BYQS));
				}
				// Passing a CZWDBH selects one header's lines, matched exactly.
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					commandText += " and [CZWDBH] = @CZWDBH";
					list.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				// CZWDXH is nullable: null adds no filter, and any value, zero included, must
				// match exactly.
				if (entity.CZWDXH.HasValue)
				{
					commandText += " and [CZWDXH] = @CZWDXH";
					// Boxing a nullable that has a value passes its underlying value to the
					// parameter.
					list.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					commandText += " and [ZJ] like '%'+@ZJ+'%'";
					list.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				// Sorting by CZWDXH returns the rows in sequence order, for example all rows of
				// one CZWDBH in order.
				commandText += " order by CZWDXH";
				List<UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity> coll = base.ExecuteQuery<UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity>(commandText, list, CommandType.Text, entityMap);
				if (coll.Count > 0)
				{
					return coll;
				}
				// No match returns null, not an empty list.
				return null;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Insert UC_SB_WHSYJSF_WHSYJSFDKDJBGB
		/// </summary>
		/// <param name="entity">UC_SB_WHSYJSF_WHSYJSFDKDJBGB Entity</param>
		/// <returns>int</returns>
		public int InsertUC_SB_WHSYJSF_WHSYJSFDKDJBGB(UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity entity)
		{
			try
			{
				// Column names and values are built in two passes that test the same conditions in
				// the same order, since OLE DB binds parameters by position.
				string commandText = "insert into [UC_SB_WHSYJSF_WHSYJSFDKDJBGB](";
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					commandText += "[BBXMBM],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					commandText += "[BBXMMC],";
				}
				if (!string.IsNullOrEmpty(entity.BNLJ))
				{
					commandText += "[BNLJ],";
				}
				if (!string.IsNullOrEmpty(entity.BYQS))
				{
					commandText += "[BYQS],";
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					commandText += "[CZWDBH],";
				}
				if (entity.CZWDXH.HasValue)
				{
					commandText += "[CZWDXH],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					commandText += "[ZJ],";
				}
				// Removes the trailing comma after the last included column.
				commandText = commandText.Substring(0, commandText.Length - 1);
				commandText += ") values (";
				// For example, with BBXMBM, CZWDBH and CZWDXH = 3 set, the text becomes
				// "([BBXMBM],[CZWDBH],[CZWDXH]) values (@BBXMBM,@CZWDBH,@CZWDXH)" with three
				// parameters in that order.
				List<OleDbParameter> list = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					commandText += "@BBXMBM,";
					list.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					commandText += "@BBXMMC,";
					list.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.BNLJ))
				{
					commandText += "@BNLJ,";
					list.Add(new OleDbParameter("@BNLJ", entity.BNLJ));
				}
				if (!string.IsNullOrEmpty(entity.BYQS))
				{
					commandText += "@BYQS,";
					list.Add(new OleDbParameter("@BYQS", entity.BYQS));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					commandText += "@CZWDBH,";
					list.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH.HasValue)
				{
					commandText += "@CZWDXH,";
					list.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					commandText += "@ZJ,";
					list.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				commandText = commandText.Substring(0, commandText.Length - 1);
				commandText += ")";
				// Returns whatever ExecuteCompilation reports for the insert.
				return base.ExecuteCompilation(commandText, list, CommandType.Text);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Update UC_SB_WHSYJSF_WHSYJSFDKDJBGB By entity
		/// </summary>
		/// <param name="entity">UC_SB_WHSYJSF_WHSYJSFDKDJBGB Entity</param>
		/// <returns>int</returns>
		public int UpdateUC_SB_WHSYJSF_WHSYJSFDKDJBGB(UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity entity)
		{
			try
			{
				// Empty strings and a null CZWDXH leave those columns unchanged. Setting CZWDBH
				// moves the row into another group.
				string commandText = "update [UC_SB_WHSYJSF_WHSYJSFDKDJBGB] set ";
				List<OleDbParameter> list = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					commandText += "BBXMBM = @BBXMBM,";
					list.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					commandText += "BBXMMC = @BBXMMC,";
					list.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.BNLJ))
				{
					commandText += "BNLJ = @BNLJ,";
					list.Add(new OleDbParameter("@BNLJ", entity.BNLJ));
				}
				if (!string.IsNullOrEmpty(entity.BYQS))
				{
					commandText += "BYQS = @BYQS,";
					list.Add(new OleDbParameter("@BYQS", entity.BYQS));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					commandText += "CZWDBH = @CZWDBH,";
					list.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH.HasValue)
				{
					commandText += "CZWDXH = @CZWDXH,";
					list.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				// Removes the trailing comma from the last SET clause.
				commandText = commandText.Substring(0, commandText.Length - 1);
				// ZJ is only the key here, never updated; its parameter goes last to match its
				// position in the text.
				commandText += " where ZJ = @ZJ";
				list.Add(new OleDbParameter("@ZJ", entity.ZJ));
				return base.ExecuteCompilation(commandText, list, CommandType.Text);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Delete UC_SB_WHSYJSF_WHSYJSFDKDJBGB Entity
		/// </summary>
		/// <param name="deleteGUID">GUID</param>
		/// <returns>int</returns>
		public int DeleteUC_SB_WHSYJSF_WHSYJSFDKDJBGB(string deleteGUID)
		{
			try
			{
				// Deletes one row by ZJ.
				string commandText = "delete from [UC_SB_WHSYJSF_WHSYJSFDKDJBGB] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> list = new List<OleDbParameter>();
				list.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
				return base.ExecuteCompilation(commandText, list, CommandType.Text);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Delete UC_SB_WHSYJSF_WHSYJSFDKDJBGB By CZWDBH
		/// </summary>
		/// <param name="CZWDBH">CZWDBH</param>
		/// <returns>int</returns>
		public int DeleteUC_SB_WHSYJSF_WHSYJSFDKDJBGBByCZWDBH(string CZWDBH)
		{
			try
			{
				// Deletes every row whose CZWDBH matches, so a whole group goes in one statement.
				string commandText = "delete from [UC_SB_WHSYJSF_WHSYJSFDKDJBGB] where [CZWDBH] = @CZWDBH";
				List<OleDbParameter> list = new List<OleDbParameter>();
				list.Add(new OleDbParameter("@CZWDBH", CZWDBH));
				return base.ExecuteCompilation(commandText, list, CommandType.Text);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
