/*
 * Stores and retrieves rows of the UC_SB_JRQYCWBB_XQYFZ_LRFPB table as
 * UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity objects, running every statement through the inherited
 * ExecuteQuery and ExecuteCompilation helpers. Each method builds the SQL text and its
 * OleDbParameter list together. Each optional column is included only when its entity value is a
 * non-empty string, or, for CZWDXH, a non-null number. Reads hand entityMap to the helper to match
 * columns with members. ZJ is the key for single-row lookup, update and delete, while CZWDBH
 * drives the bulk delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// The class keeps no state beyond entityMap, which the constructor fills and the methods only
    /// read.
    /// </summary>
    public class UC_SB_JRQYCWBB_XQYFZ_LRFPBDAL : JRQYBaseDAL
    {
        /// <summary>
        /// Maps each of the seven table columns to the entity member of the same name for use by
        /// ExecuteQuery.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Runs once per instance; a repeated key in these Add calls would throw and stop
        /// construction.
        /// </summary>
        public UC_SB_JRQYCWBB_XQYFZ_LRFPBDAL()
        {
                  entityMap.Add("BBXMBM","BBXMBM");
        		  entityMap.Add("BBXMMC","BBXMMC");
        		  entityMap.Add("BNJE","BNJE");
        		  entityMap.Add("CZWDBH","CZWDBH");
        		  entityMap.Add("CZWDXH","CZWDXH");
        		  entityMap.Add("SNJE","SNJE");
        		  entityMap.Add("ZJ","ZJ");
        		 
        }
        /// <summary>
        /// 根据GUID查询资产和负债表_所有者权益变动表_利润分配实体
        /// <param name="queryGUID">要查询的GUID</param>
        /// <returns>资产和负债表_所有者权益变动表_利润分配实体</returns>
        /// </summary>
        public UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity QueryUC_SB_JRQYCWBB_XQYFZ_LRFPBByGUID(string queryGUID)
        {
            // Exceptions from any step are rethrown to the caller.
            try
            {
                // Exact match on ZJ, with the GUID passed as a parameter.
                string commandText = "select * from [UC_SB_JRQYCWBB_XQYFZ_LRFPB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> pars = new List<OleDbParameter>();
                pars.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity> resultList = this.ExecuteQuery<UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity>(commandText,pars,System.Data.CommandType.Text,entityMap);
                // Only the first matching row is returned; no match returns null.
                if (resultList.Count > 0)
                {
                    return resultList[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询资产和负债表_所有者权益变动表_利润分配所有数据
        /// <returns>资产和负债表_所有者权益变动表_利润分配实体列表</returns>
        /// </summary>
        public List<UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity> QueryUC_SB_JRQYCWBB_XQYFZ_LRFPBAll()
        {
            try
            {
                string commandText = "select * from [UC_SB_JRQYCWBB_XQYFZ_LRFPB]";
                
                // No placeholders appear, so the parameterless ExecuteQuery overload is used.
                List<UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity> resultList = this.ExecuteQuery<UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity>(commandText, System.Data.CommandType.Text, entityMap);
                // Callers receive null, not an empty list, when the table has no rows.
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
        /// 多条件组合查询资产和负债表_所有者权益变动表_利润分配
        /// <param name="entity">实体对象</param>
        /// <returns>资产和负债表_所有者权益变动表_利润分配实体列表</returns>
        /// </summary>
        public List<UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity> ScreenUC_SB_JRQYCWBB_XQYFZ_LRFPB(UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity entity)
        {
            try
            {
                List<OleDbParameter> colpars = new List<OleDbParameter>();
                // The "1=1" base clause means every appended filter can begin with " and"; if no
                // field is set, the whole table comes back, ordered by CZWDXH.
                string commandText = "select * from [UC_SB_JRQYCWBB_XQYFZ_LRFPB] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                  // Each text filter wraps the value in wildcards, so it matches anywhere inside
                  // the column; placeholders and parameters are kept in matching order for OleDb's
                  // positional binding.
                  commandText += " and [BBXMBM] like '%'+@BBXMBM+'%'"; 
        		  colpars.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
        		}
        		if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                  commandText += " and [BBXMMC] like '%'+@BBXMMC+'%'"; 
        		  colpars.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
        		}
        		// BNJE and SNJE are strings on the entity, so they are matched as text: a filter
        		// of "100" also matches a stored "2100.50".
        		if (!string.IsNullOrEmpty(entity.BNJE))
                {
                  commandText += " and [BNJE] like '%'+@BNJE+'%'"; 
        		  colpars.Add(new OleDbParameter("@BNJE", entity.BNJE));
        		}
        		if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                  commandText += " and [CZWDBH] like '%'+@CZWDBH+'%'"; 
        		  colpars.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
        		}
        		// CZWDXH is matched exactly, and only when it has a value.
        		if (entity.CZWDXH.HasValue)
                {
                  commandText += " and [CZWDXH] = @CZWDXH"; 
        		  colpars.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
        		}
        		if (!string.IsNullOrEmpty(entity.SNJE))
                {
                  commandText += " and [SNJE] like '%'+@SNJE+'%'"; 
        		  colpars.Add(new OleDbParameter("@SNJE", entity.SNJE));
        		}
        		if (!string.IsNullOrEmpty(entity.ZJ))
                {
                  commandText += " and [ZJ] like '%'+@ZJ+'%'"; 
        		  colpars.Add(new OleDbParameter("@ZJ", entity.ZJ));
        		}
                // Sorting by CZWDXH is applied after all filters.
                commandText += " order by CZWDXH";

                List<UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity> resultList = this.ExecuteQuery<UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity>(commandText, colpars, System.Data.CommandType.Text, entityMap);
                if (resultList.Count > 0)
                {
                    return resultList;
                }
                // No matches yields null rather than an empty list.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 添加资产和负债表_所有者权益变动表_利润分配
        /// <param name="entity">资产和负债表_所有者权益变动表_利润分配实体</param>
        /// <returns>指示是否成功的整数</returns>
        /// </summary>
        public int InsertUC_SB_JRQYCWBB_XQYFZ_LRFPB(UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity entity)
        {
            try
            {
                //拼接字段
                string commandText = "insert into [UC_SB_JRQYCWBB_XQYFZ_LRFPB](";
                // Columns are appended in a fixed field order that the values pass below repeats
                // with the same tests, keeping columns, placeholders and parameters aligned one to
                // one.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += "[BBXMBM],";
                }
        		if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += "[BBXMMC],";
                }
        		if (!string.IsNullOrEmpty(entity.BNJE))
                {
                    commandText += "[BNJE],";
                }
        		if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "[CZWDBH],";
                }
        		if (entity.CZWDXH.HasValue)
                {
                    commandText += "[CZWDXH],";
                }
        		if (!string.IsNullOrEmpty(entity.SNJE))
                {
                    commandText += "[SNJE],";
                }
        		if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += "[ZJ],";
                }
                // Strips the trailing comma. For example, with BBXMMC and ZJ set, the column part
                // reads "([BBXMMC],[ZJ]" before ") values (" follows.
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += ") values (";
                List<OleDbParameter> pars = new List<OleDbParameter>();
                // These tests must mirror the column pass exactly; a mismatch would shift values
                // into the wrong columns.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                { 
        		  commandText += "@BBXMBM,";
        		  pars.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
        		}
        		if (!string.IsNullOrEmpty(entity.BBXMMC))
                { 
        		  commandText += "@BBXMMC,";
        		  pars.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
        		}
        		if (!string.IsNullOrEmpty(entity.BNJE))
                { 
        		  commandText += "@BNJE,";
        		  pars.Add(new OleDbParameter("@BNJE", entity.BNJE));
        		}
        		if (!string.IsNullOrEmpty(entity.CZWDBH))
                { 
        		  commandText += "@CZWDBH,";
        		  pars.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
        		}
        		if (entity.CZWDXH.HasValue)
                { 
        		  commandText += "@CZWDXH,";
        		  pars.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
        		}
        		if (!string.IsNullOrEmpty(entity.SNJE))
                { 
        		  commandText += "@SNJE,";
        		  pars.Add(new OleDbParameter("@SNJE", entity.SNJE));
        		}
        		if (!string.IsNullOrEmpty(entity.ZJ))
                { 
        		  commandText += "@ZJ,";
        		  pars.Add(new OleDbParameter("@ZJ", entity.ZJ));
        		}
                // After the comma is removed, the example finishes as "values (@BBXMMC,@ZJ)".
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += ")";
                // Passes back the integer from ExecuteCompilation unchanged.
                return this.ExecuteCompilation(commandText, pars, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改资产和负债表_所有者权益变动表_利润分配
        /// <param name="entity">资产和负债表_所有者权益变动表_利润分配实体</param>
        /// <returns>指示是否成功的整数</returns>
        /// </summary>
        public int UpdateUC_SB_JRQYCWBB_XQYFZ_LRFPB(UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity entity)
        {
            try
            {
                //拼接字段
                string commandText = "update [UC_SB_JRQYCWBB_XQYFZ_LRFPB] set ";
                List<OleDbParameter> pars = new List<OleDbParameter>();
                // Blank fields are skipped, so they keep their stored values; this method cannot
                // set a column to empty.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                { 
        		  commandText += "BBXMBM = @BBXMBM,";
        		  pars.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
        		}
        		if (!string.IsNullOrEmpty(entity.BBXMMC))
                { 
        		  commandText += "BBXMMC = @BBXMMC,";
        		  pars.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
        		}
        		if (!string.IsNullOrEmpty(entity.BNJE))
                { 
        		  commandText += "BNJE = @BNJE,";
        		  pars.Add(new OleDbParameter("@BNJE", entity.BNJE));
        		}
        		if (!string.IsNullOrEmpty(entity.CZWDBH))
                { 
        		  commandText += "CZWDBH = @CZWDBH,";
        		  pars.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
        		}
        		if (entity.CZWDXH.HasValue)
                { 
        		  commandText += "CZWDXH = @CZWDXH,";
        		  pars.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
        		}
        		if (!string.IsNullOrEmpty(entity.SNJE))
                { 
        		  commandText += "SNJE = @SNJE,";
        		  pars.Add(new OleDbParameter("@SNJE", entity.SNJE));
        		}
                // Drops the trailing comma before the key clause. For example, with only SNJE set,
                // this gives "update [UC_SB_JRQYCWBB_XQYFZ_LRFPB] set SNJE = @SNJE where ZJ =
                // @ZJ".
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += " where ZJ = @ZJ";
                // ZJ is not updated; it is bound last because its placeholder closes the
                // statement.
                pars.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return this.ExecuteCompilation(commandText, pars, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据GUID删除资产和负债表_所有者权益变动表_利润分配
        /// <param name="deleteGUID">要删除的GUID</param>
        /// <returns>指示是否成功的整数</returns>
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_XQYFZ_LRFPB(string deleteGUID)
        {
            try
            {
                // Deletes by exact ZJ match.
                string commandText = "delete from [UC_SB_JRQYCWBB_XQYFZ_LRFPB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> pars = new List<OleDbParameter>();
                pars.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(commandText, pars, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        
        /// <summary>
        /// 根据单位GUID删除所有关联的资产和负债表_所有者权益变动表_利润分配
        /// <param name="CZWDBH">要删除的单位编号</param>
        /// <returns>指示是否成功的整数</returns>
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_XQYFZ_LRFPBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes all rows whose CZWDBH equals the argument exactly; the filter query, by
                // contrast, matches CZWDBH by substring.
                string commandText = "delete from [UC_SB_JRQYCWBB_XQYFZ_LRFPB] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> pars = new List<OleDbParameter>();
                pars.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return this.ExecuteCompilation(commandText, pars, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
