/*
 * Reads and writes rows of the SB_JRQYCWBB_YBQY_LRB table through OleDb, using SQL with positional
 * "?" placeholders and the query and execute helpers inherited from BaseDAL. Each method builds
 * its command text and a parameter list side by side, so the order in which parameters are added
 * must match the order of the placeholders. Reads pass the shared entityMap to ExecuteQuery and
 * give back null instead of an empty list when no row matches. Insert and filter include only the
 * fields that are set, while update writes every non-key column and addresses the row by ZJ.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using System.Collections.Generic;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    ///SB_JRQYCWBB_YBQY_LRBDAL集合操作数据访问类
    /// </summary>
	public class SB_JRQYCWBB_YBQY_LRBDAL : BaseDAL
    {
        /// <summary>
        /// Column-to-property name pairs handed to every ExecuteQuery call; each of the seven table
        /// columns is paired with a property of the same name, so a new column needs an entry here
        /// as well as in the SQL builders.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

	    #region 构造方法
	    public SB_JRQYCWBB_YBQY_LRBDAL()
        {	
            entityMap.Add("ZJ", "ZJ");		
            entityMap.Add("CZWDBH", "CZWDBH");		
            entityMap.Add("CZWDXH", "CZWDXH");		
            entityMap.Add("BBXMBM", "BBXMBM");		
            entityMap.Add("BBXMMC", "BBXMMC");		
            entityMap.Add("BQJE", "BQJE");		
            entityMap.Add("SQJE", "SQJE");		
		}
		#endregion
        #region 获取单表实体信息查询
                
        /// <summary>
        /// 获取单表实体信息查询
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
		public SB_JRQYCWBB_YBQY_LRBEntity QuerySB_JRQYCWBB_YBQY_LRBByGUID(string queryGUID)
        {
		    try
            {
                // ZJ is the key column; all lookups, updates and single-row deletes match on it.
                string commandText = "select * from SB_JRQYCWBB_YBQY_LRB where ZJ = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
			    // OleDb binds "?" placeholders by position, not by name, so "QueryGUID" here is
			    // only a label.
			    parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
			
                List<Mibeto.KJPT.Entity.SB_JRQYCWBB_YBQY_LRBEntity> SB_JRQYCWBB_YBQY_LRBList = ExecuteQuery<SB_JRQYCWBB_YBQY_LRBEntity>(commandText, parameters, System.Data.CommandType.Text, entityMap);
                // If several rows share the same ZJ, only the first one returned is used.
                if (SB_JRQYCWBB_YBQY_LRBList.Count > 0)
                {
                    return SB_JRQYCWBB_YBQY_LRBList[0];
                }
                return null;
            }
			catch (Exception ex)
			{
                throw ex;
			}
        }
        #endregion
        #region 查询所有的SB_JRQYCWBB_YBQY_LRB

        /// <summary>
        /// 查询所有的SB_JRQYCWBB_YBQY_LRB
        /// </summary>
        /// <returns></returns>
        public List<SB_JRQYCWBB_YBQY_LRBEntity> QuerySB_JRQYCWBB_YBQY_LRBAll()
        {
            try
            {
                string commandText = "select * from SB_JRQYCWBB_YBQY_LRB";
                List<Mibeto.KJPT.Entity.SB_JRQYCWBB_YBQY_LRBEntity> SB_JRQYCWBB_YBQY_LRBList = ExecuteQuery<SB_JRQYCWBB_YBQY_LRBEntity>(commandText, CommandType.Text, entityMap);
                // No rows gives null rather than an empty list, so callers must check for null
                // before iterating.
                if (SB_JRQYCWBB_YBQY_LRBList.Count > 0)
                {
                    return SB_JRQYCWBB_YBQY_LRBList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
                
        #region 获取多表实体信息查询

        /// <summary>
        /// 获取多表实体信息查询
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
		public List<SB_JRQYCWBB_YBQY_LRBEntity> ScreenSB_JRQYCWBB_YBQY_LRB(SB_JRQYCWBB_YBQY_LRBEntity entity)
		{
		    try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
				// "where 1=1" lets every optional filter below start with " and" whatever filters
				// come before it.
				string commandText = "select * from SB_JRQYCWBB_YBQY_LRB where 1=1";
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					commandText += " and ZJ  = ? ";
					parameters.Add(new OleDbParameter("ZJ",entity.ZJ));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					commandText += " and CZWDBH  = ? ";
					parameters.Add(new OleDbParameter("CZWDBH",entity.CZWDBH));
				}
				// Here and for BQJE and SQJE the check is against null only, so a zero value is
				// still used as a filter.
				if (entity.CZWDXH != null)
				{
					commandText += " and CZWDXH = ?";
					parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					// The bound value is wrapped in '%' by concatenation in SQL, so BBXMBM matches
					// any column value that contains it.
					commandText += " and BBXMBM like '%'||?||'%'";
					parameters.Add(new OleDbParameter("BBXMBM",entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					commandText += " and BBXMMC like '%'||?||'%'";
					parameters.Add(new OleDbParameter("BBXMMC",entity.BBXMMC));
				}
				if (entity.BQJE != null)
				{
					commandText += " and BQJE = ?";
					parameters.Add(new OleDbParameter("BQJE", entity.BQJE));
				}
				if (entity.SQJE != null)
				{
					commandText += " and SQJE = ?";
					parameters.Add(new OleDbParameter("SQJE", entity.SQJE));
				}
                // Example: with CZWDBH "A" and BBXMMC "x" set, the text becomes "... where 1=1 and
                // CZWDBH  = ? and BBXMMC like '%'||?||'%' order by CZWDXH" and the parameters are
                // [A, x].
                commandText += " order by CZWDXH";
                    // An entity with no fields set adds no filters, so every row is returned,
                    // ordered by CZWDXH.
                    List<Mibeto.KJPT.Entity.SB_JRQYCWBB_YBQY_LRBEntity> SB_JRQYCWBB_YBQY_LRBList = ExecuteQuery<SB_JRQYCWBB_YBQY_LRBEntity>(commandText, parameters, System.Data.CommandType.Text, entityMap);
                if (SB_JRQYCWBB_YBQY_LRBList.Count > 0)
                {
                    return SB_JRQYCWBB_YBQY_LRBList;
                }
                return null;
			}
			catch (Exception ex)
			{
                throw ex;
			}
		}
        #endregion
      
                
        #region 插入SB_JRQYCWBB_YBQY_LRB

        /// <summary>
        /// 插入SB_JRQYCWBB_YBQY_LRB
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
		public int InsertSB_JRQYCWBB_YBQY_LRB(SB_JRQYCWBB_YBQY_LRBEntity entity)
        {
		    try
			{        
                string commandText = "insert into SB_JRQYCWBB_YBQY_LRB(";
			    // Only fields that are set become columns, so unset fields are left for the
			    // database to fill; the checks here must stay the same as the ones in the values
			    // section below.
			    if (!string.IsNullOrEmpty(entity.ZJ))
				{
					commandText += "ZJ,";
				}
			    if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					commandText += "CZWDBH,";
				}
			    if (entity.CZWDXH != null)
				{
					commandText += "CZWDXH,";
				}
			    if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					commandText += "BBXMBM,";
				}
			    if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					commandText += "BBXMMC,";
				}
			    if (entity.BQJE != null)
				{
					commandText += "BQJE,";
				}
			    if (entity.SQJE != null)
				{
					commandText += "SQJE,";
				}
                // Drops the trailing comma left by the last column that was added.
                commandText = commandText.Substring(0,commandText.Length-1);
                // Example: with only ZJ and BQJE set, the text so far is "insert into
                // SB_JRQYCWBB_YBQY_LRB(ZJ,BQJE" and it ends as "... values (?,?)" with parameters
                // [ZJ, BQJE].
                commandText += ") values (";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
			    // Placeholders and parameters are added in the same field order as the column
			    // list, because OleDb binds them by position.
			    if (!string.IsNullOrEmpty(entity.ZJ))
				{
					commandText += "?,";
					parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
				}
			    if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					commandText += "?,";
					parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
				}
			    if (entity.CZWDXH != null)
				{
					commandText += "?,";
					parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
				}
			    if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					commandText += "?,";
					parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
				}
			    if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					commandText += "?,";
					parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
				}
			    if (entity.BQJE != null)
				{
					commandText += "?,";
					parameters.Add(new OleDbParameter("BQJE", entity.BQJE));
				}
			    if (entity.SQJE != null)
				{
					commandText += "?,";
					parameters.Add(new OleDbParameter("SQJE", entity.SQJE));
				}
                // Removes the trailing comma after the last "?" before closing the values list.
                commandText = commandText.Substring(0,commandText.Length-1);
                commandText += ")";
                // Returns whatever ExecuteCompilation returns for the statement.
                return ExecuteCompilation(commandText, parameters, System.Data.CommandType.Text);
			}
			catch (Exception ex)
			{
                throw ex;
			}
        }
        #endregion
        #region 修改SB_JRQYCWBB_YBQY_LRB

        /// <summary>
        /// 修改SB_JRQYCWBB_YBQY_LRB
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
		public int UpdateSB_JRQYCWBB_YBQY_LRB(SB_JRQYCWBB_YBQY_LRBEntity entity)
        {
		    try
			{
                string commandText = "update SB_JRQYCWBB_YBQY_LRB set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
				// Every non-key column is always written: a null or empty value becomes DBNull, so
				// fields left unset on the entity clear the stored values instead of keeping them.
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					commandText += "CZWDBH = ?,";
					parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
				}
				else
				{
					// An empty string is stored as NULL here, not as an empty string.
					commandText += "CZWDBH = ?,";
					parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
				}
				if (entity.CZWDXH != null)
				{
					commandText += "CZWDXH = ?,";
					parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
				}
				else
				{
					commandText += "CZWDXH = ?,";
					parameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					commandText += "BBXMBM = ?,";
					parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
				}
				else
				{
					commandText += "BBXMBM = ?,";
					parameters.Add(new OleDbParameter("BBXMBM", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					commandText += "BBXMMC = ?,";
					parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
				}
				else
				{
					commandText += "BBXMMC = ?,";
					parameters.Add(new OleDbParameter("BBXMMC", DBNull.Value));
				}
				if (entity.BQJE != null)
				{
					commandText += "BQJE = ?,";
					parameters.Add(new OleDbParameter("BQJE", entity.BQJE));
				}
				else
				{
					commandText += "BQJE = ?,";
					parameters.Add(new OleDbParameter("BQJE", DBNull.Value));
				}
				if (entity.SQJE != null)
				{
					commandText += "SQJE = ?,";
					parameters.Add(new OleDbParameter("SQJE", entity.SQJE));
				}
				else
				{
					commandText += "SQJE = ?,";
					parameters.Add(new OleDbParameter("SQJE", DBNull.Value));
				}
                // Removes the comma after SQJE, which is always the last column added.
                commandText = commandText.Substring(0,commandText.Length-1);
                // ZJ is not in the set list, so the key itself is never changed by this method.
                commandText += " where ZJ = ?";
                // The key parameter has to be added last because its "?" comes after all the set
                // placeholders.
                parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                return ExecuteCompilation(commandText, parameters, System.Data.CommandType.Text);
			}
			catch (Exception ex)
			{
                throw ex;
			}
        }
        #endregion
        #region 删除SB_JRQYCWBB_YBQY_LRB
               
        /// <summary>
        /// 删除SB_JRQYCWBB_YBQY_LRB
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
		public int DeleteSB_JRQYCWBB_YBQY_LRB(string deleteGUID)
        {
		    try
            {
                // Removes at most the rows whose ZJ equals the given value.
                string commandText = "delete from SB_JRQYCWBB_YBQY_LRB where ZJ = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
			    parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(commandText, parameters, System.Data.CommandType.Text);
			}
			catch (Exception ex)
			{
                throw ex;
			}
        }

        /// <summary>
        /// 删除SB_JRQYCWBB_YBQY_LRB
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteSB_JRQYCWBB_YBQY_LRBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the argument, which can be several rows,
                // unlike the delete by ZJ.
                string commandText = "delete from SB_JRQYCWBB_YBQY_LRB where CZWDBH = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return ExecuteCompilation(commandText, parameters, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
      
	}
}
