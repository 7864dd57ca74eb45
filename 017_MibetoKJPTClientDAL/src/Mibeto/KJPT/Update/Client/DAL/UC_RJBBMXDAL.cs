/*
 * Provides create, read, update and delete access to the UC_RJBBMX table through the BaseDAL
 * helpers, covering nine columns, with ZJ as the row key. Queries pass the shared entityMap to
 * ExecuteQuery, and writes go through ExecuteCompilation. SQL is built as text from whichever
 * entity fields are set, where a null value, a null or empty string, or a default DateTime counts
 * as unset. ScreenUC_RJBBMX and InsertUC_RJBBMX only use set fields. UpdateUC_RJBBMX, by contrast,
 * rewrites every column except GXSJ and ZJ, turning unset values into NULL. Besides the usual
 * delete by key, there is a bulk delete of all rows that have a given GXZT value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mibeto.KJPT.Update.Client.Entity;
using System.Data.OleDb;

namespace Mibeto.KJPT.Update.Client.DAL
{
    /// <summary>
    /// UC_RJBBMXDAL
    /// </summary>
    public class UC_RJBBMXDAL : BaseDAL
    {
        /// <summary>
        /// Pairs each of the nine column names with the same name and is passed to every
        /// ExecuteQuery call here. A new column needs an entry here and a clause in each SQL
        /// builder.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public UC_RJBBMXDAL()
        {
            entityMap.Add("BBH", "BBH");
            entityMap.Add("BBLJ", "BBLJ");
            entityMap.Add("BBWJM", "BBWJM");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("GXZT", "GXZT");
            entityMap.Add("IsZIP", "IsZIP");
            entityMap.Add("KHDWJLJ", "KHDWJLJ");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("MD5", "MD5");
        }

        /// <summary>
        /// 根据唯一标识查询数据
        /// </summary>
        /// <param name="queryGUID">唯一标识</param>
        /// <returns>数据集合</returns>
        public UC_RJBBMXEntity QueryUC_RJBBMXByGUID(string queryGUID)
        {
            try
            {
                // Exact key match; contrast this with the substring match on ZJ in
                // ScreenUC_RJBBMX.
                string strSql = "select * from [UC_RJBBMX] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_RJBBMXEntity> list = this.ExecuteQuery<UC_RJBBMXEntity>(strSql, parms, CommandType.Text, entityMap);
                // Only the first matching row is returned, and null is returned when there is
                // none.
                return list.Count > 0 ? list[0] : null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有数据 无排序
        /// </summary>
        /// <returns>数据集合</returns>
        public List<UC_RJBBMXEntity> QueryUC_RJBBMXAll()
        {
            try
            {
                string strSql = "select * from [UC_RJBBMX]";
                List<UC_RJBBMXEntity> list = this.ExecuteQuery<UC_RJBBMXEntity>(strSql, CommandType.Text, entityMap);
                // No rows gives null instead of an empty list, so callers must check for null.
                return list.Count > 0 ? list : null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据查询条件查询数据
        /// </summary>
        /// <param name="entity">数据查询实体</param>
        /// <returns>数据集合</returns>
        public List<UC_RJBBMXEntity> ScreenUC_RJBBMX(UC_RJBBMXEntity entity)
        {
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // "1=1" lets each optional clause start with " and", whichever of them is present.
                string strSql = "select * from [UC_RJBBMX] where 1=1";
                // BBH, GXZT and IsZIP are compared for equality and skipped when null.
                if (entity.BBH != null)
                {
                    strSql += " and [BBH] = @BBH";
                    parms.Add(new OleDbParameter("@BBH", entity.BBH));
                }
                // An empty string counts as no filter. BBLJ, BBWJM, KHDWJLJ, ZJ and MD5 are all
                // matched as substrings, so "ab" matches any value containing "ab".
                if (!string.IsNullOrEmpty(entity.BBLJ))
                {
                    strSql += " and [BBLJ] like '%'+@BBLJ+'%'";
                    parms.Add(new OleDbParameter("@BBLJ", entity.BBLJ));
                }
                if (!string.IsNullOrEmpty(entity.BBWJM))
                {
                    strSql += " and [BBWJM] like '%'+@BBWJM+'%'";
                    parms.Add(new OleDbParameter("@BBWJM", entity.BBWJM));
                }
                // A default DateTime (DateTime.MinValue) means "no filter". Otherwise the value is
                // sent as yyyy/MM/dd HH:mm:ss text and matched exactly.
                if (entity.GXSJ != new DateTime())
                {
                    strSql += " and [GXSJ] = @GXSJ";
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (entity.GXZT != null)
                {
                    strSql += " and [GXZT] = @GXZT";
                    parms.Add(new OleDbParameter("@GXZT", entity.GXZT));
                }
                if (entity.IsZIP != null)
                {
                    strSql += " and [IsZIP] = @IsZIP";
                    parms.Add(new OleDbParameter("@IsZIP", entity.IsZIP));
                }
                if (!string.IsNullOrEmpty(entity.KHDWJLJ))
                {
                    strSql += " and [KHDWJLJ] like '%'+@KHDWJLJ+'%'";
                    parms.Add(new OleDbParameter("@KHDWJLJ", entity.KHDWJLJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [ZJ] like '%'+@ZJ+'%'";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.MD5))
                {
                    strSql += " and [MD5] like '%'+@MD5+'%'";
                    parms.Add(new OleDbParameter("@MD5", entity.MD5));
                }
                // OleDb binds parameters by position, so the order in which they are added above
                // must follow the order of the placeholders in strSql.
                List<UC_RJBBMXEntity> list = this.ExecuteQuery<UC_RJBBMXEntity>(strSql, parms, CommandType.Text, entityMap);
                return list.Count > 0 ? list : null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <param name="entity">数据实体</param>
        /// <returns>是否成功</returns>
        public int InsertUC_RJBBMX(UC_RJBBMXEntity entity)
        {
            try
            {
                // The column list is built here and the value list in a second pass. Both passes
                // must use the same nine tests in the same order so that columns, placeholders and
                // parameters line up. Because empty strings count as unset, a column given "" is
                // left out of the insert altogether.
                string strSql = "insert into [UC_RJBBMX](";
                if (entity.BBH != null)
                {
                    strSql += "[BBH],";
                }
                if (!string.IsNullOrEmpty(entity.BBLJ))
                {
                    strSql += "[BBLJ],";
                }
                if (!string.IsNullOrEmpty(entity.BBWJM))
                {
                    strSql += "[BBWJM],";
                }
                if (entity.GXSJ != new DateTime())
                {
                    strSql += "[GXSJ],";
                }
                if (entity.GXZT != null)
                {
                    strSql += "[GXZT],";
                }
                if (entity.IsZIP != null)
                {
                    strSql += "[IsZIP],";
                }
                if (!string.IsNullOrEmpty(entity.KHDWJLJ))
                {
                    strSql += "[KHDWJLJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "[ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.MD5))
                {
                    strSql += "[MD5],";
                }
                // Removes the trailing comma from the column list before the values are added.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                // Second pass. Each test mirrors the matching column test above, and the
                // parameters are added in placeholder order for positional binding.
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (entity.BBH != null)
                {
                    strSql += "@BBH,";
                    parms.Add(new OleDbParameter("@BBH", entity.BBH));
                }
                if (!string.IsNullOrEmpty(entity.BBLJ))
                {
                    strSql += "@BBLJ,";
                    parms.Add(new OleDbParameter("@BBLJ", entity.BBLJ));
                }
                if (!string.IsNullOrEmpty(entity.BBWJM))
                {
                    strSql += "@BBWJM,";
                    parms.Add(new OleDbParameter("@BBWJM", entity.BBWJM));
                }
                if (entity.GXSJ != new DateTime())
                {
                    strSql += "@GXSJ,";
                    // GXSJ is stored from formatted text, the same representation used by the
                    // filter and the update.
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (entity.GXZT != null)
                {
                    strSql += "@GXZT,";
                    parms.Add(new OleDbParameter("@GXZT", entity.GXZT));
                }
                if (entity.IsZIP != null)
                {
                    strSql += "@IsZIP,";
                    parms.Add(new OleDbParameter("@IsZIP", entity.IsZIP));
                }
                if (!string.IsNullOrEmpty(entity.KHDWJLJ))
                {
                    strSql += "@KHDWJLJ,";
                    parms.Add(new OleDbParameter("@KHDWJLJ", entity.KHDWJLJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.MD5))
                {
                    strSql += "@MD5,";
                    parms.Add(new OleDbParameter("@MD5", entity.MD5));
                }
                // Closes the value list. For example, if only BBH, ZJ and MD5 are set, the
                // statement becomes "insert into [UC_RJBBMX]([BBH],[ZJ],[MD5]) values
                // (@BBH,@ZJ,@MD5)".
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";
                int result = this.ExecuteCompilation(strSql, parms, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="entity">数据实体</param>
        /// <returns>是否成功</returns>
        public int UpdateUC_RJBBMX(UC_RJBBMXEntity entity)
        {
            try
            {
                // Every column except GXSJ and ZJ is always written. A null value, and for text
                // columns also an empty string, is written as NULL. So an entity carrying only ZJ
                // and MD5 clears BBH, BBLJ, BBWJM, GXZT, IsZIP and KHDWJLJ, while keeping GXSJ as
                // stored.
                string strSql = "update [UC_RJBBMX] set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (entity.BBH != null)
                {
                    strSql += "[BBH] = @BBH,";
                    parms.Add(new OleDbParameter("@BBH", entity.BBH));
                }
                else
                {
                    strSql += "[BBH] = @BBH,";
                    parms.Add(new OleDbParameter("@BBH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBLJ))
                {
                    strSql += "[BBLJ] = @BBLJ,";
                    parms.Add(new OleDbParameter("@BBLJ", entity.BBLJ));
                }
                else
                {
                    strSql += "[BBLJ] = @BBLJ,";
                    parms.Add(new OleDbParameter("@BBLJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBWJM))
                {
                    strSql += "[BBWJM] = @BBWJM,";
                    parms.Add(new OleDbParameter("@BBWJM", entity.BBWJM));
                }
                else
                {
                    strSql += "[BBWJM] = @BBWJM,";
                    parms.Add(new OleDbParameter("@BBWJM", DBNull.Value));
                }
                // GXSJ is the only column that keeps its stored value when unset, because there is
                // no else branch that writes NULL.
                if (entity.GXSJ != new DateTime())
                {
                    strSql += "[GXSJ] = @GXSJ,";
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (entity.GXZT != null)
                {
                    strSql += "[GXZT] = @GXZT,";
                    parms.Add(new OleDbParameter("@GXZT", entity.GXZT));
                }
                else
                {
                    strSql += "[GXZT] = @GXZT,";
                    parms.Add(new OleDbParameter("@GXZT", DBNull.Value));
                }
                if (entity.IsZIP != null)
                {
                    strSql += "[IsZIP] = @IsZIP,";
                    parms.Add(new OleDbParameter("@IsZIP", entity.IsZIP));
                }
                else
                {
                    strSql += "[IsZIP] = @IsZIP,";
                    parms.Add(new OleDbParameter("@IsZIP", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.KHDWJLJ))
                {
                    strSql += "[KHDWJLJ] = @KHDWJLJ,";
                    parms.Add(new OleDbParameter("@KHDWJLJ", entity.KHDWJLJ));
                }
                else
                {
                    strSql += "[KHDWJLJ] = @KHDWJLJ,";
                    parms.Add(new OleDbParameter("@KHDWJLJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MD5))
                {
                    strSql += "[MD5] = @MD5,";
                    parms.Add(new OleDbParameter("@MD5", entity.MD5));
                }
                else
                {
                    strSql += "[MD5] = @MD5,";
                    parms.Add(new OleDbParameter("@MD5", DBNull.Value));
                }
                // Seven assignments are always present, so the set list is never empty and always
                // ends in a comma to remove.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += " where [ZJ] = @ZJ";
                // Added last to match the position of @ZJ in the where clause. The key is matched
                // exactly and is never itself updated.
                parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                int result = this.ExecuteCompilation(strSql, parms, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据唯一标识删除数据
        /// </summary>
        /// <param name="deleteGUID">唯一标识</param>
        /// <returns>是否成功</returns>
        public int DeleteUC_RJBBMX(string deleteGUID)
        {
            try
            {
                // Removes the row with exactly this ZJ, the same key used by QueryUC_RJBBMXByGUID
                // and UpdateUC_RJBBMX.
                string strSql = "delete from [UC_RJBBMX] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                int result = this.ExecuteCompilation(strSql, parms, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据更新状态删除数据
        /// </summary>
        /// <param name="GXZT">更新状态</param>
        /// <returns>是否成功</returns>
        public int DeleteUC_RJBBMXByGxzt(string GXZT)
        {
            try
            {
                // Removes every row whose GXZT equals the argument, not just one row, so this is a
                // bulk delete by status.
                string strSql = "delete from [UC_RJBBMX] where [GXZT] = @GXZT";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@GXZT", GXZT));
                int result = this.ExecuteCompilation(strSql, parms, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
