/*
 * Reads and writes rows of the [UC_SB_JRQYCWBB_CZBZSRZCB] table the same way
 * UC_SB_JRQYCWBB_CWBB2005_ZCFZBDAL does: SQL text and an ordered OleDbParameter list are built
 * together and passed to the inherited ExecuteQuery or ExecuteCompilation. ZJ is the row key for
 * lookup, update and delete, and reads return null when no rows match. Two behaviours differ from
 * that class. Filters here use exact equality with no sort order. Updates write every non-key
 * column and store NULL for fields the entity leaves unset.
 */
namespace Mibeto.KJPT.ClientDAL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using Mibeto.KJPT.ClientEntity;
    
    
    /// <summary>
    /// ExecuteQuery and ExecuteCompilation come through BaseDAL here, not through JRQYBaseDAL as in
    /// the ZCFZB class.
    /// </summary>
    public class UC_SB_JRQYCWBB_CZBZSRZCBDAL : BaseDAL
    {
        
        /// <summary>
        /// Pairs entity property names with column names for ExecuteQuery, each mapped to itself.
        /// It is filled once in the constructor and only read by the query methods.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> entityMap = new System.Collections.Generic.Dictionary<string, string>();
        
        public UC_SB_JRQYCWBB_CZBZSRZCBDAL()
        {
            // Mapping field and Database columns
            entityMap.Add("BNS", "BNS");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("SNS", "SNS");
            entityMap.Add("XM1", "XM1");
            // A repeated key would make Dictionary.Add throw, so each column may appear only once
            // in this list.
            entityMap.Add("ZJ", "ZJ");
        }
        
        /// <summary>
        /// query Entity by GUID
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>Entity</returns>
        public UC_SB_JRQYCWBB_CZBZSRZCBEntity QueryUC_SB_JRQYCWBB_CZBZSRZCBByGUID(string queryGUID)
        {
            try
            {
                // Create a sqlText for query.
                string sqlText = "select * from [UC_SB_JRQYCWBB_CZBZSRZCB] where [ZJ] = @QueryGUID";
                
                // Create a paras for query.
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // OleDb binds this parameter by its position, which is first, not by its name.
                paras.Add(new OleDbParameter("@QueryGUID", queryGUID));
                
                // Execute a query.
                List<UC_SB_JRQYCWBB_CZBZSRZCBEntity> queryResult = this.ExecuteQuery<UC_SB_JRQYCWBB_CZBZSRZCBEntity>(sqlText, paras, CommandType.Text, this.entityMap);
                
                // if query data's count greater than 0, return it.
                if ((queryResult.Count > 0))
                {
                    // Only the first row with this ZJ is returned, and any further matches are
                    // ignored.
                    return queryResult[0];
                }
                else
                {
                    // No match gives null, so callers must check before using the entity.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// query all data in UC_SB_JRQYCWBB_CZBZSRZCB
        /// </summary>
        /// <returns>List</returns>
        public List<UC_SB_JRQYCWBB_CZBZSRZCBEntity> QueryUC_SB_JRQYCWBB_CZBZSRZCBAll()
        {
            try
            {
                // sqliteText
                string sqlText = "select * from [UC_SB_JRQYCWBB_CZBZSRZCB]";
                
                // Execute a query.
                List<UC_SB_JRQYCWBB_CZBZSRZCBEntity> queryResult = this.ExecuteQuery<UC_SB_JRQYCWBB_CZBZSRZCBEntity>(sqlText, CommandType.Text, this.entityMap);
                
                // if query data's count greater than 0, return it.
                if ((queryResult.Count > 0))
                {
                    return queryResult;
                }
                else
                {
                    // An empty table gives null instead of an empty list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// screen UC_SB_JRQYCWBB_CZBZSRZCB data
        /// </summary>
        /// <param name="entity">Entity</param>
        /// <returns>List</returns>
        public List<UC_SB_JRQYCWBB_CZBZSRZCBEntity> ScreenUC_SB_JRQYCWBB_CZBZSRZCB(UC_SB_JRQYCWBB_CZBZSRZCBEntity entity)
        {
            try
            {
                // Create parameters list
                List<OleDbParameter> paras = new List<OleDbParameter>();
                
                // Create sqlText
                string sqlText = "select * from [UC_SB_JRQYCWBB_CZBZSRZCB] where 1=1";
                
                // Match BNS
                if (!string.IsNullOrEmpty(entity.BNS))
                {
                    // Every filter in this method is an exact equality, text fields included, so a
                    // partial value matches nothing. The where 1=1 base lets each clause begin
                    // with " and", and an entity with no fields set returns all rows.
                    sqlText += " and [BNS] = @BNS";
                    paras.Add(new OleDbParameter("@BNS", entity.BNS));
                }
                
                // Match CZWDBH
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlText += " and [CZWDBH] = @CZWDBH";
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                
                // Match CZWDXH
                if ((entity.CZWDXH != null))
                {
                    // CZWDXH is checked only against null, not for emptiness as the text fields
                    // are.
                    sqlText += " and [CZWDXH] = @CZWDXH";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                
                // Match SNS
                if (!string.IsNullOrEmpty(entity.SNS))
                {
                    sqlText += " and [SNS] = @SNS";
                    paras.Add(new OleDbParameter("@SNS", entity.SNS));
                }
                
                // Match XM1
                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    sqlText += " and [XM1] = @XM1";
                    paras.Add(new OleDbParameter("@XM1", entity.XM1));
                }
                
                // Match ZJ
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText += " and [ZJ] = @ZJ";
                    paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                
                // Execute sql and query
                List<UC_SB_JRQYCWBB_CZBZSRZCBEntity> queryResult = this.ExecuteQuery<UC_SB_JRQYCWBB_CZBZSRZCBEntity>(sqlText, paras, CommandType.Text, this.entityMap);
                
                // if query data's count greater than 0, return it.
                if ((queryResult.Count > 0))
                {
                    // No order by is appended, so the database decides row order. An empty result
                    // becomes null.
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
        /// insert entity's value to UC_SB_JRQYCWBB_CZBZSRZCB  
        /// </summary>
        /// <param name="entity">Entity</param>
        /// <returns>int</returns>
        public int InsertUC_SB_JRQYCWBB_CZBZSRZCB(UC_SB_JRQYCWBB_CZBZSRZCBEntity entity)
        {
            try
            {
                // Create sqlText
                string sqlText = "insert into [UC_SB_JRQYCWBB_CZBZSRZCB](";
                // The column list and values list come from two passes with the same checks in the
                // same order. Any change to a condition has to be made in both passes, or the
                // columns and values no longer line up.
                if (!string.IsNullOrEmpty(entity.BNS))
                {
                    sqlText = (sqlText + "[BNS],");
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlText = (sqlText + "[CZWDBH],");
                }
                if ((entity.CZWDXH != null))
                {
                    sqlText = (sqlText + "[CZWDXH],");
                }
                if (!string.IsNullOrEmpty(entity.SNS))
                {
                    sqlText = (sqlText + "[SNS],");
                }
                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    sqlText = (sqlText + "[XM1],");
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText = (sqlText + "[ZJ],");
                }
                // Cuts the comma after the last column, for example "([BNS],[ZJ]," becomes
                // "([BNS],[ZJ]" before ") values (" is added.
                sqlText = sqlText.Substring(0, (sqlText.Length - 1));
                sqlText = (sqlText + ") values (");
                
                // Create paras
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // Placeholders and parameters are appended in column-list order, because OleDb
                // assigns values by position.
                if (!string.IsNullOrEmpty(entity.BNS))
                {
                    sqlText = (sqlText + "@BNS,");
                    paras.Add(new OleDbParameter("@BNS", entity.BNS));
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
                if (!string.IsNullOrEmpty(entity.SNS))
                {
                    sqlText = (sqlText + "@SNS,");
                    paras.Add(new OleDbParameter("@SNS", entity.SNS));
                }
                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    sqlText = (sqlText + "@XM1,");
                    paras.Add(new OleDbParameter("@XM1", entity.XM1));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText = (sqlText + "@ZJ,");
                    paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Cuts the last comma from the values list, so "@BNS,@ZJ," becomes "@BNS,@ZJ"
                // before the closing parenthesis.
                sqlText = sqlText.Substring(0, (sqlText.Length - 1));
                sqlText = (sqlText + ")");
                
                // Execute the sql data and return data.
                return this.ExecuteCompilation(sqlText, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Errors from the insert go to the caller.
                throw ex;
            }
        }
        
        /// <summary>
        /// update UC_SB_JRQYCWBB_CZBZSRZCB data  
        /// </summary>
        /// <param name="entity">Entity</param>
        /// <returns>int</returns>
        public int UpdateUC_SB_JRQYCWBB_CZBZSRZCB(UC_SB_JRQYCWBB_CZBZSRZCBEntity entity)
        {
            try
            {
                // Create sqlText
                string sqlText = "update [UC_SB_JRQYCWBB_CZBZSRZCB] set ";
                
                // Create paras
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // Each column is always written, and an unset field sends DBNull.Value. For
                // example, an entity with only XM1 and ZJ set sets BNS, CZWDBH, CZWDXH and SNS to
                // NULL on that row. Callers must load the full entity before changing one field.
                if (!string.IsNullOrEmpty(entity.BNS))
                {
                    sqlText = (sqlText + "[BNS] = @BNS,");
                    paras.Add(new OleDbParameter("@BNS", entity.BNS));
                }
                else
                {
                    sqlText = (sqlText + "[BNS] = @BNS,");
                    paras.Add(new OleDbParameter("@BNS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlText = (sqlText + "[CZWDBH] = @CZWDBH,");
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlText = (sqlText + "[CZWDBH] = @CZWDBH,");
                    paras.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH counts as unset only when null, and then DBNull.Value is written.
                if ((entity.CZWDXH != null))
                {
                    sqlText = (sqlText + "[CZWDXH] = @CZWDXH,");
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlText = (sqlText + "[CZWDXH] = @CZWDXH,");
                    paras.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SNS))
                {
                    sqlText = (sqlText + "[SNS] = @SNS,");
                    paras.Add(new OleDbParameter("@SNS", entity.SNS));
                }
                else
                {
                    sqlText = (sqlText + "[SNS] = @SNS,");
                    paras.Add(new OleDbParameter("@SNS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    sqlText = (sqlText + "[XM1] = @XM1,");
                    paras.Add(new OleDbParameter("@XM1", entity.XM1));
                }
                else
                {
                    sqlText = (sqlText + "[XM1] = @XM1,");
                    paras.Add(new OleDbParameter("@XM1", DBNull.Value));
                }
                // All five assignments are always appended, so the string always ends in a comma
                // here and trimming one character leaves a complete set list.
                sqlText = sqlText.Substring(0, (sqlText.Length - 1));
                sqlText = (sqlText + " where ZJ = @ZJ");
                // ZJ is bound last to match its placeholder at the end of the statement. It is
                // used only to find the row and is never changed.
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
        /// delete UC_SB_JRQYCWBB_CZBZSRZCB by GUID
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>int</returns>
        public int DeleteUC_SB_JRQYCWBB_CZBZSRZCB(string deleteGUID)
        {
            try
            {
                // Create sqlText
                string sqlText = "delete from [UC_SB_JRQYCWBB_CZBZSRZCB] where [ZJ] = @DeleteGUID";
                
                // Create paras
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // Removes every row whose ZJ equals the value. The int returned comes straight
                // from ExecuteCompilation.
                paras.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                
                // Execute the sql data and return data.
                return this.ExecuteCompilation(sqlText, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Errors from the delete go to the caller.
                throw ex;
            }
        }
    }
}
