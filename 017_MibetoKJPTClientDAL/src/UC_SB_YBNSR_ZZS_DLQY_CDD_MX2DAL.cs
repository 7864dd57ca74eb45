/*
 * Reads and writes rows of the [UC_SB_YBNSR_ZZS_DLQY_CDD_MX2] table through the query and execute
 * helpers inherited from VATBaseDAL, building each statement as SQL text with OleDb parameters.
 * Lookup, update and the first delete use the ZJ column as the row key, while a second delete
 * removes every row that shares a CZWDBH value. The screen, insert and update methods walk the
 * entity's fields in one fixed order, appending each SQL fragment and its parameter side by side
 * so the parameter list stays in step with the placeholders. Queries that find no rows return null
 * instead of an empty list, so callers must check for null. The column map filled in the
 * constructor is passed to every query call.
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
    /// Keeps no state besides the column map, so one instance can serve repeated calls, and every
    /// method builds its command and parameter list afresh.
    /// </summary>
    public class UC_SB_YBNSR_ZZS_DLQY_CDD_MX2DAL : VATBaseDAL
    {
        /// <summary>
        /// Column-to-property map handed to ExecuteQuery on every read; it is filled once in the
        /// constructor and not changed afterwards.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        
        public UC_SB_YBNSR_ZZS_DLQY_CDD_MX2DAL()
        {
            // Each key equals its value, so every column name is paired with the identically
            // spelled name; a new column must be added here as well as to the SQL builders below.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BQFSJX", "BQFSJX");
            entityMap.Add("BQSJDKJX", "BQSJDKJX");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FZCSS", "FZCSS");
            entityMap.Add("MSHWY", "MSHWY");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZR", "ZR");
            
        }
        
        /// <summary>
        /// 根据GUID查找UC_SB_YBNSR_ZZS_DLQY_CDD_MX2
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns></returns>
        public UC_SB_YBNSR_ZZS_DLQY_CDD_MX2Entity QueryUC_SB_YBNSR_ZZS_DLQY_CDD_MX2ByGUID(string queryGUID)
        {
            try
            {
                // Matches ZJ exactly, so the GUID must be passed in the same form and case as it
                // is stored.
                string queryString = "select * from [UC_SB_YBNSR_ZZS_DLQY_CDD_MX2] where [ZJ] = @QueryGUID";
				List<OleDbParameter> cmdParms = new List<OleDbParameter>();
				// OleDb text commands bind parameters by position rather than by name, which is
				// harmless here because there is only one.
				cmdParms.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> queryResult = this.ExecuteQuery<UC_SB_YBNSR_ZZS_DLQY_CDD_MX2Entity>(queryString, cmdParms, CommandType.Text, entityMap);

                // If more than one row carries the same ZJ, only the first returned row is used;
                // no rows gives null, not an exception.
                if (queryResult.Count > 0)
                {
                    return queryResult[0];
                }
                else
                {
                    return null;
                }               
            }
            catch (Exception ex) 
            { 
                throw ex; 
            }
        }

        /// <summary>
        /// 查询UC_SB_YBNSR_ZZS_DLQY_CDD_MX2列表
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> QueryUC_SB_YBNSR_ZZS_DLQY_CDD_MX2All()
        {
            try
            {
                // Unfiltered read of the whole table with no ordering clause, so row order is
                // whatever the provider returns.
                string queryString = "select * from [UC_SB_YBNSR_ZZS_DLQY_CDD_MX2]";

                List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> queryResult = this.ExecuteQuery<UC_SB_YBNSR_ZZS_DLQY_CDD_MX2Entity>(queryString, CommandType.Text, entityMap);

                // An empty table yields null rather than an empty list, the same convention as the
                // screen method.
                if (queryResult.Count > 0)
                {
                    return queryResult;
                }
                else
                {
                    return null;
                }               
            }
            catch (Exception ex) 
            { 
                throw ex; 
            }
        }

        /// <summary>
        /// 筛选UC_SB_YBNSR_ZZS_DLQY_CDD_MX2数据
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> ScreenUC_SB_YBNSR_ZZS_DLQY_CDD_MX2(UC_SB_YBNSR_ZZS_DLQY_CDD_MX2Entity entity)
        {
            try
            {
                // Parameters are added in the same order as their placeholders are appended below,
                // which matters because OleDb binds them by position.
                List<OleDbParameter> cmdParms = new List<OleDbParameter>();

                // The always-true "1=1" lets every optional condition start with " and" without
                // tracking whether it is the first.
                string queryString = "select * from [UC_SB_YBNSR_ZZS_DLQY_CDD_MX2] where 1=1";

                // A null or empty string field adds no condition, so an entity with no fields set
                // returns every row, like the unfiltered read.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Substring match: a BBXMBM filter of "01" adds "[BBXMBM] like
                    // '%'+@BBXMBM+'%'" and matches stored values such as "0101" or "A01".
                    queryString += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    cmdParms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    queryString += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    cmdParms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.BQFSJX))
                {
                    queryString += " and [BQFSJX] like '%'+@BQFSJX+'%'";
                    cmdParms.Add(new OleDbParameter("@BQFSJX", entity.BQFSJX));
                }

                if (!string.IsNullOrEmpty(entity.BQSJDKJX))
                {
                    queryString += " and [BQSJDKJX] like '%'+@BQSJDKJX+'%'";
                    cmdParms.Add(new OleDbParameter("@BQSJDKJX", entity.BQSJDKJX));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryString += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    cmdParms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                // CZWDXH is only checked for null and compared with "=", so unlike the text fields
                // it must match exactly, and any non-null value becomes a filter.
                if (entity.CZWDXH != null)
                {
                    queryString += " and [CZWDXH] = @CZWDXH";
                    cmdParms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.FZCSS))
                {
                    queryString += " and [FZCSS] like '%'+@FZCSS+'%'";
                    cmdParms.Add(new OleDbParameter("@FZCSS", entity.FZCSS));
                }

                if (!string.IsNullOrEmpty(entity.MSHWY))
                {
                    queryString += " and [MSHWY] like '%'+@MSHWY+'%'";
                    cmdParms.Add(new OleDbParameter("@MSHWY", entity.MSHWY));
                }

                // ZJ is matched with like here, not "=", so a partial key can return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    queryString += " and [ZJ] like '%'+@ZJ+'%'";
                    cmdParms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.ZR))
                {
                    queryString += " and [ZR] like '%'+@ZR+'%'";
                    cmdParms.Add(new OleDbParameter("@ZR", entity.ZR));
                }

                List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> queryResult = this.ExecuteQuery<UC_SB_YBNSR_ZZS_DLQY_CDD_MX2Entity>(queryString, cmdParms, CommandType.Text, entityMap);

                // No matching rows gives null, so callers cannot tell "no match" from "empty
                // table" by the return value alone.
                if (queryResult.Count > 0)
                {
                    return queryResult;
                }
                else
                {
                    return null;
                }        
            }
            catch (Exception ex) 
            { 
                throw ex; 
            }
        }

        /// <summary>
        /// 新增UC_SB_YBNSR_ZZS_DLQY_CDD_MX2表数据
        /// </summary>
        /// <param name="entity">新增的数据实体</param>
        /// <returns></returns>
        public int InsertUC_SB_YBNSR_ZZS_DLQY_CDD_MX2(UC_SB_YBNSR_ZZS_DLQY_CDD_MX2Entity entity)
        {
            try
            {
                // Columns and values are built in two passes over the same conditions; both passes
                // must test each field the same way, or the column list and value list fall out of
                // step.
                string sqlCmd = "insert into [UC_SB_YBNSR_ZZS_DLQY_CDD_MX2](";

                // A field that is null or empty is left out of the insert entirely, so that column
                // receives whatever the table supplies for omitted columns.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlCmd += "[BBXMBM],";
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlCmd += "[BBXMMC],";
                }

                if (!string.IsNullOrEmpty(entity.BQFSJX))
                {
                    sqlCmd += "[BQFSJX],";
                }

                if (!string.IsNullOrEmpty(entity.BQSJDKJX))
                {
                    sqlCmd += "[BQSJDKJX],";
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlCmd += "[CZWDBH],";
                }

                // CZWDXH is included whenever it is not null, with no emptiness check like the
                // string fields get.
                if (entity.CZWDXH != null)
                {
                    sqlCmd += "[CZWDXH],";
                }

                if (!string.IsNullOrEmpty(entity.FZCSS))
                {
                    sqlCmd += "[FZCSS],";
                }

                if (!string.IsNullOrEmpty(entity.MSHWY))
                {
                    sqlCmd += "[MSHWY],";
                }

                // ZJ is only inserted when the entity carries a value; this method does not
                // generate one, so the caller supplies the key.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlCmd += "[ZJ],";
                }

                if (!string.IsNullOrEmpty(entity.ZR))
                {
                    sqlCmd += "[ZR],";
                }

                // Each included column left a trailing comma; this removes the last one, so
                // "[BBXMBM],[ZJ]," becomes "[BBXMBM],[ZJ]" before ") values (" is added.
                sqlCmd = sqlCmd.Substring(0, sqlCmd.Length - 1);
                sqlCmd += ") values (";
                // Parameters are collected only in this second pass, in the same order as the
                // column list, since OleDb binds them by position.
                List<OleDbParameter> cmdParms = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlCmd += "@BBXMBM,";
                    cmdParms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlCmd += "@BBXMMC,";
                    cmdParms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.BQFSJX))
                {
                    sqlCmd += "@BQFSJX,";
                    cmdParms.Add(new OleDbParameter("@BQFSJX", entity.BQFSJX));
                }

                if (!string.IsNullOrEmpty(entity.BQSJDKJX))
                {
                    sqlCmd += "@BQSJDKJX,";
                    cmdParms.Add(new OleDbParameter("@BQSJDKJX", entity.BQSJDKJX));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlCmd += "@CZWDBH,";
                    cmdParms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH != null)
                {
                    sqlCmd += "@CZWDXH,";
                    cmdParms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.FZCSS))
                {
                    sqlCmd += "@FZCSS,";
                    cmdParms.Add(new OleDbParameter("@FZCSS", entity.FZCSS));
                }

                if (!string.IsNullOrEmpty(entity.MSHWY))
                {
                    sqlCmd += "@MSHWY,";
                    cmdParms.Add(new OleDbParameter("@MSHWY", entity.MSHWY));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlCmd += "@ZJ,";
                    cmdParms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.ZR))
                {
                    sqlCmd += "@ZR,";
                    cmdParms.Add(new OleDbParameter("@ZR", entity.ZR));
                }

                // Drops the trailing comma after the last placeholder, mirroring the column-list
                // trim above.
                sqlCmd = sqlCmd.Substring(0, sqlCmd.Length - 1);
                sqlCmd += ")";

                // The result is whatever the base class's ExecuteCompilation returns for this
                // insert.
                return ExecuteCompilation(sqlCmd, cmdParms, CommandType.Text);
            }
            catch (Exception ex) 
            { 
                throw ex; 
            }

        }

        /// <summary>
        /// 更新UC_SB_YBNSR_ZZS_DLQY_CDD_MX2数据
        /// </summary>
        /// <param name="entity">更新的数据</param>
        /// <returns></returns>
        public int UpdateUC_SB_YBNSR_ZZS_DLQY_CDD_MX2(UC_SB_YBNSR_ZZS_DLQY_CDD_MX2Entity entity)
        {
            try
            {
                // Unlike insert, update writes every non-key column on each call, so it replaces
                // the whole row rather than patching the fields that are set.
                string sqlCmd = "update [UC_SB_YBNSR_ZZS_DLQY_CDD_MX2] set ";
                List<OleDbParameter> cmdParms = new List<OleDbParameter>();

                // Both branches emit the same SET fragment; only the bound value differs, so a
                // null or empty field overwrites the stored value with a database NULL.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlCmd += "[BBXMBM] = @BBXMBM,";
                    cmdParms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sqlCmd += "[BBXMBM] = @BBXMBM,";
                    cmdParms.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlCmd += "[BBXMMC] = @BBXMMC,";
                    cmdParms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sqlCmd += "[BBXMMC] = @BBXMMC,";
                    cmdParms.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BQFSJX))
                {
                    sqlCmd += "[BQFSJX] = @BQFSJX,";
                    cmdParms.Add(new OleDbParameter("@BQFSJX", entity.BQFSJX));
                }
                else
                {
                    sqlCmd += "[BQFSJX] = @BQFSJX,";
                    cmdParms.Add(new OleDbParameter("@BQFSJX", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BQSJDKJX))
                {
                    sqlCmd += "[BQSJDKJX] = @BQSJDKJX,";
                    cmdParms.Add(new OleDbParameter("@BQSJDKJX", entity.BQSJDKJX));
                }
                else
                {
                    sqlCmd += "[BQSJDKJX] = @BQSJDKJX,";
                    cmdParms.Add(new OleDbParameter("@BQSJDKJX", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlCmd += "[CZWDBH] = @CZWDBH,";
                    cmdParms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlCmd += "[CZWDBH] = @CZWDBH,";
                    cmdParms.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }

                // A null CZWDXH is written as DBNull; any other value, with no emptiness check, is
                // written as given.
                if (entity.CZWDXH != null)
                {
                    sqlCmd += "[CZWDXH] = @CZWDXH,";
                    cmdParms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlCmd += "[CZWDXH] = @CZWDXH,";
                    cmdParms.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.FZCSS))
                {
                    sqlCmd += "[FZCSS] = @FZCSS,";
                    cmdParms.Add(new OleDbParameter("@FZCSS", entity.FZCSS));
                }
                else
                {
                    sqlCmd += "[FZCSS] = @FZCSS,";
                    cmdParms.Add(new OleDbParameter("@FZCSS", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.MSHWY))
                {
                    sqlCmd += "[MSHWY] = @MSHWY,";
                    cmdParms.Add(new OleDbParameter("@MSHWY", entity.MSHWY));
                }
                else
                {
                    sqlCmd += "[MSHWY] = @MSHWY,";
                    cmdParms.Add(new OleDbParameter("@MSHWY", DBNull.Value));
                }

                // ZJ is skipped in the SET list because it is the key used in the WHERE clause
                // below.
                if (!string.IsNullOrEmpty(entity.ZR))
                {
                    sqlCmd += "[ZR] = @ZR,";
                    cmdParms.Add(new OleDbParameter("@ZR", entity.ZR));
                }
                else
                {
                    sqlCmd += "[ZR] = @ZR,";
                    cmdParms.Add(new OleDbParameter("@ZR", DBNull.Value));
                }

                // Removes the comma left by the last SET fragment, "[ZR] = @ZR," becoming "[ZR] =
                // @ZR", before the WHERE clause.
                sqlCmd = sqlCmd.Substring(0, sqlCmd.Length - 1);

                // The key parameter is added last because its placeholder is the last one in the
                // statement, keeping positional binding aligned.
                sqlCmd += " where ZJ = @ZJ";
                // If ZJ is null or matches no row, nothing is updated, and the outcome shows only
                // in ExecuteCompilation's return value.
                cmdParms.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return ExecuteCompilation(sqlCmd, cmdParms, CommandType.Text);
            }
            catch (Exception ex) 
            { 
                throw ex; 
            }
        }

        /// <summary>
        /// 根据GUID主键删除UC_SB_YBNSR_ZZS_DLQY_CDD_MX2数据
        /// </summary>
        /// <param name="deleteGUID">删除数据的GUID</param>
        /// <returns></returns>
        public int DeleteUC_SB_YBNSR_ZZS_DLQY_CDD_MX2(string deleteGUID)
        {
            try
            {
                // Exact match on the ZJ key, so at most the rows carrying that exact key are
                // removed.
                string deleteString = "delete from [UC_SB_YBNSR_ZZS_DLQY_CDD_MX2] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> cmdParms = new List<OleDbParameter>();
				cmdParms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(deleteString, cmdParms, CommandType.Text);
            }
            catch (Exception ex) 
            { 
                throw ex; 
            }
        }

        /// <summary>
        /// 根据CZWDBH外键删除UC_SB_YBNSR_ZZS_DLQY_CDD_MX2数据
        /// </summary>
        /// <param name="CZWDBH">删除数据的CZWDBH</param>
        /// <returns></returns>
        public int DeleteUC_SB_YBNSR_ZZS_DLQY_CDD_MX2CZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the argument exactly, which can be many
                // rows, unlike the key-based delete above.
                string deleteString = "delete from [UC_SB_YBNSR_ZZS_DLQY_CDD_MX2] where [CZWDBH] = @CZWDBH";
				List<OleDbParameter> cmdParms = new List<OleDbParameter>();
				// The parameter is named after the column, but as with the other OleDb commands
				// here it is bound by position.
				cmdParms.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                return ExecuteCompilation(deleteString, cmdParms, CommandType.Text);
            }
            catch (Exception ex) 
            { 
                throw ex; 
            }
        }
    }
}
