/*
 * Reads and writes rows of the SB_SBZFCGHZ table through the inherited ExecuteQuery and
 * ExecuteCompilation helpers, using OleDb ? placeholders that are bound by position. The
 * constructor fills entityMap once, and every query passes it along so result columns can be
 * paired with entity properties. Lookup, update and delete identify a row by ZJ_SLCGHZ. The
 * screen, insert and update methods build their SQL text piece by piece, adding a clause and its
 * parameter together and only for entity fields that are set, so the order of placeholders and the
 * order of the parameter list stay in step. Caught exceptions are rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL  
{
    /// <summary>
    /// SB_SBZFCGHZ 表 DAL
    /// </summary>
    public class SB_SBZFCGHZDAL : BaseDAL 
    {
        /// <summary>
        /// 数据库字段和实体的映射关系（格式：数据实体属性名=数据库字段名  exp:UserID=user_id）
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// SB_SBZFCGHZ 表 DAL 构造函数初始化映射关系
        /// </summary>
        public SB_SBZFCGHZDAL()
        {
            // Each key is an entity property name and each value a column name; in this table
            // every pair is identical. Dictionary.Add throws on a duplicate key, so each property
            // can be listed only once, and a second construction of the map on the same instance
            // would fail.
            entityMap.Add("ZJ_SLCGHZ", "ZJ_SLCGHZ");
            entityMap.Add("SFZ", "SFZ");
            entityMap.Add("NSRSBH", "NSRSBH");
            entityMap.Add("JMM", "JMM");
            entityMap.Add("SSQ", "SSQ");
            entityMap.Add("CLSJ", "CLSJ");
            entityMap.Add("HZSCRQ", "HZSCRQ");
            entityMap.Add("HZBH", "HZBH");
            entityMap.Add("TJSJ", "TJSJ");
            entityMap.Add("SWJMC", "SWJMC");
            entityMap.Add("NSRMC", "NSRMC");
            entityMap.Add("QYSBBH", "QYSBBH");
        }
        /// <summary>
        /// 根据查询GUID查询实体信息
        /// </summary>
        /// <param></param>
        /// <returns>返回实体对象</returns>
        public SB_SBZFCGHZEntity QuerySB_SBZFCGHZByGUID(string queryGUID)
        {
            try
            {
                // ZJ_SLCGHZ serves as the row key. OleDb binds a ? by position rather than by
                // name, so the name QueryGUID given to the single parameter below is only a label.
                string sqlText = "select * from SB_SBZFCGHZ where ZJ_SLCGHZ = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_SBZFCGHZEntity> result = ExecuteQuery<SB_SBZFCGHZEntity>(sqlText, parameters, CommandType.Text, entityMap);
                // If several rows share the key, only the first one returned is used. No match
                // gives null rather than an exception, so callers must test the result for null
                // before reading its fields.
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
        public List<SB_SBZFCGHZEntity> QuerySB_SBZFCGHZAll()
        {
            try
            {
                string sqlText = "select * from SB_SBZFCGHZ";
                List<SB_SBZFCGHZEntity> result = ExecuteQuery<SB_SBZFCGHZEntity>(sqlText, CommandType.Text, entityMap);
                // An empty table yields null instead of an empty list. ScreenSB_SBZFCGHZ does not
                // convert an empty result to null, so callers switching between the two methods
                // need to handle both shapes.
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
        public List<SB_SBZFCGHZEntity> ScreenSB_SBZFCGHZ(SB_SBZFCGHZEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The constant 1=1 lets every later condition begin with " and " without tracking
                // whether it is the first. If the entity has no field set, no condition is added
                // and every row in the table is returned.
                string sqlText = "select * from SB_SBZFCGHZ where 1=1";
                if (!string.IsNullOrEmpty(entity.ZJ_SLCGHZ))
                {
                    // Text fields use a contains match: '%'||?||'%' wraps the bound value in
                    // wildcards, so an entity ZJ_SLCGHZ of "12" matches a stored "A123B" as well
                    // as "12". A % or _ inside the value also acts as a wildcard. Null and empty
                    // strings both count as not set and add nothing.
                    sqlText = sqlText + " and ZJ_SLCGHZ like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("ZJ_SLCGHZ", entity.ZJ_SLCGHZ));
                }
                if (!string.IsNullOrEmpty(entity.SFZ))
                {
                    sqlText = sqlText + " and SFZ like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("SFZ", entity.SFZ));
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
                if (!string.IsNullOrEmpty(entity.SSQ))
                {
                    sqlText = sqlText + " and SSQ like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("SSQ", entity.SSQ));
                }
                // CLSJ, HZSCRQ and TJSJ are tested only against null and then compared with =
                // instead of LIKE, so a set value must equal the stored one exactly to match.
                if (entity.CLSJ != null)
                {
                    sqlText = sqlText + " and CLSJ = ?";
                    parameters.Add(new OleDbParameter("CLSJ", entity.CLSJ));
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
                // Each placeholder appended above was paired with an Add in the same branch, so
                // the parameter list is in placeholder order, which positional OleDb binding
                // needs. For example, setting SFZ and HZBH gives the text "... and SFZ like ...
                // and HZBH like ..." and the list [SFZ, HZBH].
                return ExecuteQuery<SB_SBZFCGHZEntity>(sqlText, parameters, CommandType.Text, entityMap);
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
        public int InsertSB_SBZFCGHZ(SB_SBZFCGHZEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes with the same tests
                // in the same order. The nth column name therefore lines up with the nth ? and the
                // nth parameter. Changing a test or the order in only one pass would put values
                // into the wrong columns.
                string sqlText = "insert into SB_SBZFCGHZ(";
                // Fields that are null or empty are left out of the statement entirely. Under
                // standard SQL, the columns left out receive their table default or NULL.
                if (!string.IsNullOrEmpty(entity.ZJ_SLCGHZ))
                {
                    sqlText = sqlText + "ZJ_SLCGHZ,";
                }
                if (!string.IsNullOrEmpty(entity.SFZ))
                {
                    sqlText = sqlText + "SFZ,";
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    sqlText = sqlText + "NSRSBH,";
                }
                if (!string.IsNullOrEmpty(entity.JMM))
                {
                    sqlText = sqlText + "JMM,";
                }
                if (!string.IsNullOrEmpty(entity.SSQ))
                {
                    sqlText = sqlText + "SSQ,";
                }
                if (entity.CLSJ != null)
                {
                    sqlText = sqlText + "CLSJ,";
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
                // Removes the trailing comma after the last column name. For example, "insert into
                // SB_SBZFCGHZ(ZJ_SLCGHZ,SFZ," becomes "insert into SB_SBZFCGHZ(ZJ_SLCGHZ,SFZ".
                // This relies on at least one field being set: with none, the character removed is
                // the opening parenthesis itself.
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText = sqlText + ") values (";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ_SLCGHZ))
                {
                    sqlText = sqlText + "?,";
                    parameters.Add(new OleDbParameter("ZJ_SLCGHZ", entity.ZJ_SLCGHZ));
                }
                if (!string.IsNullOrEmpty(entity.SFZ))
                {
                    sqlText = sqlText + "?,";
                    parameters.Add(new OleDbParameter("SFZ", entity.SFZ));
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
                if (!string.IsNullOrEmpty(entity.SSQ))
                {
                    sqlText = sqlText + "?,";
                    parameters.Add(new OleDbParameter("SSQ", entity.SSQ));
                }
                if (entity.CLSJ != null)
                {
                    sqlText = sqlText + "?,";
                    parameters.Add(new OleDbParameter("CLSJ", entity.CLSJ));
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
                // Applies the same trim to the placeholder list. With two fields set, "values
                // (?,?," becomes "values (?,?" before the closing parenthesis is appended. The
                // parameter list already holds exactly one entry per ?.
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
        public int UpdateSB_SBZFCGHZ(SB_SBZFCGHZEntity entity)
        {
            try
            {
                // ZJ_SLCGHZ is kept out of the SET list because it picks the row in the WHERE
                // clause. Fields that are null or empty are skipped rather than written. As a
                // result, this method can change a column but cannot set it back to null or empty.
                string sqlText = "update SB_SBZFCGHZ set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.SFZ))
                {
                    sqlText = sqlText + "SFZ = ?,";
                    parameters.Add(new OleDbParameter("SFZ", entity.SFZ));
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
                if (!string.IsNullOrEmpty(entity.SSQ))
                {
                    sqlText = sqlText + "SSQ = ?,";
                    parameters.Add(new OleDbParameter("SSQ", entity.SSQ));
                }
                if (entity.CLSJ != null)
                {
                    sqlText = sqlText + "CLSJ = ?,";
                    parameters.Add(new OleDbParameter("CLSJ", entity.CLSJ));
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
                // Drops the comma after the last assignment. For example, "update SB_SBZFCGHZ set
                // SFZ = ?,HZBH = ?," becomes "... HZBH = ?". At least one field other than
                // ZJ_SLCGHZ must be set; otherwise the character removed is the space after "set"
                // and no assignment remains.
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText = sqlText + " where ZJ_SLCGHZ = ?";
                // The key parameter is added last because its ? is the last placeholder in the
                // text. Adding it before the SET parameters would bind the key value to the first
                // assigned column and shift every other value by one.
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
        public int DeleteSB_SBZFCGHZ(string deleteGUID)
        {
            try
            {
                // Removes every row whose ZJ_SLCGHZ equals the given value. The count from
                // ExecuteCompilation is passed straight back, so a value that matches no row
                // leaves the table unchanged.
                string sqlText = "delete from SB_SBZFCGHZ where ZJ_SLCGHZ = ?";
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
