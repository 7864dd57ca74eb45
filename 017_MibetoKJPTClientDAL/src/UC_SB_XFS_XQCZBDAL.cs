/*
 * Reads and writes rows of the UC_SB_XFS_XQCZB table over OLE DB, handing every statement to the
 * XFSBaseDAL helpers. Reads go through ExecuteQuery, which also receives the column map built in
 * the constructor. Inserts, updates and deletes go through ExecuteCompilation, and its int result
 * is passed straight back. Each statement is built as text with @-named placeholders plus a
 * parallel OleDbParameter list, so values are always passed as parameters and never spliced into
 * the SQL. ZJ is the row key for lookup, update and delete, and reads return null rather than an
 * empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 数据库操作类
    /// </summary>
    public class UC_SB_XFS_XQCZBDAL : XFSBaseDAL
    {
        /// <summary>
        /// 实体类映射
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public UC_SB_XFS_XQCZBDAL()
        {
            // Fills the map handed to every ExecuteQuery call in this class, with one entry per
            // known column (ten in all), each using the same name as key and value. Adding a
            // column means adding an entry here and matching branches in the screen, insert and
            // update methods.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BLSLS", "BLSLS");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DESL", "DESL");
            entityMap.Add("XSE", "XSE");
            entityMap.Add("XSSL", "XSSL");
            entityMap.Add("YNSE", "YNSE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据查询条件查询实体数据
        /// </summary>
        /// <param name="queryGUID">查询条件</param>
        /// <returns>实体列表</returns>
        public UC_SB_XFS_XQCZBEntity QueryUC_SB_XFS_XQCZBByGUID(string queryGUID)
        {
            // Looks up a row by exact equality on ZJ. If several rows share the key, only the
            // first one returned is used. With no match the result is null.
            try
            {
                string sql = "select * from [UC_SB_XFS_XQCZB] where [ZJ] = @QueryGUID";

                List<OleDbParameter> pList = new List<OleDbParameter>();

                pList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_XFS_XQCZBEntity> dal = ExecuteQuery<UC_SB_XFS_XQCZBEntity>(sql, pList, System.Data.CommandType.Text, entityMap);

                if (dal.Count > 0)
                {
                    return dal[0];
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
        /// 根据查询条件查询实体数据
        /// </summary>
        /// <returns>实体列表</returns>
        public List<UC_SB_XFS_XQCZBEntity> QueryUC_SB_XFS_XQCZBAll()
        {
            // Reads the whole table with no filter and no ordering. An empty table yields null,
            // not an empty list, so callers must check for null before iterating.
            try
            {
                string sql = "select * from [UC_SB_XFS_XQCZB]";

                // This overload takes no parameter list because the statement has no placeholders.
                List<UC_SB_XFS_XQCZBEntity> dal = ExecuteQuery<UC_SB_XFS_XQCZBEntity>(sql, CommandType.Text, entityMap);

                if (dal.Count > 0)
                {
                    return dal;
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
        /// 筛选数据，按Entity非空字段匹配
        /// </summary>
        /// <param name="entity">参数实体</param>
        /// <returns>实体列表</returns>
        public List<UC_SB_XFS_XQCZBEntity> ScreenUC_SB_XFS_XQCZB(UC_SB_XFS_XQCZBEntity entity)
        {
            // Builds a filter from the non-empty string fields of entity, and each one adds a
            // substring match on its own column. Fields that are null or empty are ignored, so an
            // entity with every field empty returns the whole table, sorted. entity itself must
            // not be null, since every branch reads its properties.
            try
            {
                List<OleDbParameter> pList = new List<OleDbParameter>();
                // The constant 1=1 condition lets each filter below be appended with the same
                // leading " and ", whichever filters are present and in whatever combination.
                string sql = "select * from [UC_SB_XFS_XQCZB] where 1=1";
                
                // The OLE DB provider binds parameters by position, not by name, so pList must
                // receive parameters in the same order their placeholders appear in sql. Each
                // branch appends its text and its parameter together to keep that pairing.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Example: with only BBXMMC set to "ab", the final statement is select * from
                    // [UC_SB_XFS_XQCZB] where 1=1 and [BBXMMC] like '%'+@BBXMMC+'%' order by
                    // CZWDXH. The database wraps the value in wildcards, so any BBXMMC containing
                    // "ab" matches.
                    sql = string.Concat(sql," and [BBXMBM] like '%'+@BBXMBM+'%'");
                    pList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = string.Concat(sql," and [BBXMMC] like '%'+@BBXMMC+'%'");
                    pList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                
                if (!string.IsNullOrEmpty(entity.BLSLS))
                {
                    sql = string.Concat(sql," and [BLSLS] like '%'+@BLSLS+'%'");
                    pList.Add(new OleDbParameter("@BLSLS", entity.BLSLS));
                }
                
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = string.Concat(sql," and [CZWDBH] like '%'+@CZWDBH+'%'");
                    pList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                
                if (!string.IsNullOrEmpty(entity.CZWDXH))
                {
                    sql = string.Concat(sql," and [CZWDXH] like '%'+@CZWDXH+'%'");
                    pList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                
                if (!string.IsNullOrEmpty(entity.DESL))
                {
                    sql = string.Concat(sql," and [DESL] like '%'+@DESL+'%'");
                    pList.Add(new OleDbParameter("@DESL", entity.DESL));
                }
                
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sql = string.Concat(sql," and [XSE] like '%'+@XSE+'%'");
                    pList.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    sql = string.Concat(sql," and [XSSL] like '%'+@XSSL+'%'");
                    pList.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }
                
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    sql = string.Concat(sql," and [YNSE] like '%'+@YNSE+'%'");
                    pList.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }
                
                // ZJ is matched as a substring here too, so a partial key can return several rows,
                // unlike the exact match in QueryUC_SB_XFS_XQCZBByGUID.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = string.Concat(sql," and [ZJ] like '%'+@ZJ+'%'");
                    pList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                

                // Appended after all filters, so results are ordered by CZWDXH on every call,
                // whether or not any filter was added.
                sql += " order by CZWDXH";

                List<UC_SB_XFS_XQCZBEntity> dal = ExecuteQuery<UC_SB_XFS_XQCZBEntity>(sql, pList, CommandType.Text, entityMap);

                // No match gives null, not an empty list.
                if (dal.Count > 0)
                {
                    return dal;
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
        /// 插入实体数据
        /// </summary>
        /// <param name="entity">参数实体</param>
        public int InsertUC_SB_XFS_XQCZB(UC_SB_XFS_XQCZBEntity entity)
        {
            // Only columns whose entity values are non-empty appear in the statement. Null and
            // empty fields are left out entirely, so the database decides what those columns hold.
            try
            {
                string sql = "insert into [UC_SB_XFS_XQCZB](";
                
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                
                if (!string.IsNullOrEmpty(entity.BLSLS))
                {
                    sql += "[BLSLS],";
                }
                
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                
                if (!string.IsNullOrEmpty(entity.CZWDXH))
                {
                    sql += "[CZWDXH],";
                }
                
                if (!string.IsNullOrEmpty(entity.DESL))
                {
                    sql += "[DESL],";
                }
                
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sql += "[XSE],";
                }
                
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    sql += "[XSSL],";
                }
                
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    sql += "[YNSE],";
                }
                
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                

                // Every column name is appended with a trailing comma, and this drops the last
                // one. Example: with BBXMBM and ZJ set, the text insert into
                // [UC_SB_XFS_XQCZB]([BBXMBM],[ZJ], loses its final comma before the values clause
                // is opened.
                sql = sql.Substring(0, sql.Length - 1);

                sql += ") values (";

                List<OleDbParameter> pList = new List<OleDbParameter>();
                
                // The values list repeats exactly the same ten tests, in the same order, as the
                // column list above. That way the nth column lines up with the nth placeholder and
                // the nth positional parameter. Changing a test in one list and not the other
                // would misalign them.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                     sql += "@BBXMBM,";
                     pList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                     sql += "@BBXMMC,";
                     pList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                
                if (!string.IsNullOrEmpty(entity.BLSLS))
                {
                     sql += "@BLSLS,";
                     pList.Add(new OleDbParameter("@BLSLS", entity.BLSLS));
                }
                
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                     sql += "@CZWDBH,";
                     pList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                
                if (!string.IsNullOrEmpty(entity.CZWDXH))
                {
                     sql += "@CZWDXH,";
                     pList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                
                if (!string.IsNullOrEmpty(entity.DESL))
                {
                     sql += "@DESL,";
                     pList.Add(new OleDbParameter("@DESL", entity.DESL));
                }
                
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                     sql += "@XSE,";
                     pList.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                     sql += "@XSSL,";
                     pList.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }
                
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                     sql += "@YNSE,";
                     pList.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }
                
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                     sql += "@ZJ,";
                     pList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
            
                // Drops the trailing comma again, so the example above ends values (@BBXMBM,@ZJ).
                sql = sql.Substring(0, sql.Length - 1);

                sql += ")";

                // Returns whatever int ExecuteCompilation yields for the statement.
                return ExecuteCompilation(sql, pList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }

        /// <summary>
        /// 更新实体数据
        /// </summary>
        /// <param name="entity">参数实体</param>
        public int UpdateUC_SB_XFS_XQCZB(UC_SB_XFS_XQCZBEntity entity)
        {
            // Rewrites every non-key column of the row whose ZJ equals entity.ZJ. Unlike insert, a
            // null or empty value is not skipped but written as DBNull. A caller changing one
            // field must therefore pass a fully populated entity, or the other columns are
            // cleared.
            try
            {
                string sql = "update [UC_SB_XFS_XQCZB] set ";
                List<OleDbParameter> pList = new List<OleDbParameter>();
                
                // Both branches emit the same SET text and differ only in the parameter value.
                // This keeps the statement fixed at nine assignments plus the key, whatever the
                // entity holds.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "BBXMBM = @BBXMBM,";
                    pList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "BBXMBM = @BBXMBM,";
                    pList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "BBXMMC = @BBXMMC,";
                    pList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "BBXMMC = @BBXMMC,";
                    pList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.BLSLS))
                {
                    sql += "BLSLS = @BLSLS,";
                    pList.Add(new OleDbParameter("@BLSLS", entity.BLSLS));
                }
                else
                {
                    sql += "BLSLS = @BLSLS,";
                    pList.Add(new OleDbParameter("@BLSLS", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "CZWDBH = @CZWDBH,";
                    pList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "CZWDBH = @CZWDBH,";
                    pList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.CZWDXH))
                {
                    sql += "CZWDXH = @CZWDXH,";
                    pList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "CZWDXH = @CZWDXH,";
                    pList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.DESL))
                {
                    sql += "DESL = @DESL,";
                    pList.Add(new OleDbParameter("@DESL", entity.DESL));
                }
                else
                {
                    sql += "DESL = @DESL,";
                    pList.Add(new OleDbParameter("@DESL", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sql += "XSE = @XSE,";
                    pList.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                else
                {
                    sql += "XSE = @XSE,";
                    pList.Add(new OleDbParameter("@XSE", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    sql += "XSSL = @XSSL,";
                    pList.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }
                else
                {
                    sql += "XSSL = @XSSL,";
                    pList.Add(new OleDbParameter("@XSSL", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    sql += "YNSE = @YNSE,";
                    pList.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }
                else
                {
                    sql += "YNSE = @YNSE,";
                    pList.Add(new OleDbParameter("@YNSE", DBNull.Value));
                }
                

                // Strips the comma after the last assignment before the WHERE clause is added.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is never assigned, only used to select the row. Its parameter is added last
                // because its placeholder comes last in the statement and the provider binds by
                // position.
                sql = string.Concat(sql," where ZJ = @ZJ");
                pList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return ExecuteCompilation(sql, pList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除实体数据
        /// <param name="deleteGUID">删除条件</param>
        /// </summary>
        public int DeleteUC_SB_XFS_XQCZB(string deleteGUID)
        {
            try
            {
                // Removes the row or rows whose ZJ exactly equals deleteGUID and returns
                // ExecuteCompilation's int result.
                string sql = "delete from [UC_SB_XFS_XQCZB] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> pList = new List<OleDbParameter>();
                pList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(sql, pList, CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除实体数据
        /// <param name="CZWDBH">删除条件</param>
        /// </summary>
        public int DeleteUC_SB_XFS_XQCZBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the argument, which can be many rows since
                // nothing here keeps CZWDBH unique. The match is exact equality, not the substring
                // match used when screening.
                string sql = "delete from [UC_SB_XFS_XQCZB] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> pList = new List<OleDbParameter>();
                pList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                return ExecuteCompilation(sql, pList, CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
