/*
 * Reads and writes rows of the UC_SB_NDGLYWWL004MX3 table through the base class's ExecuteQuery
 * and ExecuteCompilation helpers, building the parameterised SQL text inside each method. Queries
 * hand the shared entityMap to ExecuteQuery and return null, not an empty list, when nothing
 * matches. Insert and filter statements include only the fields set on the passed entity, while
 * update writes every non-key column and uses ZJ as the row key. Each method rethrows any
 * exception it catches, so callers must handle database errors. Calls are independent; the only
 * state is the column map filled by the constructor.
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
    /// UC_SB_NDGLYWWL004MX3表操作类
	/// </summary>
	public class UC_SB_NDGLYWWL004MX3DAL : SDSNBBaseDAL
	{
		/// <summary>
		/// Used by the three query methods and filled once in the constructor; each of its 13
		/// entries maps a column name to itself.
		/// </summary>
		Dictionary<string,string> entityMap = new Dictionary<string,string>();
		public UC_SB_NDGLYWWL004MX3DAL()
		{		
			// Dictionary.Add throws on a repeated key, so each column may appear only once or the
			// constructor fails.
			entityMap.Add("BBXMBM","BBXMBM");
			entityMap.Add("BBXMMC","BBXMMC");
			entityMap.Add("BZ","BZ");
			entityMap.Add("CZWDBH","CZWDBH");
			entityMap.Add("CZWDXH","CZWDXH");
			entityMap.Add("DJFF","DJFF");
			entityMap.Add("FJWGLFFMC","FJWGLFFMC");
			entityMap.Add("GJDQ","GJDQ");
			entityMap.Add("GXR","GXR");
			entityMap.Add("GXSJ","GXSJ");
			entityMap.Add("HC","HC");
			entityMap.Add("JYJE","JYJE");
			entityMap.Add("ZJ","ZJ");
		}
		
		#region 获取实体
		/// <summary>
		/// 根据查询主键查询UC_SB_NDGLYWWL004MX3实体
		/// </summary>
		/// <param name="queryGUID"></param>
		/// <returns></returns>
		public ClientEntity.UC_SB_NDGLYWWL004MX3Entity QueryUC_SB_NDGLYWWL004MX3ByGUID(string queryGUID)
		{
			try
			{
				// ZJ is the key column; update and the first delete method match on the same
				// column.
				string strSql = @"select * from [UC_SB_NDGLYWWL004MX3] where [ZJ] = @QueryGUID";
				List<OleDbParameter> listPara = new List<OleDbParameter>();
				listPara.Add(new OleDbParameter("@QueryGUID",queryGUID));        
				List<UC_SB_NDGLYWWL004MX3Entity> listEntity = base.ExecuteQuery<UC_SB_NDGLYWWL004MX3Entity>(strSql, listPara, CommandType.Text,entityMap);
				   
				// If several rows share the key, only the first is returned; with none, the caller
				// gets null.
				if(listEntity.Count > 0)
				{
					return listEntity[0];
				}
				else
				{
					return null;
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 查询表中全部记录
		/// </summary>
		/// <returns></returns>
		public List<UC_SB_NDGLYWWL004MX3Entity> QueryUC_SB_NDGLYWWL004MX3All()
		{
			try
			{
				string strSql  = @"select * from [UC_SB_NDGLYWWL004MX3]";

				List<UC_SB_NDGLYWWL004MX3Entity> listEntity = base.ExecuteQuery<UC_SB_NDGLYWWL004MX3Entity>(strSql, CommandType.Text,entityMap);
				   
				// An empty table yields null rather than an empty list, so callers must null-check
				// before iterating.
				if(listEntity.Count > 0)
				{
					return listEntity;
				}
				else
				{
					return null;
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 通过条件筛选UC_SB_NDGLYWWL004MX3表中的数据
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public List<UC_SB_NDGLYWWL004MX3Entity> ScreenUC_SB_NDGLYWWL004MX3(Mibeto.KJPT.ClientEntity.UC_SB_NDGLYWWL004MX3Entity entity)
		{
			try
			{
				// OleDb binds text-command parameters by position, not by name, so each clause and
				// its parameter are appended together in the same branch to keep their order
				// aligned.
				List<OleDbParameter> listPara = new List<OleDbParameter>() ;
				// The 1=1 condition lets every optional filter begin with "and", so any subset of
				// fields, including none, still gives valid SQL.
				string strSql  = @"select * from [UC_SB_NDGLYWWL004MX3] where 1=1";
				// An entity passed as null throws NullReferenceException here, before any query
				// runs; empty strings count as unset and add no filter.
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
					// String fields match as substrings: BBXMBM set to "12" matches stored values
					// "12", "A12" and "120".
					strSql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					listPara.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					listPara.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
				}
				if(!string.IsNullOrEmpty(entity.BZ))
				{
					strSql += " and [BZ] like '%'+@BZ+'%'";
					listPara.Add(new OleDbParameter("@BZ",entity.BZ));
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					listPara.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
				}
				// CZWDXH is tested against null rather than empty and compared with =, so it is
				// the only exact-match filter.
				if(null != entity.CZWDXH)
				{
					strSql += " and [CZWDXH] = @CZWDXH";
					listPara.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
				}
				if(!string.IsNullOrEmpty(entity.DJFF))
				{
					strSql += " and [DJFF] like '%'+@DJFF+'%'";
					listPara.Add(new OleDbParameter("@DJFF",entity.DJFF));
				}
				if(!string.IsNullOrEmpty(entity.FJWGLFFMC))
				{
					strSql += " and [FJWGLFFMC] like '%'+@FJWGLFFMC+'%'";
					listPara.Add(new OleDbParameter("@FJWGLFFMC",entity.FJWGLFFMC));
				}
				if(!string.IsNullOrEmpty(entity.GJDQ))
				{
					strSql += " and [GJDQ] like '%'+@GJDQ+'%'";
					listPara.Add(new OleDbParameter("@GJDQ",entity.GJDQ));
				}
				if(!string.IsNullOrEmpty(entity.GXR))
				{
					strSql += " and [GXR] like '%'+@GXR+'%'";
					listPara.Add(new OleDbParameter("@GXR",entity.GXR));
				}
				if(!string.IsNullOrEmpty(entity.GXSJ))
				{
					strSql += " and [GXSJ] like '%'+@GXSJ+'%'";
					listPara.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
				}
				if(!string.IsNullOrEmpty(entity.HC))
				{
					strSql += " and [HC] like '%'+@HC+'%'";
					listPara.Add(new OleDbParameter("@HC",entity.HC));
				}
				if(!string.IsNullOrEmpty(entity.JYJE))
				{
					strSql += " and [JYJE] like '%'+@JYJE+'%'";
					listPara.Add(new OleDbParameter("@JYJE",entity.JYJE));
				}
				// ZJ also matches as a substring here, so a partial key can return several rows,
				// unlike the by-key query.
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					strSql += " and [ZJ] like '%'+@ZJ+'%'";
					listPara.Add(new OleDbParameter("@ZJ",entity.ZJ));
				}

				// Results come back sorted by CZWDXH whatever filters were applied.
				strSql += " order by [CZWDXH]";

				List<UC_SB_NDGLYWWL004MX3Entity> listEntity = base.ExecuteQuery<UC_SB_NDGLYWWL004MX3Entity>(strSql, listPara, CommandType.Text,entityMap);
				   
				// No matching rows gives null, the same convention as the other queries.
				if(listEntity.Count > 0)
				{
					return listEntity;
				}
				else
				{
					return null;
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region 插入方法
		/// <summary>
		/// 插入UC_SB_NDGLYWWL004MX3记录
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int InsertUC_SB_NDGLYWWL004MX3(Mibeto.KJPT.ClientEntity.UC_SB_NDGLYWWL004MX3Entity entity)
		{
			try
			{
				// The column list and the values list are built by two passes of the same checks
				// in the same order; because parameters bind by position, changing one pass
				// without the other puts values into the wrong columns.
				string strSql  = @"insert into [UC_SB_NDGLYWWL004MX3](";
				// An empty or null string leaves the column out of the statement entirely rather
				// than writing NULL.
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql +=  "[BBXMBM],";
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql +=  "[BBXMMC],";
				}
				if(!string.IsNullOrEmpty(entity.BZ))
				{
					strSql +=  "[BZ],";
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql +=  "[CZWDBH],";
				}
				if(null != entity.CZWDXH)
				{
					strSql +=  "[CZWDXH],";
				}
				if(!string.IsNullOrEmpty(entity.DJFF))
				{
					strSql +=  "[DJFF],";
				}
				if(!string.IsNullOrEmpty(entity.FJWGLFFMC))
				{
					strSql +=  "[FJWGLFFMC],";
				}
				if(!string.IsNullOrEmpty(entity.GJDQ))
				{
					strSql +=  "[GJDQ],";
				}
				if(!string.IsNullOrEmpty(entity.GXR))
				{
					strSql +=  "[GXR],";
				}
				if(!string.IsNullOrEmpty(entity.GXSJ))
				{
					strSql +=  "[GXSJ],";
				}
				if(!string.IsNullOrEmpty(entity.HC))
				{
					strSql +=  "[HC],";
				}
				if(!string.IsNullOrEmpty(entity.JYJE))
				{
					strSql +=  "[JYJE],";
				}
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					strSql +=  "[ZJ],";
				}

				// Drops the trailing comma after the last column and opens the values list. With
				// only BZ and ZJ set, the text becomes insert into
				// [UC_SB_NDGLYWWL004MX3]([BZ],[ZJ]) values (. This relies on at least one field
				// being set, since otherwise the character removed is the opening parenthesis.
				strSql = strSql.Substring(0,strSql.Length-1) + ") values (";	

				// Parameters are added in the same order as the placeholders written next to them.
				List<OleDbParameter> listPara= new List<OleDbParameter>();
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql +=  "@BBXMBM,";	
					listPara.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql +=  "@BBXMMC,";	
					listPara.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
				}
				if(!string.IsNullOrEmpty(entity.BZ))
				{
					strSql +=  "@BZ,";	
					listPara.Add(new OleDbParameter("@BZ",entity.BZ));
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql +=  "@CZWDBH,";	
					listPara.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
				}
				if(null != entity.CZWDXH)
				{
					strSql +=  "@CZWDXH,";	
					listPara.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
				}
				if(!string.IsNullOrEmpty(entity.DJFF))
				{
					strSql +=  "@DJFF,";	
					listPara.Add(new OleDbParameter("@DJFF",entity.DJFF));
				}
				if(!string.IsNullOrEmpty(entity.FJWGLFFMC))
				{
					strSql +=  "@FJWGLFFMC,";	
					listPara.Add(new OleDbParameter("@FJWGLFFMC",entity.FJWGLFFMC));
				}
				if(!string.IsNullOrEmpty(entity.GJDQ))
				{
					strSql +=  "@GJDQ,";	
					listPara.Add(new OleDbParameter("@GJDQ",entity.GJDQ));
				}
				if(!string.IsNullOrEmpty(entity.GXR))
				{
					strSql +=  "@GXR,";	
					listPara.Add(new OleDbParameter("@GXR",entity.GXR));
				}
				if(!string.IsNullOrEmpty(entity.GXSJ))
				{
					strSql +=  "@GXSJ,";	
					listPara.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
				}
				if(!string.IsNullOrEmpty(entity.HC))
				{
					strSql +=  "@HC,";	
					listPara.Add(new OleDbParameter("@HC",entity.HC));
				}
				if(!string.IsNullOrEmpty(entity.JYJE))
				{
					strSql +=  "@JYJE,";	
					listPara.Add(new OleDbParameter("@JYJE",entity.JYJE));
				}
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					strSql +=  "@ZJ,";	
					listPara.Add(new OleDbParameter("@ZJ",entity.ZJ));
				}

				// Same trim for the values list: the last comma is replaced by the closing
				// parenthesis.
				strSql = strSql.Substring(0,strSql.Length-1) + ")";	
	
				// The result is whatever ExecuteCompilation returns for the statement.
				return ExecuteCompilation(strSql,listPara,CommandType.Text);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region 更新方法
		
		/// <summary>
		/// 更新UC_SB_NDGLYWWL004MX3记录
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int UpdateUC_SB_NDGLYWWL004MX3(Mibeto.KJPT.ClientEntity.UC_SB_NDGLYWWL004MX3Entity entity)
		{
			try
			{
				// Unlike insert, every non-key column is written: a set value is bound, and an
				// empty or null one becomes DBNull. An entity with only BZ filled therefore sets
				// BZ and clears the other eleven non-key columns to NULL.
				string strSql  = @"update [UC_SB_NDGLYWWL004MX3] set ";
				List<OleDbParameter> listPara= new List<OleDbParameter>();
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql +=  "[BBXMBM] = @BBXMBM,";	
					listPara.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
				}
				else
				{
					strSql +=  "[BBXMBM] = @BBXMBM,";	
					listPara.Add(new OleDbParameter("@BBXMBM",DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql +=  "[BBXMMC] = @BBXMMC,";	
					listPara.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
				}
				else
				{
					strSql +=  "[BBXMMC] = @BBXMMC,";	
					listPara.Add(new OleDbParameter("@BBXMMC",DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.BZ))
				{
					strSql +=  "[BZ] = @BZ,";	
					listPara.Add(new OleDbParameter("@BZ",entity.BZ));
				}
				else
				{
					strSql +=  "[BZ] = @BZ,";	
					listPara.Add(new OleDbParameter("@BZ",DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql +=  "[CZWDBH] = @CZWDBH,";	
					listPara.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
				}
				else
				{
					strSql +=  "[CZWDBH] = @CZWDBH,";	
					listPara.Add(new OleDbParameter("@CZWDBH",DBNull.Value));
				}
				// CZWDXH is checked against null only, so any non-null value is written as given.
				if(null != entity.CZWDXH)
				{
					strSql +=  "[CZWDXH] = @CZWDXH,";	
					listPara.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
				}
				else
				{
					strSql +=  "[CZWDXH] = @CZWDXH,";	
					listPara.Add(new OleDbParameter("@CZWDXH",DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.DJFF))
				{
					strSql +=  "[DJFF] = @DJFF,";	
					listPara.Add(new OleDbParameter("@DJFF",entity.DJFF));
				}
				else
				{
					strSql +=  "[DJFF] = @DJFF,";	
					listPara.Add(new OleDbParameter("@DJFF",DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.FJWGLFFMC))
				{
					strSql +=  "[FJWGLFFMC] = @FJWGLFFMC,";	
					listPara.Add(new OleDbParameter("@FJWGLFFMC",entity.FJWGLFFMC));
				}
				else
				{
					strSql +=  "[FJWGLFFMC] = @FJWGLFFMC,";	
					listPara.Add(new OleDbParameter("@FJWGLFFMC",DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.GJDQ))
				{
					strSql +=  "[GJDQ] = @GJDQ,";	
					listPara.Add(new OleDbParameter("@GJDQ",entity.GJDQ));
				}
				else
				{
					strSql +=  "[GJDQ] = @GJDQ,";	
					listPara.Add(new OleDbParameter("@GJDQ",DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.GXR))
				{
					strSql +=  "[GXR] = @GXR,";	
					listPara.Add(new OleDbParameter("@GXR",entity.GXR));
				}
				else
				{
					strSql +=  "[GXR] = @GXR,";	
					listPara.Add(new OleDbParameter("@GXR",DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.GXSJ))
				{
					strSql +=  "[GXSJ] = @GXSJ,";	
					listPara.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
				}
				else
				{
					strSql +=  "[GXSJ] = @GXSJ,";	
					listPara.Add(new OleDbParameter("@GXSJ",DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.HC))
				{
					strSql +=  "[HC] = @HC,";	
					listPara.Add(new OleDbParameter("@HC",entity.HC));
				}
				else
				{
					strSql +=  "[HC] = @HC,";	
					listPara.Add(new OleDbParameter("@HC",DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.JYJE))
				{
					strSql +=  "[JYJE] = @JYJE,";	
					listPara.Add(new OleDbParameter("@JYJE",entity.JYJE));
				}
				else
				{
					strSql +=  "[JYJE] = @JYJE,";	
					listPara.Add(new OleDbParameter("@JYJE",DBNull.Value));
				}

				// Trims the last comma and targets the row by ZJ; ZJ never appears in the set
				// list, so this method cannot change a row's key.
				strSql = strSql.Substring(0,strSql.Length-1) + " where ZJ = @ZJ";	
				// Added last because the @ZJ placeholder is the last one in the text and
				// parameters bind by position.
				listPara.Add(new OleDbParameter("@ZJ",entity.ZJ));	
	
				// The result is whatever ExecuteCompilation returns for the update.
				return ExecuteCompilation(strSql,listPara,CommandType.Text);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region 删除方法
		/// <summary>
		/// 根据删除主键删除UC_SB_NDGLYWWL004MX3记录
		/// </summary>
		/// <param name="deleteGUID"></param>
		/// <returns></returns>
		public int DeleteUC_SB_NDGLYWWL004MX3(string deleteGUID)
		{
			try
			{
				// Deletes by the ZJ key, the same column the by-GUID query and update use.
				string strSql = @"delete from [UC_SB_NDGLYWWL004MX3] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> listPara = new List<OleDbParameter>();
				listPara.Add(new OleDbParameter("@DeleteGUID",deleteGUID));
				
				// The result is whatever ExecuteCompilation returns for the delete.
				return ExecuteCompilation(strSql,listPara,CommandType.Text);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据CZWDBH删除UC_SB_NDGLYWWL004MX3记录
		/// </summary>
		/// <param name="CZWDBH"></param>
		/// <returns></returns>
		public int DeleteUC_SB_NDGLYWWL004MX3ByCZWDBH(string CZWDBH)
		{
			try
			{
				// Removes every row sharing this CZWDBH value, which can be many rows rather than
				// one.
				string strSql = @"delete from [UC_SB_NDGLYWWL004MX3] where [CZWDBH] = @CZWDBH";
				List<OleDbParameter> listPara = new List<OleDbParameter>();
				listPara.Add(new OleDbParameter("@CZWDBH",CZWDBH));
				
				return ExecuteCompilation(strSql,listPara,CommandType.Text);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		#endregion
	}
}
