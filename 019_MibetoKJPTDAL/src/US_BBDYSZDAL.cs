/*
 * Reads and writes rows of the US_BBDYSZ table through the BaseDAL helpers, with ZJ as the row key
 * for lookup, update and delete. Every statement is built as text with positional ? placeholders
 * and a parallel OleDbParameter list, so parameters must be added in the same order as their
 * placeholders. Queries pass entityMap to ExecuteQuery to turn result rows into US_BBDYSZEntity
 * objects. Insert, update and delete go through ExecuteCompilation and return its int result.
 * Exceptions are caught and rethrown, so failures still reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    using Entity;

    public class US_BBDYSZDAL : BaseDAL
    {

        /// <summary>
        /// Pairs each of the eight US_BBDYSZ column names with the entity member of the same name.
        /// It is filled once per instance in the constructor and passed to every ExecuteQuery call,
        /// so a column left out here is not part of the map the queries use.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// 构造函数
        /// </summary>
        public US_BBDYSZDAL()
        {
            // Dictionary.Add throws on a repeated key, so each column may appear only once in this
            // list.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("YHGL_ZJ", "YHGL_ZJ");
            entityMap.Add("BBMC", "BBMC");
            entityMap.Add("SZNR", "SZNR");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("QYBZ", "QYBZ");
        }

        /// <summary>
        /// 根据GUID获取US_BBDYSZEntity
        /// </summary>
        /// <param name="queryGUID">GUID值</param>
        /// <returns></returns>
        public US_BBDYSZEntity QueryUS_BBDYSZByGUID(string queryGUID)
        {
            try
            {
                // OleDb binds ? by position, so the single parameter fills the ZJ comparison
                // whatever name it is given.
                string cmdText = "select * from US_BBDYSZ where ZJ = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<US_BBDYSZEntity> list = base.ExecuteQuery<US_BBDYSZEntity>(cmdText, parameters, CommandType.Text, entityMap);
                // If several rows share the key, only the first is returned. No match gives null
                // rather than an empty entity, so callers must check for null.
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
        /// 获取全部US_BBDYSZEntity
        /// </summary>
        /// <returns></returns>
        public List<US_BBDYSZEntity> QueryUS_BBDYSZAll()
        {
            try
            {
                string cmdText = "select * from US_BBDYSZ";
                List<US_BBDYSZEntity> list = base.ExecuteQuery<US_BBDYSZEntity>(cmdText, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list. ScreenUS_BBDYSZ does not make
                // that conversion, so callers of the two methods handle empty results differently.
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
        /// 根据提供的实体筛选US_BBDYSZ
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns></returns>
        public List<US_BBDYSZEntity> ScreenUS_BBDYSZ(US_BBDYSZEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The always-true 1=1 lets every optional filter begin with ' and' without
                // tracking which condition comes first. With no field set, the query returns the
                // whole table.
                string cmdText = @"select * from US_BBDYSZ where 1=1";
                // Each set field adds one condition and one parameter in the same step, which
                // keeps placeholder order and parameter order aligned. A string field counts as
                // unset when it is null or empty.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText += " and ZJ = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.YHGL_ZJ))
                {
                    cmdText += " and YHGL_ZJ = ?";
                    parameters.Add(new OleDbParameter("YHGL_ZJ", entity.YHGL_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.BBMC))
                {
                    // Text columns match by substring: the bound value is wrapped in % wildcards
                    // joined with ||, so BBMC 'abc' matches any name containing 'abc'. Key, time
                    // and flag columns use exact equality.
                    cmdText += " and BBMC like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBMC", entity.BBMC));
                }
                if (!string.IsNullOrEmpty(entity.SZNR))
                {
                    cmdText += " and SZNR like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("SZNR", entity.SZNR));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    cmdText += " and BZ like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BZ", entity.BZ));
                }
                if (entity.GXSJ.HasValue)
                {
                    cmdText += " and GXSJ = ?";
                    parameters.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdText += " and GXR like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (entity.QYBZ != null)
                {
                    cmdText += " and QYBZ = ?";
                    parameters.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                // The ExecuteQuery result is passed straight through, without the empty-to-null
                // conversion that QueryUS_BBDYSZAll applies.
                return base.ExecuteQuery<US_BBDYSZEntity>(cmdText, parameters, CommandType.Text, entityMap);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 增添US_BBDYSZEntity
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns></returns>
        public int InsertUS_BBDYSZ(US_BBDYSZEntity entity)
        {
            try
            {
                // The column list and the value list are built with the same eight checks in the
                // same order. Only set fields are written, and the nth column lines up with the
                // nth ? and the nth parameter. Any column left out takes whatever the table gives
                // an omitted column.
                string cmdText = "insert into US_BBDYSZ(";
                List<OleDbParameter> parameters = null;
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText += "ZJ,";
                }
                if (!string.IsNullOrEmpty(entity.YHGL_ZJ))
                {
                    cmdText += "YHGL_ZJ,";
                }
                if (!string.IsNullOrEmpty(entity.BBMC))
                {
                    cmdText += "BBMC,";
                }
                if (!string.IsNullOrEmpty(entity.SZNR))
                {
                    cmdText += "SZNR,";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    cmdText += "BZ,";
                }
                if (entity.GXSJ.HasValue)
                {
                    cmdText += "GXSJ,";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdText += "GXR,";
                }
                if (entity.QYBZ != null)
                {
                    cmdText += "QYBZ,";
                }
                // Each column is appended with a trailing comma, so the last character is cut off.
                // With ZJ and BBMC set, 'insert into US_BBDYSZ(ZJ,BBMC,' becomes 'insert into
                // US_BBDYSZ(ZJ,BBMC'.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                cmdText += ") values (";
                // The parameter list is created only here, just before the value section, so each
                // parameter is added once and in value-section order.
                parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText += "?,";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.YHGL_ZJ))
                {
                    cmdText += "?,";
                    parameters.Add(new OleDbParameter("YHGL_ZJ", entity.YHGL_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.BBMC))
                {
                    cmdText += "?,";
                    parameters.Add(new OleDbParameter("BBMC", entity.BBMC));
                }
                if (!string.IsNullOrEmpty(entity.SZNR))
                {
                    cmdText += "?,";
                    parameters.Add(new OleDbParameter("SZNR", entity.SZNR));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    cmdText += "?,";
                    parameters.Add(new OleDbParameter("BZ", entity.BZ));
                }
                if (entity.GXSJ.HasValue)
                {
                    cmdText += "?,";
                    parameters.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdText += "?,";
                    parameters.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (entity.QYBZ != null)
                {
                    cmdText += "?,";
                    parameters.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                // The same trim is applied to the value list: '?,?,' becomes '?,?' before the
                // closing parenthesis.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                cmdText += ")";
                return base.ExecuteCompilation(cmdText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改US_BBDYSZEntity
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns></returns>
        public int UpdateUS_BBDYSZ(US_BBDYSZEntity entity)
        {
            try
            {
                // Unlike insert, every column except ZJ is always written, and a null or empty
                // field is set to DBNull. An update therefore clears any column the entity leaves
                // unset, so a caller changing only some columns must load the others first.
                string cmdText = "update US_BBDYSZ set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.YHGL_ZJ))
                {
                    cmdText += "YHGL_ZJ = ?,";
                    parameters.Add(new OleDbParameter("YHGL_ZJ", entity.YHGL_ZJ));
                }
                else
                {
                    cmdText += "YHGL_ZJ = ?,";
                    parameters.Add(new OleDbParameter("YHGL_ZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBMC))
                {
                    cmdText += "BBMC = ?,";
                    parameters.Add(new OleDbParameter("BBMC", entity.BBMC));
                }
                else
                {
                    cmdText += "BBMC = ?,";
                    parameters.Add(new OleDbParameter("BBMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    cmdText += "BZ = ?,";
                    parameters.Add(new OleDbParameter("BZ", entity.BZ));
                }
                else
                {
                    cmdText += "BZ = ?,";
                    parameters.Add(new OleDbParameter("BZ", DBNull.Value));
                }
                // GXSJ counts as unset both when it has no value and when it equals default
                // DateTime (midnight, 1 January of year 1), so that default is stored as NULL.
                if (entity.GXSJ.HasValue && entity.GXSJ != new System.DateTime())
                {

                    cmdText += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    cmdText += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdText += "GXR = ?,";
                    parameters.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    cmdText += "GXR = ?,";
                    parameters.Add(new OleDbParameter("GXR", DBNull.Value));
                }
                if (entity.QYBZ != null)
                {
                    cmdText += "QYBZ = ?,";
                    parameters.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                else
                {
                    cmdText += "QYBZ = ?,";
                    parameters.Add(new OleDbParameter("QYBZ", DBNull.Value));
                }
                // SZNR comes after QYBZ in the SET list. The order of assignments is free as long
                // as each ? keeps its parameter in the same position.
                if (!string.IsNullOrEmpty(entity.SZNR))
                {
                    cmdText += "SZNR = ?,";
                    parameters.Add(new OleDbParameter("SZNR", entity.SZNR));
                }
                else
                {
                    cmdText += "SZNR = ?,";
                    parameters.Add(new OleDbParameter("SZNR", DBNull.Value));
                }
                // Every branch appends a trailing comma, so exactly one is removed before the
                // WHERE clause.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                // The key parameter is added last because its ? is the last placeholder in the
                // text.
                cmdText += " where ZJ = ?";
                parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                return base.ExecuteCompilation(cmdText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除US_BBDYSZEntity
        /// </summary>
        /// <param name="deleteGUID">GUID值</param>
        /// <returns></returns>
        public int DeleteUS_BBDYSZ(string deleteGUID)
        {
            try
            {
                // Deletes by ZJ. The result of ExecuteCompilation is passed back unchanged.
                string cmdText = "delete from US_BBDYSZ where ZJ = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return base.ExecuteCompilation(cmdText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
