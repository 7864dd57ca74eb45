/*
 * Reads and writes rows of the [UC_SB_JRQYCWBB_CWBB2005_ZCFZB] table through OleDb by turning an
 * entity into SQL text plus an ordered OleDbParameter list, then passing both to the inherited
 * ExecuteQuery or ExecuteCompilation. Each method adds a placeholder and its parameter in the same
 * step, or in two passes with identical conditions, so the two stay in the same order. ZJ is the
 * row key for lookup, update and single delete, and CZWDBH selects rows for bulk delete. Read
 * methods pass entityMap so rows come back as entities, and they return null instead of an empty
 * list when nothing matches. Unset fields (null, or empty for text) are left out of filters,
 * inserts and updates.
 */
namespace Mibeto.KJPT.ClientDAL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using Mibeto.KJPT.ClientEntity;
    
    
    /// <summary>
    /// Has no instance state other than entityMap; ExecuteQuery and ExecuteCompilation are not
    /// defined here and come through JRQYBaseDAL.
    /// </summary>
    public class UC_SB_JRQYCWBB_CWBB2005_ZCFZBDAL : JRQYBaseDAL
    {
        
        /// <summary>
        /// Pairs each entity property name with its column name for ExecuteQuery. Every entry here
        /// maps a name to itself. It is filled once in the constructor and only read afterwards.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> entityMap = new System.Collections.Generic.Dictionary<string, string>();
        
        public UC_SB_JRQYCWBB_CWBB2005_ZCFZBDAL()
        {
            // Mapping field and Database columns
            entityMap.Add("BBXMBM1", "BBXMBM1");
            entityMap.Add("BBXMBM2", "BBXMBM2");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("BBXMMC2", "BBXMMC2");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("NCS1", "NCS1");
            entityMap.Add("NCS2", "NCS2");
            entityMap.Add("NMS1", "NMS1");
            entityMap.Add("NMS2", "NMS2");
            // Dictionary.Add throws ArgumentException on a repeated key, so listing a column twice
            // here makes the constructor itself fail.
            entityMap.Add("ZJ", "ZJ");
        }
        
        /// <summary>
        /// query Entity by GUID
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>Entity</returns>
        public UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity QueryUC_SB_JRQYCWBB_CWBB2005_ZCFZBByGUID(string queryGUID)
        {
            try
            {
                // Create a sqlText for query.
                string sqlText = "select * from [UC_SB_JRQYCWBB_CWBB2005_ZCFZB] where [ZJ] = @QueryGUID";
                
                // Create a paras for query.
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // The .NET OleDb provider binds text-command parameters by position, not by name,
                // so this single parameter only has to be first; the @QueryGUID name does not
                // drive the binding.
                paras.Add(new OleDbParameter("@QueryGUID", queryGUID));
                
                // Execute a query.
                List<UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity> queryResult = this.ExecuteQuery<UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity>(sqlText, paras, CommandType.Text, this.entityMap);
                
                // if query data's count greater than 0, return it.
                if ((queryResult.Count > 0))
                {
                    // If more than one row shares the same ZJ, only the first row returned is used
                    // and the rest are dropped.
                    return queryResult[0];
                }
                else
                {
                    // When no row matches, the result is null, so callers must check for null
                    // before reading the entity.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or running the query goes to the caller; nothing is
                // handled or retried here.
                throw ex;
            }
        }
        
        /// <summary>
        /// query all data in UC_SB_JRQYCWBB_CWBB2005_ZCFZB
        /// </summary>
        /// <returns>List</returns>
        public List<UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity> QueryUC_SB_JRQYCWBB_CWBB2005_ZCFZBAll()
        {
            try
            {
                // sqliteText
                string sqlText = "select * from [UC_SB_JRQYCWBB_CWBB2005_ZCFZB]";
                
                // Execute a query.
                List<UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity> queryResult = this.ExecuteQuery<UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity>(sqlText, CommandType.Text, this.entityMap);
                
                // if query data's count greater than 0, return it.
                if ((queryResult.Count > 0))
                {
                    return queryResult;
                }
                else
                {
                    // An empty table yields null, not an empty list, so a caller that loops over
                    // the result must test for null first.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// screen UC_SB_JRQYCWBB_CWBB2005_ZCFZB data
        /// </summary>
        /// <param name="entity">Entity</param>
        /// <returns>List</returns>
        public List<UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity> ScreenUC_SB_JRQYCWBB_CWBB2005_ZCFZB(UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity entity)
        {
            // The base clause where 1=1 is always true, so every filter below can start with "
            // and" whether or not an earlier one was added. An entity with every field unset
            // therefore returns all rows, sorted.
            try
            {
                // Create parameters list
                List<OleDbParameter> paras = new List<OleDbParameter>();
                
                // Create sqlText
                string sqlText = "select * from [UC_SB_JRQYCWBB_CWBB2005_ZCFZB] where 1=1";
                
                // Match BBXMBM1
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    // Text fields match as substrings: the value is wrapped in % on both sides, so
                    // 12 matches 12, 312 and 1200, and a % or _ inside the value also acts as a
                    // LIKE wildcard. The clause and its parameter are added together, which keeps
                    // placeholder order equal to parameter order.
                    sqlText += " and [BBXMBM1] like '%'+@BBXMBM1+'%'";
                    paras.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
                }
                
                // Match BBXMBM2
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    sqlText += " and [BBXMBM2] like '%'+@BBXMBM2+'%'";
                    paras.Add(new OleDbParameter("@BBXMBM2", entity.BBXMBM2));
                }
                
                // Match BBXMMC1
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sqlText += " and [BBXMMC1] like '%'+@BBXMMC1+'%'";
                    paras.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                
                // Match BBXMMC2
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sqlText += " and [BBXMMC2] like '%'+@BBXMMC2+'%'";
                    paras.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
                }
                
                // Match CZWDBH
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlText += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                
                // Match CZWDXH
                if ((entity.CZWDXH != null))
                {
                    // CZWDXH is tested only for null, not emptiness, and it is compared with =
                    // instead of LIKE, so it must equal the stored value exactly.
                    sqlText += " and [CZWDXH] = @CZWDXH";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                
                // Match NCS1
                if (!string.IsNullOrEmpty(entity.NCS1))
                {
                    sqlText += " and [NCS1] like '%'+@NCS1+'%'";
                    paras.Add(new OleDbParameter("@NCS1", entity.NCS1));
                }
                
                // Match NCS2
                if (!string.IsNullOrEmpty(entity.NCS2))
                {
                    sqlText += " and [NCS2] like '%'+@NCS2+'%'";
                    paras.Add(new OleDbParameter("@NCS2", entity.NCS2));
                }
                
                // Match NMS1
                if (!string.IsNullOrEmpty(entity.NMS1))
                {
                    sqlText += " and [NMS1] like '%'+@NMS1+'%'";
                    paras.Add(new OleDbParameter("@NMS1", entity.NMS1));
                }
                
                // Match NMS2
                if (!string.IsNullOrEmpty(entity.NMS2))
                {
                    sqlText += " and [NMS2] like '%'+@NMS2+'%'";
                    paras.Add(new OleDbParameter("@NMS2", entity.NMS2));
                }
                
                // Match ZJ
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ is matched by substring here, so a partial key can return several rows,
                    // unlike the exact match in QueryUC_SB_JRQYCWBB_CWBB2005_ZCFZBByGUID.
                    sqlText += " and [ZJ] like '%'+@ZJ+'%'";
                    paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Sorting by CZWDXH is appended after all filters because it must close the
                // statement; with no direction given the order is ascending.
                sqlText += " order by CZWDXH";
                
                // Execute sql and query
                List<UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity> queryResult = this.ExecuteQuery<UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity>(sqlText, paras, CommandType.Text, this.entityMap);
                
                // if query data's count greater than 0, return it.
                if ((queryResult.Count > 0))
                {
                    return queryResult;
                }
                else
                {
                    // No matching rows give null rather than an empty list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// insert entity's value to UC_SB_JRQYCWBB_CWBB2005_ZCFZB  
        /// </summary>
        /// <param name="entity">Entity</param>
        /// <returns>int</returns>
        public int InsertUC_SB_JRQYCWBB_CWBB2005_ZCFZB(UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity entity)
        {
            try
            {
                // Create sqlText
                string sqlText = "insert into [UC_SB_JRQYCWBB_CWBB2005_ZCFZB](";
                // The column list and the values list are built in two separate passes that use
                // the same conditions in the same order. If a check changes in one pass but not
                // the other, the columns and values fall out of step. Fields left out here are not
                // named in the insert, so the database fills those columns itself.
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    sqlText = (sqlText + "[BBXMBM1],");
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    sqlText = (sqlText + "[BBXMBM2],");
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sqlText = (sqlText + "[BBXMMC1],");
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sqlText = (sqlText + "[BBXMMC2],");
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlText = (sqlText + "[CZWDBH],");
                }
                if ((entity.CZWDXH != null))
                {
                    sqlText = (sqlText + "[CZWDXH],");
                }
                if (!string.IsNullOrEmpty(entity.NCS1))
                {
                    sqlText = (sqlText + "[NCS1],");
                }
                if (!string.IsNullOrEmpty(entity.NCS2))
                {
                    sqlText = (sqlText + "[NCS2],");
                }
                if (!string.IsNullOrEmpty(entity.NMS1))
                {
                    sqlText = (sqlText + "[NMS1],");
                }
                if (!string.IsNullOrEmpty(entity.NMS2))
                {
                    sqlText = (sqlText + "[NMS2],");
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText = (sqlText + "[ZJ],");
                }
                // Drops the comma left after the last column, for example "insert into
                // [UC_SB_JRQYCWBB_CWBB2005_ZCFZB]([BBXMBM1],[ZJ]," becomes "...([BBXMBM1],[ZJ]"
                // before ") values (" is appended.
                sqlText = sqlText.Substring(0, (sqlText.Length - 1));
                sqlText = (sqlText + ") values (");
                
                // Create paras
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // This second pass adds placeholders and parameters in the same order as the
                // column list above. OleDb binds parameters by that order, so the nth value lands
                // in the nth column.
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    sqlText = (sqlText + "@BBXMBM1,");
                    paras.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    sqlText = (sqlText + "@BBXMBM2,");
                    paras.Add(new OleDbParameter("@BBXMBM2", entity.BBXMBM2));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sqlText = (sqlText + "@BBXMMC1,");
                    paras.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sqlText = (sqlText + "@BBXMMC2,");
                    paras.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlText = (sqlText + "@CZWDBH,");
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if ((entity.CZWDXH != null))
                {
                    sqlText = (sqlText + "@CZWDXH,");
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.NCS1))
                {
                    sqlText = (sqlText + "@NCS1,");
                    paras.Add(new OleDbParameter("@NCS1", entity.NCS1));
                }
                if (!string.IsNullOrEmpty(entity.NCS2))
                {
                    sqlText = (sqlText + "@NCS2,");
                    paras.Add(new OleDbParameter("@NCS2", entity.NCS2));
                }
                if (!string.IsNullOrEmpty(entity.NMS1))
                {
                    sqlText = (sqlText + "@NMS1,");
                    paras.Add(new OleDbParameter("@NMS1", entity.NMS1));
                }
                if (!string.IsNullOrEmpty(entity.NMS2))
                {
                    sqlText = (sqlText + "@NMS2,");
                    paras.Add(new OleDbParameter("@NMS2", entity.NMS2));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText = (sqlText + "@ZJ,");
                    paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the trailing comma from the values list in the same way, so
                // "@BBXMBM1,@ZJ," becomes "@BBXMBM1,@ZJ" before the closing parenthesis.
                sqlText = sqlText.Substring(0, (sqlText.Length - 1));
                sqlText = (sqlText + ")");
                
                // Execute the sql data and return data.
                return this.ExecuteCompilation(sqlText, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Exceptions from building the text or from ExecuteCompilation go to the caller.
                throw ex;
            }
        }
        
        /// <summary>
        /// update UC_SB_JRQYCWBB_CWBB2005_ZCFZB data  
        /// </summary>
        /// <param name="entity">Entity</param>
        /// <returns>int</returns>
        public int UpdateUC_SB_JRQYCWBB_CWBB2005_ZCFZB(UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity entity)
        {
            try
            {
                // Create sqlText
                string sqlText = "update [UC_SB_JRQYCWBB_CWBB2005_ZCFZB] set ";
                
                // Create paras
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // Only fields that have a value enter the set list, so null or empty fields keep
                // their stored values. A column can't be cleared through this method. ZJ is never
                // in the set list because it identifies the row.
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    sqlText = (sqlText + "BBXMBM1 = @BBXMBM1,");
                    paras.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    sqlText = (sqlText + "BBXMBM2 = @BBXMBM2,");
                    paras.Add(new OleDbParameter("@BBXMBM2", entity.BBXMBM2));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sqlText = (sqlText + "BBXMMC1 = @BBXMMC1,");
                    paras.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sqlText = (sqlText + "BBXMMC2 = @BBXMMC2,");
                    paras.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlText = (sqlText + "CZWDBH = @CZWDBH,");
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if ((entity.CZWDXH != null))
                {
                    sqlText = (sqlText + "CZWDXH = @CZWDXH,");
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.NCS1))
                {
                    sqlText = (sqlText + "NCS1 = @NCS1,");
                    paras.Add(new OleDbParameter("@NCS1", entity.NCS1));
                }
                if (!string.IsNullOrEmpty(entity.NCS2))
                {
                    sqlText = (sqlText + "NCS2 = @NCS2,");
                    paras.Add(new OleDbParameter("@NCS2", entity.NCS2));
                }
                if (!string.IsNullOrEmpty(entity.NMS1))
                {
                    sqlText = (sqlText + "NMS1 = @NMS1,");
                    paras.Add(new OleDbParameter("@NMS1", entity.NMS1));
                }
                if (!string.IsNullOrEmpty(entity.NMS2))
                {
                    sqlText = (sqlText + "NMS2 = @NMS2,");
                    paras.Add(new OleDbParameter("@NMS2", entity.NMS2));
                }
                // Strips the comma after the last assignment, for example "set BBXMBM1 =
                // @BBXMBM1,NMS2 = @NMS2," becomes "set BBXMBM1 = @BBXMBM1,NMS2 = @NMS2".
                sqlText = sqlText.Substring(0, (sqlText.Length - 1));
                sqlText = (sqlText + " where ZJ = @ZJ");
                // The ZJ parameter is added after every set parameter because its placeholder is
                // the last one in the statement, and OleDb binds by position.
                paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                
                // Execute the sql data and return data.
                return this.ExecuteCompilation(sqlText, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// delete UC_SB_JRQYCWBB_CWBB2005_ZCFZB by GUID
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>int</returns>
        public int DeleteUC_SB_JRQYCWBB_CWBB2005_ZCFZB(string deleteGUID)
        {
            try
            {
                // Create sqlText
                string sqlText = "delete from [UC_SB_JRQYCWBB_CWBB2005_ZCFZB] where [ZJ] = @DeleteGUID";
                
                // Create paras
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // Matches ZJ exactly and removes every row with that value. The int returned is
                // whatever ExecuteCompilation gives back.
                paras.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                
                // Execute the sql data and return data.
                return this.ExecuteCompilation(sqlText, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// delete UC_SB_JRQYCWBB_CWBB2005_ZCFZB by CZWDBH
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>int</returns>
        public int DeleteUC_SB_JRQYCWBB_CWBB2005_ZCFZBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Create sqlText
                string sqlText = "delete from [UC_SB_JRQYCWBB_CWBB2005_ZCFZB] where [CZWDBH] = @CZWDBH";
                
                // Create paras
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // CZWDBH is matched exactly here, unlike the substring match in
                // ScreenUC_SB_JRQYCWBB_CWBB2005_ZCFZB, and every row that shares the value is
                // deleted in one statement.
                paras.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                
                // Execute the sql data and return data.
                return this.ExecuteCompilation(sqlText, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                // A failure in the delete goes to the caller.
                throw ex;
            }
        }
    }
}
