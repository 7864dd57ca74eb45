/*
 * Provides read and write access to the [UC_SB_GN2016_CBBT] table for UC_SB_GN2016_CBBTEntity
 * objects, keyed by the ZJ column. Each method builds an SQL string in which only column names are
 * literal and every value travels as an OleDbParameter. Reads go through the inherited
 * ExecuteQuery together with entityMap, and writes go through the inherited ExecuteCompilation.
 * Screening, insert and update append one fragment per entity field in a fixed field order, and
 * each field's parameter is added in that same order. The read methods return null rather than an
 * empty list when no row matches.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.OleDb;
namespace Mibeto.KJPT.ClientDAL
{
	public class UC_SB_GN2016_CBBTDAL : GLYWWLBaseDAL
	{
		/// <summary>
		/// Pairs each column name with an identical entity name and is passed to every ExecuteQuery
		/// call here; a new column needs an entry. Dictionary.Add throws on a duplicate key, so
		/// each name may appear only once.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		public UC_SB_GN2016_CBBTDAL()
		{
			// The constructor fills the map once per instance, so every query on this object sees
			// the same twelve pairs.
			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("BZ", "BZ");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("XYBGHZZQK", "XYBGHZZQK");
			entityMap.Add("XYCGQK", "XYCGQK");
			entityMap.Add("FXYCYFSM", "FXYCYFSM");
			entityMap.Add("BGZZSM", "BGZZSM");
			entityMap.Add("ZJ", "ZJ");
		}
		#region 查询
		/// <summary>
		/// 根据GUID查询
		/// </summary>
		/// <param name="queryGUID">主键</param>
		/// <returns></returns>
		public UC_SB_GN2016_CBBTEntity QueryUC_SB_GN2016_CBBTByGUID(string queryGUID)
		{
			try
			{
				 //构造Sql语句
				string strSql = "select * from [UC_SB_GN2016_CBBT] where [ZJ] = @QueryGUID";

				//构造查询参数
				List<OleDbParameter> listParams = new List<OleDbParameter>();

				// The value is bound as a parameter rather than spliced into the text; a null
				// queryGUID is passed through as the parameter value.
				listParams.Add(new OleDbParameter("@QueryGUID",queryGUID));
				//查询实体
				List<UC_SB_GN2016_CBBTEntity> listEntitys = ExecuteQuery<UC_SB_GN2016_CBBTEntity>(strSql, listParams, CommandType.Text, entityMap);
				// Only the first row is returned, so if several rows shared a ZJ value the rest
				// would be ignored.
				if (listEntitys.Count > 0)
				{
					 return listEntitys[0];
				}
				else
				{
				 	return null;
				}
			}
			catch(Exception e)
			{
				// Any failure, such as a database error, reaches the caller; rethrowing the caught
				// variable restarts its stack trace at this line.
				throw e;
			}
		}
		
		/// <summary>
		/// 查询所有记录
		/// </summary>
		/// <returns></returns>
		public List<UC_SB_GN2016_CBBTEntity> QueryUC_SB_GN2016_CBBTAll()
		{
			try
			{
				//构造Sql语句
				string strSql = "select * from [UC_SB_GN2016_CBBT]";

				//查询实体
				List<UC_SB_GN2016_CBBTEntity> listEntitys = ExecuteQuery<UC_SB_GN2016_CBBTEntity>(strSql, CommandType.Text, entityMap);
				// An empty table yields null, not an empty list, so callers must test for null
				// before iterating.
				if (listEntitys.Count > 0)
				{
				 	return listEntitys;
				}
				else
				{
				 	return null;
				}
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		/// <summary>
		/// 筛选数据
		/// </summary>
		/// <returns></returns>
		public List<UC_SB_GN2016_CBBTEntity> ScreenUC_SB_GN2016_CBBT(UC_SB_GN2016_CBBTEntity entity)
		{
			try
			{
				List<OleDbParameter> listParams = new List<OleDbParameter>();
				// The always-true "1=1" lets each optional filter begin with " and" whether or not
				// an earlier filter was added.
				string strSql = "select * from [UC_SB_GN2016_CBBT] where 1=1";
				// String fields filter only when non-null and non-empty, so an empty string means
				// "any value", not "equals empty". An entity with every field empty returns the
				// whole table, and a null entity throws here.
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
    				strSql = strSql + " and [BBXMBM] = @BBXMBM";
					// OleDb binds parameters by position, so each parameter is added in the same
					// branch as its placeholder to keep the two in step.
					listParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
    				strSql = strSql + " and [BBXMMC] = @BBXMMC";
					listParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if(!string.IsNullOrEmpty(entity.BZ))
				{
    				strSql = strSql + " and [BZ] = @BZ";
					listParams.Add(new OleDbParameter("@BZ", entity.BZ));
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
    				strSql = strSql + " and [CZWDBH] = @CZWDBH";
					listParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				// CZWDXH is tested only against null, unlike the string fields, so any non-null
				// value, including zero, becomes a filter.
				if(entity.CZWDXH!=null)
				{
    				strSql = strSql + " and [CZWDXH] = @CZWDXH";
					listParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if(!string.IsNullOrEmpty(entity.GXR))
				{
    				strSql = strSql + " and [GXR] = @GXR";
					listParams.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				if(!string.IsNullOrEmpty(entity.GXSJ))
				{
    				strSql = strSql + " and [GXSJ] = @GXSJ";
					listParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				if(!string.IsNullOrEmpty(entity.XYBGHZZQK))
				{
    				strSql = strSql + " and [XYBGHZZQK] = @XYBGHZZQK";
					listParams.Add(new OleDbParameter("@XYBGHZZQK", entity.XYBGHZZQK));
				}
				if(!string.IsNullOrEmpty(entity.XYCGQK))
				{
    				strSql = strSql + " and [XYCGQK] = @XYCGQK";
					listParams.Add(new OleDbParameter("@XYCGQK", entity.XYCGQK));
				}
				if(!string.IsNullOrEmpty(entity.FXYCYFSM))
				{
    				strSql = strSql + " and [FXYCYFSM] = @FXYCYFSM";
					listParams.Add(new OleDbParameter("@FXYCYFSM", entity.FXYCYFSM));
				}
				if(!string.IsNullOrEmpty(entity.BGZZSM))
				{
    				strSql = strSql + " and [BGZZSM] = @BGZZSM";
					listParams.Add(new OleDbParameter("@BGZZSM", entity.BGZZSM));
				}
				// Including ZJ narrows the screen to at most the rows with that key, since every
				// filter joins with "and".
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
    				strSql = strSql + " and [ZJ] = @ZJ";
					listParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}

                //查询实体
                List<UC_SB_GN2016_CBBTEntity> listEntitys = ExecuteQuery<UC_SB_GN2016_CBBTEntity>(strSql, listParams, CommandType.Text, entityMap);
                // As in the other queries, no match gives null instead of an empty list.
                if (listEntitys.Count > 0)
                {
                    return listEntitys;
				}
				else
				{
				 	return null;
				}
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		#endregion
		#region 增删改
		/// <summary>
		/// 插入记录
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int InsertUC_SB_GN2016_CBBT(UC_SB_GN2016_CBBTEntity entity)
        {
			try
            {
                //构造查询参数
                List<OleDbParameter> listParams = new List<OleDbParameter>();           

                //构造Sql语句
                string strSql = "insert into [UC_SB_GN2016_CBBT](";
				// The column list and the values list are built by two passes with identical
				// conditions in identical order; changing one pass without the other misaligns
				// columns and values.
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql = strSql + "[BBXMBM],";
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql = strSql + "[BBXMMC],";
				}
				if(!string.IsNullOrEmpty(entity.BZ))
				{
					strSql = strSql + "[BZ],";
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql = strSql + "[CZWDBH],";
				}
				if(entity.CZWDXH!=null)
				{
					strSql = strSql + "[CZWDXH],";
				}
				if(!string.IsNullOrEmpty(entity.GXR))
				{
					strSql = strSql + "[GXR],";
				}
				if(!string.IsNullOrEmpty(entity.GXSJ))
				{
					strSql = strSql + "[GXSJ],";
				}
				if(!string.IsNullOrEmpty(entity.XYBGHZZQK))
				{
					strSql = strSql + "[XYBGHZZQK],";
				}
				if(!string.IsNullOrEmpty(entity.XYCGQK))
				{
					strSql = strSql + "[XYCGQK],";
				}
				if(!string.IsNullOrEmpty(entity.FXYCYFSM))
				{
					strSql = strSql + "[FXYCYFSM],";
				}
				if(!string.IsNullOrEmpty(entity.BGZZSM))
				{
					strSql = strSql + "[BGZZSM],";
				}
				// Empty fields are left out entirely, so the database applies its own default for
				// them instead of receiving an empty string.
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					strSql = strSql + "[ZJ],";
				}
				//去掉sql语句末尾逗号
				strSql = strSql.Substring(0, strSql.Length-1);

				// The trim above assumes at least one column was appended; with none, it would
				// remove the opening parenthesis instead of a comma. Example: BZ "x" and ZJ "k"
				// give "insert into [UC_SB_GN2016_CBBT]([BZ],[ZJ]) values (@BZ,@ZJ)".
				strSql = strSql + ") values (";
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql = strSql + "@BBXMBM,";
					// Each placeholder and its parameter are added together so the positional
					// order matches the column list.
					listParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql = strSql + "@BBXMMC,";
					listParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if(!string.IsNullOrEmpty(entity.BZ))
				{
					strSql = strSql + "@BZ,";
					listParams.Add(new OleDbParameter("@BZ", entity.BZ));
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql = strSql + "@CZWDBH,";
					listParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if(entity.CZWDXH!=null)
				{
					strSql = strSql + "@CZWDXH,";
					listParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if(!string.IsNullOrEmpty(entity.GXR))
				{
					strSql = strSql + "@GXR,";
					listParams.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				if(!string.IsNullOrEmpty(entity.GXSJ))
				{
					strSql = strSql + "@GXSJ,";
					listParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				if(!string.IsNullOrEmpty(entity.XYBGHZZQK))
				{
					strSql = strSql + "@XYBGHZZQK,";
					listParams.Add(new OleDbParameter("@XYBGHZZQK", entity.XYBGHZZQK));
				}
				if(!string.IsNullOrEmpty(entity.XYCGQK))
				{
					strSql = strSql + "@XYCGQK,";
					listParams.Add(new OleDbParameter("@XYCGQK", entity.XYCGQK));
				}
				if(!string.IsNullOrEmpty(entity.FXYCYFSM))
				{
					strSql = strSql + "@FXYCYFSM,";
					listParams.Add(new OleDbParameter("@FXYCYFSM", entity.FXYCYFSM));
				}
				if(!string.IsNullOrEmpty(entity.BGZZSM))
				{
					strSql = strSql + "@BGZZSM,";
					listParams.Add(new OleDbParameter("@BGZZSM", entity.BGZZSM));
				}
				// ZJ is inserted only when the caller supplies it; this method does not generate a
				// key.
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					strSql = strSql + "@ZJ,";
					listParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				//去掉sql语句末尾逗号
				strSql = strSql.Substring(0, strSql.Length-1);
				// Closes the values list after its trailing comma has been removed, mirroring the
				// column list.
				strSql = strSql + ")";

				// Returns whatever ExecuteCompilation reports for the statement.
				return ExecuteCompilation(strSql, listParams, CommandType.Text);

            }
			catch (Exception e)
            {
                throw e;
            }

        }



        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_GN2016_CBBT(UC_SB_GN2016_CBBTEntity entity)
        {
			try
            {
                 //构造查询参数
                List<OleDbParameter> listParams = new List<OleDbParameter>();           

                //构造Sql语句
				string strSql = "update [UC_SB_GN2016_CBBT] set ";
				// Unlike insert, every non-key column is always written. An empty field is stored
				// as DBNull, so an update overwrites the whole row and clears anything left blank.
				// Callers wanting a partial change must load the row first.
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql = strSql + "[BBXMBM] = @BBXMBM,";
					listParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				else
				{
					strSql = strSql + "[BBXMBM] = @BBXMBM,";
					listParams.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql = strSql + "[BBXMMC] = @BBXMMC,";
					listParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				else
				{
					strSql = strSql + "[BBXMMC] = @BBXMMC,";
					listParams.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.BZ))
				{
					strSql = strSql + "[BZ] = @BZ,";
					listParams.Add(new OleDbParameter("@BZ", entity.BZ));
				}
				else
				{
					strSql = strSql + "[BZ] = @BZ,";
					listParams.Add(new OleDbParameter("@BZ", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql = strSql + "[CZWDBH] = @CZWDBH,";
					listParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				else
				{
					strSql = strSql + "[CZWDBH] = @CZWDBH,";
					listParams.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}
				// CZWDXH again uses a null test, so a zero value is written as zero, not as
				// DBNull.
				if(entity.CZWDXH!=null)
				{
					strSql = strSql + "[CZWDXH] = @CZWDXH,";
					listParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				else
				{
					strSql = strSql + "[CZWDXH] = @CZWDXH,";
					listParams.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.GXR))
				{
					strSql = strSql + "[GXR] = @GXR,";
					listParams.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				else
				{
					strSql = strSql + "[GXR] = @GXR,";
					listParams.Add(new OleDbParameter("@GXR", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.GXSJ))
				{
					strSql = strSql + "[GXSJ] = @GXSJ,";
					listParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				else
				{
					strSql = strSql + "[GXSJ] = @GXSJ,";
					listParams.Add(new OleDbParameter("@GXSJ", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.XYBGHZZQK))
				{
					strSql = strSql + "[XYBGHZZQK] = @XYBGHZZQK,";
					listParams.Add(new OleDbParameter("@XYBGHZZQK", entity.XYBGHZZQK));
				}
				else
				{
					strSql = strSql + "[XYBGHZZQK] = @XYBGHZZQK,";
					listParams.Add(new OleDbParameter("@XYBGHZZQK", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.XYCGQK))
				{
					strSql = strSql + "[XYCGQK] = @XYCGQK,";
					listParams.Add(new OleDbParameter("@XYCGQK", entity.XYCGQK));
				}
				else
				{
					strSql = strSql + "[XYCGQK] = @XYCGQK,";
					listParams.Add(new OleDbParameter("@XYCGQK", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.FXYCYFSM))
				{
					strSql = strSql + "[FXYCYFSM] = @FXYCYFSM,";
					listParams.Add(new OleDbParameter("@FXYCYFSM", entity.FXYCYFSM));
				}
				else
				{
					strSql = strSql + "[FXYCYFSM] = @FXYCYFSM,";
					listParams.Add(new OleDbParameter("@FXYCYFSM", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.BGZZSM))
				{
					strSql = strSql + "[BGZZSM] = @BGZZSM,";
					listParams.Add(new OleDbParameter("@BGZZSM", entity.BGZZSM));
				}
				else
				{
					strSql = strSql + "[BGZZSM] = @BGZZSM,";
					listParams.Add(new OleDbParameter("@BGZZSM", DBNull.Value));
				}
				//去掉sql语句末尾逗号
				strSql = strSql.Substring(0, strSql.Length-1);

				// Because every column appends a comma, the trim always removes one. ZJ is set
				// last so its parameter follows all SET parameters, as positional binding
				// requires.
				strSql = strSql + " where ZJ = @ZJ";
				// ZJ is never in the SET list, so the key cannot be changed through this method; a
				// null ZJ matches no row.
				listParams.Add(new OleDbParameter("@ZJ", entity.ZJ));

				return ExecuteCompilation(strSql, listParams, CommandType.Text);

            }
			catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_GN2016_CBBT(string deleteGUID)
        {
			try
            {
				//构造Sql语句
				 string strSql = "delete from [UC_SB_GN2016_CBBT] where [ZJ] = @DeleteGUID";

				 //构造查询参数
				 List<OleDbParameter> listParams = new List<OleDbParameter>();           
				 // The record is selected only by ZJ, so a non-matching key deletes nothing.
				 listParams.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

				 // Returns the ExecuteCompilation result for the delete.
				 return ExecuteCompilation(strSql, listParams, CommandType.Text);
            }
			catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
