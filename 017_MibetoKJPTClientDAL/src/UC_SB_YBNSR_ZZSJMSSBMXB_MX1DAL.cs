/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZSJMSSBMXB_MX1 table through OLE DB and maps them to
 * UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity objects. Each method builds SQL text and a list of
 * OleDbParameter values. Reads pass these to ExecuteQuery together with entityMap, and writes pass
 * them to ExecuteCompilation. ZJ is the key for the single-row lookup, update and delete, while
 * CZWDBH lets a whole group of rows be deleted at once. Insert and search use only the fields that
 * hold a value, whereas update writes every column and stores empty ones as database NULL.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Data-access class for one table, inheriting from VATBaseDAL; each public method issues one
    /// SQL statement built from an entity's fields or a key string.
    /// </summary>
    public class UC_SB_YBNSR_ZZSJMSSBMXB_MX1DAL:VATBaseDAL
    {
        /// <summary>
        /// Column-to-name pairs handed to ExecuteQuery with every read; each key equals its value,
        /// and there is one pair for each of the 13 columns named in the SQL below, so a new column
        /// needs a pair added here as well as in each method.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills the map per instance, so every DAL object carries its own copy.
        /// </summary>
        public UC_SB_YBNSR_ZZSJMSSBMXB_MX1DAL()
        {            entityMap.Add("BBXMBM","BBXMBM");entityMap.Add("BBXMMC","BBXMMC");entityMap.Add("BQFSE","BQFSE");entityMap.Add("BQSJDJSE","BQSJDJSE");entityMap.Add("BQYDJSE","BQYDJSE");entityMap.Add("CZWDBH","CZWDBH");entityMap.Add("CZWDXH","CZWDXH");entityMap.Add("JSXZDM","JSXZDM");entityMap.Add("JSXZMC","JSXZMC");entityMap.Add("LC","LC");entityMap.Add("QCYE","QCYE");entityMap.Add("QMYE","QMYE");entityMap.Add("ZJ","ZJ");
        }
        /// <summary>
        /// Looks up the row whose ZJ equals queryGUID and returns it as an entity, or null when no
        /// row matches.
        /// </summary>
        public UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity QueryUC_SB_YBNSR_ZZSJMSSBMXB_MX1ByGUID(string queryGUID)
        {
            try{
                string queryCondition = "select * from [UC_SB_YBNSR_ZZSJMSSBMXB_MX1] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The OLE DB provider binds parameters by their position in the text rather than
                // by name, so a single parameter must line up with the single placeholder.
                parms.Add(new OleDbParameter("@QueryGUID", queryGUID));List<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity> resultList = ExecuteQuery<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity>(queryCondition, parms, CommandType.Text, entityMap);
                // If several rows share the same ZJ, only the first one returned is kept, and with
                // no ORDER BY the database decides which one that is.
                if (resultList.Count > 0)
                {
                    return resultList[0];
                }
                else
                {
                    return null;
                }}
            catch(Exception ex){
                throw ex;            }
        }
        /// <summary>
        /// Returns every row of the table in database order; an empty table gives null, not an
        /// empty list, so callers must check for null before iterating.
        /// </summary>
        public List<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity> QueryUC_SB_YBNSR_ZZSJMSSBMXB_MX1All()
        {
            try{
                // No placeholders are used, so the ExecuteQuery overload without a parameter list
                // is called.
                string queryCondition = "select * from [UC_SB_YBNSR_ZZSJMSSBMXB_MX1]";List<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity> resultList = ExecuteQuery<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity>(queryCondition, CommandType.Text, entityMap);
                if (resultList.Count > 0)
                {
                    return resultList;
                }
                else
                {
                    return null;
                }}
            catch(Exception ex){
                throw ex;            }
        }
        /// <summary>
        /// Builds a search from the fields set on entity: each non-empty string field adds a
        /// substring filter, CZWDXH adds an exact match, and fields left null or empty do not
        /// restrict the result.
        /// </summary>
        public List<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity> ScreenUC_SB_YBNSR_ZZSJMSSBMXB_MX1(UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity entity)
        {
            try{
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // "where 1=1" lets every filter below begin with " and " without tracking whether
                // it is the first condition; with no fields set, the query returns all rows.
                string queryCondition = "select * from [UC_SB_YBNSR_ZZSJMSSBMXB_MX1] where 1=1";if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The value is wrapped in % on both sides, so a filter of "12" matches stored
                    // values such as "12", "312" and "1200"; a % or _ inside the value still acts
                    // as a LIKE wildcard.
                    queryCondition += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // Each parameter is added right after its placeholder is appended, keeping the
                    // list in the same order as the text, which positional binding needs.
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM)); 
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    queryCondition += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC)); 
                }
                if (!String.IsNullOrEmpty(entity.BQFSE))
                {
                    queryCondition += " and [BQFSE] like '%'+@BQFSE+'%'";
                    parms.Add(new OleDbParameter("@BQFSE", entity.BQFSE)); 
                }
                if (!String.IsNullOrEmpty(entity.BQSJDJSE))
                {
                    queryCondition += " and [BQSJDJSE] like '%'+@BQSJDJSE+'%'";
                    parms.Add(new OleDbParameter("@BQSJDJSE", entity.BQSJDJSE)); 
                }
                if (!String.IsNullOrEmpty(entity.BQYDJSE))
                {
                    queryCondition += " and [BQYDJSE] like '%'+@BQYDJSE+'%'";
                    parms.Add(new OleDbParameter("@BQYDJSE", entity.BQYDJSE)); 
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryCondition += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH)); 
                }
                // CZWDXH is tested for null rather than emptiness and compared with =, so only
                // rows with exactly that value are kept.
                if (entity.CZWDXH != null)
                {
                    queryCondition += " and [CZWDXH] = @CZWDXH";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.JSXZDM))
                {
                    queryCondition += " and [JSXZDM] like '%'+@JSXZDM+'%'";
                    parms.Add(new OleDbParameter("@JSXZDM", entity.JSXZDM)); 
                }
                if (!String.IsNullOrEmpty(entity.JSXZMC))
                {
                    queryCondition += " and [JSXZMC] like '%'+@JSXZMC+'%'";
                    parms.Add(new OleDbParameter("@JSXZMC", entity.JSXZMC)); 
                }
                if (!String.IsNullOrEmpty(entity.LC))
                {
                    queryCondition += " and [LC] like '%'+@LC+'%'";
                    parms.Add(new OleDbParameter("@LC", entity.LC)); 
                }
                if (!String.IsNullOrEmpty(entity.QCYE))
                {
                    queryCondition += " and [QCYE] like '%'+@QCYE+'%'";
                    parms.Add(new OleDbParameter("@QCYE", entity.QCYE)); 
                }
                if (!String.IsNullOrEmpty(entity.QMYE))
                {
                    queryCondition += " and [QMYE] like '%'+@QMYE+'%'";
                    parms.Add(new OleDbParameter("@QMYE", entity.QMYE)); 
                }if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ is matched by substring here, unlike the exact match in
                    // QueryUC_SB_YBNSR_ZZSJMSSBMXB_MX1ByGUID, so a partial key can return several
                    // rows.
                    queryCondition += " and [ZJ] like '%'+@ZJ+'%'";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ)); 
                }

                // Results come back sorted by CZWDXH whatever filters were applied.
                queryCondition += " order by [CZWDXH]";
                List<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity> resultList = ExecuteQuery<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity>(queryCondition, parms, CommandType.Text, entityMap);
                // No matches gives null, the same as in QueryUC_SB_YBNSR_ZZSJMSSBMXB_MX1All.
                if (resultList.Count > 0)
                {
                    return resultList;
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
        /// Inserts one row holding only the fields of entity that carry a value; null or empty
        /// strings and a null CZWDXH leave their columns out of the statement entirely.
        /// </summary>
        public int InsertUC_SB_YBNSR_ZZSJMSSBMXB_MX1(UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity entity)
        {
            try
            {
                // The column list is built in a first pass and the values list in a second pass;
                // both passes test the same conditions in the same order, so the nth column name
                // always pairs with the nth placeholder and parameter.
                string insertCondition = "insert into [UC_SB_YBNSR_ZZSJMSSBMXB_MX1](";if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
	                insertCondition += "[BBXMBM],";
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
	                insertCondition += "[BBXMMC],";
                }
                if (!String.IsNullOrEmpty(entity.BQFSE))
                {
	                insertCondition += "[BQFSE],";
                }
                if (!String.IsNullOrEmpty(entity.BQSJDJSE))
                {
	                insertCondition += "[BQSJDJSE],";
                }
                if (!String.IsNullOrEmpty(entity.BQYDJSE))
                {
	                insertCondition += "[BQYDJSE],";
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
	                insertCondition += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
	                insertCondition += "[CZWDXH],";
                }
                if (!String.IsNullOrEmpty(entity.JSXZDM))
                {
	                insertCondition += "[JSXZDM],";
                }
                if (!String.IsNullOrEmpty(entity.JSXZMC))
                {
	                insertCondition += "[JSXZMC],";
                }
                if (!String.IsNullOrEmpty(entity.LC))
                {
	                insertCondition += "[LC],";
                }
                if (!String.IsNullOrEmpty(entity.QCYE))
                {
	                insertCondition += "[QCYE],";
                }
                if (!String.IsNullOrEmpty(entity.QMYE))
                {
	                insertCondition += "[QMYE],";
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
	                insertCondition += "[ZJ],";
                }
                // Drops the trailing comma and opens the values list. For example, with only LC
                // and ZJ set, the text becomes "insert into
                // [UC_SB_YBNSR_ZZSJMSSBMXB_MX1]([LC],[ZJ]) values (".
                insertCondition = insertCondition.Substring(0, insertCondition.Length - 1) + ") values (";
                // Parameters are collected only in this second pass, in placeholder order, because
                // binding is positional.
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
	                insertCondition += "@BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM)); 
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
	                insertCondition += "@BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC)); 
                }
                if (!String.IsNullOrEmpty(entity.BQFSE))
                {
	                insertCondition += "@BQFSE,";
                    parms.Add(new OleDbParameter("@BQFSE", entity.BQFSE)); 
                }
                if (!String.IsNullOrEmpty(entity.BQSJDJSE))
                {
	                insertCondition += "@BQSJDJSE,";
                    parms.Add(new OleDbParameter("@BQSJDJSE", entity.BQSJDJSE)); 
                }
                if (!String.IsNullOrEmpty(entity.BQYDJSE))
                {
	                insertCondition += "@BQYDJSE,";
                    parms.Add(new OleDbParameter("@BQYDJSE", entity.BQYDJSE)); 
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
	                insertCondition += "@CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH)); 
                }
                if (entity.CZWDXH != null)
                {  
	                insertCondition += "@CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH)); 
                }
                if (!String.IsNullOrEmpty(entity.JSXZDM))
                {
	                insertCondition += "@JSXZDM,";
                    parms.Add(new OleDbParameter("@JSXZDM", entity.JSXZDM)); 
                }
                if (!String.IsNullOrEmpty(entity.JSXZMC))
                {
	                insertCondition += "@JSXZMC,";
                    parms.Add(new OleDbParameter("@JSXZMC", entity.JSXZMC)); 
                }
                if (!String.IsNullOrEmpty(entity.LC))
                {
	                insertCondition += "@LC,";
                    parms.Add(new OleDbParameter("@LC", entity.LC)); 
                }
                if (!String.IsNullOrEmpty(entity.QCYE))
                {
	                insertCondition += "@QCYE,";
                    parms.Add(new OleDbParameter("@QCYE", entity.QCYE)); 
                }
                if (!String.IsNullOrEmpty(entity.QMYE))
                {
	                insertCondition += "@QMYE,";
                    parms.Add(new OleDbParameter("@QMYE", entity.QMYE)); 
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
	                insertCondition += "@ZJ,";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ)); 
                }
                // Drops the last comma and closes the list; continuing the example above gives
                // "values (@LC,@ZJ)" with the parameters LC and ZJ in that order.
                insertCondition = insertCondition.Substring(0, insertCondition.Length - 1) + ")";
                // Passes back the int that ExecuteCompilation returns for the statement.
                return ExecuteCompilation(insertCondition, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Rewrites every column except ZJ on the row whose ZJ matches entity.ZJ; a field left null
        /// or empty is written as NULL, so passing a partly filled entity clears the columns it
        /// leaves blank.
        /// </summary>
        public int UpdateUC_SB_YBNSR_ZZSJMSSBMXB_MX1(UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity entity)
        {
            try
            {
                string updateCondition = "update [UC_SB_YBNSR_ZZSJMSSBMXB_MX1] set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // Both branches append the same SET clause and differ only in the value, so the
                // placeholder list is the same for every call and only the bound values change.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
	                updateCondition += "[BBXMBM] = @BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM)); 
                }
                else
                {
	                updateCondition += "[BBXMBM] = @BBXMBM,";
                    // An empty string and null are treated alike: either one is stored as DBNull.
                    parms.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value)); 
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
	                updateCondition += "[BBXMMC] = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC)); 
                }
                else
                {
	                updateCondition += "[BBXMMC] = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value)); 
                }
                if (!String.IsNullOrEmpty(entity.BQFSE))
                {
	                updateCondition += "[BQFSE] = @BQFSE,";
                    parms.Add(new OleDbParameter("@BQFSE", entity.BQFSE)); 
                }
                else
                {
	                updateCondition += "[BQFSE] = @BQFSE,";
                    parms.Add(new OleDbParameter("@BQFSE", System.DBNull.Value)); 
                }
                if (!String.IsNullOrEmpty(entity.BQSJDJSE))
                {
	                updateCondition += "[BQSJDJSE] = @BQSJDJSE,";
                    parms.Add(new OleDbParameter("@BQSJDJSE", entity.BQSJDJSE)); 
                }
                else
                {
	                updateCondition += "[BQSJDJSE] = @BQSJDJSE,";
                    parms.Add(new OleDbParameter("@BQSJDJSE", System.DBNull.Value)); 
                }
                if (!String.IsNullOrEmpty(entity.BQYDJSE))
                {
	                updateCondition += "[BQYDJSE] = @BQYDJSE,";
                    parms.Add(new OleDbParameter("@BQYDJSE", entity.BQYDJSE)); 
                }
                else
                {
	                updateCondition += "[BQYDJSE] = @BQYDJSE,";
                    parms.Add(new OleDbParameter("@BQYDJSE", System.DBNull.Value)); 
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
	                updateCondition += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH)); 
                }
                else
                {
	                updateCondition += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value)); 
                }
                // CZWDXH is checked for null only; any non-null value, including zero, is written
                // as given.
                if (entity.CZWDXH != null)
                {
	                updateCondition += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH)); 
                }
                else
                {
	                updateCondition += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.JSXZDM))
                {
	                updateCondition += "[JSXZDM] = @JSXZDM,";
                    parms.Add(new OleDbParameter("@JSXZDM", entity.JSXZDM)); 
                }
                else
                {
	                updateCondition += "[JSXZDM] = @JSXZDM,";
                    parms.Add(new OleDbParameter("@JSXZDM", System.DBNull.Value)); 
                }
                if (!String.IsNullOrEmpty(entity.JSXZMC))
                {
	                updateCondition += "[JSXZMC] = @JSXZMC,";
                    parms.Add(new OleDbParameter("@JSXZMC", entity.JSXZMC)); 
                }
                else
                {
	                updateCondition += "[JSXZMC] = @JSXZMC,";
                    parms.Add(new OleDbParameter("@JSXZMC", System.DBNull.Value)); 
                }
                if (!String.IsNullOrEmpty(entity.LC))
                {
	                updateCondition += "[LC] = @LC,";
                    parms.Add(new OleDbParameter("@LC", entity.LC)); 
                }
                else
                {
	                updateCondition += "[LC] = @LC,";
                    parms.Add(new OleDbParameter("@LC", System.DBNull.Value)); 
                }
                if (!String.IsNullOrEmpty(entity.QCYE))
                {
	                updateCondition += "[QCYE] = @QCYE,";
                    parms.Add(new OleDbParameter("@QCYE", entity.QCYE)); 
                }
                else
                {
	                updateCondition += "[QCYE] = @QCYE,";
                    parms.Add(new OleDbParameter("@QCYE", System.DBNull.Value)); 
                }
                if (!String.IsNullOrEmpty(entity.QMYE))
                {
	                updateCondition += "[QMYE] = @QMYE,";
                    parms.Add(new OleDbParameter("@QMYE", entity.QMYE)); 
                }
                else
                {
	                updateCondition += "[QMYE] = @QMYE,";
                    parms.Add(new OleDbParameter("@QMYE", System.DBNull.Value)); 
                }updateCondition = updateCondition.Substring(0, updateCondition.Length - 1) + " where ZJ = @ZJ";
                // The key parameter is added last because "where ZJ = @ZJ" is the last placeholder
                // in the text, so positional binding pairs it correctly; ZJ itself is never
                // changed, and if no row has that key nothing is updated.
                parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(updateCondition, parms, CommandType.Text);}
            catch(Exception ex){
                throw ex;            }
        }
        /// <summary>
        /// Deletes the row or rows whose ZJ exactly equals deleteGUID and passes back the int from
        /// ExecuteCompilation.
        /// </summary>
        public int DeleteUC_SB_YBNSR_ZZSJMSSBMXB_MX1(string deleteGUID)
        {
            try{
                string deleteCondition = "delete from [UC_SB_YBNSR_ZZSJMSSBMXB_MX1] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(deleteCondition, parms, CommandType.Text);}
            catch(Exception ex){
                throw ex;            }
        }
        /// <summary>
        /// Deletes every row whose CZWDBH exactly equals the argument, which can clear a whole
        /// group of rows in one call.
        /// </summary>
        public int DeleteUC_SB_YBNSR_ZZSJMSSBMXB_MX1ByCZWDBH(string CZWDBH)
        {
            try{
                string deleteCondition = "delete from [UC_SB_YBNSR_ZZSJMSSBMXB_MX1] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(deleteCondition, parms, CommandType.Text);}
            catch(Exception ex){
                throw ex;            }
        }

    }
}
