/*
 * Reads and writes rows of table UC_SB_WHSYJSF_BT, keyed by CZWDBH, and maps each row onto
 * UC_SB_WHSYJSF_BTEntity through the base class's ExecuteQuery and ExecuteCompilation. Each method
 * builds its SQL text and a list of OleDbParameter objects side by side, then hands both to the
 * base class together with entityMap. Optional string fields take part in a filter, insert or
 * update only when they are non-empty. The four date fields GXSJ, SSJSRQ, SSKSRQ and TBRQ work
 * differently: the filter skips them when they equal DateTime.MinValue, but insert and update
 * always write them.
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
	/// UC_SB_WHSYJSF_BT
	/// </summary>
	public class UC_SB_WHSYJSF_BTDAL : WHSYJSFBaseDAL
	{
		/// <summary>
		/// Column-to-property map passed to every ExecuteQuery call; all ten entries use the same
		/// name on both sides, so a new column needs an entry here as well as in the SQL built
		/// below.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		public UC_SB_WHSYJSF_BTDAL()
		{
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("F_SQZB_ZJ", "F_SQZB_ZJ");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("QYMC", "QYMC");
			entityMap.Add("QYSH", "QYSH");
			entityMap.Add("SSJSRQ", "SSJSRQ");
			entityMap.Add("SSKSRQ", "SSKSRQ");
			entityMap.Add("TBRQ", "TBRQ");
			entityMap.Add("TBZT", "TBZT");
		}
		/// <summary>
		/// Query UC_SB_WHSYJSF_BT Entity By GUID
		/// </summary>
		/// <param name="queryGUID">GUID</param>
		/// <returns>UC_SB_WHSYJSF_BT Entity</returns>
		public UC_SB_WHSYJSF_BTEntity QueryUC_SB_WHSYJSF_BTByGUID(string queryGUID)
		{
			try
			{
				// The lookup key is CZWDBH, so queryGUID must hold that column's value.
				string commandText = "select * from [UC_SB_WHSYJSF_BT] where [CZWDBH] = @QueryGUID";
				List<OleDbParameter> preference = new List<OleDbParameter>();
				preference.Add(new OleDbParameter("@QueryGUID", queryGUID));
				List<UC_SB_WHSYJSF_BTEntity> list = base.ExecuteQuery<UC_SB_WHSYJSF_BTEntity>(commandText, preference, CommandType.Text, entityMap);
				// Returns only the first matching row, or null when nothing matches.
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
		/// Query UC_SB_WHSYJSF_BT Entity All
		/// </summary>
		/// <returns>All UC_SB_WHSYJSF_BT Entity</returns>
		public List<UC_SB_WHSYJSF_BTEntity> QueryUC_SB_WHSYJSF_BTAll()
		{
			try
			{
				string commandText = "select * from [UC_SB_WHSYJSF_BT]";
				// Uses the ExecuteQuery overload without a parameter list, because this statement
				// has no placeholders.
				List<UC_SB_WHSYJSF_BTEntity> list = base.ExecuteQuery<UC_SB_WHSYJSF_BTEntity>(commandText, CommandType.Text, entityMap);
				// An empty table gives null, not an empty list, so callers must check for null
				// before iterating.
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
		/// Screen UC_SB_WHSYJSF_BT Entity
		/// </summary>
		/// <param name="entity">UC_SB_WHSYJSF_BT Entity</param>
		/// <returns>All UC_SB_WHSYJSF_BT Entity</returns>
		public List<UC_SB_WHSYJSF_BTEntity> ScreenUC_SB_WHSYJSF_BT(UC_SB_WHSYJSF_BTEntity entity)
		{
			try
			{
				List<OleDbParameter> list = new List<OleDbParameter>();
				// "where 1=1" lets every optional filter below start with " and", whichever
				// filters are present.
				string commandText = "select * from [UC_SB_WHSYJSF_BT] where 1=1";
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					// Each string filter is a substring match. For example, QYMC "abc" matches any
					// QYMC containing "abc".
					commandText += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					list.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
				{
					commandText += " and [F_SQZB_ZJ] like '%'+@F_SQZB_ZJ+'%'";
					list.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					commandText += " and [GXR] like '%'+@GXR+'%'";
					list.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				// DateTime.MinValue means "not set" and adds no filter; a set date must match the
				// stored value exactly.
				if (entity.GXSJ != DateTime.MinValue)
				{
					commandText += " and [GXSJ] = @GXSJ";
					// The date is sent as text in the form yyyy/MM/dd HH:mm:ss, not as a DateTime
					// parameter.
					list.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
				}
				if (!string.IsNullOrEmpty(entity.QYMC))
				{
					commandText += " and [QYMC] like '%'+@QYMC+'%'";
					list.Add(new OleDbParameter("@QYMC", entity.QYMC));
				}
				if (!string.IsNullOrEmpty(entity.QYSH))
				{
					commandText += " and [QYSH] like '%'+@QYSH+'%'";
					list.Add(new OleDbParameter("@QYSH", entity.QYSH));
				}
				if (entity.SSJSRQ != DateTime.MinValue)
				{
					commandText += " and [SSJSRQ] = @SSJSRQ";
					list.Add(new OleDbParameter("@SSJSRQ", entity.SSJSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
				}
				if (entity.SSKSRQ != DateTime.MinValue)
				{
					commandText += " and [SSKSRQ] = @SSKSRQ";
					list.Add(new OleDbParameter("@SSKSRQ", entity.SSKSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
				}
				if (entity.TBRQ != DateTime.MinValue)
				{
					commandText += " and [TBRQ] = @TBRQ";
					list.Add(new OleDbParameter("@TBRQ", entity.TBRQ.ToString("yyyy/MM/dd HH:mm:ss")));
				}
				if (!string.IsNullOrEmpty(entity.TBZT))
				{
					commandText += " and [TBZT] like '%'+@TBZT+'%'";
					list.Add(new OleDbParameter("@TBZT", entity.TBZT));
				}
				// OLE DB binds parameters by position, so the list order must follow the order of
				// the placeholders. Each block appends its text and its parameter together to keep
				// the two in step. With QYMC and TBRQ set, the text ends "and [QYMC] like … and
				// [TBRQ] = @TBRQ" and the list is [QYMC, TBRQ].
				List<UC_SB_WHSYJSF_BTEntity> coll = base.ExecuteQuery<UC_SB_WHSYJSF_BTEntity>(commandText, list, CommandType.Text, entityMap);
				// No match gives null, as in QueryUC_SB_WHSYJSF_BTAll.
				if (coll.Count > 0)
				{
					return coll;
				}
				return null;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Insert UC_SB_WHSYJSF_BT
		/// </summary>
		/// <param name="entity">UC_SB_WHSYJSF_BT Entity</param>
		/// <returns>int</returns>
		public int InsertUC_SB_WHSYJSF_BT(UC_SB_WHSYJSF_BTEntity entity)
		{
			try
			{
				// Builds the column list in one pass and the values list in a second. Both passes
				// must test the same conditions in the same order so that each column lines up
				// with its value.
				string commandText = "insert into [UC_SB_WHSYJSF_BT](";
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					commandText += "[CZWDBH],";
				}
				if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
				{
					commandText += "[F_SQZB_ZJ],";
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					commandText += "[GXR],";
				}
				// GXSJ, SSJSRQ, SSKSRQ and TBRQ are always inserted. An unset date is written as
				// "0001/01/01 00:00:00".
				commandText += "[GXSJ],";
				if (!string.IsNullOrEmpty(entity.QYMC))
				{
					commandText += "[QYMC],";
				}
				if (!string.IsNullOrEmpty(entity.QYSH))
				{
					commandText += "[QYSH],";
				}
				commandText += "[SSJSRQ],";
				commandText += "[SSKSRQ],";
				commandText += "[TBRQ],";
				if (!string.IsNullOrEmpty(entity.TBZT))
				{
					commandText += "[TBZT],";
				}
				// Drops the trailing comma. The four date columns are always present, so the list
				// is never empty before the trim.
				commandText = commandText.Substring(0, commandText.Length - 1);
				commandText += ") values (";
				// For example, with only CZWDBH and QYSH set, the columns are CZWDBH, GXSJ, QYSH,
				// SSJSRQ, SSKSRQ and TBRQ, and the parameters are added below in that same order.
				List<OleDbParameter> list = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					commandText += "@CZWDBH,";
					list.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
				{
					commandText += "@F_SQZB_ZJ,";
					list.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					commandText += "@GXR,";
					list.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				commandText += "@GXSJ,";
				list.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
				if (!string.IsNullOrEmpty(entity.QYMC))
				{
					commandText += "@QYMC,";
					list.Add(new OleDbParameter("@QYMC", entity.QYMC));
				}
				if (!string.IsNullOrEmpty(entity.QYSH))
				{
					commandText += "@QYSH,";
					list.Add(new OleDbParameter("@QYSH", entity.QYSH));
				}
				commandText += "@SSJSRQ,";
				list.Add(new OleDbParameter("@SSJSRQ", entity.SSJSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
				commandText += "@SSKSRQ,";
				list.Add(new OleDbParameter("@SSKSRQ", entity.SSKSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
				commandText += "@TBRQ,";
				list.Add(new OleDbParameter("@TBRQ", entity.TBRQ.ToString("yyyy/MM/dd HH:mm:ss")));
				if (!string.IsNullOrEmpty(entity.TBZT))
				{
					commandText += "@TBZT,";
					list.Add(new OleDbParameter("@TBZT", entity.TBZT));
				}
				commandText = commandText.Substring(0, commandText.Length - 1);
				commandText += ")";
				// Returns whatever ExecuteCompilation reports for the statement.
				return base.ExecuteCompilation(commandText, list, CommandType.Text);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Update UC_SB_WHSYJSF_BT By entity
		/// </summary>
		/// <param name="entity">UC_SB_WHSYJSF_BT Entity</param>
		/// <returns>int</returns>
		public int UpdateUC_SB_WHSYJSF_BT(UC_SB_WHSYJSF_BTEntity entity)
		{
			try
			{
				// An empty string field is left out of the SET list, so an update cannot clear a
				// text column to empty. CZWDBH is never set, only used as the key.
				string commandText = "update [UC_SB_WHSYJSF_BT] set ";
				List<OleDbParameter> list = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
				{
					commandText += "F_SQZB_ZJ = @F_SQZB_ZJ,";
					list.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					commandText += "GXR = @GXR,";
					list.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				// The date columns are always overwritten, so an unset date replaces the stored
				// value with DateTime.MinValue's text.
				commandText += "GXSJ = @GXSJ,";
				list.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
				if (!string.IsNullOrEmpty(entity.QYMC))
				{
					commandText += "QYMC = @QYMC,";
					list.Add(new OleDbParameter("@QYMC", entity.QYMC));
				}
				if (!string.IsNullOrEmpty(entity.QYSH))
				{
					commandText += "QYSH = @QYSH,";
					list.Add(new OleDbParameter("@QYSH", entity.QYSH));
				}
				commandText += "SSJSRQ = @SSJSRQ,";
				list.Add(new OleDbParameter("@SSJSRQ", entity.SSJSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
				commandText += "SSKSRQ = @SSKSRQ,";
				list.Add(new OleDbParameter("@SSKSRQ", entity.SSKSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
				commandText += "TBRQ = @TBRQ,";
				list.Add(new OleDbParameter("@TBRQ", entity.TBRQ.ToString("yyyy/MM/dd HH:mm:ss")));
				if (!string.IsNullOrEmpty(entity.TBZT))
				{
					commandText += "TBZT = @TBZT,";
					list.Add(new OleDbParameter("@TBZT", entity.TBZT));
				}
				// The SET list always holds at least the four dates, so trimming the last comma is
				// safe.
				commandText = commandText.Substring(0, commandText.Length - 1);
				// The key parameter is added last because its placeholder comes last in the text.
				commandText += " where CZWDBH = @CZWDBH";
				list.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				return base.ExecuteCompilation(commandText, list, CommandType.Text);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Delete UC_SB_WHSYJSF_BT Entity
		/// </summary>
		/// <param name="deleteGUID">GUID</param>
		/// <returns>int</returns>
		public int DeleteUC_SB_WHSYJSF_BT(string deleteGUID)
		{
			try
			{
				// Deletes by CZWDBH; deleteGUID must hold that key's value.
				string commandText = "delete from [UC_SB_WHSYJSF_BT] where [CZWDBH] = @DeleteGUID";
				List<OleDbParameter> list = new List<OleDbParameter>();
				list.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
				return base.ExecuteCompilation(commandText, list, CommandType.Text);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
