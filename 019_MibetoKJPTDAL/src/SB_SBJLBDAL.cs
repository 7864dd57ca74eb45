/*
 * Reads and writes rows of the SB_SBJLB table through the OleDb provider, building each SQL
 * statement as a string with positional ? placeholders and a matching parameter list. The query
 * methods add one condition for each filled-in field of a SB_SBJLBEntity. They pass the SQL, the
 * parameters and one of three column-name dictionaries to the inherited ExecuteQuery. Insert,
 * update and delete hand their statements to the inherited ExecuteCompilation and return its int.
 * Every list query returns null instead of an empty list, so callers must test for null before
 * counting or iterating.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using System.Linq;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Inherits ExecuteQuery and ExecuteCompilation from BaseDAL. Its only state is the three
    /// dictionaries below: the constructor fills them once and no method here changes them
    /// afterwards.
    /// </summary>
    public class SB_SBJLBDAL : BaseDAL
    {
        #region className
        /// <summary>
        /// Holds the fourteen SB_SBJLB columns, each key mapped to the same name. It goes to
        /// ExecuteQuery for queries that select only the table's own columns.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> entityMap = new System.Collections.Generic.Dictionary<string, string>();

        /// <summary>
        /// Holds the same fourteen columns plus BCRMC, which exists only as the alias in
        /// QuerySBJLStory's join. Queries without that alias use entityMap instead.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> newEntityMap = new System.Collections.Generic.Dictionary<string, string>();

        /// <summary>
        /// Holds only Count and PZZLDM, the two columns that QuerySBJLCount's grouped select
        /// returns.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> dicSBJLTJ = new System.Collections.Generic.Dictionary<string, string>();

        #endregion className


        #region loadData

        public SB_SBJLBDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("F_SBZB_ZJ", "F_SBZB_ZJ");
            entityMap.Add("NSRDZDAH", "NSRDZDAH");
            entityMap.Add("NSRSBH", "NSRSBH");
            entityMap.Add("NSRMC", "NSRMC");
            entityMap.Add("PZZLDM", "PZZLDM");
            entityMap.Add("SBLBDM", "SBLBDM");
            entityMap.Add("SSSQQ", "SSSQQ");
            entityMap.Add("SSSQZ", "SSSQZ");
            entityMap.Add("SBZT", "SBZT");
            entityMap.Add("BCR", "BCR");
            entityMap.Add("BCSJ", "BCSJ");
            entityMap.Add("YBDBZ", "YBDBZ");

            // Copies entityMap entry by entry so that newEntityMap is a separate dictionary.
            // Adding BCRMC afterwards leaves entityMap untouched, so the copy must run after all
            // fourteen entries above are added.
            foreach (KeyValuePair<string, string> pair in entityMap)
            {
                newEntityMap.Add(pair.Key, pair.Value);
            }
            newEntityMap.Add("BCRMC", "BCRMC");
            dicSBJLTJ.Add("Count", "Count");
            dicSBJLTJ.Add("PZZLDM", "PZZLDM");
        }

        /// <summary>
        /// Lists records joined to the user table so that each row also carries the saver's login
        /// name as BCRMC. Each non-empty filter field adds one AND condition. Conditions and
        /// parameters are appended in the same order because OleDb binds ? placeholders by
        /// position, not by the names given here.
        /// </summary>
        public List<SB_SBJLBEntity> QuerySBJLStory(SB_SBJLBEntity entity) 
        {
            try
            {
                List<OleDbParameter> myCmdParameters = new List<OleDbParameter>();

                // The join is an inner join written in the WHERE clause. A record whose BCR has no
                // matching Us_Yhgl.ZJ is left out of the result.
                string query = "SELECT SB.*, YHGL.DLMC BCRMC FROM Sb_Sbjlb SB, Us_Yhgl YHGL WHERE YHGL.ZJ = SB.BCR";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                   
                    query += " and SB.ZJ = ?";
                    myCmdParameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    
                    // The pattern concatenates % on both sides of the bound value, so callers pass
                    // plain text: "123" matches any NSRSBH containing 123.
                    query += " and SB.NSRSBH like '%'||?||'%'";
                    myCmdParameters.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    
                    query += " and SB.NSRMC like '%'||?||'%'";
                    myCmdParameters.Add(new OleDbParameter("NSRMC", entity.NSRMC));
                }
                if (!string.IsNullOrEmpty(entity.PZZLDM))
                {
                  
                    query += " and SB.PZZLDM = ?";
                    myCmdParameters.Add(new OleDbParameter("PZZLDM", entity.PZZLDM));
                }
                if (!string.IsNullOrEmpty(entity.YBDBZ))
                {
                    
                    query += " and SB.YBDBZ = ?";
                    myCmdParameters.Add(new OleDbParameter("YBDBZ", entity.YBDBZ));
                }
                if (!string.IsNullOrEmpty(entity.SBLBDM))
                {
                    query += " and SB.SBLBDM = ?";
                    myCmdParameters.Add(new OleDbParameter("SBLBDM", entity.SBLBDM));
                }
                if (!string.IsNullOrEmpty(entity.StartTime))
                {
                    // The date column is turned into yyyy/mm/dd text and compared as a string.
                    // StartTime must therefore use the same zero-padded layout: a month written as
                    // "3" sorts after "12" and would filter wrongly. StartTime bounds SSSQQ from
                    // below, and EndTime bounds SSSQZ from above.
                    query += " and TO_CHAR(SB.SSSQQ ,'yyyy/mm/dd') >= ?";
                    myCmdParameters.Add(new OleDbParameter("StartTime", entity.StartTime));
                }
                if (!string.IsNullOrEmpty(entity.EndTime))
                {
                    query += " and TO_CHAR(SB.SSSQZ ,'yyyy/mm/dd') <= ?";
                    myCmdParameters.Add(new OleDbParameter("EndTime", entity.EndTime));
                }
                // SBZT is tested only against null, not for emptiness, so any non-null value adds
                // the equality condition.
                if (entity.SBZT != null)
                {
                   
                    query += " and SB.SBZT = ?";
                    myCmdParameters.Add(new OleDbParameter("SBZT", entity.SBZT));
                }
                if (!string.IsNullOrEmpty(entity.BCRMC))
                {
                    
                    // Matches part of the saver's login name from the joined user table, not the
                    // BCR key stored in the record.
                    query += " and YHGL.DLMC like '%'||?||'%'";
                    myCmdParameters.Add(new OleDbParameter("BCRMC", entity.BCRMC));
                }
                if (!string.IsNullOrEmpty(entity.SaveStartTime))
                {
                   
                    // SaveStartTime and SaveEndTime both apply to BCSJ at day precision and are
                    // inclusive at both ends, using the same yyyy/mm/dd text layout.
                    query += " and TO_CHAR(SB.BCSJ ,'yyyy/mm/dd') >= ?";
                    myCmdParameters.Add(new OleDbParameter("SaveStartTime", entity.SaveStartTime));
                }
                if (!string.IsNullOrEmpty(entity.SaveEndTime))
                {
                   
                    query += " and TO_CHAR(SB.BCSJ ,'yyyy/mm/dd') <= ?";
                    myCmdParameters.Add(new OleDbParameter("SaveEndTime", entity.SaveEndTime));
                }

                // newEntityMap is needed here because the select produces the extra BCRMC column,
                // which entityMap does not list.
                List<SB_SBJLBEntity> result = ExecuteQuery<SB_SBJLBEntity>(query, myCmdParameters, CommandType.Text, newEntityMap);                                       
                // An empty result is returned as null, not as an empty list.
                if (result.Count > 0)
                {
                    return result;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure from building or running the query reaches the caller; nothing is
                // logged or swallowed here.
                throw ex;
            }
        }

        /// <summary>
        /// Counts records per PZZLDM, optionally limited to one SBZT and one save month. Each
        /// returned entity carries only Count and PZZLDM.
        /// </summary>
        public List<SB_SBJLBEntity> QuerySBJLCount(SB_SBJLBEntity entity)
        {
            try
            {
                List<OleDbParameter> myCmdParameters = new List<OleDbParameter>();
                
                // count(1) is converted to text and aliased Count, so it maps through dicSBJLTJ
                // like the string PZZLDM. The "1=1" lets every optional filter begin with " and".
                string query = "select to_char(count(1)) Count, sb.pzzldm from sb_sbjlb sb where 1=1";
                
                if (entity.SBZT != null)
                {
                    query += " and sb.SBZT = ?";
                    myCmdParameters.Add(new OleDbParameter("SBZT", entity.SBZT));
                }
                if (!string.IsNullOrEmpty(entity.SaveTime))
                {
                    // SaveTime must be six characters, four-digit year then two-digit month,
                    // because BCSJ is formatted with yyyyMM and compared for textual equality.
                    query += " and TO_CHAR(sb.BCSJ ,'yyyyMM') = ?";
                    myCmdParameters.Add(new OleDbParameter("SaveTime", entity.SaveTime));
                }


                // The GROUP BY is appended after all optional filters so that it follows the
                // complete WHERE clause. This yields one row per distinct PZZLDM.
                query += " group by sb.pzzldm";


                List<SB_SBJLBEntity> result = ExecuteQuery<SB_SBJLBEntity>(query, myCmdParameters, CommandType.Text, dicSBJLTJ);
                if (result.Count > 0)
                {
                    return result;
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
        /// 实体对象查询
        /// </summary>
        /// <param name="queryGUID">根据主键查询</param>
        /// <returns>实体</returns>
        public SB_SBJLBEntity QuerySB_SBJLBByGUID(string queryGUID)
        {
            try
            {
                // Looks up a single record by its key ZJ.
                string query = "select * from SB_SBJLB where ZJ = ?";
                List<OleDbParameter> myCmdParameters = new List<OleDbParameter>();
                myCmdParameters.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_SBJLBEntity> result = ExecuteQuery<SB_SBJLBEntity>(query, myCmdParameters, CommandType.Text, entityMap);
                if (result.Count > 0)
                {
                    // Only the first row is returned. If no row matches, the result is null.
                    return result[0];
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
        /// 查询SB_SBJLB所有数据
        /// </summary>
        /// <returns>实体集合</returns>
        public List<SB_SBJLBEntity> QuerySB_SBJLBAll()
        {
            try
            {
                // Uses the ExecuteQuery overload without parameters, since the statement has no
                // placeholders. With an empty table it returns null.
                string query = "select * from SB_SBJLB";
                List<SB_SBJLBEntity> result = ExecuteQuery<SB_SBJLBEntity>(query, CommandType.Text, entityMap);
                if (result.Count > 0)
                {
                    return result;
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
        /// 条件查询
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns>实体集合</returns>
        public List<SB_SBJLBEntity> ScreenSB_SBJLB(SB_SBJLBEntity entity)
        {
            try
            {
                List<OleDbParameter> myCmdParameters = new List<OleDbParameter>();
                // Exact-match search on the plain table. Unlike QuerySBJLStory, names are matched
                // with equality, BCR with a substring, and the period dates are compared as date
                // values rather than as text.
                string query = "select * from sb_sbjlb where 1=1";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    query += " and \"ZJ\" = ?";
                    myCmdParameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    query += " and \"CZWDBH\" = ?";
                    myCmdParameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (!string.IsNullOrEmpty(entity.F_SBZB_ZJ))
                {
                    query += " and \"F_SBZB_ZJ\" = ?";
                    myCmdParameters.Add(new OleDbParameter("F_SBZB_ZJ", entity.F_SBZB_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.NSRDZDAH))
                {
                    query += " and \"NSRDZDAH\" = ?";
                    myCmdParameters.Add(new OleDbParameter("NSRDZDAH", entity.NSRDZDAH));
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    query += " and \"NSRSBH\"  = ?";
                    myCmdParameters.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    query += " and \"NSRMC\"  = ?";
                    myCmdParameters.Add(new OleDbParameter("NSRMC", entity.NSRMC));
                }
                if (!string.IsNullOrEmpty(entity.PZZLDM))
                {
                    query += " and \"PZZLDM\" = ?";
                    myCmdParameters.Add(new OleDbParameter("PZZLDM", entity.PZZLDM));
                }
                if (!string.IsNullOrEmpty(entity.YBDBZ))
                {
                    query += " and \"YBDBZ\"  = ?";
                    myCmdParameters.Add(new OleDbParameter("YBDBZ", entity.YBDBZ));
                }
                if (!string.IsNullOrEmpty(entity.SBLBDM))
                {
                    query += " and \"SBLBDM\"  = ?";
                    myCmdParameters.Add(new OleDbParameter("SBLBDM", entity.SBLBDM));
                }
                // A default DateTime, as produced by new DateTime(), counts as "not set" and adds
                // no condition, just as a null does.
                if (entity.SSSQQ != null && entity.SSSQQ != new DateTime())
                {
                    // SSSQQ >= and SSSQZ <= keep only records whose period lies inside the given
                    // start and end.
                    query += " and \"SSSQQ\" >= ?";
                    myCmdParameters.Add(new OleDbParameter("SSSQQ", entity.SSSQQ));
                }
                if (entity.SSSQZ != null && entity.SSSQZ != new DateTime())
                {
                    query += " and \"SSSQZ\" <= ?";
                    myCmdParameters.Add(new OleDbParameter("SSSQZ", entity.SSSQZ));
                }
                if (entity.SBZT != null)
                {
                    query += " and \"SBZT\" = ?";
                    myCmdParameters.Add(new OleDbParameter("SBZT", entity.SBZT));
                }
                if (!string.IsNullOrEmpty(entity.BCR))
                {
                    // BCR alone among the key-like fields is matched as a substring rather than
                    // for equality.
                    query += " and \"BCR\" like '%'||?||'%'";
                    myCmdParameters.Add(new OleDbParameter("BCR", entity.BCR));
                }
                if (entity.BCSJ != null && entity.BCSJ != new DateTime())
                {
                    // BCSJ must match to the second: the value is formatted as yyyy-MM-dd HH:mm:ss
                    // text, which is the same layout as the to_date mask it is parsed with.
                    query += " and \"BCSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    myCmdParameters.Add(new OleDbParameter("BCSJ", Convert.ToDateTime(entity.BCSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }

                List<SB_SBJLBEntity> result = ExecuteQuery<SB_SBJLBEntity>(query, myCmdParameters, CommandType.Text, entityMap);
                if (result.Count > 0)
                {
                    return result;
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
        /// Finds records for one NSRSBH, PZZLDM and exact period end. Each filter is skipped when
        /// its field is empty or unset.
        /// </summary>
        public List<SB_SBJLBEntity> ScreenSB_SBJLBGetCZWDBH(SB_SBJLBEntity entity)
        {
            try
            {
                List<OleDbParameter> myCmdParameters = new List<OleDbParameter>();
                string query = "select * from \"SB_SBJLB\" where 1=1";
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {

                    query = query + " and \"NSRSBH\"  = ?";
                    myCmdParameters.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.PZZLDM))
                {
                    query = query + " and \"PZZLDM\" = ?";
                    myCmdParameters.Add(new OleDbParameter("PZZLDM", entity.PZZLDM));
                }
                if (entity.SSSQZ != null && entity.SSSQZ != new DateTime())
                {
                    // SSSQZ is matched for equality down to the second, so the caller must pass
                    // the stored end time exactly.
                    query = query + " and \"SSSQZ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // The date is passed as text in the to_date mask's format.
                    myCmdParameters.Add(new OleDbParameter("SSSQZ", Convert.ToDateTime(entity.SSSQZ).ToString("yyyy-MM-dd HH:mm:ss")));
                }

                List<SB_SBJLBEntity> result = ExecuteQuery<SB_SBJLBEntity>(query, myCmdParameters, CommandType.Text, entityMap);
                if (result.Count > 0)
                {
                    return result;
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
        /// 添加
        /// </summary>
        /// <param name="entity">添加的实体</param>
        /// <returns></returns>
        public int InsertSB_SBJLB(SB_SBJLBEntity entity)
        {
            try
            {
                // Builds the column list first and the values list second. Both passes test the
                // same fields with the same conditions in the same order, so the nth column, the
                // nth placeholder and the nth parameter line up. Unset fields are left out of the
                // statement entirely.
                string query = @"insert into ""SB_SBJLB""(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    query += "\"ZJ\",";

                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    query += "\"CZWDBH\",";

                }
                if (!string.IsNullOrEmpty(entity.F_SBZB_ZJ))
                {
                    query += "\"F_SBZB_ZJ\",";

                }
                if (!string.IsNullOrEmpty(entity.NSRDZDAH))
                {
                    query += "\"NSRDZDAH\",";

                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    query += "\"NSRSBH\",";

                }
                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    query += "\"NSRMC\",";

                }
                if (!string.IsNullOrEmpty(entity.PZZLDM))
                {
                    query += "\"PZZLDM\",";

                }
                if (!string.IsNullOrEmpty(entity.SBLBDM))
                {
                    query += "\"SBLBDM\",";

                }
                if (entity.SSSQQ != null && entity.SSSQQ != new DateTime())
                {
                    query += "\"SSSQQ\",";

                }
                if (entity.SSSQZ != null && entity.SSSQZ != new DateTime())
                {
                    query += "\"SSSQZ\",";

                }
                if (entity.SBZT != null)
                {
                    query += "\"SBZT\",";

                }
                if (!string.IsNullOrEmpty(entity.BCR))
                {
                    query += "\"BCR\",";

                }
                if (entity.BCSJ != null && entity.BCSJ != new DateTime())
                {
                    query += "\"BCSJ\",";

                }
                if (!string.IsNullOrEmpty(entity.YBDBZ))
                {
                    query += "\"YBDBZ\",";

                }

                // Removes the trailing comma from the last column. For example, if only ZJ and
                // NSRSBH are set, the result is insert into "SB_SBJLB"("ZJ","NSRSBH") and later
                // values (?,?).
                query = query.Substring(0, query.Length - 1);
                query += ") values (";
                // Each condition in this second pass must stay identical to its counterpart above.
                // Adding or reordering a field in only one pass shifts every later value into the
                // wrong column.
                List<OleDbParameter> myCmdParameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    query += "?,";
                    myCmdParameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    query += "?,";
                    myCmdParameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (!string.IsNullOrEmpty(entity.F_SBZB_ZJ))
                {
                    query += "?,";
                    myCmdParameters.Add(new OleDbParameter("F_SBZB_ZJ", entity.F_SBZB_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.NSRDZDAH))
                {
                    query += "?,";
                    myCmdParameters.Add(new OleDbParameter("NSRDZDAH", entity.NSRDZDAH));
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    query += "?,";
                    myCmdParameters.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    query += "?,";
                    myCmdParameters.Add(new OleDbParameter("NSRMC", entity.NSRMC));
                }
                if (!string.IsNullOrEmpty(entity.PZZLDM))
                {
                    query += "?,";
                    myCmdParameters.Add(new OleDbParameter("PZZLDM", entity.PZZLDM));
                }
                if (!string.IsNullOrEmpty(entity.SBLBDM))
                {
                    query += "?,";
                    myCmdParameters.Add(new OleDbParameter("SBLBDM", entity.SBLBDM));
                }
                if (entity.SSSQQ != null && entity.SSSQQ != new DateTime())
                {
                    // Date columns are wrapped in to_date with the same mask that the search
                    // methods use.
                    query += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    myCmdParameters.Add(new OleDbParameter("SSSQQ", entity.SSSQQ));
                }
                if (entity.SSSQZ != null && entity.SSSQZ != new DateTime())
                {
                    query += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    myCmdParameters.Add(new OleDbParameter("SSSQZ", entity.SSSQZ));
                }
                if (entity.SBZT != null )
                {
                    query += "?,";
                    myCmdParameters.Add(new OleDbParameter("SBZT", entity.SBZT));
                }
                if (!string.IsNullOrEmpty(entity.BCR))
                {
                    query += "?,";
                    myCmdParameters.Add(new OleDbParameter("BCR", entity.BCR));
                }
                if (entity.BCSJ != null && entity.BCSJ != new DateTime())
                {
                    query += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    myCmdParameters.Add(new OleDbParameter("BCSJ", entity.BCSJ));
                }
                if (!string.IsNullOrEmpty(entity.YBDBZ))
                {
                    query += "?,";
                    myCmdParameters.Add(new OleDbParameter("YBDBZ", entity.YBDBZ));
                }

                // Removes the trailing comma after the last placeholder before closing the values
                // list.
                query = query.Substring(0, query.Length - 1);
                query += ")";

                return base.ExecuteCompilation(query, myCmdParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="entity">修改的实体</param>
        /// <returns></returns>
        public int UpdateSB_SBJLB(SB_SBJLBEntity entity)
        {
            try
            {
                // Every column from CZWDBH through BCSJ is always assigned: an empty or unset
                // field writes NULL. Callers must therefore pass a fully loaded entity, for
                // example one read by QuerySB_SBJLBByGUID. An entity carrying only ZJ and NSRMC
                // would clear every other column except YBDBZ.
                string query = @"update ""SB_SBJLB"" set ";
                List<OleDbParameter> myCmdParameters = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    query += "\"CZWDBH\" = ?,";
                    myCmdParameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // Emits the same SET fragment as the filled case and binds DBNull.Value, so
                    // the placeholder count stays fixed while the column is cleared.
                    query += "\"CZWDBH\" = ?,";
                    myCmdParameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.F_SBZB_ZJ))
                {
                    query += "\"F_SBZB_ZJ\" = ?,";
                    myCmdParameters.Add(new OleDbParameter("F_SBZB_ZJ", entity.F_SBZB_ZJ));
                }
                else
                {
                    query += "\"F_SBZB_ZJ\" = ?,";
                    myCmdParameters.Add(new OleDbParameter("F_SBZB_ZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NSRDZDAH))
                {
                    query += "\"NSRDZDAH\" = ?,";
                    myCmdParameters.Add(new OleDbParameter("NSRDZDAH", entity.NSRDZDAH));
                }
                else
                {
                    query += "\"NSRDZDAH\" = ?,";
                    myCmdParameters.Add(new OleDbParameter("NSRDZDAH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    query += "\"NSRSBH\" = ?,";
                    myCmdParameters.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));
                }
                else
                {
                    query += "\"NSRSBH\" = ?,";
                    myCmdParameters.Add(new OleDbParameter("NSRSBH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    query += "\"NSRMC\" = ?,";
                    myCmdParameters.Add(new OleDbParameter("NSRMC", entity.NSRMC));
                }
                else
                {
                    query += "\"NSRMC\" = ?,";
                    myCmdParameters.Add(new OleDbParameter("NSRMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.PZZLDM))
                {
                    query += "\"PZZLDM\" = ?,";
                    myCmdParameters.Add(new OleDbParameter("PZZLDM", entity.PZZLDM));
                }
                else
                {
                    query += "\"PZZLDM\" = ?,";
                    myCmdParameters.Add(new OleDbParameter("PZZLDM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SBLBDM))
                {
                    query += "\"SBLBDM\" = ?,";
                    myCmdParameters.Add(new OleDbParameter("SBLBDM", entity.SBLBDM));
                }
                else
                {
                    query += "\"SBLBDM\" = ?,";
                    myCmdParameters.Add(new OleDbParameter("SBLBDM", DBNull.Value));
                }
                if (entity.SSSQQ != null && entity.SSSQQ != new DateTime())
                {
                    query += "\"SSSQQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    myCmdParameters.Add(new OleDbParameter("SSSQQ", entity.SSSQQ));
                }
                else
                {
                    // A null or default start date clears SSSQQ; the bound DBNull passes through
                    // to_date as NULL.
                    query += "\"SSSQQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    myCmdParameters.Add(new OleDbParameter("SSSQQ", DBNull.Value));
                }
                if (entity.SSSQZ != null && entity.SSSQZ != new DateTime())
                {
                    query += "\"SSSQZ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    myCmdParameters.Add(new OleDbParameter("SSSQZ", entity.SSSQZ));
                }
                else
                {
                    query += "\"SSSQZ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    myCmdParameters.Add(new OleDbParameter("SSSQZ", DBNull.Value));
                }
                if (entity.SBZT!=null)
                {
                    query += "\"SBZT\" = ?,";
                    myCmdParameters.Add(new OleDbParameter("SBZT", entity.SBZT));
                }
                else
                {
                    query += "\"SBZT\" = ?,";
                    myCmdParameters.Add(new OleDbParameter("SBZT", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BCR))
                {
                    query += "\"BCR\" = ?,";
                    myCmdParameters.Add(new OleDbParameter("BCR", entity.BCR));
                }
                else
                {
                    query += "\"BCR\" = ?,";
                    myCmdParameters.Add(new OleDbParameter("BCR", DBNull.Value));
                }
                if (entity.BCSJ != null && entity.BCSJ != new DateTime())
                {
                    query += "\"BCSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    myCmdParameters.Add(new OleDbParameter("BCSJ", entity.BCSJ));
                }
                else
                {
                    query += "\"BCSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    myCmdParameters.Add(new OleDbParameter("BCSJ", DBNull.Value));
                }
                // YBDBZ has no else branch: an empty value leaves the stored YBDBZ unchanged
                // instead of clearing it.
                if (!string.IsNullOrEmpty(entity.YBDBZ))
                {
                    query += "\"YBDBZ\" = ?,";
                    myCmdParameters.Add(new OleDbParameter("YBDBZ", entity.YBDBZ));
                }

                // Removes the comma after the last assignment before the WHERE clause is appended.
                query = query.Substring(0, query.Length - 1);
                query += " where \"ZJ\" = ?";
                // The key's parameter is added last because its ? is the last placeholder. ZJ
                // itself is never in the SET list, so an update cannot change a record's key.
                myCmdParameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

                return base.ExecuteCompilation(query, myCmdParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteGUID">根据主键删除</param>
        /// <returns></returns>
        public int DeleteSB_SBJLB(string deleteGUID)
        {
            try
            {
                // Deletes the single record whose key is ZJ and returns ExecuteCompilation's
                // result.
                string query = "delete from SB_SBJLB where ZJ = ?";
                List<OleDbParameter> myCmdParameters = new List<OleDbParameter>();
                myCmdParameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return base.ExecuteCompilation(query, myCmdParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="CZWDBH">根据CZWDBH删除</param>
        /// <returns></returns>
        public int DeleteSB_SBJLBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes every record sharing this CZWDBH, which can be more than one row.
                string query = "delete from SB_SBJLB where CZWDBH = ?";
                List<OleDbParameter> myCmdParameters = new List<OleDbParameter>();
                myCmdParameters.Add(new OleDbParameter("CZWDBH", CZWDBH));

                return base.ExecuteCompilation(query, myCmdParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Searches the quoted table with mostly exact filters, but NSRMC and BCR are matched as
        /// substrings. The period test is reversed from ScreenSB_SBJLB: it finds records whose
        /// period covers the given dates.
        /// </summary>
        public List<SB_SBJLBEntity> ScreenSB_QuestionSBJLB(SB_SBJLBEntity entity)
        {
            try
            {
                List<OleDbParameter> myCmdParameters = new List<OleDbParameter>();
                string query = "select * from \"SB_SBJLB\" where 1=1";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    query += " and \"ZJ\" = ?";
                    myCmdParameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    query += " and \"CZWDBH\" = ?";
                    myCmdParameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (!string.IsNullOrEmpty(entity.F_SBZB_ZJ))
                {
                    query += " and \"F_SBZB_ZJ\" = ?";
                    myCmdParameters.Add(new OleDbParameter("F_SBZB_ZJ", entity.F_SBZB_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.NSRDZDAH))
                {
                    query += " and \"NSRDZDAH\"  = ?";
                    myCmdParameters.Add(new OleDbParameter("NSRDZDAH", entity.NSRDZDAH));
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    query += " and \"NSRSBH\" = ? ";
                    myCmdParameters.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    // NSRMC is matched as a substring here, while ScreenSB_SBJLB requires the full
                    // name.
                    query += " and \"NSRMC\" like '%'||?||'%'";
                    myCmdParameters.Add(new OleDbParameter("NSRMC", entity.NSRMC));
                }
                if (!string.IsNullOrEmpty(entity.PZZLDM))
                {
                    query += " and \"PZZLDM\" = ? ";
                    myCmdParameters.Add(new OleDbParameter("PZZLDM", entity.PZZLDM));
                }
                if (!string.IsNullOrEmpty(entity.YBDBZ))
                {
                    query += " and \"YBDBZ\"  = ?";
                    myCmdParameters.Add(new OleDbParameter("YBDBZ", entity.YBDBZ));
                }
                if (!string.IsNullOrEmpty(entity.SBLBDM))
                {
                    query += " and \"SBLBDM\"  = ? ";
                    myCmdParameters.Add(new OleDbParameter("SBLBDM", entity.SBLBDM));
                }
                if (entity.SSSQQ != null && entity.SSSQQ != new DateTime())
                {
                    // SSSQQ <= and SSSQZ >= keep records that start on or before the given start
                    // and end on or after the given end. For example, a record covering months 1
                    // to 12 matches a query for months 3 to 5.
                    query += " and \"SSSQQ\" <= ?";
                    myCmdParameters.Add(new OleDbParameter("SSSQQ", entity.SSSQQ));
                }
                if (entity.SSSQZ != null && entity.SSSQZ != new DateTime())
                {
                    query += " and \"SSSQZ\" >= ?";
                    myCmdParameters.Add(new OleDbParameter("SSSQZ", entity.SSSQZ));
                }
                if (entity.SBZT != null)
                {
                    query += " and \"SBZT\" = ?";
                    myCmdParameters.Add(new OleDbParameter("SBZT", entity.SBZT));
                }
                if (!string.IsNullOrEmpty(entity.BCR))
                {
                    query += " and \"BCR\" like '%'||?||'%'";
                    myCmdParameters.Add(new OleDbParameter("BCR", entity.BCR));
                }
                if (entity.BCSJ != null && entity.BCSJ != new DateTime())
                {
                    query += " and \"BCSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // The save time is formatted to match the to_date mask, so only a record saved
                    // at that exact second matches.
                    myCmdParameters.Add(new OleDbParameter("BCSJ", Convert.ToDateTime(entity.BCSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }

                // Uses entityMap because this query selects only the table's own columns. An empty
                // result is returned as null.
                List<SB_SBJLBEntity> result = ExecuteQuery<SB_SBJLBEntity>(query, myCmdParameters, CommandType.Text, entityMap);
                if (result.Count > 0)
                {
                    return result;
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

        #endregion loadData




    }
}
