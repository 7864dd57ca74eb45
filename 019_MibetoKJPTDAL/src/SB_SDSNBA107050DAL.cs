/*
 * Reads and writes rows of the SB_SDSNBA107050 table through the BaseDAL helpers ExecuteQuery and
 * ExecuteCompilation, building each SQL statement as text with positional ? placeholders. The
 * lookup by ZJ, the full read and the filtered read pass their statement, parameters and the
 * entityMap column map to ExecuteQuery, and return null instead of an empty list when nothing
 * matches. Insert, update and the two deletes pass their statement to ExecuteCompilation and
 * return its integer result. Because OLE DB binds ? placeholders by position, every method adds
 * parameters in exactly the order their ? marks appear in the text, and the parameter names play
 * no part in matching.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Holds no state besides entityMap, which the constructor fills once and the methods only
    /// read, so the methods can be called in any order on one instance.
    /// </summary>
    public class SB_SDSNBA107050DAL:BaseDAL
    {
        //数据集合描述实体和数据列的对应关系
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap with 21 entries, each key identical to its value, so entity property
        /// names and column names coincide; Dictionary.Add throws on a repeated key, so listing a
        /// column twice would make the constructor fail.
        /// </summary>
        public SB_SDSNBA107050DAL()
        {
            //数据集合描述实体和数据列的对应关系初始化
            entityMap.Add("ZJ", "ZJ");
            // These are the same names that the filter, insert and update statements below spell
            // out by hand, so a column added to the table has to be added both here and in each of
            // those statements to be covered by reads and writes alike.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("HC", "HC");
            entityMap.Add("XM", "XM");
            entityMap.Add("ND", "ND");
            entityMap.Add("BNDMQYNSE", "BNDMQYNSE");
            entityMap.Add("BNYHDMDZYSBTZE", "BNYHDMDZYSBTZE");
            entityMap.Add("BNKDMSE", "BNKDMSE");
            entityMap.Add("QWUND", "QWUND");
            entityMap.Add("QSIND", "QSIND");
            entityMap.Add("QSANND", "QSANND");
            entityMap.Add("QERND", "QERND");
            entityMap.Add("QYIND", "QYIND");
            entityMap.Add("XJ", "XJ");
            entityMap.Add("BNSJDMDGNDSE", "BNSJDMDGNDSE");
            entityMap.Add("KJZYHNDDMDSE", "KJZYHNDDMDSE");
            entityMap.Add("GXR", "GXR");
            // GXSJ is the only date column, and the filter, insert and update statements wrap its
            // placeholder in to_date with the 'yyyy-mm-dd hh24:mi:ss' mask.
            entityMap.Add("GXSJ", "GXSJ");
        }

        /// <summary>
        /// 根据GUID查询单张页面表
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_SDSNBA107050Entity QuerySB_SDSNBA107050ByGUID(string queryGUID)
        {
            try
            {
               
                //设置查询对象所属表的查询语句
                string sql = @"select * from ""SB_SDSNBA107050"" where ""ZJ"" = ?";
                //查询条件的参数
                List<OleDbParameter> parameterListOfEquals = new List<OleDbParameter>();
                // The name QueryGUID is only a label; the value binds to the single ? in the where
                // clause by position.
                parameterListOfEquals.Add(new OleDbParameter("QueryGUID", queryGUID));
                // entityMap travels with the query so that the result columns can be matched to
                // SB_SDSNBA107050Entity properties by name.
                List<SB_SDSNBA107050Entity> entityList = ExecuteQuery<SB_SDSNBA107050Entity>(sql, parameterListOfEquals, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    // If several rows share this ZJ value, only the first in the list is returned,
                    // and since the query has no order by, the database decides which row comes
                    // first.
                    return entityList[0];
                }
                else
                {
                    // A missing row yields null rather than an empty entity, so callers must
                    // null-check the result before reading its fields.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The catch only rethrows the caught exception, so a failure inside ExecuteQuery
                // still reaches the caller with its original type; every method in this class ends
                // the same way.
                throw ex;
            }
        }

        /// <summary>
        /// Reads every row with no filter and no order by, so the row order is whatever the
        /// database returns.
        /// </summary>
        public List<SB_SDSNBA107050Entity> QuerySB_SDSNBA107050All()
        {
            try
            {
                //设置查询对象所属表的查询语句
                string sql = "select * from \"SB_SDSNBA107050\"";
               
                // This overload of ExecuteQuery takes no parameter list because the statement
                // contains no placeholders.
                List<SB_SDSNBA107050Entity> entityList = ExecuteQuery<SB_SDSNBA107050Entity>(sql, System.Data.CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    // An empty table gives null, not an empty list, so a caller that loops over
                    // the result directly must check for null first.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds a filtered select from whichever fields of entity are set: each set field adds
        /// one and-condition plus one parameter, and unset fields impose no restriction. For
        /// example, ZJ = "a1" and HC = "3" with all else unset produce select * from
        /// "SB_SDSNBA107050" where 1=1 and "ZJ" = ? and "HC" like '%'||?||'%' order by "CZWDXH",
        /// with parameters a1 then 3 in that order.
        /// </summary>
        public List<SB_SDSNBA107050Entity> ScreenSB_SDSNBA107050(SB_SDSNBA107050Entity entity)
        {

            try
            {
                // entity itself must not be null, since its properties are read without a check;
                // an entity with every field unset leaves only the 1=1 condition and returns the
                // whole table sorted by CZWDXH.
                List<OleDbParameter> parameterListOfEquals = new List<OleDbParameter>();

                //设置查询对象所属表的查询语句
                string sql = "select * from \"SB_SDSNBA107050\" where 1=1";
                // The 1=1 seed lets every optional condition begin with and, so the clause stays
                // valid for any subset of set fields. ZJ and CZWDBH match exactly, and an empty
                // string counts as unset, just like null.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    //实体存在，则进行查询条件组合
                    sql += " and \"ZJ\" = ?";
                    // The parameter is added in the same branch that appends its ?, which keeps
                    // text and list in step no matter which earlier fields were skipped.
                    parameterListOfEquals.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                 
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    //实体存在，则进行查询条件组合
                    sql += " and \"CZWDBH\"  = ?";
                    parameterListOfEquals.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                 
                //CZWDXH为短整型，非空判断
                if (entity.CZWDXH != null)
                {
                    //实体存在，则进行查询条件组合
                    sql += " and \"CZWDXH\" = ?";
                    // CZWDXH is skipped only when null, so a value of zero still acts as a filter,
                    // and it is matched with plain equality.
                    parameterListOfEquals.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                 
                // BBXMBM, BBXMMC, HC, XM and GXR use a substring match: || concatenates the bound
                // value between two % wildcards, so BBXMBM = "12" matches "A120" as well as "12".
                // The value is bound rather than pasted into the text, but a % or _ inside it
                // still acts as a LIKE wildcard.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    //实体存在，则进行查询条件组合   
                    sql += " and \"BBXMBM\" like '%'||?||'%'";
                    parameterListOfEquals.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    //实体存在，则进行查询条件组合
                    sql += " and \"BBXMMC\" like '%'||?||'%'";
                    parameterListOfEquals.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                 
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    //实体存在，则进行查询条件组合
                    sql += " and \"HC\" like '%'||?||'%'";
                    parameterListOfEquals.Add(new OleDbParameter("HC", entity.HC));
                }
                 
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    //实体存在，则进行查询条件组合
                    sql += " and \"XM\" like '%'||?||'%'";
                    parameterListOfEquals.Add(new OleDbParameter("XM", entity.XM));
                }
                 
                if (entity.ND!=null)
                {
                    //实体存在，则进行查询条件组合   
                    sql += " and \"ND\" = ?";
                    // ND gets an exact match, unlike the text fields before it, and is skipped
                    // only when null.
                    parameterListOfEquals.Add(new OleDbParameter("ND", entity.ND));
                }
                 
                //BNDMQYNSE非空判断
                if (entity.BNDMQYNSE != null)
                {
                    //实体存在，则进行查询条件组合   
                    sql += " and \"BNDMQYNSE\" = ?";
                    // BNDMQYNSE and the ten nullable fields after it, up to KJZYHNDDMDSE, all
                    // follow this pattern: skipped only when null, otherwise compared with = with
                    // no range or tolerance, so a stored value must equal the filter value exactly
                    // to match.
                    parameterListOfEquals.Add(new OleDbParameter("BNDMQYNSE", entity.BNDMQYNSE));
                }
                 
                //BNYHDMDZYSBTZE非空判断
                if (entity.BNYHDMDZYSBTZE != null)
                {
                    //实体存在，则进行查询条件组合   
                    sql += " and \"BNYHDMDZYSBTZE\" = ?";
                    parameterListOfEquals.Add(new OleDbParameter("BNYHDMDZYSBTZE", entity.BNYHDMDZYSBTZE));
                }
                 
                //BNKDMSE非空判断
                if (entity.BNKDMSE != null)
                {
                    //实体存在，则进行查询条件组合   
                    sql += " and \"BNKDMSE\" = ?";
                    parameterListOfEquals.Add(new OleDbParameter("BNKDMSE", entity.BNKDMSE));
                }
                 
                //QWUND非空判断
                if (entity.QWUND != null)
                {
                    //实体存在，则进行查询条件组合   
                    sql += " and \"QWUND\" = ?";
                    parameterListOfEquals.Add(new OleDbParameter("QWUND", entity.QWUND));
                }
                 
                //QSIND非空判断
                if (entity.QSIND != null)
                {
                    //实体存在，则进行查询条件组合   
                    sql += " and \"QSIND\" = ?";
                    parameterListOfEquals.Add(new OleDbParameter("QSIND", entity.QSIND));
                }
                 
                //QSANND非空判断
                if (entity.QSANND != null)
                {
                    //实体存在，则进行查询条件组合   
                    sql += " and \"QSANND\" = ?";
                    parameterListOfEquals.Add(new OleDbParameter("QSANND", entity.QSANND));
                }
                 
                //QERND非空判断
                if (entity.QERND != null)
                {
                    //实体存在，则进行查询条件组合   
                    sql += " and \"QERND\" = ?";
                    parameterListOfEquals.Add(new OleDbParameter("QERND", entity.QERND));
                }
                 
                //QYIND非空判断
                if (entity.QYIND != null)
                {
                    //实体存在，则进行查询条件组合   
                    sql += " and \"QYIND\" = ?";
                    parameterListOfEquals.Add(new OleDbParameter("QYIND", entity.QYIND));
                }
                 
                //XJ非空判断
                if (entity.XJ != null)
                {
                    //实体存在，则进行查询条件组合   
                    sql += " and \"XJ\" = ?";
                    parameterListOfEquals.Add(new OleDbParameter("XJ", entity.XJ));
                }
                 
                //BNSJDMDGNDSE非空判断
                if (entity.BNSJDMDGNDSE != null)
                {
                    //实体存在，则进行查询条件组合   
                    sql += " and \"BNSJDMDGNDSE\" = ?";
                    parameterListOfEquals.Add(new OleDbParameter("BNSJDMDGNDSE", entity.BNSJDMDGNDSE));
                }
                 
                //KJZYHNDDMDSE非空判断
                if (entity.KJZYHNDDMDSE != null)
                {
                    //实体存在，则进行查询条件组合   
                    sql += " and \"KJZYHNDDMDSE\" = ?";
                    parameterListOfEquals.Add(new OleDbParameter("KJZYHNDDMDSE", entity.KJZYHNDDMDSE));
                }
                 
                // GXR goes back to the substring match used for the text fields above.
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    //实体存在，则进行查询条件组合
                    sql += " and \"GXR\" like '%'||?||'%'";
                    parameterListOfEquals.Add(new OleDbParameter("GXR", entity.GXR));
                }
                 
                //GXSJ为日期型，非空判断
                if (entity.GXSJ != null && entity.GXSJ!= DateTime.MinValue)
                {
                    //实体存在，则进行查询条件组合   
                    sql += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // A GXSJ of DateTime.MinValue is treated like null and adds no condition. The
                    // date is sent as text in the yyyy-MM-dd HH:mm:ss pattern, which lines up with
                    // the to_date mask: HH pairs with hh24, mm here is minutes to pair with mi,
                    // and MM is the month. Changing only one of the two patterns would make the
                    // database misread the text or reject it. Because the text stops at seconds,
                    // any fraction is dropped and the match is to the whole second.
                    parameterListOfEquals.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }
                 
                // order by is appended after all conditions, so results are always sorted by
                // CZWDXH whatever the filters; rows with equal CZWDXH have no defined order
                // between them.
                sql +=" order by \"CZWDXH\"";
                // parameterListOfEquals holds exactly one entry per ? appended above, in the same
                // order, which positional binding requires.
                List<SB_SDSNBA107050Entity> entityList = ExecuteQuery<SB_SDSNBA107050Entity>(sql, parameterListOfEquals, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    // No matching rows yields null, as in the other queries.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 新增单张页面表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_SDSNBA107050(SB_SDSNBA107050Entity entity)
        {
            // The insert is built in two passes over the same field checks: the first lists column
            // names, the second adds one ? and one parameter for each listed column. Both passes
            // must use identical conditions in identical order, or the n-th value would land in
            // the wrong column.
            try
            {
                //拼接增加语句
                string sql = "insert into \"SB_SDSNBA107050\"(";

                // Only set fields are named, so any column left out takes whatever the table
                // defines for an omitted column. With only ZJ and XJ set, the statement becomes
                // insert into "SB_SDSNBA107050"("ZJ","XJ") values (?,?).
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "\"ZJ\",";
                }
                 
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "\"CZWDBH\",";
                }
                 
                // CZWDXH and ND are tested against null while the fields after them use HasValue;
                // both forms skip only a missing value, so a zero is still inserted.
                if (entity.CZWDXH != null)
                {
                    sql += "\"CZWDXH\",";
                }
                 
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "\"BBXMBM\",";
                }
                 
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "\"BBXMMC\",";
                }
                 
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "\"HC\",";
                }
                 
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "\"XM\",";
                }
                 
                if (entity.ND != null)
                {
                    sql += "\"ND\",";
                }
                 
                //BNDMQYNSE非空判断
                if (entity.BNDMQYNSE.HasValue)
                {
                    sql += "\"BNDMQYNSE\",";
                }
                 
                //BNYHDMDZYSBTZE非空判断
                if (entity.BNYHDMDZYSBTZE.HasValue)
                {
                    sql += "\"BNYHDMDZYSBTZE\",";
                }
                 
                //BNKDMSE非空判断
                if (entity.BNKDMSE.HasValue)
                {
                    sql += "\"BNKDMSE\",";
                }
                 
                //QWUND非空判断
                if (entity.QWUND.HasValue)
                {
                    sql += "\"QWUND\",";
                }
                 
                //QSIND非空判断
                if (entity.QSIND.HasValue)
                {
                    sql += "\"QSIND\",";
                }
                 
                //QSANND非空判断
                if (entity.QSANND.HasValue)
                {
                    sql += "\"QSANND\",";
                }
                 
                //QERND非空判断
                if (entity.QERND.HasValue)
                {
                    sql += "\"QERND\",";
                }
                 
                //QYIND非空判断
                if (entity.QYIND.HasValue)
                {
                    sql += "\"QYIND\",";
                }
                 
                //XJ非空判断
                if (entity.XJ.HasValue)
                {
                    sql += "\"XJ\",";
                }
                 
                //BNSJDMDGNDSE非空判断
                if (entity.BNSJDMDGNDSE.HasValue)
                {
                    sql += "\"BNSJDMDGNDSE\",";
                }
                 
                //KJZYHNDDMDSE非空判断
                if (entity.KJZYHNDDMDSE.HasValue)
                {
                    sql += "\"KJZYHNDDMDSE\",";
                }
                 
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "\"GXR\",";
                }
                 
                //GXSJ为日期型，非空判断
                if (entity.GXSJ != null && entity.GXSJ!= DateTime.MinValue)
                {
                    // As in the filter, a GXSJ equal to DateTime.MinValue is left out of the
                    // insert just as null is.
                    sql += "\"GXSJ\",";
                }
                 

                //去除多余的','
                sql = sql.Substring(0, sql.Length - 1);
                // The trim above removed the comma after the last column name, turning ("ZJ","XJ",
                // into ("ZJ","XJ"; this line closes the column list and opens the values list.
                sql += ") values (";
                //增加参数列表
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                // Second pass: each check here mirrors the column pass above exactly, so the
                // number of ? marks equals the number of columns named.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                 
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                 
                if (entity.CZWDXH != null)
                {
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                 
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                 
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                 
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("HC", entity.HC));
                }
                 
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("XM", entity.XM));
                }
                 
                if (entity.ND != null)
                {
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("ND", entity.ND));
                }
                 
                //BNDMQYNSE非空判断
                if (entity.BNDMQYNSE.HasValue)
                {
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("BNDMQYNSE", entity.BNDMQYNSE));
                }
                 
                //BNYHDMDZYSBTZE非空判断
                if (entity.BNYHDMDZYSBTZE.HasValue)
                {
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("BNYHDMDZYSBTZE", entity.BNYHDMDZYSBTZE));
                }
                 
                //BNKDMSE非空判断
                if (entity.BNKDMSE.HasValue)
                {
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("BNKDMSE", entity.BNKDMSE));
                }
                 
                //QWUND非空判断
                if (entity.QWUND.HasValue)
                {
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("QWUND", entity.QWUND));
                }
                 
                //QSIND非空判断
                if (entity.QSIND.HasValue)
                {
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("QSIND", entity.QSIND));
                }
                 
                //QSANND非空判断
                if (entity.QSANND.HasValue)
                {
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("QSANND", entity.QSANND));
                }
                 
                //QERND非空判断
                if (entity.QERND.HasValue)
                {
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("QERND", entity.QERND));
                }
                 
                //QYIND非空判断
                if (entity.QYIND.HasValue)
                {
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("QYIND", entity.QYIND));
                }
                 
                //XJ非空判断
                if (entity.XJ.HasValue)
                {
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("XJ", entity.XJ));
                }
                 
                //BNSJDMDGNDSE非空判断
                if (entity.BNSJDMDGNDSE.HasValue)
                {
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("BNSJDMDGNDSE", entity.BNSJDMDGNDSE));
                }
                 
                //KJZYHNDDMDSE非空判断
                if (entity.KJZYHNDDMDSE.HasValue)
                {
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("KJZYHNDDMDSE", entity.KJZYHNDDMDSE));
                }
                 
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                 
                //GXSJ为日期型，非空判断
                if (entity.GXSJ != null && entity.GXSJ!= DateTime.MinValue)
                {
                    // The GXSJ placeholder goes through to_date with the same 'yyyy-mm-dd
                    // hh24:mi:ss' mask that the filter and update use.
                    sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameterList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                 

                //去除多余的','
                sql = sql.Substring(0, sql.Length - 1);
                // After the second trim the values list is closed, with exactly one parameter for
                // each column named.
                sql += ")";
                // The int returned is whatever ExecuteCompilation reports for the insert.
                return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 更新单张页面表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_SDSNBA107050(SB_SDSNBA107050Entity entity)
        {
            // The update writes every column except ZJ on each call: a field that is null or empty
            // is not skipped but set to DBNull.Value, so the stored row ends up matching the
            // entity, and any value the caller left unset is cleared in the table. To change one
            // field without losing the others, load the row first, change it, and pass the whole
            // entity back.
            try
            {
                //拼接更新语句
                string sql = "update \"SB_SDSNBA107050\" set ";
                //增加参数列表
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                //CZWDBH为字符型，非空判断
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    // Both branches append the same SQL text and differ only in the bound value,
                    // so the statement shape is fixed and the parameter order never shifts.
                    sql += "\"CZWDBH\" = ?,";
                    parameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    //如果字符数据为空，则把对应的数据设置为空
                    sql += "\"CZWDBH\" = ?,";
                    // An empty CZWDBH is stored as database null, not as an empty string; the
                    // other text columns below follow the same rule.
                    parameterList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                 
                //CZWDXH为短整型，非空判断
                if (entity.CZWDXH != null)
                {
                    sql += "\"CZWDXH\" = ?,";
                    parameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    //如果数值数据为空，则把对应的数据设置为空
                    sql += "\"CZWDXH\" = ?,";
                    parameterList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                 
                //BBXMBM为字符型，非空判断
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "\"BBXMBM\" = ?,";
                    parameterList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    //如果字符数据为空，则把对应的数据设置为空
                    sql += "\"BBXMBM\" = ?,";
                    parameterList.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                 
                //BBXMMC为字符型，非空判断
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "\"BBXMMC\" = ?,";
                    parameterList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    //如果字符数据为空，则把对应的数据设置为空
                    sql += "\"BBXMMC\" = ?,";
                    parameterList.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                 
                //HC为字符型，非空判断
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "\"HC\" = ?,";
                    parameterList.Add(new OleDbParameter("HC", entity.HC));
                }
                else
                {
                    //如果字符数据为空，则把对应的数据设置为空
                    sql += "\"HC\" = ?,";
                    parameterList.Add(new OleDbParameter("HC", DBNull.Value));
                }
                 
                //XM为字符型，非空判断
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "\"XM\" = ?,";
                    parameterList.Add(new OleDbParameter("XM", entity.XM));
                }
                else
                {
                    //如果字符数据为空，则把对应的数据设置为空
                    sql += "\"XM\" = ?,";
                    parameterList.Add(new OleDbParameter("XM", DBNull.Value));
                }
                 
                //ND为非空判断
                if (entity.ND != null)
                {
                    sql += "\"ND\" = ?,";
                    parameterList.Add(new OleDbParameter("ND", entity.ND));
                }
                else
                {
                    sql += "\"ND\" = ?,";
                    parameterList.Add(new OleDbParameter("ND", DBNull.Value));
                }
                 
                //BNDMQYNSE非空判断
                if (entity.BNDMQYNSE.HasValue)
                {
                    sql += "\"BNDMQYNSE\" = ?,";
                    parameterList.Add(new OleDbParameter("BNDMQYNSE", entity.BNDMQYNSE));
                }
                else
                {
                    //如果数值数据为空，则把对应的数据设置为空
                    sql += "\"BNDMQYNSE\" = ?,";
                    // A zero value has a value, so it is stored as zero; only a missing value
                    // becomes null.
                    parameterList.Add(new OleDbParameter("BNDMQYNSE", DBNull.Value));
                }
                 
                //BNYHDMDZYSBTZE非空判断
                if (entity.BNYHDMDZYSBTZE.HasValue)
                {
                    sql += "\"BNYHDMDZYSBTZE\" = ?,";
                    parameterList.Add(new OleDbParameter("BNYHDMDZYSBTZE", entity.BNYHDMDZYSBTZE));
                }
                else
                {
                    //如果数值数据为空，则把对应的数据设置为空
                    sql += "\"BNYHDMDZYSBTZE\" = ?,";
                    parameterList.Add(new OleDbParameter("BNYHDMDZYSBTZE", DBNull.Value));
                }
                 
                //BNKDMSE非空判断
                if (entity.BNKDMSE.HasValue)
                {
                    sql += "\"BNKDMSE\" = ?,";
                    parameterList.Add(new OleDbParameter("BNKDMSE", entity.BNKDMSE));
                }
                else
                {
                    //如果数值数据为空，则把对应的数据设置为空
                    sql += "\"BNKDMSE\" = ?,";
                    parameterList.Add(new OleDbParameter("BNKDMSE", DBNull.Value));
                }
                 
                //QWUND非空判断
                if (entity.QWUND.HasValue)
                {
                    sql += "\"QWUND\" = ?,";
                    parameterList.Add(new OleDbParameter("QWUND", entity.QWUND));
                }
                else
                {
                    //如果数值数据为空，则把对应的数据设置为空
                    sql += "\"QWUND\" = ?,";
                    parameterList.Add(new OleDbParameter("QWUND", DBNull.Value));
                }
                 
                //QSIND非空判断
                if (entity.QSIND.HasValue)
                {
                    sql += "\"QSIND\" = ?,";
                    parameterList.Add(new OleDbParameter("QSIND", entity.QSIND));
                }
                else
                {
                    //如果数值数据为空，则把对应的数据设置为空
                    sql += "\"QSIND\" = ?,";
                    parameterList.Add(new OleDbParameter("QSIND", DBNull.Value));
                }
                 
                //QSANND非空判断
                if (entity.QSANND.HasValue)
                {
                    sql += "\"QSANND\" = ?,";
                    parameterList.Add(new OleDbParameter("QSANND", entity.QSANND));
                }
                else
                {
                    //如果数值数据为空，则把对应的数据设置为空
                    sql += "\"QSANND\" = ?,";
                    parameterList.Add(new OleDbParameter("QSANND", DBNull.Value));
                }
                 
                //QERND非空判断
                if (entity.QERND.HasValue)
                {
                    sql += "\"QERND\" = ?,";
                    parameterList.Add(new OleDbParameter("QERND", entity.QERND));
                }
                else
                {
                    //如果数值数据为空，则把对应的数据设置为空
                    sql += "\"QERND\" = ?,";
                    parameterList.Add(new OleDbParameter("QERND", DBNull.Value));
                }
                 
                //QYIND非空判断
                if (entity.QYIND.HasValue)
                {
                    sql += "\"QYIND\" = ?,";
                    parameterList.Add(new OleDbParameter("QYIND", entity.QYIND));
                }
                else
                {
                    //如果数值数据为空，则把对应的数据设置为空
                    sql += "\"QYIND\" = ?,";
                    parameterList.Add(new OleDbParameter("QYIND", DBNull.Value));
                }
                 
                //XJ非空判断
                if (entity.XJ.HasValue)
                {
                    sql += "\"XJ\" = ?,";
                    parameterList.Add(new OleDbParameter("XJ", entity.XJ));
                }
                else
                {
                    //如果数值数据为空，则把对应的数据设置为空
                    sql += "\"XJ\" = ?,";
                    parameterList.Add(new OleDbParameter("XJ", DBNull.Value));
                }
                 
                //BNSJDMDGNDSE非空判断
                if (entity.BNSJDMDGNDSE.HasValue)
                {
                    sql += "\"BNSJDMDGNDSE\" = ?,";
                    parameterList.Add(new OleDbParameter("BNSJDMDGNDSE", entity.BNSJDMDGNDSE));
                }
                else
                {
                    //如果数值数据为空，则把对应的数据设置为空
                    sql += "\"BNSJDMDGNDSE\" = ?,";
                    parameterList.Add(new OleDbParameter("BNSJDMDGNDSE", DBNull.Value));
                }
                 
                //KJZYHNDDMDSE非空判断
                if (entity.KJZYHNDDMDSE.HasValue)
                {
                    sql += "\"KJZYHNDDMDSE\" = ?,";
                    parameterList.Add(new OleDbParameter("KJZYHNDDMDSE", entity.KJZYHNDDMDSE));
                }
                else
                {
                    //如果数值数据为空，则把对应的数据设置为空
                    sql += "\"KJZYHNDDMDSE\" = ?,";
                    parameterList.Add(new OleDbParameter("KJZYHNDDMDSE", DBNull.Value));
                }
                 
                //GXR为字符型，非空判断
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "\"GXR\" = ?,";
                    parameterList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    //如果字符数据为空，则把对应的数据设置为空
                    sql += "\"GXR\" = ?,";
                    parameterList.Add(new OleDbParameter("GXR", DBNull.Value));
                }
                 
                //GXSJ为日期型，非空判断
                if (entity.GXSJ != null && entity.GXSJ!= DateTime.MinValue)
                {
                    sql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameterList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    // With no date, null is passed through to_date, which yields null, so the
                    // stored GXSJ is cleared; a GXSJ of DateTime.MinValue is cleared the same way.
                    parameterList.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }
                 

                //去除多余的','
                sql = sql.Substring(0, sql.Length - 1);

                // ZJ is the only column left out of the set list; its parameter is added last
                // because its ? is the last placeholder in the text, so with the 20 set columns
                // the list holds 21 parameters.
                sql += " where \"ZJ\" = ?";
                // If no row has this ZJ, the statement changes nothing and raises no error.
                parameterList.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

                // Returns ExecuteCompilation's integer for the update.
                return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据GUID删除单张页面表
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_SDSNBA107050(string deleteGUID)
        {
            // Deletes the row or rows whose ZJ equals deleteGUID; a value that matches nothing
            // deletes nothing.
            try
            {
                //设置删除语句
                string sql = @"delete from ""SB_SDSNBA107050"" where ""ZJ"" = ?";
                //删除条件的参数
                List<OleDbParameter> parameterListOfEquals = new List<OleDbParameter>();
                // DeleteGUID is only a label for the single positional ?.
                parameterListOfEquals.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, parameterListOfEquals, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除单张页面表
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteSB_SDSNBA107050ByCZWDBH(string CZWDBH)
        {
            // Removes every row whose CZWDBH equals the argument, which may be more than one row
            // because nothing in the statement limits it to one. The match is exact, as is the
            // CZWDBH condition in ScreenSB_SDSNBA107050.
            try
            {
                //设置删除语句
                string sql = @"delete from ""SB_SDSNBA107050"" where ""CZWDBH"" = ?";
                //删除条件的参数
                List<OleDbParameter> parameterListOfEquals = new List<OleDbParameter>();
                parameterListOfEquals.Add(new OleDbParameter("CZWDBH", CZWDBH));
                // Returns ExecuteCompilation's integer for the delete.
                return ExecuteCompilation(sql, parameterListOfEquals, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
