/*
 * Reads and writes rows of table UC_SB_SDSNBA105010 through the SDSNBBaseDAL base class. Each
 * method builds a SQL string and a matching list of OleDbParameter objects, then passes them to
 * base.ExecuteQuery for reads or ExecuteCompilation for writes. The three read methods share
 * entityMap, which the constructor fills and which tells ExecuteQuery how entity properties relate
 * to columns. The read methods return null rather than an empty list when nothing matches. Insert
 * writes only the fields that hold a value, while update rewrites every non-key column and stores
 * NULL for empty ones.
 */
using System;
using System.Data.OleDb;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 说明：企业所得税纳税申报表 - UC_SB_SDSNBA105010 数据访问类 自动生成的访问类(DAL),实现从数据库访问一张表的所有最基本的数据库操作
    /// </summary>
    public class UC_SB_SDSNBA105010DAL : SDSNBBaseDAL
    {        
        /// <summary>
        /// Property-to-column pairs used only by the read methods when they call ExecuteQuery; the
        /// insert, update and delete methods never touch it.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_SDSNBA105010DAL() 
        {
            #region 实体--数据表 键值对

            // Every pair maps a name to the identical name, eleven in all, one per column used in
            // the SQL below; a new column would need its own pair here as well as in the SQL
            // builders.
            entityMap.Add("BBXMBM", "BBXMBM"); //表尾代码
            entityMap.Add("BBXMMC", "BBXMMC"); //表尾名称
            entityMap.Add("CZWDBH", "CZWDBH"); //财政网-单位编号
            entityMap.Add("CZWDXH", "CZWDXH"); //财政网-单位序号
            entityMap.Add("GXR", "GXR"); //更新人
            entityMap.Add("GXSJ", "GXSJ"); //更新时间
            entityMap.Add("HC", "HC"); //行次
            entityMap.Add("NSTZJE", "NSTZJE"); //纳税调增金额
            entityMap.Add("SSJE", "SSJE"); //税收金额
            entityMap.Add("XM", "XM"); //项目
            entityMap.Add("ZJ", "ZJ"); //主键

            #endregion
        }

        #region 企业所得税纳税申报表 - UC_SB_SDSNBA105010

        /// <summary>
        /// 依据主键查询企业所得税纳税申报表-UC_SB_SDSNBA105010
        /// </summary>
        /// <param name="queryGUID">主键</param>
        /// <returns>企业所得税纳税申报表-UC_SB_SDSNBA105010实体类</returns>
        public UC_SB_SDSNBA105010Entity QueryUC_SB_SDSNBA105010ByGUID(string queryGUID)
        {
            try
            {
                // Exact match on the key column ZJ, unlike ScreenUC_SB_SDSNBA105010, which matches
                // ZJ by substring.
                string sql = "select * from [UC_SB_SDSNBA105010] where [ZJ] = @QueryGUID";
                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
                oleDbParameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_SDSNBA105010Entity> entityList = base.ExecuteQuery<UC_SB_SDSNBA105010Entity>(sql, oleDbParameterList, CommandType.Text, entityMap);
                // If more than one row carries the same key, only the first row the query returns
                // is used; with no rows the caller gets null.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                return null;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 企业所得税纳税申报表-UC_SB_SDSNBA105010 查询全部实体列表
        /// </summary>
        /// <returns>企业所得税纳税申报表-UC_SB_SDSNBA105010的实体类列表</returns>
        public List<UC_SB_SDSNBA105010Entity> QueryUC_SB_SDSNBA105010All()
        {
            try
            {
                string sql = "select * from [UC_SB_SDSNBA105010]";
                // Uses the ExecuteQuery overload without parameters, since the statement has no
                // placeholders.
                List<UC_SB_SDSNBA105010Entity> entityList = base.ExecuteQuery<UC_SB_SDSNBA105010Entity>(sql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers must test for null
                // before iterating.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 企业所得税纳税申报表-UC_SB_SDSNBA105010 查询全部实体列表
        /// </summary>
        /// <returns>企业所得税纳税申报表-UC_SB_SDSNBA105010 查询条件实体类</returns>
        public List<UC_SB_SDSNBA105010Entity> ScreenUC_SB_SDSNBA105010(UC_SB_SDSNBA105010Entity entity)
        {
            try
            {
                // The entity argument must not be null: its properties are read right away, so a
                // null entity fails at the first condition.
                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
                
                // The constant condition "1=1" lets every optional filter below begin with " and",
                // whichever filters end up present, including none.
                string sql = "select * from [UC_SB_SDSNBA105010] where 1=1";

                #region SQL搜索条件

                // Text fields are matched by substring: the parameter is wrapped in '%' inside the
                // SQL, so BBXMBM "12" also matches stored values such as "A12B". Null or empty
                // fields add no filter.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                // CZWDXH is tested only against null, not emptiness, and is compared with equality
                // instead of LIKE.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    oleDbParameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += " and [HC] like '%'+@HC+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@HC", entity.HC));
                }

                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql += " and [NSTZJE] like '%'+@NSTZJE+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }

                if (!string.IsNullOrEmpty(entity.SSJE))
                {
                    sql += " and [SSJE] like '%'+@SSJE+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@SSJE", entity.SSJE));
                }

                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += " and [XM] like '%'+@XM+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@XM", entity.XM));
                }

                // Even the key ZJ is matched by substring here, so a short fragment can return
                // several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Results come back sorted by CZWDXH; this clause must stay after all the filters
                // because it ends the statement.
                sql += " order by [CZWDXH]";

                #endregion

                // The parameters were appended in the same order as their placeholders were added
                // to the SQL, so adding a filter means adding both in the same spot.
                List<UC_SB_SDSNBA105010Entity> entityList = base.ExecuteQuery<UC_SB_SDSNBA105010Entity>(sql, oleDbParameterList, CommandType.Text, entityMap);
                // No matching rows gives null, the same convention as the other read methods.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 写入企业所得税纳税申报表-UC_SB_SDSNBA105010
        /// </summary>
        /// <param name="entity">企业所得税纳税申报表-UC_SB_SDSNBA105010实体类</param>
        /// <returns>执行返回int型的值</returns>
        public int InsertUC_SB_SDSNBA105010(UC_SB_SDSNBA105010Entity entity)
        {
            try
            {
                 #region SQL拼接语句

                // The column list holds only fields that have a value, each followed by a comma;
                // empty fields are left out so the statement never names them.
                string sql = "insert into [UC_SB_SDSNBA105010](";

                if (!String.IsNullOrEmpty(entity.BBXMBM)) //表尾代码
                {
                    sql += "[BBXMBM],";
                }

                if (!String.IsNullOrEmpty(entity.BBXMMC)) //表尾名称
                {
                    sql += "[BBXMMC],";
                }

                if (!String.IsNullOrEmpty(entity.CZWDBH)) //财政网-单位编号
                {
                    sql += "[CZWDBH],";
                }

                // CZWDXH is included whenever it is not null, the same test the screen and update
                // methods use for it.
                if (!(entity.CZWDXH == null)) //财政网-单位序号
                {
                    sql += "[CZWDXH],";
                }

                if (!String.IsNullOrEmpty(entity.GXR)) //更新人
                {
                    sql += "[GXR],";
                }

                if (!String.IsNullOrEmpty(entity.GXSJ)) //更新时间
                {
                    sql += "[GXSJ],";
                }

                if (!String.IsNullOrEmpty(entity.HC)) //行次
                {
                    sql += "[HC],";
                }

                if (!String.IsNullOrEmpty(entity.NSTZJE)) //纳税调增金额
                {
                    sql += "[NSTZJE],";
                }

                if (!String.IsNullOrEmpty(entity.SSJE)) //税收金额
                {
                    sql += "[SSJE],";
                }

                if (!String.IsNullOrEmpty(entity.XM)) //项目
                {
                    sql += "[XM],";
                }

                // The key is written only if the caller set it; this method never creates a key
                // itself.
                if (!String.IsNullOrEmpty(entity.ZJ)) //主键
                {
                    sql += "[ZJ],";
                }

                // Drops the trailing comma from the column list, e.g. "insert into
                // [UC_SB_SDSNBA105010]([BBXMBM],[ZJ]," becomes "...([BBXMBM],[ZJ]".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                // The values list repeats the same eleven conditions in the same order as the
                // column list, so the nth placeholder lines up with the nth column; the two sets
                // of conditions must be changed together.
                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();

                if (!String.IsNullOrEmpty(entity.BBXMBM)) //表尾代码
                {
                    sql += "@BBXMBM,";
                    
                        // The parameter is added right after its placeholder, keeping the
                        // parameter list in placeholder order.
                        oleDbParameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM)); //表尾代码
                    
                }

                if (!String.IsNullOrEmpty(entity.BBXMMC)) //表尾名称
                {
                    sql += "@BBXMMC,";
                    
                        oleDbParameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC)); //表尾名称
                    
                }

                if (!String.IsNullOrEmpty(entity.CZWDBH)) //财政网-单位编号
                {
                    sql += "@CZWDBH,";
                    
                        oleDbParameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH)); //财政网-单位编号
                    
                }

                if (!(entity.CZWDXH == null)) //财政网-单位序号
                {
                    sql += "@CZWDXH,";
                    
                        oleDbParameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH)); //财政网-单位序号
                    
                }

                if (!String.IsNullOrEmpty(entity.GXR)) //更新人
                {
                    sql += "@GXR,";
                    
                        oleDbParameterList.Add(new OleDbParameter("@GXR", entity.GXR)); //更新人
                    
                }

                if (!String.IsNullOrEmpty(entity.GXSJ)) //更新时间
                {
                    sql += "@GXSJ,";
                    
                        oleDbParameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ)); //更新时间
                    
                }

                if (!String.IsNullOrEmpty(entity.HC)) //行次
                {
                    sql += "@HC,";
                    
                        oleDbParameterList.Add(new OleDbParameter("@HC", entity.HC)); //行次
                    
                }

                if (!String.IsNullOrEmpty(entity.NSTZJE)) //纳税调增金额
                {
                    sql += "@NSTZJE,";
                    
                        oleDbParameterList.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE)); //纳税调增金额
                    
                }

                if (!String.IsNullOrEmpty(entity.SSJE)) //税收金额
                {
                    sql += "@SSJE,";
                    
                        oleDbParameterList.Add(new OleDbParameter("@SSJE", entity.SSJE)); //税收金额
                    
                }

                if (!String.IsNullOrEmpty(entity.XM)) //项目
                {
                    sql += "@XM,";
                    
                        oleDbParameterList.Add(new OleDbParameter("@XM", entity.XM)); //项目
                    
                }

                // Last placeholder, matching ZJ as the last column above.
                if (!String.IsNullOrEmpty(entity.ZJ)) //主键
                {
                    sql += "@ZJ,";
                    
                        oleDbParameterList.Add(new OleDbParameter("@ZJ", entity.ZJ)); //主键
                    
                }

                // Removes the final comma of the values list and closes it, e.g. "values
                // (@BBXMBM,@ZJ," becomes "values (@BBXMBM,@ZJ)".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                #endregion

                // Returns whatever ExecuteCompilation reports for the statement.
                return ExecuteCompilation(sql, oleDbParameterList, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新企业所得税纳税申报表-UC_SB_SDSNBA105010
        /// </summary>
        /// <param name="entity">企业所得税纳税申报表-UC_SB_SDSNBA105010实体类</param>
        /// <returns></returns>
        public int UpdateUC_SB_SDSNBA105010(UC_SB_SDSNBA105010Entity entity)
        {
            try
            {
                #region SQL拼接语句

                // Unlike the insert, every non-key column is always placed in the SET list, so
                // this is a full overwrite of the row rather than a partial update.
                string sql = "update [UC_SB_SDSNBA105010] set ";

                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();

 
                    // Both branches emit the same SET clause and differ only in the value: a null
                    // or empty string is stored as DBNull. An entity with BBXMBM = "" therefore
                    // clears BBXMBM in the database instead of leaving the old value.
                    if (!string.IsNullOrEmpty(entity.BBXMBM)) //表尾代码
                    {
                        sql += "[BBXMBM] = @BBXMBM,";
                        oleDbParameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                    }
                    else
                    {
                        sql += "[BBXMBM] = @BBXMBM,";
                        oleDbParameterList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                    }


                    if (!string.IsNullOrEmpty(entity.BBXMMC)) //表尾名称
                    {
                        sql += "[BBXMMC] = @BBXMMC,";
                        oleDbParameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                    }
                    else
                    {
                        sql += "[BBXMMC] = @BBXMMC,";
                        oleDbParameterList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                    }


                    if (!string.IsNullOrEmpty(entity.CZWDBH)) //财政网-单位编号
                    {
                        sql += "[CZWDBH] = @CZWDBH,";
                        oleDbParameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                    }
                    else
                    {
                        sql += "[CZWDBH] = @CZWDBH,";
                        oleDbParameterList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                    }


                    // CZWDXH is replaced by DBNull only when it is null.
                    if (entity.CZWDXH != null) //财政网-单位序号
                    {
                        sql += "[CZWDXH] = @CZWDXH,";
                        oleDbParameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                    }
                    else
                    {
                        sql += "[CZWDXH] = @CZWDXH,";
                        oleDbParameterList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                    }


                    if (!string.IsNullOrEmpty(entity.GXR)) //更新人
                    {
                        sql += "[GXR] = @GXR,";
                        oleDbParameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                    }
                    else
                    {
                        sql += "[GXR] = @GXR,";
                        oleDbParameterList.Add(new OleDbParameter("@GXR", DBNull.Value));
                    }


                    if (!string.IsNullOrEmpty(entity.GXSJ)) //更新时间
                    {
                        sql += "[GXSJ] = @GXSJ,";
                        oleDbParameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                    }
                    else
                    {
                        sql += "[GXSJ] = @GXSJ,";
                        oleDbParameterList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                    }


                    // HC follows the same rule: an empty value writes NULL over whatever the row
                    // held.
                    if (!string.IsNullOrEmpty(entity.HC)) //行次
                    {
                        sql += "[HC] = @HC,";
                        oleDbParameterList.Add(new OleDbParameter("@HC", entity.HC));
                    }
                    else
                    {
                        sql += "[HC] = @HC,";
                        oleDbParameterList.Add(new OleDbParameter("@HC", DBNull.Value));
                    }


                    if (!string.IsNullOrEmpty(entity.NSTZJE)) //纳税调增金额
                    {
                        sql += "[NSTZJE] = @NSTZJE,";
                        oleDbParameterList.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                    }
                    else
                    {
                        sql += "[NSTZJE] = @NSTZJE,";
                        oleDbParameterList.Add(new OleDbParameter("@NSTZJE", DBNull.Value));
                    }


                    if (!string.IsNullOrEmpty(entity.SSJE)) //税收金额
                    {
                        sql += "[SSJE] = @SSJE,";
                        oleDbParameterList.Add(new OleDbParameter("@SSJE", entity.SSJE));
                    }
                    else
                    {
                        sql += "[SSJE] = @SSJE,";
                        oleDbParameterList.Add(new OleDbParameter("@SSJE", DBNull.Value));
                    }


                    // XM is the last SET column; ZJ is not in the SET list, so the key of an
                    // existing row is never changed here.
                    if (!string.IsNullOrEmpty(entity.XM)) //项目
                    {
                        sql += "[XM] = @XM,";
                        oleDbParameterList.Add(new OleDbParameter("@XM", entity.XM));
                    }
                    else
                    {
                        sql += "[XM] = @XM,";
                        oleDbParameterList.Add(new OleDbParameter("@XM", DBNull.Value));
                    }


                // Removes the trailing comma after the last SET clause.
                sql = sql.Substring(0, sql.Length - 1);
                // The key parameter is appended after all SET parameters because its placeholder
                // comes last in the statement.
                sql += " where ZJ = @ZJ";
                oleDbParameterList.Add(new OleDbParameter("@ZJ", entity.ZJ)); //主键

                #endregion

                // Returns ExecuteCompilation's result; the row to change is chosen only by
                // entity.ZJ, so the caller must set it.
                return ExecuteCompilation(sql, oleDbParameterList, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 依据主键删除企业所得税纳税申报表-UC_SB_SDSNBA105010
        /// </summary>
        /// <param name="deleteGUID">主键</param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBA105010(string deleteGUID)
        {
            try
            {
                #region SQL拼接语句

                // Exact match on ZJ, so at most the rows with this key are removed.
                string sql = "delete from [UC_SB_SDSNBA105010] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
                oleDbParameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                #endregion

                // Returns ExecuteCompilation's result for the delete.
                return ExecuteCompilation(sql, oleDbParameterList, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 依据单位编号，删除单表信息
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBA105010ByCZWDBH(string CZWDBH)
        {
            try
            {
                #region SQL拼接语句

                // Removes every row whose CZWDBH equals the argument, which can be many rows; the
                // match is exact, not the substring match used when screening.
                string sql = "delete from [UC_SB_SDSNBA105010] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
                oleDbParameterList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                #endregion

                // Returns ExecuteCompilation's result, as the other write methods do.
                return ExecuteCompilation(sql, oleDbParameterList, CommandType.Text);
            }
            catch (System.Exception ex)
            { 
                throw ex;
            }
        }

        #endregion

    }

}
