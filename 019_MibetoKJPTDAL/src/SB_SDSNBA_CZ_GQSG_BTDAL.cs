/*
 * Reads and writes rows of the SB_SDSNBA_CZ_GQSG_BT table through OLE DB, building each SQL text
 * at run time and passing it, with a list of positional parameters, to helpers inherited from
 * BaseDAL. Reads go through ExecuteQuery together with entityMap and return entity objects;
 * insert, update and delete go through ExecuteCompilation. The ZJ column is the key for single-row
 * lookup, update and delete. For search and insert, an empty string, a null or DateTime.MinValue
 * counts as unset and leaves that column out; update instead writes every non-key column and sends
 * NULL for unset ones. OLE DB binds '?' placeholders by position, so every method adds its
 * parameters in exactly the order its placeholders appear in the SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Data access for one table. Every public method builds its own SQL and parameter list, then
    /// delegates execution to BaseDAL, so instances hold no per-call state besides entityMap.
    /// </summary>
    public class SB_SDSNBA_CZ_GQSG_BTDAL : BaseDAL
    {
         /// <summary>
         /// Name map handed to every ExecuteQuery call in this class. It is filled once in the
         /// constructor and only read afterwards, so one instance can serve many queries.
         /// </summary>
         private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        
        /// <summary>
        /// Fills entityMap with 26 entries, each mapping a name to itself. Dictionary.Add throws
        /// ArgumentException on a repeated key, so listing a column twice here makes construction
        /// itself fail.
        /// </summary>
        public SB_SDSNBA_CZ_GQSG_BTDAL()
        {
           entityMap.Add("ZJ","ZJ");
entityMap.Add("F_CLBG_ZJ","F_CLBG_ZJ");
entityMap.Add("CZWDBH","CZWDBH");
entityMap.Add("CZWDXH","CZWDXH");
entityMap.Add("BSGQYMC","BSGQYMC");
entityMap.Add("BSGQYSH","BSGQYSH");
entityMap.Add("BSGQYSWJG","BSGQYSWJG");
entityMap.Add("GQSGFMC","GQSGFMC");
entityMap.Add("GQSGFSH","GQSGFSH");
entityMap.Add("GQSGFSWJG","GQSGFSWJG");
entityMap.Add("GQSGFGQBL","GQSGFGQBL");
entityMap.Add("GQSGFZEBL","GQSGFZEBL");
entityMap.Add("GQSGZFZE","GQSGZFZE");
entityMap.Add("GQZFE","GQZFE");
entityMap.Add("FGQZFE","FGQZFE");
entityMap.Add("SXR","SXR");
entityMap.Add("BGDJR","BGDJR");
entityMap.Add("SFGLQY","SFGLQY");
entityMap.Add("SFBCBB","SFBCBB");
entityMap.Add("ZCZRSDHSS","ZCZRSDHSS");
entityMap.Add("SJQDGQJZC","SJQDGQJZC");
entityMap.Add("GYJZ","GYJZ");
entityMap.Add("JSJC","JSJC");
entityMap.Add("ZMJZ","ZMJZ");
entityMap.Add("GXR","GXR");
entityMap.Add("GXSJ","GXSJ");
        }
        
        
        /// <summary>
        /// Looks up one row by its ZJ value and returns it as an entity, or null when no row
        /// matches.
        /// </summary>
        public SB_SDSNBA_CZ_GQSG_BTEntity QuerySB_SDSNBA_CZ_GQSG_BTByGUID(string queryGUID)
        {
            try
            {
                // The single '?' receives queryGUID. A null queryGUID never equals anything in an
                // SQL comparison, so it finds no row.
                string strSql = "select * from \"SB_SDSNBA_CZ_GQSG_BT\" where \"ZJ\" = ?";
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                // The parameter name is not used for binding here: OLE DB matches '?' placeholders
                // by position, so only the order of Add calls matters.
                parameter.Add(new OleDbParameter("QueryGUID", queryGUID));
                
                List<SB_SDSNBA_CZ_GQSG_BTEntity> result = ExecuteQuery<SB_SDSNBA_CZ_GQSG_BTEntity>(strSql, parameter, CommandType.Text, entityMap);
                
                // Only the first returned row is used. If several rows share the same ZJ, the
                // others are silently dropped, and the one returned depends on the database's row
                // order because the SQL has no ORDER BY.
                if (result.Count > 0)
                    return result[0];
                else
                    return null;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Returns every row of the table with no filter and no ordering.
        /// </summary>
        public List<SB_SDSNBA_CZ_GQSG_BTEntity> QuerySB_SDSNBA_CZ_GQSG_BTAll()
        {
            try
            {
                string strSql = "select * from \"SB_SDSNBA_CZ_GQSG_BT\"";
                
                List<SB_SDSNBA_CZ_GQSG_BTEntity> result = ExecuteQuery<SB_SDSNBA_CZ_GQSG_BTEntity>(strSql, CommandType.Text, entityMap);
                
                // An empty table yields null rather than an empty list, so callers must test for
                // null before iterating or reading Count.
                if (result.Count > 0)
                    return result;
                else
                    return null;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Search by example: each set field of entity adds one AND condition, so a row must
        /// satisfy all of them. An entity with nothing set returns the whole table, like QueryAll.
        /// entity must not be null, since its first field is read without a check.
        /// </summary>
        public List<SB_SDSNBA_CZ_GQSG_BTEntity> ScreenSB_SDSNBA_CZ_GQSG_BT(SB_SDSNBA_CZ_GQSG_BTEntity entity)
        {
            try
            {
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                // "where 1=1" is always true, which lets every filter below start with " and"
                // without tracking whether it is the first condition.
                string strSql = "select * from \"SB_SDSNBA_CZ_GQSG_BT\" where 1=1";
                
                // IsNullOrEmpty means both null and "" skip the filter, so a search cannot ask for
                // rows whose ZJ is empty.
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and \"ZJ\" = ?";
                    parameter.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                
                if(!string.IsNullOrEmpty(entity.F_CLBG_ZJ))
                {
                    strSql += " and \"F_CLBG_ZJ\"= ?";
                    parameter.Add(new OleDbParameter("F_CLBG_ZJ", entity.F_CLBG_ZJ));
                }
                
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and \"CZWDBH\"  = ?";
                    parameter.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                
                // Non-string fields are skipped only when null. Any value that is present, zero
                // included, becomes an exact-equality filter.
                if(entity.CZWDXH != null)
                {
                    strSql += " and \"CZWDXH\" = ?";
                    parameter.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                
                // From here on, text fields other than the three key-like ones above use substring
                // matching instead of equality.
                if(!string.IsNullOrEmpty(entity.BSGQYMC))
                {
                    // The database concatenates '%' on both sides of the bound value, so "ab"
                    // matches stored text such as "xaby". The value itself stays a parameter
                    // rather than being spliced into the SQL text.
                    strSql += " and \"BSGQYMC\" like '%'||?||'%'";
                    parameter.Add(new OleDbParameter("BSGQYMC", entity.BSGQYMC));
                }
                
                if(!string.IsNullOrEmpty(entity.BSGQYSH))
                {
                    strSql += " and \"BSGQYSH\" like '%'||?||'%'";
                    parameter.Add(new OleDbParameter("BSGQYSH", entity.BSGQYSH));
                }
                
                if(!string.IsNullOrEmpty(entity.BSGQYSWJG))
                {
                    strSql += " and \"BSGQYSWJG\" like '%'||?||'%'";
                    parameter.Add(new OleDbParameter("BSGQYSWJG", entity.BSGQYSWJG));
                }
                
                if(!string.IsNullOrEmpty(entity.GQSGFMC))
                {
                    strSql += " and \"GQSGFMC\" like '%'||?||'%'";
                    parameter.Add(new OleDbParameter("GQSGFMC", entity.GQSGFMC));
                }
                
                if(!string.IsNullOrEmpty(entity.GQSGFSH))
                {
                    strSql += " and \"GQSGFSH\" like '%'||?||'%'";
                    parameter.Add(new OleDbParameter("GQSGFSH", entity.GQSGFSH));
                }
                
                if(!string.IsNullOrEmpty(entity.GQSGFSWJG))
                {
                    strSql += " and \"GQSGFSWJG\" like '%'||?||'%'";
                    parameter.Add(new OleDbParameter("GQSGFSWJG", entity.GQSGFSWJG));
                }
                
                // The numeric-looking fields from here through ZMJZ compare by exact equality, so
                // a search value must match the stored value precisely.
                if(entity.GQSGFGQBL != null)
                {
                    strSql += " and \"GQSGFGQBL\" = ?";
                    parameter.Add(new OleDbParameter("GQSGFGQBL", entity.GQSGFGQBL));
                }
                
                if(entity.GQSGFZEBL != null)
                {
                    strSql += " and \"GQSGFZEBL\" = ?";
                    parameter.Add(new OleDbParameter("GQSGFZEBL", entity.GQSGFZEBL));
                }
                
                if(entity.GQSGZFZE != null)
                {
                    strSql += " and \"GQSGZFZE\" = ?";
                    parameter.Add(new OleDbParameter("GQSGZFZE", entity.GQSGZFZE));
                }
                
                if(entity.GQZFE != null)
                {
                    strSql += " and \"GQZFE\" = ?";
                    parameter.Add(new OleDbParameter("GQZFE", entity.GQZFE));
                }
                
                if(entity.FGQZFE != null)
                {
                    strSql += " and \"FGQZFE\" = ?";
                    parameter.Add(new OleDbParameter("FGQZFE", entity.FGQZFE));
                }
                
                // A date filter needs both checks: null means unset, and DateTime.MinValue is also
                // treated as unset, so a default DateTime never filters.
                if(entity.SXR != null && entity.SXR != DateTime.MinValue)
                {
                    // Matching is against the full date and time down to the second, so a stored
                    // value with a different time of day on the same date does not match.
                    strSql += " and \"SXR\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // The date is sent as text in the same layout the to_date pattern expects:
                    // four-digit year, two-digit month and day, then 24-hour HH:mm:ss, which lines
                    // up with hh24:mi:ss on the database side.
                    parameter.Add(new OleDbParameter("SXR", Convert.ToDateTime(entity.SXR).ToString("yyyy-MM-dd HH:mm:ss")));
                }
                
                if(entity.BGDJR != null && entity.BGDJR != DateTime.MinValue)
                {
                    strSql += " and \"BGDJR\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    parameter.Add(new OleDbParameter("BGDJR", Convert.ToDateTime(entity.BGDJR).ToString("yyyy-MM-dd HH:mm:ss")));
                }
                
                if(entity.SFGLQY != null)
                {
                    strSql += " and \"SFGLQY\" = ?";
                    parameter.Add(new OleDbParameter("SFGLQY", entity.SFGLQY));
                }
                
                if(entity.SFBCBB != null)
                {
                    strSql += " and \"SFBCBB\" = ?";
                    parameter.Add(new OleDbParameter("SFBCBB", entity.SFBCBB));
                }
                
                if(entity.ZCZRSDHSS != null)
                {
                    strSql += " and \"ZCZRSDHSS\" = ?";
                    parameter.Add(new OleDbParameter("ZCZRSDHSS", entity.ZCZRSDHSS));
                }
                
                if(entity.SJQDGQJZC != null)
                {
                    strSql += " and \"SJQDGQJZC\" = ?";
                    parameter.Add(new OleDbParameter("SJQDGQJZC", entity.SJQDGQJZC));
                }
                
                if(entity.GYJZ != null)
                {
                    strSql += " and \"GYJZ\" = ?";
                    parameter.Add(new OleDbParameter("GYJZ", entity.GYJZ));
                }
                
                if(entity.JSJC != null)
                {
                    strSql += " and \"JSJC\" = ?";
                    parameter.Add(new OleDbParameter("JSJC", entity.JSJC));
                }
                
                if(entity.ZMJZ != null)
                {
                    strSql += " and \"ZMJZ\" = ?";
                    parameter.Add(new OleDbParameter("ZMJZ", entity.ZMJZ));
                }
                
                // GXR uses substring matching like the other text fields above, while the GXSJ
                // filter after it is an exact date-time match.
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += " and \"GXR\" like '%'||?||'%'";
                    parameter.Add(new OleDbParameter("GXR", entity.GXR));
                }
                
                if(entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    strSql += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    parameter.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }
                
                
                // The parameter list is in the same order as the conditions appended above, which
                // positional binding requires.
                List<SB_SDSNBA_CZ_GQSG_BTEntity> result = ExecuteQuery<SB_SDSNBA_CZ_GQSG_BTEntity>(strSql, parameter, CommandType.Text, entityMap);
                
                // As in QueryAll, no match gives null rather than an empty list.
                if (result.Count > 0)
                    return result;
                else
                    return null;            
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Inserts one row containing only the set fields of entity; unset columns are left out of
        /// the statement, so the database applies its own defaults or NULL to them.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_GQSG_BT(SB_SDSNBA_CZ_GQSG_BTEntity entity)
        {
            try
            {
                // The statement is built in two passes that must use identical conditions in
                // identical order: the first lists column names, the second lists matching
                // placeholders and parameters. Column n, placeholder n and parameter n then refer
                // to the same field.
                string strSql = "insert into \"SB_SDSNBA_CZ_GQSG_BT\"(";
                
                // ZJ is inserted only when non-empty. Whether an insert without ZJ succeeds
                // depends on the table definition.
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "\"ZJ\",";
                }
                
                if(!string.IsNullOrEmpty(entity.F_CLBG_ZJ))
                {
                    strSql += "\"F_CLBG_ZJ\",";
                }
                
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "\"CZWDBH\",";
                }
                
                if(entity.CZWDXH != null)
                {
                    strSql += "\"CZWDXH\",";
                }
                
                if(!string.IsNullOrEmpty(entity.BSGQYMC))
                {
                    strSql += "\"BSGQYMC\",";
                }
                
                if(!string.IsNullOrEmpty(entity.BSGQYSH))
                {
                    strSql += "\"BSGQYSH\",";
                }
                
                if(!string.IsNullOrEmpty(entity.BSGQYSWJG))
                {
                    strSql += "\"BSGQYSWJG\",";
                }
                
                if(!string.IsNullOrEmpty(entity.GQSGFMC))
                {
                    strSql += "\"GQSGFMC\",";
                }
                
                if(!string.IsNullOrEmpty(entity.GQSGFSH))
                {
                    strSql += "\"GQSGFSH\",";
                }
                
                if(!string.IsNullOrEmpty(entity.GQSGFSWJG))
                {
                    strSql += "\"GQSGFSWJG\",";
                }
                
                if(entity.GQSGFGQBL != null)
                {
                    strSql += "\"GQSGFGQBL\",";
                }
                
                if(entity.GQSGFZEBL != null)
                {
                    strSql += "\"GQSGFZEBL\",";
                }
                
                if(entity.GQSGZFZE != null)
                {
                    strSql += "\"GQSGZFZE\",";
                }
                
                if(entity.GQZFE != null)
                {
                    strSql += "\"GQZFE\",";
                }
                
                if(entity.FGQZFE != null)
                {
                    strSql += "\"FGQZFE\",";
                }
                
                // The date test must match the one in the values pass below exactly. If the two
                // tests differed, the column list and the value list would have different lengths
                // and the statement would fail.
                if(entity.SXR != null && entity.SXR != DateTime.MinValue)
                {
                    strSql += "\"SXR\",";
                }
                
                if(entity.BGDJR != null && entity.BGDJR != DateTime.MinValue)
                {
                    strSql += "\"BGDJR\",";
                }
                
                if(entity.SFGLQY != null)
                {
                    strSql += "\"SFGLQY\",";
                }
                
                if(entity.SFBCBB != null)
                {
                    strSql += "\"SFBCBB\",";
                }
                
                if(entity.ZCZRSDHSS != null)
                {
                    strSql += "\"ZCZRSDHSS\",";
                }
                
                if(entity.SJQDGQJZC != null)
                {
                    strSql += "\"SJQDGQJZC\",";
                }
                
                if(entity.GYJZ != null)
                {
                    strSql += "\"GYJZ\",";
                }
                
                if(entity.JSJC != null)
                {
                    strSql += "\"JSJC\",";
                }
                
                if(entity.ZMJZ != null)
                {
                    strSql += "\"ZMJZ\",";
                }
                
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "\"GXR\",";
                }
                
                if(entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    strSql += "\"GXSJ\",";
                }
                
                // Drops the trailing comma from the column list. At least one field must be set:
                // with none, this cut removes the opening parenthesis instead, and the statement
                // sent is not valid SQL, so execution fails.
                strSql = strSql.Substring(0, strSql.Length-1);
                
                // Second pass starts here. Every branch below mirrors a branch in the first pass,
                // one placeholder per listed column.
                strSql += ") values (";
                
                // The parameter list is created only for the values pass, so its order follows the
                // placeholders and not the column-name pass.
                List<OleDbParameter> parameter = new List<OleDbParameter>();
    
                // Each set field appends one "?," and adds one parameter, keeping the placeholder
                // count equal to the parameter count.
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "?,";
                    parameter.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                
                if(!string.IsNullOrEmpty(entity.F_CLBG_ZJ))
                {
                    strSql += "?,";
                    parameter.Add(new OleDbParameter("F_CLBG_ZJ", entity.F_CLBG_ZJ));
                }
                
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "?,";
                    parameter.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                
                if(entity.CZWDXH != null)
                {
                    strSql += "?,";
                    parameter.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                
                if(!string.IsNullOrEmpty(entity.BSGQYMC))
                {
                    strSql += "?,";
                    parameter.Add(new OleDbParameter("BSGQYMC", entity.BSGQYMC));
                }
                
                if(!string.IsNullOrEmpty(entity.BSGQYSH))
                {
                    strSql += "?,";
                    parameter.Add(new OleDbParameter("BSGQYSH", entity.BSGQYSH));
                }
                
                if(!string.IsNullOrEmpty(entity.BSGQYSWJG))
                {
                    strSql += "?,";
                    parameter.Add(new OleDbParameter("BSGQYSWJG", entity.BSGQYSWJG));
                }
                
                if(!string.IsNullOrEmpty(entity.GQSGFMC))
                {
                    strSql += "?,";
                    parameter.Add(new OleDbParameter("GQSGFMC", entity.GQSGFMC));
                }
                
                if(!string.IsNullOrEmpty(entity.GQSGFSH))
                {
                    strSql += "?,";
                    parameter.Add(new OleDbParameter("GQSGFSH", entity.GQSGFSH));
                }
                
                if(!string.IsNullOrEmpty(entity.GQSGFSWJG))
                {
                    strSql += "?,";
                    parameter.Add(new OleDbParameter("GQSGFSWJG", entity.GQSGFSWJG));
                }
                
                if(entity.GQSGFGQBL != null)
                {
                    strSql += "?,";
                    parameter.Add(new OleDbParameter("GQSGFGQBL", entity.GQSGFGQBL));
                }
                
                if(entity.GQSGFZEBL != null)
                {
                    strSql += "?,";
                    parameter.Add(new OleDbParameter("GQSGFZEBL", entity.GQSGFZEBL));
                }
                
                if(entity.GQSGZFZE != null)
                {
                    strSql += "?,";
                    parameter.Add(new OleDbParameter("GQSGZFZE", entity.GQSGZFZE));
                }
                
                if(entity.GQZFE != null)
                {
                    strSql += "?,";
                    parameter.Add(new OleDbParameter("GQZFE", entity.GQZFE));
                }
                
                if(entity.FGQZFE != null)
                {
                    strSql += "?,";
                    parameter.Add(new OleDbParameter("FGQZFE", entity.FGQZFE));
                }
                
                // Dates are wrapped in to_date with the same pattern used by the search and update
                // statements.
                if(entity.SXR != null && entity.SXR != DateTime.MinValue)
                {
                    strSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    // The DateTime value is passed as it is, unlike ScreenSB_SDSNBA_CZ_GQSG_BT,
                    // which formats it to text first.
                    parameter.Add(new OleDbParameter("SXR", entity.SXR));
                }
                
                if(entity.BGDJR != null && entity.BGDJR != DateTime.MinValue)
                {
                    strSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameter.Add(new OleDbParameter("BGDJR", entity.BGDJR));
                }
                
                if(entity.SFGLQY != null)
                {
                    strSql += "?,";
                    parameter.Add(new OleDbParameter("SFGLQY", entity.SFGLQY));
                }
                
                if(entity.SFBCBB != null)
                {
                    strSql += "?,";
                    parameter.Add(new OleDbParameter("SFBCBB", entity.SFBCBB));
                }
                
                if(entity.ZCZRSDHSS != null)
                {
                    strSql += "?,";
                    parameter.Add(new OleDbParameter("ZCZRSDHSS", entity.ZCZRSDHSS));
                }
                
                if(entity.SJQDGQJZC != null)
                {
                    strSql += "?,";
                    parameter.Add(new OleDbParameter("SJQDGQJZC", entity.SJQDGQJZC));
                }
                
                if(entity.GYJZ != null)
                {
                    strSql += "?,";
                    parameter.Add(new OleDbParameter("GYJZ", entity.GYJZ));
                }
                
                if(entity.JSJC != null)
                {
                    strSql += "?,";
                    parameter.Add(new OleDbParameter("JSJC", entity.JSJC));
                }
                
                if(entity.ZMJZ != null)
                {
                    strSql += "?,";
                    parameter.Add(new OleDbParameter("ZMJZ", entity.ZMJZ));
                }
                
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "?,";
                    parameter.Add(new OleDbParameter("GXR", entity.GXR));
                }
                
                // GXSJ is the last conditional column in both passes, so its parameter is also
                // last in the list.
                if(entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    strSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameter.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                
                // Cuts the trailing comma from the values list and closes it. This is the same
                // empty-entity case as the column list: if no field is set, the cut removes the
                // opening parenthesis.
                strSql = strSql.Substring(0, strSql.Length-1);
                strSql += ")";

                // The return value is whatever ExecuteCompilation reports for this statement.
                return base.ExecuteCompilation(strSql, parameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新实体
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_SDSNBA_CZ_GQSG_BT(SB_SDSNBA_CZ_GQSG_BTEntity entity)
        {
            // Unlike insert and search, update writes every non-key column on every call: a set
            // field writes its value, and an unset one writes NULL. Callers must therefore pass a
            // fully populated entity, or they will clear the columns they left empty.
            try
            {
                // ZJ is never in the SET list, so an update cannot change a row's key; ZJ is used
                // only to select the row.
                string strSql = "update \"SB_SDSNBA_CZ_GQSG_BT\" set ";
                
                List<OleDbParameter> parameter = new List<OleDbParameter>();
    
                
                // Each column takes one of two branches, and both append the same assignment text.
                // Only the bound value differs, so the SQL text is identical for every call and
                // only the parameter values vary.
                if(!string.IsNullOrEmpty(entity.F_CLBG_ZJ))
                {
                    strSql += "\"F_CLBG_ZJ\" = ?,";
                    parameter.Add(new OleDbParameter("F_CLBG_ZJ", entity.F_CLBG_ZJ));
                    }else{
                    // An empty string is written as database NULL, not as "", so an update never
                    // stores an empty string in a text column.
                    strSql += "\"F_CLBG_ZJ\" = ?,";
                    parameter.Add(new OleDbParameter("F_CLBG_ZJ", System.DBNull.Value));
                }
                
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "\"CZWDBH\" = ?,";
                    parameter.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                    }else{
                    strSql += "\"CZWDBH\" = ?,";
                    parameter.Add(new OleDbParameter("CZWDBH", System.DBNull.Value));
                }
                
                // For non-string fields, null becomes database NULL; zero or any other present
                // value is written as given.
                if(entity.CZWDXH != null)
                {
                    strSql += "\"CZWDXH\" = ?,";
                    parameter.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                    }else{
                    strSql += "\"CZWDXH\" = ?,";
                    parameter.Add(new OleDbParameter("CZWDXH", System.DBNull.Value));
                }
                
                if(!string.IsNullOrEmpty(entity.BSGQYMC))
                {
                    strSql += "\"BSGQYMC\" = ?,";
                    parameter.Add(new OleDbParameter("BSGQYMC", entity.BSGQYMC));
                    }else{
                    strSql += "\"BSGQYMC\" = ?,";
                    parameter.Add(new OleDbParameter("BSGQYMC", System.DBNull.Value));
                }
                
                if(!string.IsNullOrEmpty(entity.BSGQYSH))
                {
                    strSql += "\"BSGQYSH\" = ?,";
                    parameter.Add(new OleDbParameter("BSGQYSH", entity.BSGQYSH));
                    }else{
                    strSql += "\"BSGQYSH\" = ?,";
                    parameter.Add(new OleDbParameter("BSGQYSH", System.DBNull.Value));
                }
                
                if(!string.IsNullOrEmpty(entity.BSGQYSWJG))
                {
                    strSql += "\"BSGQYSWJG\" = ?,";
                    parameter.Add(new OleDbParameter("BSGQYSWJG", entity.BSGQYSWJG));
                    }else{
                    strSql += "\"BSGQYSWJG\" = ?,";
                    parameter.Add(new OleDbParameter("BSGQYSWJG", System.DBNull.Value));
                }
                
                if(!string.IsNullOrEmpty(entity.GQSGFMC))
                {
                    strSql += "\"GQSGFMC\" = ?,";
                    parameter.Add(new OleDbParameter("GQSGFMC", entity.GQSGFMC));
                    }else{
                    strSql += "\"GQSGFMC\" = ?,";
                    parameter.Add(new OleDbParameter("GQSGFMC", System.DBNull.Value));
                }
                
                if(!string.IsNullOrEmpty(entity.GQSGFSH))
                {
                    strSql += "\"GQSGFSH\" = ?,";
                    parameter.Add(new OleDbParameter("GQSGFSH", entity.GQSGFSH));
                    }else{
                    strSql += "\"GQSGFSH\" = ?,";
                    parameter.Add(new OleDbParameter("GQSGFSH", System.DBNull.Value));
                }
                
                if(!string.IsNullOrEmpty(entity.GQSGFSWJG))
                {
                    strSql += "\"GQSGFSWJG\" = ?,";
                    parameter.Add(new OleDbParameter("GQSGFSWJG", entity.GQSGFSWJG));
                    }else{
                    strSql += "\"GQSGFSWJG\" = ?,";
                    parameter.Add(new OleDbParameter("GQSGFSWJG", System.DBNull.Value));
                }
                
                if(entity.GQSGFGQBL != null)
                {
                    strSql += "\"GQSGFGQBL\" = ?,";
                    parameter.Add(new OleDbParameter("GQSGFGQBL", entity.GQSGFGQBL));
                    }else{
                    strSql += "\"GQSGFGQBL\" = ?,";
                    parameter.Add(new OleDbParameter("GQSGFGQBL", System.DBNull.Value));
                }
                
                if(entity.GQSGFZEBL != null)
                {
                    strSql += "\"GQSGFZEBL\" = ?,";
                    parameter.Add(new OleDbParameter("GQSGFZEBL", entity.GQSGFZEBL));
                    }else{
                    strSql += "\"GQSGFZEBL\" = ?,";
                    parameter.Add(new OleDbParameter("GQSGFZEBL", System.DBNull.Value));
                }
                
                if(entity.GQSGZFZE != null)
                {
                    strSql += "\"GQSGZFZE\" = ?,";
                    parameter.Add(new OleDbParameter("GQSGZFZE", entity.GQSGZFZE));
                    }else{
                    strSql += "\"GQSGZFZE\" = ?,";
                    parameter.Add(new OleDbParameter("GQSGZFZE", System.DBNull.Value));
                }
                
                if(entity.GQZFE != null)
                {
                    strSql += "\"GQZFE\" = ?,";
                    parameter.Add(new OleDbParameter("GQZFE", entity.GQZFE));
                    }else{
                    strSql += "\"GQZFE\" = ?,";
                    parameter.Add(new OleDbParameter("GQZFE", System.DBNull.Value));
                }
                
                if(entity.FGQZFE != null)
                {
                    strSql += "\"FGQZFE\" = ?,";
                    parameter.Add(new OleDbParameter("FGQZFE", entity.FGQZFE));
                    }else{
                    strSql += "\"FGQZFE\" = ?,";
                    parameter.Add(new OleDbParameter("FGQZFE", System.DBNull.Value));
                }
                
                // A null date or DateTime.MinValue is written as NULL. The assignment still goes
                // through to_date, which receives a NULL argument in that case.
                if(entity.SXR != null && entity.SXR != DateTime.MinValue)
                {
                    strSql += "\"SXR\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    // As in insert, the DateTime is bound directly rather than formatted to text
                    // first.
                    parameter.Add(new OleDbParameter("SXR", entity.SXR));
                    }else{
                    strSql += "\"SXR\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameter.Add(new OleDbParameter("SXR", System.DBNull.Value));
                }
                
                if(entity.BGDJR != null && entity.BGDJR != DateTime.MinValue)
                {
                    strSql += "\"BGDJR\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameter.Add(new OleDbParameter("BGDJR", entity.BGDJR));
                    }else{
                    strSql += "\"BGDJR\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameter.Add(new OleDbParameter("BGDJR", System.DBNull.Value));
                }
                
                // The fields from here to ZMJZ follow the same value-or-NULL rule as the earlier
                // numeric fields.
                if(entity.SFGLQY != null)
                {
                    strSql += "\"SFGLQY\" = ?,";
                    parameter.Add(new OleDbParameter("SFGLQY", entity.SFGLQY));
                    }else{
                    strSql += "\"SFGLQY\" = ?,";
                    parameter.Add(new OleDbParameter("SFGLQY", System.DBNull.Value));
                }
                
                if(entity.SFBCBB != null)
                {
                    strSql += "\"SFBCBB\" = ?,";
                    parameter.Add(new OleDbParameter("SFBCBB", entity.SFBCBB));
                    }else{
                    strSql += "\"SFBCBB\" = ?,";
                    parameter.Add(new OleDbParameter("SFBCBB", System.DBNull.Value));
                }
                
                if(entity.ZCZRSDHSS != null)
                {
                    strSql += "\"ZCZRSDHSS\" = ?,";
                    parameter.Add(new OleDbParameter("ZCZRSDHSS", entity.ZCZRSDHSS));
                    }else{
                    strSql += "\"ZCZRSDHSS\" = ?,";
                    parameter.Add(new OleDbParameter("ZCZRSDHSS", System.DBNull.Value));
                }
                
                if(entity.SJQDGQJZC != null)
                {
                    strSql += "\"SJQDGQJZC\" = ?,";
                    parameter.Add(new OleDbParameter("SJQDGQJZC", entity.SJQDGQJZC));
                    }else{
                    strSql += "\"SJQDGQJZC\" = ?,";
                    parameter.Add(new OleDbParameter("SJQDGQJZC", System.DBNull.Value));
                }
                
                if(entity.GYJZ != null)
                {
                    strSql += "\"GYJZ\" = ?,";
                    parameter.Add(new OleDbParameter("GYJZ", entity.GYJZ));
                    }else{
                    strSql += "\"GYJZ\" = ?,";
                    parameter.Add(new OleDbParameter("GYJZ", System.DBNull.Value));
                }
                
                if(entity.JSJC != null)
                {
                    strSql += "\"JSJC\" = ?,";
                    parameter.Add(new OleDbParameter("JSJC", entity.JSJC));
                    }else{
                    strSql += "\"JSJC\" = ?,";
                    parameter.Add(new OleDbParameter("JSJC", System.DBNull.Value));
                }
                
                if(entity.ZMJZ != null)
                {
                    strSql += "\"ZMJZ\" = ?,";
                    parameter.Add(new OleDbParameter("ZMJZ", entity.ZMJZ));
                    }else{
                    strSql += "\"ZMJZ\" = ?,";
                    parameter.Add(new OleDbParameter("ZMJZ", System.DBNull.Value));
                }
                
                // GXR follows the string rule: null or empty writes NULL.
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "\"GXR\" = ?,";
                    parameter.Add(new OleDbParameter("GXR", entity.GXR));
                    }else{
                    strSql += "\"GXR\" = ?,";
                    parameter.Add(new OleDbParameter("GXR", System.DBNull.Value));
                }
                
                // GXSJ follows the same date rule as SXR and BGDJR: null or DateTime.MinValue
                // writes NULL.
                if(entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    strSql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameter.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                    }else{
                    strSql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameter.Add(new OleDbParameter("GXSJ", System.DBNull.Value));
                }
                
                // Every column above always appends a "?," entry, so this cut always removes a
                // comma and the SET list is never empty.
                strSql = strSql.Substring(0, strSql.Length-1);

                // The key condition comes after all the SET placeholders, so its parameter must be
                // added last to bind to this final '?'.
                strSql += " where \"ZJ\" = ?";
                // The quoted parameter name does not affect binding, which is positional. If no
                // row has this ZJ, the statement changes nothing.
                parameter.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

                /*执行更新操作*/
                return base.ExecuteCompilation(strSql, parameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Deletes the rows whose ZJ equals deleteGUID. If ZJ is not unique in the table, every
        /// matching row is removed.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_GQSG_BT(string deleteGUID)
        {
        
            try
            {
                /*删除数据的语句*/
                string strSql = "delete from \"SB_SDSNBA_CZ_GQSG_BT\" where \"ZJ\" = ?";

                /*调用时给参数赋值*/
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                // This single parameter binds to the single '?' in the delete statement; its name
                // plays no part in matching.
                parameter.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                /*执行数据库脚本*/
                return base.ExecuteCompilation(strSql, parameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
