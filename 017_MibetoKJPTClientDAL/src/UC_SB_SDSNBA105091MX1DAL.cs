/*
 * Reads and writes rows of table UC_SB_SDSNBA105091MX1 through the OleDb helpers inherited from
 * SDSNBBaseDAL, building each SQL statement as text with OleDbParameter values. Read methods pass
 * the shared entityMap to ExecuteQuery, which maps result columns onto UC_SB_SDSNBA105091MX1Entity
 * objects, and they return null instead of an empty list when nothing matches. Write methods hand
 * their statement to ExecuteCompilation and return its int result. Insert and screen use only the
 * fields that are set, update writes every column except ZJ and keys on ZJ, and the two deletes
 * key on ZJ or CZWDBH. Each method throws any caught exception again unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 表UC_SB_SDSNBA105091MX1的数据访问层。
    /// </summary>
    public class UC_SB_SDSNBA105091MX1DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Column-to-property map shared by every read method. Each of its 15 entries maps a column
        /// name to an identical property name. It is filled once in the constructor, and the
        /// methods below only pass it to ExecuteQuery. A column added to the table needs an entry
        /// here as well as in the SQL-building methods.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_SDSNBA105091MX1DAL()
        {
            #region Member initialization
            // Keys and values are identical because the column names match the entity property
            // names. Dictionary.Add throws on a duplicate key, so each column may be listed only
            // once.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZSR", "CZSR");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JSJC", "JSJC");
            entityMap.Add("NSTZJE", "NSTZJE");
            entityMap.Add("PCSR", "PCSR");
            entityMap.Add("SSJE", "SSJE");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZZJE", "ZZJE");
            #endregion
        }


        /// <summary>
        /// 根据查询条件获取实体<UC_SB_SDSNBA105091MX1Entity>集<查询条件GUID>
        /// </summary>
        /// <param name="queryGUID">查询条件GUID(ZJ)</param>
        /// <returns>实体集</returns>
        public UC_SB_SDSNBA105091MX1Entity QueryUC_SB_SDSNBA105091MX1ByGUID(string queryGUID)
        {
            try
            {
                // Exact match on the key column ZJ, with the value passed as a parameter rather
                // than concatenated into the SQL text.
                string sqlQuery = "select * from [UC_SB_SDSNBA105091MX1] where [ZJ] = @QueryGUID";
                List<OleDbParameter> list = new List<OleDbParameter>
                {
                    new OleDbParameter("@QueryGUID", queryGUID)
                };

                // Results come back as a list. If several rows share the same ZJ, only the first
                // is kept, and the query has no ORDER BY, so which row comes first is left to the
                // database.
                List<UC_SB_SDSNBA105091MX1Entity> en = this.ExecuteQuery<UC_SB_SDSNBA105091MX1Entity>(sqlQuery, list, CommandType.Text, entityMap);
                if (en.Count > 0)
                {
                    return en[0];
                }
                // No matching row yields null rather than an exception, so callers must null-check
                // the result.
                return null;
            }
            catch (Exception ex)
            {
                
                #region 自动生成catch块
                // The catch adds nothing: the caught exception is thrown again to the caller, the
                // same pattern used by every method in this class.
                throw ex;
                #endregion
            }
        }
        
        
        /// <summary>
        /// 根据查询条件获取实体<UC_SB_SDSNBA105091MX1Entity>集<无>
        /// </summary>
        /// <returns>实体集</returns>
        public List<UC_SB_SDSNBA105091MX1Entity> QueryUC_SB_SDSNBA105091MX1All()
        {
            try
            {
                string sqlQuery = "select * from [UC_SB_SDSNBA105091MX1]";
                // No parameters are needed here, so the overload of ExecuteQuery without a
                // parameter list is called.
                List<UC_SB_SDSNBA105091MX1Entity> en = this.ExecuteQuery<UC_SB_SDSNBA105091MX1Entity>(sqlQuery, CommandType.Text, entityMap);
                if (en.Count > 0)
                {
                    return en;
                }
                // An empty table gives null rather than an empty list, so callers that iterate the
                // result must check for null first.
                return null;
            }
            catch (Exception ex)
            {
                
                #region 自动生成catch块
                throw ex;
                #endregion
            }
        }


        /// <summary>
        /// 根据输入实体过滤查询条件获取实体<UC_SB_SDSNBA105091MX1Entity>集<输入的实体姓名>
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>实体集</returns>
        public List<UC_SB_SDSNBA105091MX1Entity> ScreenUC_SB_SDSNBA105091MX1(UC_SB_SDSNBA105091MX1Entity entity)
        {
            try
            {
                //定义参数集合
                List<OleDbParameter> list = new List<OleDbParameter>();
                //定义查询语句
                string sqlQuery = "select * from [UC_SB_SDSNBA105091MX1] where 1=1";
                // The query starts with 'where 1=1' so every optional filter can be appended as '
                // and ...' without tracking whether it is the first condition. With no filters
                // set, it returns every row ordered by CZWDXH. Each text field is matched as a
                // substring through LIKE, so XM = "ab" matches a stored "xaby". Null and empty
                // strings are both treated as no filter.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlQuery += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // Each parameter is added in the same order as its placeholder appears in the
                    // SQL. OleDb binds parameters by position, not by name, so reordering these
                    // blocks without keeping each pair together would bind values to the wrong
                    // columns.
                    list.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlQuery += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    list.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZSR))
                {
                    sqlQuery += " and [CZSR] like '%'+@CZSR+'%'";
                    list.Add(new OleDbParameter("@CZSR", entity.CZSR));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlQuery += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    list.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null instead of with IsNullOrEmpty, and it is matched
                // with '=' rather than LIKE. Example: an entity with only CZWDXH = 3 and XM = "ab"
                // set produces 'where 1=1 and [CZWDXH] = @CZWDXH and [XM] like '%'+@XM+'%' order
                // by [CZWDXH]', with the parameters in that same order.
                if (entity.CZWDXH!=null)
                {
                    sqlQuery += " and [CZWDXH] = @CZWDXH";
                    list.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlQuery += " and [GXR] like '%'+@GXR+'%'";
                    list.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlQuery += " and [GXSJ] like '%'+@GXSJ+'%'";
                    list.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sqlQuery += " and [HC] like '%'+@HC+'%'";
                    list.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JSJC))
                {
                    sqlQuery += " and [JSJC] like '%'+@JSJC+'%'";
                    list.Add(new OleDbParameter("@JSJC", entity.JSJC));
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    sqlQuery += " and [NSTZJE] like '%'+@NSTZJE+'%'";
                    list.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                if (!string.IsNullOrEmpty(entity.PCSR))
                {
                    sqlQuery += " and [PCSR] like '%'+@PCSR+'%'";
                    list.Add(new OleDbParameter("@PCSR", entity.PCSR));
                }
                if (!string.IsNullOrEmpty(entity.SSJE))
                {
                    sqlQuery += " and [SSJE] like '%'+@SSJE+'%'";
                    list.Add(new OleDbParameter("@SSJE", entity.SSJE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sqlQuery += " and [XM] like '%'+@XM+'%'";
                    list.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlQuery += " and [ZJ] like '%'+@ZJ+'%'";
                    list.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZZJE))
                {
                    sqlQuery += " and [ZZJE] like '%'+@ZZJE+'%'";
                    list.Add(new OleDbParameter("@ZZJE", entity.ZZJE));
                }
                // The sort is appended after all filters, so it stays the last clause whichever
                // filters were added.
                sqlQuery += " order by [CZWDXH]";
                // The parameter list is empty when no filter is set; the same ExecuteQuery
                // overload is used either way.
                List<UC_SB_SDSNBA105091MX1Entity> en = this.ExecuteQuery<UC_SB_SDSNBA105091MX1Entity>(sqlQuery, list, CommandType.Text, entityMap);
                if (en.Count > 0)
                {
                    return en;
                }
                // As in the other read methods, no matching rows yields null, not an empty list.
                return null;
            }
            catch (Exception ex)
            {
                
                #region 自动生成catch块
                throw ex;
                #endregion
            }
        }

        /// <summary>
        /// 插入表UC_SB_SDSNBA105091MX1数据记录
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>操作结果(int)</returns>
        public int InsertUC_SB_SDSNBA105091MX1(UC_SB_SDSNBA105091MX1Entity entity)
        {
            try
            {
                // The insert is built in two passes over the same fields in the same order. The
                // first pass lists the column names, and the second lists the matching
                // placeholders and parameters. Fields that are null or empty are left out of both,
                // so this statement gives those columns no value. ZJ is included only when the
                // caller has set it, because nothing here generates a key.
                string sqlString = "insert into [UC_SB_SDSNBA105091MX1](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlString += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlString += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZSR))
                {
                    sqlString += "[CZSR],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "[CZWDBH],";
                }
                // CZWDXH is included whenever it is non-null, using the same null test as the
                // values pass below.
                if (entity.CZWDXH!=null)
                {
                    sqlString += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlString += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlString += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sqlString += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.JSJC))
                {
                    sqlString += "[JSJC],";
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    sqlString += "[NSTZJE],";
                }
                if (!string.IsNullOrEmpty(entity.PCSR))
                {
                    sqlString += "[PCSR],";
                }
                if (!string.IsNullOrEmpty(entity.SSJE))
                {
                    sqlString += "[SSJE],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sqlString += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += "[ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZZJE))
                {
                    sqlString += "[ZZJE],";
                }
                // Drops the trailing comma left by the last column appended, before the values
                // list is opened.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString += ") values (";
                List<OleDbParameter> list = new List<OleDbParameter>();
                // This pass must test exactly the same conditions in the same order as the column
                // pass above, so that the Nth placeholder and the Nth parameter line up with the
                // Nth column. Example: an entity with only XM and ZJ set yields 'insert into
                // [UC_SB_SDSNBA105091MX1]([XM],[ZJ]) values (@XM,@ZJ)', with parameters XM then
                // ZJ.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlString += "@BBXMBM,";
                    list.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlString += "@BBXMMC,";
                    list.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZSR))
                {
                    sqlString += "@CZSR,";
                    list.Add(new OleDbParameter("@CZSR", entity.CZSR));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "@CZWDBH,";
                    list.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH!=null)
                {
                    sqlString += "@CZWDXH,";
                    list.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlString += "@GXR,";
                    list.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlString += "@GXSJ,";
                    list.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sqlString += "@HC,";
                    list.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JSJC))
                {
                    sqlString += "@JSJC,";
                    list.Add(new OleDbParameter("@JSJC", entity.JSJC));
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    sqlString += "@NSTZJE,";
                    list.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                if (!string.IsNullOrEmpty(entity.PCSR))
                {
                    sqlString += "@PCSR,";
                    list.Add(new OleDbParameter("@PCSR", entity.PCSR));
                }
                if (!string.IsNullOrEmpty(entity.SSJE))
                {
                    sqlString += "@SSJE,";
                    list.Add(new OleDbParameter("@SSJE", entity.SSJE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sqlString += "@XM,";
                    list.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += "@ZJ,";
                    list.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZZJE))
                {
                    sqlString += "@ZZJE,";
                    list.Add(new OleDbParameter("@ZZJE", entity.ZZJE));
                }
                // Removes the trailing comma after the last placeholder, then closes the values
                // list.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString += ")";

                // The int returned by ExecuteCompilation is passed straight back to the caller.
                int result = ExecuteCompilation(sqlString, list, CommandType.Text);

                return result;
            }
            catch (Exception ex)
            {
                
                #region 自动生成catch块
                throw ex;
                #endregion
            }
        }


        /// <summary>
        /// 更新表UC_SB_SDSNBA105091MX1数据记录
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>操作结果(int)</returns>
        public int UpdateUC_SB_SDSNBA105091MX1(UC_SB_SDSNBA105091MX1Entity entity)
        {
            try
            {
                // Unlike insert, the update always assigns every column except ZJ. A field that is
                // null or empty is written as DBNull, so updating with a partly filled entity
                // clears every column it leaves blank. Each pair of branches appends the same SET
                // clause; only the bound value differs.
                string sqlUpdateString = "update [UC_SB_SDSNBA105091MX1] set ";
                List<OleDbParameter> list = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlUpdateString += "[BBXMBM] = @BBXMBM,";
                    list.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else 
                {
                    sqlUpdateString += "[BBXMBM] = @BBXMBM,";
                    list.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlUpdateString += "[BBXMMC] = @BBXMMC,";
                    list.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else 
                {
                    sqlUpdateString += "[BBXMMC] = @BBXMMC,";
                    list.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZSR))
                {
                    sqlUpdateString += "[CZSR] = @CZSR,";
                    list.Add(new OleDbParameter("@CZSR", entity.CZSR));
                }
                else 
                {
                    sqlUpdateString += "[CZSR] = @CZSR,";
                    list.Add(new OleDbParameter("@CZSR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlUpdateString += "[CZWDBH] = @CZWDBH,";
                    list.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else 
                {
                    sqlUpdateString += "[CZWDBH] = @CZWDBH,";
                    list.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH again uses a null test, so a non-null value is written as given and null
                // becomes DBNull.
                if (entity.CZWDXH!=null)
                {
                    sqlUpdateString += "[CZWDXH] = @CZWDXH,";
                    list.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else 
                {
                    sqlUpdateString += "[CZWDXH] = @CZWDXH,";
                    list.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlUpdateString += "[GXR] = @GXR,";
                    list.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else 
                {
                    sqlUpdateString += "[GXR] = @GXR,";
                    list.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlUpdateString += "[GXSJ] = @GXSJ,";
                    list.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else 
                {
                    sqlUpdateString += "[GXSJ] = @GXSJ,";
                    list.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sqlUpdateString += "[HC] = @HC,";
                    list.Add(new OleDbParameter("@HC", entity.HC));
                }
                else 
                {
                    sqlUpdateString += "[HC] = @HC,";
                    list.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JSJC))
                {
                    sqlUpdateString += "[JSJC] = @JSJC,";
                    list.Add(new OleDbParameter("@JSJC", entity.JSJC));
                }
                else 
                {
                    sqlUpdateString += "[JSJC] = @JSJC,";
                    list.Add(new OleDbParameter("@JSJC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    sqlUpdateString += "[NSTZJE] = @NSTZJE,";
                    list.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                else 
                {
                    sqlUpdateString += "[NSTZJE] = @NSTZJE,";
                    list.Add(new OleDbParameter("@NSTZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.PCSR))
                {
                    sqlUpdateString += "[PCSR] = @PCSR,";
                    list.Add(new OleDbParameter("@PCSR", entity.PCSR));
                }
                else 
                {
                    sqlUpdateString += "[PCSR] = @PCSR,";
                    list.Add(new OleDbParameter("@PCSR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSJE))
                {
                    sqlUpdateString += "[SSJE] = @SSJE,";
                    list.Add(new OleDbParameter("@SSJE", entity.SSJE));
                }
                else 
                {
                    sqlUpdateString += "[SSJE] = @SSJE,";
                    list.Add(new OleDbParameter("@SSJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sqlUpdateString += "[XM] = @XM,";
                    list.Add(new OleDbParameter("@XM", entity.XM));
                }
                else 
                {
                    sqlUpdateString += "[XM] = @XM,";
                    list.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                // ZJ is not in the SET list; it is used only in the WHERE clause below, so this
                // method never changes the key of a row.
                if (!string.IsNullOrEmpty(entity.ZZJE))
                {
                    sqlUpdateString += "[ZZJE] = @ZZJE,";
                    list.Add(new OleDbParameter("@ZZJE", entity.ZZJE));
                }
                else 
                {
                    sqlUpdateString += "[ZZJE] = @ZZJE,";
                    list.Add(new OleDbParameter("@ZZJE", DBNull.Value));
                }
                // Removes the trailing comma. Every field above appends an assignment in one
                // branch or the other, so the string always ends in a comma at this point.
                sqlUpdateString = sqlUpdateString.Substring(0, sqlUpdateString.Length - 1);
                sqlUpdateString += " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder is the last one in the
                // statement, which matches OleDb's positional binding.
                list.Add(new OleDbParameter("@ZJ",entity.ZJ));
                int result = ExecuteCompilation(sqlUpdateString, list, CommandType.Text);

                return result;
            }
            catch (Exception ex)
            {
                
                #region 自动生成catch块
                throw ex;
                #endregion
            }
        }


        /// <summary>
        /// 删除表UC_SB_SDSNBA105091MX1数据记录(按GUID)
        /// </summary>
        /// <param name="deleteGUID">记录GUID(ZJ)</param>
        /// <returns>操作结果(int)</returns>
        public int DeleteUC_SB_SDSNBA105091MX1(string deleteGUID)
        {
            try
            {
                // Deletes every row whose ZJ equals the given value.
                string sqlDelete = "delete from [UC_SB_SDSNBA105091MX1] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> list = new List<OleDbParameter>
                {
                    new OleDbParameter("@DeleteGUID", deleteGUID)
                };
                // Returns the int result of ExecuteCompilation unchanged.
                return ExecuteCompilation(sqlDelete, list, CommandType.Text);
            }
            catch (Exception ex)
            {
                
                #region 自动生成catch块
                throw ex;
                #endregion
            }
        }

        /// <summary>
        /// Deletes by CZWDBH rather than by the key ZJ, so one call removes all rows that share the
        /// given CZWDBH value.
        /// </summary>
        public int DeleteUC_SB_SDSNBA105091MX1ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Uses exact equality here, unlike the LIKE match on CZWDBH in the screen method,
                // so only rows whose CZWDBH equals the argument exactly are removed.
                string sqlDelete = "delete from [UC_SB_SDSNBA105091MX1] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> list = new List<OleDbParameter>
                {
                    new OleDbParameter("@CZWDBH", CZWDBH)
                };
                return ExecuteCompilation(sqlDelete, list, CommandType.Text);
            }
            catch (Exception ex)
            {

                #region 自动生成catch块
                // Throws the caught exception again to the caller, as the other methods do.
                throw ex;
                #endregion
            }
        }
    }
}
