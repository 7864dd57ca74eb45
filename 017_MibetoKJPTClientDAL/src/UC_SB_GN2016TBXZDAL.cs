/*
 * Reads and writes rows of the [UC_SB_GN2016TBXZ] table through the query and execute helpers
 * inherited from GLYWWLBaseDAL. There is one public method per operation: fetch by the ZJ key,
 * fetch all rows, filter by example, insert, update by ZJ and delete by ZJ. Each method builds a
 * SQL text string and, except the fetch-all query, a matching list of OleDbParameter objects, then
 * hands them to ExecuteQuery or ExecuteCompilation with CommandType.Text. The reading methods also
 * pass entityMap, which the constructor fills. OleDb binds parameters by position rather than by
 * name, so each builder adds parameters in exactly the order their placeholders appear in the SQL.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Declares no state of its own besides the column map, and every database call goes through
    /// the two inherited helpers, so one instance can serve several calls in sequence.
    /// </summary>
    public class UC_SB_GN2016TBXZDAL: GLYWWLBaseDAL
	{
		/// <summary>
		/// Column-name to property-name map passed to each ExecuteQuery call; every key maps to
		/// itself, so a result column is paired with the entity property of the same name. Keys
		/// must be unique: Dictionary.Add throws ArgumentException on a repeated key, and the
		/// constructor would then fail.
		/// </summary>
		private Dictionary<string,string> entityMap=new Dictionary<string,string> ();
		/// <summary>
		/// Fills entityMap with one identity entry for each of the 29 columns that the filter and
		/// insert builders also handle, so the map and the SQL builders cover the same column set.
		/// </summary>
		public  UC_SB_GN2016TBXZDAL()
		{
			#region
			// A column added to the table needs an entry here as well as a block in each SQL
			// builder below; a column missing here is absent from the map that ExecuteQuery
			// receives.
			entityMap.Add("BBXMBM","BBXMBM");
			entityMap.Add("BBXMMC","BBXMMC");
			entityMap.Add("CZWDBH","CZWDBH");
			entityMap.Add("CZWDXH","CZWDXH");
			entityMap.Add("G000000","G000000");
			entityMap.Add("G100000","G100000");
			entityMap.Add("G101000","G101000");
			entityMap.Add("G102000","G102000");
			entityMap.Add("G103000","G103000");
			entityMap.Add("G104000","G104000");
			entityMap.Add("G105000","G105000");
			entityMap.Add("G106000","G106000");
			entityMap.Add("G107000","G107000");
			entityMap.Add("G108000","G108000");
			entityMap.Add("G109000","G109000");
			entityMap.Add("G110000","G110000");
			entityMap.Add("G111000","G111000");
			entityMap.Add("G112000","G112000");
			entityMap.Add("G113010","G113010");
			entityMap.Add("G113020","G113020");
			entityMap.Add("G114010","G114010");
			entityMap.Add("G114011","G114011");
			entityMap.Add("G114020","G114020");
			entityMap.Add("G114021","G114021");
			entityMap.Add("G114030","G114030");
			entityMap.Add("G114031","G114031");
			entityMap.Add("GXR","GXR");
			entityMap.Add("GXSJ","GXSJ");
			entityMap.Add("ZJ","ZJ");

			#endregion
		}
		
		/// <summary>
		/// 按GUID获UC_SB_GN2016TBXZ取对象。
		/// </summary>
		/// <param name="queryGUID">GUID条件。</param>
		/// <returns>成功为UC_SB_GN2016TBXZ的实体类，失败为null。</returns>
		public UC_SB_GN2016TBXZEntity QueryUC_SB_GN2016TBXZByGUID(string queryGUID)
		{
			try
			{
                // ZJ is the key column; the caller's GUID string is matched against it through a
                // single parameter, so the value never becomes part of the SQL text.
                string execString = "select * from [UC_SB_GN2016TBXZ] where [ZJ] = @QueryGUID";
					List<OleDbParameter> paraList = new List<OleDbParameter>();
					paraList.Add(new OleDbParameter("@QueryGUID", queryGUID));
					// The result is read through Count, so this code expects ExecuteQuery to
					// return a list rather than null; passing entityMap lets each row become an
					// entity.
					List<UC_SB_GN2016TBXZEntity> resultList = this.ExecuteQuery<UC_SB_GN2016TBXZEntity>(execString, paraList, CommandType.Text, entityMap);
					// If several rows share the same ZJ, only the first one in the returned list
					// is used; no matching row yields null rather than an exception, so callers
					// must check for null.
					if (resultList.Count > 0) return resultList[0];
					return null;
			}
			catch (Exception ex)
			{
			    // Rethrows the caught exception object itself; because it is thrown with 'throw
			    // ex', the reported stack trace starts at this method rather than inside the
			    // helper.
			    throw ex;
			}
		}
        		/// <summary>
		/// 获所有数据UC_SB_GN2016TBXZ。
		/// </summary>
		/// <returns></returns>
		public List<UC_SB_GN2016TBXZEntity> QueryUC_SB_GN2016TBXZAll()
		{
			try
			{
                // There is no WHERE clause and no parameter, so this uses the ExecuteQuery
                // overload without a parameter list and reads every row of the table.
                string execString = "select * from [UC_SB_GN2016TBXZ]";
					List<UC_SB_GN2016TBXZEntity> resultList = this.ExecuteQuery<UC_SB_GN2016TBXZEntity>(execString, CommandType.Text, entityMap);
					// An empty table gives null, not an empty list, so code that iterates the
					// result must test for null first.
					if (resultList.Count > 0)  return resultList;
					return null;
			}
			catch (Exception ex)
			{
			    throw ex;
			}
		}
        		/// <summary>
		/// 筛选UC_SB_GN2016TBXZ。
		/// </summary>
		/// <param name="entity">筛选条件。</param>
		/// <returns>UC_SB_GN2016TBXZ实体对象列表，无结果为null。</returns>
		public List<UC_SB_GN2016TBXZEntity> ScreenUC_SB_GN2016TBXZ(UC_SB_GN2016TBXZEntity entity)
		{
			try
			{
				// A null entity fails at the first property read below, and the resulting
				// NullReferenceException leaves through the catch.
				List<OleDbParameter> paraList = new List<OleDbParameter>();
				// Starting with 'where 1=1' lets every condition below be appended as ' and ...'
				// without tracking whether it is the first. With no field set, the query matches
				// the whole table, like QueryUC_SB_GN2016TBXZAll.
				string execString = "select * from [UC_SB_GN2016TBXZ] where 1=1" ;
				// A string field that is null or empty adds no condition, so an empty string
				// cannot be searched for. Each set field adds one equality test, and all tests are
				// joined with AND. Example: BBXMBM = "A" and GXR = "B" give '... where 1=1 and
				// [BBXMBM] = @BBXMBM and [GXR] = @GXR' with the two parameters in that order.
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
					execString+=" and [BBXMBM] = @BBXMBM";
					paraList.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
					execString+=" and [BBXMMC] = @BBXMMC";
					paraList.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					execString+=" and [CZWDBH] = @CZWDBH";
					paraList.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
				}
				// CZWDXH is tested only against null, not with IsNullOrEmpty, so any non-null
				// value becomes a condition; the insert and update builders use the same test for
				// it.
				if(entity.CZWDXH !=null)
				{
					execString+=" and [CZWDXH] = @CZWDXH";
					paraList.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
				}
				if(!string.IsNullOrEmpty(entity.G000000))
				{
					execString+=" and [G000000] = @G000000";
					paraList.Add(new OleDbParameter("@G000000",entity.G000000));
				}
				if(!string.IsNullOrEmpty(entity.G100000))
				{
					execString+=" and [G100000] = @G100000";
					paraList.Add(new OleDbParameter("@G100000",entity.G100000));
				}
				if(!string.IsNullOrEmpty(entity.G101000))
				{
					execString+=" and [G101000] = @G101000";
					paraList.Add(new OleDbParameter("@G101000",entity.G101000));
				}
				if(!string.IsNullOrEmpty(entity.G102000))
				{
					execString+=" and [G102000] = @G102000";
					paraList.Add(new OleDbParameter("@G102000",entity.G102000));
				}
				if(!string.IsNullOrEmpty(entity.G103000))
				{
					execString+=" and [G103000] = @G103000";
					paraList.Add(new OleDbParameter("@G103000",entity.G103000));
				}
				if(!string.IsNullOrEmpty(entity.G104000))
				{
					execString+=" and [G104000] = @G104000";
					paraList.Add(new OleDbParameter("@G104000",entity.G104000));
				}
				if(!string.IsNullOrEmpty(entity.G105000))
				{
					execString+=" and [G105000] = @G105000";
					paraList.Add(new OleDbParameter("@G105000",entity.G105000));
				}
				if(!string.IsNullOrEmpty(entity.G106000))
				{
					execString+=" and [G106000] = @G106000";
					paraList.Add(new OleDbParameter("@G106000",entity.G106000));
				}
				if(!string.IsNullOrEmpty(entity.G107000))
				{
					execString+=" and [G107000] = @G107000";
					paraList.Add(new OleDbParameter("@G107000",entity.G107000));
				}
				if(!string.IsNullOrEmpty(entity.G108000))
				{
					execString+=" and [G108000] = @G108000";
					paraList.Add(new OleDbParameter("@G108000",entity.G108000));
				}
				if(!string.IsNullOrEmpty(entity.G109000))
				{
					execString+=" and [G109000] = @G109000";
					paraList.Add(new OleDbParameter("@G109000",entity.G109000));
				}
				if(!string.IsNullOrEmpty(entity.G110000))
				{
					execString+=" and [G110000] = @G110000";
					paraList.Add(new OleDbParameter("@G110000",entity.G110000));
				}
				if(!string.IsNullOrEmpty(entity.G111000))
				{
					execString+=" and [G111000] = @G111000";
					paraList.Add(new OleDbParameter("@G111000",entity.G111000));
				}
				if(!string.IsNullOrEmpty(entity.G112000))
				{
					execString+=" and [G112000] = @G112000";
					paraList.Add(new OleDbParameter("@G112000",entity.G112000));
				}
				if(!string.IsNullOrEmpty(entity.G113010))
				{
					execString+=" and [G113010] = @G113010";
					paraList.Add(new OleDbParameter("@G113010",entity.G113010));
				}
				if(!string.IsNullOrEmpty(entity.G113020))
				{
					execString+=" and [G113020] = @G113020";
					paraList.Add(new OleDbParameter("@G113020",entity.G113020));
				}
				if(!string.IsNullOrEmpty(entity.G114010))
				{
					execString+=" and [G114010] = @G114010";
					paraList.Add(new OleDbParameter("@G114010",entity.G114010));
				}
				if(!string.IsNullOrEmpty(entity.G114011))
				{
					execString+=" and [G114011] = @G114011";
					paraList.Add(new OleDbParameter("@G114011",entity.G114011));
				}
				if(!string.IsNullOrEmpty(entity.G114020))
				{
					execString+=" and [G114020] = @G114020";
					paraList.Add(new OleDbParameter("@G114020",entity.G114020));
				}
				if(!string.IsNullOrEmpty(entity.G114021))
				{
					execString+=" and [G114021] = @G114021";
					paraList.Add(new OleDbParameter("@G114021",entity.G114021));
				}
				if(!string.IsNullOrEmpty(entity.G114030))
				{
					execString+=" and [G114030] = @G114030";
					paraList.Add(new OleDbParameter("@G114030",entity.G114030));
				}
				if(!string.IsNullOrEmpty(entity.G114031))
				{
					execString+=" and [G114031] = @G114031";
					paraList.Add(new OleDbParameter("@G114031",entity.G114031));
				}
				if(!string.IsNullOrEmpty(entity.GXR))
				{
					execString+=" and [GXR] = @GXR";
					paraList.Add(new OleDbParameter("@GXR",entity.GXR));
				}
				// GXSJ is a string on the entity and is matched by plain equality, so a row
				// matches only when its stored value equals the given text.
				if(!string.IsNullOrEmpty(entity.GXSJ))
				{
					execString+=" and [GXSJ] = @GXSJ";
					paraList.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
				}
				// ZJ can also act as a filter, so combined with other fields it narrows the result
				// to the keyed row only when that row also meets every other condition.
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					execString+=" and [ZJ] = @ZJ";
					paraList.Add(new OleDbParameter("@ZJ",entity.ZJ));
				}
				// Parameter order matches placeholder order in execString, because each block
				// above appends its clause and its parameter together.
				List<UC_SB_GN2016TBXZEntity> resultList = this.ExecuteQuery<UC_SB_GN2016TBXZEntity>(execString, paraList, CommandType.Text, entityMap);
				// As with the fetch-all query, no match yields null instead of an empty list.
				if (resultList.Count > 0) return resultList; 
				return null;
			}
			catch (Exception ex)
			{
			    throw ex;
			}
		}
		/// <summary>
		/// 添加UC_SB_GN2016TBXZ
		/// </summary>
		/// <param name="entity">UC_SB_GN2016TBXZ 实体对象</param>
		public int InsertUC_SB_GN2016TBXZ(UC_SB_GN2016TBXZEntity entity)
		{
			int returnValue = 0;
			try
			{
				// The statement is built in two passes over the same sequence of field tests: the
				// first pass lists the columns, the second lists the placeholders and parameters.
				// Both passes must keep identical tests in identical order, or columns and values
				// would pair up wrongly.
				string execString = "insert into [UC_SB_GN2016TBXZ](";
				// A field that is null or empty is left out of the statement entirely, so that
				// column is not given an explicit value by this insert.
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
					execString += "[BBXMBM],";
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
					execString += "[BBXMMC],";
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					execString += "[CZWDBH],";
				}
				// Same null-only test as in the filter and in the value pass below; any non-null
				// CZWDXH is inserted.
				if(entity.CZWDXH !=null)
				{
					execString += "[CZWDXH],";
				}
				if(!string.IsNullOrEmpty(entity.G000000))
				{
					execString += "[G000000],";
				}
				if(!string.IsNullOrEmpty(entity.G100000))
				{
					execString += "[G100000],";
				}
				if(!string.IsNullOrEmpty(entity.G101000))
				{
					execString += "[G101000],";
				}
				if(!string.IsNullOrEmpty(entity.G102000))
				{
					execString += "[G102000],";
				}
				if(!string.IsNullOrEmpty(entity.G103000))
				{
					execString += "[G103000],";
				}
				if(!string.IsNullOrEmpty(entity.G104000))
				{
					execString += "[G104000],";
				}
				if(!string.IsNullOrEmpty(entity.G105000))
				{
					execString += "[G105000],";
				}
				if(!string.IsNullOrEmpty(entity.G106000))
				{
					execString += "[G106000],";
				}
				if(!string.IsNullOrEmpty(entity.G107000))
				{
					execString += "[G107000],";
				}
				if(!string.IsNullOrEmpty(entity.G108000))
				{
					execString += "[G108000],";
				}
				if(!string.IsNullOrEmpty(entity.G109000))
				{
					execString += "[G109000],";
				}
				if(!string.IsNullOrEmpty(entity.G110000))
				{
					execString += "[G110000],";
				}
				if(!string.IsNullOrEmpty(entity.G111000))
				{
					execString += "[G111000],";
				}
				if(!string.IsNullOrEmpty(entity.G112000))
				{
					execString += "[G112000],";
				}
				if(!string.IsNullOrEmpty(entity.G113010))
				{
					execString += "[G113010],";
				}
				if(!string.IsNullOrEmpty(entity.G113020))
				{
					execString += "[G113020],";
				}
				if(!string.IsNullOrEmpty(entity.G114010))
				{
					execString += "[G114010],";
				}
				if(!string.IsNullOrEmpty(entity.G114011))
				{
					execString += "[G114011],";
				}
				if(!string.IsNullOrEmpty(entity.G114020))
				{
					execString += "[G114020],";
				}
				if(!string.IsNullOrEmpty(entity.G114021))
				{
					execString += "[G114021],";
				}
				if(!string.IsNullOrEmpty(entity.G114030))
				{
					execString += "[G114030],";
				}
				if(!string.IsNullOrEmpty(entity.G114031))
				{
					execString += "[G114031],";
				}
				if(!string.IsNullOrEmpty(entity.GXR))
				{
					execString += "[GXR],";
				}
				if(!string.IsNullOrEmpty(entity.GXSJ))
				{
					execString += "[GXSJ],";
				}
				// ZJ is inserted only when the caller set it; otherwise the key column is omitted
				// like any other empty field.
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					execString += "[ZJ],";
				}
				// Drops the trailing comma left after the last column name. Precondition: at least
				// one field is set, so that the last character here is a comma.
				execString = execString.Substring(0,execString.Length-1);
				execString += ") values (";
				// Parameters are collected only in this second pass, in the same order as the
				// column list, since OleDb matches them to placeholders by position.
				List<OleDbParameter> paraList = new List<OleDbParameter>();				
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
					execString += "@BBXMBM,";
					paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
					execString += "@BBXMMC,";
					paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					execString += "@CZWDBH,";
					paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if(entity.CZWDXH !=null)
				{
					execString += "@CZWDXH,";
					paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if(!string.IsNullOrEmpty(entity.G000000))
				{
					execString += "@G000000,";
					paraList.Add(new OleDbParameter("@G000000", entity.G000000));
				}
				if(!string.IsNullOrEmpty(entity.G100000))
				{
					execString += "@G100000,";
					paraList.Add(new OleDbParameter("@G100000", entity.G100000));
				}
				if(!string.IsNullOrEmpty(entity.G101000))
				{
					execString += "@G101000,";
					paraList.Add(new OleDbParameter("@G101000", entity.G101000));
				}
				if(!string.IsNullOrEmpty(entity.G102000))
				{
					execString += "@G102000,";
					paraList.Add(new OleDbParameter("@G102000", entity.G102000));
				}
				if(!string.IsNullOrEmpty(entity.G103000))
				{
					execString += "@G103000,";
					paraList.Add(new OleDbParameter("@G103000", entity.G103000));
				}
				if(!string.IsNullOrEmpty(entity.G104000))
				{
					execString += "@G104000,";
					paraList.Add(new OleDbParameter("@G104000", entity.G104000));
				}
				if(!string.IsNullOrEmpty(entity.G105000))
				{
					execString += "@G105000,";
					paraList.Add(new OleDbParameter("@G105000", entity.G105000));
				}
				if(!string.IsNullOrEmpty(entity.G106000))
				{
					execString += "@G106000,";
					paraList.Add(new OleDbParameter("@G106000", entity.G106000));
				}
				if(!string.IsNullOrEmpty(entity.G107000))
				{
					execString += "@G107000,";
					paraList.Add(new OleDbParameter("@G107000", entity.G107000));
				}
				if(!string.IsNullOrEmpty(entity.G108000))
				{
					execString += "@G108000,";
					paraList.Add(new OleDbParameter("@G108000", entity.G108000));
				}
				if(!string.IsNullOrEmpty(entity.G109000))
				{
					execString += "@G109000,";
					paraList.Add(new OleDbParameter("@G109000", entity.G109000));
				}
				if(!string.IsNullOrEmpty(entity.G110000))
				{
					execString += "@G110000,";
					paraList.Add(new OleDbParameter("@G110000", entity.G110000));
				}
				if(!string.IsNullOrEmpty(entity.G111000))
				{
					execString += "@G111000,";
					paraList.Add(new OleDbParameter("@G111000", entity.G111000));
				}
				if(!string.IsNullOrEmpty(entity.G112000))
				{
					execString += "@G112000,";
					paraList.Add(new OleDbParameter("@G112000", entity.G112000));
				}
				if(!string.IsNullOrEmpty(entity.G113010))
				{
					execString += "@G113010,";
					paraList.Add(new OleDbParameter("@G113010", entity.G113010));
				}
				if(!string.IsNullOrEmpty(entity.G113020))
				{
					execString += "@G113020,";
					paraList.Add(new OleDbParameter("@G113020", entity.G113020));
				}
				if(!string.IsNullOrEmpty(entity.G114010))
				{
					execString += "@G114010,";
					paraList.Add(new OleDbParameter("@G114010", entity.G114010));
				}
				if(!string.IsNullOrEmpty(entity.G114011))
				{
					execString += "@G114011,";
					paraList.Add(new OleDbParameter("@G114011", entity.G114011));
				}
				if(!string.IsNullOrEmpty(entity.G114020))
				{
					execString += "@G114020,";
					paraList.Add(new OleDbParameter("@G114020", entity.G114020));
				}
				if(!string.IsNullOrEmpty(entity.G114021))
				{
					execString += "@G114021,";
					paraList.Add(new OleDbParameter("@G114021", entity.G114021));
				}
				if(!string.IsNullOrEmpty(entity.G114030))
				{
					execString += "@G114030,";
					paraList.Add(new OleDbParameter("@G114030", entity.G114030));
				}
				if(!string.IsNullOrEmpty(entity.G114031))
				{
					execString += "@G114031,";
					paraList.Add(new OleDbParameter("@G114031", entity.G114031));
				}
				if(!string.IsNullOrEmpty(entity.GXR))
				{
					execString += "@GXR,";
					paraList.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				if(!string.IsNullOrEmpty(entity.GXSJ))
				{
					execString += "@GXSJ,";
					paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					execString += "@ZJ,";
					paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				// Same trailing-comma cut as for the column list. Example: with only BBXMBM and ZJ
				// set, the final text is 'insert into [UC_SB_GN2016TBXZ]([BBXMBM],[ZJ]) values
				// (@BBXMBM,@ZJ)' with two parameters in that order.
				execString = execString.Substring(0,execString.Length-1);
				execString += ")";
				// The helper's integer result is returned unchanged; this method does not inspect
				// it.
				returnValue = this.ExecuteCompilation(execString,paraList,CommandType.Text);
			}
			catch (Exception ex)
			{
			    throw ex;
			}
			return returnValue;
		}
		/// <summary>
		/// 按GUID更新UC_SB_GN2016TBXZ
		/// </summary>
		/// <param name="entity">UC_SB_GN2016TBXZ 实体对象</param>
		public int UpdateUC_SB_GN2016TBXZ(UC_SB_GN2016TBXZEntity entity)
		{
			int returnValue = 0;
			try
			{
				// Unlike the insert, every column except ZJ is always written. Each field appends
				// the same SET clause in both branches and only the parameter value differs, so
				// the statement text is the same for every entity.
				string execString = "update [UC_SB_GN2016TBXZ] set ";
				List<OleDbParameter> paraList = new List<OleDbParameter>();
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
					execString+= "[BBXMBM] = @BBXMBM,";
					paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				else
				{
					// A null or empty field is written as DBNull.Value and so clears the stored
					// value. Callers must pass a fully populated entity, because a partly filled
					// one empties every column it leaves blank.
					execString+= "[BBXMBM] = @BBXMBM,";
					paraList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
					execString+= "[BBXMMC] = @BBXMMC,";
					paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				else
				{
					execString+= "[BBXMMC] = @BBXMMC,";
					paraList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					execString+= "[CZWDBH] = @CZWDBH,";
					paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				else
				{
					execString+= "[CZWDBH] = @CZWDBH,";
					paraList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}
				// CZWDXH again uses the null-only test, so only a null value becomes DBNull.
				if(entity.CZWDXH !=null)
				{
					execString+= "[CZWDXH] = @CZWDXH,";
					paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				else
				{
					execString+= "[CZWDXH] = @CZWDXH,";
					paraList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.G000000))
				{
					execString+= "[G000000] = @G000000,";
					paraList.Add(new OleDbParameter("@G000000", entity.G000000));
				}
				else
				{
					execString+= "[G000000] = @G000000,";
					paraList.Add(new OleDbParameter("@G000000", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.G100000))
				{
					execString+= "[G100000] = @G100000,";
					paraList.Add(new OleDbParameter("@G100000", entity.G100000));
				}
				else
				{
					execString+= "[G100000] = @G100000,";
					paraList.Add(new OleDbParameter("@G100000", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.G101000))
				{
					execString+= "[G101000] = @G101000,";
					paraList.Add(new OleDbParameter("@G101000", entity.G101000));
				}
				else
				{
					execString+= "[G101000] = @G101000,";
					paraList.Add(new OleDbParameter("@G101000", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.G102000))
				{
					execString+= "[G102000] = @G102000,";
					paraList.Add(new OleDbParameter("@G102000", entity.G102000));
				}
				else
				{
					execString+= "[G102000] = @G102000,";
					paraList.Add(new OleDbParameter("@G102000", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.G103000))
				{
					execString+= "[G103000] = @G103000,";
					paraList.Add(new OleDbParameter("@G103000", entity.G103000));
				}
				else
				{
					execString+= "[G103000] = @G103000,";
					paraList.Add(new OleDbParameter("@G103000", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.G104000))
				{
					execString+= "[G104000] = @G104000,";
					paraList.Add(new OleDbParameter("@G104000", entity.G104000));
				}
				else
				{
					execString+= "[G104000] = @G104000,";
					paraList.Add(new OleDbParameter("@G104000", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.G105000))
				{
					execString+= "[G105000] = @G105000,";
					paraList.Add(new OleDbParameter("@G105000", entity.G105000));
				}
				else
				{
					execString+= "[G105000] = @G105000,";
					paraList.Add(new OleDbParameter("@G105000", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.G106000))
				{
					execString+= "[G106000] = @G106000,";
					paraList.Add(new OleDbParameter("@G106000", entity.G106000));
				}
				else
				{
					execString+= "[G106000] = @G106000,";
					paraList.Add(new OleDbParameter("@G106000", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.G107000))
				{
					execString+= "[G107000] = @G107000,";
					paraList.Add(new OleDbParameter("@G107000", entity.G107000));
				}
				else
				{
					execString+= "[G107000] = @G107000,";
					paraList.Add(new OleDbParameter("@G107000", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.G108000))
				{
					execString+= "[G108000] = @G108000,";
					paraList.Add(new OleDbParameter("@G108000", entity.G108000));
				}
				else
				{
					execString+= "[G108000] = @G108000,";
					paraList.Add(new OleDbParameter("@G108000", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.G109000))
				{
					execString+= "[G109000] = @G109000,";
					paraList.Add(new OleDbParameter("@G109000", entity.G109000));
				}
				else
				{
					execString+= "[G109000] = @G109000,";
					paraList.Add(new OleDbParameter("@G109000", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.G110000))
				{
					execString+= "[G110000] = @G110000,";
					paraList.Add(new OleDbParameter("@G110000", entity.G110000));
				}
				else
				{
					execString+= "[G110000] = @G110000,";
					paraList.Add(new OleDbParameter("@G110000", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.G111000))
				{
					execString+= "[G111000] = @G111000,";
					paraList.Add(new OleDbParameter("@G111000", entity.G111000));
				}
				else
				{
					execString+= "[G111000] = @G111000,";
					paraList.Add(new OleDbParameter("@G111000", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.G112000))
				{
					execString+= "[G112000] = @G112000,";
					paraList.Add(new OleDbParameter("@G112000", entity.G112000));
				}
				else
				{
					execString+= "[G112000] = @G112000,";
					paraList.Add(new OleDbParameter("@G112000", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.G113010))
				{
					execString+= "[G113010] = @G113010,";
					paraList.Add(new OleDbParameter("@G113010", entity.G113010));
				}
				else
				{
					execString+= "[G113010] = @G113010,";
					paraList.Add(new OleDbParameter("@G113010", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.G113020))
				{
					execString+= "[G113020] = @G113020,";
					paraList.Add(new OleDbParameter("@G113020", entity.G113020));
				}
				else
				{
					execString+= "[G113020] = @G113020,";
					paraList.Add(new OleDbParameter("@G113020", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.G114010))
				{
					execString+= "[G114010] = @G114010,";
					paraList.Add(new OleDbParameter("@G114010", entity.G114010));
				}
				else
				{
					execString+= "[G114010] = @G114010,";
					paraList.Add(new OleDbParameter("@G114010", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.G114011))
				{
					execString+= "[G114011] = @G114011,";
					paraList.Add(new OleDbParameter("@G114011", entity.G114011));
				}
				else
				{
					execString+= "[G114011] = @G114011,";
					paraList.Add(new OleDbParameter("@G114011", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.G114020))
				{
					execString+= "[G114020] = @G114020,";
					paraList.Add(new OleDbParameter("@G114020", entity.G114020));
				}
				else
				{
					execString+= "[G114020] = @G114020,";
					paraList.Add(new OleDbParameter("@G114020", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.G114021))
				{
					execString+= "[G114021] = @G114021,";
					paraList.Add(new OleDbParameter("@G114021", entity.G114021));
				}
				else
				{
					execString+= "[G114021] = @G114021,";
					paraList.Add(new OleDbParameter("@G114021", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.G114030))
				{
					execString+= "[G114030] = @G114030,";
					paraList.Add(new OleDbParameter("@G114030", entity.G114030));
				}
				else
				{
					execString+= "[G114030] = @G114030,";
					paraList.Add(new OleDbParameter("@G114030", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.G114031))
				{
					execString+= "[G114031] = @G114031,";
					paraList.Add(new OleDbParameter("@G114031", entity.G114031));
				}
				else
				{
					execString+= "[G114031] = @G114031,";
					paraList.Add(new OleDbParameter("@G114031", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.GXR))
				{
					execString+= "[GXR] = @GXR,";
					paraList.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				else
				{
					execString+= "[GXR] = @GXR,";
					paraList.Add(new OleDbParameter("@GXR", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.GXSJ))
				{
					execString+= "[GXSJ] = @GXSJ,";
					paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				else
				{
					execString+= "[GXSJ] = @GXSJ,";
					paraList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
				}
				// Removes the comma after the last SET clause; all 28 clauses are always appended,
				// so the string always ends in a comma at this point.
				execString = execString.Substring(0,execString.Length-1);
				// The key condition comes after the SET clauses, so its placeholder is the last
				// one in the text.
				execString += " where ZJ = @ZJ";
				// Added after all SET parameters to match that last position; moving this line
				// earlier would bind the key value to a SET column. ZJ is not checked for null or
				// empty here, unlike the other fields.
				paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
				// The helper's integer result is passed straight back without any check.
				returnValue = this.ExecuteCompilation(execString,paraList,CommandType.Text);
			}
			catch (Exception ex)
			{
			    throw ex;
			}
			return returnValue;
		}
		/// <summary>
		/// 删除UC_SB_GN2016TBXZ
		/// </summary>
		/// <param name="deleteGUID">GUID条件</param>
		/// <returns>成功1条，失败为0</returns>
		public int DeleteUC_SB_GN2016TBXZ(string deleteGUID)
		{
			try
			{
                // Deletes by the ZJ key alone; the placeholder name @DeleteGUID differs from the
                // column name, which does not matter because only its position is used for
                // binding.
                string execString = "delete from [UC_SB_GN2016TBXZ] where [ZJ] = @DeleteGUID";
					List<OleDbParameter> paraList = new List<OleDbParameter>();
					paraList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
					// Nothing here checks the helper's result; whatever integer it returns goes
					// straight to the caller.
					return this.ExecuteCompilation(execString,paraList,CommandType.Text);
			}
			catch (Exception ex)
			{
			    // Same rethrow as in the other methods: failures reach the caller as the original
			    // exception object.
			    throw ex;
			}
		}
	}

}
