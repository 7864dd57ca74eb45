/*
 * Reads and writes rows of the [UC_SB_NDGLYWWL004MX2] table through OleDb, turning result rows
 * into UC_SB_NDGLYWWL004MX2Entity objects with the inherited ExecuteQuery and running inserts,
 * updates and deletes through the inherited ExecuteCompilation. The constructor fills entityMap,
 * and every read hands that map to ExecuteQuery along with its SQL. Single-row reads and deletes
 * are keyed by [ZJ], and one extra delete is keyed by [CZWDBH]. List reads return null instead of
 * an empty list when no row matches. Insert, update and screen build the SQL text and the
 * parameter list in one pass, so placeholders and parameters come out in the same order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// Data access for one table, with one public method per operation and no state kept between
	/// calls apart from the fixed entityMap.
	/// </summary>
	public class UC_SB_NDGLYWWL004MX2DAL : Mibeto.KJPT.ClientDAL.SDSNBBaseDAL
	{  
		 /// <summary>
		 /// Column-to-property map in which every key equals its value. It lists the table's 13
		 /// columns and is filled once per instance in the constructor.
		 /// </summary>
		 private Dictionary<string,string> entityMap = new Dictionary<string,string>();

		 /// <summary>
		 /// Registers each column under its own name. A column added to the table or entity must
		 /// also be added here and in the SQL builders below.
		 /// </summary>
		 public UC_SB_NDGLYWWL004MX2DAL()
		 {
				entityMap.Add("BBXMBM", "BBXMBM");	 
				entityMap.Add("BBXMMC", "BBXMMC");	 
				entityMap.Add("BZ", "BZ");	 
				entityMap.Add("CZWDBH", "CZWDBH");	 
				entityMap.Add("CZWDXH", "CZWDXH");	 
				entityMap.Add("DJFF", "DJFF");	 
				entityMap.Add("GJDQ", "GJDQ");	 
				entityMap.Add("GXR", "GXR");	 
				entityMap.Add("GXSJ", "GXSJ");	 
				entityMap.Add("HC", "HC");	 
				entityMap.Add("JWGLFFMC", "JWGLFFMC");	 
				entityMap.Add("JYJE", "JYJE");	 
				entityMap.Add("ZJ", "ZJ");	 
		 }
		 #region UC_SB_NDGLYWWL004MX2的增删改查
		 /// <summary>
		 ///  根据ID查询UC_SB_NDGLYWWL004MX2的信息
		 /// </summary>
		 ///<param name="queryGUID"></param>
		 ///<returns></returns>
		 public UC_SB_NDGLYWWL004MX2Entity QueryUC_SB_NDGLYWWL004MX2ByGUID(string queryGUID)
		 {
			 try
			 {
				  // [ZJ] is the key column that the update and delete methods also match on.
				  string sql = @"select * from [UC_SB_NDGLYWWL004MX2] where [ZJ] = @QueryGUID";
				  List<OleDbParameter> DbPas = new List<OleDbParameter>();
				  DbPas.Add(new OleDbParameter("@QueryGUID", queryGUID));
				  List<UC_SB_NDGLYWWL004MX2Entity> lst = ExecuteQuery<UC_SB_NDGLYWWL004MX2Entity>(sql, DbPas, CommandType.Text, entityMap);

				  // When several rows share the key, only the first row ExecuteQuery returns is
				  // used. When no row matches, the caller gets null.
				  if (lst.Count > 0)
				  {
					  return lst[0];
				  }
				  return null;
			 }
			 catch (System.Exception ex)
			 {
					 throw ex;
			 }
		 }

		 /// <summary>
		 ///  查询所有的UC_SB_NDGLYWWL004MX2
		 /// </summary>
		 ///<returns></returns>
		 public List<UC_SB_NDGLYWWL004MX2Entity> QueryUC_SB_NDGLYWWL004MX2All()
		 {
			 try
			 {
				  string sql = @"select * from [UC_SB_NDGLYWWL004MX2]";
				  List<UC_SB_NDGLYWWL004MX2Entity> lst = ExecuteQuery<UC_SB_NDGLYWWL004MX2Entity>(sql, CommandType.Text, entityMap);

				  // With an empty table the caller gets null, not an empty list, so callers must
				  // check for null before iterating.
				  if (lst.Count > 0)
				  {
					  return lst;
				  }
				  return null;
			 }
			 catch (System.Exception ex)
			 {
					 throw ex;;
			 }
		 }

		 /// <summary>
		 ///  根据条件筛选UC_SB_NDGLYWWL004MX2的信息
		 /// </summary>
		 ///返回符合条件的UC_SB_NDGLYWWL004MX2的信息
		 public List<UC_SB_NDGLYWWL004MX2Entity> ScreenUC_SB_NDGLYWWL004MX2(UC_SB_NDGLYWWL004MX2Entity entity)
		 {
			 try
			 {
				  // The entity must not be null, because each property read below would then
				  // throw. Properties that are null or empty add no filter, so an entity with no
				  // values set returns every row.
				  List<OleDbParameter> DbPas = new List<OleDbParameter>();
					// "where 1=1" lets every optional filter start with " and" whatever filters
					// come before it.
					string sql = @"select * from [UC_SB_NDGLYWWL004MX2] where 1=1";
					if (!string.IsNullOrEmpty(entity.BBXMBM))
					{
						// Text fields match as substrings. For example, BBXMBM "01" matches stored
						// values "01", "A01" and "0123".
						sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
						DbPas.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
					}
					if (!string.IsNullOrEmpty(entity.BBXMMC))
					{
						sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
						DbPas.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
					}
					if (!string.IsNullOrEmpty(entity.BZ))
					{
						sql += " and [BZ] like '%'+@BZ+'%'";
						DbPas.Add(new OleDbParameter("@BZ", entity.BZ));
					}
					if (!string.IsNullOrEmpty(entity.CZWDBH))
					{
						sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
						DbPas.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
					}
					// CZWDXH is the only field compared with equality instead of like, and it is
					// skipped only when null.
					if (entity.CZWDXH!=null)
					{
						sql += " and [CZWDXH] = @CZWDXH";
						DbPas.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
					}
					if (!string.IsNullOrEmpty(entity.DJFF))
					{
						sql += " and [DJFF] like '%'+@DJFF+'%'";
						DbPas.Add(new OleDbParameter("@DJFF", entity.DJFF));
					}
					if (!string.IsNullOrEmpty(entity.GJDQ))
					{
						sql += " and [GJDQ] like '%'+@GJDQ+'%'";
						DbPas.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
					}
					if (!string.IsNullOrEmpty(entity.GXR))
					{
						sql += " and [GXR] like '%'+@GXR+'%'";
						DbPas.Add(new OleDbParameter("@GXR", entity.GXR));
					}
					if (!string.IsNullOrEmpty(entity.GXSJ))
					{
						sql += " and [GXSJ] like '%'+@GXSJ+'%'";
						DbPas.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
					}
					if (!string.IsNullOrEmpty(entity.HC))
					{
						sql += " and [HC] like '%'+@HC+'%'";
						DbPas.Add(new OleDbParameter("@HC", entity.HC));
					}
					if (!string.IsNullOrEmpty(entity.JWGLFFMC))
					{
						sql += " and [JWGLFFMC] like '%'+@JWGLFFMC+'%'";
						DbPas.Add(new OleDbParameter("@JWGLFFMC", entity.JWGLFFMC));
					}
					if (!string.IsNullOrEmpty(entity.JYJE))
					{
						sql += " and [JYJE] like '%'+@JYJE+'%'";
						DbPas.Add(new OleDbParameter("@JYJE", entity.JYJE));
					}
					if (!string.IsNullOrEmpty(entity.ZJ))
					{
						sql += " and [ZJ] like '%'+@ZJ+'%'";
						DbPas.Add(new OleDbParameter("@ZJ", entity.ZJ));
					}
				  // Results are sorted by [CZWDXH] whichever filters were applied.
				  sql += " order by [CZWDXH]";
				  // OleDb binds parameters by position, so DbPas must keep the same order as the
				  // placeholders added to sql above.
				  List<UC_SB_NDGLYWWL004MX2Entity> lst = ExecuteQuery<UC_SB_NDGLYWWL004MX2Entity>(sql, DbPas, CommandType.Text, entityMap);

				  if (lst.Count > 0)
				  {
					  return lst;
				  }
				  return null;
			 }
			 catch (System.Exception ex)
			 {
					 throw ex;
			 }
		 }

		 /// <summary>
		 ///  插入UC_SB_NDGLYWWL004MX2
		 /// </summary>
		 ///插入UC_SB_NDGLYWWL004MX2
		 public int InsertUC_SB_NDGLYWWL004MX2(UC_SB_NDGLYWWL004MX2Entity entity)
		 {
			 try
			 {
				  // Only columns whose entity value is non-empty (or, for CZWDXH, non-null) are
				  // named. Omitted columns are left for the database to fill, so an empty string
				  // is never stored by an insert.
				  string sql = @"insert into [UC_SB_NDGLYWWL004MX2](";
					if(!string.IsNullOrEmpty(entity.BBXMBM))
					{
						sql += "[BBXMBM],";
					}
					if(!string.IsNullOrEmpty(entity.BBXMMC))
					{
						sql += "[BBXMMC],";
					}
					if(!string.IsNullOrEmpty(entity.BZ))
					{
						sql += "[BZ],";
					}
					if(!string.IsNullOrEmpty(entity.CZWDBH))
					{
						sql += "[CZWDBH],";
					}
					if(entity.CZWDXH!=null)
					{
						sql += "[CZWDXH],";
					}
					if(!string.IsNullOrEmpty(entity.DJFF))
					{
						sql += "[DJFF],";
					}
					if(!string.IsNullOrEmpty(entity.GJDQ))
					{
						sql += "[GJDQ],";
					}
					if(!string.IsNullOrEmpty(entity.GXR))
					{
						sql += "[GXR],";
					}
					if(!string.IsNullOrEmpty(entity.GXSJ))
					{
						sql += "[GXSJ],";
					}
					if(!string.IsNullOrEmpty(entity.HC))
					{
						sql += "[HC],";
					}
					if(!string.IsNullOrEmpty(entity.JWGLFFMC))
					{
						sql += "[JWGLFFMC],";
					}
					if(!string.IsNullOrEmpty(entity.JYJE))
					{
						sql += "[JYJE],";
					}
					if(!string.IsNullOrEmpty(entity.ZJ))
					{
						sql += "[ZJ],";
					}
					// Drops the trailing comma left by the last column appended.
					sql = sql.Substring(0, sql.Length - 1);
					sql += ") values (";
					// These checks must match the column checks above one for one and in the same
					// order, or values would land in the wrong columns. For example, with only
					// BBXMBM and ZJ set, the text becomes "insert into
					// [UC_SB_NDGLYWWL004MX2]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)".
					List<OleDbParameter> DbPas = new List<OleDbParameter>();
					if(!string.IsNullOrEmpty(entity.BBXMBM))
					{
						sql += "@BBXMBM,";
						DbPas.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
					}
					if(!string.IsNullOrEmpty(entity.BBXMMC))
					{
						sql += "@BBXMMC,";
						DbPas.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
					}
					if(!string.IsNullOrEmpty(entity.BZ))
					{
						sql += "@BZ,";
						DbPas.Add(new OleDbParameter("@BZ", entity.BZ));
					}
					if(!string.IsNullOrEmpty(entity.CZWDBH))
					{
						sql += "@CZWDBH,";
						DbPas.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
					}
					if(entity.CZWDXH!=null)
					{
						sql += "@CZWDXH,";
						DbPas.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
					}
					if(!string.IsNullOrEmpty(entity.DJFF))
					{
						sql += "@DJFF,";
						DbPas.Add(new OleDbParameter("@DJFF", entity.DJFF));
					}
					if(!string.IsNullOrEmpty(entity.GJDQ))
					{
						sql += "@GJDQ,";
						DbPas.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
					}
					if(!string.IsNullOrEmpty(entity.GXR))
					{
						sql += "@GXR,";
						DbPas.Add(new OleDbParameter("@GXR", entity.GXR));
					}
					if(!string.IsNullOrEmpty(entity.GXSJ))
					{
						sql += "@GXSJ,";
						DbPas.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
					}
					if(!string.IsNullOrEmpty(entity.HC))
					{
						sql += "@HC,";
						DbPas.Add(new OleDbParameter("@HC", entity.HC));
					}
					if(!string.IsNullOrEmpty(entity.JWGLFFMC))
					{
						sql += "@JWGLFFMC,";
						DbPas.Add(new OleDbParameter("@JWGLFFMC", entity.JWGLFFMC));
					}
					if(!string.IsNullOrEmpty(entity.JYJE))
					{
						sql += "@JYJE,";
						DbPas.Add(new OleDbParameter("@JYJE", entity.JYJE));
					}
					if(!string.IsNullOrEmpty(entity.ZJ))
					{
						sql += "@ZJ,";
						DbPas.Add(new OleDbParameter("@ZJ", entity.ZJ));
					}
					// Drops the trailing comma before closing the values list.
					sql = sql.Substring(0, sql.Length - 1);
					sql += ")";
				  // Returns whatever ExecuteCompilation reports for the statement.
				  return ExecuteCompilation(sql, DbPas, CommandType.Text);
			 }
			 catch (System.Exception ex)
			 {
					 throw ex;
			 }
		 }

		 /// <summary>
		 ///  更新UC_SB_NDGLYWWL004MX2
		 /// </summary>
		 ///需要更新的UC_SB_NDGLYWWL004MX2
		 public int UpdateUC_SB_NDGLYWWL004MX2(UC_SB_NDGLYWWL004MX2Entity entity)
		 {
			 try
			 {
				  // Every column except ZJ is written on each call, so this is a full overwrite
				  // and not a partial update. Any property left null or empty in the entity clears
				  // that column.
				  string sql = @"update [UC_SB_NDGLYWWL004MX2] set ";
				  List<OleDbParameter> DbPas = new List<OleDbParameter>();
					if(!string.IsNullOrEmpty(entity.BBXMBM))
					{
						sql += "[BBXMBM] = @BBXMBM,";
						DbPas.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
					}
					else
					{
						// An empty or null value is sent as DBNull, so the column becomes NULL
						// rather than an empty string.
						sql += "[BBXMBM] = @BBXMBM,";
						DbPas.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
					}
					if(!string.IsNullOrEmpty(entity.BBXMMC))
					{
						sql += "[BBXMMC] = @BBXMMC,";
						DbPas.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
					}
					else
					{
						sql += "[BBXMMC] = @BBXMMC,";
						DbPas.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
					}
					if(!string.IsNullOrEmpty(entity.BZ))
					{
						sql += "[BZ] = @BZ,";
						DbPas.Add(new OleDbParameter("@BZ", entity.BZ));
					}
					else
					{
						sql += "[BZ] = @BZ,";
						DbPas.Add(new OleDbParameter("@BZ", DBNull.Value));
					}
					if(!string.IsNullOrEmpty(entity.CZWDBH))
					{
						sql += "[CZWDBH] = @CZWDBH,";
						DbPas.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
					}
					else
					{
						sql += "[CZWDBH] = @CZWDBH,";
						DbPas.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
					}
					if(entity.CZWDXH!=null)
					{
						sql += "[CZWDXH] = @CZWDXH,";
						DbPas.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
					}
					else
					{
						// A null CZWDXH clears the stored value, just as empty strings do for the
						// text columns.
						sql += "[CZWDXH] = @CZWDXH,";
						DbPas.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
					}
					if(!string.IsNullOrEmpty(entity.DJFF))
					{
						sql += "[DJFF] = @DJFF,";
						DbPas.Add(new OleDbParameter("@DJFF", entity.DJFF));
					}
					else
					{
						sql += "[DJFF] = @DJFF,";
						DbPas.Add(new OleDbParameter("@DJFF", DBNull.Value));
					}
					if(!string.IsNullOrEmpty(entity.GJDQ))
					{
						sql += "[GJDQ] = @GJDQ,";
						DbPas.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
					}
					else
					{
						sql += "[GJDQ] = @GJDQ,";
						DbPas.Add(new OleDbParameter("@GJDQ", DBNull.Value));
					}
					if(!string.IsNullOrEmpty(entity.GXR))
					{
						sql += "[GXR] = @GXR,";
						DbPas.Add(new OleDbParameter("@GXR", entity.GXR));
					}
					else
					{
						sql += "[GXR] = @GXR,";
						DbPas.Add(new OleDbParameter("@GXR", DBNull.Value));
					}
					if(!string.IsNullOrEmpty(entity.GXSJ))
					{
						sql += "[GXSJ] = @GXSJ,";
						DbPas.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
					}
					else
					{
						sql += "[GXSJ] = @GXSJ,";
						DbPas.Add(new OleDbParameter("@GXSJ", DBNull.Value));
					}
					if(!string.IsNullOrEmpty(entity.HC))
					{
						sql += "[HC] = @HC,";
						DbPas.Add(new OleDbParameter("@HC", entity.HC));
					}
					else
					{
						sql += "[HC] = @HC,";
						DbPas.Add(new OleDbParameter("@HC", DBNull.Value));
					}
					if(!string.IsNullOrEmpty(entity.JWGLFFMC))
					{
						sql += "[JWGLFFMC] = @JWGLFFMC,";
						DbPas.Add(new OleDbParameter("@JWGLFFMC", entity.JWGLFFMC));
					}
					else
					{
						sql += "[JWGLFFMC] = @JWGLFFMC,";
						DbPas.Add(new OleDbParameter("@JWGLFFMC", DBNull.Value));
					}
					if(!string.IsNullOrEmpty(entity.JYJE))
					{
						sql += "[JYJE] = @JYJE,";
						DbPas.Add(new OleDbParameter("@JYJE", entity.JYJE));
					}
					else
					{
						sql += "[JYJE] = @JYJE,";
						DbPas.Add(new OleDbParameter("@JYJE", DBNull.Value));
					}
					// Drops the comma after the last set clause, which is always [JYJE] because
					// every branch appends one.
					sql = sql.Substring(0, sql.Length - 1);
					// ZJ is only used to find the row and is never changed. Its parameter is added
					// last to match its place at the end of the statement.
					sql += " where ZJ = @ZJ";
					// If entity.ZJ matches no row, no row is changed.
					DbPas.Add(new OleDbParameter("@ZJ", entity.ZJ));
				  return ExecuteCompilation(sql, DbPas, CommandType.Text);
			 }
			 catch (System.Exception ex)
			 {
					 throw ex;
			 }
		 }

		 /// <summary>
		 ///  删除UC_SB_NDGLYWWL004MX2
		 /// </summary>
		 ///<param name="deleteGUID">需要删除的主键ID</param>
		 public int DeleteUC_SB_NDGLYWWL004MX2(string deleteGUID)
		 {
			 try
			 {
				  // Removes the row or rows whose key equals deleteGUID.
				  string sql = @"delete from [UC_SB_NDGLYWWL004MX2] where [ZJ] = @DeleteGUID";
				  List<OleDbParameter> DbPas = new List<OleDbParameter>();
				  DbPas.Add(new OleDbParameter("@DeleteGUID",deleteGUID));
				  return ExecuteCompilation(sql, DbPas, CommandType.Text);
			 }
			 catch (System.Exception ex)
			 {
					 throw ex;
			 }
		 }

		 /// <summary>
		 ///  删除UC_SB_NDGLYWWL004MX2
		 /// </summary>
		 ///<param name="CZWDBH">需要删除的CZWDBH</param>
		 public int DeleteUC_SB_NDGLYWWL004MX2ByCZWDBH(string CZWDBH)
		 {
			 try
			 {
				  // Unlike the key delete, this removes every row that shares the given CZWDBH
				  // value, which may be many rows.
				  string sql = @"delete from [UC_SB_NDGLYWWL004MX2] where [CZWDBH] = @CZWDBH";
				  List<OleDbParameter> DbPas = new List<OleDbParameter>();
				  DbPas.Add(new OleDbParameter("@CZWDBH",CZWDBH));
				  return ExecuteCompilation(sql, DbPas, CommandType.Text);
			 }
			 catch (System.Exception ex)
			 {
					 throw ex;
			 }
		 }
		 #endregion
	}
}
