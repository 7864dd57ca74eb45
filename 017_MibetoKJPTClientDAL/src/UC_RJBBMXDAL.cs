/*
 * Reads and writes the UC_RJBBMX table through the BaseDAL helpers ExecuteQuery and
 * ExecuteCompilation over OleDb. The constructor fills entityMap, and each read hands it to
 * ExecuteQuery so rows come back as UC_RJBBMXEntity objects. ZJ_RJBBMX is the key: the single-row
 * lookup, the update and the delete all match on it exactly. Reads return null instead of an empty
 * list. The filtered query, insert and update build SQL from whichever fields are set, adding each
 * placeholder and its OleDbParameter in the same order because OleDb binds parameters by position.
 */
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_RJBBMX数据操作类
    /// </summary>
    public class UC_RJBBMXDAL : BaseDAL
    {
        /// <summary>
        /// 构造函数进行实体类与数据的映射
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public UC_RJBBMXDAL()
        {
            // Each entry maps a name to the identical name, so entity properties and table columns
            // must be spelled alike; Dictionary.Add throws if a key is repeated.
            entityMap.Add("BBH", "BBH");
            entityMap.Add("BBLJ", "BBLJ");
            entityMap.Add("BBWJM", "BBWJM");
            entityMap.Add("FWQBBLJ", "FWQBBLJ");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("GXZT", "GXZT");
            entityMap.Add("MD5CODE", "MD5CODE");
            entityMap.Add("ZJ_RJBBMX", "ZJ_RJBBMX");
        }
        /// <summary>
        /// 根据GUID查询数据
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        public UC_RJBBMXEntity QueryUC_RJBBMXByGUID(string queryGUID)
        {
            try
            {
                // This is an exact match on the key; if more than one row matched, only the first
                // row in the result would be returned.
                string strSql = "select * from [UC_RJBBMX] where [ZJ_RJBBMX] = @QueryGUID";
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                parameter.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_RJBBMXEntity> list = ExecuteQuery<UC_RJBBMXEntity>(strSql, parameter, CommandType.Text, entityMap);
                // No match yields null, so callers test for null instead of catching an exception.
                if (list.Count > 0)
                {
                    return list[0];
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
        /// 查询表中所有记录
        /// </summary>
        /// <returns>返回类型为List<UC_RJBBMXEntity>的数据集合</returns>
        public List<UC_RJBBMXEntity> QueryUC_RJBBMXAll()
        {
            try
            {
                string strSql = "select * from [UC_RJBBMX]";
                // No placeholders are used, so the overload without a parameter list is called; an
                // empty table gives null, not an empty list.
                List<UC_RJBBMXEntity> list = ExecuteQuery<UC_RJBBMXEntity>(strSql, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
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
        /// 查询UC_RJBBMX记录
        /// </summary>
        /// <returns>类型为UC_RJBBMXEntity集合</returns>
        public List<UC_RJBBMXEntity> ScreenUC_RJBBMX(UC_RJBBMXEntity entity)
        {
            try
            {
                // Parameters are added in the same order as their placeholders appear in the text,
                // since OleDb ignores the names and binds by position.
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                // The condition 1=1 lets each optional filter append " and ..." without tracking
                // whether it is the first.
                string strSql = "select * from [UC_RJBBMX] where 1=1";
                // Text fields match as substrings through LIKE '%'+value+'%', so an MD5CODE of
                // "ab" matches any code containing "ab"; null or empty strings add no filter.
                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    strSql += " and [BBH] like '%'+@BBH+'%'";
                    parameter.Add(new OleDbParameter("@BBH", entity.BBH));
                }
                if (!string.IsNullOrEmpty(entity.BBLJ))
                {
                    strSql += " and [BBLJ] like '%'+@BBLJ+'%'";
                    parameter.Add(new OleDbParameter("@BBLJ", entity.BBLJ));
                }
                if (!string.IsNullOrEmpty(entity.BBWJM))
                {
                    strSql += " and [BBWJM] like '%'+@BBWJM+'%'";
                    parameter.Add(new OleDbParameter("@BBWJM", entity.BBWJM));
                }
                if (!string.IsNullOrEmpty(entity.FWQBBLJ))
                {
                    strSql += " and [FWQBBLJ] like '%'+@FWQBBLJ+'%'";
                    parameter.Add(new OleDbParameter("@FWQBBLJ", entity.FWQBBLJ));
                }
                // An unset time, DateTime.MinValue, skips this filter; any other value must equal
                // the stored GXSJ exactly, to the second.
                if (entity.GXSJ != DateTime.MinValue)
                {
                    strSql += " and [GXSJ] = @GXSJ";
                    // The value goes as text with a four-digit year and 24-hour time; "/" in a
                    // custom format becomes the current culture's date separator.
                    parameter.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                // GXZT is compared exactly and is filtered whenever its value cast to int? is not
                // null.
                if ((int?) entity.GXZT != null)
                {
                    strSql += " and [GXZT] = @GXZT";
                    parameter.Add(new OleDbParameter("@GXZT", entity.GXZT));
                }
                if (!string.IsNullOrEmpty(entity.MD5CODE))
                {
                    strSql += " and [MD5CODE] like '%'+@MD5CODE+'%'";
                    parameter.Add(new OleDbParameter("@MD5CODE", entity.MD5CODE));
                }
                // Here the key is also matched by substring, unlike the exact match in
                // QueryUC_RJBBMXByGUID, so a short fragment can return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ_RJBBMX))
                {
                    strSql += " and [ZJ_RJBBMX] like '%'+@ZJ_RJBBMX+'%'";
                    parameter.Add(new OleDbParameter("@ZJ_RJBBMX", entity.ZJ_RJBBMX));
                }
                List<UC_RJBBMXEntity> list = ExecuteQuery<UC_RJBBMXEntity>(strSql, parameter, CommandType.Text, entityMap);
                // An empty result becomes null, as in QueryUC_RJBBMXAll.
                if (list.Count > 0)
                {
                    return list;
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
        /// 插入数据
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>执行记录条数</returns>
        public int InsertUC_RJBBMX(UC_RJBBMXEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes with the same tests
                // in the same order; each column must line up with its placeholder, so a change to
                // one pass must be made in the other.
                string strSql = "insert into [UC_RJBBMX](";
                if (!string.IsNullOrEmpty(entity.BBH))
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
                if (!string.IsNullOrEmpty(entity.FWQBBLJ))
                {
                    strSql += "[FWQBBLJ],";
                }
                // GXSJ is listed unconditionally, which keeps the column list non-empty so the
                // trim below never reaches the "(".
                strSql += "[GXSJ],";
                if ((int?)entity.GXZT != null)
                {
                    strSql += "[GXZT],";
                }
                if (!string.IsNullOrEmpty(entity.MD5CODE))
                {
                    strSql += "[MD5CODE],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ_RJBBMX))
                {
                    strSql += "[ZJ_RJBBMX],";
                }
                // This removes the trailing comma, turning "...[GXSJ],[GXZT]," into
                // "...[GXSJ],[GXZT]".
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";

                List<OleDbParameter> parameter = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    strSql += "@BBH,";
                    parameter.Add(new OleDbParameter("@BBH", entity.BBH));
                }
                if (!string.IsNullOrEmpty(entity.BBLJ))
                {
                    strSql += "@BBLJ,";
                    parameter.Add(new OleDbParameter("@BBLJ", entity.BBLJ));
                }
                if (!string.IsNullOrEmpty(entity.BBWJM))
                {
                    strSql += "@BBWJM,";
                    parameter.Add(new OleDbParameter("@BBWJM", entity.BBWJM));
                }
                if (!string.IsNullOrEmpty(entity.FWQBBLJ))
                {
                    strSql += "@FWQBBLJ,";
                    parameter.Add(new OleDbParameter("@FWQBBLJ", entity.FWQBBLJ));
                }
                strSql += "@GXSJ,";
                // GXSJ is written even when unset, in which case the formatted MinValue is stored.
                parameter.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                if ((int?)entity.GXZT != null)
                {
                    strSql += "@GXZT,";
                    parameter.Add(new OleDbParameter("@GXZT", entity.GXZT));
                }
                if (!string.IsNullOrEmpty(entity.MD5CODE))
                {
                    strSql += "@MD5CODE,";
                    parameter.Add(new OleDbParameter("@MD5CODE", entity.MD5CODE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ_RJBBMX))
                {
                    strSql += "@ZJ_RJBBMX,";
                    parameter.Add(new OleDbParameter("@ZJ_RJBBMX", entity.ZJ_RJBBMX));
                }
                // The same comma trim is applied to the values list; @GXSJ is always present, so
                // at least one placeholder remains.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";

                return ExecuteCompilation(strSql, parameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>执行记录条数</returns>
        public int UpdateUC_RJBBMX(UC_RJBBMXEntity entity)
        {
            try
            {
                // Unset text fields and a null GXZT leave their columns as they are, not cleared;
                // GXSJ is always overwritten.
                string strSql = "update [UC_RJBBMX] set ";
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    strSql += "BBH = @BBH,";
                    parameter.Add(new OleDbParameter("@BBH", entity.BBH));
                }
                if (!string.IsNullOrEmpty(entity.BBLJ))
                {
                    strSql += "BBLJ = @BBLJ,";
                    parameter.Add(new OleDbParameter("@BBLJ", entity.BBLJ));
                }
                if (!string.IsNullOrEmpty(entity.BBWJM))
                {
                    strSql += "BBWJM = @BBWJM,";
                    parameter.Add(new OleDbParameter("@BBWJM", entity.BBWJM));
                }
                if (!string.IsNullOrEmpty(entity.FWQBBLJ))
                {
                    strSql += "FWQBBLJ = @FWQBBLJ,";
                    parameter.Add(new OleDbParameter("@FWQBBLJ", entity.FWQBBLJ));
                }
                strSql += "GXSJ = @GXSJ,";
                parameter.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                if ((int?)entity.GXZT != null)
                {
                    strSql += "GXZT = @GXZT,";
                    parameter.Add(new OleDbParameter("@GXZT", entity.GXZT));
                }
                if (!string.IsNullOrEmpty(entity.MD5CODE))
                {
                    strSql += "MD5CODE = @MD5CODE,";
                    parameter.Add(new OleDbParameter("@MD5CODE", entity.MD5CODE));
                }
                // This drops the comma after the last assignment; the GXSJ assignment is always
                // there, so "set " is never cut.
                strSql = strSql.Substring(0, strSql.Length - 1);
                // ZJ_RJBBMX only selects the row and is never in the set list, so it cannot be
                // changed here; its parameter is added last to follow the placeholder order.
                strSql += " where ZJ_RJBBMX = @ZJ_RJBBMX";
                parameter.Add(new OleDbParameter("@ZJ_RJBBMX", entity.ZJ_RJBBMX));
                return ExecuteCompilation(strSql, parameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据GUID删除数据
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>执行记录条数</returns>
        public int DeleteUC_RJBBMX(string deleteGUID)
        {
            try
            {
                // The row is matched exactly on the key column, the same one QueryUC_RJBBMXByGUID
                // reads by.
                string strSql = "delete from [UC_RJBBMX] where [ZJ_RJBBMX] = @DeleteGUID";
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                parameter.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(strSql, parameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
