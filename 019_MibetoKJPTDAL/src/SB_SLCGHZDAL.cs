/*
 * Reads and writes rows of the SB_SLCGHZ table through the inherited ExecuteQuery and
 * ExecuteCompilation helpers, with OleDb ? placeholders bound in the order parameters are added.
 * Every query passes the constructor-filled entityMap so that result columns can be paired with
 * properties of SB_SLCGHZEntity. Single-row lookup, update and delete use ZJ_SLCGHZ as the key.
 * The filter, insert and update methods include a field only when it is non-null and, for strings,
 * non-empty, and they append each clause and its parameter together so the two stay aligned.
 * Caught exceptions are rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL  
{
    /// <summary>
    ///Description：受理采集回执表 DAL
    /// </summary>
    public class SB_SLCGHZDAL : BaseDAL 
    {
        /// <summary>
        /// 数据库字段和实体的映射关系（格式：数据实体属性名=数据库字段名  exp:UserID=user_id）
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// 受理采集回执表 DAL 构造函数初始化映射关系
        /// </summary>
        public SB_SLCGHZDAL()
        {
            // Each key is an entity property name and each value a column name; every pair here is
            // the same name on both sides. Dictionary.Add rejects a duplicate key, so each
            // property may appear only once. Note that SLSJ and TJLB are listed here, which does
            // not match the SB_SBZFCGHZ map.
            entityMap.Add("ZJ_SLCGHZ", "ZJ_SLCGHZ");
            entityMap.Add("SLSJ", "SLSJ");
            entityMap.Add("NSRSBH", "NSRSBH");
            entityMap.Add("JMM", "JMM");
            entityMap.Add("HZSCRQ", "HZSCRQ");
            entityMap.Add("HZBH", "HZBH");
            entityMap.Add("TJSJ", "TJSJ");
            entityMap.Add("TJLB", "TJLB");
            entityMap.Add("SWJMC", "SWJMC");
            entityMap.Add("NSRMC", "NSRMC");
            entityMap.Add("QYSBBH", "QYSBBH");
        }
        /// <summary>
        /// 根据查询GUID查询实体信息
        /// </summary>
        /// <param></param>
        /// <returns>返回实体对象</returns>
        public SB_SLCGHZEntity QuerySB_SLCGHZByGUID(string queryGUID)
        {
            try
            {
                // Looks up a row by ZJ_SLCGHZ. Because OleDb matches a ? by position, the
                // parameter name QueryGUID has no effect on binding.
                string sqlText = "select * from SB_SLCGHZ where ZJ_SLCGHZ = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_SLCGHZEntity> result = ExecuteQuery<SB_SLCGHZEntity>(sqlText, parameters, CommandType.Text, entityMap);
                // Takes the first row when more than one shares the key. No match returns null, so
                // callers must check for null before reading fields.
                if (result.Count > 0)
                {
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
        /// 查询全部信息
        /// </summary>
        /// <param></param>
        /// <returns>返回实体对象</returns>
        public List<SB_SLCGHZEntity> QuerySB_SLCGHZAll()
        {
            try
            {
                string sqlText = "select * from SB_SLCGHZ";
                List<SB_SLCGHZEntity> result = ExecuteQuery<SB_SLCGHZEntity>(sqlText, CommandType.Text, entityMap);
                // Zero rows yields null rather than an empty list. The filter method below does
                // not do this conversion, so each caller needs the check that fits the method it
                // calls.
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
        /// 筛选
        /// </summary>
        /// <param></param>
        /// <returns>返回实体对象</returns>
        public List<SB_SLCGHZEntity> ScreenSB_SLCGHZ(SB_SLCGHZEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The constant 1=1 lets each optional condition begin with " and ". An entity with
                // no field set adds no condition, so the query returns the whole table.
                string sqlText = "select * from SB_SLCGHZ where 1=1";
                if (!string.IsNullOrEmpty(entity.ZJ_SLCGHZ))
                {
                    // Strings use a contains match: '%'||?||'%' places wildcards on both sides of
                    // the bound value. For example, HZBH "07" matches a stored "HZ0701". A % or _
                    // typed into a field also acts as a wildcard.
                    sqlText = sqlText + " and ZJ_SLCGHZ like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("ZJ_SLCGHZ", entity.ZJ_SLCGHZ));
                }
                // SLSJ, HZSCRQ and TJSJ are checked only for null and compared with = rather than
                // LIKE, so a set value narrows the result to exact equals only.
                if (entity.SLSJ != null)
                {
                    sqlText = sqlText + " and SLSJ = ?";
                    parameters.Add(new OleDbParameter("SLSJ", entity.SLSJ));
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    sqlText = sqlText + " and NSRSBH like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.JMM))
                {
                    sqlText = sqlText + " and JMM like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("JMM", entity.JMM));
                }
                if (entity.HZSCRQ != null)
                {
                    sqlText = sqlText + " and HZSCRQ = ?";
                    parameters.Add(new OleDbParameter("HZSCRQ", entity.HZSCRQ));
                }
                if (!string.IsNullOrEmpty(entity.HZBH))
                {
                    sqlText = sqlText + " and HZBH like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("HZBH", entity.HZBH));
                }
                if (entity.TJSJ != null)
                {
                    sqlText = sqlText + " and TJSJ = ?";
                    parameters.Add(new OleDbParameter("TJSJ", entity.TJSJ));
                }
                if (!string.IsNullOrEmpty(entity.TJLB))
                {
                    sqlText = sqlText + " and TJLB like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("TJLB", entity.TJLB));
                }
                if (!string.IsNullOrEmpty(entity.SWJMC))
                {
                    sqlText = sqlText + " and SWJMC like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("SWJMC", entity.SWJMC));
                }
                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    sqlText = sqlText + " and NSRMC like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("NSRMC", entity.NSRMC));
                }
                if (!string.IsNullOrEmpty(entity.QYSBBH))
                {
                    sqlText = sqlText + " and QYSBBH like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("QYSBBH", entity.QYSBBH));
                }
                // Placeholders and parameters were appended in the same branches, so they are in
                // matching order for positional binding. With TJLB and NSRMC set, for example, the
                // text has two ? and the list holds [TJLB, NSRMC].
                return ExecuteQuery<SB_SLCGHZEntity>(sqlText, parameters, CommandType.Text, entityMap);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 新增对象表
        /// </summary>
        /// <param></param>
        /// <returns>插入行数</returns>
        public int InsertSB_SLCGHZ(SB_SLCGHZEntity entity)
        {
            try
            {
                // The column names are built in a first pass and the placeholders with their
                // parameters in a second. Both passes use identical tests in an identical order,
                // which keeps column n, ? n and parameter n together. Editing one pass alone would
                // misplace values.
                string sqlText = "insert into SB_SLCGHZ(";
                // A field that is null or empty is omitted from both lists. By standard SQL, an
                // omitted column takes its table default or NULL.
                if (!string.IsNullOrEmpty(entity.ZJ_SLCGHZ))
                {
                    sqlText = sqlText + "ZJ_SLCGHZ,";
                }
                if (entity.SLSJ != null)
                {
                    sqlText = sqlText + "SLSJ,";
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    sqlText = sqlText + "NSRSBH,";
                }
                if (!string.IsNullOrEmpty(entity.JMM))
                {
                    sqlText = sqlText + "JMM,";
                }
                if (entity.HZSCRQ != null)
                {
                    sqlText = sqlText + "HZSCRQ,";
                }
                if (!string.IsNullOrEmpty(entity.HZBH))
                {
                    sqlText = sqlText + "HZBH,";
                }
                if (entity.TJSJ != null)
                {
                    sqlText = sqlText + "TJSJ,";
                }
                if (!string.IsNullOrEmpty(entity.TJLB))
                {
                    sqlText = sqlText + "TJLB,";
                }
                if (!string.IsNullOrEmpty(entity.SWJMC))
                {
                    sqlText = sqlText + "SWJMC,";
                }
                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    sqlText = sqlText + "NSRMC,";
                }
                if (!string.IsNullOrEmpty(entity.QYSBBH))
                {
                    sqlText = sqlText + "QYSBBH,";
                }
                // Cuts the trailing comma. For example, "insert into SB_SLCGHZ(ZJ_SLCGHZ,SLSJ,"
                // becomes "...(ZJ_SLCGHZ,SLSJ". At least one field must be set; with none, the cut
                // removes the opening parenthesis instead.
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText = sqlText + ") values (";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ_SLCGHZ))
                {
                    sqlText = sqlText + "?,";
                    parameters.Add(new OleDbParameter("ZJ_SLCGHZ", entity.ZJ_SLCGHZ));
                }
                if (entity.SLSJ != null)
                {
                    sqlText = sqlText + "?,";
                    parameters.Add(new OleDbParameter("SLSJ", entity.SLSJ));
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    sqlText = sqlText + "?,";
                    parameters.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.JMM))
                {
                    sqlText = sqlText + "?,";
                    parameters.Add(new OleDbParameter("JMM", entity.JMM));
                }
                if (entity.HZSCRQ != null)
                {
                    sqlText = sqlText + "?,";
                    parameters.Add(new OleDbParameter("HZSCRQ", entity.HZSCRQ));
                }
                if (!string.IsNullOrEmpty(entity.HZBH))
                {
                    sqlText = sqlText + "?,";
                    parameters.Add(new OleDbParameter("HZBH", entity.HZBH));
                }
                if (entity.TJSJ != null)
                {
                    sqlText = sqlText + "?,";
                    parameters.Add(new OleDbParameter("TJSJ", entity.TJSJ));
                }
                if (!string.IsNullOrEmpty(entity.TJLB))
                {
                    sqlText = sqlText + "?,";
                    parameters.Add(new OleDbParameter("TJLB", entity.TJLB));
                }
                if (!string.IsNullOrEmpty(entity.SWJMC))
                {
                    sqlText = sqlText + "?,";
                    parameters.Add(new OleDbParameter("SWJMC", entity.SWJMC));
                }
                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    sqlText = sqlText + "?,";
                    parameters.Add(new OleDbParameter("NSRMC", entity.NSRMC));
                }
                if (!string.IsNullOrEmpty(entity.QYSBBH))
                {
                    sqlText = sqlText + "?,";
                    parameters.Add(new OleDbParameter("QYSBBH", entity.QYSBBH));
                }
                // Same trim on the values list: "values (?,?,?," becomes "values (?,?,?", and then
                // ")" closes the statement. The result is the value returned by
                // ExecuteCompilation.
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText = sqlText + ")";
                return ExecuteCompilation(sqlText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改对象
        /// </summary>
        /// <param></param>
        /// <returns>修改行数</returns>
        public int UpdateSB_SLCGHZ(SB_SLCGHZEntity entity)
        {
            try
            {
                // ZJ_SLCGHZ is not assigned here, since it is the key used in the WHERE clause.
                // Null or empty fields are skipped, so a column can be changed through this method
                // but never cleared.
                string sqlText = "update SB_SLCGHZ set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (entity.SLSJ != null)
                {
                    sqlText = sqlText + "SLSJ = ?,";
                    parameters.Add(new OleDbParameter("SLSJ", entity.SLSJ));
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    sqlText = sqlText + "NSRSBH = ?,";
                    parameters.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.JMM))
                {
                    sqlText = sqlText + "JMM = ?,";
                    parameters.Add(new OleDbParameter("JMM", entity.JMM));
                }
                if (entity.HZSCRQ != null)
                {
                    sqlText = sqlText + "HZSCRQ = ?,";
                    parameters.Add(new OleDbParameter("HZSCRQ", entity.HZSCRQ));
                }
                if (!string.IsNullOrEmpty(entity.HZBH))
                {
                    sqlText = sqlText + "HZBH = ?,";
                    parameters.Add(new OleDbParameter("HZBH", entity.HZBH));
                }
                if (entity.TJSJ != null)
                {
                    sqlText = sqlText + "TJSJ = ?,";
                    parameters.Add(new OleDbParameter("TJSJ", entity.TJSJ));
                }
                if (!string.IsNullOrEmpty(entity.TJLB))
                {
                    sqlText = sqlText + "TJLB = ?,";
                    parameters.Add(new OleDbParameter("TJLB", entity.TJLB));
                }
                if (!string.IsNullOrEmpty(entity.SWJMC))
                {
                    sqlText = sqlText + "SWJMC = ?,";
                    parameters.Add(new OleDbParameter("SWJMC", entity.SWJMC));
                }
                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    sqlText = sqlText + "NSRMC = ?,";
                    parameters.Add(new OleDbParameter("NSRMC", entity.NSRMC));
                }
                if (!string.IsNullOrEmpty(entity.QYSBBH))
                {
                    sqlText = sqlText + "QYSBBH = ?,";
                    parameters.Add(new OleDbParameter("QYSBBH", entity.QYSBBH));
                }
                // Strips the comma after the final assignment. For example, "set TJLB = ?,NSRMC =
                // ?," ends as "NSRMC = ?". If no field besides the key is set, the space after
                // "set" is removed instead and there is no assignment left.
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText = sqlText + " where ZJ_SLCGHZ = ?";
                // The key is bound last to match its ? at the end of the text. Moving this Add
                // before the SET parameters would shift every value one column over.
                parameters.Add(new OleDbParameter("ZJ_SLCGHZ", entity.ZJ_SLCGHZ));
                return ExecuteCompilation(sqlText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据查询GUID删除信息
        /// </summary>
        /// <param></param>
        /// <returns>删除行数</returns>
        public int DeleteSB_SLCGHZ(string deleteGUID)
        {
            try
            {
                // Deletes all rows with the given ZJ_SLCGHZ and returns the count reported by
                // ExecuteCompilation. A key with no matching row deletes nothing.
                string sqlText = "delete from SB_SLCGHZ where ZJ_SLCGHZ = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(sqlText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
