/*
 * Reads and writes rows of the UC_SB_GN2016_CWZKGB table over OleDb. ZJ is the key column for
 * lookup, update and single-row delete. Every method builds a SQL string and a matching list of
 * OleDbParameter objects. It hands them to ExecuteQuery or ExecuteCompilation from GLYWWLBaseDAL,
 * and queries also pass entityMap so that columns can be paired with entity properties. Filtering
 * and inserting use only properties whose text is non-empty, while updating writes every non-key
 * column and turns empty ones into NULL. Query methods return null instead of an empty list when
 * nothing matches, and every exception is rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// Data access for one table. The only field declared here is entityMap, which is filled once
	/// by the constructor and only read afterwards.
	/// </summary>
	public class UC_SB_GN2016_CWZKGBDAL:GLYWWLBaseDAL
	{

		/// <summary>
		/// Column-to-property map handed to every ExecuteQuery call. Each of its 16 entries maps a
		/// name to the identical name, and the keys are the same columns the methods below read and
		/// write, so keep it in step with them.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		/// <summary>
		/// Dictionary.Add throws ArgumentException on a repeated key, so a duplicated entry here
		/// would make construction fail.
		/// </summary>
		public UC_SB_GN2016_CWZKGBDAL()
		{
			 entityMap.Add("BBXMBM", "BBXMBM");
			 entityMap.Add("BBXMMC", "BBXMMC");
			 entityMap.Add("BZ", "BZ");
			 entityMap.Add("CZWDBH", "CZWDBH");
			 entityMap.Add("CZWDXH", "CZWDXH");
			 entityMap.Add("GXR", "GXR");
			 entityMap.Add("GXSJ", "GXSJ");
			 entityMap.Add("HC", "HC");
			 entityMap.Add("HJ", "HJ");
			 entityMap.Add("JNFGLJY", "JNFGLJY");
			 entityMap.Add("JNGLJY", "JNGLJY");
			 entityMap.Add("JWFGLJY", "JWFGLJY");
			 entityMap.Add("JWGLJY", "JWGLJY");
			 entityMap.Add("XM", "XM");
			 entityMap.Add("ZJ", "ZJ");
			 entityMap.Add("HFSM",  "HFSM");
		}

		/// <summary>
		/// 根据ID查询
		/// </summary>
		/// <param name="queryGUID"></param>
		/// <returns></returns>
		public UC_SB_GN2016_CWZKGBEntity QueryUC_SB_GN2016_CWZKGBByGUID(string queryGUID)
		{
		    try
		    {
		        // The key value travels as a parameter, so whatever text queryGUID holds is passed
		        // as data and not as part of the SQL.
		        string commandText = "select * from [UC_SB_GN2016_CWZKGB] where [ZJ] = @QueryGUID";
		        List<OleDbParameter> param = new List<OleDbParameter>();
		        param.Add(new OleDbParameter("@QueryGUID",queryGUID));
		        List<UC_SB_GN2016_CWZKGBEntity> resultList = ExecuteQuery<UC_SB_GN2016_CWZKGBEntity>(commandText, param, CommandType.Text, entityMap);
		        // When no row has this ZJ the method returns null, so callers must check for null.
		        // If several rows share the value, only the first one returned is used.
		        if (resultList.Count > 0)
		        {
		            return resultList[0];
		        }
		        return null;
		    }
		    catch (Exception ex)
		    {
		        // The exception is passed on unchanged in meaning. No logging or cleanup happens
		        // here, and the same pattern repeats in every method below.
		        throw ex;
		    }
		}

		/// <summary>
		/// 查询全部数据
		/// </summary>
		/// <returns></returns>
		public List<UC_SB_GN2016_CWZKGBEntity> QueryUC_SB_GN2016_CWZKGBAll()
		{
		    try
		    {
		        string commandText = "select * from [UC_SB_GN2016_CWZKGB]";
		        // Uses the ExecuteQuery overload without parameters, because the statement has no
		        // placeholders.
		        List<UC_SB_GN2016_CWZKGBEntity> resultList = ExecuteQuery<UC_SB_GN2016_CWZKGBEntity>(commandText, CommandType.Text, entityMap);
		        // An empty table yields null, not an empty list, so callers that loop over the
		        // result need a null check first.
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
		/// 根据实体中不为空的属性进行筛选
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public List<UC_SB_GN2016_CWZKGBEntity> ScreenUC_SB_GN2016_CWZKGB(UC_SB_GN2016_CWZKGBEntity entity)
		{
		    try
		    {
		        List<OleDbParameter> param = new List<OleDbParameter>();
		        // "1=1" is always true, so each optional condition can begin with " and" without
		        // tracking whether it is the first. With every property empty, no condition is
		        // added and all rows come back, or null if the table is empty.
		        string commandText = "select * from [UC_SB_GN2016_CWZKGB] where 1=1";
		        // Conditions are exact-match equality joined by AND, and entity must not be null.
		        // Example: with only BZ and XM set, the text becomes "... where 1=1 and [BZ] = @BZ
		        // and [XM] = @XM" and the parameters are added in the order @BZ, @XM.
		        if (!String.IsNullOrEmpty(entity.BBXMBM))
		        {
		            commandText += " and [BBXMBM] = @BBXMBM";
		            param.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
		        }
		        if (!String.IsNullOrEmpty(entity.BBXMMC))
		        {
		            commandText += " and [BBXMMC] = @BBXMMC";
		            param.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
		        }
		        if (!String.IsNullOrEmpty(entity.BZ))
		        {
		            commandText += " and [BZ] = @BZ";
		            param.Add(new OleDbParameter("@BZ", entity.BZ));
		        }
		        if (!String.IsNullOrEmpty(entity.CZWDBH))
		        {
		            commandText += " and [CZWDBH] = @CZWDBH";
		            param.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
		        }
		        // This test is made on CZWDXH.ToString(), so the filter is skipped only when that
		        // text is empty. An unset nullable value, for example, gives "".
		        if (!String.IsNullOrEmpty(entity.CZWDXH.ToString()))
		        {
		            commandText += " and [CZWDXH] = @CZWDXH";
		            param.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
		        }
		        if (!String.IsNullOrEmpty(entity.GXR))
		        {
		            commandText += " and [GXR] = @GXR";
		            param.Add(new OleDbParameter("@GXR", entity.GXR));
		        }
		        if (!String.IsNullOrEmpty(entity.GXSJ))
		        {
		            commandText += " and [GXSJ] = @GXSJ";
		            param.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
		        }
		        if (!String.IsNullOrEmpty(entity.HC))
		        {
		            commandText += " and [HC] = @HC";
		            param.Add(new OleDbParameter("@HC", entity.HC));
		        }
		        if (!String.IsNullOrEmpty(entity.HJ))
		        {
		            commandText += " and [HJ] = @HJ";
		            param.Add(new OleDbParameter("@HJ", entity.HJ));
		        }
		        if (!String.IsNullOrEmpty(entity.JNFGLJY))
		        {
		            commandText += " and [JNFGLJY] = @JNFGLJY";
		            param.Add(new OleDbParameter("@JNFGLJY", entity.JNFGLJY));
		        }
		        if (!String.IsNullOrEmpty(entity.JNGLJY))
		        {
		            commandText += " and [JNGLJY] = @JNGLJY";
		            param.Add(new OleDbParameter("@JNGLJY", entity.JNGLJY));
		        }
		        if (!String.IsNullOrEmpty(entity.JWFGLJY))
		        {
		            commandText += " and [JWFGLJY] = @JWFGLJY";
		            param.Add(new OleDbParameter("@JWFGLJY", entity.JWFGLJY));
		        }
		        if (!String.IsNullOrEmpty(entity.JWGLJY))
		        {
		            commandText += " and [JWGLJY] = @JWGLJY";
		            param.Add(new OleDbParameter("@JWGLJY", entity.JWGLJY));
		        }
		        if (!String.IsNullOrEmpty(entity.XM))
		        {
		            commandText += " and [XM] = @XM";
		            param.Add(new OleDbParameter("@XM", entity.XM));
		        }
                // Each parameter is added right after its placeholder is appended. OleDb binds
                // parameters by position, so the list order must match the placeholder order in
                // the text.
                if (!String.IsNullOrEmpty(entity.HFSM))
                {
                    commandText += " and [HFSM] = @HFSM";
                    param.Add(new OleDbParameter("@HFSM", entity.HFSM));
                }
		        if (!String.IsNullOrEmpty(entity.ZJ))
		        {
		            commandText += " and [ZJ] = @ZJ";
		            param.Add(new OleDbParameter("@ZJ", entity.ZJ));
		        }
		        // As in the other queries, an empty match gives null instead of an empty list.
		        List<UC_SB_GN2016_CWZKGBEntity> resultList = ExecuteQuery<UC_SB_GN2016_CWZKGBEntity>(commandText, param, CommandType.Text, entityMap);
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
		/// 插入（参数为实体中不为空的属性）
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int InsertUC_SB_GN2016_CWZKGB(UC_SB_GN2016_CWZKGBEntity entity)
		{
		    try
		    {
		        // The statement is built in two passes over the same properties: first the column
		        // list, then the value placeholders with their parameters.
		        string commandText = "insert into [UC_SB_GN2016_CWZKGB](";
		        // First pass: a column is named only when its property is non-empty. Empty columns
		        // are left out of the INSERT and take whatever the table gives them when not
		        // supplied.
		        if (!String.IsNullOrEmpty(entity.BBXMBM))
		        {
		            commandText += "[BBXMBM],";
		        }
		        if (!String.IsNullOrEmpty(entity.BBXMMC))
		        {
		            commandText += "[BBXMMC],";
		        }
		        if (!String.IsNullOrEmpty(entity.BZ))
		        {
		            commandText += "[BZ],";
		        }
		        if (!String.IsNullOrEmpty(entity.CZWDBH))
		        {
		            commandText += "[CZWDBH],";
		        }
		        // As in the filter, CZWDXH is tested through ToString(), so it is skipped only
		        // when that text is empty.
		        if (!String.IsNullOrEmpty(entity.CZWDXH.ToString()))
		        {
		            commandText += "[CZWDXH],";
		        }
		        if (!String.IsNullOrEmpty(entity.GXR))
		        {
		            commandText += "[GXR],";
		        }
		        if (!String.IsNullOrEmpty(entity.GXSJ))
		        {
		            commandText += "[GXSJ],";
		        }
		        if (!String.IsNullOrEmpty(entity.HC))
		        {
		            commandText += "[HC],";
		        }
		        if (!String.IsNullOrEmpty(entity.HJ))
		        {
		            commandText += "[HJ],";
		        }
		        if (!String.IsNullOrEmpty(entity.JNFGLJY))
		        {
		            commandText += "[JNFGLJY],";
		        }
		        if (!String.IsNullOrEmpty(entity.JNGLJY))
		        {
		            commandText += "[JNGLJY],";
		        }
		        if (!String.IsNullOrEmpty(entity.JWFGLJY))
		        {
		            commandText += "[JWFGLJY],";
		        }
		        if (!String.IsNullOrEmpty(entity.JWGLJY))
		        {
		            commandText += "[JWGLJY],";
		        }
		        if (!String.IsNullOrEmpty(entity.XM))
		        {
		            commandText += "[XM],";
		        }
		        if (!String.IsNullOrEmpty(entity.HFSM))
		        {
		            commandText += "[HFSM],";
		        }
		        // ZJ is included only when set. No key is generated here, so the caller supplies
		        // it.
		        if (!String.IsNullOrEmpty(entity.ZJ))
		        {
		            commandText += "[ZJ],";
		        }
		        // Drops the trailing comma left by the last column appended. At least one property
		        // must be non-empty, because the character removed is meant to be a comma.
		        commandText = commandText.Substring(0, commandText.Length - 1);
		        commandText += ") values (";
		        List<OleDbParameter> param = new List<OleDbParameter>();
		        // Second pass: it must use the same tests in the same order as the first, so that
		        // the n-th column lines up with the n-th placeholder and parameter. Example: with
		        // only XM and ZJ set, the result is "insert into [UC_SB_GN2016_CWZKGB]([XM],[ZJ])
		        // values (@XM,@ZJ)" with parameters @XM, @ZJ.
		        if (!String.IsNullOrEmpty(entity.BBXMBM))
		        {
		            commandText += "@BBXMBM,";
		            param.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
		        }
		        if (!String.IsNullOrEmpty(entity.BBXMMC))
		        {
		            commandText += "@BBXMMC,";
		            param.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
		        }
		        if (!String.IsNullOrEmpty(entity.BZ))
		        {
		            commandText += "@BZ,";
		            param.Add(new OleDbParameter("@BZ", entity.BZ));
		        }
		        if (!String.IsNullOrEmpty(entity.CZWDBH))
		        {
		            commandText += "@CZWDBH,";
		            param.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
		        }
		        if (!String.IsNullOrEmpty(entity.CZWDXH.ToString()))
		        {
		            commandText += "@CZWDXH,";
		            param.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
		        }
		        if (!String.IsNullOrEmpty(entity.GXR))
		        {
		            commandText += "@GXR,";
		            param.Add(new OleDbParameter("@GXR", entity.GXR));
		        }
		        if (!String.IsNullOrEmpty(entity.GXSJ))
		        {
		            commandText += "@GXSJ,";
		            param.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
		        }
		        if (!String.IsNullOrEmpty(entity.HC))
		        {
		            commandText += "@HC,";
		            param.Add(new OleDbParameter("@HC", entity.HC));
		        }
		        if (!String.IsNullOrEmpty(entity.HJ))
		        {
		            commandText += "@HJ,";
		            param.Add(new OleDbParameter("@HJ", entity.HJ));
		        }
		        if (!String.IsNullOrEmpty(entity.JNFGLJY))
		        {
		            commandText += "@JNFGLJY,";
		            param.Add(new OleDbParameter("@JNFGLJY", entity.JNFGLJY));
		        }
		        if (!String.IsNullOrEmpty(entity.JNGLJY))
		        {
		            commandText += "@JNGLJY,";
		            param.Add(new OleDbParameter("@JNGLJY", entity.JNGLJY));
		        }
		        if (!String.IsNullOrEmpty(entity.JWFGLJY))
		        {
		            commandText += "@JWFGLJY,";
		            param.Add(new OleDbParameter("@JWFGLJY", entity.JWFGLJY));
		        }
		        if (!String.IsNullOrEmpty(entity.JWGLJY))
		        {
		            commandText += "@JWGLJY,";
		            param.Add(new OleDbParameter("@JWGLJY", entity.JWGLJY));
		        }
		        if (!String.IsNullOrEmpty(entity.XM))
		        {
		            commandText += "@XM,";
		            param.Add(new OleDbParameter("@XM", entity.XM));
		        }
                if (!String.IsNullOrEmpty(entity.HFSM))
                {
                    commandText += "@HFSM,";
                    param.Add(new OleDbParameter("@HFSM", entity.HFSM));
                }
		        if (!String.IsNullOrEmpty(entity.ZJ))
		        {
		            commandText += "@ZJ,";
		            param.Add(new OleDbParameter("@ZJ", entity.ZJ));
		        }
		        // Removes the trailing comma of the value list, which exists whenever at least one
		        // column was named in the first pass.
		        commandText = commandText.Substring(0, commandText.Length - 1);
		        commandText += ")";
		        // Returns whatever ExecuteCompilation reports for the statement, unchanged.
		        return ExecuteCompilation(commandText, param, CommandType.Text);
		    }
		    catch (Exception ex)
		    {
		        throw ex;
		    }
		}

		/// <summary>
		/// 根据Key修改数据（参数为实体中不为空的属性）
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int UpdateUC_SB_GN2016_CWZKGB(UC_SB_GN2016_CWZKGBEntity entity)
		{
		    try
		    {
		        // Unlike insert and filter, every non-key column is written on each call, whether
		        // or not its property is set.
		        string commandText = "update [UC_SB_GN2016_CWZKGB] set ";
		        List<OleDbParameter> param = new List<OleDbParameter>();
		        // An empty or null property is written as DBNull, which stores NULL. A partly
		        // filled entity therefore clears every column it leaves empty, so callers should
		        // load the full row, change it, and pass it back.
		        if (!String.IsNullOrEmpty(entity.BBXMBM))
		        {
		            commandText += "[BBXMBM] = @BBXMBM,";
		            param.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
		        }
		        else
		        {
		            commandText += "[BBXMBM] = @BBXMBM,";
		            param.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
		        }
		        if (!String.IsNullOrEmpty(entity.BBXMMC))
		        {
		            commandText += "[BBXMMC] = @BBXMMC,";
		            param.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
		        }
		        else
		        {
		            commandText += "[BBXMMC] = @BBXMMC,";
		            param.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
		        }
		        if (!String.IsNullOrEmpty(entity.BZ))
		        {
		            commandText += "[BZ] = @BZ,";
		            param.Add(new OleDbParameter("@BZ", entity.BZ));
		        }
		        else
		        {
		            commandText += "[BZ] = @BZ,";
		            param.Add(new OleDbParameter("@BZ", DBNull.Value));
		        }
		        if (!String.IsNullOrEmpty(entity.CZWDBH))
		        {
		            commandText += "[CZWDBH] = @CZWDBH,";
		            param.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
		        }
		        else
		        {
		            commandText += "[CZWDBH] = @CZWDBH,";
		            param.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
		        }
		        // The DBNull branch runs only when CZWDXH.ToString() gives empty text.
		        if (!String.IsNullOrEmpty(entity.CZWDXH.ToString()))
		        {
		            commandText += "[CZWDXH] = @CZWDXH,";
		            param.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
		        }
		        else
		        {
		            commandText += "[CZWDXH] = @CZWDXH,";
		            param.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
		        }
		        if (!String.IsNullOrEmpty(entity.GXR))
		        {
		            commandText += "[GXR] = @GXR,";
		            param.Add(new OleDbParameter("@GXR", entity.GXR));
		        }
		        else
		        {
		            commandText += "[GXR] = @GXR,";
		            param.Add(new OleDbParameter("@GXR", DBNull.Value));
		        }
		        if (!String.IsNullOrEmpty(entity.GXSJ))
		        {
		            commandText += "[GXSJ] = @GXSJ,";
		            param.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
		        }
		        else
		        {
		            commandText += "[GXSJ] = @GXSJ,";
		            param.Add(new OleDbParameter("@GXSJ", DBNull.Value));
		        }
		        if (!String.IsNullOrEmpty(entity.HC))
		        {
		            commandText += "[HC] = @HC,";
		            param.Add(new OleDbParameter("@HC", entity.HC));
		        }
		        else
		        {
		            commandText += "[HC] = @HC,";
		            param.Add(new OleDbParameter("@HC", DBNull.Value));
		        }
		        if (!String.IsNullOrEmpty(entity.HJ))
		        {
		            commandText += "[HJ] = @HJ,";
		            param.Add(new OleDbParameter("@HJ", entity.HJ));
		        }
		        else
		        {
		            commandText += "[HJ] = @HJ,";
		            param.Add(new OleDbParameter("@HJ", DBNull.Value));
		        }
		        if (!String.IsNullOrEmpty(entity.JNFGLJY))
		        {
		            commandText += "[JNFGLJY] = @JNFGLJY,";
		            param.Add(new OleDbParameter("@JNFGLJY", entity.JNFGLJY));
		        }
		        else
		        {
		            commandText += "[JNFGLJY] = @JNFGLJY,";
		            param.Add(new OleDbParameter("@JNFGLJY", DBNull.Value));
		        }
		        if (!String.IsNullOrEmpty(entity.JNGLJY))
		        {
		            commandText += "[JNGLJY] = @JNGLJY,";
		            param.Add(new OleDbParameter("@JNGLJY", entity.JNGLJY));
		        }
		        else
		        {
		            commandText += "[JNGLJY] = @JNGLJY,";
		            param.Add(new OleDbParameter("@JNGLJY", DBNull.Value));
		        }
		        if (!String.IsNullOrEmpty(entity.JWFGLJY))
		        {
		            commandText += "[JWFGLJY] = @JWFGLJY,";
		            param.Add(new OleDbParameter("@JWFGLJY", entity.JWFGLJY));
		        }
		        else
		        {
		            commandText += "[JWFGLJY] = @JWFGLJY,";
		            param.Add(new OleDbParameter("@JWFGLJY", DBNull.Value));
		        }
		        if (!String.IsNullOrEmpty(entity.JWGLJY))
		        {
		            commandText += "[JWGLJY] = @JWGLJY,";
		            param.Add(new OleDbParameter("@JWGLJY", entity.JWGLJY));
		        }
		        else
		        {
		            commandText += "[JWGLJY] = @JWGLJY,";
		            param.Add(new OleDbParameter("@JWGLJY", DBNull.Value));
		        }
		        if (!String.IsNullOrEmpty(entity.XM))
		        {
		            commandText += "[XM] = @XM,";
		            param.Add(new OleDbParameter("@XM", entity.XM));
		        }
		        else
		        {
		            commandText += "[XM] = @XM,";
		            param.Add(new OleDbParameter("@XM", DBNull.Value));
		        }
                if (!String.IsNullOrEmpty(entity.HFSM))
                {
                    commandText += "[HFSM] = @HFSM,";
                    param.Add(new OleDbParameter("@HFSM", entity.HFSM));
                }
                else
                {
                    commandText += "[HFSM] = @HFSM,";
                    param.Add(new OleDbParameter("@HFSM", DBNull.Value));
                }
		        // Every branch above appends a comma, so this always trims a comma and the SET
		        // list is never empty.
		        commandText = commandText.Substring(0, commandText.Length - 1);
		        // ZJ is the row key and is never changed by this method. Its parameter is added
		        // last because its placeholder is last, which keeps the positional binding in
		        // step.
		        commandText += " where ZJ = @ZJ";
		        // The key value itself is not checked. If no row has this ZJ, the statement
		        // matches nothing and no row changes.
		        param.Add(new OleDbParameter("@ZJ", entity.ZJ));
		        return ExecuteCompilation(commandText, param, CommandType.Text);
		    }
		    catch (Exception ex)
		    {
		        throw ex;
		    }
		}

		/// <summary>
		/// 根据GUID删除
		/// </summary>
		/// <param name="deleteGUID"></param>
		/// <returns></returns>
		public int DeleteUC_SB_GN2016_CWZKGB(string deleteGUID)
		{
		    try
		    {
		        // Deletes the row or rows whose key column ZJ equals deleteGUID. The parameter
		        // name differs from the query method's, but only its position matters to OleDb.
		        string commandText = "delete from [UC_SB_GN2016_CWZKGB] where [ZJ] = @DeleteGUID";
		        List<OleDbParameter> param = new List<OleDbParameter>();
		        param.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
		        // Returns ExecuteCompilation's result as is. A value matching no row deletes
		        // nothing.
		        return ExecuteCompilation(commandText, param, CommandType.Text);
		    }
		    catch (Exception ex)
		    {
		        throw ex;
		    }
		}

        /// <summary>
        /// 根据CZWDBH删除
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_GN2016_CWZKGBALL(string deleteGUID)
        {
            try
            {
                // Despite the parameter name, the value is matched against CZWDBH, not ZJ, so one
                // call deletes every row that shares this CZWDBH value.
                string commandText = "delete from [UC_SB_GN2016_CWZKGB] where [CZWDBH] = @DeleteGUID";
                List<OleDbParameter> param = new List<OleDbParameter>();
                param.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // The result comes straight from ExecuteCompilation. Nothing here limits how many
                // rows the statement removes.
                return ExecuteCompilation(commandText, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}

}
