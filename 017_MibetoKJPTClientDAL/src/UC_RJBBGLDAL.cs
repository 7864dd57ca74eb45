/*
 * Reads and writes the UC_RJBBGL table through the BaseDAL helpers ExecuteQuery and
 * ExecuteCompilation over OleDb. The constructor fills EntityMap, and every read passes it along
 * so rows come back as UC_RJBBGLEntity objects. Lookups by BBH or by the key column ZJ_RJBBGL
 * return the first row found, while QueryAll and ScreenUC_RJBBGL return lists. Every read returns
 * null instead of an empty list. Screen, insert and update build their SQL text from whichever
 * fields are set, adding each placeholder and its OleDbParameter in the same order, and
 * UpdateUC_RJBBGLUnUse resets the QYBZ flag to 0.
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
    /// UC_RJBBGL数据操作类
    /// </summary>
    public class UC_RJBBGLDAL : BaseDAL
    {
        /// <summary>
        /// 构造函数进行实体类与数据的映射
        /// </summary>
        private Dictionary<string, string> EntityMap = new Dictionary<string, string>();
        public UC_RJBBGLDAL()
        {
            // Each entry pairs a name with the identical name, so property and column names must
            // match exactly; Dictionary.Add throws if the same key is added twice.
            EntityMap.Add("BBH", "BBH");
            EntityMap.Add("F_SJKBBZJ", "F_SJKBBZJ");
            EntityMap.Add("GXBZ", "GXBZ");
            EntityMap.Add("GXSJ", "GXSJ");
            EntityMap.Add("QYBZ", "QYBZ");
            EntityMap.Add("ZJ_RJBBGL", "ZJ_RJBBGL");
        }
        /// <summary>
        /// 根据组件版本号查询
        /// </summary>
        /// <param name="BBH">组件版本号</param>
        /// <returns>类型为UC_RJBBGLEntity的实体对象</returns>
        public UC_RJBBGLEntity QueryByBBH(string BBH)
        {
            try
            {
                // This is an exact match on BBH; if several rows share the value, only the first
                // row in the result is used.
                string strSql = "select * from [UC_RJBBGL] where [BBH] = @BBH";
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                parameter.Add(new OleDbParameter("@BBH", BBH));
                List<UC_RJBBGLEntity> list = ExecuteQuery<UC_RJBBGLEntity>(strSql, parameter, CommandType.Text, EntityMap);
                // No match gives null rather than an exception, so callers must check for null.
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
        /// 查询UC_RJBBGL记录
        /// </summary>
        /// <returns>类型为UC_RJBBGLEntity集合</returns>
        public List<UC_RJBBGLEntity> ScreenUC_RJBBGL(UC_RJBBGLEntity entity)
        {
            try
            {
                // OleDb binds text-command parameters by position, not by name, so each Add below
                // directly follows the text that adds its placeholder, keeping both in the same
                // order.
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                // The condition 1=1 lets every later filter start with " and " whichever of them
                // are present.
                string strSql = "select * from [UC_RJBBGL] where 1=1";
                // Text filters use LIKE with % on both sides, so a BBH of "1.2" also matches
                // "11.2.3"; a null or empty string adds no filter.
                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    strSql += " and [BBH] like '%'+@BBH+'%'";
                    parameter.Add(new OleDbParameter("@BBH", entity.BBH));
                }
                if (!string.IsNullOrEmpty(entity.F_SJKBBZJ))
                {
                    strSql += " and [F_SJKBBZJ] like '%'+@F_SJKBBZJ+'%'";
                    parameter.Add(new OleDbParameter("@F_SJKBBZJ", entity.F_SJKBBZJ));
                }
                if ((int?)entity.GXBZ != null)
                {
                    strSql += " and [GXBZ] = @GXBZ";
                    parameter.Add(new OleDbParameter("@GXBZ", entity.GXBZ));
                }
                // DateTime.MinValue, the default of an unset DateTime, means no time filter; any
                // other value must match exactly.
                if (entity.GXSJ != DateTime.MinValue)
                {
                    strSql += " and [GXSJ] = @GXSJ";
                    // The custom format gives a four-digit year, month, day and 24-hour time to
                    // the second; "/" in a custom format is replaced by the current culture's date
                    // separator.
                    parameter.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                // QYBZ is always filtered, so a screen only returns rows whose QYBZ equals the
                // entity's value, even when every other field is empty.
                strSql += " and [QYBZ] = @QYBZ";
                parameter.Add(new OleDbParameter("@QYBZ", entity.QYBZ));             
                if (!string.IsNullOrEmpty(entity.ZJ_RJBBGL))
                {
                    strSql += " and [ZJ_RJBBGL] like '%'+@ZJ_RJBBGL+'%'";
                    parameter.Add(new OleDbParameter("@ZJ_RJBBGL", entity.ZJ_RJBBGL));
                }
                List<UC_RJBBGLEntity> list = ExecuteQuery<UC_RJBBGLEntity>(strSql, parameter, CommandType.Text, EntityMap);
                // An empty result becomes null, as in the other reads.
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
        /// 根据GUID查询数据
        /// </summary>
        /// <param name="QueryGUID">GUID</param>
        public UC_RJBBGLEntity QueryByGUID(string QueryGUID)
        {
            try
            {
                // ZJ_RJBBGL is the key column that the update and delete methods below also match
                // on.
                string strSql = "select * from [UC_RJBBGL] where [ZJ_RJBBGL] = @QueryGUID";
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                parameter.Add(new OleDbParameter("@QueryGUID", QueryGUID));
                List<UC_RJBBGLEntity> list = ExecuteQuery<UC_RJBBGLEntity>(strSql, parameter, CommandType.Text, EntityMap);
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
        /// <returns>返回类型为List<UC_RJBBGLEntity>的数据集合</returns>
        public List<UC_RJBBGLEntity> QueryAll()
        {
            try
            {
                string strSql = "select * from [UC_RJBBGL]";
                // The query has no placeholders, so the ExecuteQuery overload without a parameter
                // list is used.
                List<UC_RJBBGLEntity> list = ExecuteQuery<UC_RJBBGLEntity>(strSql, CommandType.Text, EntityMap);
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
        public int InsertUC_RJBBGL(UC_RJBBGLEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes with the same
                // conditions in the same order, so each column lines up with its placeholder;
                // changing one pass without the other misaligns the insert.
                string strSql = "insert into [UC_RJBBGL](";
                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    strSql += "[BBH],";
                }
                if (!string.IsNullOrEmpty(entity.F_SJKBBZJ))
                {
                    strSql += "[F_SJKBBZJ],";
                }
                if ((int?)entity.GXBZ != null)
                {
                    strSql += "[GXBZ],";
                }
                // GXSJ and QYBZ are always written, so the column list is never empty and the trim
                // below removes a comma, not the opening parenthesis.
                strSql += "[GXSJ],";
                strSql += "[QYBZ],";
                if (!string.IsNullOrEmpty(entity.ZJ_RJBBGL))
                {
                    strSql += "[ZJ_RJBBGL],";
                }
                // This drops the trailing comma: "...[GXSJ],[QYBZ]," becomes "...[GXSJ],[QYBZ]".
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";

                List<OleDbParameter> parameter = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    strSql += "@BBH,";
                    parameter.Add(new OleDbParameter("@BBH", entity.BBH));
                }
                if (!string.IsNullOrEmpty(entity.F_SJKBBZJ))
                {
                    strSql += "@F_SJKBBZJ,";
                    parameter.Add(new OleDbParameter("@F_SJKBBZJ", entity.F_SJKBBZJ));
                }
                if ((int?)entity.GXBZ != null)
                {
                    strSql += "@GXBZ,";
                    parameter.Add(new OleDbParameter("@GXBZ", entity.GXBZ));
                }
                strSql += "@GXSJ,";
                // GXSJ is sent even when unset, in which case the formatted MinValue is stored.
                parameter.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                strSql += "@QYBZ,";
                parameter.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                if (!string.IsNullOrEmpty(entity.ZJ_RJBBGL))
                {
                    strSql += "@ZJ_RJBBGL,";
                    parameter.Add(new OleDbParameter("@ZJ_RJBBGL", entity.ZJ_RJBBGL));
                }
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
        /// 更改切换状态
        /// </summary>
        /// <param name="entity">实体当前点击的软件版本</param>
        /// <returns>执行记录条数</returns>
        public int UpdateUC_RJBBGLUnUse(UC_RJBBGLEntity entity)
        {
            try
            {
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                // This sets QYBZ to 0 for the row whose ZJ_RJBBGL matches the entity; with a null
                // entity no where clause is added, so every row in the table gets QYBZ = 0.
                string strSql = " update [UC_RJBBGL] set QYBZ = 0 ";
                if (entity != null)
                {
                    strSql += " where ZJ_RJBBGL = @ZJ_RJBBGL";
                    parameter.Add(new OleDbParameter("@ZJ_RJBBGL", entity.ZJ_RJBBGL));
                }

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
        public int UpdateUC_RJBBGL(UC_RJBBGLEntity entity)
        {
            try
            {
                // Only non-empty text fields are assigned, so an empty BBH leaves the stored value
                // as it is instead of clearing it; GXSJ and QYBZ are always overwritten.
                string strSql = "update [UC_RJBBGL] set ";
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    strSql += "BBH = @BBH,";
                    parameter.Add(new OleDbParameter("@BBH", entity.BBH));
                }
                if (!string.IsNullOrEmpty(entity.F_SJKBBZJ))
                {
                    strSql += "F_SJKBBZJ = @F_SJKBBZJ,";
                    parameter.Add(new OleDbParameter("@F_SJKBBZJ", entity.F_SJKBBZJ));
                }
                if ((int?)entity.GXBZ != null)
                {
                    strSql += "GXBZ = @GXBZ,";
                    parameter.Add(new OleDbParameter("@GXBZ", entity.GXBZ));
                }
                strSql += "GXSJ = @GXSJ,";
                parameter.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                strSql += "QYBZ = @QYBZ,";
                parameter.Add(new OleDbParameter("@QYBZ", entity.QYBZ));          
                // This trims the comma after the last assignment; GXSJ and QYBZ guarantee at least
                // one, so "set " itself is never cut.
                strSql = strSql.Substring(0, strSql.Length - 1);
                // ZJ_RJBBGL only selects the row and is never in the set list; its parameter is
                // added last to match its place in the text.
                strSql += " where ZJ_RJBBGL = @ZJ_RJBBGL";
                parameter.Add(new OleDbParameter("@ZJ_RJBBGL", entity.ZJ_RJBBGL));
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
        /// <param name="DeleteGUID">GUID</param>
        /// <returns>执行记录条数</returns>
        public int DeleteUC_RJBBGL(string DeleteGUID)
        {
            try
            {
                // The row is matched exactly on the key column, the same one QueryByGUID reads by.
                string strSql = "delete from [UC_RJBBGL] where [ZJ_RJBBGL] = @DeleteGUID";
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                parameter.Add(new OleDbParameter("@DeleteGUID",DeleteGUID));
                return ExecuteCompilation(strSql, parameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
