/*
 * Data access for the UC_SB_SDSNBA_CZ_ZCHZ_KJCL table over OLE DB: read one row by ZJ, read all
 * rows, filter, insert, update, and delete by ZJ or by CZWDBH. Each method builds SQL text and a
 * parameter list, then hands both to the inherited ExecuteQuery or ExecuteCompilation. Reads also
 * pass entityMap, which pairs each column with its entity property. Placeholders and parameters
 * are always added in the same order, because OLE DB binds text-command parameters by position
 * rather than by name.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// Every method's SQL names the table and its nine columns explicitly, so any schema change
	/// must be made both here and in entityMap.
	/// </summary>
	public class UC_SB_SDSNBA_CZ_ZCHZ_KJCLDAL	:SDSNBBaseDAL
	{
		/// <summary>
		/// Column-to-property pairs handed to ExecuteQuery; each of the nine columns maps to a
		/// property of the same name.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();

		public UC_SB_SDSNBA_CZ_ZCHZ_KJCLDAL()
		{
			entityMap.Add("CZWDBH","CZWDBH");
			entityMap.Add("CZWDXH","CZWDXH");
			entityMap.Add("GDMC","GDMC");
			entityMap.Add("GXR","GXR");
			entityMap.Add("GXSJ","GXSJ");
			entityMap.Add("JINE","JINE");
			entityMap.Add("KJKM","KJKM");
			entityMap.Add("ZCJSJC","ZCJSJC");
			entityMap.Add("ZJ","ZJ");
		}

		/// <summary>
		/// Returns the first row whose ZJ equals queryGUID, or null when no row matches.
		/// </summary>
		public UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity QueryUC_SB_SDSNBA_CZ_ZCHZ_KJCLByGUID(string queryGUID)
		{
			try
			{
				var sSql = "select * from [UC_SB_SDSNBA_CZ_ZCHZ_KJCL] where [ZJ] = @QueryGUID";
				var parameter = new List<OleDbParameter>();
				parameter.Add(new OleDbParameter("@QueryGUID",queryGUID));
				var results = ExecuteQuery<UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity>(sSql,parameter,CommandType.Text,entityMap);
				if(results.Count > 0)
				{
					return results[0];
				}
				return null;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns every row, but returns null rather than an empty list when the table is empty,
		/// so callers must check for null.
		/// </summary>
		public List<UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity> QueryUC_SB_SDSNBA_CZ_ZCHZ_KJCLAll()
		{
			try
			{
				var sSql = "select * from [UC_SB_SDSNBA_CZ_ZCHZ_KJCL]";
				var results = ExecuteQuery<UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity>(sSql,CommandType.Text,entityMap);
				if(results.Count > 0)
				{
					return results;
				}
				return null;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// Builds a WHERE clause from the non-empty fields of entity, which must not be null. An
		/// all-empty entity matches every row. Returns null when nothing matches.
		/// </summary>
		public List<UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity> ScreenUC_SB_SDSNBA_CZ_ZCHZ_KJCL(UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity entity)	
		{	
			try	
			{
				var parameter = new List<OleDbParameter>();
				// "where 1=1" lets each later filter start with " and" whether or not an earlier
				// filter was added.
				var sSql = "select * from [UC_SB_SDSNBA_CZ_ZCHZ_KJCL] where 1=1";
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					// Text fields use a substring match, so "12" matches "A123".
					sSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					parameter.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));

				}	
				// CZWDXH is nullable and matches only by equality.
				if(entity.CZWDXH.HasValue)
				{
					sSql += " and [CZWDXH] = @CZWDXH";
					parameter.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));

				}	
				// GDMC is the only text field matched exactly, against a comma-separated list of
				// names, one parameter per item.
				if(!string.IsNullOrEmpty(entity.GDMC))
				{
					var gdmcItems = SplitInList(entity.GDMC);
					var gdmcNames = new List<string>();
					for(int i = 0; i < gdmcItems.Count; i++)
					{
						var name = "@GDMC" + i;
						gdmcNames.Add(name);
						parameter.Add(new OleDbParameter(name,gdmcItems[i]));
					}
					// For GDMC "x,y" this appends " and [GDMC] in(@GDMC0,@GDMC1)".
					sSql += " and [GDMC] in("+string.Join(",", gdmcNames)+")";

				}	
				if(!string.IsNullOrEmpty(entity.GXR))
				{
					sSql += " and [GXR] like '%'+@GXR+'%'";
					parameter.Add(new OleDbParameter("@GXR",entity.GXR));

				}	
				if(!string.IsNullOrEmpty(entity.GXSJ))
				{
					sSql += " and [GXSJ] like '%'+@GXSJ+'%'";
					parameter.Add(new OleDbParameter("@GXSJ",entity.GXSJ));

				}	
				if(!string.IsNullOrEmpty(entity.JINE))
				{
					sSql += " and [JINE] like '%'+@JINE+'%'";
					parameter.Add(new OleDbParameter("@JINE",entity.JINE));

				}	
				if(!string.IsNullOrEmpty(entity.KJKM))
				{
					sSql += " and [KJKM] like '%'+@KJKM+'%'";
					parameter.Add(new OleDbParameter("@KJKM",entity.KJKM));

				}	
				if(!string.IsNullOrEmpty(entity.ZCJSJC))
				{
					sSql += " and [ZCJSJC] like '%'+@ZCJSJC+'%'";
					parameter.Add(new OleDbParameter("@ZCJSJC",entity.ZCJSJC));

				}	
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					sSql += " and [ZJ] like '%'+@ZJ+'%'";
					parameter.Add(new OleDbParameter("@ZJ",entity.ZJ));

				}	
				var results = ExecuteQuery<UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity>(sSql,parameter,CommandType.Text,entityMap);
				if(results.Count > 0)
				{
					return results;
				}
				return null;
			}	
			catch(Exception ex)	
			{	
				throw ex;	
			}	
		}

		/// <summary>
		/// Splits a comma list, treating single-quoted parts as literal and '' inside quotes as one
		/// quote. Example: "a, 'b,c' ,'it''s'" yields ["a","b,c","it's"]. Whitespace outside quotes
		/// is dropped, even inside a word ("a b" gives "ab"). Empty items are kept ("a,,b" gives
		/// "a","","b"). An unclosed quote makes the rest of the string quoted.
		/// </summary>
		private static List<string> SplitInList(string list)
		{
			var items = new List<string>();
			var current = new StringBuilder();
			bool quoted = false;
			for(int i = 0; i < list.Length; i++)
			{
				char c = list[i];
				if(c == '\'')
				{
					// A doubled quote inside a quoted part is an escaped quote; i++ skips its
					// second character.
					if(quoted && i + 1 < list.Length && list[i + 1] == '\'')
					{
						current.Append('\'');
						i++;
					}
					else
					{
						// Any other quote opens or closes a quoted part and is not copied.
						quoted = !quoted;
					}
				}
				else if(c == ',' && !quoted)
				{
					// An unquoted comma ends the current item.
					items.Add(current.ToString());
					// Setting Length to 0 empties the builder so it can be reused for the next
					// item.
					current.Length = 0;
				}
				else if(quoted || !char.IsWhiteSpace(c))
				{
					current.Append(c);
				}
			}
			// The last item has no comma after it, so it is added here; an empty input therefore
			// yields one empty item.
			items.Add(current.ToString());
			return items;
		}

		/// <summary>
		/// Inserts only the fields that are set: non-empty strings and a non-null CZWDXH. Omitted
		/// columns are left to the database. Returns ExecuteCompilation's result.
		/// </summary>
		public int InsertUC_SB_SDSNBA_CZ_ZCHZ_KJCL(UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity entity )	
		{	
			try	
			{	
				// The column list and the values list are built from the same checks in the same
				// order, so each placeholder lines up with its column.
				var sSql = "insert into [UC_SB_SDSNBA_CZ_ZCHZ_KJCL](";
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sSql += "[CZWDBH],";
				}
				if(entity.CZWDXH != null)
				{
					sSql += "[CZWDXH],";
				}
				if(!string.IsNullOrEmpty(entity.GDMC))
				{
					sSql += "[GDMC],";
				}
				if(!string.IsNullOrEmpty(entity.GXR))
				{
					sSql += "[GXR],";
				}
				if(!string.IsNullOrEmpty(entity.GXSJ))
				{
					sSql += "[GXSJ],";
				}
				if(!string.IsNullOrEmpty(entity.JINE))
				{
					sSql += "[JINE],";
				}
				if(!string.IsNullOrEmpty(entity.KJKM))
				{
					sSql += "[KJKM],";
				}
				if(!string.IsNullOrEmpty(entity.ZCJSJC))
				{
					sSql += "[ZCJSJC],";
				}
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					sSql += "[ZJ],";
				}
				// Removes the trailing comma after the last column name.
				sSql = sSql.Substring(0, sSql.Length - 1);
				sSql += ") values (";
				var parameter = new List<OleDbParameter>();
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sSql += "@CZWDBH,";
					parameter.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));

				}
				if(entity.CZWDXH != null)
				{
					sSql += "@CZWDXH,";
					parameter.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));

				}
				if(!string.IsNullOrEmpty(entity.GDMC))
				{
					sSql += "@GDMC,";
					parameter.Add(new OleDbParameter("@GDMC",entity.GDMC));

				}
				if(!string.IsNullOrEmpty(entity.GXR))
				{
					sSql += "@GXR,";
					parameter.Add(new OleDbParameter("@GXR",entity.GXR));

				}
				if(!string.IsNullOrEmpty(entity.GXSJ))
				{
					sSql += "@GXSJ,";
					parameter.Add(new OleDbParameter("@GXSJ",entity.GXSJ));

				}
				if(!string.IsNullOrEmpty(entity.JINE))
				{
					sSql += "@JINE,";
					parameter.Add(new OleDbParameter("@JINE",entity.JINE));

				}
				if(!string.IsNullOrEmpty(entity.KJKM))
				{
					sSql += "@KJKM,";
					parameter.Add(new OleDbParameter("@KJKM",entity.KJKM));

				}
				if(!string.IsNullOrEmpty(entity.ZCJSJC))
				{
					sSql += "@ZCJSJC,";
					parameter.Add(new OleDbParameter("@ZCJSJC",entity.ZCJSJC));

				}
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					sSql += "@ZJ,";
					parameter.Add(new OleDbParameter("@ZJ",entity.ZJ));

				}
				// Removes the trailing comma after the last placeholder.
				sSql = sSql.Substring(0, sSql.Length - 1);
				sSql += ")";
				return ExecuteCompilation(sSql, parameter, CommandType.Text);	
			}	
			catch(Exception ex)	
			{	
				throw ex;	
			}	
		}		

		/// <summary>
		/// Overwrites all eight non-key columns of the row whose ZJ matches. An empty string or
		/// null field is written as DBNull, so it clears that column rather than leaving it
		/// unchanged.
		/// </summary>
		public int UpdateUC_SB_SDSNBA_CZ_ZCHZ_KJCL(UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity entity)	
		{	
			try	
			{	
				var sSql = "update [UC_SB_SDSNBA_CZ_ZCHZ_KJCL] set ";
				var parameter = new List<OleDbParameter>();
				// Each field adds the same SET clause in both branches; only the bound value
				// differs, which keeps the parameter positions fixed.
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sSql += "[CZWDBH] = @CZWDBH,";
					parameter.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));

				}
				else
				{
					sSql += "[CZWDBH] = @CZWDBH,";
					parameter.Add(new OleDbParameter("@CZWDBH",DBNull.Value));

				}
				if(entity.CZWDXH != null)
				{
					sSql += "[CZWDXH] = @CZWDXH,";
					parameter.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));

				}
				else
				{
					sSql += "[CZWDXH] = @CZWDXH,";
					parameter.Add(new OleDbParameter("@CZWDXH",DBNull.Value));

				}
				if(!string.IsNullOrEmpty(entity.GDMC))
				{
					sSql += "[GDMC] = @GDMC,";
					parameter.Add(new OleDbParameter("@GDMC",entity.GDMC));

				}
				else
				{
					sSql += "[GDMC] = @GDMC,";
					parameter.Add(new OleDbParameter("@GDMC",DBNull.Value));

				}
				if(!string.IsNullOrEmpty(entity.GXR))
				{
					sSql += "[GXR] = @GXR,";
					parameter.Add(new OleDbParameter("@GXR",entity.GXR));

				}
				else
				{
					sSql += "[GXR] = @GXR,";
					parameter.Add(new OleDbParameter("@GXR",DBNull.Value));

				}
				if(!string.IsNullOrEmpty(entity.GXSJ))
				{
					sSql += "[GXSJ] = @GXSJ,";
					parameter.Add(new OleDbParameter("@GXSJ",entity.GXSJ));

				}
				else
				{
					sSql += "[GXSJ] = @GXSJ,";
					parameter.Add(new OleDbParameter("@GXSJ",DBNull.Value));

				}
				if(!string.IsNullOrEmpty(entity.JINE))
				{
					sSql += "[JINE] = @JINE,";
					parameter.Add(new OleDbParameter("@JINE",entity.JINE));

				}
				else
				{
					sSql += "[JINE] = @JINE,";
					parameter.Add(new OleDbParameter("@JINE",DBNull.Value));

				}
				if(!string.IsNullOrEmpty(entity.KJKM))
				{
					sSql += "[KJKM] = @KJKM,";
					parameter.Add(new OleDbParameter("@KJKM",entity.KJKM));

				}
				else
				{
					sSql += "[KJKM] = @KJKM,";
					parameter.Add(new OleDbParameter("@KJKM",DBNull.Value));

				}
				if(!string.IsNullOrEmpty(entity.ZCJSJC))
				{
					sSql += "[ZCJSJC] = @ZCJSJC,";
					parameter.Add(new OleDbParameter("@ZCJSJC",entity.ZCJSJC));

				}
				else
				{
					sSql += "[ZCJSJC] = @ZCJSJC,";
					parameter.Add(new OleDbParameter("@ZCJSJC",DBNull.Value));

				}
				// The @ZJ parameter is added last because its placeholder comes after all the SET
				// placeholders.
				sSql = sSql.Substring(0, sSql.Length - 1);
				sSql += " where ZJ = @ZJ";
				parameter.Add(new OleDbParameter("@ZJ",entity.ZJ));
				return ExecuteCompilation(sSql, parameter, CommandType.Text);	
			}	
			catch(Exception ex)	
			{	
				throw ex;	
			}	
		}	

		/// <summary>
		/// Deletes the row whose ZJ equals deleteGUID and returns ExecuteCompilation's result.
		/// </summary>
		public int DeleteUC_SB_SDSNBA_CZ_ZCHZ_KJCL(string deleteGUID)	
		{	
			try	
			{	
				var sSql = "delete from [UC_SB_SDSNBA_CZ_ZCHZ_KJCL] where [ZJ] = @DeleteGUID";
				var parameter = new List<OleDbParameter>();
				parameter.Add(new OleDbParameter("@DeleteGUID",deleteGUID));
				return ExecuteCompilation(sSql, parameter, CommandType.Text);	
			}	
			catch(Exception ex)	
			{	
				throw ex;	
			}	
		}	

		/// <summary>
		/// Deletes every row whose CZWDBH equals the argument, which may be more than one row.
		/// </summary>
		public int DeleteUC_SB_SDSNBA_CZ_ZCHZ_KJCLCZWDBH(string CZWDBH)	
		{	
			try	
			{	
				var sSql = "delete from [UC_SB_SDSNBA_CZ_ZCHZ_KJCL] where [CZWDBH] = @CZWDBH";
				var parameter = new List<OleDbParameter>();
				parameter.Add(new OleDbParameter("@CZWDBH",CZWDBH));
				return ExecuteCompilation(sSql, parameter, CommandType.Text);	
			}	
			catch(Exception ex)	
			{	
				throw ex;	
			}	
		}	

	}
}
