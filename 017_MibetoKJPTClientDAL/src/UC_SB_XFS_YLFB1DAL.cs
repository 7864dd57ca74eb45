/*
 * Reads and writes rows of the UC_SB_XFS_YLFB1 table over OLE DB by building SQL text with @-named
 * placeholders and a parallel OleDbParameter list. Reads go to ExecuteQuery together with the
 * constructor's column map. Writes go to ExecuteCompilation, whose int result is returned
 * unchanged. ZJ is the key for lookup, update and delete, and reads give null rather than an empty
 * list when no row matches. CZWDXH is treated apart from the other fields: it is tested only
 * against null and compared with =, whereas the text fields are tested with IsNullOrEmpty and
 * matched with like.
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
    public class UC_SB_XFS_YLFB1DAL : XFSBaseDAL
    {
        /// <summary>
        /// 实体类映射
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public UC_SB_XFS_YLFB1DAL()
        {
            // Six columns, each mapped to the same name. This map goes to ExecuteQuery on every
            // read, and a new column needs an entry here plus branches in the screen, insert and
            // update methods.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("JE", "JE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据查询条件查询实体数据
        /// </summary>
        /// <param name="queryGUID">查询条件</param>
        /// <returns>实体列表</returns>
        public UC_SB_XFS_YLFB1Entity QueryUC_SB_XFS_YLFB1ByGUID(string queryGUID)
        {
            // Exact match on ZJ: the first row returned wins, and the result is null when no row
            // matches.
            try
            {
                string sql = "select * from [UC_SB_XFS_YLFB1] where [ZJ] = @QueryGUID";

                List<OleDbParameter> pList = new List<OleDbParameter>();

                pList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_XFS_YLFB1Entity> dal = ExecuteQuery<UC_SB_XFS_YLFB1Entity>(sql, pList, System.Data.CommandType.Text, entityMap);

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
        public List<UC_SB_XFS_YLFB1Entity> QueryUC_SB_XFS_YLFB1All()
        {
            // Reads the whole table, unfiltered and unordered. An empty table yields null rather
            // than an empty list.
            try
            {
                string sql = "select * from [UC_SB_XFS_YLFB1]";

                List<UC_SB_XFS_YLFB1Entity> dal = ExecuteQuery<UC_SB_XFS_YLFB1Entity>(sql, CommandType.Text, entityMap);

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
        public List<UC_SB_XFS_YLFB1Entity> ScreenUC_SB_XFS_YLFB1(UC_SB_XFS_YLFB1Entity entity)
        {
            // Builds a filter from the fields of entity that are set, and entity must not be null.
            // Fields that are not set add nothing, so an entity with nothing set returns every
            // row. No ORDER BY is added, so row order is whatever the database returns.
            try
            {
                List<OleDbParameter> pList = new List<OleDbParameter>();
                // The 1=1 seed lets each condition be appended with the same leading " and ".
                string sql = "select * from [UC_SB_XFS_YLFB1] where 1=1";
                
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = string.Concat(sql," and [BBXMBM] like '%'+@BBXMBM+'%'");
                    pList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = string.Concat(sql," and [BBXMMC] like '%'+@BBXMMC+'%'");
                    pList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = string.Concat(sql," and [CZWDBH] like '%'+@CZWDBH+'%'");
                    pList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                
                // CZWDXH gets an exact equality test instead of a substring like. Example: with
                // CZWDBH "7" and CZWDXH set, the statement ends where 1=1 and [CZWDBH] like
                // '%'+@CZWDBH+'%' and [CZWDXH] = @CZWDXH. pList then holds @CZWDBH followed by
                // @CZWDXH, the order OLE DB's positional binding requires.
                if (entity.CZWDXH != null)
                {
                    sql = string.Concat(sql," and [CZWDXH] = @CZWDXH");
                    pList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    sql = string.Concat(sql," and [JE] like '%'+@JE+'%'");
                    pList.Add(new OleDbParameter("@JE", entity.JE));
                }
                
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = string.Concat(sql," and [ZJ] like '%'+@ZJ+'%'");
                    pList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                

                // Null rather than an empty list when nothing matches.
                List<UC_SB_XFS_YLFB1Entity> dal = ExecuteQuery<UC_SB_XFS_YLFB1Entity>(sql, pList, CommandType.Text, entityMap);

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
        public int InsertUC_SB_XFS_YLFB1(UC_SB_XFS_YLFB1Entity entity)
        {
            // Only fields that are set become columns. The column list and the values list below
            // run the same six tests in the same order, so each column lines up with its
            // placeholder and its parameter.
            try
            {
                string sql = "insert into [UC_SB_XFS_YLFB1](";
                
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    sql += "[JE],";
                }
                
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                

                // Drops the trailing comma. With BBXMBM and ZJ set, the finished statement is
                // insert into [UC_SB_XFS_YLFB1]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ).
                sql = sql.Substring(0, sql.Length - 1);

                sql += ") values (";

                List<OleDbParameter> pList = new List<OleDbParameter>();
                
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
                
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                     sql += "@CZWDBH,";
                     pList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                
                // Uses the same null-only test as in the column list. If the two tests differed,
                // the column and value counts would no longer match.
                if (entity.CZWDXH != null)
                {
                     sql += "@CZWDXH,";
                     pList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                
                if (!string.IsNullOrEmpty(entity.JE))
                {
                     sql += "@JE,";
                     pList.Add(new OleDbParameter("@JE", entity.JE));
                }
                
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                     sql += "@ZJ,";
                     pList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
            
                sql = sql.Substring(0, sql.Length - 1);

                sql += ")";

                // Returns ExecuteCompilation's int result unchanged.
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
        public int UpdateUC_SB_XFS_YLFB1(UC_SB_XFS_YLFB1Entity entity)
        {
            // Sets all five non-key columns of the row with the given ZJ, writing any field that
            // is not set as DBNull. A partial entity therefore clears the columns it leaves out.
            try
            {
                string sql = "update [UC_SB_XFS_YLFB1] set ";
                List<OleDbParameter> pList = new List<OleDbParameter>();
                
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
                
                // CZWDXH becomes DBNull only when it is null, the same test used in screen and
                // insert.
                if (entity.CZWDXH != null)
                {
                    sql += "CZWDXH = @CZWDXH,";
                    pList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "CZWDXH = @CZWDXH,";
                    pList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    sql += "JE = @JE,";
                    pList.Add(new OleDbParameter("@JE", entity.JE));
                }
                else
                {
                    sql += "JE = @JE,";
                    pList.Add(new OleDbParameter("@JE", DBNull.Value));
                }
                

                // Removes the comma after the last assignment. The ZJ condition is then appended
                // and its parameter added last, matching its position in the statement.
                sql = sql.Substring(0, sql.Length - 1);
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
        public int DeleteUC_SB_XFS_YLFB1(string deleteGUID)
        {
            // Deletes rows whose ZJ exactly equals deleteGUID.
            try
            {
                string sql = "delete from [UC_SB_XFS_YLFB1] where [ZJ] = @DeleteGUID";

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
        public int DeleteUC_SB_XFS_YLFB1ByCZWDBH(string CZWDBH)
        {
            // Deletes every row whose CZWDBH exactly equals the argument, which may be several
            // rows.
            try
            {
                string sql = "delete from [UC_SB_XFS_YLFB1] where [CZWDBH] = @CZWDBH";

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
