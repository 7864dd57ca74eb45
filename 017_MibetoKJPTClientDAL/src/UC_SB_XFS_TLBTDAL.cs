/*
 * Reads and writes rows of the [UC_SB_XFS_TLBT] table over OLE DB and maps them to
 * UC_SB_XFS_TLBTEntity objects. Each method builds SQL text and a list of OleDbParameter values.
 * It then hands both to ExecuteQuery or ExecuteCompilation, which come from XFSBaseDAL; the read
 * methods also pass the shared entityMap. The [ZJ] column serves as the row key for lookup, update
 * and delete. Filter, insert and update statements are built by appending one piece per column in
 * a fixed column order, and each parameter is added in the same order as its placeholder in the
 * text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// Holds no connection state of its own apart from entityMap; all database work goes through
	/// the inherited ExecuteQuery and ExecuteCompilation.
	/// </summary>
	public class UC_SB_XFS_TLBTDAL : XFSBaseDAL
	{
		/// <summary>
		/// Maps each of the 13 table columns to a name identical to itself. It is filled once in
		/// the constructor and passed to every ExecuteQuery call, so a column used in the SQL
		/// builders below but not listed here is absent from the map ExecuteQuery receives.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();

		public UC_SB_XFS_TLBTDAL()
		{
			// Dictionary.Add throws ArgumentException on a duplicate key, so each column name may
			// be added only once.
			entityMap.Add( "BBXMBM" , "BBXMBM" );
			entityMap.Add( "BBXMMC" , "BBXMMC" );
			entityMap.Add( "BY1" , "BY1" );
			entityMap.Add( "BY2" , "BY2" );
			entityMap.Add( "CZWDBH" , "CZWDBH" );
			entityMap.Add( "CZWDXH" , "CZWDXH" );
			entityMap.Add( "GXR" , "GXR" );
			entityMap.Add( "GXSJ" , "GXSJ" );
			entityMap.Add( "NSRMC" , "NSRMC" );
			entityMap.Add( "NSRSBH" , "NSRSBH" );
			entityMap.Add( "SKSSQ" , "SKSSQ" );
			entityMap.Add( "TBRQ" , "TBRQ" );
			entityMap.Add( "ZJ" , "ZJ" );
		}

		///<summary>
		///根据GUID查询单条记录
		///</summary>
		///<param name="queryGUID">查询GUID</param>
		///<returns>单条记录</returns>
		public UC_SB_XFS_TLBTEntity QueryUC_SB_XFS_TLBTByGUID( string queryGUID )
		{
			try
			{
				// Matches [ZJ] exactly, unlike ScreenUC_SB_XFS_TLBT, which matches it as a
				// substring.
				string commandText = "select * from [UC_SB_XFS_TLBT] where [ZJ] = @QueryGUID";
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				paramList.Add( new OleDbParameter( "@QueryGUID" , queryGUID ) );

				List<UC_SB_XFS_TLBTEntity> resultList = ExecuteQuery<UC_SB_XFS_TLBTEntity>( commandText , paramList , CommandType.Text , entityMap );
				// If several rows share the key, only the first row ExecuteQuery returns is used.
				// With no rows the method returns null, so callers must check for null rather than
				// for an empty entity.
				if ( resultList.Count > 0 )
				{
					return resultList[ 0 ];
				}
				return null;
			}
			catch ( Exception ex)
			{
				throw ex;
			}
		}

		///<summary>
		///查询所有记录
		///</summary>
		///<returns>记录List</returns>
		public List<UC_SB_XFS_TLBTEntity> QueryUC_SB_XFS_TLBTAll()
		{
			try
			{
				string commandText = "select * from [UC_SB_XFS_TLBT]";

				// Uses the ExecuteQuery overload without a parameter list, because this statement
				// has no placeholders.
				List<UC_SB_XFS_TLBTEntity> resultList = ExecuteQuery<UC_SB_XFS_TLBTEntity>( commandText , CommandType.Text , entityMap );

				// An empty table yields null rather than an empty list, so callers must test for
				// null before iterating.
				if ( resultList.Count > 0 )
				{
					return resultList;
				}
				return null;
			}
			catch ( Exception ex)
			{
				throw ex;
			}
		}

		///<summary>
		///根据实体属性的值进行筛选，返回记录List
		///</summary>
		///<param name="entity">实体属性的值</param>
		///<returns>记录List</returns>
		public List<UC_SB_XFS_TLBTEntity> ScreenUC_SB_XFS_TLBT( UC_SB_XFS_TLBTEntity entity )
		{
			try
			{
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				// The constant condition lets every filter below begin with " and", whether or not
				// an earlier filter was added. When no filter applies, the query returns the whole
				// table, or null if the table is empty.
				string sql = "select * from [UC_SB_XFS_TLBT] where 1=1";
				// The entity argument is read with no null check, so passing null throws
				// NullReferenceException here. Null or empty string properties add no condition.
				if ( !string.IsNullOrEmpty( entity.BBXMBM ) )
				{
					// String fields match as substrings. For example, BBXMBM "01" gives [BBXMBM]
					// like '%01%', which also matches "A010". Any % or _ in the value also acts as
					// a LIKE wildcard.
					sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					paramList.Add( new OleDbParameter( "@BBXMBM" , entity.BBXMBM ) );
				}
				if ( !string.IsNullOrEmpty( entity.BBXMMC ) )
				{
					sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					paramList.Add( new OleDbParameter( "@BBXMMC" , entity.BBXMMC ) );
				}
				if ( !string.IsNullOrEmpty( entity.BY1 ) )
				{
					sql += " and [BY1] like '%'+@BY1+'%'";
					paramList.Add( new OleDbParameter( "@BY1" , entity.BY1 ) );
				}
				if ( !string.IsNullOrEmpty( entity.BY2 ) )
				{
					sql += " and [BY2] like '%'+@BY2+'%'";
					paramList.Add( new OleDbParameter( "@BY2" , entity.BY2 ) );
				}
				if ( !string.IsNullOrEmpty( entity.CZWDBH ) )
				{
					sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					paramList.Add( new OleDbParameter( "@CZWDBH" , entity.CZWDBH ) );
				}
				// CZWDXH is the one nullable non-string column, so it is filtered by exact
				// equality, and only when it has a value.
				if ( entity.CZWDXH.HasValue )
				{
					sql += " and [CZWDXH] = @CZWDXH";
					paramList.Add( new OleDbParameter( "@CZWDXH" , entity.CZWDXH ) );
				}
				if ( !string.IsNullOrEmpty( entity.GXR ) )
				{
					sql += " and [GXR] like '%'+@GXR+'%'";
					paramList.Add( new OleDbParameter( "@GXR" , entity.GXR ) );
				}
				if ( !string.IsNullOrEmpty( entity.GXSJ ) )
				{
					sql += " and [GXSJ] like '%'+@GXSJ+'%'";
					paramList.Add( new OleDbParameter( "@GXSJ" , entity.GXSJ ) );
				}
				if ( !string.IsNullOrEmpty( entity.NSRMC ) )
				{
					sql += " and [NSRMC] like '%'+@NSRMC+'%'";
					paramList.Add( new OleDbParameter( "@NSRMC" , entity.NSRMC ) );
				}
				if ( !string.IsNullOrEmpty( entity.NSRSBH ) )
				{
					sql += " and [NSRSBH] like '%'+@NSRSBH+'%'";
					paramList.Add( new OleDbParameter( "@NSRSBH" , entity.NSRSBH ) );
				}
				if ( !string.IsNullOrEmpty( entity.SKSSQ ) )
				{
					sql += " and [SKSSQ] like '%'+@SKSSQ+'%'";
					paramList.Add( new OleDbParameter( "@SKSSQ" , entity.SKSSQ ) );
				}
				if ( !string.IsNullOrEmpty( entity.TBRQ ) )
				{
					sql += " and [TBRQ] like '%'+@TBRQ+'%'";
					paramList.Add( new OleDbParameter( "@TBRQ" , entity.TBRQ ) );
				}
				if ( !string.IsNullOrEmpty( entity.ZJ ) )
				{
					sql += " and [ZJ] like '%'+@ZJ+'%'";
					paramList.Add( new OleDbParameter( "@ZJ" , entity.ZJ ) );
				}

				// Parameters were added in the same order as their placeholders were appended, so
				// they line up with the text even if binding is by position. Like the other
				// queries, no match gives null.
				List<UC_SB_XFS_TLBTEntity> resultList = ExecuteQuery<UC_SB_XFS_TLBTEntity>( sql , paramList , CommandType.Text , entityMap );
				if ( resultList.Count > 0 )
				{
					return resultList;
				}
				return null;
			}
			catch ( Exception ex)
			{
				throw ex;
			}
		}

		///<summary>
		///增加记录
		///</summary>
		///<returns>受影响的行数</returns>
		public int InsertUC_SB_XFS_TLBT( UC_SB_XFS_TLBTEntity entity )
		{
			try
			{
				// Only columns whose value is non-empty, or for CZWDXH non-null, are named.
				// Columns left out take whatever value the database supplies for them.
				string commandText = "insert into [UC_SB_XFS_TLBT](";

				if ( !string.IsNullOrEmpty( entity.BBXMBM ) )
				{
					commandText += "[BBXMBM],";
				}
				if ( !string.IsNullOrEmpty( entity.BBXMMC ) )
				{
					commandText += "[BBXMMC],";
				}
				if ( !string.IsNullOrEmpty( entity.BY1 ) )
				{
					commandText += "[BY1],";
				}
				if ( !string.IsNullOrEmpty( entity.BY2 ) )
				{
					commandText += "[BY2],";
				}
				if ( !string.IsNullOrEmpty( entity.CZWDBH ) )
				{
					commandText += "[CZWDBH],";
				}
				if ( entity.CZWDXH.HasValue )
				{
					commandText += "[CZWDXH],";
				}
				if ( !string.IsNullOrEmpty( entity.GXR ) )
				{
					commandText += "[GXR],";
				}
				if ( !string.IsNullOrEmpty( entity.GXSJ ) )
				{
					commandText += "[GXSJ],";
				}
				if ( !string.IsNullOrEmpty( entity.NSRMC ) )
				{
					commandText += "[NSRMC],";
				}
				if ( !string.IsNullOrEmpty( entity.NSRSBH ) )
				{
					commandText += "[NSRSBH],";
				}
				if ( !string.IsNullOrEmpty( entity.SKSSQ ) )
				{
					commandText += "[SKSSQ],";
				}
				if ( !string.IsNullOrEmpty( entity.TBRQ ) )
				{
					commandText += "[TBRQ],";
				}
				if ( !string.IsNullOrEmpty( entity.ZJ ) )
				{
					commandText += "[ZJ],";
				}

				// Removes the trailing comma left by the last appended column name.
				commandText = commandText.Substring( 0, commandText.Length - 1 );
				commandText += ") values (";
				List<OleDbParameter> paramList = new List<OleDbParameter>();

				// Repeats the same conditions in the same column order as the column list above,
				// so each value placeholder lines up with its column. Changing one list without
				// the other pairs values with the wrong columns.
				if ( !string.IsNullOrEmpty( entity.BBXMBM ) )
				{
					commandText += "@BBXMBM,";
					paramList.Add( new OleDbParameter( "@BBXMBM" , entity.BBXMBM ) );
				}
				if ( !string.IsNullOrEmpty( entity.BBXMMC ) )
				{
					commandText += "@BBXMMC,";
					paramList.Add( new OleDbParameter( "@BBXMMC" , entity.BBXMMC ) );
				}
				if ( !string.IsNullOrEmpty( entity.BY1 ) )
				{
					commandText += "@BY1,";
					paramList.Add( new OleDbParameter( "@BY1" , entity.BY1 ) );
				}
				if ( !string.IsNullOrEmpty( entity.BY2 ) )
				{
					commandText += "@BY2,";
					paramList.Add( new OleDbParameter( "@BY2" , entity.BY2 ) );
				}
				if ( !string.IsNullOrEmpty( entity.CZWDBH ) )
				{
					commandText += "@CZWDBH,";
					paramList.Add( new OleDbParameter( "@CZWDBH" , entity.CZWDBH ) );
				}
				if ( entity.CZWDXH.HasValue )
				{
					commandText += "@CZWDXH,";
					paramList.Add( new OleDbParameter( "@CZWDXH" , entity.CZWDXH ) );
				}
				if ( !string.IsNullOrEmpty( entity.GXR ) )
				{
					commandText += "@GXR,";
					paramList.Add( new OleDbParameter( "@GXR" , entity.GXR ) );
				}
				if ( !string.IsNullOrEmpty( entity.GXSJ ) )
				{
					commandText += "@GXSJ,";
					paramList.Add( new OleDbParameter( "@GXSJ" , entity.GXSJ ) );
				}
				if ( !string.IsNullOrEmpty( entity.NSRMC ) )
				{
					commandText += "@NSRMC,";
					paramList.Add( new OleDbParameter( "@NSRMC" , entity.NSRMC ) );
				}
				if ( !string.IsNullOrEmpty( entity.NSRSBH ) )
				{
					commandText += "@NSRSBH,";
					paramList.Add( new OleDbParameter( "@NSRSBH" , entity.NSRSBH ) );
				}
				if ( !string.IsNullOrEmpty( entity.SKSSQ ) )
				{
					commandText += "@SKSSQ,";
					paramList.Add( new OleDbParameter( "@SKSSQ" , entity.SKSSQ ) );
				}
				if ( !string.IsNullOrEmpty( entity.TBRQ ) )
				{
					commandText += "@TBRQ,";
					paramList.Add( new OleDbParameter( "@TBRQ" , entity.TBRQ ) );
				}
				if ( !string.IsNullOrEmpty( entity.ZJ ) )
				{
					commandText += "@ZJ,";
					paramList.Add( new OleDbParameter( "@ZJ" , entity.ZJ ) );
				}

				// Trims the last comma and closes the list. For example, with only NSRMC and ZJ
				// set, the final text is insert into [UC_SB_XFS_TLBT]([NSRMC],[ZJ]) values
				// (@NSRMC,@ZJ).
				commandText = commandText.Substring( 0, commandText.Length - 1 );
				commandText += ")";

				// The result of the base class's ExecuteCompilation is returned unchanged, and any
				// exception it throws is passed on to the caller.
				return ExecuteCompilation( commandText , paramList , CommandType.Text );
			}
			catch ( Exception ex)
			{
				throw ex;
			}
		}

		///<summary>
		///修改记录
		///</summary>
		///<returns>受影响的行数</returns>
		public int UpdateUC_SB_XFS_TLBT( UC_SB_XFS_TLBTEntity entity )
		{
			try
			{
				// Every column except [ZJ] is written on every call. Each if/else pair appends the
				// same assignment and differs only in the value it binds.
				string commandText = "update [UC_SB_XFS_TLBT] set ";
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				if ( !string.IsNullOrEmpty( entity.BBXMBM ) )
				{
					commandText += "[BBXMBM] = @BBXMBM,";
					paramList.Add( new OleDbParameter( "@BBXMBM" , entity.BBXMBM ) );
				}
				else
				{
					// Null or empty values are stored as database NULL, so this is a full
					// overwrite. For example, an entity with only NSRMC and ZJ set clears the
					// other 11 columns of that row. Callers that want to keep values must load the
					// row first.
					commandText += "[BBXMBM] = @BBXMBM,";
					paramList.Add( new OleDbParameter( "@BBXMBM" , DBNull.Value ) );
				}
				if ( !string.IsNullOrEmpty( entity.BBXMMC ) )
				{
					commandText += "[BBXMMC] = @BBXMMC,";
					paramList.Add( new OleDbParameter( "@BBXMMC" , entity.BBXMMC ) );
				}
				else
				{
					commandText += "[BBXMMC] = @BBXMMC,";
					paramList.Add( new OleDbParameter( "@BBXMMC" , DBNull.Value ) );
				}
				if ( !string.IsNullOrEmpty( entity.BY1 ) )
				{
					commandText += "[BY1] = @BY1,";
					paramList.Add( new OleDbParameter( "@BY1" , entity.BY1 ) );
				}
				else
				{
					commandText += "[BY1] = @BY1,";
					paramList.Add( new OleDbParameter( "@BY1" , DBNull.Value ) );
				}
				if ( !string.IsNullOrEmpty( entity.BY2 ) )
				{
					commandText += "[BY2] = @BY2,";
					paramList.Add( new OleDbParameter( "@BY2" , entity.BY2 ) );
				}
				else
				{
					commandText += "[BY2] = @BY2,";
					paramList.Add( new OleDbParameter( "@BY2" , DBNull.Value ) );
				}
				if ( !string.IsNullOrEmpty( entity.CZWDBH ) )
				{
					commandText += "[CZWDBH] = @CZWDBH,";
					paramList.Add( new OleDbParameter( "@CZWDBH" , entity.CZWDBH ) );
				}
				else
				{
					commandText += "[CZWDBH] = @CZWDBH,";
					paramList.Add( new OleDbParameter( "@CZWDBH" , DBNull.Value ) );
				}
				// Unlike the string columns, CZWDXH becomes NULL only when it has no value. A zero
				// value is still written as zero.
				if ( entity.CZWDXH.HasValue )
				{
					commandText += "[CZWDXH] = @CZWDXH,";
					paramList.Add( new OleDbParameter( "@CZWDXH" , entity.CZWDXH ) );
				}
				else
				{
					commandText += "[CZWDXH] = @CZWDXH,";
					paramList.Add( new OleDbParameter( "@CZWDXH" , DBNull.Value ) );
				}
				if ( !string.IsNullOrEmpty( entity.GXR ) )
				{
					commandText += "[GXR] = @GXR,";
					paramList.Add( new OleDbParameter( "@GXR" , entity.GXR ) );
				}
				else
				{
					commandText += "[GXR] = @GXR,";
					paramList.Add( new OleDbParameter( "@GXR" , DBNull.Value ) );
				}
				if ( !string.IsNullOrEmpty( entity.GXSJ ) )
				{
					commandText += "[GXSJ] = @GXSJ,";
					paramList.Add( new OleDbParameter( "@GXSJ" , entity.GXSJ ) );
				}
				else
				{
					commandText += "[GXSJ] = @GXSJ,";
					paramList.Add( new OleDbParameter( "@GXSJ" , DBNull.Value ) );
				}
				if ( !string.IsNullOrEmpty( entity.NSRMC ) )
				{
					commandText += "[NSRMC] = @NSRMC,";
					paramList.Add( new OleDbParameter( "@NSRMC" , entity.NSRMC ) );
				}
				else
				{
					commandText += "[NSRMC] = @NSRMC,";
					paramList.Add( new OleDbParameter( "@NSRMC" , DBNull.Value ) );
				}
				if ( !string.IsNullOrEmpty( entity.NSRSBH ) )
				{
					commandText += "[NSRSBH] = @NSRSBH,";
					paramList.Add( new OleDbParameter( "@NSRSBH" , entity.NSRSBH ) );
				}
				else
				{
					commandText += "[NSRSBH] = @NSRSBH,";
					paramList.Add( new OleDbParameter( "@NSRSBH" , DBNull.Value ) );
				}
				if ( !string.IsNullOrEmpty( entity.SKSSQ ) )
				{
					commandText += "[SKSSQ] = @SKSSQ,";
					paramList.Add( new OleDbParameter( "@SKSSQ" , entity.SKSSQ ) );
				}
				else
				{
					commandText += "[SKSSQ] = @SKSSQ,";
					paramList.Add( new OleDbParameter( "@SKSSQ" , DBNull.Value ) );
				}
				if ( !string.IsNullOrEmpty( entity.TBRQ ) )
				{
					commandText += "[TBRQ] = @TBRQ,";
					paramList.Add( new OleDbParameter( "@TBRQ" , entity.TBRQ ) );
				}
				else
				{
					commandText += "[TBRQ] = @TBRQ,";
					paramList.Add( new OleDbParameter( "@TBRQ" , DBNull.Value ) );
				}

				// Strips the comma after the last assignment before the where clause is appended.
				// The @ZJ parameter is added last because its placeholder is the last one in the
				// text.
				commandText = commandText.Substring( 0, commandText.Length - 1 );
				commandText += " where ZJ = @ZJ";
				// ZJ is bound without the empty check the other columns use, so the key is always
				// sent as the entity holds it.
				paramList.Add( new OleDbParameter( "@ZJ" , entity.ZJ ) );

				return ExecuteCompilation( commandText , paramList , CommandType.Text );
			}
			catch ( Exception ex)
			{
				throw ex;
			}
		}

		///<summary>
		///删除记录
		///</summary>
		///<returns>受影响的行数</returns>
		public int DeleteUC_SB_XFS_TLBT( string deleteGUID )
		{
			try
			{
				// Deletes by exact match on [ZJ]. The value returned is whatever
				// ExecuteCompilation reports for the statement.
				string commandText = "delete from [UC_SB_XFS_TLBT] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				paramList.Add( new OleDbParameter( "@DeleteGUID" , deleteGUID ) );

				return ExecuteCompilation( commandText , paramList , CommandType.Text );
			}
			catch ( Exception ex)
			{
				throw ex;
			}
		}
	}
}
