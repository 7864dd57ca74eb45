/*
 * Reads and writes rows of the [UC_SB_JRQYCWBB_YHL_ZCFZB] table over OLE DB and maps them to
 * UC_SB_JRQYCWBB_YHL_ZCFZBEntity objects. Each method builds a SQL text and an OleDbParameter
 * list, then hands both to the inherited ExecuteQuery or ExecuteCompilation. The only shared state
 * is entityMap, filled once in the constructor and passed to every query. Rows are keyed by the ZJ
 * column: the lookup, the update and one delete match it exactly, while the other delete matches
 * CZWDBH. Queries return null instead of an empty list when nothing matches, inserts and filters
 * use only fields that are set, and the update writes every non-key column, turning unset values
 * into NULL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.ClientDAL
{
	 /// <summary>
	 /// This class opens no connection itself; every statement goes to the inherited ExecuteQuery
	 /// or ExecuteCompilation, and any exception from them reaches the caller through the rethrow
	 /// in each catch block.
	 /// </summary>
	 public class UC_SB_JRQYCWBB_YHL_ZCFZBDAL : JRQYBaseDAL
     {
     /// <summary>
        /// entityMap用于数据查询时表名比数据库建表语句大小的问题
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// 构造方法，用于初始化数据库到结果集的映射
        /// </summary>       
        public UC_SB_JRQYCWBB_YHL_ZCFZBDAL()
        {
                                                
            // Each of the eleven entries pairs a column name with the identical name, one for
            // every column the builders below reference, including the key ZJ; keep this map in
            // step with those branches when a column is added.
            entityMap.Add("BBXMBM1", "BBXMBM1");
            entityMap.Add("BBXMBM2", "BBXMBM2");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("BBXMMC2", "BBXMMC2");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("NCYE1", "NCYE1");
            entityMap.Add("NCYE2", "NCYE2");
            entityMap.Add("QMYE1", "QMYE1");
            entityMap.Add("QMYE2", "QMYE2");
            entityMap.Add("ZJ", "ZJ");
                
        }
        /// <summary>
        /// 根据GUID查询UC_SB_JRQYCWBB_YHL_ZCFZB
        /// </summary>       
        /// <param name="queryGUID">GUID</param>
        /// <returns></returns>
        public UC_SB_JRQYCWBB_YHL_ZCFZBEntity QueryUC_SB_JRQYCWBB_YHL_ZCFZBByGUID(string queryGUID)
        {
            try
            {
                // ZJ is matched by equality, unlike the substring match on ZJ in the filter method
                // below.
                string sqlQuery = "select * from [UC_SB_JRQYCWBB_YHL_ZCFZB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> lstParams = new List<OleDbParameter>();
                lstParams.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // entityMap is passed so the base query can relate result columns to the entity's
                // members.
                List<UC_SB_JRQYCWBB_YHL_ZCFZBEntity> objs = ExecuteQuery<UC_SB_JRQYCWBB_YHL_ZCFZBEntity>(sqlQuery, lstParams, CommandType.Text, entityMap);
                // Only the first row is returned; if several rows share the ZJ value the rest are
                // ignored, and no matching row gives null.
                if (objs.Count > 0)
                    return objs[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex; 
            }
        }
        /// <summary>
        /// 查询UC_SB_JRQYCWBB_YHL_ZCFZB
        /// </summary>   
        /// <returns></returns>
        public List<UC_SB_JRQYCWBB_YHL_ZCFZBEntity> QueryUC_SB_JRQYCWBB_YHL_ZCFZBAll()
        {
            try
            {
                // There is no WHERE or ORDER BY, so row order is whatever the provider returns.
                string sqlQuery = "select * from [UC_SB_JRQYCWBB_YHL_ZCFZB]";                
                List<UC_SB_JRQYCWBB_YHL_ZCFZBEntity> objs = this.ExecuteQuery<UC_SB_JRQYCWBB_YHL_ZCFZBEntity>(sqlQuery, CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list, so callers must check for
                // null before iterating.
                if (objs.Count > 0)
                    return objs;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex; 
            }
        }
        /// <summary>
        /// 根据条件查找UC_SB_JRQYCWBB_YHL_ZCFZB
        /// </summary>
        /// <param name="entity">UC_SB_JRQYCWBB_YHL_ZCFZB</param>
        /// <returns></returns>
        public List<UC_SB_JRQYCWBB_YHL_ZCFZBEntity> ScreenUC_SB_JRQYCWBB_YHL_ZCFZB(UC_SB_JRQYCWBB_YHL_ZCFZBEntity entity)
        {
            // A null entity throws NullReferenceException at the first property read, since
            // nothing checks the argument.
            try
            {
                List<OleDbParameter> lstParams = new List<OleDbParameter>();
                
                // The constant condition 1=1 lets every optional filter begin with " and " without
                // tracking whether it is the first one.
                string sqlQuery = "select * from [UC_SB_JRQYCWBB_YHL_ZCFZB] where 1=1";
                // Null and empty strings both skip the filter, so an unset field means any value.
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
	            {
        		    // This is a substring match because the parameter is wrapped in '%' inside the
        		    // SQL: a BBXMBM1 of "12" matches stored "A123" as well as "12".
        		    sqlQuery += " and [BBXMBM1] like '%'+@BBXMBM1+'%'";
                    // Each parameter is added right after its placeholder. OLE DB binds
                    // text-command parameters by position, so the list must stay in placeholder
                    // order.
                    lstParams.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
	            }   
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
	            {
        		    sqlQuery += " and [BBXMBM2] like '%'+@BBXMBM2+'%'";
                    lstParams.Add(new OleDbParameter("@BBXMBM2", entity.BBXMBM2));
	            }   
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
	            {
        		    sqlQuery += " and [BBXMMC1] like '%'+@BBXMMC1+'%'";
                    lstParams.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
	            }   
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
	            {
        		    sqlQuery += " and [BBXMMC2] like '%'+@BBXMMC2+'%'";
                    lstParams.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
	            }   
                if (!string.IsNullOrEmpty(entity.CZWDBH))
	            {
        		    sqlQuery += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    lstParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
	            }   
                // CZWDXH is tested against null instead of with IsNullOrEmpty, and is matched
                // exactly with = rather than LIKE.
                if (entity.CZWDXH!=null)
                {
                    sqlQuery += " and [CZWDXH] = @CZWDXH";
                    lstParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.NCYE1))
	            {
        		    sqlQuery += " and [NCYE1] like '%'+@NCYE1+'%'";
                    lstParams.Add(new OleDbParameter("@NCYE1", entity.NCYE1));
	            }   
                if (!string.IsNullOrEmpty(entity.NCYE2))
	            {
        		    sqlQuery += " and [NCYE2] like '%'+@NCYE2+'%'";
                    lstParams.Add(new OleDbParameter("@NCYE2", entity.NCYE2));
	            }   
                if (!string.IsNullOrEmpty(entity.QMYE1))
	            {
        		    sqlQuery += " and [QMYE1] like '%'+@QMYE1+'%'";
                    lstParams.Add(new OleDbParameter("@QMYE1", entity.QMYE1));
	            }   
                if (!string.IsNullOrEmpty(entity.QMYE2))
	            {
        		    sqlQuery += " and [QMYE2] like '%'+@QMYE2+'%'";
                    lstParams.Add(new OleDbParameter("@QMYE2", entity.QMYE2));
	            }   
                // Even the key ZJ is matched by substring here, so a short ZJ value can return
                // several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
	            {
        		    sqlQuery += " and [ZJ] like '%'+@ZJ+'%'";
                    lstParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
	            }   
                 // Results are always ordered by CZWDXH. With only CZWDBH = "X1" and CZWDXH = 3
                 // set, the text ends "where 1=1 and [CZWDBH] like '%'+@CZWDBH+'%' and [CZWDXH] =
                 // @CZWDXH order by CZWDXH", with those two parameters in that order.
                 sqlQuery += " order by CZWDXH";
                List<UC_SB_JRQYCWBB_YHL_ZCFZBEntity> objs = ExecuteQuery<UC_SB_JRQYCWBB_YHL_ZCFZBEntity>(sqlQuery, lstParams, CommandType.Text, entityMap);
                // As in the all-rows query, no match gives null rather than an empty list.
                if (objs.Count > 0)
                    return objs;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex; 
            }
        }
        /// <summary>
        /// 插入UC_SB_JRQYCWBB_YHL_ZCFZB，实体中非空的属性参与插入
        /// </summary>
        /// <param name="entity">UC_SB_JRQYCWBB_YHL_ZCFZB</param>
        /// <returns></returns>
        public int InsertUC_SB_JRQYCWBB_YHL_ZCFZB(UC_SB_JRQYCWBB_YHL_ZCFZBEntity entity)
        {
            try
            {
                // The statement is built in two passes, first the column list and then the
                // placeholders. Both passes must test the same conditions in the same order, or
                // columns and values would misalign.
                string sqlInsert = "insert into [UC_SB_JRQYCWBB_YHL_ZCFZB](";
                // An empty string counts as unset, so that column is left out of the statement
                // instead of being written as an empty value.
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                    sqlInsert += "[BBXMBM1],";
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                    sqlInsert += "[BBXMBM2],";
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                    sqlInsert += "[BBXMMC1],";
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                    sqlInsert += "[BBXMMC2],";
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                    sqlInsert += "[CZWDBH],";
                if (entity.CZWDXH!=null)
                    sqlInsert += "[CZWDXH],";
                if (!string.IsNullOrEmpty(entity.NCYE1))
                    sqlInsert += "[NCYE1],";
                if (!string.IsNullOrEmpty(entity.NCYE2))
                    sqlInsert += "[NCYE2],";
                if (!string.IsNullOrEmpty(entity.QMYE1))
                    sqlInsert += "[QMYE1],";
                if (!string.IsNullOrEmpty(entity.QMYE2))
                    sqlInsert += "[QMYE2],";
                if (!string.IsNullOrEmpty(entity.ZJ))
                    sqlInsert += "[ZJ],";
                    
                // This drops the last character, which is the trailing comma when at least one
                // column was appended.
                sqlInsert = sqlInsert.Substring(0, sqlInsert.Length - 1);
                sqlInsert += ") values (";
                // Parameters are collected only in the second pass, in the same order as their
                // placeholders, which keeps positional binding aligned with the column list.
                List<OleDbParameter> lstParams = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    sqlInsert += "@BBXMBM1,";
                    lstParams.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    sqlInsert += "@BBXMBM2,";
                    lstParams.Add(new OleDbParameter("@BBXMBM2", entity.BBXMBM2));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sqlInsert += "@BBXMMC1,";
                    lstParams.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sqlInsert += "@BBXMMC2,";
                    lstParams.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlInsert += "@CZWDBH,";
                    lstParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH!=null)
                {
                    sqlInsert += "@CZWDXH,";
                    lstParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.NCYE1))
                {
                    sqlInsert += "@NCYE1,";
                    lstParams.Add(new OleDbParameter("@NCYE1", entity.NCYE1));
                }
                if (!string.IsNullOrEmpty(entity.NCYE2))
                {
                    sqlInsert += "@NCYE2,";
                    lstParams.Add(new OleDbParameter("@NCYE2", entity.NCYE2));
                }
                if (!string.IsNullOrEmpty(entity.QMYE1))
                {
                    sqlInsert += "@QMYE1,";
                    lstParams.Add(new OleDbParameter("@QMYE1", entity.QMYE1));
                }
                if (!string.IsNullOrEmpty(entity.QMYE2))
                {
                    sqlInsert += "@QMYE2,";
                    lstParams.Add(new OleDbParameter("@QMYE2", entity.QMYE2));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlInsert += "@ZJ,";
                    lstParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                    
                // This drops the trailing comma after the last placeholder. With only NCYE1 = "5"
                // and ZJ = "g1" set, the result is "insert into
                // [UC_SB_JRQYCWBB_YHL_ZCFZB]([NCYE1],[ZJ]) values (@NCYE1,@ZJ)".
                sqlInsert = sqlInsert.Substring(0, sqlInsert.Length - 1);
                sqlInsert += ")";
                // The int from ExecuteCompilation is returned unchanged.
                return ExecuteCompilation(sqlInsert, lstParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex; 
            }
        }
        /// <summary>
        /// 修改UC_SB_JRQYCWBB_YHL_ZCFZB，实体的所有属性的都会修改，为Null的则字段Null
        /// </summary>
        /// <param name="entity">UC_SB_JRQYCWBB_YHL_ZCFZB</param>
        /// <returns></returns>
        public int UpdateUC_SB_JRQYCWBB_YHL_ZCFZB(UC_SB_JRQYCWBB_YHL_ZCFZBEntity entity)
        {
            try
            {
                // Unlike the insert, the update writes every non-key column on every call, so the
                // entity must carry all current values, not only the changed ones.
                string sqlUpdate = "update [UC_SB_JRQYCWBB_YHL_ZCFZB] set ";
                List<OleDbParameter> lstParams = new List<OleDbParameter>();
                // A null or empty string is written as DBNull, so an update clears any column the
                // entity leaves empty. The placeholder text is the same in both branches; only the
                // bound value differs.
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    sqlUpdate += "[BBXMBM1] = @BBXMBM1,";
                    lstParams.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
                }
                else
                {
                    sqlUpdate += "[BBXMBM1] = @BBXMBM1,";
                    lstParams.Add(new OleDbParameter("@BBXMBM1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    sqlUpdate += "[BBXMBM2] = @BBXMBM2,";
                    lstParams.Add(new OleDbParameter("@BBXMBM2", entity.BBXMBM2));
                }
                else
                {
                    sqlUpdate += "[BBXMBM2] = @BBXMBM2,";
                    lstParams.Add(new OleDbParameter("@BBXMBM2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sqlUpdate += "[BBXMMC1] = @BBXMMC1,";
                    lstParams.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                else
                {
                    sqlUpdate += "[BBXMMC1] = @BBXMMC1,";
                    lstParams.Add(new OleDbParameter("@BBXMMC1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sqlUpdate += "[BBXMMC2] = @BBXMMC2,";
                    lstParams.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
                }
                else
                {
                    sqlUpdate += "[BBXMMC2] = @BBXMMC2,";
                    lstParams.Add(new OleDbParameter("@BBXMMC2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlUpdate += "[CZWDBH] = @CZWDBH,";
                    lstParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlUpdate += "[CZWDBH] = @CZWDBH,";
                    lstParams.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // A null CZWDXH is written as DBNull in the same way, clearing the stored value.
                if (entity.CZWDXH!=null)
                {
                    sqlUpdate += "[CZWDXH] = @CZWDXH,";
                    lstParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlUpdate += "[CZWDXH] = @CZWDXH,";
                    lstParams.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NCYE1))
                {
                    sqlUpdate += "[NCYE1] = @NCYE1,";
                    lstParams.Add(new OleDbParameter("@NCYE1", entity.NCYE1));
                }
                else
                {
                    sqlUpdate += "[NCYE1] = @NCYE1,";
                    lstParams.Add(new OleDbParameter("@NCYE1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NCYE2))
                {
                    sqlUpdate += "[NCYE2] = @NCYE2,";
                    lstParams.Add(new OleDbParameter("@NCYE2", entity.NCYE2));
                }
                else
                {
                    sqlUpdate += "[NCYE2] = @NCYE2,";
                    lstParams.Add(new OleDbParameter("@NCYE2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QMYE1))
                {
                    sqlUpdate += "[QMYE1] = @QMYE1,";
                    lstParams.Add(new OleDbParameter("@QMYE1", entity.QMYE1));
                }
                else
                {
                    sqlUpdate += "[QMYE1] = @QMYE1,";
                    lstParams.Add(new OleDbParameter("@QMYE1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QMYE2))
                {
                    sqlUpdate += "[QMYE2] = @QMYE2,";
                    lstParams.Add(new OleDbParameter("@QMYE2", entity.QMYE2));
                }
                else
                {
                    sqlUpdate += "[QMYE2] = @QMYE2,";
                    lstParams.Add(new OleDbParameter("@QMYE2", DBNull.Value));
                }
                
                // Ten assignments are always appended, so this trim always removes the comma after
                // the QMYE2 assignment.
                sqlUpdate = sqlUpdate.Substring(0, sqlUpdate.Length - 1);
                // ZJ only selects the row and is never in the SET list, so the key itself cannot
                // be changed through this method.
                sqlUpdate += " where ZJ = @ZJ";
                // The ZJ parameter is added last because its placeholder comes last in the text,
                // as positional binding requires.
                lstParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                
                // The int from ExecuteCompilation is returned unchanged.
                return ExecuteCompilation(sqlUpdate, lstParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex; 
            }
        }
        /// <summary>
        /// 根据GUID删除UC_SB_JRQYCWBB_YHL_ZCFZB
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteUC_SB_JRQYCWBB_YHL_ZCFZB(string deleteGUID)
        {
            try
            {
                // ZJ is matched exactly here, so only rows whose key equals deleteGUID are
                // removed.
                string sqlDelete = "delete from [UC_SB_JRQYCWBB_YHL_ZCFZB] where [ZJ] = @DeleteGUID" ;
                List<OleDbParameter> lstParams = new List<OleDbParameter>();
                // The parameter name differs from the column name, but binding is positional, so
                // only the single placeholder matters.
                lstParams.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sqlDelete, lstParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex; 
            }
        }



        /// <summary>
        /// 根据CZWDBH删除UC_SB_JRQYCWBB_YHL_ZCFZB
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns></returns>
        public int DeleteUC_SB_JRQYCWBB_YHL_ZCFZBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Every row whose CZWDBH equals the argument is removed, not just one. The match
                // is exact, unlike the LIKE filter on CZWDBH in the filter method.
                string sqlDelete = "delete from [UC_SB_JRQYCWBB_YHL_ZCFZB] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> lstParams = new List<OleDbParameter>();
                lstParams.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // The int from ExecuteCompilation is returned unchanged.
                return ExecuteCompilation(sqlDelete, lstParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
     }
}
